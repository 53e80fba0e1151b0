/*
 * Two routines share a small block of words near 0x800DDBE4. func_800F1788 splits its argument
 * into a flag at 0x800DDBE8 and a value at 0x800DDBE4. It then derives a word for 0x801F0340 from
 * that value and from the result of func_800EC270, using a jump table for values 0 to 5.
 * func_800F18FC does nothing beyond building its stack frame unless that flag word is 0. When it
 * is 0, it calls VSyncCallback or InterruptCallback inside
 * EnterCriticalSection/ExitCriticalSection, depending on bytes at 0x800DDBF4 and 0x800DDBF6. When
 * Pgxp.CpuTracking is on, each MIPS step is mirrored to PgxpCpu using register numbers (29 SP, 31
 * RA, 16 S0, 4 A0, 2 V0, 3 V1, 1 At).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // Function: func_800F1788 (0x800F1788)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F1788(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F1788u);
            // The sp-prefixed locals hold an operand as it was before the step, so PgxpCpu gets
            // both the old and the new value. Here it is the old SP for the 0x18-byte frame, in
            // which RA sits at +0x14 and S0 at +0x10 until the end.
            var sp40 = c.SP;
            c.SP = c.SP - 0x18u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, sp40);
            mem.WriteU32(c.SP + 0x00000014u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000014u, c.RA);
            mem.WriteU32(c.SP + 0x00000010u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010u, c.S0);
            // S0 keeps the argument across func_800EC270, because that call returns in V0 and A0
            // is then reused to hold its result.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // RA is set to the address just past the call, as a MIPS jal would leave it.
            c.RA = 0x800F179Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800F179Cu);
            func_800EC270(c, m);
            // From here A0 holds the func_800EC270 result, and the table cases below test it
            // against 0 and 1.
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            var sp92 = c.S0;
            c.V0 = (uint)((int)c.S0 & 0x00001000);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)(0x00001000), c.V0, sp92);
            // Bit 0x1000 clear: the flag becomes 0 and the whole argument is stored. For example,
            // 0x0010 stores 16 and 0x80000000 stores 0x80000000.
            if (c.V0 == 0u)
            {
                var sp96 = 0u;
                c.V0 = (uint)((int)0 | 0x00000001);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000001), c.V0, sp96);
                c.At = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                // 0x800E0000 + 0xFFFFDBE8 wraps in uint arithmetic to 0x800DDBE8, and the same
                // wrap gives 0x800DDBE4 below.
                mem.WriteU32(c.At + 0xFFFFDBE8u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0xFFFFDBE8u, 0u);
                c.At = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                mem.WriteU32(c.At + 0xFFFFDBE4u, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.At + 0xFFFFDBE4u, c.S0);
            }
            else
            {
                // Bit 0x1000 set: the flag becomes 1 and only the low 12 bits are stored. For
                // example, 0x1003 stores 3 and 0x1FFF stores 4095.
                var sp108 = 0u;
                c.V0 = (uint)((int)0 | 0x00000001);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000001), c.V0, sp108);
                c.At = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                mem.WriteU32(c.At + 0xFFFFDBE8u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFDBE8u, c.V0);
                var sp116 = c.S0;
                c.V0 = (uint)((int)c.S0 & 0x00000FFF);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)(0x00000FFF), c.V0, sp116);
                c.At = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                mem.WriteU32(c.At + 0xFFFFDBE4u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFDBE4u, c.V0);
            }
            c.V1 = 0x800E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x800E0000u);
            // The value is read back from 0x800DDBE4 rather than kept in a register, so both
            // branches above join here on the same stored word.
            var sp160 = c.V1 + 0xFFFFDBE4u;
            c.V1 = mem.ReadU32(sp160);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, sp160, c.V1);
            var sp176 = c.V1;
            // This compare is signed, so a stored word with the sign bit set counts as below 6 and
            // goes to the next test.
            c.V0 = (uint)((int)c.V1 < (int)6 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)(0x00000006), c.V0, sp176);
            // A value of 6 or more is used as it stands. It goes to 0x801F0340 and 0x800DDBE4
            // keeps it, so 16 stays 16.
            if (c.V0 == 0u)
            {
                var sp184 = 0u;
                c.V0 = (uint)((int)0 | 0x00000005);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000005), c.V0, sp184);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                mem.WriteU32(c.At + 0x00000340u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0x00000340u, c.V1);
            }
            else
            {
                var sp212 = 0u;
                c.V0 = (uint)((int)0 | 0x00000005);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000005), c.V0, sp212);
                var sp220 = c.V0;
                var sp224 = c.V1;
                // This path is reached only for signed values below 6. Unsigned 5 < value then
                // holds only when the sign bit is set. For example, 0x80000000 puts 60 in
                // 0x801F0340, while 0x800DDBE4 keeps 0x80000000.
                c.V0 = (uint)(sp220 < sp224 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, sp220, sp224);
                if (c.V0 != 0u)
                {
                    var sp232 = 0u;
                    c.V0 = (uint)((int)0 | 0x0000003C);
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp232);
                    c.At = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                    mem.WriteU32(c.At + 0x00000340u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00000340u, c.V0);
                }
                else
                {
                    var sp248 = 0u;
                    c.V0 = (uint)((int)0 | 0x0000003C);
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp248);
                    // Values 0 to 5 index a table of 4-byte code addresses at 0x800DEAE0
                    // (0x800E0000 + 0xFFFFEAE0). For example, index 2 reads the word at
                    // 0x800DEAE8.
                    var sp256 = c.V1;
                    c.V0 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, sp256);
                    c.At = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                    var sp268 = c.At;
                    c.At = c.At + 0xFFFFEAE0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xEAE0), c.At, sp268);
                    var sp272 = c.At;
                    var sp276 = c.V0;
                    c.At = (uint)((int)sp272 + (int)sp276);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, sp272, sp276);
                    var sp280 = c.At;
                    c.V0 = mem.ReadU32(sp280);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, sp280, c.V0);
                    // The loaded word is matched against six code addresses. Which index leads to
                    // which case rests on the table's contents in memory, not on anything in this
                    // method.
                    switch (c.V0)
                    {
                        // Sets 0x801F0340 to 50. 0x800DDBE4 then becomes 5 when the func_800EC270
                        // result is 1, and 50 (taken from V1) for any other result.
                        case 0x800F181Cu:
                            var sp292 = 0u;
                            c.V1 = (uint)((int)0 | 0x00000032);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)(0x00000032), c.V1, sp292);
                            c.At = 0x801F0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                            mem.WriteU32(c.At + 0x00000340u, c.V1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0x00000340u, c.V1);
                            var sp304 = 0u;
                            c.V0 = (uint)((int)0 | 0x00000001);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000001), c.V0, sp304);
                            if (c.A0 == c.V0)
                            {
                                var sp316 = 0u;
                                c.V0 = (uint)((int)0 | 0x00000005);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000005), c.V0, sp316);
                                c.At = 0x800E0000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                                mem.WriteU32(c.At + 0xFFFFDBE4u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFDBE4u, c.V0);
                            }
                            else
                            {
                                var sp328 = 0u;
                                c.V0 = (uint)((int)0 | 0x00000005);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000005), c.V0, sp328);
                                c.At = 0x800E0000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                                mem.WriteU32(c.At + 0xFFFFDBE4u, c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 0xFFFFDBE4u, c.V1);
                            }
                            break;
                        // Sets 0x801F0340 to 60. 0x800DDBE4 becomes 5 when the result is 0;
                        // otherwise V0 still holds 60, and that is stored.
                        case 0x800F1844u:
                            var sp344 = 0u;
                            c.V0 = (uint)((int)0 | 0x0000003C);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp344);
                            c.At = 0x801F0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                            mem.WriteU32(c.At + 0x00000340u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00000340u, c.V0);
                            if (c.A0 == 0u)
                            {
                                var sp368 = 0u;
                                c.V0 = (uint)((int)0 | 0x00000005);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000005), c.V0, sp368);
                            }
                            c.At = 0x800E0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                            mem.WriteU32(c.At + 0xFFFFDBE4u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0xFFFFDBE4u, c.V0);
                            break;
                        case 0x800F186Cu:
                            var sp380 = 0u;
                            // This case and the next change only 0x801F0340, to 120 and 240.
                            // 0x800DDBE4 keeps the table index.
                            c.V0 = (uint)((int)0 | 0x00000078);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000078), c.V0, sp380);
                            c.At = 0x801F0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                            mem.WriteU32(c.At + 0x00000340u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00000340u, c.V0);
                            break;
                        case 0x800F1880u:
                            var sp392 = 0u;
                            c.V0 = (uint)((int)0 | 0x000000F0);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x000000F0), c.V0, sp392);
                            c.At = 0x801F0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                            mem.WriteU32(c.At + 0x00000340u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00000340u, c.V0);
                            break;
                        // Every branch ends with 60 in V0 except A0 == 1, which ends with 50. Only
                        // 0x801F0340 receives it, and 0x800DDBE4 keeps the table index.
                        case 0x800F1894u:
                            if (c.A0 == 0u)
                            {
                                var sp404 = 0u;
                                c.V0 = (uint)((int)0 | 0x00000001);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000001), c.V0, sp404);
                                var sp408 = 0u;
                                c.V0 = (uint)((int)0 | 0x0000003C);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp408);
                            }
                            else
                            {
                                var sp412 = 0u;
                                c.V0 = (uint)((int)0 | 0x00000001);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000001), c.V0, sp412);
                                if (c.A0 == c.V0)
                                {
                                    var sp416 = 0u;
                                    c.V0 = (uint)((int)0 | 0x00000032);
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000032), c.V0, sp416);
                                }
                                else
                                {
                                    var sp420 = 0u;
                                    c.V0 = (uint)((int)0 | 0x00000032);
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000032), c.V0, sp420);
                                    var sp424 = 0u;
                                    c.V0 = (uint)((int)0 | 0x0000003C);
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp424);
                                }
                            }
                            c.At = 0x801F0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                            mem.WriteU32(c.At + 0x00000340u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00000340u, c.V0);
                            break;
                        // This gives the same outcome as the case above through a different branch
                        // order: 50 only when A0 is 1, otherwise 60, stored to 0x801F0340 alone.
                        case 0x800F18ACu:
                            if (c.A0 == 0u)
                            {
                                var sp432 = 0u;
                                c.V0 = (uint)((int)0 | 0x00000001);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000001), c.V0, sp432);
                                var sp436 = 0u;
                                c.V0 = (uint)((int)0 | 0x0000003C);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp436);
                            }
                            else
                            {
                                var sp440 = 0u;
                                c.V0 = (uint)((int)0 | 0x00000001);
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000001), c.V0, sp440);
                                if (c.A0 != c.V0)
                                {
                                    var sp444 = 0u;
                                    c.V0 = (uint)((int)0 | 0x0000003C);
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp444);
                                }
                                else
                                {
                                    var sp448 = 0u;
                                    c.V0 = (uint)((int)0 | 0x0000003C);
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x0000003C), c.V0, sp448);
                                    var sp452 = 0u;
                                    c.V0 = (uint)((int)0 | 0x00000032);
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x00000032), c.V0, sp452);
                                }
                            }
                            c.At = 0x801F0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801F0000u);
                            mem.WriteU32(c.At + 0x00000340u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00000340u, c.V0);
                            break;
                        // A table word that matches none of the six addresses is handed to
                        // Dispatcher.Call as a call target. The method returns straight after it,
                        // so the restore steps at the end are not run on this path.
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // Every path except the default case ends here: RA and S0 are reloaded from the frame
            // and SP is moved back by 0x18.
            var sp460 = c.SP + 0x00000014u;
            c.RA = mem.ReadU32(sp460);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp460, c.RA);
            var sp464 = c.SP + 0x00000010u;
            c.S0 = mem.ReadU32(sp464);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp464, c.S0);
            var sp468 = c.SP;
            c.SP = c.SP + 0x18u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, sp468);
        }

        // Function: func_800F18FC (0x800F18FC)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F18FC(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F18FCu);
            // Reads the flag word at 0x800DDBE8 that func_800F1788 sets to 0 when bit 0x1000 of
            // its argument is clear and to 1 when it is set. All the work below runs only when the
            // word is 0.
            c.V0 = 0x800E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 0x800E0000u);
            var sp4 = c.V0 + 0xFFFFDBE8u;
            c.V0 = mem.ReadU32(sp4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, sp4, c.V0);
            // The 0x18-byte frame is reserved before the flag test. Both branches store RA at
            // SP+0x10, and it is reloaded at the end either way.
            var sp8 = c.SP;
            c.SP = c.SP - 0x00000018u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, sp8);
            if (c.V0 != 0u)
            {
                mem.WriteU32(c.SP + 0x00000010u, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
            }
            else
            {
                mem.WriteU32(c.SP + 0x00000010u, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
                c.At = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                // Byte 0x800DDBF5 is cleared on every pass through this block, before the critical
                // section is entered.
                mem.WriteU8(c.At + 0xFFFFDBF5u, (byte)0x00000000u);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0xFFFFDBF5u, 0x00000000u);
                c.RA = 0x800F1920u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800F1920u);
                // The byte reads and callback calls all sit between EnterCriticalSection and
                // ExitCriticalSection. Each of the three paths below falls through to the exit
                // call.
                EnterCriticalSection(c, m);
                c.V0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 0x800E0000u);
                c.V0 = mem.ReadU8(c.V0 + 0xFFFFDBF4u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // Byte 0x800DDBF4 has first priority. When it is nonzero, VSyncCallback is called
                // with A0 = 0, and the byte is then cleared, so a later call goes on to the
                // 0x800DDBF6 test instead.
                if (c.V0 != 0u)
                {
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x800F193Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800F193Cu);
                    VSyncCallback(c, m);
                    c.At = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                    mem.WriteU8(c.At + 0xFFFFDBF4u, (byte)0x00000000u);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0xFFFFDBF4u, 0x00000000u);
                }
                else
                {
                    c.V0 = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 0x800E0000u);
                    c.V0 = mem.ReadU8(c.V0 + 0xFFFFDBF6u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // Byte 0x800DDBF6 nonzero: InterruptCallback is called with A0 = 6 and A1 = 0.
                    if (c.V0 != 0u)
                    {
                        var sp52 = 0u;
                        c.A0 = (uint)((int)0 | 0x00000006);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)(0x00000006), c.A0, sp52);
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        c.RA = 0x800F1988u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800F1988u);
                        InterruptCallback(c, m);
                    }
                    else
                    {
                        var sp56 = 0u;
                        c.A0 = (uint)((int)0 | 0x00000006);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)(0x00000006), c.A0, sp56);
                        // On this path the word kept at 0x800DDBF0 is passed in A1. It is zeroed
                        // after the call, so the same value is passed only once.
                        c.A1 = 0x800E0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, 0x800E0000u);
                        var sp60 = c.A1 + 0xFFFFDBF0u;
                        c.A1 = mem.ReadU32(sp60);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, sp60, c.A1);
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        c.RA = 0x800F1970u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800F1970u);
                        InterruptCallback(c, m);
                        c.At = 0x800E0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                        mem.WriteU32(c.At + 0xFFFFDBF0u, 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At + 0xFFFFDBF0u, 0u);
                    }
                }
                c.RA = 0x800F1990u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800F1990u);
                ExitCriticalSection(c, m);
                var sp64 = 0u;
                // Byte 0x800DDBF6 is set to 0xFF on every path through this block. A following
                // call that finds 0x800DDBF4 clear and this byte still 0xFF therefore takes the A0
                // = 6, A1 = 0 branch.
                c.V0 = (uint)((int)0 | 0x000000FF);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(0x000000FF), c.V0, sp64);
                c.At = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x800E0000u);
                mem.WriteU8(c.At + 0xFFFFDBF6u, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0xFFFFDBF6u, c.V0);
            }
            // Both flag outcomes finish here: RA is reloaded from SP+0x10 and the 0x18-byte frame
            // is released.
            var sp72 = c.SP + 0x00000010u;
            c.RA = mem.ReadU32(sp72);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp72, c.RA);
            var sp76 = c.SP;
            c.SP = c.SP + 0x00000018u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, sp76);
        }
    }
}
