/*
 * Runs translated MIPS code against a shared CpuContext: arguments and results travel in its
 * registers, and memory is reached through PSMemory. The main routine takes a destination address
 * in A0 and an entry index in A1. It reads the 28-byte table entry at that index and writes its
 * fields at fixed offsets of the destination, scaling the first field on the way. The two short
 * helpers either compute an address into a separate array of 264-byte entries or store A0 into a
 * global word addressed from GP. Every register or memory step is mirrored into the Pgxp tracker
 * when Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Fills the record at A0 from entry A1 of a table of 28-byte entries. The six halfwords at
        /// entry offsets 16 to 26 are stored as bytes at record offsets 3 to 8. The halfword at
        /// offset 0 is scaled and stored as a word at 0x48. Offsets 2 through 14 go to 0x4C, 0x54,
        /// 0x50, 0xE2, 0xE4, 0xE8 and 0xEA. A0 and A1 are overwritten, so callers cannot rely on
        /// them afterwards, while A3 keeps the destination address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BuildRecordFromMemory(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory) m;
            // The traced value is the routine's entry address 0x80129778 written in decimal.
            ExecutionTrace.Enter(2148702072u);
            // 0x80129778
            c.A3 = c.A0;
            // Register numbers in the Pgxp calls are MIPS numbers (7 = A3, 4 = A0, 5 = A1, 2 =
            // V0). Each call receives the new value plus the operand values saved just before the
            // register was overwritten.
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 4, c.A3);
            uint hiUA1_12977C_tmp = c.A1;
            // A1 times 8 minus A1 gives 7 times the index, and the shift below doubles it. A1
            // therefore holds index * 14, the entry's first halfword number, so index 3 gives 42.
            c.V0 = c.A1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 3, c.V0, hiUA1_12977C_tmp);
            uint Dv39F30_ = c.V0;
            uint hiUA1_129780_tmp = c.A1;
            c.V0 = Dv39F30_ - hiUA1_129780_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, Dv39F30_, hiUA1_129780_tmp);
            uint Dv39F4C_ = c.V0;
            c.A1 = c.V0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, 1, c.A1, Dv39F4C_);
            // A0 counts the six bytes copied by the loop.
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.A2 = 0x80190000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint hiUA2_12978C_tmp = c.A2;
            // A2 = 0x8018ABFC, which is 16 bytes past the table base built after the loop, so the
            // loop reads entry offsets 16 onward.
            c.A2 = c.A2 - 0x5404u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short) -21508, c.A2, hiUA2_12978C_tmp);
            uint hiUA0_129790_tmp = c.A0;
            uint hiUA1_129794_tmp = c.A1;
            // Halfword number for the first iteration is index*14 + 0; the loop body doubles it
            // into a byte offset.
            c.V0 = hiUA0_129790_tmp + hiUA1_129794_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, c.V0, hiUA0_129790_tmp, hiUA1_129794_tmp);
            // The exit test sits at the bottom, so the body runs for A0 = 0 through 5, six
            // iterations, never fewer.
            while (true)
            {
                ExecutionTrace.Block(2148702104u);
                // Interrupts get a chance to run on each iteration before the memory accesses.
                Interrupts.Poll(c, m);
                // 0x80129798
                uint Dv39FB4_ = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, Dv39FB4_);
                uint Dv39F78_ = c.V0;
                uint hiUA2_1297A0_tmp = c.A2;
                // Byte address = A2 + 2*(index*14 + A0). For index 3 and A0 = 1 that is A2 + 86,
                // which is the table base + 16 + 84 + 2.
                c.V0 = Dv39F78_ + hiUA2_1297A0_tmp;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 6, c.V0, Dv39F78_, hiUA2_1297A0_tmp);
                uint Dv38C78_ = c.V0;
                // No sign extension is done here because only the low byte of this halfword is
                // stored.
                c.V1 = mem.ReadU16(Dv38C78_);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, Dv38C78_, c.V1);
                uint hiUA3_1297A8_tmp = c.A3;
                uint hiUA0_1297AC_tmp = c.A0;
                // The destination is the record base plus the counter before its increment, and
                // the store adds 3, so the six iterations land at offsets 3 to 8.
                c.V0 = hiUA3_1297A8_tmp + hiUA0_1297AC_tmp;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 4, c.V0, hiUA3_1297A8_tmp, hiUA0_1297AC_tmp);
                uint hiUS0_1297B0_tmp = c.A0;
                c.A0 = c.A0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, hiUS0_1297B0_tmp);
                mem.WriteU8(c.V0 + 3u, (byte) c.V1);
                // A byte store gets no Sw or Sh entry in the tracker; whatever it held for that
                // address is invalidated instead.
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 3u, c.V1);
                uint Dv399A4_ = c.A0;
                // 0x801297C4
                c.V0 = (int) Dv399A4_ < 6 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 6, c.V0, Dv399A4_);
                // Leaves the loop after the sixth store, with A0 at 6.
                if (c.V0 == 0)
                {
                    break;
                }
                uint Dv39EEC_ = c.A0;
                uint hiUA1_1297D0_tmp = c.A1;
                // Halfword number for the next iteration, doubled at the top of the loop.
                c.V0 = Dv39EEC_ + hiUA1_1297D0_tmp;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, c.V0, Dv39EEC_, hiUA1_1297D0_tmp);
            }
            // 0x801297E0
            uint hiUA0_1297E0_tmp = c.A0;
            uint hiUA1_1297E4_tmp = c.A1;
            c.V0 = hiUA0_1297E0_tmp + hiUA1_1297E4_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, c.V0, hiUA0_1297E0_tmp, hiUA1_1297E4_tmp);
            c.A0 = 0x80190000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint hiUA0_1297EC_tmp = c.A0;
            // A0 = 0x8018ABEC, the start of the table, so the entry offsets below are measured
            // from here.
            c.A0 = c.A0 - 0x5414u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short) -21524, c.A0, hiUA0_1297EC_tmp);
            uint hiUA1_1297F0_tmp = c.A1;
            // A1 becomes index * 28, the byte offset of the entry; index 3 gives 84.
            c.A1 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 1, c.A1, hiUA1_1297F0_tmp);
            uint hiUA1_1297F4_tmp = c.A1;
            uint hiUA0_1297F8_tmp = c.A0;
            c.V0 = hiUA1_1297F4_tmp + hiUA0_1297F8_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 4, c.V0, hiUA1_1297F4_tmp, hiUA0_1297F8_tmp);
            uint Dv3A248_ = c.V0;
            // Entry offset 0 is read first. The shift-left-16, arithmetic-shift-right-16 pair
            // below turns its low 16 bits into a signed value v, whatever the upper bits held.
            c.V1 = mem.ReadU16(Dv3A248_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, Dv3A248_, c.V1);
            c.A2 = 0x4C750000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint hiUA3_129808_tmp = c.A2;
            // A2 holds the constant multiplier used in the scaling step below.
            c.A2 = c.A2 | 0xD393u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 54163, c.A2, hiUA3_129808_tmp);
            uint hiV1_12980C_tmp = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, hiV1_12980C_tmp);
            uint Dv3A314_ = c.V1;
            c.V1 = (uint) (((int) c.V1) >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, Dv3A314_);
            uint Dv38CB8_ = c.V1;
            // This shift-and-add chain multiplies v by 10000 without a multiply: 4v+v = 5v, *8 =
            // 40v, -v = 39v, *16 = 624v, +v = 625v, *16 = 10000v. Because v is a signed 16-bit
            // value, the product stays within 32 bits (32767 * 10000 = 327,670,000).
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, Dv38CB8_);
            uint Dv38D78_ = c.V0;
            uint hiUV1_129818_tmp = c.V1;
            c.V0 = Dv38D78_ + hiUV1_129818_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, Dv38D78_, hiUV1_129818_tmp);
            uint hiUV0_12981C_tmp = c.V0;
            c.V0 = c.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, hiUV0_12981C_tmp);
            uint Dv38D2C_ = c.V0;
            uint hiUV1_129820_tmp = c.V1;
            c.V0 = Dv38D2C_ - hiUV1_129820_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, Dv38D2C_, hiUV1_129820_tmp);
            uint Dv38D04_ = c.V0;
            c.V0 = c.V0 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, Dv38D04_);
            uint Dv38CC0_ = c.V0;
            uint hiUV1_129828_tmp = c.V1;
            c.V0 = Dv38CC0_ + hiUV1_129828_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, Dv38CC0_, hiUV1_129828_tmp);
            uint hiUV0_12982C_tmp = c.V0;
            c.V0 = c.V0 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, hiUV0_12982C_tmp);
            uint Dv3AD2C_ = c.V0;
            uint hiUA2_129830_tmp = c.A2;
            // Forms the signed 64-bit product of 10000v and the constant. Only the high word is
            // kept, which divides by 2^32, and the shift right by 12 below divides by a further
            // 2^12.
            long p38D34 = ((long) ((int) Dv3AD2C_)) * ((long) ((int) hiUA2_129830_tmp));
            c.LO = (uint) p38D34;
            c.HI = (uint) (p38D34 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, Dv3AD2C_, hiUA2_129830_tmp, true);
            uint Dv38D34_1_ = c.V0;
            // V0 still holds 10000v here, so shifting it right by 31 gives -1 when it is negative
            // and 0 otherwise.
            c.V0 = (uint) (((int) c.V0) >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, Dv38D34_1_);
            c.T0 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
            uint Dv38D34_ = c.T0;
            c.V1 = (uint) (((int) c.T0) >> 12);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 8, 12, c.V1, Dv38D34_);
            uint Dv38D3C_ = c.V1;
            uint hiUV0_129844_tmp = c.V0;
            // Subtracting that sign word adds 1 to negative results. The scaled value therefore
            // rounds toward zero for both signs instead of toward minus infinity.
            c.V1 = Dv38D3C_ - hiUV0_129844_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, Dv38D3C_, hiUV0_129844_tmp);
            uint hiUS0_129848_tmp = c.A0;
            c.V0 = c.A0 + 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 2, c.V0, hiUS0_129848_tmp);
            uint hiUA1_12984C_tmp = c.A1;
            uint hiUV0_129850_tmp = c.V0;
            c.V0 = hiUA1_12984C_tmp + hiUV0_129850_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, hiUA1_12984C_tmp, hiUV0_129850_tmp);
            // The scaled value is stored as a full word at record offset 0x48.
            mem.WriteU32(c.A3 + 0x48u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A3 + 0x48u, c.V1);
            uint Dv389A4_ = c.V0;
            // Offsets 2 and 4 are sign-extended by the same shift pair and stored as words at 0x4C
            // and 0x54, so the record holds them as 32-bit signed values.
            c.V0 = mem.ReadU16(Dv389A4_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, Dv389A4_, c.V0);
            uint Dv389C0_ = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, Dv389C0_);
            uint Dv389DC_ = c.V0;
            c.V0 = (uint) (((int) c.V0) >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, Dv389DC_);
            mem.WriteU32(c.A3 + 0x4Cu, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 0x4Cu, c.V0);
            uint hiUA0_129874_tmp = c.A0;
            c.V0 = c.A0 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 4, c.V0, hiUA0_129874_tmp);
            uint hiUA1_129878_tmp = c.A1;
            uint hiUV0_12987C_tmp = c.V0;
            c.V0 = hiUA1_129878_tmp + hiUV0_12987C_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, hiUA1_129878_tmp, hiUV0_12987C_tmp);
            uint Dv3BBC8_ = c.V0;
            c.V0 = mem.ReadU16(Dv3BBC8_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, Dv3BBC8_, c.V0);
            uint Dv3BBE4_ = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, Dv3BBE4_);
            uint Dv38F88_ = c.V0;
            c.V0 = (uint) (((int) c.V0) >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, Dv38F88_);
            mem.WriteU32(c.A3 + 0x54u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 0x54u, c.V0);
            uint hiUA0_129898_tmp = c.A0;
            c.V0 = c.A0 + 6u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 6, c.V0, hiUA0_129898_tmp);
            uint hiUA1_12989C_tmp = c.A1;
            uint hiUV0_1298A0_tmp = c.V0;
            c.V0 = hiUA1_12989C_tmp + hiUV0_1298A0_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, hiUA1_12989C_tmp, hiUV0_1298A0_tmp);
            uint DvA30C_ = c.V0;
            c.V0 = mem.ReadU16(DvA30C_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, DvA30C_, c.V0);
            // Offsets 6 through 14 are stored as halfwords, so only their low 16 bits matter and
            // no sign extension is needed.
            mem.WriteU16(c.A3 + 0x50u, (ushort) c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A3 + 0x50u, c.V0);
            uint hiUA0_1298B4_tmp = c.A0;
            c.V0 = c.A0 + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 8, c.V0, hiUA0_1298B4_tmp);
            uint hiUA1_1298B8_tmp = c.A1;
            uint hiUV0_1298BC_tmp = c.V0;
            c.V0 = hiUA1_1298B8_tmp + hiUV0_1298BC_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, hiUA1_1298B8_tmp, hiUV0_1298BC_tmp);
            uint DvA3DC_ = c.V0;
            c.V0 = mem.ReadU16(DvA3DC_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, DvA3DC_, c.V0);
            mem.WriteU16(c.A3 + 0xE2u, (ushort) c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A3 + 0xE2u, c.V0);
            uint hiUA0_1298D0_tmp = c.A0;
            c.V0 = c.A0 + 10u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 10, c.V0, hiUA0_1298D0_tmp);
            uint hiUA1_1298D4_tmp = c.A1;
            uint hiUV0_1298D8_tmp = c.V0;
            c.V0 = hiUA1_1298D4_tmp + hiUV0_1298D8_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, hiUA1_1298D4_tmp, hiUV0_1298D8_tmp);
            uint DvA4F4_ = c.V0;
            c.V0 = mem.ReadU16(DvA4F4_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, DvA4F4_, c.V0);
            mem.WriteU16(c.A3 + 0xE4u, (ushort) c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A3 + 0xE4u, c.V0);
            uint hiUA0_1298EC_tmp = c.A0;
            c.V0 = c.A0 + 12u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 12, c.V0, hiUA0_1298EC_tmp);
            uint hiUA1_1298F0_tmp = c.A1;
            uint hiUV0_1298F4_tmp = c.V0;
            c.V0 = hiUA1_1298F0_tmp + hiUV0_1298F4_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 2, c.V0, hiUA1_1298F0_tmp, hiUV0_1298F4_tmp);
            uint Dv3A60C_ = c.V0;
            c.V0 = mem.ReadU16(Dv3A60C_);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, Dv3A60C_, c.V0);
            uint hiUA0_1298FC_tmp = c.A0;
            // A0 and A1 are advanced in place for the last field, which leaves A1 at the entry
            // address plus 14 on return.
            c.A0 = c.A0 + 14u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 14, c.A0, hiUA0_1298FC_tmp);
            uint hiUA1_129900_tmp = c.A1;
            uint hiUA0_129904_tmp = c.A0;
            c.A1 = hiUA1_129900_tmp + hiUA0_129904_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, hiUA1_129900_tmp, hiUA0_129904_tmp);
            mem.WriteU16(c.A3 + 0xE8u, (ushort) c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A3 + 0xE8u, c.V0);
            uint hiUA1_129908_tmp = c.A1;
            c.V0 = mem.ReadU16(hiUA1_129908_tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, hiUA1_129908_tmp, c.V0);
            mem.WriteU16(c.A3 + 0xEAu, (ushort) c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A3 + 0xEAu, c.V0);
            // On return V0 holds the offset-14 halfword and V1 the scaled offset-0 value.
            return;
        }
        /// <summary>
        /// Returns in V0 the address of element A0 in an array of 264-byte entries starting at
        /// 0x801DD008, computed as (A0*32 + A0) * 8 + base. For example, A0 = 2 gives base + 528.
        /// V1 is left holding the byte offset, no memory is touched, and the index is not
        /// range-checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801298B4(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(2148702388u);
            // 0x801298B4
            uint hiUA0_1298B4_tmp = c.A0;
            c.V1 = c.A0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 5, c.V1, hiUA0_1298B4_tmp);
            uint Dv39A30_ = c.V1;
            uint hiUA0_1298B8_tmp = c.A0;
            c.V1 = Dv39A30_ + hiUA0_1298B8_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, Dv39A30_, hiUA0_1298B8_tmp);
            uint Dv39A88_ = c.V1;
            c.V1 = c.V1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, Dv39A88_);
            c.V0 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint hiUV0_1298C4_tmp = c.V0;
            c.V0 = c.V0 - 0x2FF8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short) -12280, c.V0, hiUV0_1298C4_tmp);
            uint Dv39A88_1_ = c.V1;
            uint hiUV0_1298CC_tmp = c.V0;
            c.V0 = Dv39A88_1_ + hiUV0_1298CC_tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, Dv39A88_1_, hiUV0_1298CC_tmp);
            return;
        }
        /// <summary>
        /// Stores A0 as a 32-bit word at GP + 0x418, a global slot addressed through the global
        /// pointer register; no register is changed and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801298D0(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory) m;
            ExecutionTrace.Enter(2148702416u);
            // 0x801298D0
            mem.WriteU32(c.GP + 0x418u, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 0x418u, c.A0);
        }
    }
}
