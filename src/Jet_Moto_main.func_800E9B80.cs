/*
 * Runs a routine at guest address 0x800E9B80 that works on a guest CPU context and memory, calling
 * SetIntrMask twice around its main work. The first call passes 0, and its V0 result is stored and
 * later passed back to the second call. In between, the low three bits of the argument A0 choose a
 * mode. Mode 0 writes through pointer words near 0x8016BC80, zeroes one target and calls
 * func_800EA084 twice; mode 1 does the same first writes, then stores two constants to that
 * target; modes 2 to 7 write nothing there. Mode 0 then calls func_800E9FA4 with the original
 * argument.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining keeps each guest routine a separate frame, so ExecutionTrace and stack traces
        /// map one-to-one to guest functions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E9B80(CpuContext c, IMemory m)
        {
            PSMemory psm = (PSMemory)m;
            // 2148440960 is 0x800E9B80, the guest entry address of this routine, reported to the
            // tracer.
            ExecutionTrace.Enter(2148440960u);
            uint __old_sp = c.SP;
            // Builds a 24-byte guest stack frame; S0 goes at SP+16 and RA at SP+20, and the
            // epilogue reads both back from these same offsets.
            c.SP -= 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, __old_sp);
            psm.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // S0 keeps the caller's argument for the whole routine, because A0 is overwritten
            // before each call and the mode is tested twice.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            psm.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            // RA is set to the guest address right after the call site, 0x800E9B98, so guest code
            // that reads RA sees the expected return point.
            c.RA = 2148440984u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetIntrMask(c, m);
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // Clears the word at 0x8016BCA8 (0x80170000 - 17240), then reads it straight back into
            // V1 to copy it to 0x8016BCA4.
            psm.WriteU32(c.At - 17240u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 17240u, 0u);
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __addr_0 = c.V1 - 17240u;
            c.V1 = psm.ReadU32(__addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_0, c.V1);
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // Saves the V0 result of SetIntrMask at 0x8016BCB4 so it can be passed back to the
            // second SetIntrMask call.
            psm.WriteU32(c.At - 17228u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17228u, c.V0);
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            psm.WriteU32(c.At - 17244u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 17244u, c.V1);
            uint __old_v1 = c.S0;
            // Only the low three bits select the mode: an argument of 8 acts as mode 0, 9 as mode
            // 1, and 10 through 15 as the no-write modes.
            c.V1 = c.S0 & 7u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 16, 7, c.V1, __old_v1);
            if (c.V1 == 0u)
            {
                var __branch_0 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, __branch_0);
                c.V1 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // 0x8016BC80 holds an address, not data; the value 0x401 is stored at the location
                // it points to.
                uint __addr_1 = c.V1 - 17280u;
                c.V1 = psm.ReadU32(__addr_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_1, c.V1);
                uint __old_v0 = 0u;
                c.V0 = 1025u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1025, c.V0, __old_v0);
                psm.WriteU32(c.V1, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                c.V1 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // Read-modify-write of the word reached through the pointer at 0x8016BC90: bit
                // 0x800 is ORed in and the other bits are kept.
                uint __addr_2 = c.V1 - 17264u;
                c.V1 = psm.ReadU32(__addr_2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_2, c.V1);
                // A0 = 0x801D0000 - 7976 = 0x801CE0D8. This and A1 = 0 and A2 = 256, set a few
                // lines below, are the arguments of the first func_800EA084 call.
                c.A0 = 2149384192u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __old_a0 = c.A0;
                c.A0 = c.A0 - 7976u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-7976), c.A0, __old_a0);
                uint __addr_3 = c.V1;
                c.V0 = psm.ReadU32(__addr_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_3, c.V0);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                uint __old_v0_0 = c.V0;
                c.V0 = c.V0 | 2048u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 2048, c.V0, __old_v0_0);
                psm.WriteU32(c.V1, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // The pointer at 0x8016BC74 (0x80170000 - 17292) is loaded, and zero is stored at
                // the address it holds.
                uint __addr_4 = c.V0 - 17292u;
                c.V0 = psm.ReadU32(__addr_4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_4, c.V0);
                uint __old_v0_1 = 0u;
                c.A2 = 256u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 256, c.A2, __old_v0_1);
                psm.WriteU32(c.V0, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0, 0u);
                c.RA = 2148441116u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // jal to 0x800EA084
                func_800EA084(c, m);
                // Second call uses A0 = 0x801F0000 - 5312 = 0x801EEB40, A1 = 0, A2 = 6144.
                c.A0 = 2149515264u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __old_a0_0 = c.A0;
                c.A0 = c.A0 - 5312u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-5312), c.A0, __old_a0_0);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                uint __old_a2 = 0u;
                c.A2 = 6144u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 6144, c.A2, __old_a2);
                c.RA = 2148441136u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // jal to 0x800EA084
                func_800EA084(c, m);
            }
            else
            {
                var __branch_1 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, __branch_1);
                // V0 was just set to 1, so this tests for mode 1.
                if (c.V1 == c.V0)
                {
                    var __branch_2 = 0u;
                    c.V0 = 1025u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1025, c.V0, __branch_2);
                    c.V1 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint __addr_8 = c.V1 - 17280u;
                    c.V1 = psm.ReadU32(__addr_8);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_8, c.V1);
                    psm.WriteU32(c.V1, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                    c.V1 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint __addr_9 = c.V1 - 17264u;
                    c.V1 = psm.ReadU32(__addr_9);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_9, c.V1);
                    uint __addr_10 = c.V1;
                    c.V0 = psm.ReadU32(__addr_10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_10, c.V0);
                    uint __old_v0_2 = c.V0;
                    c.V0 = c.V0 | 2048u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 2048, c.V0, __old_v0_2);
                    psm.WriteU32(c.V1, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                    c.V1 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint __addr_11 = c.V1 - 17292u;
                    c.V1 = psm.ReadU32(__addr_11);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_11, c.V1);
                    // Mode 1 stores 0x02000000 and then 0x01000000 through the same pointer at
                    // 0x8016BC74, reloading the pointer before each store.
                    c.V0 = 33554432u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    psm.WriteU32(c.V1, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                    c.V1 = 2148990976u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint __addr_12 = c.V1 - 17292u;
                    c.V1 = psm.ReadU32(__addr_12);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_12, c.V1);
                    c.V0 = 16777216u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    psm.WriteU32(c.V1, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                }
                else
                {
                    // Modes 2 to 7 only load V0 and leave every pointed-to word unchanged.
                    var __branch_3 = 0u;
                    c.V0 = 1025u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1025, c.V0, __branch_3);
                }
            }
            c.A0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // Reloads the value saved at 0x8016BCB4 as the argument, so the second SetIntrMask
            // call receives the first call's result.
            uint __addr_5 = c.A0 - 17228u;
            c.A0 = psm.ReadU32(__addr_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_5, c.A0);
            c.RA = 2148441236u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetIntrMask(c, m);
            uint __old_s0 = c.S0;
            // Mode is recomputed from S0 because SetIntrMask may have changed V0, V1 and the
            // argument registers.
            c.V0 = c.S0 & 7u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 7, c.V0, __old_s0);
            if (c.V0 != 0u)
            {
                // Nonzero modes return V0 = 0 without calling func_800E9FA4.
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                // V0 is cleared before the call, so V0 stays 0 on return unless func_800E9FA4
                // changes it.
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 2148441256u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // jal to 0x800E9FA4
                func_800E9FA4(c, m);
            }
            // Epilogue restores RA and S0 from the frame and pops the 24 bytes, so the caller's S0
            // survives the routine.
            uint __addr_6 = c.SP + 20u;
            c.RA = psm.ReadU32(__addr_6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __addr_6, c.RA);
            uint __addr_7 = c.SP + 16u;
            c.S0 = psm.ReadU32(__addr_7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __addr_7, c.S0);
            uint __old_sp_0 = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __old_sp_0);
        }
    }
}
