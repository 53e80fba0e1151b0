/*
 * Three routines carry out MIPS instructions one at a time against a shared CpuContext and the
 * PSMemory behind the IMemory argument. Arguments and results pass in registers such as A0, A1 and
 * V0, and callee-saved registers are kept in stack frames taken from SP. func_801192A0 divides one
 * word of the structure at A0 by another and passes the quotient, with a pointer into the same
 * structure, to func_8011A7EC. func_801192F8 either stores a pointer into the structure at A0, or
 * sets up two records 2220 bytes apart through func_80113F68, SetDrawMode and SetSemiTrans and
 * then copies two words from A2's target. When CpuTracking is on, every register or memory step is
 * also reported to the Pgxp CPU tracker, using MIPS register numbers such as 29 for SP and 31 for
 * RA.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801192A0(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
// The cast requires the memory passed in to be a PSMemory; memory serves this method's own reads
// and writes, while m is passed unchanged to callees and to Bios.Break.
RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;
RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801192A0);
    // addiu $sp, $sp, -0x18
    {
// Opens a 24-byte frame whose only used slot is SP+16, which holds RA because the jal below
// overwrites it.
uint addr = c.SP;
c.SP = c.SP - 24u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, addr); }
}
    // sw $ra, 0x10($sp)
    {
uint addr = c.SP + 16u;
memory.WriteU32(addr, c.RA);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA); }
}
    // lw $a1, 0x1B44($a0)
    {
// A1 takes the dividend from offset 0x1B44 and V0 the divisor from 0x1B4C of the structure at A0;
// the word between them, at 0x1B48, is the address later passed on as A0.
uint addr = c.A0 + 6980u;
c.A1 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, c.A0 + 6980u, c.A1); }
}
    // lw $v0, 0x1B4C($a0)
    {
uint addr = c.A0 + 6988u;
c.V0 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.A0 + 6988u, c.V0); }
}
    // div $a1, $v0
    {
uint lhs = c.A1;
uint rhs = c.V0;
// The zero check keeps C# from throwing DivideByZeroException; with a zero divisor LO and HI are
// not written here, and the break 7 check below handles that case.
if (rhs != 0) {
    // int.MinValue divided by -1 would throw OverflowException in C#, so that single pair gets the
    // wrapped result LO=0x80000000, HI=0 directly.
    if (lhs == 0x80000000 && rhs == 0xFFFFFFFF) {
        c.LO = 0x80000000;
        c.HI = 0;
    } else {
        // Signed division truncates toward zero: 100 / 7 gives LO=14, HI=2, and -100 / 7 gives
        // LO=0xFFFFFFF2 (-14), HI=0xFFFFFFFE (-2).
        c.LO = (uint)((int)lhs / (int)rhs);
        c.HI = (uint)((int)lhs % (int)rhs);
    }
}
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Div(5, 2, c.HI, c.LO, lhs, rhs, true); }
}
    // break 7
    if (c.V0 == 0) {
        // A zero divisor goes to Bios.Break as break 7 before the quotient is used.
        Bios.Break(c, m);
    }
    // addiu $at, $zero, -1
    c.At = 0xFFFFFFFFu;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At); }
    // Only a divisor of -1 (0xFFFFFFFF) can overflow, so the dividend is compared with 0x80000000
    // only in that branch; both branches leave At holding 0x80000000.
    if (c.V0 != c.At) {
        // lui $at, 0x8000
        c.At = unchecked((uint)(0x80000000));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
    } else {
        // lui $at, 0x8000
        c.At = unchecked((uint)(0x80000000));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
        // break 6
        if (c.A1 == c.At) {
            // A dividend of 0x80000000 with a divisor of -1 raises break 6.
            Bios.Break(c, m);
        }
    }
    // mflo $a1
    c.A1 = c.LO;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(5, c.A1, c.LO); }
    // addiu $a0, $a0, 0x1B48
    {
// A1 now holds the quotient, and A0 moves forward by 0x1B48, so func_8011A7EC gets a pointer to
// the word between the dividend and divisor fields; for example, A0=0x80100000 becomes 0x80101B48.
uint addr = c.A0;
c.A0 = c.A0 + 6984u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)6984), c.A0, addr); }
}
    // jal func_8011A7EC
    {
    // RA is set to the fixed return address 0x801192E8 before the direct call, as jal would set
    // it, so the callee sees a matching link value.
    c.RA = 0x801192E8;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
    func_8011A7EC(c, m);
}
    // lw $ra, 0x10($sp)
    {
uint addr = c.SP + 16u;
// RA is reloaded from the frame because the callee may have changed it; SP is restored only
// afterward, so the reload still reads this frame.
c.RA = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 16u, c.RA); }
}
    // jr $ra
    // addiu $sp, $sp, 0x18
    {
uint addr = c.SP;
// Frees the 24 bytes taken on entry; the jr $ra becomes the ordinary C# return.
c.SP = c.SP + 24u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, addr); }
}
} // func_801192A0

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801192F8(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;
RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801192F8);
    // addiu $sp, $sp, -0x30
    {
// Opens a 48-byte frame: S0 through S4 go to SP+24 through SP+40 and RA to SP+44, while SP+16 is
// left for the stack argument passed to SetDrawMode.
uint addr = c.SP;
c.SP = c.SP - 48u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, addr); }
}
    // sw $s2, 0x20($sp)
    {
// S2 is saved before it is overwritten with A1, and S3 then takes A0, so both inputs survive the
// calls below.
uint addr = c.SP + 32u;
memory.WriteU32(addr, c.S2);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 32u, c.S2); }
}
    // move $s2, $a1
    c.S2 = c.A1;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 5, c.S2); }
    // sw $ra, 0x2C($sp)
    {
uint addr = c.SP + 44u;
memory.WriteU32(addr, c.RA);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 44u, c.RA); }
}
    // sw $s4, 0x28($sp)
    {
uint addr = c.SP + 40u;
memory.WriteU32(addr, c.S4);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 40u, c.S4); }
}
    // sw $s3, 0x24($sp)
    {
uint addr = c.SP + 36u;
memory.WriteU32(addr, c.S3);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 36u, c.S3); }
}
    // sw $s1, 0x1C($sp)
    {
uint addr = c.SP + 28u;
memory.WriteU32(addr, c.S1);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28u, c.S1); }
}
    // sw $s0, 0x18($sp)
    {
uint addr = c.SP + 24u;
memory.WriteU32(addr, c.S0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24u, c.S0); }
}
    // lbu $v0, 0x0($s2)
    c.V0 = memory.ReadU8(c.S2);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
    // move $s3, $a0
    c.S3 = c.A0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 4, c.S3); }
    // ori $v1, $zero, 0x5
    c.V1 = unchecked((uint)((int)(0) | (int)(ushort)(5)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, unchecked((ushort)(5)), c.V1, 0u); }
    // andi $v0, $v0, 0xFF
    {
uint addr = c.V0;
// Masking with 0xFF leaves the zero-extended byte from ReadU8 unchanged; 0x05 stays 5.
c.V0 = c.V0 & 255u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(255)), c.V0, addr); }
}
    // If the first byte at A1 is 5, only the A1 pointer is stored into the structure at A0; any
    // other value runs the two-record setup.
    if (c.V0 != c.V1) {
        // move $s4, $a2
        c.S4 = c.A2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 6, c.S4); }
        // move $s1, $zero
        c.S1 = 0u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1); }
        // move $s0, $s3
        c.S0 = c.S3;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 19, c.S0); }
        // The loop runs exactly twice, with S1 = 0 and then 1; S0 starts at the A0 base and
        // advances by 2220 (0x8AC) between passes, so the records lie at base and base+2220.
        while (true) {
RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80119344);
// Interrupts are polled at the top of each pass, so pending ones can be serviced between the two
// records' calls.
RecompOne.Runtime.Interrupts.Poll(c, m);
            // move $a0, $s2
            c.A0 = c.S2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0); }
            // addiu $a1, $s0, 0x608
            c.A1 = unchecked((uint)((int)(c.S0) + (int)(short)(1544)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 16, unchecked((short)(1544)), c.A1, c.S0); }
            // ori $a2, $zero, 0x1
            c.A2 = unchecked((uint)((int)(0) | (int)(ushort)(1)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)(1)), c.A2, 0u); }
            // jal func_80113F68
            {
            c.RA = 0x80119354;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
            func_80113F68(c, m);
}
            // addiu $a0, $s0, 0x650
            c.A0 = unchecked((uint)((int)(c.S0) + (int)(short)(1616)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)(1616)), c.A0, c.S0); }
            // move $a1, $zero
            c.A1 = 0u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1); }
            // move $a2, $zero
            c.A2 = 0u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2); }
            // ori $v0, $zero, 0x5
            c.V0 = unchecked((uint)((int)(0) | (int)(ushort)(5)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(5)), c.V0, 0u); }
            // sb $v0, 0x63B($s0)
            {
// Around these stores, A0 is set to the record plus 0x650 for SetDrawMode and A1 through A3 are
// zeroed; the bytes at +0x63B through +0x63F, which are offsets 3 to 7 of the block at +0x638, get
// 5, 255, 0, 0 and 40 in offset order.
uint addr = c.S0 + 1595u;
memory.WriteU8(addr, (byte)(c.V0));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1595u, c.V0); }
}
            // ori $v0, $zero, 0x28
            c.V0 = unchecked((uint)((int)(0) | (int)(ushort)(40)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(40)), c.V0, 0u); }
            // sb $v0, 0x63F($s0)
            {
uint addr = c.S0 + 1599u;
memory.WriteU8(addr, (byte)(c.V0));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1599u, c.V0); }
}
            // ori $v0, $zero, 0xFF
            c.V0 = unchecked((uint)((int)(0) | (int)(ushort)(255)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(255)), c.V0, 0u); }
            // move $a3, $zero
            c.A3 = 0u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3); }
            // sb $v0, 0x63C($s0)
            {
uint addr = c.S0 + 1596u;
memory.WriteU8(addr, (byte)(c.V0));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1596u, c.V0); }
}
            // sb $zero, 0x63D($s0)
            {
uint addr = c.S0 + 1597u;
memory.WriteU8(addr, (byte)(0));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1597u, 0u); }
}
            // sb $zero, 0x63E($s0)
            {
uint addr = c.S0 + 1598u;
memory.WriteU8(addr, (byte)(0));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 1598u, 0u); }
}
            // sw $zero, 0x10($sp)
            {
// Under the MIPS o32 convention, SetDrawMode's fifth argument goes on the stack at SP+16; here it
// is zero.
uint addr = c.SP + 16u;
memory.WriteU32(addr, 0u);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16u, 0u); }
}
            // jal SetDrawMode
            {
            c.RA = 0x8011938C;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
            SetDrawMode(c, m);
}
            // addiu $a0, $s0, 0x638
            c.A0 = unchecked((uint)((int)(c.S0) + (int)(short)(1592)));
// SetSemiTrans gets the block at +0x638 (1592) that was just filled, with A1 = 1.
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)(1592)), c.A0, c.S0); }
            // ori $a1, $zero, 0x1
            c.A1 = unchecked((uint)((int)(0) | (int)(ushort)(1)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(1)), c.A1, 0u); }
            // jal SetSemiTrans
            {
            c.RA = 0x80119398;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
            SetSemiTrans(c, m);
}
            // addiu $s1, $s1, 0x1
            {
uint addr = c.S1;
// S1 counts completed passes, and the signed test below leaves the loop once it reaches 2.
c.S1 = unchecked((uint)((int)(c.S1) + (int)(short)(1)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, unchecked((short)(1)), c.S1, addr); }
}
            // slti $v0, $s1, 0x2
            c.V0 = (int)c.S1 < 2 ? 1u : 0u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 17, unchecked((short)(2)), c.V0, c.S1); }
            // bnez $v0
            if (c.V0 == 0) {
                break;
            }
            // addiu $s0, $s0, 0x8AC
            {
uint addr = c.S0;
// After the first pass, S0 moves to base+2220 for the second record.
c.S0 = unchecked((uint)((int)(c.S0) + (int)(short)(2220)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(2220)), c.S0, addr); }
}
        }
        // addiu $s0, $s0, 0x8AC
        {
uint addr = c.S0;
// This repeats the step from the branch delay slot, which runs whether or not the loop branch is
// taken, so S0 ends at base+4440; the steps below address memory through S3 and S4 instead.
c.S0 = unchecked((uint)((int)(c.S0) + (int)(short)(2220)));
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(2220)), c.S0, addr); }
}
        // lw $v0, 0x0($s4)
        {
uint addr = c.S4;
// Two words are copied from the A2 pointer held in S4: offset 0 goes to base+0x12E0 and offset 8
// to base+0x12E4, while offset 4 is skipped.
c.V0 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.S4, c.V0); }
}
        // sw $v0, 0x12E0($s3)
        {
uint addr = c.S3 + 4832u;
memory.WriteU32(addr, c.V0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S3 + 4832u, c.V0); }
}
        // lw $v0, 0x8($s4)
        {
uint addr = c.S4 + 8u;
c.V0 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.S4 + 8u, c.V0); }
}
        // sw $v0, 0x12E4($s3)
        {
uint addr = c.S3 + 4836u;
memory.WriteU32(addr, c.V0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S3 + 4836u, c.V0); }
}
    } else {
        // move $s4, $a2
        c.S4 = c.A2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 6, c.S4); }
        // sw $s2, 0x1B38($s3)
        {
// The A1 pointer is stored at offset 0x1B38 (6968) of the structure at A0, and this path makes no
// calls.
uint addr = c.S3 + 6968u;
memory.WriteU32(addr, c.S2);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.S3 + 6968u, c.S2); }
}
    }
    // lw $ra, 0x2C($sp)
    {
uint addr = c.SP + 44u;
// Both paths meet here, and each saved register is reloaded from the slot it was stored in,
// restoring the caller's S0 through S4 and RA before SP is released.
c.RA = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA); }
}
    // lw $s4, 0x28($sp)
    {
uint addr = c.SP + 40u;
c.S4 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, addr, c.S4); }
}
    // lw $s3, 0x24($sp)
    {
uint addr = c.SP + 36u;
c.S3 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, addr, c.S3); }
}
    // lw $s2, 0x20($sp)
    {
uint addr = c.SP + 32u;
c.S2 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, addr, c.S2); }
}
    // lw $s1, 0x1C($sp)
    {
uint addr = c.SP + 28u;
c.S1 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, addr, c.S1); }
}
    // lw $s0, 0x18($sp)
    {
uint addr = c.SP + 24u;
c.S0 = memory.ReadU32(addr);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, addr, c.S0); }
}
    // jr $ra
    // addiu $sp, $sp, 0x30
    {
uint addr = c.SP;
// Frees the 48-byte frame after the last reload.
c.SP = c.SP + 48u;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(48)), c.SP, addr); }
}
} // func_801192F8

        /// <summary>
        /// func_801193E4 only records its entry in the execution trace and returns, touching no
        /// registers or memory itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801193E4(CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801193E4);
    // jr $ra
} // func_801193E4

    }
}
