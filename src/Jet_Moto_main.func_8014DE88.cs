using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Appends A1 to a list of up to 16 words, with the count at A0+0x140 and the slots at
    /// A0+0x144. On success V0 ends as the slot index used, which is the count before the
    /// increment. When the list is full, V0 is -1 and nothing is written. With count 5, A1 goes to
    /// A0+0x158, the count becomes 6 and V0 is 5. The 16 slots take 64 bytes and end just below
    /// 0x184.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014DE88(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x8014DE88);
        // 0x8014DE88: lw $v0, 0x140($a0)
        c.V0 = ms.ReadU32((c.A0 + 320)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 320), c.V0);
        // 0x8014DE8C: slti $v0, $v0, 0x10
        {
        // The count is compared as signed, as slti does, so a count of 16 or more counts as full.
        uint _r = c.V0;
        c.V0 = (((int)c.V0 < 16)) ? 1u : 0u;
        // The PgxpCpu calls take MIPS register numbers: 2 is V0, 3 V1, 4 A0, 5 to 7 A1 to A3, 16
        // S0, 29 SP and 31 RA. They run only when Pgxp.CpuTracking is set.
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (16), c.V0, _r);
        }
        // 0x8014DE90: beqz $v0, 0x8014DEC0
        if (c.V0 == 0)
        {
            // V0 becomes -1 on both paths because this is the branch delay slot, which runs
            // whether or not the branch is taken. Only the full path keeps the value.
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            return;
        }
        else
        {
            // 0x8014DE94: li $v0, -1
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }
        // 0x8014DE98: lw $v0, 0x140($a0)
        c.V0 = ms.ReadU32((c.A0 + 320)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 320), c.V0);
        // 0x8014DE9C: nop

        // 0x8014DEA0: sll $v0, $v0, 2
          {
        // The count is read again from memory and shifted by 2 to turn a slot index into a 4-byte
        // offset.
        uint _r = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _r);
        }
        // 0x8014DEA4: addu $v0, $v0, $a0
          {
        uint _r0 = c.V0; uint _r1 = c.A0;
        c.V0 = _r0 + _r1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _r0, _r1);
        }
        // 0x8014DEA8: sw $a1, 0x144($v0)
        ms.WriteU32((c.V0 + 324), c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (c.V0 + 324), c.A1);
        // 0x8014DEAC: lw $v0, 0x140($a0)
        c.V0 = ms.ReadU32((c.A0 + 320)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 320), c.V0);
        // 0x8014DEB0: nop

        // 0x8014DEB4: addiu $v1, $v0, 1
          {
        uint _r = c.V0;
        // The count is bumped only after the slot is written. V0 keeps the old count, and that
        // value is the result.
        c.V1 = c.V0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 1, c.V1, _r);
        }
        // 0x8014DEB8: sw $v1, 0x140($a0)
        ms.WriteU32((c.A0 + 320), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.A0 + 320), c.V1);
    }

    /// <summary>
    /// Same append as func_8014DE88 but with 32 slots: the count is at A0+0x184 and the slots at
    /// A0+0x188. The 32 slots take 128 bytes and end just below 0x208.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014DEC8(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x8014DEC8);
        // 0x8014DEC8: lw $v0, 0x184($a0)
        c.V0 = ms.ReadU32((c.A0 + 388)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 388), c.V0);
        // 0x8014DECC: slti $v0, $v0, 0x20
        {
        uint _r = c.V0;
        c.V0 = (((int)c.V0 < 32)) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (32), c.V0, _r);
        }
        // 0x8014DED0: beqz $v0, 0x8014DF00
        if (c.V0 == 0)
        {
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            return;
        }
        else
        {
            // 0x8014DED4: li $v0, -1
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }
        // 0x8014DED8: lw $v0, 0x184($a0)
        c.V0 = ms.ReadU32((c.A0 + 388)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 388), c.V0);
        // 0x8014DEDC: nop

        // 0x8014DEE0: sll $v0, $v0, 2
          {
        uint _r = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _r);
        }
        // 0x8014DEE4: addu $v0, $v0, $a0
          {
        uint _r0 = c.V0; uint _r1 = c.A0;
        c.V0 = _r0 + _r1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _r0, _r1);
        }
        // 0x8014DEE8: sw $a1, 0x188($v0)
        ms.WriteU32((c.V0 + 392), c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (c.V0 + 392), c.A1);
        // 0x8014DEEC: lw $v0, 0x184($a0)
        c.V0 = ms.ReadU32((c.A0 + 388)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 388), c.V0);
        // 0x8014DEF0: nop

        // 0x8014DEF4: addiu $v1, $v0, 1
          {
        uint _r = c.V0;
        c.V1 = c.V0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 1, c.V1, _r);
        }
        // 0x8014DEF8: sw $v1, 0x184($a0)
        ms.WriteU32((c.A0 + 388), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.A0 + 388), c.V1);
    }

    /// <summary>
    /// Appends a 16-byte record of four words at A0+0x20C + count*16, with the count at A0+0x208
    /// and room for 128 records. The words are A1, A2, A3 and a fifth argument read from the
    /// caller's stack at SP+16. That value is loaded into V1 before the capacity check and must
    /// survive until it is stored as the fourth word. On success V0 returns the record index; when
    /// the list is full it returns -1. With count 3 the words go to A0+0x23C, 0x240, 0x244 and
    /// 0x248. The 128 records end just below 0xA0C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014DF08(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x8014DF08);
        // 0x8014DF08: lw $v0, 0x208($a0)
        c.V0 = ms.ReadU32((c.A0 + 520)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 520), c.V0);
        // 0x8014DF0C: lw $v1, 0x10($sp)
        c.V1 = ms.ReadU32((c.SP + 16)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (c.SP + 16), c.V1);
        // 0x8014DF10: slti $v0, $v0, 0x80
        {
        uint _r = c.V0;
        c.V0 = (((int)c.V0 < 128)) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (128), c.V0, _r);
        }
        // 0x8014DF14: beqz $v0, 0x8014DF54
        if (c.V0 == 0)
        {
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            return;
        }
        else
        {
            // 0x8014DF18: li $v0, -1
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }
        // 0x8014DF1C: lw $v0, 0x208($a0)
        c.V0 = ms.ReadU32((c.A0 + 520)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 520), c.V0);
        // 0x8014DF20: nop

        // 0x8014DF24: sll $v0, $v0, 4
          {
        // Records are 16 bytes apart, so the index is shifted by 4. Each field store recomputes
        // the base from the stored count.
        uint _r = c.V0;
        c.V0 = c.V0 << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, _r);
        }
        // 0x8014DF28: addu $v0, $a0, $v0
          {
        uint _r0 = c.A0; uint _r1 = c.V0;
        c.V0 = _r0 + _r1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, _r0, _r1);
        }
        // 0x8014DF2C: sw $a1, 0x20C($v0)
        ms.WriteU32((c.V0 + 524), c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (c.V0 + 524), c.A1);
        // 0x8014DF30: lw $v0, 0x208($a0)
        c.V0 = ms.ReadU32((c.A0 + 520)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 520), c.V0);
        // 0x8014DF34: nop

        // 0x8014DF38: sll $v0, $v0, 4
          {
        uint _r = c.V0;
        c.V0 = c.V0 << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, _r);
        }
        // 0x8014DF3C: addu $v0, $a0, $v0
          {
        uint _r0 = c.A0; uint _r1 = c.V0;
        c.V0 = _r0 + _r1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, _r0, _r1);
        }
        // 0x8014DF40: sw $a2, 0x210($v0)
        ms.WriteU32((c.V0 + 528), c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (c.V0 + 528), c.A2);
        // 0x8014DF44: lw $v0, 0x208($a0)
        c.V0 = ms.ReadU32((c.A0 + 520)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 520), c.V0);
        // 0x8014DF48: nop

        // 0x8014DF4C: sll $v0, $v0, 4
          {
        uint _r = c.V0;
        c.V0 = c.V0 << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, _r);
        }
        // 0x8014DF50: addu $v0, $a0, $v0
          {
        uint _r0 = c.A0; uint _r1 = c.V0;
        c.V0 = _r0 + _r1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, _r0, _r1);
        }
        // 0x8014DF54: sw $a3, 0x214($v0)
        ms.WriteU32((c.V0 + 532), c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, (c.V0 + 532), c.A3);
        // 0x8014DF58: lw $v0, 0x208($a0)
        c.V0 = ms.ReadU32((c.A0 + 520)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 520), c.V0);
        // 0x8014DF5C: nop

        // 0x8014DF60: sll $v0, $v0, 4
          {
        uint _r = c.V0;
        c.V0 = c.V0 << 4;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, _r);
        }
        // 0x8014DF64: addu $v0, $a0, $v0
          {
        uint _r0 = c.A0; uint _r1 = c.V0;
        c.V0 = _r0 + _r1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, _r0, _r1);
        }
        // 0x8014DF68: sw $v1, 0x218($v0)
        ms.WriteU32((c.V0 + 536), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.V0 + 536), c.V1);
        // 0x8014DF6C: lw $v0, 0x208($a0)
        c.V0 = ms.ReadU32((c.A0 + 520)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 520), c.V0);
        // 0x8014DF70: nop

        // 0x8014DF74: addiu $v1, $v0, 1
          {
        uint _r = c.V0;
        c.V1 = c.V0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 1, c.V1, _r);
        }
        // 0x8014DF78: sw $v1, 0x208($a0)
        ms.WriteU32((c.A0 + 520), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.A0 + 520), c.V1);
    }

    /// <summary>
    /// Same append with 10 slots: the count is at A0+0xA0C and the slots span A0+0xA10 to 0xA37.
    /// func_8014E048 searches this list and func_8014DFC4 removes from it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014DF84(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x8014DF84);
        // 0x8014DF84: lw $v0, 0xa0c($a0)
        c.V0 = ms.ReadU32((c.A0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 2572), c.V0);
        // 0x8014DF88: slti $v0, $v0, 0xa
        {
        uint _r = c.V0;
        c.V0 = (((int)c.V0 < 10)) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (10), c.V0, _r);
        }
        // 0x8014DF8C: beqz $v0, 0x8014DFBC
        if (c.V0 == 0)
        {
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            return;
        }
        else
        {
            // 0x8014DF90: li $v0, -1
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }
        // 0x8014DF94: lw $v0, 0xa0c($a0)
        c.V0 = ms.ReadU32((c.A0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 2572), c.V0);
        // 0x8014DF98: nop

        // 0x8014DF9C: sll $v0, $v0, 2
          {
        uint _r = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _r);
        }
        // 0x8014DFA0: addu $v0, $v0, $a0
          {
        uint _r0 = c.V0; uint _r1 = c.A0;
        c.V0 = _r0 + _r1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _r0, _r1);
        }
        // 0x8014DFA4: sw $a1, 0xa10($v0)
        ms.WriteU32((c.V0 + 2576), c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (c.V0 + 2576), c.A1);
        // 0x8014DFA8: lw $v0, 0xa0c($a0)
        c.V0 = ms.ReadU32((c.A0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 2572), c.V0);
        // 0x8014DFAC: nop

        // 0x8014DFB0: addiu $v1, $v0, 1
          {
        uint _r = c.V0;
        c.V1 = c.V0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 1, c.V1, _r);
        }
        // 0x8014DFB4: sw $v1, 0xa0c($a0)
        ms.WriteU32((c.A0 + 2572), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.A0 + 2572), c.V1);
    }

    /// <summary>
    /// Removes the first slot equal to A1 from the 10-slot list at A0+0xA0C and keeps the remaining
    /// slots in order. V0 returns 1 when a slot was removed. It returns 0 when A1 is not found, and
    /// then the list and its count are left untouched. RA is saved because the jal overwrites it,
    /// and S0 because it is reused here; both are restored before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014DFC4(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x8014DFC4);
        // 0x8014DFC4: addiu $sp, $sp, -0x18
        {
        uint _r = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (-24), c.SP, _r);
        }
        // 0x8014DFC8: sw $s0, 0x10($sp)
        ms.WriteU32((c.SP + 16), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 16), c.S0);
        // 0x8014DFCC: sw $ra, 0x14($sp)
        ms.WriteU32((c.SP + 20), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 20), c.RA);
        // 0x8014DFD0: or $s0, $a0, $zero
        c.S0 = c.A0;
        // S0 keeps the list base because A0 is reused below as the slot index.
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // 0x8014DFD4: jal 0x8014E048
        c.RA = 0x8014DFD8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014E048(c, m);
        // 0x8014DFD8: or $v1, $v0, $zero
        c.V1 = c.V0;
        // V1 keeps the lookup result because V0 is reused for the -1 comparison and then for the
        // return value.
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
        // 0x8014DFDC: li $v0, -1
        c.V0 = 0xFFFFFFFF;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        // 0x8014DFE0: beq $v1, $v0, 0x8014DFF8
        if (c.V1 == c.V0)
        {
            // 0x8014DFE4: or $v0, $zero, $zero
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        else
        {
            // 0x8014DFE4: or $v0, $zero, $zero
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            // 0x8014DFEC: lw $v0, 0xa0c($s0)
            c.V0 = ms.ReadU32((c.S0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.S0 + 2572), c.V0);
            // 0x8014DFF0: or $a0, $v1, $zero
            c.A0 = c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
            // 0x8014DFF4: slt $v0, $v1, $v0
              {
            uint _r0 = c.V1; uint _r1 = c.V0;
            c.V0 = (((int)_r0 < (int)_r1)) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, _r0, _r1);
            }
            // 0x8014DFF8: beqz $v0, 0x8014E034
            if (c.V0 == 0)
            {
                // 0x8014DFFC: sll $v0, $a0, 2
                {
                uint _r = c.A0;
                c.V0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, _r);
                }
            }
            else
            {
                // 0x8014DFFC: sll $v0, $a0, 2
                {
                uint _r = c.A0;
                c.V0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, _r);
                }
                // 0x8014E000: addu $v1, $v0, $s0
                {
                uint _r0 = c.V0; uint _r1 = c.S0;
                c.V1 = _r0 + _r1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 16, c.V1, _r0, _r1);
                }
                // Each pass copies slot i+1 into slot i and stops once i+1 reaches the count.
                // Removing index 2 from a list of 5 copies slots 3, 4 and 5 into 2, 3 and 4, and
                // the count then drops to 4.
                while (true)
                {
                    ExecutionTrace.Block(0x8014E000);
                    // Interrupts.Poll runs on every pass, so the loop cost grows with the number
                    // of slots shifted.
                    Interrupts.Poll(c, m);
                    // 0x8014E008: lw $v0, 0xa14($v1)
                    c.V0 = ms.ReadU32((c.V1 + 2580)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.V1 + 2580), c.V0);
                    // 0x8014E00C: nop

                    // 0x8014E010: sw $v0, 0xa10($v1)
                    ms.WriteU32((c.V1 + 2576), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.V1 + 2576), c.V0);
                    // 0x8014E014: lw $v0, 0xa0c($s0)
                    c.V0 = ms.ReadU32((c.S0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.S0 + 2572), c.V0);
                    // 0x8014E018: nop

                    // 0x8014E01C: addiu $a0, $a0, 1
                    {
                    uint _r = c.A0;
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, _r);
                    }
                    // 0x8014E020: slt $v0, $a0, $v0
                      {
                    uint _r0 = c.A0; uint _r1 = c.V0;
                    c.V0 = (((int)_r0 < (int)_r1)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, _r0, _r1);
                    }
                    // 0x8014E024: bnez $v0, 0x8014E008
                    if (c.V0 != 0)
                    {
                        // 0x8014E028: addiu $v1, $v1, 4
                        {
                        uint _r = c.V1;
                        c.V1 = c.V1 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, _r);
                        }
                        continue;
                    }
                    break;
                }
                // 0x8014E028: addiu $v1, $v1, 4
                {
                uint _r = c.V1;
                c.V1 = c.V1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, _r);
                }
            }
            // 0x8014E02C: lw $v1, 0xa0c($s0)
            c.V1 = ms.ReadU32((c.S0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (c.S0 + 2572), c.V1);
            // 0x8014E030: nop

            // 0x8014E034: li $v0, 1
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(1), c.V0, 0u);
            // 0x8014E038: addiu $v1, $v1, -1
            {
            // The count drops by one only on the found path. V0 already holds the result 1.
            uint _r = c.V1;
            c.V1 = c.V1 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (-1), c.V1, _r);
            }
            // 0x8014E03C: sw $v1, 0xa0c($s0)
            ms.WriteU32((c.S0 + 2572), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (c.S0 + 2572), c.V1);
            // 0x8014E040: lw $v1, 0xa0c($s0)
            c.V1 = ms.ReadU32((c.S0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (c.S0 + 2572), c.V1);
        }
        // 0x8014E044: lw $ra, 0x14($sp)
        c.RA = ms.ReadU32((c.SP + 20)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (c.SP + 20), c.RA);
        // 0x8014E048: lw $s0, 0x10($sp)
        c.S0 = ms.ReadU32((c.SP + 16)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (c.SP + 16), c.S0);
        // 0x8014E04C: jr $ra
        // 0x8014E050: addiu $sp, $sp, 0x18
          {
        // This is the jr delay slot, so SP gets back its 24 bytes before the return. That matches
        // the prologue.
        uint _r = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _r);
        }
        return;
    }

    /// <summary>
    /// Searches for A1 in the list whose count is at A0+0xA0C and whose slots start at A0+0xA10. V0
    /// returns the index of the first matching slot, or -1 if none matches, so with duplicates the
    /// lowest index wins. A count of zero or below (read as signed) returns -1 without reading any
    /// slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014E048(CpuContext c, IMemory m)
    {
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x8014E048);
        // 0x8014E048: lw $v0, 0xa0c($a0)
        c.V0 = ms.ReadU32((c.A0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 2572), c.V0);
        // 0x8014E04C: addiu $sp, $sp, -8
        {
        // The 8-byte frame is taken here and given back on both exits; nothing is stored in it.
        uint _r = c.SP;
        c.SP = c.SP - 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (-8), c.SP, _r);
        }
        // 0x8014E050: blez $v0, 0x8014E084
        if ((int)c.V0 <= 0)
        {
            // 0x8014E058: or $v1, $zero, $zero
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        }
        else
        {
            // 0x8014E058: or $v1, $zero, $zero
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            // 0x8014E05C: or $a2, $a0, $zero
            c.A2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
            // V1 counts the slots examined while A2 moves 4 bytes per slot. The count is re-read
            // from memory on each pass.
            while (true)
            {
                ExecutionTrace.Block(0x8014E05C);
                Interrupts.Poll(c, m);
                // 0x8014E060: lw $v0, 0xa10($a2)
                c.V0 = ms.ReadU32((c.A2 + 2576)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A2 + 2576), c.V0);
                // 0x8014E064: beq $v0, $a1, 0x8014E084
                if (c.V0 == c.A1)
                {
                    // On a match V1 still holds this slot's index, and that becomes the result.
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                    // 0x8014E084: addiu $sp, $sp, 8
                    {
                    uint _r = c.SP;
                    c.SP = c.SP + 8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, _r);
                    }
                    return;
                }
                else
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                }
                    // 0x8014E06C: lw $v0, 0xa0c($a0)
                    c.V0 = ms.ReadU32((c.A0 + 2572)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (c.A0 + 2572), c.V0);
                    // 0x8014E068: addiu $v1, $v1, 1
                    {
                    uint _r = c.V1;
                    c.V1 = c.V1 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, _r);
                    }
                    // 0x8014E070: nop

                    // 0x8014E074: slt $v0, $v1, $v0
                      {
                    uint _r0 = c.V1; uint _r1 = c.V0;
                    c.V0 = (((int)_r0 < (int)_r1)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, _r0, _r1);
                    }
                    // 0x8014E078: beqz $v0, 0x8014E084
                    if (c.V0 == 0)
                    {
                        // 0x8014E07C: addiu $a2, $a2, 4
                        {
                        uint _r = c.A2;
                        c.A2 = c.A2 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, _r);
                        }
                    }
                    else
                    {
                        // 0x8014E07C: addiu $a2, $a2, 4
                        {
                        uint _r = c.A2;
                        c.A2 = c.A2 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, _r);
                        }
                        continue;
                    }
                // Reached when the last slot did not match, so the code falls through to return
                // -1.
                break;
            }
        }
        // 0x8014E080: li $v0, -1
        c.V0 = 0xFFFFFFFF;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        // 0x8014E084: addiu $sp, $sp, 8
        {
        uint _r = c.SP;
        c.SP = c.SP + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, _r);
        }
        // 0x8014E088: jr $ra
        return;
    }
}
