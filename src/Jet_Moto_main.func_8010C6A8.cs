/*
 * Two routines act on a record whose address arrives in A0. Each is written as a sequence of
 * register operations on CpuContext and typed reads and writes on PSMemory, and when
 * Pgxp.CpuTracking is set each step is also mirrored into Pgxp shadow tracking. func_8010C6A8 adds
 * a step read from GP+0x778 to the halfword at offset 0xE. Once that halfword exceeds the one at
 * offset 6, it turns the V0 result of func_8010413C into a weighted slot number, stores it at
 * offset 0xC, and may then call func_8010C980. func_8010C7E4 reduces a func_8010413C result into
 * an inclusive range read from the record and stores it at offset 6, the field that func_8010C6A8
 * compares against. Both save the callee-saved registers and RA they use in a stack frame and
 * restore them, with SP, on every return path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Expects the record address in A0. On return S0–S3, RA and SP hold their entry values, while
    /// V0, V1, A0, A1, AT, HI and LO keep whatever the path taken or the callees left in them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C6A8(CpuContext c, IMemory m)
    {
        // The cast to PSMemory throws InvalidCastException if some other IMemory implementation is
        // passed in.
        PSMemory u = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C6A8u);
        // The step is loaded before the frame is built, and V1 carries it until it is added to the
        // halfword at offset 0xE.
        uint v1 = c.GP + 0x778u;
        c.V1 = u.ReadU32(v1);
        // Each Pgxp call repeats the operation just done for shadow tracking, naming registers by
        // MIPS number (2 V0, 3 V1, 4 A0, 5 A1, 16–19 S0–S3, 29 SP, 31 RA). All of them are skipped
        // when Pgxp.CpuTracking is off.
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, v1, c.V1);
        }

        uint sp = c.SP;
        // Reserves a 0x30-byte frame. S0, S1, S2, S3 and RA go to SP+24, 28, 32, 36 and 40, and
        // the epilogue reads the same slots back, so prologue and epilogue offsets must change
        // together.
        c.SP = c.SP - 0x30u;
        if (Pgxp.CpuTracking)
        {
            // 0xFFD0 is passed as the signed 16-bit immediate −0x30, matching the subtraction just
            // done.
            PgxpCpu.Addi(29, 29, unchecked((short)(ushort)0xFFD0), c.SP, sp);
        }

        u.WriteU32(c.SP + 32u, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + 32u, c.S2);
        }

        // S2 keeps the record address for the rest of the function, across both calls; A0 is later
        // reused as an accumulator.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(18, 4, c.S2);
        }

        u.WriteU32(c.SP + 40u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 40u, c.RA);
        }

        u.WriteU32(c.SP + 36u, c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, c.SP + 36u, c.S3);
        }

        u.WriteU32(c.SP + 28u, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        }

        u.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        }

        // Adds the step to the halfword at 0xE and stores only the low 16 bits, so the counter
        // wraps at 0x10000. It is then read back, so the test below sees the truncated value.
        uint v2 = c.S2 + 0xEu;
        c.V0 = u.ReadU16(v2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, v2, c.V0);
        }

        uint v3 = c.V0;
        uint v4 = c.V1;
        c.V0 = v3 + v4;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, v3, v4);
        }

        u.WriteU16(c.S2 + 0xEu, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S2 + 0xEu, c.V0);
        }

        uint v5 = c.S2 + 0xEu;
        c.V1 = u.ReadU16(v5);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(3, v5, c.V1);
        }

        uint v6 = c.S2 + 0x6u;
        c.V0 = u.ReadU16(v6);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, v6, c.V0);
        }

        // Unsigned test of field 6 < field 0xE. When it is false, everything down to the epilogue
        // is skipped and only offset 0xE has changed.
        uint v7 = c.V0;
        uint v8 = c.V1;
        c.V0 = v7 < v8 ? 1u : 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sltu(2, 2, 3, c.V0, v7, v8);
        }

        if (c.V0 != 0u)
        {
            // Byte 0xB gives a count. S3 = count − 1 becomes both the number of weighted slots
            // (copied to S0) and the result kept if the selection loop runs out.
            c.V0 = u.ReadU8(c.S2 + 0xBu);
            if (Pgxp.CpuTracking)
            {
                // After byte loads, the destination register's shadow is invalidated instead of
                // being recorded as a load.
                PgxpCpu.Invalidate(2);
            }

            c.S1 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 0, c.S1);
            }

            uint v9 = 0u;
            c.V1 = 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(3, 0, 1, c.V1, v9);
            }

            uint v10 = c.V0;
            c.S3 = c.V0 - 1u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(19, 2, unchecked((short)(ushort)0xFFFF), c.S3, v10);
            }

            // With count ≤ 1, S1 stays 0. The guarded divide below then leaves LO and HI untouched
            // and Bios.Break is called.
            if ((int)c.S3 <= 0)
            {
                c.S0 = c.S3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(16, 19, c.S0);
                }
            }
            else
            {
                c.S0 = c.S3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(16, 19, c.S0);
                }

                // Builds S1 = 1 + 2 + … + S0, the triangular number S0(S0+1)/2. For S0 = 3, S1
                // goes 1, 3, 6 and the loop leaves with V1 = 4, the first value above S0.
                uint v11 = c.S1;
                uint v12 = c.V1;
                c.S1 = v11 + v12;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(17, 17, 3, c.S1, v11, v12);
                }

                while (true)
                {
                    ExecutionTrace.Block(0x8010C70Cu);
                    // Every iteration marks the block in the execution trace and calls
                    // Interrupts.Poll before doing its work.
                    Interrupts.Poll(c, m);
                    uint v13 = c.V1;
                    c.V1 = c.V1 + 1u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(3, 3, 1, c.V1, v13);
                    }

                    uint v14 = c.S0;
                    uint v15 = c.V1;
                    c.V0 = (int)v14 < (int)v15 ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 16, 3, c.V0, v14, v15);
                    }

                    if (c.V0 != 0u)
                    {
                        break;
                    }

                    uint v16 = c.S1;
                    uint v17 = c.V1;
                    c.S1 = v16 + v17;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(17, 17, 3, c.S1, v16, v17);
                    }
                }

                // Adding V1 and then subtracting it leaves S1 as it was, so the triangular total
                // from the loop is what reaches the divide.
                uint v18 = c.S1;
                uint v19 = c.V1;
                c.S1 = v18 + v19;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(17, 17, 3, c.S1, v18, v19);
                }

                uint v20 = c.S1;
                uint v21 = c.V1;
                c.S1 = v20 - v21;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(17, 17, 3, c.S1, v20, v21);
                }
            }

            // RA is given this call site's guest return address before the call, as a
            // jump-and-link would set it.
            c.RA = 0x8010C728u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            // Only the remainder of func_8010413C's V0 result modulo S1 is used below; the
            // quotient in LO is ignored.
            func_8010413C(c, m);
            c.A0 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 0, c.A0);
            }

            // Signed division with MIPS DIV rules. A zero divisor leaves LO and HI unchanged, and
            // 0x80000000 / −1 gives LO = 0x80000000, HI = 0. Both cases are guarded because C# int
            // division throws on zero and on int.MinValue / −1.
            uint v22 = c.V0;
            uint v23 = c.S1;
            if (v23 != 0u)
            {
                if (v22 == 0x80000000u && v23 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)v22 / (int)v23);
                    c.HI = (uint)((int)v22 % (int)v23);
                }
            }

            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Div(2, 17, c.HI, c.LO, v22, v23, true);
            }

            // Follows the divide with its trap checks. Bios.Break runs when the divisor is zero,
            // or when it is −1 and V0 is 0x80000000. AT ends up holding 0x80000000 on both
            // branches.
            if (c.S1 == 0u)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(1, c.At);
            }

            if (c.S1 != c.At)
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
            }
            else
            {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }

                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            // A1 = remainder r. For non-negative V0, r falls in 0..S1−1, the exact range the slot
            // weights below cover.
            c.A1 = c.HI;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Mfhi(5, c.A1, c.HI);
            }

            // When S0 ≤ 0 the selection loop is skipped and S3 keeps count − 1.
            if ((int)c.S0 <= 0)
            {
                c.V1 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(3, 0, c.V1);
                }
            }
            else
            {
                c.V1 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(3, 0, c.V1);
                }

                // Weighted pick. Slot k (1-based) has weight S0 − k + 1, so A0 adds S0, S0−1, …
                // and the first k whose running sum exceeds r goes into S3. With S0 = 3 and S1 =
                // 6, r of 0–2 picks 1, r of 3–4 picks 2 and r of 5 picks 3.
                uint v24 = c.S0;
                uint v25 = c.V1;
                c.V0 = v24 - v25;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(2, 16, 3, c.V0, v24, v25);
                }

                while (true)
                {
                    ExecutionTrace.Block(0x8010C764u);
                    Interrupts.Poll(c, m);
                    uint v26 = c.A0;
                    uint v27 = c.V0;
                    c.A0 = v26 + v27;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(4, 4, 2, c.A0, v26, v27);
                    }

                    uint v28 = c.A1;
                    uint v29 = c.A0;
                    // The compare is signed, so a negative remainder (possible when V0 is
                    // negative) picks slot 1 on the first pass.
                    c.V0 = (int)v28 < (int)v29 ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 5, 4, c.V0, v28, v29);
                    }

                    if (c.V0 != 0u)
                    {
                        uint v30 = c.V1;
                        // Adding 1 turns the 0-based loop counter V1 into the 1-based slot number.
                        c.S3 = c.V1 + 1u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(19, 3, 1, c.S3, v30);
                        }

                        break;
                    }
                    else
                    {
                        uint v31 = c.V1;
                        c.V1 = c.V1 + 1u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Addi(3, 3, 1, c.V1, v31);
                        }

                        uint v32 = c.V1;
                        uint v33 = c.S0;
                        c.V0 = (int)v32 < (int)v33 ? 1u : 0u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Slt(2, 3, 16, c.V0, v32, v33);
                        }

                        // Leaving once V1 reaches S0 keeps S3 at its earlier value S0, so an r at
                        // or past the total lands in the last slot.
                        if (c.V0 == 0u)
                        {
                            uint v36 = c.S0;
                            uint v37 = c.V1;
                            c.V0 = v36 - v37;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sub(2, 16, 3, c.V0, v36, v37);
                            }

                            break;
                        }

                        uint v34 = c.S0;
                        uint v35 = c.V1;
                        c.V0 = v34 - v35;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sub(2, 16, 3, c.V0, v34, v35);
                        }
                    }
                }
            }

            // Only the low byte of the slot is stored. The comparison below re-reads it, so it
            // compares that truncated byte.
            u.WriteU8(c.S2 + 0xCu, (byte)c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.S2 + 12u, c.S3);
            }

            // func_8010C980 is called only when the word at 0x1C is non-zero and the stored slot
            // equals byte 5. It receives the 0x1C word in A0 and byte 0x13 in A1.
            uint v38 = c.S2 + 0x1Cu;
            c.V0 = u.ReadU32(v38);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, v38, c.V0);
            }

            if (c.V0 != 0u)
            {
                c.V1 = u.ReadU8(c.S2 + 0xCu);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(3);
                }

                c.V0 = u.ReadU8(c.S2 + 0x5u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Invalidate(2);
                }

                if (c.V1 == c.V0)
                {
                    c.A1 = u.ReadU8(c.S2 + 0x13u);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Invalidate(5);
                    }

                    uint v39 = c.S2 + 0x1Cu;
                    c.A0 = u.ReadU32(v39);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(4, v39, c.A0);
                    }

                    c.RA = 0x8010C7C4u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }

                    func_8010C980(c, m);
                }
            }
        }

        // The epilogue runs on every path, including the early skip. It reloads RA and S0–S3 from
        // their prologue slots and releases the 48-byte frame.
        uint v40 = c.SP + 40u;
        c.RA = u.ReadU32(v40);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, v40, c.RA);
        }

        uint v41 = c.SP + 36u;
        c.S3 = u.ReadU32(v41);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(19, v41, c.S3);
        }

        uint v42 = c.SP + 32u;
        c.S2 = u.ReadU32(v42);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, v42, c.S2);
        }

        uint v43 = c.SP + 28u;
        c.S1 = u.ReadU32(v43);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, v43, c.S1);
        }

        uint v44 = c.SP + 24u;
        c.S0 = u.ReadU32(v44);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, v44, c.S0);
        }

        uint sp2 = c.SP;
        c.SP = c.SP + 48u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 48, c.SP, sp2);
        }
    }

    /// <summary>
    /// Chooses the halfword for offset 6 of the record in A0. A non-zero A1 uses 0x14 as the low
    /// bound and 0x16 as the high bound; a zero A1 uses 0x18 and 0x1A. Only S0, RA and SP are
    /// restored on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C7E4(CpuContext c, IMemory m)
    {
        PSMemory u = (PSMemory)m;
        ExecutionTrace.Enter(0x8010C7E4u);
        uint sp = c.SP;
        // 24-byte frame with S0 at SP+16 and RA at SP+20. RA is stored inside each branch, and
        // both branches store it, so the reload at the end always finds it.
        c.SP = c.SP - 0x18u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(ushort)0xFFE8), c.SP, sp);
        }

        u.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }

        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }

        // The two branches run the same steps on different field pairs.
        if (c.A1 != 0u)
        {
            u.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            }

            uint v16 = c.S0 + 0x16u;
            c.V0 = u.ReadU16(v16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, v16, c.V0);
            }

            uint v17 = c.S0 + 0x14u;
            c.V1 = u.ReadU16(v17);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(3, v17, c.V1);
            }

            uint v18 = c.V0;
            uint v19 = c.V1;
            // A span below 2 (high − low ≤ 1, or high below low) skips func_8010413C and uses the
            // low bound as it is.
            c.V0 = v18 - v19;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, v18, v19);
            }

            uint v20 = c.V0;
            c.V0 = (int)c.V0 < 2 ? 1u : 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slti(2, 2, 2, c.V0, v20);
            }

            if (c.V0 == 0u)
            {
                c.RA = 0x8010C898u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }

                // After the call the bounds are read again from the record, and the span computed
                // before the call is not reused.
                func_8010413C(c, m);
                uint v21 = c.S0 + 0x16u;
                c.A0 = u.ReadU16(v21);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(4, v21, c.A0);
                }

                uint v22 = c.S0 + 0x14u;
                c.V1 = u.ReadU16(v22);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(3, v22, c.V1);
                }

                uint v23 = c.V1;
                c.V1 = c.V1 - 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(3, 3, unchecked((short)(ushort)0xFFFF), c.V1, v23);
                }

                uint v24 = c.A0;
                uint v25 = c.V1;
                // A0 = high − (low − 1) = high − low + 1, the count of values in the inclusive
                // range. For low 10 and high 14, A0 = 5; a V0 of 23 leaves remainder 3, giving 13.
                // For non-negative V0 the result stays within low..high.
                c.A0 = v24 - v25;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(4, 4, 3, c.A0, v24, v25);
                }

                // Same guarded signed division and Break checks as in func_8010C6A8, and HI
                // receives the remainder used below.
                uint v26 = c.V0;
                uint v27 = c.A0;
                if (v27 != 0u)
                {
                    if (v26 == 0x80000000u && v27 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)v26 / (int)v27);
                        c.HI = (uint)((int)v26 % (int)v27);
                    }
                }

                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Div(2, 4, c.HI, c.LO, v26, v27, true);
                }

                if (c.A0 == 0u)
                {
                    Bios.Break(c, m);
                }

                c.At = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(1, c.At);
                }

                if (c.A0 != c.At)
                {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                }
                else
                {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }

                    if (c.V0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }

                c.V1 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(3, c.V1, c.HI);
                }

                uint v28 = c.S0 + 0x14u;
                c.V0 = u.ReadU16(v28);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(2, v28, c.V0);
                }

                uint v29 = c.V0;
                uint v30 = c.V1;
                c.V0 = v29 + v30;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, v29, v30);
                }
            }
            else
            {
                // Narrow range: the low bound is used directly, with no call and no division.
                uint v31 = c.S0 + 0x14u;
                c.V0 = u.ReadU16(v31);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(2, v31, c.V0);
                }
            }
        }
        else
        {
            u.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            }

            // Same selection as the branch above, with 0x18 as the low bound and 0x1A as the high
            // bound.
            uint v0 = c.S0 + 0x1Au;
            c.V0 = u.ReadU16(v0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, v0, c.V0);
            }

            uint v1 = c.S0 + 0x18u;
            c.V1 = u.ReadU16(v1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(3, v1, c.V1);
            }

            uint v2 = c.V0;
            uint v3 = c.V1;
            c.V0 = v2 - v3;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, v2, v3);
            }

            uint v4 = c.V0;
            c.V0 = (int)c.V0 < 2 ? 1u : 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slti(2, 2, 2, c.V0, v4);
            }

            if (c.V0 == 0u)
            {
                c.RA = 0x8010C81Cu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }

                // This call site stores its own return address in RA beforehand, like the one
                // above.
                func_8010413C(c, m);
                uint v5 = c.S0 + 0x1Au;
                c.A0 = u.ReadU16(v5);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(4, v5, c.A0);
                }

                uint v6 = c.S0 + 0x18u;
                c.V1 = u.ReadU16(v6);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(3, v6, c.V1);
                }

                uint v7 = c.V1;
                c.V1 = c.V1 - 1u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(3, 3, unchecked((short)(ushort)0xFFFF), c.V1, v7);
                }

                uint v8 = c.A0;
                uint v9 = c.V1;
                c.A0 = v8 - v9;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(4, 4, 3, c.A0, v8, v9);
                }

                uint v10 = c.V0;
                uint v11 = c.A0;
                if (v11 != 0u)
                {
                    if (v10 == 0x80000000u && v11 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)v10 / (int)v11);
                        c.HI = (uint)((int)v10 % (int)v11);
                    }
                }

                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Div(2, 4, c.HI, c.LO, v10, v11, true);
                }

                if (c.A0 == 0u)
                {
                    Bios.Break(c, m);
                }

                c.At = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(1, c.At);
                }

                if (c.A0 != c.At)
                {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                }
                else
                {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }

                    if (c.V0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }

                c.V1 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(3, c.V1, c.HI);
                }

                uint v12 = c.S0 + 0x18u;
                c.V0 = u.ReadU16(v12);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(2, v12, c.V0);
                }

                uint v13 = c.V0;
                uint v14 = c.V1;
                c.V0 = v13 + v14;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, v13, v14);
                }
            }
            else
            {
                uint v15 = c.S0 + 0x18u;
                c.V0 = u.ReadU16(v15);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(2, v15, c.V0);
                }
            }
        }

        // Whichever branch ran, V0 holds the chosen value. Its low 16 bits go to offset 6, which
        // func_8010C6A8 tests against the counter at 0xE.
        u.WriteU16(c.S0 + 6u, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S0 + 6u, c.V0);
        }

        // Restores RA and S0 and pops the 24-byte frame. V0 still holds the value written to
        // offset 6.
        uint v32 = c.SP + 20u;
        c.RA = u.ReadU32(v32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, v32, c.RA);
        }

        uint v33 = c.SP + 16u;
        c.S0 = u.ReadU32(v33);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, v33, c.S0);
        }

        uint sp2 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 24, c.SP, sp2);
        }
    }
}
