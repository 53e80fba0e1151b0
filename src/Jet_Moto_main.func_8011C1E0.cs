using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    // func_8011C1E0 :: 0x8011C1E0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011C1E0(CpuContext c, IMemory m) {
        // Calls func_800EA0B0 twenty times with a length of 24, walking two regions in 24-byte
        // steps. On call i (0 to 19) the first argument is the entry A1 + 24*i and the second is
        // the entry A0 + 52 + 24*i. For i = 19 these are A1 + 456 and A0 + 508. S0, S1, S2 and RA
        // come back unchanged; A0 to A2 do not. V0 is always 0 on return.
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8011C1E0);
        uint var_sp_old;
        uint var_a0;
        uint temp_s1;
        uint temp_s2;

        // 8011C1E0 :: addiu $sp, $sp, -32
        var_sp_old = c.SP;
        // 32-byte frame: S0 at 16, S1 at 20, S2 at 24, RA at 28. The restores at the end read the
        // same offsets.
        c.SP = c.SP - 32;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, var_sp_old);
        }

        // 8011C1E4 :: sw $s2, 24($sp)
        ps.WriteU32(c.SP + 24, c.S2);
        // Each saved register is stored before it is overwritten; reordering would save the new
        // value instead of the caller's.
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(18, c.SP + 24, c.S2);
        }

        // 8011C1E8 :: move $s2, $zero
        c.S2 = 0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(18, 0, c.S2);
        }

        // 8011C1EC :: sw $s1, 20($sp)
        ps.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, c.SP + 20, c.S1);
        }

        // 8011C1F0 :: move $s1, $a0
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(17, 4, c.S1);
        }

        // 8011C1F4 :: sw $s0, 16($sp)
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16, c.S0);
        }

        // 8011C1F8 :: move $s0, $a1
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(16, 5, c.S0);
        }

        // 8011C1FC :: sw $ra, 28($sp)
        ps.WriteU32(c.SP + 28, c.RA);
        if (Pgxp.CpuTracking) {
            // RA must be saved because the call below overwrites it.
            PgxpCpu.Sw(31, c.SP + 28, c.RA);
        }

        while (true) {
            ExecutionTrace.Block(0x8011C200);
            // Polled once per pass so pending interrupts are serviced during the twenty copies.
            Interrupts.Poll(c, m);
            // 8011C200 :: move $a0, $s0
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 16, c.A0);
            }

            // 8011C204 :: addiu $a1, $s1, 52
            temp_s1 = c.S1;
            // This uses S1 before it advances further down, so the first call sees the entry A0 +
            // 52.
            c.A1 = c.S1 + 52;
            if (Pgxp.CpuTracking) {
                // The tracker gets both the new value and the value captured before the write.
                // Each temp must therefore be read before its register is overwritten.
                PgxpCpu.Addi(5, 17, unchecked((short)52), c.A1, temp_s1);
            }

            // 8011C208 :: ori $a2, $zero, 24
            c.A2 = 24;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(6, 0, 24, c.A2, default(uint));
            }

            // 8011C20C :: jal func_800EA0B0
            c.RA = 0x8011C210;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }

            func_800EA0B0(c, m);
            // 8011C214 :: addiu $s1, $s1, 24
            temp_s1 = c.S1;
            c.S1 = c.S1 + 24;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(17, 17, unchecked((short)24), c.S1, temp_s1);
            }

            // 8011C218 :: addiu $s2, $s2, 1
            temp_s2 = c.S2;
            c.S2 = c.S2 + 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(18, 18, unchecked((short)1), c.S2, temp_s2);
            }

            // 8011C21C :: slti $v0, $s2, 20
            c.V0 = (int)c.S2 < 20 ? 1u : 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 18, unchecked((short)20), c.V0, c.S2);
            }

            // 8011C220 :: bnez $v0, L_8011C200
            if (!(c.V0 != 0)) {
                break;
            }

            // 8011C224 :: addiu $s0, $s0, 24
            var_a0 = c.S0;
            // This step runs on both paths. It is here when the loop repeats and again after the
            // loop when it exits, so S0 advances exactly once per pass.
            c.S0 = c.S0 + 24;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(16, 16, unchecked((short)24), c.S0, var_a0);
            }
        }
        uint temp_s0_4;
        // 8011C228 :: addiu $s0, $s0, 24
        temp_s0_4 = c.S0;
        // The restore below discards this value; it only keeps the step sequence complete for the
        // tracker.
        c.S0 = c.S0 + 24;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(16, 16, unchecked((short)24), c.S0, temp_s0_4);
        }

        uint temp_ra_3;
        uint temp_s0_3;
        uint temp_s1_2;
        uint temp_s2_2;
        uint var_sp_t0_2;
        // 8011C22C :: lw $ra, 28($sp)
        var_sp_t0_2 = c.SP + 28;
        // RA and S0 to S2 are read back from the offsets they were saved to. The frame is released
        // only after the last read.
        c.RA = ps.ReadU32(var_sp_t0_2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, var_sp_t0_2, c.RA);
        }

        // 8011C230 :: lw $s2, 24($sp)
        temp_s2_2 = c.SP + 24;
        c.S2 = ps.ReadU32(temp_s2_2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, temp_s2_2, c.S2);
        }

        // 8011C234 :: lw $s1, 20($sp)
        temp_s1_2 = c.SP + 20;
        c.S1 = ps.ReadU32(temp_s1_2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(17, temp_s1_2, c.S1);
        }

        // 8011C238 :: lw $s0, 16($sp)
        temp_s0_3 = c.SP + 16;
        c.S0 = ps.ReadU32(temp_s0_3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, temp_s0_3, c.S0);
        }

        // 8011C23C :: addiu $sp, $sp, 32
        temp_ra_3 = c.SP;
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, temp_ra_3);
        }
    }

    // func_8011C240 :: 0x8011C240
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011C240(CpuContext c, IMemory m) {
        // Same as func_8011C1E0, except the second argument starts at the entry A0 + 532. On call
        // i it is A0 + 532 + 24*i, so for i = 19 it is A0 + 988. The first argument is still the
        // entry A1 + 24*i.
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8011C240);
        uint var_sp_old;
        uint var_a0;
        uint temp_s1;
        uint temp_s2;

        // 8011C240 :: addiu $sp, $sp, -32
        var_sp_old = c.SP;
        c.SP = c.SP - 32;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, var_sp_old);
        }

        // 8011C244 :: sw $s2, 24($sp)
        ps.WriteU32(c.SP + 24, c.S2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(18, c.SP + 24, c.S2);
        }

        // 8011C248 :: move $s2, $zero
        c.S2 = 0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(18, 0, c.S2);
        }

        // 8011C24C :: sw $s1, 20($sp)
        ps.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, c.SP + 20, c.S1);
        }

        // 8011C250 :: move $s1, $a0
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(17, 4, c.S1);
        }

        // 8011C254 :: sw $s0, 16($sp)
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16, c.S0);
        }

        // 8011C258 :: move $s0, $a1
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(16, 5, c.S0);
        }

        // 8011C25C :: sw $ra, 28($sp)
        ps.WriteU32(c.SP + 28, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 28, c.RA);
        }

        while (true) {
            ExecutionTrace.Block(0x8011C260);
            Interrupts.Poll(c, m);
            // 8011C260 :: move $a0, $s0
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 16, c.A0);
            }

            // 8011C264 :: addiu $a1, $s1, 532
            temp_s1 = c.S1;
            // This reads S1 before it advances, so the first call sees the entry A0 + 532.
            c.A1 = c.S1 + 532;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(5, 17, unchecked((short)532), c.A1, temp_s1);
            }

            // 8011C268 :: ori $a2, $zero, 24
            c.A2 = 24;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(6, 0, 24, c.A2, default(uint));
            }

            // 8011C26C :: jal func_800EA0B0
            c.RA = 0x8011C270;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }

            func_800EA0B0(c, m);
            // 8011C274 :: addiu $s1, $s1, 24
            temp_s1 = c.S1;
            c.S1 = c.S1 + 24;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(17, 17, unchecked((short)24), c.S1, temp_s1);
            }

            // 8011C278 :: addiu $s2, $s2, 1
            temp_s2 = c.S2;
            c.S2 = c.S2 + 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(18, 18, unchecked((short)1), c.S2, temp_s2);
            }

            // 8011C27C :: slti $v0, $s2, 20
            c.V0 = (int)c.S2 < 20 ? 1u : 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 18, unchecked((short)20), c.V0, c.S2);
            }

            // 8011C280 :: bnez $v0, L_8011C260
            if (!(c.V0 != 0)) {
                // Exits after the twentieth call, with V0 = 0 on return.
                break;
            }

            // 8011C284 :: addiu $s0, $s0, 24
            var_a0 = c.S0;
            c.S0 = c.S0 + 24;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(16, 16, unchecked((short)24), c.S0, var_a0);
            }
        }
        uint temp_s0_4;
        // 8011C288 :: addiu $s0, $s0, 24
        temp_s0_4 = c.S0;
        // Runs on the exit path only so that S0 has advanced once per pass; the restore below
        // overwrites it.
        c.S0 = c.S0 + 24;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(16, 16, unchecked((short)24), c.S0, temp_s0_4);
        }

        uint temp_ra_3;
        uint temp_s0_3;
        uint temp_s1_2;
        uint temp_s2_2;
        uint var_sp_t0_2;
        // 8011C28C :: lw $ra, 28($sp)
        var_sp_t0_2 = c.SP + 28;
        c.RA = ps.ReadU32(var_sp_t0_2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, var_sp_t0_2, c.RA);
        }

        // 8011C290 :: lw $s2, 24($sp)
        temp_s2_2 = c.SP + 24;
        c.S2 = ps.ReadU32(temp_s2_2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, temp_s2_2, c.S2);
        }

        // 8011C294 :: lw $s1, 20($sp)
        temp_s1_2 = c.SP + 20;
        c.S1 = ps.ReadU32(temp_s1_2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(17, temp_s1_2, c.S1);
        }

        // 8011C298 :: lw $s0, 16($sp)
        temp_s0_3 = c.SP + 16;
        c.S0 = ps.ReadU32(temp_s0_3);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, temp_s0_3, c.S0);
        }

        // 8011C29C :: addiu $sp, $sp, 32
        temp_ra_3 = c.SP;
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, temp_ra_3);
        }
    }
}
