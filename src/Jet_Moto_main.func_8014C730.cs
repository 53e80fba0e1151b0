/*
 * Manages a two-entry table of 5048-byte slots that starts at 0x80190000 − 14988, with a free
 * count kept at GP+1468. func_8014C794 marks both slots free and sets the count to 2,
 * func_8014C7D8 claims the first free slot and hands it to func_8014BCB8, and func_8014C894 marks
 * a slot free again and raises the count. func_8014C730 fills fields of a record at A0 using a
 * second record whose address is stored at A0+4900, and func_8014C8B4 scans five 208-byte entries
 * of a record for a state value. Arguments arrive in A0–A2 and results leave in V0, and methods
 * that call others save RA and the S registers they change on a 32-byte frame. func_8014C7D8
 * relies on the count and slot words that func_8014C794 sets up.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled {
public static partial class Jet_Moto_main {
/// <summary>
/// Prepares the record passed in A0 with two calls to func_800EA0B0, which pair record offsets 4996
/// and 5028 with offsets 128 and 168 of the record found at A0+4900. It then passes A0+8 to
/// func_8010623C and sets A0+5040 to 0 and A0+5044 to 0xFFFFFFFF.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014C730(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    PSMemory a = (PSMemory)m;
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014C730u);
    // Opens a 32-byte frame and saves S0 at +16, S1 at +20 and RA at +24, because this method
    // overwrites S0 and S1 and every call overwrites RA.
    uint abw = c.SP;
    c.SP -= 32;
    // Each CpuTracking-guarded call reports the operation just done to the Pgxp tracker, with MIPS
    // register numbers (29 = SP, 31 = RA, 16 = S0) and the resulting value. It follows the
    // operation so that it sees the new value.
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-32), c.SP, abw); }
    a.WriteU32(c.SP + 16u, c.S0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
    // S0 keeps the record address across the calls, since A0 is reused for call arguments.
    c.S0 = c.A0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0); }
    a.WriteU32(c.SP + 24u, c.RA);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 24u, c.RA); }
    a.WriteU32(c.SP + 20u, c.S1);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
    // S1 takes the second record's address from offset 4900 and must be loaded before the first
    // call, because both calls derive A1 from it.
    uint j = c.S0 + 4900u;
    c.S1 = a.ReadU32(j);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, j, c.S1); }
    uint k = c.S0;
    // First call gets A0 = record+4996, A1 = second record+128 and A2 = 32. The offsets line up
    // with the counts: 4996 + 32 = 5028 is the next A0 offset, and 5028 + 12 = 5040 is where the
    // final stores start.
    c.A0 = c.S0 + 4996u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)4996, c.A0, k); }
    uint l = 0;
    c.A2 = 32;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, 32, c.A2, l); }
    uint h = c.S1;
    c.A1 = c.S1 + 128u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 17, (short)128, c.A1, h); }
    // RA is set to the address after the call, as a jump-and-link would set it; the caller's RA
    // comes back from the frame at the end.
    c.RA = 0x8014C758;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, 0x8014C758u); }
    func_800EA0B0(c, m);
    uint n = c.S0;
    // Second call gets A0 = record+5028, A1 = second record+168 and A2 = 12.
    c.A0 = c.S0 + 5028u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)5028, c.A0, n); }
    uint o = c.S1;
    c.A1 = c.S1 + 168u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 17, (short)168, c.A1, o); }
    uint p = 0;
    c.A2 = 12;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, 12, c.A2, p); }
    c.RA = 0x8014C768;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, 0x8014C768u); }
    func_800EA0B0(c, m);
    uint s = c.S0;
    // S0 still holds the record here because S registers are preserved across calls, so A0+8 is
    // measured from the original argument.
    c.A0 = c.S0 + 8u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)8, c.A0, s); }
    c.RA = 0x8014C770;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, 0x8014C770u); }
    func_8010623C(c, m);
    // These stores come after all three calls, so they decide the final values at offsets 5040 (0)
    // and 5044 (0xFFFFFFFF) whatever the calls did.
    c.V0 = 0xFFFFFFFF;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, 0xFFFFFFFF); }
    a.WriteU32(c.S0 + 5040u, 0u);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + 5040u, 0); }
    a.WriteU32(c.S0 + 5044u, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 5044u, c.V0); }
    // Restores RA, S1 and S0 and pops the frame, so the caller sees its S registers unchanged.
    uint ba = c.SP + 24u;
    c.RA = a.ReadU32(ba);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, ba, c.RA); }
    uint bb = c.SP + 20u;
    c.S1 = a.ReadU32(bb);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, bb, c.S1); }
    uint bc = c.SP + 16u;
    c.S0 = a.ReadU32(bc);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, bc, c.S0); }
    uint bd = c.SP;
    c.SP += 32;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, c.SP, bd); }
}
/// <summary>
/// Frees both table slots and sets the free count at GP+1468 to 2. Slot i starts at 0x80190000 −
/// 14988 + 5048·i, which is 0x8018C574 for slot 0 and 0x8018D92C for slot 1. Word 0 of each slot
/// becomes 0xFFFFFFFF and word 4 becomes 0. This method has no frame and saves nothing.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014C794(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    PSMemory a = (PSMemory)m;
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014C794u);
    // A0 counts the slots done, A1 holds the value for word 0, and V1 holds the byte offset of the
    // current slot.
    c.A0 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0); }
    c.A1 = 0xFFFFFFFF;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(5, 0xFFFFFFFF); }
    c.V1 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 0, c.V1); }
    while (true) {
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014C7A0u);
    // Poll runs once per pass, so interrupts are checked inside the loop and not only at method
    // entry.
    RecompOne.Runtime.Interrupts.Poll(c, m);
    // The address 0x80190000 + V1 − 14984 is word 4 of the slot, the flag that func_8014C7D8 tests
    // for zero.
    c.At = 0x80190000;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, 0x80190000u); }
    uint ax = c.At;
    uint ay = c.V1;
    c.At = ax + ay;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, ax, ay); }
    a.WriteU32(c.At - 14984u, 0u);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 14984u, 0); }
    c.At = 0x80190000;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, 0x80190000u); }
    uint bf = c.At;
    uint bg = c.V1;
    c.At = bf + bg;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, bf, bg); }
    // Word 0 gets −1; func_8014C7D8 later stores the slot index here.
    a.WriteU32(c.At - 14988u, c.A1);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.At - 14988u, c.A1); }
    uint bh = c.A0;
    c.A0 = c.A0 + 1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)1, c.A0, bh); }
    uint bi = c.A0;
    // With A0 = 1 the loop continues and V1 becomes 5048; with A0 = 2 it breaks before the offset
    // grows again, so exactly two slots are written.
    c.V0 = ((int)c.A0 < (int)2) ? 1u : 0u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, (short)2, c.V0, bi); }
    if (c.V0 == 0) { break; }
    uint bo = c.V1;
    c.V1 = c.V1 + 5048u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)5048, c.V1, bo); }
    }
    uint bp = c.V1;
    c.V1 = c.V1 + 5048u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)5048, c.V1, bp); }
    uint bq = 0;
    // The count is written only after both slots are reset, and it matches the two slots just
    // freed.
    c.V0 = 2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, bq); }
    a.WriteU32(c.GP + 1468u, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 1468u, c.V0); }
}
/// <summary>
/// Claims a slot and returns its address in V0, or 0 when the count at GP+1468 is zero or no slot
/// has word 4 equal to zero. On success it sets word 4 to 1 and lowers the count by one. It then
/// calls func_8014BCB8 with A0 = slot, A1 = the caller's A0 and A2 = the caller's A1, and finally
/// writes the slot index (0 or 1) into word 0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014C7D8(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    PSMemory a = (PSMemory)m;
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014C7D8u);
    // The count is read before the frame is built, and a zero count skips the search entirely.
    uint br = c.GP + 1468u;
    c.V0 = a.ReadU32(br);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, br, c.V0); }
    uint bs = c.SP;
    c.SP -= 32;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-32), c.SP, bs); }
    // Copies the caller's arguments to A3 and A2, because A0 and A1 are reused for the flag and
    // the call. A2 is not touched again, so it reaches func_8014BCB8 as its third argument.
    c.A3 = c.A0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 4, c.A3); }
    c.A2 = c.A1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 5, c.A2); }
    a.WriteU32(c.SP + 24u, c.S2);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24u, c.S2); }
    // S2 is the result; if no slot is claimed it stays 0 and the method returns 0.
    c.S2 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 0, c.S2); }
    a.WriteU32(c.SP + 28u, c.RA);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28u, c.RA); }
    a.WriteU32(c.SP + 20u, c.S1);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
    bool found = false;
    // S0 is stored on both branches because the shared epilogue restores it either way.
    if (c.V0 == 0) {
    a.WriteU32(c.SP + 16u, c.S0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
    } else {
    a.WriteU32(c.SP + 16u, c.S0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
    // Sets S1 = slot index, A0 = 1 (the in-use flag), V1 = slot address starting at 0x8018C574,
    // and S0 = slot byte offset from the table base.
    c.S1 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1); }
    uint bt = 0;
    c.A0 = 1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 1, c.A0, bt); }
    c.V1 = 0x80190000;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, 0x80190000u); }
    uint bu = c.V1;
    c.V1 = c.V1 - 14988u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)(-14988), c.V1, bu); }
    c.S0 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0); }
    while (true) {
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014C814u);
    RecompOne.Runtime.Interrupts.Poll(c, m);
    c.At = 0x80190000;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, 0x80190000u); }
    uint bv = c.At;
    uint bw = c.S0;
    c.At = bv + bw;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, bv, bw); }
    // Reads word 4 of slot S1 at 0x80190000 + S0 − 14984, where zero means free. Only this word
    // decides whether a slot is free; word 0 is not consulted.
    uint bx = c.At - 14984u;
    c.V0 = a.ReadU32(bx);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, bx, c.V0); }
    if (c.V0 == 0) {
    // The count is reread here and lowered by one. For example, with a count of 2 and both slots
    // free, slot 0 is taken and the count becomes 1.
    uint by = c.GP + 1468u;
    c.V0 = a.ReadU32(by);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, by, c.V0); }
    c.S2 = c.V1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 3, c.S2); }
    // The flag is set before func_8014BCB8 runs, so the slot already reads as taken during that
    // call.
    a.WriteU32(c.V1 + 4u, c.A0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.V1 + 4u, c.A0); }
    c.A0 = c.S2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0); }
    uint bz = c.V0;
    c.V0 = c.V0 - 1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)(-1), c.V0, bz); }
    a.WriteU32(c.GP + 1468u, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.GP + 1468u, c.V0); }
    c.A1 = c.A3;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 7, c.A1); }
    c.RA = 0x8014C84C;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, 0x8014C84Cu); }
    // S0, S1 and S2 must survive this call under the calling convention, because the index, the
    // offset and the result are read from them afterwards.
    func_8014BCB8(c, m);
    c.At = 0x80190000;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, 0x80190000u); }
    uint ca = c.At;
    uint cb = c.S0;
    c.At = ca + cb;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, ca, cb); }
    // Word 0 receives the index from S1 after the call. For example, a second claim in a row takes
    // slot 1 at 0x8018D92C and stores 1 there.
    a.WriteU32(c.At - 14988u, c.S1);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.At - 14988u, c.S1); }
    c.V0 = c.S2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0); }
    found = true;
    break;
    }
    // Moves to the next slot; once S1 reaches 2 the search ends with S2 still 0.
    uint cc = c.V1;
    c.V1 = c.V1 + 5048u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)5048, c.V1, cc); }
    uint cd = c.S1;
    c.S1 = c.S1 + 1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)1, c.S1, cd); }
    uint ce = c.S1;
    c.V0 = ((int)c.S1 < (int)2) ? 1u : 0u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, (short)2, c.V0, ce); }
    if (c.V0 == 0) { break; }
    uint cf = c.S0;
    c.S0 = c.S0 + 5048u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)5048, c.S0, cf); }
    }
    if (!found) {
    uint cg = c.S0;
    c.S0 = c.S0 + 5048u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)5048, c.S0, cg); }
    }
    }
    // When nothing was claimed, V0 = S2 = 0, which is the result for both the zero-count case and
    // the all-busy case.
    if (!found) {
    c.V0 = c.S2;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0); }
    }
    // Restores RA, S2, S1 and S0 and pops the frame.
    uint ch = c.SP + 28u;
    c.RA = a.ReadU32(ch);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, ch, c.RA); }
    uint ci = c.SP + 24u;
    c.S2 = a.ReadU32(ci);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, ci, c.S2); }
    uint cj = c.SP + 20u;
    c.S1 = a.ReadU32(cj);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, cj, c.S1); }
    uint ck = c.SP + 16u;
    c.S0 = a.ReadU32(ck);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, ck, c.S0); }
    uint cl = c.SP;
    c.SP += 32;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, c.SP, cl); }
}
/// <summary>
/// Returns the slot at A0 to the table. Word 4 becomes 0 so that func_8014C7D8 sees the slot as
/// free, word 0 goes back to 0xFFFFFFFF, and the count at GP+1468 rises by one on each call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014C894(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    PSMemory a = (PSMemory)m;
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014C894u);
    uint cm = c.GP + 1468u;
    c.V1 = a.ReadU32(cm);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, cm, c.V1); }
    c.V0 = 0xFFFFFFFF;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, 0xFFFFFFFF); }
    a.WriteU32(c.A0 + 4u, 0u);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A0 + 4u, 0); }
    a.WriteU32(c.A0, c.V0);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A0, c.V0); }
    uint cn = c.V1;
    c.V1 = c.V1 + 1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)1, c.V1, cn); }
    a.WriteU32(c.GP + 1468u, c.V1);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.GP + 1468u, c.V1); }
}
/// <summary>
/// Returns 0 or 1 in V0 after scanning up to five 208-byte entries, where entry i lies at A0 + 8 +
/// 2072 + 208·i. The scan stops at the first entry whose word at +12 is nonzero and returns 1 if
/// that entry's word at +136 is 5, 14 or 25, otherwise 0. If all five entries have zero at +12, it
/// returns 0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8014C8B4(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    PSMemory a = (PSMemory)m;
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014C8B4u);
    // A3 holds the result, A2 the entry index, and A1 the entry's byte offset from the shifted A0;
    // T0, T1 and T2 hold the three accepted values.
    c.A3 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3); }
    c.A2 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2); }
    uint co = c.A0;
    c.A0 = c.A0 + 8u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)8, c.A0, co); }
    uint cp = 0;
    c.T0 = 5;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(8, 0, 5, c.T0, cp); }
    uint cq = 0;
    c.T1 = 14;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(9, 0, 14, c.T1, cq); }
    uint cr = 0;
    c.T2 = 25;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(10, 0, 25, c.T2, cr); }
    uint cs = 0;
    c.A1 = 2072;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 2072, c.A1, cs); }
    while (true) {
    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014C8D0u);
    RecompOne.Runtime.Interrupts.Poll(c, m);
    uint ct = c.A2;
    c.V0 = ((int)c.A2 < (int)5) ? 1u : 0u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 6, (short)5, c.V0, ct); }
    // After five entries (A2 = 5) the scan ends with A3 still 0.
    if (c.V0 == 0) {
    uint cu = c.A0;
    uint cv = c.A1;
    c.V1 = cu + cv;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 4, 5, c.V1, cu, cv); }
    break;
    }
    // For example, with i = 2, V1 = A0 + 8 + 2072 + 416, so the tested words sit at A0 + 2508 and
    // A0 + 2632.
    uint cw = c.A0;
    uint cx = c.A1;
    c.V1 = cw + cx;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 4, 5, c.V1, cw, cx); }
    uint cy = c.V1 + 12u;
    c.V0 = a.ReadU32(cy);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, cy, c.V0); }
    // A nonzero word at +12 ends the scan whether or not the value matches, so entries after it
    // are not examined.
    if (c.V0 != 0) {
    uint cz = c.V1 + 136u;
    c.V0 = a.ReadU32(cz);
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, cz, c.V0); }
    bool setOne = true;
    // setOne stays true for 5 or 14 directly and for 25 through the inner test. Any other value
    // leaves V0 = 0 and breaks with A3 = 0.
    if (c.V0 != c.T0 && c.V0 != c.T1) {
    if (c.V0 != c.T2) {
    setOne = false;
    }
    c.V0 = 0;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
    }
    if (setOne) {
    uint da = 0;
    c.V0 = 1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, da); }
    }
    if (c.V0 == 0) { break; }
    uint db = 0;
    c.A3 = 1;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(7, 0, 1, c.A3, db); }
    break;
    }
    // Only entries with zero at +12 reach this step, which moves to the next entry.
    uint dc = c.A1;
    c.A1 = c.A1 + 208u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)208, c.A1, dc); }
    uint dd = c.A2;
    c.A2 = c.A2 + 1u;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)1, c.A2, dd); }
    }
    // The result in A3 is copied to V0 for the caller.
    c.V0 = c.A3;
    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 7, c.V0); }
}
}
}
