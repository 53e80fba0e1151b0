/*
 * Records three call arguments and some derived settings in fixed words near 0x8016BA40, then
 * optionally issues one call and always waits on CD_sync before returning a status. A0, A1 and A2
 * are saved to 0x8016BA3C, 0x8016BA38 and 0x8016BA44. Bits 0x30 of A2 select 0x200, 0x249 or 0x246
 * for 0x8016BA48, and two words at 0x8016B754 and 0x8016B758 are copied to 0x8016BA54 and
 * 0x8016BA58. func_800E4344 runs only when the word at 0x8016B764 has any of bits 0xE0 set;
 * CD_sync and then func_800E4EA0 run every time, and V0 returns 0 or 0xFFFFFFFF from the latter's
 * result. Each register step is mirrored to PgxpCpu when Pgxp.CpuTracking is on.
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
        public static void func_800E521C(CpuContext c, IMemory m)
        {
            // The cast needs m to be a PSMemory; any other IMemory throws InvalidCastException
            // here. Entry is logged under the routine's MIPS address.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800E521Cu);
            // Register arithmetic wraps as 32-bit values, as on the MIPS CPU. The final 0 - 1
            // depends on this: it must give 0xFFFFFFFF rather than throw.
            unchecked
            {
                // Each temp_* holds a register's value from before it is overwritten, so the
                // tracker calls can get both the old and the new value.
                uint temp_a0;
                uint temp_a1;
                uint temp_a1_2;
                uint temp_a2;
                uint temp_a3;
                uint temp_s0;
                uint temp_s2;
                uint temp_ra;
                uint temp_v0;
                uint temp_v0_2;
                uint temp_v0_3;
                uint temp_v0_4;
                uint temp_v0_5;
                uint temp_v0_6;
                uint temp_v0_7;
                uint temp_v1;
                uint temp_v1_2;
                uint temp_v1_3;
                uint temp_v1_6;
                temp_v0 = c.SP;
                // Opens a 0x18-byte frame. RA is saved at SP + 0x10 because the calls below
                // overwrite c.RA.
                c.SP = c.SP - 0x18u;
                // The byte arguments are MIPS register numbers: 29 is sp, 2 is v0, 31 is ra.
                if (Pgxp.CpuTracking) { PgxpCpu.Addi((byte)29, (byte)29, (short)-24, c.SP, temp_v0); }
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)2, c.V0); }
                temp_v0_2 = c.V0;
                // 0x80170000 - 0x45BC = 0x8016BA44, the slot that holds the mode from A2.
                c.V0 = c.V0 - 0x45BCu;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi((byte)2, (byte)2, (short)-17852, c.V0, temp_v0_2); }
                mem.WriteU32(c.SP + 0x10u, c.RA);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)31, c.SP + 0x10u, c.RA); }
                mem.WriteU32(c.V0, c.A2);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)6, c.V0, c.A2); }
                temp_v0_3 = c.V0;
                // Rereads the word just stored, so V0 equals A2. Only bits 0x30 matter after the
                // mask, giving 0x00, 0x10, 0x20 or 0x30.
                c.V0 = mem.ReadU32(temp_v0_3) + 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Lw((byte)2, temp_v0_3, c.V0); }
                temp_v0_4 = c.V0;
                temp_v1 = c.V0 & 0x30u;
                c.V1 = temp_v1;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi((byte)3, (byte)2, (ushort)48, c.V1, temp_v0_4); }
                // Bits 0x30 clear: the speed word at 0x80170000 - 0x45B8 becomes 0x200.
                if (c.V1 == 0u)
                {
                    temp_a1 = 0u;
                    // 0x20 is overwritten two lines later, so only 0x200 reaches memory on this
                    // path.
                    c.V0 = (0x20u | (temp_a1 & 0xFFFFu));
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)2, (byte)0, (ushort)32, c.V0, temp_a1); }
                    uint empty_25 = 0;
                    c.V0 = empty_25 | 0x200u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)2, (byte)0, (ushort)512, c.V0, empty_25); }
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)1, c.At); }
                    mem.WriteU32(c.At - 0x45B8u, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)2, c.At - 0x45B8u, c.V0); }
                }
                else
                {
                    temp_a2 = 0u;
                    c.V0 = (0x20u | (temp_a2 & 0xFFFFu));
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)2, (byte)0, (ushort)32, c.V0, temp_a2); }
                    // V1 is 0x10, 0x20 or 0x30 here, and only 0x20 stores 0x249. For example, A2 =
                    // 0x25 masks to 0x20 and selects this branch.
                    if (c.V1 == c.V0)
                    {
                        temp_a3 = 0u;
                        c.V0 = (0x249u | (temp_a3 & 0xFFFFu));
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)2, (byte)0, (ushort)585, c.V0, temp_a3); }
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)1, c.At); }
                        mem.WriteU32(c.At - 0x45B8u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)2, c.At - 0x45B8u, c.V0); }
                    }
                    else
                    {
                        temp_s2 = 0u;
                        // 0x249 is replaced by 0x246 before the store, so masks 0x10 and 0x30 both
                        // store 0x246.
                        c.V0 = (0x249u | (temp_s2 & 0xFFFFu));
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)2, (byte)0, (ushort)585, c.V0, temp_s2); }
                        uint empty_20 = 0;
                        c.V0 = empty_20 | 0x246u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)2, (byte)0, (ushort)582, c.V0, empty_20); }
                        c.V1 = 0x80170000u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)3, c.V1); }
                        temp_v1_2 = c.V1;
                        c.V1 = c.V1 - 0x45B8u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi((byte)3, (byte)3, (short)-17848, c.V1, temp_v1_2); }
                        mem.WriteU32(c.V1, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)2, c.V1, c.V0); }
                    }
                }
                {
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)2, c.V0); }
                    temp_v0_5 = c.V0;
                    c.V0 = c.V0 - 0x45C4u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi((byte)2, (byte)2, (short)-17860, c.V0, temp_v0_5); }
                    // A0 and A1 are saved (A1 below, to 0x8016BA38) before both registers are
                    // reused to hold loaded words.
                    mem.WriteU32(c.V0, c.A0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)4, c.V0, c.A0); }
                    c.A0 = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)4, c.A0); }
                    temp_a0 = c.A0 - 0x48ACu;
                    c.A0 = mem.ReadU32(temp_a0) + 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw((byte)4, temp_a0, c.A0); }
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)1, c.At); }
                    mem.WriteU32(c.At - 0x45C8u, c.A1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)5, c.At - 0x45C8u, c.A1); }
                    c.A1 = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)5, c.A1); }
                    temp_a1_2 = c.A1 - 0x48A8u;
                    c.A1 = mem.ReadU32(temp_a1_2) + 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw((byte)5, temp_a1_2, c.A1); }
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)3, c.V1); }
                    temp_v1_6 = c.V1 - 0x489Cu;
                    // The word at 0x8016B764 is read before the store of 8. Only its bits 0xE0 are
                    // tested afterwards.
                    c.V1 = mem.ReadU32(temp_v1_6) + 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw((byte)3, temp_v1_6, c.V1); }
                    uint empty_20 = 0;
                    c.V0 = empty_20 | 8u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)2, (byte)0, (ushort)8, c.V0, empty_20); }
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)1, c.At); }
                    // The slot at 0x80170000 - 0x45CC is set to 8 on every call, whatever the
                    // mode.
                    mem.WriteU32(c.At - 0x45CCu, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)2, c.At - 0x45CCu, c.V0); }
                    temp_v1_3 = c.V1;
                    c.V1 = c.V1 & 0xE0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi((byte)3, (byte)3, (ushort)224, c.V1, temp_v1_3); }
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)1, c.At); }
                    // Copies the words read from 0x80170000 - 0x48AC and - 0x48A8 into 0x80170000
                    // - 0x45AC and - 0x45A8.
                    mem.WriteU32(c.At - 0x45ACu, c.A0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)4, c.At - 0x45ACu, c.A0); }
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui((byte)1, c.At); }
                    mem.WriteU32(c.At - 0x45A8u, c.A1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw((byte)5, c.At - 0x45A8u, c.A1); }
                    // The drive command goes out only when any of bits 0xE0 are set in the word at
                    // 0x80170000 - 0x489C. Otherwise no call is made.
                    if (c.V1 == 0u)
                    {
                        uint empty_23 = 0;
                        c.A0 = empty_23 | 9u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)4, (byte)0, (ushort)9, c.A0, empty_23); }
                    }
                    else
                    {
                        uint empty_24 = 0;
                        c.A0 = empty_24 | 9u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori((byte)4, (byte)0, (ushort)9, c.A0, empty_24); }
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move((byte)5, (byte)0, c.A1); }
                        c.A2 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move((byte)6, (byte)0, c.A2); }
                        c.A3 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move((byte)7, (byte)0, c.A3); }
                        // RA gets the address following the call site, as a MIPS jal would set it,
                        // in case the callee reads it.
                        c.RA = 0x800E52E8u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const((byte)31, c.RA); }
                        // The arguments are A0 = 9 and A1 to A3 = 0. Its V0 is never read here,
                        // because func_800E4EA0's result replaces it before V0 is used.
                        func_800E4344(c, m);
                    }
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move((byte)4, (byte)0, c.A0); }
                    c.A1 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move((byte)5, (byte)0, c.A1); }
                    c.RA = 0x800E52F4u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const((byte)31, c.RA); }
                    // Runs on both paths with A0 = 0 and A1 = 0. It must finish before
                    // func_800E4EA0 is called.
                    CD_sync(c, m);
                    c.RA = 0x800E52FCu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const((byte)31, c.RA); }
                    func_800E4EA0(c, m);
                    temp_v0_6 = c.V0;
                    // Turns the result into a flag: 1 when it is zero or negative as a signed
                    // value, 0 when it is positive. For example, 5 gives 0, while 0 or -3 give 1.
                    c.V0 = (uint)(((int)c.V0 < 1 ? 1 : 0) + 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti((byte)2, (byte)2, (short)1, c.V0, temp_v0_6); }
                    {
                        uint empty_21 = 0;
                        temp_v0_7 = c.V0;
                        // Negating the flag gives the return value: 1 becomes 0xFFFFFFFF (-1), and
                        // 0 stays 0.
                        c.V0 = empty_21 - temp_v0_7;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sub((byte)2, (byte)0, (byte)2, c.V0, empty_21, temp_v0_7); }
                    }
                    temp_ra = c.SP + 0x10u;
                    // Reloads the saved RA and pops the 0x18-byte frame, so the caller sees its
                    // own SP and return address again.
                    c.RA = mem.ReadU32(temp_ra) + 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw((byte)31, temp_ra, c.RA); }
                    temp_s0 = c.SP;
                    c.SP = c.SP + 0x18u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi((byte)29, (byte)29, (short)24, c.SP, temp_s0); }
                }
            }
        }
    }
}
