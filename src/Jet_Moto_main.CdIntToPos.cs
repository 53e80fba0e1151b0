#pragma warning disable CS8625

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Converts a sector count in A0 to a BCD minute/second/frame address at the pointer in A1:
        /// minutes at byte 0, seconds at byte 1, frames at byte 2. The 150-sector offset is added
        /// first, so 0 becomes 00:02:00 and 4500 becomes 01:02:00. On return V0 holds the output
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdIntToPos(CpuContext c, IMemory m)
        {
            // The cast throws if m is not a PSMemory, because every store below goes through pg.
            var pg=(PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E3728);
            // This constant, with the arithmetic shift right by 3 on HI below, divides a signed
            // 32-bit value by 75. For example, 4500 plus the 150 added next gives 4650, which
            // yields 62 seconds.
            c.V1 = (uint)((int)(0x1B4E) << 16); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); } // 0x800E3728 lui v1, 0x1b4e
            { uint _o=c.V1; c.V1 = (uint)(c.V1 | 0x81B5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 3, 0x81B5, c.V1, _o); } } // 0x800E372C ori v1, v1, 0x81b5
            { uint _o=c.A0; c.A0 = (uint)(c.A0 + 0x96); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)0x96, c.A0, _o); } } // 0x800E3730 addiu a0, a0, 0x96
            { long _m = (long)(int)c.A0 * (long)(int)c.V1; c.LO = (uint)_m; c.HI = (uint)(_m >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 3, c.HI, c.LO, c.A0, c.V1, true); } } // 0x800E3734 mult a0, v1
            // The output pointer is copied out of A1 before A1 is reused as scratch at the
            // multiply-by-75 step. Every store then addresses through V0, and V0 doubles as the
            // return value.
            c.V0 = c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 5, c.V0); } // 0x800E3738 or v0, a1, zero
            // 0x66666667 with a shift of 2 on HI divides by 10. A3 holds it across three
            // multiplies, so it must not be overwritten until the minutes multiply has been
            // issued.
            c.A3 = (uint)((int)(0x6666) << 16); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3); } // 0x800E373C lui a3, 0x6666
            { uint _o=c.A3; c.A3 = (uint)(c.A3 | 0x6667); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(7, 7, 0x6667, c.A3, _o); } } // 0x800E3740 ori a3, a3, 0x6667
            // Subtracting the sign word (0 or -1) adds 1 to negative quotients, so the division
            // truncates toward zero like C. Totals below zero, meaning inputs under -150,
            // therefore give negative digits.
            c.V1 = (uint)((int)c.A0 >> 31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 4, 31, c.V1, c.A0); } // 0x800E3744 sra v1, a0, 31
            // HI must be read here, before the next mult replaces it.
            c.A2 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(6, c.A2, c.HI); } // 0x800E3748 mfhi a2
            { uint _o=c.A2; c.A2 = (uint)((int)c.A2 >> 3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(6, 6, 3, c.A2, _o); } } // 0x800E374C sra a2, a2, 3
            { uint _o=c.A2; c.A2 = c.A2 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 6, 3, c.A2, _o, c.V1); } } // 0x800E3750 subu a2, a2, v1
            // A2*5, then *16 minus itself, gives A2*75. Subtracting that from the total leaves the
            // frame number, 0 to 74. For 4650 that is 4650 - 62*75 = 0.
            c.A1 = (uint)(c.A2 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 6, 2, c.A1, c.A2); } // 0x800E3754 sll a1, a2, 2
            { uint _o=c.A1; c.A1 = c.A1 + c.A2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 5, 6, c.A1, _o, c.A2); } } // 0x800E3758 addu a1, a1, a2
            c.V1 = (uint)(c.A1 << 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 5, 4, c.V1, c.A1); } // 0x800E375C sll v1, a1, 4
            { uint _o=c.V1; c.V1 = c.V1 - c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 5, c.V1, _o, c.A1); } } // 0x800E3760 subu v1, v1, a1
            { uint _o=c.A0; c.A0 = c.A0 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 4, 3, c.A0, _o, c.V1); } } // 0x800E3764 subu a0, a0, v1
            { long _m = (long)(int)c.A0 * (long)(int)c.A3; c.LO = (uint)_m; c.HI = (uint)(_m >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 7, c.HI, c.LO, c.A0, c.A3, true); } } // 0x800E3768 mult a0, a3
            // The frame-tens product is taken from HI now. The mult that follows overwrites HI
            // with the minutes quotient.
            c.T0 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(8, c.T0, c.HI); } // 0x800E376C mfhi t0
            // 0x88888889 is negative as a signed word, so the numerator is added back to HI before
            // the shift of 5. Together they divide the total seconds by 60.
            c.V1 = (uint)(0x8888u << 16); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); } // 0x800E3770 lui v1, 0x8888
            { uint _o=c.V1; c.V1 = (uint)(c.V1 | 0x8889); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 3, 0x8889, c.V1, _o); } } // 0x800E3774 ori v1, v1, 0x8889
            { long _m = (long)(int)c.A2 * (long)(int)c.V1; c.LO = (uint)_m; c.HI = (uint)(_m >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(6, 3, c.HI, c.LO, c.A2, c.V1, true); } } // 0x800E3778 mult a2, v1
            c.V1 = (uint)((int)c.A2 >> 31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 6, 31, c.V1, c.A2); } // 0x800E377C sra v1, a2, 31
            c.T1 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(9, c.T1, c.HI); } // 0x800E3780 mfhi t1
            { uint _o=c.T1; c.T1 = c.T1 + c.A2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(9, 9, 6, c.T1, _o, c.A2); } } // 0x800E3784 addu t1, t1, a2
            { uint _o=c.T1; c.T1 = (uint)((int)c.T1 >> 5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(9, 9, 5, c.T1, _o); } } // 0x800E3788 sra t1, t1, 5
            { uint _o=c.T1; c.T1 = c.T1 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(9, 9, 3, c.T1, _o, c.V1); } } // 0x800E378C subu t1, t1, v1
            // T1*15*4 gives T1*60, so A2 becomes seconds within the minute, 0 to 59. For 62
            // seconds that gives 1 minute, 2 seconds.
            c.V1 = (uint)(c.T1 << 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 9, 4, c.V1, c.T1); } // 0x800E3790 sll v1, t1, 4
            { uint _o=c.V1; c.V1 = c.V1 - c.T1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 9, c.V1, _o, c.T1); } } // 0x800E3794 subu v1, v1, t1
            { uint _o=c.V1; c.V1 = (uint)(c.V1 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, _o); } } // 0x800E3798 sll v1, v1, 2
            { uint _o=c.A2; c.A2 = c.A2 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 6, 3, c.A2, _o, c.V1); } } // 0x800E379C subu a2, a2, v1
            { long _m = (long)(int)c.A2 * (long)(int)c.A3; c.LO = (uint)_m; c.HI = (uint)(_m >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(6, 7, c.HI, c.LO, c.A2, c.A3, true); } } // 0x800E37A0 mult a2, a3
            { uint _o=c.T0; c.T0 = (uint)((int)c.T0 >> 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(8, 8, 2, c.T0, _o); } } // 0x800E37A4 sra t0, t0, 2
            c.V1 = (uint)((int)c.A0 >> 31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 4, 31, c.V1, c.A0); } // 0x800E37A8 sra v1, a0, 31
            { uint _o=c.T0; c.T0 = c.T0 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(8, 8, 3, c.T0, _o, c.V1); } } // 0x800E37AC subu t0, t0, v1
            // Tens*5*2 gives tens*10, and subtracting it from the frame leaves the ones digit.
            c.V1 = (uint)(c.T0 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 8, 2, c.V1, c.T0); } // 0x800E37B0 sll v1, t0, 2
            { uint _o=c.V1; c.V1 = c.V1 + c.T0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 8, c.V1, _o, c.T0); } } // 0x800E37B4 addu v1, v1, t0
            { uint _o=c.V1; c.V1 = (uint)(c.V1 << 1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 1, c.V1, _o); } } // 0x800E37B8 sll v1, v1, 1
            // The seconds-tens product must leave HI before the minutes multiply at the next mult
            // replaces it.
            c.A1 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(5, c.A1, c.HI); } // 0x800E37BC mfhi a1
            { uint _o=c.A0; c.A0 = c.A0 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 4, 3, c.A0, _o, c.V1); } } // 0x800E37C0 subu a0, a0, v1
            c.V1 = (uint)((int)c.A2 >> 31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 6, 31, c.V1, c.A2); } // 0x800E37C4 sra v1, a2, 31
            { long _m = (long)(int)c.T1 * (long)(int)c.A3; c.LO = (uint)_m; c.HI = (uint)(_m >> 32); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(9, 7, c.HI, c.LO, c.T1, c.A3, true); } } // 0x800E37C8 mult t1, a3
            // Packs frames as tens in the high nibble and ones in the low nibble. For example, 16
            // frames becomes 0x16.
            c.A3 = c.T0 << 4; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(7, 8, 4, c.A3, c.T0); } // 0x800E37CC sll a3, t0, 4
            { uint _o=c.A3; c.A3 = c.A3 + c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(7, 7, 4, c.A3, _o, c.A0); } } // 0x800E37D0 addu a3, a3, a0
            { uint _o=c.A1; c.A1 = (uint)((int)c.A1 >> 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 2, c.A1, _o); } } // 0x800E37D4 sra a1, a1, 2
            { uint _o=c.A1; c.A1 = c.A1 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 3, c.A1, _o, c.V1); } } // 0x800E37D8 subu a1, a1, v1
            // The seconds tens digit moves to the high nibble, and the ones digit is added at the
            // last step before the store.
            c.A0 = (uint)(c.A1 << 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 5, 4, c.A0, c.A1); } // 0x800E37DC sll a0, a1, 4
            c.V1 = (uint)(c.A1 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 5, 2, c.V1, c.A1); } // 0x800E37E0 sll v1, a1, 2
            { uint _o=c.V1; c.V1 = c.V1 + c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, _o, c.A1); } } // 0x800E37E4 addu v1, v1, a1
            { uint _o=c.V1; c.V1 = (uint)(c.V1 << 1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 1, c.V1, _o); } } // 0x800E37E8 sll v1, v1, 1
            { uint _o=c.A2; c.A2 = c.A2 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 6, 3, c.A2, _o, c.V1); } } // 0x800E37EC subu a2, a2, v1
            { uint _o=c.A0; c.A0 = c.A0 + c.A2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 6, c.A0, _o, c.A2); } } // 0x800E37F0 addu a0, a0, a2
            // Stores are issued as soon as each byte is ready, interleaved with the remaining
            // arithmetic. Only the byte offsets fix the field order.
            pg.WriteU8(c.V0+1, (byte)(c.A0)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0 + 1, c.A0); } // 0x800E37F4 sb a0, 1(v0)
            c.A0 = (uint)((int)c.T1 >> 31); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 9, 31, c.A0, c.T1); } // 0x800E37F8 sra a0, t1, 31
            pg.WriteU8(c.V0+2, (byte)(c.A3)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0 + 2, c.A3); } // 0x800E37FC sb a3, 2(v0)
            c.V1 = c.HI; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(3, c.V1, c.HI); } // 0x800E3800 mfhi v1
            { uint _o=c.V1; c.V1 = (uint)((int)c.V1 >> 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 3, 2, c.V1, _o); } } // 0x800E3804 sra v1, v1, 2
            { uint _o=c.V1; c.V1 = c.V1 - c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 4, c.V1, _o, c.A0); } } // 0x800E3808 subu v1, v1, a0
            // Minutes are packed the same way. The byte store keeps only the low 8 bits, so totals
            // of 100 minutes or more do not fit this field.
            c.A1 = (uint)(c.V1 << 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 3, 4, c.A1, c.V1); } // 0x800E380C sll a1, v1, 4
            c.A0 = (uint)(c.V1 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 3, 2, c.A0, c.V1); } // 0x800E3810 sll a0, v1, 2
            { uint _o=c.A0; c.A0 = c.A0 + c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 3, c.A0, _o, c.V1); } } // 0x800E3814 addu a0, a0, v1
            { uint _o=c.A0; c.A0 = (uint)(c.A0 << 1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 1, c.A0, _o); } } // 0x800E3818 sll a0, a0, 1
            { uint _o=c.T1; c.T1 = c.T1 - c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(9, 9, 4, c.T1, _o, c.A0); } } // 0x800E381C subu t1, t1, a0
            { uint _o=c.A1; c.A1 = c.A1 + c.T1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 5, 9, c.A1, _o, c.T1); } } // 0x800E3820 addu a1, a1, t1
            // The store at offset 0 is the last of the three writes, so the whole address is in
            // place only after this step.
            pg.WriteU8(c.V0, (byte)(c.A1)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0, c.A1); } // 0x800E3828 sb a1, 0(v0)
        }
    }

    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Inverse of CdIntToPos. Reads BCD minute/second/frame bytes at A0 and returns in V0
        /// (((min*60)+sec)*75+frame) - 150. For example, 0x01,0x02,0x16 gives 62*75+16-150 = 4516,
        /// and 00:02:00 gives 0. Nibbles above 9 are not checked; they are just weighted by 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdPosToInt(CpuContext c, IMemory m)
        {
            var pg=(PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E382C);
            // Minutes and seconds are loaded up front. The frame byte is loaded later, but still
            // before A0 is overwritten.
            c.V1 = pg.ReadU8(c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3); } // 0x800E382C lbu v1, 0(a0)
            c.A2 = pg.ReadU8(c.A0+1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(6); } // 0x800E3830 lbu a2, 1(a0)
            // The high nibble is the tens digit; *4+1 then *2 multiplies it by 10.
            c.A1 = (uint)(c.V1 >> 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Srl(5, 3, 4, c.A1, c.V1); } // 0x800E3834 srl a1, v1, 4
            c.V0 = (uint)(c.A1 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 2, c.V0, c.A1); } // 0x800E3838 sll v0, a1, 2
            { uint _o=c.V0; c.V0 = c.V0 + c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, _o, c.A1); } } // 0x800E383C addu v0, v0, a1
            { uint _o=c.V0; c.V0 = (uint)(c.V0 << 1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 1, c.V0, _o); } } // 0x800E3840 sll v0, v0, 1
            { uint _o=c.V1; c.V1 = (uint)(c.V1 & 0xF); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 3, 0xF, c.V1, _o); } } // 0x800E3844 andi v1, v1, 0xf
            { uint _o=c.V0; c.V0 = c.V0 + c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _o, c.V1); } } // 0x800E3848 addu v0, v0, v1
            // Minutes*15*4 gives minutes*60, to which the binary seconds are added.
            c.A1 = (uint)(c.V0 << 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 2, 4, c.A1, c.V0); } // 0x800E384C sll a1, v0, 4
            { uint _o=c.A1; c.A1 = c.A1 - c.V0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 5, 2, c.A1, _o, c.V0); } } // 0x800E3850 subu a1, a1, v0
            { uint _o=c.A1; c.A1 = (uint)(c.A1 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 2, c.A1, _o); } } // 0x800E3854 sll a1, a1, 2
            c.V1 = (uint)(c.A2 >> 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Srl(3, 6, 4, c.V1, c.A2); } // 0x800E3858 srl v1, a2, 4
            c.V0 = (uint)(c.V1 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 2, c.V0, c.V1); } // 0x800E385C sll v0, v1, 2
            { uint _o=c.V0; c.V0 = c.V0 + c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _o, c.V1); } } // 0x800E3860 addu v0, v0, v1
            { uint _o=c.V0; c.V0 = (uint)(c.V0 << 1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 1, c.V0, _o); } } // 0x800E3864 sll v0, v0, 1
            { uint _o=c.A2; c.A2 = (uint)(c.A2 & 0xF); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(6, 6, 0xF, c.A2, _o); } } // 0x800E3868 andi a2, a2, 0xf
            { uint _o=c.V0; c.V0 = c.V0 + c.A2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, _o, c.A2); } } // 0x800E386C addu v0, v0, a2
            { uint _o=c.A1; c.A1 = c.A1 + c.V0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 5, 2, c.A1, _o, c.V0); } } // 0x800E3870 addu a1, a1, v0
            // The running total of seconds times 5, then *16 minus itself, gives the total times
            // 75 frames.
            c.V1 = (uint)(c.A1 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 5, 2, c.V1, c.A1); } // 0x800E3874 sll v1, a1, 2
            { uint _o=c.V1; c.V1 = c.V1 + c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, _o, c.A1); } } // 0x800E3878 addu v1, v1, a1
            c.V0 = (uint)(c.V1 << 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 4, c.V0, c.V1); } // 0x800E387C sll v0, v1, 4
            // This is the last use of the input pointer. A0 is taken over as scratch right after,
            // so this load cannot move below that point.
            c.A1 = pg.ReadU8(c.A0+2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5); } // 0x800E3880 lbu a1, 2(a0)
            { uint _o=c.V0; c.V0 = c.V0 - c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, _o, c.V1); } } // 0x800E3884 subu v0, v0, v1
            // The frame byte is decoded with the same tens*10 plus ones step and added to the
            // frame total. The final subtraction removes the 150-sector offset that CdIntToPos
            // adds.
            c.A0 = (uint)(c.A1 >> 4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Srl(4, 5, 4, c.A0, c.A1); } // 0x800E3888 srl a0, a1, 4
            c.V1 = (uint)(c.A0 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 4, 2, c.V1, c.A0); } // 0x800E388C sll v1, a0, 2
            { uint _o=c.V1; c.V1 = c.V1 + c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 4, c.V1, _o, c.A0); } } // 0x800E3890 addu v1, v1, a0
            { uint _o=c.V1; c.V1 = (uint)(c.V1 << 1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 1, c.V1, _o); } } // 0x800E3894 sll v1, v1, 1
            { uint _o=c.A1; c.A1 = (uint)(c.A1 & 0xF); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(5, 5, 0xF, c.A1, _o); } } // 0x800E3898 andi a1, a1, 0xf
            { uint _o=c.V1; c.V1 = c.V1 + c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, _o, c.A1); } } // 0x800E389C addu v1, v1, a1
            { uint _o=c.V0; c.V0 = c.V0 + c.V1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _o, c.V1); } } // 0x800E38A0 addu v0, v0, v1
            { uint _o=c.V0; c.V0 = (uint)(c.V0 - 0x96); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)(-0x96), c.V0, _o); } } // 0x800E38A8 addiu v0, v0, -0x96
        }
    }
}
