/*
 * Two routines that work on a CPU register context and emulated memory. When CpuTracking is on,
 * each one passes every register or memory operation, with its MIPS register numbers, to the PGXP
 * tracker. func_80125ED8 calls func_800EF9D8 with fixed arguments. If the low byte of that result
 * is zero, it clears one word at a fixed offset from the pointer it was given in A0. func_80125F20
 * treats A1 and A2 as pointers to three signed 32-bit words in fixed point with 14 fractional
 * bits, and subtracts the A2 vector, scaled by the dot product of the two, from the A1 vector in
 * place. Both lower SP to build a frame and raise it by the same amount before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;

namespace Recompiled {
public static partial class Jet_Moto_main {
/// <summary>
/// Takes a base pointer in A0 and keeps it in S0 across the call, since the callee may overwrite
/// argument registers. The caller's S0 and RA are saved in a 24-byte frame (S0 at +16, RA at +20)
/// and restored before returning.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80125ED8(CpuContext c, IMemory m) {
var mem = (PSMemory)m;
// Records entry to this address in the execution trace.
Enter(0x80125ED8u);
uint sp = c.SP;
c.SP -= 24;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -24, c.SP, sp); }
mem.WriteU32(c.SP + 16, c.S0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
c.S0 = c.A0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
uint zero = 0u;
// Arguments for func_800EF9D8 are A0 = 0x2B and A1 = 0.
c.A0 = 0x2B;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, 0x2B, c.A0, zero); }
mem.WriteU32(c.SP + 20, c.RA);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20, c.RA); }
c.A1 = 0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
// RA is set to the address just after the call, so the callee and the tracker see the return
// address a real jump-and-link would have left.
c.RA = 0x80125EF4;
if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
func_800EF9D8(c, m);
uint v0 = c.V0;
// Only the low byte of the callee's result decides the branch, so V0 = 0x100 masks to 0 and takes
// it.
c.V0 &= 0xFF;
if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 0xFF, c.V0, v0); }
if (c.V0 == 0) {
c.At = 0x10000u;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
uint s0 = c.S0;
uint at = c.At;
c.At = s0 + at;
if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 16, 1, c.At, s0, at); }
// 0x10000 + 1696 gives offset 0x106A0 from the pointer saved in S0, and that word is set to zero.
// Nothing is written when the byte is non-zero.
mem.WriteU32(c.At + 1696, 0u);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.At + 1696, 0u); }
}
// Restores RA and S0 from the frame and pops it, so S0 again holds the caller's value.
c.RA = mem.ReadU32(c.SP + 20);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.SP + 20, c.RA); }
c.S0 = mem.ReadU32(c.SP + 16);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP + 16, c.S0); }
sp = c.SP;
c.SP += 24;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24, c.SP, sp); }
}
/// <summary>
/// A1 is the address of vector P and A2 the address of vector N, each three consecutive words (x at
/// +0, y at +4, z at +8). The result P - dot(P,N)*N is computed in 14-bit fixed point and written
/// over P. When N has length 16384 (1.0), this removes P's component along N. On return V0 holds
/// the new P.z, and A0, A2, A3, V1, T9, HI and LO are overwritten. Every word of N is read before
/// the first write to P, so P and N may share an address.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80125F20(CpuContext c, IMemory m) {
var mem = (PSMemory)m;
Enter(0x80125F20u);
uint a1 = c.A1;
c.V1 = mem.ReadU32(a1);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, a1, c.V1); }
uint a2 = c.A2;
c.V0 = mem.ReadU32(a2);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a2, c.V0); }
uint sp = c.SP;
// Reserves a 40-byte frame used only as scratch for intermediate values.
c.SP -= 40;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -40, c.SP, sp); }
uint v1 = c.V1;
uint v0 = c.V0;
// Signed 32x32 to 64-bit multiply, split into LO (low word) and HI (high word) as the MIPS mult
// instruction does.
long result_lo_hi = (long)(int)v1 * (long)(int)v0;
		c.LO = (uint)result_lo_hi;
		c.HI = (uint)(result_lo_hi >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, v1, v0, true); }
c.A0 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
// (LO >> 14) | (HI << 18) equals the 64-bit product shifted right by 14 and cut to 32 bits, which
// rescales a Q14 × Q14 product back to Q14. For 16384 * 16384 = 2^28, LO is 0x10000000 and HI is
// 0, giving 16384. For -16384 * 16384, HI is 0xFFFFFFFF and LO is 0xF0000000, giving 0xFFFFC000 =
// -16384.
uint a0 = c.A0;
c.A0 >>= 14;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(4, 4, 14, c.A0, a0); }
uint t9 = c.T9;
c.T9 <<= 18;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, t9); }
t9 = c.T9;
a0 = c.A0;
c.A0 = t9 | a0;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 25, 4, c.A0, t9, a0); }
c.V1 = c.A0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 4, c.V1); }
mem.WriteU32(c.SP + 16, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 16, c.V1); }
// Same scaled product for the y components, added to the x term held in V1.
uint a1_Y = c.A1 + 4;
c.A0 = mem.ReadU32(a1_Y);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, a1_Y, c.A0); }
uint a2_Y = c.A2 + 4;
c.V0 = mem.ReadU32(a2_Y);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a2_Y, c.V0); }
a0 = c.A0;
v0 = c.V0;
long result_lo_hi_2 = (long)(int)a0 * (long)(int)v0;
		c.LO = (uint)result_lo_hi_2;
		c.HI = (uint)(result_lo_hi_2 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, a0, v0, true); }
c.A3 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
uint a3 = c.A3;
c.A3 >>= 14;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(7, 7, 14, c.A3, a3); }
t9 = c.T9;
c.T9 <<= 18;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, t9); }
t9 = c.T9;
a3 = c.A3;
c.A3 = t9 | a3;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(7, 25, 7, c.A3, t9, a3); }
c.V0 = c.A3;
if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 7, c.V0); }
v1 = c.V1;
v0 = c.V0;
c.V1 = v1 + v0;
if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, v1, v0); }
mem.WriteU32(c.SP + 24, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24, c.V0); }
mem.WriteU32(c.SP + 8, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8, c.V1); }
// The z term; after its add, V1 holds the full dot product d, which is the multiplier for all
// three components below.
uint a1_Z = c.A1 + 8;
c.A0 = mem.ReadU32(a1_Z);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, a1_Z, c.A0); }
uint a2_Z = c.A2 + 8;
c.V0 = mem.ReadU32(a2_Z);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a2_Z, c.V0); }
a0 = c.A0;
v0 = c.V0;
long result_lo_hi_3 = (long)(int)a0 * (long)(int)v0;
		c.LO = (uint)result_lo_hi_3;
		c.HI = (uint)(result_lo_hi_3 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(4, 2, c.HI, c.LO, a0, v0, true); }
c.T0 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
uint t0 = c.T0;
c.T0 >>= 14;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(8, 8, 14, c.T0, t0); }
t9 = c.T9;
c.T9 <<= 18;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, t9); }
t9 = c.T9;
t0 = c.T0;
c.T0 = t9 | t0;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(8, 25, 8, c.T0, t9, t0); }
c.V0 = c.T0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 8, c.V0); }
v1 = c.V1;
v0 = c.V0;
c.V1 = v1 + v0;
if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, v1, v0); }
mem.WriteU32(c.SP + 16, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
mem.WriteU32(c.SP, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP, c.V1); }
// Scales N by d one component at a time, giving A0 = N.x*d, A3 = N.y*d and A2 = N.z*d, each with
// the same shift-and-combine step.
uint a2_DC = c.A2;
c.V0 = mem.ReadU32(a2_DC);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a2_DC, c.V0); }
c.A0 = c.T1;
if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 9, c.A0); }
v0 = c.V0;
v1 = c.V1;
long result_lo_hi_4 = (long)(int)v0 * (long)(int)v1;
		c.LO = (uint)result_lo_hi_4;
		c.HI = (uint)(result_lo_hi_4 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true); }
c.A0 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
a0 = c.A0;
c.A0 >>= 14;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(4, 4, 14, c.A0, a0); }
t9 = c.T9;
c.T9 <<= 18;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, t9); }
t9 = c.T9;
a0 = c.A0;
c.A0 = t9 | a0;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 25, 4, c.A0, t9, a0); }
mem.WriteU32(c.SP, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP, c.A0); }
uint a2_Y_2 = c.A2 + 4;
c.V0 = mem.ReadU32(a2_Y_2);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a2_Y_2, c.V0); }
c.A3 = c.T2;
if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 10, c.A3); }
v0 = c.V0;
v1 = c.V1;
long result_lo_hi_5 = (long)(int)v0 * (long)(int)v1;
		c.LO = (uint)result_lo_hi_5;
		c.HI = (uint)(result_lo_hi_5 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true); }
c.A3 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
a3 = c.A3;
c.A3 >>= 14;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(7, 7, 14, c.A3, a3); }
t9 = c.T9;
c.T9 <<= 18;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, t9); }
t9 = c.T9;
a3 = c.A3;
c.A3 = t9 | a3;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(7, 25, 7, c.A3, t9, a3); }
mem.WriteU32(c.SP, c.A3);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.SP, c.A3); }
uint a2_Z_2 = c.A2 + 8;
c.V0 = mem.ReadU32(a2_Z_2);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a2_Z_2, c.V0); }
c.A2 = c.T3;
if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 11, c.A2); }
v0 = c.V0;
v1 = c.V1;
long result_lo_hi_6 = (long)(int)v0 * (long)(int)v1;
		c.LO = (uint)result_lo_hi_6;
		c.HI = (uint)(result_lo_hi_6 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, v0, v1, true); }
c.A2 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(6, c.A2, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
a2 = c.A2;
c.A2 >>= 14;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(6, 6, 14, c.A2, a2); }
t9 = c.T9;
c.T9 <<= 18;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, t9); }
t9 = c.T9;
a2 = c.A2;
c.A2 = t9 | a2;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(6, 25, 6, c.A2, t9, a2); }
mem.WriteU32(c.SP, c.A2);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(6, c.SP, c.A2); }
// Subtracts the scaled N from P and stores each result back into P. For P = (8192, 16384, 0) and N
// = (0, 16384, 0), d is 16384 and A3 is 16384, so P becomes (8192, 0, 0).
uint a1_2F = c.A1;
c.V0 = mem.ReadU32(a1_2F);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a1_2F, c.V0); }
v0 = c.V0;
a0 = c.A0;
c.V0 = v0 - a0;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 4, c.V0, v0, a0); }
mem.WriteU32(c.SP, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP, c.V0); }
uint a1_Y_2 = c.A1 + 4;
c.V1 = mem.ReadU32(a1_Y_2);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, a1_Y_2, c.V1); }
mem.WriteU32(c.A1, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A1, c.V0); }
v1 = c.V1;
a3 = c.A3;
c.V1 = v1 - a3;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 7, c.V1, v1, a3); }
mem.WriteU32(c.SP + 8, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8, c.V1); }
uint a1_Z_2 = c.A1 + 8;
c.V0 = mem.ReadU32(a1_Z_2);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, a1_Z_2, c.V0); }
mem.WriteU32(c.A1 + 4, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 4, c.V1); }
v0 = c.V0;
a2 = c.A2;
c.V0 = v0 - a2;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 6, c.V0, v0, a2); }
mem.WriteU32(c.SP + 32, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 32, c.V0); }
mem.WriteU32(c.A1 + 8, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A1 + 8, c.V0); }
// Releases the 40-byte frame; no caller registers were saved in it, so nothing is restored.
sp = c.SP;
c.SP += 40;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 40, c.SP, sp); }
}
}
}
