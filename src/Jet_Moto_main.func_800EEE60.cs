using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EEE60(CpuContext c, IMemory m) {
        // ExecutionTrace records each routine's entry address. The cast throws if the memory
        // passed is not a PSMemory.
        PSMemory ps = (PSMemory)m; ExecutionTrace.Enter(0x800EEE60);
        // addiu $sp, $sp, -0x18
        uint _sp1 = c.SP; c.SP = c.SP - 24u;
        // Each Pgxp call mirrors the instruction just replayed into PGXP state, only while CPU
        // tracking is on. Register arguments use MIPS numbering, for example 29 for $sp and 31 for
        // $ra.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _sp1);
        // sw $ra, 0x14($sp)
        ps.WriteU32(c.SP + 20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // sw $s0, 0x10($sp)
        ps.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // jal 0x800EF94C
        c.RA = (uint)0x800EEE70u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // RA is set to the address after the delay slot before each call, so a callee that spills
        // $ra writes the same word the console would. Control actually returns through the C#
        // call.
        func_800EF94C(c, m);
        // andi $v0, $v0, 0xFF
        uint _v0_0 = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _v0_0);
        // ori $s0, $zero, 1
        uint _imm1 = 0x00000000u; c.S0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 1, c.S0, _imm1);
        // S0 is loaded with 1 and kept in a callee-saved register, so it serves both as this
        // comparison value and as the flag written to 0x44 below. That is why $s0 is spilled in
        // the prologue. When the low byte from EF94C is 1, both flags at 0x44 and 0x48 are
        // cleared, and stamps, waits and elapsed words are left as they are.
        if (c.V0 == c.S0) {
            // jal 0x800EF098
            c.RA = (uint)0x800EEE88u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF098(c, m);
            // jal 0x800EF1A8
            c.RA = (uint)0x800EEE90u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF1A8(c, m);
            // sw $zero, 0x44($gp)
            ps.WriteU32(c.GP + 68u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 68u, 0u);
            // sw $zero, 0x48($gp)
            ps.WriteU32(c.GP + 72u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 72u, 0u);
        } else {
            // jal 0x800EF098
            c.RA = (uint)0x800EEEA8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF098(c, m);
            // addu $a0, $zero, $zero
            c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            // jal 0x800EF500
            c.RA = (uint)0x800EEEB0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF500(c, m);
            // andi $v0, $v0, 0xFF
            uint _v0_1 = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _v0_1);
            // Channel 0 keeps its flag at 0x44, wait at 0x4C, last stamp at 0x54, current stamp at
            // 0x58 and elapsed time at 0x5C. Channel 1 uses 0x48, 0x50, 0x60, 0x64 and 0x68. Both
            // reload their wait from 0x3C or 0x40. Only the low byte of the EF500 result counts.
            if (c.V0 != 0u) {
                // lw $v0, 0x44($gp)
                uint _addr8 = c.GP + 68u; c.V0 = ps.ReadU32(_addr8); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr8, c.V0);
                if (c.V0 != 0u) {
                    // jal 0x800F02C0
                    c.RA = (uint)0x800EEED4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800F02C0(c, m);
                    // lw $a0, 0x54($gp)
                    uint _addr12 = c.GP + 84u; c.A0 = ps.ReadU32(_addr12); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr12, c.A0);
                    // lw $v1, 0x4C($gp)
                    uint _addr13 = c.GP + 76u; c.V1 = ps.ReadU32(_addr13); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr13, c.V1);
                    // sw $v0, 0x58($gp)
                    ps.WriteU32(c.GP + 88u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 88u, c.V0);
                    // subu $v0, $v0, $a0
                    uint _sub14_rs = c.V0, _sub14_rt = c.A0; c.V0 = _sub14_rs - _sub14_rt; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _sub14_rs, _sub14_rt);
                    // slt $v1, $v1, $v0
                    uint _slt15_rs = c.V1, _slt15_rt = c.V0; c.V1 = (uint)((int)_slt15_rs < (int)_slt15_rt ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, _slt15_rs, _slt15_rt);
                    // sw $v0, 0x5C($gp)
                    ps.WriteU32(c.GP + 92u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 92u, c.V0);
                    // The difference at 0x5C wraps as unsigned, but slt compares it as signed
                    // against the wait at 0x4C, and only a strictly larger elapsed value fires.
                    // For example, with a wait of 10 and a stored stamp of 100, a stamp of 115
                    // gives 15 and EF148 runs, while 110 gives exactly 10 and nothing fires.
                    if (c.V1 != 0u) {
                        // addu $a0, $zero, $zero
                        c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        // jal 0x800EF148
                        c.RA = (uint)0x800EEEFCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF148(c, m);
                        // lw $v0, 0x40($gp)
                        uint _addr17 = c.GP + 64u; c.V0 = ps.ReadU32(_addr17); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr17, c.V0);
                        // sw $v0, 0x4C($gp)
                        ps.WriteU32(c.GP + 76u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 76u, c.V0);
                        // jal 0x800F02C0
                        c.RA = (uint)0x800EEF10u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // The stamp at 0x54 is taken from a fresh F02C0 call after EF148 returns
                        // rather than copied from 0x58. The wait at 0x4C is replaced by the word
                        // at 0x40, so a channel's first wait comes from 0x3C and later ones from
                        // 0x40.
                        func_800F02C0(c, m);
                        // sw $v0, 0x54($gp)
                        ps.WriteU32(c.GP + 84u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 84u, c.V0);
                    }
                } else {
                    // addu $a0, $zero, $zero
                    c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    // jal 0x800EF148
                    c.RA = (uint)0x800EEF24u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // This is the first poll with input present. EF148 runs at once, then flag
                    // 0x44 is set from S0, which still holds 1 only because callees preserve $s0.
                    // The elapsed word is zeroed and the wait is reloaded from 0x3C.
                    func_800EF148(c, m);
                    // sw $s0, 0x44($gp)
                    ps.WriteU32(c.GP + 68u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 68u, c.S0);
                    // jal 0x800F02C0
                    c.RA = (uint)0x800EEF30u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800F02C0(c, m);
                    // lw $v1, 0x3C($gp)
                    uint _addr32 = c.GP + 60u; c.V1 = ps.ReadU32(_addr32); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr32, c.V1);
                    // sw $v0, 0x54($gp)
                    ps.WriteU32(c.GP + 84u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 84u, c.V0);
                    // sw $zero, 0x5C($gp)
                    ps.WriteU32(c.GP + 92u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 92u, 0u);
                    // sw $v1, 0x4C($gp)
                    ps.WriteU32(c.GP + 76u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 76u, c.V1);
                }
            } else {
                // lw $v0, 0x3C($gp)
                uint _addr27 = c.GP + 60u; c.V0 = ps.ReadU32(_addr27); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr27, c.V0);
                // sw $zero, 0x44($gp)
                ps.WriteU32(c.GP + 68u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 68u, 0u);
                // sw $zero, 0x5C($gp)
                ps.WriteU32(c.GP + 92u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 92u, 0u);
                // sw $v0, 0x4C($gp)
                ps.WriteU32(c.GP + 76u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 76u, c.V0);
            }
            // ori $a0, $zero, 1
            uint _imm36 = 0x00000000u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _imm36);
            // jal 0x800EF500
            c.RA = (uint)0x800EEF60u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // This is reached on every path through channel 0. If EF500 reported nothing, flag
            // 0x44 and elapsed 0x5C have been cleared and the wait reset from 0x3C. A0 = 1 selects
            // channel 1 for EF500 and EF148.
            func_800EF500(c, m);
            // andi $v0, $v0, 0xFF
            uint _v0_2 = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _v0_2);
            if (c.V0 != 0u) {
                // lw $v0, 0x48($gp)
                uint _addr39 = c.GP + 72u; c.V0 = ps.ReadU32(_addr39); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr39, c.V0);
                // These are the same steps as channel 0, applied to channel 1's own words.
                if (c.V0 != 0u) {
                    // jal 0x800F02C0
                    c.RA = (uint)0x800EEF84u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800F02C0(c, m);
                    // lw $a0, 0x60($gp)
                    uint _addr43 = c.GP + 96u; c.A0 = ps.ReadU32(_addr43); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr43, c.A0);
                    // lw $v1, 0x50($gp)
                    uint _addr44 = c.GP + 80u; c.V1 = ps.ReadU32(_addr44); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr44, c.V1);
                    // sw $v0, 0x64($gp)
                    ps.WriteU32(c.GP + 100u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 100u, c.V0);
                    // subu $v0, $v0, $a0
                    uint _sub45_rs = c.V0, _sub45_rt = c.A0; c.V0 = _sub45_rs - _sub45_rt; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _sub45_rs, _sub45_rt);
                    // slt $v1, $v1, $v0
                    uint _slt46_rs = c.V1, _slt46_rt = c.V0; c.V1 = (uint)((int)_slt46_rs < (int)_slt46_rt ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, _slt46_rs, _slt46_rt);
                    // sw $v0, 0x68($gp)
                    ps.WriteU32(c.GP + 104u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 104u, c.V0);
                    if (c.V1 != 0u) {
                        // ori $a0, $zero, 1
                        uint _imm49 = 0x00000000u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _imm49);
                        // jal 0x800EF148
                        c.RA = (uint)0x800EEFACu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF148(c, m);
                        // lw $v0, 0x40($gp)
                        uint _addr50 = c.GP + 64u; c.V0 = ps.ReadU32(_addr50); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr50, c.V0);
                        // sw $v0, 0x50($gp)
                        ps.WriteU32(c.GP + 80u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 80u, c.V0);
                        // jal 0x800F02C0
                        c.RA = (uint)0x800EEFC0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800F02C0(c, m);
                        // sw $v0, 0x60($gp)
                        ps.WriteU32(c.GP + 96u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 96u, c.V0);
                    }
                } else {
                    // ori $a0, $zero, 1
                    uint _imm52 = 0x00000000u; c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _imm52);
                    // jal 0x800EF148
                    c.RA = (uint)0x800EEFD4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // Here flag 0x48 is set from a literal 1 in V0 rather than from S0.
                    func_800EF148(c, m);
                    // ori $v0, $zero, 1
                    uint _imm53 = 0x00000000u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, _imm53);
                    // sw $v0, 0x48($gp)
                    ps.WriteU32(c.GP + 72u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 72u, c.V0);
                    // jal 0x800F02C0
                    c.RA = (uint)0x800EEFE4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800F02C0(c, m);
                    // lw $v1, 0x3C($gp)
                    uint _addr55 = c.GP + 60u; c.V1 = ps.ReadU32(_addr55); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr55, c.V1);
                    // sw $v0, 0x60($gp)
                    ps.WriteU32(c.GP + 96u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 96u, c.V0);
                    // sw $zero, 0x68($gp)
                    ps.WriteU32(c.GP + 104u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 104u, 0u);
                    // sw $v1, 0x50($gp)
                    ps.WriteU32(c.GP + 80u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 80u, c.V1);
                }
            } else {
                // lw $v0, 0x3C($gp)
                uint _addr59 = c.GP + 60u; c.V0 = ps.ReadU32(_addr59); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr59, c.V0);
                // sw $zero, 0x48($gp)
                ps.WriteU32(c.GP + 72u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 72u, 0u);
                // sw $zero, 0x68($gp)
                ps.WriteU32(c.GP + 104u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 104u, 0u);
                // sw $v0, 0x50($gp)
                ps.WriteU32(c.GP + 80u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 80u, c.V0);
            }
        }
        // lw $ra, 0x14($sp)
        uint _addr65 = c.SP + 20u; c.RA = ps.ReadU32(_addr65); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr65, c.RA);
        // lw $s0, 0x10($sp)
        uint _addr66 = c.SP + 16u; c.S0 = ps.ReadU32(_addr66); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _addr66, c.S0);
        // jr $ra
        // addiu $sp, $sp, 0x18
        uint _sp67 = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _sp67);
        // The delay-slot addiu of jr runs after the saved $ra and $s0 are reloaded, so the 24-byte
        // frame is released last.
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF020(CpuContext c, IMemory m) {
        // A0 and A2 become 0x801EA0D8 and 0x801EA0FC (0x801F0000 minus 0x5F28 and minus 0x5F04),
        // which are 36 bytes apart. A1 and A3 come from the words at 0x74 and 0x78 off GP. Nothing
        // reloads these four before EF7FC, so it receives whatever EF7EC leaves in them.
        PSMemory ps = (PSMemory)m; ExecutionTrace.Enter(0x800EF020);
        // 0x800EF020: lw $a1, 0x74($gp)
        uint _addr0 = c.GP + 116u; c.A1 = ps.ReadU32(_addr0); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr0, c.A1);
        // 0x800EF024: lw $a3, 0x78($gp)
        uint _addr1 = c.GP + 120u; c.A3 = ps.ReadU32(_addr1); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _addr1, c.A3);
        // 0x800EF028: addiu $sp, $sp, -0x18
        uint _sp2 = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _sp2);
        // 0x800EF02C: lui $a0, 0x801F
        c.A0 = (uint)0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        // 0x800EF030: addiu $a0, $a0, -0x5F28
        uint _at3 = c.A0; c.A0 = c.A0 - 24360u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -24360, c.A0, _at3);
        // 0x800EF034: lui $a2, 0x801F
        c.A2 = (uint)0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        // 0x800EF038: addiu $a2, $a2, -0x5F04
        uint _at4 = c.A2; c.A2 = c.A2 - 24324u; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -24324, c.A2, _at4);
        // 0x800EF03C: sw $ra, 0x10($sp)
        ps.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        // 0x800EF040: jal 0x800EF7EC
        c.RA = (uint)0x800EF048u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EF7EC(c, m);
        // 0x800EF048: jal 0x800EF7FC
        c.RA = (uint)0x800EF050u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EF7FC(c, m);
        // 0x800EF050: jal 0x800EC2F0
        // 0x800EF054: addu $a0, $zero, $zero
        c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // The addu in the jal delay slot executes before the call, so EC2F0 sees A0 = 0.
        c.RA = (uint)0x800EF058u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EC2F0(c, m);
        // 0x800EF058: lw $ra, 0x10($sp)
        uint _addr7 = c.SP + 16u; c.RA = ps.ReadU32(_addr7); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr7, c.RA);
        // 0x800EF05C: jr $ra
        // 0x800EF060: addiu $sp, $sp, 0x18
        uint _sp8 = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _sp8);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF068(CpuContext c, IMemory m) {
        // The frame exists only to preserve $ra across the single call to EF80C. Nothing else is
        // saved.
        PSMemory ps = (PSMemory)m; ExecutionTrace.Enter(0x800EF068);
        // 0x800EF068: addiu $sp, $sp, -0x18
        uint _sp0 = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _sp0);
        // 0x800EF06C: sw $ra, 0x10($sp)
        ps.WriteU32(c.SP + 16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        // 0x800EF070: jal 0x800EF80C
        c.RA = (uint)0x800EF078u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EF80C(c, m);
        // 0x800EF078: lw $ra, 0x10($sp)
        uint _addr3 = c.SP + 16u; c.RA = ps.ReadU32(_addr3); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr3, c.RA);
        // 0x800EF07C: jr $ra
        // 0x800EF080: addiu $sp, $sp, 0x18
        uint _sp4 = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _sp4);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF088(CpuContext c, IMemory m) {
        // This is a leaf routine. It calls nothing, so no frame is built and $ra is used as
        // passed. It zeroes the words at 0x6C and 0x70 off GP.
        PSMemory ps = (PSMemory)m; ExecutionTrace.Enter(0x800EF088);
        // 0x800EF088: sw $zero, 0x6C($gp)
        ps.WriteU32(c.GP + 108u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 108u, 0u);
        // 0x800EF08C: sw $zero, 0x70($gp)
        ps.WriteU32(c.GP + 112u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 112u, 0u);
        // 0x800EF090: jr $ra
        return;
    }

}
