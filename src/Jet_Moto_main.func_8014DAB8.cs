/*
 * Updates a record whose address arrives in A0, but only when the word at offset 4 and the
 * halfword at offset 8 are both nonzero. The word at offset 20 points to a second block. When that
 * pointer is zero it is set from func_800FB1CC's result and then passed through func_800FBCD0 and
 * func_800FB248. Six record fields are copied into the block at offsets 160 to 176, and
 * RotMatrixYXZ is called with block+160 and block+128. The halfword at offset 10 then chooses
 * func_800F96CC or func_800F9F44, the latter with a value derived from offset 16, and
 * func_8010BE00 finally receives the caller's A1 and the block pointer.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        /// <summary>
        /// Takes all input and gives all output through the register fields of c and through m; the
        /// C# method itself returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014DAB8(CpuContext c, IMemory m)
        {
            // Records entry under address 0x8014DAB8 for the execution trace.
            ExecutionTrace.Enter(0x8014DAB8);
            // The cast throws InvalidCastException unless m is a PSMemory, so callers must pass
            // that implementation.
            var pm = (PSMemory)m;
            uint old;
/* 0x8014DAB8 */ c.SP -= 32;
            // Each Pgxp.CpuTracking guard repeats the preceding register or memory step into the
            // PGXP tracker using MIPS register numbers (29 SP, 16 S0, 17 S1, 31 RA, 2 V0, 3 V1, 4
            // A0, 5 A1); dropping one would leave the tracker out of step with the registers.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, c.SP + 32);
            pm.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S0 keeps the record pointer because the nested calls overwrite A0 but, under the
            // MIPS calling convention, preserve S0.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            pm.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            pm.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            // A zero word at offset 4 skips all work and goes straight to the epilogue.
            c.V0 = pm.ReadU32(c.S0 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 4, c.V0);
            if (c.V0 == 0)
            {
                // S1 takes the caller's A1 on both paths; only the final func_8010BE00 call reads
                // it.
                c.S1 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            }
            else
            {
                c.S1 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
                // Only zero versus nonzero matters for this halfword, and zero skips to the
                // epilogue.
                c.V0 = pm.ReadU16(c.S0 + 8);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 8, c.V0);
                if (c.V0 != 0)
                {
                    // A zero pointer at offset 20 means the block is not set up yet, so this
                    // branch fills it in before the copies below dereference it.
                    c.V0 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 20, c.V0);
                    if (c.V0 == 0)
                    {
                        c.RA = 0x8014DB04;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // The V0 result of func_800FB1CC becomes the block pointer stored at
                        // offset 20.
                        func_800FB1CC(c, m);
                        c.A0 = 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        pm.WriteU32(c.S0 + 20, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 20, c.V0);
                        c.RA = 0x8014DB14;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Called with A0 = 0; its V0 result is stored at block offset 4.
                        func_800FBCD0(c, m);
                        c.V1 = pm.ReadU32(c.S0 + 20);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                        pm.WriteU32(c.V1 + 4, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 4, c.V0);
                        // func_800FB248 receives the block pointer in A0 and the record's word at
                        // offset 4 in A1.
                        c.A0 = pm.ReadU32(c.S0 + 20);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 20, c.A0);
                        c.A1 = pm.ReadU32(c.S0 + 4);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 4, c.A1);
                        c.RA = 0x8014DB30;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800FB248(c, m);
                    }
                    // Offset 20 is reloaded before every store. The record's words at 24, 28 and
                    // 32 go to block offsets 168, 172 and 176 as full words.
                    c.V1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                    c.V0 = pm.ReadU32(c.S0 + 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 24, c.V0);
                    pm.WriteU32(c.V1 + 168, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 168, c.V0);
                    c.V1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                    c.V0 = pm.ReadU32(c.S0 + 28);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 28, c.V0);
                    pm.WriteU32(c.V1 + 172, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 172, c.V0);
                    c.V1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                    c.V0 = pm.ReadU32(c.S0 + 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 32, c.V0);
                    pm.WriteU32(c.V1 + 176, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 176, c.V0);
                    c.V1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                    // The words at offsets 40, 44 and 36 are cut to their low 16 bits and stored
                    // at 160, 162 and 164 in that order, so 160 gets offset 40's value and 164
                    // gets offset 36's.
                    c.V0 = pm.ReadU32(c.S0 + 40);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40, c.V0);
                    pm.WriteU16(c.V1 + 160, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 160, c.V0);
                    c.V1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                    c.V0 = pm.ReadU32(c.S0 + 44);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 44, c.V0);
                    pm.WriteU16(c.V1 + 162, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 162, c.V0);
                    c.V1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                    c.V0 = pm.ReadU32(c.S0 + 36);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 36, c.V0);
                    pm.WriteU16(c.V1 + 164, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164, c.V0);
                    // A0 becomes block+160, the three halfwords just written, and A1 becomes
                    // block+128. For a block at 0x80100000 these are 0x801000A0 and 0x80100080.
                    c.A0 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 20, c.A0);
                    c.A1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 20, c.A1);
                    c.A0 = c.A0 + 160;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)160, c.A0, c.A0 - 160);
                    c.A1 = c.A1 + 128;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, c.A1, c.A1 - 128);
                    c.RA = 0x8014DBA4;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    RotMatrixYXZ(c, m);
                    // A nonzero halfword at offset 10 selects func_800F96CC with A0 = 0 and
                    // bypasses the offset 12 and offset 16 handling.
                    c.V0 = pm.ReadU16(c.S0 + 10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 10, c.V0);
                    if (c.V0 != 0)
                    {
                        c.A0 = 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        c.RA = 0x8014DBBC;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800F96CC(c, m);
                    }
                    else
                    {
                        // Shifting left and then arithmetically right by 16 sign-extends the
                        // halfword. 0xFFFF becomes 0xFFFFFFFF, which matches V1 = -1 and skips the
                        // store, while 0x8000 becomes 0xFFFF8000.
                        c.V0 = pm.ReadU16(c.S0 + 12);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 12, c.V0);
                        c.V1 = 0xFFFFFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                        old = c.V0;
                        c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old);
                        old = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old);
                        if (c.V0 != c.V1)
                        {
                            c.V0 = pm.ReadU16(c.S0 + 12);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 12, c.V0);
                            c.V1 = pm.ReadU32(c.S0 + 20);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
                            old = c.V0;
                            c.V0 = c.V0 << 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old);
                            old = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old);
                            // The sign-extended value is written as a full word at the block's own
                            // address, offset 0.
                            pm.WriteU32(c.V1, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                        }
                        c.V0 = pm.ReadU32(c.S0 + 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 16, c.V0);
                        // The sign bit of the word at offset 16 decides how A1 is derived for
                        // func_800F9F44.
                        if ((int)(c.V0) < 0)
                        {
                            c.A0 = pm.ReadU32(c.S0 + 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 16, c.A0);
                            c.RA = 0x8014DC0C;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            // func_800FE2A0 gets the negative value in A0, and its V0 result
                            // becomes the divisor of the constant 32.
                            func_800FE2A0(c, m);
                            c.A1 = 0x00000020;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)32, c.A1, 0u);
                            uint dividend = c.A1;
                            uint divisor = c.V0;
                            // Signed division truncates toward zero: V0 = 5 gives LO = 6 and HI =
                            // 2, and V0 = -5 gives LO = -6 and HI = 2. A zero divisor leaves LO
                            // and HI unchanged.
                            if (divisor != 0)
                            {
                                if (dividend == 0x80000000 && divisor == 0xFFFFFFFF)
                                {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)dividend / (int)divisor);
                                    c.HI = (uint)((int)dividend % (int)divisor);
                                }
                            }
                            if (Pgxp.CpuTracking) PgxpCpu.Div(5, 2, c.HI, c.LO, dividend, divisor, true);
                            // A zero divisor raises Bios.Break after the division step has already
                            // run.
                            if (c.V0 == 0) Bios.Break(c, m);
                            c.At = 0xFFFFFFFF;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            // At ends as 0x80000000 on both paths; Break fires only for a divisor
                            // of -1 combined with a dividend of 0x80000000.
                            if (c.V0 != c.At)
                            {
                                c.At = 0x80000000;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            }
                            else
                            {
                                c.At = 0x80000000;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                if (c.A1 == c.At) Bios.Break(c, m);
                            }
                            // The quotient in LO becomes A1, and A0 = 0 and A2 = 1 match the
                            // arguments set in the other branch.
                            c.A1 = c.LO;
                            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                            c.A0 = 0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                            c.A2 = 0x00000001;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
                        }
                        else
                        {
                            // A non-negative value is multiplied by 32 through a left shift of 5,
                            // so 3 gives 96; A0 and A2 are set as in the negative branch.
                            c.A1 = pm.ReadU32(c.S0 + 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 16, c.A1);
                            c.A0 = 0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                            c.A2 = 0x00000001;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
                            old = c.A1;
                            c.A1 = c.A1 << 5;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 5, c.A1, old);
                        }
                        c.RA = 0x8014DC60;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // func_800F9F44 runs with A0 = 0, the derived A1 and A2 = 1.
                        func_800F9F44(c, m);
                    }
                    // Both offset 10 paths meet here: func_8010BE00 gets the caller's A1, kept in
                    // S1, as A0 and the block pointer as A1.
                    c.A1 = pm.ReadU32(c.S0 + 20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 20, c.A1);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    c.RA = 0x8014DC6C;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010BE00(c, m);
                }
            }
            // Restores RA, S1 and S0 from the frame and releases it. This runs on every path,
            // including the early exits for zero fields.
            c.RA = pm.ReadU32(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24, c.RA);
            c.S1 = pm.ReadU32(c.SP + 20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
            c.S0 = pm.ReadU32(c.SP + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
            c.SP += 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, c.SP - 32);
        }
    }
}
