/*
 * Sets up one 264-byte record in a table at 0x801DD008, picked by the index passed in A0, by
 * working directly on the emulated CPU registers and memory. It stores the result of AddCOMB in
 * the global word at GP+0x438. When that result is 4, it seeds three record fields and skips two
 * adjustment loops; otherwise it keeps calling func_8012A004 or func_8012A264 and re-running
 * TransformVertices until the record's words at 144 to 156 meet each loop's exit test.
 * ProcessEntryTable then fills a three-word vector in the stack frame. That vector is copied into
 * the object the record points to at 60, and later into the record itself. The last steps clear
 * fields, derive a size and a mode from two 84-byte entries located through GetStateBasePointer,
 * and end with func_801467DC.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
public static partial class Jet_Moto_main {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801299F0(CpuContext c, IMemory m) {
// The cast throws InvalidCastException if m is any IMemory other than PSMemory.
var ps=(PSMemory) m;
ExecutionTrace.Enter(0x801299F0u);
uint lhs, rhs, addr;

// Prologue: reserve the frame and save the callee-saved registers
lhs = c.SP;
// The 56-byte frame holds the ProcessEntryTable output triple at SP+16..24 and the saved S0–S3 and
// RA at SP+32..48.
c.SP = c.SP - 56u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-56), c.SP, lhs);
ps.WriteU32(c.SP + 40u, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
c.S2 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
lhs = c.S2;
// Index times 33 is built as a shift by 5 plus the index, then times 8 below, giving index*264;
// for index 2 that is 66*8 = 528, so S1 = 0x801DD008 + 0x210 = 0x801DD218.
c.V0 = c.S2 << 5;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 5, c.V0, lhs);
lhs = c.V0; rhs = c.S2;
c.V0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, lhs, rhs);
ps.WriteU32(c.SP + 32u, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
lhs = c.V0;
c.S0 = c.V0 << 3;
if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 2, 3, c.S0, lhs);
c.V0 = 0x801E0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
lhs = c.V0;
// 0x801E0000 - 0x2FF8 gives the table base 0x801DD008.
c.V0 = c.V0 - 0x2FF8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12280), c.V0, lhs);
ps.WriteU32(c.SP + 36u, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
lhs = c.S0; rhs = c.V0;
c.S1 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(17, 16, 2, c.S1, lhs, rhs);
ps.WriteU32(c.SP + 48u, c.RA);
if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48u, c.RA);
ps.WriteU32(c.SP + 44u, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44u, c.S3);
// Before each call, RA is loaded with the address the native jump-and-link would have set, so the
// callee sees the same return address.
c.RA = 0x80129A28u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
AddCOMB(c, m);
// S3 keeps the constant 4 for both comparisons against the AddCOMB result.
c.S3 = 4u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)4, c.S3, 0u);
ps.WriteU32(c.GP + 0x438u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x438u, c.V0);
// Only a result equal to 4 writes 141, 142 and 0 into the record words at 20, 12 and 16; both
// paths leave 141 in V0.
if (c.V0 != c.S3) {
    c.V0 = 141u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)141, c.V0, 0u);
} else {
    c.V0 = 141u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)141, c.V0, 0u);
    ps.WriteU32(c.S1 + 20u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 20u, c.V0);
    c.V0 = 142u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)142, c.V0, 0u);
    ps.WriteU32(c.S1 + 12u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 12u, c.V0);
    ps.WriteU32(c.S1 + 16u, 0u);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 16u, 0u);
}
c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
c.RA = 0x80129A50u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_8012A314(c, m);
addr = c.S1 + 60u;
c.A2 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
addr = c.S1 + 20u;
c.A0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.At = 0x801E0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
lhs = c.At; rhs = c.S0;
c.At = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, lhs, rhs);
// 0x801E0000 + S0 - 0x2FE0 equals S1 + 24, so A1 is the record's byte at 24, the same byte the
// later direct reads use.
c.A1 = ps.ReadU8(c.At - 0x2FE0u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
lhs = c.S1;
// TransformVertices gets A0 = word at 20, A1 = byte at 24, A2 = word at 60 plus 168, A3 = record +
// 140; every later call rebuilds exactly this argument set.
c.A3 = c.S1 + 140u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 17, (short)140, c.A3, lhs);
lhs = c.A2;
c.A2 = c.A2 + 168u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)168, c.A2, lhs);
c.RA = 0x80129A70u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
TransformVertices(c, m);
// The global is read back from memory rather than from a register, so a change made by any callee
// in between decides the branch.
addr = c.GP + 0x438u;
c.V0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// With the value 4, both loops are skipped and only 76 is loaded for the store at offset 148.
if (c.V0 == c.S3) {
    c.V0 = 76u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)76, c.V0, 0u);
} else {
    c.V0 = 76u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)76, c.V0, 0u);
    // Each pass takes the signed larger of the words at 152 and 156 and continues while that
    // maximum is below the word at 144. For example, with 10, -3 and 20 another pass runs. Ending
    // the loop depends on the callees changing these words.
    while (true) {
        ExecutionTrace.Block(0x80129A80u);
        // Polling inside the loop lets pending interrupts be serviced however many passes run.
        Interrupts.Poll(c, m);
        addr = c.S1 + 152u;
        c.V1 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        addr = c.S1 + 156u;
        c.V0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        lhs = c.V1; rhs = c.V0;
        c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, lhs, rhs);
        if (c.V0 != 0u) {
            addr = c.S1 + 156u;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        addr = c.S1 + 144u;
        c.V0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        lhs = c.V1; rhs = c.V0;
        c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, lhs, rhs);
        // Exits once the word at 144 is no greater than the maximum.
        if (c.V0 == 0u) break;
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.RA = 0x80129AB8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8012A004(c, m);
        c.A1 = ps.ReadU8(c.S1 + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        addr = c.S1 + 60u;
        c.A2 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
        addr = c.S1 + 20u;
        c.A0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        lhs = c.S1;
        c.A3 = c.S1 + 140u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 17, (short)140, c.A3, lhs);
        lhs = c.A2;
        c.A2 = c.A2 + 168u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)168, c.A2, lhs);
        c.RA = 0x80129AD0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        TransformVertices(c, m);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        c.RA = 0x80129AD8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8012A314(c, m);
    }
    // Runs while the signed word at 144 is negative. Unlike the first loop, each pass calls only
    // func_8012A264 and TransformVertices, not func_8012A314.
    while (true) {
        addr = c.S1 + 144u;
        c.V0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // The sign is captured before V0 is overwritten, so V0 holds 76 whichever way the loop
        // exits.
        bool behind = (int)c.V0 < 0;
        c.V0 = 76u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)76, c.V0, 0u);
        if (!behind) break;
        ExecutionTrace.Block(0x80129AE0u);
        Interrupts.Poll(c, m);
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.RA = 0x80129AE8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8012A264(c, m);
        c.A1 = ps.ReadU8(c.S1 + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        addr = c.S1 + 60u;
        c.A2 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
        addr = c.S1 + 20u;
        c.A0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        lhs = c.S1;
        c.A3 = c.S1 + 140u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 17, (short)140, c.A3, lhs);
        lhs = c.A2;
        c.A2 = c.A2 + 168u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)168, c.A2, lhs);
        c.RA = 0x80129B00u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        TransformVertices(c, m);
    }
}
// Every path reaches here with 76 in V0, so offset 148 always receives 76.
ps.WriteU32(c.S1 + 148u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 148u, c.V0);
c.A1 = ps.ReadU8(c.S1 + 24u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
addr = c.S1 + 20u;
c.A0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
lhs = c.S1;
// ProcessEntryTable gets the word at 20, the byte at 24, record + 140 and the frame address SP+16,
// where it leaves the three words read back below.
c.A2 = c.S1 + 140u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 17, (short)140, c.A2, lhs);
lhs = c.SP;
c.A3 = c.SP + 16u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, (short)16, c.A3, lhs);
c.RA = 0x80129B28u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
ProcessEntryTable(c, m);

// Copy the computed position into the linked object
addr = c.S1 + 60u;
// The target pointer is re-read from the record's word at 60 before each of the three stores.
c.V1 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
addr = c.SP + 16u;
c.V0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
ps.WriteU32(c.V1 + 168u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 168u, c.V0);
addr = c.S1 + 60u;
c.V1 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
addr = c.SP + 20u;
c.V0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
lhs = c.S2;
// A0 is rebuilt as index*264 + 0x801DD008, equal to S1, and becomes the argument for func_8012A314
// at the end of this block.
c.A0 = c.S2 << 5;
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 18, 5, c.A0, lhs);
lhs = c.A0; rhs = c.S2;
c.A0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, c.A0, lhs, rhs);
ps.WriteU32(c.V1 + 172u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 172u, c.V0);
addr = c.S1 + 60u;
c.A1 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
addr = c.SP + 24u;
c.V1 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = c.A0;
c.A0 = c.A0 << 3;
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, lhs);
c.V0 = 0x801E0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
lhs = c.V0;
c.V0 = c.V0 - 0x2FF8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12280), c.V0, lhs);
lhs = c.A0; rhs = c.V0;
c.A0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
ps.WriteU32(c.A1 + 176u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A1 + 176u, c.V1);
// Words 116, 120 and 124 are zeroed before func_8012A314 runs.
ps.WriteU32(c.S1 + 116u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 116u, 0u);
ps.WriteU32(c.S1 + 120u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 120u, 0u);
ps.WriteU32(c.S1 + 124u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 124u, 0u);
c.RA = 0x80129B7Cu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_8012A314(c, m);
c.RA = 0x80129B84u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
// GetStateBasePointer leaves a base in V0. AddRecordOffset then adds the record's word at 20 times
// 84 to select an entry, and the word at 72 of that entry is read.
GetStateBasePointer(c, m);
addr = c.S1 + 20u;
c.A0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
AddRecordOffset(c);
addr = c.V0 + 72u;
c.V0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
lhs = c.V0;
c.V0 = c.V0 << 5;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, lhs);
lhs = c.V0;
// Because the value is a multiple of 32, the test below 33 catches values 0, 1 and negatives,
// which all give 32; otherwise the value times 32 is used. For example, 3 gives 96.
c.V0 = (uint)((int)c.V0 < 33 ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)33, c.V0, lhs);
// This branch looks the entry up again and uses the second result, which matches the first only if
// neither GetStateBasePointer's base nor the word at 20 has changed.
if (c.V0 == 0u) {
    c.RA = 0x80129BC4u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    GetStateBasePointer(c, m);
    addr = c.S1 + 20u;
    c.A0 = ps.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
    AddRecordOffset(c);
    addr = c.V0 + 72u;
    c.V0 = ps.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    lhs = c.V0;
    c.V1 = c.V0 << 5;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 5, c.V1, lhs);
} else {
    c.V1 = 32u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)32, c.V1, 0u);
}
lhs = c.S2;
// S0 is recomputed as the record pointer and stays so for the argument setups that follow.
c.S0 = c.S2 << 5;
if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 18, 5, c.S0, lhs);
lhs = c.S0; rhs = c.S2;
c.S0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 18, c.S0, lhs, rhs);
lhs = c.S0;
c.S0 = c.S0 << 3;
if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 3, c.S0, lhs);
c.V0 = 0x801E0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
lhs = c.V0;
c.V0 = c.V0 - 0x2FF8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12280), c.V0, lhs);
lhs = c.S0; rhs = c.V0;
c.S0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
c.A0 = c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
ps.WriteU32(c.S1 + 172u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 172u, c.V1);
c.RA = 0x80129C1Cu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_8012AB74(c, m);
// 56 is written as the base that the remainder step below adds to.
c.V0 = 56u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)56, c.V0, 0u);
ps.WriteU32(c.S1 + 44u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 44u, c.V0);
c.RA = 0x80129C2Cu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_8010413C(c, m);

// Add (result mod 14) to the value at 0x2C, via a multiply-high division by 14
c.V1 = 0x92490000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
lhs = c.V1;
c.V1 = c.V1 | 0x2493u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)9363, c.V1, lhs);
lhs = c.V0; rhs = c.V1;
// The signed 64-bit product's high word, plus the dividend, shifted right by 3, minus the
// dividend's sign gives the truncated quotient q. For V0 = 100, HI = -43, then 57, then 7, so q =
// 7.
long product = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)product;
c.HI = (uint)(product >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
// func_8012AD64 receives the record in A0, the index in A1 and 1 in A2, and A3 is left holding the
// quotient q.
c.A0 = c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
c.A1 = c.S2;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
c.A2 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
lhs = c.V0;
c.V1 = (uint)((int)c.V0 >> 31);
if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 31, c.V1, lhs);
addr = c.S1 + 44u;
c.T0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
c.T1 = c.HI;
if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
lhs = c.T1; rhs = c.V0;
c.A3 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(7, 9, 2, c.A3, lhs, rhs);
lhs = c.A3;
c.A3 = (uint)((int)c.A3 >> 3);
if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 3, c.A3, lhs);
lhs = c.A3; rhs = c.V1;
c.A3 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 7, 3, c.A3, lhs, rhs);
lhs = c.A3;
// V1 becomes q*8 - q = 7q, then doubled to 14q.
c.V1 = c.A3 << 3;
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 7, 3, c.V1, lhs);
lhs = c.V1; rhs = c.A3;
c.V1 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 7, c.V1, lhs, rhs);
lhs = c.V1;
c.V1 = c.V1 << 1;
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, lhs);
lhs = c.V0; rhs = c.V1;
// The remainder keeps the dividend's sign, in -13..13. For V0 = 100 it is 2; for V0 = -20, q = -1
// and it is -6. It is added to the word at 44 as read back from memory.
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
lhs = c.T0; rhs = c.V0;
c.T0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 2, c.T0, lhs, rhs);
ps.WriteU32(c.S1 + 44u, c.T0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.S1 + 44u, c.T0);
// Halfword 206 and words 116 to 136 are cleared before func_8012AD64.
ps.WriteU16(c.S1 + 206u, (ushort)0);
if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 206u, 0u);
ps.WriteU32(c.S1 + 116u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 116u, 0u);
ps.WriteU32(c.S1 + 120u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 120u, 0u);
ps.WriteU32(c.S1 + 124u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 124u, 0u);
ps.WriteU32(c.S1 + 128u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 128u, 0u);
ps.WriteU32(c.S1 + 132u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 132u, 0u);
ps.WriteU32(c.S1 + 136u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 136u, 0u);
c.RA = 0x80129C98u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_8012AD64(c, m);
addr = c.SP + 16u;
c.V0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// The same triple ProcessEntryTable left at SP+16..24 is stored into record words 92, 96 and 100.
ps.WriteU32(c.S1 + 92u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 92u, c.V0);
addr = c.SP + 20u;
c.V0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
ps.WriteU32(c.S1 + 96u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 96u, c.V0);
addr = c.SP + 24u;
c.V0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
ps.WriteU32(c.S1 + 100u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 100u, c.V0);
// Clears halfwords 240, 242 and 260 and the byte at 244.
ps.WriteU16(c.S1 + 242u, (ushort)0);
if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 242u, 0u);
ps.WriteU16(c.S1 + 240u, (ushort)0);
if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 240u, 0u);
ps.WriteU8(c.S1 + 244u, (byte)0);
if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 244u, 0u);
ps.WriteU16(c.S1 + 260u, (ushort)0);
if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 260u, 0u);
c.RA = 0x80129CD4u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
GetStateBasePointer(c, m);
// The second entry is selected by the record's word at 12, which holds 142 when AddCOMB returned
// 4.
addr = c.S1 + 12u;
c.A0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
AddRecordOffset(c);
// Bit value 2 and bit value 4 of the entry's byte at 68 decide the mode passed in A2.
c.V0 = ps.ReadU8(c.V0 + 68u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
lhs = c.V0;
c.V1 = c.V0 & 0xFFu;
if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, (ushort)255, c.V1, lhs);
lhs = c.V1;
c.V0 = c.V1 & 2u;
if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, (ushort)2, c.V0, lhs);
bool hasFlag2 = c.V0 != 0u;
lhs = c.V1;
c.V0 = c.V1 & 4u;
if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, (ushort)4, c.V0, lhs);
addr = c.S1 + 64u;
c.A0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.A1 = 700u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)700, c.A1, 0u);
// Bit value 2 takes precedence: flags 6 give 1, flags 4 give 2, and flags 1 give 0. The mode goes
// to func_801467DC with the record's word at 64 in A0 and 700 in A1.
if (hasFlag2) {
    c.A2 = 1u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
} else if (c.V0 != 0u) {
    c.A2 = 2u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)2, c.A2, 0u);
} else {
    c.A2 = 0u;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
}
c.RA = 0x80129D48u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_801467DC(c, m);

// Epilogue: restore the saved registers and release the frame
addr = c.SP + 48u;
// The registers are restored from the slots the prologue wrote, so the caller gets back its own
// S0–S3 and RA.
c.RA = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
addr = c.SP + 44u;
c.S3 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
addr = c.SP + 40u;
c.S2 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
addr = c.SP + 36u;
c.S1 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
addr = c.SP + 32u;
c.S0 = ps.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
lhs = c.SP;
c.SP = c.SP + 56u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)56, c.SP, lhs);

// V0 += A0 * 84, computed as ((A0 * 5) * 4 + A0) * 4 in V1
static void AddRecordOffset(CpuContext c) {
    // Touches only registers, so it takes no memory. V1 is overwritten as scratch.
    uint lhs, rhs;
    lhs = c.A0;
    // For A0 = 3, V1 runs 12, 15, 60, 63, 252, and V0 grows by 252; the sum wraps at 32 bits.
    c.V1 = c.A0 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, lhs);
    lhs = c.V1; rhs = c.A0;
    c.V1 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, lhs, rhs);
    lhs = c.V1;
    c.V1 = c.V1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, lhs);
    lhs = c.V1; rhs = c.A0;
    c.V1 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, lhs, rhs);
    lhs = c.V1;
    c.V1 = c.V1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, lhs);
    lhs = c.V0; rhs = c.V1;
    c.V0 = lhs + rhs;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
}
}
}
}
