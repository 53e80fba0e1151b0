/*
 * Five routines that work on guest memory through PSMemory using MIPS register conventions on the
 * shared CpuContext. Arguments arrive in A0–A3 and results leave in V0. Each routine that calls
 * another builds a stack frame, saves RA and the S registers it uses, and restores them before
 * returning. When CpuTracking is on, each register or memory step is echoed to PgxpCpu by MIPS
 * register number (0 = zero, 2–3 = V0–V1, 4–7 = A0–A3, 16–19 = S0–S3, 29 = SP, 31 = RA). One
 * routine stores a sign at offset 352, one forwards an 8-byte-stride slot at offset 280 to
 * func_8014DA0C, and three call a helper and then fill fixed fields of the object at A0, returning
 * that pointer.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
/// <summary>
/// Writes 1, 0xFFFFFFFF (-1) or 0 to the word at A0 + 352, depending on whether A1, read as signed,
/// is positive, negative or zero. For example, A1 = 0x80000000 is negative and stores 0xFFFFFFFF.
/// V0 ends as 1 in the positive case and as 0xFFFFFFFF in the other two cases, including zero.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8013F8A4(CpuContext c, IMemory m) {
var memory = (PSMemory)m;
ExecutionTrace.Enter(0x8013F8A4);
c.V0 = 1u;
if (CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
// The signed cast matters here: an unsigned test would treat 0xFFFFFFFF as positive and store 1.
if (((int)(c.A1)) > 0) {
memory.WriteU32((c.A0) + 352u, c.V0);
if (CpuTracking) PgxpCpu.Sw(2, (c.A0) + 352u, c.V0);
return;
}
c.V0 = 0xFFFFFFFFu;
if (CpuTracking) PgxpCpu.Const(2, c.V0);
if (((int)(c.A1)) < 0) {
memory.WriteU32((c.A0) + 352u, c.V0);
if (CpuTracking) PgxpCpu.Sw(2, (c.A0) + 352u, c.V0);
return;
}
memory.WriteU32((c.A0) + 352u, 0u);
if (CpuTracking) PgxpCpu.Sw(0, (c.A0) + 352u, 0u);
}

/// <summary>
/// Passes A0 + A1 * 8 + 280, the address of slot A1 at an 8-byte stride from offset 280 of the
/// structure at A0, to func_8014DA0C, with A2 moved into A1 as the second argument. For example, A1
/// = 2 gives 2 &lt;&lt; 3 = 16, plus 280 = 296. V0 holds whatever the callee leaves there.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8013F8D8(CpuContext c, IMemory m) {
var memory = (PSMemory)m;
ExecutionTrace.Enter(0x8013F8D8);
// The 24-byte frame only needs the saved RA at SP + 16, because the call overwrites RA; the 16
// bytes below it are the argument area the MIPS convention reserves.
c.SP = (uint)((((ulong)(c.SP)) - 24u) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, (c.SP + 24u));
memory.WriteU32((c.SP) + 16u, c.RA);
if (CpuTracking) PgxpCpu.Sw(31, (c.SP) + 16u, c.RA);
uint oldA1 = c.A1;
// The shift and add wrap to 32 bits, so a large or negative A1 wraps the address around instead of
// raising an error.
c.A1 = (uint)((((ulong)(c.A1)) << 3) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Sll(5, 5, 3, c.A1, oldA1);
c.A1 = (uint)((((ulong)((c.A1 + 280u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(5, 5, (short)((((ulong)(280u)) + 0) & 0xFFFFFFFF), c.A1, (c.A1 - 280u));
c.A0 = (uint)((((ulong)((c.A0 + c.A1))) ^ 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, (c.A0 - c.A1), c.A1);
// A2 can only take A1's place after A1 has been folded into A0, so these moves must stay in this
// order.
c.A1 = c.A2;
if (CpuTracking) PgxpCpu.Move(5, 6, c.A2);
// RA is set to the address just after the call site, the way a jump-and-link would set it, and is
// reloaded from the frame afterwards.
c.RA = 0x8013F8F4u;
if (CpuTracking) PgxpCpu.Const(31, 0x8013F8F4u);
func_8014DA0C(c, m);
c.RA = memory.ReadU32((c.SP) + 16u);
if (CpuTracking) PgxpCpu.Lw(31, (c.SP) + 16u, c.RA);
c.SP = (uint)((((ulong)((c.SP + 24u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)((((ulong)(24u)) + 0) & 0xFFFFFFFF), c.SP, (c.SP - 24u));
}

/// <summary>
/// Calls func_8014084C with A0–A2 unchanged. It then sets four fields of the object at the original
/// A0: +8 = 0x800E0000 - 2572 = 0x800DF5F4, +12 = 0, +16 = A1 and +20 = A2. The object address is
/// returned in V0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8013F904(CpuContext c, IMemory m) {
var memory = (PSMemory)m;
ExecutionTrace.Enter(0x8013F904);
c.SP = (uint)((((ulong)(c.SP)) - 32u) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, (c.SP + 32u));
memory.WriteU32((c.SP) + 16u, c.S0);
if (CpuTracking) PgxpCpu.Sw(16, (c.SP) + 16u, c.S0);
// A0–A2 are copied into S0–S2 because the call may overwrite the argument registers. The caller's
// S values are saved first and restored at the end.
c.S0 = c.A0;
if (CpuTracking) PgxpCpu.Move(16, 4, c.A0);
memory.WriteU32((c.SP) + 20u, c.S1);
if (CpuTracking) PgxpCpu.Sw(17, (c.SP) + 20u, c.S1);
c.S1 = c.A1;
if (CpuTracking) PgxpCpu.Move(17, 5, c.A1);
memory.WriteU32((c.SP) + 24u, c.S2);
if (CpuTracking) PgxpCpu.Sw(18, (c.SP) + 24u, c.S2);
memory.WriteU32((c.SP) + 28u, c.RA);
if (CpuTracking) PgxpCpu.Sw(31, (c.SP) + 28u, c.RA);
c.S2 = c.A2;
if (CpuTracking) PgxpCpu.Move(18, 6, c.A2);
c.RA = 0x8013F928u;
if (CpuTracking) PgxpCpu.Const(31, 0x8013F928u);
func_8014084C(c, m);
c.V0 = c.S0;
if (CpuTracking) PgxpCpu.Move(2, 16, c.S0);
c.V1 = 0x800E0000u;
if (CpuTracking) PgxpCpu.Lui(3, c.V1);
// The Lui and the negative immediate build the 32-bit constant in two steps; because the immediate
// is sign-extended, the step is a subtraction.
c.V1 = (uint)((((ulong)((c.V1 - 2572u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(3, 3, (short)(-2572), c.V1, (c.V1 + 2572u));
memory.WriteU32((c.V0) + 8u, c.V1);
if (CpuTracking) PgxpCpu.Sw(3, (c.V0) + 8u, c.V1);
memory.WriteU32((c.V0) + 12u, 0u);
if (CpuTracking) PgxpCpu.Sw(0, (c.V0) + 12u, 0u);
memory.WriteU32((c.V0) + 16u, c.S1);
if (CpuTracking) PgxpCpu.Sw(17, (c.V0) + 16u, c.S1);
memory.WriteU32((c.V0) + 20u, c.S2);
if (CpuTracking) PgxpCpu.Sw(18, (c.V0) + 20u, c.S2);
c.RA = memory.ReadU32((c.SP) + 28u);
if (CpuTracking) PgxpCpu.Lw(31, (c.SP) + 28u, c.RA);
c.S2 = memory.ReadU32((c.SP) + 24u);
if (CpuTracking) PgxpCpu.Lw(18, (c.SP) + 24u, c.S2);
c.S1 = memory.ReadU32((c.SP) + 20u);
if (CpuTracking) PgxpCpu.Lw(17, (c.SP) + 20u, c.S1);
c.S0 = memory.ReadU32((c.SP) + 16u);
if (CpuTracking) PgxpCpu.Lw(16, (c.SP) + 16u, c.S0);
c.SP = (uint)((((ulong)((c.SP + 32u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)((((ulong)(32u)) + 0) & 0xFFFFFFFF), c.SP, (c.SP - 32u));
}

/// <summary>
/// Follows the same pattern with four arguments. InitHandlerTypeB is called with A0–A3 untouched.
/// Afterwards the object at A0 gets +8 = 0x800E0000 - 2556 = 0x800DF604, +12 = A1, +0 and +4 =
/// 0xFFFFFFFF, +16 = A2 and +20 = A3, and V0 returns A0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8013F960(CpuContext c, IMemory m) {
var memory = (PSMemory)m;
ExecutionTrace.Enter(0x8013F960);
c.SP = (uint)((((ulong)(c.SP)) - 40u) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)(-40), c.SP, (c.SP + 40u));
memory.WriteU32((c.SP) + 16u, c.S0);
if (CpuTracking) PgxpCpu.Sw(16, (c.SP) + 16u, c.S0);
c.S0 = c.A0;
if (CpuTracking) PgxpCpu.Move(16, 4, c.A0);
memory.WriteU32((c.SP) + 20u, c.S1);
if (CpuTracking) PgxpCpu.Sw(17, (c.SP) + 20u, c.S1);
c.S1 = c.A1;
if (CpuTracking) PgxpCpu.Move(17, 5, c.A1);
memory.WriteU32((c.SP) + 24u, c.S2);
if (CpuTracking) PgxpCpu.Sw(18, (c.SP) + 24u, c.S2);
c.S2 = c.A2;
if (CpuTracking) PgxpCpu.Move(18, 6, c.A2);
memory.WriteU32((c.SP) + 28u, c.S3);
if (CpuTracking) PgxpCpu.Sw(19, (c.SP) + 28u, c.S3);
memory.WriteU32((c.SP) + 32u, c.RA);
if (CpuTracking) PgxpCpu.Sw(31, (c.SP) + 32u, c.RA);
c.S3 = c.A3;
if (CpuTracking) PgxpCpu.Move(19, 7, c.A3);
c.RA = 0x8013F98Cu;
if (CpuTracking) PgxpCpu.Const(31, 0x8013F98Cu);
InitHandlerTypeB(c, m);
c.V0 = 0x800E0000u;
if (CpuTracking) PgxpCpu.Lui(2, c.V0);
c.V0 = (uint)((((ulong)((c.V0 - 2556u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(2, 2, (short)(-2556), c.V0, (c.V0 + 2556u));
memory.WriteU32((c.S0) + 8u, c.V0);
if (CpuTracking) PgxpCpu.Sw(2, (c.S0) + 8u, c.V0);
c.V0 = 0xFFFFFFFFu;
if (CpuTracking) PgxpCpu.Const(2, c.V0);
memory.WriteU32((c.S0) + 12u, c.S1);
if (CpuTracking) PgxpCpu.Sw(17, (c.S0) + 12u, c.S1);
// The 0xFFFFFFFF written to +4 is read back into V1 and copied to +0, so both words end up holding
// the same value.
memory.WriteU32((c.S0) + 4u, c.V0);
if (CpuTracking) PgxpCpu.Sw(2, (c.S0) + 4u, c.V0);
c.V1 = memory.ReadU32((c.S0) + 4u);
if (CpuTracking) PgxpCpu.Lw(3, (c.S0) + 4u, c.V1);
// V0 is replaced by the object pointer here, so the -1 it held never reaches the caller.
c.V0 = c.S0;
if (CpuTracking) PgxpCpu.Move(2, 16, c.S0);
memory.WriteU32((c.V0) + 0u, c.V1);
if (CpuTracking) PgxpCpu.Sw(3, (c.V0) + 0u, c.V1);
memory.WriteU32((c.V0) + 16u, c.S2);
if (CpuTracking) PgxpCpu.Sw(18, (c.V0) + 16u, c.S2);
memory.WriteU32((c.V0) + 20u, c.S3);
if (CpuTracking) PgxpCpu.Sw(19, (c.V0) + 20u, c.S3);
c.RA = memory.ReadU32((c.SP) + 32u);
if (CpuTracking) PgxpCpu.Lw(31, (c.SP) + 32u, c.RA);
c.S3 = memory.ReadU32((c.SP) + 28u);
if (CpuTracking) PgxpCpu.Lw(19, (c.SP) + 28u, c.S3);
c.S2 = memory.ReadU32((c.SP) + 24u);
if (CpuTracking) PgxpCpu.Lw(18, (c.SP) + 24u, c.S2);
c.S1 = memory.ReadU32((c.SP) + 20u);
if (CpuTracking) PgxpCpu.Lw(17, (c.SP) + 20u, c.S1);
c.S0 = memory.ReadU32((c.SP) + 16u);
if (CpuTracking) PgxpCpu.Lw(16, (c.SP) + 16u, c.S0);
c.SP = (uint)((((ulong)((c.SP + 40u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)((((ulong)(40u)) + 0) & 0xFFFFFFFF), c.SP, (c.SP - 40u));
}

/// <summary>
/// Works like func_8013F960, except that the word at +8 is 0x800E0000 - 2540 = 0x800DF614, 16 bytes
/// past the value func_8013F960 stores. The same 40-byte frame saves S0–S3 at SP + 16..28 and RA at
/// SP + 32.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8013F9D8(CpuContext c, IMemory m) {
var memory = (PSMemory)m;
ExecutionTrace.Enter(0x8013F9D8);
c.SP = (uint)((((ulong)(c.SP)) - 40u) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)(-40), c.SP, (c.SP + 40u));
memory.WriteU32((c.SP) + 16u, c.S0);
if (CpuTracking) PgxpCpu.Sw(16, (c.SP) + 16u, c.S0);
c.S0 = c.A0;
if (CpuTracking) PgxpCpu.Move(16, 4, c.A0);
memory.WriteU32((c.SP) + 20u, c.S1);
if (CpuTracking) PgxpCpu.Sw(17, (c.SP) + 20u, c.S1);
c.S1 = c.A1;
if (CpuTracking) PgxpCpu.Move(17, 5, c.A1);
memory.WriteU32((c.SP) + 24u, c.S2);
if (CpuTracking) PgxpCpu.Sw(18, (c.SP) + 24u, c.S2);
c.S2 = c.A2;
if (CpuTracking) PgxpCpu.Move(18, 6, c.A2);
memory.WriteU32((c.SP) + 28u, c.S3);
if (CpuTracking) PgxpCpu.Sw(19, (c.SP) + 28u, c.S3);
memory.WriteU32((c.SP) + 32u, c.RA);
if (CpuTracking) PgxpCpu.Sw(31, (c.SP) + 32u, c.RA);
c.S3 = c.A3;
if (CpuTracking) PgxpCpu.Move(19, 7, c.A3);
c.RA = 0x8013FA04u;
if (CpuTracking) PgxpCpu.Const(31, 0x8013FA04u);
InitHandlerTypeB(c, m);
c.V0 = 0x800E0000u;
if (CpuTracking) PgxpCpu.Lui(2, c.V0);
c.V0 = (uint)((((ulong)((c.V0 - 2540u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(2, 2, (short)(-2540), c.V0, (c.V0 + 2540u));
memory.WriteU32((c.S0) + 8u, c.V0);
if (CpuTracking) PgxpCpu.Sw(2, (c.S0) + 8u, c.V0);
c.V0 = 0xFFFFFFFFu;
if (CpuTracking) PgxpCpu.Const(2, c.V0);
memory.WriteU32((c.S0) + 12u, c.S1);
if (CpuTracking) PgxpCpu.Sw(17, (c.S0) + 12u, c.S1);
memory.WriteU32((c.S0) + 4u, c.V0);
if (CpuTracking) PgxpCpu.Sw(2, (c.S0) + 4u, c.V0);
c.V1 = memory.ReadU32((c.S0) + 4u);
if (CpuTracking) PgxpCpu.Lw(3, (c.S0) + 4u, c.V1);
c.V0 = c.S0;
if (CpuTracking) PgxpCpu.Move(2, 16, c.S0);
memory.WriteU32((c.V0) + 0u, c.V1);
if (CpuTracking) PgxpCpu.Sw(3, (c.V0) + 0u, c.V1);
memory.WriteU32((c.V0) + 16u, c.S2);
if (CpuTracking) PgxpCpu.Sw(18, (c.V0) + 16u, c.S2);
memory.WriteU32((c.V0) + 20u, c.S3);
if (CpuTracking) PgxpCpu.Sw(19, (c.V0) + 20u, c.S3);
c.RA = memory.ReadU32((c.SP) + 32u);
if (CpuTracking) PgxpCpu.Lw(31, (c.SP) + 32u, c.RA);
c.S3 = memory.ReadU32((c.SP) + 28u);
if (CpuTracking) PgxpCpu.Lw(19, (c.SP) + 28u, c.S3);
c.S2 = memory.ReadU32((c.SP) + 24u);
if (CpuTracking) PgxpCpu.Lw(18, (c.SP) + 24u, c.S2);
c.S1 = memory.ReadU32((c.SP) + 20u);
if (CpuTracking) PgxpCpu.Lw(17, (c.SP) + 20u, c.S1);
c.S0 = memory.ReadU32((c.SP) + 16u);
if (CpuTracking) PgxpCpu.Lw(16, (c.SP) + 16u, c.S0);
// SP is restored only after every saved register has been reloaded, so the frame stays in place
// while it is read.
c.SP = (uint)((((ulong)((c.SP + 40u))) | 0) & 0xFFFFFFFF);
if (CpuTracking) PgxpCpu.Addi(29, 29, (short)((((ulong)(40u)) + 0) & 0xFFFFFFFF), c.SP, (c.SP - 40u));
}

}
