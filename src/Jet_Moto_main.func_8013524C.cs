/*
 * Five static methods of the Jet_Moto_main partial class each carry out a short MIPS routine on a
 * CpuContext register file and PSMemory, one C# block per MIPS instruction named in the comment
 * above it. Each method pushes a stack frame by lowering c.SP and stores RA, plus S0 where S0 is
 * reused, into that frame. It then loads argument registers, sets c.RA to a return address and
 * calls other routines of the class. At the end it reloads the saved registers and adds the frame
 * size back to SP. Arguments and results pass only through the shared registers and emulated
 * memory, with a result returned in V0. When Pgxp CPU tracking is on, each register or memory
 * change is also reported to PgxpCpu with MIPS register numbers and the old and new values.
 */
using System.Numerics;
using System.Runtime.Intrinsics;
using RecompOne.Runtime;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Calls func_8014D7A0 with A0 = 0 and A1 = 1, then func_80134DA4 with A0 = 0x800DF2A4 and
        /// A1 = 0xFFFFFFFF. It uses a 24-byte frame with RA stored at SP+16, and it leaves V0 as
        /// func_80134DA4 set it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013524C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast requires the IMemory passed in to be a PSMemory; any other implementation
            // makes it throw InvalidCastException.
            RecompOne.Runtime.Memory.PSMemory ram = (RecompOne.Runtime.Memory.PSMemory)m;
            // 2148749900 is 0x8013524C, the same address as in the method name, so the trace
            // records entry to this routine.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148749900);
            // addiu  $sp, $sp, -0x18
            uint baseSp = c.SP;
            c.SP = c.SP - 24u;
            // baseSp keeps SP from before the subtraction so that PgxpCpu.Addi gets both the
            // source and the result; 29 is SP's MIPS register number.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, baseSp);
            // sw        $ra, 0x10($sp)
            ram.WriteU32(c.SP + 16u, c.RA);
            // RA has to be stored before the c.RA assignments ahead of each call overwrite it; the
            // reload at exit depends on this slot.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            // move      $a0, $zero
            c.A0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            // ori       $a1, $zero, 1
            uint baseA1 = 0u;
            c.A1 = 1u;
            // baseA1 is 0 because this ori reads the zero register, so A1 becomes exactly 1.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, baseA1);
            // jal       0x8014D7A0
            c.RA = 0x80135260u;
            // 0x80135260 is the value a MIPS jal would leave in RA here, so a callee that saves
            // and restores RA sees the same value as on hardware.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8014D7A0(c, m);
            // lui       $a0, 0x800e
            c.A0 = 2148401152;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            // addiu      $a0, $a0, -0xd5c
            uint baseA0 = c.A0;
            // lui gave 0x800E0000, and subtracting 0xD5C (3420) gives A0 = 0x800DF2A4.
            c.A0 = c.A0 - 3420u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)-3420), c.A0, baseA0);
            // addiu     $a1, $zero, -1
            c.A1 = 4294967295u;
            // 0xFFFFFFFF is the 32-bit form of -1 that addiu $a1,$zero,-1 produces by sign
            // extension.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(5, c.A1);
            // jal       0x80134DA4
            c.RA = 0x80135270u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_80134DA4(c, m);
            // lw        $ra, 0x10($sp)
            uint raSlot = c.SP + 16u;
            // Both calls overwrote c.RA, so the caller's RA is read back from the slot written on
            // entry; raSlot is computed from the current SP and only matches if the callees left
            // SP as they found it.
            c.RA = ram.ReadU32(raSlot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, raSlot, c.RA);
            // addiu  $sp, $sp, 0x18
            uint baseSpExit = c.SP;
            // Adding 24 back puts SP at its entry value and pops the frame.
            c.SP = c.SP + ((uint)(24));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, baseSpExit);
            // Returning from the C# method stands in for jr $ra and hands control back to the
            // calling method.
            return;
        }



        /// <summary>
        /// Carries out the same sequence as func_8013524C. The only differences are the return
        /// addresses set before each call and the A0 given to func_80134DA4, which is 0x800DF2B8,
        /// 20 bytes past the address func_8013524C passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitGameStateTwo(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Memory.PSMemory ram = (RecompOne.Runtime.Memory.PSMemory)m;
            // 2148749952 is 0x80135280, this routine's entry address.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148749952);
            // addiu  $sp, $sp, -0x18
            uint baseSp = c.SP;
            c.SP = c.SP - 24u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, baseSp);
            // sw        $ra, 0x10($sp)
            ram.WriteU32(c.SP + 16u, c.RA);
            // RA is saved at SP+16 before the nested calls replace c.RA.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            // move      $a0, $zero
            c.A0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            // ori       $a1, $zero, 1
            uint baseA1 = 0u;
            c.A1 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, baseA1);
            // jal       0x8014D7A0
            c.RA = 0x80135294u;
            // 0x80135294 is the jal return address for the first call.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8014D7A0(c, m);
            // lui       $a0, 0x800e
            c.A0 = 2148401152;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            // addiu      $a0, $a0, -0xd48
            uint baseA0 = c.A0;
            c.A0 = c.A0 - 3400u;
            // 0x800E0000 minus 0xD48 (3400) gives A0 = 0x800DF2B8.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)-3400), c.A0, baseA0);
            // addiu     $a1, $zero, -1
            c.A1 = 4294967295u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(5, c.A1);
            // jal       0x80134DA4
            c.RA = 0x801352A4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // func_80134DA4 receives A0 = 0x800DF2B8 and A1 = -1 as 0xFFFFFFFF.
            func_80134DA4(c, m);
            // lw        $ra, 0x10($sp)
            uint raSlot = c.SP + 16u;
            // RA is reloaded from the frame because both calls changed c.RA.
            c.RA = ram.ReadU32(raSlot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, raSlot, c.RA);
            // addiu  $sp, $sp, 0x18
            uint baseSpExit = c.SP;
            // The 24-byte frame is popped, restoring SP.
            c.SP = c.SP + ((uint)(24));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, baseSpExit);
            return;
        }



        /// <summary>
        /// Takes a value in A0 and returns 0 or 1 in V0. It first calls func_800EFADC with the
        /// registers as received. If the argument, read as a signed 32-bit number, is below 35, it
        /// returns 0. Otherwise it calls func_800EF9D8 with (10, 2) and, only when the low byte of
        /// that result is zero, again with (8, 2). It returns 1 if either low byte is nonzero. S0
        /// sits at SP+16 and RA at SP+20 in a 24-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801352B4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Memory.PSMemory ram = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148750004);
            // addiu  $sp, $sp, -0x18
            uint baseSp = c.SP;
            c.SP = c.SP - 24u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, baseSp);
            // sw        $s0, 0x10($sp)
            ram.WriteU32(c.SP + 16u, c.S0);
            // S0 is saved because this routine uses it first to keep the argument and later to
            // hold the result; the caller's S0 is reloaded from this slot at exit.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // sw        $ra, 0x14($sp)
            ram.WriteU32(c.SP + 20u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            // move      $s0, $a0
            c.S0 = c.A0;
            // The argument is copied into S0 because, under the MIPS calling convention, A0 is not
            // preserved across the call to func_800EFADC.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            // jal       0x800EFADC
            c.RA = 0x801352C8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800EFADC(c, m);
            // slti      $s0, $s0, 35
            uint baseS0 = c.S0;
            // The compare is signed: an argument of 34 gives 1 and 35 gives 0, and 0xFFFFFFFF
            // counts as -1, so it also gives 1 and leads to a result of 0.
            c.S0 = (uint)((int)c.S0 < 35 ? 1 : 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(16, 16, unchecked((short)35), c.S0, baseS0);
            // bnez      $s0
            if (c.S0 != 0)
            {
                // move      $v0, $zero
                c.V0 = 0;
                // For an argument below 35 the result is this V0 = 0, and nothing else runs before
                // the registers are restored.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                // move      $v0, $zero
                c.V0 = 0;
                // This V0 = 0 fills the branch delay slot; the func_800EF9D8 call below replaces
                // it.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                // move      $s0, $zero
                c.S0 = 0;
                // S0 = 0 is the result used if both calls to func_800EF9D8 give a zero low byte.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
                // ori       $a0, $zero, 0xa
                uint baseA0 = 0u;
                c.A0 = 10u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)10), c.A0, baseA0);
                // ori       $a1, $zero, 2
                uint baseA1 = 0u;
                c.A1 = 2u;
                // The first call to func_800EF9D8 uses A0 = 10 and A1 = 2.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)2), c.A1, baseA1);
                // jal       0x800EF9D8
                c.RA = 0x801352E4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                // andi      $v0, $v0, 0xff
                uint baseV0 = c.V0;
                // Only the low byte of the result counts. For example, 0x100 masks to 0 and leads
                // to the second call, while 0x101 masks to 1.
                c.V0 = c.V0 & 255u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, baseV0);
                // pressed starts true so that a nonzero first result reaches the block that sets 1
                // without a second call.
                bool pressed = true;
                // beqz      $v0
                if (c.V0 != 0)
                {
                    // ori       $a0, $zero, 8
                    uint baseA0Hit = 0u;
                    c.A0 = 8u;
                    // A0 = 8 is the delay-slot load of the skipped branch; nothing in this method
                    // reads it afterwards.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)8), c.A0, baseA0Hit);
                }
                else
                {
                    // ori       $a0, $zero, 8
                    uint baseA0Retry = 0u;
                    c.A0 = 8u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)8), c.A0, baseA0Retry);
                    // ori       $a1, $zero, 2
                    uint baseA1Retry = 0u;
                    c.A1 = 2u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)2), c.A1, baseA1Retry);
                    // jal       0x800EF9D8
                    c.RA = 0x801352F8u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // On a zero first result, func_800EF9D8 is called a second time with A0 = 8
                    // and A1 = 2.
                    func_800EF9D8(c, m);
                    // andi      $v0, $v0, 0xff
                    uint baseV0Retry = c.V0;
                    c.V0 = c.V0 & 255u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, baseV0Retry);
                    // beqz      $v0
                    pressed = c.V0 != 0;
                    // move      $v0, $s0
                    c.V0 = c.S0;
                    // V0 takes S0, which is still 0, so a zero second low byte returns 0; pressed
                    // was set from that low byte just above.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
                }
                // Reached when either call gave a nonzero low byte; S0 and V0 both become 1.
                if (pressed)
                {
                    // ori       $s0, $zero, 1
                    uint baseS0Set = 0u;
                    c.S0 = 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, baseS0Set);
                    // move      $v0, $s0
                    c.V0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
                }
            }
            // lw        $ra, 0x14($sp)
            uint raSlot = c.SP + 20u;
            // RA is reloaded from SP+20, where it was saved on entry.
            c.RA = ram.ReadU32(raSlot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, raSlot, c.RA);
            // lw        $s0, 0x10($sp)
            uint s0Slot = c.SP + 16u;
            // S0 is reloaded last, giving the caller back its own value after this method's use of
            // S0.
            c.S0 = ram.ReadU32(s0Slot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, s0Slot, c.S0);
            // jr        $ra
            // addiu     $sp, $sp, 0x18
            uint baseSpExit = c.SP;
            // The 24-byte frame is popped, and V0 holds the 0 or 1 result.
            c.SP = c.SP + ((uint)(24));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, baseSpExit);
            return;
        }



        /// <summary>
        /// Runs a fixed sequence of calls in a 32-byte frame with RA at SP+24 and a fifth outgoing
        /// argument at SP+16. The calls are func_8014D7A0(0, 1), func_80134DA4(0x800DF2CC,
        /// 0xFFFFFFFF) and func_8014D6EC(0, 60). Next comes func_8011C948 with A0 = 0x8017626C, A1
        /// = 0x800DF2E0, A2 = 149, A3 = 1 and the address 0x801352B4 on the stack. The last call is
        /// SetDispMask with A0 = 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetupDisplayMask(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Memory.PSMemory ram = (RecompOne.Runtime.Memory.PSMemory)m;
            // 2148750112 is 0x80135320, this routine's entry address.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148750112);
            // addiu  $sp, $sp, -0x20
            uint baseSp = c.SP;
            // The 32-byte frame holds 16 bytes of home space for A0 to A3 under the MIPS o32
            // convention, the fifth-argument word at SP+16, and the RA slot at SP+24.
            c.SP = c.SP - 32u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, baseSp);
            // move      $a0, $zero
            c.A0 = 0;
            // A0 is set before RA is stored; neither step touches the other's register, so the
            // order does not matter.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            // sw        $ra, 0x18($sp)
            ram.WriteU32(c.SP + 24u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            // ori       $a1, $zero, 1
            uint baseA1 = 0u;
            c.A1 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, baseA1);
            // jal       0x8014D7A0
            c.RA = 0x80135334u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8014D7A0(c, m);
            // lui       $a0, 0x800e
            c.A0 = 2148401152;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            // addiu      $a0, $a0, -0xd34
            uint baseA0 = c.A0;
            c.A0 = c.A0 - 3380u;
            // 0x800E0000 minus 0xD34 (3380) gives A0 = 0x800DF2CC, 20 bytes past the address
            // InitGameStateTwo passes.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)-3380), c.A0, baseA0);
            // addiu     $a1, $zero, -1
            c.A1 = 4294967295u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(5, c.A1);
            // jal       0x80134DA4
            c.RA = 0x80135344u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_80134DA4(c, m);
            // move      $a0, $zero
            c.A0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            // ori       $a1, $zero, 0x3c
            uint baseA1Count = 0u;
            c.A1 = 60u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)60), c.A1, baseA1Count);
            // jal       0x8014D6EC
            c.RA = 0x80135350u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // func_8014D6EC receives A0 = 0 and A1 = 60.
            func_8014D6EC(c, m);
            // lui       $v0, 0x8013
            c.V0 = 2148728832;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            // addiu      $v0, $v0, 0x52b4
            uint baseV0 = c.V0;
            c.V0 = c.V0 + ((uint)(21172));
            // 0x80130000 plus 0x52B4 gives 0x801352B4, the entry address of func_801352B4 above,
            // which matches its trace value 2148750004; here it is passed on as data, not called.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)21172), c.V0, baseV0);
            // lui       $a0, 0x8017
            c.A0 = 2148990976;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            // addiu      $a0, $a0, 0x626c
            uint baseA0Table = c.A0;
            c.A0 = c.A0 + ((uint)(25196));
            // 0x80170000 plus 0x626C gives A0 = 0x8017626C, the same address RunOnceInit passes to
            // func_8011BD08.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)25196), c.A0, baseA0Table);
            // lui       $a1, 0x800e
            c.A1 = 2148401152;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
            // addiu      $a1, $a1, -0xd20
            uint baseA1Name = c.A1;
            c.A1 = c.A1 - 3360u;
            // 0x800E0000 minus 0xD20 (3360) gives A1 = 0x800DF2E0.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)-3360), c.A1, baseA1Name);
            // ori       $a2, $zero, 0x95
            uint baseA2 = 0u;
            c.A2 = 149u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)149), c.A2, baseA2);
            // ori       $a3, $zero, 1
            uint baseA3 = 0u;
            c.A3 = 1u;
            // A2 = 149 (0x95) and A3 = 1 fill the remaining register arguments.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(7, 0, unchecked((ushort)1), c.A3, baseA3);
            // sw        $v0, 0x10($sp)
            ram.WriteU32(c.SP + 16u, c.V0);
            // The MIPS o32 convention puts a fifth argument at SP+16 once A0 to A3 are in use, so
            // the function address has to be stored before the call that reads it.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            // jal       0x8011C948
            c.RA = 0x80135378u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8011C948(c, m);
            // move      $a0, $zero
            c.A0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            // jal       SetDispMask
            c.RA = 0x80135380u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // The last call is SetDispMask with A0 = 0.
            SetDispMask(c, m);
            // lw        $ra, 0x18($sp)
            uint raSlot = c.SP + 24u;
            // RA is reloaded from SP+24 because every call replaced c.RA.
            c.RA = ram.ReadU32(raSlot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, raSlot, c.RA);
            // addiu  $sp, $sp, 0x20
            uint baseSpExit = c.SP;
            // The 32-byte frame is popped.
            c.SP = c.SP + ((uint)(32));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, baseSpExit);
            return;
        }



        /// <summary>
        /// Does its setup only while the word at GP+0x4C0 is zero, and writes 1 there at the end.
        /// After a completed run, later calls only push and pop the 104-byte frame. The setup
        /// passes func_8011BD08's result through a check for 0xFFFFFFFF to choose the A2 given to
        /// func_800E1390. It then hands the 80-byte stack area at SP+16 on to func_800EDF28. A
        /// chain of calls around func_80140F14 and func_80134E88(38) follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunOnceInit(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Memory.PSMemory ram = (RecompOne.Runtime.Memory.PSMemory)m;
            // 2148750224 is 0x80135390, this routine's entry address.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148750224);
            // lw         $v0, 0x4c0($gp)
            uint flagAddr = c.GP + ((uint)(1216));
            // The flag is read before SP changes; its address is based on GP, so the new frame
            // does not affect it.
            c.V0 = ram.ReadU32(flagAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, flagAddr, c.V0);
            // addiu  $sp, $sp, -0x68
            uint baseSp = c.SP;
            c.SP = c.SP - 104u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-104), c.SP, baseSp);
            // sw        $ra, 0x64($sp)
            ram.WriteU32(c.SP + 100u, c.RA);
            // RA goes to SP+100, the top word of the 104-byte frame.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 100u, c.RA);
            // bnez      $v0
            if (c.V0 != 0)
            {
                // sw        $s0, 0x60($sp)
                ram.WriteU32(c.SP + 96u, c.S0);
                // When the flag is already nonzero, only this delay-slot store of S0 runs. It is
                // still needed because the common exit reloads S0 from SP+96.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 96u, c.S0);
            }
            else
            {
                // sw        $s0, 0x60($sp)
                ram.WriteU32(c.SP + 96u, c.S0);
                // On the setup path S0 is saved too, because it later carries the func_80140F64
                // result across several calls.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 96u, c.S0);
                // lui       $a0, 0x8017
                c.A0 = 2148990976;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                // addiu      $a0, $a0, 0x626c
                uint baseA0 = c.A0;
                c.A0 = c.A0 + ((uint)(25196));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)25196), c.A0, baseA0);
                // jal       0x8011BD08
                c.RA = 0x801353B4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // func_8011BD08 is called with A0 = 0x8017626C.
                func_8011BD08(c, m);
                // move      $a0, $v0
                c.A0 = c.V0;
                // The result is moved to A0 before the test, so on the non -1 path it becomes
                // func_8011AB6C's argument.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
                // addiu     $v0, $zero, -1
                c.V0 = 4294967295u;
                // 0xFFFFFFFF (-1) is the comparison value; a result equal to it selects the branch
                // with a fixed A2.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
                // beq       $a0, $v0
                if (c.A0 == c.V0)
                {
                    // lui       $a1, 0x800e
                    c.A1 = 2148401152;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    // addiu      $a1, $a1, -0xd04
                    uint baseA1 = c.A1;
                    c.A1 = c.A1 - 3332u;
                    // 0x800E0000 minus 0xD04 (3332) gives A1 = 0x800DF2FC, the same A1 that both
                    // branches give func_800E1390.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)-3332), c.A1, baseA1);
                    // lui       $a2, 0x801d
                    c.A2 = 2149384192;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(6, c.A2);
                    // addiu      $a2, $a2, -0x4724
                    uint baseA2 = c.A2;
                    c.A2 = c.A2 - 18212u;
                    // lui loads 0x801D0000, and subtracting 0x4724 borrows into the upper half,
                    // giving A2 = 0x801CB8DC.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, unchecked((short)-18212), c.A2, baseA2);
                    // addiu     $a0, $sp, 0x10
                    uint baseSpArg = c.SP;
                    c.A0 = c.SP + ((uint)(16));
                    // A0 = SP+16 points at the 80 bytes from SP+16 up to the S0 slot at SP+96.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, baseSpArg);
                }
                else
                {
                    // jal       0x8011AB6C
                    c.RA = 0x801353E4u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // For any other result, func_8011AB6C receives it in A0, and its V0 becomes A2
                    // below.
                    func_8011AB6C(c, m);
                    // addiu     $a0, $sp, 0x10
                    uint baseSpBuf = c.SP;
                    c.A0 = c.SP + ((uint)(16));
                    // A0 is set to SP+16 only after the call because A0 is not preserved across
                    // calls.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, baseSpBuf);
                    // lui       $a1, 0x800e
                    c.A1 = 2148401152;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    // addiu      $a1, $a1, -0xd04
                    uint baseA1Alt = c.A1;
                    c.A1 = c.A1 - 3332u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)-3332), c.A1, baseA1Alt);
                    // move      $a2, $v0
                    c.A2 = c.V0;
                    // A2 takes func_8011AB6C's return value.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 2, c.A2);
                }
                // jal       0x800E1390
                c.RA = 0x801353FCu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // Both branches reach this call with A0 = SP+16, A1 = 0x800DF2FC and A2 from the
                // branch taken.
                func_800E1390(c, m);
                // lui       $a0, 0x8001
                c.A0 = 2147549184;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                // addiu     $a1, $sp, 0x10
                uint baseSpSrc = c.SP;
                c.A1 = c.SP + ((uint)(16));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, unchecked((short)16), c.A1, baseSpSrc);
                // jal       0x800EDF28
                c.RA = 0x80135408u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // func_800EDF28 receives A0 = 0x80010000 and A1 = SP+16, the same stack area
                // func_800E1390 just received.
                func_800EDF28(c, m);
                // lui       $a0, 0x8001
                c.A0 = 2147549184;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                // jal       0x8015703C
                c.RA = 0x80135410u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // func_8015703C is called with A0 = 0x80010000.
                func_8015703C(c, m);
                // jal       0x80140F64
                c.RA = 0x80135418u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_80140F64(c, m);
                // move      $s0, $v0
                c.S0 = c.V0;
                // The func_80140F64 result is kept in S0 because the calls in between overwrite
                // V0; it becomes the argument of the last func_80140F14 call.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
                // jal       0x80156CF0
                c.RA = 0x80135420u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_80156CF0(c, m);
                // move      $a0, $v0
                c.A0 = c.V0;
                // func_80156CF0's result is passed straight to func_80140F14 as A0.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
                // jal       0x80140F14
                c.RA = 0x80135428u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_80140F14(c, m);
                // ori       $a0, $zero, 0x26
                uint baseA0Id = 0u;
                c.A0 = 38u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)38), c.A0, baseA0Id);
                // jal       0x80134E88
                c.RA = 0x80135430u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // func_80134E88 is called with A0 = 38.
                func_80134E88(c, m);
                // move      $a0, $s0
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                // jal       0x80140F14
                c.RA = 0x80135438u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // func_80140F14 is called again, this time with the value kept from func_80140F64.
                func_80140F14(c, m);
                // ori       $v0, $zero, 1
                uint baseV0 = 0u;
                c.V0 = 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, baseV0);
                // sw        $v0, 0x4c0($gp)
                ram.WriteU32(c.GP + 1216u, c.V0);
                // The flag becomes 1 only after every setup call has returned; a later entry then
                // takes the branch that does nothing.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 1216u, c.V0);
            }
            // lw        $ra, 0x64($sp)
            uint raSlot = c.SP + 100u;
            c.RA = ram.ReadU32(raSlot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, raSlot, c.RA);
            // lw         $s0, 0x60($sp)
            uint s0Slot = c.SP + 96u;
            // Both paths stored S0 at SP+96, so this reload always gives back the caller's S0.
            c.S0 = ram.ReadU32(s0Slot);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, s0Slot, c.S0);
            // jr        $ra
            // addiu     $sp, $sp, 0x68
            uint baseSpExit = c.SP;
            // The 104-byte frame is popped, putting SP back to its entry value.
            c.SP = c.SP + ((uint)(104));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)104), c.SP, baseSpExit);
            return;
        }



    }
}
