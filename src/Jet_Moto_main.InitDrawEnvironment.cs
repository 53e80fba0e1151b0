/*
 * Initialises a large state block whose base address arrives in A0. The code runs as translated
 * MIPS over an emulated CPU context and memory. It builds an 80-byte stack frame and stores fixed
 * start values into many word fields. It then runs five loops: four fill small entries, calling
 * SetDrawMode on the address just past each entry, and the last clears six words. Loop state lives
 * in the S and FP registers, which are expected to survive each call, while the first loop spills
 * its T registers to the frame around every call. When Pgxp.CpuTracking is on, each register
 * change and store is reported to PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;


namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 to hold the block base and SP to leave room for an 80-byte frame below it.
        /// The code writes directly up to 7332 bytes past A0, plus whatever SetDrawMode writes at
        /// the addresses passed to it. S0 to S7, FP, RA and SP come back as they were. A0 to A3,
        /// V0, V1, T0 to T4, HI and LO are left changed, so a caller must not rely on them
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitDrawEnvironment(CpuContext c, IMemory m)
        {
            // The cast requires the IMemory argument to be a PSMemory; any other implementation
            // makes it throw InvalidCastException before anything is written.
            var a = (PSMemory)m;
            // Entry is tagged with the routine's MIPS address. Each loop head below tags its own
            // block address with ExecutionTrace.Block in the same way.
            ExecutionTrace.Enter(0x80114330u);
            // t0 keeps the old SP so the tracking call can see the source value. Frame layout: the
            // word at SP+16 is the fifth-argument slot, SP+24 to SP+36 spill T0 to T3, and SP+40
            // to SP+76 hold the saved registers.
            uint t0 = c.SP;
            c.SP = c.SP - 80u;
            // Each tracking line repeats the operation just done, using MIPS register numbers (29
            // is SP, 17 is S1, 0 is the zero register) and the prior value. Byte stores report
            // through InvalidateMem instead of a store record.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-80)), c.SP, t0);
            a.WriteU32(c.SP + 44, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 44, c.S1);
            // S1 takes A0 only after its old value is saved. From here on S1 is the block base for
            // the whole method, since callees return it unchanged.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            a.WriteU32(c.SP + 52, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 52, c.S3);
            // S3 counts entries in the first loop, from 0 up to 19.
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            const uint t_0 = 0u;
            // T1 = 128 is the value first written to each entry's three-byte group in the first
            // loop. S5 = 255 is used in the group values chosen later.
            c.T1 = 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, 128, c.T1, t_0);
            a.WriteU32(c.SP + 60, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 60, c.S5);
            const uint t_1 = 0u;
            c.S5 = 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, 255, c.S5, t_1);
            const uint t_2 = 0u;
            // T3 = 764 and T2 = 0 are per-entry offsets that grow by 28 each outer pass. T0 starts
            // at the block base and steps 4 bytes per pass for the two word tables cleared in the
            // first loop.
            c.T3 = 764u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(11, 0, 764, c.T3, t_2);
            c.T2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(10, 0, c.T2);
            c.T0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 17, c.T0);
            const uint t_3 = 0u;
            // V1 = 1 and V0 = 2 are store values reused by the field writes below.
            c.V1 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, t_3);
            const uint t_4 = 0u;
            c.V0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, t_4);
            // The rest of the callee-saved registers go to their slots now, so the epilogue can
            // reload every one of them from the same offsets.
            a.WriteU32(c.SP + 76, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 76, c.RA);
            a.WriteU32(c.SP + 72, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 72, c.FP);
            a.WriteU32(c.SP + 68, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 68, c.S7);
            a.WriteU32(c.SP + 64, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 64, c.S6);
            a.WriteU32(c.SP + 56, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 56, c.S4);
            a.WriteU32(c.SP + 48, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 48, c.S2);
            a.WriteU32(c.SP + 40, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 40, c.S0);
            // Fixed field setup: 4984 gets 1 and the nearby words are zeroed. Some fields are
            // zeroed first and set later in this run: 5420 and 5848 end as 2, and 6504 and 6948
            // end as 1. The later store is the value that remains.
            a.WriteU32(c.S1 + 4984, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 4984, c.V1);
            a.WriteU32(c.S1 + 4980, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 4980, 0u);
            a.WriteU32(c.S1 + 4988, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 4988, 0u);
            a.WriteU32(c.S1 + 4992, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 4992, 0u);
            a.WriteU32(c.S1 + 4996, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 4996, 0u);
            a.WriteU32(c.S1 + 5000, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5000, 0u);
            a.WriteU32(c.S1 + 5196, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5196, 0u);
            a.WriteU32(c.S1 + 5200, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5200, 0u);
            a.WriteU32(c.S1 + 5204, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5204, 0u);
            a.WriteU32(c.S1 + 5208, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5208, 0u);
            a.WriteU32(c.S1 + 5212, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5212, 0u);
            a.WriteU32(c.S1 + 5408, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5408, 0u);
            a.WriteU32(c.S1 + 5412, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5412, 0u);
            a.WriteU32(c.S1 + 5416, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5416, 0u);
            a.WriteU32(c.S1 + 5420, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5420, 0u);
            a.WriteU32(c.S1 + 5424, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5424, 0u);
            a.WriteU32(c.S1 + 5420, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 5420, c.V0);
            a.WriteU32(c.S1 + 5428, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5428, 0u);
            a.WriteU32(c.S1 + 5624, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5624, 0u);
            a.WriteU32(c.S1 + 5628, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5628, 0u);
            a.WriteU32(c.S1 + 5632, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5632, 0u);
            a.WriteU32(c.S1 + 5636, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5636, 0u);
            a.WriteU32(c.S1 + 5640, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5640, 0u);
            a.WriteU32(c.S1 + 5836, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5836, 0u);
            a.WriteU32(c.S1 + 5840, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5840, 0u);
            a.WriteU32(c.S1 + 5844, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5844, 0u);
            a.WriteU32(c.S1 + 5848, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5848, 0u);
            a.WriteU32(c.S1 + 5852, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5852, 0u);
            a.WriteU32(c.S1 + 5848, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 5848, c.V0);
            const uint t_5 = 0u;
            // V0 becomes 3 here and is stored at 6740 further down. The 1 still held in V1 goes to
            // 5860 and 6524.
            c.V0 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, t_5);
            a.WriteU32(c.S1 + 5856, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5856, 0u);
            a.WriteU32(c.S1 + 5860, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 5860, c.V1);
            a.WriteU32(c.S1 + 5864, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5864, 0u);
            a.WriteU32(c.S1 + 5868, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 5868, 0u);
            a.WriteU32(c.S1 + 6064, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6064, 0u);
            a.WriteU32(c.S1 + 6068, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6068, 0u);
            a.WriteU32(c.S1 + 6072, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6072, 0u);
            a.WriteU32(c.S1 + 6076, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6076, 0u);
            a.WriteU32(c.S1 + 6080, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6080, 0u);
            a.WriteU32(c.S1 + 6276, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6276, 0u);
            a.WriteU32(c.S1 + 6280, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6280, 0u);
            a.WriteU32(c.S1 + 6284, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6284, 0u);
            a.WriteU32(c.S1 + 6288, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6288, 0u);
            a.WriteU32(c.S1 + 6292, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6292, 0u);
            a.WriteU32(c.S1 + 6296, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6296, 0u);
            a.WriteU32(c.S1 + 6524, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 6524, c.V1);
            a.WriteU32(c.S1 + 6720, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6720, 0u);
            a.WriteU32(c.S1 + 6724, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6724, 0u);
            a.WriteU32(c.S1 + 6728, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6728, 0u);
            a.WriteU32(c.S1 + 6732, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6732, 0u);
            a.WriteU32(c.S1 + 6736, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6736, 0u);
            a.WriteU32(c.S1 + 6740, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 6740, c.V0);
            const uint t_6 = 0u;
            // V0 = 100 is stored at both 6980 and 6988. The words 6956 to 6976 and 6984 between
            // them are cleared.
            c.V0 = 100u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, t_6);
            a.WriteU32(c.S1 + 6936, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6936, 0u);
            a.WriteU32(c.S1 + 6940, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6940, 0u);
            a.WriteU32(c.S1 + 6944, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6944, 0u);
            a.WriteU32(c.S1 + 6948, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6948, 0u);
            a.WriteU32(c.S1 + 6952, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6952, 0u);
            a.WriteU32(c.S1 + 6948, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 6948, c.V1);
            a.WriteU32(c.S1 + 6520, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6520, 0u);
            a.WriteU32(c.S1 + 6516, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6516, 0u);
            a.WriteU32(c.S1 + 6492, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6492, 0u);
            a.WriteU32(c.S1 + 6496, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6496, 0u);
            a.WriteU32(c.S1 + 6500, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6500, 0u);
            a.WriteU32(c.S1 + 6504, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6504, 0u);
            a.WriteU32(c.S1 + 6508, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6508, 0u);
            a.WriteU32(c.S1 + 6504, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 6504, c.V1);
            a.WriteU32(c.S1 + 6512, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6512, 0u);
            a.WriteU32(c.S1 + 6956, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6956, 0u);
            a.WriteU32(c.S1 + 6960, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6960, 0u);
            a.WriteU32(c.S1 + 6964, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6964, 0u);
            a.WriteU32(c.S1 + 6968, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6968, 0u);
            a.WriteU32(c.S1 + 6972, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6972, 0u);
            a.WriteU32(c.S1 + 6976, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6976, 0u);
            a.WriteU32(c.S1 + 6980, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 6980, c.V0);
            a.WriteU32(c.S1 + 6984, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 6984, 0u);
            a.WriteU32(c.S1 + 6988, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 6988, c.V0);
            const uint t_7 = 0u;
            // 160 goes to 7300, then 120 to 7304. 7328 is cleared here, and 7324 is set later,
            // after the second loop.
            c.V0 = 160u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 160, c.V0, t_7);
            a.WriteU32(c.S1 + 7000, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7000, 0u);
            a.WriteU32(c.S1 + 7004, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7004, 0u);
            a.WriteU32(c.S1 + 7328, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7328, 0u);
            a.WriteU32(c.S1 + 7300, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7300, c.V0);
            const uint t_8 = 0u;
            c.V0 = 120u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 120, c.V0, t_8);
            a.WriteU32(c.S1 + 7304, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7304, c.V0);
            // 4294967295 is -1 as a signed word. It is stored at 7012 and 7016, while 7308 to 7320
            // and 7020 are cleared.
            c.V0 = 4294967295u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            a.WriteU32(c.S1 + 7308, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7308, 0u);
            a.WriteU32(c.S1 + 7312, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7312, 0u);
            a.WriteU32(c.S1 + 7316, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7316, 0u);
            a.WriteU32(c.S1 + 7320, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7320, 0u);
            a.WriteU32(c.S1 + 7012, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7012, c.V0);
            a.WriteU32(c.S1 + 7016, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7016, c.V0);
            a.WriteU32(c.S1 + 7020, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7020, 0u);
            // First loop. Each pass clears the words at T0+7024 and T0+7104, where T0 = S1 + 4*S3.
            // Over 20 passes this zeroes 7024 to 7100 and 7104 to 7180. The inner loop then writes
            // entry S3 into both copies.
            while (true)
            {
                // Each loop head tags its block and polls interrupts before the loop test. Here
                // the test is at the top, so the poll also runs on the pass that exits.
                ExecutionTrace.Block(0x801144F0u);
                Interrupts.Poll(c, m);
                uint t_9 = c.S3;
                // Signed test S3 < 20. S4 is zeroed on both the exit path and the continue path.
                c.V0 = ((int)(c.S3) < 20) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, t_9);
                if (c.V0 == 0u)
                {
                    c.S4 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                    break;
                }
                c.S4 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                // FP = 28*S3 and S7 = 764 + 28*S3 are this pass's entry offsets. S6 is 0 when S3
                // is non-negative and -1 when it is negative; it serves as the sign word in the
                // division below. S2 starts at the block base and moves 2220 bytes per copy.
                c.FP = c.T2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(30, 10, c.FP);
                c.S7 = c.T3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(23, 11, c.S7);
                uint t_10 = c.S3;
                c.S6 = 0u - (((int)c.S3 < 0) ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(22, 19, 31, c.S6, t_10);
                c.S2 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 17, c.S2);
                a.WriteU32(c.T0 + 7024, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.T0 + 7024, 0u);
                a.WriteU32(c.T0 + 7104, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.T0 + 7104, 0u);
                // Runs twice (S4 = 0, 1), once per copy. S2 = S1 + 2220*S4, S0 = S2 + 28*S3, and
                // A0 = S0 + 780. Example: with S3 = 2 in the second copy, S0 = S1 + 2276 and A0 =
                // S1 + 3056.
                while (true)
                {
                    ExecutionTrace.Block(0x80114514u);
                    Interrupts.Poll(c, m);
                    uint t_11 = c.S2;
                    uint t_12 = c.S7;
                    c.A0 = t_11 + t_12;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 23, c.A0, t_11, t_12);
                    uint t_13 = c.A0;
                    c.A0 = c.A0 + 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 16, c.A0, t_13);
                    // A0 to A3 and the zero at SP+16 are the four register arguments and the fifth
                    // stack argument of the o32 calling convention, passed to SetDrawMode.
                    c.A1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                    c.A2 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.A3 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    uint t_14 = c.FP;
                    uint t_15 = c.S2;
                    c.S0 = t_14 + t_15;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 30, 18, c.S0, t_14, t_15);
                    const uint t_16 = 0u;
                    c.V0 = 3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, t_16);
                    // Entry bytes: 3 at +767 and 96 at +771. The group at +768 to +770 starts as
                    // 128, 128, 128 and may be replaced after the call.
                    a.WriteU8(c.S0 + 767, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 767, c.V0);
                    const uint t_17 = 0u;
                    c.V0 = 96u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 96, c.V0, t_17);
                    a.WriteU8(c.S0 + 771, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 771, c.V0);
                    a.WriteU8(c.S0 + 768, (byte)c.T1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 768, c.T1);
                    a.WriteU8(c.S0 + 769, (byte)c.T1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 769, c.T1);
                    a.WriteU8(c.S0 + 770, (byte)c.T1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 770, c.T1);
                    a.WriteU32(c.SP + 16, 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
                    // T0 to T3 are caller-saved under o32. They are spilled before SetDrawMode and
                    // reloaded afterwards, because the outer loop still needs them for its
                    // offsets.
                    a.WriteU32(c.SP + 24, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 24, c.T0);
                    a.WriteU32(c.SP + 28, c.T1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 28, c.T1);
                    a.WriteU32(c.SP + 32, c.T2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 32, c.T2);
                    a.WriteU32(c.SP + 36, c.T3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(11, c.SP + 36, c.T3);
                    // RA is loaded with the address a jal here would leave, so the callee's
                    // prologue saves the value it would expect.
                    c.RA = 0x80114560u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SetDrawMode(c, m);
                    // 0x66666667 is the multiplier for signed division by 5. HI takes the top 32
                    // bits of S3 times it; an arithmetic shift right by 1, minus S6, gives S3/5
                    // rounded toward zero. Example: S3 = 7 gives the product 12025908433, so HI =
                    // 2, 2 >> 1 = 1, and 1 - 0 = 1. Example: S3 = 19 gives HI = 7 and a quotient
                    // of 3.
                    c.V0 = 0x66660000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint t_18 = c.V0;
                    c.V0 = c.V0 | 26215u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 26215, c.V0, t_18);
                    uint t_19 = c.S3;
                    uint t_20 = c.V0;
                    long t_21 = (long)(int)t_19 * (long)(int)t_20;
                    c.LO = (uint)(t_21);
                    c.HI = (uint)(((ulong)t_21) >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(19, 2, c.HI, c.LO, t_19, t_20, true);
                    const uint t_22 = 0u;
                    c.V0 = 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, t_22);
                    // Halfword 2 is written at +778, read back, and copied to +776, so both
                    // halfwords of the entry hold 2.
                    a.WriteU16(c.S0 + 778, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 778, c.V0);
                    uint t_23 = c.S0 + 778u;
                    c.V0 = a.ReadU16(t_23);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t_23, c.V0);
                    a.WriteU16(c.S0 + 776, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 776, c.V0);
                    uint t_24 = c.SP + 24u;
                    c.T0 = a.ReadU32(t_24);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_24, c.T0);
                    uint t_25 = c.SP + 28u;
                    c.T1 = a.ReadU32(t_25);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(9, t_25, c.T1);
                    uint t_26 = c.SP + 32u;
                    c.T2 = a.ReadU32(t_26);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(10, t_26, c.T2);
                    uint t_27 = c.SP + 36u;
                    c.T3 = a.ReadU32(t_27);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(11, t_27, c.T3);
                    // HI is read only after T0 to T3 are restored. Nothing between the multiply
                    // and this read touches HI.
                    c.T4 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(12, c.T4, c.HI);
                    uint t_28 = c.T4;
                    c.V0 = (uint)((int)(c.T4) >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 12, 1, c.V0, t_28);
                    uint t_29 = c.V0;
                    uint t_30 = c.S6;
                    c.V1 = t_29 - t_30;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 22, c.V1, t_29, t_30);
                    const uint t_31 = 0u;
                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, t_31);
                    // V1 = S3/5 selects the group value. Entries 0 to 4 get 255,128,0; entries 5
                    // to 9 get 0,0,255; entries 10 to 14 get 255,255,0; entries 15 to 19 get
                    // 0,255,0. Any other quotient leaves 128,128,128.
                    if (c.V1 == c.V0)
                    {
                        uint t_32 = c.V1;
                        c.V0 = ((int)(c.V1) < 2) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 2, c.V0, t_32);
                        a.WriteU8(c.S0 + 768, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 768, 0u);
                        a.WriteU8(c.S0 + 769, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 769, 0u);
                        a.WriteU8(c.S0 + 770, (byte)c.S5);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 770, c.S5);
                    }
                    else
                    {
                        // Quotients below 2 other than 1 reach the zero test. Only 0 writes a
                        // group; a negative quotient writes nothing.
                        uint t_81 = c.V1;
                        c.V0 = ((int)(c.V1) < 2) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 2, c.V0, t_81);
                        if (c.V0 != 0u)
                        {
                            if (c.V1 == 0u)
                            {
                                a.WriteU8(c.S0 + 768, (byte)c.S5);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 768, c.S5);
                                a.WriteU8(c.S0 + 769, (byte)c.T1);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 769, c.T1);
                                a.WriteU8(c.S0 + 770, 0);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 770, 0u);
                            }
                        }
                        else
                        {
                            const uint t_33 = 0u;
                            // Quotients of 2 and above: 2 and 3 each write their own group, and
                            // larger values change nothing.
                            c.V0 = 2u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, t_33);
                            if (c.V1 == c.V0)
                            {
                                const uint t_34 = 0u;
                                c.V0 = 3u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, t_34);
                                a.WriteU8(c.S0 + 768, (byte)c.S5);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 768, c.S5);
                                a.WriteU8(c.S0 + 769, (byte)c.S5);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 769, c.S5);
                                a.WriteU8(c.S0 + 770, 0);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 770, 0u);
                            }
                            else
                            {
                                const uint t_82 = 0u;
                                c.V0 = 3u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, t_82);
                                if (c.V1 == c.V0)
                                {
                                    a.WriteU8(c.S0 + 768, 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 768, 0u);
                                    a.WriteU8(c.S0 + 769, (byte)c.S5);
                                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 769, c.S5);
                                    a.WriteU8(c.S0 + 770, 0);
                                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 770, 0u);
                                }
                            }
                        }
                    }
                    uint t_35 = c.S4;
                    // S4 counts copies. After the second copy the inner loop ends; otherwise S2
                    // steps 2220 bytes to the same entry in the next copy.
                    c.S4 = c.S4 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 1, c.S4, t_35);
                    uint t_38 = c.S4;
                    c.V0 = ((int)(c.S4) < 2) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, 2, c.V0, t_38);
                    if (c.V0 == 0u) break;
                    uint t_39 = c.S2;
                    c.S2 = c.S2 + 2220u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)2220, c.S2, t_39);
                }
                uint t_40 = c.S2;
                // Moves to the next entry: T3 and T2 by 28 bytes, T0 by one word of the cleared
                // tables, and S3 by one. The 2220 step on S2 carries nothing, because S2 is
                // reloaded from S1 at the next pass.
                c.S2 = c.S2 + 2220u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)2220, c.S2, t_40);
                uint t_41 = c.T3;
                c.T3 = c.T3 + 28u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(11, 11, 28, c.T3, t_41);
                uint t_42 = c.T2;
                c.T2 = c.T2 + 28u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, 28, c.T2, t_42);
                uint t_43 = c.T0;
                c.T0 = c.T0 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)4, c.T0, t_43);
                uint t_44 = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, t_44);
            }
            // Second loop setup. FP = 4, S7 = 32 and S4 = 255 are byte values. S6 = -96, S2 = 96
            // and S5 = -192 are word values. S0 walks from the block base in 2220-byte steps.
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            const uint t_45 = 0u;
            c.FP = 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, 4, c.FP, t_45);
            const uint t_46 = 0u;
            c.S7 = 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, 32, c.S7, t_46);
            const uint t_47 = 0u;
            c.S4 = 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 255, c.S4, t_47);
            c.S6 = unchecked(0u - 96u);
            if (Pgxp.CpuTracking) PgxpCpu.Const(22, c.S6);
            const uint t_48 = 0u;
            c.S2 = 96u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 96, c.S2, t_48);
            c.S5 = unchecked(0u - 192u);
            if (Pgxp.CpuTracking) PgxpCpu.Const(21, c.S5);
            c.S0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
            // Runs twice (S3 = 0, 1), once per copy. Each pass fills two entries and calls
            // SetDrawMode on S0 + 1380 and S0 + 1448, which are 68 bytes apart. No T register is
            // live across these calls, so nothing is spilled.
            while (true)
            {
                ExecutionTrace.Block(0x8011465Cu);
                Interrupts.Poll(c, m);
                uint t_49 = c.S0;
                c.A0 = c.S0 + 1380u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)1380, c.A0, t_49);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                // First entry: 4 at +1363, 32 at +1367, and 255 in each of +1364 to +1366. The
                // second entry repeats this 68 bytes higher, at +1431 to +1435.
                a.WriteU8(c.S0 + 1363, (byte)c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1363, c.FP);
                a.WriteU8(c.S0 + 1367, (byte)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1367, c.S7);
                a.WriteU8(c.S0 + 1364, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1364, c.S4);
                a.WriteU8(c.S0 + 1365, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1365, c.S4);
                a.WriteU8(c.S0 + 1366, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1366, c.S4);
                a.WriteU32(c.SP + 16, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
                c.RA = 0x80114688u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                uint t_50 = c.S0;
                c.A0 = c.S0 + 1448u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)1448, c.A0, t_50);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                a.WriteU8(c.S0 + 1431, (byte)c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1431, c.FP);
                a.WriteU8(c.S0 + 1435, (byte)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1435, c.S7);
                a.WriteU8(c.S0 + 1432, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1432, c.S4);
                a.WriteU8(c.S0 + 1433, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1433, c.S4);
                a.WriteU8(c.S0 + 1434, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1434, c.S4);
                a.WriteU32(c.SP + 16, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
                c.RA = 0x801146B4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                // After both calls, the words at 1324, 1328, 1336, 1340, 1348 and 1352 get -96,
                // 96, 96, 96, 0 and -192. The same six values go 68 bytes higher, at 1392 to 1420.
                // The words at 1332, 1344, 1400 and 1412 are not written here.
                a.WriteU32(c.S0 + 1324, c.S6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 1324, c.S6);
                a.WriteU32(c.S0 + 1328, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 1328, c.S2);
                a.WriteU32(c.S0 + 1336, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 1336, c.S2);
                a.WriteU32(c.S0 + 1340, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 1340, c.S2);
                a.WriteU32(c.S0 + 1348, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 1348, 0u);
                a.WriteU32(c.S0 + 1352, c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 1352, c.S5);
                a.WriteU32(c.S0 + 1392, c.S6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.S0 + 1392, c.S6);
                a.WriteU32(c.S0 + 1396, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 1396, c.S2);
                a.WriteU32(c.S0 + 1404, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 1404, c.S2);
                a.WriteU32(c.S0 + 1408, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 1408, c.S2);
                a.WriteU32(c.S0 + 1416, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 1416, 0u);
                a.WriteU32(c.S0 + 1420, c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.S0 + 1420, c.S5);
                uint t_51 = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, t_51);
                uint t_52 = c.S3;
                c.V0 = ((int)(c.S3) < 2) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 2, c.V0, t_52);
                // The loop ends after the second copy; otherwise S0 moves to the next copy.
                if (c.V0 == 0u) break;
                uint t_53 = c.S0;
                c.S0 = c.S0 + 2220u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)2220, c.S0, t_53);
            }
            uint t_54 = c.S0;
            // This last step leaves S0 unused, since it is reset to the block base before the next
            // loop. The flag at 7324 becomes 1 once both copies are done.
            c.S0 = c.S0 + 2220u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)2220, c.S0, t_54);
            const uint t_83 = 0u;
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, t_83);
            a.WriteU32(c.S1 + 7324, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7324, c.V0);
            // Third loop setup. S4 = 128, S7 = 255, FP = 2 and S2 = 3 are store values. S5 = 1660
            // and S6 = 3880 are entry offsets 2220 apart, the same spacing as the copies. S0 steps
            // 28 bytes per pass.
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            const uint t_84 = 0u;
            c.S4 = 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 128, c.S4, t_84);
            const uint t_85 = 0u;
            c.FP = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, 2, c.FP, t_85);
            const uint t_86 = 0u;
            c.S7 = 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, 255, c.S7, t_86);
            const uint t_87 = 0u;
            c.S2 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 3, c.S2, t_87);
            const uint t_88 = 0u;
            c.S6 = 3880u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, 3880, c.S6, t_88);
            const uint t_89 = 0u;
            c.S5 = 1660u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, 1660, c.S5, t_89);
            c.S0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
            // Runs 20 passes (S3 from 0 to 19). Pass i writes an entry at S1 + 1660 + 28i and its
            // twin at S1 + 3880 + 28i. SetDrawMode is called on each at entry + 16. Example: i = 1
            // gives A0 = S1 + 1704, then S1 + 3924.
            while (true)
            {
                ExecutionTrace.Block(0x8011471Cu);
                Interrupts.Poll(c, m);
                uint t_90 = c.S1;
                uint t_91 = c.S5;
                c.A0 = t_90 + t_91;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 21, c.A0, t_90, t_91);
                uint t_92 = c.A0;
                c.A0 = c.A0 + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 16, c.A0, t_92);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                // Before the call, the first entry gets 3 at +3, 96 at +7 and 128 in its
                // three-byte group.
                a.WriteU8(c.S0 + 1663, (byte)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1663, c.S2);
                const uint t_93 = 0u;
                c.T4 = 96u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 0, 96, c.T4, t_93);
                a.WriteU8(c.S0 + 1667, (byte)c.T4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1667, c.T4);
                a.WriteU8(c.S0 + 1664, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1664, c.S4);
                a.WriteU8(c.S0 + 1665, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1665, c.S4);
                a.WriteU8(c.S0 + 1666, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1666, c.S4);
                a.WriteU32(c.SP + 16, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
                c.RA = 0x80114750u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                uint t_94 = c.S1;
                uint t_95 = c.S6;
                c.A0 = t_94 + t_95;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 22, c.A0, t_94, t_95);
                uint t_96 = c.A0;
                c.A0 = c.A0 + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 16, c.A0, t_96);
                // Halfword 2 at +14 is copied to +12 of the first entry. A1 to A3 are zeroed again
                // for the second call, since the first call may have changed them.
                a.WriteU16(c.S0 + 1674, (ushort)c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(30, c.S0 + 1674, c.FP);
                uint t_97 = c.S0 + 1674u;
                c.V0 = a.ReadU16(t_97);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t_97, c.V0);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                a.WriteU16(c.S0 + 1672, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 1672, c.V0);
                // The twin entry gets the same bytes (3, 96 and 128 each) before its own
                // SetDrawMode call.
                a.WriteU8(c.S0 + 3883, (byte)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3883, c.S2);
                const uint t_98 = 0u;
                c.T4 = 96u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 0, 96, c.T4, t_98);
                a.WriteU8(c.S0 + 3887, (byte)c.T4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3887, c.T4);
                a.WriteU8(c.S0 + 3884, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3884, c.S4);
                a.WriteU8(c.S0 + 3885, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3885, c.S4);
                a.WriteU8(c.S0 + 3886, (byte)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3886, c.S4);
                a.WriteU32(c.SP + 16, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
                c.RA = 0x80114790u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                // The twin's +14 gets 2 and is copied to +12. The pointer and counter steps sit
                // between the load and the store, and the store still uses the loaded value.
                a.WriteU16(c.S0 + 3894, (ushort)c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(30, c.S0 + 3894, c.FP);
                uint t_99 = c.S0 + 3894u;
                c.V0 = a.ReadU16(t_99);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t_99, c.V0);
                uint t_100 = c.S6;
                c.S6 = c.S6 + 28u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, 28, c.S6, t_100);
                uint t_101 = c.S5;
                c.S5 = c.S5 + 28u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, 28, c.S5, t_101);
                uint t_102 = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, t_102);
                a.WriteU16(c.S0 + 3892, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 3892, c.V0);
                // After both calls, each entry's group becomes 255,0,0 and all four halfwords
                // become 3. This replaces the 128 and 2 values written earlier in the pass, so
                // those are the values that remain.
                a.WriteU8(c.S0 + 1664, (byte)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1664, c.S7);
                a.WriteU8(c.S0 + 1665, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1665, 0u);
                a.WriteU8(c.S0 + 1666, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1666, 0u);
                a.WriteU8(c.S0 + 3884, (byte)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3884, c.S7);
                a.WriteU8(c.S0 + 3885, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3885, 0u);
                a.WriteU8(c.S0 + 3886, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3886, 0u);
                a.WriteU16(c.S0 + 1672, (ushort)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.S0 + 1672, c.S2);
                a.WriteU16(c.S0 + 1674, (ushort)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.S0 + 1674, c.S2);
                a.WriteU16(c.S0 + 3892, (ushort)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.S0 + 3892, c.S2);
                a.WriteU16(c.S0 + 3894, (ushort)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.S0 + 3894, c.S2);
                uint t_103 = c.S3;
                // The loop exits once S3 reaches 20; otherwise S0 steps one 28-byte entry. S5 and
                // S6 have already moved above.
                c.V0 = ((int)(c.S3) < 20) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, t_103);
                if (c.V0 == 0u) break;
                uint t_104 = c.S0;
                c.S0 = c.S0 + 28u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 28, c.S0, t_104);
            }
            uint t_105 = c.S0;
            // The final 28-byte step leaves S0 unused, since the next loop resets it to the block
            // base.
            c.S0 = c.S0 + 28u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 28, c.S0, t_105);
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            const uint t_55 = 0u;
            // Fourth loop: S2 = 128. Two passes, one per copy, each over an entry at S0 + 1628,
            // with SetDrawMode called on S0 + 1644.
            c.S2 = 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 128, c.S2, t_55);
            c.S0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
            while (true)
            {
                ExecutionTrace.Block(0x801147E8u);
                Interrupts.Poll(c, m);
                uint t_56 = c.S0;
                c.A0 = c.S0 + 1644u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)1644, c.A0, t_56);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                const uint t_57 = 0u;
                c.V0 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, t_57);
                // Before the call, the entry gets 3 at +3, 96 at +7 and 128 in its group. After
                // the call, 2 goes to +14 and is copied to +12, and the group is cleared to 0,0,0.
                a.WriteU8(c.S0 + 1631, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1631, c.V0);
                const uint t_58 = 0u;
                c.V0 = 96u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 96, c.V0, t_58);
                a.WriteU8(c.S0 + 1635, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1635, c.V0);
                a.WriteU8(c.S0 + 1632, (byte)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1632, c.S2);
                a.WriteU8(c.S0 + 1633, (byte)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1633, c.S2);
                a.WriteU8(c.S0 + 1634, (byte)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1634, c.S2);
                a.WriteU32(c.SP + 16, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
                c.RA = 0x8011481Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                const uint t_59 = 0u;
                c.V0 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, t_59);
                a.WriteU16(c.S0 + 1642, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 1642, c.V0);
                uint t_60 = c.S0 + 1642u;
                c.V0 = a.ReadU16(t_60);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, t_60, c.V0);
                uint t_61 = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, t_61);
                a.WriteU16(c.S0 + 1640, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 1640, c.V0);
                a.WriteU8(c.S0 + 1632, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1632, 0u);
                a.WriteU8(c.S0 + 1633, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1633, 0u);
                a.WriteU8(c.S0 + 1634, 0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 1634, 0u);
                uint t_62 = c.S3;
                c.V0 = ((int)(c.S3) < 2) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 2, c.V0, t_62);
                // Stops after the second copy; otherwise S0 moves 2220 bytes to the next one.
                if (c.V0 == 0u) break;
                uint t_63 = c.S0;
                c.S0 = c.S0 + 2220u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)2220, c.S0, t_63);
            }
            uint t_64 = c.S0;
            // This step leaves S0 unused. S3 restarts as the counter for the clearing loop, and V1
            // walks from the block base.
            c.S0 = c.S0 + 2220u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)2220, c.S0, t_64);
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            c.V1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 17, c.V1);
            const uint t_65 = 0u;
            // 7284 and 7288 get 3258. 7292 gets -1408 (4294965888 as a signed word) and 7296 gets
            // -1216 (4294966080). The halfword at 6996 is cleared.
            c.V0 = 3258u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3258, c.V0, t_65);
            a.WriteU32(c.S1 + 7284, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7284, c.V0);
            a.WriteU32(c.S1 + 7288, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7288, c.V0);
            c.V0 = 4294965888u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            a.WriteU32(c.S1 + 7292, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7292, c.V0);
            c.V0 = 4294966080u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            a.WriteU32(c.S1 + 7296, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 7296, c.V0);
            a.WriteU16(c.S1 + 6996, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 6996, 0u);
            // Six passes zero the words at V1 + 7184 for V1 stepping by 4, covering 7184 to 7204.
            // With the first loop's clears, every word from 7024 through 7204 ends up zero.
            while (true)
            {
                ExecutionTrace.Block(0x80114870u);
                Interrupts.Poll(c, m);
                a.WriteU32(c.V1 + 7184, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1 + 7184, 0u);
                uint t_66 = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, t_66);
                uint t_67 = c.S3;
                c.V0 = ((int)(c.S3) < 6) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 6, c.V0, t_67);
                if (c.V0 == 0u) break;
                uint t_68 = c.V1;
                c.V1 = c.V1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_68);
            }
            uint t_69 = c.V1;
            // The last V1 step is not read. 7280 is cleared separately after the loop.
            c.V1 = c.V1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_69);
            a.WriteU32(c.S1 + 7280, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 7280, 0u);
            // The epilogue reloads RA, FP and S7 to S0 from the slots the prologue filled. SP is
            // raised only after the last load, because every load addresses the frame through SP.
            uint t_70 = c.SP + 76u;
            c.RA = a.ReadU32(t_70);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t_70, c.RA);
            uint t_71 = c.SP + 72u;
            c.FP = a.ReadU32(t_71);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, t_71, c.FP);
            uint t_72 = c.SP + 68u;
            c.S7 = a.ReadU32(t_72);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, t_72, c.S7);
            uint t_73 = c.SP + 64u;
            c.S6 = a.ReadU32(t_73);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, t_73, c.S6);
            uint t_74 = c.SP + 60u;
            c.S5 = a.ReadU32(t_74);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, t_74, c.S5);
            uint t_75 = c.SP + 56u;
            c.S4 = a.ReadU32(t_75);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, t_75, c.S4);
            uint t_76 = c.SP + 52u;
            c.S3 = a.ReadU32(t_76);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t_76, c.S3);
            uint t_77 = c.SP + 48u;
            c.S2 = a.ReadU32(t_77);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t_77, c.S2);
            uint t_78 = c.SP + 44u;
            c.S1 = a.ReadU32(t_78);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t_78, c.S1);
            uint t_79 = c.SP + 40u;
            c.S0 = a.ReadU32(t_79);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t_79, c.S0);
            uint t_80 = c.SP;
            c.SP = c.SP + 80u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 80, c.SP, t_80);
        }
    }
}
