/*
 * Two routines running on a shared CpuContext and PSMemory, following MIPS register and stack
 * conventions. Each one reserves a stack frame, saves RA (ReadTIM also saves S0), calls one
 * helper, then restores the saved registers and pops the frame. ReadTIM passes its argument, with
 * the word at 0x801E3924, to func_80141A28 and, unless that returns -1, advances that word by four
 * bytes per unit returned. OpenTMD passes three fixed addresses from 0x801E3928 to 0x801E3930 to
 * func_80141B48 and stores its result at 0x801E3934. When Pgxp.CpuTracking is on, each register or
 * memory step is mirrored to PgxpCpu using MIPS register numbers.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadTIM(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            // Records the routine's guest entry address before any register or memory state
            // changes.
            ExecutionTrace.Enter(0x801416D4u);
            uint v456_000E = c.SP;
            // 24-byte frame: S0 goes at SP+16 and RA at SP+20, and both are read back at the end,
            // so these offsets must stay matched with the final SP += 24.
            c.SP -= 24u;
            if (Pgxp.CpuTracking)
            {
                // PGXP register numbers are MIPS numbers (29 SP, 16 S0, 4 A0, 5 A1, 31 RA); each
                // call is given the new value and, where one exists, the old one.
                PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, v456_000E);
            }
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 16, c.S0);
            }
            // The caller's A0 is kept in S0 because the call below may overwrite argument
            // registers, and ReadTIM returns this value on success.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 4, c.S0);
            }
            c.A0 = 0x801E0000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(4, c.A0);
            }
            uint v2_0026 = c.A0 + 0x3924u;
            // The word stored at 0x801E3924 becomes the first argument, and the original argument
            // moves to A1 as the second.
            c.A0 = mem.ReadU32(v2_0026);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, v2_0026, c.A0);
            }
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 20, c.RA);
            }
            c.A1 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 16, c.A1);
            }
            // RA is loaded with the guest return address before the direct C# call, matching the
            // register state a jal would leave.
            c.RA = 0x801416F4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_80141A28(c, m);
            c.V1 = c.V0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(3, 2, c.V1);
            }
            c.V0 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(2, c.V0);
            }
            // A result of 0xFFFFFFFF (-1) takes this branch, and ReadTIM returns 0 in V0.
            if (c.V1 == c.V0)
            {
                uint v24_0001 = c.V1;
                c.V1 <<= 2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(3, 3, 2, c.V1, v24_0001);
                }
                c.V0 = 0u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 0, c.V0);
                }
            }
            else
            {
                uint v1_0001 = c.V1;
                // The result is counted in 32-bit words; shifting left by 2 gives bytes, so a
                // result of 5 becomes 20.
                c.V1 <<= 2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(3, 3, 2, c.V1, v1_0001);
                }
                c.A0 = 0x801E0000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(4, c.A0);
                }
                uint v2_0035 = c.A0 + 0x3924u;
                // The word at 0x801E3924 is read again after the call rather than reusing the
                // earlier load.
                c.A0 = mem.ReadU32(v2_0035);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, v2_0035, c.A0);
                }
                uint v3_0007 = c.V1;
                uint v4_0004 = c.A0;
                c.V1 = v3_0007 + v4_0004;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(3, 3, 4, c.V1, v3_0007, v4_0004);
                }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                // Writes the advanced value back; if it held X and the helper returned 5, it now
                // holds X+20.
                mem.WriteU32(c.At + 0x3924u, c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(3, c.At + 0x3924u, c.V1);
                }
                // On success the original argument is returned in V0.
                c.V0 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(2, 16, c.V0);
                }
            }
            uint v280_0013 = c.SP + 20;
            // RA and S0 are restored from the frame before it is popped, so S0 reaches the caller
            // unchanged.
            c.RA = mem.ReadU32(v280_0013);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, v280_0013, c.RA);
            }
            uint v260_000D = c.SP + 16;
            c.S0 = mem.ReadU32(v260_000D);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, v260_000D, c.S0);
            }
            uint v276_000F = c.SP;
            c.SP += 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, v276_000F);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenTMD(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014173Cu);
            uint v1180_0025 = c.SP;
            // 32-byte frame: SP+16 carries a fifth argument and SP+24 saves RA.
            c.SP -= 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, v1180_0025);
            }
            c.V0 = 0x801E0000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }
            uint v59_0024 = c.V0;
            c.V0 += 0x392Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(2, 2, unchecked((short)0x392C), c.V0, v59_0024);
            }
            // A0 and A1 pass through from the caller unchanged. A2 gets 0x801E3930, A3 gets
            // 0x801E3928, and 0x801E392C goes at SP+16, the stack slot MIPS o32 uses for a fifth
            // argument.
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, c.A2);
            }
            uint v111_0023 = c.A2;
            c.A2 += 0x3930u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(6, 6, unchecked((short)0x3930), c.A2, v111_0023);
            }
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(7, c.A3);
            }
            uint v186_0021 = c.A3;
            c.A3 += 0x3928u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(7, 7, unchecked((short)0x3928), c.A3, v186_0021);
            }
            mem.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 24, c.RA);
            }
            mem.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            c.RA = 0x80141764u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_80141B48(c, m);
            c.At = 0x801E0000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            // The helper's V0 is stored at 0x801E3934 and also stays in V0 as OpenTMD's return
            // value.
            mem.WriteU32(c.At + 0x3934u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.At + 0x3934u, c.V0);
            }
            uint v512_003A = c.SP + 24;
            c.RA = mem.ReadU32(v512_003A);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, v512_003A, c.RA);
            }
            uint v488_0038 = c.SP;
            // Pops the frame after RA is restored, undoing the SP -= 32 at entry.
            c.SP += 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, v488_0038);
            }
        }
    }
}
