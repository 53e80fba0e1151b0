/*
 * Converts and stores triples of 32-bit values, and measures the spread of the first two bytes
 * across four 4-byte records. Every routine works on a shared emulated CPU context: registers
 * A0–A3 carry the arguments, and results are written to emulated memory. func_801133A0 sends each
 * of three inputs through ComputeFloatProduct and then FloatToIntConvert, and writes the three
 * results as consecutive words. The Store routines write three words at A0, A0+4 and A0+8, some of
 * them shifted left first. func_801134AC writes the minima and inclusive extents of the record
 * bytes as halfwords. Each method logs its entry through ExecutionTrace, and register updates are
 * mirrored to PgxpCpu when Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes an output pointer in A0 and three inputs in A1–A3. It saves S0–S3 and RA in a 40-byte
    /// frame at offsets 16–32, so the values it keeps in those callee-saved registers survive all
    /// six calls, and it restores them before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801133A0(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801133A0);
        uint _old = c.SP; c.SP -= 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-40), c.SP, _old);
        mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // S0 holds the constant passed as the second argument to every ComputeFloatProduct call.
        // It is copied into A1 before each call because A1 is reused between calls.
        c.S0 = 0x46800000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        mem.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // The output pointer moves to S1 and the second and third inputs move to S2 and S3 so they
        // outlive the calls. The first input goes straight into A0.
        c.S1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        c.A0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
        mem.WriteU32(c.SP + 24, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        c.S2 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
        mem.WriteU32(c.SP + 28, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
        c.S3 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
        mem.WriteU32(c.SP + 32, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
        c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // RA is set to the emulated return address before each call, so the callee sees the same
        // context as at the original call site.
        c.RA = 0x801133D4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x801133DCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The V0 result of ComputeFloatProduct becomes the argument of FloatToIntConvert, whose
        // own V0 result is stored as word 0 of the output.
        FloatToIntConvert(c, m);
        // The next call's arguments are loaded before the store. The store reads only S1 and V0,
        // so this order does not change what is written.
        c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        mem.WriteU32(c.S1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
        c.RA = 0x801133F0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x801133F8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        FloatToIntConvert(c, m);
        c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
        c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // The second converted result goes to output+4, and the third follows the same pattern
        // into output+8.
        mem.WriteU32(c.S1 + 4, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4, c.V0);
        c.RA = 0x8011340Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m);
        c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x80113414u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        FloatToIntConvert(c, m);
        mem.WriteU32(c.S1 + 8, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8, c.V0);
        // Registers are restored in reverse order of the saves, then the frame is released.
        c.RA = mem.ReadU32(c.SP + 32); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32, c.RA);
        c.S3 = mem.ReadU32(c.SP + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28, c.S3);
        c.S2 = mem.ReadU32(c.SP + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24, c.S2);
        c.S1 = mem.ReadU32(c.SP + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
        c.S0 = mem.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        uint _o = c.SP; c.SP += 40; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, _o);
    }

    /// <summary>
    /// Multiplies A1–A3 by 256 through left shifts and writes them as three consecutive words at
    /// A0. For example, A1 = 3 stores 768. Bits shifted past bit 31 are dropped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StoreShiftedBy8(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80113438);
        uint _o = c.A1; c.A1 <<= 8; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 8, c.A1, _o);
        _o = c.A2; c.A2 <<= 8; if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 8, c.A2, _o);
        _o = c.A3; c.A3 <<= 8; if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 8, c.A3, _o);
        mem.WriteU32(c.A0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
        mem.WriteU32(c.A0 + 4, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 4, c.A2);
        mem.WriteU32(c.A0 + 8, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 8, c.A3);
    }

    /// <summary>
    /// Same output layout as StoreShiftedBy8, but the three arguments are stored unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StoreThreeWords(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80113458);
        mem.WriteU32(c.A0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
        mem.WriteU32(c.A0 + 4, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 4, c.A2);
        mem.WriteU32(c.A0 + 8, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 8, c.A3);
    }

    /// <summary>
    /// Shifts A1–A3 left by 14, which multiplies them by 16384, and stores them at A0, A0+4 and
    /// A0+8. For example, 2 becomes 32768, and inputs of 2^18 or more lose their high bits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011346C(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011346C);
        uint _o = c.A1; c.A1 <<= 14; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 14, c.A1, _o);
        _o = c.A2; c.A2 <<= 14; if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 14, c.A2, _o);
        _o = c.A3; c.A3 <<= 14; if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 14, c.A3, _o);
        mem.WriteU32(c.A0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
        mem.WriteU32(c.A0 + 4, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 4, c.A2);
        mem.WriteU32(c.A0 + 8, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 8, c.A3);
    }

    /// <summary>
    /// Same body as func_8011346C, differing only in the address passed to ExecutionTrace.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011348C(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011348C);
        uint _o = c.A1; c.A1 <<= 14; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 14, c.A1, _o);
        _o = c.A2; c.A2 <<= 14; if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 14, c.A2, _o);
        _o = c.A3; c.A3 <<= 14; if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 14, c.A3, _o);
        mem.WriteU32(c.A0, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
        mem.WriteU32(c.A0 + 4, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 4, c.A2);
        mem.WriteU32(c.A0 + 8, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 8, c.A3);
    }

    /// <summary>
    /// Treats A0 as four 4-byte records and reads byte 0 and byte 1 of each. It writes the minimum
    /// of byte 0 to the halfword at A1 and the minimum of byte 1 to A2. It writes max-min+1 of byte
    /// 0 to A3, and of byte 1 to the address given as the fifth argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801134AC(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801134AC);
        c.V0 = mem.ReadU8(c.A0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        // The fifth argument is read from the caller's outgoing-argument slot at SP+16, since only
        // four arguments fit in A0–A3. This routine sets up no frame of its own, so SP still
        // points at the caller's area.
        c.T4 = mem.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(12, c.SP + 16, c.T4);
        uint _o = c.V0; c.V0 &= 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, _o);
        // The first record seeds both minima in memory. The loop keeps the minima there and
        // re-reads them on every pass instead of holding them in registers.
        mem.WriteU16(c.A1, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1, c.V0);
        c.V0 = mem.ReadU8(c.A0 + 1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        _o = c.V0; c.V0 &= 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, _o);
        mem.WriteU16(c.A2, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A2, c.V0);
        // The first record also seeds the maxima: T3 holds the maximum of byte 0 and V1 holds the
        // maximum of byte 1.
        c.V0 = mem.ReadU8(c.A0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.V1 = mem.ReadU8(c.A0 + 1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        // T2 walks the records starting at offset 4, and A0 becomes the end pointer at offset 16.
        // As a result the do-while loop runs exactly three times, for offsets 4, 8 and 12.
        uint _o1 = c.A0; c.T2 = c.A0 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 4, (short)4, c.T2, _o1);
        uint _o2 = c.A0; c.A0 = c.A0 + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)16, c.A0, _o2);
        uint _o3 = c.V0; c.T3 = c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(11, 2, (ushort)255, c.T3, _o3);
        uint _o4 = c.V1; c.V1 &= 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)255, c.V1, _o4);
        do {
            ExecutionTrace.Block(0x801134E4);
            // Interrupts are polled once per pass.
            Interrupts.Poll(c, m);
            c.V0 = mem.ReadU8(c.T2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint _o5 = c.A1; c.T0 = mem.ReadU16(_o5); if (Pgxp.CpuTracking) PgxpCpu.Lh(8, _o5, c.T0);
            uint _o6 = c.V0; c.T1 = c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 2, (ushort)255, c.T1, _o6);
            // Unsigned compare: if the record's byte is below the stored minimum it replaces it.
            // Otherwise the old minimum is written back unchanged.
            uint _u1 = c.T1; uint _u2 = c.T0; c.V0 = (_u1 < _u2) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 9, 8, c.V0, _u1, _u2);
            if (c.V0 != 0) {
                c.T0 = c.T1; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 9, c.T0);
            }
            mem.WriteU16(c.A1, (ushort)c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sh(8, c.A1, c.T0);
            c.V0 = mem.ReadU8(c.T2 + 1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint _o7 = c.A2; c.T0 = mem.ReadU16(_o7); if (Pgxp.CpuTracking) PgxpCpu.Lh(8, _o7, c.T0);
            uint _o8 = c.V0; c.T1 = c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(9, 2, (ushort)255, c.T1, _o8);
            uint _u3 = c.T1; uint _u4 = c.T0; c.V0 = (_u3 < _u4) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 9, 8, c.V0, _u3, _u4);
            if (c.V0 != 0) {
                c.T0 = c.T1; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 9, c.T0);
            }
            mem.WriteU16(c.A2, (ushort)c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sh(8, c.A2, c.T0);
            c.V0 = mem.ReadU8(c.T2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // Maximum of byte 0: T3 keeps its value unless the record's byte is greater. Both
            // branches end by copying T0 into T3.
            uint _i1 = c.T3; uint _i2 = c.V0; c.V0 = ((int)_i1 < (int)_i2) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 11, 2, c.V0, _i1, _i2);
            if (c.V0 == 0) {
                c.T0 = c.T3; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 11, c.T0);
            } else {
                c.T0 = c.T3; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 11, c.T0);
                c.V0 = mem.ReadU8(c.T2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint _o9 = c.V0; c.T0 = c.V0 & 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 2, (ushort)255, c.T0, _o9);
            }
            c.V0 = mem.ReadU8(c.T2 + 1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // The same maximum update for byte 1, kept in V1.
            uint _i3 = c.V1; uint _i4 = c.V0; c.V0 = ((int)_i3 < (int)_i4) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, _i3, _i4);
            if (c.V0 != 0) {
                c.T3 = c.T0; if (Pgxp.CpuTracking) PgxpCpu.Move(11, 8, c.T3);
                c.V0 = mem.ReadU8(c.T2 + 1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint _o10 = c.V0; c.V0 &= 255; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, _o10);
            } else {
                c.T3 = c.T0; if (Pgxp.CpuTracking) PgxpCpu.Move(11, 8, c.T3);
                c.V0 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
            }
            c.V1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
            uint _o11 = c.T2; c.T2 = c.T2 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)4, c.T2, _o11);
            // The loop continues while T2 is below the end pointer, using a signed compare.
            uint _i5 = c.T2; uint _i6 = c.A0; c.V0 = ((int)_i5 < (int)_i6) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 10, 4, c.V0, _i5, _i6);
        } while (c.V0 != 0);
        uint _a1 = c.A1; c.V0 = mem.ReadU16(_a1); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _a1, c.V0);
        // The extent is inclusive. For example, bytes 10, 20, 5 and 15 give min 5 and max 20, so
        // 20-5+1 = 16 is stored at A3.
        uint _s1 = c.T3; uint _s2 = c.V0; c.V0 = _s1 - _s2; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 11, 2, c.V0, _s1, _s2);
        uint _o12 = c.V0; c.V0 += 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, _o12);
        mem.WriteU16(c.A3, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A3, c.V0);
        uint _a2 = c.A2; c.V0 = mem.ReadU16(_a2); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _a2, c.V0);
        // The same inclusive extent for byte 1, written as a halfword to the fifth-argument
        // address. If all four records share one value, the result is 1.
        uint _s3 = c.V1; uint _s4 = c.V0; c.V0 = _s3 - _s4; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 3, 2, c.V0, _s3, _s4);
        uint _o13 = c.V0; c.V0 += 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, _o13);
        mem.WriteU16(c.T4, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.T4, c.V0);
    }
}
