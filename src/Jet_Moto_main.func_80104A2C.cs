using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80104A2C(CpuContext ctx, IMemory mem) {
            PSMemory memory = (PSMemory)mem;
            ExecutionTrace.Enter(0x80104A2Cu);
    { uint t = ctx.SP; ctx.SP = unchecked(ctx.SP - 64u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-64, ctx.SP, t); } /* ADDIU SP, SP, -0x0040 */
    // A2 points to three consecutive signed 32-bit values (x, y, z). A3 points to the scale
    // factor.
    ctx.V1 = memory.ReadU32(unchecked(ctx.A2 + 0x00000000u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.A2 + 0u), ctx.V1); /* LW V1, 0x0000(A2) */
    ctx.V0 = memory.ReadU32(unchecked(ctx.A3 + 0x00000000u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(ctx.A3 + 0u), ctx.V0); /* LW V0, 0x0000(A3) */
    // T1 keeps the object pointer because the loop below reuses A0, A1, A2 and A3 as scratch. A3
    // is overwritten only after the factor has been read for the last time.
    ctx.T1 = ctx.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(9, 4, ctx.T1); /* OR T1, A0, R0 */
    { uint a = ctx.V1; uint bv = ctx.V0; long p = (long)(int)a * (long)(int)bv; ctx.LO = unchecked((uint)p); ctx.HI = unchecked((uint)(p >> 32)); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, a, bv, true); } /* MULT V1, V0 */
    // Each axis is one signed 32-by-32 multiply by the same factor. The factor is reread from A3+0
    // for all three axes, so one factor scales x, y and z. Joining LO>>14 with HI<<18 gives bits
    // 14..45 of the 64-bit product, which is the product arithmetically shifted right by 14. A
    // factor of 16384 leaves a value unchanged. A factor of 8192 turns 1000 into 500 and -1000
    // into -500. Odd negatives round down: -3 with 8192 gives -2. Product bits above 45 are
    // dropped.
    ctx.T0 = ctx.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, ctx.T0, ctx.LO); /* MFLO T0 */
    ctx.T9 = ctx.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, ctx.T9, ctx.HI); /* MFHI T9 */
    { uint t = ctx.T0; ctx.T0 = t >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, ctx.T0, t); } /* SRL T0, T0, 14 */
    { uint t = ctx.T9; ctx.T9 = t << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, ctx.T9, t); } /* SLL T9, T9, 18 */
    { uint a = ctx.T9, b = ctx.T0; ctx.T0 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, ctx.T0, a, b); } /* OR T0, T9, T0 */
    ctx.V0 = ctx.T0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, ctx.V0); /* OR V0, T0, R0 */
    memory.WriteU32(unchecked(ctx.SP + 0x00000010u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 16u), ctx.V0); /* SW V0, 0x0010(SP) */
    // Scaled x is kept at SP+0, which is the slot every add below reads. Scaled y and z go to SP+4
    // and SP+8.
    memory.WriteU32(unchecked(ctx.SP + 0x00000000u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 0u), ctx.V0); /* SW V0, 0x0000(SP) */
    ctx.V1 = memory.ReadU32(unchecked(ctx.A2 + 0x00000004u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.A2 + 4u), ctx.V1); /* LW V1, 0x0004(A2) */
    ctx.V0 = memory.ReadU32(unchecked(ctx.A3 + 0x00000000u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(ctx.A3 + 0u), ctx.V0); /* LW V0, 0x0000(A3) */
    { } /* NOP */
    { uint a = ctx.V1; uint bv = ctx.V0; long p = (long)(int)a * (long)(int)bv; ctx.LO = unchecked((uint)p); ctx.HI = unchecked((uint)(p >> 32)); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, a, bv, true); } /* MULT V1, V0 */
    ctx.T2 = ctx.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, ctx.T2, ctx.LO); /* MFLO T2 */
    ctx.T9 = ctx.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, ctx.T9, ctx.HI); /* MFHI T9 */
    { uint t = ctx.T2; ctx.T2 = t >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(10, 10, 14, ctx.T2, t); } /* SRL T2, T2, 14 */
    { uint t = ctx.T9; ctx.T9 = t << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, ctx.T9, t); } /* SLL T9, T9, 18 */
    { uint a = ctx.T9, b = ctx.T2; ctx.T2 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(10, 25, 10, ctx.T2, a, b); } /* OR T2, T9, T2 */
    ctx.V0 = ctx.T2; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 10, ctx.V0); /* OR V0, T2, R0 */
    memory.WriteU32(unchecked(ctx.SP + 0x00000018u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 24u), ctx.V0); /* SW V0, 0x0018(SP) */
    memory.WriteU32(unchecked(ctx.SP + 0x00000004u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 4u), ctx.V0); /* SW V0, 0x0004(SP) */
    ctx.V1 = memory.ReadU32(unchecked(ctx.A2 + 0x00000008u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.A2 + 8u), ctx.V1); /* LW V1, 0x0008(A2) */
    ctx.V0 = memory.ReadU32(unchecked(ctx.A3 + 0x00000000u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(ctx.A3 + 0u), ctx.V0); /* LW V0, 0x0000(A3) */
    { } /* NOP */
    { uint a = ctx.V1; uint bv = ctx.V0; long p = (long)(int)a * (long)(int)bv; ctx.LO = unchecked((uint)p); ctx.HI = unchecked((uint)(p >> 32)); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, ctx.HI, ctx.LO, a, bv, true); } /* MULT V1, V0 */
    ctx.T3 = ctx.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, ctx.T3, ctx.LO); /* MFLO T3 */
    ctx.T9 = ctx.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, ctx.T9, ctx.HI); /* MFHI T9 */
    { uint t = ctx.T3; ctx.T3 = t >> 14; if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 14, ctx.T3, t); } /* SRL T3, T3, 14 */
    { uint t = ctx.T9; ctx.T9 = t << 18; if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, ctx.T9, t); } /* SLL T9, T9, 18 */
    { uint a = ctx.T9, b = ctx.T3; ctx.T3 = a | b; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, ctx.T3, a, b); } /* OR T3, T9, T3 */
    ctx.V0 = ctx.T3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, ctx.V0); /* OR V0, T3, R0 */
    memory.WriteU32(unchecked(ctx.SP + 0x00000020u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 32u), ctx.V0); /* SW V0, 0x0020(SP) */
    memory.WriteU32(unchecked(ctx.SP + 0x00000008u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 8u), ctx.V0); /* SW V0, 0x0008(SP) */
    { uint t = ctx.A1; ctx.V0 = t & 32u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)32, ctx.V0, t); } /* ANDI V0, A1, 0x0020 */
    if (ctx.V0 == 0u) { /* BEQ V0, R0 */
        ctx.T0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, ctx.T0); /* OR T0, R0, R0 */
        { uint t = ctx.A1; ctx.V0 = t & 2u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)2, ctx.V0, t); } /* ANDI V0, A1, 0x0002 */
        if (ctx.V0 == 0u) { /* BEQ V0, R0 */
            { uint t = ctx.A1; ctx.V0 = t & 8u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)8, ctx.V0, t); } /* ANDI V0, A1, 0x0008 */
        } else {
            { uint t = ctx.A1; ctx.V0 = t & 8u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)8, ctx.V0, t); } /* ANDI V0, A1, 0x0008 */
            { uint t = ctx.T1; ctx.V0 = memory.ReadU32(unchecked(t + 0x0000013Cu)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 316u), ctx.V0); } /* LW V0, 0x013C(T1) */
            // Bit 2 adds the scaled vector to the words at T1+0x13C, 0x140 and 0x144. The sums
            // wrap modulo 2^32 with no saturation.
            ctx.V1 = memory.ReadU32(unchecked(ctx.SP + 0x00000000u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.SP + 0u), ctx.V1); /* LW V1, 0x0000(SP) */
            { uint a = ctx.V0, b = ctx.V1; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, a, b); } /* ADDU V0, V0, V1 */
            // The sum is also copied into SP+0x28, SP+0x30 and SP+0x38 inside the frame. That
            // frame is released on return.
            memory.WriteU32(unchecked(ctx.SP + 0x00000028u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 40u), ctx.V0); /* SW V0, 0x0028(SP) */
            memory.WriteU32(unchecked(ctx.T1 + 0x0000013Cu), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.T1 + 316u), ctx.V0); /* SW V0, 0x013C(T1) */
            { uint t = ctx.T1; ctx.V0 = memory.ReadU32(unchecked(t + 0x00000140u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 320u), ctx.V0); } /* LW V0, 0x0140(T1) */
            ctx.V1 = memory.ReadU32(unchecked(ctx.SP + 0x00000004u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.SP + 4u), ctx.V1); /* LW V1, 0x0004(SP) */
            { uint a = ctx.V0, b = ctx.V1; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, a, b); } /* ADDU V0, V0, V1 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000030u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 48u), ctx.V0); /* SW V0, 0x0030(SP) */
            memory.WriteU32(unchecked(ctx.T1 + 0x00000140u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.T1 + 320u), ctx.V0); /* SW V0, 0x0140(T1) */
            { uint t = ctx.T1; ctx.V0 = memory.ReadU32(unchecked(t + 0x00000144u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 324u), ctx.V0); } /* LW V0, 0x0144(T1) */
            ctx.V1 = memory.ReadU32(unchecked(ctx.SP + 0x00000008u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.SP + 8u), ctx.V1); /* LW V1, 0x0008(SP) */
            { uint a = ctx.V0, b = ctx.V1; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, a, b); } /* ADDU V0, V0, V1 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000038u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 56u), ctx.V0); /* SW V0, 0x0038(SP) */
            memory.WriteU32(unchecked(ctx.T1 + 0x00000144u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.T1 + 324u), ctx.V0); /* SW V0, 0x0144(T1) */
            { uint t = ctx.A1; ctx.V0 = t & 8u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)8, ctx.V0, t); } /* ANDI V0, A1, 0x0008 */
        }
        // V0 holds A1&8 on both paths: the else branch recomputes it after its own loads overwrote
        // V0. Bits 2 and 8 are tested independently, so both updates can run on one call.
        if (ctx.V0 != 0u) { /* BEQ V0, R0 */
            { uint t = ctx.T1; ctx.V0 = memory.ReadU32(unchecked(t + 0x0000023Cu)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 572u), ctx.V0); } /* LW V0, 0x023C(T1) */
            // Bit 8 applies the same add to T1+0x23C, 0x240 and 0x244. When bit 2 is also set,
            // this runs after the bit 2 update.
            ctx.V1 = memory.ReadU32(unchecked(ctx.SP + 0x00000000u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.SP + 0u), ctx.V1); /* LW V1, 0x0000(SP) */
            { uint a = ctx.V0, b = ctx.V1; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, a, b); } /* ADDU V0, V0, V1 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000028u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 40u), ctx.V0); /* SW V0, 0x0028(SP) */
            memory.WriteU32(unchecked(ctx.T1 + 0x0000023Cu), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.T1 + 572u), ctx.V0); /* SW V0, 0x023C(T1) */
            { uint t = ctx.T1; ctx.V0 = memory.ReadU32(unchecked(t + 0x00000240u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 576u), ctx.V0); } /* LW V0, 0x0240(T1) */
            ctx.V1 = memory.ReadU32(unchecked(ctx.SP + 0x00000004u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.SP + 4u), ctx.V1); /* LW V1, 0x0004(SP) */
            { uint a = ctx.V0, b = ctx.V1; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, a, b); } /* ADDU V0, V0, V1 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000030u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 48u), ctx.V0); /* SW V0, 0x0030(SP) */
            memory.WriteU32(unchecked(ctx.T1 + 0x00000240u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.T1 + 576u), ctx.V0); /* SW V0, 0x0240(T1) */
            { uint t = ctx.T1; ctx.V0 = memory.ReadU32(unchecked(t + 0x00000244u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 580u), ctx.V0); } /* LW V0, 0x0244(T1) */
            ctx.V1 = memory.ReadU32(unchecked(ctx.SP + 0x00000008u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.SP + 8u), ctx.V1); /* LW V1, 0x0008(SP) */
            { uint a = ctx.V0, b = ctx.V1; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, a, b); } /* ADDU V0, V0, V1 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000038u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 56u), ctx.V0); /* SW V0, 0x0038(SP) */
            memory.WriteU32(unchecked(ctx.T1 + 0x00000244u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.T1 + 580u), ctx.V0); /* SW V0, 0x0244(T1) */
        }
    } else {
        // T0 is the part index. It starts at 0 and rises by one per pass.
        ctx.T0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, ctx.T0); /* OR T0, R0, R0 */
        { uint t = ctx.T1; ctx.A3 = t + 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 9, (short)4, ctx.A3, t); } /* ADDIU A3, T1, 0x0004 */
        while (true) {
            // The part count at T1+0x694 is reloaded on every pass, after Interrupts.Poll. The
            // bound is therefore whatever that word holds at each check.
            ExecutionTrace.Block(0x80104AD0u);
            Interrupts.Poll(ctx, mem);
            { uint t = ctx.T1; ctx.V0 = memory.ReadU32(unchecked(t + 0x00000694u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 1684u), ctx.V0); } /* LW V0, 0x0694(T1) */
            { uint a = ctx.T0, bv = ctx.V0; ctx.V0 = ((int)a < (int)bv) ? 1u : 0; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 2, ctx.V0, a, bv); } /* SLT V0, T0, V0 */
            // The comparison is signed. A count of zero or a negative count touches no parts.
            if (ctx.V0 == 0u) { /* BEQ V0, R0 */
                { uint t = ctx.T0; ctx.A1 = t << 7; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 8, 7, ctx.A1, t); } /* SLL A1, T0, 7 */
                break;
            }
            { uint t = ctx.T0; ctx.A1 = t << 7; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 8, 7, ctx.A1, t); } /* SLL A1, T0, 7 */
            { uint a = ctx.A1, b = ctx.A3; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 7, ctx.V0, a, b); } /* ADDU V0, A1, A3 */
            { uint t = ctx.V0; ctx.A0 = memory.ReadU32(unchecked(t + 0x000000B8u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, unchecked(t + 184u), ctx.A0); } /* LW A0, 0x00B8(V0) */
            // The part base is T1+4+i*128. Reading at base+0xB8 and writing at base+0x90+0x28 hit
            // the same word, T1+i*128+0xBC, so the add is in place. For i=2 the x word is
            // T1+0x1BC, and y and z follow at 0x1C0 and 0x1C4.
            ctx.A2 = memory.ReadU32(unchecked(ctx.SP + 0x00000000u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, unchecked(ctx.SP + 0u), ctx.A2); /* LW A2, 0x0000(SP) */
            { uint a = ctx.A1, b = ctx.A3; ctx.V1 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 7, ctx.V1, a, b); } /* ADDU V1, A1, A3 */
            { uint t = ctx.V1; ctx.V1 = t + 0x00000090u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)144), ctx.V1, t); } /* ADDIU V1, V1, 0x0090 */
            { uint a = ctx.A1, b = ctx.A3; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 7, ctx.V0, a, b); } /* ADDU V0, A1, A3 */
            { uint a = ctx.A0, b = ctx.A2; ctx.A0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, ctx.A0, a, b); } /* ADDU A0, A0, A2 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000028u), ctx.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, unchecked(ctx.SP + 40u), ctx.A0); /* SW A0, 0x0028(SP) */
            // Writes x back to the part's word at T1+i*128+0xBC. The sum wraps on overflow.
            memory.WriteU32(unchecked(ctx.V1 + 0x00000028u), ctx.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, unchecked(ctx.V1 + 40u), ctx.A0); /* SW A0, 0x0028(V1) */
            { uint t = ctx.V0; ctx.A0 = memory.ReadU32(unchecked(t + 0x000000BCu)); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, unchecked(t + 188u), ctx.A0); } /* LW A0, 0x00BC(V0) */
            ctx.A2 = memory.ReadU32(unchecked(ctx.SP + 0x00000004u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, unchecked(ctx.SP + 4u), ctx.A2); /* LW A2, 0x0004(SP) */
            { uint a = ctx.A1, b = ctx.A3; ctx.V1 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 7, ctx.V1, a, b); } /* ADDU V1, A1, A3 */
            { uint t = ctx.V1; ctx.V1 = t + 0x00000090u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)144), ctx.V1, t); } /* ADDIU V1, V1, 0x0090 */
            { uint a = ctx.A1, b = ctx.A3; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 7, ctx.V0, a, b); } /* ADDU V0, A1, A3 */
            { uint a = ctx.A0, b = ctx.A2; ctx.A0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, ctx.A0, a, b); } /* ADDU A0, A0, A2 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000030u), ctx.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, unchecked(ctx.SP + 48u), ctx.A0); /* SW A0, 0x0030(SP) */
            // Writes y back to T1+i*128+0xC0, the word just read.
            memory.WriteU32(unchecked(ctx.V1 + 0x0000002Cu), ctx.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, unchecked(ctx.V1 + 44u), ctx.A0); /* SW A0, 0x002C(V1) */
            { uint t = ctx.V0; ctx.V0 = memory.ReadU32(unchecked(t + 0x000000C0u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unchecked(t + 192u), ctx.V0); } /* LW V0, 0x00C0(V0) */
            ctx.V1 = memory.ReadU32(unchecked(ctx.SP + 0x00000008u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, unchecked(ctx.SP + 8u), ctx.V1); /* LW V1, 0x0008(SP) */
            { uint a = ctx.A1, b = ctx.A3; ctx.A1 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 7, ctx.A1, a, b); } /* ADDU A1, A1, A3 */
            { uint t = ctx.A1; ctx.A1 = t + 0x00000090u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)144), ctx.A1, t); } /* ADDIU A1, A1, 0x0090 */
            { uint a = ctx.V0, b = ctx.V1; ctx.V0 = unchecked(a + b); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, a, b); } /* ADDU V0, V0, V1 */
            memory.WriteU32(unchecked(ctx.SP + 0x00000038u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.SP + 56u), ctx.V0); /* SW V0, 0x0038(SP) */
            // Writes z back to T1+i*128+0xC4.
            memory.WriteU32(unchecked(ctx.A1 + 0x00000030u), ctx.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(ctx.A1 + 48u), ctx.V0); /* SW V0, 0x0030(A1) */
            { uint t = ctx.T0; ctx.T0 = t + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, ctx.T0, t); } /* ADDIU T0, T0, 0x0001 */
        }
    }
    { uint t = ctx.SP; ctx.SP = unchecked(ctx.SP + 64u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)64, ctx.SP, t); } /* ADDIU SP, SP, 0x0040 */
}
}
}
