/*
 * Computes a value from fields of the record whose address arrives in A0 and stores it at offset
 * 0x2C of that record. The value is built from several inputs: a word at 0x48, a table entry
 * picked by the word at GP+0x438, the byte at 0x3, and a word fetched from an 84-byte-stride array
 * addressed from V0 as left by GetStateBasePointer. It is replaced by 65 when that fetched word
 * equals 6, raised to at least 12, and halved when the word at 0xD0 is nonzero. Each register step
 * is mirrored to PgxpCpu when Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
public static partial class Jet_Moto_main {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_8012AD64(CpuContext c, IMemory m) {
var _mr = (PSMemory)m;
ExecutionTrace.Enter(0x8012AD64);
{
    // Opens a 24-byte frame: S0 is saved at +0x10 and RA at +0x14, and both are restored before SP
    // is moved back by the same amount at the end.
    uint t = c.SP; c.SP = c.SP + unchecked((uint)(short)0xFFE8);
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, t);
}
{
    // sw $s0, 0x10($sp)
    _mr.WriteU32(c.SP + 0x10u, c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
}
{
    // sw $ra, 0x14($sp)
    _mr.WriteU32(c.SP + 0x14u, c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14u, c.RA);
}
{
    // S0 keeps the record pointer across the GetStateBasePointer call, since A0 is reused right
    // after it.
    c.S0 = (c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
}
{
    // Return address of the call; it is saved and restored only through the stack slot.
    c.RA = 0x8012AD78u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
}
// The V0 this call leaves is used without change as the array base at the stride-84 lookup further
// down.
GetStateBasePointer(c, m);
{
    // lw $v1, 0x438($gp)
    uint t = c.GP + 0x438u;
    c.V1 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t, c.V1);
}
{
    // lui $a0, 0x8019
    c.A0 = unchecked((uint)((int)(0x8019 << 16)));
    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
}
{
    // The sign-extended low half makes A0 0x80190000 - 0x543C = 0x8018ABC4, the base of a table of
    // 32-bit words.
    uint t = c.A0; c.A0 = (c.A0 + unchecked((uint)(short)0xABC4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xABC4), c.A0, t);
}
{
    // lw $a1, 0x48($s0)
    uint t = c.S0 + 0x48u;
    c.A1 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t, c.A1);
}
{
    // Scales the index by 4 so it selects one word of that table.
    uint t = c.V1; c.V1 = (c.V1 << 2);
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t);
}
{
    uint t = c.V1; c.V1 = (c.V1 + c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t, c.A0);
}
{
    // lw $v1, 0x0($v1)
    uint t = c.V1;
    c.V1 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t, c.V1);
}
{
    // Only the low 32 bits of the signed product are kept, so a product that does not fit in 32
    // bits wraps.
    var __rt = (long)(int)c.A1 * (long)(int)c.V1; c.LO = unchecked((uint)__rt); c.HI = unchecked((uint)(__rt >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 3, c.HI, c.LO, c.A1, c.V1, true);
    c.A1 = c.LO;
    if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
}
{
    // lui $v1, 0x51EB
    c.V1 = unchecked((uint)((int)(0x51EB << 16)));
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
}
{
    uint t = c.V1; c.V1 = (c.V1 | 0x851F);
    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 0x851F, c.V1, t);
}
{
    // This multiply, the high word shifted right 5, and the sign correction below divide the
    // product by 100, truncating toward zero; e.g. 2500 gives HI=800, 800>>5=25.
    var __rt = (long)(int)c.A1 * (long)(int)c.V1; c.LO = unchecked((uint)__rt); c.HI = unchecked((uint)(__rt >> 32));
    if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 3, c.HI, c.LO, c.A1, c.V1, true);
}
{
    // lbu $a0, 0x3($s0)
    uint t = c.S0 + 0x3u;
    c.A0 = _mr.ReadU8(t);
    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
}
{
    uint t = c.A0; c.A0 = (c.A0 << 1);
    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 1, c.A0, t);
}
{
    // A1 becomes -1 for a negative product and 0 otherwise, so subtracting it adds 1 to round a
    // negative quotient toward zero.
    uint t = c.A1; c.A1 = (uint)(((int)c.A1) >> 31);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 31, c.A1, t);
}
{
    c.A2 = c.HI;
    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(6, c.A2, c.HI);
}
{
    uint t = c.A2; c.V1 = (uint)(((int)c.A2) >> 5);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 6, 5, c.V1, t);
}
{
    uint t = c.V1; c.V1 = (c.V1 - c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 5, c.V1, t, c.A1);
}
{
    // Subtracts twice the byte at offset 3; e.g. 25 - 2*3 = 19 is what gets stored at 0x2C.
    uint t = c.V1; c.V1 = (c.V1 - c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t, c.A0);
}
{
    // sw $v1, 0x2C($s0)
    _mr.WriteU32(c.S0 + 0x2Cu, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0x2Cu, c.V1);
}
{
    // lw $a0, 0xC($s0)
    uint t = c.S0 + 0xCu;
    c.A0 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t, c.A0);
}
{
    // These shifts and adds compute 84 * A0 (5, 21, then 84 times), the byte offset of record A0
    // in an array with an 84-byte stride.
    uint t = c.A0; c.V1 = (c.A0 << 2);
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, t);
}
{
    uint t = c.V1; c.V1 = (c.V1 + c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t, c.A0);
}
{
    uint t = c.V1; c.V1 = (c.V1 << 2);
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t);
}
{
    uint t = c.V1; c.V1 = (c.V1 + c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t, c.A0);
}
{
    uint t = c.V1; c.V1 = (c.V1 << 2);
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t);
}
{
    uint t = c.V0; c.V0 = (c.V0 + c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t, c.V1);
}
{
    // lw $v0, 0x40($v0)
    uint t = c.V0 + 0x40u;
    c.V0 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
}
{
    // sw $v0, 0xD8($s0)
    _mr.WriteU32(c.S0 + 0xD8u, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0xD8u, c.V0);
}
{
    // lw $v1, 0xD8($s0)
    uint t = c.S0 + 0xD8u;
    c.V1 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t, c.V1);
}
{
    // The fetched word is kept at 0xD8, then reloaded and compared with 6.
    uint _before = 0u; c.V0 = 6;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, _before);
}
// Both arms load 65, but only the equal case writes it to 0x2C.
if (c.V1 != c.V0) {
    {
        uint _before = 0u; c.V0 = 65;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 65, c.V0, _before);
    }
} else {
    {
        uint _before = 0u; c.V0 = 65;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 65, c.V0, _before);
    }
    // sw $v0, 0x2C($s0)
    _mr.WriteU32(c.S0 + 0x2Cu, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x2Cu, c.V0);
}
{
    // lw $v0, 0x2C($s0)
    uint t = c.S0 + 0x2Cu;
    c.V0 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
}
{
    // A signed compare: any value below 12, negatives included, is replaced by 12.
    uint t = c.V0; c.V0 = (((int)c.V0 < 12) ? 1u : 0u);
    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 12, c.V0, t);
}
if (c.V0 == 0) {
    {
        uint _before = 0u; c.V0 = 12;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12, c.V0, _before);
    }
} else {
    {
        uint _before = 0u; c.V0 = 12;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 12, c.V0, _before);
    }
    // sw $v0, 0x2C($s0)
    _mr.WriteU32(c.S0 + 0x2Cu, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x2Cu, c.V0);
}
{
    // lw $v0, 0xD0($s0)
    uint t = c.S0 + 0xD0u;
    c.V0 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
}
// Because of the clamp above, 0x2C is at least 12 here, so the halving yields at least 6; e.g. 19
// becomes 9.
if (c.V0 != 0) {
    {
        // lw $v0, 0x2C($s0)
        uint t = c.S0 + 0x2Cu;
        c.V0 = _mr.ReadU32(t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t, c.V0);
    }
    {
        // Adding the sign bit before the arithmetic shift makes the halving truncate toward zero
        // for negative values as well.
        uint t = c.V0; c.V1 = (c.V0 >> 31);
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, t);
    }
    {
        uint t = c.V0; c.V0 = (c.V0 + c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t, c.V1);
    }
    {
        uint t = c.V0; c.V0 = (uint)(((int)c.V0) >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t);
    }
    // sw $v0, 0x2C($s0)
    _mr.WriteU32(c.S0 + 0x2Cu, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x2Cu, c.V0);
}
{
    // lw $ra, 0x14($sp)
    uint t = c.SP + 0x14u;
    c.RA = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t, c.RA);
}
{
    // lw $s0, 0x10($sp)
    uint t = c.SP + 0x10u;
    c.S0 = _mr.ReadU32(t);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t, c.S0);
}
{
    uint t = c.SP; c.SP = c.SP + 0x18u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, t);
}
}
}
}
