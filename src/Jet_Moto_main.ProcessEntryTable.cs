/*
 * Multiplies a vector of three 32-bit words by a fixed-point 3×3 matrix drawn from a table of
 * 84-byte entries, adds a scaled per-entry offset, and writes three 32-bit results.
 * ProcessEntryTable works on CpuContext registers under the MIPS calling convention: A0 is the
 * entry index, A1 is a flag, A2 points to the input words and A3 to the output words. The three
 * matrix rows come from the entry itself, from eight bytes before it, and from either offset 30 of
 * the entry or a separate 16-byte-stride table chosen by a halfword in the entry. When the entry's
 * word at offset 8 is 15 or 16, the third input word may be shifted before the multiply and
 * shifted back afterwards, depending on what func_800FE2A0 returns. Each step is mirrored to
 * PgxpCpu whenever Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Contract: A0 = index, A1 = flag, A2 = input pointer, A3 = output pointer. S0–S5, RA and
        /// SP come back unchanged, while V0, V1, A0, A1, At, HI and LO are overwritten. A2 and A3
        /// are never written. Results go to memory only, at A3+0, +4 and +8, plus possibly the
        /// input's third word at A2+8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ProcessEntryTable(CpuContext c, IMemory m)
        {
            // The explicit cast throws InvalidCastException if the IMemory passed in is not a
            // PSMemory.
            var mem = (PSMemory)m;
            // Records the guest address of this routine with the execution trace before any
            // register or memory changes.
            ExecutionTrace.Enter(0x80154244);

            // The locals keep copies of source operands taken before a register is overwritten, so
            // each PgxpCpu call sees both the old inputs and the new result. They also serve as
            // scratch address registers.
            uint at = 0;
            uint sp = 0;
            uint v0 = 0;
            uint v1 = 0;
            // Opens a 48-byte frame. Callee-saved registers go to SP+16 through SP+40 and are
            // reloaded at the end, with the SP restore last.
            sp = c.SP;
            c.SP = c.SP - 48;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, sp);
            mem.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            // The arguments are moved into saved registers: S1 = index, S0 = input pointer, S2 =
            // output pointer. A0 is reused as the table base just below and as the argument to
            // func_800FE2A0, so the index must survive elsewhere.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 6, c.S0);
            mem.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            c.S2 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 7, c.S2);
            // Builds 84*index from shifts and adds: 4i, 5i, 20i, 21i, then times 4. For example,
            // index 3 gives 12, 15, 60, 63, 252.
            v0 = c.S1;
            c.V0 = c.S1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 2, c.V0, v0);
            v0 = c.V0;
            v1 = c.S1;
            c.V0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, v0, v1);
            v0 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
            v0 = c.V0;
            v1 = c.S1;
            c.V0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, v0, v1);
            v0 = c.V0;
            c.V1 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, v0);
            // A0 becomes 2149318656 + 21120, the start of the 84-byte entry table. Every later
            // table lookup adds 84*index to 2149318656 plus a field offset between 21100 and
            // 21148, which is 20 bytes before the entry to 28 bytes into it.
            c.A0 = 2149318656;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            at = c.A0;
            c.A0 = c.A0 + 21120;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 21120, c.A0, at);
            // RA and S3–S5 are saved before first use. All saves finish before func_800FE2A0 can
            // be called.
            mem.WriteU32(c.SP + 32, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32, c.S4);
            v1 = c.V1;
            at = c.A0;
            // S4 is the entry's address. Its halfwords at +0, +2 and +4 are the first matrix row,
            // weighted by the input's first word.
            c.S4 = v1 + at;
            if (Pgxp.CpuTracking) PgxpCpu.Add(20, 3, 4, c.S4, v1, at);
            at = c.A0;
            // V0 = table start minus 8, so S5 below is the entry's address minus 8. The halfwords
            // at entry-8, -6 and -4 form the third row, weighted by the input's third word.
            c.V0 = c.A0 - 8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, -8, c.V0, at);
            mem.WriteU32(c.SP + 36, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36, c.S5);
            v1 = c.V1;
            v0 = c.V0;
            c.S5 = v1 + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(21, 3, 2, c.S5, v1, v0);
            mem.WriteU32(c.SP + 40, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40, c.RA);
            mem.WriteU32(c.SP + 28, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
            // The halfword at entry+28 (21148 − 21120) is read only when A1 is nonzero. A zero A1,
            // or a negative halfword, keeps the row inside the entry.
            bool hasOffset = false;
            if (c.A1 != 0)
            {
                c.At = 2149318656;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                at = c.At;
                v1 = c.V1;
                c.At = at + v1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, at, v1);
                at = c.At + 21148;
                // The cast through short sign-extends, so a stored 65535 reads as -1 and fails the
                // >= 0 test.
                c.V0 = (uint)(short)mem.ReadU16(at);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, at, c.V0);
                hasOffset = (int)c.V0 >= 0;
            }
            if (hasOffset)
            {
                v0 = c.V0;
                // The halfword value is scaled by 16, so S3 points into a separate table at
                // base+21416. For example, value 2 selects base+21416+32.
                c.V1 = c.V0 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 4, c.V1, v0);
                at = c.A0;
                c.V0 = c.A0 + 21416;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 21416, c.V0, at);
            }
            else
            {
                // In this path V1 still holds 84*index, so S3 becomes entry+30.
                at = c.A0;
                c.V0 = c.A0 + 30;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 30, c.V0, at);
            }
            v1 = c.V1;
            v0 = c.V0;
            // S3 now holds the second matrix row, weighted by the input's second word.
            c.S3 = v1 + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(19, 3, 2, c.S3, v1, v0);
            // 84*index is rebuilt because V0 and V1 were reused for the row pointers.
            v0 = c.S1;
            c.V0 = c.S1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 2, c.V0, v0);
            v0 = c.V0;
            v1 = c.S1;
            c.V0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, v0, v1);
            v0 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
            v0 = c.V0;
            v1 = c.S1;
            c.V0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, v0, v1);
            v0 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
            c.At = 2149318656;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            at = c.At;
            v1 = c.V0;
            c.At = at + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, at, v1);
            at = c.At + 21128;
            // The word at entry+8 (21128 − 21120) picks the adjustment mode: 16 uses limit 2048,
            // 15 uses limit 1024, and any other value skips the adjustment.
            c.V1 = mem.ReadU32(at);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at, c.V1);
            v1 = 0;
            c.V0 = 15;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, v1);
            bool clamped = false;
            if (c.V1 != c.V0)
            {
                v0 = 0;
                c.V0 = 16;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, v0);
                if (c.V1 == c.V0)
                {
                    v0 = c.S0;
                    // The input's first word is the argument to func_800FE2A0. Its return in V0 is
                    // tested as a signed number.
                    c.A0 = mem.ReadU32(v0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                    // The guest return address is set in RA before the direct call, as a real
                    // jump-and-link would do.
                    c.RA = 2148877104;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FE2A0(c, m);
                    v1 = c.V0;
                    // The adjustment happens only when the result is below 2048 as a signed value,
                    // so negative results qualify too.
                    c.V0 = (int)c.V0 < 2048 ? 1U : 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2048, c.V0, v1);
                    if (c.V0 != 0)
                    {
                        v0 = c.S0;
                        // The first and third input words are reloaded from memory after the call.
                        // V0 is set to the limit the delta is measured against.
                        c.A0 = mem.ReadU32(v0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                        v1 = c.S0 + 8;
                        c.V1 = mem.ReadU32(v1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
                        v0 = 0;
                        c.V0 = 2048;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2048, c.V0, v0);
                        clamped = true;
                    }
                }
            }
            else
            {
                v1 = 0;
                c.V0 = 16;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, v1);
                v0 = c.S0;
                // For mode 15 the same steps run with a threshold and limit of 1024.
                c.A0 = mem.ReadU32(v0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                c.RA = 2148877056;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FE2A0(c, m);
                v1 = c.V0;
                c.V0 = (int)c.V0 < 1024 ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 1024, c.V0, v1);
                if (c.V0 != 0)
                {
                    v0 = c.S0;
                    c.A0 = mem.ReadU32(v0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                    v1 = c.S0 + 8;
                    c.V1 = mem.ReadU32(v1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
                    v0 = 0;
                    c.V0 = 1024;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, v0);
                    clamped = true;
                }
            }

            // delta = (limit − first word) >> 5, as an arithmetic shift, is subtracted from the
            // third input word and stored back before the multiply, so the multiply sees the
            // adjusted value. For example, limit 2048 and first word 1024 give delta 32, and a
            // third word of 500 becomes 468. A first word of 3000 gives −952 >> 5 = −30, which
            // raises the third word by 30.
            if (clamped)
            {
                v1 = c.V0;
                v0 = c.A0;
                c.V0 = v1 - v0;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, v1, v0);
                v1 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, v1);
                v1 = c.V1;
                v0 = c.V0;
                c.V1 = v1 - v0;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, v1, v0);
                v1 = c.S0 + 8;
                mem.WriteU32(v1, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, v1, c.V1);
            }
            // Component j of the output is (S4[j]*in0 + S3[j]*in1 + S5[j]*in2 + 2048) >> 12, where
            // the matrix halfwords are sign-extended by the << 16 / >> 16 pair. Only the low 32
            // bits of each product are used, so the sums wrap at 32 bits.
            v0 = c.S4;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                // The signed 64-bit product is split into LO and HI as the MIPS mult instruction
                // does. Only LO is read afterwards.
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            v0 = c.S3;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0 + 4;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            // The first product moves to A1 while the second multiply runs. The second product
            // then goes to A0, and the third stays in LO.
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            v0 = c.S5;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0 + 8;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            at = c.A0;
            // Adding 2048, half of 4096, makes the >> 12 round to the nearest integer instead of
            // truncating. For example, a row value of 4096 (1.0) times 10 gives 40960 + 2048 =
            // 43008, and >> 12 gives 10. A value of 2048 times 1 gives (2048 + 2048) >> 12 = 1.
            c.V0 = c.A0 + 2048;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 2048, c.V0, at);
            at = c.A1;
            v0 = c.V0;
            c.V0 = at + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, at, v0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            v0 = c.V0;
            v1 = c.V1;
            c.V0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0, v1);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 12);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, v0);
            // The first output word goes to A3+0.
            mem.WriteU32(c.S2, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
            // The second component repeats the same steps on the halfwords at +2 of all three
            // rows.
            v0 = c.S4 + 2;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            v0 = c.S3 + 2;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0 + 4;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            v0 = c.S5 + 2;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0 + 8;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            at = c.A0;
            c.V0 = c.A0 + 2048;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 2048, c.V0, at);
            at = c.A1;
            v0 = c.V0;
            c.V0 = at + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, at, v0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            v0 = c.V0;
            v1 = c.V1;
            c.V0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0, v1);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 12);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, v0);
            // The second output word goes to A3+4.
            mem.WriteU32(c.S2 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 4, c.V0);
            // The third component uses the halfwords at +4 of all three rows.
            v0 = c.S4 + 4;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            v0 = c.S3 + 4;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0 + 4;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            v0 = c.S5 + 4;
            c.V0 = mem.ReadU16(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0, c.V0);
            v1 = c.S0 + 8;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            v0 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, v0);
            v0 = c.V0;
            v1 = c.V1;
            {
                long product = (long)(int)v0 * (int)v1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true);
            at = c.A0;
            c.V0 = c.A0 + 2048;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 2048, c.V0, at);
            at = c.A1;
            v0 = c.V0;
            c.V0 = at + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, at, v0);
            // 84*index is rebuilt in A0 for the offset lookups while the third product is still
            // held in LO.
            v0 = c.S1;
            c.A0 = c.S1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 17, 2, c.A0, v0);
            v0 = c.A0;
            v1 = c.S1;
            c.A0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 17, c.A0, v0, v1);
            v0 = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, v0);
            v0 = c.A0;
            v1 = c.S1;
            c.A0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 17, c.A0, v0, v1);
            v0 = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, v0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            v0 = c.V0;
            v1 = c.V1;
            c.V0 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0, v1);
            v0 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 12);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, v0);
            // The third output word goes to A3+8.
            mem.WriteU32(c.S2 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 8, c.V0);
            // The offset words at entry-20, -16 and -12 (21100, 21104, 21108) are each multiplied
            // by 32 with << 5 and added in place to the three outputs. For example, an offset of 3
            // adds 96. Bits shifted past bit 31 are lost.
            c.At = 2149318656;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            at = c.At;
            v1 = c.A0;
            c.At = at + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, at, v1);
            at = c.At + 21100;
            c.V0 = mem.ReadU32(at);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at, c.V0);
            v0 = c.S2;
            c.V1 = mem.ReadU32(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
            v0 = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, v0);
            v0 = c.V1;
            v1 = c.V0;
            c.V1 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, v0, v1);
            mem.WriteU32(c.S2, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2, c.V1);
            c.At = 2149318656;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            at = c.At;
            v1 = c.A0;
            c.At = at + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, at, v1);
            at = c.At + 21104;
            c.V0 = mem.ReadU32(at);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at, c.V0);
            v0 = c.S2 + 4;
            c.V1 = mem.ReadU32(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v0, c.V1);
            v0 = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, v0);
            v0 = c.V1;
            v1 = c.V0;
            c.V1 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, v0, v1);
            v0 = c.S2 + 4;
            mem.WriteU32(v0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, v0, c.V1);
            c.At = 2149318656;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            at = c.At;
            v1 = c.A0;
            c.At = at + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, at, v1);
            at = c.At + 21108;
            c.V0 = mem.ReadU32(at);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at, c.V0);
            v1 = c.S2 + 8;
            c.V1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
            v0 = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, v0);
            v0 = c.V1;
            v1 = c.V0;
            c.V1 = v0 + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, v0, v1);
            v0 = c.S2 + 8;
            mem.WriteU32(v0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, v0, c.V1);
            c.At = 2149318656;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            at = c.At;
            v1 = c.A0;
            c.At = at + v1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, at, v1);
            // Reads the mode word at entry+8 again, with the same 15/16 selection as before the
            // multiply.
            at = c.At + 21128;
            c.V1 = mem.ReadU32(at);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at, c.V1);
            v1 = 0;
            c.V0 = 15;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, v1);
            // Clears the flag so the second adjustment depends only on this pass's checks.
            clamped = false;
            if (c.V1 != c.V0)
            {
                v0 = 0;
                c.V0 = 16;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, v0);
                if (c.V1 == c.V0)
                {
                    v0 = c.S0;
                    c.A0 = mem.ReadU32(v0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                    c.RA = 2148877608;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // The call is made a second time with the reloaded first word. The same signed
                    // threshold checks follow.
                    func_800FE2A0(c, m);
                    v1 = c.V0;
                    c.V0 = (int)c.V0 < 2048 ? 1U : 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2048, c.V0, v1);
                    if (c.V0 != 0)
                    {
                        v0 = c.S0;
                        c.A0 = mem.ReadU32(v0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                        v1 = c.S0 + 8;
                        c.V1 = mem.ReadU32(v1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
                        v0 = 0;
                        c.V0 = 2048;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2048, c.V0, v0);
                        clamped = true;
                    }
                }
            }
            else
            {
                v1 = 0;
                c.V0 = 16;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, v1);
                v0 = c.S0;
                c.A0 = mem.ReadU32(v0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                c.RA = 2148877560;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FE2A0(c, m);
                v1 = c.V0;
                c.V0 = (int)c.V0 < 1024 ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 1024, c.V0, v1);
                if (c.V0 != 0)
                {
                    v0 = c.S0;
                    c.A0 = mem.ReadU32(v0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0, c.A0);
                    v1 = c.S0 + 8;
                    c.V1 = mem.ReadU32(v1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1, c.V1);
                    v0 = 0;
                    c.V0 = 1024;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, v0);
                    clamped = true;
                }
            }

            // This adjustment adds the delta instead of subtracting it. If the same branch is
            // taken and the first input word and the third input word at A2+8 have not changed
            // (the outputs at A3 do not overlap them), the input's third word ends up back at its
            // original value.
            if (clamped)
            {
                v1 = c.V0;
                v0 = c.A0;
                c.V0 = v1 - v0;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, v1, v0);
                v1 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, v1);
                v1 = c.V1;
                v0 = c.V0;
                c.V1 = v1 + v0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, v1, v0);
                v1 = c.S0 + 8;
                mem.WriteU32(v1, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, v1, c.V1);
            }
            // The epilogue reloads RA and S5 down to S0 from the same slots they were saved to,
            // then releases the 48-byte frame.
            v0 = c.SP + 40;
            c.RA = mem.ReadU32(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v0, c.RA);
            v1 = c.SP + 36;
            c.S5 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, v1, c.S5);
            v0 = c.SP + 32;
            c.S4 = mem.ReadU32(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, v0, c.S4);
            v1 = c.SP + 28;
            c.S3 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, v1, c.S3);
            v0 = c.SP + 24;
            c.S2 = mem.ReadU32(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, v0, c.S2);
            v1 = c.SP + 20;
            c.S1 = mem.ReadU32(v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, v1, c.S1);
            v0 = c.SP + 16;
            c.S0 = mem.ReadU32(v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v0, c.S0);
            v0 = c.SP;
            c.SP = c.SP + 48;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, v0);
            // Returns no meaningful value. V0 holds whatever the last step left there, and callers
            // read the results from A3.
            return;
        }
    }
}
