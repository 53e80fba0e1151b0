/*
 * Splits the number in A0 into decimal digits and fills one 20-byte record per digit, starting at
 * the address in A1. Each digit indexes an 8-byte-per-entry table at A2, and the entry's first
 * four bytes are copied to record offsets 12, 13, 16 and 18. The last two of those bytes are
 * widened to halfwords. Numbers below 10 fill one record, numbers below 100 fill two, and all
 * others fill three after being reduced modulo 1000. Every record after the first gets its
 * offset-8 halfword from the previous record's offsets 8 and 16 plus one. Each record is handed to
 * AddPrim with A3 in A0, the last one through the shared call before the epilogue.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Inputs arrive in c.A0 (the number), c.A1 (first record), c.A2 (digit table base) and
        /// c.A3 (forwarded as A0 to every AddPrim call); all working state lives in c and in the
        /// guest stack frame reached through mem, not in C# locals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EE68C(CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory; any other IMemory throws InvalidCastException
            // here, before c or memory is touched.
            var mem = (PSMemory)m;
            // Each operation below is followed by a PgxpCpu call when Pgxp.CpuTracking is on,
            // mirroring the register or memory change; byte loads invalidate the tracked
            // destination instead of copying a value.
            ExecutionTrace.Enter(0x800EE68C);
            { uint ____tmp = c.SP; c.SP -= 40; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-40), c.SP, ____tmp); } }
            // The number is kept in T2 because A0 is replaced by S4 before every AddPrim call, and
            // in the three-digit path T2 is later overwritten with the value modulo 1000.
            c.T2 = c.A0; if (Pgxp.CpuTracking) { PgxpCpu.Move(10, 4, c.T2); }
            // S1–S4 are spilled to SP+20..SP+32 and then loaded from A1–A3, so the record pointer,
            // table base and AddPrim argument stay in saved registers across the AddPrim calls;
            // the epilogue restores the caller's values from the same slots.
            mem.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20, c.S1); }
            c.S1 = c.A1; if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
            mem.WriteU32(c.SP + 28, c.S3); if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 28, c.S3); }
            c.S3 = c.A2; if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 6, c.S3); }
            mem.WriteU32(c.SP + 32, c.S4); if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 32, c.S4); }
            c.S4 = c.A3; if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 7, c.S4); }
            { uint ____tmp = c.T2; c.V0 = ((int)c.T2 < 10) ? (1u) : (0u); if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 10, (short)(10), c.V0, ____tmp); } }
            // RA is spilled at SP+36 because every AddPrim call site overwrites c.RA.
            mem.WriteU32(c.SP + 36, c.RA); if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 36, c.RA); }
            mem.WriteU32(c.SP + 24, c.S2); if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24, c.S2); }
            // V0 is 1 when T2 is below 10 as a signed compare, selecting the one-record path; e.g.
            // 7 reads the entry at A2 + 7·8 = A2 + 56.
            if (c.V0 != 0)
            {
                // S0 is spilled to the same SP+16 slot in both branches, since both reach the
                // shared epilogue that reloads it.
                mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
                { uint ____tmp = c.T2; c.V1 = c.T2 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 10, 3, c.V1, ____tmp); } }
                { uint ____tmp_a = c.V1, ____tmp_b = c.S3; c.V1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 19, c.V1, ____tmp_a, ____tmp_b); } }
                // Entry bytes 0 and 1 are copied unchanged to record offsets 12 and 13.
                c.V0 = mem.ReadU8(c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                mem.WriteU8(c.S1 + 12, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 12, c.V0); }
                c.V0 = mem.ReadU8(c.V1 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                mem.WriteU8(c.S1 + 13, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 13, c.V0); }
                // Bytes 2 and 3 are masked to 0..255 and stored as halfwords at offsets 16 and 18;
                // the multi-digit paths read offset 16 back when placing the next record.
                c.V0 = mem.ReadU8(c.V1 + 2); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                mem.WriteU16(c.S1 + 16, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 16, c.V0); }
                c.V0 = mem.ReadU8(c.V1 + 3); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                // A0 is set for the shared AddPrim call after the branches; A1 still holds the
                // record address it had on entry.
                c.A0 = c.S4; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                // A1 is unchanged from entry and equals S1, so this is the same offset-18 field
                // that the other paths write through S1.
                mem.WriteU16(c.A1 + 18, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.A1 + 18, c.V0); }
            }
            else
            {
                mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
                { uint ____tmp = c.T2; c.V0 = ((int)c.T2 < 100) ? (1u) : (0u); if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 10, (short)(100), c.V0, ____tmp); } }
                // Two-record path for values 10..99: tens digit in the first record, ones digit in
                // the second.
                if (c.V0 != 0)
                {
                    // The constant built here, used as a signed multiply-high, then shifted right
                    // by 2 with the sign word subtracted, yields T2 divided by ten; e.g. 47: HI =
                    // 18, 18 >> 2 = 4, sign 0, so S0 = 4.
                    c.V0 = 1717960704u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    { uint ____tmp = c.V0; c.V0 = ____tmp | 26215; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, (ushort)(26215), c.V0, ____tmp); } }
                    { uint ____tmp_a = c.T2, ____tmp_b = c.V0; long ____lo = (long)(int)____tmp_a * (long)(int)____tmp_b; c.LO = (uint)____lo; c.HI = (uint)(____lo >> 32); if (Pgxp.CpuTracking) { PgxpCpu.Mult(10, 2, c.HI, c.LO, ____tmp_a, ____tmp_b, true); } }
                    { uint ____tmp = c.T2; c.V0 = (uint)((int)c.T2 >> 31); if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 10, 31, c.V0, ____tmp); } }
                    c.T3 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(11, c.T3, c.HI); }
                    { uint ____tmp = c.T3; c.V1 = (uint)((int)c.T3 >> 2); if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 11, 2, c.V1, ____tmp); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = c.V0; c.S0 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(16, 3, 2, c.S0, ____tmp_a, ____tmp_b); } }
                    // The tens digit goes to A2 so that it can be scaled to 10·tens further down.
                    c.A2 = c.S0; if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 16, c.A2); }
                    { uint ____tmp = c.A2; c.V1 = c.A2 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 6, 3, c.V1, ____tmp); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = c.S3; c.V1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 19, c.V1, ____tmp_a, ____tmp_b); } }
                    // The tens entry (table + 8·tens) fills the first record at S1 in the same
                    // layout as the one-digit path.
                    c.V0 = mem.ReadU8(c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 12, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 12, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 13, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 13, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 2); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    c.A0 = c.S4; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                    c.A1 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                    { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 16, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 16, c.V0); }
                    { uint ____tmp = c.A2; c.V0 = c.A2 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 6, 2, c.V0, ____tmp); } }
                    // Meanwhile V0 is built as (tens·4 + tens)·2 = 10·tens, and S0 = T2 − 10·tens
                    // is the ones digit; e.g. 47 − 40 = 7.
                    c.V1 = mem.ReadU8(c.V1 + 3); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                    { uint ____tmp_a = c.V0, ____tmp_b = c.A2; c.V0 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 6, c.V0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V0; c.V0 = c.V0 << 1; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, ____tmp); } }
                    { uint ____tmp_a = c.T2, ____tmp_b = c.V0; c.S0 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(16, 10, 2, c.S0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = 255u; c.V1 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 3, (ushort)(255u), c.V1, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 18, (ushort)c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.S1 + 18, c.V1); }
                    // RA is loaded with the guest return address before each call; the caller's RA
                    // is kept at SP+36.
                    c.RA = 0x800EE788; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // First AddPrim call, with A0 = S4 and A1 = S1 (the tens record); S0 carries
                    // the ones digit across the call.
                    AddPrim(c, m);
                    { uint ____tmp_a = c.S1, ____tmp_b = 8u; uint ____tmp = ____tmp_a + ____tmp_b; c.V0 = mem.ReadU16(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, ____tmp, c.V0); } }
                    { uint ____tmp_a = c.S1, ____tmp_b = 16u; uint ____tmp = ____tmp_a + ____tmp_b; c.V1 = mem.ReadU16(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, ____tmp, c.V1); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = c.V1; c.V0 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V0; c.V0 = c.V0 + 1; if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)(1), c.V0, ____tmp); } }
                    { uint ____tmp = c.S0; c.V1 = c.S0 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 16, 3, c.V1, ____tmp); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = c.S3; c.V1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 19, c.V1, ____tmp_a, ____tmp_b); } }
                    // The second record starts at S1+20, and its offset-8 halfword (S1+28) is the
                    // first record's offset 8 plus its offset 16 plus one; e.g. 100 + 6 + 1 = 107.
                    mem.WriteU16(c.S1 + 28, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 28, c.V0); }
                    // The ones entry (table + 8·ones) fills S1+32, 33, 36 and 38, which are
                    // offsets 12, 13, 16 and 18 of the second record.
                    c.V0 = mem.ReadU8(c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 32, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 32, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 33, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 33, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 2); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 36, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 36, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 3); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    // A1 is left at S1+20, so the shared AddPrim after the branches submits the
                    // second record; this path makes two AddPrim calls in all.
                    c.A0 = c.S4; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                    { uint ____tmp_a = c.S1, ____tmp_b = 20u; c.A1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 17, (short)(20), c.A1, ____tmp_a); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 38, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 38, c.V0); }
                }
                else
                {
                    c.V0 = 1717960704u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    { uint ____tmp = c.T2; c.V0 = ((int)c.T2 < 1000) ? (1u) : (0u); if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 10, (short)(1000), c.V0, ____tmp); } }
                    // Three-record path. Values 100..999 go straight to the hundreds split; 1000
                    // and above first replace T2 with T2 modulo 1000.
                    if (c.V0 != 0)
                    {
                        c.V0 = 1374355456u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 1374355456u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                        // Multiply-high by this constant, >> 6, minus the sign word gives the
                        // thousands quotient q. 1000·q is then formed as ((q·32 − q)·4 + q)·8 and
                        // subtracted from T2; e.g. 1234: q = 1, then 31, 124, 125, 1000, so T2 =
                        // 234.
                        c.V0 = 274857984u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                        { uint ____tmp = c.V0; c.V0 = ____tmp | 19923; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, (ushort)(19923), c.V0, ____tmp); } }
                        { uint ____tmp_a = c.T2, ____tmp_b = c.V0; long ____lo = (long)(int)____tmp_a * (long)(int)____tmp_b; c.LO = (uint)____lo; c.HI = (uint)(____lo >> 32); if (Pgxp.CpuTracking) { PgxpCpu.Mult(10, 2, c.HI, c.LO, ____tmp_a, ____tmp_b, true); } }
                        { uint ____tmp = c.T2; c.V0 = (uint)((int)c.T2 >> 31); if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 10, 31, c.V0, ____tmp); } }
                        c.T3 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(11, c.T3, c.HI); }
                        { uint ____tmp = c.T3; c.V1 = (uint)((int)c.T3 >> 6); if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 11, 6, c.V1, ____tmp); } }
                        { uint ____tmp_a = c.V1, ____tmp_b = c.V0; c.V1 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, ____tmp_a, ____tmp_b); } }
                        { uint ____tmp = c.V1; c.V0 = c.V1 << 5; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 5, c.V0, ____tmp); } }
                        { uint ____tmp_a = c.V0, ____tmp_b = c.V1; c.V0 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, ____tmp_a, ____tmp_b); } }
                        { uint ____tmp = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, ____tmp); } }
                        { uint ____tmp_a = c.V0, ____tmp_b = c.V1; c.V0 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, ____tmp_a, ____tmp_b); } }
                        { uint ____tmp = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, ____tmp); } }
                        { uint ____tmp_a = c.T2, ____tmp_b = c.V0; c.T2 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(10, 10, 2, c.T2, ____tmp_a, ____tmp_b); } }
                        // Reloads the upper half that the reduction overwrote, so both inner
                        // branches leave the same V0 for the shared low half that follows.
                        c.V0 = 1374355456u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    }
                    { uint ____tmp = c.V0; c.V0 = ____tmp | 34079; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, (ushort)(34079), c.V0, ____tmp); } }
                    { uint ____tmp_a = c.T2, ____tmp_b = c.V0; long ____lo = (long)(int)____tmp_a * (long)(int)____tmp_b; c.LO = (uint)____lo; c.HI = (uint)(____lo >> 32); if (Pgxp.CpuTracking) { PgxpCpu.Mult(10, 2, c.HI, c.LO, ____tmp_a, ____tmp_b, true); } }
                    { uint ____tmp = c.T2; c.T1 = (uint)((int)c.T2 >> 31); if (Pgxp.CpuTracking) { PgxpCpu.Sra(9, 10, 31, c.T1, ____tmp); } }
                    // HI, >> 5, minus T1 (T2's sign word) gives the hundreds digit h; e.g. 234: HI
                    // = 74, 74 >> 5 = 2.
                    c.V0 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(2, c.V0, c.HI); }
                    { uint ____tmp = c.V0; c.V0 = (uint)((int)c.V0 >> 5); if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 5, c.V0, ____tmp); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = c.T1; c.V0 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 9, c.V0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V0; c.A3 = c.V0 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(7, 2, 3, c.A3, ____tmp); } }
                    { uint ____tmp_a = c.A3, ____tmp_b = c.S3; c.A3 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(7, 7, 19, c.A3, ____tmp_a, ____tmp_b); } }
                    // A3 = table + 8·h. Its bytes fill the first record while the remaining
                    // divisions are interleaved with the loads and stores.
                    c.V1 = mem.ReadU8(c.A3); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                    // T0 holds the same ten-divisor constant as the two-digit path; it multiplies
                    // T2 here and the two-digit remainder below.
                    c.T0 = 1717960704u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
                    { uint ____tmp = c.T0; c.T0 = ____tmp | 26215; if (Pgxp.CpuTracking) { PgxpCpu.Ori(8, 8, (ushort)(26215), c.T0, ____tmp); } }
                    { uint ____tmp_a = c.T2, ____tmp_b = c.T0; long ____lo = (long)(int)____tmp_a * (long)(int)____tmp_b; c.LO = (uint)____lo; c.HI = (uint)(____lo >> 32); if (Pgxp.CpuTracking) { PgxpCpu.Mult(10, 8, c.HI, c.LO, ____tmp_a, ____tmp_b, true); } }
                    mem.WriteU8(c.S1 + 12, (byte)c.V1); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 12, c.V1); }
                    c.V1 = mem.ReadU8(c.A3 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                    c.A0 = c.S4; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                    c.A1 = c.S1; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                    // V1 is built as ((h·2 + h)·8 + h)·4 = 100·h and then becomes T2 − 100·h, the
                    // last two digits; e.g. 234 − 200 = 34.
                    mem.WriteU8(c.S1 + 13, (byte)c.V1); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 13, c.V1); }
                    { uint ____tmp = c.V0; c.V1 = c.V0 << 1; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 2, 1, c.V1, ____tmp); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = c.V0; c.V1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V1; c.V1 = c.V1 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 3, c.V1, ____tmp); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = c.V0; c.V1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, ____tmp_a, ____tmp_b); } }
                    c.A2 = mem.ReadU8(c.A3 + 2); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
                    { uint ____tmp = c.V1; c.V1 = c.V1 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 2, c.V1, ____tmp); } }
                    // T4 takes HI from T2·T0 (T2 by ten) here, because the next multiply, on the
                    // remainder, replaces HI.
                    c.T4 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(12, c.T4, c.HI); }
                    { uint ____tmp_a = c.T2, ____tmp_b = c.V1; c.V1 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 10, 3, c.V1, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp_a = c.A2, ____tmp_b = 255u; c.A2 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(6, 6, (ushort)(255u), c.A2, ____tmp_a); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = c.T0; long ____lo = (long)(int)____tmp_a * (long)(int)____tmp_b; c.LO = (uint)____lo; c.HI = (uint)(____lo >> 32); if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 8, c.HI, c.LO, ____tmp_a, ____tmp_b, true); } }
                    mem.WriteU16(c.S1 + 16, (ushort)c.A2); if (Pgxp.CpuTracking) { PgxpCpu.Sh(6, c.S1 + 16, c.A2); }
                    // Meanwhile S2 = T2 − 10·(T2 / 10) is the ones digit, with 10·x built as (x·4
                    // + x)·2; e.g. 234: 23, 230, so S2 = 4. T1 serves as the sign correction for
                    // both T2/100 and T2/10.
                    c.A2 = mem.ReadU8(c.A3 + 3); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
                    { uint ____tmp = c.T4; c.V0 = (uint)((int)c.T4 >> 2); if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 12, 2, c.V0, ____tmp); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = c.T1; c.S2 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(18, 2, 9, c.S2, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.S2; c.V0 = c.S2 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 18, 2, c.V0, ____tmp); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = c.S2; c.V0 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 18, c.V0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V0; c.V0 = c.V0 << 1; if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, ____tmp); } }
                    { uint ____tmp_a = c.T2, ____tmp_b = c.V0; c.S2 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(18, 10, 2, c.S2, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V1; c.V1 = (uint)((int)c.V1 >> 31); if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 31, c.V1, ____tmp); } }
                    { uint ____tmp_a = c.A2, ____tmp_b = 255u; c.A2 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(6, 6, (ushort)(255u), c.A2, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 18, (ushort)c.A2); if (Pgxp.CpuTracking) { PgxpCpu.Sh(6, c.S1 + 18, c.A2); }
                    // HI now holds the remainder times T0; >> 2 minus the remainder's sign word
                    // gives the tens digit, e.g. 34: HI = 13, 13 >> 2 = 3.
                    c.T0 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(8, c.T0, c.HI); }
                    { uint ____tmp = c.T0; c.S0 = (uint)((int)c.T0 >> 2); if (Pgxp.CpuTracking) { PgxpCpu.Sra(16, 8, 2, c.S0, ____tmp); } }
                    { uint ____tmp_a = c.S0, ____tmp_b = c.V1; c.S0 = ____tmp_a - ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Sub(16, 16, 3, c.S0, ____tmp_a, ____tmp_b); } }
                    c.RA = 0x800EE8D8; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // Submits the hundreds record at S1; the tens digit in S0 and the ones digit
                    // in S2 are in saved registers across the call.
                    AddPrim(c, m);
                    { uint ____tmp_a = c.S1, ____tmp_b = 8u; uint ____tmp = ____tmp_a + ____tmp_b; c.V0 = mem.ReadU16(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, ____tmp, c.V0); } }
                    { uint ____tmp_a = c.S1, ____tmp_b = 16u; uint ____tmp = ____tmp_a + ____tmp_b; c.V1 = mem.ReadU16(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, ____tmp, c.V1); } }
                    { uint ____tmp = c.S0; c.S0 = c.S0 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 16, 3, c.S0, ____tmp); } }
                    { uint ____tmp_a = c.S0, ____tmp_b = c.S3; c.S0 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(16, 16, 19, c.S0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = c.V1; c.V0 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V0; c.V0 = c.V0 + 1; if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)(1), c.V0, ____tmp); } }
                    // The tens record at S1+20 is positioned from the first record's offsets 8 and
                    // 16 as in the two-digit path, and S0 is turned into the entry address table +
                    // 8·tens.
                    mem.WriteU16(c.S1 + 28, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 28, c.V0); }
                    c.V0 = mem.ReadU8(c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 32, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 32, c.V0); }
                    c.V0 = mem.ReadU8(c.S0 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 33, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 33, c.V0); }
                    c.V0 = mem.ReadU8(c.S0 + 2); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 36, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 36, c.V0); }
                    c.V0 = mem.ReadU8(c.S0 + 3); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    c.A0 = c.S4; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                    { uint ____tmp_a = c.S1, ____tmp_b = 20u; c.A1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 17, (short)(20), c.A1, ____tmp_a); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 38, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 38, c.V0); }
                    c.RA = 0x800EE938; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // Submits the tens record at S1+20.
                    AddPrim(c, m);
                    { uint ____tmp_a = c.S1, ____tmp_b = 28u; uint ____tmp = ____tmp_a + ____tmp_b; c.V0 = mem.ReadU16(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, ____tmp, c.V0); } }
                    { uint ____tmp_a = c.S1, ____tmp_b = 36u; uint ____tmp = ____tmp_a + ____tmp_b; c.V1 = mem.ReadU16(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, ____tmp, c.V1); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = c.V1; c.V0 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, ____tmp_a, ____tmp_b); } }
                    { uint ____tmp = c.V0; c.V0 = c.V0 + 1; if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)(1), c.V0, ____tmp); } }
                    { uint ____tmp = c.S2; c.V1 = c.S2 << 3; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 18, 3, c.V1, ____tmp); } }
                    { uint ____tmp_a = c.V1, ____tmp_b = c.S3; c.V1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 19, c.V1, ____tmp_a, ____tmp_b); } }
                    // The ones record at S1+40 takes its offset-8 field (S1+48) from S1+28 plus
                    // S1+36 plus one, and its entry bytes go to S1+52, 53, 56 and 58.
                    mem.WriteU16(c.S1 + 48, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 48, c.V0); }
                    c.V0 = mem.ReadU8(c.V1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 52, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 52, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    mem.WriteU8(c.S1 + 53, (byte)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 53, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 2); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 56, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 56, c.V0); }
                    c.V0 = mem.ReadU8(c.V1 + 3); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    // A1 = S1+40, so the shared final AddPrim submits the ones record; this path
                    // makes three AddPrim calls in all.
                    c.A0 = c.S4; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                    { uint ____tmp_a = c.S1, ____tmp_b = 40u; c.A1 = ____tmp_a + ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 17, (short)(40), c.A1, ____tmp_a); } }
                    { uint ____tmp_a = c.V0, ____tmp_b = 255u; c.V0 = ____tmp_a & ____tmp_b; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)(255u), c.V0, ____tmp_a); } }
                    mem.WriteU16(c.S1 + 58, (ushort)c.V0); if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 58, c.V0); }
                }
            }

            // The shared call submits whatever record the branch left in A1: the only record for
            // one digit, the last one otherwise. RA and S0–S4 are then reloaded from the frame and
            // SP rises by 40, undoing the prologue.
            c.RA = 0x800EE99C; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            AddPrim(c, m);
            { uint ____tmp = c.SP + 36; c.RA = mem.ReadU32(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, ____tmp, c.RA); } }
            { uint ____tmp = c.SP + 32; c.S4 = mem.ReadU32(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, ____tmp, c.S4); } }
            { uint ____tmp = c.SP + 28; c.S3 = mem.ReadU32(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, ____tmp, c.S3); } }
            { uint ____tmp = c.SP + 24; c.S2 = mem.ReadU32(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, ____tmp, c.S2); } }
            { uint ____tmp = c.SP + 20; c.S1 = mem.ReadU32(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, ____tmp, c.S1); } }
            { uint ____tmp = c.SP + 16; c.S0 = mem.ReadU32(____tmp); if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, ____tmp, c.S0); } }
            { uint ____tmp = c.SP; c.SP += 40; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(40), c.SP, ____tmp); } }
        }
    }
}
