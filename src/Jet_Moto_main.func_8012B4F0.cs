using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Restarts the rider timer at A0+0x104 only when all three hold: it is zero or negative as a
    /// signed 16-bit value, the signed halfword at +0xC4 is at least 120, and the word at +0x30 is
    /// zero or negative. A restart sets the timer to 120, stores 1000 at +0x320 of the object
    /// A0+0x40 points to, clears the byte at +0xEE, and adds one to the counter at GP+0x43C.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static void func_8012B4F0(CpuContext c, IMemory m) {
    // The cast throws InvalidCastException if m is not a PSMemory.
    PSMemory mem = (PSMemory)m;
    ExecutionTrace.Enter(0x8012B4F0);
    // Function start
    // 0x8012B4F0: lhu       $v0, 0x104($a0)
    { uint addr = c.A0+(uint)0x104; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
    // 0x8012B4F4: sll       $v0, $v0, 16
    { uint old = c.V0; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old); }
    // 0x8012B4F8: blez      $v0, L_8012B584
    if ((int)c.V0 <= 0u)
    {
        {
            // 0x8012B4FC: lhu       $v0, 0xC4($a0)
            { uint addr = c.A0+(uint)0xC4; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
            // 0x8012B500: sll       $v0, $v0, 16
            { uint old = c.V0; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old); }
            // 0x8012B504: sra       $v0, $v0, 16
            { uint old = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old); }
            // 0x8012B508: slti      $v0, $v0, 0x78
            { uint old = c.V0; c.V0 = ((int)c.V0 < 120) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)(ushort)120, c.V0, old); }
            // 0x8012B50C: bnel      $v0, $zero, L_8012B56C
            if (c.V0 == 0u)
            {
                {
                    // 0x8012B510: lw        $v0, 0x30($a0)
                    { uint addr = c.A0+(uint)0x30; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
                    // 0x8012B514: blez      $v0, L_8012B534
                    if ((int)c.V0 > 0)
                    {
                        {
                            // 0x8012B518: b         L_8012B544
                            // 0x8012B51C: ori       $v0, $zero, 0x3E8
                            c.V0 = (uint)0 | 1000u;
                            // When the word at +0x30 is positive, only V0 is set. The timer, the
                            // counter and the object at +0x40 stay unchanged.
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1000, c.V0, 0);
                        }
                    }
                    else
                    {
                        {
                            // 0x8012B520: ori       $v0, $zero, 0x3E8
                            c.V0 = (uint)0 | 1000u;
                            // Register numbers passed to tracking are MIPS numbers: 2 is V0, 3 is
                            // V1, 0 is the zero register.
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1000, c.V0, 0);
                            // 0x8012B524: lw        $v1, 0x40($a0)
                            { uint addr = c.A0+(uint)0x40; c.V1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1); }
                            // 0x8012B528: sw        $v0, 0x320($v1)
                            { uint addr = c.V1+(uint)0x320; mem.WriteU32(addr, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0); }
                            // 0x8012B52C: sb        $zero, 0xEE($a0)
                            { uint addr = c.A0+(uint)0xEE; mem.WriteU8(addr, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(addr, 0u); }
                            // 0x8012B534: lhu       $v0, 0x43C($gp)
                            { uint addr = c.GP+(uint)0x43C; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
                            // 0x8012B538: ori       $v1, $zero, 0x78
                            c.V1 = (uint)0 | 120u;
                            // The counter was read before the timer store and is written back
                            // after it. The 16-bit store wraps 0xFFFF to 0.
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)120, c.V1, 0);
                            // 0x8012B53C: sh        $v1, 0x104($a0)
                            { uint addr = c.A0+(uint)0x104; mem.WriteU16(addr, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, addr, c.V1); }
                            // 0x8012B540: addiu     $v0, $v0, 1
                            { uint old = c.V0; c.V0 += 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)1, c.V0, old); }
                            // 0x8012B544: sh        $v0, 0x43C($gp)
                            { uint addr = c.GP+(uint)0x43C; mem.WriteU16(addr, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, addr, c.V0); }
                        }
                    }
                }
            }
        }
    }
    // 0x8012B548: jr        $ra
    // 0x8012B54C: nop

    return;
    // 0x8012B54C: nop

;}
    /// <summary>
    /// Subtracts A1 from the 16-bit timer at A0+0x104. The result is treated as signed. Whenever it
    /// is zero or below, the timer is set to 0 and the shared counter at GP+0x43C goes down by one.
    /// This happens on every call that leaves the timer at or below zero, not only the first. If
    /// the pointer loaded from (A0+0x40)+0x1D0 is non-zero, the timer also offsets the word at
    /// +0xB0 of that object by (timer - 60) / 2, rounded toward zero. For example, a timer of 45
    /// gives -15, and adding the sign bit before the shift turns that into -7 rather than -8. The
    /// halfword at +0xA0 then drops by 64 before RotMatrixYXZ runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static void func_8012B55C(CpuContext c, IMemory m) {
    // The cast throws InvalidCastException if m is not a PSMemory.
    PSMemory mem = (PSMemory)m;
    ExecutionTrace.Enter(0x8012B55C);
    // Function start
    // 0x8012B55C: addiu     $sp, $sp, -0x18
    { uint old = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, old); }
    // 0x8012B560: or        $a2, $a0, $zero
    c.A2 = c.A0 + (uint)0;
    // A2 keeps the rider pointer for the whole routine, because A0 and A1 are reused as scratch
    // and as call arguments.
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
    // 0x8012B564: sw        $ra, 0x10($sp)
    { uint addr = c.SP+(uint)0x10; mem.WriteU32(addr, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA); }
    // 0x8012B568: lhu       $v0, 0x104($a2)
    { uint addr = c.A2+(uint)0x104; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
    // 0x8012B56C: subu      $v0, $v0, $a1
    { uint old1 = c.V0; uint old2 = c.A1; c.V0 = c.V0 - c.A1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, old1, old2); }
    // 0x8012B570: sh         $v0, 0x104($a2)
    { uint addr = c.A2+(uint)0x104; mem.WriteU16(addr, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, addr, c.V0); }
    // 0x8012B574: lhu       $v0, 0x104($a2)
    { uint addr = c.A2+(uint)0x104; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
    // 0x8012B578: sll       $v0, $v0, 16
    { uint old = c.V0; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old); }
    // 0x8012B57C: blez      $v0, L_8012B588
    if ((int)c.V0 <= 0)
    {
        {
            // 0x8012B580: lhu       $v0, 0x43C($gp)
            { uint addr = c.GP+(uint)0x43C; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
            // 0x8012B584: sh        $zero, 0x104($a2)
            { uint addr = c.A2+(uint)0x104; mem.WriteU16(addr, (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, addr, 0u); }
            // 0x8012B588: addiu     $v0, $v0, -1
            { uint old = c.V0; c.V0 -= 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, c.V0, old); }
            // 0x8012B58C: sh        $v0, 0x43C($gp)
            { uint addr = c.GP+(uint)0x43C; mem.WriteU16(addr, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, addr, c.V0); }
        }
    }
    // 0x8012B590: lw        $v0, 0x40($a2)
    { uint addr = c.A2+(uint)0x40; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
    // 0x8012B594: lw        $v0, 0x1D0($v0)
    { uint addr = c.V0+(uint)0x1D0; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
    // 0x8012B598: sw        $v0, 0x38($a2)
    { uint addr = c.A2+(uint)0x38; mem.WriteU32(addr, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0); }
    // 0x8012B59C: lw        $v0, 0x38($a2)
    { uint addr = c.A2+(uint)0x38; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
    // 0x8012B5A0: beql      $v0, $zero, L_8012B696
    if (c.V0 != 0u)
    {
        {
            // 0x8012B5A4: lhu       $v0, 0x104($a2)
            { uint addr = c.A2+(uint)0x104; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
            // 0x8012B5A8: lw        $a1, 0x38($a2)
            { uint addr = c.A2+(uint)0x38; c.A1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1); }
            // 0x8012B5AC: sll       $v0, $v0, 16
            { uint old = c.V0; c.V0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old); }
            // 0x8012B5B0: sra       $v0, $v0, 16
            { uint old = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old); }
            // 0x8012B5B4: addiu     $v0, $v0, -0x3C
            { uint old = c.V0; c.V0 -= 60u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-60, c.V0, old); }
            // 0x8012B5B8: lw        $a0, 0xB0($a1)
            { uint addr = c.A1+(uint)0xB0; c.A0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0); }
            // 0x8012B5BC: srl       $v1, $v0, 31
            { uint old = c.V0; c.V1 = c.V0 >> 31; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, old); }
            // 0x8012B5C0: addu      $v0, $v0, $v1
            { uint old1 = c.V0; uint old2 = c.V1; c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old1, old2); }
            // 0x8012B5C4: sra       $v0, $v0, 1
            { uint old = c.V0; c.V0 = (uint)((int)c.V0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, old); }
            // 0x8012B5C8: addu      $a0, $a0, $v0
            { uint old1 = c.A0; uint old2 = c.V0; c.A0 = c.A0 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, old1, old2); }
            // 0x8012B5CC: sw        $a0, 0xB0($a1)
            { uint addr = c.A1+(uint)0xB0; mem.WriteU32(addr, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, addr, c.A0); }
            // 0x8012B5D0: lw        $v1, 0x38($a2)
            { uint addr = c.A2+(uint)0x38; c.V1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1); }
            // 0x8012B5D4: lhu       $v0, 0xA0($v1)
            { uint addr = c.V1+(uint)0xA0; c.V0 = mem.ReadU16(addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0); }
            // 0x8012B5D8: addiu     $v0, $v0, -0x40
            { uint old = c.V0; c.V0 -= 64u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-64, c.V0, old); }
            // 0x8012B5DC: sh        $v0, 0xA0($v1)
            { uint addr = c.V1+(uint)0xA0; mem.WriteU16(addr, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, addr, c.V0); }
            // 0x8012B5E0: lw        $a0, 0x38($a2)
            { uint addr = c.A2+(uint)0x38; c.A0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0); }
            // 0x8012B5E4: lw        $a1, 0x38($a2)
            { uint addr = c.A2+(uint)0x38; c.A1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1); }
            // 0x8012B5E8: addiu     $a0, $a0, 0xA0
            { uint old = c.A0; c.A0 += (uint)160; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)160, c.A0, old); }
            // 0x8012B5EC: addiu     $a1, $a1, 0x80
            { uint old = c.A1; c.A1 += (uint)128; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, c.A1, old); }
            // 0x8012B5F0: jal       RotMatrixYXZ
            c.RA = 0x8012B618u;
            // Tracking records the return address as a constant, since it does not come from
            // another register.
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 points at +0xA0 of the object, which was just lowered by 64, and A1 points at
            // +0x80. RA was saved at SP+0x10 because this call overwrites it. It is reloaded from
            // there before returning.
            RotMatrixYXZ(c, m);
        }
    }
    // 0x8012B5F4: lw        $ra, 0x10($sp)
    { uint addr = c.SP+(uint)0x10; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }
    // 0x8012B5F8: addiu     $sp, $sp, 0x18
    { uint old = c.SP; c.SP += (uint)24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, old); }
    // 0x8012B5FC: jr        $ra
    // 0x8012B600: nop

    return;
    // 0x8012B600: nop

;}
    /// <summary>
    /// Clears a per-slot word and restarts the word just before it. Slots are A0 * 264 bytes apart
    /// (A0 &lt;&lt; 5 gives A0 * 32, adding A0 gives A0 * 33, then &lt;&lt; 3 gives A0 * 264). For
    /// A0 = 2 the offset is 528, so the word read is at 0x801E0000 - 0x2FC4 + 528. Returns 0 in V0
    /// when that word is zero or negative. Otherwise it zeroes the word, writes 120 to the word 4
    /// bytes below it, and returns 100. V1 is 120 on both paths.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static void func_8012B628(CpuContext c, IMemory m) {
    // The cast throws InvalidCastException if m is not a PSMemory.
    PSMemory mem = (PSMemory)m;
    ExecutionTrace.Enter(0x8012B628);
    // Function start
    // 0x8012B628: sll       $v0, $a0, 5
    { uint old = c.A0; c.V0 = c.A0 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 5, c.V0, old); }
    // 0x8012B62C: addu      $v0, $v0, $a0
    { uint old1 = c.V0; uint old2 = c.A0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, old1, old2); }
    // 0x8012B630: sll       $a0, $v0, 3
    { uint old = c.V0; c.A0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, 3, c.A0, old); }
    // 0x8012B634: lui       $at, 0x801E
    c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    // 0x8012B638: addu      $at, $at, $a0
    { uint old1 = c.At; uint old2 = c.A0; c.At = c.At + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, old1, old2); }
    // 0x8012B63C: lw        $v0, -0x2FC4($at)
    { uint addr = c.At-(uint)0x2FC4; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
    // 0x8012B640: blez      $v0, L_8012B660
    if ((int)c.V0 <= 0)
    {
        {
            // 0x8012B644: ori       $v1, $zero, 0x78
            c.V1 = (uint)0 | 120u;
            // V1 carries 120 back to the caller even though nothing is written on this path.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)120, c.V1, 0);
            // V0 is 0 on the path where the slot word is already zero or negative.
            c.V0 = 0u;
            // Register 0 is the zero register, so the tracked value of V0 matches the 0 just
            // written.
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
    }
    else
    {
        {
            // 0x8012B648: ori       $v1, $zero, 0x78
            c.V1 = (uint)0 | 120u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)120, c.V1, 0);
            // 0x8012B64C: lui       $at, 0x801E
            c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // 0x8012B650: addu      $at, $at, $a0
            { uint old1 = c.At; uint old2 = c.A0; c.At = c.At + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, old1, old2); }
            // 0x8012B654: sw        $zero, -0x2FC4($at)
            { uint addr = c.At-(uint)0x2FC4; mem.WriteU32(addr, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr, 0u); }
            // 0x8012B658: lui       $at, 0x801E
            c.At = 0x801E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // 0x8012B65C: addu      $at, $at, $a0
            { uint old1 = c.At; uint old2 = c.A0; c.At = c.At + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, old1, old2); }
            // 0x8012B660: sw        $v1, -0x2FC8($at)
            { uint addr = c.At-(uint)0x2FC8; mem.WriteU32(addr, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1); }
            // 0x8012B668: ori       $v0, $zero, 0x64
            c.V0 = (uint)0 | 100u;
            // Returning 100 tells the caller that the reset path ran, as opposed to the 0 returned
            // when nothing was changed.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)100, c.V0, 0);
        }
    }
    // 0x8012B664: jr        $ra

    return;

;}
}
