#pragma warning disable CS0219 // Suppress constant-propagation warnings for generated code

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using Recompiled;
namespace Recompiled {
    /// <summary>
    /// Each method here takes the guest register file and guest memory and passes both on to every
    /// call, so all state between calls lives in c and m.
    /// </summary>
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Takes a pointer in a0 and reads the word at a0+0x1380, called v below. It makes six
        /// paired calls to func_801132F8 and func_8010A2A4, then five paired calls to func_8010A5E0
        /// and func_8010A664. It saves and restores s0–s5, ra and sp, so the caller gets those back
        /// unchanged. v0, v1, a0–a3, at, HI and LO come back holding whatever the last step left in
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014BE2C(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException for any other IMemory implementation. Callees
            // still receive m, the interface.
            PSMemory mem = (PSMemory)m;
            // The id is this routine's own guest address, 0x8014BE2C, the same address as the
            // first instruction below.
            ExecutionTrace.Enter(2148843052);
            {
                // 0x8014BE2C: addiu $sp, $sp, -0x48
                uint _s04 = c.SP;
                // This opens a 72-byte frame. sp+0x10 to 0x1F hold outgoing stack arguments,
                // sp+0x20 and 0x24 are locals, and sp+0x28 to 0x40 hold the saved s0–s5 and ra.
                c.SP = (uint)(c.SP - 72u);
                // The tracker takes MIPS register numbers (29 = sp, 16–21 = s0–s5, 31 = ra), the
                // new value, and for ops that read a register the value before. The same pattern
                // repeats on every step below.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-72), c.SP, _s04);
            }
            {
                // 0x8014BE30: sw $s2, 0x30($sp)
                mem.WriteU32((uint)(c.SP + 48u), c.S2);
                // s2 must be saved before the next step overwrites it with the argument.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.SP + 48u), c.S2);
            }
            {
                // 0x8014BE34: or $s2, $a0, $zero
                c.S2 = c.A0;
                // s2 keeps the argument across the calls below, since callees preserve s registers
                // but may clobber a0.
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            }
            {
                // 0x8014BE38: sw $s0, 0x28($sp)
                mem.WriteU32((uint)(c.SP + 40u), c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 40u), c.S0);
            }
            {
                // 0x8014BE3C: lui $s0, 0x801E
                c.S0 = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            }
            {
                // 0x8014BE40: addiu $s0, $s0, 0x398C
                uint _s016 = c.S0;
                // s0 = 0x801E0000 + 0x398C = 0x801E398C. 0x398C is below 0x8000, so addiu's sign
                // extension leaves it positive.
                c.S0 = (uint)(c.S0 + 14732u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)14732, c.S0, _s016);
            }
            {
                // 0x8014BE44: or $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            {
                // 0x8014BE48: or $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                // 0x8014BE4C: or $a2, $zero, $zero
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            }
            {
                // 0x8014BE50: ori $a3, $zero, 0x3
                uint _s023 = 0u;
                // ori zero-extends its immediate, so a3 is exactly 3.
                c.A3 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)3, c.A3, _s023);
            }
            {
                // 0x8014BE54: sw $ra, 0x40($sp)
                mem.WriteU32((uint)(c.SP + 64u), c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 64u), c.RA);
            }
            {
                // 0x8014BE58: sw $s5, 0x3C($sp)
                mem.WriteU32((uint)(c.SP + 60u), c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)(c.SP + 60u), c.S5);
            }
            {
                // 0x8014BE5C: sw $s4, 0x38($sp)
                mem.WriteU32((uint)(c.SP + 56u), c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.SP + 56u), c.S4);
            }
            {
                // 0x8014BE60: sw $s3, 0x34($sp)
                mem.WriteU32((uint)(c.SP + 52u), c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 52u), c.S3);
            }
            {
                // 0x8014BE68: sw $s1, 0x2C($sp)
                mem.WriteU32((uint)(c.SP + 44u), c.S1);
                // This save runs ahead of the call below because on MIPS the instruction after a
                // jal executes before the jump takes effect. Every call in this routine has that
                // following instruction placed before it in the same way.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 44u), c.S1);
            }
            // The return address is the jal address + 8 = 0x8014BE6C, the next block shown. Every
            // c.RA below follows the same rule.
            c.RA = 2148843116u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 1: (0x801E398C, 0, 0, 3).
            func_801132F8(c, m);
            {
                // 0x8014BE6C: lw $v1, 0x1380($s2)
                uint _s10 = (uint)(c.S2 + 4992u);
                // v is reloaded in every round because v0 and v1 are not preserved across calls.
                // Only s2, the argument pointer, survives.
                c.V1 = mem.ReadU32((uint)_s10);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _s10, c.V1);
            }
            {
                // 0x8014BE70: ori $v0, $zero, 0x3
                uint _s021 = 0u;
                c.V0 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, _s021);
            }
            {
                // 0x8014BE74: mult $v1, $v0
                uint _s03 = c.V1;
                uint _t03 = c.V0;
                // Both operands are read as signed 32-bit values, and the 64-bit product is split
                // into HI and LO. Only LO is used. Example: v = 100 gives LO = 300. v = 0x40000000
                // gives LO = 0xC0000000, which is negative as a signed value, with the overflow
                // left in HI.
                long _mp0 = (long)(int)_s03 * (long)(int)_t03;
                c.LO = (uint)(_mp0);
                c.HI = (uint)(_mp0 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, _s03, _t03, true);
            }
            {
                // 0x8014BE78: addiu $s1, $s2, 0x8
                uint _s028 = c.S2;
                // s1 = arg + 8. It is the a0 of every func_8010A2A4, func_8010A5E0 and
                // func_8010A664 call, and being an s register it survives all of them.
                c.S1 = (uint)(c.S2 + 8u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, (short)8, c.S1, _s028);
            }
            {
                // 0x8014BE7C: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BE80: or $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                // 0x8014BE84: ori $a2, $zero, 0x1
                uint _s026 = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, _s026);
            }
            {
                // 0x8014BE88: or $a3, $s0, $zero
                c.A3 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            }
            {
                // 0x8014BE8C: mflo $v1
                c.V1 = c.LO;
                // LO still holds the product here, because only plain moves and no call have run
                // since the mult.
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            }
            {
                // 0x8014BE90: sw $v1, 0x18($sp)
                mem.WriteU32((uint)(c.SP + 24u), c.V1);
                // Under the o32 convention a0–a3 carry the first four arguments, and sp+0x10 and
                // sp+0x18 are the fifth and seventh slots. This call gets 3v in both.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 24u), c.V1);
            }
            {
                // 0x8014BE98: sw $v1, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.SP + 16u), c.V1);
            }
            c.RA = 2148843164u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 2: (arg+8, 0, 1, 0x801E398C), with 3v and 3v on the stack.
            func_8010A2A4(c, m);
            {
                // 0x8014BE9C: or $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            {
                // 0x8014BEA0: or $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                // 0x8014BEA4: or $a2, $zero, $zero
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            }
            {
                // 0x8014BEAC: addiu $a3, $zero, -0x3
                c.A3 = 4294967293u;
                // addiu sign-extends, so -0x3 becomes 0xFFFFFFFD, which is -3 as an int.
                if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            }
            c.RA = 2148843184u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 3: (0x801E398C, 0, 0, -3).
            func_801132F8(c, m);
            {
                // 0x8014BEB0: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BEB4: lw $v0, 0x1380($s2)
                uint _s010 = (uint)(c.S2 + 4992u);
                c.V0 = mem.ReadU32((uint)_s010);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s010, c.V0);
            }
            {
                // 0x8014BEB8: ori $a1, $zero, 0x1
                uint _s025 = 0u;
                c.A1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, _s025);
            }
            {
                // 0x8014BEBC: ori $a2, $zero, 0x1
                uint _s028 = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, _s028);
            }
            {
                // 0x8014BEC0: or $a3, $s0, $zero
                c.A3 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            }
            {
                // 0x8014BEC8: sw $v0, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.V0);
                // Only the fifth slot is rewritten here. sp+0x18 keeps its earlier 3v unless a
                // previous callee wrote over its own argument area.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 16u), c.V0);
            }
            c.RA = 2148843212u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 4: (arg+8, 1, 1, 0x801E398C), with v as the fifth argument.
            func_8010A2A4(c, m);
            {
                // 0x8014BECC: or $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            {
                // 0x8014BED0: or $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                // 0x8014BED4: addiu $a2, $zero, -0x3
                c.A2 = 4294967293u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
            }
            {
                // 0x8014BEDC: or $a3, $zero, $zero
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            }
            c.RA = 2148843232u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 5: (0x801E398C, 0, -3, 0).
            func_801132F8(c, m);
            {
                // 0x8014BEE0: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BEE4: lw $v0, 0x1380($s2)
                uint _s011 = (uint)(c.S2 + 4992u);
                c.V0 = mem.ReadU32((uint)_s011);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s011, c.V0);
            }
            {
                // 0x8014BEE8: ori $a1, $zero, 0x2
                uint _s027 = 0u;
                c.A1 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, _s027);
            }
            {
                // 0x8014BEEC: ori $a2, $zero, 0x1
                uint _s029 = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, _s029);
            }
            {
                // 0x8014BEF0: or $a3, $s0, $zero
                c.A3 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            }
            {
                // 0x8014BEF8: sw $v0, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 16u), c.V0);
            }
            c.RA = 2148843260u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 6: (arg+8, 2, 1, 0x801E398C), with v as the fifth argument.
            func_8010A2A4(c, m);
            {
                // 0x8014BEFC: or $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            {
                // 0x8014BF00: ori $a1, $zero, 0x3
                uint _s029 = 0u;
                c.A1 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, _s029);
            }
            {
                // 0x8014BF04: ori $a2, $zero, 0x3
                uint _s032 = 0u;
                c.A2 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, _s032);
            }
            {
                // 0x8014BF0C: or $a3, $zero, $zero
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            }
            c.RA = 2148843280u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 7: (0x801E398C, 3, 3, 0).
            func_801132F8(c, m);
            {
                // 0x8014BF10: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BF14: lw $v0, 0x1380($s2)
                uint _s012 = (uint)(c.S2 + 4992u);
                c.V0 = mem.ReadU32((uint)_s012);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s012, c.V0);
            }
            {
                // 0x8014BF18: ori $a1, $zero, 0x3
                uint _s030 = 0u;
                c.A1 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, _s030);
            }
            {
                // 0x8014BF1C: ori $a2, $zero, 0x1
                uint _s031 = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, _s031);
            }
            {
                // 0x8014BF20: or $a3, $s0, $zero
                c.A3 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            }
            {
                // 0x8014BF24: sll $v0, $v0, 1
                uint _s05 = c.V0;
                // This shift doubles v, and bits pushed past bit 31 are lost. Example: 100 becomes
                // 200, while 0x80000001 becomes 2.
                c.V0 = (uint)(c.V0 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _s05);
            }
            {
                // 0x8014BF28: sw $v0, 0x18($sp)
                mem.WriteU32((uint)(c.SP + 24u), c.V0);
                // Both stack slots are refreshed here, so this call gets 2v as both the fifth and
                // seventh arguments.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 24u), c.V0);
            }
            {
                // 0x8014BF30: sw $v0, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 16u), c.V0);
            }
            c.RA = 2148843316u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A2A4(c, m);
            {
                // 0x8014BF34: or $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            {
                // 0x8014BF38: addiu $a1, $zero, -0x3
                c.A1 = 4294967293u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
            }
            {
                // 0x8014BF3C: ori $a2, $zero, 0x3
                uint _s034 = 0u;
                c.A2 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, _s034);
            }
            {
                // 0x8014BF44: or $a3, $zero, $zero
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            }
            c.RA = 2148843336u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 9: (0x801E398C, -3, 3, 0).
            func_801132F8(c, m);
            {
                // 0x8014BF48: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BF4C: lw $v0, 0x1380($s2)
                uint _s013 = (uint)(c.S2 + 4992u);
                c.V0 = mem.ReadU32((uint)_s013);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s013, c.V0);
            }
            {
                // 0x8014BF50: ori $a1, $zero, 0x4
                uint _s035 = 0u;
                c.A1 = 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)4, c.A1, _s035);
            }
            {
                // 0x8014BF54: ori $a2, $zero, 0x1
                uint _s036 = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, _s036);
            }
            {
                // 0x8014BF58: or $a3, $s0, $zero
                c.A3 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            }
            {
                // 0x8014BF60: sw $v0, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 16u), c.V0);
            }
            c.RA = 2148843364u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A2A4(c, m);
            {
                // 0x8014BF64: or $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            {
                // 0x8014BF68: or $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                // 0x8014BF6C: or $a2, $zero, $zero
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            }
            {
                // 0x8014BF74: or $a3, $zero, $zero
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            }
            c.RA = 2148843384u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 11: (0x801E398C, 0, 0, 0).
            func_801132F8(c, m);
            {
                // 0x8014BF78: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BF7C: lw $v0, 0x1380($s2)
                uint _s014 = (uint)(c.S2 + 4992u);
                c.V0 = mem.ReadU32((uint)_s014);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s014, c.V0);
            }
            {
                // 0x8014BF80: ori $a1, $zero, 0x5
                uint _s037 = 0u;
                c.A1 = 5u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)5, c.A1, _s037);
            }
            {
                // 0x8014BF84: ori $a2, $zero, 0x1
                uint _s038 = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, _s038);
            }
            {
                // 0x8014BF88: or $a3, $s0, $zero
                c.A3 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            }
            {
                // 0x8014BF8C: sll $v0, $v0, 2
                uint _s05 = c.V0;
                // This shift makes 4v, and the top two bits are lost. Example: 100 becomes 400.
                c.V0 = (uint)(c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _s05);
            }
            {
                // 0x8014BF90: sw $v0, 0x18($sp)
                mem.WriteU32((uint)(c.SP + 24u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 24u), c.V0);
            }
            {
                // 0x8014BF98: sw $v0, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 16u), c.V0);
            }
            c.RA = 2148843420u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call 12: (arg+8, 5, 1, 0x801E398C), with 4v and 4v on the stack. This is the last
            // use of the 0x801E398C value in s0.
            func_8010A2A4(c, m);
            {
                // 0x8014BF9C: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BFA0: ori $v0, $zero, 0x4000
                c.V0 = 16384u;
                // 0x4000 = 16384, stored twice. sp+0x20 is read back into a3 for every
                // func_8010A5E0 call. sp+0x24 is passed by address to every func_8010A664 call.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16384, c.V0, 0u);
            }
            {
                // 0x8014BFA4: ori $s3, $zero, 0x1
                uint _s032 = 0u;
                // s3 = 1 is held in an s register so each round can re-store the fifth argument,
                // since callees may reuse that slot.
                c.S3 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, (ushort)1, c.S3, _s032);
            }
            {
                // 0x8014BFA8: sw $v0, 0x20($sp)
                mem.WriteU32((uint)(c.SP + 32u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 32u), c.V0);
            }
            {
                // 0x8014BFAC: sw $v0, 0x24($sp)
                mem.WriteU32((uint)(c.SP + 36u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.SP + 36u), c.V0);
            }
            {
                // 0x8014BFB0: sw $s3, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 16u), c.S3);
            }
            {
                // 0x8014BFB4: lw $a3, 0x20($sp)
                uint _s039 = (uint)(c.SP + 32u);
                // a3 is reloaded from the frame each round because a registers do not survive
                // calls.
                c.A3 = mem.ReadU32((uint)_s039);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _s039, c.A3);
            }
            {
                // 0x8014BFB8: or $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                // 0x8014BFBC: lui $s0, 0x801E
                c.S0 = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            }
            {
                // 0x8014BFC0: addiu $s0, $s0, 0x3998
                uint _s016 = c.S0;
                // s0 now = 0x801E3998, twelve bytes past the earlier block. From here it addresses
                // three words at 0x801E3998, 0x801E399C and 0x801E39A0, and that address is passed
                // in a2.
                c.S0 = (uint)(c.S0 + 14744u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)14744, c.S0, _s016);
            }
            {
                // 0x8014BFC4: or $a2, $s0, $zero
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            }
            {
                // 0x8014BFC8: ori $s5, $zero, 0x8000
                uint _s0s5 = 0u;
                // ori zero-extends, so s5 = +32768 (0x00008000).
                c.S5 = 32768u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, (ushort)32768, c.S5, _s0s5);
            }
            {
                // 0x8014BFCC: sw $zero, 0x0($s0)
                mem.WriteU32((uint)c.S0, 0u);
                // All three words are rewritten before every func_8010A5E0 call, so each call gets
                // a fully set triple whatever the previous round left. This round writes (0, 0,
                // +0x8000).
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0, 0u);
            }
            {
                // 0x8014BFD0: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014BFD4: sw $zero, 0x399C($at)
                mem.WriteU32((uint)(c.At + 14748u), 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At + 14748u), 0u);
            }
            {
                // 0x8014BFD8: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014BFDC: sw $s5, 0x39A0($at)
                mem.WriteU32((uint)(c.At + 14752u), c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)(c.At + 14752u), c.S5);
            }
            {
                // 0x8014BFE4: addiu $s4, $zero, -0x8000
                c.S4 = 4294934528u;
                // addiu sign-extends, so s4 = 0xFFFF8000, which is -32768, the negative
                // counterpart of s5.
                if (Pgxp.CpuTracking) PgxpCpu.Const(20, c.S4);
            }
            c.RA = 2148843496u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Round 0: (arg+8, 0, 0x801E3998, 0x4000), with 1 as the fifth argument.
            func_8010A5E0(c, m);
            {
                // 0x8014BFE8: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014BFEC: or $a1, $zero, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                // 0x8014BFF0: or $a2, $zero, $zero
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            }
            {
                // 0x8014BFF4: addiu $s2, $sp, 0x24
                uint _s03s = c.SP;
                // From here s2 points at sp+0x24 and no longer holds the argument pointer. Every
                // read of arg+0x1380 is above this line. Any new access through the argument must
                // come earlier or use another saved register.
                c.S2 = (uint)(c.SP + 36u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)36, c.S2, _s03s);
            }
            {
                // 0x8014BFFC: or $a3, $s2, $zero
                c.A3 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 2148843520u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Round 0 second call: (arg+8, 0, 0, sp+0x24). sp+0x24 stays valid until the frame is
            // released.
            func_8010A664(c, m);
            {
                // 0x8014C000: nop

            }
            {
                // 0x8014C004: sw $s3, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.S3);
                // The fifth argument is re-stored because the previous callee owns that slot and
                // may have changed it.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 16u), c.S3);
            }
            {
                // 0x8014C008: lw $a3, 0x20($sp)
                uint _s040 = (uint)(c.SP + 32u);
                c.A3 = mem.ReadU32((uint)_s040);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _s040, c.A3);
            }
            {
                // 0x8014C00C: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C010: ori $a1, $zero, 0x1
                uint _s025 = 0u;
                c.A1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, _s025);
            }
            {
                // 0x8014C014: or $a2, $s0, $zero
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            }
            {
                // 0x8014C018: sw $zero, 0x0($s0)
                mem.WriteU32((uint)c.S0, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0, 0u);
            }
            {
                // 0x8014C01C: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C020: sw $zero, 0x399C($at)
                mem.WriteU32((uint)(c.At + 14748u), 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At + 14748u), 0u);
            }
            {
                // 0x8014C024: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C02C: sw $s4, 0x39A0($at)
                mem.WriteU32((uint)(c.At + 14752u), c.S4);
                // The triple for round 1 is (0, 0, -0x8000).
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.At + 14752u), c.S4);
            }
            c.RA = 2148843568u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A5E0(c, m);
            {
                // 0x8014C030: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C034: ori $a1, $zero, 0x1
                uint _s029 = 0u;
                c.A1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, _s029);
            }
            {
                // 0x8014C038: ori $a2, $zero, 0x1
                uint _s02f = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, _s02f);
            }
            {
                // 0x8014C040: or $a3, $s2, $zero
                c.A3 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 2148843588u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Round 1 second call: (arg+8, 1, 1, sp+0x24).
            func_8010A664(c, m);
            {
                // 0x8014C044: nop

            }
            {
                // 0x8014C048: sw $s3, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 16u), c.S3);
            }
            {
                // 0x8014C04C: lw $a3, 0x20($sp)
                uint _s041 = (uint)(c.SP + 32u);
                c.A3 = mem.ReadU32((uint)_s041);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _s041, c.A3);
            }
            {
                // 0x8014C050: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C054: ori $a1, $zero, 0x2
                uint _s029 = 0u;
                c.A1 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, _s029);
            }
            {
                // 0x8014C058: or $a2, $s0, $zero
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            }
            {
                // 0x8014C05C: sw $zero, 0x0($s0)
                mem.WriteU32((uint)c.S0, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0, 0u);
            }
            {
                // 0x8014C060: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C064: sw $s4, 0x399C($at)
                mem.WriteU32((uint)(c.At + 14748u), c.S4);
                // The triple for round 2 is (0, -0x8000, 0).
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.At + 14748u), c.S4);
            }
            {
                // 0x8014C068: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C070: sw $zero, 0x39A0($at)
                mem.WriteU32((uint)(c.At + 14752u), 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At + 14752u), 0u);
            }
            c.RA = 2148843636u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A5E0(c, m);
            {
                // 0x8014C074: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C078: ori $a1, $zero, 0x2
                uint _s029 = 0u;
                c.A1 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, _s029);
            }
            {
                // 0x8014C07C: ori $a2, $zero, 0x2
                uint _s02s = 0u;
                c.A2 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)2, c.A2, _s02s);
            }
            {
                // 0x8014C084: or $a3, $s2, $zero
                c.A3 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 2148843656u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A664(c, m);
            {
                // 0x8014C088: nop

            }
            {
                // 0x8014C08C: sw $s3, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 16u), c.S3);
            }
            {
                // 0x8014C090: lw $a3, 0x20($sp)
                uint _s042 = (uint)(c.SP + 32u);
                c.A3 = mem.ReadU32((uint)_s042);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _s042, c.A3);
            }
            {
                // 0x8014C094: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C098: ori $a1, $zero, 0x3
                uint _s033 = 0u;
                c.A1 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, _s033);
            }
            {
                // 0x8014C09C: or $a2, $s0, $zero
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            }
            {
                // 0x8014C0A0: sw $s5, 0x0($s0)
                mem.WriteU32((uint)c.S0, c.S5);
                // The triple for round 3 is (+0x8000, +0x8000, 0).
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)c.S0, c.S5);
            }
            {
                // 0x8014C0A4: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C0A8: sw $s5, 0x399C($at)
                mem.WriteU32((uint)(c.At + 14748u), c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)(c.At + 14748u), c.S5);
            }
            {
                // 0x8014C0AC: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C0B4: sw $zero, 0x39A0($at)
                mem.WriteU32((uint)(c.At + 14752u), 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At + 14752u), 0u);
            }
            c.RA = 2148843704u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A5E0(c, m);
            {
                // 0x8014C0B8: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C0BC: ori $a1, $zero, 0x3
                uint _s029 = 0u;
                c.A1 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, _s029);
            }
            {
                // 0x8014C0C0: ori $a2, $zero, 0x3
                uint _s02s = 0u;
                c.A2 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, _s02s);
            }
            {
                // 0x8014C0C8: or $a3, $s2, $zero
                c.A3 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 2148843724u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A664(c, m);
            {
                // 0x8014C0CC: nop

            }
            {
                // 0x8014C0D0: sw $s3, 0x10($sp)
                mem.WriteU32((uint)(c.SP + 16u), c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 16u), c.S3);
            }
            {
                // 0x8014C0D4: lw $a3, 0x20($sp)
                uint _s043 = (uint)(c.SP + 32u);
                c.A3 = mem.ReadU32((uint)_s043);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _s043, c.A3);
            }
            {
                // 0x8014C0D8: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C0DC: ori $a1, $zero, 0x4
                uint _s035 = 0u;
                c.A1 = 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)4, c.A1, _s035);
            }
            {
                // 0x8014C0E0: or $a2, $s0, $zero
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            }
            {
                // 0x8014C0E4: sw $s4, 0x0($a2)
                mem.WriteU32((uint)c.A2, c.S4);
                // a2 equals s0 here, so this is the same first word as in the other rounds. The
                // triple for round 4 is (-0x8000, +0x8000, 0).
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)c.A2, c.S4);
            }
            {
                // 0x8014C0E8: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C0EC: sw $s5, 0x399C($at)
                mem.WriteU32((uint)(c.At + 14748u), c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (uint)(c.At + 14748u), c.S5);
            }
            {
                // 0x8014C0F0: lui $at, 0x801E
                c.At = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            {
                // 0x8014C0F8: sw $zero, 0x39A0($at)
                mem.WriteU32((uint)(c.At + 14752u), 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At + 14752u), 0u);
            }
            c.RA = 2148843772u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010A5E0(c, m);
            {
                // 0x8014C0FC: or $a0, $s1, $zero
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                // 0x8014C100: ori $a1, $zero, 0x4
                uint _s035 = 0u;
                c.A1 = 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)4, c.A1, _s035);
            }
            {
                // 0x8014C104: ori $a2, $zero, 0x4
                uint _s035 = 0u;
                c.A2 = 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)4, c.A2, _s035);
            }
            {
                // 0x8014C10C: or $a3, $s2, $zero
                c.A3 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
            }
            c.RA = 2148843792u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Round 4 second call: (arg+8, 4, 4, sp+0x24). After this only the restores remain.
            func_8010A664(c, m);
            {
                // 0x8014C110: lw $ra, 0x40($sp)
                uint _s044 = (uint)(c.SP + 64u);
                // The restores mirror the saves, reading the same frame offsets.
                c.RA = mem.ReadU32((uint)_s044);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _s044, c.RA);
            }
            {
                // 0x8014C114: lw $s5, 0x3C($sp)
                uint _s045 = (uint)(c.SP + 60u);
                c.S5 = mem.ReadU32((uint)_s045);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _s045, c.S5);
            }
            {
                // 0x8014C118: lw $s4, 0x38($sp)
                uint _s046 = (uint)(c.SP + 56u);
                c.S4 = mem.ReadU32((uint)_s046);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _s046, c.S4);
            }
            {
                // 0x8014C11C: lw $s3, 0x34($sp)
                uint _s047 = (uint)(c.SP + 52u);
                c.S3 = mem.ReadU32((uint)_s047);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _s047, c.S3);
            }
            {
                // 0x8014C120: lw $s2, 0x30($sp)
                uint _s048 = (uint)(c.SP + 48u);
                c.S2 = mem.ReadU32((uint)_s048);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _s048, c.S2);
            }
            {
                // 0x8014C124: lw $s1, 0x2C($sp)
                uint _s049 = (uint)(c.SP + 44u);
                c.S1 = mem.ReadU32((uint)_s049);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _s049, c.S1);
            }
            {
                // 0x8014C128: lw $s0, 0x28($sp)
                uint _s04a = (uint)(c.SP + 40u);
                c.S0 = mem.ReadU32((uint)_s04a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _s04a, c.S0);
            }
            {
                // 0x8014C130: addiu $sp, $sp, 0x48
                uint _s04b = c.SP;
                // This must come last, because every restore above reads from the frame. SP
                // returns to the caller's value, and the 0x4000 words at sp+0x20 and 0x24 are no
                // longer part of any live frame.
                c.SP = (uint)(c.SP + 72u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)72, c.SP, _s04b);
            }
        }
    }
}
