/*
 * Emulates a few MIPS routines against the shared CpuContext registers and PSMemory. When Pgxp CPU
 * tracking is on, each register or memory change is also reported to PgxpCpu using MIPS register
 * numbers (1 = At, 4 = A0, 29 = SP, 31 = RA). func_8010A818 fills a record at
 * 0x801DC96C–0x801DC97B from its argument registers and sets the byte at 0x801DC978 to 1.
 * func_8010A7CC clears that same byte, saves A0 in a GP-relative global and calls func_8010A9F4.
 * The two remaining methods each store A0 into one of two adjacent GP-relative words.
 */
using RecompOne;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using Pgxp = RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A7CC(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010A7CCu);
            uint tmp_0x0;
            {
                // Opens a 24-byte stack frame; tmp_0x0 keeps the old SP so Pgxp receives both the
                // old and new values.
                tmp_0x0 = c.SP;
                c.SP = c.SP - 24u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tmp_0x0);
                }
            }
            // The incoming A0 is saved to the global word at GP+1904 before A0 is overwritten with
            // the callee's argument.
            mem.WriteU32(c.GP + 1904u, c.A0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(4, c.GP + 1904u, c.A0);
            }
            c.A0 = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(4, c.A0);
            }
            uint tmp_0x1;
            {
                tmp_0x1 = c.A0;
                // A0 becomes 0x801E0000 - 13916 = 0x801DC9A4, the pointer argument for
                // func_8010A9F4.
                c.A0 = c.A0 - 13916u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Addi(4, 4, -13916, c.A0, tmp_0x1);
                }
            }
            // RA is saved at SP+16 because the call below overwrites RA; it is reloaded after the
            // call so the caller's return address survives.
            mem.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            // Clears the byte at 0x801E0000 - 13960 = 0x801DC978, the flag func_8010A818 sets to
            // 1; it is cleared before func_8010A9F4 runs.
            mem.WriteU8(c.At - 13960u, 0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.InvalidateMem(c.At - 13960u, 0);
            }
            // Sets RA to the guest return address, as a MIPS jal would, before control passes to
            // the callee.
            c.RA = 0x8010A7F0u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Const(31, c.RA);
            }
            func_8010A9F4(c, m);
            uint tmp_0x2;
            {
                tmp_0x2 = c.SP + 16u;
                c.RA = mem.ReadU32(tmp_0x2);
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lw(31, tmp_0x2, c.RA);
                }
            }
            uint tmp_0x3;
            {
                tmp_0x3 = c.SP;
                // Releases the 24-byte frame, so SP leaves this method with the value it had on
                // entry.
                c.SP = c.SP + 24u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tmp_0x3);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A800(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010A800u);
            // Stores A0 in the global word at GP+552; func_8010A80C writes the neighbouring word
            // at GP+556.
            mem.WriteU32(c.GP + 552u, c.A0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(4, c.GP + 552u, c.A0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A80C(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010A80Cu);
            mem.WriteU32(c.GP + 556u, c.A0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(4, c.GP + 556u, c.A0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A818(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8010A818u);
            uint tmp_0x0;
            {
                tmp_0x0 = c.A0;
                // Copies three consecutive halfwords from A0. The one at A0+0 goes to 0x801E0000 -
                // 13972 = 0x801DC96C.
                c.V0 = mem.ReadU16(tmp_0x0);
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lh(2, tmp_0x0, c.V0);
                }
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            mem.WriteU16(c.At - 13972u, (ushort)c.V0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sh(2, c.At - 13972u, c.V0);
            }
            uint tmp_0x1;
            {
                tmp_0x1 = c.A0 + 2u;
                // The halfword at A0+2 goes to the next slot, 0x801DC96E.
                c.V0 = mem.ReadU16(tmp_0x1);
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lh(2, tmp_0x1, c.V0);
                }
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            mem.WriteU16(c.At - 13970u, (ushort)c.V0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sh(2, c.At - 13970u, c.V0);
            }
            uint tmp_0x2;
            {
                tmp_0x2 = c.A0 + 4u;
                // The halfword at A0+4 is held in V1 and stored last, at 0x801DC970.
                c.V1 = mem.ReadU16(tmp_0x2);
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lh(3, tmp_0x2, c.V1);
                }
            }
            uint tmp_0x3;
            {
                tmp_0x3 = 0u;
                // V0 = 1 is used as the flag value written to 0x801DC978. Under the MIPS
                // convention it is also the value left in the return register.
                c.V0 = 1u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tmp_0x3);
                }
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            // A1 is stored as a full word at 0x801DC974, the slot after the three halfwords.
            mem.WriteU32(c.At - 13964u, c.A1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(5, c.At - 13964u, c.A1);
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            // Sets the flag byte at 0x801DC978 to 1; func_8010A7CC resets it to 0.
            mem.WriteU8(c.At - 13960u, (byte)(c.V0));
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.InvalidateMem(c.At - 13960u, c.V0);
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            // Only the low byte of A2 is kept, at 0x801DC979.
            mem.WriteU8(c.At - 13959u, (byte)(c.A2));
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.InvalidateMem(c.At - 13959u, c.A2);
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            // The low 16 bits of A3 go to 0x801DC97A, the last slot of the record.
            mem.WriteU16(c.At - 13958u, (ushort)c.A3);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sh(7, c.At - 13958u, c.A3);
            }
            c.At = 0x801E0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            // The third halfword fills 0x801DC970, between the second halfword and the A1 word.
            mem.WriteU16(c.At - 13968u, (ushort)c.V1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sh(3, c.At - 13968u, c.V1);
            }
        }
    }
}
