/*
 * Checks entry A0 (low 16 bits, which must be below 24) in a table of 52-byte records at
 * 0x801D0000. It acts only when three signed halfword fields of that record equal the low halves
 * of A1, A2 and A3. On a match it calls SpuVmVSetUp, writes the constant 33, the low half of A0
 * and a byte copied from the record into globals just below 0x801F0000, then calls func_800F30A0.
 * It stores that call's result in a 16-byte-stride table and sets bit 0x4 in a per-index flag
 * byte. V0 returns 0 on success and 0xFFFFFFFF (-1) for an out-of-range index or any field
 * mismatch, with every MIPS step optionally mirrored to PgxpCpu while Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F6684(CpuContext c, IMemory m)
        {
            // The explicit cast requires the IMemory argument to be a PSMemory; any other
            // implementation throws InvalidCastException before anything runs.
            var rdram = (PSMemory)m;
            ExecutionTrace.Enter(0x800f6684u);
            // ofs and ofs2 capture an operand's value before each operation, so the PgxpCpu calls
            // receive both the inputs and the result, keyed by MIPS register number.
            uint ofs, ofs2;
            ofs = c.SP;
            // The 40-byte frame holds six saved words at 0x10 to 0x24. The epilogue restores them
            // from the same slots and pops the same 40 bytes.
            c.SP = c.SP - 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, ofs);
            rdram.WriteU32(c.SP + 0x24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x24, c.RA);
            rdram.WriteU32(c.SP + 0x20, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x20, c.S4);
            rdram.WriteU32(c.SP + 0x1C, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
            rdram.WriteU32(c.SP + 0x18, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
            rdram.WriteU32(c.SP + 0x14, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
            rdram.WriteU32(c.SP + 0x10, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            // S2 keeps the raw first argument because A0 is overwritten by table loads and call
            // arguments. Its low half is stored to a global only on the success path.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            ofs = c.SP + 0x3C;
            // After the 40-byte drop, SP+0x3C and SP+0x40 are the caller's SP+0x14 and SP+0x18,
            // the stack-passed words later fed to func_800F30A0.
            c.S3 = rdram.ReadU32(c.SP + 0x3C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ofs, c.S3);
            ofs = c.SP + 0x40;
            c.S4 = rdram.ReadU32(c.SP + 0x40);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, ofs, c.S4);
            ofs = c.S2;
            // The index is the low 16 bits of A0, so the signed compare below behaves like the
            // unsigned sltiu: values 0 to 65535 never look negative.
            c.V0 = c.S2 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 18, 0xFFFF, c.V0, ofs);
            ofs = c.V0;
            c.V0 = ((int)c.V0 < 24) ? 1u : 0;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 24, c.V0, ofs);
            // For an index of 24 or more, only the delay-slot shift runs, and control falls to the
            // shared -1 result.
            if (c.V0 == 0)
            {
                ofs = c.A0;
                c.V0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, ofs);
            }
            else
            {
                ofs = c.A0;
                c.V0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, ofs);
                ofs = c.V0;
                // Sign-extending the low half gives the same 0 to 23 here, because the range check
                // already passed.
                c.S1 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(17, 2, 16, c.S1, ofs);
                ofs = c.S1;
                // These shifts and adds compute S0 = S1 * 52, the record stride. For S1 = 5 the
                // steps give 10, 15, 60, 65, then S0 = 260.
                c.V0 = c.S1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 1, c.V0, ofs);
                ofs = c.V0;
                ofs2 = c.S1;
                c.V0 = c.V0 + c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, ofs, ofs2);
                ofs = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, ofs);
                ofs = c.V0;
                ofs2 = c.S1;
                c.V0 = c.V0 + c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, ofs, ofs2);
                ofs = c.V0;
                c.S0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 2, 2, c.S0, ofs);
                // The first compared field is the halfword at offset 10926 of record S1,
                // sign-extended to match the sign-extended low half of A1.
                c.At = 0x801D0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                ofs = c.At;
                c.At = c.At + 10926;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10926, c.At, ofs);
                ofs = c.At;
                ofs2 = c.S0;
                c.At = c.At + c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, ofs, ofs2);
                ofs = c.At;
                c.A0 = (uint)(short)rdram.ReadU16(c.At);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, ofs, c.A0);
                ofs = c.A1;
                c.V0 = c.A1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 16, c.V0, ofs);
                ofs = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, ofs);
                if (c.A0 != c.V0)
                {
                    // V0 is set to -1 on both sides of each compare because the original set it in
                    // the branch delay slot. On a full match it is later replaced by 0.
                    c.V0 = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    goto L_800F6734;
                }
                else
                {
                    c.V0 = 0xFFFFFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    c.At = 0x801D0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    ofs = c.At;
                    c.At = c.At + 10922;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10922, c.At, ofs);
                    ofs = c.At;
                    ofs2 = c.S0;
                    c.At = c.At + c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, ofs, ofs2);
                    ofs = c.At;
                    // The second field, at offset 10922, must equal the low half of A2. Any
                    // mismatch jumps straight to the epilogue with -1.
                    c.A1 = (uint)(short)rdram.ReadU16(c.At);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, ofs, c.A1);
                    ofs = c.A2;
                    c.V0 = c.A2 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, ofs);
                    ofs = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, ofs);
                    if (c.A1 != c.V0)
                    {
                        c.V0 = 0xFFFFFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                        goto L_800F6734;
                    }
                    else
                    {
                        c.V0 = 0xFFFFFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                        c.At = 0x801D0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        ofs = c.At;
                        c.At = c.At + 10916;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10916, c.At, ofs);
                        ofs = c.At;
                        ofs2 = c.S0;
                        c.At = c.At + c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, ofs, ofs2);
                        ofs = c.At;
                        // The third field, at offset 10916, is compared with the low half of A3.
                        // On inequality this if is skipped and execution reaches the -1 assignment
                        // after the blocks.
                        c.V1 = (uint)(short)rdram.ReadU16(c.At);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, ofs, c.V1);
                        ofs = c.A3;
                        c.V0 = c.A3 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 16, c.V0, ofs);
                        ofs = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, ofs);
                        if (c.V1 == c.V0)
                        {
                            // RA is loaded with the address after the call, as a jal would, so the
                            // callee's own save and restore of RA sees that value.
                            c.RA = 0x800f673c;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            // At this call A0 and A1 hold the matched halfwords from offsets 10926
                            // and 10922, while A2 and A3 still hold the caller's original values.
                            Jet_Moto_main.SpuVmVSetUp(c, m);
                            ofs = 0;
                            c.V0 = 33;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 33, c.V0, ofs);
                            c.At = 0x801F0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            // Two halfword globals receive the constant 33 and the low 16 bits of
                            // the original A0.
                            rdram.WriteU16(c.At - 0x5F42, (ushort)(c.V0));
                            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 24386, c.V0);
                            c.At = 0x801F0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            rdram.WriteU16(c.At - 0x5F3E, (ushort)(c.S2));
                            if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.At - 24382, c.S2);
                            ofs = c.S3;
                            // func_800F30A0 gets A0 from the sign-extended low half of the stack
                            // word at caller SP+0x14 and A1 likewise from SP+0x18.
                            c.A0 = c.S3 << 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 19, 16, c.A0, ofs);
                            ofs = c.A0;
                            c.A0 = (uint)((int)c.A0 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, ofs);
                            c.At = 0x801D0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ofs = c.At;
                            c.At = c.At + 10924;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10924, c.At, ofs);
                            ofs = c.At;
                            ofs2 = c.S0;
                            c.At = c.At + c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, ofs, ofs2);
                            // The unsigned byte at offset 10924 of the record is copied to a byte
                            // global. The store sits between the A1 shift and sign-extension only
                            // as instruction scheduling.
                            c.V0 = rdram.ReadU8(c.At);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            ofs = c.S4;
                            c.A1 = c.S4 << 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 20, 16, c.A1, ofs);
                            c.At = 0x801F0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            rdram.WriteU8(c.At - 0x5F4C, (byte)(c.V0));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 24396, c.V0);
                            ofs = c.A1;
                            c.A1 = (uint)((int)c.A1 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, ofs);
                            c.RA = 0x800f677c;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            // S0 and S1 are used again after this call, relying on the MIPS
                            // convention that callees preserve the S registers.
                            Jet_Moto_main.func_800F30A0(c, m);
                            ofs = c.S1;
                            // The low 16 bits of func_800F30A0's V0 go into a table with a 16-byte
                            // stride at 0x801D0000+10500. For S1 = 5 the slot is offset 10580.
                            c.V1 = c.S1 << 4;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 17, 4, c.V1, ofs);
                            c.At = 0x801D0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ofs = c.At;
                            c.At = c.At + 10500;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10500, c.At, ofs);
                            ofs = c.At;
                            ofs2 = c.V1;
                            c.At = c.At + c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, ofs, ofs2);
                            rdram.WriteU16(c.At, (ushort)(c.V0));
                            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At, c.V0);
                            c.At = 0x801D0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ofs = c.At;
                            c.At = c.At + 10880;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10880, c.At, ofs);
                            ofs = c.At;
                            ofs2 = c.S1;
                            c.At = c.At + c.S1;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, ofs, ofs2);
                            // The flag byte for the index, at 0x801D0000+10880+S1, is read, has
                            // bit 0x4 set, and is written back, so its other bits are kept.
                            c.V1 = rdram.ReadU8(c.At);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                            ofs = c.V1;
                            c.V1 = c.V1 | 0x4;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 4, c.V1, ofs);
                            c.At = 0x801D0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ofs = c.At;
                            c.At = c.At + 10880;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10880, c.At, ofs);
                            ofs = c.At;
                            ofs2 = c.S1;
                            c.At = c.At + c.S1;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, ofs, ofs2);
                            rdram.WriteU8(c.At, (byte)(c.V1));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V1);
                            // A return value of 0 marks the only success path: index in range, all
                            // three fields matched, and both calls made.
                            c.V0 = 0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                            goto L_800F6734;
                        }
                    }
                }
            }
            // Mismatch on the third field and an out-of-range index both end here with V0 = -1.
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // The shared epilogue restores RA and S4 to S0 from the frame, leaving V0 as the
            // result.
            L_800F6734:
            ofs = c.SP + 0x24;
            c.RA = rdram.ReadU32(c.SP + 0x24);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ofs, c.RA);
            ofs = c.SP + 0x20;
            c.S4 = rdram.ReadU32(c.SP + 0x20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, ofs, c.S4);
            ofs = c.SP + 0x1C;
            c.S3 = rdram.ReadU32(c.SP + 0x1C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ofs, c.S3);
            ofs = c.SP + 0x18;
            c.S2 = rdram.ReadU32(c.SP + 0x18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ofs, c.S2);
            ofs = c.SP + 0x14;
            c.S1 = rdram.ReadU32(c.SP + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ofs, c.S1);
            ofs = c.SP + 0x10;
            c.S0 = rdram.ReadU32(c.SP + 0x10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ofs, c.S0);
            ofs = c.SP;
            // Popping 40 bytes must match the earlier reservation, or the caller's SP and stack
            // arguments would be misaligned.
            c.SP = c.SP + 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, ofs);
        }
    }
}
