/*
 * Releases up to eight values kept in consecutive words at GP+1548 through GP+1576, then marks
 * every slot empty and finishes with a few fixed calls. After DispatchWithArg76, and inside an
 * EnterCriticalSection/ExitCriticalSection pair, each slot that does not hold the sentinel
 * 0xFFFFFFFF is passed in A0 first to func_800F052C and then to func_800F050C. It then calls
 * func_800EC2F0 with A0 = 1 and then func_800EF7FC, and writes the sentinel back into all eight
 * slots. Next it calls func_800F0614 with A0 = 0xF2000002 inside a second critical section, and
 * ends with VSync(5). All state travels through the CpuContext registers and emulated RAM, with S0
 * carrying the sentinel across every call.
 */
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014F724(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var ram = (RecompOne.Runtime.Memory.PSMemory)m;
            // Traces entry under this routine's own guest address, 2148857636 = 0x8014F724. Each
            // RA constant written before a call below is the guest return address inside this
            // routine, so they rise steadily from here.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148857636u);
            uint __prev_sp_8014f724 = c.SP;
            // Opens a 24-byte frame. RA is stored at SP+20 and S0 at SP+16, and both are read back
            // from those same offsets just before SP is raised by 24 again.
            c.SP -= 24u;
            // When tracking is on, each register or memory step is also reported to PgxpCpu with
            // MIPS register numbers (29 = SP, 31 = RA, 16 = S0, 4 = A0) and the values involved.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __prev_sp_8014f724);
            ram.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            ram.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.RA = 2148857652u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            DispatchWithArg76(c, m);
            // S0 holds the empty-slot sentinel 0xFFFFFFFF. As a callee-saved register it keeps
            // this value across all the calls below, which is why its old value was saved in the
            // frame first.
            c.S0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(16, c.S0);
            c.RA = 2148857660u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // All eight slot checks and their release calls run while this critical section is
            // held; it is left only after the last slot.
            EnterCriticalSection(c, m);
            uint __saddr_0x80237b1c_ptr_1558_sb = c.GP + 1548u;
            // First of eight identical blocks, covering GP offsets 1548, 1552, … 1576 in steps of
            // 4. A slot equal to S0 is skipped; any other value, zero included, is handed to both
            // calls.
            c.A0 = ram.ReadU32(__saddr_0x80237b1c_ptr_1558_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b1c_ptr_1558_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857684u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b1c_ptr_1558_sb_1 = c.GP + 1548u;
                // The slot is read again instead of reusing A0, because func_800F052C may
                // overwrite A0. Reading it again gives func_800F050C the same stored value.
                c.A0 = ram.ReadU32(__saddr_0x80237b1c_ptr_1558_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b1c_ptr_1558_sb_1, c.A0);
                c.RA = 2148857696u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            uint __saddr_0x80237b20_ptr_1562_sb = c.GP + 1552u;
            c.A0 = ram.ReadU32(__saddr_0x80237b20_ptr_1562_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b20_ptr_1562_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857720u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b20_ptr_1562_sb_1 = c.GP + 1552u;
                c.A0 = ram.ReadU32(__saddr_0x80237b20_ptr_1562_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b20_ptr_1562_sb_1, c.A0);
                c.RA = 2148857732u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            uint __saddr_0x80237b24_ptr_1566_sb = c.GP + 1556u;
            c.A0 = ram.ReadU32(__saddr_0x80237b24_ptr_1566_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b24_ptr_1566_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857756u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b24_ptr_1566_sb_1 = c.GP + 1556u;
                c.A0 = ram.ReadU32(__saddr_0x80237b24_ptr_1566_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b24_ptr_1566_sb_1, c.A0);
                c.RA = 2148857768u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            uint __saddr_0x80237b28_ptr_1570_sb = c.GP + 1560u;
            c.A0 = ram.ReadU32(__saddr_0x80237b28_ptr_1570_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b28_ptr_1570_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857792u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b28_ptr_1570_sb_1 = c.GP + 1560u;
                c.A0 = ram.ReadU32(__saddr_0x80237b28_ptr_1570_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b28_ptr_1570_sb_1, c.A0);
                c.RA = 2148857804u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            uint __saddr_0x80237b2c_ptr_1574_sb = c.GP + 1564u;
            c.A0 = ram.ReadU32(__saddr_0x80237b2c_ptr_1574_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b2c_ptr_1574_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857828u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b2c_ptr_1574_sb_1 = c.GP + 1564u;
                c.A0 = ram.ReadU32(__saddr_0x80237b2c_ptr_1574_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b2c_ptr_1574_sb_1, c.A0);
                c.RA = 2148857840u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            uint __saddr_0x80237b30_ptr_1578_sb = c.GP + 1568u;
            c.A0 = ram.ReadU32(__saddr_0x80237b30_ptr_1578_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b30_ptr_1578_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857864u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b30_ptr_1578_sb_1 = c.GP + 1568u;
                c.A0 = ram.ReadU32(__saddr_0x80237b30_ptr_1578_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b30_ptr_1578_sb_1, c.A0);
                c.RA = 2148857876u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            uint __saddr_0x80237b34_ptr_1582_sb = c.GP + 1572u;
            c.A0 = ram.ReadU32(__saddr_0x80237b34_ptr_1582_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b34_ptr_1582_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857900u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b34_ptr_1582_sb_1 = c.GP + 1572u;
                c.A0 = ram.ReadU32(__saddr_0x80237b34_ptr_1582_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b34_ptr_1582_sb_1, c.A0);
                c.RA = 2148857912u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            // Last slot, GP+1576. The scan is fully unrolled, so every slot is examined whatever
            // happened to the earlier ones.
            uint __saddr_0x80237b38_ptr_1586_sb = c.GP + 1576u;
            c.A0 = ram.ReadU32(__saddr_0x80237b38_ptr_1586_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b38_ptr_1586_sb, c.A0);
            if (c.A0 != c.S0) {
                c.RA = 2148857936u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F052C(c, m);
                uint __saddr_0x80237b38_ptr_1586_sb_1 = c.GP + 1576u;
                c.A0 = ram.ReadU32(__saddr_0x80237b38_ptr_1586_sb_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __saddr_0x80237b38_ptr_1586_sb_1, c.A0);
                c.RA = 2148857948u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F050C(c, m);
            }
            c.RA = 2148857956u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ExitCriticalSection(c, m);
            uint __imm_0x1_prev_rs_8014f980 = 0;
            // A0 = 1 is formed as an ORI from register 0, which is why the tracker is given 0 as
            // the previous source value.
            c.A0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, __imm_0x1_prev_rs_8014f980);
            c.RA = 2148857964u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EC2F0(c, m);
            c.RA = 2148857972u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // These two calls run outside any critical section, between the release pass and the
            // reset of the slots.
            func_800EF7FC(c, m);
            // Every slot is overwritten with the sentinel, from GP+1576 down to GP+1548, whether
            // or not it was released above. Unless another routine stores into them afterwards, a
            // later run of this function finds all eight slots empty and makes no release calls.
            ram.WriteU32(c.GP + 1576u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1576u, c.S0);
            ram.WriteU32(c.GP + 1572u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1572u, c.S0);
            ram.WriteU32(c.GP + 1568u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1568u, c.S0);
            ram.WriteU32(c.GP + 1564u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1564u, c.S0);
            ram.WriteU32(c.GP + 1560u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1560u, c.S0);
            ram.WriteU32(c.GP + 1556u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1556u, c.S0);
            ram.WriteU32(c.GP + 1552u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1552u, c.S0);
            ram.WriteU32(c.GP + 1548u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + 1548u, c.S0);
            c.RA = 2148858012u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            EnterCriticalSection(c, m);
            // The LUI loads 4060086272 = 0xF2000000 and the ORI below adds 2, so func_800F0614
            // receives A0 = 0xF2000002. That call runs inside its own critical section.
            c.A0 = 4060086272u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint __imm_0x2_prev_rs_8014f9b0 = c.A0;
            c.A0 = c.A0 | 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)2, c.A0, __imm_0x2_prev_rs_8014f9b0);
            c.RA = 2148858024u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F0614(c, m);
            c.RA = 2148858032u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ExitCriticalSection(c, m);
            uint __imm_0x5_prev_rs_8014f9c8 = 0;
            // VSync is called with A0 = 5 only after the second critical section has been left.
            c.A0 = 5u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)5, c.A0, __imm_0x5_prev_rs_8014f9c8);
            c.RA = 2148858040u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            VSync(c, m);
            uint __laddr_0x115C_sd_29_sb = c.SP + 20u;
            // The epilogue reads RA and S0 back from SP+20 and SP+16 and raises SP by 24,
            // restoring SP to its value on entry. The caller therefore gets its own S0 back even
            // though S0 held 0xFFFFFFFF throughout.
            c.RA = ram.ReadU32(__laddr_0x115C_sd_29_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __laddr_0x115C_sd_29_sb, c.RA);
            uint __laddr_0x1158_sd_2_sb = c.SP + 16u;
            c.S0 = ram.ReadU32(__laddr_0x1158_sd_2_sb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __laddr_0x1158_sd_2_sb, c.S0);
            uint __apply_sp_adjust_8014f9e0 = c.SP;
            c.SP += 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __apply_sp_adjust_8014f9e0);
        }
    }
}
