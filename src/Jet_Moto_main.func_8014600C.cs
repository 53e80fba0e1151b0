/*
 * Fills a block of GP-relative global words with fixed constants. Along the way it makes one call
 * to func_8011348C and four ComputeFloatProduct then FloatToIntConvert pairs, using the guest MIPS
 * register convention on a CpuContext. It opens a 32-byte stack frame, saves RA, S1 and S0, and
 * restores them and SP before returning, so the caller sees those registers unchanged. When
 * Pgxp.CpuTracking is on, each register write, load and store is also reported to PgxpCpu with its
 * MIPS register number (2 = V0, 16 = S0, 29 = SP, 31 = RA). GP must already hold the base of the
 * global area, because each global store targets GP plus an offset between 1356 and 1980.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// Address 0x8014600C
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014600C(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is not a PSMemory; ram carries every read
            // and write below.
            var ram = (PSMemory)m;
            // The argument equals this function's guest address, 0x8014600C.
            ExecutionTrace.Enter(2148818956u);
            // Reserves 32 bytes, whose offsets 16, 20 and 24 hold S0, S1 and RA; t keeps the old
            // SP for the Pgxp record.
            uint t = c.SP; c.SP = (uint)((uint)c.SP + (int)-32); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, t);
            c.V0 = (uint)((uint)0 | (uint)458752); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            var f1 = c.V0;
            c.V0 = (uint)((uint)c.V0 | (uint)32768); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)32768, c.V0, f1);
            c.A0 = (uint)((uint)0 | (uint)2149122048); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var f2 = c.A0;
            // The immediate is sign-extended and added, so 0x80190000 - 15000 = 0x8018C568. That
            // value becomes A0 for func_8011348C, together with A1 = 0, A2 = 0 and A3 = 1.
            c.A0 = (uint)((uint)c.A0 + (int)-15000); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-15000, c.A0, f2);
            c.A1 = (uint)((uint)0 | (uint)0); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            ram.WriteU32((uint)((uint)c.GP + 1404), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1404), (uint)c.V0);
            c.V0 = (uint)((uint)0 | (uint)983040); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            ram.WriteU32((uint)((uint)c.GP + 1400), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1400), (uint)c.V0);
            c.V0 = (uint)((uint)0 | (uint)13440); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)13440, c.V0, 0u);
            c.A2 = (uint)((uint)0 | (uint)0); if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            ram.WriteU32((uint)((uint)c.SP + 24), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)((uint)c.SP + 24), c.RA);
            ram.WriteU32((uint)((uint)c.SP + 20), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)((uint)c.SP + 20), c.S1);
            ram.WriteU32((uint)((uint)c.SP + 16), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)((uint)c.SP + 16), c.S0);
            ram.WriteU32((uint)((uint)c.GP + 1396), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1396), (uint)c.V0);
            c.A3 = (uint)((uint)0 | (uint)1); if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)1, c.A3, 0u);
            // RA is loaded with the guest address that follows the call and its delay slot, here
            // 0x8014604C, which mirrors jal. The same pattern comes before each call below.
            c.RA = (uint)((uint)0 | (uint)2148819024); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819024u);
            func_8011348C(c, m);
            // S0 is callee-saved, so this bit pattern survives every call and serves as A1 for all
            // four ComputeFloatProduct calls.
            c.S0 = (uint)((uint)0 | (uint)1182793728); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            c.A0 = (uint)((uint)0 | (uint)1050214400); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var f3 = c.A0;
            // The first argument is 0x3E990000 | 0x999A = 0x3E99999A. The later calls get
            // 0x3F34FDF4, 0x3ECCCCCD and 0x3DCCCCCD, built the same way.
            c.A0 = (uint)((uint)c.A0 | (uint)39322); if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)39322, c.A0, f3);
            c.A1 = ((uint)c.S0); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = (uint)((uint)0 | (uint)2148819044); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819044u);
            ComputeFloatProduct(c, m);
            // The value returned in V0 becomes A0, the argument to FloatToIntConvert.
            c.A0 = ((uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.RA = (uint)((uint)0 | (uint)2148819052); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819052u);
            FloatToIntConvert(c, m);
            c.V1 = (uint)((uint)0 | (uint)65536); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.A0 = (uint)((uint)0 | (uint)1060372480); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var f4 = c.A0;
            c.A0 = (uint)((uint)c.A0 | (uint)65012); if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)65012, c.A0, f4);
            var f5 = c.V1;
            c.V1 = (uint)((uint)c.V1 | (uint)32768); if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)32768, c.V1, f5);
            c.A1 = ((uint)c.S0); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.V0 = (uint)((uint)0 | (uint)4915); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4915, c.V0, 0u);
            ram.WriteU32((uint)((uint)c.GP + 1392), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1392), (uint)c.V0);
            c.V0 = (uint)((uint)0 | (uint)32768); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)32768, c.V0, 0u);
            ram.WriteU32((uint)((uint)c.GP + 1368), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1368), (uint)c.V0);
            c.V0 = (uint)((uint)0 | (uint)655360); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            ram.WriteU32((uint)((uint)c.GP + 1364), ((uint)c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)((uint)c.GP + 1364), (uint)c.V1);
            ram.WriteU32((uint)((uint)c.GP + 1360), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1360), (uint)c.V0);
            // S1 is also callee-saved, so 11583 stays intact across the following calls and is
            // written to both GP+1356 and GP+1980.
            c.S1 = (uint)((uint)0 | (uint)11583); if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)11583, c.S1, 0u);
            c.RA = (uint)((uint)0 | (uint)2148819108); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819108u);
            ComputeFloatProduct(c, m);
            c.A0 = ((uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.RA = (uint)((uint)0 | (uint)2148819116); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819116u);
            FloatToIntConvert(c, m);
            c.A0 = (uint)((uint)0 | (uint)1053556736); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var f6 = c.A0;
            c.A0 = (uint)((uint)c.A0 | (uint)52429); if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)52429, c.A0, f6);
            c.A1 = ((uint)c.S0); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            // This store sits between loading the arguments and the call, so it lands before
            // ComputeFloatProduct runs.
            ram.WriteU32((uint)((uint)c.GP + 1356), ((uint)c.S1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)((uint)c.GP + 1356), (uint)c.S1);
            c.RA = (uint)((uint)0 | (uint)2148819140); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819140u);
            ComputeFloatProduct(c, m);
            c.A0 = ((uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.RA = (uint)((uint)0 | (uint)2148819148); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819148u);
            FloatToIntConvert(c, m);
            c.A0 = (uint)((uint)0 | (uint)1036779520); if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var f7 = c.A0;
            c.A0 = (uint)((uint)c.A0 | (uint)52429); if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)52429, c.A0, f7);
            c.A1 = ((uint)c.S0); if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.V0 = (uint)((uint)0 | (uint)6553); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)6553, c.V0, 0u);
            // The constants 6553 and 16384 go to GP+1388 and GP+1384 before the fourth call; the
            // last three constants follow after it.
            ram.WriteU32((uint)((uint)c.GP + 1388), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1388), (uint)c.V0);
            c.V0 = (uint)((uint)0 | (uint)16384); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16384, c.V0, 0u);
            ram.WriteU32((uint)((uint)c.GP + 1384), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1384), (uint)c.V0);
            c.RA = (uint)((uint)0 | (uint)2148819184); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819184u);
            ComputeFloatProduct(c, m);
            c.A0 = ((uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.RA = (uint)((uint)0 | (uint)2148819192); if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148819192u);
            FloatToIntConvert(c, m);
            c.V0 = (uint)((uint)0 | (uint)1638); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1638, c.V0, 0u);
            ram.WriteU32((uint)((uint)c.GP + 1380), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1380), (uint)c.V0);
            c.V0 = (uint)((uint)0 | (uint)65536); if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            ram.WriteU32((uint)((uint)c.GP + 1376), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1376), (uint)c.V0);
            c.V0 = (uint)((uint)0 | (uint)49152); if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)49152, c.V0, 0u);
            ram.WriteU32((uint)((uint)c.GP + 1372), ((uint)c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)c.GP + 1372), (uint)c.V0);
            ram.WriteU32((uint)((uint)c.GP + 1980), ((uint)c.S1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)((uint)c.GP + 1980), (uint)c.S1);
            uint t2 = c.SP + 24; c.RA = ram.ReadU32(t2); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t2, c.RA);
            uint t3 = c.SP + 20; c.S1 = ram.ReadU32(t3); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t3, c.S1);
            uint t4 = c.SP + 16; c.S0 = ram.ReadU32(t4); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t4, c.S0);
            // Releases the frame. It has to follow the three loads, since they address through SP.
            uint t5 = c.SP; c.SP = (uint)((uint)c.SP + (int)32); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, t5);
            return;
        }
    }
}
