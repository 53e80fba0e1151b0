using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F26D0(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F26D0);
        {
        // The 8-byte frame taken here is given back just before return, so SP is unchanged on
        // exit.
        uint __sp_before = c.SP;
        c.SP = unchecked(c.SP - 8);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: unchecked((short)(-8)), result: c.SP, rsBefore: __sp_before);
        }
        // T0 = 0
        c.T0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(rd: 8, rs: 0, result: c.T0);  // ori t0, zero, 0x0
        // A2 = 2149515264
        c.A2 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 6, result: c.A2);  // lui a2, 0x801f
        { uint __rs = c.A2;  // addiu a2, a2, -24380
        c.A2 = unchecked(c.A2 - 24380u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 6, rs: 6, imm: unchecked((short)(-24380)), result: c.A2, rsBefore: __rs); }
        { uint __rs = c.A2;  // addiu t2, a2, -2
        // T2 points at 0x801EA0C2, the slot index halfword that the loop rereads on every pass.
        c.T2 = unchecked(c.A2 - 2u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 10, rs: 6, imm: unchecked((short)(-2)), result: c.T2, rsBefore: __rs); }
        // T1 = 1
        uint __op1 = 0;
        c.T1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 9, rs: 0, imm: unchecked((ushort)(1)), result: c.T1, rsBefore: __op1);  // ori t1, zero, 0x1
        // A1 = 2149515264
        c.A1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 5, result: c.A1);  // lui a1, 0x801f
        { uint __addr = c.A1 - 24382u;
        // A1 is the slot index sign-extended from 16 bits, so a negative index gives negative
        // offsets below.
        c.A1 = unchecked(unchecked((uint)(short)mem.ReadU16(__addr)));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 5, addr: __addr, result: c.A1); }  // lh a1, -0x5f3e (a1)
        // V1 = 2149515264
        c.V1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
        c.V1 = mem.ReadU8(/*hoisted*/ c.V1 - 24401u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);  // lb v1, -0x5f51 (v1)
        // A0 = 2149515264
        c.A0 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 4, result: c.A0);  // lui a0, 0x801f
        c.A0 = mem.ReadU8(/*hoisted*/ c.A0 - 24396u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);  // lb a0, -0x5f4c (a0)
        // A3 = 2149384192
        c.A3 = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 7, result: c.A3);  // lui a3, 0x801d
        { uint __rs = c.A3;  // addiu a3, a3, 12160
        c.A3 = unchecked(c.A3 + 12160u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 7, rs: 7, imm: unchecked((short)(12160)), result: c.A3, rsBefore: __rs); }
        { uint __it = c.A1;  // sll v0, a1, 0x3
        c.V0 = __it << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 5, sa: 3, result: c.V0, rtBefore: __it); }
        // Stores slot*8 at 0x801EA0C4. Later reads of this halfword double it into the slot*16
        // record offset, so this write must come before them. Slot 3 stores 24, which becomes
        // offset 48. Only the low 16 bits are kept.
        mem.WriteU16(/*hoisted*/ c.A2, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, addr: c.A2, result: c.V0);  // sh v0, 0x0 (a2)
        { uint __it = c.V1;  // sll v1, v1, 0x4
        c.V1 = __it << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 3, rt: 3, sa: 4, result: c.V1, rtBefore: __it); }
        { uint __s = c.A0, __t = c.V1;  // addu a0, a0, v1
        // The combined table index is the byte at 0x801EA0AF times 16 plus the byte at 0x801EA0B4;
        // bytes 2 and 5 give 37. It is stored at 0x801EA0C6, and the same value is recomputed
        // below to pick a 32-byte record.
        c.A0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 4, rs: 4, rt: 3, result: c.A0, rsBefore: __s, rtBefore: __t); }
        // AT = 2149515264
        c.At = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801f
        mem.WriteU16(/*hoisted*/ c.At - 24378u, unchecked((ushort)c.A0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 4, addr: /*hoisted*/ c.At - 24378u, result: c.A0);  // sh a0, -0x5f3a (at)
        { uint __it = c.A1;  // sll v0, a1, 0x1
        c.V0 = __it << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 5, sa: 1, result: c.V0, rtBefore: __it); }
        { uint __s = c.V0, __t = c.A1;  // addu v0, v0, a1
        c.V0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 5, result: c.V0, rsBefore: __s, rtBefore: __t); }
        { uint __it = c.V0;  // sll v0, v0, 0x2
        c.V0 = __it << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 2, result: c.V0, rtBefore: __it); }
        { uint __s = c.V0, __t = c.A1;  // addu v0, v0, a1
        c.V0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 5, result: c.V0, rsBefore: __s, rtBefore: __t); }
        { uint __it = c.V0;  // sll v0, v0, 0x2
        c.V0 = __it << 2;
        // Shift-and-add gives slot*52: a*2+a is 3a, times 4 is 12a, plus a is 13a, times 4 is 52a.
        // Slot 3 lands at 0x801D2A9E + 156.
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 2, result: c.V0, rtBefore: __it); }
        // V1 = 32767
        uint __op2 = 0;
        c.V1 = 32767u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 3, rs: 0, imm: unchecked((ushort)(32767)), result: c.V1, rsBefore: __op2);  // ori v1, zero, 0x7fff
        // AT = 2149384192
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10910
        c.At = unchecked(c.At + 10910u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10910)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V0;  // addu at, at, v0
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 2, result: c.At, rsBefore: __s, rtBefore: __t); }
        // Writes 0x7FFF, the largest positive signed 16-bit value.
        mem.WriteU16(/*hoisted*/ c.At, unchecked((ushort)c.V1));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 3, addr: c.At, result: c.V1);  // sh v1, 0x0 (at)
        // Runs exactly sixteen passes, with T0 reading 1 to 16 after its increment. Each pass
        // clears bit (slot & 31) of one 32-bit word, so slot 33 clears bit 1. The words are 4
        // bytes apart starting at 0x801D2F80.
        while (true)
        {
            ExecutionTrace.Block(0x800F2748);
            // Interrupts are polled once per pass, so handlers can run between the sixteen word
            // updates.
            Interrupts.Poll(c, m);
            // The slot index is reread from memory on each pass rather than taken from A1.
            c.V0 = unchecked(unchecked((uint)(short)mem.ReadU16(/*hoisted*/ c.T2)));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, addr: /*hoisted*/ c.T2, result: c.V0);  // lh v0, 0x0 (t2)
            { uint __rs = c.T0;  // addiu t0, t0, 0x1
            c.T0 = unchecked(c.T0 + 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 8, rs: 8, imm: unchecked((short)(1)), result: c.T0, rsBefore: __rs); }
            c.V1 = mem.ReadU32(/*hoisted*/ c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, addr: /*hoisted*/ c.A3, result: c.V1);  // lw v1, 0x0 (a3)
            { uint __s = c.V0, __t = c.T1;  // sllv v0, t1, v0
            uint __sh = __s & 31;
            // The shift count is masked to five bits, as the hardware does, and that same masked
            // count is what Pgxp receives.
            c.V0 = __t << ((int)__sh);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 9, sa: (int)__sh, result: c.V0, rtBefore: __t); }
            { uint __s = 0, __t = c.V0;  // nor v0, zero, v0
            c.V0 = ~(__s | __t);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 2, rs: 0, rt: 2, result: c.V0, rsBefore: __s, rtBefore: __t); }
            { uint __s = c.V0, __t = c.V1;  // and v0, v0, v1
            c.V0 = __s & __t;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 2, rs: 2, rt: 3, result: c.V0, rsBefore: __s, rtBefore: __t); }
            mem.WriteU32(/*hoisted*/ c.A3, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, addr: c.A3, result: c.V0);  // sw v0, 0x0 (a3)
            uint __s0 = c.T0;
            c.V0 = ((int)(__s0) < 16) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(rt: 2, rs: 8, imm: unchecked((short)(16)), result: c.V0, rsBefore: __s0);  // slti v0, t0, 0x10
            if (c.V0 != 0)
            {
                { uint __rs = c.A3;  // addiu a3, a3, 0x4
                c.A3 = unchecked(c.A3 + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 7, rs: 7, imm: unchecked((short)(4)), result: c.A3, rsBefore: __rs); }
                continue;
            }
            break;
        }
        { uint __rs = c.A3;  // addiu a3, a3, 0x4
        // A3 advances on exit as well, matching the branch delay slot that runs on both paths. It
        // is left 64 bytes past 0x801D2F80.
        c.A3 = unchecked(c.A3 + 4u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 7, rs: 7, imm: unchecked((short)(4)), result: c.A3, rsBefore: __rs); }
        c.V1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
        { uint __addr = c.V1 - 24384u;
        // The halfword at 0x801EA0C0 picks both the 16-byte record and which of its fields is
        // copied. Its low bit picks the field.
        c.V1 = mem.ReadU16(__addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 3, addr: __addr, result: c.V1); }  // lh v1, -0x5f40 (v1)
        // V0 = V1 & 1
        uint __v0 = c.V1;
        c.V0 = c.V1 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 3, imm: unchecked((ushort)(1)), result: c.V0, rsBefore: __v0);  // andi v0, v1, 0x1
        // Even values take the field at offset 14, odd values the one at offset 12.
        if (/* v0 <= 0 */ (int)(c.V0) <= 0)
        {
            { uint __it = c.V1;  // sll v0, v1, 0x10
            c.V0 = __it << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 3, sa: 16, result: c.V0, rtBefore: __it); }
            { uint __it = c.V0;  // sra v0, v0, 0x10
            // Sign-extends the loaded halfword before the arithmetic, since the load itself does
            // not.
            c.V0 = (uint)((int)__it >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(rd: 2, rt: 2, sa: 16, result: c.V0, rtBefore: __it); }
            { uint __rs = c.V0;  // addiu v0, v0, -0x1
            c.V0 = unchecked(c.V0 - 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 2, rs: 2, imm: unchecked((short)(-1)), result: c.V0, rsBefore: __rs); }
            { uint __it = c.V0;  // srl v1, v0, 0x1f
            c.V1 = __it >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(rd: 3, rt: 2, sa: 31, result: c.V1, rtBefore: __it); }
            { uint __s = c.V0, __t = c.V1;  // addu v0, v0, v1
            // Adding the sign bit makes the next shift round toward zero, so the record index is
            // (n-1)/2 truncated. n=5 gives 2, n=4 gives 1, and n=0 gives -1, which rounds to 0, so
            // it never indexes before the first record.
            c.V0 = __s + __t;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 3, result: c.V0, rsBefore: __s, rtBefore: __t); }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
            { uint __addr = c.V1 - 24872u;
            // Base pointer of the 16-byte record table, read from 0x801E9ED8 on each call.
            c.V1 = mem.ReadU32(__addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, addr: __addr, result: c.V1); }  // lw v1, -0x6128 (v1)
            { uint __it = c.V0;  // sra v0, v0, 0x1
            c.V0 = (uint)((int)__it >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(rd: 2, rt: 2, sa: 1, result: c.V0, rtBefore: __it); }
            { uint __it = c.V0;  // sll v0, v0, 0x4
            c.V0 = __it << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 4, result: c.V0, rtBefore: __it); }
            { uint __s = c.V0, __t = c.V1;  // addu v0, v0, v1
            c.V0 = __s + __t;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 3, result: c.V0, rsBefore: __s, rtBefore: __t); }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
            { uint __addr = c.V1 - 24380u;
            // Rereads the slot*8 halfword written above; it is doubled below into the slot's
            // 16-byte record offset.
            c.V1 = unchecked(unchecked((uint)(short)mem.ReadU16(__addr)));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 3, addr: __addr, result: c.V1); }  // lh v1, -0x5f3c (v1)
            { uint __addr = c.V0 + 14u;
            c.V0 = mem.ReadU16(__addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, addr: __addr, result: c.V0); }  // lh v0, 0xe (v0)
            { uint __it = c.V1;  // sll v1, v1, 0x1
            c.V1 = __it << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 3, rt: 3, sa: 1, result: c.V1, rtBefore: __it); }
        }
        else
        {
            { uint __it = c.V1;  // sll v0, v1, 0x10
            c.V0 = __it << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 3, sa: 16, result: c.V0, rtBefore: __it); }
            { uint __it = c.V0;  // sra v0, v0, 0x10
            c.V0 = (uint)((int)__it >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(rd: 2, rt: 2, sa: 16, result: c.V0, rtBefore: __it); }
            { uint __rs = c.V0;  // addiu v0, v0, -0x1
            c.V0 = unchecked(c.V0 - 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 2, rs: 2, imm: unchecked((short)(-1)), result: c.V0, rsBefore: __rs); }
            { uint __it = c.V0;  // srl v1, v0, 0x1f
            c.V1 = __it >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(rd: 3, rt: 2, sa: 31, result: c.V1, rtBefore: __it); }
            { uint __s = c.V0, __t = c.V1;  // addu v0, v0, v1
            c.V0 = __s + __t;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 3, result: c.V0, rsBefore: __s, rtBefore: __t); }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
            { uint __addr = c.V1 - 24872u;
            c.V1 = mem.ReadU32(__addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, addr: __addr, result: c.V1); }  // lw v1, -0x6128 (v1)
            { uint __it = c.V0;  // sra v0, v0, 0x1
            c.V0 = (uint)((int)__it >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(rd: 2, rt: 2, sa: 1, result: c.V0, rtBefore: __it); }
            { uint __it = c.V0;  // sll v0, v0, 0x4
            c.V0 = __it << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 4, result: c.V0, rtBefore: __it); }
            { uint __s = c.V0, __t = c.V1;  // addu v0, v0, v1
            c.V0 = __s + __t;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 3, result: c.V0, rsBefore: __s, rtBefore: __t); }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
            { uint __addr = c.V1 - 24380u;
            c.V1 = unchecked(unchecked((uint)(short)mem.ReadU16(__addr)));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 3, addr: __addr, result: c.V1); }  // lh v1, -0x5f3c (v1)
            { uint __addr = c.V0 + 12u;
            // Same as the even path except the field comes from offset 12.
            c.V0 = mem.ReadU16(__addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, addr: __addr, result: c.V0); }  // lh v0, 0xc (v0)
            { uint __it = c.V1;  // sll v1, v1, 0x1
            c.V1 = __it << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 3, rt: 3, sa: 1, result: c.V1, rtBefore: __it); }
        }
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10502
        c.At = unchecked(c.At + 10502u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10502)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V1;  // addu at, at, v1
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 3, result: c.At, rsBefore: __s, rtBefore: __t); }
        // First field of the slot record, at 0x801D2906 + slot*16.
        mem.WriteU16(/*hoisted*/ c.At, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, addr: c.At, result: c.V0);  // sh v0, 0x0 (at)
        c.V1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
        { uint __addr = c.V1 - 24382u;
        c.V1 = unchecked(unchecked((uint)(short)mem.ReadU16(__addr)));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 3, addr: __addr, result: c.V1); }  // lh v1, -0x5f3e (v1)
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10880
        c.At = unchecked(c.At + 10880u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10880)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V1;  // addu at, at, v1
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 3, result: c.At, rsBefore: __s, rtBefore: __t); }
        // Each slot has one flag byte at 0x801D2A80 + slot. The OR keeps its other bits.
        c.V0 = mem.ReadU8(/*hoisted*/ c.At);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);  // lb v0, 0x0 (at)
        // V0 = V0 | 0x8
        uint __v02 = c.V0;
        c.V0 = c.V0 | 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 2, imm: unchecked((ushort)(8)), result: c.V0, rsBefore: __v02);  // ori v0, v0, 0x8
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10880
        c.At = unchecked(c.At + 10880u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10880)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V1;  // addu at, at, v1
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 3, result: c.At, rsBefore: __s, rtBefore: __t); }
        // The address is recomputed from the same slot index, so the byte read and the byte
        // written are the same one.
        mem.WriteU8(/*hoisted*/ c.At, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(/*hoisted*/ c.At, c.V0);  // sb v0, 0x0 (at)
        c.A1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 5, result: c.A1);  // lui a1, 0x801f
        { uint __rs = c.A1;  // addiu a1, a1, -24380
        c.A1 = unchecked(c.A1 - 24380u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 5, rs: 5, imm: unchecked((short)(-24380)), result: c.A1, rsBefore: __rs); }
        c.V0 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 2, result: c.V0);  // lui v0, 0x801f
        c.V0 = mem.ReadU8(/*hoisted*/ c.V0 - 24401u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);  // lb v0, -0x5f51 (v0)
        c.V1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
        c.V1 = mem.ReadU8(/*hoisted*/ c.V1 - 24396u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);  // lb v1, -0x5f4c (v1)
        c.A0 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 4, result: c.A0);  // lui a0, 0x801f
        { uint __addr = c.A0 - 24844u;
        // Base pointer of the 32-byte record table. A0 keeps it for both reads below and is only
        // overwritten after the second use.
        c.A0 = mem.ReadU32(__addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 4, addr: __addr, result: c.A0); }  // lw a0, -0x610c (a0)
        { uint __it = c.V0;  // sll v0, v0, 0x4
        c.V0 = __it << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 4, result: c.V0, rtBefore: __it); }
        { uint __s = c.V0, __t = c.V1;  // addu v0, v0, v1
        c.V0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 3, result: c.V0, rsBefore: __s, rtBefore: __t); }
        { uint __it = c.V0;  // sll v0, v0, 0x5
        c.V0 = __it << 5;
        // Record address is base + (byte1*16 + byte2)*32, so index 37 gives base + 1184. Offset 16
        // is read next.
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 5, result: c.V0, rtBefore: __it); }
        { uint __s = c.V0, __t = c.A0;  // addu v0, v0, a0
        c.V0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 4, result: c.V0, rsBefore: __s, rtBefore: __t); }
        c.V1 = unchecked(unchecked((uint)(short)mem.ReadU16(/*hoisted*/ c.A1)));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 3, addr: /*hoisted*/ c.A1, result: c.V1);  // lh v1, 0x0 (a1)
        { uint __addr = c.V0 + 16u;
        c.V0 = mem.ReadU16(__addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, addr: __addr, result: c.V0); }  // lh v0, 0x10 (v0)
        { uint __it = c.V1;  // sll v1, v1, 0x1
        c.V1 = __it << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 3, rt: 3, sa: 1, result: c.V1, rtBefore: __it); }
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10504
        c.At = unchecked(c.At + 10504u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10504)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V1;  // addu at, at, v1
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 3, result: c.At, rsBefore: __s, rtBefore: __t); }
        // Copied unchanged to 0x801D2908 + slot*16.
        mem.WriteU16(/*hoisted*/ c.At, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, addr: c.At, result: c.V0);  // sh v0, 0x0 (at)
        c.V0 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 2, result: c.V0);  // lui v0, 0x801f
        c.V0 = mem.ReadU8(/*hoisted*/ c.V0 - 24401u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);  // lb v0, -0x5f51 (v0)
        c.V1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
        c.V1 = mem.ReadU8(/*hoisted*/ c.V1 - 24396u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);  // lb v1, -0x5f4c (v1)
        { uint __it = c.V0;  // sll v0, v0, 0x4
        c.V0 = __it << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 4, result: c.V0, rtBefore: __it); }
        { uint __s = c.V0, __t = c.V1;  // addu v0, v0, v1
        c.V0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 3, result: c.V0, rsBefore: __s, rtBefore: __t); }
        { uint __it = c.V0;  // sll v0, v0, 0x5
        c.V0 = __it << 5;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 2, rt: 2, sa: 5, result: c.V0, rtBefore: __it); }
        { uint __s = c.V0, __t = c.A0;  // addu v0, v0, a0
        c.V0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 4, result: c.V0, rsBefore: __s, rtBefore: __t); }
        c.V1 = unchecked(unchecked((uint)(short)mem.ReadU16(/*hoisted*/ c.A1)));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 3, addr: /*hoisted*/ c.A1, result: c.V1);  // lh v1, 0x0 (a1)
        { uint __addr = c.V0 + 18u;
        c.V0 = mem.ReadU16(__addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, addr: __addr, result: c.V0); }  // lh v0, 0x12 (v0)
        c.A0 = 2149449728u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 4, result: c.A0);  // lui a0, 0x801e
        { uint __addr = c.A0 + 21088u;
        c.A0 = mem.ReadU16(__addr);
        // The halfword at 0x801E5260 is added to the field at offset 18 before storing, and the
        // sum is cut to 16 bits at the store.
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 4, addr: __addr, result: c.A0); }  // lh a0, 0x5260 (a0)
        { uint __it = c.V1;  // sll v1, v1, 0x1
        c.V1 = __it << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(rd: 3, rt: 3, sa: 1, result: c.V1, rtBefore: __it); }
        { uint __s = c.V0, __t = c.A0;  // addu v0, v0, a0
        c.V0 = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 4, result: c.V0, rsBefore: __s, rtBefore: __t); }
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10506
        c.At = unchecked(c.At + 10506u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10506)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V1;  // addu at, at, v1
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 3, result: c.At, rsBefore: __s, rtBefore: __t); }
        // Lands at 0x801D290A + slot*16, right after the field written above.
        mem.WriteU16(/*hoisted*/ c.At, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, addr: c.At, result: c.V0);  // sh v0, 0x0 (at)
        c.V1 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, result: c.V1);  // lui v1, 0x801f
        { uint __addr = c.V1 - 24382u;
        c.V1 = unchecked(unchecked((uint)(short)mem.ReadU16(__addr)));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 3, addr: __addr, result: c.V1); }  // lh v1, -0x5f3e (v1)
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10880
        c.At = unchecked(c.At + 10880u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10880)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V1;  // addu at, at, v1
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 3, result: c.At, rsBefore: __s, rtBefore: __t); }
        c.V0 = mem.ReadU8(/*hoisted*/ c.At);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);  // lb v0, 0x0 (at)
        // V0 = V0 | 0x30
        uint __v03 = c.V0;
        c.V0 = c.V0 | 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 2, imm: unchecked((ushort)(48)), result: c.V0, rsBefore: __v03);  // ori v0, v0, 0x30
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 1, result: c.At);  // lui at, 0x801d
        { uint __rs = c.At;  // addiu at, at, 10880
        c.At = unchecked(c.At + 10880u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: unchecked((short)(10880)), result: c.At, rsBefore: __rs); }
        { uint __s = c.At, __t = c.V1;  // addu at, at, v1
        c.At = __s + __t;
        if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 3, result: c.At, rsBefore: __s, rtBefore: __t); }
        // Sets bits 0x30 in the same flag byte that got 0x08 above, leaving its other bits in
        // place.
        mem.WriteU8(/*hoisted*/ c.At, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(/*hoisted*/ c.At, c.V0);  // sb v0, 0x0 (at)
        { uint __rs = c.SP;
        c.SP = unchecked(c.SP + 8);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: unchecked((short)(8)), result: c.SP, rsBefore: __rs); }
        return;
    }
}
