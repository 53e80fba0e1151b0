/*
 * Runs two staged checks on a record whose address arrives in A0, and sets a flag word at the
 * address in A2. ApplyMatrixLV is called with the vector at record+16, then possibly record+48,
 * with the caller's A1 as its second argument each time. The three words it leaves in a stack
 * buffer are added to per-axis offsets stored in the record. The byte at record+4 decides whether
 * the second vector must also pass one, two or all three axis tests. Afterwards the flag and A3
 * select the value returned in V0, and may clear the flag.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using System.Buffers.Binary;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010E404(CpuContext c, IMemory m)
        {
            // All loads and stores go through the PSMemory view; the IMemory argument is still
            // handed to ApplyMatrixLV unchanged.
            var d = (PSMemory)m;
            // Records entry under this routine's numeric id for execution tracing.
            ExecutionTrace.Enter(2148590596u);
            uint t0 = c.SP;
            // Opens a 56-byte frame: SP+16..SP+27 is scratch for ApplyMatrixLV's output, and
            // SP+32..SP+48 hold the saved S0, S1, S2, S3 and RA. Each step is mirrored to PgxpCpu
            // with MIPS register numbers when Pgxp.CpuTracking is on.
            c.SP = c.SP - 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-56), c.SP, t0);
            d.WriteU32(c.SP + 32u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
            // The four arguments are moved into saved registers so they survive both ApplyMatrixLV
            // calls: S0 is the record, S2 the A1 pointer, S1 the flag address, S3 the A3 value.
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            d.WriteU32(c.SP + 40u, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
            c.S2 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
            d.WriteU32(c.SP + 36u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
            c.S1 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 6, c.S1);
            d.WriteU32(c.SP + 44u, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44u, c.S3);
            c.S3 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
            uint t1 = c.S0;
            // A1 is not reassigned before this call, so ApplyMatrixLV receives the caller's A1
            // directly; S2 keeps a copy for the second call.
            c.A0 = unchecked(c.S0 + 16u); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)16), c.A0, t1);
            d.WriteU32(c.SP + 48u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48u, c.RA);
            uint t2 = c.SP;
            c.A2 = unchecked(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)16), c.A2, t2);
            // RA is set to the return point of this call site before branching, as the MIPS
            // jump-and-link would.
            c.RA = 2148590648u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyMatrixLV(c, m);
            // First axis test: record+36 plus the first output word. The sum wraps as uint and is
            // then read as signed. For example, 0x7FFFFFFF + 1 gives 0x80000000, which is negative
            // and fails.
            uint t3 = c.S0 + 36u;
            c.V0 = (uint)d.ReadU32(t3); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
            uint t4 = c.SP + 16u;
            c.V1 = (uint)d.ReadU32(t4); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t4, c.V1);
            uint t5 = c.V0;
            uint t6 = c.V1;
            c.V0 = (uint)(t5 + t6); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t5, t6);
            // Any axis sum of zero or less skips every store, so the word at S1 keeps whatever it
            // held before the call.
            if ((int)c.V0 > 0)
            {
                uint t7 = c.S0 + 40u;
                c.V0 = (uint)d.ReadU32(t7); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t7, c.V0);
                uint t8 = c.SP + 20u;
                c.V1 = (uint)d.ReadU32(t8); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t8, c.V1);
                uint t9 = c.V0;
                uint t10 = c.V1;
                c.V0 = (uint)(t9 + t10); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t9, t10);
                if ((int)c.V0 > 0)
                {
                    uint t11 = c.S0 + 44u;
                    c.V0 = (uint)d.ReadU32(t11); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t11, c.V0);
                    uint t12 = c.SP + 24u;
                    c.V1 = (uint)d.ReadU32(t12); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t12, c.V1);
                    uint t13 = c.V0;
                    uint t14 = c.V1;
                    c.V0 = (uint)(t13 + t14); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t13, t14);
                    if ((int)c.V0 > 0)
                    {
                        // Once the first vector passes, the outcome is a store of 1 unless a later
                        // axis test clears this flag.
                        bool storeResult = true;
                        // The byte at record+4 is compared unsigned against 4, 5 and 6 in turn;
                        // the smaller it is, the fewer second-vector axes must pass.
                        c.V0 = (uint)d.ReadU8(c.S0 + 4u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint t15 = c.V0;
                        // Values 0 through 3 accept at once, with no second transform.
                        c.V0 = (uint)(c.V0 < 4u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)4, c.V0, t15);
                        if (c.V0 != 0u)
                        {
                            uint t16 = 0u;
                            c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t16);
                        }
                        else
                        {
                            uint t17 = 0u;
                            c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t17);
                            uint t18 = c.S0;
                            // The second vector at record+48 is transformed with the same A1
                            // pointer and overwrites the scratch buffer at SP+16.
                            c.A0 = unchecked(c.S0 + 48u); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)48), c.A0, t18);
                            c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                            uint t19 = c.SP;
                            c.A2 = unchecked(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)16), c.A2, t19);
                            c.RA = 2148590756u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            ApplyMatrixLV(c, m);
                            // Second-stage offsets sit at record+68, +72 and +76, one per output
                            // word.
                            uint t20 = c.S0 + 68u;
                            c.V0 = (uint)d.ReadU32(t20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t20, c.V0);
                            uint t21 = c.SP + 16u;
                            c.V1 = (uint)d.ReadU32(t21); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t21, c.V1);
                            uint t22 = c.V0;
                            uint t23 = c.V1;
                            c.V0 = (uint)(t22 + t23); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t22, t23);
                            if ((int)c.V0 > 0)
                            {
                                c.V0 = (uint)d.ReadU8(c.S0 + 4u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint t24 = c.V0;
                                // A level byte of 4 passes after only the first axis of the second
                                // vector.
                                c.V0 = (uint)(c.V0 < 5u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)5, c.V0, t24);
                                if (c.V0 != 0u)
                                {
                                    uint t25 = 0u;
                                    c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t25);
                                }
                                else
                                {
                                    uint t26 = 0u;
                                    c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t26);
                                    // Levels 5 and up also need the second axis.
                                    uint t27 = c.S0 + 72u;
                                    c.V0 = (uint)d.ReadU32(t27); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t27, c.V0);
                                    uint t28 = c.SP + 20u;
                                    c.V1 = (uint)d.ReadU32(t28); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t28, c.V1);
                                    uint t29 = c.V0;
                                    uint t30 = c.V1;
                                    c.V0 = (uint)(t29 + t30); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t29, t30);
                                    if ((int)c.V0 > 0)
                                    {
                                        c.V0 = (uint)d.ReadU8(c.S0 + 4u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                        uint t31 = c.V0;
                                        // For example, a level byte of 5 fails the 4 check and
                                        // passes the first axis, then stops here after passing the
                                        // second axis, because 5 < 6. The third axis is never
                                        // tested.
                                        c.V0 = (uint)(c.V0 < 6u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)6, c.V0, t31);
                                        if (c.V0 != 0u)
                                        {
                                            uint t32 = 0u;
                                            c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t32);
                                        }
                                        else
                                        {
                                            uint t33 = 0u;
                                            c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t33);
                                            // Levels 6 through 255 need all three axes of the
                                            // second vector.
                                            uint t34 = c.S0 + 76u;
                                            c.V0 = (uint)d.ReadU32(t34); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t34, c.V0);
                                            uint t35 = c.SP + 24u;
                                            c.V1 = (uint)d.ReadU32(t35); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t35, c.V1);
                                            uint t36 = c.V0;
                                            uint t37 = c.V1;
                                            c.V0 = (uint)(t36 + t37); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t36, t37);
                                            // Every branch that stores writes the constant 1.
                                            if ((int)c.V0 <= 0)
                                            {
                                                uint t38 = 0u;
                                                c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t38);
                                                storeResult = false;
                                            }
                                            else
                                            {
                                                uint t39 = 0u;
                                                c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t39);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        storeResult = false;
                                    }
                                }
                            }
                            else
                            {
                                storeResult = false;
                            }
                        }
                        // The only write to the flag in the checking part; no path here writes 0.
                        if (storeResult)
                        {
                            d.WriteU32(c.S1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
                        }
                    }
                }
            }

            // The flag is re-read from memory, so a 1 left by an earlier call counts the same as
            // one just stored.
            uint t40 = c.S1;
            c.V1 = (uint)d.ReadU32(t40); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t40, c.V1);
            uint t41 = 0u;
            c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t41);
            // Both a flag of 1 and a nonzero A3 are needed for the consuming path.
            if (c.V1 == c.V0 && c.S3 != 0u)
            {
                // 0xFFFFFFFE is written to S1+16, the flag itself is cleared, and the word at
                // S1+16 is read back as the return value.
                c.V0 = 4294967294u; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                d.WriteU32(c.S1 + 16u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 16u, c.V0);
                d.WriteU32(c.S1, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1, 0u);
                uint t42 = c.S1 + 16u;
                c.V0 = (uint)d.ReadU32(t42); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t42, c.V0);
            }
            else
            {
                // This assignment to V0 is overwritten by the load just below.
                if (c.V1 == c.V0)
                {
                    c.V0 = 4294967294u; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                // The flag is loaded again and reduced to a boolean.
                uint t43 = c.S1;
                c.V0 = (uint)d.ReadU32(t43); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t43, c.V0);
                uint t44 = c.V0;
                c.V0 = (uint)(c.V0 ^ 1u); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1, c.V0, t44);
                uint t45 = c.V0;
                // XOR with 1 gives zero only for a flag of exactly 1, so V0 ends as 1 when the
                // flag is 1 and 0 for any other value.
                c.V0 = (uint)(c.V0 < 1u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)1, c.V0, t45);
            }
            // The saved registers are restored from the frame before SP is raised, because the
            // loads are relative to the current SP. V0 is left untouched as the result.
            uint t46 = c.SP + 48u;
            c.RA = (uint)d.ReadU32(t46); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t46, c.RA);
            uint t47 = c.SP + 44u;
            c.S3 = (uint)d.ReadU32(t47); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t47, c.S3);
            uint t48 = c.SP + 40u;
            c.S2 = (uint)d.ReadU32(t48); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t48, c.S2);
            uint t49 = c.SP + 36u;
            c.S1 = (uint)d.ReadU32(t49); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t49, c.S1);
            uint t50 = c.SP + 32u;
            c.S0 = (uint)d.ReadU32(t50); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t50, c.S0);
            uint t51 = c.SP;
            c.SP = c.SP + 56u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)56), c.SP, t51);
        }
    }
}
