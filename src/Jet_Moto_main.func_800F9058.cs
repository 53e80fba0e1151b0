/*
 * Resets a small set of global words used by the game and returns nothing. It sets four pointers
 * to fixed RAM addresses and runs the loop body twice. Each pass clears one word at each of three
 * of the pointers, writes 1 at the fourth, and then moves all four forward by one word. After the
 * loop it clears five more globals: two relative to GP and three at fixed addresses in the 0x801E
 * page. No input is read, so it can run any number of times with the same result; the caller only
 * needs GP to be set.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F9058(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // ============================================================================
            // JetMoto 0.12 — func_800F9058
            // Binary address: 0x800F9058
            //
            // Table reset loop: for two entries, zero the words at V1, A0 and A2 and
            // store 1 at A1, then clear several global words.
            // ============================================================================
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;

            // Records entry for the execution trace before any register or memory changes, so the
            // trace starts at the function address.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F9058u);

            // move $a3, $zero
            c.A3 = 0;
            // Each PGXP call mirrors the instruction above it only while CPU tracking is on. Its
            // first numbers are the standard MIPS register indices, for example 7 for A3 and 8 for
            // T0.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);

            // ori $t0, $zero, 1
            uint _pT0 = 0; c.T0 = (uint)((ushort)1u | _pT0);
            // T0 keeps the value 1 for the whole loop and is the only nonzero value this function
            // stores.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(8, 0, (ushort)1, c.T0, _pT0);

            // lui $a2, 0x801D
            c.A2 = 0x801D0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(6, c.A2);

            // addi $a2, $a2, -19148
            uint _pn1 = c.A2; c.A2 = c.A2 + unchecked((uint)(int)(short)(-19148));
            // Sign-extending -19148 (0x4ACC) from 0x801D0000 gives 0x801CB534. This is the start
            // of a two-word run that lies apart from the other three.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(-19148), c.A2, _pn1);

            // lui $a1, 0x801D
            c.A1 = 0x801D0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);

            // addi $a1, $a1, -17648
            uint _pn2 = c.A1; c.A1 = c.A1 + unchecked((uint)(int)(short)(-17648));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)(-17648), c.A1, _pn2);

            // lui $a0, 0x801D
            c.A0 = 0x801D0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);

            // addi $a0, $a0, -17656
            uint _pn3 = c.A0; c.A0 = c.A0 + unchecked((uint)(int)(short)(-17656));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)(-17656), c.A0, _pn3);

            // lui $v1, 0x801D
            c.V1 = 0x801D0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);

            // addi $v1, $v1, -17664
            uint _pn4 = c.V1; c.V1 = c.V1 + unchecked((uint)(int)(short)(-17664));
            // The offsets give V1 = 0x801CBB00, A0 = 0x801CBB08 and A1 = 0x801CBB10. With two
            // words each, together they cover 0x801CBB00 through 0x801CBB17 with no gaps.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)(-17664), c.V1, _pn4);

            // 0x800F9080: loop start
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800F9080u);

                // Polls for pending interrupts once per pass, so interrupt handlers can run
                // between passes of this short loop.
                RecompOne.Runtime.Interrupts.Poll(c, m);

                // sw $zero, 0($v1)
                mem.WriteU32(c.V1, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V1, 0);

                // sw $zero, 0($a0)
                mem.WriteU32(c.A0, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A0, 0);

                // sw $t0, 0($a1)
                mem.WriteU32(c.A1, c.T0);
                // The word under A1 is set to 1, not cleared, so after the loop 0x801CBB10 and
                // 0x801CBB14 both hold 1.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(8, c.A1, c.T0);

                // sw $zero, 0($a2)
                mem.WriteU32(c.A2, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A2, 0);

                // addi $a2, $a2, 4
                uint _pAa2 = c.A2; c.A2 = c.A2 + unchecked((uint)(int)4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)4, c.A2, _pAa2);

                // addi $a1, $a1, 4
                uint _pAa1 = c.A1; c.A1 = c.A1 + unchecked((uint)(int)4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)4, c.A1, _pAa1);

                // addi $a0, $a0, 4
                uint _pAa0 = c.A0; c.A0 = c.A0 + unchecked((uint)(int)4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)4, c.A0, _pAa0);

                // addi $a3, $a3, 1
                uint _pA3 = c.A3; c.A3 = c.A3 + unchecked((uint)(int)1);
                // A3 counts finished passes and starts at 0. The first pass raises it to 1 and the
                // second to 2.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)1, c.A3, _pA3);

                // slti $v0, $a3, 2
                uint _pAa3 = c.A3; c.V0 = (((int)c.A3) < ((int)(short)2)) ? 1u : 0u;
                // This is a signed compare against 2. V0 becomes 1 after the first pass (1 < 2)
                // and 0 after the second, so the body runs exactly twice.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 7, (short)2, c.V0, _pAa3);

                // bnez $v0, loop start
                if (c.V0 == 0u)
                {
                    // On exit V0 is 0 and A3 is 2, and both stay that way in the registers the
                    // caller sees.
                    break;
                }

                // addi $v1, $v1, 4 [BD]
                uint _psn = c.V1; c.V1 = c.V1 + unchecked((uint)(int)4);
                // The delay-slot step runs only here when the branch loops back. The exit path
                // repeats it below, so V1 always advances once per pass.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, _psn);
            }

            // fall-through delay slot: addi $v1, $v1, 4
            uint _pf1 = c.V1; c.V1 = c.V1 + unchecked((uint)(int)4);
            // This is the same V1 step on the exit path, as a delay slot runs whether or not the
            // branch is taken. V1 ends at 0x801CBB08, eight bytes past its start, like A0, A1 and
            // A2.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, _pf1);

            // sw $zero, 1764($gp)
            mem.WriteU32(c.GP + 1764u, 0);
            // The address depends on the caller's GP. No register holds it, so GP must already
            // point at the global area.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.GP + 1764u, 0);

            // lui $at, 0x801E
            c.At = 0x801E0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);

            // sw $zero, 21216($at)
            mem.WriteU32(c.At + 21216u, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At + 21216u, 0);

            // lui $at, 0x801E
            c.At = 0x801E0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);

            // sw $zero, 21212($at)
            mem.WriteU32(c.At + 21212u, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At + 21212u, 0);

            // lui $at, 0x801E
            c.At = 0x801E0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);

            // sw $zero, 21208($at)
            mem.WriteU32(c.At + 21208u, 0);
            // The three fixed stores clear 0x801E52E0, 0x801E52DC and 0x801E52D8 in that order. At
            // is left holding 0x801E0000.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At + 21208u, 0);

            // sw $zero, 296($gp)
            mem.WriteU32(c.GP + 296u, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.GP + 296u, 0);
        }
    }
}
