/*
 * Two routines that pass the fixed address 0x8017626C as A0 to a chain of helper calls and leave a
 * constant in V0 on return. func_8013CB5C first calls func_8011BB9C and func_801402B8 on that
 * address and appends index 0. It then asks LookupAvailability about indices 9, 1–4, 6–8 and 5, in
 * that order, and appends each one that answers nonzero. Last, it stores 1 or 2 through
 * StoreWordAt4, chosen from a byte and a flag bit read back from the same address. func_8013CC78
 * only stores 4 through StoreWordAt4. Both follow the MIPS convention on the shared CpuContext:
 * arguments in A0/A1, result in V0, saved registers kept on the stack, and every register change
 * mirrored to PGXP when tracking is on.
 */
namespace Recompiled
{
    using RecompOne.Runtime;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Pgxp;
    
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// On return SP, RA, S0, S1 and S2 hold their entry values again, and V0 holds 0x8013F008;
        /// the method reads its inputs only from CpuContext and memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013CB5C(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException for any other IMemory implementation; loads and
            // stores here go through mem, while the helper calls are handed the original m.
            PSMemory mem = (PSMemory) m;
            // Records entry at this function's address for execution tracing before any register
            // is changed.
            ExecutionTrace.Enter(0x8013cb5cu);
            // addiu       $sp, $sp, -0x20
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xffe0), unchecked(c.SP - 0x20U), c.SP);
            // The 0x20-byte frame holds S0 at +0x10, S1 at +0x14, S2 at +0x18 and RA at +0x1C.
            // Each PGXP call runs before its register assignment, so it gets the old value as
            // source next to the new result; stores are recorded after the memory write instead.
            c.SP = c.SP - 0x20U;
            // sw          $s1, 0x14($sp)
            mem.WriteU32(c.SP + 0x14U, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 0x14U), c.S1);
            // lui         $s1, 0x8017
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, unchecked(0x80170000U));
            // S1 = 0x80170000 + 0x626C = 0x8017626C. It sits in a callee-saved register so it
            // survives every call below and can be copied into A0 before each one.
            c.S1 = unchecked(0x80170000U);
            // addiu       $s1, $s1, 0x626c
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x626c), unchecked(c.S1 + 0x626cU), c.S1);
            c.S1 = unchecked(c.S1 + 0x626cU);
            // move        $a0, $s1
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
            c.A0 = c.S1;
            // sw          $ra, 0x1c($sp)
            mem.WriteU32(c.SP + 0x1cU, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x1cU), c.RA);
            // sw          $s2, 0x18($sp)
            mem.WriteU32(c.SP + 0x18U, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.SP + 0x18U), c.S2);
            // sw          $s0, 0x10($sp)
            mem.WriteU32(c.SP + 0x10U, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 0x10U), c.S0);
            // jal         0x8011BB9C
            c.RA = 0x8013cb80u;
            // RA gets the address a jal here would leave, and PGXP tracks it as a constant.
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cb80u);
            func_8011BB9C(c, m);
            // move        $a0, $s1
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
            c.A0 = c.S1;
            // ori         $a1, $zero, 1
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x1), unchecked(1U), 0u);
            c.A1 = 1u;
            // jal         0x801402B8
            c.RA = 0x8013cb8cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cb8cu);
            // func_801402B8 receives the address with A1 = 1.
            func_801402B8(c, m);
            // move        $a0, $s1
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
            c.A0 = c.S1;
            // move        $a1, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, 0u);
            c.A1 = 0u;
            // jal         0x8014044C
            c.RA = 0x8013cb98u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cb98u);
            // Index 0 is appended with no lookup, so it always comes before any index the lookups
            // admit.
            AppendEntryByte(c, m);
            // move        $a0, $s1
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
            c.A0 = c.S1;
            // li          $a1, 9
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x9), unchecked(9U), 0u);
            c.A1 = 9u;
            // jal         0x8014046C
            c.RA = 0x8013cba4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cba4u);
            // A nonzero V0 from LookupAvailability(S1, 9) leads to appending 9; zero skips it.
            LookupAvailability(c, m);
            // Both arms set A0 = S1 because that move sits in the branch delay slot, which MIPS
            // executes whichever way the branch goes.
            if (c.V0 == 0u)
            {
                // move        $a0, $s1
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                c.A0 = c.S1;
            }
            else
            {
                // move        $a0, $s1
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                c.A0 = c.S1;
                // li          $a1, 9
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x9), unchecked(9U), 0u);
                c.A1 = 9u;
                // jal         0x8014044C
                c.RA = 0x8013cbb4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cbb4u);
                AppendEntryByte(c, m);
            }
            // li          $s0, 1
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)0x1), unchecked(1U), 0u);
            // S0 runs from 1 through 8 and S2 = 5 is the index the loop skips. With 9 before the
            // loop and 5 after it, the lookup order is 9, 1, 2, 3, 4, 6, 7, 8, 5.
            c.S0 = 1u;
            // li          $s2, 5
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort)0x5), unchecked(5U), 0u);
            c.S2 = 5u;
            do
            {
                // Each pass marks the loop head for tracing and polls interrupts, so pending
                // interrupts are serviced while the loop runs.
                ExecutionTrace.Block(0x8013cbbcu);
                Interrupts.Poll(c, m);
                // beq         $s0, $s2
                if (c.S0 == c.S2)
                {
                    // move        $a0, $s1
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                    // When S0 equals 5 the pass does only the delay-slot move; index 5 is handled
                    // after the loop.
                    c.A0 = c.S1;
                }
                else
                {
                    // move        $a0, $s1
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                    c.A0 = c.S1;
                    // move        $a1, $s0
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.S0);
                    c.A1 = c.S0;
                    // jal         0x8014046C
                    c.RA = 0x8013cbccu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cbccu);
                    // As before the loop, the current index is appended only when its lookup
                    // returns nonzero.
                    LookupAvailability(c, m);
                    if (c.V0 == 0u)
                    {
                        // move        $a0, $s1
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                        c.A0 = c.S1;
                    }
                    else
                    {
                        // move        $a0, $s1
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                        c.A0 = c.S1;
                        // move        $a1, $s0
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.S0);
                        c.A1 = c.S0;
                        // jal         0x8014044C
                        c.RA = 0x8013cbdcu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cbdcu);
                        AppendEntryByte(c, m);
                    }
                }
                // addiu       $s0, $s0, 1
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x1), unchecked(c.S0 + 0x1U), c.S0);
                c.S0 = unchecked(c.S0 + 0x1U);
                // slti        $v0, $s0, 9
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, unchecked((short)0x9), unchecked(((int)(c.S0)) < 9 ? 1u : 0u), c.S0);
                // S0 is incremented before the signed test. After the pass with S0 = 8, S0 becomes
                // 9, 9 < 9 is false, V0 becomes 0 and the loop ends.
                c.V0 = ((int)(c.S0)) < 9 ? 1u : 0u;
            }
            while (c.V0 != 0u);
            // lui         $s1, 0x8017
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, unchecked(0x80170000U));
            // S1 is set again to the same 0x8017626C.
            c.S1 = unchecked(0x80170000U);
            // addiu       $s1, $s1, 0x626c
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x626c), unchecked(c.S1 + 0x626cU), c.S1);
            c.S1 = unchecked(c.S1 + 0x626cU);
            // move        $a0, $s1
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
            c.A0 = c.S1;
            // li          $a1, 5
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x5), unchecked(5U), 0u);
            c.A1 = 5u;
            // jal         0x8014046C
            c.RA = 0x8013cc00u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cc00u);
            // Index 5 is looked up and appended last, under the same nonzero rule.
            LookupAvailability(c, m);
            if (c.V0 == 0u)
            {
                // move        $a0, $s1
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                c.A0 = c.S1;
            }
            else
            {
                // move        $a0, $s1
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                c.A0 = c.S1;
                // li          $a1, 5
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x5), unchecked(5U), 0u);
                c.A1 = 5u;
                // jal         0x8014044C
                c.RA = 0x8013cc10u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cc10u);
                AppendEntryByte(c, m);
            }
            // move        $s0, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, 0u);
            // S0 = 0 is the default, so the value stored later is 2 unless the test below sets S0.
            c.S0 = 0u;
            // move        $a0, $s1
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
            c.A0 = c.S1;
            // jal         0x801404B0
            c.RA = 0x8013cc1cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cc1cu);
            // The byte returned in V0 is compared with 2 just below.
            LoadByteAt36(c, m);
            // li          $v1, 2
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0x2), unchecked(2U), 0u);
            c.V1 = 2u;
            if (c.V0 == c.V1)
            {
                // move        $a0, $s1
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                c.A0 = c.S1;
                // jal         0x80140248
                c.RA = 0x8013cc30u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cc30u);
                // ReadWordSlot1048 is called only when that byte equals 2.
                ReadWordSlot1048(c, m);
                // andi        $v0, $v0, 0x200
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)0x200), unchecked(c.V0 & 0x200U), c.V0);
                c.V0 = c.V0 & 0x200U;
                // sltiu       $s0, $v0, 1
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(16, 2, unchecked((ushort)0x1), unchecked(((uint)(c.V0)) < 1u ? 1u : 0u), c.V0);
                // sltiu against 1 makes S0 = 1 exactly when the masked value is 0. Example: a word
                // of 0x0201 masks to 0x200, so S0 = 0 and A1 = 2. A word of 0x0001 masks to 0, so
                // S0 = 1 and A1 = 1.
                c.S0 = ((uint)(c.V0)) < 1u ? 1u : 0u;
            }
            // A1 is 1 only when the byte was 2 and bit 0x200 was clear; every other case passes 2.
            if (c.S0 != 0u)
            {
                // move        $a0, $s1
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                c.A0 = c.S1;
                // li          $a1, 1
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x1), unchecked(1U), 0u);
                c.A1 = 1u;
            }
            else
            {
                // move        $a0, $s1
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1);
                c.A0 = c.S1;
                // li          $a1, 2
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x2), unchecked(2U), 0u);
                c.A1 = 2u;
            }
            // jal         0x8014039C
            c.RA = 0x8013cc54u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cc54u);
            // StoreWordAt4 receives the address in A0 and the 1 or 2 in A1.
            StoreWordAt4(c, m);
            // lui         $v0, 0x8014
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, unchecked(0x80140000U));
            c.V0 = unchecked(0x80140000U);
            // addiu       $v0, $v0, -0xff8
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xf008), unchecked(c.V0 - 0xff8U), c.V0);
            // V0 = 0x80140000 - 0xFF8 = 0x8013F008 is left for the caller; the restores below
            // leave V0 alone.
            c.V0 = unchecked(c.V0 - 0xff8U);
            // lw          $ra, 0x1c($sp)
            c.RA = mem.ReadU32(c.SP + 0x1cU);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, unchecked(c.SP + 0x1cU), c.RA);
            // lw          $s2, 0x18($sp)
            c.S2 = mem.ReadU32(c.SP + 0x18U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, unchecked(c.SP + 0x18U), c.S2);
            // lw          $s1, 0x14($sp)
            c.S1 = mem.ReadU32(c.SP + 0x14U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, unchecked(c.SP + 0x14U), c.S1);
            // lw          $s0, 0x10($sp)
            c.S0 = mem.ReadU32(c.SP + 0x10U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, unchecked(c.SP + 0x10U), c.S0);
            // addiu       $sp, $sp, 0x20
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x20), unchecked(c.SP + 0x20U), c.SP);
            // SP goes back to its entry value only after all four loads, because they address the
            // frame through SP.
            c.SP = unchecked(c.SP + 0x20U);
        }
        
        /// <summary>
        /// Calls StoreWordAt4 with A0 = 0x8017626C and A1 = 4, then returns V0 = 0x8013ED0C. Its
        /// 0x18-byte frame saves only RA, at +0x10, since the call overwrites RA.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013CC78(CpuContext c, IMemory m)
        {
            // The same cast as in func_8013CB5C; any IMemory other than PSMemory throws here.
            PSMemory mem = (PSMemory) m;
            ExecutionTrace.Enter(0x8013cc78u);
            // addiu       $sp, $sp, -0x18
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xffe8), unchecked(c.SP - 0x18U), c.SP);
            c.SP = c.SP - 0x18U;
            // sw          $ra, 0x10($sp)
            mem.WriteU32(c.SP + 0x10U, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x10U), c.RA);
            // lui         $a0, 0x8017
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, unchecked(0x80170000U));
            c.A0 = unchecked(0x80170000U);
            // addiu       $a0, $a0, 0x626c
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626c), unchecked(c.A0 + 0x626cU), c.A0);
            // A0 = 0x80170000 + 0x626C = 0x8017626C, the same address func_8013CB5C uses.
            c.A0 = unchecked(c.A0 + 0x626cU);
            // li          $a1, 4
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x4), unchecked(4U), 0u);
            c.A1 = 4u;
            // jal         0x8014039C
            c.RA = 0x8013cc90u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013cc90u);
            StoreWordAt4(c, m);
            // lui         $v0, 0x8014
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, unchecked(0x80140000U));
            c.V0 = unchecked(0x80140000U);
            // addiu       $v0, $v0, -0x12f4
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xed0c), unchecked(c.V0 - 0x12f4U), c.V0);
            // V0 = 0x80140000 - 0x12F4 = 0x8013ED0C is the result left in V0.
            c.V0 = unchecked(c.V0 - 0x12f4U);
            // lw          $ra, 0x10($sp)
            c.RA = mem.ReadU32(c.SP + 0x10U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, unchecked(c.SP + 0x10U), c.RA);
            // addiu       $sp, $sp, 0x18
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), unchecked(c.SP + 0x18U), c.SP);
            // Releasing the frame after RA is reloaded returns SP to its entry value.
            c.SP = unchecked(c.SP + 0x18U);
        }
    }
}
