using System;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>0x80118A68–0x80118A84 · 7 instrs</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80118A68(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast throws InvalidCastException unless m is a PSMemory, so callers must pass
            // that implementation.
            RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011_8a68u);
            // 80118A68  sw a1, $1ca0(a0)  ; offset 0x1CA0
            mem.WriteU32(c.A0 + 0x1ca0u, c.A1);
            // syncpgxp  sw a1, 7328
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.A0 + 0x1ca0u, c.A1);
            // 80118A6C  ori v0, zero, $1
            uint gprA0_80118a6c = 0u;
            c.V0 = 1u;
            // syncpgxp  ori v0, zero, $1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, gprA0_80118a6c);    // 80118A70  beq a1, v0, $118ab8  ; 1 -> 0x80118AB8
            // Only when a1 is exactly 1 is the word at 0x1B58 set to 30; any other value leaves it
            // unchanged. v0 is 30 on return either way, because the load of 30 sits in the
            // branch's delay slot and runs on both paths.
            if (c.A1 != c.V0) { uint gprA0_80118a70 = 0u;
            c.V0 = 0x1eu;
            // syncpgxp  ori v0, zero, $1e
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x1e, c.V0, gprA0_80118a70);
            return; }
            uint gprA0_80118a7c = 0u;
            c.V0 = 0x1eu;
            // syncpgxp  ori v0, zero, $1e
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x1e, c.V0, gprA0_80118a7c);    // target 0x80118AB8
            // Reached only for a1 == 1. This sets the counter that func_80118A84 later lowers and
            // tests for being above zero.
            mem.WriteU32(c.A0 + 0x1b58u, c.V0);
            // syncpgxp  sw v0, 7000
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A0 + 0x1b58u, c.V0);
        }

        /// <summary>0x80118A84–0x80118AB0 · 11 instrs</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80118A84(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011_8a84u);
            uint gprSP_80118a84 = c.SP;
            // This sets up a 24-byte frame, with s0 saved at 0x10 and ra at 0x14. Both are
            // reloaded before return, because the two calls below may change them.
            c.SP -= 0x18u;
            // syncpgxp  addiu sp, sp, $ffe8
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-24), c.SP, gprSP_80118a84);    // 80118A88  sw s0, $10(sp)  ; offset 0x10
            mem.WriteU32(c.SP + 0x10u, c.S0);
            // syncpgxp  sw s0, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
            // 80118A8C  sw ra, $14(sp)  ; offset 0x14
            mem.WriteU32(c.SP + 0x14u, c.RA);
            // syncpgxp  sw ra, 20
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x14u, c.RA);
            // 80118A94  addu s0, a0, zero
            c.S0 = c.A0;
            // syncpgxp  or s0, a0, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            // 80118A90  jal $800f03f4  ; -> 0x800F03F4
            c.RA = 0x80118a98u;
            // syncpgxp  jal $800f03f4
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // s0 was copied from a0 just above because that copy sits in the jump's delay slot.
            // func_800F03F4 still receives the same a0, and s0 keeps the state base across the
            // call, since a0 is not preserved by it.
            func_800F03F4(c, m);
            // 80118A98  lw v1, $1b58(s0)  ; offset 0x1B58
            c.V1 = mem.ReadU32(c.S0 + 0x1b58u);
            // syncpgxp  lw v1, 7000
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.S0 + 0x1b58u, c.V1);
            // 80118A9C  sll v0, v0, $10
            uint gprV0_80118aa0 = c.V0;
            c.V0 <<= 16;
            // syncpgxp  sll v0, v0, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, gprV0_80118aa0);    // 80118AA0  sra v0, v0, $10
            uint gprV0_80118aa4 = c.V0;
            // This sign-extends the low 16 bits of the value returned by func_800F03F4 and drops
            // the upper half. 0x0003 gives 3 and 0xFFFE gives -2, so the subtraction below lowers
            // the counter at 0x1B58 by 3 or raises it by 2.
            c.V0 = (uint)((int)c.V0 >> 16);
            // syncpgxp  sra v0, v0, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, gprV0_80118aa4);    // 80118AA4  subu v1, v1, v0
            // Both operands are captured before v1 is overwritten, so the tracking call receives
            // the inputs and not the result. This matters because v1 is both a source and the
            // destination.
            uint gprV1_80118aa8 = c.V1, gprV0_80118aa8 = c.V0;
            c.V1 = gprV1_80118aa8 - gprV0_80118aa8;
            // syncpgxp  subu v1, v1, v0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, gprV1_80118aa8, gprV0_80118aa8);    // 80118AA8  sw v1, $1b58(s0)  ; offset 0x1B58
            mem.WriteU32(c.S0 + 0x1b58u, c.V1);
            // syncpgxp  sw v1, 7000
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.S0 + 0x1b58u, c.V1);    // lw v1, $1380(s0)  ; offset 0x1380
            c.V1 = mem.ReadU32(c.S0 + 0x1380u);
            // syncpgxp  lw v1, 4992
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.S0 + 0x1380u, c.V1);
            // ori v0, zero, $2  ; 2
            uint gprA0_80118abc = 0u;
            c.V0 = 2u;
            // syncpgxp  ori v0, zero, $2
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, c.V0, gprA0_80118abc);    // bne v1, v0  ; 2
            // When the word at 0x1380 is 2, the flag comes from the word at 0x1C90 instead of the
            // counter. Any nonzero value, tested unsigned, gives 1, which is doubled to 2, and
            // zero gives 0.
            if (c.V1 == c.V0) { c.A1 = mem.ReadU32(c.S0 + 0x1c90u);
            // syncpgxp  lw a1, 7312
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, c.S0 + 0x1c90u, c.A1); uint gprS0_80118ac8 = c.S0;
            c.A0 = c.S0 + 0x1b5cu;
            // syncpgxp  addiu a0, s0, $1b5c
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)0x1b5c, c.A0, gprS0_80118ac8);
            uint gprZERO_80118acc = 0u, gprA1_80118acc = c.A1;
            c.A1 = (uint)((0u < c.A1) ? 1 : 0);
            // syncpgxp  sltu a1, zero, a1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(5, 0, 5, c.A1, gprZERO_80118acc, gprA1_80118acc);    // sll a1, a1, $1
            uint gprA1_80118ad8 = c.A1;
            c.A1 <<= 1;
            // syncpgxp  sll a1, a1, 1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 1, c.A1, gprA1_80118ad8); } else { c.A1 = mem.ReadU32(c.S0 + 0x1b58u);
            // syncpgxp  lw a1, 7000
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, c.S0 + 0x1b58u, c.A1); uint gprS0_80118ae0 = c.S0;
            c.A0 = c.S0 + 0x1b5cu;
            // syncpgxp  addiu a0, s0, $1b5c
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)0x1b5c, c.A0, gprS0_80118ae0);
            uint gprZERO_80118ae4 = 0u, gprA1_80118ae4 = c.A1;
            // Otherwise the flag is 1 only when the counter just stored at 0x1B58 is above zero as
            // a signed value. Zero, or any word with the top bit set, gives 0.
            c.A1 = (uint)((int)gprZERO_80118ae4 < (int)gprA1_80118ae4 ? 1 : 0);
            // syncpgxp  slt a1, zero, a1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(5, 0, 5, c.A1, gprZERO_80118ae4, gprA1_80118ae4); }
            // 80118ADC  jal $8011a7ec  ; -> 0x8011A7EC
            c.RA = 0x80118ae4u;
            // syncpgxp  jal $8011a7ec
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // a0 points at s0+0x1B5C, and a1 holds the 0, 1 or 2 flag chosen above. In mode 2 the
            // flag can never be 1, and otherwise it can never be 2.
            func_8011A7EC(c, m);
            // 80118AE4  lw ra, $14(sp)  ; offset 0x14
            c.RA = mem.ReadU32(c.SP + 0x14u);
            // syncpgxp  lw ra, 20
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 0x14u, c.RA);
            // 80118AE8  lw s0, $10(sp)  ; offset 0x10
            c.S0 = mem.ReadU32(c.SP + 0x10u);
            // syncpgxp  lw s0, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.SP + 0x10u, c.S0);
            // 80118AEC  jr ra
            // 80118AF0  addiu sp, sp, $18
            uint gprSP_80118b08 = c.SP;
            c.SP += 0x18u;
            // syncpgxp  addiu sp, sp, $18
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)24, c.SP, gprSP_80118b08);
        }

        /// <summary>0x80118AF8–0x80118C04</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80118AF8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011_8af8u);
            uint gprSP_80118af8 = c.SP;
            // This sets up a 48-byte frame. s0 to s4 and ra are saved at 0x18 to 0x2C, and 0x10
            // holds the fifth argument to SetDrawMode. Every saved register is reloaded before the
            // frame is released.
            c.SP -= 0x30u;
            // syncpgxp  addiu sp, sp, $ffd0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-48), c.SP, gprSP_80118af8);    // 80118AFC  sw s1, $1c($sp)  ; offset 0x1C
            mem.WriteU32(c.SP + 0x1cu, c.S1);
            // syncpgxp  sw s1, 28
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x1cu, c.S1);
            // 80118B00  addu s1, a0, zero
            c.S1 = c.A0;
            // syncpgxp  or s1, a0, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
            // 80118B04  addu a0, a1, zero
            c.A0 = c.A1;
            // syncpgxp  or a0, a1, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 5, c.A0);
            // 80118B08  sw s3, $24($sp)  ; offset 0x24
            mem.WriteU32(c.SP + 0x24u, c.S3);
            // syncpgxp  sw s3, 36
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 0x24u, c.S3);
            // 80118B0C  addu s3, a2, zero
            c.S3 = c.A2;
            // syncpgxp  or s3, a2, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 6, c.S3);
            // 80118B10  sw ra, $2c($sp)  ; offset 0x2C
            mem.WriteU32(c.SP + 0x2cu, c.RA);
            // syncpgxp  sw ra, 44
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x2cu, c.RA);
            // 80118B14  sw s4, $28($sp)  ; offset 0x28
            mem.WriteU32(c.SP + 0x28u, c.S4);
            // syncpgxp  sw s4, 40
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 0x28u, c.S4);
            // 80118B18  sw s2, $20($sp)  ; offset 0x20
            mem.WriteU32(c.SP + 0x20u, c.S2);
            // syncpgxp  sw s2, 32
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x20u, c.S2);
            // 80118B1C  sw s0, $18($sp)  ; offset 0x18
            mem.WriteU32(c.SP + 0x18u, c.S0);
            // syncpgxp  sw s0, 24
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x18u, c.S0);
            // 80118B20  lh v0, $14(a0)  ; offset $14
            c.V0 = mem.ReadU16(c.A0 + 0x14u);
            // syncpgxp  lh v0, 20
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.A0 + 0x14u, c.V0);    // 80118B24  addiu a1, s1, $1360
            uint gprS1_80118b24 = c.S1;
            c.A1 = c.S1 + 0x1360u;
            // syncpgxp  addiu a1, s1, $1360
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 17, (short)0x1360, c.A1, gprS1_80118b24);    // 80118B2C  ori a2, zero, $1  ; 1
            uint gprZERO_80118b28 = 0u;
            c.A2 = 1u;
            // syncpgxp  ori a2, zero, $1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)1, c.A2, gprZERO_80118b28);
            // 80118B28  jal $801135b0  ; -> 0x801135B0
            c.RA = 0x80118b30u;
            // syncpgxp  jal $801135b0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // a0 is the incoming a1, a1 points at s1+0x1360, and a2 is 1. The loop below copies
            // halfwords from that same block at 0x1360 to 0x1366 only after this call returns.
            func_801135B0(c, m);
            // 80118B30  addu s2, zero, zero
            c.S2 = 0u;
            // syncpgxp  or s2, zero, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 0, c.S2);
            // 80118B34  ori s4, zero, $80  ; 128
            uint gprZERO_80118b34 = 0u;
            c.S4 = 0x80u;
            // syncpgxp  ori s4, zero, $80
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, (ushort)0x80, c.S4, gprZERO_80118b34);    // 80118B38  addu s0, s1, zero
            // s1 keeps the state base for the source fields while s0 walks the two sprite records.
            // s2 counts passes, and s4 holds 128 throughout.
            c.S0 = c.S1;
            // syncpgxp  or s0, s1, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 17, c.S0);
            // 80118B3C  addiu a0, s0, $254  ; offset 0x254
            while (true) { RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011_8b3cu);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            uint gprS0_80118b3c = c.S0;
            c.A0 = c.S0 + 0x254u;
            // syncpgxp  addiu a0, s0, $254
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, (short)0x254, c.A0, gprS0_80118b3c);    // 80118B40  addu a1, zero, zero
            c.A1 = 0u;
            // syncpgxp  or a1, zero, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
            // 80118B44  addu a2, zero, zero
            c.A2 = 0u;
            // syncpgxp  or a2, zero, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
            // 80118B48  ori v0, zero, $4  ; 4
            uint gprZERO_80118b48 = 0u;
            c.V0 = 4u;
            // syncpgxp  ori v0, zero, $4
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)4, c.V0, gprZERO_80118b48);    // 80118B4C  sb v0, $243(s0)  ; offset 0x243
            // Each record gets 4 at 0x243, 128 in each of 0x244 to 0x246, and 100 at 0x247. s4
            // holds the 128 for the whole loop, so the three colour bytes are always equal.
            mem.WriteU8(c.S0 + 0x243u, (byte)c.V0);
            // syncpgxp  sb v0, 579
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x243u, c.V0);
            // 80118B50  ori v0, zero, $64  ; 100
            uint gprZERO_80118b50 = 0u;
            c.V0 = 0x64u;
            // syncpgxp  ori v0, zero, $64
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x64, c.V0, gprZERO_80118b50);    // 80118B54  addu a3, zero, zero
            c.A3 = 0u;
            // syncpgxp  or a3, zero, zero
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
            // 80118B58  sb v0, $247(s0)  ; offset 0x247
            mem.WriteU8(c.S0 + 0x247u, (byte)c.V0);
            // syncpgxp  sb v0, 583
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x247u, c.V0);
            // 80118B5C  sb s4, $244(s0)  ; offset 0x244
            mem.WriteU8(c.S0 + 0x244u, (byte)c.S4);
            // syncpgxp  sb s4, 580
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x244u, c.S4);
            // 80118B60  sb s4, $245(s0)  ; offset 0x245
            mem.WriteU8(c.S0 + 0x245u, (byte)c.S4);
            // syncpgxp  sb s4, 581
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x245u, c.S4);
            // 80118B64  sb s4, $246(s0)  ; offset 0x246
            mem.WriteU8(c.S0 + 0x246u, (byte)c.S4);
            // syncpgxp  sb s4, 582
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x246u, c.S4);
            // 80118B6C  sw zero, $10(sp)  ; offset 0x10
            mem.WriteU32(c.SP + 0x10u, 0u);
            // syncpgxp  sw zero, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 0x10u, 0u);
            // 80118B68  jal $80012e50  ; -> 0x80012E50
            c.RA = 0x80118b70u;
            // syncpgxp  jal $80012e50
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // The fifth argument, zero, is passed in the stack slot at sp+0x10, written just
            // above, alongside zeros in a1 to a3. That slot lies below the saved registers at 0x18
            // to 0x2C, so writing it does not overwrite them. a0 is the record at s0+0x254.
            SetDrawMode(c, m);
            // 80118B70  lh v0, $1360(s1)  ; offset $1360
            c.V0 = mem.ReadU16(c.S1 + 0x1360u);
            // syncpgxp  lh v0, 4960
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.S1 + 0x1360u, c.V0);    // 80118B74  sb v0, $24c(s0)  ; offset 0x24C
            // Only the low byte of each halfword at 0x1360 and 0x1362 is kept, so 0x0140 is stored
            // as 0x40. Both records read these source fields from s1, not from s0, so they receive
            // the same values.
            mem.WriteU8(c.S0 + 0x24cu, (byte)c.V0);
            // syncpgxp  sb v0, 588
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x24cu, c.V0);
            // 80118B78  lh v0, $1362(s1)  ; offset $1362
            c.V0 = mem.ReadU16(c.S1 + 0x1362u);
            // syncpgxp  lh v0, 4962
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.S1 + 0x1362u, c.V0);    // 80118B7C  sb v0, $24d(s0)  ; offset 0x24D
            mem.WriteU8(c.S0 + 0x24du, (byte)c.V0);
            // syncpgxp  sb v0, 589
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x24du, c.V0);
            // 80118B80  lw v0, $0(s3)  ; offset 0
            c.V0 = mem.ReadU32(c.S3);
            // syncpgxp  lw v0, 0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.S3, c.V0);
            // 80118B84  lw v1, $136c(s1)  ; offset $136C
            c.V1 = mem.ReadU32(c.S1 + 0x136cu);
            // syncpgxp  lw v1, 4972
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.S1 + 0x136cu, c.V1);
            // 80118B88  lw a0, $1c84(s1)  ; offset $1C84
            c.A0 = mem.ReadU32(c.S1 + 0x1c84u);
            // syncpgxp  lw a0, 7300
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, c.S1 + 0x1c84u, c.A0);
            // 80118B8C  addu v0, v0, v1
            uint gprV0_80118b8c = c.V0, gprV1_80118b8c = c.V1;
            c.V0 = gprV0_80118b8c + gprV1_80118b8c;
            // syncpgxp  addu v0, v0, v1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, gprV0_80118b8c, gprV1_80118b8c);    // 80118B90  sra v0, v0, $5
            uint gprV0_80118b90 = c.V0;
            // The arithmetic shift divides the 32-bit sum by 32, rounding toward negative
            // infinity, so -33 becomes -2 rather than -1. Without the int cast, negative sums
            // would shift in zeros and become large positive values.
            c.V0 = (uint)((int)c.V0 >> 5);
            // syncpgxp  sra v0, v0, 5
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 5, c.V0, gprV0_80118b90);    // 80118B94  addu v0, v0, a0
            uint gprV0_80118b94 = c.V0, gprA0_80118b94 = c.A0;
            // This is the X position: ((word at s3+0 + word at 0x136C) >> 5) + word at 0x1C84, and
            // the halfword store keeps only its low 16 bits. For example, 4096 + 32 = 4128, 4128
            // >> 5 = 129, and 129 + 160 = 289 goes to 0x248.
            c.V0 = gprV0_80118b94 + gprA0_80118b94;
            // syncpgxp  addu v0, v0, a0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, gprV0_80118b94, gprA0_80118b94);    // 80118B98  sh v0, $248(s0)  ; offset 0x248
            mem.WriteU16(c.S0 + 0x248u, (ushort)c.V0);
            // syncpgxp  sh v0, 584
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.S0 + 0x248u, c.V0);
            // 80118B9C  lw v1, $1c88(s1)  ; offset $1C88
            c.V1 = mem.ReadU32(c.S1 + 0x1c88u);
            // syncpgxp  lw v1, 7304
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, c.S1 + 0x1c88u, c.V1);
            // 80118BA0  lw v0, $8(s3)  ; offset 8
            c.V0 = mem.ReadU32(c.S3 + 0x8u);
            // syncpgxp  lw v0, 8
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.S3 + 0x8u, c.V0);
            // 80118BA4  lw a0, $1370(s1)  ; offset $1370
            c.A0 = mem.ReadU32(c.S1 + 0x1370u);
            // syncpgxp  lw a0, 4976
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, c.S1 + 0x1370u, c.A0);
            // 80118BA8  lw a1, $1c88(s1)  ; offset $1C88
            c.A1 = mem.ReadU32(c.S1 + 0x1c88u);
            // syncpgxp  lw a1, 7304
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, c.S1 + 0x1c88u, c.A1);
            // 80118BAC  sll v1, v1, $1
            uint gprV1_80118bac = c.V1;
            c.V1 <<= 1;
            // syncpgxp  sll v1, v1, 1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 1, c.V1, gprV1_80118bac);    // 80118BB0  addu v0, v0, a0
            uint gprV0_80118bb0 = c.V0, gprA0_80118bb0 = c.A0;
            c.V0 = gprV0_80118bb0 + gprA0_80118bb0;
            // syncpgxp  addu v0, v0, a0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, gprV0_80118bb0, gprA0_80118bb0);    // 80118BB4  sra v0, v0, $5
            uint gprV0_80118bb4 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 5);
            // syncpgxp  sra v0, v0, 5
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 5, c.V0, gprV0_80118bb4);    // 80118BB8  addu v0, v0, a1
            uint gprV0_80118bb8 = c.V0, gprA1_80118bb8 = c.A1;
            c.V0 = gprV0_80118bb8 + gprA1_80118bb8;
            // syncpgxp  addu v0, v0, a1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, gprV0_80118bb8, gprA1_80118bb8);    // 80118BBC  subu v1, v1, v0
            uint gprV1_80118bbc = c.V1, gprV0_80118bbc = c.V0;
            // v1 holds twice the word at 0x1C88, and v0 holds the scaled sum plus that same word,
            // so the result is the word at 0x1C88 minus ((word at s3+8 + word at 0x1370) >> 5).
            // For example, 0x400 + 0x40 = 1088, and 1088 >> 5 = 34, so 120 - 34 = 86 is stored at
            // 0x24A.
            c.V1 = gprV1_80118bbc - gprV0_80118bbc;
            // syncpgxp  subu v1, v1, v0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, gprV1_80118bbc, gprV0_80118bbc);    // 80118BC0  sh v1, $24a(s0)  ; offset 0x24A
            mem.WriteU16(c.S0 + 0x24au, (ushort)c.V1);
            // syncpgxp  sh v1, 586
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.S0 + 0x24au, c.V1);
            // 80118BC4  lh v0, $1364(s1)  ; offset $1364
            c.V0 = mem.ReadU16(c.S1 + 0x1364u);
            // syncpgxp  lh v0, 4964
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.S1 + 0x1364u, c.V0);    // 80118BC8  sh v0, $250(s0)  ; offset 0x250
            // The halfwords at 0x1364 and 0x1366 are copied unchanged into 0x250 and 0x252 of each
            // record.
            mem.WriteU16(c.S0 + 0x250u, (ushort)c.V0);
            // syncpgxp  sh v0, 592
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.S0 + 0x250u, c.V0);
            // 80118BCC  lh v0, $1366(s1)  ; offset $1366
            c.V0 = mem.ReadU16(c.S1 + 0x1366u);
            // syncpgxp  lh v0, 4966
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, c.S1 + 0x1366u, c.V0);    // 80118BD0  addiu s2, s2, $1
            uint gprS2_80118bd0 = c.S2;
            c.S2 = c.S2 + 1u;
            // syncpgxp  addiu s2, s2, $1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, (short)1, c.S2, gprS2_80118bd0);    // 80118BD4  sh v0, $252(s0)  ; offset 0x252
            mem.WriteU16(c.S0 + 0x252u, (ushort)c.V0);
            // syncpgxp  sh v0, 594
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.S0 + 0x252u, c.V0);
            // 80118BD8  slti v0, s2, 2
            uint gprS2_80118bd8 = c.S2;
            c.V0 = (uint)((int)gprS2_80118bd8 < 2 ? 1 : 0);
            // syncpgxp  slti v0, s2, 2
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 18, (short)2, c.V0, gprS2_80118bd8);    // 80118BDC  bne v0, zero, $118b3c  ; -> 0x80118B3C
            // The loop leaves after the second pass: s2 is 1 after the first pass and 2 after the
            // second. Exactly two records are filled, at s1+0x254 and s1+0xB00.
            if (c.V0 == 0u) break;
            // 80118BE0  addiu s0, s0, $8ac  ; offset 0x8AC
            uint gprS0_80118be0 = c.S0;
            // This is the stride between the two sprite records. 0x254 + 0x8AC = 0xB00 is the base
            // of the second one.
            c.S0 = c.S0 + 0x8acu;
            // syncpgxp  addiu s0, s0, $8ac
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)0x8ac, c.S0, gprS0_80118be0);
            }
            // 80118BE0  addiu s0, s0, $8ac  ; offset 0x8AC
            uint gprS0_80118be4 = c.S0;
            // This repeats the delay-slot add, which also runs when the loop branch falls through.
            // s0 therefore ends one stride past the second record. The reload of s0 from the frame
            // below replaces that value before return.
            c.S0 = c.S0 + 0x8acu;
            // syncpgxp  addiu s0, s0, $8ac
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)0x8ac, c.S0, gprS0_80118be4);    // 80118BE4  lw ra, $2c($sp)  ; offset $2C
            c.RA = mem.ReadU32(c.SP + 0x2cu);
            // syncpgxp  lw ra, 44
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 0x2cu, c.RA);
            // 80118BE8  lw s4, $28($sp)  ; offset $28
            c.S4 = mem.ReadU32(c.SP + 0x28u);
            // syncpgxp  lw s4, 40
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, c.SP + 0x28u, c.S4);
            // 80118BEC  lw s3, $24($sp)  ; offset $24
            c.S3 = mem.ReadU32(c.SP + 0x24u);
            // syncpgxp  lw s3, 36
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, c.SP + 0x24u, c.S3);
            // 80118BF0  lw s2, $20($sp)  ; offset $20
            c.S2 = mem.ReadU32(c.SP + 0x20u);
            // syncpgxp  lw s2, 32
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, c.SP + 0x20u, c.S2);
            // 80118BF4  lw s1, $1c($sp)  ; offset $1C
            c.S1 = mem.ReadU32(c.SP + 0x1cu);
            // syncpgxp  lw s1, 28
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, c.SP + 0x1cu, c.S1);
            // 80118BF8  lw s0, $18($sp)  ; offset $18
            c.S0 = mem.ReadU32(c.SP + 0x18u);
            // syncpgxp  lw s0, 24
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.SP + 0x18u, c.S0);
            // 80118BFC  jr ra
            // 80118C00  addiu sp, sp, $30
            uint gprSP_80118c04 = c.SP;
            c.SP += 0x30u;
            // syncpgxp  addiu sp, sp, $30
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)48, c.SP, gprSP_80118c04);
        }
    }
}
