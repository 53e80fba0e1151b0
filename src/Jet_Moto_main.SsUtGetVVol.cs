/*
 * Reads two signed 16-bit values from the 16-byte record chosen by the index in A0, divides each
 * by 129, and stores the quotients through the addresses in A1 and A2. The base of the record
 * array is the word stored at 0x8016DBFC. Results pass through CpuContext registers. V0 becomes 0
 * on success or 0xFFFFFFFF when the index is out of range. When Pgxp.CpuTracking is on, register
 * steps are also reported to PgxpCpu with their register numbers and values.
 */
namespace Recompiled;

using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;


// SsUtGetVVol @ 0x800F69A0
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SsUtGetVVol(CpuContext c, IMemory m_) {
        var m = (PSMemory)m_;
        ExecutionTrace.Enter(0x800F69A0);
        {
            // Only the low 16 bits of A0 form the index, and the unsigned compare with 0x18 passes
            // values 0 to 23. So 0x10005 is accepted as index 5, while 0xFFFF is rejected.
            c.V0 = c.A0 & 0xffff;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 0xffff, c.V0, c.A0);

            uint masked = c.V0;
            c.V0 = (uint)(c.V0 < 0x18 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x18, c.V0, masked);
            if (c.V0 != 0) {
                // A1 is copied to A3 before A1 is reused for the first loaded value, which keeps
                // the first result's destination address.
                c.A3 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 5, c.A3);
            } else {
                c.A3 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 5, c.A3);
                // An out-of-range index returns 0xFFFFFFFF without reading or writing memory.
                c.V0 = unchecked((uint)-1);
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                return;
            }
        }
        {
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);

            // 0xdbfc sign-extends to -0x2404, which gives 0x8016DBFC. The word read from there is
            // the base address of the record array.
            uint tableAddr = c.V1 + unchecked((uint)(short)(0xdbfc));
            c.V1 = m.ReadU32(tableAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tableAddr, c.V1);

            // Shifting left by 16 and then arithmetically right by 12 sign-extends the low 16 bits
            // and multiplies them by 16. Index 3 gives 0x30000 and then 0x30, so records are 16
            // bytes apart.
            c.V0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, c.A0);

            uint shifted = c.V0;
            c.V0 = (uint)((int)c.V0 >> 12);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, shifted);

            uint offset = c.V0;
            c.V0 += c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, offset, c.V1);

            // The halfword at record offset 0 is sign-extended by the short cast before the
            // division.
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.V0, c.A1);

            c.A0 = 0x81;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x81, c.A0, 0);

            {
                // Signed division leaves the quotient in LO and the remainder in HI. A zero
                // divisor leaves both unchanged, and 0x80000000 divided by -1 is pinned to
                // quotient 0x80000000, remainder 0. C# truncates toward zero, so 16383 gives 127
                // and -200 gives -1.
                var __num = c.A1; var __den = c.A0; if (__den != 0) { if (__num == 0x80000000u && __den == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)__num / (int)__den); c.HI = (uint)((int)__num % (int)__den); } }
                if (Pgxp.CpuTracking) PgxpCpu.Div(5, 4, c.HI, c.LO, c.A1, c.A0, true);
            }

            // Bios.Break is raised only for a zero divisor, or for the 0x80000000 divided by -1
            // pair checked just below.
            if (c.A0 == 0) {
                Bios.Break(c, m);  // div
            }
            c.At = unchecked((uint)-1);
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);

            if (c.A0 != c.At) {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

                if (c.A1 == c.At) Bios.Break(c, m);
            }

            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);

            // The offset-2 halfword is read unsigned. The two shifts that follow sign-extend it so
            // it is divided as a signed value, like the first one.
            c.V1 = m.ReadU16(c.V0 + 2); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.V0 + 2, c.V1);

            uint loaded = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, loaded);

            uint widened = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, widened);

            {
                var __num = c.V1; var __den = c.A0; if (__den != 0) { if (__num == 0x80000000u && __den == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)__num / (int)__den); c.HI = (uint)((int)__num % (int)__den); } }
                if (Pgxp.CpuTracking) PgxpCpu.Div(3, 4, c.HI, c.LO, c.V1, c.A0, true);
            }

            if (c.A0 == 0) {
                Bios.Break(c, m);  // div
            }
            c.At = unchecked((uint)-1);
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);

            if (c.A0 != c.At) {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

                if (c.V1 == c.At) Bios.Break(c, m);
            }

            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);

            // V0 is cleared to report success before the two stores.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);

            // Only the low 16 bits of each quotient are written. The offset-0 result goes to the
            // address first passed in A1, and the offset-2 result goes to A2.
            m.WriteU16(c.A3 + 0, (ushort)(c.A1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.A3, c.A1);
            m.WriteU16(c.A2 + 0, (ushort)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A2, c.V1);
        }
    }
}
