/*
 * Runs one pass of a routine that works on an emulated CPU context, where c holds the registers
 * and m the guest memory, and keeps all of its state in guest-memory globals. func_800E6870 opens
 * a 0x40-byte stack frame, saves RA there, and runs AdvanceStream unless the word at 0x801EA064
 * equals 1. AdvanceStream uses that same frame for its locals and outgoing arguments, so it must
 * only be entered from func_800E6870. Along its path it calls CdReady, reads bytes through
 * pointers kept in globals, and picks a 32-byte slot at base 0x801F2504 plus index × 32. It checks
 * that slot's halfwords against counters at 0x801E51C4 and 0x801E51A8, then either hands work to
 * func_800E721C or func_800E71E8 or resets through init_ring_status. Most exits record a distinct
 * number (1, or 3 to 10) in the word at 0x8016BB50, and each step also mirrors its effect to
 * PgxpCpu when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// SP is lowered by 0x40, and AdvanceStream uses that frame for scratch at SP+0x22 to SP+0x31
    /// and for stack arguments at SP+0x10 to SP+0x18. RA is spilled to SP+0x38 because
    /// AdvanceStream overwrites RA before each call it makes, and it is reloaded from there before
    /// SP is raised again. NoInlining stops the JIT from folding this method into its callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E6870(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException when m is some other IMemory. Every guest read and
        // write below goes through psm, while m is what gets passed on to the called methods.
        var psm = (PSMemory)m;
        // Records entry under this method's guest address; the loops in AdvanceStream record their
        // own addresses through ExecutionTrace.Block.
        ExecutionTrace.Enter(0x800E6870);
{ var t=c.SP; c.SP = unchecked(c.SP+0xFFFFFFC0u); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)0xFFC0),c.SP,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5F9Cu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=0u; c.A0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(4,0,unchecked((ushort)0x1),c.A0,t); }
{ uint a_=unchecked(c.SP+0x38u);psm.WriteU32(a_,c.RA);if(Pgxp.CpuTracking) PgxpCpu.Sw(31,a_,c.RA); }
// A0 was set to 1 just before this test and is still 1 on entry to AdvanceStream, whose first
// branch stores A0 into 0x801E521C and 0x8016BB50, so that register is part of the call's input.
// AdvanceStream's last-item path stores 1 to the gate word at 0x801EA064. After that, later calls
// return at once until something else changes the gate word.
if (c.V0 != c.A0) AdvanceStream(c, m, psm);
{ uint a_=unchecked(c.SP+0x38u);c.RA=psm.ReadU32(a_);if(Pgxp.CpuTracking) PgxpCpu.Lw(31,a_,c.RA); }
{ uint t=c.SP; c.SP = unchecked(c.SP+0x40u); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)0x40),c.SP,t); }
    }

    /// <summary>
    /// Shares the caller's frame and registers: it relies on A0 = 1 from the caller and uses
    /// SP+0x28 to SP+0x31 as scratch. It leaves through plain return statements, so restoring RA
    /// and SP is left to func_800E6870.
    /// </summary>
    private static void AdvanceStream(CpuContext c, IMemory m, PSMemory psm)
    {
{ c.V0=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x51C8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// First branch: when the word at 0x801E51C8 is nonzero, the pointer stored at 0x8016BB28 is
// followed and bit 24 (mask 0x1000000) of the word it points to is tested. The same 0x801E51C8
// word later decides which values are written through 0x8016BB18.
if (c.V0 != 0u)
{
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44D8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint a_=c.V0; c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=unchecked(0x0u|0x1000000u); if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint t1=c.V0;uint t2=c.V1;c.V0=unchecked(t1&t2); if(Pgxp.CpuTracking) PgxpCpu.Bitwise(2,2,3,c.V0,t1,t2); }
// With bit 24 set the pass ends here, and 1 is recorded at 0x8016BB50. With it clear, execution
// falls through to the CdReady call, just as when 0x801E51C8 is zero.
if (c.V0 != 0u)
{
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x521Cu);psm.WriteU32(a_,c.A0);if(Pgxp.CpuTracking) PgxpCpu.Sw(4,a_,c.A0); }
// The counter at 0x801EA120 is bumped only when 0x801F24F4 is nonzero; this guarded
// read-increment-store recurs at several later exits.
if (c.V0 != 0u)
{
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
}
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.A0);if(Pgxp.CpuTracking) PgxpCpu.Sw(4,a_,c.A0); }
// Exit with A0's value 1 stored at both 0x801E521C and 0x8016BB50.
return;
}
}
{ uint t=c.SP; c.A1=unchecked(c.SP+0x30u); if(Pgxp.CpuTracking) PgxpCpu.Addi(5,29,unchecked((short)0x30),c.A1,t); }
{ c.RA=0x800E6904u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
// A1 carries SP+0x30, the stack area whose first two bytes are read right after the call. RA is
// set to the guest address following the call, as before every direct call here. CdReady leaves
// its result in V0.
CdReady(c, m);
{ uint t=0u; c.V1=unchecked(0x0u|0x5u); if(Pgxp.CpuTracking) PgxpCpu.Ori(3,0,unchecked((ushort)0x5),c.V1,t); }
// A result of 5 from CdReady ends the pass without writing 0x8016BB50.
if (c.V0 == c.V1) return;
{ c.V0=psm.ReadU8(unchecked(c.SP+0x30u)); if(Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
{ c.V1=psm.ReadU8(unchecked(c.SP+0x31u)); if(Pgxp.CpuTracking) PgxpCpu.Invalidate(3); }
{ psm.WriteU16(unchecked(c.SP+0x22u),unchecked((ushort)c.V0)); if(Pgxp.CpuTracking) PgxpCpu.Sh(2,unchecked(c.SP+0x22u),c.V0); }
{ psm.WriteU16(unchecked(c.SP+0x24u),unchecked((ushort)c.V1)); if(Pgxp.CpuTracking) PgxpCpu.Sh(3,unchecked(c.SP+0x24u),c.V1); }
{ uint a_=unchecked(c.SP+0x22u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
{ uint t1=c.V0;c.V0=unchecked(c.V0&0x4u); if(Pgxp.CpuTracking) PgxpCpu.Andi(2,2,unchecked((ushort)0x4),c.V0,t1); }
// The bytes at SP+0x30 and SP+0x31 are widened to halfwords at SP+0x22 and SP+0x24, and only the
// first one is tested. If its bit 2 (mask 4) is set, 3 is recorded and the pass ends: a byte 0x06
// takes this exit, while 0x03 does not.
if (c.V0 != 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x3u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x3),c.V0,t); }
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
return;
}
{ uint t=0u; c.V0=unchecked(0x0u|0x3u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x3),c.V0,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x348u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x2504u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=c.V0; c.V0=unchecked(c.V0<<5); if(Pgxp.CpuTracking) PgxpCpu.Sll(2,2,5,c.V0,t); }
{ uint t1=c.V0;uint t2=c.V1;c.V0=unchecked(t1+t2); if(Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,t1,t2); }
{ c.At=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x1F6Cu);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ uint a_=c.V0; c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
// The slot pointer is computed as base + index × 32, with the base from 0x801F2504 and the index
// from 0x801F0348. It is saved at 0x801CE094, where every later step reloads it; for example,
// index 3 with base 0x80100000 gives 0x80100060. A nonzero first halfword in the slot ends the
// pass with 4 recorded, and a zero one lets the pass go on with this slot.
if (c.V0 != 0u)
{
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// Both arms end with V0 = 4. The nonzero arm bumps 0x801EA120 through V0, so it loads 4 again
// after the increment; the same shape recurs below for 6, 7, 8 and 9.
if (c.V0 == 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x4u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x4),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0x4u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x4),c.V0,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ uint t=0u; c.V0=unchecked(0x0u|0x4u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x4),c.V0,t); }
}
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
return;
}
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44F8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ psm.WriteU8(c.V0,unchecked((byte)(0u))); if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0,0u); }
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44ECu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ psm.WriteU8(c.V0,unchecked((byte)(0u))); if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0,0u); }
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44F8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.A0=0x20000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ psm.WriteU8(c.V0,unchecked((byte)(0u))); if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0,0u); }
{ c.V1=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x44ECu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x80u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x80),c.V0,t); }
{ psm.WriteU8(c.V1,unchecked((byte)c.V0)); if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1,c.V0); }
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44E8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.A0;c.A0=unchecked(c.A0|0x943u); if(Pgxp.CpuTracking) PgxpCpu.Ori(4,4,unchecked((ushort)0x943),c.A0,t); }
{ psm.WriteU32(c.V0,c.A0); if(Pgxp.CpuTracking) PgxpCpu.Sw(4,c.V0,c.A0); }
{ c.V1=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x44E4u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x1323u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1323),c.V0,t); }
{ psm.WriteU32(c.V1,c.V0); if(Pgxp.CpuTracking) PgxpCpu.Sw(2,c.V1,c.V0); }
{ c.V0=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x51CCu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// Before this test, zero bytes, 0x80, 0x20943 and 0x1323 were stored through the pointers held at
// 0x8016BB08, 0x8016BB14, 0x8016BB18 and 0x8016BB1C. These writes land wherever those pointers
// point, not in the globals themselves. Bytes are read back only when the word at 0x801E51CC is
// zero.
if (c.V0 == 0u)
{
{ uint t=c.SP; c.V1=unchecked(c.SP+0x28u); if(Pgxp.CpuTracking) PgxpCpu.Addi(3,29,unchecked((short)0x28),c.V1,t); }
{ uint t=c.SP; c.A0=unchecked(c.SP+0x2Cu); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,29,unchecked((short)0x2C),c.A0,t); }
// Reads a byte from the address held in 0x8016BB10 four times, reloading the pointer each pass,
// and stores the bytes in order at SP+0x28 through SP+0x2B. The loop ends when V1 reaches A0 =
// SP+0x2C, and these four bytes are later copied into the slot at offset 0x1C.
do
{
// Each pass is marked with the loop's guest address.
ExecutionTrace.Block(0x800E6A30u);
// Interrupts.Poll is called before every read, as in each loop of this method.
Interrupts.Poll(c, m);
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44F0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V0=psm.ReadU8(c.V0); if(Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
{ psm.WriteU8(c.V1,unchecked((byte)c.V0)); if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1,c.V0); }
{ uint t=c.V1;c.V1=unchecked(c.V1+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(3,3,unchecked((short)0x1),c.V1,t); }
{ uint t1=c.V1;uint t2=c.A0;c.V0=((t1 < t2) ? 1u : 0u); if(Pgxp.CpuTracking) PgxpCpu.Sltu(2,3,4,c.V0,t1,t2); }
} while (c.V0 != 0u);
{ c.V1=0u; if(Pgxp.CpuTracking) PgxpCpu.Move(3,0,c.V1); }
{ c.A0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0-0x44F0u); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
// Eight more bytes are read from the same address, with the pointer loaded once before the loop;
// each lands in V0 and is overwritten, so nothing from them is kept.
do
{
ExecutionTrace.Block(0x800E6A64u);
Interrupts.Poll(c, m);
{ c.V0=psm.ReadU8(c.A0); if(Pgxp.CpuTracking) PgxpCpu.Invalidate(2); }
{ uint t=c.V1;c.V1=unchecked(c.V1+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(3,3,unchecked((short)0x1),c.V1,t); }
{ uint t=c.V1;c.V0=((c.V1 < 0x8u) ? 1u : 0u); if(Pgxp.CpuTracking) PgxpCpu.Sltiu(2,3,unchecked((ushort)0x8),c.V0,t); }
} while (c.V0 != 0u);
}
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// The word at 0x801F24F4 picks the call form. When it is zero, func_800E721C gets A0 = 3, A1 =
// slot pointer, A2 = 0 and A3 = 8, and the stack words 0x11000000, 0, 0 are placed at SP+0x10 to
// SP+0x18.
if (c.V0 == 0u)
{
{ c.T0=0x11000000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(8,c.T0); }
{ uint t=0u; c.A0=unchecked(0x0u|0x3u); if(Pgxp.CpuTracking) PgxpCpu.Ori(4,0,unchecked((ushort)0x3),c.A0,t); }
{ c.A2=0u; if(Pgxp.CpuTracking) PgxpCpu.Move(6,0,c.A2); }
{ c.A1=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1-0x1F6Cu); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ uint t=0u; c.A3=unchecked(0x0u|0x8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(7,0,unchecked((ushort)0x8),c.A3,t); }
{ psm.WriteU32(unchecked(c.SP+0x10u),c.T0); if(Pgxp.CpuTracking) PgxpCpu.Sw(8,unchecked(c.SP+0x10u),c.T0); }
{ psm.WriteU32(unchecked(c.SP+0x14u),0x0u); if(Pgxp.CpuTracking) PgxpCpu.Sw(0,unchecked(c.SP+0x14u),0x0u); }
{ psm.WriteU32(unchecked(c.SP+0x18u),0x0u); if(Pgxp.CpuTracking) PgxpCpu.Sw(0,unchecked(c.SP+0x18u),0x0u); }
{ c.RA=0x800E6AE0u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
func_800E721C(c, m);
}
else
{
{ c.T0=0x11000000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(8,c.T0); }
{ uint t=0u; c.A2=unchecked(0x0u|0x8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(6,0,unchecked((ushort)0x8),c.A2,t); }
{ c.A3=0u; if(Pgxp.CpuTracking) PgxpCpu.Move(7,0,c.A3); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1-0x5EE0u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ c.A0=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0-0x1F6Cu); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint t=c.A1;c.A1=unchecked(c.A1<<11); if(Pgxp.CpuTracking) PgxpCpu.Sll(5,5,11,c.A1,t); }
{ uint t1=c.A1;uint t2=c.V0;c.A1=unchecked(t1+t2); if(Pgxp.CpuTracking) PgxpCpu.Add(5,5,2,c.A1,t1,t2); }
{ c.RA=0x800E6AB4u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
// The nonzero form calls func_800E71E8 with A0 = slot pointer, A1 = (value at 0x801F24F4) +
// counter × 2048, A2 = 8 and A3 = 0. The counter comes from 0x801EA120, so counter 2 with value
// 0x80180000 gives 0x80181000. T0 is set here too, but no stack words are written.
func_800E71E8(c, m);
}
{ c.A0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0-0x44C8u); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint a_=c.A0; c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=unchecked(0x0u|0x1000000u); if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint t1=c.V0;uint t2=c.V1;c.V0=unchecked(t1&t2); if(Pgxp.CpuTracking) PgxpCpu.Bitwise(2,2,3,c.V0,t1,t2); }
// Follows the pointer at 0x8016BB38, and if bit 24 of the word there is set, spins until a re-read
// shows it clear. The loop has no other exit, so it depends on that word changing between reads.
if (c.V0 == 0u)
{
{ c.V1=c.A0; if(Pgxp.CpuTracking) PgxpCpu.Move(3,4,c.V1); }
}
else
{
{ c.V1=c.A0; if(Pgxp.CpuTracking) PgxpCpu.Move(3,4,c.V1); }
{ c.A0=0x1000000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
do
{
ExecutionTrace.Block(0x800E6B04u);
Interrupts.Poll(c, m);
{ uint a_=c.V1; c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t1=c.V0;uint t2=c.A0;c.V0=unchecked(t1&t2); if(Pgxp.CpuTracking) PgxpCpu.Bitwise(2,2,4,c.V0,t1,t2); }
} while (c.V0 != 0u);
}
{ c.V0=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x1F6Cu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=0x20000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.SP+0x2Bu);c.A0=psm.ReadWordLeft(c.A0,a_); if(Pgxp.CpuTracking) PgxpCpu.Invalidate(4); }
{ uint a_=unchecked(c.SP+0x28u);c.A0=psm.ReadWordRight(c.A0,a_); if(Pgxp.CpuTracking) PgxpCpu.Invalidate(4); }
{ uint a_=unchecked(c.V0+0x1Fu);psm.WriteWordLeft(a_,c.A0); if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(a_,c.A0); }
{ uint a_=unchecked(c.V0+0x1Cu);psm.WriteWordRight(a_,c.A0); if(Pgxp.CpuTracking) PgxpCpu.InvalidateMem(a_,c.A0); }
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44E8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V1;c.V1=unchecked(c.V1|0x843u); if(Pgxp.CpuTracking) PgxpCpu.Ori(3,3,unchecked((ushort)0x843),c.V1,t); }
{ psm.WriteU32(c.V0,c.V1); if(Pgxp.CpuTracking) PgxpCpu.Sw(3,c.V0,c.V1); }
{ c.V1=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x44E4u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x1325u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1325),c.V0,t); }
{ psm.WriteU32(c.V1,c.V0); if(Pgxp.CpuTracking) PgxpCpu.Sw(2,c.V1,c.V0); }
{ c.V1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x24FCu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1),c.V0,t); }
// The four bytes saved at SP+0x28 are copied to slot offset 0x1C as a left/right partial-word
// pair, so neither side needs word alignment. Then 0x20843 and 0x1325 are written through the
// pointers at 0x8016BB18 and 0x8016BB1C. The check that follows runs only when 0x801F24FC holds
// exactly 1.
if (c.V1 == c.V0)
{
{ c.A0=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0+0x52CCu); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
// A zero at 0x801E52CC skips the comparison and leaves 0x801F24FC at 1.
if (c.A0 != 0u)
{
{ c.V1=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x1F6Cu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint a_=unchecked(c.V1+0x8u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
// If the halfword at slot+8 differs from 0x801E52CC, the slot's first halfword is cleared and the
// pass ends without writing 0x8016BB50. If they match, 0x801F24FC is cleared, so later passes skip
// this check until it is set to 1 again.
if (c.A0 != c.V0)
{
{ psm.WriteU16(c.V1,unchecked((ushort)(0u))); if(Pgxp.CpuTracking) PgxpCpu.Sh(0,c.V1,0u); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// With 0x801F24F4 zero, the pass ends here; otherwise 0x801EA120 is bumped first.
if (c.V0 == 0u) return;
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
return;
}
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x24FCu);psm.WriteU32(a_,0u);if(Pgxp.CpuTracking) PgxpCpu.Sw(0,a_,0u); }
}
}
{ c.A0=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0-0x1F6Cu); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint a_=c.A0; c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
{ uint t=0u; c.V1=unchecked(0x0u|0x160u); if(Pgxp.CpuTracking) PgxpCpu.Ori(3,0,unchecked((ushort)0x160),c.V1,t); }
{ uint t1=c.V0;c.V0=unchecked(c.V0&0xFFFFu); if(Pgxp.CpuTracking) PgxpCpu.Andi(2,2,unchecked((ushort)0xFFFF),c.V0,t1); }
// headerMatches holds only when the slot's first halfword is 0x160 and bits 10 to 14 of the
// halfword at slot+2 equal the word at 0x801E9EFC. For example, 0x2C00 >> 10 = 11 and 11 & 0x1F =
// 11. 0x801E9EFC is refreshed from 0x801E52C8 on the last-item path.
bool headerMatches = false;
if (c.V0 == c.V1)
{
{ uint a_=unchecked(c.A0+0x2u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
{ c.V1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x6104u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=c.V0;c.V0=c.V0>>10; if(Pgxp.CpuTracking) PgxpCpu.Srl(2,2,10,c.V0,t); }
{ uint t1=c.V0;c.V0=unchecked(c.V0&0x1Fu); if(Pgxp.CpuTracking) PgxpCpu.Andi(2,2,unchecked((ushort)0x1F),c.V0,t1); }
headerMatches = c.V0 == c.V1;
}
// A failed header clears the slot's first halfword and records 5. When 0x801F24F4 is nonzero, the
// counter at 0x801EA120 is set to 0 here instead of being bumped.
if (!headerMatches)
{
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
if (c.V0 != 0u)
{
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,0u);if(Pgxp.CpuTracking) PgxpCpu.Sw(0,a_,0u); }
}
else
{
{ uint a_=c.A0; c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
}
{ c.V1=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x1F6Cu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x5u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x5),c.V0,t); }
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ psm.WriteU16(c.V1,unchecked((ushort)(0u))); if(Pgxp.CpuTracking) PgxpCpu.Sh(0,c.V1,0u); }
return;
}
{ c.V1=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x51C4u); c.V1=unchecked((uint)(short)psm.ReadU16(a_)); if(Pgxp.CpuTracking) PgxpCpu.Lh(3,a_,c.V1); }
{ uint a_=unchecked(c.A0+0x4u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
// inSequence requires the halfword at slot+4 to equal the halfword counter at 0x801E51C4. When
// 0x801E51A8 is nonzero, it also requires the halfword at slot+8 to equal that word.
bool inSequence = false;
if (c.V1 == c.V0)
{
{ c.V1=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x51A8u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
if (c.V1 == 0u)
{
// With 0x801E51A8 at zero, the slot+8 comparison is skipped.
inSequence = true;
}
else
{
{ uint a_=unchecked(c.A0+0x8u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
inSequence = c.V1 == c.V0;
}
}
// Out of sequence: both counters are cleared and init_ring_status gets A0 = start index from
// 0x801F034C and A1 = the index at 0x801F0348 minus that start. For example, start 4 and index 7
// give A1 = 3. Afterwards the index is set back to the start, the slot's first halfword is
// cleared, 0x801EA120 is bumped if 0x801F24F4 is nonzero, and 6 is recorded.
if (!inSequence)
{
{ c.A0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0+0x34Cu); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1+0x348u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51A8u);psm.WriteU32(a_,0u);if(Pgxp.CpuTracking) PgxpCpu.Sw(0,a_,0u); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51C4u);psm.WriteU16(a_,unchecked((ushort)(0u)));if(Pgxp.CpuTracking) PgxpCpu.Sh(0,a_,0u); }
{ uint t1=c.A1;uint t2=c.A0;c.A1=unchecked(t1-t2); if(Pgxp.CpuTracking) PgxpCpu.Sub(5,5,4,c.A1,t1,t2); }
{ c.RA=0x800E6CC4u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
// At the time of this call 0x801E51A8 and 0x801E51C4 are already zero, but 0x801F0348 still holds
// the old index; it is reset only after the call returns.
init_ring_status(c, m);
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x34Cu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x1F6Cu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x348u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ psm.WriteU16(c.V1,unchecked((ushort)(0u))); if(Pgxp.CpuTracking) PgxpCpu.Sh(0,c.V1,0u); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
if (c.V0 == 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x6u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x6),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0x6u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x6),c.V0,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ uint t=0u; c.V0=unchecked(0x0u|0x6u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x6),c.V0,t); }
}
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
return;
}
{ c.V1=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x1F6Cu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint a_=unchecked(c.V1+0x4u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
// A nonzero halfword at slot+4 skips straight to the final record with V0 = 10, bypassing the
// limit test, the room test and the copy of the index into 0x801F034C. When it is zero, slot+8 is
// saved to 0x801E51A8 and 0x801E51C4 is cleared before the limit test.
if (c.V0 != 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0xAu); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0xA),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0xAu); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0xA),c.V0,t); }
{ uint a_=unchecked(c.V1+0x8u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
{ c.V1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x24F8u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51C4u);psm.WriteU16(a_,unchecked((ushort)(0u)));if(Pgxp.CpuTracking) PgxpCpu.Sh(0,a_,0u); }
{ uint t1=c.V0;c.V0=unchecked(c.V0&0xFFFFu); if(Pgxp.CpuTracking) PgxpCpu.Andi(2,2,unchecked((ushort)0xFFFF),c.V0,t1); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51A8u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
// The limit comes from 0x801F24F8. When it is zero the reset below never happens, since the
// unsigned test V0 < 0 is false and only the nonzero arm acts on it. With a nonzero limit, a
// slot+8 value at or above it (for example 5 against a limit of 5) takes the reset.
if (c.V1 == 0u)
{
{ uint t1=c.V0;uint t2=c.V1;c.V0=((t1 < t2) ? 1u : 0u); if(Pgxp.CpuTracking) PgxpCpu.Sltu(2,2,3,c.V0,t1,t2); }
}
else
{
{ uint t1=c.V0;uint t2=c.V1;c.V0=((t1 < t2) ? 1u : 0u); if(Pgxp.CpuTracking) PgxpCpu.Sltu(2,2,3,c.V0,t1,t2); }
if (c.V0 == 0u)
{
{ c.A0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0+0x34Cu); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1+0x348u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51A8u);psm.WriteU32(a_,0u);if(Pgxp.CpuTracking) PgxpCpu.Sw(0,a_,0u); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51C4u);psm.WriteU16(a_,unchecked((ushort)(0u)));if(Pgxp.CpuTracking) PgxpCpu.Sh(0,a_,0u); }
{ uint t1=c.A1;uint t2=c.A0;c.A1=unchecked(t1-t2); if(Pgxp.CpuTracking) PgxpCpu.Sub(5,5,4,c.A1,t1,t2); }
{ c.RA=0x800E6D94u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
// This is the same reset as the out-of-sequence case, but it also stores 1 at 0x801F24FC, which
// arms the slot+8 check for the next pass. It then calls the guest code at 0x801E51D8 and records
// 7.
init_ring_status(c, m);
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x34Cu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x1F6Cu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x348u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ psm.WriteU16(c.V1,unchecked((ushort)(0u))); if(Pgxp.CpuTracking) PgxpCpu.Sh(0,c.V1,0u); }
{ c.V1=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x51D8u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x24FCu);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
if (c.V1 != 0u)
{
c.RA=0x800E6DD4u;
// Dispatcher.Call runs the guest code whose address is in V1; a zero address at 0x801E51D8 skips
// the call.
Dispatcher.Call(c,m,c.V1);
}
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
if (c.V0 == 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x7u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x7),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0x7u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x7),c.V0,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ uint t=0u; c.V0=unchecked(0x0u|0x7u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x7),c.V0,t); }
}
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
return;
}
}
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x25D4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x348u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ c.A0=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0-0x1F6Cu); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint t1=c.V0;uint t2=c.V1;c.V0=unchecked(t1-t2); if(Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3,c.V0,t1,t2); }
{ uint a_=unchecked(c.A0+0x6u); c.V1=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(3,a_,c.V1); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0xFFFFFFFFu); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0xFFFF),c.V0,t); }
{ uint t1=c.V0;uint t2=c.V1;c.V0=((t1 < t2) ? 1u : 0u); if(Pgxp.CpuTracking) PgxpCpu.Sltu(2,2,3,c.V0,t1,t2); }
// Room test: V0 = (word at 0x801F25D4) − index − 1, compared unsigned with the halfword at slot+6.
// Values 10, 4 and 8 give 5 < 8, so this branch is taken. An index at or past the 0x801F25D4 value
// wraps V0 to a large number, and the branch is skipped.
if (c.V0 != 0u)
{
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// With 0x801F24F8 at zero, the slot's first halfword and 0x801F24FC are both set to 1, the code at
// 0x801E51D8 is called if its address is set, and 8 is recorded. With it nonzero, the pass goes on
// to check the first halfword at the base.
if (c.V0 != 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1),c.V0,t); }
{ psm.WriteU16(c.A0,unchecked((ushort)c.V0)); if(Pgxp.CpuTracking) PgxpCpu.Sh(2,c.A0,c.V0); }
{ c.V1=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x51D8u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x24FCu);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
// As on the limit path, the call happens only for a nonzero address.
if (c.V1 != 0u)
{
c.RA=0x800E6E80u;
Dispatcher.Call(c,m,c.V1);
}
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
if (c.V0 == 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x8),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0x8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x8),c.V0,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ uint t=0u; c.V0=unchecked(0x0u|0x8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x8),c.V0,t); }
}
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
return;
}
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x2504u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint a_=c.V0; c.V0=unchecked((uint)(short)psm.ReadU16(a_)); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
// The signed first halfword at the base address from 0x801F2504 must be zero to continue.
// Otherwise the slot's first halfword is cleared, 0x801EA120 is bumped if 0x801F24F4 is nonzero,
// and 9 is recorded.
if (c.V0 == 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1),c.V0,t); }
{ psm.WriteU16(c.A0,unchecked((ushort)(0u))); if(Pgxp.CpuTracking) PgxpCpu.Sh(0,c.A0,0u); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
if (c.V0 == 0u)
{
{ uint t=0u; c.V0=unchecked(0x0u|0x9u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x9),c.V0,t); }
}
else
{
{ uint t=0u; c.V0=unchecked(0x0u|0x9u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x9),c.V0,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ uint t=0u; c.V0=unchecked(0x0u|0x9u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x9),c.V0,t); }
}
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
return;
}
{ psm.WriteU16(c.A0,unchecked((ushort)c.V0)); if(Pgxp.CpuTracking) PgxpCpu.Sh(2,c.A0,c.V0); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1+0x2504u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ c.A0=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0-0x1F6Cu); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ c.V1=0u; if(Pgxp.CpuTracking) PgxpCpu.Move(3,0,c.V1); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x348u);psm.WriteU32(a_,0u);if(Pgxp.CpuTracking) PgxpCpu.Sw(0,a_,0u); }
// The slot's first halfword is set to 1 and its 32 bytes are copied one word at a time to the
// base. A1 advances only when another word follows, then once more after the loop, so it ends at
// base + 32. The index at 0x801F0348 is set to 0, and 0x801CE094 is repointed at the base copy.
while (true)
{
ExecutionTrace.Block(0x800E6F40u);
Interrupts.Poll(c, m);
{ uint a_=c.A0; c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.A0;c.A0=unchecked(c.A0+0x4u); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,4,unchecked((short)0x4),c.A0,t); }
{ uint t=c.V1;c.V1=unchecked(c.V1+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(3,3,unchecked((short)0x1),c.V1,t); }
{ psm.WriteU32(c.A1,c.V0); if(Pgxp.CpuTracking) PgxpCpu.Sw(2,c.A1,c.V0); }
{ uint t=c.V1;c.V0=((c.V1 < 0x8u) ? 1u : 0u); if(Pgxp.CpuTracking) PgxpCpu.Sltiu(2,3,unchecked((ushort)0x8),c.V0,t); }
// The loop breaks before the pointer step, so the eighth word goes to base + 28.
if (c.V0 == 0u) break;
{ uint t=c.A1;c.A1=unchecked(c.A1+0x4u); if(Pgxp.CpuTracking) PgxpCpu.Addi(5,5,unchecked((short)0x4),c.A1,t); }
}
{ uint t=c.A1;c.A1=unchecked(c.A1+0x4u); if(Pgxp.CpuTracking) PgxpCpu.Addi(5,5,unchecked((short)0x4),c.A1,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x2504u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.At=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x1F6Cu);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
}
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x348u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x34Cu);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ uint t=0u; c.V0=unchecked(0x0u|0xAu); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0xA),c.V0,t); }
}
{ c.At=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x44B0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
{ c.V0=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x51C4u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
{ c.V1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x25D4u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ c.A0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0+0x348u); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51C4u);psm.WriteU16(a_,unchecked((ushort)c.V0));if(Pgxp.CpuTracking) PgxpCpu.Sh(2,a_,c.V0); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x2504u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V1; c.V1=unchecked(c.V1<<5); if(Pgxp.CpuTracking) PgxpCpu.Sll(3,3,5,c.V1,t); }
{ uint t1=c.V1;uint t2=c.V0;c.V1=unchecked(t1+t2); if(Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t1,t2); }
{ uint t=c.A0; c.V0=unchecked(c.A0<<6); if(Pgxp.CpuTracking) PgxpCpu.Sll(2,4,6,c.V0,t); }
{ uint t1=c.V0;uint t2=c.A0;c.V0=unchecked(t1-t2); if(Pgxp.CpuTracking) PgxpCpu.Sub(2,2,4,c.V0,t1,t2); }
{ uint t=c.V0; c.V0=unchecked(c.V0<<5); if(Pgxp.CpuTracking) PgxpCpu.Sll(2,2,5,c.V0,t); }
{ c.A0=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0+0x51C8u); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint t1=c.V1;uint t2=c.V0;c.V1=unchecked(t1+t2); if(Pgxp.CpuTracking) PgxpCpu.Add(3,3,2,c.V1,t1,t2); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x2500u);psm.WriteU32(a_,c.V1);if(Pgxp.CpuTracking) PgxpCpu.Sw(3,a_,c.V1); }
// Before this test, the index is copied to 0x801F034C (unless slot+4 was nonzero), 10 is recorded,
// and 0x801E51C4 is incremented. A destination of base + N × 32 + index × 2016 is stored at
// 0x801F2500, with N taken from 0x801F25D4; (index × 64 − index) × 32 gives the 2016. For example,
// N = 16 and index 2 give base + 512 + 4032 = base + 4544. T0, later the first stack word for
// func_800E721C, becomes 0x11400100 when 0x801E51C8 is zero and 0x11000000 otherwise.
if (c.A0 == 0u)
{
{ c.T0=0x11000000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(8,c.T0); }
{ c.V1=0x21020000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint t=c.V1;c.V1=unchecked(c.V1|0x843u); if(Pgxp.CpuTracking) PgxpCpu.Ori(3,3,unchecked((ushort)0x843),c.V1,t); }
{ c.T0=0x11400000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(8,c.T0); }
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44E8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.T0;c.T0=unchecked(c.T0|0x100u); if(Pgxp.CpuTracking) PgxpCpu.Ori(8,8,unchecked((ushort)0x100),c.T0,t); }
{ psm.WriteU32(c.V0,c.V1); if(Pgxp.CpuTracking) PgxpCpu.Sw(3,c.V0,c.V1); }
}
else
{
{ c.T0=0x11000000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(8,c.T0); }
{ c.V1=0x20000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ c.V0=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x44E8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V1;c.V1=unchecked(c.V1|0x943u); if(Pgxp.CpuTracking) PgxpCpu.Ori(3,3,unchecked((ushort)0x943),c.V1,t); }
{ psm.WriteU32(c.V0,c.V1); if(Pgxp.CpuTracking) PgxpCpu.Sw(3,c.V0,c.V1); }
{ c.V1=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x44E4u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x1323u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1323),c.V0,t); }
{ psm.WriteU32(c.V1,c.V0); if(Pgxp.CpuTracking) PgxpCpu.Sw(2,c.V1,c.V0); }
}
{ c.V0=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x1F6Cu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint a_=unchecked(c.V0+0x6u); c.V1=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(3,a_,c.V1); }
{ uint a_=unchecked(c.V0+0x4u); c.V0=psm.ReadU16(a_); if(Pgxp.CpuTracking) PgxpCpu.Lh(2,a_,c.V0); }
{ uint t=c.V1;c.V1=unchecked(c.V1+0xFFFFFFFFu); if(Pgxp.CpuTracking) PgxpCpu.Addi(3,3,unchecked((short)0xFFFF),c.V1,t); }
// Compares slot+4 with slot+6 − 1: 2 against 5 − 1 takes the first arm, while 4 against 5 − 1
// takes the last-item arm. Both arms pass the destination from 0x801F2500 and the value 0x1F8
// (504, and 504 × 4 is the 2016-byte step above). They differ in a flag that is 0 here and 1 on
// the last item: the stack word at SP+0x14 for func_800E721C, or A3 for func_800E71E8.
if (c.V1 != c.V0)
{
{ uint t=0u; c.V1=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(3,0,unchecked((ushort)0x1),c.V1,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// With 0x801F24F4 at zero, func_800E721C gets A0 = 3, A1 = destination, A2 = 0 and A3 = 0x1F8, and
// the stack words T0, 0, 0.
if (c.V0 == 0u)
{
{ uint t=0u; c.A2=unchecked(0x0u|0x1F8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(6,0,unchecked((ushort)0x1F8),c.A2,t); }
{ uint t=0u; c.A0=unchecked(0x0u|0x3u); if(Pgxp.CpuTracking) PgxpCpu.Ori(4,0,unchecked((ushort)0x3),c.A0,t); }
{ c.A2=0u; if(Pgxp.CpuTracking) PgxpCpu.Move(6,0,c.A2); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1+0x2500u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ uint t=0u; c.A3=unchecked(0x0u|0x1F8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(7,0,unchecked((ushort)0x1F8),c.A3,t); }
{ psm.WriteU32(unchecked(c.SP+0x10u),c.T0); if(Pgxp.CpuTracking) PgxpCpu.Sw(8,unchecked(c.SP+0x10u),c.T0); }
{ psm.WriteU32(unchecked(c.SP+0x14u),0x0u); if(Pgxp.CpuTracking) PgxpCpu.Sw(0,unchecked(c.SP+0x14u),0x0u); }
{ psm.WriteU32(unchecked(c.SP+0x18u),0x0u); if(Pgxp.CpuTracking) PgxpCpu.Sw(0,unchecked(c.SP+0x18u),0x0u); }
{ c.RA=0x800E7178u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
func_800E721C(c, m);
}
else
{
{ uint t=0u; c.A2=unchecked(0x0u|0x1F8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(6,0,unchecked((ushort)0x1F8),c.A2,t); }
{ c.A3=0u; if(Pgxp.CpuTracking) PgxpCpu.Move(7,0,c.A3); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1-0x5EE0u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ c.A0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0+0x2500u); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint t=c.A1;c.A1=unchecked(c.A1<<11); if(Pgxp.CpuTracking) PgxpCpu.Sll(5,5,11,c.A1,t); }
{ uint t1=c.A1;uint t2=c.V0;c.A1=unchecked(t1+t2); if(Pgxp.CpuTracking) PgxpCpu.Add(5,5,2,c.A1,t1,t2); }
{ uint t=c.A1;c.A1=unchecked(c.A1+0x20u); if(Pgxp.CpuTracking) PgxpCpu.Addi(5,5,unchecked((short)0x20),c.A1,t); }
{ c.RA=0x800E7134u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
// func_800E71E8 gets A0 = destination and A1 = (value at 0x801F24F4) + counter × 2048 + 0x20,
// which is 32 bytes past the address the first call used for the same counter value. 0x801EA120 is
// bumped after the call.
func_800E71E8(c, m);
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
}
}
else
{
{ uint t=0u; c.V1=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(3,0,unchecked((ushort)0x1),c.V1,t); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x24F4u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5F9Cu);psm.WriteU32(a_,c.V1);if(Pgxp.CpuTracking) PgxpCpu.Sw(3,a_,c.V1); }
// Last item: 1 is stored to the gate word at 0x801EA064, so later func_800E6870 calls skip
// AdvanceStream.
if (c.V0 == 0u)
{
{ uint t=0u; c.A2=unchecked(0x0u|0x1F8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(6,0,unchecked((ushort)0x1F8),c.A2,t); }
{ uint t=0u; c.A0=unchecked(0x0u|0x3u); if(Pgxp.CpuTracking) PgxpCpu.Ori(4,0,unchecked((ushort)0x3),c.A0,t); }
{ c.A2=0u; if(Pgxp.CpuTracking) PgxpCpu.Move(6,0,c.A2); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1+0x2500u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ uint t=0u; c.A3=unchecked(0x0u|0x1F8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(7,0,unchecked((ushort)0x1F8),c.A3,t); }
{ psm.WriteU32(unchecked(c.SP+0x10u),c.T0); if(Pgxp.CpuTracking) PgxpCpu.Sw(8,unchecked(c.SP+0x10u),c.T0); }
{ psm.WriteU32(unchecked(c.SP+0x14u),c.V1); if(Pgxp.CpuTracking) PgxpCpu.Sw(3,unchecked(c.SP+0x14u),c.V1); }
{ psm.WriteU32(unchecked(c.SP+0x18u),0x0u); if(Pgxp.CpuTracking) PgxpCpu.Sw(0,unchecked(c.SP+0x18u),0x0u); }
{ c.RA=0x800E70D4u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
func_800E721C(c, m);
}
else
{
{ uint t=0u; c.A2=unchecked(0x0u|0x1F8u); if(Pgxp.CpuTracking) PgxpCpu.Ori(6,0,unchecked((ushort)0x1F8),c.A2,t); }
{ uint t=0u; c.A3=unchecked(0x0u|0x1u); if(Pgxp.CpuTracking) PgxpCpu.Ori(7,0,unchecked((ushort)0x1),c.A3,t); }
{ c.A1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(5,c.A1); }
{ uint a_=unchecked(c.A1-0x5EE0u); c.A1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(5,a_,c.A1); }
{ c.A0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0); }
{ uint a_=unchecked(c.A0+0x2500u); c.A0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,a_,c.A0); }
{ uint t=c.A1;c.A1=unchecked(c.A1<<11); if(Pgxp.CpuTracking) PgxpCpu.Sll(5,5,11,c.A1,t); }
{ uint t1=c.A1;uint t2=c.V0;c.A1=unchecked(t1+t2); if(Pgxp.CpuTracking) PgxpCpu.Add(5,5,2,c.A1,t1,t2); }
{ uint t=c.A1;c.A1=unchecked(c.A1+0x20u); if(Pgxp.CpuTracking) PgxpCpu.Addi(5,5,unchecked((short)0x20),c.A1,t); }
{ c.RA=0x800E7090u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
// After the call in either arm, 0x801E51C4 and 0x801E51A8 are cleared, and the value at 0x801E52C8
// is copied to 0x801E9EFC, the word the header check compares against.
func_800E71E8(c, m);
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5EE0u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x5EE0u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
}
{ c.V0=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x52C8u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51C4u);psm.WriteU16(a_,unchecked((ushort)(0u)));if(Pgxp.CpuTracking) PgxpCpu.Sh(0,a_,0u); }
{ c.At=0x801E0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x51A8u);psm.WriteU32(a_,0u);if(Pgxp.CpuTracking) PgxpCpu.Sw(0,a_,0u); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At-0x6104u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
}
{ c.V1=0x80170000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x44E4u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x1325u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x1325),c.V0,t); }
{ psm.WriteU32(c.V1,c.V0); if(Pgxp.CpuTracking) PgxpCpu.Sw(2,c.V1,c.V0); }
{ c.V1=0x801D0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1-0x1F6Cu); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=0u; c.V0=unchecked(0x0u|0x3u); if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,unchecked((ushort)0x3),c.V0,t); }
{ psm.WriteU16(c.V1,unchecked((ushort)c.V0)); if(Pgxp.CpuTracking) PgxpCpu.Sh(2,c.V1,c.V0); }
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0+0x348u); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
{ c.V1=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(3,c.V1); }
{ uint a_=unchecked(c.V1+0x24F4u); c.V1=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,a_,c.V1); }
{ uint t=c.V0;c.V0=unchecked(c.V0+0x1u); if(Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)0x1),c.V0,t); }
{ c.At=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At); }
{ uint a_=unchecked(c.At+0x348u);psm.WriteU32(a_,c.V0);if(Pgxp.CpuTracking) PgxpCpu.Sw(2,a_,c.V0); }
// On every path that reaches here, 0x1325 is written through 0x8016BB1C, 3 is stored in the slot's
// first halfword, and the index at 0x801F0348 is incremented. For example, index 2 becomes 3, so
// the next pass uses the next 32-byte slot.
if (c.V1 != 0u)
{
{ c.V0=0x801F0000u; if(Pgxp.CpuTracking) PgxpCpu.Lui(2,c.V0); }
{ uint a_=unchecked(c.V0-0x5F9Cu); c.V0=psm.ReadU32(a_); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,a_,c.V0); }
// func_800E65A0 runs only when both 0x801F24F4 and the gate word at 0x801EA064 are nonzero.
if (c.V0 != 0u)
{
{ c.RA=0x800E71D8u; if(Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA); }
func_800E65A0(c, m);
}
}
    }
}
