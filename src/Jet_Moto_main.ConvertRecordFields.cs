/*
 * Both methods read the word at offset 628 of the record whose address arrives in A0, and pick a
 * path on whether it is zero. ConvertRecordFields takes the three signed words at A1, A1+4 and
 * A1+8. When the word is zero, it divides each by 60, halves the result and stores it in the
 * record at 220, 224 and 228, and it sets the word at 232 to 1. Otherwise it treats the word as a
 * pointer P and stores each value times 256 at P+4788, P+4792 and P+4796. On both paths it then
 * stores the low half of A2 at 236. func_801499C0 calls func_800EA0B0 with A0 = P+4896 and A2 = 12
 * only when the word is nonzero.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// VRAM 0x80149878
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ConvertRecordFields(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        // Records entry at this routine's address for the diagnostics trace before any register or
        // memory is touched.
        ExecutionTrace.Enter(0x80149878);

        // A3 becomes the record base for the rest of the routine; every Pgxp call mirrors its
        // operation using MIPS register numbers, here a move from register 4 (A0) to 7 (A3).
        c.A3 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 4, c.A3);

        uint __tmp_addr_1 = c.A3 + 628;
        c.V0 = memory.ReadU32(__tmp_addr_1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_1, c.V0);

        // A zero word at 628 selects the in-record path; any other value is used as a pointer on
        // the else path.
        if (c.V0 == 0)
        {
            uint __tmp_0 = c.SP;
            // The 16 bytes reserved here hold three scratch words at SP, SP+4 and SP+8; the else
            // path reserves the same amount so the single release at the end balances either way.
            c.SP = c.SP - 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -16, c.SP, __tmp_0);

            uint __tmp_9 = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, __tmp_9);

            // The value 1 at offset 232 is written only on this path; the pointer path leaves that
            // word alone.
            memory.WriteU32(c.A3 + 232, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 232, c.V0);

            uint __tmp_addr_15 = c.A1;
            c.V0 = memory.ReadU32(__tmp_addr_15);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_15, c.V0);

            uint __tmp_10 = 0;
            // V1 keeps 60 as the divisor for all three divisions below.
            c.V1 = 60;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 60, c.V1, __tmp_10);

            uint lhs_20 = c.V0, rhs_20 = c.V1;
            if (rhs_20 != 0)
            {
                // C# throws on int.MinValue / -1, so that pair is given fixed LO and HI values; a
                // zero divisor skips the division and leaves LO and HI as they were.
                if (lhs_20 == 0x80000000u && rhs_20 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; }
                else { c.LO = (uint)((int)lhs_20 / (int)rhs_20); c.HI = (uint)((int)lhs_20 % (int)rhs_20); }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, lhs_20, rhs_20, true);

            // With V1 fixed at 60 neither this zero test nor the -1 test below can reach
            // Bios.Break, so LO always holds the quotient.
            if (c.V1 == 0)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);

            if (c.V1 != c.At)
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);

            // The quotient goes through the stack scratch word and is read straight back; nothing
            // writes that word in between, so the value is unchanged.
            memory.WriteU32(c.SP, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);

            uint __tmp_addr_17 = c.SP;
            c.V0 = memory.ReadU32(__tmp_addr_17);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_17, c.V0);

            uint __tmp_15 = c.V0;
            // Signed shift halves toward negative infinity after truncating division: 150 gives
            // 150/60 = 2, then 1; -90 gives -90/60 = -1, then -1 rather than 0.
            c.V0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, __tmp_15);

            memory.WriteU32(c.A3 + 220, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 220, c.V0);

            // Second input word at A1+4 runs through the same divide-by-60-then-halve sequence,
            // ending at offset 224.
            uint __tmp_addr_19 = c.A1 + 4;
            c.V0 = memory.ReadU32(__tmp_addr_19);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_19, c.V0);

            uint lhs_26 = c.V0, rhs_26 = c.V1;
            if (rhs_26 != 0)
            {
                if (lhs_26 == 0x80000000u && rhs_26 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; }
                else { c.LO = (uint)((int)lhs_26 / (int)rhs_26); c.HI = (uint)((int)lhs_26 % (int)rhs_26); }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, lhs_26, rhs_26, true);

            if (c.V1 == 0)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);

            if (c.V1 != c.At)
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);

            memory.WriteU32(c.SP + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 4, c.V0);

            uint __tmp_addr_21 = c.SP + 4;
            c.V0 = memory.ReadU32(__tmp_addr_21);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_21, c.V0);

            uint __tmp_22 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, __tmp_22);

            memory.WriteU32(c.A3 + 224, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 224, c.V0);

            // Third input word at A1+8 follows the same sequence and ends at offset 228.
            uint __tmp_addr_23 = c.A1 + 8;
            c.V0 = memory.ReadU32(__tmp_addr_23);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_23, c.V0);

            uint lhs_32 = c.V0, rhs_32 = c.V1;
            if (rhs_32 != 0)
            {
                if (lhs_32 == 0x80000000u && rhs_32 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; }
                else { c.LO = (uint)((int)lhs_32 / (int)rhs_32); c.HI = (uint)((int)lhs_32 % (int)rhs_32); }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, lhs_32, rhs_32, true);

            if (c.V1 == 0)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);

            if (c.V1 != c.At)
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);

            memory.WriteU32(c.SP + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8, c.V0);

            uint __tmp_addr_25 = c.SP + 8;
            c.V0 = memory.ReadU32(__tmp_addr_25);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_25, c.V0);

            uint __tmp_29 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, __tmp_29);

            memory.WriteU32(c.A3 + 228, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 228, c.V0);
        }
        else
        {
            uint __tmp_1 = c.SP;
            c.SP = c.SP - 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -16, c.SP, __tmp_1);

            uint __tmp_addr_0 = c.A1;
            c.V0 = memory.ReadU32(__tmp_addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_0, c.V0);

            uint __tmp_addr_3 = c.A3 + 628;
            // P is read again from offset 628 before each store instead of being kept in a
            // register, so each store uses whatever that word holds at that moment.
            c.V1 = memory.ReadU32(__tmp_addr_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __tmp_addr_3, c.V1);

            uint __tmp_0 = c.V0;
            // Shifting left by 8 multiplies by 256 with wraparound: 3 becomes 768, and bits pushed
            // past bit 31 are lost.
            c.V0 = c.V0 << 8;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 8, c.V0, __tmp_0);

            // Scaled values land in the block P points to, at 4788, 4792 and 4796, one word apart
            // in input order.
            memory.WriteU32(c.V1 + 4788, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 4788, c.V0);

            uint __tmp_addr_5 = c.A1 + 4;
            c.V0 = memory.ReadU32(__tmp_addr_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_5, c.V0);

            uint __tmp_addr_9 = c.A3 + 628;
            c.V1 = memory.ReadU32(__tmp_addr_9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __tmp_addr_9, c.V1);

            uint __tmp_4 = c.V0;
            c.V0 = c.V0 << 8;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 8, c.V0, __tmp_4);

            memory.WriteU32(c.V1 + 4792, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 4792, c.V0);

            uint __tmp_addr_11 = c.A1 + 8;
            c.V0 = memory.ReadU32(__tmp_addr_11);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_11, c.V0);

            uint __tmp_addr_13 = c.A3 + 628;
            c.V1 = memory.ReadU32(__tmp_addr_13);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __tmp_addr_13, c.V1);

            uint __tmp_8 = c.V0;
            c.V0 = c.V0 << 8;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 8, c.V0, __tmp_8);

            memory.WriteU32(c.V1 + 4796, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 4796, c.V0);
        }

        // Runs after either path; only the low 16 bits of A2 are kept, so 0x12345 is stored as
        // 0x2345 at offset 236.
        memory.WriteU16(c.A3 + 236, (ushort)c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.A3 + 236, c.A2);

        uint __tmp_31 = c.SP;
        // Releases the 16 bytes reserved on whichever path ran.
        c.SP = c.SP + 16;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 16, c.SP, __tmp_31);
    }

    /// <summary>
    /// VRAM 0x801499C0
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801499C0(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        ExecutionTrace.Enter(0x801499C0);

        uint __tmp_0 = c.SP;
        // The 24-byte frame is needed only to save RA, which the call on the nonzero path
        // overwrites.
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __tmp_0);

        memory.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);

        uint __tmp_addr_5 = c.A0 + 628;
        c.V0 = memory.ReadU32(__tmp_addr_5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __tmp_addr_5, c.V0);

        // Same zero test on the word at offset 628 as ConvertRecordFields; when it is zero no call
        // is made.
        if (c.V0 == 0)
        {
            uint __tmp_1 = 0;
            // A2 is 12 on return from both paths, even though only the call path passes it on.
            c.A2 = 12;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, __tmp_1);
        }
        else
        {
            uint __tmp_2 = 0;
            c.A2 = 12;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, __tmp_2);

            uint __tmp_addr_1 = c.A0 + 628;
            // A0 is overwritten with the pointer, so the caller's record address is not preserved
            // in A0 after this path.
            c.A0 = memory.ReadU32(__tmp_addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __tmp_addr_1, c.A0);

            uint __tmp_3 = c.A0;
            // func_800EA0B0 receives P+4896 in A0 and 12 in A2.
            c.A0 = c.A0 + 4896;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4896, c.A0, __tmp_3);

            // RA is loaded with the call site's return address so that the callee and the trace
            // see the same return value as on hardware.
            c.RA = 0x801499E4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
        }

        uint __tmp_addr_3 = c.SP + 16;
        // Restores the caller's RA from the frame before the frame is released, which keeps the
        // caller's return intact after the nested call.
        c.RA = memory.ReadU32(__tmp_addr_3);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __tmp_addr_3, c.RA);

        uint __tmp_5 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __tmp_5);
    }
}
