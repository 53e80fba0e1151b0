/*
 * Runs per-object processing for the object whose address arrives in A0 and stays in S0
 * throughout. A word at +104 guards a one-time SsUtGetProgAtr setup. When the list headed by the
 * word at +108 is nonempty, a jump table indexed by the word at +28 picks an action that may mark
 * list nodes, call func_800FEEC0 or a function pointer, or hand control to the dispatcher. A
 * second loop fetches nodes with func_800FED38 and configures each through a second table. A final
 * loop over the +108 list writes scaled halfwords at +98/+100 and a clamped value at +120.
 * GP-relative words 1808–1844 hold the shared state, with GP+1816 as the list cursor that is
 * reread after every call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using Recompiled;

namespace Recompiled {
public static partial class Jet_Moto_main {

/// <summary>
/// Expects A0 to hold the object's address on entry. Its results are left in guest memory: in the
/// object, in its list nodes and in the GP-relative words.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800FD768(CpuContext c, IMemory m) {
// The cast requires m to be a PSMemory; any other IMemory implementation throws
// InvalidCastException here.
PSMemory mem = (PSMemory)m;
// lhs and rhs keep the operand values from before each operation so the Pgxp mirror can record
// them. prod holds the full signed 64-bit product, which is then split into HI and LO.
uint addr, prev, lhs, rhs;
long prod;
ExecutionTrace.Enter(0x800FD768u);
prev = c.SP;
// Reserves a 56-byte frame. Offsets 32 to 48 hold the saved S0, S1, S2, S3 and RA. Offsets 16 to
// 24 are filled later as stack arguments for func_800FF0A0.
c.SP = c.SP - 56u;
// Each PgxpCpu call repeats the guest instruction's effect on the tracked register shadow, using
// MIPS register numbers (29 is SP, 31 is RA) and the value before the operation in prev. These
// calls run only while Pgxp.CpuTracking is on and never change c or memory themselves.
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-56), c.SP, prev);
mem.WriteU32(c.SP + 32u, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
// S0 keeps the object address for the whole routine, because A0 is reused for call arguments.
c.S0 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
mem.WriteU32(c.SP + 48u, c.RA);
if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48u, c.RA);
mem.WriteU32(c.SP + 44u, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44u, c.S3);
mem.WriteU32(c.SP + 40u, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
mem.WriteU32(c.SP + 36u, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
// The word at +104 works as a setup-done flag. When it is 0 the setup call runs and the flag
// becomes 1, so a later entry with the same object skips the setup.
addr = c.S0 + 104u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
c.V0 = 99u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)99, c.V0, 0u);
// Per-pass defaults: GP+1812 is cleared and GP+1820 becomes 99. The final loop multiplies by
// GP+1820 and divides by 99 only when GP+1812 is nonzero, so these defaults mean no extra scaling.
mem.WriteU32(c.GP + 1812u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1812u, 0u);
mem.WriteU32(c.GP + 1820u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1820u, c.V0);
if (c.V1 == 0u) {
addr = c.S0 + 60u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
addr = c.S0 + 64u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
prev = c.S0;
// A2 carries the address S0+88, not a value. The byte at that address later bounds how many nodes
// the fetch loop requests.
c.A2 = c.S0 + 88u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, (short)88, c.A2, prev);
prev = c.A0;
// Shift left 16, then arithmetic shift right 16, sign-extends the low half. For example,
// 0x0001FFFE becomes 0xFFFFFFFE (-2). The same is done for +64 below.
c.A0 = c.A0 << 16;
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, prev);
prev = c.A0;
c.A0 = (uint)((int)c.A0 >> 16);
if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, prev);
prev = c.A1;
c.A1 = c.A1 << 16;
if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
prev = c.A1;
c.A1 = (uint)((int)c.A1 >> 16);
if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
// RA is loaded with the guest return address before each direct call, matching what the guest call
// instruction would leave there.
c.RA = 0x800FD7BCu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
SsUtGetProgAtr(c, m);
c.V0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
mem.WriteU32(c.S0 + 104u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 104u, c.V0);
}
// GP+1808 starts at 1 and decides whether the node-fetch loop runs. It stays 1 when the list at
// +108 is empty or the +28 index is 15 or more. The list-walking cases clear it.
addr = c.S0 + 108u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
c.V0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
mem.WriteU32(c.GP + 1808u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1808u, c.V0);
// Only a nonempty list reaches the first jump table. Its head becomes the cursor GP+1816, and
// nodes are chained through the word at node+48.
if (c.V1 != 0u) {
addr = c.S0 + 108u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
addr = c.S0 + 28u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
prev = c.V0;
// Unsigned compare, so only indexes 0 to 14 select a table entry. Any larger value, including a
// negative one seen as a large unsigned number, skips the table and leaves GP+1808 at 1.
c.V0 = (uint)(c.V0 < 15u ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)15, c.V0, prev);
mem.WriteU32(c.GP + 1816u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1816u, c.V1);
if (c.V0 != 0u) {
addr = c.S0 + 28u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
prev = c.V0;
c.V0 = c.V0 << 2;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
// Entry address = 0x800A0000 - 5080 + 4*index. For example, index 2 reads the word at 0x8009EC30.
// The loaded word is a guest code address, and the switch matches it against the known targets.
c.At = 0x800A0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
lhs = c.At;
rhs = c.V0;
c.At = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
addr = c.At - 5080u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
switch (c.V0) {
// Visits every node. It calls func_800FEEC0 with the node in A0 and the word at S0+40 in A1, sets
// node+104 to 1, then follows node+48. A zero link ends the walk, and afterwards the fetch loop is
// disabled.
case 0x800FD818u: {
c.S1 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u);
while (true) {
ExecutionTrace.Block(0x800FD81Cu);
Interrupts.Poll(c, m);
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
if (c.A0 == 0u) {
break;
}
addr = c.S0 + 40u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
c.RA = 0x800FD838u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_800FEEC0(c, m);
// The cursor is reread from GP+1816 after the call rather than kept in V0, because the callee may
// change V0 and the other temporaries.
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 104u, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0 + 104u, c.S1);
addr = c.V0 + 48u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1816u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1816u, c.V0);
}
mem.WriteU32(c.GP + 1808u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1808u, 0u);
break;
}
// Same walk as the previous case, but the second argument comes from the function pointer at S0+52
// when that word is nonzero. That pointer is called with A0 = word at S0+40 and A1 = 99, and its
// V0 result becomes A1. When +52 is 0 the argument is 99.
case 0x800FD858u: {
c.S1 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u);
while (true) {
ExecutionTrace.Block(0x800FD85Cu);
Interrupts.Poll(c, m);
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
if (c.A0 == 0u) {
break;
}
addr = c.S0 + 52u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
if (c.V0 == 0u) {
c.A1 = 99u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)99, c.A1, 0u);
}
else {
c.A1 = 99u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)99, c.A1, 0u);
addr = c.S0 + 52u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.S0 + 40u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.RA = 0x800FD88Cu;
// Dispatcher.Call runs the guest code at the address in V0; its result is read from V0 afterwards.
Dispatcher.Call(c, m, c.V0);
// A0 is reloaded from the cursor because the indirect call may have overwritten it.
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.A1 = c.V0;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
}
c.RA = 0x800FD89Cu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_800FEEC0(c, m);
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 104u, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0 + 104u, c.S1);
addr = c.V0 + 48u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1816u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1816u, c.V0);
}
mem.WriteU32(c.GP + 1808u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1808u, 0u);
break;
}
// Reads a descriptor pointer from S0+56 and adds the descriptor's signed halfword at +32 to S0. It
// calls the function at descriptor+36 with that address in A0. For example, a halfword of 0xFFF0
// gives A0 = S0 - 16. No node is visited, and the fetch loop stays enabled.
case 0x800FD8BCu: {
addr = c.S0 + 56u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.V0 + 32u;
c.A0 = mem.ReadU16(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
addr = c.V0 + 36u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
prev = c.A0;
c.A0 = c.A0 << 16;
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, prev);
prev = c.A0;
c.A0 = (uint)((int)c.A0 >> 16);
if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, prev);
lhs = c.S0;
rhs = c.A0;
c.A0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 16, 4, c.A0, lhs, rhs);
c.RA = 0x800FD8DCu;
Dispatcher.Call(c, m, c.V0);
c.V0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
mem.WriteU32(c.GP + 1808u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1808u, c.V0);
break;
}
// Makes the same indirect call as the case before. It then also enables the final scaling: GP+1812
// = 1 and GP+1820 = the word at S0+40, read after the call returns.
case 0x800FD8ECu: {
addr = c.S0 + 56u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.V0 + 32u;
c.A0 = mem.ReadU16(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
addr = c.V0 + 36u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
prev = c.A0;
c.A0 = c.A0 << 16;
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, prev);
prev = c.A0;
c.A0 = (uint)((int)c.A0 >> 16);
if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, prev);
lhs = c.S0;
rhs = c.A0;
c.A0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 16, 4, c.A0, lhs, rhs);
c.RA = 0x800FD90Cu;
Dispatcher.Call(c, m, c.V0);
addr = c.S0 + 40u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
c.V0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
mem.WriteU32(c.GP + 1808u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1808u, c.V0);
mem.WriteU32(c.GP + 1812u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1812u, c.V0);
mem.WriteU32(c.GP + 1820u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1820u, c.V1);
break;
}
// Sets node+104 to 1 on every node without calling anything, then disables the fetch loop.
case 0x800FD928u: {
c.V1 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, 0u);
while (true) {
ExecutionTrace.Block(0x800FD92Cu);
Interrupts.Poll(c, m);
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
if (c.V0 == 0u) {
break;
}
mem.WriteU32(c.V0 + 104u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 104u, c.V1);
addr = c.V0 + 48u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1816u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1816u, c.V0);
}
mem.WriteU32(c.GP + 1808u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1808u, 0u);
break;
}
// Enables the final scaling with factor S0+40 before setting every node's +104 to 1. The fetch
// loop is then disabled.
case 0x800FD954u: {
addr = c.S0 + 40u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
c.A0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, 0u);
c.V0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
mem.WriteU32(c.GP + 1812u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1812u, c.V0);
mem.WriteU32(c.GP + 1820u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1820u, c.V1);
while (true) {
ExecutionTrace.Block(0x800FD968u);
Interrupts.Poll(c, m);
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
if (c.V0 == 0u) {
break;
}
mem.WriteU32(c.V0 + 104u, c.A0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V0 + 104u, c.A0);
addr = c.V0 + 48u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1816u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1816u, c.V0);
}
mem.WriteU32(c.GP + 1808u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1808u, 0u);
break;
}
// Does nothing, so the fetch loop stays enabled.
case 0x800FD994u:
break;
// For an unlisted target, the guest code at that address runs through the dispatcher and this
// routine returns at once, without running any of its later stages.
default:
Dispatcher.Call(c, m, c.V0);
return;
}
}
}
// The fetch loop runs when GP+1808 is nonzero. S1 counts fetched nodes from 0, and S2 and S3 hold
// the constants 1 and 2 that are stored into node fields.
addr = c.GP + 1808u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
if (c.V0 == 0u) {
c.S1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
}
else {
c.S1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
c.S2 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, (ushort)1, c.S2, 0u);
c.S3 = 2u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)2, c.S3, 0u);
while (true) {
ExecutionTrace.Block(0x800FD9ACu);
Interrupts.Poll(c, m);
// Byte loads make the Pgxp mirror drop its tracked value for the register instead of recording a
// load.
c.V0 = mem.ReadU8(c.S0 + 88u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
lhs = c.S1;
rhs = c.V0;
// Signed compare of the counter with the unsigned byte at S0+88. A byte of 0 fetches no node, and
// a byte of 3 fetches at most three.
c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, lhs, rhs);
if (c.V0 == 0u) {
break;
}
c.RA = 0x800FD9C8u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
// The result of func_800FED38 becomes both the cursor GP+1816 and A0. A result of 0 ends the loop
// early, before the count is reached.
func_800FED38(c, m);
c.A0 = c.V0;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
mem.WriteU32(c.GP + 1816u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1816u, c.V0);
if (c.A0 == 0u) {
break;
}
// Arguments to func_800FF0A0: A0 = new node, A1 = word S0+60, A2 = word S0+64, A3 = node index.
// Further arguments go in the stack slots SP+16 = word S0+68, SP+20 = word S0+72 and SP+24 = S0.
// The +60/+64 words pass as full words here, unlike the setup call.
addr = c.S0 + 68u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.SP + 16u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
addr = c.S0 + 72u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.SP + 24u, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
mem.WriteU32(c.SP + 20u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
addr = c.S0 + 60u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
addr = c.S0 + 64u;
c.A2 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
c.A3 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
c.RA = 0x800FDA00u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_800FF0A0(c, m);
addr = c.GP + 1816u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
// func_800FE08C gets the object in A0 and the node in A1, then func_800FEF94 gets the node alone.
// The cursor is reread before each call.
c.A0 = c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
c.RA = 0x800FDA0Cu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_800FE08C(c, m);
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.RA = 0x800FDA18u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_800FEF94(c, m);
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// Sets node+104 to 1 (S2) on the newly configured node.
mem.WriteU32(c.V0 + 104u, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.V0 + 104u, c.S2);
addr = c.S0 + 28u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
prev = c.V0;
// Second table: only indexes 0 to 13 are accepted (unsigned bound 14), at base 0x800A0000 - 5016,
// so index 0 reads 0x8009EC68. Larger indexes clear node+68 and go to the common tail.
c.V0 = (uint)(c.V0 < 14u ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)14, c.V0, prev);
if (c.V0 != 0u) {
addr = c.S0 + 28u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
prev = c.V0;
c.V0 = c.V0 << 2;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
c.At = 0x800A0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
lhs = c.At;
rhs = c.V0;
c.At = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
addr = c.At - 5016u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
switch (c.V0) {
// These three targets share one body. 0x800FDA5C and 0x800FDA6C first call func_800FEEC0 with the
// same argument choices as the first table's two calling cases. 0x800FDAA8 starts directly at the
// store of 2 into node+68.
case 0x800FDA5Cu:
case 0x800FDA6Cu:
case 0x800FDAA8u: {
if (c.V0 != 0x800FDAA8u) {
if (c.V0 == 0x800FDA5Cu) {
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
addr = c.S0 + 40u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
}
else {
addr = c.S0 + 52u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
if (c.V0 != 0u) {
c.A1 = 99u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)99, c.A1, 0u);
addr = c.S0 + 52u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.S0 + 40u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.RA = 0x800FDA98u;
Dispatcher.Call(c, m, c.V0);
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.A1 = c.V0;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
}
else {
c.A1 = 99u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)99, c.A1, 0u);
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
}
}
c.RA = 0x800FDAA8u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_800FEEC0(c, m);
}
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// Sets node+68 to 2 (S3). `continue` moves to the next index and skips the common tail, so GP+1812
// and GP+1820 keep their current values.
mem.WriteU32(c.V0 + 68u, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V0 + 68u, c.S3);
prev = c.S1;
c.S1 = c.S1 + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, prev);
continue;
}
// Sets node+68 to 2, the halfword at node+82 to 1, and the halfword at node+80 to the low 16 bits
// of S0+40. The tail is skipped.
case 0x800FDABCu: {
addr = c.GP + 1816u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
mem.WriteU32(c.V1 + 68u, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V1 + 68u, c.S3);
mem.WriteU16(c.V1 + 82u, (ushort)c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.V1 + 82u, c.S2);
addr = c.S0 + 40u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU16(c.V1 + 80u, (ushort)c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 80u, c.V0);
prev = c.S1;
c.S1 = c.S1 + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, prev);
continue;
}
// Sets node+68 to 1 and skips the tail.
case 0x800FDAE0u: {
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 68u, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.V0 + 68u, c.S2);
prev = c.S1;
c.S1 = c.S1 + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, prev);
continue;
}
// Sets the same scaling globals as the common tail (GP+1812 = 1, GP+1820 = S0+40) along with
// node+68 = 1, then skips the tail.
case 0x800FDAF4u: {
addr = c.S0 + 40u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.GP + 1816u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
mem.WriteU32(c.GP + 1812u, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.GP + 1812u, c.S2);
mem.WriteU32(c.GP + 1820u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1820u, c.V0);
mem.WriteU32(c.V1 + 68u, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.V1 + 68u, c.S2);
prev = c.S1;
c.S1 = c.S1 + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, prev);
continue;
}
// Sets node+68 to 0 and skips the tail.
case 0x800FDB10u: {
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 68u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 68u, 0u);
prev = c.S1;
c.S1 = c.S1 + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, prev);
continue;
}
// Sets node+68 to 2. `break` leaves only the switch, so the common tail below still runs and
// enables scaling with factor S0+40.
case 0x800FDB24u: {
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 68u, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V0 + 68u, c.S3);
break;
}
// Sets node+68 to 0, then runs the common tail.
case 0x800FDB38u: {
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 68u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 68u, 0u);
break;
}
// An unlisted target runs through the dispatcher and this routine returns at once.
default:
Dispatcher.Call(c, m, c.V0);
return;
}
}
else {
// Index 14 or more: node+68 is cleared, then the common tail runs.
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 68u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 68u, 0u);
}
// Common tail for the breaking cases and the out-of-range index. It enables scaling with factor
// S0+40 and advances the node index.
addr = c.S0 + 40u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1812u, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.GP + 1812u, c.S2);
mem.WriteU32(c.GP + 1820u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1820u, c.V0);
prev = c.S1;
c.S1 = c.S1 + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, prev);
}
}
// L = min(unsigned word at S0+32, limit G1 at 0x801D0000-19188), kept at GP+1824.
c.A0 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
addr = c.A0 - 19188u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
addr = c.S0 + 32u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// Unsigned compare picks the smaller value. For example, with G1 = 300, a word of 500 at +32 gives
// L = 300, and a word of 200 gives 200.
lhs = c.V0;
rhs = c.A0;
c.V0 = (uint)(lhs < rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 4, c.V0, lhs, rhs);
if (c.V0 == 0u) {
c.A3 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(7, 4, c.A3);
}
else {
c.A3 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(7, 4, c.A3);
addr = c.S0 + 32u;
c.A3 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
}
// V1 becomes the signed larger of the word at S0+36 and the word at 0x801D0000-19184, and it is
// stored at GP+1828.
c.V1 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
addr = c.V1 - 19184u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
addr = c.S0 + 36u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1824u, c.A3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.GP + 1824u, c.A3);
lhs = c.V0;
rhs = c.V1;
c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
if (c.V0 == 0u) {
addr = c.S0 + 36u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
}
// P = min(signed word at S0+36, limit G3 at 0x801D0000-19180).
c.A2 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
addr = c.A2 - 19180u;
c.A2 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
addr = c.S0 + 36u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1828u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1828u, c.V1);
lhs = c.V0;
rhs = c.A2;
c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 6, c.V0, lhs, rhs);
if (c.V0 == 0u) {
c.A1 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
}
else {
c.A1 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
addr = c.S0 + 36u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
}
c.V1 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
// A0 = (G1 - L) * G4 / G1, where G4 is the word at 0x801D0000-19260. The product uses the low word
// of a signed multiply and the division is unsigned. For example, G1 = 400, L = 100 and G4 = 128
// give 300*128/400 = 96. When +32 reaches G1, L equals G1 and the result is 0.
addr = c.V1 - 19260u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = c.A0;
rhs = c.A3;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 4, 7, c.V0, lhs, rhs);
lhs = c.V0;
rhs = c.V1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
lhs = c.V0;
rhs = c.A0;
// An unsigned divide by zero leaves LO and HI unchanged and then triggers Bios.Break, so G1 must
// be nonzero. The quotient is stored at GP+1832.
if (rhs != 0u) {
c.LO = lhs / rhs;
c.HI = lhs % rhs;
}
if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, lhs, rhs, false);
if (c.A0 == 0u) {
Bios.Break(c, m);
}
c.A0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
mem.WriteU32(c.GP + 1828u, c.A1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.GP + 1828u, c.A1);
mem.WriteU32(c.GP + 1832u, c.A0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 1832u, c.A0);
// Splits A0 by the sign of P. For P >= 0, GP+1840 keeps A0 and GP+1836 gets A0 - A0*P/G3. For P <
// 0, GP+1836 keeps A0 and GP+1840 gets A0 - A0*(-P)/G3. For example, A0 = 96, P = 32 and G3 = 64
// give 96 and 48.
if ((int)c.A1 >= 0) {
lhs = c.A0;
rhs = c.A1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 5, c.HI, c.LO, lhs, rhs, true);
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
lhs = c.V0;
rhs = c.A2;
// 0x80000000 divided by -1 gets a fixed result instead of letting the C# division throw
// OverflowException. The checks below then trigger Bios.Break for a zero divisor or for that pair.
if (rhs != 0u) {
if (lhs == 0x80000000u && rhs == uint.MaxValue) {
c.LO = 0x80000000u;
c.HI = 0u;
}
else {
c.LO = (uint)((int)lhs / (int)rhs);
c.HI = (uint)((int)lhs % (int)rhs);
}
}
if (Pgxp.CpuTracking) PgxpCpu.Div(2, 6, c.HI, c.LO, lhs, rhs, true);
if (c.A2 == 0u) {
Bios.Break(c, m);
}
c.At = uint.MaxValue;
if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
if (c.A2 != c.At) {
c.At = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
}
else {
c.At = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
if (c.V0 == c.At) {
Bios.Break(c, m);
}
}
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
mem.WriteU32(c.GP + 1840u, c.A0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 1840u, c.A0);
lhs = c.A0;
rhs = c.V0;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 4, 2, c.V0, lhs, rhs);
mem.WriteU32(c.GP + 1836u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1836u, c.V0);
}
else {
lhs = c.A0;
rhs = c.A1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 5, c.HI, c.LO, lhs, rhs, true);
// Negates P so the same signed divide yields the share taken from GP+1840.
lhs = 0u;
rhs = c.A1;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 5, c.V0, lhs, rhs);
lhs = c.A0;
rhs = c.V0;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, lhs, rhs, true);
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
lhs = c.V0;
rhs = c.A2;
if (rhs != 0u) {
if (lhs == 0x80000000u && rhs == uint.MaxValue) {
c.LO = 0x80000000u;
c.HI = 0u;
}
else {
c.LO = (uint)((int)lhs / (int)rhs);
c.HI = (uint)((int)lhs % (int)rhs);
}
}
if (Pgxp.CpuTracking) PgxpCpu.Div(2, 6, c.HI, c.LO, lhs, rhs, true);
if (c.A2 == 0u) {
Bios.Break(c, m);
}
c.At = uint.MaxValue;
if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
if (c.A2 != c.At) {
c.At = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
}
else {
c.At = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
if (c.V0 == c.At) {
Bios.Break(c, m);
}
}
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
mem.WriteU32(c.GP + 1836u, c.A0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 1836u, c.A0);
lhs = c.A0;
rhs = c.V0;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 4, 2, c.V0, lhs, rhs);
mem.WriteU32(c.GP + 1840u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1840u, c.V0);
}
// Multiplies GP+1836 by the byte at S0+89 and divides by 127. The high word of a product with
// 0x81020409, plus the dividend, shifted right 6, minus the dividend's sign word, is the quotient
// truncated toward zero. For example, byte 64 and value 48 give 3072/127 = 24.
c.V1 = mem.ReadU8(c.S0 + 89u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
addr = c.GP + 1836u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
lhs = c.V1;
rhs = c.V0;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
c.V1 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
c.A0 = 2164391936u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
prev = c.A0;
c.A0 = c.A0 | 1033u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)1033, c.A0, prev);
lhs = c.V1;
rhs = c.A0;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, lhs, rhs, true);
c.T0 = c.HI;
if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
lhs = c.T0;
rhs = c.V1;
c.V0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 3, c.V0, lhs, rhs);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 6);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 6, c.V0, prev);
prev = c.V1;
c.V1 = (uint)((int)c.V1 >> 31);
if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, prev);
lhs = c.V0;
rhs = c.V1;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
mem.WriteU32(c.GP + 1836u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1836u, c.V0);
// Same /127 scaling for GP+1840, with A0 still holding the 0x81020409 multiplier.
c.V1 = mem.ReadU8(c.S0 + 89u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
addr = c.GP + 1840u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
lhs = c.V1;
rhs = c.V0;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
c.V1 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
lhs = c.V1;
rhs = c.A0;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, lhs, rhs, true);
// S2 and S1 keep the multipliers used by the final loop: 0x81020409 divides by 127 and 0xA57EB503
// divides by 99, each followed by the same add, shift by 6 and sign correction.
c.S2 = 2164391936u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
addr = c.S0 + 108u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
prev = c.S2;
c.S2 = c.S2 | 1033u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)1033, c.S2, prev);
c.S1 = 2776498176u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
prev = c.S1;
c.S1 = c.S1 | 46339u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 17, (ushort)46339, c.S1, prev);
// The cursor restarts at the list head S0+108, so an empty list skips the final loop.
mem.WriteU32(c.GP + 1816u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1816u, c.V0);
c.T0 = c.HI;
if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
lhs = c.T0;
rhs = c.V1;
c.V0 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 3, c.V0, lhs, rhs);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 6);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 6, c.V0, prev);
prev = c.V1;
c.V1 = (uint)((int)c.V1 >> 31);
if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, prev);
lhs = c.V0;
rhs = c.V1;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
mem.WriteU32(c.GP + 1840u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1840u, c.V0);
// For each node, the halfword at +98 = node byte +4 * GP+1836 / 127 and the halfword at +100 =
// node byte +4 * GP+1840 / 127. When GP+1812 is set, both are then multiplied by GP+1820 and
// divided by 99. For example, a node byte of 127 and GP+1836 = 48 give 48, and a factor of 50
// makes that 24.
while (true) {
ExecutionTrace.Block(0x800FDD18u);
Interrupts.Poll(c, m);
addr = c.GP + 1816u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
if (c.A1 == 0u) {
break;
}
c.V0 = mem.ReadU8(c.A1 + 4u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
addr = c.GP + 1836u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = c.V0;
rhs = c.V1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
lhs = c.V0;
rhs = c.S2;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, lhs, rhs, true);
c.T0 = c.HI;
if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
lhs = c.T0;
rhs = c.V0;
c.V1 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, lhs, rhs);
prev = c.V1;
c.V1 = (uint)((int)c.V1 >> 6);
if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 6, c.V1, prev);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 31);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, prev);
lhs = c.V1;
rhs = c.V0;
c.V1 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
// Only the low 16 bits are stored, so results outside -32768 to 32767 wrap.
mem.WriteU16(c.A1 + 98u, (ushort)c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 98u, c.V1);
c.V0 = mem.ReadU8(c.A1 + 4u);
if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
addr = c.GP + 1840u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = c.V0;
rhs = c.V1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
lhs = c.V0;
rhs = c.S2;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, lhs, rhs, true);
addr = c.GP + 1812u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.T0 = c.HI;
if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
lhs = c.T0;
rhs = c.V0;
c.V1 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, lhs, rhs);
prev = c.V1;
c.V1 = (uint)((int)c.V1 >> 6);
if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 6, c.V1, prev);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 31);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, prev);
lhs = c.V1;
rhs = c.V0;
c.V1 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
mem.WriteU16(c.A1 + 100u, (ushort)c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 100u, c.V1);
// The halfword is read back and sign-extended before the factor is applied, so the stored 16-bit
// value is what gets scaled.
if (c.A0 != 0u) {
addr = c.A1 + 98u;
c.V0 = mem.ReadU16(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
addr = c.GP + 1820u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
prev = c.V0;
c.V0 = c.V0 << 16;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 16);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
lhs = c.V0;
rhs = c.A0;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, lhs, rhs, true);
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
lhs = c.V0;
rhs = c.S1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
c.T0 = c.HI;
if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
lhs = c.T0;
rhs = c.V0;
c.V1 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, lhs, rhs);
prev = c.V1;
c.V1 = (uint)((int)c.V1 >> 6);
if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 6, c.V1, prev);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 31);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, prev);
lhs = c.V1;
rhs = c.V0;
c.V1 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
mem.WriteU16(c.A1 + 98u, (ushort)c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 98u, c.V1);
addr = c.A1 + 100u;
c.V0 = mem.ReadU16(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
prev = c.V0;
c.V0 = c.V0 << 16;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 16);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
lhs = c.V0;
rhs = c.A0;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, lhs, rhs, true);
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
lhs = c.V0;
rhs = c.S1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
c.T0 = c.HI;
if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
lhs = c.T0;
rhs = c.V0;
c.V1 = lhs + rhs;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 2, c.V1, lhs, rhs);
prev = c.V1;
c.V1 = (uint)((int)c.V1 >> 6);
if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 6, c.V1, prev);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 31);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, prev);
lhs = c.V1;
rhs = c.V0;
c.V1 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
mem.WriteU16(c.A1 + 100u, (ushort)c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 100u, c.V1);
}
// Shifts the node's history: +116 takes the previous +112, and +112 takes the current S0+32. The
// difference +116 minus +112 is then the change since this node was last processed.
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
addr = c.A0 + 112u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.A0 + 116u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 116u, c.V0);
addr = c.S0 + 32u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.A0 + 112u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 112u, c.V0);
addr = c.S0 + 68u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// The rate step runs only when S0+68 is nonzero and S0+32 does not exceed (unsigned) the limit at
// 0x801D0000-19204. Past that limit +120 becomes 0. When S0+68 is 0, +120 keeps its old value.
if (c.V0 != 0u) {
c.V0 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
addr = c.V0 - 19204u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.S0 + 32u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = c.V0;
rhs = c.V1;
c.V0 = (uint)(lhs < rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, lhs, rhs);
// GP+1844 = old minus new S0+32 value. For example, 1000 then 900 gives 100.
if (c.V0 == 0u) {
addr = c.A0 + 116u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.A0 + 112u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = c.V0;
rhs = c.V1;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
mem.WriteU32(c.GP + 1844u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1844u, c.V0);
c.RA = 0x800FDE84u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
// func_800F03F4 receives the node in A0. Its result, sign-extended from 16 bits, becomes the
// divisor.
func_800F03F4(c, m);
addr = c.GP + 1844u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
addr = c.S0 + 68u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
// The value at +120 = (GP+1844 * word S0+68) / divisor, divided as signed. A zero divisor, or
// 0x80000000 divided by -1, triggers Bios.Break. For example, a difference of 100, S0+68 = 3 and a
// divisor of 25 give 12.
lhs = c.A0;
rhs = c.V1;
prod = (long)(int)lhs * (long)(int)rhs;
c.LO = (uint)prod;
c.HI = (uint)(prod >> 32);
if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs, rhs, true);
c.V1 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
prev = c.V0;
c.V0 = c.V0 << 16;
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
prev = c.V0;
c.V0 = (uint)((int)c.V0 >> 16);
if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
lhs = c.V1;
rhs = c.V0;
if (rhs != 0u) {
if (lhs == 0x80000000u && rhs == uint.MaxValue) {
c.LO = 0x80000000u;
c.HI = 0u;
}
else {
c.LO = (uint)((int)lhs / (int)rhs);
c.HI = (uint)((int)lhs % (int)rhs);
}
}
if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, lhs, rhs, true);
if (c.V0 == 0u) {
Bios.Break(c, m);
}
c.At = uint.MaxValue;
if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
if (c.V0 != c.At) {
c.At = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
}
else {
c.At = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
if (c.V1 == c.At) {
Bios.Break(c, m);
}
}
c.V0 = c.LO;
if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
mem.WriteU32(c.A0 + 120u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 120u, c.V0);
addr = c.A0 + 120u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
c.V0 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
addr = c.V0 - 19208u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// A result above the limit G6 at 0x801D0000-19208 is set to 0, not capped.
lhs = c.V0;
rhs = c.V1;
c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
if (c.V0 != 0u) {
mem.WriteU32(c.A0 + 120u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 120u, 0u);
}
addr = c.GP + 1816u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
addr = c.A0 + 120u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
// A nonzero +120 is passed to func_800FE2A0. When its result is signed-below G6, the halfword at
// node+88 is set to 1. A zero +120 skips the call and leaves +88 unchanged.
if (c.V0 == 0u) {
c.V1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
}
else {
c.V1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
addr = c.A0 + 120u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.RA = 0x800FDF1Cu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_800FE2A0(c, m);
c.V1 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
addr = c.V1 - 19208u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = c.V0;
rhs = c.V1;
c.V1 = (uint)((int)lhs < (int)rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 2, 3, c.V1, lhs, rhs);
}
if (c.V1 == 0u) {
c.V0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
}
else {
c.V0 = 1u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
addr = c.GP + 1816u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
mem.WriteU16(c.V1 + 88u, (ushort)c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 88u, c.V0);
}
// Clamps +120 into the range -G6 to G6: values at or below -G6 become -G6, and values above G6
// become G6. For example, with G6 = 100, a value of -150 becomes -100.
addr = c.GP + 1816u;
c.A1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
c.A2 = 0x801D0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
addr = c.A2 - 19208u;
c.A2 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
addr = c.A1 + 120u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
lhs = 0u;
rhs = c.A2;
c.V0 = lhs - rhs;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 6, c.V0, lhs, rhs);
c.A0 = c.V0;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
lhs = c.A0;
rhs = c.V1;
c.V1 = (uint)((int)lhs < (int)rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 4, 3, c.V1, lhs, rhs);
if (c.V1 == 0u) {
c.V0 = c.A1;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
}
else {
c.V0 = c.A1;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
addr = c.A1 + 120u;
c.A0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
c.V0 = c.A1;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
}
mem.WriteU32(c.V0 + 120u, c.A0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V0 + 120u, c.A0);
addr = c.V0 + 120u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
lhs = c.A2;
rhs = c.V0;
c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 2, c.V0, lhs, rhs);
if (c.V0 != 0u) {
c.V1 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
}
else {
c.V1 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
addr = c.A1 + 120u;
c.V1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
}
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.V0 + 120u, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 120u, c.V1);
}
else {
mem.WriteU32(c.A0 + 120u, 0u);
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 120u, 0u);
}
}
// Advances the cursor along node+48; a zero link ends the final loop.
addr = c.GP + 1816u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
addr = c.V0 + 48u;
c.V0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
mem.WriteU32(c.GP + 1816u, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1816u, c.V0);
}
// Restores RA and S0–S3 from the frame and releases the 56 bytes. Only paths that reach the end of
// the routine run this.
addr = c.SP + 48u;
c.RA = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
addr = c.SP + 44u;
c.S3 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
addr = c.SP + 40u;
c.S2 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
addr = c.SP + 36u;
c.S1 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
addr = c.SP + 32u;
c.S0 = mem.ReadU32(addr);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
prev = c.SP;
c.SP = c.SP + 56u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)56, c.SP, prev);
}
}
}
