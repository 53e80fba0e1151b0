/*
 * Runs one guest routine on an emulated register file (c) and guest memory (m). It reserves a
 * 0x488-byte stack frame, saves RA and S0–S4, and drives a chain of helper routines through
 * argument registers A0–A3 and result register V0. It first derives an entry index and two values
 * from the object passed in A0, fills stack buffers, and asks func_8014FB24 and then func_801502A8
 * to accept them. When both return nonzero it works on the block at 0x8017626C, makes one indirect
 * call, scales values by a ratio and passes them on, and ends by calling func_80134E88 with 0x26;
 * otherwise it calls func_80134E88 with 0x2A. Each register or memory step is also reported to
 * PgxpCpu while Pgxp.CpuTracking is on, using register numbers (29 SP, 31 RA, 16–20 S0–S4), and SP
 * and the saved registers are restored before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        /// <summary>
        /// Expects the caller's object pointer in c.A0. It returns nothing of its own: V0 ends up
        /// holding whatever the last helper left there, and callers see only its effects on guest
        /// memory and on the helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013B6A8(CpuContext c, IMemory m)
        {
            // Typed view used for all word and halfword reads and writes. The cast throws if m is
            // any other IMemory implementation.
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013B6A8);
            // t1 and t2 keep each operand's value from before the write, so the tracking calls
            // receive both the inputs and the result. s64 holds full signed 64-bit products.
            uint t1, t2;
            long s64;
            t1 = c.SP;
            // Frame layout: outgoing stack arguments at 0x10 and 0x14, buffers at 0x18, 0x430,
            // 0x440 and 0x468, and saved registers at 0x470–0x484.
            c.SP = unchecked(c.SP - 0x488);
            if (Pgxp.CpuTracking)
            {
                // Tracking calls take the destination and source register numbers and the
                // immediate, then the new value and, in t1, the old source value.
                PgxpCpu.Addi(29, 29, (short)(-0x488), c.SP, t1);
            }
            // S3 is saved before it is overwritten with the incoming A0, so the object pointer
            // survives the calls below. The caller's S3 is read back from SP+0x47C at the end.
            ps.WriteU32(unchecked(c.SP + 0x47C), c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, unchecked(c.SP + 0x47C), c.S3);
            }
            c.S3 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(19, 4, c.S3);
            }
            // RA must be saved because every direct call below overwrites it with its own return
            // address.
            ps.WriteU32(unchecked(c.SP + 0x484), c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, unchecked(c.SP + 0x484), c.RA);
            }
            ps.WriteU32(unchecked(c.SP + 0x480), c.S4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(20, unchecked(c.SP + 0x480), c.S4);
            }
            ps.WriteU32(unchecked(c.SP + 0x478), c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, unchecked(c.SP + 0x478), c.S2);
            }
            ps.WriteU32(unchecked(c.SP + 0x474), c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, unchecked(c.SP + 0x474), c.S1);
            }
            ps.WriteU32(unchecked(c.SP + 0x470), c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, unchecked(c.SP + 0x470), c.S0);
            }
            // A0 is reloaded from S3+0x14 before each of the first three calls. S3 is kept across
            // calls, but the argument registers may be changed by a callee.
            t1 = unchecked(c.S3 + 0x14);
            c.A0 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, t1, c.A0);
            }
            // Before each direct call, RA is set to the guest address that follows the call, as a
            // call instruction would do.
            c.RA = 0x8013B6D4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8013FC8C(c, m);
            t1 = unchecked(c.S3 + 0x14);
            c.A0 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, t1, c.A0);
            }
            // The first helper's result becomes the entry index held in S1.
            c.S1 = c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 2, c.S1);
            }
            c.RA = 0x8013B6E0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8013FD84(c, m);
            t1 = unchecked(c.S3 + 0x14);
            c.A0 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, t1, c.A0);
            }
            // The second helper's result goes to func_8013A2D8 as A1, with the stack area at
            // SP+0x430 as A2.
            c.A1 = c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 2, c.A1);
            }
            t1 = c.SP;
            // S0 holds the address of the 16-byte area at SP+0x430 so that it can be passed twice:
            // to func_8013A2D8, and again as A3 to func_800E1390.
            c.S0 = unchecked(c.SP + 0x430);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 29, (short)0x430, c.S0, t1);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 0x8013B6F4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8013A2D8(c, m);
            t1 = c.SP;
            // S2 points at the buffer at SP+0x440. func_800E1390 receives it as A0, and both later
            // checks receive it as A1.
            c.S2 = unchecked(c.SP + 0x440);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(18, 29, (short)0x440, c.S2, t1);
            }
            c.A0 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 18, c.A0);
            }
            // LUI plus a negative immediate builds 0x801D0000 - 0x4718 = 0x801CB8E8. The same
            // pattern gives A2 = 0x800E0000 - 0xB8C = 0x800DF474.
            c.A1 = 0x801D0000;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(5, c.A1);
            }
            t1 = c.A1;
            c.A1 = unchecked(c.A1 - 0x4718);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, (short)(-0x4718), c.A1, t1);
            }
            c.A2 = 0x800E0000;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            t1 = c.A2;
            c.A2 = unchecked(c.A2 - 0xB8C);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(6, 6, (short)(-0xB8C), c.A2, t1);
            }
            c.A3 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 16, c.A3);
            }
            c.RA = 0x8013B714;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800E1390(c, m);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 18, c.A1);
            }
            // A0 becomes the base pointer read from S3+0x10 plus S1*20, which is the address of
            // 20-byte entry S1 in that table.
            t1 = unchecked(c.S3 + 0x10);
            c.A0 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, t1, c.A0);
            }
            t1 = c.S1;
            // Multiplies by 20 using shifts and an add: (S1<<2)+S1 = 5*S1, then <<2. For S1 = 3
            // the steps give 12, 15, then S0 = 60. S0 keeps the offset for reuse after the call.
            c.V0 = unchecked(c.S1 << 2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 17, 2, c.V0, t1);
            }
            t1 = c.V0;
            t2 = c.S1;
            c.V0 = unchecked(t1 + t2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(2, 2, 17, c.V0, t1, t2);
            }
            t1 = c.V0;
            c.S0 = unchecked(c.V0 << 2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(16, 2, 2, c.S0, t1);
            }
            t1 = c.A0;
            t2 = c.S0;
            c.A0 = unchecked(t1 + t2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(4, 4, 16, c.A0, t1, t2);
            }
            c.RA = 0x8013B730;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014FB24(c, m);
            // A nonzero V0 from func_8014FB24 leads on to the second check. Zero goes straight to
            // the 0x2A path.
            if (c.V0 != 0)
            {
                // Rebuilds the same entry address from S3+0x10 plus the offset still in S0,
                // because A0 was consumed by the call.
                t1 = unchecked(c.S3 + 0x10);
                c.A0 = ps.ReadU32(t1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, t1, c.A0);
                }
                c.A1 = c.S2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 18, c.A1);
                }
                t1 = c.SP;
                c.A2 = unchecked(c.SP + 0x18);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(6, 29, (short)0x18, c.A2, t1);
                }
                t1 = c.SP;
                c.A3 = unchecked(c.SP + 0x468);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(7, 29, (short)0x468, c.A3, t1);
                }
                // Zero is written to SP+0x10 and SP+0x14, the slots just above the 16 bytes
                // reserved for A0–A3, so the callee gets fifth and sixth arguments of 0.
                ps.WriteU32(unchecked(c.SP + 0x10), 0x00000000);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, unchecked(c.SP + 0x10), 0x00000000u);
                }
                ps.WriteU32(unchecked(c.SP + 0x14), 0x00000000);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, unchecked(c.SP + 0x14), 0x00000000u);
                }
                t1 = c.A0;
                t2 = c.S0;
                c.A0 = unchecked(t1 + t2);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(4, 4, 16, c.A0, t1, t2);
                }
                c.RA = 0x8013B758;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_801502A8(c, m);
                // The main path runs only when both checks return nonzero.
                if (c.V0 != 0)
                {
                    // S0 = 0x8017626C. It is kept in a saved register because it is passed as A0
                    // to func_8011BE38 and then to three more helpers.
                    c.S0 = 0x80170000;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(16, c.S0);
                    }
                    t1 = c.S0;
                    c.S0 = unchecked(c.S0 + 0x626C);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(16, 16, (short)0x626C, c.S0, t1);
                    }
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    t1 = c.SP;
                    c.A1 = unchecked(c.SP + 0x18);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(5, 29, (short)0x18, c.A1, t1);
                    }
                    c.RA = 0x8013B774;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    // Receives the block at S0 together with the buffer at SP+0x18 that
                    // func_801502A8 was given as A2.
                    func_8011BE38(c, m);
                    // The word at 0x801D0000 - 0x4874 = 0x801CB78C is read fresh before each of
                    // its next three uses instead of being kept in a register.
                    c.A0 = 0x801D0000;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(4, c.A0);
                    }
                    t1 = unchecked(c.A0 - 0x4874);
                    c.A0 = ps.ReadU32(t1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(4, t1, c.A0);
                    }
                    t1 = 0;
                    // 0x26 is also the value passed to func_80134E88 at the end of this path.
                    c.A1 = 0x00000026;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(5, 0, (ushort)0x26, c.A1, t1);
                    }
                    c.RA = 0x8013B784;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_801575F8(c, m);
                    c.A0 = 0x801D0000;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(4, c.A0);
                    }
                    t1 = unchecked(c.A0 - 0x4874);
                    c.A0 = ps.ReadU32(t1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(4, t1, c.A0);
                    }
                    c.RA = 0x8013B794;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_800FE984(c, m);
                    // Indirect call set-up: V1 = word at 0x801CB78C, V0 = word at V1+0xC8, A0 = V1
                    // plus the signed halfword at V0+0x10, and the call target is the word at
                    // V0+0x14.
                    c.V1 = 0x801D0000;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(3, c.V1);
                    }
                    t1 = unchecked(c.V1 - 0x4874);
                    c.V1 = ps.ReadU32(t1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(3, t1, c.V1);
                    }
                    t1 = unchecked(c.V1 + 0xC8);
                    c.V0 = ps.ReadU32(t1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, t1, c.V0);
                    }
                    t1 = unchecked(c.V0 + 0x10);
                    c.A0 = ps.ReadU16(t1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lh(4, t1, c.A0);
                    }
                    t1 = unchecked(c.V0 + 0x14);
                    c.V0 = ps.ReadU32(t1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, t1, c.V0);
                    }
                    t1 = c.A0;
                    // ReadU16 zero-extends, so shifting left then arithmetically right by 16
                    // sign-extends the value. For example, 0xFFF8 becomes 0xFFF80000, then
                    // 0xFFFFFFF8 (-8), giving A0 = V1 - 8.
                    c.A0 = unchecked(c.A0 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(4, 4, 16, c.A0, t1);
                    }
                    t1 = c.A0;
                    c.A0 = unchecked((uint)((int)c.A0 >> 16));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(4, 4, 16, c.A0, t1);
                    }
                    t1 = c.V1;
                    t2 = c.A0;
                    c.A0 = unchecked(t1 + t2);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(4, 3, 4, c.A0, t1, t2);
                    }
                    c.RA = 0x8013B7C0;
                    // The target address exists only at run time, so Dispatcher resolves it from
                    // V0. RA carries the return address, as for the direct calls.
                    Dispatcher.Call(c, m, c.V0);
                    // The next three helpers each receive the block at S0 in A0. Their results are
                    // kept as S4, S3 and the base of the scale factor.
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    c.RA = 0x8013B7C8;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_801402F4(c, m);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    c.S4 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(20, 2, c.S4);
                    }
                    c.RA = 0x8013B7D4;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    ReadWordSlot28(c, m);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    // S3 is reused here, since the object pointer passed in is no longer needed
                    // once the entry address has been built.
                    c.S3 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(19, 2, c.S3);
                    }
                    c.RA = 0x8013B7E0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_801402E8(c, m);
                    t1 = c.V0;
                    // S2 = 7*V0, computed as (V0<<3) - V0. For V0 = 2, S2 = 14.
                    c.V1 = unchecked(c.V0 << 3);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(3, 2, 3, c.V1, t1);
                    }
                    t1 = c.V1;
                    t2 = c.V0;
                    c.S2 = unchecked(t1 - t2);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sub(18, 3, 2, c.S2, t1, t2);
                    }
                    c.RA = 0x8013B7EC;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80140FE4(c, m);
                    c.S1 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(17, 2, c.S1);
                    }
                    // S1 now holds func_80140FE4's result and serves as the divisor. Zero selects
                    // the branch that passes 0 instead of dividing.
                    if (c.S1 == 0)
                    {
                        // Divisor is zero: A0 is set to 0 for func_80156CFC, and no division is
                        // done.
                        t1 = c.S2;
                        c.V0 = unchecked(c.S2 << 3);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(2, 18, 3, c.V0, t1);
                        }
                        c.A0 = 0x00000000;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(4, 0, c.A0);
                        }
                    }
                    else
                    {
                        // A0 = S3 * (7*S2) / S1. Example: S2 = 14 gives 98; with S3 = 10 and S1 =
                        // 5, 980 / 5 = 196.
                        t1 = c.S2;
                        c.V0 = unchecked(c.S2 << 3);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(2, 18, 3, c.V0, t1);
                        }
                        t1 = c.V0;
                        t2 = c.S2;
                        c.V0 = unchecked(t1 - t2);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(2, 2, 18, c.V0, t1, t2);
                        }
                        t1 = c.S3;
                        t2 = c.V0;
                        // Signed 32x32 product into HI:LO, as MULT does. Only LO is used by the
                        // division that follows, so products beyond 32 bits lose their upper part.
                        s64 = (long)(int)t1 * (long)(int)t2;
                        c.LO = (uint)s64;
                        c.HI = (uint)(s64 >> 32);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Mult(19, 2, c.HI, c.LO, t1, t2, true);
                        }
                        DivideByS1();
                    }
                    c.RA = 0x8013B84C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80156CFC(c, m);
                    // Second scaling step, again guarded on S1.
                    if (c.S1 == 0)
                    {
                        // Divisor is zero: func_80140F14 is given 0, and A0 is 0 again for
                        // func_80140F74.
                        t1 = c.S2;
                        c.S0 = unchecked(c.S2 << 3);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(16, 18, 3, c.S0, t1);
                        }
                        c.A0 = 0x00000000;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(4, 0, c.A0);
                        }
                        c.RA = 0x8013B8E8;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_80140F14(c, m);
                        c.A0 = 0x00000000;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(4, 0, c.A0);
                        }
                    }
                    else
                    {
                        // Divisor is nonzero: S0 = 7*S2, func_80140F14 gets S4*S0/S1, and
                        // func_80140F74 gets S3*S0/S1. With S4 = 200, S0 = 98 and S1 = 5: 19600/5
                        // = 3920.
                        t1 = c.S2;
                        c.S0 = unchecked(c.S2 << 3);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sll(16, 18, 3, c.S0, t1);
                        }
                        t1 = c.S0;
                        t2 = c.S2;
                        c.S0 = unchecked(t1 - t2);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(16, 16, 18, c.S0, t1, t2);
                        }
                        t1 = c.S4;
                        t2 = c.S0;
                        s64 = (long)(int)t1 * (long)(int)t2;
                        c.LO = (uint)s64;
                        c.HI = (uint)(s64 >> 32);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Mult(20, 16, c.HI, c.LO, t1, t2, true);
                        }
                        DivideByS1();
                        c.RA = 0x8013B89C;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, c.RA);
                        }
                        func_80140F14(c, m);
                        t1 = c.S3;
                        t2 = c.S0;
                        s64 = (long)(int)t1 * (long)(int)t2;
                        c.LO = (uint)s64;
                        c.HI = (uint)(s64 >> 32);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Mult(19, 16, c.HI, c.LO, t1, t2, true);
                        }
                        DivideByS1();
                    }
                    c.RA = 0x8013B8F4;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80140F74(c, m);
                    c.RA = 0x8013B8FC;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80140F64(c, m);
                    // The value from func_80140F64 is kept in S0 and handed back to func_80140F14
                    // last, after func_80140F14 has been called with func_80156CF0's result and
                    // func_80134E88 with 0x26.
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(16, 2, c.S0);
                    }
                    c.RA = 0x8013B904;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80156CF0(c, m);
                    c.A0 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 2, c.A0);
                    }
                    c.RA = 0x8013B90C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80140F14(c, m);
                    t1 = 0;
                    c.A0 = 0x00000026;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(4, 0, (ushort)0x26, c.A0, t1);
                    }
                    c.RA = 0x8013B914;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80134E88(c, m);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    c.RA = 0x8013B91C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80140F14(c, m);
                }
                else
                {
                    // func_801502A8 returned zero: func_80134E88 gets 0x2A instead of the 0x26
                    // used on the success path.
                    t1 = 0;
                    c.A0 = 0x0000002A;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(4, 0, (ushort)0x2A, c.A0, t1);
                    }
                    c.RA = 0x8013B92C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }
                    func_80134E88(c, m);
                }
            }
            else
            {
                // func_8014FB24 returned zero, which leads to the same 0x2A call with the same
                // return address.
                t1 = 0;
                c.A0 = 0x0000002A;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(4, 0, (ushort)0x2A, c.A0, t1);
                }
                c.RA = 0x8013B92C;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }
                func_80134E88(c, m);
            }
            // Restores RA and S0–S4 from the offsets they were saved to and releases the
            // 0x488-byte frame, so the caller gets its saved registers back unchanged.
            t1 = unchecked(c.SP + 0x484);
            c.RA = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, t1, c.RA);
            }
            t1 = unchecked(c.SP + 0x480);
            c.S4 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(20, t1, c.S4);
            }
            t1 = unchecked(c.SP + 0x47C);
            c.S3 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, t1, c.S3);
            }
            t1 = unchecked(c.SP + 0x478);
            c.S2 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, t1, c.S2);
            }
            t1 = unchecked(c.SP + 0x474);
            c.S1 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, t1, c.S1);
            }
            t1 = unchecked(c.SP + 0x470);
            c.S0 = ps.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, t1, c.S0);
            }
            t1 = c.SP;
            c.SP = unchecked(c.SP + 0x488);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)0x488, c.SP, t1);
            }
            return;

            // Divides the low product word by S1 the way DIV does. LO gets the quotient truncated
            // toward zero and HI the remainder, then A0 receives LO, while V0 keeps the undivided
            // product word.
            void DivideByS1()
            {
                c.V0 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(2, c.V0, c.LO);
                }
                uint dividend = c.V0;
                uint divisor = c.S1;
                // With a zero divisor no division is done, so LO and HI keep the product, and the
                // Bios.Break below is reached.
                if (divisor != 0)
                {
                    // int.MinValue / -1 would throw OverflowException in C#, so this pair is given
                    // quotient 0x80000000 and remainder 0 directly.
                    if (dividend == 0x80000000 && divisor == uint.MaxValue)
                    {
                        c.LO = 0x80000000;
                        c.HI = 0;
                    }
                    else
                    {
                        // C# integer division truncates toward zero: -7 / 2 gives LO = -3 and HI =
                        // -1.
                        c.LO = (uint)((int)dividend / (int)divisor);
                        c.HI = (uint)((int)dividend % (int)divisor);
                    }
                }
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Div(2, 17, c.HI, c.LO, dividend, divisor, true);
                }
                // The traps are checked after the division. Break is called for a zero divisor,
                // and again for 0x80000000 divided by -1.
                if (c.S1 == 0)
                {
                    Bios.Break(c, m);
                }
                // At is loaded with -1 and then with 0x80000000, so the tracked constants match
                // the two comparisons made.
                c.At = uint.MaxValue;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(1, c.At);
                }
                bool divisorIsMinusOne = c.S1 == c.At;
                c.At = 0x80000000;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                if (divisorIsMinusOne && c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
                c.A0 = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(4, c.A0, c.LO);
                }
            }
        }
    }
}
