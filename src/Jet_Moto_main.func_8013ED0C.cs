/*
 * Runs one fixed setup sequence on an emulated register and stack state. A word fetched through
 * LoadWordAt4 is reduced to a 0/1 flag kept in FP, and a shared object, whose address is loaded
 * into S0, is configured through a chain of calls. Several work areas inside this routine's own
 * stack frame are initialised and then handed to that object, among them through eight
 * func_8014DF08 calls, each with its own A1 to A3 values and an area passed in the fifth-argument
 * slot. Callee-saved registers S0 to S7 and FP carry addresses and the flag across all calls, and
 * the frame is released only after the last one.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
	public static unsafe partial class Jet_Moto_main {
	/// <summary>
	/// The caller's A1 is the only incoming argument register this routine reads: it is kept in S1
	/// and passed on as A1 to func_8014DC84, after which S1 is reused. FP becomes 1 when the word
	/// from LoadWordAt4 is 1, 2 or 3, and 0 otherwise. For 0, V1-1 wraps to 0xFFFFFFFF, which fails
	/// the unsigned test against 2, and 0 differs from 3, so FP ends as 0. For 3, 3-1=2 fails the
	/// test, but the equality check sets FP back to 1. The flag goes to func_8013F6CC as A3 and
	/// later chooses the A1 given to func_80134DA4.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8013ED0C(CpuContext c, IMemory m) {
			// The cast fails with InvalidCastException unless the memory passed in is a PSMemory.
			// Stack-slot and global reads and writes go through ps, while every callee is handed
			// the original m, so both refer to the same memory object. Slot addresses are formed
			// by adding signed offsets to SP inside unchecked casts, so an address near the top of
			// the range wraps instead of throwing.
			var ps = (PSMemory)m;
			// Records entry under this routine's own address before any register or memory
			// changes, so the trace entry precedes the frame allocation and every call below.
			ExecutionTrace.Enter(0x8013ED0Cu);
			// Allocates a 776-byte frame. SP+16 is the fifth-argument word, rewritten before each
			// call that reads it. SP+24 onward is the area passed as SP+0x18 to several calls.
			// Further areas start at SP+0x100, 0x138, 0x150, 0x168, 0x180, 0x198, 0x1B8 and 0x1E0,
			// and the five from 0x138 to 0x198 lie 24 bytes apart (0x138+0x18=0x150). Saved
			// registers sit at SP+736 to SP+772: RA at 772 (776-4), FP at 768, S7 down to S2 at
			// 764 to 744, S1 at 740 and S0 at 736. The old SP is kept in _sp only for the tracking
			// call below.
			uint _sp = c.SP; c.SP -= 776;
			// When PGXP CPU tracking is on, each emulated register or memory update is echoed to
			// PgxpCpu with MIPS register numbers and the values involved, so the tracker's view
			// stays in step. The numbers are 2 for V0, 4 to 7 for A0 to A3, 16 to 23 for S0 to S7,
			// 29 for SP, 30 for FP and 31 for RA. This line mirrors SP dropping by 776. With
			// tracking off, only the CpuContext fields change. Lines whose address tags run out of
			// order still execute as written, so each SP+16 store and argument setup lands before
			// the call that reads it.
			if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -776, c.SP, _sp);
/* 8013ED10 */    ps.WriteU32(unchecked((uint)((int)c.SP + 740)), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked((uint)((int)c.SP + 740)), c.S1);
/* 8013ED14 */    c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
/* 8013ED18 */    c.A0 = unchecked((uint)(int)2148990976); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
/* 8013ED1C */    {uint _t=c.A0;    c.A0 = c.A0 + unchecked((uint)((int)(short)(0x626Cu))); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626Cu), c.A0, _t);} // addiu $a0, $a0, 0x626c
/* 8013ED20 */    ps.WriteU32(unchecked((uint)((int)c.SP + 772)), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked((uint)((int)c.SP + 772)), c.RA);
/* 8013ED24 */    ps.WriteU32(unchecked((uint)((int)c.SP + 768)), c.FP); if (Pgxp.CpuTracking) PgxpCpu.Sw(30, unchecked((uint)((int)c.SP + 768)), c.FP);
/* 8013ED28 */    ps.WriteU32(unchecked((uint)((int)c.SP + 764)), c.S7); if (Pgxp.CpuTracking) PgxpCpu.Sw(23, unchecked((uint)((int)c.SP + 764)), c.S7);
/* 8013ED2C */    ps.WriteU32(unchecked((uint)((int)c.SP + 760)), c.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, unchecked((uint)((int)c.SP + 760)), c.S6);
/* 8013ED30 */    ps.WriteU32(unchecked((uint)((int)c.SP + 756)), c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, unchecked((uint)((int)c.SP + 756)), c.S5);
/* 8013ED34 */    ps.WriteU32(unchecked((uint)((int)c.SP + 752)), c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, unchecked((uint)((int)c.SP + 752)), c.S4);
/* 8013ED38 */    ps.WriteU32(unchecked((uint)((int)c.SP + 748)), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked((uint)((int)c.SP + 748)), c.S3);
/* 8013ED3C */    ps.WriteU32(unchecked((uint)((int)c.SP + 744)), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked((uint)((int)c.SP + 744)), c.S2);
/* 8013ED44 */    ps.WriteU32(unchecked((uint)((int)c.SP + 736)), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked((uint)((int)c.SP + 736)), c.S0);
/* 8013ED40 */    c.RA = 0x8013ED48u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); LoadWordAt4(c, m);
/* 8013ED48 */    c.V1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
/* 8013ED4C */    {uint _t=c.V1;    c.V0 = c.V1 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)0xFFFFu), c.V0, _t);} // addiu $v0, $v1, -1
/* 8013ED50 */    {uint _t=c.V0;    c.V0 = (uint)(c.V0 < unchecked((uint)((int)(short)(0x0002u))) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)0x0002u), c.V0, _t);} // sltiu $v0, $v0, 2
/* 8013ED54 */    if (c.V0 != 0) {
/* 8013ED58 */        c.FP = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, unchecked((ushort)0x0001u), c.FP, 0u);
                  } else {
/* 8013ED58 */        c.FP = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, unchecked((ushort)0x0001u), c.FP, 0u);
/* 8013ED5C */        c.V0 = unchecked((uint)(3)); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x0003u), c.V0, 0u);
/* 8013ED60 */        if (c.V1 != c.V0) {
/* 8013ED64 */            c.FP = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(30, 0, c.FP);
                      } else {
/* 8013ED64 */            c.FP = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(30, 0, c.FP);
/* 8013ED68 */            c.FP = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, unchecked((ushort)0x0001u), c.FP, 0u);
                      }
                  }
/* 8013ED6C */    c.A0 = unchecked((uint)(int)2148990976); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
/* 8013ED70 */    {uint _t=c.A0;    c.A0 = c.A0 + unchecked((uint)((int)(short)(0x626Cu))); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626Cu), c.A0, _t);} // addiu $a0, $a0, 0x626c
/* 8013ED74 */    c.RA = 0x8013ED7Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8011BB9C(c, m);
/* 8013ED7C */    c.S0 = unchecked((uint)(int)2149318656); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
/* 8013ED80 */    {uint _t=c.S0;    c.S0 = c.S0 + unchecked((uint)((int)(short)(0x2F04u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x2F04u), c.S0, _t);} // addiu $s0, $s0, 0x2f04
/* 8013ED84 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013ED88 */    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
/* 8013ED8C */    c.A2 = unchecked((uint)(int)2148794368); if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
/* 8013ED90 */    {uint _t=c.A2;    c.A2 = c.A2 + unchecked((uint)((int)(short)(0xC95Cu))); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0xC95Cu), c.A2, _t);} // addiu $a2, $a2, -0x36a4
/* 8013ED94 */    c.A3 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
/* 8013ED98 */    c.V0 = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001u), c.V0, 0u);
/* 8013EDA0 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)((int)c.SP + 16)), c.V0);
/* 8013ED9C */    c.RA = 0x8013EDA4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DC84(c, m);
/* 8013EDA4 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EDAC */    c.A1 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
/* 8013EDA8 */    c.RA = 0x8013EDB0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_801409BC(c, m);
/* 8013EDB0 */    {uint _t=c.SP;    c.A0 = c.SP + unchecked((uint)((int)(short)(0x0018u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x0018u), c.A0, _t);} // addiu $a0, $sp, 0x18
/* 8013EDB4 */    c.A1 = unchecked((uint)(200)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x00C8u), c.A1, 0u);
/* 8013EDB8 */    c.A2 = unchecked((uint)(int)2148794368); if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
/* 8013EDBC */    {uint _t=c.A2;    c.A2 = c.A2 + unchecked((uint)((int)(short)(0xF008u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0xF008u), c.A2, _t);} // addiu $a2, $a2, -0xff8
/* 8013EDC4 */    c.A3 = c.FP; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 30, c.A3);
/* 8013EDC0 */    c.RA = 0x8013EDC8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8013F6CC(c, m);
/* 8013EDC8 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EDCC */    c.A2 = unchecked((uint)(int)2148794368); if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
/* 8013EDD0 */    {uint _t=c.A2;    c.A2 = c.A2 + unchecked((uint)((int)(short)(0xF6ACu))); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0xF6ACu), c.A2, _t);} // addiu $a2, $a2, -0x954
/* 8013EDD8 */    {uint _t=c.SP;    c.A1 = c.SP + unchecked((uint)((int)(short)(0x0018u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)0x0018u), c.A1, _t);} // addiu $a1, $sp, 0x18
/* 8013EDD4 */    c.RA = 0x8013EDDCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); SetRange(c, m);
/* 8013EDDC */    {uint _t=c.SP;    c.S1 = c.SP + unchecked((uint)((int)(short)(0x0100u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, unchecked((short)0x0100u), c.S1, _t);} // addiu $s1, $sp, 0x100
/* 8013EDE0 */    c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
/* 8013EDE4 */    c.A1 = unchecked((uint)(5)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x0005u), c.A1, 0u);
/* 8013EDEC */    c.A2 = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x0001u), c.A2, 0u);
/* 8013EDE8 */    c.RA = 0x8013EDF0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014F294(c, m);
/* 8013EDF0 */    c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
/* 8013EDF8 */    c.A1 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
/* 8013EDF4 */    c.RA = 0x8013EDFCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014F270(c, m);
/* 8013EDFC */    {uint _t=c.SP;    c.S2 = c.SP + unchecked((uint)((int)(short)(0x0138u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, unchecked((short)0x0138u), c.S2, _t);} // addiu $s2, $sp, 0x138
/* 8013EE00 */    c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
/* 8013EE04 */    c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
/* 8013EE08 */    c.A2 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
/* 8013EE10 */    c.A3 = unchecked((uint)(18000)); if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)0x4650u), c.A3, 0u);
/* 8013EE0C */    c.RA = 0x8013EE14u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014ECA8(c, m);
/* 8013EE14 */    {uint _t=c.SP;    c.S5 = c.SP + unchecked((uint)((int)(short)(0x0150u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, unchecked((short)0x0150u), c.S5, _t);} // addiu $s5, $sp, 0x150
/* 8013EE18 */    c.A0 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
/* 8013EE1C */    c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
/* 8013EE24 */    c.A2 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
/* 8013EE20 */    c.RA = 0x8013EE28u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014ED18(c, m);
/* 8013EE28 */    {uint _t=c.SP;    c.S6 = c.SP + unchecked((uint)((int)(short)(0x0168u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 29, unchecked((short)0x0168u), c.S6, _t);} // addiu $s6, $sp, 0x168
/* 8013EE2C */    c.A0 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
/* 8013EE30 */    c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
/* 8013EE38 */    c.A2 = unchecked((uint)(2)); if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x0002u), c.A2, 0u);
/* 8013EE34 */    c.RA = 0x8013EE3Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014ED18(c, m);
/* 8013EE3C */    {uint _t=c.SP;    c.S7 = c.SP + unchecked((uint)((int)(short)(0x0180u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 29, unchecked((short)0x0180u), c.S7, _t);} // addiu $s7, $sp, 0x180
/* 8013EE40 */    c.A0 = c.S7; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
/* 8013EE44 */    c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
/* 8013EE4C */    c.A2 = unchecked((uint)(3)); if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x0003u), c.A2, 0u);
/* 8013EE48 */    c.RA = 0x8013EE50u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014ED18(c, m);
/* 8013EE50 */    {uint _t=c.SP;    c.S4 = c.SP + unchecked((uint)((int)(short)(0x0198u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, unchecked((short)0x0198u), c.S4, _t);} // addiu $s4, $sp, 0x198
/* 8013EE54 */    c.A1 = unchecked((uint)(int)2149384192); if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
/* 8013EE58 */    {uint _ea = c.A1 + unchecked((uint)((int)(short)(0xB78Cu))); c.A1 = ps.ReadU32(_ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _ea, c.A1);} // lw $a1, -0x4874($a1)
/* 8013EE5C */    c.A0 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
/* 8013EE60 */    c.A2 = unchecked((uint)(42)); if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x002Au), c.A2, 0u);
/* 8013EE64 */    c.A3 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
/* 8013EE6C */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)((int)c.SP + 16)), 0u);
/* 8013EE68 */    c.RA = 0x8013EE70u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); StoreRecordFields(c, m);
/* 8013EE70 */    {uint _t=c.SP;    c.S3 = c.SP + unchecked((uint)((int)(short)(0x01B8u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, unchecked((short)0x01B8u), c.S3, _t);} // addiu $s3, $sp, 0x1b8
/* 8013EE74 */    c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
/* 8013EE78 */    {uint _t=c.SP;    c.A1 = c.SP + unchecked((uint)((int)(short)(0x0018u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)0x0018u), c.A1, _t);} // addiu $a1, $sp, 0x18
/* 8013EE80 */    c.A2 = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x0001u), c.A2, 0u);
/* 8013EE7C */    c.RA = 0x8013EE84u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8013E76C(c, m);
/* 8013EE84 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EE8C */    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
/* 8013EE88 */    c.RA = 0x8013EE90u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DE88(c, m);
/* 8013EE90 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EE98 */    {uint _t=c.SP;    c.A1 = c.SP + unchecked((uint)((int)(short)(0x0018u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)0x0018u), c.A1, _t);} // addiu $a1, $sp, 0x18
/* 8013EE94 */    c.RA = 0x8013EE9Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DEC8(c, m);
/* 8013EE9C */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EEA0 */    c.A1 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
/* 8013EEA4 */    c.A2 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
/* 8013EEA8 */    c.A3 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
/* 8013EEB0 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked((uint)((int)c.SP + 16)), c.S2);
/* 8013EEAC */    c.RA = 0x8013EEB4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EEB4 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EEB8 */    c.A1 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
/* 8013EEBC */    c.A2 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
/* 8013EEC0 */    c.A3 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
/* 8013EEC8 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked((uint)((int)c.SP + 16)), c.S3);
/* 8013EEC4 */    c.RA = 0x8013EECCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EECC */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EED0 */    c.A1 = unchecked((uint)(2)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x0002u), c.A1, 0u);
/* 8013EED4 */    {uint _t=c.SP;    c.A2 = c.SP + unchecked((uint)((int)(short)(0x0018u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)0x0018u), c.A2, _t);} // addiu $a2, $sp, 0x18
/* 8013EED8 */    c.A3 = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)0x0001u), c.A3, 0u);
/* 8013EEE0 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked((uint)((int)c.SP + 16)), c.S2);
/* 8013EEDC */    c.RA = 0x8013EEE4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EEE4 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EEE8 */    c.A1 = unchecked((uint)(2)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x0002u), c.A1, 0u);
/* 8013EEEC */    {uint _t=c.SP;    c.A2 = c.SP + unchecked((uint)((int)(short)(0x0018u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)0x0018u), c.A2, _t);} // addiu $a2, $sp, 0x18
/* 8013EEF0 */    c.A3 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
/* 8013EEF8 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, unchecked((uint)((int)c.SP + 16)), c.S5);
/* 8013EEF4 */    c.RA = 0x8013EEFCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EEFC */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EF00 */    c.A1 = unchecked((uint)(13)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x000Du), c.A1, 0u);
/* 8013EF04 */    c.A2 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
/* 8013EF08 */    c.A3 = unchecked((uint)(2)); if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)0x0002u), c.A3, 0u);
/* 8013EF10 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, unchecked((uint)((int)c.SP + 16)), c.S4);
/* 8013EF0C */    c.RA = 0x8013EF14u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EF14 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EF18 */    c.A1 = unchecked((uint)(13)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x000Du), c.A1, 0u);
/* 8013EF1C */    c.A2 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
/* 8013EF20 */    c.A3 = unchecked((uint)(1)); if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)0x0001u), c.A3, 0u);
/* 8013EF28 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked((uint)((int)c.SP + 16)), c.S2);
/* 8013EF24 */    c.RA = 0x8013EF2Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EF2C */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EF30 */    c.A1 = unchecked((uint)(13)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x000Du), c.A1, 0u);
/* 8013EF34 */    c.A2 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
/* 8013EF38 */    c.A3 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
/* 8013EF40 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, unchecked((uint)((int)c.SP + 16)), c.S6);
/* 8013EF3C */    c.RA = 0x8013EF44u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EF44 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EF48 */    c.A1 = unchecked((uint)(2)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x0002u), c.A1, 0u);
/* 8013EF4C */    c.A2 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
/* 8013EF50 */    c.A3 = unchecked((uint)(2)); if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)0x0002u), c.A3, 0u);
/* 8013EF58 */    ps.WriteU32(unchecked((uint)((int)c.SP + 16)), c.S7); if (Pgxp.CpuTracking) PgxpCpu.Sw(23, unchecked((uint)((int)c.SP + 16)), c.S7);
/* 8013EF54 */    c.RA = 0x8013EF5Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DF08(c, m);
/* 8013EF5C */    c.A0 = unchecked((uint)(int)2148990976); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
/* 8013EF60 */    {uint _t=c.A0;    c.A0 = c.A0 + unchecked((uint)((int)(short)(0x626Cu))); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626Cu), c.A0, _t);} // addiu $a0, $a0, 0x626c
/* 8013EF64 */    c.RA = 0x8013EF6Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014026C(c, m);
                  // The result func_8014026C left in V0 is replaced by the return of
                  // JetMoto.TrackAccess.MenuArtworkVariant. Register 2 is then invalidated in the
                  // tracker, since this value did not come from a tracked instruction. Both
                  // branches below copy the new V0 into S0 and load the same constant address into
                  // A0; they differ only in A1. When FP is 0, func_80134DA4 gets 4 as A1;
                  // otherwise it gets this value. In both cases the value reaches func_800E1390 as
                  // A2, because S0 is reloaded only after that call.
                  c.V0 = JetMoto.TrackAccess.MenuArtworkVariant(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
/* 8013EF6C */    if (c.FP == 0) {
/* 8013EF70 */        c.S0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
/* 8013EF84 */        c.A0 = unchecked((uint)(int)2148401152); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
/* 8013EF88 */        {uint _t=c.A0;    c.A0 = c.A0 + unchecked((uint)((int)(short)(0xF594u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xF594u), c.A0, _t);} // addiu $a0, $a0, -0xa6c
/* 8013EF8C */        c.A1 = unchecked((uint)(4)); if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)0x0004u), c.A1, 0u);
                  } else {
/* 8013EF70 */        c.S0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
/* 8013EF74 */        c.A0 = unchecked((uint)(int)2148401152); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
/* 8013EF78 */        {uint _t=c.A0;    c.A0 = c.A0 + unchecked((uint)((int)(short)(0xF594u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xF594u), c.A0, _t);} // addiu $a0, $a0, -0xa6c
/* 8013EF80 */        c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                  }
/* 8013EF90 */    c.RA = 0x8013EF98u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_80134DA4(c, m);
/* 8013EF98 */    {uint _t=c.SP;    c.S1 = c.SP + unchecked((uint)((int)(short)(0x01E0u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, unchecked((short)0x01E0u), c.S1, _t);} // addiu $s1, $sp, 0x1e0
/* 8013EF9C */    c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
/* 8013EFA0 */    c.A1 = unchecked((uint)(int)2148401152); if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
/* 8013EFA4 */    {uint _t=c.A1;    c.A1 = c.A1 + unchecked((uint)((int)(short)(0xF5ACu))); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xF5ACu), c.A1, _t);} // addiu $a1, $a1, -0xa54
/* 8013EFAC */    c.A2 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
/* 8013EFA8 */    c.RA = 0x8013EFB0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_800E1390(c, m);
/* 8013EFB0 */    c.S0 = unchecked((uint)(int)2149318656); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
/* 8013EFB4 */    {uint _t=c.S0;    c.S0 = c.S0 + unchecked((uint)((int)(short)(0x2F04u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x2F04u), c.S0, _t);} // addiu $s0, $s0, 0x2f04
/* 8013EFB8 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EFC0 */    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
/* 8013EFBC */    c.RA = 0x8013EFC4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014E0E4(c, m);
/* 8013EFC8 */    {uint _t=c.SP;    c.A0 = c.SP + unchecked((uint)((int)(short)(0x01B8u))); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x01B8u), c.A0, _t);} // addiu $a0, $sp, 0x1b8
/* 8013EFC4 */    c.RA = 0x8013EFCCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8013EC84(c, m);
/* 8013EFD0 */    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
/* 8013EFCC */    c.RA = 0x8013EFD4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014E4AC(c, m);
/* 8013EFD4 */    c.RA = unchecked((uint)(int)ps.ReadU32(c.SP + 772)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 772, c.RA);
/* 8013EFD8 */    c.FP = unchecked((uint)(int)ps.ReadU32(c.SP + 768)); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 768, c.FP);
/* 8013EFDC */    c.S7 = unchecked((uint)(int)ps.ReadU32(c.SP + 764)); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 764, c.S7);
/* 8013EFE0 */    c.S6 = unchecked((uint)(int)ps.ReadU32(c.SP + 760)); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 760, c.S6);
/* 8013EFE4 */    c.S5 = unchecked((uint)(int)ps.ReadU32(c.SP + 756)); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 756, c.S5);
/* 8013EFE8 */    c.S4 = unchecked((uint)(int)ps.ReadU32(c.SP + 752)); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 752, c.S4);
/* 8013EFEC */    c.S3 = unchecked((uint)(int)ps.ReadU32(c.SP + 748)); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 748, c.S3);
/* 8013EFF0 */    c.S2 = unchecked((uint)(int)ps.ReadU32(c.SP + 744)); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 744, c.S2);
/* 8013EFF4 */    c.S1 = unchecked((uint)(int)ps.ReadU32(c.SP + 740)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 740, c.S1);
/* 8013EFF8 */    c.S0 = unchecked((uint)(int)ps.ReadU32(c.SP + 736)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 736, c.S0);
/* 8013EFFC */    {uint _t=c.SP;
/* 8013F000 */    c.SP += 776; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0308u), c.SP, _t);}

            // By this point RA, FP and S0 to S7 have been reloaded from the slots written on
            // entry, and SP has been raised by the same 776 bytes, so the caller sees them as
            // before. The restored RA is not used to jump; control returns to the C# caller
            // directly. V0 is not set after func_8014E4AC, so whatever that call left there is
            // what the caller sees.
            return;
}}
}
