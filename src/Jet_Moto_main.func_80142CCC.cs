/*
 * Three routines that run on a MIPS-style register context `c` and memory `m`, and all three end
 * with the same frame teardown. That teardown reloads RA, S1 and S0 from SP+24, SP+20 and SP+16
 * and then adds 32 to SP. None of them sets up that frame, so the caller must already have pushed
 * it. func_80142CCC calls func_800E7824 and may call func_800E2664. It then copies fields from the
 * record at S0 into the record at S1 and returns 44 in V0. func_80142E2C masks the word at S1,
 * passes it to func_800E2664 and returns all ones in V0, while func_80142E48 only does the
 * teardown.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

#pragma warning disable CS0164, CS0219, CS8625

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80142CCC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        // The traced entry value 2148805836 is 0x80142CCC, the routine's own address, and RA below
        // is that plus 8.
        ExecutionTrace.Enter(2148805836u);
        c.RA = 2148805844;
        // Each Pgxp call repeats the register or memory step for precision tracking and runs only
        // when CpuTracking is on, so leaving these out changes tracking and not the values in `c`
        // or `mem`.
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800E7824(c, m);
        var t1_0 = (uint)(0u);
        // V1 is loaded with 2 to compare against the value func_800E7824 left in V0.
        c.V1 = 2u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 2, c.V1, t1_0); }
        // func_800E2664 is called only when the first callee returned exactly 2; any other V0 goes
        // straight to the copying.
        if (c.V0 == c.V1)
        {
            c.A0 = 2148401152u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            t1_0 = (uint)(2148401152u);
            // A0 becomes 0x800E0000 − 1932 = 0x800DF874, built in two steps the way a high-half
            // load plus signed add forms a full address.
            c.A0 = c.A0 - 1932u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, -1932, c.A0, t1_0); }
            c.RA = 2148805872;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800E2664(c, m);
        }
        // From here S0 and S1 are read after the calls, so the code relies on both callees leaving
        // those registers unchanged.
        var v1_t1_18 = (uint)(c.S0 + 10u);
        // The halfword at S0+10 goes to S1+20 and the one at S0+6 goes to S1+22, which swaps their
        // order in the destination.
        c.V0 = mem.ReadU16(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, v1_t1_18, c.V0); }
        var V6_t1_0 = (uint)(c.S1 + 20u);
        mem.WriteU16(V6_t1_0, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, V6_t1_0, c.V0); }
        v1_t1_18 = (uint)(c.S0 + 6u);
        c.V0 = mem.ReadU16(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, v1_t1_18, c.V0); }
        V6_t1_0 = (uint)(c.S1 + 22u);
        mem.WriteU16(V6_t1_0, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, V6_t1_0, c.V0); }
        // The bytes at S0+4, 5, 8, 9, 12, 13, 16 and 17 are packed into the eight bytes S1+24
        // through S1+31. They come in pairs 4 bytes apart, so for example S0+12 lands at S1+28.
        c.V0 = mem.ReadU8((uint)(c.S0 + 4u));
        // Byte moves use Invalidate and InvalidateMem instead of the halfword Lh and Sh tracking
        // calls.
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 24u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 24u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 5u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 25u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 25u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 8u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 26u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 26u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 9u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 27u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 27u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 12u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 28u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 28u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 13u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 29u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 29u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 16u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 30u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 30u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 17u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 31u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 31u, c.V0); }
        // Four halfwords at S0+36, 38, 40 and 42 are copied in order to S1+104, 106, 108 and 110,
        // a fixed shift of 68.
        v1_t1_18 = (uint)(c.S0 + 36u);
        c.V0 = mem.ReadU16(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, v1_t1_18, c.V0); }
        V6_t1_0 = (uint)(c.S1 + 104u);
        mem.WriteU16(V6_t1_0, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, V6_t1_0, c.V0); }
        v1_t1_18 = (uint)(c.S0 + 38u);
        c.V0 = mem.ReadU16(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, v1_t1_18, c.V0); }
        V6_t1_0 = (uint)(c.S1 + 106u);
        mem.WriteU16(V6_t1_0, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, V6_t1_0, c.V0); }
        v1_t1_18 = (uint)(c.S0 + 40u);
        c.V0 = mem.ReadU16(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, v1_t1_18, c.V0); }
        V6_t1_0 = (uint)(c.S1 + 108u);
        mem.WriteU16(V6_t1_0, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, V6_t1_0, c.V0); }
        v1_t1_18 = (uint)(c.S0 + 42u);
        c.V0 = mem.ReadU16(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, v1_t1_18, c.V0); }
        V6_t1_0 = (uint)(c.S1 + 110u);
        mem.WriteU16(V6_t1_0, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, V6_t1_0, c.V0); }
        // Bytes S0+20 through S0+34 are copied 16 lower to S1+4 through S1+18. Every fourth byte
        // (S0+23, 27, 31) is skipped, so S1+7, S1+11 and S1+15 are left as they were.
        c.V0 = mem.ReadU8((uint)(c.S0 + 20u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 4u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 4u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 21u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 5u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 5u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 22u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 6u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 6u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 24u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 8u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 8u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 25u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 9u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 9u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 26u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 10u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 10u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 28u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 12u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 12u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 29u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 13u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 13u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 30u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 14u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 14u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 32u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 16u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 16u, c.V0); }
        c.V0 = mem.ReadU8((uint)(c.S0 + 33u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8((uint)(c.S1 + 17u), (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 17u, c.V0); }
        // The last byte is carried in V1 because V0 is set to 44 before the store, and that 44 is
        // what stays in V0 on return.
        c.V1 = mem.ReadU8((uint)(c.S0 + 34u));
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
        t1_0 = (uint)(0u);
        c.V0 = 44u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 44, c.V0, t1_0); }
        mem.WriteU8((uint)(c.S1 + 18u), (byte)c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 18u, c.V1); }
        // The frame teardown starts here and must come after every access through S0 and S1,
        // because it overwrites both registers with the caller's saved values.
        v1_t1_18 = (uint)(c.SP + 24u);
        c.RA = mem.ReadU32(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, v1_t1_18, c.RA); }
        t1_0 = (uint)(c.SP + 20u);
        c.S1 = mem.ReadU32(t1_0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t1_0, c.S1); }
        v1_t1_18 = (uint)(c.SP + 16u);
        c.S0 = mem.ReadU32(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, v1_t1_18, c.S0); }
        t1_0 = (uint)(c.SP);
        // SP is raised by 32 last, after all three loads that read through the old SP.
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 32, c.SP, t1_0); }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80142E2C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        // The entry value 2148806188 is 0x80142E2C; RA set below is that plus 24.
        ExecutionTrace.Enter(2148806188u);
        var t1_0 = (uint)(c.V0);
        // OR-ing with 65535 forces the low 16 bits of the mask to ones, so the AND below always
        // keeps the low halfword and keeps only those high bits that V0 already had set. For
        // example, V0 = 0x00010000 gives the mask 0x0001FFFF, and a word of 0x12345678 becomes
        // 0x00005678.
        c.V0 = c.V0 | 65535;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 65535, c.V0, t1_0); }
        var t1_t9_0 = (uint)(c.S1);
        c.A1 = mem.ReadU32(t1_t9_0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t1_t9_0, c.A1); }
        // A0 ends as 0x800E0000 − 1924 = 0x800DF87C, 8 above the address used in func_80142CCC; A1
        // carries the masked word into the call.
        c.A0 = 2148401152u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
        t1_0 = (uint)(2148401152u);
        c.A0 = c.A0 - 1924u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, -1924, c.A0, t1_0); }
        var lhs_0 = (uint)(c.A1);
        var rhs_0 = (uint)(c.V0);
        c.A1 = lhs_0 & rhs_0;
        if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(5, 5, 2, c.A1, lhs_0, rhs_0); }
        c.RA = 2148806212;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800E2664(c, m);
        // V0 is set to uint.MaxValue, which is −1 when read as signed, and this only happens after
        // the call returns, so it replaces whatever func_800E2664 left in V0.
        c.V0 = uint.MaxValue;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
        // This is the same teardown as in func_80142CCC and needs the same 32-byte frame already
        // in place.
        var v1_t1_18 = (uint)(c.SP + 24u);
        c.RA = mem.ReadU32(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, v1_t1_18, c.RA); }
        t1_0 = (uint)(c.SP + 20u);
        c.S1 = mem.ReadU32(t1_0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t1_0, c.S1); }
        v1_t1_18 = (uint)(c.SP + 16u);
        c.S0 = mem.ReadU32(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, v1_t1_18, c.S0); }
        t1_0 = (uint)(c.SP);
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 32, c.SP, t1_0); }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80142E48(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        // The entry value 2148806216 is 0x80142E48, which sits 28 bytes past func_80142E2C.
        ExecutionTrace.Enter(2148806216u);
        // This routine changes only RA, S1, S0 and SP. V0 and the other registers keep whatever
        // the caller left in them.
        var v1_t1_18 = (uint)(c.SP + 24u);
        c.RA = mem.ReadU32(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, v1_t1_18, c.RA); }
        var t1_0 = (uint)(c.SP + 20u);
        c.S1 = mem.ReadU32(t1_0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t1_0, c.S1); }
        v1_t1_18 = (uint)(c.SP + 16u);
        c.S0 = mem.ReadU32(v1_t1_18);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, v1_t1_18, c.S0); }
        t1_0 = (uint)(c.SP);
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 32, c.SP, t1_0); }
    }
}
