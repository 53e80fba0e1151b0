/*
 * Multiplies two records of nine 16-bit entries plus three 32-bit words on the PlayStation GTE and
 * writes the result to a third record. The entries at A0 go into GTE control registers 0-4. Each
 * column of A1's entries goes in turn into data registers 0 and 1 and through a multiply, and the
 * results read back from registers 9-11 are repacked into A2. A fourth multiply runs A1's
 * translation words through the same matrix, and the values read from registers 25-27 are added to
 * A0's translation words. GTE state persists between steps, so each multiply's outputs are read
 * before the next multiply overwrites them.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Operands arrive in MIPS argument registers: A0 and A1 address the source records and A2 the
    /// destination. Each record has entries at byte offsets 0x00-0x10 and translation words at
    /// 0x14-0x1C. A2 may equal A0 or A1, because every source word is read before any store to the
    /// same offset. At, T0-T8 and the GTE registers written below are clobbered, and A2 is returned
    /// in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CompMatrix(CpuContext c, IMemory m)
    {
        // The cast requires the IMemory passed in to be a PSMemory; any other implementation
        // throws InvalidCastException here.
        PSMemory ram = (PSMemory)m;
        // Records entry with a fixed identifier before any memory or GTE access.
        ExecutionTrace.Enter(0x800F83ECu);

        /* lw         $t0, 0x0($a0) */
        uint u_8c480000 = c.A0;
        // The five words at A0+0x00..0x10 hold A0's nine 16-bit entries, the last word's upper
        // half included, and are copied unchanged into GTE control registers 0-4.
        c.T0 = ram.ReadU32(u_8c480000);
        if (Pgxp.CpuTracking)
        {
            // Each PGXP call passes the MIPS register index (8 = T0, 9 = T1, and so on), the
            // address or operands and the new value, so precision tracking mirrors the integer
            // step just taken; it is skipped entirely when tracking is off.
            PgxpCpu.Lw(8,u_8c480000,c.T0);
        }

        /* lw         $t1, 0x4($a0) */
        uint u_8c490004 = c.A0 + 4u;
        c.T1 = ram.ReadU32(u_8c490004);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(9,u_8c490004,c.T1);
        }

        /* lw         $t2, 0x8($a0) */
        uint u_8c4a0008 = c.A0 + 8u;
        c.T2 = ram.ReadU32(u_8c4a0008);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(10,u_8c4a0008,c.T2);
        }

        /* lw         $t3, 0xC($a0) */
        uint u_8c4b000c = c.A0 + 12u;
        c.T3 = ram.ReadU32(u_8c4b000c);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(11,u_8c4b000c,c.T3);
        }

        /* lw         $t4, 0x10($a0) */
        uint u_8c4c0010 = c.A0 + 16u;
        c.T4 = ram.ReadU32(u_8c4c0010);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(12,u_8c4c0010,c.T4);
        }

        /* ctc2       $t0, $0 */
        Gte.WriteControl(0,c.T0);

        /* ctc2       $t1, $1 */
        Gte.WriteControl(1,c.T1);

        /* ctc2       $t2, $2 */
        Gte.WriteControl(2,c.T2);

        /* ctc2       $t3, $3 */
        Gte.WriteControl(3,c.T3);

        /* ctc2       $t4, $4 */
        Gte.WriteControl(4,c.T4);

        /* lhu        $t0, 0x0($a1) */
        uint u_94a80000 = c.A1;
        // Column 0 of A1 is the entries at offsets 0x0, 0x6 and 0xC (stride 6 bytes). Offset 0x6
        // is the upper half of the word at 0x4, so that word is masked below; the word at 0xC goes
        // to register 1 whole.
        c.T0 = ram.ReadU16(u_94a80000);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(8,u_94a80000,c.T0);
        }

        /* lw         $t1, 0x4($a1) */
        uint u_8ca90004 = c.A1 + 4u;
        c.T1 = ram.ReadU32(u_8ca90004);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(9,u_8ca90004,c.T1);
        }

        /* lw         $t2, 0xC($a1) */
        uint u_8caa000c = c.A1 + 12u;
        c.T2 = ram.ReadU32(u_8caa000c);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(10,u_8caa000c,c.T2);
        }

        /* lui        $at, 0xffff */
        c.At = 4294901760u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1,c.At);
        }

        /* and        $t1, $t1, $at */
        uint op_00000004 = c.T1;
        // Keeping only the upper half lets the OR below place the entry at offset 0x6 beside the
        // one from offset 0x0. Example: T0 = 0x1000, T1 = 0x0200_0005 gives 0x0200_0000, and the
        // OR gives 0x0200_1000.
        c.T1 = c.T1 & c.At;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(9,9,1,c.T1,op_00000004,c.At);
        }

        /* or         $t0, $t0, $t1 */
        uint op_00000008 = c.T0;
        c.T0 = c.T0 | c.T1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(8,8,9,c.T0,op_00000008,c.T1);
        }

        /* mtc2       $t0, $0 */
        Gte.Write(0,c.T0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(0,8,c.T0);
        }

        /* mtc2       $t2, $1 */
        Gte.Write(1,c.T2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(1,10,c.T2);
        }

        /* nop */

        /* nop */

        /* cop2       0x486012 */
        Gte.MvmvaOp(12, false, 0, 0, 3);

        /* lhu        $t0, 0x2($a1) */
        uint u_94a80002 = c.A1 + 2u;
        // Column 1 is offsets 0x2, 0x8 and 0xE. The results of the first multiply stay in
        // registers 9-11 until they are copied into T3-T5 below, before the second multiply runs.
        c.T0 = ram.ReadU16(u_94a80002);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(8,u_94a80002,c.T0);
        }

        /* lw         $t1, 0x8($a1) */
        uint u_8ca90008 = c.A1 + 8u;
        c.T1 = ram.ReadU32(u_8ca90008);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(9,u_8ca90008,c.T1);
        }

        /* lh         $t2, 0xE($a1) */
        uint u_86aa000e = c.A1 + 14u;
        // Only this load sign-extends; it reads the entry at offset 0xE directly instead of taking
        // half of a word.
        c.T2 = (uint)(short)ram.ReadU16(u_86aa000e);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(10,u_86aa000e,c.T2);
        }

        /* sll        $t1, $t1, 16 */
        uint op_00000020 = c.T1;
        // Moves the entry at offset 0x8, the low half of that word, into the upper half to pair
        // with the entry from offset 0x2.
        c.T1 = c.T1 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(9,9,16,c.T1,op_00000020);
        }

        /* or         $t0, $t0, $t1 */
        uint op_00000024 = c.T0;
        c.T0 = c.T0 | c.T1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(8,8,9,c.T0,op_00000024,c.T1);
        }

        /* mfc2       $t3, $9 */
        c.T3 = Gte.Read(9);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(11,9,c.T3);
        }

        /* mfc2       $t4, $10 */
        c.T4 = Gte.Read(10);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(12,10,c.T4);
        }

        /* mfc2       $t5, $11 */
        c.T5 = Gte.Read(11);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(13,11,c.T5);
        }

        /* mtc2       $t0, $0 */
        Gte.Write(0,c.T0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(0,8,c.T0);
        }

        /* mtc2       $t2, $1 */
        Gte.Write(1,c.T2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(1,10,c.T2);
        }

        /* nop */

        /* nop */

        /* cop2       0x486012 */
        Gte.MvmvaOp(12, false, 0, 0, 3);

        /* lhu        $t0, 0x4($a1) */
        uint u_94a80004 = c.A1 + 4u;
        // Column 2 is offsets 0x4, 0xA and 0x10. Offset 0xA is the upper half of the word at 0x8,
        // hence the same mask as for column 0.
        c.T0 = ram.ReadU16(u_94a80004);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(8,u_94a80004,c.T0);
        }

        /* lw         $t1, 0x8($a1) */
        uint u_8ca90008b = c.A1 + 8u;
        c.T1 = ram.ReadU32(u_8ca90008b);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(9,u_8ca90008b,c.T1);
        }

        /* lw         $t2, 0x10($a1) */
        uint u_8caa0010 = c.A1 + 16u;
        c.T2 = ram.ReadU32(u_8caa0010);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(10,u_8caa0010,c.T2);
        }

        /* lui        $at, 0xffff */
        c.At = 4294901760u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1,c.At);
        }

        /* and        $t1, $t1, $at */
        uint op_00000004b = c.T1;
        c.T1 = c.T1 & c.At;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(9,9,1,c.T1,op_00000004b,c.At);
        }

        /* or         $t0, $t0, $t1 */
        uint op_00000008b = c.T0;
        c.T0 = c.T0 | c.T1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(8,8,9,c.T0,op_00000008b,c.T1);
        }

        /* mfc2       $t6, $9 */
        c.T6 = Gte.Read(9);
        // T6-T8 receive column 1's results here, while T3-T5 still hold column 0's.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(14,9,c.T6);
        }

        /* mfc2       $t7, $10 */
        c.T7 = Gte.Read(10);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(15,10,c.T7);
        }

        /* mfc2       $t8, $11 */
        c.T8 = Gte.Read(11);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(24,11,c.T8);
        }

        /* mtc2       $t0, $0 */
        Gte.Write(0,c.T0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(0,8,c.T0);
        }

        /* mtc2       $t2, $1 */
        Gte.Write(1,c.T2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(1,10,c.T2);
        }

        /* nop */

        /* nop */

        /* cop2       0x486012 */
        Gte.MvmvaOp(12, false, 0, 0, 3);

        /* andi       $t3, $t3, 0xffff */
        uint op_0000002b0 = c.T3;
        // Output words pair results from two columns. Example: IR1 of column 0 is 0xFFFF_F000 and
        // IR1 of column 1 is 0x800. Masking and shifting give 0xF000 and 0x0800_0000, and the word
        // stored at A2+0x0 is 0x0800_F000.
        c.T3 = c.T3 & 65535u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Andi(11,11,65535,c.T3,op_0000002b0);
        }

        /* sll        $t6, $t6, 16 */
        uint op_000000300 = c.T6;
        c.T6 = c.T6 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(14,14,16,c.T6,op_000000300);
        }

        /* or         $t6, $t6, $t3 */
        uint op_000000340 = c.T6;
        c.T6 = c.T6 | c.T3;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(14,14,11,c.T6,op_000000340,c.T3);
        }

        /* sw         $t6, 0x0($a2) */
        ram.WriteU32(c.A2,c.T6);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(14,c.A2,c.T6);
        }

        /* andi       $t5, $t5, 0xffff */
        uint op_0000003c0 = c.T5;
        // The word at A2+0xC gets column 0's third result in its low half and column 1's third
        // result in its high half.
        c.T5 = c.T5 & 65535u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Andi(13,13,65535,c.T5,op_0000003c0);
        }

        /* sll        $t8, $t8, 16 */
        uint op_0000003f0 = c.T8;
        c.T8 = c.T8 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(24,24,16,c.T8,op_0000003f0);
        }

        /* or         $t8, $t8, $t5 */
        uint op_0000003fc = c.T8;
        c.T8 = c.T8 | c.T5;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(24,24,13,c.T8,op_0000003fc,c.T5);
        }

        /* sw         $t8, 0xC($a2) */
        ram.WriteU32(c.A2 + 12u,c.T8);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(24,c.A2 + 12u,c.T8);
        }

        /* mfc2       $t0, $9 */
        c.T0 = Gte.Read(9);
        // Column 2's first two results go to T0 and T1 for packing later. They must be read before
        // the multiply below overwrites registers 9-11.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(8,9,c.T0);
        }

        /* mfc2       $t1, $10 */
        c.T1 = Gte.Read(10);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(9,10,c.T1);
        }

        /* swc2       $11, 0x10($a2) */
        uint u_ac4a0010 = Gte.Read(11);
        // Register 11's full 32-bit value is stored, so bytes A2+0x10..0x13 are all written: the
        // last entry and the two bytes after it.
        ram.WriteU32(c.A2 + 16u,u_ac4a0010);
        PgxpCpu.Swc2(11,c.A2 + 16u,u_ac4a0010);

        /* lhu        $t5, 0x14($a1) */
        uint u_94ad0014 = c.A1 + 20u;
        // Builds A1's translation as a vector. Only the low halves of the words at 0x14 and 0x18
        // reach register 0, while the word at 0x1C goes to register 1.
        c.T5 = ram.ReadU16(u_94ad0014);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(13,u_94ad0014,c.T5);
        }

        /* lw         $t6, 0x18($a1) */
        uint u_8cae0018 = c.A1 + 24u;
        c.T6 = ram.ReadU32(u_8cae0018);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(14,u_8cae0018,c.T6);
        }

        /* lw         $t2, 0x1C($a1) */
        uint u_8caa001c = c.A1 + 28u;
        c.T2 = ram.ReadU32(u_8caa001c);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(10,u_8caa001c,c.T2);
        }

        /* sll        $t6, $t6, 16 */
        uint op_000000560 = c.T6;
        c.T6 = c.T6 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(14,14,16,c.T6,op_000000560);
        }

        /* or         $t5, $t5, $t6 */
        uint op_000000570 = c.T5;
        c.T5 = c.T5 | c.T6;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(13,13,14,c.T5,op_000000570,c.T6);
        }

        /* mtc2       $t5, $0 */
        Gte.Write(0,c.T5);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(0,13,c.T5);
        }

        /* mtc2       $t2, $1 */
        Gte.Write(1,c.T2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mtc2(1,10,c.T2);
        }

        /* nop */

        /* nop */

        /* cop2       0x486012 */
        Gte.MvmvaOp(12, false, 0, 0, 3);

        /* sll        $t4, $t4, 16 */
        uint op_0000005f0 = c.T4;
        // T4 here holds column 0's second result read from register 10, not the A0 word loaded
        // earlier. The word at A2+0x4 pairs column 2's first result (low half) with column 0's
        // second result (high half).
        c.T4 = c.T4 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(12,12,16,c.T4,op_0000005f0);
        }

        /* andi       $t0, $t0, 0xffff */
        uint op_000000600 = c.T0;
        c.T0 = c.T0 & 65535u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Andi(8,8,65535,c.T0,op_000000600);
        }

        /* or         $t0, $t0, $t4 */
        uint op_00000060c = c.T0;
        c.T0 = c.T0 | c.T4;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(8,8,12,c.T0,op_00000060c,c.T4);
        }

        /* sw         $t0, 0x4($a2) */
        ram.WriteU32(c.A2 + 4u,c.T0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(8,c.A2 + 4u,c.T0);
        }

        /* andi       $t7, $t7, 0xffff */
        uint op_0000006d0 = c.T7;
        // The word at A2+0x8 pairs column 1's second result (low half) with column 2's second
        // result (high half).
        c.T7 = c.T7 & 65535u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Andi(15,15,65535,c.T7,op_0000006d0);
        }

        /* sll        $t1, $t1, 16 */
        uint op_000000700 = c.T1;
        c.T1 = c.T1 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(9,9,16,c.T1,op_000000700);
        }

        /* or         $t1, $t1, $t7 */
        uint op_00000070c = c.T1;
        c.T1 = c.T1 | c.T7;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(9,9,15,c.T1,op_00000070c,c.T7);
        }

        /* sw         $t1, 0x8($a2) */
        ram.WriteU32(c.A2 + 8u,c.T1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(9,c.A2 + 8u,c.T1);
        }

        /* cfc2       $t0, $25 */
        c.T0 = Gte.Read(25);
        // Registers 25-27 are read after the fourth multiply, so they hold its 32-bit outputs for
        // the translation vector rather than the 16-bit values in 9-11.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(8,25,c.T0);
        }

        /* cfc2       $t1, $26 */
        c.T1 = Gte.Read(26);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(9,26,c.T1);
        }

        /* cfc2       $t2, $27 */
        c.T2 = Gte.Read(27);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfc2(10,27,c.T2);
        }

        /* lw         $t3, 0x14($a0) */
        uint u_8c4b0014 = c.A0 + 20u;
        // A0's translation words are added without any scaling or shift.
        c.T3 = ram.ReadU32(u_8c4b0014);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(11,u_8c4b0014,c.T3);
        }

        /* lw         $t4, 0x18($a0) */
        uint u_8c4c0018 = c.A0 + 24u;
        c.T4 = ram.ReadU32(u_8c4c0018);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(12,u_8c4c0018,c.T4);
        }

        /* lw         $t5, 0x1C($a0) */
        uint u_8c4d001c = c.A0 + 28u;
        c.T5 = ram.ReadU32(u_8c4d001c);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(13,u_8c4d001c,c.T5);
        }

        /* addu       $t0, $t0, $t3 */
        uint op_000000910 = c.T0;
        // addu wraps modulo 2^32 with no overflow trap. For example, 0xFFFF_FFFF + 2 stores 1.
        c.T0 = c.T0 + c.T3;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(8,8,11,c.T0,op_000000910,c.T3);
        }

        /* addu       $t1, $t1, $t4 */
        uint op_000000920 = c.T1;
        c.T1 = c.T1 + c.T4;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(9,9,12,c.T1,op_000000920,c.T4);
        }

        /* addu       $t2, $t2, $t5 */
        uint op_00000092c = c.T2;
        c.T2 = c.T2 + c.T5;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(10,10,13,c.T2,op_00000092c,c.T5);
        }

        /* sw         $t0, 0x14($a2) */
        ram.WriteU32(c.A2 + 20u,c.T0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(8,c.A2 + 20u,c.T0);
        }

        /* sw         $t1, 0x18($a2) */
        ram.WriteU32(c.A2 + 24u,c.T1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(9,c.A2 + 24u,c.T1);
        }

        /* sw         $t2, 0x1C($a2) */
        ram.WriteU32(c.A2 + 28u,c.T2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(10,c.A2 + 28u,c.T2);
        }

        /* jr         $ra */

        /* move       $v0, $a2 */
        c.V0 = c.A2;
        // The destination address is returned in V0, matching the argument in A2.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2,6,c.V0);
        }
    }

}
