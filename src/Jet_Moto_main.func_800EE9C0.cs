/*
 * Reads a packed image container and loads each image it holds through the emulated graphics
 * calls. func_800EEA50 checks two header words, reads a result word and an entry count, skips a
 * table of that many words, then walks size-prefixed entries and hands each one to func_800EE9C0.
 * func_800EE9C0 has GsGetTimInfo fill a descriptor in its stack frame, copies one rectangle into a
 * scratch rectangle, and calls LoadImage with it. It loads a second rectangle and pointer when bit
 * 3 of the descriptor's first word is set. Both functions work on the shared CpuContext registers
 * and emulated stack, mirror register changes to PgxpCpu when Pgxp.CpuTracking is on, and restore
 * saved registers before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// func_800EE9C0 takes A0 pointing at an entry's data and skips its first word, so the
    /// descriptor source starts at A0+4. Its 64-byte frame holds RA at +56, a scratch rectangle at
    /// +16..+22 and the filled descriptor at +24..+51.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EE9C0(CpuContext c, IMemory m)
    {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800EE9C0u);
        uint t = c.SP;
        c.SP -= 64;
        // Each PgxpCpu call repeats the MIPS operation just done, using register numbers (29 is
        // SP, 4 is A0, 5 is A1, 31 is RA), so the tracker follows values through the same
        // registers; none of it runs when tracking is off.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -64, c.SP, t);
        uint u = c.A0;
        c.A0 += 4;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, u);
        // RA is overwritten by every call set up below, so it is stored here and reloaded in the
        // epilogue.
        ps.WriteU32(c.SP + 56, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 56, c.RA);
        uint a0 = c.SP;
        // A1 points GsGetTimInfo at the descriptor area at SP+24, while A0 already holds the entry
        // pointer plus 4.
        c.A1 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 24, c.A1, a0);
        // RA gets the address just past this call, 0x800EE9D4, so the callee sees the same return
        // address it would on the CPU.
        c.RA = 2148461012u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        GsGetTimInfo(c, m);
        // Descriptor layout as read here: mode word at +24, four halfwords at +28..+34, pointer at
        // +36, four halfwords at +40..+46 and pointer at +48.
        uint t2 = c.SP + 36;
        c.A1 = ps.ReadU32(t2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t2, c.A1);
        uint a12 = c.SP + 28;
        c.V0 = ps.ReadU16(a12);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, a12, c.V0);
        uint a2 = c.SP + 30;
        c.V1 = ps.ReadU16(a2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, a2, c.V1);
        uint a3 = c.SP + 32;
        c.A2 = ps.ReadU16(a3);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(6, a3, c.A2);
        uint t3 = c.SP + 34;
        c.A3 = ps.ReadU16(t3);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(7, t3, c.A3);
        uint a4 = c.SP;
        // A0 now points at the scratch rectangle at SP+16, and A1 still holds the pointer from
        // +36; together they form LoadImage's two arguments.
        c.A0 = c.SP + 16;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, a4);
        ps.WriteU16(c.SP + 16, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 16, c.V0);
        ps.WriteU16(c.SP + 18, (ushort)c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.SP + 18, c.V1);
        ps.WriteU16(c.SP + 20, (ushort)c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.SP + 20, c.A2);
        ps.WriteU16(c.SP + 22, (ushort)c.A3);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(7, c.SP + 22, c.A3);
        c.RA = 2148461056u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Upload receives the context with A0 and A1 already set, before LoadImage uses the same
        // rectangle and pointer.
        JetMoto.MenuSourceTrace.Upload(c, ps);

        LoadImage(c, m);
        uint a32 = c.SP + 24;
        c.V0 = ps.ReadU32(a32);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a32, c.V0);
        uint v0 = c.V0;
        // Extracts bit 3 of the mode word: a mode of 0x9 gives 0x9>>3 = 1, then &1 = 1, so the
        // second load runs; a mode of 0x2 gives 0 and it is skipped.
        c.V0 >>= 3;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 3, c.V0, v0);
        uint v01 = c.V0;
        c.V0 &= 1;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, v01);
        // With the bit clear, only A0 is reset to the rectangle address and nothing more is
        // loaded.
        if (c.V0 == 0)
        {
            uint a0q = c.SP;
            c.A0 = c.SP + 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, a0q);
        }
        else
        {
            uint a0q2 = c.SP;
            c.A0 = c.SP + 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, a0q2);
            // The second load overwrites the same scratch rectangle with the halfwords at +40..+46
            // and passes the pointer stored at +48.
            uint t4 = c.SP + 48;
            c.A1 = ps.ReadU32(t4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t4, c.A1);
            uint a5 = c.SP + 40;
            c.V0 = ps.ReadU16(a5);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, a5, c.V0);
            uint a6 = c.SP + 42;
            c.V1 = ps.ReadU16(a6);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, a6, c.V1);
            uint a7 = c.SP + 44;
            c.A2 = ps.ReadU16(a7);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, a7, c.A2);
            uint t5 = c.SP + 46;
            c.A3 = ps.ReadU16(t5);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, t5, c.A3);
            ps.WriteU16(c.SP + 16, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 16, c.V0);
            ps.WriteU16(c.SP + 18, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.SP + 18, c.V1);
            ps.WriteU16(c.SP + 20, (ushort)c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.SP + 20, c.A2);
            ps.WriteU16(c.SP + 22, (ushort)c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(7, c.SP + 22, c.A3);
            c.RA = 2148461120u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            JetMoto.MenuSourceTrace.Upload(c, ps);

            LoadImage(c, m);
        }
        // The epilogue reloads RA and frees the 64 bytes; this function leaves no result in V0.
        uint ra = c.SP + 56;
        c.RA = ps.ReadU32(ra);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ra, c.RA);
        uint t6 = c.SP;
        c.SP += 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 64, c.SP, t6);
    }

    /// <summary>
    /// func_800EEA50 takes the container address in A0 and returns the container's third word in
    /// V0, or 0 when A0 is null. Its 48-byte frame saves S0 through S4 and RA at +24..+44.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EEA50(CpuContext c, IMemory m)
    {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800EEA50u);
        uint t = c.SP;
        c.SP -= 48;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, t);
        ps.WriteU32(c.SP + 24, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
        // S0 serves as the read cursor through the container for the rest of the function.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ps.WriteU32(c.SP + 44, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 44, c.RA);
        ps.WriteU32(c.SP + 40, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40, c.S4);
        ps.WriteU32(c.SP + 36, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36, c.S3);
        ps.WriteU32(c.SP + 32, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32, c.S2);
        // A null pointer skips all parsing and returns 0.
        if (c.S0 != 0)
        {
            // S1 is saved on both paths because the shared epilogue always reloads it.
            ps.WriteU32(c.SP + 28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28, c.S1);
            uint a4 = c.S0;
            c.V1 = ps.ReadU32(a4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, a4, c.V1);
            // The first word is compared with 0x50535854, assembled from an upper half and an
            // OR-ed lower half.
            c.V0 = 1347616768u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint v0 = c.V0;
            c.V0 |= 22612;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 22612, c.V0, v0);
            if (c.V1 == c.V0)
            {
                uint s0 = c.S0;
                c.S0 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0);
            }
            else
            {
                uint s02 = c.S0;
                c.S0 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s02);
                // On a mismatch, A0 gets 0x80100000-5648 (0x800FE9F0) for func_800E2664, and then
                // func_800E2654 is called with A0 = -1.
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint a0q = c.A0;
                c.A0 -= 5648;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -5648, c.A0, a0q);
                uint s4 = c.S0;
                c.S0 -= 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -4, c.S0, s4);
                c.RA = 2148461216u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.A0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                c.RA = 2148461224u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2654(c, m);
            }
            uint v02 = c.S0;
            c.V1 = ps.ReadU32(v02);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v02, c.V1);
            uint zero = 0;
            c.V0 = 67u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 67, c.V0, zero);
            // The second word must equal 67.
            if (c.V1 == c.V0)
            {
                uint s0q = c.S0;
                c.S0 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0q);
            }
            else
            {
                uint s0q2 = c.S0;
                c.S0 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0q2);
                // On a mismatch, func_800E2664 runs twice. The second call gets another address in
                // A0, the word read in A1 and 67 in A2. Then func_800E2654 is called with -1.
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint a0q3 = c.A0;
                c.A0 -= 5604;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -5604, c.A0, a0q3);
                uint s3 = c.S0;
                c.S0 -= 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -4, c.S0, s3);
                c.RA = 2148461256u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                uint a1q = c.S0;
                c.A1 = ps.ReadU32(a1q);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, a1q, c.A1);
                c.A0 = 2148401152u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint a0q4 = c.A0;
                c.A0 -= 5556;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -5556, c.A0, a0q4);
                uint zero4 = 0;
                c.A2 = 67u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 67, c.A2, zero4);
                c.RA = 2148461276u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.A0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                c.RA = 2148461284u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2654(c, m);
            }
            // S4 is the third word and becomes the return value. S3 is the fourth word, treated as
            // a signed entry count.
            uint s4q = c.S0;
            c.S4 = ps.ReadU32(s4q);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, s4q, c.S4);
            uint s0q3 = c.S0;
            c.S0 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0q3);
            uint s1 = c.S0;
            c.S3 = ps.ReadU32(s1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, s1, c.S3);
            uint s0q4 = c.S0;
            c.S0 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0q4);
            c.S1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            uint s3q = c.S3;
            // Skips a table of S3 words: a count of 3 moves S0 by 12 bytes. The word after the
            // table is the first entry's size, read into S2.
            c.V0 = c.S3 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 2, c.V0, s3q);
            uint a0p = c.S0;
            uint a1p = c.V0;
            c.S0 = a0p + a1p;
            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, a0p, a1p);
            uint s2 = c.S0;
            c.S2 = ps.ReadU32(s2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2, c.S2);
            // A count of zero or less loads nothing and still returns S4.
            if ((int)c.S3 <= 0)
            {
                c.V0 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
            }
            else
            {
                c.V0 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
                uint s0q5 = c.S0;
                // Steps past the size word so that S0 points at the entry data handed to
                // func_800EE9C0.
                c.S0 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0q5);
                while (true)
                {
                    ExecutionTrace.Block(0x800EEB10u);
                    // Polling on each pass lets pending interrupts be serviced during a long run
                    // of loads.
                    Interrupts.Poll(c, m);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 2148461336u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_800EE9C0 changes only SP, RA and the V and A registers, so the cursor,
                    // count and size in S0 through S3 survive the call.
                    func_800EE9C0(c, m);
                    uint s4p = c.S2;
                    // The size is rounded down to a multiple of 4 and added to the data start. For
                    // data at D with size 0x1006, S0 becomes D+0x1004, where the next size word is
                    // read.
                    c.V0 = c.S2 >> 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 18, 2, c.V0, s4p);
                    uint v0p = c.V0;
                    c.V0 <<= 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0p);
                    uint s0p = c.S0;
                    uint v0n = c.V0;
                    c.S0 = s0p + v0n;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, s0p, v0n);
                    uint s2q = c.S0;
                    c.S2 = ps.ReadU32(s2q);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2q, c.S2);
                    uint s1q = c.S1;
                    c.S1 += 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, s1q);
                    uint s1s = c.S1;
                    uint s3s = c.S3;
                    // A signed compare makes the loop run exactly S3 times. With S3 = 2, the first
                    // pass leaves S1 = 1 and continues, and the second leaves S1 = 2 and exits.
                    c.V0 = (uint)((int)s1s < (int)s3s ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 19, c.V0, s1s, s3s);
                    if (c.V0 == 0) break;
                    uint s0t = c.S0;
                    c.S0 += 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0t);
                }
                // The +4 and -4 leave S0 unchanged. V0 is set to S4 as the result.
                uint s0q6 = c.S0;
                c.S0 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s0q6);
                uint s0u = c.S0;
                c.S0 -= 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -4, c.S0, s0u);
                c.V0 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
            }
        }
        else
        {
            ps.WriteU32(c.SP + 28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28, c.S1);
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        // Restores RA and S4 through S0 from the frame and leaves V0 untouched as the return
        // value.
        uint a1r = c.SP + 44;
        c.RA = ps.ReadU32(a1r);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a1r, c.RA);
        uint a2r = c.SP + 40;
        c.S4 = ps.ReadU32(a2r);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, a2r, c.S4);
        uint a3r = c.SP + 36;
        c.S3 = ps.ReadU32(a3r);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, a3r, c.S3);
        uint t2r = c.SP + 32;
        c.S2 = ps.ReadU32(t2r);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t2r, c.S2);
        uint t3r = c.SP + 28;
        c.S1 = ps.ReadU32(t3r);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t3r, c.S1);
        uint t4r = c.SP + 24;
        c.S0 = ps.ReadU32(t4r);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t4r, c.S0);
        uint t30 = c.SP;
        c.SP += 48;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, t30);
    }
}
