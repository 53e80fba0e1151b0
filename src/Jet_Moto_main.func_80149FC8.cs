/*
 * Builds a rotation matrix for the structure in A0 from a table of 20-byte records stored 1524
 * bytes into A1's block, and does nothing when the structure's pointer at +628 is zero. It takes
 * the vector between two index-selected records and gets its length through a table-driven
 * normalization and SquareRoot0. It then scales that vector to a direction of magnitude about 64.
 * Projecting the point at +4752 of the +628 block onto that direction gives a weight, capped at
 * 64, that blends the second record with a third. The halved offset from that point feeds ratan2,
 * and RotMatrixYXZ turns the angle into a matrix in the block at +632.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Inputs arrive in emulated registers. A0, kept in S1, is the structure whose words at
        /// +108, +112 and +116 select records and whose pointers at +628 and +632 give the target
        /// block and the output block. A1, kept in S3, is the base of the record table and of the
        /// index bytes. Results go only to memory. The callee-saved registers and SP are put back
        /// to their entry values before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80149FC8(CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory, and any other IMemory makes it throw
            // InvalidCastException. All reads and writes below go through ps, while the library
            // calls still receive the original m.
            PSMemory ps = (PSMemory)m;
            // Records entry into this routine under its own address 0x80149FC8, the same value
            // that appears in the method name.
            ExecutionTrace.Enter(0x80149FC8U);
            // bd keeps the old SP so the tracker can relate the new stack pointer to it. The
            // 336-byte frame holds the saved registers at SP+296..332 and scratch values at
            // SP+16..288. SP must be raised by exactly 336 again at the end.
            uint bd = c.SP;
            c.SP = c.SP - 336U;
            // PgxpCpu calls run only when Pgxp.CpuTracking is set, and each mirrors the C#
            // operation just performed. Registers are named by their MIPS number: 29 SP, 31 RA, 30
            // FP, 16-23 S0-S7, 2-3 V0-V1, 4-7 A0-A3, 9 T1, 25 T9, 1 At. Each call must stay paired
            // with its operation, or the tracked values drift from the registers.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-336)), c.SP, bd);
            // S1 is saved before it is reused for the A0 argument, because the epilogue reloads it
            // from SP+300. The other callee-saved registers follow in fixed slots that the
            // epilogue reads back in the same layout.
            ps.WriteU32((uint)(c.SP + 300), (uint)(long)(c.S1));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 300), c.S1);
            // S1 holds the A0 structure for the rest of the routine, and every field read at +108,
            // +112, +116, +628 and +632 goes through it. This frees A0 for call arguments.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            // RA must be saved because the SquareRoot0, ratan2 and RotMatrixYXZ calls below
            // overwrite it with their return sites.
            ps.WriteU32((uint)(c.SP + 332), (uint)(long)(c.RA));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 332), c.RA);
            ps.WriteU32((uint)(c.SP + 328), (uint)(long)(c.FP));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, (uint)(c.SP + 328), c.FP);
            ps.WriteU32((uint)(c.SP + 324), (uint)(long)(c.S7));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, (uint)(c.SP + 324), c.S7);
            ps.WriteU32((uint)(c.SP + 320), (uint)(long)(c.S6));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, (uint)(c.SP + 320), c.S6);
            ps.WriteU32((uint)(c.SP + 316), (uint)(long)(c.S5));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)(c.SP + 316), c.S5);
            ps.WriteU32((uint)(c.SP + 312), (uint)(long)(c.S4));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.SP + 312), c.S4);
            ps.WriteU32((uint)(c.SP + 308), (uint)(long)(c.S3));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 308), c.S3);
            ps.WriteU32((uint)(c.SP + 304), (uint)(long)(c.S2));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.SP + 304), c.S2);
            ps.WriteU32((uint)(c.SP + 296), (uint)(long)(c.S0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 296), c.S0);
            // A zero word at S1+628 skips all work. The routine then only copies A1 into S3 and
            // falls through to the register restore, writing nothing outside its own frame.
            uint be = (uint)(c.S1 + 628);
            c.V0 = ps.ReadU32(be);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, be, c.V0);
            if (c.V0 == 0U)
            {
                // S3 takes A1 in both arms, so the base pointer is held in a callee-saved register
                // across the calls below; in this arm it is not read again.
                c.S3 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            }
            else
            {
                c.S3 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
                // The words at S1+108 and S1+112 are offsets into A1's block. The byte found 3028
                // bytes past each offset is an index into the 20-byte record table.
                uint bf = (uint)(c.S1 + 108);
                c.V0 = ps.ReadU32(bf);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, bf, c.V0);
                uint bg = (uint)(c.S1 + 112);
                c.V1 = ps.ReadU32(bg);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, bg, c.V1);
                uint bh = c.S3;
                uint bi = c.V0;
                c.V0 = bh + bi;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 19, 2, c.V0, bh, bi);
                // ReadU8 yields a value in 0..255, so each record address stays within 1524 + 255
                // * 20 = 6624 bytes of S3.
                c.A0 = ps.ReadU8((uint)(c.V0 + 3028));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                uint o = c.S3;
                uint p = c.V1;
                c.V1 = o + p;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 19, 3, c.V1, o, p);
                c.V1 = ps.ReadU8((uint)(c.V1 + 3028));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                // Index times 20 is built as ((i << 2) + i) << 2. For i = 3 that gives 12, then
                // 15, then 60, and adding 1524 gives an offset of 1584 from S3.
                uint s = c.A0;
                c.V0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, s);
                uint u = c.V0;
                uint v = c.A0;
                c.V0 = u + v;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, u, v);
                uint w = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, w);
                uint x = c.V0;
                c.V0 = c.V0 + 1524U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1524, c.V0, x);
                uint y = c.S3;
                uint z = c.V0;
                // S4 now points at the first record, selected through S1+108. Its first three
                // words are treated as an X, Y, Z point throughout.
                c.S4 = y + z;
                if (Pgxp.CpuTracking) PgxpCpu.Add(20, 19, 2, c.S4, y, z);
                uint by = c.V1;
                c.V0 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, by);
                uint cx = c.V0;
                uint cy = c.V1;
                c.V0 = cx + cy;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, cx, cy);
                uint @do = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, @do);
                uint id = c.V0;
                c.V0 = c.V0 + 1524U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1524, c.V0, id);
                uint ic = c.S3;
                uint @if = c.V0;
                // S5 points at the second record, selected through S1+112 and built the same way
                // as S4.
                c.S5 = ic + @if;
                if (Pgxp.CpuTracking) PgxpCpu.Add(21, 19, 2, c.S5, ic, @if);
                // The difference from the first record's point to the second's is formed one
                // component at a time. Each uint subtraction wraps exactly like a signed 32-bit
                // subtraction.
                uint @in = (uint)(c.S5);
                c.A1 = ps.ReadU32(@in);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, @in, c.A1);
                uint @is = (uint)(c.S4);
                c.V0 = ps.ReadU32(@is);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @is, c.V0);
                uint on = c.A1;
                uint op = c.V0;
                c.A1 = on - op;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, on, op);
                // Each component goes to two slots. SP+32/40/48 keep the raw difference, while
                // SP+16/20/24, the block S2 points to, are later overwritten in place with the
                // normalized direction.
                ps.WriteU32((uint)(c.SP + 32), (uint)(long)(c.A1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.SP + 32), c.A1);
                ps.WriteU32((uint)(c.SP + 16), (uint)(long)(c.A1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.SP + 16), c.A1);
                uint @or = (uint)(c.S5 + 4);
                c.V1 = ps.ReadU32(@or);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, @or, c.V1);
                uint sy = (uint)(c.S4 + 4);
                c.V0 = ps.ReadU32(sy);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, sy, c.V0);
                uint @add = c.V1;
                uint @and = c.V0;
                c.V1 = @add - @and;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, @add, @and);
                ps.WriteU32((uint)(c.SP + 40), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 40), c.V1);
                ps.WriteU32((uint)(c.SP + 20), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 20), c.V1);
                uint cdq = (uint)(c.S5 + 8);
                c.A0 = ps.ReadU32(cdq);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, cdq, c.A0);
                uint cdr = (uint)(c.S4 + 8);
                c.V0 = ps.ReadU32(cdr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cdr, c.V0);
                // S2 = SP+16 is the base of the three-word direction vector used by the
                // normalization and the dot product below.
                uint cds = c.SP;
                c.S2 = c.SP + 16U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)16, c.S2, cds);
                uint cdt = c.A0;
                uint cdu = c.V0;
                c.A0 = cdt - cdu;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, cdt, cdu);
                c.V0 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                ps.WriteU32((uint)(c.SP + 48), (uint)(long)(c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.SP + 48), c.A0);
                ps.WriteU32((uint)(c.SP + 24), (uint)(long)(c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.SP + 24), c.A0);
                // Each component is squared as a signed 64-bit product. Casting through int first
                // sign-extends, so the low 64 bits of the ulong product equal the signed product
                // even for negative inputs.
                uint cdv = c.A1;
                uint cdw = c.A1;
                ulong cdx = (ulong)(int)cdv * (ulong)(int)cdw;
                c.LO = (uint)(cdx);
                c.HI = (uint)(cdx >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, c.HI, c.LO, cdv, cdw, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                // Joining LO >> 6 with HI << 26 yields bits 6..37 of the 64-bit product, which is
                // the product shifted right by 6 and truncated to 32 bits. A component of 1000
                // squares to 1,000,000 and becomes 15625.
                uint cdy = c.V0;
                c.V0 = c.V0 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, cdy);
                uint cdz = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cdz);
                uint cea = c.T9;
                uint ceb = c.V0;
                c.V0 = cea | ceb;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, cea, ceb);
                ps.WriteU32((uint)(c.SP + 96), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 96), c.V0);
                // The Y component is squared and scaled the same way; its result lands in A3 and
                // is then copied to V1.
                uint cec = c.V1;
                uint ced = c.V1;
                ulong cee = (ulong)(int)cec * (ulong)(int)ced;
                c.LO = (uint)(cee);
                c.HI = (uint)(cee >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, cec, ced, true);
                c.A3 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cef = c.A3;
                c.A3 = c.A3 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(7, 7, 6, c.A3, cef);
                uint ceg = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, ceg);
                uint ceh = c.T9;
                uint cei = c.A3;
                c.A3 = ceh | cei;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 25, 7, c.A3, ceh, cei);
                c.V1 = c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
                // The running sum of scaled squares is kept in V0. SP+104 keeps the Y term and
                // SP+88 the partial sum, and both slots are reused later for other values.
                uint cej = c.V0;
                uint cek = c.V1;
                c.V0 = cej + cek;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, cej, cek);
                ps.WriteU32((uint)(c.SP + 104), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 104), c.V1);
                c.V1 = c.T0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                ps.WriteU32((uint)(c.SP + 88), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 88), c.V0);
                // The Z term completes the squared length divided by 64. SP+96 receives the Z
                // term, replacing the X term stored there earlier.
                uint cel = c.A0;
                uint cem = c.A0;
                ulong cen = (ulong)(int)cel * (ulong)(int)cem;
                c.LO = (uint)(cen);
                c.HI = (uint)(cen >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, cel, cem, true);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint ceo = c.V1;
                c.V1 = c.V1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, ceo);
                uint cep = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cep);
                uint ceq = c.T9;
                uint cer = c.V1;
                c.V1 = ceq | cer;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, ceq, cer);
                uint ces = c.V0;
                uint cet = c.V1;
                c.V0 = ces + cet;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, ces, cet);
                ps.WriteU32((uint)(c.SP + 96), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 96), c.V1);
                // Only a positive sum goes through the square root. A zero sum, or one that
                // wrapped to a non-positive value, leaves the length A3 at 0, which also disables
                // the normalization below.
                if ((int)c.V0 > 0)
                {
                    // The sum is stored at SP+88 so its individual bytes can be read back one at a
                    // time; SP+80 keeps another copy.
                    ps.WriteU32((uint)(c.SP + 80), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 80), c.V0);
                    ps.WriteU32((uint)(c.SP + 88), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 88), c.V0);
                    // In the PlayStation's little-endian layout, SP+91 is the most significant
                    // byte of the word at SP+88. Masking with 255 keeps it a 0..255 index.
                    c.V0 = ps.ReadU8((uint)(c.SP + 91));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint ceu = c.V0;
                    c.V0 = c.V0 & 255U;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, ceu);
                    // The byte indexes a table of signed bytes. The address is built as At =
                    // 0x801F0000 + index, and the read then applies an offset of -24792.
                    c.At = 0x801F0000U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint cev = c.At;
                    uint cew = c.V0;
                    c.At = cev + cew;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, cev, cew);
                    c.V0 = ps.ReadU8((uint)(c.At - 24792));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint cex = c.V0;
                    // Shifting left 24 and then arithmetically right 24 sign-extends the loaded
                    // byte, so table entries 128..255 become -128..-1.
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, cex);
                    uint cey = c.V0;
                    c.V1 = (uint)((int)c.V0 >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, cey);
                    // The code goes on to the next lower byte only when this lookup gives exactly
                    // 7. Any other value ends the chain with S0 = value + 6.
                    uint cez = 0U;
                    c.V0 = 7U;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)7, c.V0, cez);
                    if (c.V1 != c.V0)
                    {
                        uint cfa = c.V1;
                        c.S0 = c.V1 + 6U;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, cfa);
                    }
                    else
                    {
                        uint cfb = c.V1;
                        c.S0 = c.V1 + 6U;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, cfb);
                        // SP+90 is the next lower byte of the sum. It indexes a second signed-byte
                        // table at 0x801F0000 - 25160, whose base stays in A0 for the later
                        // lookups.
                        c.V0 = ps.ReadU8((uint)(c.SP + 90));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        c.A0 = 0x801F0000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint cfc = c.A0;
                        c.A0 = c.A0 - 25160U;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-25160), c.A0, cfc);
                        uint cfd = c.V0;
                        uint cfe = c.A0;
                        c.V0 = cfd + cfe;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, cfd, cfe);
                        c.V0 = ps.ReadU8((uint)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint cff = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, cff);
                        uint cfg = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, cfg);
                        // Adding 7 carries the first stage's value forward. A total of exactly 15
                        // continues with the following byte; any other total sets S0 from it.
                        uint cfh = c.V0;
                        c.V1 = c.V0 + 7U;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)7, c.V1, cfh);
                        uint cfi = 0U;
                        c.V0 = 15U;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)15, c.V0, cfi);
                        if (c.V1 != c.V0)
                        {
                            uint cfj = c.V1;
                            c.S0 = c.V1 + 6U;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, cfj);
                        }
                        else
                        {
                            uint cfk = c.V1;
                            c.S0 = c.V1 + 6U;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, cfk);
                            // In the third stage, byte SP+89 goes through the same second table
                            // with 15 added. Only a total of 23 reaches the last stage.
                            c.V0 = ps.ReadU8((uint)(c.SP + 89));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint cfl = c.V0;
                            uint cfm = c.A0;
                            c.V0 = cfl + cfm;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, cfl, cfm);
                            c.V0 = ps.ReadU8((uint)(c.V0));
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint cfn = c.V0;
                            c.V0 = c.V0 << 24;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, cfn);
                            uint cfo = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 24);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, cfo);
                            uint cfp = c.V0;
                            c.V1 = c.V0 + 15U;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)15, c.V1, cfp);
                            uint cfq = 0U;
                            c.V0 = 23U;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)23, c.V0, cfq);
                            if (c.V1 != c.V0)
                            {
                                uint cfr = c.V1;
                                c.S0 = c.V1 + 6U;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, cfr);
                            }
                            else
                            {
                                uint cfs = c.V1;
                                c.S0 = c.V1 + 6U;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, cfs);
                                // In the last stage, the low byte SP+88 is looked up and 23 added,
                                // with no further check. V1 ends as the accumulated stage result,
                                // and S0 as V1 + 6, on every path.
                                c.V0 = ps.ReadU8((uint)(c.SP + 88));
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint cft = c.V0;
                                uint cfu = c.A0;
                                c.V0 = cft + cfu;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, cft, cfu);
                                c.V0 = ps.ReadU8((uint)(c.V0));
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint cfv = c.V0;
                                c.V0 = c.V0 << 24;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, cfv);
                                uint cfw = c.V0;
                                c.V0 = (uint)((int)c.V0 >> 24);
                                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, cfw);
                                uint cfx = c.V0;
                                c.V1 = c.V0 + 23U;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)23, c.V1, cfx);
                                uint cfy = c.V1;
                                c.S0 = c.V1 + 6U;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)6, c.S0, cfy);
                            }
                        }
                    }
                    // V1 is the left-shift count for the sum, and S0 = V1 + 6 tracks it. When S0
                    // is odd, the count is cut by one so that S0 - 1 becomes even, which lets the
                    // root's rescale halve the exponent exactly.
                    uint cfz = c.S0;
                    c.V0 = c.S0 & 1U;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)1, c.V0, cfz);
                    if (c.V0 != 0U)
                    {
                        // A non-positive odd count takes this arm. V1 is decremented, but the sum
                        // is shifted right by one arithmetically rather than by the new count.
                        if ((int)c.V1 <= 0)
                        {
                            uint cga = c.V1;
                            c.V1 = c.V1 - 1U;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, cga);
                            uint cgf = (uint)(c.SP + 88);
                            c.V0 = ps.ReadU32(cgf);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cgf, c.V0);
                            uint cgg = c.V0;
                            c.V0 = (uint)((int)c.V0 >> 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, cgg);
                        }
                        else
                        {
                            // A positive odd count shifts the sum left by V1 - 1. The amount is
                            // masked to 0..31, as a MIPS variable shift does.
                            uint cgb = c.V1;
                            c.V1 = c.V1 - 1U;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, cgb);
                            uint cgc = (uint)(c.SP + 88);
                            c.V0 = ps.ReadU32(cgc);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cgc, c.V0);
                            uint cgd = c.V1;
                            uint cge = c.V0;
                            c.V0 = cge << ((int)cgd & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)cgd & 31, c.V0, cge);
                        }
                        // The adjusted sum replaces SP+88, and S0 drops by one so it is even for
                        // the halving below.
                        ps.WriteU32((uint)(c.SP + 88), (uint)(long)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 88), c.V0);
                        uint cgh = c.S0;
                        c.S0 = c.S0 - 1U;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, cgh);
                    }
                    else
                    {
                        // With S0 already even, the sum is shifted left by the full count V1, and
                        // S0 stays as it is.
                        uint cgi = (uint)(c.SP + 88);
                        c.V0 = ps.ReadU32(cgi);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cgi, c.V0);
                        uint cgj = c.V1;
                        uint cgk = c.V0;
                        c.V0 = cgk << ((int)cgj & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)cgj & 31, c.V0, cgk);
                        ps.WriteU32((uint)(c.SP + 88), (uint)(long)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 88), c.V0);
                    }
                    // SquareRoot0 receives the normalized sum in A0 and returns its integer root
                    // in V0, which is the PlayStation library's convention. RA is first set to the
                    // return site, so the callee sees a consistent link register.
                    uint cgl = (uint)(c.SP + 88);
                    c.A0 = ps.ReadU32(cgl);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, cgl, c.A0);
                    c.RA = 0x8014A214U;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SquareRoot0(c, m);
                    c.A3 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 2, c.A3);
                    // The root is rescaled by 6 - S0/2 bits. When the sum was shifted left by k =
                    // S0 - 6, the two shifts give the stored sum's root times 8, so A3 is the
                    // vector's length up to truncation. For example, sum 15625 with a count of 16
                    // gives S0 = 22. The root of 1,024,000,000 is 32000, V1 = 6 - 11 = -5, and
                    // 32000 >> 5 = 1000.
                    uint cgm = c.S0;
                    c.V1 = (uint)((int)c.S0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, cgm);
                    uint cgn = 0U;
                    c.V0 = 6U;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)6, c.V0, cgn);
                    uint cgo = c.V0;
                    uint cgp = c.V1;
                    c.V1 = cgo - cgp;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, cgo, cgp);
                    // A non-negative count shifts the root left. A negative count takes the else
                    // arm, which negates it and shifts right arithmetically. V0 receives the
                    // negated count in both arms, but only the right shift reads it.
                    if ((int)c.V1 >= 0)
                    {
                        uint cgq = 0U;
                        uint cgr = c.V1;
                        c.V0 = cgq - cgr;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, cgq, cgr);
                        uint cgw = c.V1;
                        uint cgx = c.A3;
                        c.A3 = cgx << ((int)cgw & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, (int)cgw & 31, c.A3, cgx);
                    }
                    else
                    {
                        uint cgs = 0U;
                        uint cgt = c.V1;
                        c.V0 = cgs - cgt;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, cgs, cgt);
                        uint cgu = c.V0;
                        uint cgv = c.A3;
                        c.A3 = (uint)((int)cgv >> ((int)cgu & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, (int)cgu & 31, c.A3, cgv);
                    }
                }
                else
                {
                    // No square root is taken on this path, and the length A3 is forced to 0.
                    ps.WriteU32((uint)(c.SP + 80), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 80), c.V0);
                    c.A3 = 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                }
                // SP+72 and SP+64 first receive the length. When the length is non-zero, those
                // slots are overwritten with normalized components.
                ps.WriteU32((uint)(c.SP + 72), (uint)(long)(c.A3));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(7, (uint)(c.SP + 72), c.A3);
                // A zero length skips normalization. The raw difference stays in SP+16..24, and
                // none of the divisions by length run.
                if (c.A3 == 0U)
                {
                    ps.WriteU32((uint)(c.SP + 64), (uint)(long)(c.A3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, (uint)(c.SP + 64), c.A3);
                }
                else
                {
                    ps.WriteU32((uint)(c.SP + 64), (uint)(long)(c.A3));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, (uint)(c.SP + 64), c.A3);
                    // Each direction component is scaled by 0x40000000 / length and shifted right
                    // 24, giving about 64 * component / length, so a unit direction has magnitude
                    // near 64. For example, component 1000 with length 1000 gives quotient 1073741
                    // and product 1073741000. Because of truncation, 1073741000 >> 24 = 63.
                    uint cgy = (uint)(c.S2);
                    c.V0 = ps.ReadU32(cgy);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cgy, c.V0);
                    c.T9 = 0x40000000U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    uint cgz = c.T9;
                    uint cha = c.A3;
                    // The guard keeps the division from throwing. A zero divisor leaves LO and HI
                    // unchanged, and int.MinValue / -1, which would throw OverflowException in C#,
                    // is given fixed results. The dividend here is the constant 0x40000000, so
                    // that special case cannot arise.
                    if (cha != 0U) { if (cgz == 0x80000000u && cha == 0xFFFFFFFFu) { c.LO = 0x80000000U; c.HI = 0U; } else { c.LO = (uint)((int)cgz / (int)cha); c.HI = (uint)((int)cgz % (int)cha); } };
                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 7, c.HI, c.LO, cgz, cha, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    uint chb = c.V0;
                    uint chc = c.T9;
                    // The 64-bit product is shifted right 24 by joining LO >> 24 with HI << 8.
                    // This is the same technique as the >> 6 steps, with different widths.
                    ulong chd = (ulong)(int)chb * (ulong)(int)chc;
                    c.LO = (uint)(chd);
                    c.HI = (uint)(chd >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, chb, chc, true);
                    c.S6 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(22, c.S6, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint che = c.S6;
                    c.S6 = c.S6 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(22, 22, 24, c.S6, che);
                    uint chf = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, chf);
                    uint chg = c.T9;
                    uint chh = c.S6;
                    c.S6 = chg | chh;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(22, 25, 22, c.S6, chg, chh);
                    c.V0 = c.S6;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 22, c.V0);
                    ps.WriteU32((uint)(c.SP + 64), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 64), c.V0);
                    // The Y component is read before the normalized X is written back to S2. The Y
                    // and Z passes repeat the same quotient and scaling.
                    uint chi = (uint)(c.S2 + 4);
                    c.V1 = ps.ReadU32(chi);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, chi, c.V1);
                    ps.WriteU32((uint)(c.S2), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
                    c.V0 = c.S7;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
                    c.T9 = 0x40000000U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    uint chj = c.T9;
                    uint chk = c.A3;
                    if (chk != 0U) { if (chj == 0x80000000u && chk == 0xFFFFFFFFu) { c.LO = 0x80000000U; c.HI = 0U; } else { c.LO = (uint)((int)chj / (int)chk); c.HI = (uint)((int)chj % (int)chk); } };
                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 7, c.HI, c.LO, chj, chk, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    uint chl = c.V1;
                    uint chm = c.T9;
                    ulong chn = (ulong)(int)chl * (ulong)(int)chm;
                    c.LO = (uint)(chn);
                    c.HI = (uint)(chn >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, chl, chm, true);
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint cho = c.V0;
                    c.V0 = c.V0 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, cho);
                    uint chp = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, chp);
                    uint chq = c.T9;
                    uint chr = c.V0;
                    c.V0 = chq | chr;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, chq, chr);
                    // Copies of the normalized X, Y and Z go to SP+64, SP+72 and SP+80, while
                    // S2+0/4/8 are replaced in place.
                    ps.WriteU32((uint)(c.SP + 72), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 72), c.V0);
                    uint chs = (uint)(c.S2 + 8);
                    c.V1 = ps.ReadU32(chs);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, chs, c.V1);
                    ps.WriteU32((uint)(c.S2 + 4), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S2 + 4), c.V0);
                    c.V0 = c.FP;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 30, c.V0);
                    c.T9 = 0x40000000U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                    uint cht = c.T9;
                    uint chu = c.A3;
                    if (chu != 0U) { if (cht == 0x80000000u && chu == 0xFFFFFFFFu) { c.LO = 0x80000000U; c.HI = 0U; } else { c.LO = (uint)((int)cht / (int)chu); c.HI = (uint)((int)cht % (int)chu); } };
                    if (Pgxp.CpuTracking) PgxpCpu.Div(25, 7, c.HI, c.LO, cht, chu, true);
                    c.T9 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    uint chv = c.V1;
                    uint chw = c.T9;
                    ulong chx = (ulong)(int)chv * (ulong)(int)chw;
                    c.LO = (uint)(chx);
                    c.HI = (uint)(chx >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, chv, chw, true);
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.T9 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    uint chy = c.V0;
                    c.V0 = c.V0 >> 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, chy);
                    uint chz = c.T9;
                    c.T9 = c.T9 << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, chz);
                    uint cia = c.T9;
                    uint cib = c.V0;
                    c.V0 = cia | cib;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, cia, cib);
                    ps.WriteU32((uint)(c.SP + 80), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 80), c.V0);
                    ps.WriteU32((uint)(c.S2 + 8), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S2 + 8), c.V0);
                }
                // SP+56 briefly holds the length; the offset vector written next reuses SP+56..64.
                ps.WriteU32((uint)(c.SP + 56), (uint)(long)(c.A3));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(7, (uint)(c.SP + 56), c.A3);
                // The pointer at S1+628 is re-read for each use. Its block holds a three-word
                // point at +4752, +4756 and +4760, and the first record's point is subtracted from
                // it.
                uint cic = (uint)(c.S1 + 628);
                c.V0 = ps.ReadU32(cic);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cic, c.V0);
                uint cid = (uint)(c.V0 + 4752);
                c.V1 = ps.ReadU32(cid);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cid, c.V1);
                uint cie = (uint)(c.S4);
                c.V0 = ps.ReadU32(cie);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cie, c.V0);
                uint cif = c.V1;
                uint cig = c.V0;
                c.V1 = cif - cig;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, cif, cig);
                // The offset's X goes to SP+72 and SP+56, its Y to SP+80 and SP+60, and its Z to
                // SP+88 and SP+64, so SP+56..64 form one vector.
                ps.WriteU32((uint)(c.SP + 72), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 72), c.V1);
                ps.WriteU32((uint)(c.SP + 56), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 56), c.V1);
                uint cih = (uint)(c.S1 + 628);
                c.V0 = ps.ReadU32(cih);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cih, c.V0);
                uint cii = (uint)(c.V0 + 4756);
                c.A1 = ps.ReadU32(cii);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, cii, c.A1);
                uint cij = (uint)(c.S4 + 4);
                c.V0 = ps.ReadU32(cij);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cij, c.V0);
                uint cik = c.A1;
                uint cil = c.V0;
                c.A1 = cik - cil;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, cik, cil);
                ps.WriteU32((uint)(c.SP + 80), (uint)(long)(c.A1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.SP + 80), c.A1);
                ps.WriteU32((uint)(c.SP + 60), (uint)(long)(c.A1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.SP + 60), c.A1);
                uint cim = (uint)(c.S1 + 628);
                c.V0 = ps.ReadU32(cim);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cim, c.V0);
                uint cin = (uint)(c.SP + 16);
                c.A2 = ps.ReadU32(cin);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, cin, c.A2);
                uint cio = (uint)(c.V0 + 4760);
                c.A0 = ps.ReadU32(cio);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, cio, c.A0);
                uint cip = (uint)(c.S4 + 8);
                c.V0 = ps.ReadU32(cip);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cip, c.V0);
                uint ciq = (uint)(c.SP + 216);
                c.T1 = ps.ReadU32(ciq);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, ciq, c.T1);
                uint cir = c.A0;
                uint cis = c.V0;
                c.A0 = cir - cis;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, cir, cis);
                ps.WriteU32((uint)(c.SP + 88), (uint)(long)(c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.SP + 88), c.A0);
                ps.WriteU32((uint)(c.SP + 64), (uint)(long)(c.A0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.SP + 64), c.A0);
                // The dot product of the normalized direction at SP+16..24 with the offset vector
                // takes three products, each shifted right 6. Because the direction is scaled to
                // about 64, the sum approximates the offset's projection onto that direction.
                uint cit = c.A2;
                uint ciu = c.V1;
                ulong civ = (ulong)(int)cit * (ulong)(int)ciu;
                c.LO = (uint)(civ);
                c.HI = (uint)(civ >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, c.HI, c.LO, cit, ciu, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint ciw = c.T1;
                c.T1 = c.T1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, ciw);
                uint cix = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cix);
                uint ciy = c.T9;
                uint ciz = c.T1;
                c.T1 = ciy | ciz;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, ciy, ciz);
                c.V1 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 9, c.V1);
                uint cja = (uint)(c.SP + 20);
                c.V0 = ps.ReadU32(cja);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cja, c.V0);
                uint cjb = (uint)(c.SP + 224);
                c.T1 = ps.ReadU32(cjb);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, cjb, c.T1);
                ps.WriteU32((uint)(c.SP + 120), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 120), c.V1);
                // The second term multiplies the normalized Y from SP+20 by the offset Y held in
                // A1.
                uint cjc = c.V0;
                uint cjd = c.A1;
                ulong cje = (ulong)(int)cjc * (ulong)(int)cjd;
                c.LO = (uint)(cje);
                c.HI = (uint)(cje >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, cjc, cjd, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cjf = c.T1;
                c.T1 = c.T1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, cjf);
                uint cjg = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cjg);
                uint cjh = c.T9;
                uint cji = c.T1;
                c.T1 = cjh | cji;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, cjh, cji);
                uint cjj = (uint)(c.SP + 24);
                c.A1 = ps.ReadU32(cjj);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, cjj, c.A1);
                c.V0 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                uint cjk = c.V1;
                uint cjl = c.V0;
                c.V1 = cjk + cjl;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, cjk, cjl);
                ps.WriteU32((uint)(c.SP + 128), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 128), c.V0);
                uint cjm = (uint)(c.SP + 232);
                c.V0 = ps.ReadU32(cjm);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cjm, c.V0);
                ps.WriteU32((uint)(c.SP + 112), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 112), c.V1);
                // The third term multiplies the normalized Z from SP+24 by the offset Z in A0 and
                // is added into the running sum in V1.
                uint cjn = c.A1;
                uint cjo = c.A0;
                ulong cjp = (ulong)(int)cjn * (ulong)(int)cjo;
                c.LO = (uint)(cjp);
                c.HI = (uint)(cjp >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 4, c.HI, c.LO, cjn, cjo, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cjq = c.V0;
                c.V0 = c.V0 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, cjq);
                uint cjr = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cjr);
                uint cjs = c.T9;
                uint cjt = c.V0;
                c.V0 = cjs | cjt;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, cjs, cjt);
                uint cju = c.V1;
                uint cjv = c.V0;
                c.V1 = cju + cjv;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, cju, cjv);
                // Subtracting the projection from the length gives the remaining distance, along
                // the direction, to the second record's point. For example, length 1000 and
                // projection 850 leave 150. When the length is 0, no normalization ran and the raw
                // difference was used in the dot product.
                uint cjw = c.A3;
                uint cjx = c.V1;
                c.V1 = cjw - cjx;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 7, 3, c.V1, cjw, cjx);
                ps.WriteU32((uint)(c.SP + 120), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 120), c.V0);
                ps.WriteU32((uint)(c.SP + 96), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 96), c.V1);
                // The index is fetched again through S1+112, so this selects the second record
                // once more. Offset 1540 is that record's 1524 base plus 16, its fifth word.
                uint cjy = (uint)(c.S1 + 112);
                c.V0 = ps.ReadU32(cjy);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cjy, c.V0);
                uint cjz = c.S3;
                uint cka = c.V0;
                c.V0 = cjz + cka;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 19, 2, c.V0, cjz, cka);
                c.A0 = ps.ReadU8((uint)(c.V0 + 3028));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                uint ckb = (uint)(c.SP + 240);
                c.T1 = ps.ReadU32(ckb);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, ckb, c.T1);
                uint ckc = c.A0;
                c.V0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, ckc);
                uint ckd = c.V0;
                uint cke = c.A0;
                c.V0 = ckd + cke;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, ckd, cke);
                uint ckf = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, ckf);
                uint ckg = c.S3;
                uint ckh = c.V0;
                c.V0 = ckg + ckh;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 19, 2, c.V0, ckg, ckh);
                uint cki = (uint)(c.V0 + 1540);
                c.V0 = ps.ReadU32(cki);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cki, c.V0);
                ps.WriteU32((uint)(c.SP + 104), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 104), c.V0);
                // The remaining distance is divided by that fifth word w, as 0x40000000 / w
                // followed by a multiply and >> 24, giving about 64 * distance / w. For example,
                // distance 150 and w 300 give quotient 3579139, product 536870850 and a weight of
                // 31. A zero w skips the division, so the multiply uses whatever LO held from the
                // preceding multiply.
                c.T9 = 0x40000000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
                uint ckj = c.T9;
                uint ckk = c.V0;
                if (ckk != 0U) { if (ckj == 0x80000000u && ckk == 0xFFFFFFFFu) { c.LO = 0x80000000U; c.HI = 0U; } else { c.LO = (uint)((int)ckj / (int)ckk); c.HI = (uint)((int)ckj % (int)ckk); } };
                if (Pgxp.CpuTracking) PgxpCpu.Div(25, 2, c.HI, c.LO, ckj, ckk, true);
                c.T9 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                uint ckl = c.V1;
                uint ckm = c.T9;
                ulong ckn = (ulong)(int)ckl * (ulong)(int)ckm;
                c.LO = (uint)(ckn);
                c.HI = (uint)(ckn >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, ckl, ckm, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cko = c.T1;
                c.T1 = c.T1 >> 24;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 24, c.T1, cko);
                uint ckp = c.T9;
                c.T9 = c.T9 << 8;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, ckp);
                uint ckq = c.T9;
                uint ckr = c.T1;
                c.T1 = ckq | ckr;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, ckq, ckr);
                c.V0 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                // The weight is capped at 64: when it exceeds 64, SP+136 is overwritten with 64.
                // There is no lower bound, so a negative weight passes through unchanged.
                uint cks = 0U;
                c.A2 = 64U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)64, c.A2, cks);
                ps.WriteU32((uint)(c.SP + 96), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 96), c.V0);
                ps.WriteU32((uint)(c.SP + 136), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 136), c.V0);
                uint ckt = c.A2;
                uint cku = c.V0;
                c.V0 = (uint)((int)ckt < (int)cku ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 2, c.V0, ckt, cku);
                if (c.V0 != 0U)
                {
                    ps.WriteU32((uint)(c.SP + 136), (uint)(long)(c.A2));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (uint)(c.SP + 136), c.A2);
                }
                // A1 becomes the capped weight t, and A2 becomes 64 - t, the complementary weight.
                // With t = 31, A2 is 33. With t = 64, A2 is 0 and only the second record
                // contributes.
                uint ckv = (uint)(c.SP + 136);
                c.A1 = ps.ReadU32(ckv);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ckv, c.A1);
                uint ckw = c.A2;
                uint ckx = c.A1;
                c.A2 = ckw - ckx;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 6, 5, c.A2, ckw, ckx);
                ps.WriteU32((uint)(c.SP + 96), (uint)(long)(c.A2));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (uint)(c.SP + 96), c.A2);
                // The word at S1+116 selects a third record through the same index bytes. A0 ends
                // up pointing at it, at S3 + 1524 + index * 20.
                uint cky = (uint)(c.S1 + 116);
                c.V0 = ps.ReadU32(cky);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cky, c.V0);
                uint ckz = c.S3;
                uint cla = c.V0;
                c.V0 = ckz + cla;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 19, 2, c.V0, ckz, cla);
                c.V0 = ps.ReadU8((uint)(c.V0 + 3028));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint clb = (uint)(c.SP + 248);
                c.T1 = ps.ReadU32(clb);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, clb, c.T1);
                uint clc = c.V0;
                c.A0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, 2, c.A0, clc);
                uint cld = c.A0;
                uint cle = c.V0;
                c.A0 = cld + cle;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, cld, cle);
                uint clf = c.A0;
                c.A0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, clf);
                // Each blended coordinate is (second record's coordinate * t >> 6) + (third
                // record's coordinate * (64 - t) >> 6). For example, an X of 640 with t = 64 gives
                // 640 * 64 >> 6 = 640, plus 0 from the third record.
                uint clg = (uint)(c.S5);
                c.V0 = ps.ReadU32(clg);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, clg, c.V0);
                uint clh = c.A0;
                c.A0 = c.A0 + 1524U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1524, c.A0, clh);
                uint cli = c.S3;
                uint clj = c.A0;
                c.A0 = cli + clj;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 4, c.A0, cli, clj);
                uint clk = c.V0;
                uint cll = c.A1;
                ulong clm = (ulong)(int)clk * (ulong)(int)cll;
                c.LO = (uint)(clm);
                c.HI = (uint)(clm >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, clk, cll, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cln = c.T1;
                c.T1 = c.T1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, cln);
                uint clo = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, clo);
                uint clp = c.T9;
                uint clq = c.T1;
                c.T1 = clp | clq;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, clp, clq);
                c.V0 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                ps.WriteU32((uint)(c.SP + 152), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 152), c.V0);
                uint clr = (uint)(c.A0);
                c.V1 = ps.ReadU32(clr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, clr, c.V1);
                uint cls = (uint)(c.SP + 256);
                c.T1 = ps.ReadU32(cls);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, cls, c.T1);
                // The third record's X is weighted by 64 - t. The two terms are stored at SP+152
                // and SP+160, and their sum at SP+144.
                uint clt = c.V1;
                uint clu = c.A2;
                ulong clv = (ulong)(int)clt * (ulong)(int)clu;
                c.LO = (uint)(clv);
                c.HI = (uint)(clv >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 6, c.HI, c.LO, clt, clu, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint clw = c.T1;
                c.T1 = c.T1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, clw);
                uint clx = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, clx);
                uint cly = c.T9;
                uint clz = c.T1;
                c.T1 = cly | clz;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, cly, clz);
                c.V1 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 9, c.V1);
                // The blended X minus the target point's X at +4752 is kept at SP+112 and SP+96.
                uint cma = c.V0;
                uint cmb = c.V1;
                c.V0 = cma + cmb;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, cma, cmb);
                ps.WriteU32((uint)(c.SP + 160), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 160), c.V1);
                ps.WriteU32((uint)(c.SP + 144), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 144), c.V0);
                uint cmc = (uint)(c.S1 + 628);
                c.V1 = ps.ReadU32(cmc);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cmc, c.V1);
                uint cmd = (uint)(c.V1 + 4752);
                c.V1 = ps.ReadU32(cmd);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cmd, c.V1);
                uint cme = (uint)(c.SP + 264);
                c.T1 = ps.ReadU32(cme);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, cme, c.T1);
                uint cmf = c.V0;
                uint cmg = c.V1;
                c.V0 = cmf - cmg;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, cmf, cmg);
                ps.WriteU32((uint)(c.SP + 112), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 112), c.V0);
                ps.WriteU32((uint)(c.SP + 96), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 96), c.V0);
                // Y follows the same pattern using the second and third records' second words. The
                // partial terms go to SP+176 and SP+184, and the difference from +4756 goes to
                // SP+144 and SP+100.
                uint cmh = (uint)(c.S5 + 4);
                c.V0 = ps.ReadU32(cmh);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cmh, c.V0);
                uint cmi = c.V0;
                uint cmj = c.A1;
                ulong cmk = (ulong)(int)cmi * (ulong)(int)cmj;
                c.LO = (uint)(cmk);
                c.HI = (uint)(cmk >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, cmi, cmj, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cml = c.T1;
                c.T1 = c.T1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, cml);
                uint cmm = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cmm);
                uint cmn = c.T9;
                uint cmo = c.T1;
                c.T1 = cmn | cmo;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, cmn, cmo);
                c.V0 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                ps.WriteU32((uint)(c.SP + 176), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 176), c.V0);
                uint cmp = (uint)(c.A0 + 4);
                c.V1 = ps.ReadU32(cmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cmp, c.V1);
                uint cmq = (uint)(c.SP + 272);
                c.T1 = ps.ReadU32(cmq);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, cmq, c.T1);
                uint cmr = c.V1;
                uint cms = c.A2;
                ulong cmt = (ulong)(int)cmr * (ulong)(int)cms;
                c.LO = (uint)(cmt);
                c.HI = (uint)(cmt >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 6, c.HI, c.LO, cmr, cms, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cmu = c.T1;
                c.T1 = c.T1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, cmu);
                uint cmv = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cmv);
                uint cmw = c.T9;
                uint cmx = c.T1;
                c.T1 = cmw | cmx;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, cmw, cmx);
                c.V1 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 9, c.V1);
                uint cmy = c.V0;
                uint cmz = c.V1;
                c.V0 = cmy + cmz;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, cmy, cmz);
                ps.WriteU32((uint)(c.SP + 184), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 184), c.V1);
                ps.WriteU32((uint)(c.SP + 168), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 168), c.V0);
                uint cna = (uint)(c.S1 + 628);
                c.V1 = ps.ReadU32(cna);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cna, c.V1);
                uint cnb = (uint)(c.V1 + 4756);
                c.V1 = ps.ReadU32(cnb);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cnb, c.V1);
                uint cnc = c.V0;
                uint cnd = c.V1;
                c.V0 = cnc - cnd;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, cnc, cnd);
                ps.WriteU32((uint)(c.SP + 144), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 144), c.V0);
                ps.WriteU32((uint)(c.SP + 100), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 100), c.V0);
                // Z uses the records' third words. Its terms land at SP+200 and SP+208 and the
                // blended sum at SP+192, and the halving below then reuses those slots.
                uint cne = (uint)(c.S5 + 8);
                c.V0 = ps.ReadU32(cne);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cne, c.V0);
                uint cnf = (uint)(c.SP + 280);
                c.V1 = ps.ReadU32(cnf);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cnf, c.V1);
                uint cng = c.V0;
                uint cnh = c.A1;
                ulong cni = (ulong)(int)cng * (ulong)(int)cnh;
                c.LO = (uint)(cni);
                c.HI = (uint)(cni >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 5, c.HI, c.LO, cng, cnh, true);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cnj = c.V1;
                c.V1 = c.V1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, cnj);
                uint cnk = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cnk);
                uint cnl = c.T9;
                uint cnm = c.V1;
                c.V1 = cnl | cnm;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, cnl, cnm);
                ps.WriteU32((uint)(c.SP + 200), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 200), c.V1);
                uint cnn = (uint)(c.A0 + 8);
                c.V0 = ps.ReadU32(cnn);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cnn, c.V0);
                uint cno = (uint)(c.SP + 288);
                c.T1 = ps.ReadU32(cno);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, cno, c.T1);
                uint cnp = c.V0;
                uint cnq = c.A2;
                ulong cnr = (ulong)(int)cnp * (ulong)(int)cnq;
                c.LO = (uint)(cnr);
                c.HI = (uint)(cnr >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, cnp, cnq, true);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                uint cns = c.T1;
                c.T1 = c.T1 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, cns);
                uint cnt = c.T9;
                c.T9 = c.T9 << 26;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, cnt);
                uint cnu = c.T9;
                uint cnv = c.T1;
                c.T1 = cnu | cnv;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, cnu, cnv);
                c.V0 = c.T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                uint cnw = c.V1;
                uint cnx = c.V0;
                c.V1 = cnw + cnx;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, cnw, cnx);
                ps.WriteU32((uint)(c.SP + 208), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 208), c.V0);
                ps.WriteU32((uint)(c.SP + 192), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 192), c.V1);
                // The X and Y differences are halved with an arithmetic shift, which rounds toward
                // negative infinity: -3 becomes -2 and 3 becomes 1. The halved X goes to SP+192 as
                // the first ratan2 argument.
                uint cny = (uint)(c.S1 + 628);
                c.A0 = ps.ReadU32(cny);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, cny, c.A0);
                uint cnz = (uint)(c.SP + 96);
                c.V0 = ps.ReadU32(cnz);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cnz, c.V0);
                uint coa = (uint)(c.A0 + 4760);
                c.A0 = ps.ReadU32(coa);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, coa, c.A0);
                uint cob = c.V0;
                c.V0 = (uint)((int)c.V0 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, cob);
                ps.WriteU32((uint)(c.SP + 192), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 192), c.V0);
                // The halved Y difference goes to SP+196 as the second ratan2 argument.
                uint coc = (uint)(c.SP + 100);
                c.V0 = ps.ReadU32(coc);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, coc, c.V0);
                // The Z difference from +4760 is formed here and stored at SP+104 and SP+168. Its
                // half is written to SP+200.
                uint cod = c.V1;
                uint coe = c.A0;
                c.V1 = cod - coe;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, cod, coe);
                uint cof = c.V0;
                c.V0 = (uint)((int)c.V0 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, cof);
                ps.WriteU32((uint)(c.SP + 104), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 104), c.V1);
                ps.WriteU32((uint)(c.SP + 196), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 196), c.V0);
                uint cog = (uint)(c.SP + 104);
                c.V0 = ps.ReadU32(cog);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cog, c.V0);
                uint coh = (uint)(c.SP + 196);
                c.A0 = ps.ReadU32(coh);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, coh, c.A0);
                ps.WriteU32((uint)(c.SP + 168), (uint)(long)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 168), c.V1);
                uint coi = c.V0;
                c.V0 = (uint)((int)c.V0 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, coi);
                ps.WriteU32((uint)(c.SP + 200), (uint)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 200), c.V0);
                // A halved Y of 0, which comes from Y differences of 0 and 1, is replaced with 1
                // at SP+196, so ratan2 never receives a zero second argument. The first argument
                // is left as it is.
                if (c.A0 != 0U)
                {
                    uint coj = 0U;
                    c.V0 = 1U;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, coj);
                }
                else
                {
                    uint cok = 0U;
                    c.V0 = 1U;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, cok);
                    ps.WriteU32((uint)(c.SP + 196), (uint)(long)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 196), c.V0);
                }
                // The pointer at S1+632 names the output block. Its halfwords at +160 and +162 are
                // cleared, so the first two angles of the triple are zero.
                uint col = (uint)(c.S1 + 632);
                c.V0 = ps.ReadU32(col);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, col, c.V0);
                ps.WriteU16((uint)(c.V0 + 160), (ushort)0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 160U, 0U);
                uint com = (uint)(c.S1 + 632);
                c.V0 = ps.ReadU32(com);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, com, c.V0);
                ps.WriteU16((uint)(c.V0 + 162), (ushort)0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 162U, 0U);
                // ratan2, the library's two-argument arctangent, gets the halved X in A0 and the
                // adjusted halved Y in A1, and returns an angle in V0.
                uint con = (uint)(c.SP + 192);
                c.A0 = ps.ReadU32(con);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, con, c.A0);
                uint coo = (uint)(c.SP + 196);
                c.A1 = ps.ReadU32(coo);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, coo, c.A1);
                c.RA = 0x8014A638U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ratan2(c, m);
                // Only the low 16 bits of the angle are stored, as the third halfword at
                // output+164. It must be written before the matrix is built.
                uint cop = (uint)(c.S1 + 632);
                c.V1 = ps.ReadU32(cop);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cop, c.V1);
                ps.WriteU16((uint)(c.V1 + 164), (ushort)(long)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164U, c.V0);
                // RotMatrixYXZ receives the angle triple at output+160 in A0 and builds a rotation
                // matrix into output+128 in A1, so the angles written above determine the matrix.
                uint coq = (uint)(c.S1 + 632);
                c.A0 = ps.ReadU32(coq);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, coq, c.A0);
                uint cor = (uint)(c.S1 + 632);
                c.A1 = ps.ReadU32(cor);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, cor, c.A1);
                uint cos = c.A0;
                c.A0 = c.A0 + 160U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)160, c.A0, cos);
                uint cot = c.A1;
                c.A1 = c.A1 + 128U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, c.A1, cot);
                c.RA = 0x8014A658U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                RotMatrixYXZ(c, m);
            }
            // The epilogue reloads RA, FP and S7..S0 from the same slots the prologue used, and it
            // runs for both the skip path and the full path.
            uint cou = (uint)(c.SP + 332);
            c.RA = ps.ReadU32(cou);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, cou, c.RA);
            uint cov = (uint)(c.SP + 328);
            c.FP = ps.ReadU32(cov);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, cov, c.FP);
            uint cow = (uint)(c.SP + 324);
            c.S7 = ps.ReadU32(cow);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, cow, c.S7);
            uint cox = (uint)(c.SP + 320);
            c.S6 = ps.ReadU32(cox);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, cox, c.S6);
            uint coy = (uint)(c.SP + 316);
            c.S5 = ps.ReadU32(coy);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, coy, c.S5);
            uint coz = (uint)(c.SP + 312);
            c.S4 = ps.ReadU32(coz);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, coz, c.S4);
            uint cpa = (uint)(c.SP + 308);
            c.S3 = ps.ReadU32(cpa);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, cpa, c.S3);
            uint cpb = (uint)(c.SP + 304);
            c.S2 = ps.ReadU32(cpb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, cpb, c.S2);
            uint cpc = (uint)(c.SP + 300);
            c.S1 = ps.ReadU32(cpc);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, cpc, c.S1);
            uint cpd = (uint)(c.SP + 296);
            c.S0 = ps.ReadU32(cpd);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, cpd, c.S0);
            // Releasing the 336-byte frame returns SP to its entry value.
            uint cpe = c.SP;
            c.SP = c.SP + 336U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)336, c.SP, cpe);
        }

    }
}
