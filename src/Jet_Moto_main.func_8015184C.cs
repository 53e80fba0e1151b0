/*
 * Converts a byte string in emulated memory, whose address arrives in A0, to a signed 32-bit
 * integer returned in V0. It skips leading bytes whose entry in a per-character byte table has bit
 * 8 set. It then reads an optional '+' or '-' sign and accumulates the decimal digits that follow,
 * multiplying the total by the sign. Each loop pass polls interrupts and emits a trace block
 * marker. When PGXP CPU tracking is on, every register write is mirrored to PgxpCpu using MIPS
 * register numbers. A0 through A3, T0, V1, At, HI and LO are all overwritten.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8015184C(CpuContext c, IMemory m) {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8015184Cu);
        // A2 keeps the string start, because A0 is reused below, first as the count of skipped
        // bytes and later as a pointer.
        c.A2 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 4, c.A2); }
        c.V0 = ps.ReadU8(c.A2);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        { var __old = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, __old); } }
        // At plus the byte value plus 15713 addresses that byte's table entry; only bit 8 of the
        // entry is tested.
        c.At = 2149318656u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        { var __oldT = c.At; var __oldS = c.V0; c.At = c.At + c.V0; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, __oldT, __oldS); } }
        c.V0 = ps.ReadU8(c.At + 15713u);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        { var __old = c.V0; c.V0 = c.V0 & 8u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 8, c.V0, __old); } }
        // If the first byte is not flagged, nothing is skipped and A0 stays 0.
        if (c.V0 == 0u) {
            c.A0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
        } else {
            c.A0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
            c.V1 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 6, c.V1); }
            // V1 walks ahead one byte at a time while A0 counts flagged bytes; the loop has no
            // length bound and stops only at the first unflagged byte. Example: two flagged bytes
            // then '7' run the loop twice, incrementing A0 once, and the increment after the loop
            // makes A0 2, so A1 below points at '7'.
            while (true) {
                ExecutionTrace.Block(0x8015187Cu);
                // Polling inside the loop keeps emulated interrupts serviced during a long scan.
                Interrupts.Poll(c, m);
                { var __old = c.V1; c.V1 = c.V1 + 1u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 1, c.V1, __old); } }
                c.V0 = ps.ReadU8(c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                { var __old = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, __old); } }
                c.At = 2149318656u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                { var __oldT = c.At; var __oldS = c.V0; c.At = c.At + c.V0; if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, __oldT, __oldS); } }
                c.V0 = ps.ReadU8(c.At + 15713u);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                { var __old = c.V0; c.V0 = c.V0 & 8u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 8, c.V0, __old); } }
                if (c.V0 == 0u) break;
                { var __old = c.A0; c.A0 = c.A0 + 1u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 1, c.A0, __old); } }
            }
            { var __old = c.A0; c.A0 = c.A0 + 1u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 1, c.A0, __old); } }
        }
        { var __oldT = c.A2; var __oldS = c.A0; c.A1 = c.A2 + c.A0; if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 6, 4, c.A1, __oldT, __oldS); } }
        // A1 now points at the first unflagged byte, which may be a sign.
        c.V0 = ps.ReadU8(c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        { var __oldT = 0u; c.A3 = 45u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(7, 0, 45, c.A3, __oldT); } }
        { var __old = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, __old); } }
        // T0 holds the sign multiplier: -1 when the byte is '-' (45), otherwise 1.
        if (c.V0 != c.A3) {
            { var __old = 0u; c.T0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(8, 0, 1, c.T0, __old); } }
        } else {
            { var __old = 0u; c.T0 = 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(8, 0, 1, c.T0, __old); } }
            c.T0 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(8, c.T0); }
        }
        c.V0 = ps.ReadU8(c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        { var __oldT = 0u; c.V1 = 43u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 43, c.V1, __oldT); } }
        { var __old = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, __old); } }
        // A '+' (43) or '-' byte is stepped over; any other byte is left for the digit check.
        bool hasSign = true;
        if (c.V0 != c.V1) {
            c.V0 = ps.ReadU8(c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            if (c.V0 != c.A3) hasSign = false;
        }
        if (hasSign) {
            { var __old = c.A0; c.A0 = c.A0 + 1u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 1, c.A0, __old); } }
        }
        { var __oldT = c.A2; var __oldS = c.A0; c.A0 = c.A2 + c.A0; if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 6, 4, c.A0, __oldT, __oldS); } }
        // A0 is now the address of the first candidate digit.
        c.V0 = ps.ReadU8(c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        { var __old = c.V0; c.V0 = c.V0 + unchecked((uint)(-(int)48)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(-48)), c.V0, __old); } }
        { var __oldT = c.V0; c.V0 = (c.V0 < 10u ? 1u : 0u); if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, (ushort)10, c.V0, __oldT); } }
        // Subtracting '0' and comparing unsigned below 10 accepts only '0' to '9', since bytes
        // below '0' wrap to large values. If no digit follows, A2 is 0 and so is the result.
        if (c.V0 == 0u) {
            c.A2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
        } else {
            c.A2 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 4, c.A1); }
            // Each pass reads the current digit into V0, computes V1 = A2*10 - 48 by shift, add
            // and shift, and looks ahead at the next byte; A2 = V0 + V1 then adds the digit's
            // value. Because the lookahead decides the exit, the last digit is folded in after the
            // break. Example "42": first pass A2 = 52 - 48 = 4, second pass A2 = 50 + 40 - 48 =
            // 42. Long digit runs wrap modulo 2^32.
            while (true) {
                ExecutionTrace.Block(0x8015190Cu);
                Interrupts.Poll(c, m);
                c.V0 = ps.ReadU8(c.A1);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                { var __old = c.A1; c.A1 = c.A1 + 1u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 1, c.A1, __old); } }
                { var __old = c.A2; c.V1 = c.A2 << 2; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 6, 2, c.V1, __old); } }
                { var __oldT = c.V1; var __oldS = c.A2; c.V1 = c.V1 + c.A2; if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 6, c.V1, __oldT, __oldS); } }
                c.A0 = ps.ReadU8(c.A1);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                { var __old = c.V1; c.V1 = c.V1 << 1; if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 1, c.V1, __old); } }
                { var __oldT = c.V1; c.V1 = c.V1 + unchecked((uint)(-(int)48)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(-48)), c.V1, __oldT); } }
                { var __old = c.A0; c.A0 = c.A0 + unchecked((uint)(-(int)48)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(-48)), c.A0, __old); } }
                { var __oldT = c.A0; c.A0 = (c.A0 < 10u ? 1u : 0u); if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(4, 4, (ushort)10, c.A0, __oldT); } }
                if (c.A0 == 0u) break;
                { var __oldT = c.V0; var __oldS = c.V1; c.A2 = c.V0 + c.V1; if (Pgxp.CpuTracking) { PgxpCpu.Add(6, 2, 3, c.A2, __oldT, __oldS); } }
            }
            { var __oldT = c.V0; var __oldS = c.V1; c.A2 = c.V0 + c.V1; if (Pgxp.CpuTracking) { PgxpCpu.Add(6, 2, 3, c.A2, __oldT, __oldS); } }
        }
        { var __oldA = c.T0; var __oldB = c.A2; var __sres = (long)(int)__oldA * (long)(int)__oldB; c.LO = (uint)__sres; c.HI = (uint)((ulong)__sres >> 32); if (Pgxp.CpuTracking) { PgxpCpu.Mult(8, 6, c.HI, c.LO, __oldA, __oldB, true); } }
        // Only the low 32 bits of the signed product are returned, which is the sign applied to
        // the accumulated value.
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
    }
}
