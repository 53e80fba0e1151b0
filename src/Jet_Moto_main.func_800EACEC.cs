/*
 * Four routines carry out the MIPS instruction sequences quoted in the comments, step by step,
 * using CpuContext for registers and PSMemory for memory. Arguments arrive in A0–A3, with a fifth
 * on the caller's stack at SP+16, and results leave in V0. func_800EACEC and SetDefDispEnv fill a
 * record at A0 with the passed values and fixed defaults, then return that pointer. GetTPage and
 * GetClut pack their arguments into bit fields. func_800EACEC and GetTPage call func_800E7814 and
 * choose or repeat steps by its V0 result. When Pgxp.CpuTracking is on, each step is echoed to
 * PgxpCpu using MIPS register numbers (2 V0, 3 V1, 4–7 A0–A3, 16–20 S0–S4, 29 SP, 31 RA), so
 * tracked state follows the same values.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Fills a 28-byte record at A0 and returns A0 in V0. It first calls func_800EC270 with the
    /// unchanged A0–A3. It then stores A1, A2 and A3 at offsets 0, 2 and 4, the fifth argument at
    /// 6, A1 and A2 again at 8 and 10, the halfword 10 at 20 and the byte 1 at 22, and zeroes the
    /// rest. func_800E7814 is called once, or twice when its first result is not 1. S0–S4 and RA
    /// are saved in a 40-byte frame and restored before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EACEC(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless m is a PSMemory; all loads and stores below
        // go through ps.
        var ps = (PSMemory)m;
        // 0x800EACEC: addiu        $sp, $sp, -0x28
        ExecutionTrace.Enter(0x800EACECu);
        {
            // Reserves 40 bytes. S0, S1, S2, S3, S4 and RA take the slots at 16, 20, 24, 28, 32
            // and 36. Addresses at 40 and above belong to the caller.
            uint __before = c.SP; c.SP = c.SP + unchecked((uint)((int)-40));
            if (Pgxp.CpuTracking)
            {
                // PGXP is told about the SP change with both the old and new values, so its copy
                // of register 29 stays in step.
                PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, __before);
            }
        }
        // 0x800EACF0: sw           $s3, 0x1c($sp)
        ps.WriteU32(unchecked(c.SP + 28u), c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, unchecked(c.SP + (uint)((int)28)), c.S3);
        }
        // 0x800EACF4: lw           $s3, 0x38($sp)
        {
            // 56 is the 40-byte frame plus 16, which is the caller's fifth-argument slot. S3's old
            // value was saved just above, so overwriting it here still lets the epilogue restore
            // it.
            uint __addr = unchecked(c.SP + 56u);
            c.S3 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, __addr, c.S3);
            }
        }
        // 0x800EACF8: sw           $s4, 0x20($sp)
        ps.WriteU32(unchecked(c.SP + 32u), c.S4);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(20, unchecked(c.SP + (uint)((int)32)), c.S4);
        }
        // 0x800EACFC: addu         $s4, $a0, $zero
        c.S4 = c.A0;
        // Copying A0 into S4 keeps the record pointer across the calls below, which may change
        // A0–A3. Every store to the record uses S4 or a copy of it as the base.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(20, 4, c.S4);
        }
        // 0x800EAD00: sw           $s1, 0x14($sp)
        ps.WriteU32(unchecked(c.SP + 20u), c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, unchecked(c.SP + (uint)((int)20)), c.S1);
        }
        // 0x800EAD04: addu         $s1, $a1, $zero
        c.S1 = c.A1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 5, c.S1);
        }
        // 0x800EAD08: sw           $s2, 0x18($sp)
        ps.WriteU32(unchecked(c.SP + 24u), c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, unchecked(c.SP + (uint)((int)24)), c.S2);
        }
        // 0x800EAD0C: addu         $s2, $a2, $zero
        c.S2 = c.A2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(18, 6, c.S2);
        }
        // 0x800EAD10: sw           $s0, 0x10($sp)
        ps.WriteU32(unchecked(c.SP + 16u), c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, unchecked(c.SP + (uint)((int)16)), c.S0);
        }
        // 0x800EAD14: sw           $ra, 0x24($sp)
        ps.WriteU32(unchecked(c.SP + 36u), c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, unchecked(c.SP + (uint)((int)36)), c.RA);
        }
        // 0x800EAD18: jal          0x800EC270
        // 0x800EAD1C: addu         $s0, $a3, $zero
        c.S0 = c.A3;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 7, c.S0);
        }

        // The S0 move above sits in the jal delay slot, so it runs before the call. RA is set to
        // the address after that slot, as jal would link it, and func_800EC270 receives A0–A3
        // unchanged.
        c.RA = 0x800EAD20u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // V0 is overwritten with 1 immediately after this returns.
        func_800EC270(c, m);
        // 0x800EAD20: ori          $v0, $zero, 1
        {
            // ori with $zero just loads the constant, which is why __before is 0. This 1 becomes
            // the byte at offset 22.
            uint __before = 0u; c.V0 = __before | unchecked((uint)((int)1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(2, 0, (ushort)(1), c.V0, __before);
            }
        }
        // 0x800EAD24: sh           $s1, 0x0($s4)
        ps.WriteU16(c.S4, (ushort)(c.S1));
        // The (ushort) cast keeps only the low 16 bits, as sh does. For example, A1 = 0x12345
        // writes 0x2345 at offset 0.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(17, c.S4, c.S1);
        }
        // 0x800EAD28: sh           $s2, 0x2($s4)
        ps.WriteU16(unchecked(c.S4 + (uint)((int)2)), (ushort)(c.S2));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(18, unchecked(c.S4 + (uint)((int)2)), c.S2);
        }
        // 0x800EAD2C: sh           $s0, 0x4($s4)
        ps.WriteU16(unchecked(c.S4 + 4u), (ushort)(c.S0));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(16, unchecked(c.S4 + (uint)((int)4)), c.S0);
        }
        // 0x800EAD30: sh           $zero, 0xc($s4)
        ps.WriteU16(unchecked(c.S4 + 12u), (ushort)(0u));
        // Offsets 12, 14, 16 and 18 receive zero halfwords. PgxpCpu.Sh is given register 0 because
        // the stored value comes from $zero.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.S4 + (uint)((int)12)), 0u);
        }
        // 0x800EAD34: sh           $zero, 0xe($s4)
        ps.WriteU16(unchecked(c.S4 + 14u), (ushort)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.S4 + (uint)((int)14)), 0u);
        }
        // 0x800EAD38: sh           $zero, 0x10($s4)
        ps.WriteU16(unchecked(c.S4 + 16u), (ushort)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.S4 + (uint)((int)16)), 0u);
        }
        // 0x800EAD3C: sh           $zero, 0x12($s4)
        ps.WriteU16(unchecked(c.S4 + 18u), (ushort)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.S4 + (uint)((int)18)), 0u);
        }
        // 0x800EAD40: sb           $zero, 0x19($s4)
        ps.WriteU8(unchecked(c.S4 + 25u), (byte)(0u));
        // Byte stores are reported through InvalidateMem with the written value, rather than
        // through the Sh/Sw tracking calls used for halfwords and words.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.S4 + (uint)((int)25)), 0u);
        }
        // 0x800EAD44: sb           $zero, 0x1a($s4)
        ps.WriteU8(unchecked(c.S4 + 26u), (byte)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.S4 + (uint)((int)26)), 0u);
        }
        // 0x800EAD48: sb           $zero, 0x1b($s4)
        ps.WriteU8(unchecked(c.S4 + 27u), (byte)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.S4 + (uint)((int)27)), 0u);
        }
        // 0x800EAD4C: sb           $v0, 0x16($s4)
        ps.WriteU8(unchecked(c.S4 + 22u), (byte)(c.V0));
        // Offset 22 is the only byte here set to a nonzero value, the 1 loaded into V0 earlier.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.S4 + (uint)((int)22)), c.V0);
        }
        // 0x800EAD50: sb           $zero, 0x17($s4)
        ps.WriteU8(unchecked(c.S4 + 23u), (byte)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.S4 + (uint)((int)23)), 0u);
        }
        // 0x800EAD54: sh           $s1, 0x8($s4)
        ps.WriteU16(unchecked(c.S4 + (uint)((int)8)), (ushort)(c.S1));
        // Offsets 8 and 10 repeat A1 and A2, so the halfword pairs at 0/2 and 8/10 start out
        // equal.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(17, unchecked(c.S4 + (uint)((int)8)), c.S1);
        }
        // 0x800EAD58: sh           $s2, 0xa($s4)
        ps.WriteU16(unchecked(c.S4 + (uint)((int)10)), (ushort)(c.S2));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(18, unchecked(c.S4 + (uint)((int)10)), c.S2);
        }
        // 0x800EAD5C: jal          0x800E7814
        // 0x800EAD60: sh           $s3, 0x6($s4)
        ps.WriteU16(unchecked(c.S4 + (uint)((int)6)), (ushort)(c.S3));
        // This is the delay slot of the jal to func_800E7814, so the fifth argument lands at
        // offset 6 before the call. By the end of the method, every byte from offset 0 through 27
        // has been written once.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(19, unchecked(c.S4 + (uint)((int)6)), c.S3);
        }

        // Links RA to the instruction after the delay slot, as jal does.
        c.RA = 0x800EAD64u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800E7814(c, m);
        // 0x800EAD64: ori          $v1, $zero, 1
        {
            // The result of func_800E7814 is compared against the constant 1.
            uint __before = 0u; c.V1 = __before | unchecked((uint)((int)1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(3, 0, (ushort)(1), c.V1, __before);
            }
        }
        // 0x800EAD68: beq          $v0, $v1
        // 0x800EAD6C: addu         $v0, $s4, $zero
        if (c.V0 == c.V1)
        {
            // When the first call returned 1, only the delay-slot move runs. V0 becomes the record
            // pointer and flow goes straight to the shared tail.
            c.V0 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 20, c.V0);
            }
        }
        else
        {
            // The delay-slot move runs on this path too, before func_800E7814 is called a second
            // time.
            c.V0 = c.S4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 20, c.V0);
            }
            // 0x800EAD70: jal          0x800E7814
            // 0x800EAD74: nop

            c.RA = 0x800EAD78u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800E7814(c, m);
            // 0x800EAD78: addu         $v0, $s4, $zero
            c.V0 = c.S4;
            // V0 is reset to the saved pointer after the second call, so both paths reach the tail
            // with V0 equal to the record pointer and return it.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 20, c.V0);
            }
        }
        // 0x800EAD7C: ori          $v1, $zero, 0xa
        {
            // 10 is built with ori from $zero and stored as the halfword at offset 20.
            uint __before = 0u; c.V1 = __before | unchecked((uint)((int)10));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(3, 0, (ushort)(10), c.V1, __before);
            }
        }
        // 0x800EAD80: sh           $v1, 0x14($v0)
        ps.WriteU16(unchecked(c.V0 + 20u), (ushort)(c.V1));
        // V0 is used as the base here; it equals S4 on both paths.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(3, unchecked(c.V0 + 20u), c.V1);
        }
        // 0x800EAD84: sb           $zero, 0x18($v0)
        ps.WriteU8(unchecked(c.V0 + 24u), (byte)(0u));
        // Clears offset 24, the last record byte written.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.V0 + 24u), 0u);
        }
        // 0x800EAD88: lw           $ra, 0x24($sp)
        {
            // RA is reloaded from its slot because the jal calls above overwrote it.
            uint __addr = unchecked(c.SP + 36u);
            c.RA = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, __addr, c.RA);
            }
        }
        // 0x800EAD8C: lw           $s4, 0x20($sp)
        {
            uint __addr = unchecked(c.SP + 32u);
            // Each register is reloaded from the same slot it was saved to, handing the caller
            // back its own S registers. The loads read different slots, so their order among
            // themselves has no effect.
            c.S4 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(20, __addr, c.S4);
            }
        }
        // 0x800EAD90: lw           $s3, 0x1c($sp)
        {
            uint __addr = unchecked(c.SP + 28u);
            c.S3 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, __addr, c.S3);
            }
        }
        // 0x800EAD94: lw           $s2, 0x18($sp)
        {
            uint __addr = unchecked(c.SP + 24u);
            c.S2 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, __addr, c.S2);
            }
        }
        // 0x800EAD98: lw           $s1, 0x14($sp)
        {
            uint __addr = unchecked(c.SP + 20u);
            c.S1 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, __addr, c.S1);
            }
        }
        // 0x800EAD9C: lw           $s0, 0x10($sp)
        {
            uint __addr = unchecked(c.SP + 16u);
            c.S0 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, __addr, c.S0);
            }
        }
        // 0x800EADA0: jr           $ra
        // 0x800EADA4: addiu        $sp, $sp, 0x28
        {
            // SP is raised by 40 only after every load, since the loads address the frame through
            // SP. This step sits in jr's delay slot, so it completes before the return.
            uint __before = c.SP; c.SP = c.SP + unchecked((uint)((int)40));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(40)), c.SP, __before);
            }
        }
        return;
    }

    /// <summary>
    /// Fills a 20-byte record at A0 and returns A0 in V0. Halfwords at 0, 2 and 4 come from A1–A3,
    /// offset 6 from the fifth argument, halfwords 8–14 are zero, and bytes 16–19 are zero. It
    /// makes no calls and pushes no frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDefDispEnv(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless m is a PSMemory.
        var ps = (PSMemory)m;
        // 0x800EADAC: lw           $v1, 0x10($sp)
        ExecutionTrace.Enter(0x800EADACu);
        {
            // With no frame of its own, the routine reads the fifth argument directly from the
            // caller's slot at SP+16.
            uint __addr = unchecked(c.SP + 16u);
            c.V1 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, __addr, c.V1);
            }
        }
        // 0x800EADB0: addu         $v0, $a0, $zero
        c.V0 = c.A0;
        // V0 serves both as the base for every store and as the return value.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 4, c.V0);
        }
        // 0x800EADB4: sh           $a1, 0x0($v0)
        ps.WriteU16(c.V0, (ushort)(c.A1));
        // Only the low 16 bits of A1 are stored; A2 and A3 below are truncated the same way.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(5, c.V0, c.A1);
        }
        // 0x800EADB8: sh           $a2, 0x2($v0)
        ps.WriteU16(unchecked(c.V0 + (uint)((int)2)), (ushort)(c.A2));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(6, unchecked(c.V0 + (uint)((int)2)), c.A2);
        }
        // 0x800EADBC: sh           $a3, 0x4($v0)
        ps.WriteU16(unchecked(c.V0 + 4u), (ushort)(c.A3));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(7, unchecked(c.V0 + (uint)((int)4)), c.A3);
        }
        // 0x800EADC0: sh           $zero, 0x8($v0)
        ps.WriteU16(unchecked(c.V0 + 8u), (ushort)(0u));
        // Offsets 8 through 14 are cleared as four halfwords; $zero is reported to PGXP as
        // register 0.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.V0 + (uint)((int)8)), 0u);
        }
        // 0x800EADC4: sh           $zero, 0xa($v0)
        ps.WriteU16(unchecked(c.V0 + 10u), (ushort)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.V0 + (uint)((int)10)), 0u);
        }
        // 0x800EADC8: sh           $zero, 0xc($v0)
        ps.WriteU16(unchecked(c.V0 + 12u), (ushort)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.V0 + (uint)((int)12)), 0u);
        }
        // 0x800EADCC: sh           $zero, 0xe($v0)
        ps.WriteU16(unchecked(c.V0 + 14u), (ushort)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(0, unchecked(c.V0 + (uint)((int)14)), 0u);
        }
        // 0x800EADD0: sb           $zero, 0x11($v0)
        ps.WriteU8(unchecked(c.V0 + 17u), (byte)(0u));
        // The four zero bytes at 17, 16, 19 and 18 are written out of address order. Since every
        // value is zero, only the covered range 16–19 matters.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.V0 + 17u), 0u);
        }
        // 0x800EADD4: sb           $zero, 0x10($v0)
        ps.WriteU8(unchecked(c.V0 + 16u), (byte)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.V0 + 16u), 0u);
        }
        // 0x800EADD8: sb           $zero, 0x13($v0)
        ps.WriteU8(unchecked(c.V0 + 19u), (byte)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.V0 + 19u), 0u);
        }
        // 0x800EADDC: sb           $zero, 0x12($v0)
        ps.WriteU8(unchecked(c.V0 + 18u), (byte)(0u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(unchecked(c.V0 + 18u), 0u);
        }
        // 0x800EADE0: jr           $ra
        // 0x800EADE4: sh           $v1, 0x6($v0)
        ps.WriteU16(unchecked(c.V0 + (uint)((int)6)), (ushort)(c.V1));
        // This store is in jr's delay slot, so offset 6 is written before the return, as the last
        // write to the record.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(3, unchecked(c.V0 + (uint)((int)6)), c.V1);
        }
        return;
    }

    /// <summary>
    /// Packs A0–A3 into a bit field returned in V0, with the layout chosen by func_800E7814. If the
    /// first call returns 1, or a second call returns 2, it uses the extended layout:
    /// (A0&amp;3)&lt;&lt;9 | (A1&amp;3)&lt;&lt;7 | (A3&amp;0x300)&gt;&gt;3 |
    /// (A2&amp;0x3FF)&gt;&gt;6. Otherwise it uses (A0&amp;3)&lt;&lt;7 | (A1&amp;3)&lt;&lt;5 |
    /// (A3&amp;0x100)&gt;&gt;4 | (A2&amp;0x3FF)&gt;&gt;6 | (A3&amp;0x200)&lt;&lt;2. S0–S3 and RA
    /// are kept in a 40-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetTPage(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless m is a PSMemory; ps is used only for the
        // frame's loads and stores.
        var ps = (PSMemory)m;
        // 0x800EADE8: addiu        $sp, $sp, -0x28
        ExecutionTrace.Enter(0x800EADE8u);
        {
            // Reserves 40 bytes. S0, S1, S2, S3 and RA are saved at offsets 16, 20, 24, 28 and 32.
            uint __before = c.SP; c.SP = c.SP + unchecked((uint)((int)-40));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, __before);
            }
        }
        // 0x800EADEC: sw           $s0, 0x10($sp)
        ps.WriteU32(unchecked(c.SP + 16u), c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, unchecked(c.SP + (uint)((int)16)), c.S0);
        }
        // 0x800EADF0: addu         $s0, $a0, $zero
        c.S0 = c.A0;
        // Arguments are parked in S registers so they survive the calls. S0 takes A0, S2 takes A1,
        // S3 takes A2 and, in the delay slot below, S1 takes A3.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }
        // 0x800EADF4: sw           $s2, 0x18($sp)
        ps.WriteU32(unchecked(c.SP + 24u), c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, unchecked(c.SP + (uint)((int)24)), c.S2);
        }
        // 0x800EADF8: addu         $s2, $a1, $zero
        c.S2 = c.A1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(18, 5, c.S2);
        }
        // 0x800EADFC: sw           $s3, 0x1c($sp)
        ps.WriteU32(unchecked(c.SP + 28u), c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, unchecked(c.SP + (uint)((int)28)), c.S3);
        }
        // 0x800EAE00: addu         $s3, $a2, $zero
        c.S3 = c.A2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(19, 6, c.S3);
        }
        // 0x800EAE04: sw           $s1, 0x14($sp)
        ps.WriteU32(unchecked(c.SP + 20u), c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, unchecked(c.SP + (uint)((int)20)), c.S1);
        }
        // 0x800EAE08: sw           $ra, 0x20($sp)
        ps.WriteU32(unchecked(c.SP + 32u), c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, unchecked(c.SP + (uint)((int)32)), c.RA);
        }
        // 0x800EAE0C: jal          0x800E7814
        // 0x800EAE10: addu         $s1, $a3, $zero
        c.S1 = c.A3;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 7, c.S1);
        }

        // Links RA to the instruction after the delay slot, as jal does.
        c.RA = 0x800EAE14u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800E7814(c, m);
        // 0x800EAE14: ori          $v1, $zero, 1
        {
            // The first func_800E7814 result is tested against 1.
            uint __before = 0u; c.V1 = __before | unchecked((uint)((int)1));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(3, 0, (ushort)(1), c.V1, __before);
            }
        }
        // This local stands in for the branch targets. It is true when the first call returned 1
        // or the second returned 2, and false otherwise.
        bool extendedLayout;
        // 0x800EAE18: beq          $v0, $v1
        // 0x800EAE1C: andi         $v1, $s0, 3
        if (c.V0 == c.V1)
        {
            // This is the beq delay slot, so A0 & 3 is computed on both paths.
            c.V1 = c.S0 & unchecked((uint)((int)3));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(3, 16, (ushort)(3), c.V1, /* before */ c.S0);
            }
            extendedLayout = true;
        }
        else
        {
            c.V1 = c.S0 & unchecked((uint)((int)3));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(3, 16, (ushort)(3), c.V1, /* before */ c.S0);
            }
            // 0x800EAE20: jal          0x800E7814
            // 0x800EAE24: nop

            c.RA = 0x800EAE28u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // A second call is made only when the first result was not 1.
            func_800E7814(c, m);
            // 0x800EAE28: ori          $v1, $zero, 2
            {
                // V1 is reused for the constant 2, which discards the A0 & 3 computed in the delay
                // slot above.
                uint __before = 0u; c.V1 = __before | unchecked((uint)((int)2));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(3, 0, (ushort)(2), c.V1, __before);
                }
            }
            // 0x800EAE2C: bne          $v0, $v1
            // 0x800EAE30: andi         $v1, $s0, 3
            extendedLayout = c.V0 == c.V1;
            // Because V1 was just set to 2 for the comparison, A0 & 3 is computed again here in
            // the bne delay slot before either layout reads V1.
            c.V1 = c.S0 & unchecked((uint)((int)3));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(3, 16, (ushort)(3), c.V1, /* before */ c.S0);
            }
        }
        if (extendedLayout)
        {
            // 0x800EAE34: sll          $v1, $v1, 9
            {
                // In the extended layout, A0's two low bits move to bits 9–10.
                uint __before = c.V1; c.V1 = c.V1 << unchecked((int)9);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(3, 3, 9, c.V1, __before);
                }
            }
            // 0x800EAE38: andi         $v0, $s2, 3
            c.V0 = c.S2 & unchecked((uint)((int)3));
            // A1's two low bits go to bits 7–8 once shifted by 7.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 18, (ushort)(3), c.V0, /* before */ c.S2);
            }
            // 0x800EAE3C: sll          $v0, $v0, 7
            {
                uint __before = c.V0; c.V0 = c.V0 << unchecked((int)7);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, 7, c.V0, __before);
                }
            }
            // 0x800EAE40: or           $v1, $v1, $v0
            {
                uint __before1 = c.V1;
                uint __before2 = c.V0;
                c.V1 = c.V1 | c.V0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 3, 2, c.V1, __before1, __before2);
                }
            }
            // 0x800EAE44: andi         $v0, $s1, 0x300
            c.V0 = c.S1 & unchecked((uint)((int)768));
            // The mask keeps A3's bits 8–9, and the shift by 3 moves them to bits 5–6. The value
            // is nonnegative after masking, so sra acts like a logical shift.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 17, (ushort)(768), c.V0, /* before */ c.S1);
            }
            // 0x800EAE48: sra          $v0, $v0, 3
            {
                uint __before = c.V0; c.V0 = unchecked((uint)(((int)c.V0) >> 3));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(2, 2, 3, c.V0, __before);
                }
            }
            // 0x800EAE4C: or           $v1, $v1, $v0
            {
                uint __before1 = c.V1;
                uint __before2 = c.V0;
                c.V1 = c.V1 | c.V0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 3, 2, c.V1, __before1, __before2);
                }
            }
            // 0x800EAE50: andi         $v0, $s3, 0x3ff
            c.V0 = c.S3 & unchecked((uint)((int)1023));
            // A2 is masked to 0–1023, so the shift by 6 yields 0–15 in bits 0–3.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 19, (ushort)(1023), c.V0, /* before */ c.S3);
            }
            // 0x800EAE54: b            0x800EAE8C
            // 0x800EAE58: sra          $v0, $v0, 6
            {
                // This shift runs in the branch's delay slot; the shared tail ORs it in. Example:
                // A0=2, A1=1, A2=640, A3=256 gives 0x400|0x80|0x20|0xA = 0x4AA.
                uint __before = c.V0; c.V0 = unchecked((uint)(((int)c.V0) >> 6));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(2, 2, 6, c.V0, __before);
                }
            }
        }
        else
        {
            // 0x800EAE5C: sll          $v1, $v1, 7
            {
                // In the other layout, A0's two low bits move to bits 7–8.
                uint __before = c.V1; c.V1 = c.V1 << unchecked((int)7);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(3, 3, 7, c.V1, __before);
                }
            }
            // 0x800EAE60: andi         $v0, $s2, 3
            c.V0 = c.S2 & unchecked((uint)((int)3));
            // A1's two low bits go to bits 5–6 once shifted by 5.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 18, (ushort)(3), c.V0, /* before */ c.S2);
            }
            // 0x800EAE64: sll          $v0, $v0, 5
            {
                uint __before = c.V0; c.V0 = c.V0 << unchecked((int)5);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, 5, c.V0, __before);
                }
            }
            // 0x800EAE68: or           $v1, $v1, $v0
            {
                uint __before1 = c.V1;
                uint __before2 = c.V0;
                c.V1 = c.V1 | c.V0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 3, 2, c.V1, __before1, __before2);
                }
            }
            // 0x800EAE6C: andi         $v0, $s1, 0x100
            c.V0 = c.S1 & unchecked((uint)((int)256));
            // Only bit 8 of A3 is kept, and the shift by 4 places it at bit 4.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 17, (ushort)(256), c.V0, /* before */ c.S1);
            }
            // 0x800EAE70: sra          $v0, $v0, 4
            {
                uint __before = c.V0; c.V0 = unchecked((uint)(((int)c.V0) >> 4));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(2, 2, 4, c.V0, __before);
                }
            }
            // 0x800EAE74: or           $v1, $v1, $v0
            {
                uint __before1 = c.V1;
                uint __before2 = c.V0;
                c.V1 = c.V1 | c.V0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 3, 2, c.V1, __before1, __before2);
                }
            }
            // 0x800EAE78: andi         $v0, $s3, 0x3ff
            c.V0 = c.S3 & unchecked((uint)((int)1023));
            // The same 0–15 field from A2 as in the extended layout fills bits 0–3.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 19, (ushort)(1023), c.V0, /* before */ c.S3);
            }
            // 0x800EAE7C: sra          $v0, $v0, 6
            {
                uint __before = c.V0; c.V0 = unchecked((uint)(((int)c.V0) >> 6));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(2, 2, 6, c.V0, __before);
                }
            }
            // 0x800EAE80: or           $v1, $v1, $v0
            {
                uint __before1 = c.V1;
                uint __before2 = c.V0;
                c.V1 = c.V1 | c.V0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(3, 3, 2, c.V1, __before1, __before2);
                }
            }
            // 0x800EAE84: andi         $v0, $s1, 0x200
            c.V0 = c.S1 & unchecked((uint)((int)512));
            // Bit 9 of A3 is moved by the shift below to bit 11, which only this layout uses.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 17, (ushort)(512), c.V0, /* before */ c.S1);
            }
            // 0x800EAE88: sll          $v0, $v0, 2
            {
                // Example: A0=2, A1=1, A2=640, A3=256 gives 0x100|0x20|0x10|0xA|0 = 0x13A, since
                // bit 9 of 256 is clear.
                uint __before = c.V0; c.V0 = c.V0 << unchecked((int)2);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, 2, c.V0, __before);
                }
            }
        }
        // 0x800EAE8C: or           $v0, $v1, $v0
        {
            // The final OR merges the last field left in V0, either the A2 field or the bit-11
            // value, into the return value.
            uint __before1 = c.V1;
            uint __before2 = c.V0;
            c.V0 = c.V1 | c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Bitwise(2, 3, 2, c.V0, __before1, __before2);
            }
        }
        // 0x800EAE90: lw           $ra, 0x20($sp)
        {
            // RA is reloaded because both jal calls overwrote it.
            uint __addr = unchecked(c.SP + 32u);
            c.RA = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, __addr, c.RA);
            }
        }
        // 0x800EAE94: lw           $s3, 0x1c($sp)
        {
            uint __addr = unchecked(c.SP + 28u);
            c.S3 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, __addr, c.S3);
            }
        }
        // 0x800EAE98: lw           $s2, 0x18($sp)
        {
            uint __addr = unchecked(c.SP + 24u);
            c.S2 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, __addr, c.S2);
            }
        }
        // 0x800EAE9C: lw           $s1, 0x14($sp)
        {
            uint __addr = unchecked(c.SP + 20u);
            c.S1 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, __addr, c.S1);
            }
        }
        // 0x800EAEA0: lw           $s0, 0x10($sp)
        {
            uint __addr = unchecked(c.SP + 16u);
            c.S0 = ps.ReadU32(__addr);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, __addr, c.S0);
            }
        }
        // 0x800EAEA4: jr           $ra
        // 0x800EAEA8: addiu        $sp, $sp, 0x28
        {
            // SP is restored in jr's delay slot, after all loads that address the frame through
            // it.
            uint __before = c.SP; c.SP = c.SP + unchecked((uint)((int)40));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(40)), c.SP, __before);
            }
        }
        return;
    }

    /// <summary>
    /// Packs A1 and A0 into a 16-bit value in V0: A1&lt;&lt;6 forms the upper bits and
    /// (A0&gt;&gt;4)&amp;0x3F the low six. It touches no memory and makes no calls, so it neither
    /// casts m nor builds a frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetClut(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800EAEB0u);
        // 0x800EAEB0: sll          $v0, $a1, 6
        c.V0 = c.A1 << unchecked((int)6);
        if (Pgxp.CpuTracking)
        {
            // The destination is V0, so A1 itself is passed as the pre-shift value.
            PgxpCpu.Sll(2, 5, 6, c.V0, /* before */ c.A1);
        }
        // 0x800EAEB4: sra          $a0, $a0, 4
        {
            // sra sign-extends a negative A0, but the mask below keeps only six bits. For example,
            // A0 = -16 gives 0xFFFFFFFF after the shift and 63 after masking.
            uint __before = c.A0; c.A0 = unchecked((uint)(((int)c.A0) >> 4));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(4, 4, 4, c.A0, __before);
            }
        }
        // 0x800EAEB8: andi         $a0, $a0, 0x3f
        {
            uint __before = c.A0; c.A0 = c.A0 & unchecked((uint)((int)63));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(4, 4, (ushort)(63), c.A0, __before);
            }
        }
        // 0x800EAEBC: or           $v0, $v0, $a0
        {
            uint __before1 = c.V0;
            uint __before2 = c.A0;
            c.V0 = c.V0 | c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Bitwise(2, 2, 4, c.V0, __before1, __before2);
            }
        }
        // 0x800EAEC0: jr           $ra
        // 0x800EAEC4: andi         $v0, $v0, 0xffff
        {
            // Cuts the result to 16 bits. For example, A0=256, A1=500 gives 32000|16 = 0x7D10,
            // while A1=1024 shifts to 65536 and is masked to 0.
            uint __before = c.V0; c.V0 = c.V0 & unchecked((uint)((int)65535));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 2, (ushort)(65535), c.V0, __before);
            }
        }
        // The result stays in V0; A0 has been replaced by the shifted and masked value.
        return;
    }
}
