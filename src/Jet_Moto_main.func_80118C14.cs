/*
 * Converts one guest routine into C# that works on emulated registers and memory, choosing a mode
 * from a record and drawing or setting up graphics state from it. A byte at A1 picks which 16-bit
 * field of that record holds the mode: offset 4 when the byte is 9, and offset 20 otherwise. Modes
 * 1 and 2 pass the record, a pointer at A0+6084 and two words read from the A0 block to
 * func_801141C0. Modes 3 to 6 pass a 20-byte table entry to func_801135B0, then fill two elements
 * 2220 bytes apart through SetDrawMode and direct byte and halfword stores. Other modes make no
 * calls. When Pgxp.CpuTracking is on, each guest instruction is followed by a PgxpCpu call that
 * uses standard MIPS register numbers (29 for SP, 31 for RA, 16 to 23 for S0 to S7).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes its inputs in guest argument registers: A0 is the base of a large block (kept in S2),
    /// A1 is the record that holds the mode byte and fields, and A2 points to words at offsets 0
    /// and 8 (kept in S6). It leaves every saved register it uses as it found it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80118C14(RecompOne.Runtime.Context.CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory other than PSMemory.
        var memory = (PSMemory)m;
        // The argument is the routine's own guest address, 0x80118C14, written in decimal.
        ExecutionTrace.Enter(2148633620u);
        // temp_SP keeps the old stack pointer so the PGXP mirror of the 64-byte allocation can see
        // its source value.
        uint temp_SP = c.SP;
        c.SP = c.SP - 64u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -64, c.SP, temp_SP); }
        // RA, FP and S7 down to S0 are saved at SP+60 down to SP+24. SP+16 and SP+20 stay free
        // because the calls below take their fifth and sixth arguments there.
        memory.WriteU32(   c.SP + 60u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 60u, c.RA); }
        memory.WriteU32(   c.SP + 56u, c.FP);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(30, c.SP + 56u, c.FP); }
        memory.WriteU32(   c.SP + 52u, c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.SP + 52u, c.S7); }
        memory.WriteU32(   c.SP + 48u, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 48u, c.S6); }
        memory.WriteU32(   c.SP + 44u, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 44u, c.S5); }
        memory.WriteU32(   c.SP + 40u, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 40u, c.S4); }
        memory.WriteU32(   c.SP + 36u, c.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 36u, c.S3); }
        memory.WriteU32(   c.SP + 32u, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 32u, c.S2); }
        memory.WriteU32(   c.SP + 28u, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 28u, c.S1); }
        memory.WriteU32(   c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 24u, c.S0); }
        // Only the low byte matters, and it is compared with 9 to choose where the mode field
        // sits.
        c.V0 = memory.ReadU8(  c.A1 + 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        // A0 is copied into S2 so the base stays available across the calls, which reuse A0 for
        // their own arguments.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 4, c.S2); }
        var temp_pgxp_v1_value = 0u;
        c.V1 = 9u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 9, c.V1, temp_pgxp_v1_value); }
        var temp_pgxp_v0_value = c.V0;
        c.V0 = c.V0 & 255u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 0xFF, c.V0, temp_pgxp_v0_value); }
        // Both branches set S6 the same way and differ only in the record offset they read the
        // mode from.
        if (c.V0 != c.V1)
        {
            c.S6 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(22, 6, c.S6); }
            var temp_pgxp_t0_value_1 = c.A1 + 20u;
            // The mode is read as a halfword at record+20 and masked to 16 bits, so S0 runs from 0
            // to 65535 and the signed tests below never see a negative value.
            c.V0 = memory.ReadU16(  c.A1 + 20u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, temp_pgxp_t0_value_1, c.V0); }
            var temp_pgxp_v0_value_2 = c.V0;
            c.S0 = c.V0 & 65535u;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(16, 2, 0xFFFF, c.S0, temp_pgxp_v0_value_2); }
        }
        else
        {
            c.S6 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(22, 6, c.S6); }
            var temp_pgxp_t0_value = c.A1 + 4u;
            // When the type byte is 9, the mode comes from record+4 instead.
            c.V0 = memory.ReadU16(  c.A1 + 4u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, temp_pgxp_t0_value, c.V0); }
            var temp_pgxp_v0_value_1 = c.V0;
            c.S0 = c.V0 & 65535u;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(16, 2, 0xFFFF, c.S0, temp_pgxp_v0_value_1); }
        }
        var temp_pgxp_v1_value_1 = 0u;
        c.V0 = 2u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, temp_pgxp_v1_value_1); }
        // Mode 2 calls func_801141C0 with a third argument of 1. Mode 1, further down, makes the
        // same call with 0.
        if (c.S0 == c.V0)
        {
            var temp_pgxp_v0_value_3 = c.S0;
            c.V0 = ((int)c.S0 < 3) ? 1u : 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 16, 3, c.V0, temp_pgxp_v0_value_3); }
            var temp_pgxp_t0_value_4 = c.S2 + 7300u;
            // The words at base+7300 and base+7304 become the fifth and sixth arguments at SP+16
            // and SP+20. The draw loop later reads the same pair as coordinate offsets.
            c.V0 = memory.ReadU32(   c.S2 + 7300u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, temp_pgxp_t0_value_4, c.V0); }
            memory.WriteU32(   c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
            var temp_pgxp_t0_value_5 = c.S2 + 7304u;
            c.V0 = memory.ReadU32(   c.S2 + 7304u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, temp_pgxp_t0_value_5, c.V0); }
            var temp_pgxp_v1_value_4 = c.S2;
            // A1 still holds the original record pointer, so the callee gets (base+6084, record,
            // 1, S6).
            c.A0 = c.S2 + 6084u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 18, 6084, c.A0, temp_pgxp_v1_value_4); }
            var temp_pgxp_a2_value = 0u;
            c.A2 = 1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 1, c.A2, temp_pgxp_a2_value); }
            c.A3 = c.S6;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 22, c.A3); }
            memory.WriteU32(   c.SP + 20u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 20u, c.V0); }
            // RA is set to the guest return address before each call so the callee sees the value
            // the hardware would have left there.
            c.RA = 0x80118CE8;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_801141C0(c, m);
        }
        else
        {
            var temp_pgxp_v0_value_4 = c.S0;
            c.V0 = ((int)c.S0 < 3) ? 1u : 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 16, 3, c.V0, temp_pgxp_v0_value_4); }
            // A zero here means the mode is 3 or higher. Modes 3 to 6 take the draw path, and 7
            // and above do nothing.
            if (c.V0 == 0u)
            {
                var temp_pgxp_v0_value_5 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, temp_pgxp_v0_value_5); }
                var temp_pgxp_v0_value_6 = c.S0;
                c.V0 = ((int)c.S0 < 7) ? 1u : 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 16, 7, c.V0, temp_pgxp_v0_value_6); }
                // The record pointer moves into A0 as the first argument to func_801135B0.
                c.A0 = c.A1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 5, c.A0); }
                if (c.V0 != 0u)
                {
                    var temp_pgxp_a1_value = c.S0;
                    // This builds A1 = base + 20*mode + 4820 using shifts and adds: mode*4 + mode
                    // = 5*mode, and that times 4 is 20*mode. For mode 4: 16+4 = 20, then 80, then
                    // 4900, so A1 = base+4900.
                    c.A1 = c.S0 << 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 16, 2, c.A1, temp_pgxp_a1_value); }
                    var temp_pgxp_a1_value_1 = c.A1;
                    var temp_pgxp_s0_value = c.S0;
                    c.A1 = c.A1 + c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 16, c.A1, temp_pgxp_a1_value_1, temp_pgxp_s0_value); }
                    var temp_pgxp_a1_value_2 = c.A1;
                    c.A1 = c.A1 << 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 2, c.A1, temp_pgxp_a1_value_2); }
                    var temp_pgxp_a1_value_3 = c.A1;
                    c.A1 = c.A1 + 4820u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 4820, c.A1, temp_pgxp_a1_value_3); }
                    var temp_pgxp_s2_value = c.S2;
                    var temp_pgxp_a1_value_4 = c.A1;
                    c.A1 = c.S2 + c.A1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 18, 5, c.A1, temp_pgxp_s2_value, temp_pgxp_a1_value_4); }
                    var temp_pgxp_a2_value_1 = 0u;
                    c.A2 = 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 1, c.A2, temp_pgxp_a2_value_1); }
                    c.RA = 0x80118D0C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // It is called as (record, table entry, 1). The loop then relies on S0 still
                    // holding the mode after this returns.
                    func_801135B0(c, m);
                    // S4 counts loop passes, and S7 holds 128, the value written into three bytes
                    // of each element.
                    c.S4 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 0, c.S4); }
                    var temp_pgxp_s7_value = 0u;
                    c.S7 = 128u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(23, 0, 128, c.S7, temp_pgxp_s7_value); }
                    var temp_pgxp_s5_value = c.S0;
                    // S5 = mode*32 is the element offset inside each 2220-byte block, and FP =
                    // S5+512. For mode 4, S5 = 128 and FP = 640.
                    c.S5 = c.S0 << 5;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 16, 5, c.S5, temp_pgxp_s5_value); }
                    var temp_pgxp_fp_value = c.S5;
                    c.FP = c.S5 + 512u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(30, 21, 512, c.FP, temp_pgxp_fp_value); }
                    var temp_pgxp_v1_value_6 = c.S0;
                    // S1 = base + 20*(mode-3). Because 20*(mode-3)+4880 equals 20*mode+4820,
                    // S1+4880 is the same 20-byte entry passed to func_801135B0. For mode 4, S1 =
                    // base+20 and S1+4880 = base+4900.
                    c.V1 = c.S0 - 3u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 16, -3, c.V1, temp_pgxp_v1_value_6); }
                    var temp_pgxp_v0_value_7 = c.V1;
                    c.V0 = c.V1 << 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, temp_pgxp_v0_value_7); }
                    var temp_pgxp_v0_value_8 = c.V0;
                    var temp_pgxp_v1_value_7 = c.V1;
                    c.V0 = c.V0 + c.V1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, temp_pgxp_v0_value_8, temp_pgxp_v1_value_7); }
                    var temp_pgxp_v0_value_9 = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, temp_pgxp_v0_value_9); }
                    var temp_pgxp_s2_value_1 = c.S2;
                    var temp_pgxp_v0_value_10 = c.V0;
                    c.S1 = c.S2 + c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 18, 2, c.S1, temp_pgxp_s2_value_1, temp_pgxp_v0_value_10); }
                    // S3 is the block cursor. It starts at the base and moves 2220 bytes each
                    // pass, while S1 stays fixed, so both elements read the same table entry.
                    c.S3 = c.S2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 18, c.S3); }
                    var temp_pgxp_s3_value = c.S3;
                    var temp_pgxp_fp_value_1 = c.FP;
                    c.A0 = c.S3 + c.FP;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 19, 30, c.A0, temp_pgxp_s3_value, temp_pgxp_fp_value_1); }
                    // The loop runs exactly twice, for S4 = 0 and 1.
                    while (true)
                    {
                        ExecutionTrace.Block(0x80118D38u);
                        // Polls emulated interrupts once per pass at the loop's guest block
                        // address.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        var temp_pgxp_t4_value = c.A0;
                        // A0 becomes S3 + mode*32 + 532, which is element+532 once S0 is set just
                        // below. That address is SetDrawMode's first argument.
                        c.A0 = c.A0 + 20u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 20, c.A0, temp_pgxp_t4_value); }
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                        c.A2 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
                        c.A3 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                        var temp_pgxp_t3_value = c.S5;
                        var temp_pgxp_t5_value = c.S3;
                        // S0 is reused as the element address (block cursor + mode*32), because
                        // the mode is no longer needed once S5 and S1 are derived. The saved copy
                        // of S0 is restored at exit.
                        c.S0 = c.S5 + c.S3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(16, 21, 19, c.S0, temp_pgxp_t3_value, temp_pgxp_t5_value); }
                        var temp_pgxp_v1_value_5 = 0u;
                        c.V0 = 4u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 4, c.V0, temp_pgxp_v1_value_5); }
                        // These fill element+515 to element+519 with 4, then 128, 128, 128, then
                        // 100. The writes are in store order: 515, 519, then 516 to 518.
                        memory.WriteU8(   c.S0 + 515u, (byte)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 515u, c.V0); }
                        var temp_pgxp_v0_value_11 = 0u;
                        c.V0 = 100u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 100, c.V0, temp_pgxp_v0_value_11); }
                        memory.WriteU8(   c.S0 + 519u, (byte)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 519u, c.V0); }
                        memory.WriteU8(   c.S0 + 516u, (byte)c.S7);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 516u, c.S7); }
                        memory.WriteU8(   c.S0 + 517u, (byte)c.S7);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 517u, c.S7); }
                        memory.WriteU8(   c.S0 + 518u, (byte)c.S7);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 518u, c.S7); }
                        // A zero fifth argument at SP+16 goes with A1 to A3 set to zero, so
                        // SetDrawMode gets (element+532, 0, 0, 0, 0).
                        memory.WriteU32(   c.SP + 16u, 0u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 16u, 0u); }
                        c.RA = 0x80118D70;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        SetDrawMode(c, m);
                        var temp_pgxp_t0_value_6 = c.S1 + 4880u;
                        // The halfwords at entry+0 and entry+2 are stored as single bytes at
                        // element+524 and +525, so only their low 8 bits survive.
                        c.V0 = memory.ReadU16(   c.S1 + 4880u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, temp_pgxp_t0_value_6, c.V0); }
                        memory.WriteU8(   c.S0 + 524u, (byte)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 524u, c.V0); }
                        var temp_pgxp_t0_value_7 = c.S1 + 4882u;
                        c.V0 = memory.ReadU16(   c.S1 + 4882u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, temp_pgxp_t0_value_7, c.V0); }
                        memory.WriteU8(   c.S0 + 525u, (byte)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 525u, c.V0); }
                        // First coordinate: (word[S6] + word[entry+12]) shifted right
                        // arithmetically by 5, then plus word[base+7300], stored as 16 bits at
                        // element+520. For example, 160+160 = 320, >>5 gives 10, and with 7300
                        // holding 50 the result is 60.
                        c.V0 = memory.ReadU32(   c.S6 + 0u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S6, c.V0); }
                        c.V1 = memory.ReadU32(   c.S1 + 4892u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.S1 + 4892u, c.V1); }
                        c.A0 = memory.ReadU32(   c.S2 + 7300u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.S2 + 7300u, c.A0); }
                        var temp_pgxp_t4_value_1 = c.V0;
                        var temp_pgxp_t5_value_1 = c.V1;
                        c.V0 = c.V0 + c.V1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, temp_pgxp_t4_value_1, temp_pgxp_t5_value_1); }
                        var temp_pgxp_t0_value_8 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 5);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 5, c.V0, temp_pgxp_t0_value_8); }
                        var temp_pgxp_t4_value_2 = c.V0;
                        var temp_pgxp_t5_value_2 = c.A0;
                        c.V0 = c.V0 + c.A0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, temp_pgxp_t4_value_2, temp_pgxp_t5_value_2); }
                        memory.WriteU16(   c.S0 + 520u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 520u, c.V0); }
                        var temp_pgxp_t0_value_9 = c.S2 + 7304u;
                        // Second coordinate: the base+7304 word is loaded twice, once to be
                        // doubled and once to be added, so the result equals word[7304] -
                        // ((word[S6+8] + word[entry+16]) >> 5).
                        c.V1 = memory.ReadU32(   c.S2 + 7304u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, temp_pgxp_t0_value_9, c.V1); }
                        var temp_pgxp_t0_value_10 = c.S6 + 8u;
                        c.V0 = memory.ReadU32(   c.S6 + 8u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, temp_pgxp_t0_value_10, c.V0); }
                        var temp_pgxp_t0_value_11 = c.S1 + 4896u;
                        c.A0 = memory.ReadU32(   c.S1 + 4896u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, temp_pgxp_t0_value_11, c.A0); }
                        var temp_pgxp_t0_value_12 = c.S2 + 7304u;
                        c.A1 = memory.ReadU32(   c.S2 + 7304u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, temp_pgxp_t0_value_12, c.A1); }
                        var temp_pgxp_t0_value_13 = c.V1;
                        c.V1 = c.V1 << 1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 1, c.V1, temp_pgxp_t0_value_13); }
                        var temp_pgxp_t4_value_3 = c.V0;
                        var temp_pgxp_t5_value_3 = c.A0;
                        c.V0 = c.V0 + c.A0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, temp_pgxp_t4_value_3, temp_pgxp_t5_value_3); }
                        var temp_pgxp_t0_value_14 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 5);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 5, c.V0, temp_pgxp_t0_value_14); }
                        var temp_pgxp_t4_value_4 = c.V0;
                        var temp_pgxp_t5_value_4 = c.A1;
                        c.V0 = c.V0 + c.A1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, temp_pgxp_t4_value_4, temp_pgxp_t5_value_4); }
                        var temp_pgxp_t4_value_5 = c.V1;
                        var temp_pgxp_t5_value_5 = c.V0;
                        // For example, if 7304 holds 100 and the two words sum to 320: V1 = 200,
                        // V0 = 10+100 = 110, and 200-110 = 90 is stored at element+522.
                        c.V1 = c.V1 - c.V0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, temp_pgxp_t4_value_5, temp_pgxp_t5_value_5); }
                        memory.WriteU16(   c.S0 + 522u, (ushort)c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.S0 + 522u, c.V1); }
                        var temp_pgxp_t0_value_15 = c.S1 + 4884u;
                        // The halfwords at entry+4 and entry+6 are copied unchanged to element+528
                        // and +530.
                        c.V0 = memory.ReadU16(   c.S1 + 4884u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, temp_pgxp_t0_value_15, c.V0); }
                        memory.WriteU16(   c.S0 + 528u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 528u, c.V0); }
                        var temp_pgxp_t0_value_16 = c.S1 + 4886u;
                        c.V0 = memory.ReadU16(   c.S1 + 4886u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, temp_pgxp_t0_value_16, c.V0); }
                        var temp_pgxp_t3_value_1 = c.S3;
                        // The cursor and counter move on before the +530 store. That store uses
                        // S0, which still addresses the current element, so the early update does
                        // not affect it.
                        c.S3 = c.S3 + 2220u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, 2220, c.S3, temp_pgxp_t3_value_1); }
                        var temp_pgxp_t4_value_6 = c.S4;
                        c.S4 = c.S4 + 1u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 20, 1, c.S4, temp_pgxp_t4_value_6); }
                        memory.WriteU16(   c.S0 + 530u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 530u, c.V0); }
                        var temp_pgxp_t5_value_6 = c.S4;
                        // The loop ends when S4 reaches 2, after the second block at base+2220 is
                        // filled.
                        c.V0 = ((int)c.S4 < 2) ? 1u : 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 20, 2, c.V0, temp_pgxp_t5_value_6); }
                        if (c.V0 == 0u) break;
                        var temp_pgxp_t1_value = c.S3;
                        var temp_pgxp_t4_value_7 = c.FP;
                        // A0 is rebuilt from the new cursor, and the loop head adds 20 to point at
                        // the next element's +532.
                        c.A0 = c.S3 + c.FP;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 19, 30, c.A0, temp_pgxp_t1_value, temp_pgxp_t4_value_7); }
                    }
                    var temp_pgxp_t1_value_1 = c.S3;
                    var temp_pgxp_t4_value_8 = c.FP;
                    c.A0 = c.S3 + c.FP;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 19, 30, c.A0, temp_pgxp_t1_value_1, temp_pgxp_t4_value_8); }
                }
            }
            else
            {
                var temp_pgxp_v1_value_2 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, temp_pgxp_v1_value_2); }
                // Mode 1 repeats the mode 2 call with a third argument of 0. Mode 0 fails this
                // test and returns without any call.
                if (c.S0 == c.V0)
                {
                    var temp_pgxp_t0_value_2 = c.S2 + 7300u;
                    c.V0 = memory.ReadU32(   c.S2 + 7300u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, temp_pgxp_t0_value_2, c.V0); }
                    memory.WriteU32(   c.SP + 16u, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
                    var temp_pgxp_t0_value_3 = c.S2 + 7304u;
                    c.V0 = memory.ReadU32(   c.S2 + 7304u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, temp_pgxp_t0_value_3, c.V0); }
                    var temp_pgxp_v1_value_3 = c.S2;
                    c.A0 = c.S2 + 6084u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 18, 6084, c.A0, temp_pgxp_v1_value_3); }
                    // This is the only argument that differs from the mode 2 call.
                    c.A2 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
                    c.A3 = c.S6;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 22, c.A3); }
                    memory.WriteU32(   c.SP + 20u, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 20u, c.V0); }
                    c.RA = 0x80118CE8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_801141C0(c, m);
                }
            }
        }
        // Restores the saved registers from the same frame offsets and frees the 64 bytes. S0 to
        // S7, FP and RA go back to the caller's values, whichever path ran.
        var temp_pgxp_t0_value_17 = c.SP + 60u;
        c.RA = memory.ReadU32(   c.SP + 60u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, temp_pgxp_t0_value_17, c.RA); }
        var temp_pgxp_t0_value_18 = c.SP + 56u;
        c.FP = memory.ReadU32(   c.SP + 56u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(30, temp_pgxp_t0_value_18, c.FP); }
        var temp_pgxp_t0_value_19 = c.SP + 52u;
        c.S7 = memory.ReadU32(   c.SP + 52u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, temp_pgxp_t0_value_19, c.S7); }
        var temp_pgxp_t0_value_20 = c.SP + 48u;
        c.S6 = memory.ReadU32(   c.SP + 48u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, temp_pgxp_t0_value_20, c.S6); }
        var temp_pgxp_t0_value_21 = c.SP + 44u;
        c.S5 = memory.ReadU32(   c.SP + 44u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, temp_pgxp_t0_value_21, c.S5); }
        var temp_pgxp_t0_value_22 = c.SP + 40u;
        c.S4 = memory.ReadU32(   c.SP + 40u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, temp_pgxp_t0_value_22, c.S4); }
        var temp_pgxp_t0_value_23 = c.SP + 36u;
        c.S3 = memory.ReadU32(   c.SP + 36u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, temp_pgxp_t0_value_23, c.S3); }
        var temp_pgxp_t0_value_24 = c.SP + 32u;
        c.S2 = memory.ReadU32(   c.SP + 32u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, temp_pgxp_t0_value_24, c.S2); }
        var temp_pgxp_t0_value_25 = c.SP + 28u;
        c.S1 = memory.ReadU32(   c.SP + 28u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, temp_pgxp_t0_value_25, c.S1); }
        var temp_pgxp_t0_value_26 = c.SP + 24u;
        c.S0 = memory.ReadU32(   c.SP + 24u);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, temp_pgxp_t0_value_26, c.S0); }
        var temp_pgxp_t0_value_27 = c.SP;
        c.SP = c.SP + 64u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 64, c.SP, temp_pgxp_t0_value_27); }
    }
}
