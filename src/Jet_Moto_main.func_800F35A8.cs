/*
 * Advances one entry in a table of 52-byte records and turns that entry's 16-bit accumulator into
 * two scaled output halfwords. The low 16 bits of A0 select the entry. A countdown in the entry
 * gates the work: while the countdown is positive, the method decrements it and returns. Otherwise
 * it reloads the countdown, adds the signed step to the accumulator and clamps the result at the
 * limit field. The accumulator is then scaled by three global bytes and split into two outputs by
 * three more bytes. Those outputs are stored in a 16-byte slot per index, and bits 0 and 1 are set
 * in a per-index flag byte.
 */
using System.Runtime.CompilerServices;
using System.Numerics;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using Pgxp = RecompOne.Runtime.Pgxp;


namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F35A8(CpuContext c, IMemory m)
        {
            // The explicit cast gives the raw byte, halfword and word accessors used below; it
            // throws InvalidCastException if the IMemory passed in is not a PSMemory.
            var p = (PSMemory)m;
            // Records entry into this routine for the execution trace, keyed by the same value
            // that appears in the method name.
            ExecutionTrace.Enter(0x800F35A8);
            // t and a capture each operation's source values before the destination register is
            // overwritten, so the guarded Pgxp calls receive both the inputs and the result.
            uint t;
            uint a;
            // Reserves a 24-byte frame; nothing is stored in it, and the only return, at L5,
            // releases it.
            t = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, t);
            t = c.A0;
            // Shifting left then arithmetically right by 16 sign-extends A0's low halfword, so
            // only those 16 bits select the entry; for example, A0 = 0x0001FFFF gives index -1.
            c.V1 = (uint)(c.A0 << 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 4, 16, c.V1, t);
            t = c.V1;
            c.V1 = (uint)(((int)(c.V1)) >> 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(3, 3, 16, c.V1, t);
            t = c.V1;
            // The next steps form 52*index without a multiply: 2i+i = 3i, <<2 = 12i, +i = 13i, <<2
            // = 52i; index 2 gives byte offset 104, which A1 holds from here on.
            c.V0 = (uint)(c.V1 << 1);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, t);
            t = c.V0;
            a = c.V1;
            c.V0 = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t, a);
            t = c.V0;
            c.V0 = (uint)(c.V0 << 2);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, t);
            t = c.V0;
            a = c.V1;
            c.V0 = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t, a);
            t = c.V0;
            c.A1 = (uint)(c.V0 << 2);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(5, 2, 2, c.A1, t);
            // Each lui/addi pair rebuilds 2149384192 plus a field offset, and adding A1 addresses
            // that field of the selected entry; 10936 is the reload field.
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10936u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10936, c.At, t);
            t = c.At;
            a = c.A1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
            t = c.At;
            // The reload field is read as a signed halfword; when it is zero there is no countdown
            // and the update runs on every call.
            c.V0 = (uint)((short)(p.ReadU16((uint)(t + 0u))));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(2, t, c.V0);
            t = c.V1;
            // T0 = 8*index is held until the output slot offset is computed near the end; nothing
            // in between writes T0.
            c.T0 = (uint)(c.V1 << 3);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(8, 3, 3, c.T0, t);
            // Both branches copy A0 into A3 because A0 is reused as scratch below; the index is
            // later re-derived from A3 each time it is needed.
            if (c.V0 == 0u)
            {
                c.A3 = c.A0;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(7, 4, c.A3);
            }
            else
            {
                c.A3 = c.A0;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(7, 4, c.A3);
                c.At = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
                t = c.At;
                c.At = (uint)(c.At + 10938u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10938, c.At, t);
                t = c.At;
                a = c.A1;
                c.At = (uint)(t + a);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
                t = c.At;
                // Reads the countdown field (offset 10938) and stores it minus one before the old
                // value is tested.
                c.V0 = (p.ReadU16((uint)(t + 0u)));
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(2, t, c.V0);
                t = c.V0;
                c.V1 = (uint)(c.V0 - 1u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(3, 2, -1, c.V1, t);
                c.At = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
                t = c.At;
                c.At = (uint)(c.At + 10938u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10938, c.At, t);
                t = c.At;
                a = c.A1;
                c.At = (uint)(t + a);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
                p.WriteU16((uint)(c.At + 0u), (ushort)(c.V1));
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(3, c.At, c.V1);
                t = c.V0;
                c.V0 = (uint)(c.V0 << 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, t);
                // The old countdown shifted left 16 is a positive int only when its low halfword,
                // taken as a signed short, is 1 to 32767; the decrement then stands and the method
                // returns. Example: reload 3, countdown 0 stores 0xFFFF, is not positive, reloads
                // 3 and updates; the next three calls count 3, 2, 1 down and return, so the update
                // runs every fourth call.
                if ((int)c.V0 > 0) goto L5;
                // Countdown was zero or negative: the reload field is copied into the countdown,
                // replacing the decremented value just written.
                c.At = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
                t = c.At;
                c.At = (uint)(c.At + 10936u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10936, c.At, t);
                t = c.At;
                a = c.A1;
                c.At = (uint)(t + a);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
                t = c.At;
                c.V0 = (p.ReadU16((uint)(t + 0u)));
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(2, t, c.V0);
                c.At = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
                t = c.At;
                c.At = (uint)(c.At + 10938u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10938, c.At, t);
                t = c.At;
                a = c.A1;
                c.At = (uint)(t + a);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
                p.WriteU16((uint)(c.At + 0u), (ushort)(c.V0));
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(2, c.At, c.V0);
            }
            // Update step: the accumulator at offset 10940 gains the step at offset 10934, and the
            // store keeps only the low 16 bits of the sum.
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10940u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10940, c.At, t);
            t = c.At;
            a = c.A1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
            t = c.At;
            // Both halfwords are read zero-extended for the sum; the step is read again as a
            // signed halfword into A0 because only its sign chooses the clamp direction.
            c.V1 = (p.ReadU16((uint)(t + 0u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(3, t, c.V1);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10934u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10934, c.At, t);
            t = c.At;
            a = c.A1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
            t = c.At;
            c.V0 = (p.ReadU16((uint)(t + 0u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(2, t, c.V0);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10934u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10934, c.At, t);
            t = c.At;
            a = c.A1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
            t = c.At;
            c.A0 = (uint)((short)(p.ReadU16((uint)(t + 0u))));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(4, t, c.A0);
            // This is a 32-bit sum of two zero-extended halfwords; it is sign-extended from 16
            // bits again before either comparison with the limit.
            t = c.V1;
            a = c.V0;
            c.V0 = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 3, 2, c.V0, t, a);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10940u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10940, c.At, t);
            t = c.At;
            a = c.A1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
            p.WriteU16((uint)(c.At + 0u), (ushort)(c.V0));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(2, c.At, c.V0);
            // Positive step: the limit field (offset 10942) is an upper bound. A sum below the
            // limit is kept and L0 skips the clamp. Example: accumulator 100, step 30, limit 120
            // gives 130, which is not below 120, so 120 is stored.
            if ((int)c.A0 > 0)
            {
                c.At = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
                t = c.At;
                c.At = (uint)(c.At + 10942u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10942, c.At, t);
                t = c.At;
                a = c.A1;
                c.At = (uint)(t + a);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
                t = c.At;
                c.V1 = (uint)((short)(p.ReadU16((uint)(t + 0u))));
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(3, t, c.V1);
                t = c.V0;
                c.V0 = (uint)(c.V0 << 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, t);
                t = c.V0;
                c.V0 = (uint)(((int)(c.V0)) >> 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, t);
                t = c.V0;
                a = c.V1;
                // V0 is 1 exactly when the sign-extended sum is below the signed limit.
                c.V0 = (int)t < (int)a ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Slt(2, 2, 3, c.V0, t, a);
                if (c.V0 != 0u)
                {
                    c.A0 = c.V1;
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(4, 3, c.A0);
                    goto L0;
                }
                // Sum reached or passed the limit: A0 holds the limit, and the stores after the
                // else write it into the accumulator.
                c.A0 = c.V1;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(4, 3, c.A0);
            }
            else
            {
                // Zero step: the accumulator did not change, so the clamp is skipped and L1 is
                // entered with V1 = index << 16.
                if ((int)c.A0 >= 0)
                {
                    t = c.A3;
                    c.V1 = (uint)(c.A3 << 16);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 7, 16, c.V1, t);
                    goto L1;
                }
                // Negative step: the limit becomes a lower bound, tested as limit < sum.
                t = c.A3;
                c.V1 = (uint)(c.A3 << 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 7, 16, c.V1, t);
                c.At = 2149384192u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
                t = c.At;
                c.At = (uint)(c.At + 10942u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10942, c.At, t);
                t = c.At;
                a = c.A1;
                c.At = (uint)(t + a);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
                t = c.At;
                c.V1 = (uint)((short)(p.ReadU16((uint)(t + 0u))));
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(3, t, c.V1);
                t = c.V0;
                c.V0 = (uint)(c.V0 << 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, t);
                t = c.V0;
                c.V0 = (uint)(((int)(c.V0)) >> 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(2, 2, 16, c.V0, t);
                // A0 takes the limit before the test so that the fall-through path can store it
                // directly.
                c.A0 = c.V1;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(4, 3, c.A0);
                t = c.V1;
                a = c.V0;
                c.V1 = (int)t < (int)a ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Slt(3, 3, 2, c.V1, t, a);
                // The limit is still below the sum, so there is no clamp. Example: accumulator 20,
                // step -30, limit 0 gives -10; 0 < -10 is false, so the fall-through stores 0.
                if (c.V1 != 0u)
                {
                    t = c.A3;
                    c.V1 = (uint)(c.A3 << 16);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 7, 16, c.V1, t);
                    goto L1;
                }
                t = c.A3;
                c.V1 = (uint)(c.A3 << 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 7, 16, c.V1, t);
            }
            // Clamp paths only: the accumulator is overwritten with the limit in A0. The halfword
            // at offset 10932 of the entry is then zeroed.
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10940u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10940, c.At, t);
            t = c.At;
            a = c.A1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
            p.WriteU16((uint)(c.At + 0u), (ushort)(c.A0));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(4, c.At, c.A0);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10932u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10932, c.At, t);
            t = c.At;
            a = c.A1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 5, c.At, t, a);
            p.WriteU16((uint)(c.At + 0u), (ushort)(0));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(0, c.At, 0u);
            // L0 recomputes index << 16 from A3 for the paths that arrive without it; L1 is
            // entered with V1 already set that way.
            L0:
            t = c.A3;
            c.V1 = (uint)(c.A3 << 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 7, 16, c.V1, t);
            L1:
            t = c.V1;
            // Recovers the signed index and rebuilds 52*index, this time in V0, to read the
            // accumulator back after any update or clamp.
            c.V1 = (uint)(((int)(c.V1)) >> 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(3, 3, 16, c.V1, t);
            t = c.V1;
            c.V0 = (uint)(c.V1 << 1);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, t);
            t = c.V0;
            a = c.V1;
            c.V0 = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t, a);
            t = c.V0;
            c.V0 = (uint)(c.V0 << 2);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, t);
            t = c.V0;
            a = c.V1;
            c.V0 = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t, a);
            t = c.V0;
            c.V0 = (uint)(c.V0 << 2);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, t);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10940u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10940, c.At, t);
            t = c.At;
            a = c.V0;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t, a);
            t = c.At;
            // The accumulator as now stored, zero-extended here and sign-extended below before
            // scaling.
            c.V1 = (p.ReadU16((uint)(t + 0u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(3, t, c.V1);
            // Loads a word from 2149515264 - 24856 and uses it as a pointer; the byte at offset 24
            // from it is the first scale factor.
            c.V0 = 2149515264u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
            t = c.V0;
            c.V0 = (p.ReadU32((uint)(t - 24856u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, t - 24856u, c.V0);
            c.At = 2149515264u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            // The low byte of the accumulator is copied to a global byte before any scaling takes
            // place.
            p.WriteU8((uint)(c.At - 24404u), (byte)(c.V1));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.InvalidateMem(c.At - 24404u, c.V1);
            c.A0 = (p.ReadU8((uint)(c.V0 + 24u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(4);
            t = c.V1;
            c.V1 = (uint)(c.V1 << 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 3, 16, c.V1, t);
            t = c.V1;
            c.V1 = (uint)(((int)(c.V1)) >> 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(3, 3, 16, c.V1, t);
            t = c.A0;
            // A0*16384 - A0 gives A0*16383 without a multiply; byte 127 gives 2080641.
            c.V0 = (uint)(c.A0 << 14);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 4, 14, c.V0, t);
            t = c.V0;
            a = c.A0;
            c.V0 = (uint)(t - a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sub(2, 2, 4, c.V0, t, a);
            t = c.V1;
            a = c.V0;
            // Signed 64-bit product split into HI and LO as the MIPS mult does; only LO is read
            // afterwards, so a product wider than 32 bits keeps just its low word.
            var sv_21498 = (long)((int)t * (long)(int)a);
            c.LO = (uint)(sv_21498 & 0xFFFFFFFFu);
            c.HI = (uint)(sv_21498 >> 32);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 2, c.HI, c.LO, t, a, true);
            c.V0 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            // 16129 is 127*127 and is the divisor in both divides below.
            c.A0 = 16129u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(4, 0, 16129, c.A0, 0u);
            t = c.V0;
            a = c.A0;
            // Signed divide with MIPS rules: a zero divisor leaves LO and HI unchanged, min int
            // divided by -1 yields min int, and otherwise LO gets the quotient truncated toward
            // zero and HI the remainder.
            if (a != 0) { if (t == 0x80000000u && a == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)t / (int)a); c.HI = (uint)((int)t % (int)a); } }
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, t, a, true);
            if (c.A0 == 0u) Bios.Break(c, m);
            c.At = 4294967295u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(1, c.At);
            if (c.A0 != c.At)
            {
                c.At = 2147483648u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 2147483648u;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            // V0 = accumulator * pointer byte * 16383 / 16129. Example: accumulator 100 with byte
            // 127 gives 100*127*16383 = 208064100, and / 16129 = 12900.
            c.V0 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            c.V1 = 2149515264u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, c.V1);
            // Two global bytes at 2149515264 - 24398 and - 24395 multiply the result in turn, and
            // an unsigned divide by 16129 follows. With both bytes at 127, 12900 stays 12900, so
            // all three bytes at 127 map accumulator 127 to 16383.
            c.V1 = (p.ReadU8((uint)(c.V1 - 24398u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(3);
            t = c.V0;
            a = c.V1;
            var sv_21612 = (long)((int)t * (long)(int)a);
            c.LO = (uint)(sv_21612 & 0xFFFFFFFFu);
            c.HI = (uint)(sv_21612 >> 32);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(2, 3, c.HI, c.LO, t, a, true);
            c.V0 = 2149515264u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
            c.V0 = (p.ReadU8((uint)(c.V0 - 24395u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(2);
            c.V1 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
            t = c.V1;
            a = c.V0;
            var sv_21618 = (long)((int)t * (long)(int)a);
            c.LO = (uint)(sv_21618 & 0xFFFFFFFFu);
            c.HI = (uint)(sv_21618 >> 32);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 2, c.HI, c.LO, t, a, true);
            c.V0 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            t = c.V0;
            a = c.A0;
            // Unsigned divide: the 32-bit product is treated as unsigned here, unlike the signed
            // first divide.
            if (a != 0) { c.LO = (uint)(t / a); c.HI = (uint)(t % a); }
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, t, a, false);
            if (c.A0 == 0u) Bios.Break(c, m);
            c.V1 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
            c.A0 = 2149515264u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, c.A0);
            // The byte at 2149515264 - 24394 splits the scaled value in V1 into the two outputs,
            // A1 and A2, on either side of 64.
            c.A0 = (p.ReadU8((uint)(c.A0 - 24394u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(4);
            t = c.A0;
            c.V0 = (uint)(c.A0 < 64u ? 1u : 0u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sltiu(2, 4, 64, c.V0, t);
            // Byte 64 or above: A2 keeps the full value and A1 = V1*(127 - byte) >> 6. Example: V1
            // 12900, byte 100 gives 12900*27 = 348300, and >> 6 = 5442.
            if (c.V0 == 0u)
            {
                t = c.V1;
                a = c.A0;
                var sv_21654 = (long)((int)t * (long)(int)a);
                c.LO = (uint)(sv_21654 & 0xFFFFFFFFu);
                c.HI = (uint)(sv_21654 >> 32);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 4, c.HI, c.LO, t, a, true);
            }
            else
            {
                // Byte below 64: A1 keeps the full value and A2 = V1*byte >> 6. Example: V1 12900,
                // byte 32 gives 412800 >> 6 = 6450; byte 0 makes A2 zero.
                t = c.V1;
                a = c.A0;
                var sv_21661 = (long)((int)t * (long)(int)a);
                c.LO = (uint)(sv_21661 & 0xFFFFFFFFu);
                c.HI = (uint)(sv_21661 >> 32);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 4, c.HI, c.LO, t, a, true);
                c.V0 = c.LO;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                c.A1 = c.V1;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(5, 3, c.A1);
                t = c.V0;
                c.A2 = (uint)(c.V0 >> 6);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(6, 2, 6, c.A2, t);
                goto L2;
            }
            c.V0 = 127u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 0, 127, c.V0, 0u);
            t = c.V0;
            a = c.A0;
            c.V0 = (uint)(t - a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sub(2, 2, 4, c.V0, t, a);
            t = c.V1;
            a = c.V0;
            var sv_21665 = (long)((int)t * (long)(int)a);
            c.LO = (uint)(sv_21665 & 0xFFFFFFFFu);
            c.HI = (uint)(sv_21665 >> 32);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 2, c.HI, c.LO, t, a, true);
            c.V0 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            c.A2 = c.V1;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(6, 3, c.A2);
            t = c.V0;
            c.A1 = (uint)(c.V0 >> 6);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(5, 2, 6, c.A1, t);
            L2:
            c.A0 = 2149515264u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, c.A0);
            // L2 applies the same rule with the byte at 2149515264 - 24397: below 64 it scales A2
            // by byte/64, otherwise it scales A1 by (127 - byte)/64, and the other output is left
            // alone.
            c.A0 = (p.ReadU8((uint)(c.A0 - 24397u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(4);
            t = c.A0;
            c.V0 = (uint)(c.A0 < 64u ? 1u : 0u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sltiu(2, 4, 64, c.V0, t);
            if (c.V0 == 0u)
            {
                t = c.A2;
                // Only the low halfword of an output takes part in the multiply, so any bits above
                // 65535 are dropped first.
                c.V0 = (uint)(c.A2 & 0xFFFFu);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(2, 6, 65535, c.V0, t);
            }
            else
            {
                t = c.A2;
                c.V0 = (uint)(c.A2 & 0xFFFFu);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(2, 6, 65535, c.V0, t);
                t = c.V0;
                a = c.A0;
                var sv_21732 = (long)((int)t * (long)(int)a);
                c.LO = (uint)(sv_21732 & 0xFFFFFFFFu);
                c.HI = (uint)(sv_21732 >> 32);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(2, 4, c.HI, c.LO, t, a, true);
                c.V0 = c.LO;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                if ((int)c.V0 >= 0)
                {
                    t = c.V0;
                    c.A2 = (uint)(c.V0 >> 6);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(6, 2, 6, c.A2, t);
                }
                else
                {
                    t = c.V0;
                    c.A2 = (uint)(c.V0 >> 6);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(6, 2, 6, c.A2, t);
                    t = c.V0;
                    c.V0 = (uint)(c.V0 + 63u);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, 63, c.V0, t);
                    t = c.V0;
                    c.A2 = (uint)(c.V0 >> 6);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(6, 2, 6, c.A2, t);
                }
                goto L3;
            }
            // A1 path: A1 is masked to 16 bits, multiplied by 127 - byte and shifted right by 6,
            // which makes byte 127 give zero.
            t = c.A1;
            c.V1 = (uint)(c.A1 & 0xFFFFu);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(3, 5, 65535, c.V1, t);
            c.V0 = 127u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 0, 127, c.V0, 0u);
            t = c.V0;
            a = c.A0;
            c.V0 = (uint)(t - a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sub(2, 2, 4, c.V0, t, a);
            t = c.V1;
            a = c.V0;
            var sv_21734 = (long)((int)t * (long)(int)a);
            c.LO = (uint)(sv_21734 & 0xFFFFFFFFu);
            c.HI = (uint)(sv_21734 >> 32);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 2, c.HI, c.LO, t, a, true);
            c.V0 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            if ((int)c.V0 >= 0)
            {
                t = c.V0;
                c.A1 = (uint)(c.V0 >> 6);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(5, 2, 6, c.A1, t);
            }
            else
            {
                t = c.V0;
                c.A1 = (uint)(c.V0 >> 6);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(5, 2, 6, c.A1, t);
                t = c.V0;
                c.V0 = (uint)(c.V0 + 63u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, 63, c.V0, t);
                t = c.V0;
                c.A1 = (uint)(c.V0 >> 6);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(5, 2, 6, c.A1, t);
            }
            L3:
            c.A0 = 2149515264u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(4, c.A0);
            // L3 repeats the rule a third time with the byte at 2149515264 - 24403, so each output
            // can be reduced by up to three factors in total.
            c.A0 = (p.ReadU8((uint)(c.A0 - 24403u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(4);
            t = c.A0;
            c.V0 = (uint)(c.A0 < 64u ? 1u : 0u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sltiu(2, 4, 64, c.V0, t);
            if (c.V0 == 0u)
            {
                t = c.A2;
                c.V0 = (uint)(c.A2 & 0xFFFFu);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(2, 6, 65535, c.V0, t);
            }
            else
            {
                t = c.A2;
                c.V0 = (uint)(c.A2 & 0xFFFFu);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(2, 6, 65535, c.V0, t);
                t = c.V0;
                a = c.A0;
                var sv_21811 = (long)((int)t * (long)(int)a);
                c.LO = (uint)(sv_21811 & 0xFFFFFFFFu);
                c.HI = (uint)(sv_21811 >> 32);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(2, 4, c.HI, c.LO, t, a, true);
                c.V0 = c.LO;
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                if ((int)c.V0 >= 0)
                {
                    t = c.V0;
                    c.A2 = (uint)(c.V0 >> 6);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(6, 2, 6, c.A2, t);
                }
                else
                {
                    t = c.V0;
                    c.A2 = (uint)(c.V0 >> 6);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(6, 2, 6, c.A2, t);
                    t = c.V0;
                    c.V0 = (uint)(c.V0 + 63u);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, 63, c.V0, t);
                    t = c.V0;
                    c.A2 = (uint)(c.V0 >> 6);
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(6, 2, 6, c.A2, t);
                }
                goto L4;
            }
            t = c.A1;
            c.V1 = (uint)(c.A1 & 0xFFFFu);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(3, 5, 65535, c.V1, t);
            c.V0 = 127u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 0, 127, c.V0, 0u);
            t = c.V0;
            a = c.A0;
            c.V0 = (uint)(t - a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sub(2, 2, 4, c.V0, t, a);
            t = c.V1;
            a = c.V0;
            var sv_21813 = (long)((int)t * (long)(int)a);
            c.LO = (uint)(sv_21813 & 0xFFFFFFFFu);
            c.HI = (uint)(sv_21813 >> 32);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mult(3, 2, c.HI, c.LO, t, a, true);
            c.V0 = c.LO;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
            if ((int)c.V0 >= 0)
            {
                t = c.V0;
                c.A1 = (uint)(c.V0 >> 6);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(5, 2, 6, c.A1, t);
            }
            else
            {
                t = c.V0;
                c.A1 = (uint)(c.V0 >> 6);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(5, 2, 6, c.A1, t);
                t = c.V0;
                c.V0 = (uint)(c.V0 + 63u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, 63, c.V0, t);
                t = c.V0;
                c.A1 = (uint)(c.V0 >> 6);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Srl(5, 2, 6, c.A1, t);
            }
            L4:
            c.V1 = 2149449728u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(3, c.V1);
            t = c.V1;
            // A signed halfword at 2149449728 + 21200 is compared with 1; at that value both
            // outputs are replaced by the larger of the two.
            c.V1 = (uint)((short)(p.ReadU16((uint)(t + 21200u))));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lh(3, t + 21200u, c.V1);
            c.V0 = 1u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            if (c.V1 != c.V0)
            {
                t = c.T0;
                c.A0 = (uint)(c.T0 << 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(4, 8, 16, c.A0, t);
            }
            else
            {
                t = c.T0;
                c.A0 = (uint)(c.T0 << 16);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(4, 8, 16, c.A0, t);
                t = c.A2;
                c.V1 = (uint)(c.A2 & 0xFFFFu);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(3, 6, 65535, c.V1, t);
                t = c.A1;
                c.V0 = (uint)(c.A1 & 0xFFFFu);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Andi(2, 5, 65535, c.V0, t);
                t = c.V0;
                a = c.V1;
                // The comparison uses the outputs as unsigned 16-bit values.
                c.V0 = (uint)(t < a ? 1u : 0u);
                if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sltu(2, 2, 3, c.V0, t, a);
                // If A1 < A2, A2 is copied into A1; otherwise A1 is copied into A2. Example: A1
                // 5442 and A2 12900 both become 12900.
                if (c.V0 != 0u)
                {
                    c.A1 = c.A2;
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(5, 6, c.A1);
                }
                else
                {
                    c.A2 = c.A1;
                    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(6, 5, c.A2);
                }
            }
            // (T0 << 16) >> 15 sign-extends the low halfword of 8*index and doubles it, giving
            // 16*index; index 3 gives 48, so each index owns a 16-byte slot.
            t = c.A0;
            c.A0 = (uint)(((int)(c.A0)) >> 15);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(4, 4, 15, c.A0, t);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10498u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10498, c.At, t);
            t = c.At;
            a = c.A0;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 4, c.At, t, a);
            // A2 goes to the halfword at offset 10498 of the slot, and A1 goes to offset 10496
            // further down.
            p.WriteU16((uint)(c.At + 0u), (ushort)(c.A2));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(6, c.At, c.A2);
            // The index is re-derived again, this time as a plain byte offset into a flag table at
            // 10880 from the 2149384192 base.
            t = c.A3;
            c.V1 = (uint)(c.A3 << 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(3, 7, 16, c.V1, t);
            t = c.V1;
            c.V1 = (uint)(((int)(c.V1)) >> 16);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sra(3, 3, 16, c.V1, t);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10880u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10880, c.At, t);
            t = c.At;
            a = c.V1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 3, c.At, t, a);
            // Read-modify-write: the flag byte is loaded, bits 0 and 1 are set, and it is written
            // back, so its other bits are preserved.
            c.V0 = (p.ReadU8((uint)(c.At + 0u)));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(2);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10496u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10496, c.At, t);
            t = c.At;
            a = c.A0;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 4, c.At, t, a);
            // A1 is written to offset 10496 of the slot, next to A2 at 10498.
            p.WriteU16((uint)(c.At + 0u), (ushort)(c.A1));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sh(5, c.At, c.A1);
            t = c.V0;
            c.V0 = (uint)(c.V0 | 3u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 2, 3, c.V0, t);
            c.At = 2149384192u;
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At);
            t = c.At;
            c.At = (uint)(c.At + 10880u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(1, 1, 10880, c.At, t);
            t = c.At;
            a = c.V1;
            c.At = (uint)(t + a);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 3, c.At, t, a);
            p.WriteU8((uint)(c.At + 0u), (byte)(c.V0));
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.InvalidateMem(c.At, c.V0);
            // L5 is the single exit: both the early countdown return and the full path release the
            // 24-byte frame here.
            L5:
            t = c.SP;
            c.SP = (uint)(c.SP + 24u);
            if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, t);
            return;
        }
    }
}
