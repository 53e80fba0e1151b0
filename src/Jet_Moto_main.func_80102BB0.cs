namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80102BB0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The cast needs the memory passed in to be a PSMemory. Any other IMemory throws
        // InvalidCastException here, before any register or memory is touched. Every load and
        // store below is a 32-bit word access through this reference. Each address is the base
        // register plus the offset, added as signed 32-bit values and then taken as uint.
        var __ram = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80102BB0u);
        // 0x80102BB0: lw $v0, 4864($a1)
        { uint _ea = (uint)((int)(c.A1) + (int)(4864)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
        // 0x80102BB4: addiu $sp, $sp, -0x40
        { uint _pv = c.SP; c.SP = (uint)((int)(c.SP) + (int)(-64)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-64)), c.SP, _pv); }
        // 0x80102BB8: sw $v0, 0x10($sp)
        { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
        // 0x80102BBC: sw $v0, 0x8($sp)
        { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
        // 0x80102BC0: sw $v0, 0x0($sp)
        { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
        // 0x80102BC4: lw $v1, 0($a1)
        { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
        // 0x80102BC8: lw $v1, 1420($v1)
        { uint _ea = (uint)((int)(c.V1) + (int)(1420)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
        // 0x80102BCC: or $a3, $a0, $zero
        c.A3 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 4, c.A3);
        // 0x80102BD0: slt $v0, $v0, $v1
        { uint _s = c.V0; uint _t = c.V1; c.V0 = ((int)_s < (int)_t) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 3, c.V0, _s, _t); }
        // 0x80102BD4: beq $v0, $zero, L_80102BF4
        if (c.V0 == 0u) {
            // 0x80102BD8: sw $v1, 0x8($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
            // 0x80102BF4: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102BF8: lw $v0, 1420($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1420)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102BFC: or $a2, $v0, $zero
            c.A2 = c.V0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 2, c.A2);
            // 0x80102C00: sw $a2, 0x8($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.A2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, _ea, c.A2); }
        } else {
            // 0x80102BD8: sw $v1, 0x8($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
            // 0x80102BDC: lw $v0, 4864($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(4864)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102BE0: or $a2, $v0, $zero
            c.A2 = c.V0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 2, c.A2);
            // 0x80102BE4: sw $a2, 0x20($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(32)); __ram.WriteU32(_ea, c.A2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, _ea, c.A2); }
            // 0x80102BE8: sw $a2, 0x18($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(24)); __ram.WriteU32(_ea, c.A2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, _ea, c.A2); }
            // 0x80102BEC: j L_80102C04
            // 0x80102BF0: sw $a2, 0x0($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.A2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, _ea, c.A2); }
        }
        // 0x80102C04: lw $v0, 0($a1)
        { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
        // 0x80102C08: lw $v0, 1416($v0)
        { uint _ea = (uint)((int)(c.V0) + (int)(1416)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
        // 0x80102C0C: sw $v0, 0x0($sp)
        { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
        // 0x80102C10: slt $v0, $v0, $a2
        { uint _s = c.V0; uint _t = c.A2; c.V0 = ((int)_s < (int)_t) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 6, c.V0, _s, _t); }
        // 0x80102C14: beq $v0, $zero, L_80102CD4
        if (c.V0 != 0u) {
            // 0x80102C18: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102C1C: lw $a0, 1416($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1416)); c.A0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _ea, c.A0); }
            // 0x80102C20: sw $a0, 0x10($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
            // 0x80102C24: subu $a0, $a2, $a0
            { uint _u = c.A2; uint _v = c.A0; c.A0 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 6, 4, c.A0, _u, _v); }
            // 0x80102C28: sw $a0, 0x8($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
            // 0x80102C2C: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102C30: lw $v1, 1420($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1420)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
            // 0x80102C34: sw $v1, 0x18($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(24)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
            // 0x80102C38: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102C3C: lw $v0, 1416($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1416)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102C40: subu $v1, $v1, $v0
            { uint _u = c.V1; uint _v = c.V0; c.V1 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, _u, _v); }
            // 0x80102C44: sw $v0, 0x28($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(40)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
            // 0x80102C48: ori $v0, $t0, 0
            c.V0 = c.T0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 8, c.V0);
            // 0x80102C4C: sw $v1, 0x10($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
            // 0x80102C50: lui $t9, 0x4000
            c.T9 = 1073741824u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(25, c.T9);
            // 0x80102C54: div $t9, $v1
            { uint _n = c.T9; uint _d = c.V1; if (_d != 0u) { if (_n == 0x80000000u && _d == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)_n / (int)_d); c.HI = (uint)((int)_n % (int)_d); } } if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(25, 3, c.HI, c.LO, _n, _d, true); }
            // 0x80102C58: mflo $t9
            c.T9 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(25, c.T9, c.LO);
            // 0x80102C5C: mult $a0, $t9
            { long _p = (long)(int)c.A0 * (long)(int)c.T9; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 25, c.HI, c.LO, c.A0, c.T9, true); }
            // 0x80102C60: mflo $v0
            c.V0 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            // 0x80102C64: mfhi $t9
            c.T9 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
            // 0x80102C68: srl $v0, $v0, 24
            { uint _r = c.V0; c.V0 = _r >> 24; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(2, 2, 24, c.V0, _r); }
            // 0x80102C6C: sll $t9, $t9, 8
            { uint _r = c.T9; c.T9 = _r << 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 8, c.T9, _r); }
            // 0x80102C70: or $v0, $t9, $v0
            { uint _u = c.T9; uint _v = c.V0; c.V0 = _u | _v; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 25, 2, c.V0, _u, _v); }
            // 0x80102C74: addiu $a0, $zero, 0x40
            c.A0 = 64u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 64, c.A0, 0u);
            // 0x80102C78: subu $a0, $a0, $v0
            { uint _u = c.A0; uint _v = c.V0; c.A0 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 4, 2, c.A0, _u, _v); }
            // 0x80102C7C: sw $v0, 0x0($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
            // 0x80102C80: sw $a0, 0x10($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
            // 0x80102C84: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102C88: lw $v1, 1392($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1392)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
            // 0x80102C8C: sw $v1, 0x20($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(32)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
            // 0x80102C90: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102C94: lw $v0, 1396($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1396)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102C98: subu $v1, $v1, $v0
            { uint _u = c.V1; uint _v = c.V0; c.V1 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, _u, _v); }
            // 0x80102C9C: sw $v0, 0x30($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(48)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
            // 0x80102CA0: ori $v0, $t1, 0
            c.V0 = c.T1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 9, c.V0);
            // 0x80102CA4: sw $v1, 0x18($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(24)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
            // 0x80102CA8: mult $a0, $v1
            { long _p = (long)(int)c.A0 * (long)(int)c.V1; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 3, c.HI, c.LO, c.A0, c.V1, true); }
            // 0x80102CAC: mflo $v0
            c.V0 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            // 0x80102CB0: mfhi $t9
            c.T9 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
            // 0x80102CB4: srl $v0, $v0, 6
            { uint _r = c.V0; c.V0 = _r >> 6; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(2, 2, 6, c.V0, _r); }
            // 0x80102CB8: sll $t9, $t9, 0x1a
            { uint _r = c.T9; c.T9 = _r << 26; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 26, c.T9, _r); }
            // 0x80102CBC: or $v0, $t9, $v0
            { uint _u = c.T9; uint _v = c.V0; c.V0 = _u | _v; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 25, 2, c.V0, _u, _v); }
            // 0x80102CC0: sw $v0, 0x8($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
            // 0x80102CC4: lw $v1, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
            // 0x80102CC8: lw $v1, 1396($v1)
            { uint _ea = (uint)((int)(c.V1) + (int)(1396)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
            // 0x80102CCC: j L_80102E2C
            // 0x80102CD0: addu $v0, $v0, $v1
            { uint _u = c.V0; uint _v = c.V1; c.V0 = (uint)((int)_u + (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _u, _v); }
        } else {
            // 0x80102C18: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102CD4: lw $v0, 1412($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1412)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102CD8: sw $v0, 0($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
            // 0x80102CDC: slt $v0, $v0, $a2
            { uint _s = c.V0; uint _t = c.A2; c.V0 = ((int)_s < (int)_t) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 6, c.V0, _s, _t); }
            // 0x80102CE0: beq $v0, $zero, L_80102DA0
            if (c.V0 != 0u) {
                // 0x80102CE4: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102CE8: lw $a0, 1412($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1412)); c.A0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _ea, c.A0); }
                // 0x80102CEC: sw $a0, 0x10($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
                // 0x80102CF0: subu $a0, $a2, $a0
                { uint _u = c.A2; uint _v = c.A0; c.A0 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 6, 4, c.A0, _u, _v); }
                // 0x80102CF4: sw $a0, 0x8($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
                // 0x80102CF8: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102CFC: lw $v1, 1416($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1416)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
                // 0x80102D00: sw $v1, 0x18($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(24)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
                // 0x80102D04: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102D08: lw $v0, 1412($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1412)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102D0C: subu $v1, $v1, $v0
                { uint _u = c.V1; uint _v = c.V0; c.V1 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, _u, _v); }
                // 0x80102D10: sw $v0, 0x20($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(32)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102D14: ori $v0, $t2, 0
                c.V0 = c.T2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 10, c.V0);
                // 0x80102D18: sw $v1, 0x10($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
                // 0x80102D1C: lui $t9, 0x4000
                c.T9 = 1073741824u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(25, c.T9);
                // 0x80102D20: div $t9, $v1
                { uint _n = c.T9; uint _d = c.V1; if (_d != 0u) { if (_n == 0x80000000u && _d == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)_n / (int)_d); c.HI = (uint)((int)_n % (int)_d); } } if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(25, 3, c.HI, c.LO, _n, _d, true); }
                // 0x80102D24: mflo $t9
                c.T9 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(25, c.T9, c.LO);
                // 0x80102D28: mult $a0, $t9
                { long _p = (long)(int)c.A0 * (long)(int)c.T9; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 25, c.HI, c.LO, c.A0, c.T9, true); }
                // 0x80102D2C: mflo $v0
                c.V0 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                // 0x80102D30: mfhi $t9
                c.T9 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
                // 0x80102D34: srl $v0, $v0, 0x18
                { uint _r = c.V0; c.V0 = _r >> 24; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(2, 2, 24, c.V0, _r); }
                // 0x80102D38: sll $t9, $t9, 8
                { uint _r = c.T9; c.T9 = _r << 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 8, c.T9, _r); }
                // 0x80102D3C: or $v0, $t9, $v0
                { uint _u = c.T9; uint _v = c.V0; c.V0 = _u | _v; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 25, 2, c.V0, _u, _v); }
                // 0x80102D40: addiu $a0, $zero, 0x40
                c.A0 = 64u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 64, c.A0, 0u);
                // 0x80102D44: subu $a0, $a0, $v0
                { uint _u = c.A0; uint _v = c.V0; c.A0 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 4, 2, c.A0, _u, _v); }
                // 0x80102D48: sw $v0, 0x0($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102D4C: sw $a0, 0x10($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
                // 0x80102D50: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102D54: lw $v1, 1388($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1388)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
                // 0x80102D58: sw $v1, 0x20($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(32)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
                // 0x80102D5C: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102D60: lw $v0, 1392($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1392)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102D64: subu $v1, $v1, $v0
                { uint _u = c.V1; uint _v = c.V0; c.V1 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, _u, _v); }
                // 0x80102D68: sw $v0, 0x38($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(56)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102D6C: ori $v0, $t3, 0
                c.V0 = c.T3; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 11, c.V0);
                // 0x80102D70: sw $v1, 0x18($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(24)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
                // 0x80102D74: mult $a0, $v1
                { long _p = (long)(int)c.A0 * (long)(int)c.V1; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 3, c.HI, c.LO, c.A0, c.V1, true); }
                // 0x80102D78: mflo $v0
                c.V0 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                // 0x80102D7C: mfhi $t9
                c.T9 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
                // 0x80102D80: srl $v0, $v0, 6
                { uint _r = c.V0; c.V0 = _r >> 6; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(2, 2, 6, c.V0, _r); }
                // 0x80102D84: sll $t9, $t9, 0x1a
                { uint _r = c.T9; c.T9 = _r << 26; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 26, c.T9, _r); }
                // 0x80102D88: or $v0, $t9, $v0
                { uint _u = c.T9; uint _v = c.V0; c.V0 = _u | _v; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 25, 2, c.V0, _u, _v); }
                // 0x80102D8C: sw $v0, 0x8($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102D90: lw $v1, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
                // 0x80102D94: lw $v1, 1392($v1)
                { uint _ea = (uint)((int)(c.V1) + (int)(1392)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
                // 0x80102D98: j L_80102E2C
                // 0x80102D9C: addu $v0, $v0, $v1
                { uint _u = c.V0; uint _v = c.V1; c.V0 = (uint)((int)_u + (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _u, _v); }
            } else {
                // 0x80102CE4: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102DA0: lw $v0, 1412($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1412)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102DA4: sw $v0, 0x8($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102DA8: lui $t9, 0x4000
                c.T9 = 1073741824u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(25, c.T9);
                // 0x80102DAC: div $t9, $v0
                { uint _n = c.T9; uint _d = c.V0; if (_d != 0u) { if (_n == 0x80000000u && _d == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)_n / (int)_d); c.HI = (uint)((int)_n % (int)_d); } } if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(25, 2, c.HI, c.LO, _n, _d, true); }
                // 0x80102DB0: mflo $t9
                c.T9 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(25, c.T9, c.LO);
                // 0x80102DB4: mult $a2, $t9
                { long _p = (long)(int)c.A2 * (long)(int)c.T9; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(6, 25, c.HI, c.LO, c.A2, c.T9, true); }
                // 0x80102DB8: mflo $t4
                c.T4 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(12, c.T4, c.LO);
                // 0x80102DBC: mfhi $t9
                c.T9 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
                // 0x80102DC0: srl $t4, $t4, 0x18
                { uint _r = c.T4; c.T4 = _r >> 24; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(12, 12, 24, c.T4, _r); }
                // 0x80102DC4: sll $t9, $t9, 8
                { uint _r = c.T9; c.T9 = _r << 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 8, c.T9, _r); }
                // 0x80102DC8: or $t4, $t9, $t4
                { uint _u = c.T9; uint _v = c.T4; c.T4 = _u | _v; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(12, 25, 12, c.T4, _u, _v); }
                // 0x80102DCC: or $v0, $t4, $zero
                c.V0 = c.T4; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 12, c.V0);
                // 0x80102DD0: addiu $a0, $zero, 0x40
                c.A0 = 64u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 64, c.A0, 0u);
                // 0x80102DD4: subu $a0, $a0, $v0
                { uint _u = c.A0; uint _v = c.V0; c.A0 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 4, 2, c.A0, _u, _v); }
                // 0x80102DD8: sw $v0, 0x0($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102DDC: sw $a0, 0x10($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
                // 0x80102DE0: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102DE4: lw $v1, 1384($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1384)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
                // 0x80102DE8: sw $v1, 0x20($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(32)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
                // 0x80102DEC: lw $v0, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102DF0: lw $v0, 1388($v0)
                { uint _ea = (uint)((int)(c.V0) + (int)(1388)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
                // 0x80102DF4: subu $v1, $v1, $v0
                { uint _u = c.V1; uint _v = c.V0; c.V1 = (uint)((int)_u - (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, _u, _v); }
                // 0x80102DF8: sw $v0, 0x28($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(40)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102DFC: ori $v0, $t5, 0
                c.V0 = c.T5; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 13, c.V0);
                // 0x80102E00: sw $v1, 0x18($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(24)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
                // 0x80102E04: mult $a0, $v1
                { long _p = (long)(int)c.A0 * (long)(int)c.V1; c.LO = (uint)_p; c.HI = (uint)(_p >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 3, c.HI, c.LO, c.A0, c.V1, true); }
                // 0x80102E08: mflo $v0
                c.V0 = c.LO; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                // 0x80102E0C: mfhi $t9
                c.T9 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
                // 0x80102E10: srl $v0, $v0, 6
                { uint _r = c.V0; c.V0 = _r >> 6; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Srl(2, 2, 6, c.V0, _r); }
                // 0x80102E14: sll $t9, $t9, 0x1a
                { uint _r = c.T9; c.T9 = _r << 26; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 26, c.T9, _r); }
                // 0x80102E18: or $v0, $t9, $v0
                { uint _u = c.T9; uint _v = c.V0; c.V0 = _u | _v; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 25, 2, c.V0, _u, _v); }
                // 0x80102E1C: sw $v0, 0x8($sp)
                { uint _ea = (uint)((int)(c.SP) + (int)(8)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
                // 0x80102E20: lw $v1, 0($a1)
                { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
                // 0x80102E24: lw $v1, 1388($v1)
                { uint _ea = (uint)((int)(c.V1) + (int)(1388)); c.V1 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _ea, c.V1); }
                // 0x80102E28: addu $v0, $v0, $v1
                { uint _u = c.V0; uint _v = c.V1; c.V0 = (uint)((int)_u + (int)_v); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _u, _v); }
            }
        }
        // 0x80102E2C: or $a0, $v0, $zero
        c.A0 = c.V0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
        // 0x80102E30: sw $v1, 0x10($sp)
        { uint _ea = (uint)((int)(c.SP) + (int)(16)); __ram.WriteU32(_ea, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, _ea, c.V1); }
        // 0x80102E34: sw $a0, 0x0($sp)
        { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
        // 0x80102E38: lw $v0, 0($a1)
        { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
        // 0x80102E3C: lw $v0, 1404($v0)
        { uint _ea = (uint)((int)(c.V0) + (int)(1404)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
        // 0x80102E40: sw $v0, 0($sp)
        { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
        // 0x80102E44: slt $v0, $v0, $a2
        { uint _s = c.V0; uint _t = c.A2; c.V0 = ((int)_s < (int)_t) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 6, c.V0, _s, _t); }
        // 0x80102E48: bne $v0, $zero, L_80102E6C
        if (c.V0 != 0u) {
            // 0x80102E4C: ori $v0, $zero, 0x3
            c.V0 = 3u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 3, c.V0, 0u);
        } else {
            // 0x80102E4C: ori $v0, $zero, 0x3
            c.V0 = 3u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 3, c.V0, 0u);
            // 0x80102E50: lw $v0, 0($a1)
            { uint _ea = (uint)((int)(c.A1) + (int)(0)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102E54: lw $v0, 1400($v0)
            { uint _ea = (uint)((int)(c.V0) + (int)(1400)); c.V0 = __ram.ReadU32(_ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _ea, c.V0); }
            // 0x80102E58: sw $v0, 0($sp)
            { uint _ea = (uint)((int)(c.SP) + (int)(0)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
            // 0x80102E5C: slt $v0, $v0, $a2
            { uint _s = c.V0; uint _t = c.A2; c.V0 = ((int)_s < (int)_t) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 6, c.V0, _s, _t); }
            // 0x80102E60: bne $v0, $zero, L_80102E6C
            if (c.V0 != 0u) {
                // 0x80102E64: ori $v0, $zero, 0x2
                c.V0 = 2u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
            } else {
                // 0x80102E64: ori $v0, $zero, 0x2
                c.V0 = 2u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
                // 0x80102E68: ori $v0, $zero, 0x1
                c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            }
        }
        // 0x80102E6C: sw $v0, 0x8($a1)
        { uint _ea = (uint)((int)(c.A1) + (int)(8)); __ram.WriteU32(_ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _ea, c.V0); }
        // 0x80102E70: sw $a0, 0x0($a3)
        { uint _ea = (uint)((int)(c.A3) + (int)(0)); __ram.WriteU32(_ea, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _ea, c.A0); }
        // 0x80102E74: or $v0, $a3, $zero
        c.V0 = c.A3; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 7, c.V0);
        // 0x80102E78: jr $ra
        // 0x80102E7C: addiu $sp, $sp, 0x40
        { uint _pv = c.SP; c.SP = (uint)((int)(c.SP) + (int)(64)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(64)), c.SP, _pv); }
        // SP is back at its entry value here, because the add of 64 sat in the delay slot of jr
        // $ra and ran before leaving. V0 holds the address that came in as A0. The zone word at
        // A1+8 and the result word at that address are the only writes outside the stack frame.
        // V0, V1, A0, A2, A3, T9, LO and HI change on every path, and T4 also changes when x is at
        // or below T+1412. Callers cannot expect any of these registers to keep their old values.
        return;
    }
}
