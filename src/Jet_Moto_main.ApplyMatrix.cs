/*
 * Emulates three matrix routines on a CpuContext and guest memory, with A0, A1 and A2 holding
 * guest addresses and V0 set to an output address on return. ApplyMatrix and ApplyMatrixSV both
 * load five words from A0 into GTE control registers 0–4 and two words from A1 into data registers
 * 0–1, run the same MvmvaOp, and then store the result at A2. ApplyMatrix stores three 32-bit
 * words read from registers 25–27, while ApplyMatrixSV stores three 16-bit halves from registers
 * 9–11. TransMatrix leaves the GTE alone and copies three words from A1 into A0 at byte offsets
 * 20–28. Each CPU load, store or move is mirrored to PgxpCpu when Pgxp.CpuTracking is on.
 */
using System.Collections.Concurrent;
using System.Collections.Frozen;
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyMatrix(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any IMemory other than PSMemory, since
            // every read and write below goes through PSMemory's methods.
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(2148508368u);
unsafe
{
            // T0–T4 keep these values after return, so callers see the five words from A0 in those
            // registers as well as in the GTE control registers.
            c.T0 = ps.ReadU32(c.A0 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.A0 + 0, c.T0);
            c.T1 = ps.ReadU32(c.A0 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A0 + 4, c.T1);
            c.T2 = ps.ReadU32(c.A0 + 8);
if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A0 + 8, c.T2);
            c.T3 = ps.ReadU32(c.A0 + 12);
if (Pgxp.CpuTracking) PgxpCpu.Lw(11, c.A0 + 12, c.T3);
            c.T4 = ps.ReadU32(c.A0 + 16);
if (Pgxp.CpuTracking) PgxpCpu.Lw(12, c.A0 + 16, c.T4);
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            Gte.WriteControl(2, c.T2);
            Gte.WriteControl(3, c.T3);
            Gte.WriteControl(4, c.T4);
            var v0 = ps.ReadU32(c.A1 + 0);
            Gte.Write(0, v0);
            // Unlike the CPU loads above, these coprocessor mirror calls run whether or not
            // CpuTracking is set.
            PgxpCpu.Lwc2(0, c.A1 + 0, v0);
            var v1 = ps.ReadU32(c.A1 + 4);
            Gte.Write(1, v1);
            PgxpCpu.Lwc2(1, c.A1 + 4, v1);
            // Runs only after both the control words and the two vector words are written, so the
            // registers read next reflect this input rather than an earlier operation.
            Gte.MvmvaOp(12, false, 0, 0, 3);
            var r0 = Gte.Read(25);
            ps.WriteU32(c.A2 + 0, r0);
            PgxpCpu.Swc2(25, c.A2 + 0, r0);
            var r1 = Gte.Read(26);
            ps.WriteU32(c.A2 + 4, r1);
            PgxpCpu.Swc2(26, c.A2 + 4, r1);
            var r2 = Gte.Read(27);
            ps.WriteU32(c.A2 + 8, r2);
            PgxpCpu.Swc2(27, c.A2 + 8, r2);
            // Returning A2 in V0 lets a caller pass the output address straight into another call.
            c.V0 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
}
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyMatrixSV(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(2148508448u);
unsafe
{
            c.T0 = ps.ReadU32(c.A0 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.A0 + 0, c.T0);
            c.T1 = ps.ReadU32(c.A0 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A0 + 4, c.T1);
            c.T2 = ps.ReadU32(c.A0 + 8);
if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A0 + 8, c.T2);
            c.T3 = ps.ReadU32(c.A0 + 12);
if (Pgxp.CpuTracking) PgxpCpu.Lw(11, c.A0 + 12, c.T3);
            c.T4 = ps.ReadU32(c.A0 + 16);
if (Pgxp.CpuTracking) PgxpCpu.Lw(12, c.A0 + 16, c.T4);
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            Gte.WriteControl(2, c.T2);
            Gte.WriteControl(3, c.T3);
            Gte.WriteControl(4, c.T4);
            var v0 = ps.ReadU32(c.A1 + 0);
            Gte.Write(0, v0);
            PgxpCpu.Lwc2(0, c.A1 + 0, v0);
            var v1 = ps.ReadU32(c.A1 + 4);
            Gte.Write(1, v1);
            PgxpCpu.Lwc2(1, c.A1 + 4, v1);
            Gte.MvmvaOp(12, false, 0, 0, 3);
            c.T0 = Gte.Read(9);
if (Pgxp.CpuTracking) PgxpCpu.Mfc2(8, 9, c.T0);
            c.T1 = Gte.Read(10);
if (Pgxp.CpuTracking) PgxpCpu.Mfc2(9, 10, c.T1);
            c.T2 = Gte.Read(11);
if (Pgxp.CpuTracking) PgxpCpu.Mfc2(10, 11, c.T2);
            // The casts keep the low 16 bits of each register, so the output is three halfwords at
            // A2 offsets 0, 2 and 4, six bytes in all; for example 0x00012345 is stored as 0x2345.
            ps.WriteU16(c.A2 + 0, (ushort)c.T0);
if (Pgxp.CpuTracking) PgxpCpu.Sh(8, c.A2 + 0, c.T0);
            ps.WriteU16(c.A2 + 2, (ushort)c.T1);
if (Pgxp.CpuTracking) PgxpCpu.Sh(9, c.A2 + 2, c.T1);
            ps.WriteU16(c.A2 + 4, (ushort)c.T2);
if (Pgxp.CpuTracking) PgxpCpu.Sh(10, c.A2 + 4, c.T2);
            c.V0 = c.A2;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
}
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TransMatrix(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(2148508540u);
unsafe
{
            c.T0 = ps.ReadU32(c.A1 + 0);
if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.A1 + 0, c.T0);
            c.T1 = ps.ReadU32(c.A1 + 4);
if (Pgxp.CpuTracking) PgxpCpu.Lw(9, c.A1 + 4, c.T1);
            c.T2 = ps.ReadU32(c.A1 + 8);
if (Pgxp.CpuTracking) PgxpCpu.Lw(10, c.A1 + 8, c.T2);
            // Offsets 20, 24 and 28 start right after the 20 bytes (five words at offsets 0–16)
            // that ApplyMatrix reads from an A0 block, so the three copied words sit just past
            // that block.
            ps.WriteU32(c.A0 + 20, c.T0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.A0 + 20, c.T0);
            ps.WriteU32(c.A0 + 24, c.T1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.A0 + 24, c.T1);
            ps.WriteU32(c.A0 + 28, c.T2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.A0 + 28, c.T2);
            c.V0 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
}
        }
    }
}
