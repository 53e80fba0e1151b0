/*
 * Reads a word from the block addressed by S2, divides it by five, and uses the quotient to pick
 * the bytes written into two matching three-byte groups in that block. It then resets state in
 * records spaced 0x3AC (940) bytes apart, starting at S2. A first pass clears one byte behind the
 * pointer field of exactly two records. A second pass, bounded by the count word at S2, works out
 * each record's slot in a table at S2, runs a fixed vector through ApplyTransposeMatrixLV, stores
 * the offset result and makes three calls to func_800EA0B0. It finishes by copying one word to two
 * places, storing 20, calling four routines in a fixed order and reloading the saved registers.
 * Every MIPS instruction is mirrored into PgxpCpu when Pgxp.CpuTracking is on, and both loops poll
 * interrupts on each pass.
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
        /// Works only through the shared CpuContext registers and memory; nothing is returned. S2
        /// must address the base block on entry, and SP must address a 104-byte frame already
        /// holding the saved registers that the end of this method reloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011FF70(CpuContext c, IMemory m)
        {
            // The concrete PSMemory type is used for all reads and writes below, so the IMemory
            // passed in must be a PSMemory or this cast throws.
            var mem = (PSMemory)m;
            // Records entry to this routine in the execution trace; the loops below add their own
            // block markers.
            ExecutionTrace.Enter(0x8011FF70u);
            // MIPS immediates are signed 16-bit values, so an offset of 0x8000 or more is reached
            // by loading 0x10000 into At, adding the base register and then using a negative or
            // small positive displacement. This pattern repeats for every S2- and S1-relative
            // access below.
            c.At = 0x0001_0000u;
            // Each Pgxp call mirrors the instruction just emulated into the shadow tracker, using
            // MIPS register numbers (1 = At, 2 = V0, 3 = V1, 17 = S1, 18 = S2, 19 = S3 and so on).
            // These calls run only when tracking is enabled and do not change the emulated result.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint tmp_addr_6 = (uint)(c.S2 + c.At);
            c.At = tmp_addr_6;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
            uint tmp_addr_9 = c.At - 0x00000D4Cu;
            // Loads the dividend from S2 + 0xF2B4 (0x10000 - 0xD4C).
            c.V0 = mem.ReadU32(tmp_addr_9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_9, c.V0);
            c.V1 = 0x6666_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint ori_tmp_t69 = c.V1;
            // 0x66666667 is the reciprocal constant for signed division by five: the high word of
            // the product is about 0.4 times the dividend, and the shifts below finish the
            // division.
            c.V1 = ori_tmp_t69 | 0x0000_6667u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)(26215), c.V1, ori_tmp_t69);
            // The product is formed with both operands sign-extended to 64 bits, as MIPS MULT
            // does, and split into LO and HI. The division only needs HI.
            ulong product_t70 = (ulong)((long)((int)c.V0) * (long)((int)c.V1));
            c.LO = (uint)(product_t70 & 0xFFFFFFFFul);
            c.HI = (uint)(product_t70 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
            c.At = 0x0001_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint tmp_addr_19 = (uint)(c.S2 + c.At);
            c.At = tmp_addr_19;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
            // The undivided value is stored at S2 + 0x14184 before V0 is overwritten by the sign
            // step, so this store must stay ahead of the shift below.
            mem.WriteU32(c.At + 0x00004184u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00004184u, c.V0);
            uint t_sra_src_t75 = c.V0;
            // An arithmetic shift by 31 gives 0 for a non-negative dividend and all ones (-1) for
            // a negative one.
            c.V0 = (uint)(((int)c.V0) >> (int)31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, t_sra_src_t75);
            c.T1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
            uint t_sra_src_t76 = c.T1;
            // Halving HI completes the multiply-by-0.2. For a dividend of 12: 12 × 0x66666667
            // gives HI = 4, and 4 >> 1 = 2.
            c.V1 = (uint)(((int)c.T1) >> (int)1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 9, 1, c.V1, t_sra_src_t76);
            uint t_sub_src1_t77 = c.V1;
            uint t_sub_src2_t77 = c.V0;
            // Subtracting the sign (-1 for negatives) adds one to negative results, so the
            // quotient rounds toward zero like C division. For -7: HI = -3, -3 >> 1 = -2, -2 -
            // (-1) = -1.
            c.V1 = t_sub_src1_t77 - t_sub_src2_t77;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, t_sub_src1_t77, t_sub_src2_t77);
            // The quotient in V1 now picks one of six cases: 1, negative, 0, 2, 3, or 4 and above.
            // Every case leaves S3 at zero for the first loop.
            c.V0 = 0x0000_0001u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0x0000_0000u);
            // Quotient 1: the first two bytes of each group become 0x00 and the third becomes
            // 0xFF.
            if (c.V1 == c.V0)
            {
                uint slt_left_t78 = c.V1;
                c.V0 = ((int)c.V1 < unchecked((int)(2u))) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, slt_left_t78);
                c.V0 = 0x0000_00FFu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(255), c.V0, 0x0000_0000u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_31 = (uint)(c.S2 + c.At);
                c.At = tmp_addr_31;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                // The two groups sit at S2 + 0x12BB4..0x12BB6 and S2 + 0x13460..0x13462, and each
                // case writes the same three values into both. InvalidateMem drops any tracked
                // precision data for the overwritten byte.
                mem.WriteU8(c.At + 0x00002BB4u, 0x00);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB4u, 0x00000000u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_32 = (uint)(c.S2 + c.At);
                c.At = tmp_addr_32;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                mem.WriteU8(c.At + 0x00002BB5u, 0x00);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB5u, 0x00000000u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_33 = (uint)(c.S2 + c.At);
                c.At = tmp_addr_33;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                // V0 was reloaded with 0xFF just above, so only its low byte is stored here.
                mem.WriteU8(c.At + 0x00002BB6u, (byte)(c.V0 & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB6u, c.V0);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_34 = (uint)(c.S2 + c.At);
                c.At = tmp_addr_34;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                mem.WriteU8(c.At + 0x00003460u, 0x00);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003460u, 0x00000000u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_35 = (uint)(c.S2 + c.At);
                c.At = tmp_addr_35;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                mem.WriteU8(c.At + 0x00003461u, 0x00);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003461u, 0x00000000u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_36 = (uint)(c.S2 + c.At);
                c.At = tmp_addr_36;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                mem.WriteU8(c.At + 0x00003462u, (byte)(c.V0 & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003462u, c.V0);
                // S3 becomes the pass counter for the first loop below.
                c.S3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            }
            else
            {
                uint slt_left_t79 = c.V1;
                // The comparison is signed, so negative quotients also fall into the "less than 2"
                // side.
                c.V0 = ((int)c.V1 < unchecked((int)(2u))) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, slt_left_t79);
                if (c.V0 != 0)
                {
                    // A quotient below 2 that is not 0 or 1 can only be negative; that case writes
                    // neither group and only resets S3.
                    if (c.V1 != 0)
                    {
                        c.S3 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    }
                    else
                    {
                        // Quotient 0: each group becomes 0xFF, 0x80, 0x00.
                        c.S3 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        c.V1 = 0x0000_00FFu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)(255), c.V1, 0x0000_0000u);
                        c.V0 = 0x0000_0080u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(128), c.V0, 0x0000_0000u);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_122 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_122;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00002BB4u, (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB4u, c.V1);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_125 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_125;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00002BB5u, (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB5u, c.V0);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_128 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_128;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00002BB6u, 0x00);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB6u, 0x00000000u);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_131 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_131;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00003460u, (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003460u, c.V1);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_134 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_134;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00003461u, (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003461u, c.V0);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_137 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_137;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00003462u, 0x00);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003462u, 0x00000000u);
                        c.S3 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    }
                }
                else
                {
                    // Quotients of 2 and above are tested against 2 and then 3 in turn.
                    c.V0 = 0x0000_0002u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(2), c.V0, 0x0000_0000u);
                    uint beq_left_t80 = c.V1;
                    uint beq_right_t80 = c.V0;
                    if (beq_left_t80 == beq_right_t80)
                    {
                        c.V0 = 0x0000_0003u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(3), c.V0, 0x0000_0000u);
                        c.V0 = 0x0000_00FFu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(255), c.V0, 0x0000_0000u);
                        // Quotient 2: each group becomes 0xFF, 0xFF, 0x80. V0 carries 0xFF and V1
                        // carries 0x80 for the stores that follow.
                        c.V1 = 0x0000_0080u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)(128), c.V1, 0x0000_0000u);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_991 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_991;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00002BB4u, (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB4u, c.V0);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_994 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_994;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00002BB5u, (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB5u, c.V0);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_997 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_997;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00002BB6u, (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB6u, c.V1);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_1000 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_1000;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00003460u, (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003460u, c.V0);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_1003 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_1003;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00003461u, (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003461u, c.V0);
                        c.At = 0x0001_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint tmp_addr_1004 = (uint)(c.S2 + c.At);
                        c.At = tmp_addr_1004;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                        mem.WriteU8(c.At + 0x00003462u, (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003462u, c.V1);
                        c.S3 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    }
                    else
                    {
                        c.V0 = 0x0000_0003u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(3), c.V0, 0x0000_0000u);
                        uint beq_left_t81 = c.V1;
                        uint beq_right_t81 = c.V0;
                        // Quotient 3: each group becomes 0x00, 0xFF, 0x00.
                        if (beq_left_t81 == beq_right_t81)
                        {
                            c.V0 = 0x0000_00FFu;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(255), c.V0, 0x0000_0000u);
                            c.At = 0x0001_0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint tmp_addr_1040 = (uint)(c.S2 + c.At);
                            c.At = tmp_addr_1040;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                            mem.WriteU8(c.At + 0x00002BB4u, 0x00);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB4u, 0x00000000u);
                            c.At = 0x0001_0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint tmp_addr_1041 = (uint)(c.S2 + c.At);
                            c.At = tmp_addr_1041;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                            mem.WriteU8(c.At + 0x00002BB5u, (byte)(c.V0 & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB5u, c.V0);
                            c.At = 0x0001_0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint tmp_addr_1042 = (uint)(c.S2 + c.At);
                            c.At = tmp_addr_1042;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                            mem.WriteU8(c.At + 0x00002BB6u, 0x00);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00002BB6u, 0x00000000u);
                            c.At = 0x0001_0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint tmp_addr_1043 = (uint)(c.S2 + c.At);
                            c.At = tmp_addr_1043;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                            mem.WriteU8(c.At + 0x00003460u, 0x00);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003460u, 0x00000000u);
                            c.At = 0x0001_0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint tmp_addr_1044 = (uint)(c.S2 + c.At);
                            c.At = tmp_addr_1044;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                            mem.WriteU8(c.At + 0x00003461u, (byte)(c.V0 & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003461u, c.V0);
                            c.At = 0x0001_0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint tmp_addr_1045 = (uint)(c.S2 + c.At);
                            c.At = tmp_addr_1045;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
                            mem.WriteU8(c.At + 0x00003462u, 0x00);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x00003462u, 0x00000000u);
                            c.S3 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        }
                        else
                        {
                            // Quotient 4 or more: both groups are left unchanged.
                            c.V0 = 0x0000_00FFu;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(255), c.V0, 0x0000_0000u);
                            c.S3 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        }
                    }
                }
            }
            // V1 walks the records for the first loop, starting at S2 itself.
            c.V1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 18, c.V1);
            while (true)
            {
                // Marks the loop block in the trace and lets pending interrupts run before each
                // pass, as in the second loop.
                ExecutionTrace.Block(0x8012036Cu);
                Interrupts.Poll(c, m);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1007 = (uint)(c.V1 + c.At);
                c.At = tmp_addr_1007;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 3, 1, c.At, c.V1, 0x0001_0000u);
                uint tmp_addr_1009 = c.At - 0x00000CF0u;
                // The word at record + 0xF310 is read as a pointer; the second loop reads the same
                // field.
                c.V0 = mem.ReadU32(tmp_addr_1009);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1009, c.V0);
                // A zero pointer is skipped, so the byte at offset 0x26 is only cleared in objects
                // that are present.
                if (c.V0 != 0)
                {
                    mem.WriteU8((uint)(c.V0 + 0x00000026), 0x00);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x00000026, 0x00000000u);
                }
                uint addiu_left_t83 = c.S3;
                // Since S3 starts at 0, this loop runs exactly twice: after the first pass S3 is 1
                // and it continues, after the second S3 is 2 and it stops.
                c.S3 = addiu_left_t83 + 0x00000001u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(1), c.S3, addiu_left_t83);
                uint sltu_left_t84 = c.S3;
                c.V0 = (uint)((sltu_left_t84 < unchecked((uint)(2))) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 19, (ushort)(2), c.V0, sltu_left_t84);
                if (c.V0 == 0)
                {
                    break;
                }
                uint addiu_left_t86 = c.V1;
                // Moves to the next record, 0x3AC (940) bytes further on.
                c.V1 = addiu_left_t86 + 0x000003ACu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(940), c.V1, addiu_left_t86);
            }
            uint tmp_t87 = c.V1;
            c.V1 = tmp_t87 + 0x000003ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(940), c.V1, tmp_t87);
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            // S4 = 0x801E0000 - 0x3150 = 0x801DCEB0, a fixed three-word input vector that the
            // second loop fills before each transform.
            c.S4 = 0x801E_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
            uint addiu_left_t88 = c.S4;
            c.S4 = addiu_left_t88 - 0x00003150u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)(-12624), c.S4, addiu_left_t88);
            // S5 = 0x801E0000 - 0x3144 = 0x801DCEBC, the output vector. Its words at +0, +4 and +8
            // are read back below as 0x801E0000 - 0x3144, -0x3140 and -0x313C.
            c.S5 = 0x801E_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
            uint addiu_left_t89 = c.S5;
            c.S5 = addiu_left_t89 - 0x00003144u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)(-12612), c.S5, addiu_left_t89);
            // S1 is the record cursor for the second loop, and S3 is reset above to count its
            // passes.
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            while (true)
            {
                ExecutionTrace.Block(0x801203B0u);
                Interrupts.Poll(c, m);
                uint tmp_addr_1012 = c.S2;
                // The limit is the word at S2 itself, reread on every pass and compared unsigned.
                // A count of zero skips the loop body, and the callees cannot change the limit
                // except by writing that word.
                c.V0 = mem.ReadU32(tmp_addr_1012);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1012, c.V0);
                uint sltu_left_t90 = c.S3;
                uint sltu_right_t90 = c.V0;
                c.V0 = (uint)((sltu_left_t90 < sltu_right_t90) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, sltu_left_t90, sltu_right_t90);
                if (c.V0 == 0)
                {
                    break;
                }
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1023 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1023;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                uint tmp_addr_1025 = c.At - 0x00000D50u;
                // Loads this record's index n from record + 0xF2B0.
                c.V0 = mem.ReadU32(tmp_addr_1025);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1025, c.V0);
                uint t_sll_src_t91 = c.V0;
                // These shifts and subtractions give (8n - n) × 32 - n = 223n without a multiply.
                // For n = 2 that is 14 × 32 - 2 = 446.
                c.V1 = (uint)(t_sll_src_t91 << (int)3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, t_sll_src_t91);
                uint t_sub_src1_t92 = c.V1;
                uint t_sub_src2_t92 = c.V0;
                c.V1 = t_sub_src1_t92 - t_sub_src2_t92;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, t_sub_src1_t92, t_sub_src2_t92);
                uint t_sll_src_t93 = c.V1;
                c.V1 = (uint)(t_sll_src_t93 << (int)5);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, c.V1, t_sll_src_t93);
                uint t_sub_src1_t94 = c.V1;
                uint t_sub_src2_t94 = c.V0;
                c.V1 = t_sub_src1_t94 - t_sub_src2_t94;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, t_sub_src1_t94, t_sub_src2_t94);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1054 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1054;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                uint tmp_addr_1056 = c.At - 0x00000CF0u;
                c.V0 = mem.ReadU32(tmp_addr_1056);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1056, c.V0);
                uint t_sll_src_t95 = c.V1;
                // Times four plus 0x28FC gives 892n + 10492, a byte offset into a table of
                // 892-byte entries. For n = 2 this is 1784 + 10492 = 12276 (0x2FF4).
                c.V1 = (uint)(t_sll_src_t95 << (int)2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t_sll_src_t95);
                uint addiu_left_t96 = c.V1;
                c.V1 = addiu_left_t96 + 0x000028FCu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(10492), c.V1, addiu_left_t96);
                // Both arms set S0 = S2 + offset. The table is indexed from S2, not from the
                // current record in S1, so every record looks up its entry in the same table.
                if (c.V0 == 0)
                {
                    uint addu_left_t101 = c.S2;
                    uint addu_right_t101 = c.V1;
                    c.S0 = addu_left_t101 + addu_right_t101;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, addu_left_t101, addu_right_t101);
                }
                else
                {
                    uint addu_left_t99 = c.S2;
                    uint addu_right_t99 = c.V1;
                    c.S0 = addu_left_t99 + addu_right_t99;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, addu_left_t99, addu_right_t99);
                    c.At = 0x0001_0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint tmp_addr_1068 = (uint)(c.S1 + c.At);
                    c.At = tmp_addr_1068;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                    uint tmp_addr_1070 = c.At - 0x00000CF0u;
                    c.V0 = mem.ReadU32(tmp_addr_1070);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1070, c.V0);
                    // When the record's pointer at +0xF310 is non-zero, it is reloaded and its
                    // byte at 0x26 is cleared again, as in the first loop.
                    mem.WriteU8((uint)(c.V0 + 0x00000026), 0x00);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x00000026, 0x00000000u);
                }
                // Fills the input vector with (0, -8000, 960): 0xFFFFE0C0 is -8000 as a signed
                // 32-bit value, and 0x3C0 is 960.
                c.V0 = 0xFFFF_E0C0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mem.WriteU32((uint)(c.S4 + 0x00000004u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 0x00000004u, c.V0);
                c.V0 = 0x0000_03C0u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(960), c.V0, 0x0000_0000u);
                mem.WriteU32(c.S4, 0x00000000u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0u);
                mem.WriteU32((uint)(c.S4 + 0x00000008u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 0x00000008u, c.V0);
                uint tmp_addr_1100 = (uint)(c.S0 + 0x00000278u);
                // The word at table entry + 0x278 is a pointer; the transform's first argument is
                // that pointer + 0x80, with the input vector at S4 in A1 and the output at S5 in
                // A2.
                c.A0 = mem.ReadU32(tmp_addr_1100);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_addr_1100, c.A0);
                c.A1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.A2 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                uint addiu_left_t103 = c.A0;
                c.A0 = addiu_left_t103 + 0x00000080u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(128), c.A0, addiu_left_t103);
                // RA is set to the MIPS return address so that code reading it, and the tracker,
                // see the same value as on the original call; the C# call itself returns normally.
                c.RA = 0x8012_043Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ApplyTransposeMatrixLV(c, m);
                uint tmp_addr_1140 = (uint)(c.S0 + 0x00000278u);
                c.V0 = mem.ReadU32(tmp_addr_1140);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1140, c.V0);
                uint tmp_addr_1142 = c.S5;
                c.V1 = mem.ReadU32(tmp_addr_1142);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp_addr_1142, c.V1);
                uint tmp_addr_1144 = (uint)(c.V0 + 0x000000A8u);
                // Adds the word at pointer + 0xA8 to the first output word and stores the sum at
                // record + 0xEF98. The next two blocks do the same with +0xAC and +0xB0 into
                // record + 0xEF9C and + 0xEFA0.
                c.V0 = mem.ReadU32(tmp_addr_1144);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1144, c.V0);
                uint addu_left_t106 = c.V0;
                uint addu_right_t106 = c.V1;
                c.V0 = addu_left_t106 + addu_right_t106;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, addu_left_t106, addu_right_t106);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1157 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1157;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                mem.WriteU32((uint)(c.At - 0x00001068u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x00001068u, c.V0);
                uint tmp_addr_1160 = (uint)(c.S0 + 0x00000278u);
                c.V0 = mem.ReadU32(tmp_addr_1160);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1160, c.V0);
                c.V1 = 0x801E_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint tmp_addr_1162 = c.V1 - 0x00003140u;
                c.V1 = mem.ReadU32(tmp_addr_1162);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp_addr_1162, c.V1);
                uint tmp_addr_1164 = (uint)(c.V0 + 0x000000ACu);
                c.V0 = mem.ReadU32(tmp_addr_1164);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1164, c.V0);
                uint addu_left_t109 = c.V0;
                uint addu_right_t109 = c.V1;
                c.V0 = addu_left_t109 + addu_right_t109;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, addu_left_t109, addu_right_t109);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1175 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1175;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                mem.WriteU32((uint)(c.At - 0x00001064u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x00001064u, c.V0);
                uint tmp_addr_1178 = (uint)(c.S0 + 0x00000278u);
                c.V0 = mem.ReadU32(tmp_addr_1178);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1178, c.V0);
                c.V1 = 0x801E_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint tmp_addr_1180 = c.V1 - 0x0000313Cu;
                c.V1 = mem.ReadU32(tmp_addr_1180);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp_addr_1180, c.V1);
                uint tmp_addr_1182 = (uint)(c.V0 + 0x000000B0u);
                c.V0 = mem.ReadU32(tmp_addr_1182);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1182, c.V0);
                uint addiu_left_t112 = c.S3;
                // The pass counter is advanced here, in the middle of the body, rather than at the
                // end; the test at the top of the loop is the only place that reads it.
                c.S3 = addiu_left_t112 + 0x00000001u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)(1), c.S3, addiu_left_t112);
                // A2 = 8 is the third argument for the first func_800EA0B0 call below and is set
                // again before each later call.
                c.A2 = 0x0000_0008u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(8), c.A2, 0x0000_0000u);
                uint addu_left_t113 = c.V0;
                uint addu_right_t113 = c.V1;
                c.V0 = addu_left_t113 + addu_right_t113;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, addu_left_t113, addu_right_t113);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1193 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1193;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                mem.WriteU32((uint)(c.At - 0x00001060u), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x00001060u, c.V0);
                uint tmp_addr_1196 = (uint)(c.S0 + 0x00000278u);
                // This reads the pointer at entry + 0x278 one last time before S0 is reused on the
                // next line.
                c.A1 = mem.ReadU32(tmp_addr_1196);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp_addr_1196, c.A1);
                // ORI zero-extends, so S0 becomes S1 + 0xEF88. S0 is a callee-saved register under
                // the MIPS convention, so it still holds this address after each of the three
                // calls.
                c.S0 = 0x0000_EF88u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)(61320), c.S0, 0x0000_0000u);
                uint addu_left_t114 = c.S1;
                uint addu_right_t114 = c.S0;
                c.S0 = addu_left_t114 + addu_right_t114;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 16, c.S0, addu_left_t114, addu_right_t114);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                uint addiu_left_t115 = c.A1;
                c.A1 = addiu_left_t115 + 0x000000A0u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(160), c.A1, addiu_left_t115);
                c.RA = 0x8012_04C0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // First call: A0 = record + 0xEF88, A1 = entry pointer + 0xA0, A2 = 8.
                func_800EA0B0(c, m);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1221 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1221;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                uint tmp_addr_1223 = c.At - 0x00000D50u;
                // Second call: A0 = 0x801DCEC8 + 8n, using the index n reread from record +
                // 0xF2B0; A1 = record + 0xEF88; A2 = 8. In this call and the next, the record
                // block is the second argument, not the first.
                c.A0 = mem.ReadU32(tmp_addr_1223);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_addr_1223, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.A2 = 0x0000_0008u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(8), c.A2, 0x0000_0000u);
                c.V0 = 0x801E_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint addiu_left_t116 = c.V0;
                c.V0 = addiu_left_t116 - 0x00003138u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12600), c.V0, addiu_left_t116);
                uint t_sll_src_t117 = c.A0;
                c.A0 = (uint)(t_sll_src_t117 << (int)3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, t_sll_src_t117);
                uint addu_left_t118 = c.A0;
                uint addu_right_t118 = c.V0;
                c.A0 = addu_left_t118 + addu_right_t118;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, addu_left_t118, addu_right_t118);
                c.RA = 0x8012_04E8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1237 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1237;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                uint tmp_addr_1239 = c.At - 0x00000D50u;
                c.A0 = mem.ReadU32(tmp_addr_1239);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_addr_1239, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.A2 = 0x0000_0008u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)(8), c.A2, 0x0000_0000u);
                c.V0 = 0x801E_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint addiu_left_t119 = c.V0;
                // Third call: the same pattern, with a table at 0x801DCF68 (0x801E0000 - 0x3098)
                // and 8n added for the same index.
                c.V0 = addiu_left_t119 - 0x00003098u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12440), c.V0, addiu_left_t119);
                uint t_sll_src_t120 = c.A0;
                c.A0 = (uint)(t_sll_src_t120 << (int)3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, t_sll_src_t120);
                uint addu_left_t121 = c.A0;
                uint addu_right_t121 = c.V0;
                c.A0 = addu_left_t121 + addu_right_t121;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, addu_left_t121, addu_right_t121);
                c.RA = 0x8012_0510u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                c.V0 = 0x0000_011Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(284), c.V0, 0x0000_0000u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1289 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1289;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                // After the three calls, the halfword at record + 0xEF88 is set to 0x11C (284).
                // Any value the calls left in those two bytes is replaced.
                mem.WriteU16((uint)(c.At - 0x00001078u), (ushort)(c.V0 & 0xFFFF));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x00001078u, c.V0);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1292 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1292;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                // Clears the three halfwords at record + 0xEFB0, + 0xEFB2 and + 0xEFB4.
                mem.WriteU16((uint)(c.At - 0x00001050u), 0x0000);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x00001050u, 0u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1295 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1295;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                mem.WriteU16((uint)(c.At - 0x0000104Eu), 0x0000);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x0000104Eu, 0u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1298 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1298;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                mem.WriteU16((uint)(c.At - 0x0000104Cu), 0x0000);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x0000104Cu, 0u);
                c.At = 0x0001_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint tmp_addr_1301 = (uint)(c.S1 + c.At);
                c.At = tmp_addr_1301;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, c.S1, 0x0001_0000u);
                // Clears the word at record + 0xF314, right after the pointer field at + 0xF310.
                mem.WriteU32((uint)(c.At - 0x00000CECu), 0x00000000u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x00000CECu, 0u);
                uint addiu_left_t122 = c.S1;
                // Steps S1 to the next record with the same 940-byte stride as the first loop.
                c.S1 = addiu_left_t122 + 0x000003ACu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(940), c.S1, addiu_left_t122);
            }
            c.At = 0x0001_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint tmp_addr_1308 = (uint)(c.S2 + c.At);
            c.At = tmp_addr_1308;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
            uint tmp_addr_1310 = (uint)(c.At + 0x000042E0u);
            // The word at S2 + 0x142E0 is loaded twice and copied to S2 + 0x123CC and S2 +
            // 0x14070.
            c.V0 = mem.ReadU32(tmp_addr_1310);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1310, c.V0);
            c.At = 0x0001_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint tmp_addr_1313 = (uint)(c.S2 + c.At);
            c.At = tmp_addr_1313;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
            mem.WriteU32((uint)(c.At + 0x000023CCu), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x000023CCu, c.V0);
            c.At = 0x0001_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint tmp_addr_1316 = (uint)(c.S2 + c.At);
            c.At = tmp_addr_1316;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
            uint tmp_addr_1318 = (uint)(c.At + 0x000042E0u);
            c.V0 = mem.ReadU32(tmp_addr_1318);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_addr_1318, c.V0);
            c.At = 0x0001_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint tmp_addr_1321 = (uint)(c.S2 + c.At);
            c.At = tmp_addr_1321;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
            mem.WriteU32((uint)(c.At + 0x00004070u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00004070u, c.V0);
            // Stores 20 at S2 + 0xF7D0 (0x10000 - 0x830).
            c.V0 = 0x0000_0014u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(20), c.V0, 0x0000_0000u);
            c.At = 0x0001_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint tmp_addr_1334 = (uint)(c.S2 + c.At);
            c.At = tmp_addr_1334;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, c.S2, 0x0001_0000u);
            mem.WriteU32((uint)(c.At - 0x00000830u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x00000830u, c.V0);
            c.RA = 0x8012_05A0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The four calls run in this order, each with RA set to its return address.
            // func_8012E35C gets whatever the registers hold at this point.
            func_8012E35C(c, m);
            // SsUtSetReverbDepth receives zero in both A0 and A1.
            c.A0 = 0x0000_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.A1 = 0x0000_0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x8012_05ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SsUtSetReverbDepth(c, m);
            // func_801295C8 receives 5 in A0; func_801289DC gets no new argument registers.
            c.A0 = 0x0000_0005u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)(5), c.A0, 0x0000_0000u);
            c.RA = 0x8012_05B4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801295C8(c, m);
            c.RA = 0x8012_05BCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801289DC(c, m);
            uint addiu_left_t123 = (uint)(c.SP + 100u);
            // Reloads RA, FP and S7 down to S0 from SP + 100 down to SP + 64, so the caller gets
            // back the register values saved in that frame.
            c.RA = mem.ReadU32(addiu_left_t123);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addiu_left_t123, c.RA);
            uint addiu_left_t124 = (uint)(c.SP + 96u);
            c.FP = mem.ReadU32(addiu_left_t124);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addiu_left_t124, c.FP);
            uint addiu_left_t125 = (uint)(c.SP + 92u);
            c.S7 = mem.ReadU32(addiu_left_t125);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addiu_left_t125, c.S7);
            uint addiu_left_t126 = (uint)(c.SP + 88u);
            c.S6 = mem.ReadU32(addiu_left_t126);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addiu_left_t126, c.S6);
            uint addiu_left_t127 = (uint)(c.SP + 84u);
            c.S5 = mem.ReadU32(addiu_left_t127);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addiu_left_t127, c.S5);
            uint addiu_left_t128 = (uint)(c.SP + 80u);
            c.S4 = mem.ReadU32(addiu_left_t128);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addiu_left_t128, c.S4);
            uint addiu_left_t129 = (uint)(c.SP + 76u);
            c.S3 = mem.ReadU32(addiu_left_t129);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addiu_left_t129, c.S3);
            uint addiu_left_t130 = (uint)(c.SP + 72u);
            c.S2 = mem.ReadU32(addiu_left_t130);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addiu_left_t130, c.S2);
            uint addiu_left_t131 = (uint)(c.SP + 68u);
            c.S1 = mem.ReadU32(addiu_left_t131);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addiu_left_t131, c.S1);
            uint addiu_left_t132 = (uint)(c.SP + 64u);
            c.S0 = mem.ReadU32(addiu_left_t132);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addiu_left_t132, c.S0);
            uint addiu_left_t133 = c.SP;
            // Releases the 104-byte (0x68) frame; SP then points to where it did before the frame
            // was allocated.
            c.SP = addiu_left_t133 + 0x00000068u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(104), c.SP, addiu_left_t133);
        }
    }
}
