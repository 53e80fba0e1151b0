/*
 * Searches a list of 12-byte entries for the one whose computed distance value from a point is
 * smallest and below a global threshold. It stores that entry's index and value in a per-index
 * slot, then acts on the record the slot belongs to. The caller passes a base pointer in A0 (kept
 * in S5), an index in A1 (kept in S3) and a second base in A2 (spilled to SP+128). The slot at S5
 * + 4*index + 8 holds -1 while nothing is chosen, and the search runs only in that case. During
 * the search the 0x1F800000 scratch area holds the doubled point, the per-entry differences, the
 * best index and the best value. After the search, a set slot can lead to an indirect call and to
 * tripling two words of a linked object. V0 returns 1 when the slot is set and 0 when it is still
 * -1.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
namespace Recompiled;
public static partial class Jet_Moto_main {
/// <summary>
/// Stops the JIT from inlining this large routine into its callers.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801345D4(CpuContext c, IMemory m) {
// The memory must be a PSMemory; any other IMemory makes this cast throw InvalidCastException.
PSMemory ps = (PSMemory)m;
// Reports entry using the routine's own address as a number; the loop reports its head address
// through ExecutionTrace.Block in the same way.
ExecutionTrace.Enter(2148746708);
uint _spOld = c.SP;
// Reserves a 176-byte frame: saved registers sit at SP+136..172, the spilled A2 at SP+128, and
// locals and outgoing stack arguments below that.
c.SP -= 176;
// Every Pgxp.CpuTracking line repeats the operation just performed for the tracker, using MIPS
// register numbers (29 = SP, 31 = RA, 2 = V0, 4 = A0, and so on); it runs only while tracking is
// on.
if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-176)), c.SP, _spOld); }
// S5 is saved before it is overwritten, so the caller's value can be restored at the end.
ps.WriteU32(c.SP + 156, c.S5);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 156, c.S5); }
// S5 keeps the first argument for the whole routine, because A0 is reused as a scratch and
// argument register.
c.S5 = c.A0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(21, 4, c.S5); }
ps.WriteU32(c.SP + 148, c.S3);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 148, c.S3); }
// S3 keeps the index argument; it selects both the 4-byte slot and the 892-byte record used below.
c.S3 = c.A1;
if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 5, c.S3); }
uint _patchOp86 = c.S3;
// V0 = S5 + 4*index; the slot examined throughout is the word 8 bytes past this address.
c.V0 = c.S3 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 2, c.V0, _patchOp86); }
uint _pOp90L = c.V0;
uint _pOp90R = c.S5;
c.V0 = _pOp90L + _pOp90R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 21, c.V0, _pOp90L, _pOp90R); }
// RA is saved because this routine calls func_800EA0B0, SquareRoot0 and a dispatched target, each
// of which overwrites RA.
ps.WriteU32(c.SP + 172, c.RA);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 172, c.RA); }
ps.WriteU32(c.SP + 168, c.FP);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(30, c.SP + 168, c.FP); }
ps.WriteU32(c.SP + 164, c.S7);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.SP + 164, c.S7); }
ps.WriteU32(c.SP + 160, c.S6);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 160, c.S6); }
ps.WriteU32(c.SP + 152, c.S4);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 152, c.S4); }
ps.WriteU32(c.SP + 144, c.S2);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 144, c.S2); }
ps.WriteU32(c.SP + 140, c.S1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 140, c.S1); }
ps.WriteU32(c.SP + 136, c.S0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 136, c.S0); }
ps.WriteU32(c.SP + 128, c.A2);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(6, c.SP + 128, c.A2); }
uint _patchOp187 = c.V0 + 8;
// Loads the slot; 0xffffffff means no entry has been chosen for this index yet.
c.A0 = ps.ReadU32(_patchOp187);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _patchOp187, c.A0); }
c.V0 = 0xffffffff;
if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
if (c.A0 != c.V0)
{
c.S1 = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(17, c.S1); }
}
else
{
c.S1 = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(17, c.S1); }
// V1 becomes scratch+180, the running best value, which is initialised to 0x7fffffff so that any
// smaller value can replace it.
c.V1 = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
uint _patchOp153_1 = c.V1;
c.V1 = c.V1 | 180;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, unchecked((ushort)(180)), c.V1, _patchOp153_1); }
c.V0 = 0x7fff0000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
uint _patchOp164_1 = c.V0;
c.V0 = c.V0 | 0xffff;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, unchecked((ushort)(0xffff)), c.V0, _patchOp164_1); }
c.At = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
// Scratch+176 (the best index) gets A0, which is -1 on this path, so "no winner" is encoded the
// same way as an empty slot.
ps.WriteU32(c.At + 176, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.At + 176, c.A0); }
ps.WriteU32(c.V1, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
uint _patchOp181 = c.S5;
// Loads the table base stored at S5; the record for this index lies 892*index bytes past it.
c.V1 = ps.ReadU32(_patchOp181);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp181, c.V1); }
uint _patchOp184 = c.S3;
// Builds 892*index from shifts and subtractions: 8i - i = 7i, then <<5 gives 224i, minus i gives
// 223i, then <<2 gives 892i. For i = 2 the steps are 14, 448, 446, 1784.
c.V0 = c.S3 << 3;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 3, c.V0, _patchOp184); }
uint _pOp186L = c.V0;
uint _pOp186R = c.S3;
c.V0 = _pOp186L - _pOp186R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 19, c.V0, _pOp186L, _pOp186R); }
uint _pOp187L = c.V0;
c.V0 = c.V0 << 5;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 5, c.V0, _pOp187L); }
uint _pOp188L = c.V0;
uint _pOp188R = c.S3;
c.V0 = _pOp188L - _pOp188R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 19, c.V0, _pOp188L, _pOp188R); }
uint _pOp189L = c.V0;
c.V0 = c.V0 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, _pOp189L); }
uint _pOp190L = c.V0;
uint _pOp190R = c.V1;
c.V0 = _pOp190L + _pOp190R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _pOp190L, _pOp190R); }
uint _patchOp194 = c.V0 + 632;
// Follows the pointer at record+632; three words at that object's offsets 168, 172 and 176 form
// the point that is searched around.
c.V1 = ps.ReadU32(_patchOp194);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp194, c.V1); }
uint _patchOp195 = c.V1 + 168;
c.V0 = ps.ReadU32(_patchOp195);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp195, c.V0); }
c.A0 = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
uint _patchOp153_2 = c.A0;
c.A0 = c.A0 | 184;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, unchecked((ushort)(184)), c.A0, _patchOp153_2); }
uint _patchOp201 = c.V0;
// Each point component is doubled before it is stored, at scratch+184, 188 and 192 in turn, so it
// is on the same scale as whatever func_800EA0B0 writes for each entry.
c.V0 = c.V0 << 1;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, _patchOp201); }
ps.WriteU32(c.A0, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0, c.V0); }
uint _patchOp203 = c.V1 + 172;
c.V0 = ps.ReadU32(_patchOp203);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp203, c.V0); }
c.A1 = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
c.A0 = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
uint _patchOp153_3 = c.A0;
c.A0 = c.A0 | 188;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, unchecked((ushort)(188)), c.A0, _patchOp153_3); }
uint _patchOp208 = c.V0;
c.V0 = c.V0 << 1;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, _patchOp208); }
ps.WriteU32(c.A0, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0, c.V0); }
uint _patchOp210 = c.V1 + 176;
c.V0 = ps.ReadU32(_patchOp210);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp210, c.V0); }
c.V1 = 0x801D0000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
uint _patchOp213 = c.V1 - 18676;
c.V1 = ps.ReadU32(_patchOp213);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp213, c.V1); }
uint _patchOp214 = c.SP + 128;
// S4 walks the entries, starting from the A2 base and moving 12 bytes per pass; S2 counts the
// passes and becomes the winning index.
c.S4 = ps.ReadU32(_patchOp214);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, _patchOp214, c.S4); }
uint _patchOp153_4 = c.A1;
c.A1 = c.A1 | 192;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 5, unchecked((ushort)(192)), c.A1, _patchOp153_4); }
c.S2 = 0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
uint _patchOp218 = c.V0;
c.V0 = c.V0 << 1;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, _patchOp218); }
ps.WriteU32(c.SP + 32, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32, c.V1); }
ps.WriteU32(c.A1, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A1, c.V0); }
c.At = 0x1f800000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
ps.WriteU32(c.At + 172, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.At + 172, c.V1); }
while (true)
{
ExecutionTrace.Block(2148746940);
// Lets pending interrupts run on every pass, so memory may change between passes.
Interrupts.Poll(c, m);
uint _patchOp237 = c.SP + 128;
// The entry count at A2+3504 is reloaded on every pass rather than cached once.
c.T0 = ps.ReadU32(_patchOp237);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, _patchOp237, c.T0); }
uint _patchOp239 = c.T0 + 3504;
c.V0 = ps.ReadU32(_patchOp239);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp239, c.V0); }
uint _pOp241L = c.S2;
uint _pOp241R = c.V0;
// This is a signed compare, so a count of zero or below runs no passes and leaves the best index
// at -1.
c.V0 = (int)_pOp241L < (int)_pOp241R ? 1u : 0;
if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 18, 2, c.V0, _pOp241L, _pOp241R); }
if (c.V0 == 0) {
uint _patchOp243 = c.SP;
c.A0 = c.SP + 40;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, unchecked((short)(40)), c.A0, _patchOp243); }
break;
}
uint _patchOp244 = c.SP;
c.A0 = c.SP + 40;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, unchecked((short)(40)), c.A0, _patchOp244); }
uint _patchOp246 = c.S4;
// func_800EA0B0 is called with SP+40, the entry address S4+3344 and 12; afterwards the words at
// SP+40, 44 and 48 are taken as the entry's three components.
c.A1 = c.S4 + 3344;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 20, unchecked((short)(3344)), c.A1, _patchOp246); }
uint _patchOp247 = 0;
c.A2 = 12;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, unchecked((ushort)(12)), c.A2, _patchOp247); }
c.RA = 2148746980;
if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
func_800EA0B0(c, m);
uint _patchOp251 = c.S1 + 184;
c.V1 = ps.ReadU32(_patchOp251);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp251, c.V1); }
uint _patchOp253 = c.SP + 40;
c.V0 = ps.ReadU32(_patchOp253);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp253, c.V0); }
uint _patchOp255 = c.S1 + 192;
c.A0 = ps.ReadU32(_patchOp255);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _patchOp255, c.A0); }
uint _pOp256L = c.V1;
uint _pOp256R = c.V0;
c.V1 = _pOp256L - _pOp256R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, _pOp256L, _pOp256R); }
uint _patchOp258 = c.S1 + 188;
c.V0 = ps.ReadU32(_patchOp258);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp258, c.V0); }
// The differences are kept at scratch+196, 200 and 204 and also at SP+56, 64 and 72; only the
// scratch copies are read back below.
ps.WriteU32(c.S1 + 196, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.S1 + 196, c.V1); }
uint _patchOp261 = c.SP + 44;
c.A1 = ps.ReadU32(_patchOp261);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, _patchOp261, c.A1); }
uint _patchOp263 = c.SP + 48;
c.A3 = ps.ReadU32(_patchOp263);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, _patchOp263, c.A3); }
uint _patchOp265 = c.S1 + 196;
c.A2 = ps.ReadU32(_patchOp265);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, _patchOp265, c.A2); }
ps.WriteU32(c.SP + 56, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 56, c.V1); }
uint _pOp270L = c.V0;
uint _pOp270R = c.A1;
c.V0 = _pOp270L - _pOp270R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 5, c.V0, _pOp270L, _pOp270R); }
uint _pOp271L = c.A0;
uint _pOp271R = c.A3;
c.A0 = _pOp271L - _pOp271R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(4, 4, 7, c.A0, _pOp271L, _pOp271R); }
ps.WriteU32(c.SP + 64, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 64, c.V0); }
ps.WriteU32(c.S1 + 200, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1 + 200, c.V0); }
c.V0 = c.S6;
if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 22, c.V0); }
ps.WriteU32(c.SP + 72, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 72, c.A0); }
ps.WriteU32(c.S1 + 204, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.S1 + 204, c.A0); }
uint _patchOp277 = c.A2;
uint _patchOp277R = c.A2;
// Squares dx as a signed 64-bit product held in the HI and LO registers.
long _mOp278 = (long)(int)_patchOp277 * (long)(int)_patchOp277R;
c.LO = (uint)_mOp278;
c.HI = (uint)((ulong)_mOp278 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(6, 6, c.HI, c.LO, _patchOp277, _patchOp277R, true); }
c.V0 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
uint _pOp280L = c.V0;
// (HI<<26) | (LO>>6) is the low 32 bits of the product shifted right by 6. For dx = 4096:
// 16,777,216 >> 6 = 262,144.
c.V0 = c.V0 >> 6;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(2, 2, 6, c.V0, _pOp280L); }
uint _pOp281L = c.T9;
c.T9 = c.T9 << 26;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 26, c.T9, _pOp281L); }
uint _pOp282L = c.T9;
uint _pOp282R = c.V0;
c.V0 = _pOp282L | _pOp282R;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 25, 2, c.V0, _pOp282L, _pOp282R); }
// S6 holds the dx² term; S7 gets the dy² term by the same steps.
c.S6 = c.V0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(22, 2, c.S6); }
ps.WriteU32(c.SP + 112, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 112, c.V0); }
uint _patchOp288 = c.S1 + 200;
c.V0 = ps.ReadU32(_patchOp288);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp288, c.V0); }
uint _patchOp289 = c.V0;
uint _patchOp289R = c.V0;
long _mOp290 = (long)(int)_patchOp289 * (long)(int)_patchOp289R;
c.LO = (uint)_mOp290;
c.HI = (uint)((ulong)_mOp290 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 2, c.HI, c.LO, _patchOp289, _patchOp289R, true); }
c.S7 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(23, c.S7, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
uint _pOp292L = c.S7;
c.S7 = c.S7 >> 6;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(23, 23, 6, c.S7, _pOp292L); }
uint _pOp293L = c.T9;
c.T9 = c.T9 << 26;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 26, c.T9, _pOp293L); }
uint _pOp294L = c.T9;
uint _pOp294R = c.S7;
c.S7 = _pOp294L | _pOp294R;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(23, 25, 23, c.S7, _pOp294L, _pOp294R); }
uint _patchOp296 = c.S1 + 204;
c.V1 = ps.ReadU32(_patchOp296);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp296, c.V1); }
c.V0 = c.S7;
if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 23, c.V0); }
uint _pOp298L = c.S6;
uint _pOp298R = c.V0;
// Adds the dx² and dy² terms; the sum is also written to SP+104, where the normalising steps below
// read it back.
c.A0 = _pOp298L + _pOp298R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 22, 2, c.A0, _pOp298L, _pOp298R); }
ps.WriteU32(c.SP + 120, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 120, c.V0); }
c.V0 = c.FP;
if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 30, c.V0); }
ps.WriteU32(c.SP + 104, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 104, c.A0); }
uint _patchOp303 = c.V1;
uint _patchOp303R = c.V1;
long _mOp304 = (long)(int)_patchOp303 * (long)(int)_patchOp303R;
c.LO = (uint)_mOp304;
c.HI = (uint)((ulong)_mOp304 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 3, c.HI, c.LO, _patchOp303, _patchOp303R, true); }
c.V0 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
c.T9 = c.HI;
if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
uint _pOp306L = c.V0;
c.V0 = c.V0 >> 6;
if (Pgxp.CpuTracking) { PgxpCpu.Srl(2, 2, 6, c.V0, _pOp306L); }
uint _pOp307L = c.T9;
c.T9 = c.T9 << 26;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 26, c.T9, _pOp307L); }
uint _pOp308L = c.T9;
uint _pOp308R = c.V0;
c.V0 = _pOp308L | _pOp308R;
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 25, 2, c.V0, _pOp308L, _pOp308R); }
uint _pOp309L = c.A0;
uint _pOp309R = c.V0;
// Adds the dz² term, giving the full sum that is passed on towards the square-root step.
c.A0 = _pOp309L + _pOp309R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 2, c.A0, _pOp309L, _pOp309R); }
c.FP = c.V0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(30, 2, c.FP); }
ps.WriteU32(c.SP + 112, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 112, c.V0); }
// A sum of zero or below gives a distance value of 0 and skips the root; a sum that wraps past
// 2^31 into a negative signed value also takes this path.
if ((int)c.A0 <= 0) {
ps.WriteU32(c.SP + 96, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 96, c.A0); }
c.A0 = 0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
}
else
{
ps.WriteU32(c.SP + 96, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 96, c.A0); }
ps.WriteU32(c.SP + 104, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 104, c.A0); }
uint _patchOp315 = c.SP + 107;
// Reads byte 3 of the sum stored at SP+104, which is its top byte when the word is read
// little-endian.
c.V0 = ps.ReadU8(_patchOp315);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
uint _pOp316L = c.V0;
c.V0 = c.V0 & 0xff;
if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)(255)), c.V0, _pOp316L); }
c.At = 0x801F0000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
uint _pOp318L = c.At;
uint _pOp318R = c.V0;
c.At = _pOp318L + _pOp318R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, _pOp318L, _pOp318R); }
uint _patchOp321 = c.At - 24792;
// Looks up a signed byte entry for that top byte in the table at 0x801F0000-24792.
c.V0 = ps.ReadU8(_patchOp321);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
uint _pOp322L = c.V0;
c.V0 = c.V0 << 24;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, _pOp322L); }
uint _pOp323L = c.V0;
c.V1 = (uint)((int)c.V0 >> 24);
if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 2, 24, c.V1, _pOp323L); }
uint _patchOp325 = 0;
c.V0 = 7;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(7)), c.V0, _patchOp325); }
// An entry other than 7 gives S0 = entry + 6. An entry equal to 7 moves down to the next lower
// byte and its entry in a second table at 0x801F0000-25160.
if (c.V1 != c.V0)
{
uint _pOp327L = c.V1;
c.S0 = c.V1 + 6;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 3, unchecked((short)(6)), c.S0, _pOp327L); }
}
else
{
uint _pOp327L = c.V1;
c.S0 = c.V1 + 6;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 3, unchecked((short)(6)), c.S0, _pOp327L); }
uint _patchOp332 = c.SP + 106;
c.V0 = ps.ReadU8(_patchOp332);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
// A0 is reused for the second table's base; the sum itself stays safe at SP+104.
c.A0 = 0x801F0000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
uint _pOp336L = c.A0;
c.A0 = c.A0 - 25160;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(-25160)), c.A0, _pOp336L); }
uint _pOp337L = c.V0;
uint _pOp337R = c.A0;
c.V0 = _pOp337L + _pOp337R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, _pOp337L, _pOp337R); }
c.V0 = ps.ReadU8(c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
uint _pOp339L = c.V0;
c.V0 = c.V0 << 24;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, _pOp339L); }
uint _pOp340L = c.V0;
c.V0 = (uint)((int)c.V0 >> 24);
if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 24, c.V0, _pOp340L); }
uint _pOp341L = c.V0;
// The next byte's entry is offset by 7, and later bytes by 15 and then by 23. A top-byte entry of
// 7 followed by a next-byte entry of 3 gives V1 = 10 and S0 = 16.
c.V1 = c.V0 + 7;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 2, unchecked((short)(7)), c.V1, _pOp341L); }
uint _patchOp342 = 0;
c.V0 = 15;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(15)), c.V0, _patchOp342); }
if (c.V1 != c.V0)
{
uint _pOp344L = c.V1;
c.S0 = c.V1 + 6;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 3, unchecked((short)(6)), c.S0, _pOp344L); }
}
else
{
uint _pOp344L = c.V1;
c.S0 = c.V1 + 6;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 3, unchecked((short)(6)), c.S0, _pOp344L); }
uint _patchOp349 = c.SP + 105;
c.V0 = ps.ReadU8(_patchOp349);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
uint _pOp350L = c.V0;
uint _pOp350R = c.A0;
c.V0 = _pOp350L + _pOp350R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, _pOp350L, _pOp350R); }
c.V0 = ps.ReadU8(c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
uint _pOp352L = c.V0;
c.V0 = c.V0 << 24;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, _pOp352L); }
uint _pOp353L = c.V0;
c.V0 = (uint)((int)c.V0 >> 24);
if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 24, c.V0, _pOp353L); }
uint _pOp354L = c.V0;
c.V1 = c.V0 + 15;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 2, unchecked((short)(15)), c.V1, _pOp354L); }
uint _patchOp355 = 0;
c.V0 = 23;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(23)), c.V0, _patchOp355); }
// Only a running value of exactly 23 moves on to the lowest byte (SP+104); that last step always
// sets S0.
if (c.V1 != c.V0)
{
uint _pOp357L = c.V1;
c.S0 = c.V1 + 6;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 3, unchecked((short)(6)), c.S0, _pOp357L); }
}
else
{
uint _pOp357L = c.V1;
c.S0 = c.V1 + 6;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 3, unchecked((short)(6)), c.S0, _pOp357L); }
uint _patchOp362 = c.SP + 104;
c.V0 = ps.ReadU8(_patchOp362);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
uint _pOp363L = c.V0;
uint _pOp363R = c.A0;
c.V0 = _pOp363L + _pOp363R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, _pOp363L, _pOp363R); }
c.V0 = ps.ReadU8(c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
uint _pOp365L = c.V0;
c.V0 = c.V0 << 24;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, _pOp365L); }
uint _pOp366L = c.V0;
c.V0 = (uint)((int)c.V0 >> 24);
if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 24, c.V0, _pOp366L); }
uint _pOp367L = c.V0;
c.V1 = c.V0 + 23;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 2, unchecked((short)(23)), c.V1, _pOp367L); }
uint _pOp368L = c.V1;
c.S0 = c.V1 + 6;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 3, unchecked((short)(6)), c.S0, _pOp368L); }
}
}
}
uint _pOp369L = c.S0;
// The parity of S0 picks the left shift so that S0 is even by the time the root is taken.
c.V0 = c.S0 & 1;
if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 16, unchecked((ushort)(1)), c.V0, _pOp369L); }
if (c.V0 != 0) {
// The test uses V1 before the decrement. With V1 at 0 or below, the sum is shifted right by 1
// instead.
if ((int)c.V1 <= 0) {
uint _pOp370L = c.V1;
c.V1 = c.V1 - 1;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, _pOp370L); }
uint _patchOp373 = c.SP + 104;
c.V0 = ps.ReadU32(_patchOp373);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp373, c.V0); }
uint _pOp374L = c.V0;
c.V0 = (uint)((int)c.V0 >> 1);
if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, _pOp374L); }
}
else
{
uint _pOp370L = c.V1;
c.V1 = c.V1 - 1;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, _pOp370L); }
uint _patchOp371 = c.SP + 104;
c.V0 = ps.ReadU32(_patchOp371);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp371, c.V0); }
uint _pOp372L = c.V1;
uint _pOp372R = c.V0;
// With odd S0 and positive V1, the sum is shifted left by V1-1 and S0 drops by 1. For V1 = 5: S0 =
// 11, the shift is 4, and S0 becomes 10.
c.V0 = _pOp372R << ((int)_pOp372L & 31);
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, (int)_pOp372L & 31, c.V0, _pOp372R); }
}
ps.WriteU32(c.SP + 104, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 104, c.V0); }
uint _pOp377L = c.S0;
c.S0 = c.S0 - 1;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, unchecked((short)(-1)), c.S0, _pOp377L); }
}
else
{
uint _patchOp375 = c.SP + 104;
c.V0 = ps.ReadU32(_patchOp375);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp375, c.V0); }
uint _pOp376L = c.V1;
uint _pOp376R = c.V0;
// With even S0, the sum is shifted left by V1. For V1 = 4: S0 = 10 and the shift is 4.
c.V0 = _pOp376R << ((int)_pOp376L & 31);
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, (int)_pOp376L & 31, c.V0, _pOp376R); }
ps.WriteU32(c.SP + 104, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 104, c.V0); }
}
uint _patchOp379 = c.SP + 104;
c.A0 = ps.ReadU32(_patchOp379);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _patchOp379, c.A0); }
c.RA = 2148747452;
if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
// SquareRoot0 receives the normalised sum in A0 and returns its result in V0.
SquareRoot0(c, m);
c.A0 = c.V0;
if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
c.V1 = (uint)((int)c.S0 >> 1);
if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 16, 1, c.V1, c.S0); }
uint _patchOp383 = 0;
c.V0 = 6;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(6)), c.V0, _patchOp383); }
uint _pOp384L = c.V0;
uint _pOp384R = c.V1;
// Scales the result back by 6 - S0/2 bits: left when this is zero or more, arithmetic right
// otherwise. S0 = 10 gives a left shift of 1; S0 = 16 gives a right shift of 2.
c.V1 = _pOp384L - _pOp384R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 2, 3, c.V1, _pOp384L, _pOp384R); }
if ((int)c.V1 >= 0) {
uint _patchOp386 = 0;
uint _pOp387R = c.V1;
c.V0 = _patchOp386 - _pOp387R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 3, c.V0, _patchOp386, _pOp387R); }
uint _pOp393L = c.V1;
uint _pOp393R = c.A0;
c.A0 = _pOp393R << ((int)_pOp393L & 31);
if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, (int)_pOp393L & 31, c.A0, _pOp393R); }
}
else
{
uint _patchOp389 = 0;
uint _pOp390R = c.V1;
c.V0 = _patchOp389 - _pOp390R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 3, c.V0, _patchOp389, _pOp390R); }
uint _pOp391L = c.V0;
uint _pOp391R = c.A0;
c.A0 = (uint)((int)_pOp391R >> ((int)_pOp391L & 31));
if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, (int)_pOp391L & 31, c.A0, _pOp391R); }
}
}
// Scratch+208 gets this entry's distance value, which is 0 when the sum was zero or below.
ps.WriteU32(c.S1 + 208, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.S1 + 208, c.A0); }
uint _patchOp396 = c.S1 + 208;
c.A1 = ps.ReadU32(_patchOp396);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, _patchOp396, c.A1); }
uint _patchOp397 = c.S1 + 172;
c.V0 = ps.ReadU32(_patchOp397);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp397, c.V0); }
uint _patchOp398 = 0;
c.V1 = _patchOp398;
if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
ps.WriteU32(c.SP + 88, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 88, c.A0); }
uint _pOp400L = c.A1;
uint _pOp400R = c.V0;
c.V0 = (int)_pOp400L < (int)_pOp400R ? 1u : 0;
if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 5, 2, c.V0, _pOp400L, _pOp400R); }
if (c.V0 == 0) {
ps.WriteU32(c.SP + 80, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 80, c.A0); }
}
else
{
ps.WriteU32(c.SP + 80, c.A0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 80, c.A0); }
uint _patchOp402 = c.S1 + 180;
c.V0 = ps.ReadU32(_patchOp402);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp402, c.V0); }
uint _pOp404L = c.A1;
uint _pOp404R = c.V0;
c.V1 = (int)_pOp404L < (int)_pOp404R ? 1u : 0;
if (Pgxp.CpuTracking) { PgxpCpu.Slt(3, 5, 2, c.V1, _pOp404L, _pOp404R); }
}
if (c.V1 != 0) {
// Records the winning pass number and its value in scratch+176 and scratch+180.
ps.WriteU32(c.S1 + 176, c.S2);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.S1 + 176, c.S2); }
uint _patchOp406 = c.S1 + 208;
c.V0 = ps.ReadU32(_patchOp406);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp406, c.V0); }
ps.WriteU32(c.S1 + 180, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1 + 180, c.V0); }
}
uint _pOp407L = c.S4;
// Moves S4 to the next 12-byte entry, which matches the stride passed to func_800EA0B0.
c.S4 = c.S4 + 12;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 20, unchecked((short)(12)), c.S4, _pOp407L); }
uint _pOp408L = c.S2;
c.S2 = c.S2 + 1;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, unchecked((short)(1)), c.S2, _pOp408L); }
}
uint _patchOp410 = c.S1 + 176;
c.V1 = ps.ReadU32(_patchOp410);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp410, c.V1); }
c.V0 = 0xffffffff;
if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
// If some entry won, its index goes into the slot at S5+4*index+8 and its value into
// S5+4*index+88. If none won, the slot keeps -1.
if (c.V1 != c.V0) {
uint _patchOp413 = c.S3;
c.V0 = c.S3 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 2, c.V0, _patchOp413); }
uint _patchOp415 = c.S1 + 176;
c.V0 = ps.ReadU32(_patchOp415);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp415, c.V0); }
uint _patchOp417 = c.S3;
c.V1 = c.S3 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 19, 2, c.V1, _patchOp417); }
uint _pOp418L = c.V1;
uint _pOp418R = c.S5;
c.V1 = _pOp418L + _pOp418R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 21, c.V1, _pOp418L, _pOp418R); }
ps.WriteU32(c.V1 + 8, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1 + 8, c.V0); }
uint _patchOp421 = c.S1 + 180;
c.V0 = ps.ReadU32(_patchOp421);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp421, c.V0); }
ps.WriteU32(c.V1 + 88, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1 + 88, c.V0); }
}
}
// This check runs whether or not a search ran, so a slot set on an earlier call is handled here
// too.
uint _patchOp425 = c.S3;
c.V0 = c.S3 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 2, c.V0, _patchOp425); }
uint _pOp426L = c.V0;
uint _pOp426R = c.S5;
c.V0 = _pOp426L + _pOp426R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 21, c.V0, _pOp426L, _pOp426R); }
uint _patchOp428 = c.V0 + 8;
c.V1 = ps.ReadU32(_patchOp428);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp428, c.V1); }
c.V0 = 0xffffffff;
if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
if (c.V1 == c.V0) {
uint _patchOp430 = c.S3;
c.V0 = c.S3 << 3;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 3, c.V0, _patchOp430); }
}
else
{
uint _patchOp431 = c.S3;
c.V0 = c.S3 << 3;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 3, c.V0, _patchOp431); }
uint _patchOp433 = c.S5;
c.V1 = ps.ReadU32(_patchOp433);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp433, c.V1); }
uint _pOp434L = c.V0;
uint _pOp434R = c.S3;
c.V0 = _pOp434L - _pOp434R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 19, c.V0, _pOp434L, _pOp434R); }
uint _pOp435L = c.V0;
c.V0 = c.V0 << 5;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 5, c.V0, _pOp435L); }
uint _pOp436L = c.V0;
uint _pOp436R = c.S3;
c.V0 = _pOp436L - _pOp436R;
if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 19, c.V0, _pOp436L, _pOp436R); }
uint _pOp437L = c.V0;
c.S0 = c.V0 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 2, 2, c.S0, _pOp437L); }
uint _pOp438L = c.S0;
uint _pOp438R = c.V1;
c.A0 = _pOp438L + _pOp438R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 16, 3, c.A0, _pOp438L, _pOp438R); }
uint _patchOp440 = c.A0 + 244;
// A record whose word at +244 equals 2 skips both the indirect call and the scaling below.
c.V1 = ps.ReadU32(_patchOp440);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp440, c.V1); }
uint _patchOp441 = 0;
c.V0 = 2;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(2)), c.V0, _patchOp441); }
if (c.V1 != c.V0) {
uint _patchOp443 = c.S3;
c.V0 = c.S3 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 2, c.V0, _patchOp443); }
uint _patchOp445 = c.A0 + 812;
// The word at record+812 is compared with 0x14000 (81920); only a larger signed value leads to the
// dispatched call.
c.V1 = ps.ReadU32(_patchOp445);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp445, c.V1); }
c.V0 = 0x10000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
uint _patchOp153_5 = c.V0;
c.V0 = c.V0 | 0x4000;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, unchecked((ushort)(0x4000)), c.V0, _patchOp153_5); }
uint _pOp447L = c.V0;
uint _pOp447R = c.V1;
c.V0 = (int)_pOp447L < (int)_pOp447R ? 1u : 0;
if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 2, 3, c.V0, _pOp447L, _pOp447R); }
if (c.V0 == 0) {
// Both paths store that word to SP+32, so the local holds it whichever way the compare went.
ps.WriteU32(c.SP + 32, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32, c.V1); }
}
else
{
ps.WriteU32(c.SP + 32, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32, c.V1); }
c.A3 = 0x801D0000;
if (Pgxp.CpuTracking) { PgxpCpu.Lui(7, c.A3); }
uint _patchOp453 = c.A3 - 18548;
// Loads a global object pointer from 0x801D0000-18548 and, through its word at +200, a table read
// from offsets 8 and 12.
c.A3 = ps.ReadU32(_patchOp453);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, _patchOp453, c.A3); }
uint _patchOp455 = c.A3 + 200;
c.V1 = ps.ReadU32(_patchOp455);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp455, c.V1); }
uint _patchOp457 = c.V1 + 8;
c.A0 = ps.ReadU16(_patchOp457);
if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, _patchOp457, c.A0); }
uint _patchOp458 = 0;
c.A1 = 22;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)(22)), c.A1, _patchOp458); }
uint _patchOp459 = 0;
c.A2 = _patchOp459;
if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
uint _patchOp460 = 0;
c.V0 = 99;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(99)), c.V0, _patchOp460); }
// Arguments past the fourth are passed at SP+16, 20 and 24: the constant 99, the index and the
// constant 1. A1 is 22, and A2 and A3 are 0.
ps.WriteU32(c.SP + 16, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
uint _patchOp462 = 0;
c.V0 = 1;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, _patchOp462); }
ps.WriteU32(c.SP + 20, c.S3);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 20, c.S3); }
ps.WriteU32(c.SP + 24, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24, c.V0); }
uint _patchOp466 = c.V1 + 12;
c.V0 = ps.ReadU32(_patchOp466);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp466, c.V0); }
uint _pOp467L = c.A0;
c.A0 = c.A0 << 16;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 16, c.A0, _pOp467L); }
uint _pOp468L = c.A0;
c.A0 = (uint)((int)c.A0 >> 16);
if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, _pOp468L); }
uint _pOp469L = c.A3;
uint _pOp469R = c.A0;
c.A0 = _pOp469L + _pOp469R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 7, 4, c.A0, _pOp469L, _pOp469R); }
uint _patchOp471 = 0;
c.A3 = _patchOp471;
if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
c.RA = 2148747776;
// The target address is the word at table+12, which is only known at run time, so the call goes
// through Dispatcher; RA is set to the address to return to.
Dispatcher.Call(c, m, c.V0);
}
uint _patchOp472 = c.S5;
// Rebuilds the record address from the table base at S5 plus S0, since A0 and A2 were free for the
// callee to overwrite.
c.V0 = ps.ReadU32(_patchOp472);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp472, c.V0); }
uint _pOp474L = c.S0;
uint _pOp474R = c.V0;
c.A2 = _pOp474L + _pOp474R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(6, 16, 2, c.A2, _pOp474L, _pOp474R); }
uint _patchOp476 = c.A2 + 628;
c.V0 = ps.ReadU32(_patchOp476);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp476, c.V0); }
// A zero word at record+628 skips the scaling; A0 is set to the multiplier 3 on both paths.
if (c.V0 == 0) {
uint _patchOp477 = 0;
c.A0 = 3;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)(3)), c.A0, _patchOp477); }
}
else
{
uint _patchOp478 = 0;
c.A0 = 3;
if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)(3)), c.A0, _patchOp478); }
uint _patchOp480 = c.A2 + 260;
c.V0 = ps.ReadU32(_patchOp480);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp480, c.V0); }
// Reads three words at offsets 1340, 1344 and 1348 of the object pointed to by record+260, copying
// them into record+864, 868 and 872.
uint _patchOp482 = c.V0 + 1340;
c.V0 = ps.ReadU32(_patchOp482);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp482, c.V0); }
ps.WriteU32(c.SP + 56, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
uint _patchOp485 = c.A2 + 260;
c.V1 = ps.ReadU32(_patchOp485);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp485, c.V1); }
ps.WriteU32(c.A2 + 864, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A2 + 864, c.V0); }
uint _patchOp488 = c.V1 + 1344;
c.V0 = ps.ReadU32(_patchOp488);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp488, c.V0); }
ps.WriteU32(c.SP + 64, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 64, c.V0); }
uint _patchOp491 = c.A2 + 260;
c.V1 = ps.ReadU32(_patchOp491);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp491, c.V1); }
ps.WriteU32(c.A2 + 868, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A2 + 868, c.V0); }
uint _patchOp493 = c.V1 + 1348;
c.V1 = ps.ReadU32(_patchOp493);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp493, c.V1); }
ps.WriteU32(c.SP + 72, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 72, c.V1); }
uint _patchOp496 = c.A2 + 864;
c.V0 = ps.ReadU32(_patchOp496);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp496, c.V0); }
uint _patchOp497 = c.V0;
uint _patchOp497R = c.A0;
// Multiplies the first two copied words by 3, keeping only the low 32 bits; for example 100
// becomes 300.
long _mOp498 = (long)(int)_patchOp497 * (long)(int)_patchOp497R;
c.LO = (uint)_mOp498;
c.HI = (uint)((ulong)_mOp498 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 4, c.HI, c.LO, _patchOp497, _patchOp497R, true); }
ps.WriteU32(c.A2 + 872, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A2 + 872, c.V1); }
c.V0 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
ps.WriteU32(c.SP + 80, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 80, c.V0); }
uint _patchOp502 = c.A2 + 868;
c.V1 = ps.ReadU32(_patchOp502);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _patchOp502, c.V1); }
uint _patchOp503 = c.V1;
uint _patchOp503R = c.A0;
long _mOp504 = (long)(int)_patchOp503 * (long)(int)_patchOp503R;
c.LO = (uint)_mOp504;
c.HI = (uint)((ulong)_mOp504 >> 32);
if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 4, c.HI, c.LO, _patchOp503, _patchOp503R, true); }
c.V1 = c.LO;
if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
ps.WriteU32(c.SP + 80, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 80, c.V1); }
uint _patchOp509 = c.A2 + 260;
c.A0 = ps.ReadU32(_patchOp509);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _patchOp509, c.A0); }
uint _patchOp510 = c.A2 + 872;
c.A1 = ps.ReadU32(_patchOp510);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, _patchOp510, c.A1); }
// Writes the tripled values back to object+1340 and object+1344, and writes the third word back to
// object+1348 unchanged. record+260 is re-read before each write.
ps.WriteU32(c.A0 + 1340, c.V0);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0 + 1340, c.V0); }
uint _patchOp513 = c.A2 + 260;
c.V0 = ps.ReadU32(_patchOp513);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp513, c.V0); }
ps.WriteU32(c.V0 + 1344, c.V1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 + 1344, c.V1); }
uint _patchOp516 = c.A2 + 260;
c.V0 = ps.ReadU32(_patchOp516);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp516, c.V0); }
ps.WriteU32(c.V0 + 1348, c.A1);
if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.V0 + 1348, c.A1); }
}
}
}
uint _patchOp700 = c.S3;
c.V0 = c.S3 << 2;
if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 2, c.V0, _patchOp700); }
uint _pOp703L = c.V0;
uint _pOp703R = c.S5;
c.V0 = _pOp703L + _pOp703R;
if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 21, c.V0, _pOp703L, _pOp703R); }
uint _patchOp521 = c.V0 + 8;
c.V0 = ps.ReadU32(_patchOp521);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _patchOp521, c.V0); }
uint _patchOp522 = 0;
uint _pOp523R = c.V0;
// ~slot is zero only when the slot is 0xffffffff, so this unsigned test leaves V0 = 1 when an
// index is stored and 0 when it is not.
c.V0 = ~(_patchOp522 | _pOp523R);
if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 0, 2, c.V0, _patchOp522, _pOp523R); }
uint _patchOp524 = 0;
uint _pOp525R = c.V0;
c.V0 = _patchOp524 < _pOp525R ? 1u : 0;
if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 0, 2, c.V0, _patchOp524, _pOp525R); }
uint _patchOp527 = c.SP + 172;
// Restores the callee-saved registers and RA from the slots filled at entry; V0 keeps the return
// value.
c.RA = ps.ReadU32(_patchOp527);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, _patchOp527, c.RA); }
uint _patchOp529 = c.SP + 168;
c.FP = ps.ReadU32(_patchOp529);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(30, _patchOp529, c.FP); }
uint _patchOp531 = c.SP + 164;
c.S7 = ps.ReadU32(_patchOp531);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, _patchOp531, c.S7); }
uint _patchOp533 = c.SP + 160;
c.S6 = ps.ReadU32(_patchOp533);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, _patchOp533, c.S6); }
uint _patchOp535 = c.SP + 156;
c.S5 = ps.ReadU32(_patchOp535);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, _patchOp535, c.S5); }
uint _patchOp537 = c.SP + 152;
c.S4 = ps.ReadU32(_patchOp537);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, _patchOp537, c.S4); }
uint _patchOp539 = c.SP + 148;
c.S3 = ps.ReadU32(_patchOp539);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, _patchOp539, c.S3); }
uint _patchOp541 = c.SP + 144;
c.S2 = ps.ReadU32(_patchOp541);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, _patchOp541, c.S2); }
uint _patchOp543 = c.SP + 140;
c.S1 = ps.ReadU32(_patchOp543);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, _patchOp543, c.S1); }
uint _patchOp545 = c.SP + 136;
c.S0 = ps.ReadU32(_patchOp545);
if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, _patchOp545, c.S0); }
uint _patchOp547 = c.SP;
// Releases the 176-byte frame, returning SP to the caller's value.
c.SP = c.SP + 176;
if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(176)), c.SP, _patchOp547); }
}
}
