/*
 * Resets a table of 282 consecutive 8-byte entries, starting at the address passed in A0, by
 * calling func_80140A64 once per entry with A1 = 0, and then sets five words further on in the
 * same block. The entries are covered by two nested 15×8 loops, then by flat runs of 15, 8, 8 and
 * 8 entries and three single calls, so the offsets run without a gap from 0 to 2255. The base and
 * the caller's A1 stay in S5 and S6, and all loop counters sit in S0–S4, so the calls must leave
 * those saved registers intact. On return V0 holds the original A0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
namespace Recompiled {
public static partial class Jet_Moto_main
{
/// <summary>
/// Expects A0 to address the block to reset and A1 to hold the word stored at offset 3232. It ends
/// only at the final return.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80139BB0(CpuContext c, IMemory m) {
// This cast throws InvalidCastException unless the IMemory passed in is a PSMemory.
PSMemory mem = (PSMemory)m;
ExecutionTrace.Enter(0x80139BB0u);
{uint _t = c.SP; c.SP -= 48u;
// Sets up a 48-byte frame with the saved registers at SP+16..44. When Pgxp.CpuTracking is on,
// every step is mirrored to PgxpCpu using MIPS register numbers (29 = SP, 16–22 = S0–S6, 31 = RA,
// 4/5 = A0/A1, 2/3 = V0/V1).
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-48), c.SP, _t); }
mem.WriteU32(c.SP +  36u, c.S5);
{uint _t = c.SP + 36u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(21, _t, c.S5); }
// S5 holds the base for the whole function, and each later region is found as S5 plus a fixed
// offset. S3 starts as the row pointer for the first block.
c.S5 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(21, 4, c.S5);
mem.WriteU32(c.SP +  40u, c.S6);
{uint _t = c.SP + 40u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(22, _t, c.S6); }
c.S6 = c.A1;
if (Pgxp.CpuTracking) PgxpCpu.Move(22, 5, c.S6);
mem.WriteU32(c.SP +  28u, c.S3);
{uint _t = c.SP + 28u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, _t, c.S3); }
c.S3 = c.S5;
if (Pgxp.CpuTracking) PgxpCpu.Move(19, 21, c.S3);
mem.WriteU32(c.SP +  24u, c.S2);
{uint _t = c.SP + 24u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, _t, c.S2); }
{uint _o = 0u; c.S2 = 14u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, (ushort)14, c.S2, _o); }
mem.WriteU32(c.SP +  32u, c.S4);
{uint _t = c.SP + 32u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(20, _t, c.S4); }
c.S4 = unchecked((uint)(-1));
if (Pgxp.CpuTracking) PgxpCpu.Const(20, c.S4);
mem.WriteU32(c.SP +  44u, c.RA);
{uint _t = c.SP + 44u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(31, _t, c.RA); }
mem.WriteU32(c.SP +  20u, c.S1);
{uint _t = c.SP + 20u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, _t, c.S1); }
mem.WriteU32(c.SP +  16u, c.S0);
{uint _t = c.SP + 16u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, _t, c.S0); }
// Each pass over a row covers 64 bytes, which is 8 entries of 8 bytes. 15 rows reach offset 960.
while (true) {
ExecutionTrace.Block(0x80139BE8u);
// Polled in every loop block so pending interrupts are serviced during the long run of calls.
Interrupts.Poll(c, m);
c.S1 = c.S3;
if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);
{uint _o = 0u; c.S0 = 7u;
// The inner counter starts at 7 and stops when it wraps to 0xFFFFFFFF. That traces as 7, 6, …, 0,
// so there are 8 calls per row.
if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)7, c.S0, _o); }
while (true) {
ExecutionTrace.Block(0x80139BF0u);
Interrupts.Poll(c, m);
c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139BFCu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
// Each entry is passed in A0 with A1 = 0. The row pointer, entry pointer and counters in S0–S4
// must survive this call for the loops to stay correct.
func_80140A64(c, m);
{uint _t = c.S0; c.S0 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, _t); }
// The counter is tested after the call, so the entry with S0 = 0 is still handled before the
// break.
if (c.S0 == c.S4) break;
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
}
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
{uint _t = c.S2; c.S2 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)(-1), c.S2, _t); }
// Once row 0 is done, S2 wraps to -1 and the outer loop exits, after 15 rows and 120 entries.
if (c.S2 == c.S4) break;
{
uint _t = c.S3; c.S3 += 64u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(uint)64, c.S3, _t);
}
}
{
uint _t = c.S3; c.S3 += 64u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(uint)64, c.S3, _t);
}
{
// The second 15×8 block restarts from the saved base at S5 + 960, not from the advanced row
// pointer, and covers offsets 960–1919.
uint _t = c.S5; c.S3 = c.S5 + 960u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 21, (short)(uint)960, c.S3, _t);
}
{uint _o = 0u; c.S2 = 14u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, (ushort)14, c.S2, _o); }
c.S4 = unchecked((uint)(-1));
if (Pgxp.CpuTracking) PgxpCpu.Const(20, c.S4);
while (true) {
ExecutionTrace.Block(0x80139C20u);
Interrupts.Poll(c, m);
c.S1 = c.S3;
if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);
{uint _o = 0u; c.S0 = 7u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)7, c.S0, _o); }
while (true) {
ExecutionTrace.Block(0x80139C28u);
Interrupts.Poll(c, m);
c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139C34u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
{uint _t = c.S0; c.S0 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, _t); }
if (c.S0 == c.S4) break;
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
}
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
{uint _t = c.S2; c.S2 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)(-1), c.S2, _t); }
if (c.S2 == c.S4) break;
{
uint _t = c.S3; c.S3 += 64u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(uint)64, c.S3, _t);
}
}
{
uint _t = c.S3; c.S3 += 64u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(uint)64, c.S3, _t);
}
{
// A flat run of 15 entries, since the counter goes 14 down to -1 (now held in S2). It covers
// offsets 1920–2039.
uint _t = c.S5; c.S1 = c.S5 + 1920u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 21, (short)(uint)1920, c.S1, _t);
}
{uint _o = 0u; c.S0 = 14u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)14, c.S0, _o); }
c.S2 = unchecked((uint)(-1));
if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
while (true) {
ExecutionTrace.Block(0x80139C58u);
Interrupts.Poll(c, m);
c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139C64u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
{uint _t = c.S0; c.S0 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, _t); }
if (c.S0 == c.S2) break;
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
}
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
{
// Three runs of 8 entries follow, at 2040, 2104 and 2168. Each starts where the previous one ends
// (2040 + 64 = 2104), so no bytes are skipped.
uint _t = c.S5; c.S1 = c.S5 + 2040u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 21, (short)(uint)2040, c.S1, _t);
}
{uint _o = 0u; c.S0 = 7u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)7, c.S0, _o); }
c.S2 = unchecked((uint)(-1));
if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
while (true) {
ExecutionTrace.Block(0x80139C7Cu);
Interrupts.Poll(c, m);
c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139C88u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
{uint _t = c.S0; c.S0 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, _t); }
if (c.S0 == c.S2) break;
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
}
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
{
uint _t = c.S5; c.S1 = c.S5 + 2104u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 21, (short)(uint)2104, c.S1, _t);
}
{uint _o = 0u; c.S0 = 7u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)7, c.S0, _o); }
c.S2 = unchecked((uint)(-1));
if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
while (true) {
ExecutionTrace.Block(0x80139CA0u);
Interrupts.Poll(c, m);
c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139CACu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
{uint _t = c.S0; c.S0 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, _t); }
if (c.S0 == c.S2) break;
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
}
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
{
uint _t = c.S5; c.S1 = c.S5 + 2168u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 21, (short)(uint)2168, c.S1, _t);
}
{uint _o = 0u; c.S0 = 7u;
if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)7, c.S0, _o); }
c.S2 = unchecked((uint)(-1));
if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
while (true) {
ExecutionTrace.Block(0x80139CC4u);
Interrupts.Poll(c, m);
c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139CD0u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
{uint _t = c.S0; c.S0 -= 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, _t); }
if (c.S0 == c.S2) break;
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
}
{
uint _t = c.S1; c.S1 += 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(uint)8, c.S1, _t);
}
{
// The last three entries, at 2232, 2240 and 2248, are handled by straight-line calls instead of a
// loop, which completes 2256 bytes.
uint _t = c.S5; c.A0 = c.S5 + 2232u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 21, (short)(uint)2232, c.A0, _t);
}
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139CE8u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
{
uint _t = c.S5; c.A0 = c.S5 + 2240u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 21, (short)(uint)2240, c.A0, _t);
}
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139CF4u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
{
uint _t = c.S5; c.A0 = c.S5 + 2248u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 21, (short)(uint)2248, c.A0, _t);
}
c.A1 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
c.RA = 0x80139D00u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
func_80140A64(c, m);
// V0 is set to the base here and not touched again, so the caller gets back its original A0.
c.V0 = c.S5;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
c.V1 = unchecked((uint)(-1));
if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
// Offset 3216 gets 0xFFFFFFFF, offsets 3220–3228 get zero, and 3232 gets the caller's A1. The
// region 2256–3215 is not written here.
mem.WriteU32(c.V0 +  3216u, c.V1);
{uint _t = c.V0 + 3216u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, _t, c.V1); }
mem.WriteU32(c.V0 +  3228u, 0u);
{uint _t = c.V0 + 3228u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, _t, 0u); }
mem.WriteU32(c.V0 +  3232u, c.S6);
{uint _t = c.V0 + 3232u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(22, _t, c.S6); }
mem.WriteU32(c.V0 +  3220u, 0u);
{uint _t = c.V0 + 3220u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, _t, 0u); }
mem.WriteU32(c.V0 +  3224u, 0u);
{uint _t = c.V0 + 3224u;
if (Pgxp.CpuTracking) PgxpCpu.Sw(0, _t, 0u); }
{uint _t = c.SP + 44u; c.RA = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t, c.RA); }
{uint _t = c.SP + 40u; c.S6 = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _t, c.S6); }
{uint _t = c.SP + 36u; c.S5 = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _t, c.S5); }
{uint _t = c.SP + 32u; c.S4 = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _t, c.S4); }
{uint _t = c.SP + 28u; c.S3 = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _t, c.S3); }
{uint _t = c.SP + 24u; c.S2 = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _t, c.S2); }
{uint _t = c.SP + 20u; c.S1 = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _t, c.S1); }
{uint _t = c.SP + 16u; c.S0 = mem.ReadU32(_t);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t, c.S0); }
{uint _t = c.SP; c.SP += 48u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(uint)48, c.SP, _t); }
return;
}
}
}
