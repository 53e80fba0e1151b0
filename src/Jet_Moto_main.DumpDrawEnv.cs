/*
 * Reads fields from a record whose address arrives in A0 and passes them, one group at a time, to
 * a routine whose address is read again from the word at 0x8016BB9C before every call. A0 holds a
 * different fixed address for each call, from 0x800DE800 through 0x800DE89C. Both methods follow
 * the MIPS calling convention: A1 to A3 carry up to three values and a fourth value goes in the
 * stack slot at SP+0x10. DumpDrawEnv also calls func_800E7814 to choose how the halfword at offset
 * 0x14 is split into bit fields. Register changes are mirrored to PgxpCpu only while
 * Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // func_800EB350 @ 0x800EB350
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DumpDrawEnv(CpuContext c, IMemory m) { var ram = (PSMemory)m;    ExecutionTrace.Enter(0x800EB350);
        /* addiu $29, $29, -0x20 */ c.SP -= 0x20; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x20), c.SP, c.SP + 0x20);
        /* sw $16, 0x0018($29) */ ram.WriteU32(c.SP + 0x18, (uint)c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18, c.S0);
        /* addu $16, $4, $0 */ c.S0 = (uint)((int)(c.A0) + 0);
        // S0 holds the record pointer for the rest of DumpDrawEnv because A0 is overwritten with a
        // new address before each indirect call, and under the MIPS convention the called routine
        // may change A0 to A3. The caller's S0 was saved at SP+0x18 and is reloaded before return,
        // together with RA from SP+0x1C. The 0x20-byte frame also supplies SP+0x10, which each
        // group reuses for its fourth value. Halfwords at 0x00 to 0x12 are read with sign
        // extension, so 0xFFFF arrives as -1, while the bytes at 0x16 and 0x17 are zero-extended.
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        /* sw $31, 0x001C($29) */ ram.WriteU32(c.SP + 0x1C, (uint)c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x1C, c.RA);
        /* lh $5, 0x0000($16) */ c.A1 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0000)); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.S0 + 0x0000, c.A1);
        /* lh $6, 0x0002($16) */ c.A2 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0002)); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, c.S0 + 0x0002, c.A2);
        /* lh $7, 0x0004($16) */ c.A3 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0004)); if (Pgxp.CpuTracking) PgxpCpu.Lh(7, c.S0 + 0x0004, c.A3);
        /* lh $2, 0x0006($16) */ c.V0 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0006)); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x0006, c.V0);
        /* lui $3, 0x8017 */ c.V1 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        /* lw $3, -0x4464($3) */ uint tAddr1 = c.V1 - 0x4464u; c.V1 = ram.ReadU32(tAddr1); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tAddr1, c.V1);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x1800 */ uint tRs870 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE800)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x1800), c.A0, tRs870); }
        /* sw $2, 0x0010($29) */ ram.WriteU32(c.SP + 0x10, (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
        /* jalr $3 */ c.RA = 0x800EB388u; Dispatcher.Call(c, m, c.V1);

        /* lh $5, 0x0008($16) */ c.A1 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0008)); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.S0 + 0x0008, c.A1);
        /* lh $6, 0x000A($16) */ c.A2 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x000A)); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, c.S0 + 0x000A, c.A2);
        /* lui $2, 0x8017 */ c.V0 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        /* lw $2, -0x4464($2) */ uint tAddr2 = c.V0 - 0x4464u; c.V0 = ram.ReadU32(tAddr2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tAddr2, c.V0);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x17E8 */ uint tRs898 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE818)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x17E8), c.A0, tRs898); }
        /* jalr $2 */ c.RA = 0x800EB3A8u; Dispatcher.Call(c, m, c.V0);

        /* lh $5, 0x000C($16) */ c.A1 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x000C)); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.S0 + 0x000C, c.A1);
        /* lh $6, 0x000E($16) */ c.A2 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x000E)); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, c.S0 + 0x000E, c.A2);
        /* lh $7, 0x0010($16) */ c.A3 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0010)); if (Pgxp.CpuTracking) PgxpCpu.Lh(7, c.S0 + 0x0010, c.A3);
        /* lh $2, 0x0012($16) */ c.V0 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0012)); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x0012, c.V0);
        /* lui $3, 0x8017 */ c.V1 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        /* lw $3, -0x4464($3) */ uint tAddr3 = c.V1 - 0x4464u; c.V1 = ram.ReadU32(tAddr3); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tAddr3, c.V1);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x17D8 */ uint tRs8B8 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE828)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x17D8), c.A0, tRs8B8); }
        /* sw $2, 0x0010($29) */ ram.WriteU32(c.SP + 0x10, (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
        /* jalr $3 */ c.RA = 0x800EB3D0u; Dispatcher.Call(c, m, c.V1);

        /* lbu $5, 0x0016($16) */ c.A1 = (uint)ram.ReadU8(c.S0 + 0x0016); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        /* lui $2, 0x8017 */ c.V0 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        /* lw $2, -0x4464($2) */ uint tAddr4 = c.V0 - 0x4464u; c.V0 = ram.ReadU32(tAddr4); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tAddr4, c.V0);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x17C0 */ uint tRs8DC = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE840)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x17C0), c.A0, tRs8DC); }
        /* jalr $2 */ c.RA = 0x800EB3ECu; Dispatcher.Call(c, m, c.V0);

        /* lbu $5, 0x0017($16) */ c.A1 = (uint)ram.ReadU8(c.S0 + 0x0017); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        /* lui $2, 0x8017 */ c.V0 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        /* lw $2, -0x4464($2) */ uint tAddr5 = c.V0 - 0x4464u; c.V0 = ram.ReadU32(tAddr5); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tAddr5, c.V0);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x17B4 */ uint tRs8F4 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE84C)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x17B4), c.A0, tRs8F4); }
        /* jalr $2 */ c.RA = 0x800EB408u; Dispatcher.Call(c, m, c.V0);

        /* jal 0x800E7814 */ c.RA = 0x800EB410u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); } func_800E7814(c, m);
        /* addiu $3, $0, 0x0001 */ uint tRs908 = 0u; c.V1 = unchecked((uint)((int)(0u) + (int)0x00000001)); if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)0x0001), c.V1, tRs908 & unchecked((uint)0x00000001)); }
        // The result of func_800E7814 in V0 selects the layout. If the first call returns 1, the
        // second call is skipped and V1 stays 1. Otherwise the function is called again and V1
        // becomes 2. So the first layout below runs when the first call returns 1 or the second
        // returns 2, and the else layout runs in every other case. The else layout sends (h>>7)&3,
        // (h>>5)&3 and (h&0x1F)<<6 in registers, and on the stack bit 4 of h moved to 0x100 plus
        // bit 11 moved to 0x200. For h = 0x0A45 that gives 0, 2, 0x140 and 0x200.
        if (c.V0 != c.V1)
        {
            /* jal 0x800E7814 */ c.RA = 0x800EB424u; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); } func_800E7814(c, m);
            /* addiu $3, $0, 0x0002 */ uint tRs924 = 0u; c.V1 = unchecked((uint)((int)(0u) + (int)0x00000002)); if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)0x0002), c.V1, tRs924 & unchecked((uint)0x00000002)); }
        }

        // With h as the unsigned halfword at offset 0x14, this layout sends (h>>9)&3 in A1 and
        // (h>>7)&3 in A2. A3 gets the low five bits moved up by six (h<<6 & 0x7C0), and the stack
        // slot gets bits 5 and 6 moved to bits 8 and 9 (h<<3 & 0x300). For h = 0x0A45 the values
        // are 1, 0, 0x140 and 0x200. Both layouts load h with lhu, so it is zero-extended, unlike
        // the earlier lh reads.
        if (c.V0 == c.V1)
        {
            /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            /* addiu $4, $4, -0x1828 */ uint tRsD930 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE7D8)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x1828), c.A0, tRsD930); }
            /* lhu $2, 0x0014($16) */ c.V0 = (uint)ram.ReadU16(c.S0 + 0x0014); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x0014, c.V0);
            /* lui $3, 0x8017 */ c.V1 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            /* lw $3, -0x4464($3) */ uint tAddr6 = c.V1 - 0x4464u; c.V1 = ram.ReadU32(tAddr6); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tAddr6, c.V1);
            /* srl $5, $2, 9 */ c.A1 = (uint)(int)((uint)c.V0 >> 9); if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 9, c.A1, c.V0);
            /* andi $5, $5, 0x0003 */ uint tRsD944 = c.A1; c.A1 = (uint)((uint)(c.A1) & unchecked((uint)0x00000003)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(5, 5, unchecked((ushort)0x0003), c.A1, tRsD944); }
            /* srl $6, $2, 7 */ c.A2 = (uint)(int)((uint)c.V0 >> 7); if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 7, c.A2, c.V0);
            /* andi $6, $6, 0x0003 */ uint tRsD94C = c.A2; c.A2 = (uint)((uint)(c.A2) & unchecked((uint)0x00000003)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(6, 6, unchecked((ushort)0x0003), c.A2, tRsD94C); }
            /* sll $7, $2, 6 */ c.A3 = (uint)(int)((uint)c.V0 << 6); if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 2, 6, c.A3, c.V0);
            /* andi $7, $7, 0x07C0 */ uint tRsD954 = c.A3; c.A3 = (uint)((uint)(c.A3) & unchecked((uint)0x000007C0)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(7, 7, unchecked((ushort)0x07C0), c.A3, tRsD954); }
            /* sll $2, $2, 3 */ uint tV0Shl = c.V0; c.V0 = (uint)(int)((uint)c.V0 << 3); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, tV0Shl);
            /* andi $2, $2, 0x0300 */ uint tRsD95C = c.V0; c.V0 = (uint)((uint)(c.V0) & unchecked((uint)0x00000300)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)0x0300), c.V0, tRsD95C); }
            /* sw $2, 0x0010($29) */ ram.WriteU32(c.SP + 0x10, (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            /* jalr $3 */ c.RA = 0x800EB46Cu; Dispatcher.Call(c, m, c.V1);
        }
        else
        {
            /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            /* addiu $4, $4, -0x1828 */ uint tRsD95C_1 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE7D8)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x1828), c.A0, tRsD95C_1); }
            /* lhu $2, 0x0014($16) */ c.V0 = (uint)ram.ReadU16(c.S0 + 0x0014); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x0014, c.V0);
            /* lui $8, 0x8017 */ c.T0 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            /* lw $8, -0x4464($8) */ uint tAddr7 = c.T0 - 0x4464u; c.T0 = ram.ReadU32(tAddr7); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, tAddr7, c.T0);
            /* srl $5, $2, 7 */ c.A1 = (uint)(int)((uint)c.V0 >> 7); if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 7, c.A1, c.V0);
            /* andi $5, $5, 0x0003 */ uint tRsD950 = c.A1; c.A1 = (uint)((uint)(c.A1) & unchecked((uint)0x00000003)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(5, 5, unchecked((ushort)0x0003), c.A1, tRsD950); }
            /* srl $6, $2, 5 */ c.A2 = (uint)(int)((uint)c.V0 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 5, c.A2, c.V0);
            /* andi $6, $6, 0x0003 */ uint tRsD978 = c.A2; c.A2 = (uint)((uint)(c.A2) & unchecked((uint)0x00000003)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(6, 6, unchecked((ushort)0x0003), c.A2, tRsD978); }
            /* sll $7, $2, 6 */ c.A3 = (uint)(int)((uint)c.V0 << 6); if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 2, 6, c.A3, c.V0);
            /* andi $7, $7, 0x07C0 */ uint tRsD980 = c.A3; c.A3 = (uint)((uint)(c.A3) & unchecked((uint)0x000007C0)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(7, 7, unchecked((ushort)0x07C0), c.A3, tRsD980); }
            /* sll $3, $2, 4 */ c.V1 = (uint)(int)((uint)c.V0 << 4); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 4, c.V1, c.V0);
            /* andi $3, $3, 0x0100 */ uint tRsD984 = c.V1; c.V1 = (uint)((uint)(c.V1) & unchecked((uint)0x00000100)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 3, unchecked((ushort)0x0100), c.V1, tRsD984); }
            /* srl $2, $2, 2 */ uint tV0Shr = c.V0; c.V0 = (uint)(int)((uint)c.V0 >> 2); if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 2, c.V0, tV0Shr);
            /* andi $2, $2, 0x0200 */ uint tRsD98C = c.V0; c.V0 = (uint)((uint)(c.V0) & unchecked((uint)0x00000200)); if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)0x0200), c.V0, tRsD98C); }
            /* addu $3, $3, $2 */ uint tRsD990 = c.V1; uint tD990 = c.V0; c.V1 = unchecked((uint)((int)(tRsD990) + (int)(tD990))); if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, tRsD990, tD990); }
            /* sw $3, 0x0010($29) */ ram.WriteU32(c.SP + 0x10, (uint)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
            /* jalr $8 */ c.RA = 0x800EB4BCu; Dispatcher.Call(c, m, c.T0);
        }

        /* lw $31, 0x001C($29) */ c.RA = ram.ReadU32(c.SP + 0x001C); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x001C, c.RA);
        /* lw $16, 0x0018($29) */ c.S0 = ram.ReadU32(c.SP + 0x0018); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x0018, c.S0);
        /* addiu $29, $29, 0x20 */ uint tRs9B0 = c.SP; c.SP = unchecked((uint)((int)(c.SP) + (int)0x00000020)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0x0020), c.SP, tRs9B0); }
    }

        // func_800EB4D0 @ 0x800EB4D0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DumpDispEnv(CpuContext c, IMemory m) { var ram = (PSMemory)m;    ExecutionTrace.Enter(0x800EB4D0);
        /* addiu $29, $29, -0x20 */ c.SP -= 0x20; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x20), c.SP, c.SP + 0x20);
        /* sw $16, 0x0018($29) */ ram.WriteU32(c.SP + 0x18, (uint)c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18, c.S0);
        /* addu $16, $4, $0 */ c.S0 = (uint)((int)(c.A0) + 0);
        // As in DumpDrawEnv, S0 carries the record pointer across the indirect calls and is
        // restored from SP+0x18 on exit. This record is read as four sign-extended halfwords at
        // 0x00 to 0x06, four more at 0x08 to 0x0E, then zero-extended bytes at 0x10 and 0x11.
        // These go out in four calls, with A0 set to 0x800DE858, 0x800DE874, 0x800DE890 and
        // 0x800DE89C. Unlike DumpDrawEnv, there is no func_800E7814 check and no bit-field
        // decoding.
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        /* sw $31, 0x001C($29) */ ram.WriteU32(c.SP + 0x1C, (uint)c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x1C, c.RA);
        /* lh $5, 0x0000($16) */ c.A1 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0000)); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.S0 + 0x0000, c.A1);
        /* lh $6, 0x0002($16) */ c.A2 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0002)); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, c.S0 + 0x0002, c.A2);
        /* lh $7, 0x0004($16) */ c.A3 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0004)); if (Pgxp.CpuTracking) PgxpCpu.Lh(7, c.S0 + 0x0004, c.A3);
        /* lh $2, 0x0006($16) */ c.V0 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0006)); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x0006, c.V0);
        /* lui $3, 0x8017 */ c.V1 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        /* lw $3, -0x4464($3) */ uint tAddr1 = c.V1 - 0x4464u; c.V1 = ram.ReadU32(tAddr1); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tAddr1, c.V1);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x17A8 */ uint tRs9E0 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE858)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x17A8), c.A0, tRs9E0); }
        /* sw $2, 0x0010($29) */ ram.WriteU32(c.SP + 0x10, (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
        /* jalr $3 */ c.RA = 0x800EB508u; Dispatcher.Call(c, m, c.V1);

        /* lh $5, 0x0008($16) */ c.A1 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x0008)); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.S0 + 0x0008, c.A1);
        /* lh $6, 0x000A($16) */ c.A2 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x000A)); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, c.S0 + 0x000A, c.A2);
        /* lh $7, 0x000C($16) */ c.A3 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x000C)); if (Pgxp.CpuTracking) PgxpCpu.Lh(7, c.S0 + 0x000C, c.A3);
        /* lh $2, 0x000E($16) */ c.V0 = unchecked((uint)(short)ram.ReadU16(c.S0 + 0x000E)); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x000E, c.V0);
        /* lui $3, 0x8017 */ c.V1 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        /* lw $3, -0x4464($3) */ uint tAddr2 = c.V1 - 0x4464u; c.V1 = ram.ReadU32(tAddr2); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tAddr2, c.V1);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x178C */ uint tRsA0C = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE874)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x178C), c.A0, tRsA0C); }
        /* sw $2, 0x0010($29) */ ram.WriteU32(c.SP + 0x10, (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
        /* jalr $3 */ c.RA = 0x800EB530u; Dispatcher.Call(c, m, c.V1);

        /* lbu $5, 0x0010($16) */ c.A1 = (uint)ram.ReadU8(c.S0 + 0x0010); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        /* lui $2, 0x8017 */ c.V0 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        /* lw $2, -0x4464($2) */ uint tAddr3 = c.V0 - 0x4464u; c.V0 = ram.ReadU32(tAddr3); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tAddr3, c.V0);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x1770 */ uint tRsA30 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE890)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x1770), c.A0, tRsA30); }
        /* jalr $2 */ c.RA = 0x800EB54Cu; Dispatcher.Call(c, m, c.V0);

        /* lbu $5, 0x0011($16) */ c.A1 = (uint)ram.ReadU8(c.S0 + 0x0011); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
        /* lui $2, 0x8017 */ c.V0 = unchecked((uint)((int)0x8017 << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        /* lw $2, -0x4464($2) */ uint tAddr4 = c.V0 - 0x4464u; c.V0 = ram.ReadU32(tAddr4); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tAddr4, c.V0);
        /* lui $4, 0x800E */ c.A0 = unchecked((uint)((int)0x800E << 16)); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        /* addiu $4, $4, -0x1764 */ uint tRsA48 = c.A0; c.A0 = unchecked((uint)((int)(c.A0) + (int)0xFFFFE89C)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)-0x1764), c.A0, tRsA48); }
        /* jalr $2 */ c.RA = 0x800EB568u; Dispatcher.Call(c, m, c.V0);

        /* lw $31, 0x001C($29) */ c.RA = ram.ReadU32(c.SP + 0x001C); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x001C, c.RA);
        /* lw $16, 0x0018($29) */ c.S0 = ram.ReadU32(c.SP + 0x0018); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x0018, c.S0);
        /* addiu $29, $29, 0x20 */ uint tRsA58 = c.SP; c.SP = unchecked((uint)((int)(c.SP) + (int)0x00000020)); if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0x0020), c.SP, tRsA58); }
    }

    }
}
