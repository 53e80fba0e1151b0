/*
 * Runs a frame loop that alternates between two 128-byte frame records. A second pair of records
 * is also used when the word at GP+1512 is nonzero. Setup calls func_800EF92C with 1, keeps a
 * func_800F02C0 result in S1, points GP+1984 (and, if enabled, GP+1988) at the base records, and
 * prepares the block at 0x80176694. Each pass ends the loop if func_8014CED8 returns nonzero;
 * otherwise it swaps records, clears and fills their ordering tables, waits on DrawSync and a
 * VSync pacing loop, then submits the draw environment and ordering table. The word at SP+16,
 * produced at the end of a pass, is fed into the next pass. On exit it calls func_8010C2BC and
 * func_800EF92C(0) and returns the word at GP+1508 in V0.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static JetMoto.GeneratedStubs;
using JetMoto;

namespace Recompiled;

public static partial class Jet_Moto_main {
/// <summary>
/// The method is never inlined; arguments and results pass through the CpuContext registers, not C#
/// parameters. This routine reads none of A0–A3 on entry and leaves its result in V0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014CA18(CpuContext c, IMemory m) {
    // The cast requires the memory to be a PSMemory; any other IMemory throws InvalidCastException
    // here.
    PSMemory memory = (PSMemory)m;
    ExecutionTrace.Enter(0x8014CA18u);
    // The widescreen race scope covers the whole routine, including the frame loop, and is
    // disposed on return or on an exception.
    using (JetMoto.Widescreen.EnterRace()) {
    uint _pc = c.SP;
    // Reserves a 40-byte guest stack frame. RA, S1 and S0 are saved at offsets 32, 28 and 24, and
    // offset 16 holds the word carried between loop passes.
    c.SP = c.SP - 40;
    // Each Pgxp.CpuTracking line repeats the preceding operation for the PGXP tracker and leaves
    // guest state unchanged.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, _pc);
    uint _imm = 0;
    c.A0 = 0x1U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _imm);
    memory.WriteU32(c.SP + 32u, c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32u, c.RA);
    memory.WriteU32(c.SP + 28u, c.S1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
    memory.WriteU32(c.SP + 24u, c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
    // RA is set to the guest address after each call before making it, matching what the callee
    // would see on hardware.
    c.RA = 0x8014CA30u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // Called with A0 = 1 here and with A0 = 0 just before returning, bracketing the race loop.
    func_800EF92C(c, m);
    c.RA = 0x8014CA38u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F02C0(c, m);
    uint _addr_mem = c.GP + 1512u;
    c.V1 = memory.ReadU32(c.GP + 1512u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr_mem, c.V1);
    // S1 keeps this func_800F02C0 result; the pacing loop subtracts it from a fresh result, and it
    // is refreshed after every wait.
    c.S1 = c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
    c.V0 = 0x801E0000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint _pc2 = c.V0;
    c.V0 = c.V0 + 14788;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 14788, c.V0, _pc2);
    // GP+1984 points at the current primary record: 0x801E0000 + 14788 = 0x801E39C4. The loop
    // alternates it with the record 128 bytes further on.
    memory.WriteU32(c.GP + 1984u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1984u, c.V0);
    // A nonzero word at GP+1512 enables the secondary pair based at 0x801E3AC4, 256 bytes past the
    // primary base. The flag is read again every frame rather than cached.
    if (c.V1 != 0) {
    c.V0 = 0x801E0000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint _pc3 = c.V0;
    c.V0 = c.V0 + 15044;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 15044, c.V0, _pc3);
    memory.WriteU32(c.GP + 1988u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1988u, c.V0);
    }
    // SP+16 starts at 0. Every pass hands it to func_801254B8 as A1 and passes its address to
    // func_8014CD24, and the end of each pass overwrites it.
    memory.WriteU32(c.SP + 16u, 0u);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
    c.S0 = 0x80170000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
    uint _pc4 = c.S0;
    c.S0 = c.S0 + 26260;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 26260, c.S0, _pc4);
    // S0 (0x80170000 + 26260) stays in this callee-saved register throughout. It is A0 for
    // func_801254B8, func_80121518 and both func_80122F0C calls.
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    c.A1 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    c.RA = 0x8014CA78u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_801254B8(c, m);
    uint _pc5 = c.SP;
    c.A0 = c.SP + 16u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, _pc5);
    c.RA = 0x8014CA80u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8014CD24(c, m);
    c.RA = 0x8014CA88u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8010C2C8(c, m);
    while (true) {
    ExecutionTrace.Block(0x8014CA88u);
    Interrupts.Poll(c, m);
    c.RA = 0x8014CA90u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8014CED8(c, m);
    // The only way out of the loop: a nonzero V0 from func_8014CED8 exits before any swap, leaving
    // the last submitted frame untouched.
    if (c.V0 != 0) break;
    uint _addr_mem2 = c.GP + 1984;
    c.V0 = memory.ReadU32(c.GP + 1984);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem2, c.V0);
    c.V1 = 0x801E0000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
    uint _pc6 = c.V1;
    c.V1 = c.V1 + 14788;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 14788, c.V1, _pc6);
    // Swap rule: if the current record is the base, select base+128; any other value selects the
    // base. For example, 0x801E39C4 becomes 0x801E3A44, and 0x801E3A44 becomes 0x801E39C4.
    if (c.V0 == c.V1) {
    uint _pc7 = c.V1;
    c.V1 = c.V1 + 128;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 128, c.V1, _pc7);
    }
    uint _addr_mem3 = c.V1 + 4u;
    c.V0 = memory.ReadU32(c.V1 + 4u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem3, c.V0);
    // Copies offset 4 of the newly selected record into its offset 8. The secondary record later
    // takes this offset-8 word.
    memory.WriteU32(c.V1 + 8u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 8u, c.V0);
    uint _addr_mem4 = c.V1;
    // Offset 0 of a record holds its ordering-table address. ClearOTagR gets it with A1 = 4096
    // entries.
    c.A0 = memory.ReadU32(c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem4, c.A0);
    // The new record is stored only after its fields are read, so every later read of GP+1984 in
    // this pass sees the swapped record.
    memory.WriteU32(c.GP + 1984u, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1984u, c.V1);
    uint _imm2 = 0;
    c.A1 = 0x1000U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 4096, c.A1, _imm2);
    c.RA = 0x8014CACCu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    ClearOTagR(c, m);
    c.RA = 0x8014CAD4u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800EFADC(c, m);
    uint _addr_mem5 = c.SP + 16u;
    // Passes the previous pass's SP+16 value, which is 0 on the first pass.
    c.A1 = memory.ReadU32(c.SP + 16u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_mem5, c.A1);
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    c.RA = 0x8014CAE0u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_801254B8(c, m);
    c.A0 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.RA = 0x8014CAE8u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F96CC(c, m);
    uint _pc8 = c.SP;
    c.A0 = c.SP + 16u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, _pc8);
    c.RA = 0x8014CAF0u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8014CD24(c, m);
    uint _addr_mem6 = c.GP + 1984u;
    c.A1 = memory.ReadU32(c.GP + 1984u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_mem6, c.A1);
    c.A0 = 0x80180000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    uint _pc9 = c.A0;
    c.A0 = c.A0 + 24160;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 24160, c.A0, _pc9);
    c.A3 = 0x80180000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
    uint _pc10 = c.A3;
    c.A3 = c.A3 + 24328;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 24328, c.A3, _pc10);
    c.A2 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
    c.RA = 0x8014CB0Cu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // A0 = 0x80185E60, A1 = current primary record, A2 = 0, A3 = 0x80185F08 (A0 + 168). The
    // secondary pass repeats this with the same A0 and A3 but A2 = 1.
    RunObjectUpdateLoop(c, m);
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    c.RA = 0x8014CB14u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_80121518(c, m);
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    c.A1 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    c.RA = 0x8014CB20u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_80122F0C(c, m);
    c.RA = 0x8014CB28u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8010CB84(c, m);
    uint _addr_mem7 = c.GP + 1984u;
    c.A0 = memory.ReadU32(c.GP + 1984u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem7, c.A0);
    c.A1 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
    c.RA = 0x8014CB34u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8010CC74(c, m);
    c.RA = 0x8014CB3Cu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // func_8014D040's V0 becomes A2 for func_801149B0, alongside the current record in A1.
    func_8014D040(c, m);
    uint _addr_mem8 = c.GP + 1984u;
    c.A1 = memory.ReadU32(c.GP + 1984u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_mem8, c.A1);
    c.A0 = 0x80180000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    uint _pc11 = c.A0;
    c.A0 = c.A0 + 28684;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 28684, c.A0, _pc11);
    c.A2 = c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
    c.RA = 0x8014CB50u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_801149B0(c, m);
    uint _addr_mem9 = c.GP + 1512u;
    c.V0 = memory.ReadU32(c.GP + 1512u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem9, c.V0);
    // The secondary block repeats the primary sequence with 1 in place of 0 for the index
    // arguments. It skips func_800EFADC, func_801254B8, func_8014CD24, func_80121518 and
    // func_8010CB84.
    if (c.V0 != 0) {
    uint _addr_mem10 = c.GP + 1988;
    c.V0 = memory.ReadU32(c.GP + 1988);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem10, c.V0);
    c.V1 = 0x801E0000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
    uint _pc12 = c.V1;
    c.V1 = c.V1 + 15044;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 15044, c.V1, _pc12);
    // Same toggle as the primary pair, between 0x801E3AC4 and 0x801E3B44, but offset 4 is not
    // copied to offset 8 here.
    if (c.V0 == c.V1) {
    uint _pc13 = c.V1;
    c.V1 = c.V1 + 128;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 128, c.V1, _pc13);
    }
    uint _addr_mem11 = c.V1;
    c.A0 = memory.ReadU32(c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem11, c.A0);
    memory.WriteU32(c.GP + 1988u, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1988u, c.V1);
    uint _imm3 = 0;
    c.A1 = 0x1000U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 4096, c.A1, _imm3);
    c.RA = 0x8014CB88u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    ClearOTagR(c, m);
    uint _pc14 = 0x0U;
    c.A0 = 0x1U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _pc14);
    c.RA = 0x8014CB90u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F96CC(c, m);
    uint _addr_mem12 = c.GP + 1988u;
    c.A1 = memory.ReadU32(c.GP + 1988u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_mem12, c.A1);
    c.A0 = 0x80180000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    uint _pc15 = c.A0;
    c.A0 = c.A0 + 24160;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 24160, c.A0, _pc15);
    uint _pc16 = 0x0U;
    c.A2 = 0x1U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, _pc16);
    uint _pc17 = c.A0;
    c.A3 = c.A0 + 168u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 4, 168, c.A3, _pc17);
    c.RA = 0x8014CBA8u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    RunObjectUpdateLoop(c, m);
    c.A0 = c.S0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
    uint _pc18 = 0x0U;
    c.A1 = 0x1U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, _pc18);
    c.RA = 0x8014CBB4u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_80122F0C(c, m);
    uint _addr_mem13 = c.GP + 1984u;
    c.V0 = memory.ReadU32(c.GP + 1984u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem13, c.V0);
    uint _addr_mem14 = c.GP + 1988u;
    c.A0 = memory.ReadU32(c.GP + 1988u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem14, c.A0);
    uint _pc19 = c.V0 + 8u;
    c.V0 = memory.ReadU32(c.V0 + 8u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _pc19, c.V0);
    uint _pc20 = 0x0U;
    c.A1 = 0x1U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, _pc20);
    // Offset 8 of the secondary record is set from offset 8 of the current primary record, so both
    // carry the same word into func_8010CC74.
    memory.WriteU32(c.A0 + 8u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 8u, c.V0);
    c.RA = 0x8014CBD0u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8010CC74(c, m);
    c.RA = 0x8014CBD8u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8014D040(c, m);
    uint _addr_mem15 = c.GP + 1988u;
    c.A1 = memory.ReadU32(c.GP + 1988u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_mem15, c.A1);
    c.A0 = 0x80190000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    uint _pc21 = c.A0;
    // A0 = 0x80190000 − 29520 = 0x80188CB0, a different first argument from the primary call's
    // 0x8018700C.
    c.A0 = c.A0 - 29520;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -29520, c.A0, _pc21);
    c.A2 = c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
    c.RA = 0x8014CBECu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_801149B0(c, m);
    }
    c.A0 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.RA = 0x8014CBF4u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // DrawSync(0) blocks until queued GPU drawing finishes, before the VSync wait and the new
    // submissions.
    DrawSync(c, m);
    do {
    ExecutionTrace.Block(0x8014CBF4u);
    Interrupts.Poll(c, m);
    c.A0 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.RA = 0x8014CBFCu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // VSync(0) waits for the next vertical blank; the loop repeats this wait until the condition
    // below fails.
    VSync(c, m);
    c.RA = 0x8014CC04u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F02C0(c, m);
    uint _pc22 = c.V0;
    uint _pc23 = c.S1;
    // A0 is the current func_800F02C0 result minus S1. S1 holds the previous submission's value,
    // or the setup value on the first frame.
    c.A0 = c.V0 - c.S1;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 2, 17, c.A0, _pc22, _pc23);
    c.RA = 0x8014CC0Cu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F04A0(c, m);
    uint _addr_mem16 = c.GP + 1516u;
    c.V1 = memory.ReadU32(c.GP + 1516u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr_mem16, c.V1);
    uint _pc24 = c.V1;
    uint _pc25 = c.V0;
    // The compare is signed: waiting repeats while the word at GP+1516 is less than
    // func_800F04A0's result. For example, GP+1516 = 2 with a result of 3 waits another VSync; a
    // result of 2 ends the wait.
    c.V1 = (int)_pc24 < (int)_pc25 ? 1u : 0u;
    if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, _pc24, _pc25);
    } while (c.V1 != 0);
    c.RA = 0x8014CC28u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F03F4(c, m);
    uint _pc26 = c.V0;
    c.V0 = c.V0 << 16;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _pc26);
    uint _pc27 = c.V0;
    // Shifting left then arithmetic right by 16 sign-extends the low half; for example, 0x0001FFFF
    // becomes −1.
    c.A0 = (uint)((int)c.V0 >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 16, c.A0, _pc27);
    c.RA = 0x8014CC34u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8014CFE8(c, m);
    c.RA = 0x8014CC3Cu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F02EC(c, m);
    c.RA = 0x8014CC44u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F02C0(c, m);
    uint _addr_mem17 = c.GP + 1984u;
    c.A0 = memory.ReadU32(c.GP + 1984u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem17, c.A0);
    // S1 is refreshed after the wait, so the next frame's difference is measured from this point.
    c.S1 = c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
    uint _pc28 = c.A0;
    c.A0 = c.A0 + 16u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 16, c.A0, _pc28);
    c.RA = 0x8014CC54u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // PutDrawEnv takes the draw environment at offset 16 of the current record; offset 108 goes to
    // func_800E8000 next.
    PutDrawEnv(c, m);
    uint _addr_mem18 = c.GP + 1984u;
    c.A0 = memory.ReadU32(c.GP + 1984u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem18, c.A0);
    uint _pc29 = c.A0;
    c.A0 = c.A0 + 108u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 108, c.A0, _pc29);
    c.RA = 0x8014CC60u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800E8000(c, m);
    uint _addr_mem19 = c.GP + 1984u;
    c.V0 = memory.ReadU32(c.GP + 1984u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem19, c.V0);
    uint _addr_mem20 = c.V0;
    c.A0 = memory.ReadU32(c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem20, c.A0);
    uint _pc30 = c.A0;
    // 4096 × 4 − 4 = 16380 is the last entry of the table cleared by ClearOTagR, the start of a
    // reverse ordering table.
    c.A0 = c.A0 + 16380u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 16380, c.A0, _pc30);
    c.RA = 0x8014CC74u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    DrawOTag(c, m);
    uint _addr_mem21 = c.GP + 1512u;
    c.V0 = memory.ReadU32(c.GP + 1512u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem21, c.V0);
    // When the secondary pair is enabled, its draw environment and ordering table are submitted
    // after the primary's, in the same order.
    if (c.V0 != 0) {
    uint _addr_mem22 = c.GP + 1988u;
    c.A0 = memory.ReadU32(c.GP + 1988u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem22, c.A0);
    uint _pc31 = c.A0;
    c.A0 = c.A0 + 16u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 16, c.A0, _pc31);
    c.RA = 0x8014CC90u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    PutDrawEnv(c, m);
    uint _addr_mem23 = c.GP + 1988;
    c.V0 = memory.ReadU32(c.GP + 1988);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem23, c.V0);
    uint _addr_mem24 = c.V0;
    c.A0 = memory.ReadU32(c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_mem24, c.A0);
    uint _pc32 = c.A0;
    c.A0 = c.A0 + 16380u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 16380, c.A0, _pc32);
    c.RA = 0x8014CCA4u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    DrawOTag(c, m);
    }
    c.RA = 0x8014CCACu;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8011B3D0(c, m);
    c.RA = 0x8014CCB4u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800F03F4(c, m);
    c.A0 = 0x88880000U;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    uint _pc33 = c.A0;
    c.A0 = c.A0 | 34953u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 34953, c.A0, _pc33);
    uint _pc34 = c.V0;
    c.V0 = c.V0 << 16;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _pc34);
    uint _pc35 = c.V0;
    // v is the low 16 bits of func_800F03F4's result, sign-extended, so it lies in −32768..32767.
    c.V0 = (uint)((int)c.V0 >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _pc35);
    uint _pc36 = c.V0;
    // Builds 1000v with shifts and adds: (32v − v) × 4 = 124v, plus v gives 125v, times 8 gives
    // 1000v. For v = 3 this is 3000, and 1000v always fits in 32 bits.
    c.V1 = c.V0 << 5;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 5, c.V1, _pc36);
    uint _pc37 = c.V1;
    uint _pc38 = c.V0;
    c.V1 = c.V1 - c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _pc37, _pc38);
    uint _pc39 = c.V1;
    c.V1 = c.V1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _pc39);
    uint _pc40 = c.V1;
    uint _pc41 = c.V0;
    c.V1 = _pc40 + _pc41;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _pc40, _pc41);
    uint _pc42 = c.V1;
    c.V1 = c.V1 << 3;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, _pc42);
    uint _pc43 = c.V1;
    uint _pc44 = c.A0;
    // Divides 1000v by 60 without a divide: take the high word of 1000v × 0x88888889, add 1000v,
    // then shift right by 5. For 3000: the high word is −1400; −1400 + 3000 = 1600; 1600 >> 5 =
    // 50, which equals 3000 / 60.
    long _mres = (long)(int)_pc43 * (long)(int)_pc44;
    c.LO = (uint)(_mres);
    c.HI = (uint)(_mres >> 32);
    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, _pc43, _pc44, true);
    c.T0 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
    uint _pc45 = c.T0;
    uint _pc46 = c.V1;
    c.V0 = _pc45 + _pc46;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 3, c.V0, _pc45, _pc46);
    uint _pc47 = c.V0;
    c.V0 = (uint)((int)c.V0 >> 5);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, _pc47);
    uint _pc48 = c.V1;
    // Subtracting the sign word (−1 for a negative 1000v, else 0) rounds negative quotients toward
    // zero.
    c.V1 = (uint)((int)c.V1 >> 31);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, _pc48);
    uint _pc49 = c.V0;
    uint _pc50 = c.V1;
    c.V0 = _pc49 - _pc50;
    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, _pc49, _pc50);
    // The quotient becomes the SP+16 argument for the next pass's func_801254B8 and func_8014CD24.
    memory.WriteU32(c.SP + 16u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
    }
    c.RA = 0x8014CD00u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // Runs once after the loop exits, followed by func_800EF92C with A0 = 0, the counterpart of
    // the entry call.
    func_8010C2BC(c, m);
    c.A0 = 0x0U;
    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
    c.RA = 0x8014CD08u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_800EF92C(c, m);
    uint _addr_mem25 = c.GP + 1508u;
    // The word at GP+1508 is returned in V0.
    c.V0 = memory.ReadU32(c.GP + 1508u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr_mem25, c.V0);
    uint _addr_mem26 = c.SP + 32u;
    // Restores RA, S1 and S0 from the slots written at entry and releases the 40-byte frame, so
    // the caller sees its callee-saved registers unchanged.
    c.RA = memory.ReadU32(c.SP + 32u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr_mem26, c.RA);
    uint _addr_mem27 = c.SP + 28u;
    c.S1 = memory.ReadU32(c.SP + 28u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _addr_mem27, c.S1);
    uint _addr_mem28 = c.SP + 24u;
    c.S0 = memory.ReadU32(c.SP + 24u);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _addr_mem28, c.S0);
    uint _pc51 = c.SP;
    c.SP = c.SP + 40;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, _pc51);
    }
}
}
