using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Stores a fixed block of 32-bit values below 0x801E0000, then calls four routines in
        /// order. The stores come first, so func_800FB978 and any other routine reading this block
        /// sees the new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FB870(CpuContext c, IMemory m)
        {
            // This throws InvalidCastException if m is not a PSMemory.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FB870u);
            
            {
                uint _old = c.SP;
                // The 24-byte frame only holds the saved RA at SP+0x10.
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, _old);
            }

            // 0x800FB874: ori $v0, $zero, 0x20
            { uint _tmp_0x800FB874_0 = 0u;
            // The value 32 is stored unchanged into three consecutive words: C4C8, C4CC and C4D0.
            c.V0 = (c.ZERO | 32);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)32, c.V0, _tmp_0x800FB874_0); }

            // 0x800FB878: lui $at, 0x801E
            { c.At = (32798u << 16);
            // 0x801E << 16 is 0x801E0000. Adding the sign-extended offset 0xFFFFC4C8 wraps the
            // uint sum to 0x801DC4C8, so every field here lies just below 0x801E0000.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB87C: sw $v0, -0x3B38($at)
            mem.WriteU32(c.At + 0xFFFFC4C8u, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4C8u, c.V0);

            // 0x800FB880: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB884: sw $v0, -0x3B34($at)
            mem.WriteU32(c.At + 0xFFFFC4CCu, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4CCu, c.V0);

            // 0x800FB888: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB88C: sw $v0, -0x3B30($at)
            mem.WriteU32(c.At + 0xFFFFC4D0u, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4D0u, c.V0);

            // 0x800FB890: ori $v0, $zero, 0xAA
            { uint _tmp_0x800FB890_0 = 0u;
            c.V0 = (c.ZERO | 170);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)170, c.V0, _tmp_0x800FB890_0); }

            // 0x800FB894: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB898: sw $v0, -0x3B24($at)
            mem.WriteU32(c.At + 0xFFFFC4DCu, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4DCu, c.V0);

            // 0x800FB89C: ori $v0, $zero, 0x1E
            { uint _tmp_0x800FB89C_0 = 0u;
            c.V0 = (c.ZERO | 30);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)30, c.V0, _tmp_0x800FB89C_0); }

            // 0x800FB8A0: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8A4: sw $v0, -0x3B2C($at)
            mem.WriteU32(c.At + 0xFFFFC4D4u, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4D4u, c.V0);

            // 0x800FB8A8: li $v0, -0x3C
            { c.V0 = 0xFFFFFFC4u;
            // -0x3C is stored as the full word 0xFFFFFFC4. func_800FB978 reads it with lw, so the
            // callee receives -60.
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0); }

            // 0x800FB8AC: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8B0: sw $v0, -0x3B18($at)
            mem.WriteU32(c.At + 0xFFFFC4E8u, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4E8u, c.V0);

            // 0x800FB8B4: ori $v0, $zero, 0xF
            { uint _tmp_0x800FB8B4_0 = 0u;
            c.V0 = (c.ZERO | 15);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)15, c.V0, _tmp_0x800FB8B4_0); }

            // 0x800FB8B8: ori $v1, $zero, 0x3C
            { uint _tmp_0x800FB8B8_0 = 0u;
            // V1 = 60 must stay untouched until the three V1 stores into C4F4, C510 and C518.
            c.V1 = (c.ZERO | 60);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)60, c.V1, _tmp_0x800FB8B8_0); }

            // 0x800FB8BC: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8C0: sw $v0, -0x3B20($at)
            mem.WriteU32(c.At + 0xFFFFC4E0u, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4E0u, c.V0);

            // 0x800FB8C4: ori $v0, $zero, 0x14
            { uint _tmp_0x800FB8C4_0 = 0u;
            c.V0 = (c.ZERO | 20);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)20, c.V0, _tmp_0x800FB8C4_0); }

            // 0x800FB8C8: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8CC: sw $v0, -0x3B14($at)
            mem.WriteU32(c.At + 0xFFFFC4ECu, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4ECu, c.V0);

            // 0x800FB8D0: ori $v0, $zero, 0xC8
            { uint _tmp_0x800FB8D0_0 = 0u;
            c.V0 = (c.ZERO | 200);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)200, c.V0, _tmp_0x800FB8D0_0); }

            // 0x800FB8D4: ori $a0, $zero, 0x80
            { uint _tmp_0x800FB8D4_0 = 0u;
            // A0 = 128 is stored into C504 and C514 before A0 is reused as the zero argument of
            // the first call.
            c.A0 = (c.ZERO | 128);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)128, c.A0, _tmp_0x800FB8D4_0); }

            // 0x800FB8D8: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8DC: sw $v0, -0x3B08($at)
            mem.WriteU32(c.At + 0xFFFFC4F8u, (uint)c.V0);
            // The value 200 goes into three words: C4F8, C4FC and C500.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4F8u, c.V0);

            // 0x800FB8E0: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8E4: sw $v0, -0x3B04($at)
            mem.WriteU32(c.At + 0xFFFFC4FCu, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC4FCu, c.V0);

            // 0x800FB8E8: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8EC: sw $v0, -0x3B00($at)
            mem.WriteU32(c.At + 0xFFFFC500u, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC500u, c.V0);

            // 0x800FB8F0: ori $v0, $zero, 0x4B
            { uint _tmp_0x800FB8F0_0 = 0u;
            // V0 = 75 is only stored much later, into C508 and C50C. Nothing in between may change
            // V0.
            c.V0 = (c.ZERO | 75);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)75, c.V0, _tmp_0x800FB8F0_0); }

            // 0x800FB8F4: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB8F8: sw $a0, -0x3AFC($at)
            mem.WriteU32(c.At + 0xFFFFC504u, (uint)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At + 0xFFFFC504u, c.A0);

            // 0x800FB8FC: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB900: sw $a0, -0x3AEC($at)
            mem.WriteU32(c.At + 0xFFFFC514u, (uint)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At + 0xFFFFC514u, c.A0);

            // 0x800FB904: sw $ra, 0x10($sp)
            mem.WriteU32(c.SP + 0x10u, (uint)c.RA);
            // The RA saved here is reloaded after the four calls, since each call overwrites RA.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);

            // 0x800FB908: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB90C: sw $zero, -0x3B28($at)
            mem.WriteU32(c.At + 0xFFFFC4D8u, 0u);
            // Three fields (C4D8, C4E4, C4F0) are always cleared to zero on each run.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0xFFFFC4D8u, 0u);

            // 0x800FB910: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB914: sw $zero, -0x3B1C($at)
            mem.WriteU32(c.At + 0xFFFFC4E4u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0xFFFFC4E4u, 0u);

            // 0x800FB918: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB91C: sw $v1, -0x3B0C($at)
            mem.WriteU32(c.At + 0xFFFFC4F4u, (uint)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0xFFFFC4F4u, c.V1);

            // 0x800FB920: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB924: sw $zero, -0x3B10($at)
            mem.WriteU32(c.At + 0xFFFFC4F0u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0xFFFFC4F0u, 0u);

            // 0x800FB928: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB92C: sw $v0, -0x3AF8($at)
            mem.WriteU32(c.At + 0xFFFFC508u, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC508u, c.V0);

            // 0x800FB930: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB934: sw $v0, -0x3AF4($at)
            mem.WriteU32(c.At + 0xFFFFC50Cu, (uint)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFC50Cu, c.V0);

            // 0x800FB938: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB93C: sw $v1, -0x3AF0($at)
            mem.WriteU32(c.At + 0xFFFFC510u, (uint)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0xFFFFC510u, c.V1);

            // 0x800FB940: lui $at, 0x801E
            { c.At = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); }

            // 0x800FB944: sw $v1, -0x3AE8($at)
            mem.WriteU32(c.At + 0xFFFFC518u, (uint)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0xFFFFC518u, c.V1);

            // 0x800FB94C: or $a0, $zero, $zero
            { c.A0 = c.ZERO;
            // This is the delay slot of the jal at 0x800FB948, so it runs before the call and
            // func_800FBBA4 gets A0 = 0. The later calls get no fresh A0 and see whatever the
            // previous callee left.
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0); }

            { c.RA = 0x800FB950u;
            // RA is set to the jal address + 8 before each call, so callees see the return address
            // the original code would. The C# call itself returns normally.
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FB948: jal 0x800FBBA4
            func_800FBBA4(c, m);

            { c.RA = 0x800FB958u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FB950: jal 0x800FB978
            func_800FB978(c, m);

            { c.RA = 0x800FB960u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FB958: jal 0x800FBA34
            func_800FBA34(c, m);

            { c.RA = 0x800FB968u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FB960: jal 0x800FBAFC
            func_800FBAFC(c, m);

            // 0x800FB968: lw $ra, 0x10($sp)
            c.RA = mem.ReadU32(c.SP + 0x10u);
            // RA is restored from the frame because the calls above overwrote it.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x10u, c.RA);

            {
                uint _old = c.SP;
                c.SP = c.SP + 24u;
                // This releases the same 24 bytes taken on entry. The two adjustments must stay
                // equal.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _old);
            }

            // 0x800FB96C: jr $ra
            return;
        }
        /// <summary>
        /// Reads the block written by func_800FB870. It passes three halfwords to func_800FB7F8,
        /// then makes three calls to func_800FB3A4, each with an index in A1 and a pair of words in
        /// A2/A3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FB978(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FB978u);
            
            // 0x800FB978: lui $a1, 0x801E
            { c.A1 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1); }

            // 0x800FB97C: lh $a1, -0x3B38($a1)
            { uint _tmp_0x800FB97C_0 = c.A1 + 0xFFFFC4C8u;
            // lh sign-extends the first halfword of the stored word. In little-endian memory the
            // stored 32 reads back as 32, and values above 0x7FFF would turn negative.
            c.A1 = (uint)(short)mem.ReadU16(_tmp_0x800FB97C_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, _tmp_0x800FB97C_0, c.A1); }

            // 0x800FB980: lui $a2, 0x801E
            { c.A2 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2); }

            // 0x800FB984: lh $a2, -0x3B34($a2)
            { uint _tmp_0x800FB984_0 = c.A2 + 0xFFFFC4CCu;
            c.A2 = (uint)(short)mem.ReadU16(_tmp_0x800FB984_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, _tmp_0x800FB984_0, c.A2); }

            // 0x800FB988: lui $a3, 0x801E
            { c.A3 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3); }

            // 0x800FB98C: lh $a3, -0x3B30($a3)
            { uint _tmp_0x800FB98C_0 = c.A3 + 0xFFFFC4D0u;
            c.A3 = (uint)(short)mem.ReadU16(_tmp_0x800FB98C_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, _tmp_0x800FB98C_0, c.A3); }

            // 0x800FB990: addiu $sp, $sp, -0x28
            {
                uint _old = c.SP;
                c.SP = c.SP - 40u;
                // The 40-byte frame holds outgoing stack arguments at SP+0x10..0x18, S0 at SP+0x20
                // and RA at SP+0x24.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-40), c.SP, _old);
            }

            // 0x800FB994: ori $a0, $zero, 0x1
            { uint _tmp_0x800FB994_0 = 0u;
            // func_800FB7F8 gets A0 = 1, with the three halfwords loaded above in A1..A3.
            c.A0 = (c.ZERO | 1);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, _tmp_0x800FB994_0); }

            // 0x800FB998: sw $ra, 0x24($sp)
            mem.WriteU32(c.SP + 0x24u, (uint)c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x24u, c.RA);

            // 0x800FB9A0: sw $s0, 0x20($sp)
            mem.WriteU32(c.SP + 0x20u, (uint)c.S0);
            // This is the delay slot of the jal at 0x800FB99C, so S0 is saved before the call. S0
            // is restored before return because the caller may rely on it.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x20u, c.S0);

            { c.RA = 0x800FB9A4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FB99C: jal 0x800FB7F8
            func_800FB7F8(c, m);

            // 0x800FB9A4: lui $a2, 0x801E
            { c.A2 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2); }

            // 0x800FB9A8: lw $a2, -0x3B24($a2)
            { uint _tmp_0x800FB9A8_0 = c.A2 + 0xFFFFC4DCu;
            // First pair: A2 = word C4DC (170) and A3 = word C4D4 (30), both stored by
            // func_800FB870.
            c.A2 = mem.ReadU32(_tmp_0x800FB9A8_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _tmp_0x800FB9A8_0, c.A2); }

            // 0x800FB9AC: lui $a3, 0x801E
            { c.A3 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3); }

            // 0x800FB9B0: lw $a3, -0x3B2C($a3)
            { uint _tmp_0x800FB9B0_0 = c.A3 + 0xFFFFC4D4u;
            c.A3 = mem.ReadU32(_tmp_0x800FB9B0_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _tmp_0x800FB9B0_0, c.A3); }

            // 0x800FB9B4: ori $a0, $zero, 0x1
            { uint _tmp_0x800FB9B4_0 = 0u;
            c.A0 = (c.ZERO | 1);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, _tmp_0x800FB9B4_0); }

            // 0x800FB9B8: or $a1, $zero, $zero
            { c.A1 = c.ZERO;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1); }

            // 0x800FB9BC: ori $s0, $zero, 0xFF
            { uint _tmp_0x800FB9BC_0 = 0u;
            // S0 holds 255 for all three calls. Keeping it in S0 rather than a temporary register
            // lets it survive the calls.
            c.S0 = (c.ZERO | 255);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)255, c.S0, _tmp_0x800FB9BC_0); }

            // 0x800FB9C0: sw $s0, 0x10($sp)
            mem.WriteU32(c.SP + 0x10u, (uint)c.S0);
            // The stack arguments at SP+0x10/0x14/0x18 (255, 0, 0) are rewritten before every
            // call, because a callee may overwrite its incoming argument area.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);

            // 0x800FB9C4: sw $zero, 0x14($sp)
            mem.WriteU32(c.SP + 0x14u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x14u, 0u);

            // 0x800FB9CC: sw $zero, 0x18($sp)
            mem.WriteU32(c.SP + 0x18u, 0u);
            // This is the delay slot of the following jal, so it is stored before the call.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x18u, 0u);

            { c.RA = 0x800FB9D0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FB9C8: jal 0x800FB3A4
            func_800FB3A4(c, m);

            // 0x800FB9D0: lui $a2, 0x801E
            { c.A2 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2); }

            // 0x800FB9D4: lw $a2, -0x3B18($a2)
            { uint _tmp_0x800FB9D4_0 = c.A2 + 0xFFFFC4E8u;
            // Second pair: A2 = word C4E8, read as the full word 0xFFFFFFC4 (-60), and A3 = word
            // C4E0 (15).
            c.A2 = mem.ReadU32(_tmp_0x800FB9D4_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _tmp_0x800FB9D4_0, c.A2); }

            // 0x800FB9D8: lui $a3, 0x801E
            { c.A3 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3); }

            // 0x800FB9DC: lw $a3, -0x3B20($a3)
            { uint _tmp_0x800FB9DC_0 = c.A3 + 0xFFFFC4E0u;
            c.A3 = mem.ReadU32(_tmp_0x800FB9DC_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _tmp_0x800FB9DC_0, c.A3); }

            // 0x800FB9E0: ori $a0, $zero, 0x1
            { uint _tmp_0x800FB9E0_0 = 0u;
            c.A0 = (c.ZERO | 1);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, _tmp_0x800FB9E0_0); }

            // 0x800FB9E4: ori $a1, $zero, 0x1
            { uint _tmp_0x800FB9E4_0 = 0u;
            // A1 selects the element: 0, 1 and 2 across the three calls.
            c.A1 = (c.ZERO | 1);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, _tmp_0x800FB9E4_0); }

            // 0x800FB9E8: sw $s0, 0x10($sp)
            mem.WriteU32(c.SP + 0x10u, (uint)c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);

            // 0x800FB9EC: sw $zero, 0x14($sp)
            mem.WriteU32(c.SP + 0x14u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x14u, 0u);

            // 0x800FB9F4: sw $zero, 0x18($sp)
            mem.WriteU32(c.SP + 0x18u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x18u, 0u);

            { c.RA = 0x800FB9F8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FB9F0: jal 0x800FB3A4
            func_800FB3A4(c, m);

            // 0x800FB9F8: lui $a2, 0x801E
            { c.A2 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2); }

            // 0x800FB9FC: lw $a2, -0x3B0C($a2)
            { uint _tmp_0x800FB9FC_0 = c.A2 + 0xFFFFC4F4u;
            // Third pair: A2 = word C4F4 (60) and A3 = word C4EC (20).
            c.A2 = mem.ReadU32(_tmp_0x800FB9FC_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _tmp_0x800FB9FC_0, c.A2); }

            // 0x800FBA00: lui $a3, 0x801E
            { c.A3 = (32798u << 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3); }

            // 0x800FBA04: lw $a3, -0x3B14($a3)
            { uint _tmp_0x800FBA04_0 = c.A3 + 0xFFFFC4ECu;
            c.A3 = mem.ReadU32(_tmp_0x800FBA04_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _tmp_0x800FBA04_0, c.A3); }

            // 0x800FBA08: ori $a0, $zero, 0x1
            { uint _tmp_0x800FBA08_0 = 0u;
            c.A0 = (c.ZERO | 1);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, _tmp_0x800FBA08_0); }

            // 0x800FBA0C: ori $a1, $zero, 0x2
            { uint _tmp_0x800FBA0C_0 = 0u;
            c.A1 = (c.ZERO | 2);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, _tmp_0x800FBA0C_0); }

            // 0x800FBA10: sw $s0, 0x10($sp)
            mem.WriteU32(c.SP + 0x10u, (uint)c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);

            // 0x800FBA14: sw $zero, 0x14($sp)
            mem.WriteU32(c.SP + 0x14u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x14u, 0u);

            // 0x800FBA1C: sw $zero, 0x18($sp)
            mem.WriteU32(c.SP + 0x18u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x18u, 0u);

            { c.RA = 0x800FBA20u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); }

            // 0x800FBA18: jal 0x800FB3A4
            func_800FB3A4(c, m);

            // 0x800FBA20: lw $ra, 0x24($sp)
            c.RA = mem.ReadU32(c.SP + 0x24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x24u, c.RA);

            // 0x800FBA24: lw $s0, 0x20($sp)
            c.S0 = mem.ReadU32(c.SP + 0x20u);
            // S0 is restored from the frame, undoing the 255 set above.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x20u, c.S0);

            {
                uint _old = c.SP;
                c.SP = c.SP + 40u;
                // This must release the same 40 bytes taken before the first call.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, _old);
            }

            // 0x800FBA28: jr $ra
            return;
        }
    }
}
