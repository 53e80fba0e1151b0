/*
 * Six guest routines and three call stubs each take the CPU register context c and the memory m,
 * and leave their result in c.V0. func_800EF6A8 and func_800EF724 return a 0/1 flag from bits of
 * the word at GP+108. For those two, A0 = 1 tests the upper halfword, A0 = 2 recurses with 1 and
 * then 0 and ORs the answers, and any other A0 tests the lower halfword. func_800EF7A0 turns one
 * of two adjacent bytes into a signed value, and func_800EF81C runs a setup call and then a
 * two-pass loop of three calls, returning the value saved from the setup call. Routines that call
 * others build a stack frame and store RA and the S registers they use, reloading them before
 * returning so callers keep their S0 and S1. When Pgxp.CpuTracking is on, each register or memory
 * change is also passed to PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Returns bit 29 of the word at GP+108 for A0 = 1, the OR of the A0 = 1 and A0 = 0 results
        /// for A0 = 2, and bit 13 for any other A0. Example: the word 0x00002000 gives 1 for A0 =
        /// 0, 0 for A0 = 1, and 1 for A0 = 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF6A8(CpuContext c, IMemory m) //800EF6A8
        {
            // An explicit cast, so any other IMemory implementation throws InvalidCastException
            // here.
            PSMemory ram = (PSMemory)m;

            ExecutionTrace.Enter(0x800EF6A8u);
            uint addr;
            bool done = false;
            // A 24-byte frame: RA goes to +20 and S0 to +16 because the recursive calls overwrite
            // RA and the A0 = 2 path keeps its answer in S0.
            c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, ((uint)(c.SP + 24u))); // addiu     $sp, $sp, -24
            { uint prev = 0u; c.V0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, prev); } // ori       $v0, $zero, 2
            ram.WriteU32(c.SP + 20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA); // sw        $ra, 20($sp)
            ram.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0); // sw        $s0, 16($sp)
            // V0 was just set to 2, so this tests for the combining selector.
            if (c.A0 == c.V0)
            {
                // S0 = 0 is the default answer, and it outlives the recursive calls because each
                // callee saves and reloads S0.
                c.S0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0); // move      $s0, $zero
                { uint prev = 0u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, prev); } // ori       $a0, $zero, 1
                // RA gets the address after the guest call, the value a jal would store, so the
                // callee saves and restores a consistent return address.
                c.RA = 0x800EF6C8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF6A8(c, m);
                { uint prev = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, prev); } // andi      $v0, $v0, 255
                // Only the low byte counts. A nonzero answer for A0 = 1 skips the A0 = 0 check.
                if (c.V0 == 0u)
                {
                    c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0); // move      $a0, $zero
                    c.RA = 0x800EF6DCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF6A8(c, m);
                    { uint prev = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, prev); } // andi      $v0, $v0, 255
                    // done means both checks gave 0. The next line then sets V0 = S0 & 0xFF = 0,
                    // and the final copy into V0 is skipped.
                    done = c.V0 == 0u;
                    { uint prev = c.S0; c.V0 = c.S0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0xFF, c.V0, prev); } // andi      $v0, $s0, 255
                }
                // Reached when either check was nonzero. S0 = 1 becomes the return value below.
                if (!done)
                {
                    { uint prev = 0u; c.S0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 1, c.S0, prev); } // ori       $s0, $zero, 1
                }
            }
            else
            {
                // Both halves come from the same word. For A0 = 1 the word is shifted right 16
                // before the shift by 13, so bit 29 is tested instead of bit 13.
                addr = c.GP + 108u; c.V1 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1); // lw        $v1, 108($gp)
                { uint prev = 0u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, prev); } // ori       $v0, $zero, 1
                { uint prev = c.V1; c.S0 = c.V1 >> 13; if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 13, c.S0, prev); } // srl       $s0, $v1, 13
                if (c.A0 == c.V0)
                {
                    { uint prev = c.V1; c.V1 = c.V1 >> 16; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 16, c.V1, prev); } // srl       $v1, $v1, 16
                    { uint prev = c.V1; c.S0 = c.V1 >> 13; if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 13, c.S0, prev); } // srl       $s0, $v1, 13
                }
                { uint prev = c.S0; c.S0 = c.S0 & 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 16, 0x1, c.S0, prev); } // andi      $s0, $s0, 1
            }
            // Copies the 0/1 flag into V0 as the return value. The done path already left V0 = 0.
            if (!done)
            {
                { uint prev = c.S0; c.V0 = c.S0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0xFF, c.V0, prev); } // andi      $v0, $s0, 255
            }
            // Restores the caller's RA and S0 and pops the frame, leaving V0 as the result.
            addr = c.SP + 20u; c.RA = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); // lw        $ra, 20($sp)
            addr = c.SP + 16u; c.S0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); // lw        $s0, 16($sp)
            c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, ((uint)(c.SP - 24u))); // addiu     $sp, $sp, 24
        }

        /// <summary>
        /// Same shape as func_800EF6A8, but the test is whether any bit of mask 0x940 (bits 6, 8,
        /// 11) is set. It tests the lower halfword, or the upper one (bits 22, 24, 27) for A0 = 1,
        /// and A0 = 2 ORs the A0 = 1 and A0 = 0 answers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF724(CpuContext c, IMemory m) //800EF724
        {
            PSMemory ram = (PSMemory)m;

            ExecutionTrace.Enter(0x800EF724u);
            uint addr;
            bool done = false;
            c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, ((uint)(c.SP + 24u))); // addiu     $sp, $sp, -24
            { uint prev = 0u; c.V0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, prev); } // ori       $v0, $zero, 2
            ram.WriteU32(c.SP + 20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA); // sw        $ra, 20($sp)
            ram.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0); // sw        $s0, 16($sp)
            // A0 = 2 recurses with A0 = 1, then with A0 = 0 only if the first answer's low byte
            // was 0.
            if (c.A0 == c.V0)
            {
                c.S0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0); // move      $s0, $zero
                { uint prev = 0u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, prev); } // ori       $a0, $zero, 1
                c.RA = 0x800EF744u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF724(c, m);
                { uint prev = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, prev); } // andi      $v0, $v0, 255
                if (c.V0 == 0u)
                {
                    c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0); // move      $a0, $zero
                    c.RA = 0x800EF758u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF724(c, m);
                    { uint prev = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xFF, c.V0, prev); } // andi      $v0, $v0, 255
                    // With both answers 0, the next line gives V0 = S0 & 0x41 = 0, because S0 is
                    // still 0.
                    done = c.V0 == 0u;
                    { uint prev = c.S0; c.V0 = c.S0 & 0x41u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x41, c.V0, prev); } // andi      $v0, $s0, 65
                }
                if (!done)
                {
                    { uint prev = 0u; c.S0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 1, c.S0, prev); } // ori       $s0, $zero, 1
                }
            }
            else
            {
                addr = c.GP + 108u; c.V1 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1); // lw        $v1, 108($gp)
                { uint prev = 0u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, prev); } // ori       $v0, $zero, 1
                { uint prev = c.V1; c.S0 = c.V1 & 0x940u; if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 3, 0x940, c.S0, prev); } // andi      $s0, $v1, 2368
                if (c.A0 == c.V0)
                {
                    { uint prev = c.V1; c.V1 = c.V1 >> 16; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 16, c.V1, prev); } // srl       $v1, $v1, 16
                    { uint prev = c.V1; c.S0 = c.V1 & 0x940u; if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 3, 0x940, c.S0, prev); } // andi      $s0, $v1, 2368
                }
                { uint prev = c.S0; c.S0 = 0u < prev ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltu(16, 0, 16, c.S0, 0u, prev); } // sltu      $s0, $zero, $s0
            }
            // S0 is 0 or 1 here, so & 0x41 keeps only bit 0 and V0 equals S0.
            if (!done)
            {
                { uint prev = c.S0; c.V0 = c.S0 & 0x41u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x41, c.V0, prev); } // andi      $v0, $s0, 65
            }
            addr = c.SP + 20u; c.RA = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); // lw        $ra, 20($sp)
            addr = c.SP + 16u; c.S0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); // lw        $s0, 16($sp)
            c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, ((uint)(c.SP - 24u))); // addiu     $sp, $sp, 24
        }

        /// <summary>
        /// Only A0's low 16 bits count, sign-extended, so 0x1000F is treated as 15. A0 = 15 reads
        /// the byte at 0x801EA0DC (0x801F0000 − 24356), and A0 = 16 reads the next byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF7A0(CpuContext c, IMemory m) //800EF7A0
        {
            PSMemory ram = (PSMemory)m;

            ExecutionTrace.Enter(0x800EF7A0u);
            { uint prev = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, prev); } // sll       $a0, $a0, 16
            { uint prev = c.A0; c.A0 = unchecked((uint)((int)c.A0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, prev); } // sra       $a0, $a0, 16
            { uint prev = 0u; c.V0 = 15u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, prev); } // ori       $v0, $zero, 15
            // V1 = 0 is the result for any selector other than 15 or 16.
            c.V1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1); // move      $v1, $zero
            if (c.A0 == c.V0)
            {
                { c.V1 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1); } // lui       $v1, 0x801F
                // lbu zero-extends to 0..255, and subtracting 128 centres the byte on zero.
                c.V1 = ram.ReadU8((c.V1 - 24356u)); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3); // lbu       $v1, -24356($v1)
                { uint prev = c.V1; c.V1 = c.V1 - 128u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xFF80), c.V1, prev); } // addiu     $v1, $v1, -128
            }
            { uint prev = 0u; c.V0 = 16u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, prev); } // ori       $v0, $zero, 16
            // A0 cannot equal both 15 and 16, so at most one byte is read.
            if (c.A0 == c.V0)
            {
                { c.V1 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1); } // lui       $v1, 0x801F
                // The closing shift pair sign-extends V1's low byte, so the result is byte − 128
                // in −128..127. Example: 0x90 (144) gives 16, 0x10 gives −112, and the zero
                // default stays 0.
                c.V1 = ram.ReadU8((c.V1 - 24355u)); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3); // lbu       $v1, -24355($v1)
                { uint prev = c.V1; c.V1 = c.V1 - 128u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xFF80), c.V1, prev); } // addiu     $v1, $v1, -128
            }
            { uint prev = c.V1; c.V0 = c.V1 << 24; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 24, c.V0, prev); } // sll       $v0, $v1, 24
            { uint prev = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 24)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, prev); } // sra       $v0, $v0, 24
        }

        /// <summary>
        /// The three stubs differ only in T1 (18, 19, 20). Each passes control to the dispatcher's
        /// handler for the guest address in T2 (176, 0xB0). RA is not changed, so that handler
        /// returns straight to the stub's caller, and A0–A3 pass through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF7EC(CpuContext c, IMemory m) //800EF7EC
        {
            ExecutionTrace.Enter(0x800EF7ECu);
            // T2 holds the target address read by Dispatcher.Call below.
            c.T2 = 176u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2); // addiu     $t2, $zero, 176
            // T1 is the selector for the code at 0xB0 and is set before the call.
            c.T1 = 18u; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1); // addiu     $t1, $zero, 18
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Same as func_800EF7EC with selector 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF7FC(CpuContext c, IMemory m) //800EF7FC
        {
            ExecutionTrace.Enter(0x800EF7FCu);
            c.T2 = 176u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2); // addiu     $t2, $zero, 176
            c.T1 = 19u; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1); // addiu     $t1, $zero, 19
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Same as func_800EF7EC with selector 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF80C(CpuContext c, IMemory m) //800EF80C
        {
            ExecutionTrace.Enter(0x800EF80Cu);
            c.T2 = 176u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2); // addiu     $t2, $zero, 176
            c.T1 = 20u; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1); // addiu     $t1, $zero, 20
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Calls func_800EEB64 and keeps its V0, runs func_800EF8B4 once, then calls func_800E0AF4,
        /// func_800EEBFC and func_800EECE8 with A0 = 0 and then A0 = 1. It returns the kept value
        /// in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF81C(CpuContext c, IMemory m) //800EF81C
        {
            PSMemory ram = (PSMemory)m;

            ExecutionTrace.Enter(0x800EF81Cu);
            uint addr;
            // A 32-byte frame: S1 is the loop counter and S0 the index passed each pass, so both
            // are saved for the caller and survive the calls.
            c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, ((uint)(c.SP + 32u))); // addiu     $sp, $sp, -32
            ram.WriteU32(c.SP + 24u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA); // sw        $ra, 24($sp)
            ram.WriteU32(c.SP + 20u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1); // sw        $s1, 20($sp)
            ram.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0); // sw        $s0, 16($sp)
            c.RA = 0x800EF830u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EEB64(c, m);
            // Parked at GP+1760 because the loop's calls may overwrite V0. It is reloaded as the
            // return value after the loop.
            ram.WriteU32(c.GP + 1760u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1760u, c.V0); // sw        $v0, 1760($gp)
            c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1); // move      $s1, $zero
            c.RA = 0x800EF83Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF8B4(c, m);
            do
            {
                ExecutionTrace.Block(0x800EF83Cu);
                // Polls interrupts at the top of each pass, so pending interrupts are handled
                // between iterations.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                { uint prev = c.S1; c.S0 = c.S1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 17, 16, c.S0, prev); } // sll       $s0, $s1, 16
                { uint prev = c.S0; c.S0 = unchecked((uint)((int)c.S0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 16, 16, c.S0, prev); } // sra       $s0, $s0, 16
                // S0 is S1's low 16 bits sign-extended. A0 is reloaded from S0 before each of the
                // three calls because a callee may change A0, while S0 is preserved.
                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0); // move      $a0, $s0
                c.RA = 0x800EF84Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E0AF4(c, m);
                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0); // move      $a0, $s0
                c.RA = 0x800EF854u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EEBFC(c, m);
                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0); // move      $a0, $s0
                c.RA = 0x800EF85Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EECE8(c, m);
                { uint prev = c.S1; c.V0 = c.S1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 17, 1, c.V0, prev); } // addiu     $v0, $s1, 1
                // S1 is incremented and compared as a signed 16-bit value against 2. The loop runs
                // for indices 0 and 1 and stops when S1 reaches 2.
                c.S1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1); // move      $s1, $v0
                { uint prev = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev); } // sll       $v0, $v0, 16
                { uint prev = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev); } // sra       $v0, $v0, 16
                { uint prev = c.V0; c.V0 = unchecked((uint)((int)c.V0 < 2 ? 1 : 0)); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2, c.V0, prev); } // slti      $v0, $v0, 2
            } while (c.V0 != 0u);
            // Reloads the result of func_800EEB64 as this routine's return value.
            addr = c.GP + 1760u; c.V0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); // lw        $v0, 1760($gp)
            // Restores RA, S1 and S0 from the frame before it is popped.
            addr = c.SP + 24u; c.RA = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); // lw        $ra, 24($sp)
            addr = c.SP + 20u; c.S1 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1); // lw        $s1, 20($sp)
            addr = c.SP + 16u; c.S0 = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); // lw        $s0, 16($sp)
            c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, ((uint)(c.SP - 32u))); // addiu     $sp, $sp, 32
        }

        /// <summary>
        /// Wraps func_800EF068: it saves RA in a 24-byte frame, calls, restores RA and pops. V0 and
        /// any other registers set by the callee pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF894(CpuContext c, IMemory m) //800EF894
        {
            PSMemory ram = (PSMemory)m;

            ExecutionTrace.Enter(0x800EF894u);
            uint addr;
            c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, ((uint)(c.SP + 24u))); // addiu     $sp, $sp, -24
            ram.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA); // sw        $ra, 16($sp)
            c.RA = 0x800EF8A4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF068(c, m);
            addr = c.SP + 16u; c.RA = ram.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); // lw        $ra, 16($sp)
            c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, ((uint)(c.SP - 24u))); // addiu     $sp, $sp, 24
        }
    }
}
