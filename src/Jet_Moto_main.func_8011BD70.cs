/*
 * Register-level routines over a CpuContext and memory, each mirroring every register change to
 * PGXP tracking when Pgxp.CpuTracking is set. They return results in V0 and take arguments in A0
 * to A2. One divides A1 by three with a reciprocal multiply, one advances a 0..7 counter kept in
 * memory, and one picks a signed byte from a two-byte record or a lookup table. The last two build
 * a 24-byte stack frame holding RA and pass A2 = 1048 to func_800EA0B0; one of them swaps A0 and
 * A1 first.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011BD70(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8011bd70);
        // V0 is set to 0x55555556, which equals (2^32 + 2) / 3, so the top word of A1 times it is
        // about A1 / 3.
        c.V0 = 0x55550000;
        if (Pgxp.CpuTracking) { Lui(2, c.V0); }
        {
            var __tmp = c.V0;
            c.V0 |= 0x5556;
            if (Pgxp.CpuTracking) { Ori(2,2,(ushort)0x5556,c.V0,__tmp); }
        }
        // LO and HI get the low and high halves of the signed 64-bit product; only HI is read
        // later.
        c.LO = (uint)((long)(int)c.A1 * (int)c.V0);
        c.HI = (uint)(((long)(int)c.A1 * (int)c.V0) >> 32);
        if (Pgxp.CpuTracking) { Mult(5,2,c.HI,c.LO,c.A1,c.V0,true); }
        {
            var __tmp = c.A1;
            // A1 becomes a sign mask: 0 when A1 >= 0, 0xFFFFFFFF (-1) when it is negative. A1's
            // original value is lost here.
            c.A1 = (uint)((int)c.A1 >> 31);
            if (Pgxp.CpuTracking) { Sra(5,5,31,c.A1,__tmp); }
        }
        c.V1 = c.HI;
        if (Pgxp.CpuTracking) { Mfhi(3,c.V1,c.HI); }
        {
            var __tmp = c.V1;
            // Subtracting the mask adds 1 for negative inputs, so the quotient truncates toward
            // zero. A1 = 7 gives HI = 2 and V0 = 2; A1 = -7 gives HI = -3 and V0 = -3 - (-1) = -2.
            c.V0 = c.V1 - c.A1;
            if (Pgxp.CpuTracking) { Sub(2,3,5,c.V0,__tmp,c.A1); }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011BD8C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011bd8c);
        // lw $v0, 0x424($a0)
        c.V0 = mem.ReadU32(c.A0 + (uint)0x424);
        if (Pgxp.CpuTracking) { Lw(2,c.A0 + (uint)0x424,c.V0); }
        {
            var __tmp = c.V0;
            c.V0 = c.V0 + 1;
            if (Pgxp.CpuTracking) { Addi(2,2,(short)1,c.V0,__tmp); }
        }
        {
            var __tmp = c.V0;
            // The incremented value is masked before it is stored, so the word at A0+0x424 cycles
            // 0..7 and 7 wraps to 0. V0 keeps the new value.
            c.V0 = c.V0 & 7;
            if (Pgxp.CpuTracking) { Andi(2,2,(ushort)7,c.V0,__tmp); }
        }
        mem.WriteU32(c.A0 + (uint)0x424, c.V0);
        if (Pgxp.CpuTracking) { Sw(2,c.A0 + (uint)0x424,c.V0); }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011BDA8(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011bda8);
        // lb $v0, 0x0($a0)
        if (c.A1 == 0) {
        c.V0 = mem.ReadU8(c.A0 + 0);
            if (Pgxp.CpuTracking) { Invalidate(2); }
        
    {
            var __tmp = c.V0;
            // ReadU8 leaves the upper bits clear. This shift, together with the shared arithmetic
            // shift right by 24 before the return, sign-extends the byte: 0xFE becomes 0xFFFFFFFE
            // (-2).
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) { Sll(2,2,24,c.V0,__tmp); }
        }
        } else {
        c.V0 = mem.ReadU8(c.A0 + 1);
            if (Pgxp.CpuTracking) { Invalidate(2); }
        
    // V1 holds -1, and a sign-extended byte 1 equal to it sends control to L0.
    c.V1 = 0xffffffff;
        if (Pgxp.CpuTracking) { Const(3,c.V1); }
        
    {
            var __tmp = c.V0;
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) { Sll(2,2,24,c.V0,__tmp); }
        }
        {
            var __tmp = c.V0;
            c.V0 = (uint)((int)c.V0 >> 24);
            if (Pgxp.CpuTracking) { Sra(2,2,24,c.V0,__tmp); }
        }
        if (c.V0 == c.V1) {
            goto L0;
        }
        // Byte 1 is read again because V0 was already shifted. The shared shift at the end then
        // sign-extends it.
        c.V0 = mem.ReadU8(c.A0 + 1);
            if (Pgxp.CpuTracking) { Invalidate(2); }
        
    {
            var __tmp = c.V0;
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) { Sll(2,2,24,c.V0,__tmp); }
        }
        }
        {
            var __tmp = c.V0;
            c.V0 = (uint)((int)c.V0 >> 24);
            if (Pgxp.CpuTracking) { Sra(2,2,24,c.V0,__tmp); }
        }
        return;
    
    // Byte 0, sign-extended, becomes an index into a signed-byte table. The table's base is
    // 0x80190000 - 0x55F0 = 0x8018AA10. A negative index reads before that base.
    L0:
        // lb $v0, 0x0($a0)
        c.V0 = mem.ReadU8(c.A0 + 0);
            if (Pgxp.CpuTracking) { Invalidate(2); }
        
    {
            var __tmp = c.V0;
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) { Sll(2,2,24,c.V0,__tmp); }
        }
        {
            var __tmp = c.V0;
            c.V0 = (uint)((int)c.V0 >> 24);
            if (Pgxp.CpuTracking) { Sra(2,2,24,c.V0,__tmp); }
        }
        c.At = 0x80190000;
        if (Pgxp.CpuTracking) { Lui(1,c.At); }
        {
            var __tmp = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { Add(1,1,2,c.At,__tmp,c.V0); }
        }
        // lb $v0, -0x55f0($at)
        c.V0 = (uint)(int)(sbyte)mem.ReadU8(c.At - 0x55f0);
            if (Pgxp.CpuTracking) { Invalidate(2); }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011BE0C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011be0c);
        {
            var __tmp = c.SP;
            // The 24-byte frame is opened so that RA can be saved at SP+16 across the call.
            c.SP = c.SP + 0xffffffe8;
            if (Pgxp.CpuTracking) { Addi(29,29,(short)-24,c.SP,__tmp); }
        }
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) { Sw(31,c.SP + 16,c.RA); }
    
        // A0 and A1 are swapped through V0 before the call.
        c.V0 = c.A0;
        if (Pgxp.CpuTracking) { Move(2,4,c.V0); }
        
    c.A0 = c.A1;
        if (Pgxp.CpuTracking) { Move(4,5,c.A0); }
        
    c.A1 = c.V0;
        if (Pgxp.CpuTracking) { Move(5,2,c.A1); }
        uint __tmp_local_1 = 0;
        {
        c.A2 = 1048;
        if (Pgxp.CpuTracking) { Ori(6,0,(ushort)1048,c.A2,__tmp_local_1); }
    
        // RA is set to the address after the call site before control moves to func_800EA0B0.
        c.RA = 0x8011be28;
        if (Pgxp.CpuTracking) { Const(31,c.RA); }
        
    func_800EA0B0(c, m);
        }
        // 0x8011BE28: lw $ra, 0x10($sp)
        c.RA = mem.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) { Lw(31,c.SP + 16,c.RA); }
        {
            var __tmp = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) { Addi(29,29,(short)24,c.SP,__tmp); }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011BE38(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011be38);
        {
            var __tmp = c.SP;
            c.SP = c.SP + 0xffffffe8;
            if (Pgxp.CpuTracking) { Addi(29,29,(short)-24,c.SP,__tmp); }
        }
        mem.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) { Sw(31,c.SP + 16,c.RA); }
    uint __tmp_local_1 = 0;
        {
        // Unlike func_8011BE0C, A0 and A1 are passed on unchanged, and only A2 is set.
        c.A2 = 1048;
        if (Pgxp.CpuTracking) { Ori(6,0,(ushort)1048,c.A2,__tmp_local_1); }
    
        c.RA = 0x8011be48;
        if (Pgxp.CpuTracking) { Const(31,c.RA); }
        
    func_800EA0B0(c, m);
        }
        // 0x8011BE48: lw $ra, 0x10($sp)
        c.RA = mem.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) { Lw(31,c.SP + 16,c.RA); }
        {
            var __tmp = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) { Addi(29,29,(short)24,c.SP,__tmp); }
        }
    }
}
