/*
 * Two lookups over a period of 4096 steps that take A0 and return in V0 a signed 16-bit entry from
 * a shared quarter-period table at 0x80172C14, which holds entries 0 to 1024. func_800FC618 folds
 * its input by quadrant symmetry into table[x], table[2048-x], -table[x-2048] or -table[4096-x].
 * func_800FC6B8 first takes the absolute value and masks it to 0..4095, then folds it into
 * table[1024-x], -table[x-1024], -table[3072-x] or table[x-3072], so it matches func_800FC618
 * shifted by a quarter period. When CPU tracking is on, each step is mirrored to PgxpCpu using
 * MIPS register numbers (1 = At, 2 = V0, 4 = A0).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Expects A0 in 0..4096 and neither masks it nor takes its absolute value, so the quadrant
        /// tests compare A0 directly as a signed int. For example, A0 = 3000 satisfies 2049 &lt;=
        /// A0 &lt; 3073 and returns -table[952].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FC618(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory) m;
            ExecutionTrace.Enter(0x800FC618u);
            uint b = c.A0;
            // Each bound is tested as "less than N+1", so 2048 stays in the lower half and 1024
            // stays in the first quadrant.
            c.V0 = (int) c.A0 < 2049 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 2049, c.V0, b);
            if (c.V0 == 0u) {
                uint e = c.A0;
                // This is reached only for A0 >= 2049, so the test yields 0 and control continues
                // at the 3073 test below.
                c.V0 = (int) c.A0 < 1025 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 1025, c.V0, e);
            } else {
                uint f = c.A0;
                c.V0 = (int) c.A0 < 1025 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 1025, c.V0, f);
                if (c.V0 == 0u) {
                    uint g = c.A0;
                    // This doubled value is replaced below by 2048 - A0, so only the mirrored
                    // index is read.
                    c.V0 = c.A0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, g);
                } else {
                    uint h = c.A0;
                    // When A0 is below 1025 the table is read directly, and the byte offset is
                    // 2*A0 because the entries are 16 bits wide.
                    c.V0 = c.A0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, h);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint i = c.At;
                    c.At = c.At + 0x2C14u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x2C14, c.At, i);
                    uint n = c.At;
                    uint o = c.V0;
                    c.At = n + o;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, n, o);
                    uint p = c.At;
                    // The cast through short sign-extends the halfword as a MIPS lh does, so
                    // negative entries stay negative in V0.
                    c.V0 = (uint)(short) a.ReadU16(p);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, p, c.V0);
                    return;
                }
                uint r = 0u;
                // In the second quadrant the index is 2048 - A0, so A0 = 1500 reads table[548].
                c.V0 = 2048u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2048, c.V0, r);
                uint s = c.V0;
                uint t = c.A0;
                c.V0 = s - t;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, s, t);
                uint u = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, u);
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint v = c.At;
                c.At = c.At + 0x2C14u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x2C14, c.At, v);
                uint w = c.At;
                uint x = c.V0;
                c.At = w + x;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, w, x);
                uint y = c.At;
                c.V0 = (uint)(short) a.ReadU16(y);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, y, c.V0);
                return;
            }
            uint z = c.A0;
            // From here A0 is at least 2049, and 3072 splits the third quadrant from the fourth.
            c.V0 = (int) c.A0 < 3073 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 3073, c.V0, z);
            if (c.V0 != 0u) {
                uint aa = c.A0;
                c.V0 = c.A0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, aa);
            } else {
                uint ab = c.A0;
                c.V0 = c.A0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, ab);
                uint ac = 0u;
                // In the fourth quadrant the index is 4096 - A0 and the result is negated, so A0 =
                // 4096 reads table[0] and A0 = 3073 reads table[1023].
                c.V0 = 4096u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4096, c.V0, ac);
                uint ad = c.V0;
                uint ae = c.A0;
                c.V0 = ad - ae;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, ad, ae);
                uint af = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, af);
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint ag = c.At;
                c.At = c.At + 0x2C14u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x2C14, c.At, ag);
                uint ah = c.At;
                uint ai = c.V0;
                c.At = ah + ai;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, ah, ai);
                uint aj = c.At;
                c.V0 = (uint)(short) a.ReadU16(aj);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, aj, c.V0);
                uint ak = 0u;
                uint al = c.V0;
                // The negation is computed as 0 minus the loaded value.
                c.V0 = ak - al;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, ak, al);
                return;
            }
            // The base 0x80171C14 lies 0x1000 bytes (2048 entries) below 0x80172C14, so adding
            // 2*A0 reads table[A0 - 2048] without a subtraction; A0 = 2049 reads table[1].
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint am = c.At;
            c.At = c.At + 0x1C14u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x1C14, c.At, am);
            uint an = c.At;
            uint ao = c.V0;
            c.At = an + ao;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, an, ao);
            uint ap = c.At;
            c.V0 = (uint)(short) a.ReadU16(ap);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ap, c.V0);
            uint aq = 0u;
            uint ar = c.V0;
            // The third-quadrant value is negated before it is returned.
            c.V0 = aq - ar;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, aq, ar);
        }
        /// <summary>
        /// The result is even in A0 and repeats every 4096 steps, so any int is accepted. For
        /// example, A0 = -1000 gives the same result as 1000, which is table[24].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FC6B8(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory) m;
            ExecutionTrace.Enter(0x800FC6B8u);
            {
                // Negation runs before the mask, so int.MinValue, whose negation stays negative,
                // still masks to 0 and reads table[1024].
                if ((int) c.A0 < 0) {
                    uint d = 0u;
                    uint e = c.A0;
                    c.A0 = d - e;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 4, c.A0, d, e);
                }
            }
            uint f = c.A0;
            // Masking after the absolute value keeps the index within 0..4095.
            c.A0 = c.A0 & 4095;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, (ushort) 4095, c.A0, f);
            uint g = c.A0;
            c.V0 = (int) c.A0 < 2049 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 2049, c.V0, g);
            if (c.V0 == 0u) {
                uint i = c.A0;
                c.V0 = (int) c.A0 < 1025 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 1025, c.V0, i);
            } else {
                uint n = c.A0;
                c.V0 = (int) c.A0 < 1025 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 1025, c.V0, n);
                if (c.V0 == 0u) {
                    uint o = 0u;
                    // This 1024 is overwritten below by the doubled A0, and the read for
                    // 1025..2048 uses base 0x80172414 instead.
                    c.V0 = 1024u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, o);
                } else {
                    uint p = 0u;
                    // For 0..1024 the index is 1024 - A0, so A0 = 0 reads table[1024] and A0 =
                    // 1024 reads table[0].
                    c.V0 = 1024u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1024, c.V0, p);
                    uint s = c.V0;
                    uint u = c.A0;
                    c.V0 = s - u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, s, u);
                    uint v = c.V0;
                    c.V0 = c.V0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, v);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint w = c.At;
                    c.At = c.At + 0x2C14u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x2C14, c.At, w);
                    uint x = c.At;
                    uint y = c.V0;
                    c.At = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, x, y);
                    uint z = c.At;
                    c.V0 = (uint)(short) a.ReadU16(z);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, z, c.V0);
                    return;
                }
                uint aa = c.A0;
                c.V0 = c.A0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, aa);
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint ab = c.At;
                // 0x80172414 lies 0x800 bytes (1024 entries) below the table, so adding 2*A0 reads
                // table[A0 - 1024], which is then negated; A0 = 2048 gives -table[1024].
                c.At = c.At + 0x2414u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x2414, c.At, ab);
                uint ac = c.At;
                uint ad = c.V0;
                c.At = ac + ad;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, ac, ad);
                uint ae = c.At;
                c.V0 = (uint)(short) a.ReadU16(ae);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ae, c.V0);
                uint af = 0u;
                uint ag = c.V0;
                c.V0 = af - ag;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, af, ag);
                return;
            }
            uint ah = c.A0;
            c.V0 = (int) c.A0 < 3073 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 3073, c.V0, ah);
            // For 2049..3072, V0 keeps the 3072 loaded here and falls through to the tail, which
            // computes 3072 - A0.
            if (c.V0 != 0u) {
                uint ai = 0u;
                c.V0 = 3072u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3072, c.V0, ai);
            } else {
                uint aj = 0u;
                c.V0 = 3072u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3072, c.V0, aj);
                uint ak = c.A0;
                c.V0 = c.A0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, ak);
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint al = c.At;
                // 0x80171414 lies 0x1800 bytes (3072 entries) below the table, so this reads
                // table[A0 - 3072] without negation; A0 = 4095 reads table[1023].
                c.At = c.At + 0x1414u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x1414, c.At, al);
                uint am = c.At;
                uint an = c.V0;
                c.At = am + an;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, am, an);
                uint ao = c.At;
                c.V0 = (uint)(short) a.ReadU16(ao);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ao, c.V0);
                return;
            }
            // V0 still holds 3072 from the branch above, so A0 = 2500 yields index 572 and returns
            // -table[572].
            uint ap = c.V0;
            uint aq = c.A0;
            c.V0 = ap - aq;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, ap, aq);
            uint ar = c.V0;
            c.V0 = c.V0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, ar);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint ba = c.At;
            c.At = c.At + 0x2C14u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short) 0x2C14, c.At, ba);
            uint at = c.At;
            uint au = c.V0;
            c.At = at + au;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, at, au);
            uint av = c.At;
            c.V0 = (uint)(short) a.ReadU16(av);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, av, c.V0);
            uint aw = 0u;
            uint ax = c.V0;
            c.V0 = aw - ax;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, aw, ax);
        }
    }
}
