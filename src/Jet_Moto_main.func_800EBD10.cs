/*
 * Routines that run on a CpuContext register set and PSMemory, keeping their stack frames, saved
 * registers and return values in emulated RAM. func_800EBD10 and func_800EBDC0 are counterparts
 * that share a halfword flag at 2148990976 - 14240. When the flag is set, the first enters a
 * critical section, saves a halfword and a word read through two stored pointers into slots at
 * base - 14190 and base - 14188, clears and masks the live values, then clears the flag. When the
 * flag is clear, the second writes those saved values back, sets the flag and exits the critical
 * section. func_800EBE48 zeroes a run of words, func_800EBE74 forwards to a dispatched address,
 * and startIntrVSync writes setup values and registers a callback; each PgxpCpu call runs only
 * when Pgxp.CpuTracking is on and records the register operation just performed.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EBD10(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(2148449552U);
            // Reserves a 24-byte frame with S0 at SP+16 and RA at SP+20; both are reloaded at the
            // end before SP is restored, so the caller sees S0 unchanged.
            c.SP = (uint)(c.SP - 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, c.SP + 24);
            ram.WriteU32((uint)(c.SP + 16), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S0 becomes 2148990976 - 14240, the flag address, and keeps it across the calls below
            // because this routine saves and restores S0 itself.
            c.S0 = 2148990976U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            (c.S0, var v_800ebd1c_1_) = ((uint)(c.S0 - 14240U), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -14240, c.S0, v_800ebd1c_1_);
            ram.WriteU32((uint)(c.SP + 20), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            var v_800ebd24_2_ = c.S0;
            c.V0 = ram.ReadU16((uint)v_800ebd24_2_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v_800ebd24_2_, c.V0);
            // Flag clear means there is nothing to save, and the routine returns V0 = 0; flag set
            // runs the save-and-clear path, after which V0 ends as the flag address.
            if (c.V0 == 0U)
            {
                c.V0 = 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                c.V0 = 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                // RA is loaded with the address after the call site before each call, so the
                // callee sees the link value it expects.
                c.RA = 2148449596U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The critical section entered here is not left in this routine; func_800EBDC0
                // calls ExitCriticalSection after restoring the saved state.
                EnterCriticalSection(c, m);
                c.V0 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // V0 takes the pointer stored at base - 10000, and A0 below takes the pointer
                // stored at base - 9996.
                uint v_3_ = c.V0 - 10000U;
                c.V0 = ram.ReadU32(v_3_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v_3_, c.V0);
                c.A0 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint v_4_ = c.A0 - 9996U;
                c.A0 = ram.ReadU32(v_4_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v_4_, c.A0);
                var v_5_ = c.V0;
                c.V1 = ram.ReadU16(v_5_);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, v_5_, c.V1);
                c.At = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // Saves the halfword read through the first pointer into the slot at base - 14190,
                // which func_800EBDC0 later writes back.
                ram.WriteU16((uint)(c.At - 14190U), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At - 14190U, c.V1);
                var v_6_ = c.A0;
                c.V1 = ram.ReadU32(v_6_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v_6_, c.V1);
                c.A0 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint v_7_ = c.A0 - 10004U;
                c.A0 = ram.ReadU32(v_7_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v_7_, c.A0);
                c.At = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // Saves the word read through the second pointer into base - 14188, the other slot
                // func_800EBDC0 restores.
                ram.WriteU32(c.At - 14188U, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 14188U, c.V1);
                // Clears the halfword, reads it back and writes what is read to the address stored
                // at base - 10004. That address therefore gets whatever the location returns after
                // the clear, not a fixed zero.
                ram.WriteU16((uint)(c.V0), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0, 0);
                var v_8_ = c.V0;
                c.V0 = ram.ReadU16(v_8_);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v_8_, c.V0);
                ram.WriteU16(c.A0, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A0, c.V0);
                c.A0 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint v_9_ = c.A0 - 9996U;
                c.A0 = ram.ReadU32(v_9_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v_9_, c.A0);
                c.V1 = 2004287488U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var v_10_ = c.A0;
                c.V0 = ram.ReadU32(v_10_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v_10_, c.V0);
                (c.V1, var v_800ebd8c_14_) = (c.V1 | 30583U, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 30583, c.V1, v_800ebd8c_14_);
                var v_11_ = c.V0;
                var v_12_ = c.V1;
                c.V0 = v_11_ & v_12_;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, v_11_, v_12_);
                ram.WriteU32(c.A0, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
                c.RA = 2148449700U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_800EC2B0 runs after the masking and before the flag is cleared.
                func_800EC2B0(c, m);
                c.V0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                // Clears the flag, so later calls skip the save path until func_800EBDC0 sets the
                // flag again.
                ram.WriteU16((uint)(c.V0 + 0), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0, 0);
            }
            // Both branches meet here: RA and S0 are reloaded from the frame and the 24 bytes are
            // released.
            var v_800ebda8_16_ = c.SP;
            c.RA = ram.ReadU32((uint)(v_800ebda8_16_ + 20));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v_800ebda8_16_ + 20, c.RA);
            c.S0 = ram.ReadU32((uint)(v_800ebda8_16_ + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v_800ebda8_16_ + 16, c.S0);
            c.SP = (uint)(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, c.SP - 24);
            return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EBDC0(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(2148449728U);
            c.SP = (uint)(c.SP - 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, c.SP + 24);
            ram.WriteU32((uint)(c.SP + 16), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = 2148990976U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            (c.S0, var v_800ebdcc_1_) = ((uint)(c.S0 - 14240U), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -14240, c.S0, v_800ebdcc_1_);
            ram.WriteU32((uint)(c.SP + 20), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            var v_800ebdd4_2_ = c.S0;
            c.V0 = ram.ReadU16((uint)v_800ebdd4_2_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v_800ebdd4_2_, c.V0);
            // The restore runs only when the flag is clear; if the flag is already set, the
            // routine returns V0 = 0 and never calls ExitCriticalSection.
            if (c.V0 == 0U)
            {
                uint v_c_c694 = c.S0;
                // A0 = flag address + 56 is the argument passed to func_800EC2C0.
                c.A0 = (uint)(v_c_c694 + 56U);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 56, c.A0, v_c_c694);
                c.RA = 2148449772U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EC2C0(c, m);
                c.A0 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint v_3_ = c.A0 - 10000U;
                c.A0 = ram.ReadU32(v_3_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v_3_, c.A0);
                c.V1 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint v_4_ = c.V1 - 14190U;
                c.V1 = ram.ReadU16(v_4_);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, v_4_, c.V1);
                // The flag is set to 1 before the saved values are written back, the reverse of
                // func_800EBD10, which clears it last.
                c.V0 = 1U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0U);
                ram.WriteU16((uint)(c.S0 + 0), (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
                // Writes the halfword saved at base - 14190 back through the pointer stored at
                // base - 10000.
                ram.WriteU16(c.A0, (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A0, c.V1);
                c.V1 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint v_5_ = c.V1 - 9996U;
                c.V1 = ram.ReadU32(v_5_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v_5_, c.V1);
                c.V0 = 2148990976U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint v_6_ = c.V0 - 14188U;
                c.V0 = ram.ReadU32(v_6_);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v_6_, c.V0);
                // Writes the word saved at base - 14188 back through the pointer at base - 9996,
                // which restores the bits the 0x77777777 mask cleared.
                ram.WriteU32(c.V1, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                c.RA = 2148449832U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Leaves the critical section entered by func_800EBD10; V0 then returns the flag
                // address.
                ExitCriticalSection(c, m);
                c.V0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            }
            else
            {
                c.V0 = 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            var v_800ebe28_12_ = c.SP;
            c.RA = ram.ReadU32((uint)(v_800ebe28_12_ + 20));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v_800ebe28_12_ + 20, c.RA);
            c.S0 = ram.ReadU32((uint)(v_800ebe28_12_ + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v_800ebe28_12_ + 16, c.S0);
            c.SP = (uint)(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, c.SP - 24);
            return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EBE48(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(2148449864U);
            // The 8-byte frame is never written. A0 is the start address and A1 the word count,
            // read as unsigned.
            c.SP = (uint)(c.SP - 8);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, c.SP + 8);
            // A count of zero writes nothing and returns V0 = 0 - 1 = 0xFFFFFFFF.
            if (c.A1 == 0U)
            {
                var v_800ebe50_1_ = c.A1;
                c.V0 = (uint)(c.A1 - 1U);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 5, -1, c.V0, v_800ebe50_1_);
            }
            else
            {
                var v_800ebe5c_2_ = c.A1;
                // V0 counts down from A1 - 1 and the loop stops when V0 wraps to V1 = 0xFFFFFFFF,
                // so exactly A1 words are cleared; for example, A1 = 3 takes V0 through 2, 1, 0,
                // 0xFFFFFFFF and writes A0, A0+4, A0+8.
                c.V0 = (uint)(c.A1 - 1U);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 5, -1, c.V0, v_800ebe5c_2_);
                c.V1 = 4294967295U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                while (true)
                {
                    ExecutionTrace.Block(2148449880U);
                    // Interrupts are polled once for every word written.
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    ram.WriteU32((uint)(c.A0 + 0), 0U);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0, 0);
                    (c.V0, var v_800ebe6c_3_) = ((uint)(c.V0 - 1U), c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, v_800ebe6c_3_);
                    // On the last word the break skips the in-loop increment, but the step after
                    // the loop still adds 4, so A0 ends at start + 4 * count (start + 12 for A1 =
                    // 3).
                    if (c.V0 == c.V1)
                    {
                        break;
                    }
                    var v_800ebe74_4_ = c.A0;
                    c.A0 = (uint)(c.A0 + 4U);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, v_800ebe74_4_);
                }
                var v_800ebe78_5_ = c.A0;
                c.A0 = (uint)(c.A0 + 4U);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, v_800ebe78_5_);
            }
            c.SP = (uint)(c.SP + 8);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, c.SP - 8);
            return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EBE74(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(2148449908U);
            // T2 = 160 is the dispatch target and T1 = 19 is left in its register for that code.
            // No frame is made and RA is not changed, so RA still holds this routine's caller's
            // return address.
            c.T2 = (uint)(160U + 0);
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = (uint)(19U + 0);
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void startIntrVSync(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(2148449924U);
            // The 24-byte frame holds only RA, at SP+16.
            c.SP = (uint)(c.SP - 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, c.SP + 24);
            c.A0 = 2148990976U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            (c.A0, var v_800ebe94_1_) = ((uint)(c.A0 - 9988U), c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -9988, c.A0, v_800ebe94_1_);
            c.V1 = 2148990976U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint v_2_ = c.V1 - 9952U;
            c.V1 = ram.ReadU32(v_2_);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v_2_, c.V1);
            c.V0 = 263U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 263, c.V0, 0U);
            ram.WriteU32((uint)(c.SP + 16), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            // Stores 263 at the address read from base - 9952; the next store zeroes the word at
            // base - 9956.
            ram.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
            c.At = 2148990976U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            ram.WriteU32((uint)(c.At - 9956U), (uint)(0U + 0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 9956U, 0);
            // A1 = 8 pairs with A0 = base - 9988 as the two arguments to func_800EBF84.
            c.A1 = (uint)(8U + 0);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0U);
            c.RA = 2148449972U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EBF84(c, m);
            c.A1 = 2148466688U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            (c.A1, var v_800ebec4_5_) = ((uint)(c.A1 - 16676U), c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -16676, c.A1, v_800ebec4_5_);
            c.A0 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.RA = 2148449988U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            InterruptCallback(c, m);
            c.V0 = 2148466688U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            (c.V0, var v_800ebed8_7_) = ((uint)(c.V0 - 16552U), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -16552, c.V0, v_800ebed8_7_);
            // Reloads RA from the frame and releases the 24 bytes before returning.
            var v_800ebedc_8_ = c.SP;
            c.RA = ram.ReadU32((uint)(v_800ebedc_8_ + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v_800ebedc_8_ + 16, c.RA);
            c.SP = (uint)(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, c.SP - 24);
            return;
        }
    }
}
