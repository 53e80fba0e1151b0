/*
 * Blends two arrays of 32-bit words into a third: each output word is (first[i] * A3 + second[i] *
 * weight) >> 14. A0 points to the destination, A1 and A2 to the two sources, A3 holds the first
 * weight, and the second weight is read from the stack at SP+16. Offsets 4, 8 and 12 are handled
 * before the loop, then the loop handles three words per pass for seven passes, so 24 words at
 * byte offsets 4 through 96 are written and offset 0 is left untouched. When Pgxp.CpuTracking is
 * set, each register or memory step is mirrored to PgxpCpu, and the destination address is
 * returned in V0.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
#pragma warning disable CS0162, CS0219, CS0414

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Not all functions use every parameter")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1506:Avoid excessive class coupling", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1505:Avoid unmaintainable code", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S4136:Method overloads should be grouped together", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2436:Types and methods should have a limited number of generic parameters", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "S138:Functions should not have too many lines of code", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Generated code")]
        public static void func_8012FFCC(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the memory passed in is not a PSMemory, so
            // this routine only runs against the PlayStation memory implementation.
            PSMemory ram = (PSMemory)m;
            ExecutionTrace.Enter(0x8012FFCC);
            // Holds a register's value from before it is overwritten, so that the PGXP trackers
            // receive both the old and the new value of an in-place update.
            uint prev;

            // The PGXP calls pass MIPS register numbers (2 = V0, 3 = V1, 7 = A3, 8 = T0, 10 = T2,
            // 12 = T4) alongside the values, mirroring each load, multiply and store.
            c.V0 = ram.ReadU32(c.A1 + 4u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 4u, c.V0);
            // Only LO, the low 32 bits of the signed product, feeds the result; HI is computed to
            // keep the multiply faithful and is passed to the tracker but never read here.
            c.LO = (uint)(((c.V0 * c.A3) & 0xFFFFFFFFu));
            c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.A3) >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 7, c.HI, c.LO, c.V0, c.A3, true);
            // The second weight sits in the fifth-argument stack slot at SP+16 and stays in T2 for
            // the whole routine.
            c.T2 = ram.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.SP + 16u, c.T2);
            c.V0 = ram.ReadU32(c.A2 + 4u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 4u, c.V0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.LO = (uint)(((c.V0 * c.T2) & 0xFFFFFFFFu));
            c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.T2) >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 10, c.HI, c.LO, c.V0, c.T2, true);
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
            // The two low product words are added with 32-bit wraparound, so large inputs overflow
            // silently before the shift.
            c.V0 = (uint)(c.V1 + c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 8, c.V0, c.V1, c.T0);
            prev = c.V0;
            // An arithmetic shift divides by 16384 and rounds toward negative infinity, so weights
            // act as fixed-point values with 14 fraction bits. Example: A3 = 12288, weight = 4096,
            // sources 100 and 200 give 1228800 + 819200 = 2048000, and 2048000 >> 14 = 125; a sum
            // of -1 gives -1, not 0.
            c.V0 = (uint)((int)c.V0 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, prev);
            // The destination uses the same offset as both sources, so output word i always lines
            // up with input word i.
            ram.WriteU32(c.A0 + 4u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 4u, c.V0);
            c.V0 = ram.ReadU32(c.A1 + 8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 8u, c.V0);
            c.LO = (uint)(((c.V0 * c.A3) & 0xFFFFFFFFu));
            c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.A3) >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 7, c.HI, c.LO, c.V0, c.A3, true);
            c.V0 = ram.ReadU32(c.A2 + 8u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 8u, c.V0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.LO = (uint)(((c.V0 * c.T2) & 0xFFFFFFFFu));
            c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.T2) >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 10, c.HI, c.LO, c.V0, c.T2, true);
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
            c.V0 = (uint)(c.V1 + c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 8, c.V0, c.V1, c.T0);
            prev = c.V0;
            c.V0 = (uint)((int)c.V0 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, prev);
            ram.WriteU32(c.A0 + 8u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 8u, c.V0);
            c.V0 = ram.ReadU32(c.A1 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 12u, c.V0);
            c.LO = (uint)(((c.V0 * c.A3) & 0xFFFFFFFFu));
            c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.A3) >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 7, c.HI, c.LO, c.V0, c.A3, true);
            c.V0 = ram.ReadU32(c.A2 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 12u, c.V0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.LO = (uint)(((c.V0 * c.T2) & 0xFFFFFFFFu));
            c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.T2) >> 32) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 10, c.HI, c.LO, c.V0, c.T2, true);
            // T1 counts loop passes from zero; T0 becomes the destination cursor, starting at
            // offset 16 where the unrolled prefix stopped.
            c.T1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 0, c.T1);
            // A1 and A2 are advanced by 16 to offset 16 while the third multiply is still pending
            // in LO, so the final combine below still uses the values read from offset 12.
            prev = c.A1;
            c.A1 = (uint)(c.A1 + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)16, c.A1, prev);
            c.T0 = (uint)(c.A0 + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 4, (short)16, c.T0, c.A0);
            prev = c.A2;
            c.A2 = (uint)(c.A2 + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)16, c.A2, prev);
            c.T4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
            c.V0 = (uint)(c.V1 + c.T4);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 12, c.V0, c.V1, c.T4);
            prev = c.V0;
            c.V0 = (uint)((int)c.V0 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, prev);
            ram.WriteU32(c.A0 + 12u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 12u, c.V0);
            // Each pass reads and writes three consecutive words at the current cursors, which
            // cover offsets 16 to 96 over the seven passes.
            while (true)
            {
                ExecutionTrace.Block(0x80130070);
                // Interrupts are polled once per pass, so pending interrupts can be serviced
                // during the copy.
                Interrupts.Poll(c, m);

                c.V0 = ram.ReadU32(c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
                c.LO = (uint)(((c.V0 * c.A3) & 0xFFFFFFFFu));
                c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.A3) >> 32) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 7, c.HI, c.LO, c.V0, c.A3, true);
                c.V0 = ram.ReadU32(c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2, c.V0);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.LO = (uint)(((c.V0 * c.T2) & 0xFFFFFFFFu));
                c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.T2) >> 32) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 10, c.HI, c.LO, c.V0, c.T2, true);
                c.T4 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
                c.V0 = (uint)(c.V1 + c.T4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 12, c.V0, c.V1, c.T4);
                prev = c.V0;
                c.V0 = (uint)((int)c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, prev);
                ram.WriteU32(c.T0, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0, c.V0);
                c.V0 = ram.ReadU32(c.A1 + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 4u, c.V0);
                c.LO = (uint)(((c.V0 * c.A3) & 0xFFFFFFFFu));
                c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.A3) >> 32) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 7, c.HI, c.LO, c.V0, c.A3, true);
                c.V0 = ram.ReadU32(c.A2 + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 4u, c.V0);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.LO = (uint)(((c.V0 * c.T2) & 0xFFFFFFFFu));
                c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.T2) >> 32) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 10, c.HI, c.LO, c.V0, c.T2, true);
                c.T4 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
                c.V0 = (uint)(c.V1 + c.T4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 12, c.V0, c.V1, c.T4);
                prev = c.V0;
                c.V0 = (uint)((int)c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, prev);
                ram.WriteU32(c.T0 + 4u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 4u, c.V0);
                c.V0 = ram.ReadU32(c.A1 + 8u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 8u, c.V0);
                c.LO = (uint)(((c.V0 * c.A3) & 0xFFFFFFFFu));
                c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.A3) >> 32) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 7, c.HI, c.LO, c.V0, c.A3, true);
                c.V0 = ram.ReadU32(c.A2 + 8u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 8u, c.V0);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.LO = (uint)(((c.V0 * c.T2) & 0xFFFFFFFFu));
                c.HI = (uint)((((long)(int)c.V0 * (long)(int)c.T2) >> 32) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 10, c.HI, c.LO, c.V0, c.T2, true);
                // The counter and both source cursors are advanced before the third result is
                // stored; the store goes through T0, which has not yet moved.
                prev = c.T1;
                c.T1 = (uint)(c.T1 + 1u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, prev);
                prev = c.A1;
                c.A1 = (uint)(c.A1 + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)12, c.A1, prev);
                prev = c.A2;
                c.A2 = (uint)(c.A2 + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)12, c.A2, prev);
                c.T4 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
                c.V0 = (uint)(c.V1 + c.T4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 12, c.V0, c.V1, c.T4);
                prev = c.V0;
                c.V0 = (uint)((int)c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, prev);
                ram.WriteU32(c.T0 + 8u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0 + 8u, c.V0);
                // T1 goes 1, 2, … 7 after the increments; the pass that raises it to 7 is the
                // last, giving exactly seven passes.
                c.V0 = (uint)((int)c.T1 < 7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 9, (short)7, c.V0, c.T1);
                // On exit, T0 still points at the last three-word group written (offset 88) and
                // has not been advanced.
                if (c.V0 == 0) break;
                // T0 is advanced only on the continuing path here; the exit path advances it just
                // after the loop, so it moves by 12 after every pass either way.
                prev = c.T0;
                c.T0 = (uint)(c.T0 + 12u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)12, c.T0, prev);
            }
            // This leaves T0 at destination + 100, one word past the last write. A1 and A2 end at
            // their start + 100 as well.
            prev = c.T0;
            c.T0 = (uint)(c.T0 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)12, c.T0, prev);
            // The destination base address passed in A0 is returned unchanged in V0.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }
    }
}
