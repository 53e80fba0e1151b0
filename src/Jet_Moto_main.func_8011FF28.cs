/*
 * Sets up state in a large block addressed by S2. It writes a few byte flags and divides a stored
 * signed word by five; the quotient chooses one of several three-byte patterns, which is written
 * into two slots. It then walks records spaced 0x3AC bytes apart. For each record it clears a byte
 * in any linked object, transforms a fixed vector through a matrix chosen by the record's index,
 * stores position plus offset, and hands blocks to func_800EA0B0. The tail copies one word to two
 * places, stores 20, calls four routines in order and unwinds a 0x68-byte stack frame. Guest
 * registers in CpuContext carry every input and result. When Pgxp.CpuTracking is set, register and
 * memory operations are also mirrored into PGXP tracking.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
using static RecompOne.Runtime.Interrupts;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011FF28(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException unless the memory passed in is a PSMemory;
            // every load and store below goes through this typed reference.
            PSMemory mem = (PSMemory)(object)m;
            // Records the guest entry address with the execution trace before any state changes.
            Enter(0x8011FF28);
            // Each access to the state block first rebuilds S2 + 0x10000 in At and then applies a
            // signed 16-bit displacement, because a single displacement cannot exceed 0x7FFF; this
            // first store lands at S2 + 0x10F10.
            c.At = (0x10000);
            // Each PGXP call mirrors the operation just performed, using guest register numbers (1
            // is At, 18 is S2), and runs only when CPU tracking is switched on.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint b = c.S2;
            uint e = c.At;
            c.At = b + e;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, b, e);
            // The first triple is 0, low byte of V0, 0 at S2 + 0x10F10..0x10F12; V0 still holds
            // whatever value the caller left in it.
            mem.WriteU8(c.At + (0xF10), (byte)((0x0) & 0xFF));
            // A byte store cannot carry a tracked value, so the shadow for that address is
            // invalidated instead.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0xF10), 0x0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint f = c.S2;
            uint g = c.At;
            c.At = f + g;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, f, g);
            mem.WriteU8(c.At + (0xF11), (byte)(c.V0 & 0xFF));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0xF11), c.V0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint h = c.S2;
            uint i = c.At;
            c.At = h + i;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, h, i);
            mem.WriteU8(c.At + (0xF12), (byte)((0x0) & 0xFF));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0xF12), 0x0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint o = c.S2;
            uint p = c.At;
            c.At = o + p;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, o, p);
            // A second triple at S2 + 0x117BC..0x117BE receives the same 0, V0, 0 pattern as the
            // first.
            mem.WriteU8(c.At + (0x17BC), (byte)((0x0) & 0xFF));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x17BC), 0x0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint s = c.S2;
            uint u = c.At;
            c.At = s + u;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, s, u);
            mem.WriteU8(c.At + (0x17BD), (byte)(c.V0 & 0xFF));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x17BD), c.V0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint v = c.S2;
            uint w = c.At;
            c.At = v + w;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, v, w);
            mem.WriteU8(c.At + (0x17BE), (byte)((0x0) & 0xFF));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x17BE), 0x0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint x = c.S2;
            uint y = c.At;
            c.At = x + y;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, x, y);
            // 0x10000 - 0xD4C makes this address S2 + 0xF2B4; the word there is the signed value
            // that the following steps divide by five.
            uint z = c.At - (0xD4C);
            c.V0 = mem.ReadU32(z);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, z, c.V0);
            // Builds the constant 0x66666667 in two steps, since one immediate can load only 16
            // bits.
            c.V1 = (0x66660000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint by = c.V1;
            c.V1 = c.V1 | (0x6667);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (0x6667), c.V1, by);
            uint cx = c.V0;
            uint cy = c.V1;
            // A signed 32x32 to 64-bit multiply, split into LO and HI as the guest multiply unit
            // does; only HI is used afterwards.
            long cz = (long)((int)cx) * (long)((int)cy);
            c.LO = (uint)cz;
            c.HI = (uint)(cz >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, cx, cy, true);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint cea = c.S2;
            uint ceb = c.At;
            c.At = cea + ceb;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cea, ceb);
            // The undivided word is copied to S2 + 0x14184 before V0 is overwritten with its sign.
            mem.WriteU32(c.At + (0x4184), (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.At + 0x4184), c.V0);
            uint cec = c.V0;
            // An arithmetic shift by 31 leaves 0 for a non-negative value and 0xFFFFFFFF for a
            // negative one.
            c.V0 = (uint)((int)c.V0 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, cec);
            c.T1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
            uint ced = c.T1;
            // HI shifted right once is floor(x * 0x66666667 / 2^33), which is floor(x / 5);
            // subtracting the sign adds 1 for negative x, so the result truncates toward zero. For
            // x = 7, HI is 2 and the quotient is 1; for x = -7, HI is -3, the shift gives -2, and
            // subtracting -1 gives -1.
            c.V1 = (uint)((int)c.T1 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 9, 1, c.V1, ced);
            uint cee = c.V1;
            uint cef = c.V0;
            c.V1 = cee - cef;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, cee, cef);
            uint ceg = 0x0;
            // V0 = 1 serves only as the comparison value for the first quotient case.
            c.V0 = (0x1);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x1), c.V0, ceg);
            // Quotient 1 (x from 5 to 9): the slots at S2 + 0x12BB4 and S2 + 0x13460 each get the
            // bytes 0, 0, 0xFF.
            if (c.V1 == c.V0) {
                uint ceh = c.V1;
                c.V0 = (int)c.V1 < (2) ? (1u) : (0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (2), c.V0, ceh);
                uint cey = 0x0;
                // From here on in this branch V0 holds 0xFF, which is stored into the third byte
                // of each slot.
                c.V0 = (0xFF);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0xFF), c.V0, cey);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cez = c.S2;
                uint cfa = c.At;
                c.At = cez + cfa;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cez, cfa);
                // S2 + 0x12BB4 is the first of the two three-byte slots; each case writes the same
                // three bytes into both slots.
                mem.WriteU8(c.At + (0x2BB4), (byte)((0x0) & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB4), 0x0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cfb = c.S2;
                uint cfc = c.At;
                c.At = cfb + cfc;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfb, cfc);
                mem.WriteU8(c.At + (0x2BB5), (byte)((0x0) & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB5), 0x0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cfd = c.S2;
                uint cfe = c.At;
                c.At = cfd + cfe;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfd, cfe);
                mem.WriteU8(c.At + (0x2BB6), (byte)(c.V0 & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB6), c.V0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cff = c.S2;
                uint cfg = c.At;
                c.At = cff + cfg;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cff, cfg);
                // The second slot sits 0x8AC bytes after the first, at S2 + 0x13460.
                mem.WriteU8(c.At + (0x3460), (byte)((0x0) & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3460), 0x0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cfh = c.S2;
                uint cfi = c.At;
                c.At = cfh + cfi;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfh, cfi);
                mem.WriteU8(c.At + (0x3461), (byte)((0x0) & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3461), 0x0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cfj = c.S2;
                uint cfk = c.At;
                c.At = cfj + cfk;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfj, cfk);
                mem.WriteU8(c.At + (0x3462), (byte)(c.V0 & 0xFF));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3462), c.V0);
                // S3 is cleared in every case because the first loop below uses it as its counter.
                c.S3 = (0x0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            }
            else {
                uint cei = c.V1;
                // Reached for any quotient other than 1. A signed test against 2 separates
                // quotients of 0 or less from those of 2 or more.
                c.V0 = (int)c.V1 < (2) ? (1u) : (0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (2), c.V0, cei);
                if (c.V0 != 0) {
                    // A negative quotient (x of -5 or less) writes nothing; both slots keep their
                    // previous contents.
                    if (c.V1 != 0) {
                        c.S3 = (0x0);
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    }
                    else {
                        // Quotient 0 (x from -4 to 4) writes 0xFF, 0x80, 0 into both slots. V1 and
                        // V0 are loaded with 0xFF and 0x80 for the stores.
                        c.S3 = (0x0);
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        uint cej = 0x0;
                        c.V1 = (0xFF);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (0xFF), c.V1, cej);
                        uint cek = 0x0;
                        c.V0 = (0x80);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x80), c.V0, cek);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cel = c.S2;
                        uint cem = c.At;
                        c.At = cel + cem;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cel, cem);
                        mem.WriteU8(c.At + (0x2BB4), (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB4), c.V1);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cen = c.S2;
                        uint ceo = c.At;
                        c.At = cen + ceo;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cen, ceo);
                        mem.WriteU8(c.At + (0x2BB5), (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB5), c.V0);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cep = c.S2;
                        uint ceq = c.At;
                        c.At = cep + ceq;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cep, ceq);
                        mem.WriteU8(c.At + (0x2BB6), (byte)((0x0) & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB6), 0x0);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cer = c.S2;
                        uint ces = c.At;
                        c.At = cer + ces;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cer, ces);
                        mem.WriteU8(c.At + (0x3460), (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3460), c.V1);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cky = c.S2;
                        uint ckz = c.At;
                        c.At = cky + ckz;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cky, ckz);
                        mem.WriteU8(c.At + (0x3461), (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3461), c.V0);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cla = c.S2;
                        uint clb = c.At;
                        c.At = cla + clb;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cla, clb);
                        mem.WriteU8(c.At + (0x3462), (byte)((0x0) & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3462), 0x0);
                        c.S3 = (0x0);
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    }
                }
                else {
                    uint cet = 0x0;
                    c.V0 = (0x2);
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x2), c.V0, cet);
                    // Quotient 2 (x from 10 to 14) writes 0xFF, 0xFF, 0x80 into both slots.
                    if (c.V1 == c.V0) {
                        uint ceu = 0x0;
                        c.V0 = (0x3);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x3), c.V0, ceu);
                        uint cfl = 0x0;
                        c.V0 = (0xFF);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0xFF), c.V0, cfl);
                        uint cfm = 0x0;
                        c.V1 = (0x80);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (0x80), c.V1, cfm);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cfn = c.S2;
                        uint cfo = c.At;
                        c.At = cfn + cfo;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfn, cfo);
                        mem.WriteU8(c.At + (0x2BB4), (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB4), c.V0);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cfp = c.S2;
                        uint cfq = c.At;
                        c.At = cfp + cfq;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfp, cfq);
                        mem.WriteU8(c.At + (0x2BB5), (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB5), c.V0);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cfr = c.S2;
                        uint cfs = c.At;
                        c.At = cfr + cfs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfr, cfs);
                        mem.WriteU8(c.At + (0x2BB6), (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB6), c.V1);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cft = c.S2;
                        uint cfu = c.At;
                        c.At = cft + cfu;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cft, cfu);
                        mem.WriteU8(c.At + (0x3460), (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3460), c.V0);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cfv = c.S2;
                        uint cfw = c.At;
                        c.At = cfv + cfw;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfv, cfw);
                        mem.WriteU8(c.At + (0x3461), (byte)(c.V0 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3461), c.V0);
                        c.At = (0x10000);
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint cfx = c.S2;
                        uint cfy = c.At;
                        c.At = cfx + cfy;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfx, cfy);
                        mem.WriteU8(c.At + (0x3462), (byte)(c.V1 & 0xFF));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3462), c.V1);
                        c.S3 = (0x0);
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    }
                    else {
                        uint cev = 0x0;
                        c.V0 = (0x3);
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x3), c.V0, cev);
                        // Quotient 3 (x from 15 to 19) writes 0, 0xFF, 0 into both slots.
                        if (c.V1 == c.V0) {
                            uint cew = 0x0;
                            c.V0 = (0xFF);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0xFF), c.V0, cew);
                            c.At = (0x10000);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint cfz = c.S2;
                            uint cga = c.At;
                            c.At = cfz + cga;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cfz, cga);
                            mem.WriteU8(c.At + (0x2BB4), (byte)((0x0) & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB4), 0x0);
                            c.At = (0x10000);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint cgb = c.S2;
                            uint cgc = c.At;
                            c.At = cgb + cgc;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cgb, cgc);
                            mem.WriteU8(c.At + (0x2BB5), (byte)(c.V0 & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB5), c.V0);
                            c.At = (0x10000);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint cgd = c.S2;
                            uint cge = c.At;
                            c.At = cgd + cge;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cgd, cge);
                            mem.WriteU8(c.At + (0x2BB6), (byte)((0x0) & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x2BB6), 0x0);
                            c.At = (0x10000);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint cgf = c.S2;
                            uint cgg = c.At;
                            c.At = cgf + cgg;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cgf, cgg);
                            mem.WriteU8(c.At + (0x3460), (byte)((0x0) & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3460), 0x0);
                            c.At = (0x10000);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint cgh = c.S2;
                            uint cgi = c.At;
                            c.At = cgh + cgi;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cgh, cgi);
                            mem.WriteU8(c.At + (0x3461), (byte)(c.V0 & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3461), c.V0);
                            c.At = (0x10000);
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint cgj = c.S2;
                            uint cgk = c.At;
                            c.At = cgj + cgk;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cgj, cgk);
                            mem.WriteU8(c.At + (0x3462), (byte)((0x0) & 0xFF));
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.At + 0x3462), 0x0);
                            c.S3 = (0x0);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        }
                        else {
                            // A quotient of 4 or more writes nothing, as for negative quotients;
                            // only V0 and S3 change.
                            uint cex = 0x0;
                            c.V0 = (0xFF);
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0xFF), c.V0, cex);
                            c.S3 = (0x0);
                            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        }
                    }
                }
            }
            // V1 becomes the record cursor, starting at S2 and moving 0x3AC bytes per pass.
            c.V1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 18, c.V1);
            while (true) {
                // Block records the loop's guest address for the trace, and Poll is called once on
                // every pass.
                Block(0x8012036C);
                Poll(c, m);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cgl = c.V1;
                uint cgm = c.At;
                c.At = cgl + cgm;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 3, 1, c.At, cgl, cgm);
                // The word at record + 0xF310 is used as an address when it is nonzero, and the
                // byte at its +0x26 is cleared; zero means nothing is linked and the store is
                // skipped.
                uint cgn = c.At - (0xCF0);
                c.V0 = mem.ReadU32(cgn);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cgn, c.V0);
                if (c.V0 != 0) {
                    mem.WriteU8(c.V0 + (0x26), (byte)((0x0) & 0xFF));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.V0 + 0x26), 0x0);
                }
                uint cgo = c.S3;
                // An unsigned test of S3 < 2 ends the loop after exactly two passes. The records
                // touched are at S2 and S2 + 0x3AC, so the linked objects come from S2 + 0xF310
                // and S2 + 0xF6BC.
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (1), c.S3, cgo);
                uint cgp = c.S3;
                c.V0 = (uint)((cgp < 2) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 19, (2), c.V0, cgp);
                if (c.V0 == 0x0) break;
                uint cgq = c.V1;
                c.V1 = c.V1 + (0x3AC);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (0x3AC), c.V1, cgq);
            }
            uint cgr = c.V1;
            c.V1 = c.V1 + (0x3AC);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (0x3AC), c.V1, cgr);
            // S3 is reset to count records in the second loop, and S4 and S5 are set up as fixed
            // scratch areas for the matrix call.
            c.S3 = (0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            // S4 becomes 0x801E0000 - 0x3150 = 0x801DCEB0 (input vector of three words) and S5
            // becomes 0x801DCEBC (three words read back after the call). Their addresses do not
            // change between passes.
            c.S4 = (0x801E0000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
            uint cgs = c.S4;
            c.S4 = c.S4 - (0x3150);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (-0x3150), c.S4, cgs);
            c.S5 = (0x801E0000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
            uint cgt = c.S5;
            c.S5 = c.S5 - (0x3144);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (-0x3144), c.S5, cgt);
            // S1 walks the records from S2 with the same 0x3AC stride as the first loop.
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            while (true) {
                Block(0x801203B0);
                Poll(c, m);
                uint cgu = c.S2;
                // The loop bound is the word at S2 itself, compared unsigned against S3; a count
                // of zero skips the loop entirely.
                c.V0 = mem.ReadU32(cgu);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cgu, c.V0);
                uint cgv = c.S3;
                uint cgw = c.V0;
                c.V0 = (uint)((cgv < cgw) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cgv, cgw);
                if (c.V0 == 0x0) break;
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cgx = c.S1;
                uint cgy = c.At;
                c.At = cgx + cgy;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cgx, cgy);
                // The record's index word sits at record + 0xF2B0 (0x10000 - 0xD50); it selects a
                // second record counted from S2, not from S1.
                uint cgz = c.At - (0xD50);
                c.V0 = mem.ReadU32(cgz);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cgz, c.V0);
                uint cha = c.V0;
                // The shifts and subtractions multiply the index by 892 without a multiply: 8i - i
                // = 7i, shifted by 5 gives 224i, minus i gives 223i, and shifted by 2 gives 892i.
                // 0x28FC is then added; index 2 gives 1784 + 0x28FC = 0x2FF4.
                c.V1 = c.V0 << (3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, cha);
                uint chb = c.V1;
                uint chc = c.V0;
                c.V1 = chb - chc;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, chb, chc);
                uint chd = c.V1;
                c.V1 = c.V1 << (5);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, c.V1, chd);
                uint che = c.V1;
                uint chf = c.V0;
                c.V1 = che - chf;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, che, chf);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint chg = c.S1;
                uint chh = c.At;
                c.At = chg + chh;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, chg, chh);
                // Reloads the linked-object word at record + 0xF310, the same field the first loop
                // checked.
                uint chi = c.At - (0xCF0);
                c.V0 = mem.ReadU32(chi);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, chi, c.V0);
                uint chj = c.V1;
                c.V1 = c.V1 << (2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, chj);
                uint chk = c.V1;
                c.V1 = c.V1 + (0x28FC);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (0x28FC), c.V1, chk);
                // Both branches set S0 = S2 + 892 * index + 0x28FC. When a linked object exists,
                // its byte at +0x26 is also cleared, so for the first two records it is cleared a
                // second time.
                if (c.V0 == 0) {
                    uint chl = c.S2;
                    uint chm = c.V1;
                    c.S0 = chl + chm;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, chl, chm);
                }
                else {
                    uint chn = c.S2;
                    uint cho = c.V1;
                    c.S0 = chn + cho;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, chn, cho);
                    c.At = (0x10000);
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint chp = c.S1;
                    uint chq = c.At;
                    c.At = chp + chq;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, chp, chq);
                    uint chr = c.At - (0xCF0);
                    c.V0 = mem.ReadU32(chr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, chr, c.V0);
                    mem.WriteU8(c.V0 + (0x26), (byte)((0x0) & 0xFF));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((c.V0 + 0x26), 0x0);
                }
                // The input vector is rewritten on every pass as signed words (0, -8000, 960), at
                // offsets 0, 4 and 8 of S4. The store order does not matter because the three
                // addresses differ.
                c.V0 = (0xFFFFE0C0);
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mem.WriteU32(c.S4 + (0x4), (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S4 + 0x4), c.V0);
                uint chs = 0x0;
                c.V0 = (0x3C0);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x3C0), c.V0, chs);
                mem.WriteU32(c.S4, (0x0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0x0);
                mem.WriteU32(c.S4 + (0x8), (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.S4 + 0x8), c.V0);
                // The word at S0 + 0x278 is a pointer that is fetched again at each use below. The
                // matrix argument is that pointer plus 0x80.
                uint cht = c.S0 + (0x278);
                c.A0 = mem.ReadU32(cht);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, cht, c.A0);
                c.A1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.A2 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                uint chu = c.A0;
                c.A0 = c.A0 + (0x80);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (0x80), c.A0, chu);
                // RA is loaded with the guest address after each call, as the callee would receive
                // it.
                c.RA = (0x8012043C);
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Called with A0 = pointer + 0x80, A1 = S4 and A2 = S5; the three words at S5 are
                // read back immediately afterwards.
                ApplyTransposeMatrixLV(c, m);
                uint chv = c.S0 + (0x278);
                c.V0 = mem.ReadU32(chv);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, chv, c.V0);
                uint chw = c.S5;
                c.V1 = mem.ReadU32(chw);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, chw, c.V1);
                // The first word at S5 is added to the word at pointer + 0xA8 and stored at record
                // + 0xEF98 (0x10000 - 0x1068). For example, 100 from S5 and 50 at +0xA8 store 150.
                uint chx = c.V0 + (0xA8);
                c.V0 = mem.ReadU32(chx);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, chx, c.V0);
                uint chy = c.V0;
                uint chz = c.V1;
                c.V0 = chy + chz;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, chy, chz);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cia = c.S1;
                uint cib = c.At;
                c.At = cia + cib;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cia, cib);
                mem.WriteU32(c.At - (0x1068), (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.At - 0x1068), c.V0);
                uint cic = c.S0 + (0x278);
                c.V0 = mem.ReadU32(cic);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cic, c.V0);
                c.V1 = (0x801E0000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // 0x801E0000 - 0x3140 is S5 + 4. This sum pairs it with pointer + 0xAC and lands
                // at record + 0xEF9C.
                uint cid = c.V1 - (0x3140);
                c.V1 = mem.ReadU32(cid);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cid, c.V1);
                uint cie = c.V0 + (0xAC);
                c.V0 = mem.ReadU32(cie);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cie, c.V0);
                uint cif = c.V0;
                uint cig = c.V1;
                c.V0 = cif + cig;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, cif, cig);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cih = c.S1;
                uint cii = c.At;
                c.At = cih + cii;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cih, cii);
                mem.WriteU32(c.At - (0x1064), (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.At - 0x1064), c.V0);
                uint cij = c.S0 + (0x278);
                c.V0 = mem.ReadU32(cij);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cij, c.V0);
                c.V1 = (0x801E0000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // 0x801E0000 - 0x313C is S5 + 8; paired with pointer + 0xB0, the sum is stored at
                // record + 0xEFA0.
                uint cik = c.V1 - (0x313C);
                c.V1 = mem.ReadU32(cik);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cik, c.V1);
                uint cil = c.V0 + (0xB0);
                c.V0 = mem.ReadU32(cil);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cil, c.V0);
                uint cim = c.S3;
                // The counter is bumped in the middle of the body; the next bound check at the
                // loop top is the first to see it.
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (1), c.S3, cim);
                uint cin = 0x0;
                // A2 = 8 remains unchanged until the first func_800EA0B0 call below.
                c.A2 = (0x8);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (0x8), c.A2, cin);
                uint cio = c.V0;
                uint cip = c.V1;
                c.V0 = cio + cip;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, cio, cip);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint ciq = c.S1;
                uint cir = c.At;
                c.At = ciq + cir;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, ciq, cir);
                mem.WriteU32(c.At - (0x1060), (c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.At - 0x1060), c.V0);
                uint cis = c.S0 + (0x278);
                c.A1 = mem.ReadU32(cis);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, cis, c.A1);
                uint cit = 0x0;
                // S0 is repointed to record + 0xEF88 and passed to all three calls that follow.
                // The later calls take it from S0 because S0 is a saved register under the guest
                // calling convention.
                c.S0 = (0xEF88);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (0xEF88), c.S0, cit);
                uint ciu = c.S1;
                uint civ = c.S0;
                c.S0 = ciu + civ;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 16, c.S0, ciu, civ);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                uint ciw = c.A1;
                c.A1 = c.A1 + (0xA0);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (0xA0), c.A1, ciw);
                c.RA = (0x801204C0);
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // First call: A0 = record + 0xEF88, A1 = pointer + 0xA0, A2 = 8.
                func_800EA0B0(c, m);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cix = c.S1;
                uint ciy = c.At;
                c.At = cix + ciy;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cix, ciy);
                // The index is read again from record + 0xF2B0 after the call. A0 = 0x801DCEC8 +
                // index * 8, so index 3 gives 0x801DCEE0. A1 is the record block in S0 and A2 is
                // 8.
                uint ciz = c.At - (0xD50);
                c.A0 = mem.ReadU32(ciz);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ciz, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                uint cja = 0x0;
                c.A2 = (0x8);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (0x8), c.A2, cja);
                c.V0 = (0x801E0000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint cjb = c.V0;
                c.V0 = c.V0 - (0x3138);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (-0x3138), c.V0, cjb);
                uint cjc = c.A0;
                c.A0 = c.A0 << (3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, cjc);
                uint cjd = c.A0;
                uint cje = c.V0;
                c.A0 = cjd + cje;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, cjd, cje);
                c.RA = (0x801204E8);
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cjf = c.S1;
                uint cjg = c.At;
                c.At = cjf + cjg;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cjf, cjg);
                uint cjh = c.At - (0xD50);
                c.A0 = mem.ReadU32(cjh);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, cjh, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                uint cji = 0x0;
                c.A2 = (0x8);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (0x8), c.A2, cji);
                // Third call uses a second 8-byte-stride table at 0x801DCF68, which is 0xA0 bytes
                // past the first. It again takes the same index, S0 and A2 = 8.
                c.V0 = (0x801E0000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint cjj = c.V0;
                c.V0 = c.V0 - (0x3098);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (-0x3098), c.V0, cjj);
                uint cjk = c.A0;
                c.A0 = c.A0 << (3);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, cjk);
                uint cjl = c.A0;
                uint cjm = c.V0;
                c.A0 = cjl + cjm;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, cjl, cjm);
                c.RA = (0x80120510);
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                uint cjn = 0x0;
                // 0x11C goes as a halfword to record + 0xEF88, the address used by all three
                // calls. Because it is stored after them, it replaces whatever they left in that
                // halfword.
                c.V0 = (0x11C);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x11C), c.V0, cjn);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cjo = c.S1;
                uint cjp = c.At;
                c.At = cjo + cjp;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cjo, cjp);
                mem.WriteU16(c.At - (0x1078), (ushort)(c.V0 & 0xFFFF));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (c.At - 0x1078), c.V0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cjq = c.S1;
                uint cjr = c.At;
                c.At = cjq + cjr;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cjq, cjr);
                // Three halfwords at record + 0xEFB0, 0xEFB2 and 0xEFB4 are cleared.
                mem.WriteU16(c.At - (0x1050), (ushort)((0x0) & 0xFFFF));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (c.At - 0x1050), 0x0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cjs = c.S1;
                uint cjt = c.At;
                c.At = cjs + cjt;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cjs, cjt);
                mem.WriteU16(c.At - (0x104E), (ushort)((0x0) & 0xFFFF));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (c.At - 0x104E), 0x0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cju = c.S1;
                uint cjv = c.At;
                c.At = cju + cjv;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cju, cjv);
                mem.WriteU16(c.At - (0x104C), (ushort)((0x0) & 0xFFFF));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (c.At - 0x104C), 0x0);
                c.At = (0x10000);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint cjw = c.S1;
                uint cjx = c.At;
                c.At = cjw + cjx;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, cjw, cjx);
                // The word at record + 0xF314, just after the linked-object word, is cleared.
                mem.WriteU32(c.At - (0xCEC), (0x0));
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.At - 0xCEC), 0x0);
                uint cjy = c.S1;
                // Advances to the next 0x3AC-byte record; the loop test then reloads the count
                // from S2.
                c.S1 = c.S1 + (0x3AC);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (0x3AC), c.S1, cjy);
            }
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint cjz = c.S2;
            uint cka = c.At;
            c.At = cjz + cka;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cjz, cka);
            // The word at S2 + 0x142E0 is copied to S2 + 0x123CC. It is loaded again from memory
            // before being copied to S2 + 0x14070.
            uint ckb = c.At + (0x42E0);
            c.V0 = mem.ReadU32(ckb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ckb, c.V0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint ckc = c.S2;
            uint ckd = c.At;
            c.At = ckc + ckd;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, ckc, ckd);
            mem.WriteU32(c.At + (0x23CC), (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.At + 0x23CC), c.V0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint cke = c.S2;
            uint ckf = c.At;
            c.At = cke + ckf;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, cke, ckf);
            uint ckg = c.At + (0x42E0);
            c.V0 = mem.ReadU32(ckg);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ckg, c.V0);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint ckh = c.S2;
            uint cki = c.At;
            c.At = ckh + cki;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, ckh, cki);
            mem.WriteU32(c.At + (0x4070), (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.At + 0x4070), c.V0);
            uint ckj = 0x0;
            // 0x14 (20) is stored at S2 + 0xF7D0 (0x10000 - 0x830).
            c.V0 = (0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (0x14), c.V0, ckj);
            c.At = (0x10000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint ckk = c.S2;
            uint ckl = c.At;
            c.At = ckk + ckl;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, ckk, ckl);
            mem.WriteU32(c.At - (0x830), (c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (c.At - 0x830), c.V0);
            c.RA = (0x801205A0);
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8012E35C receives whatever A0 to A2 hold from the last pass, or from before the
            // loop when the count was zero.
            func_8012E35C(c, m);
            // SsUtSetReverbDepth is called with A0 and A1 both zero.
            c.A0 = (0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.A1 = (0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = (0x801205AC);
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SsUtSetReverbDepth(c, m);
            uint ckm = 0x0;
            // func_801295C8 is called with A0 = 5, then func_801289DC with the registers left by
            // that call.
            c.A0 = (0x5);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (0x5), c.A0, ckm);
            c.RA = (0x801205B4);
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801295C8(c, m);
            c.RA = (0x801205BC);
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801289DC(c, m);
            // Reloads RA, FP and S7 down to S0 from SP + 0x64 down to SP + 0x40. Nothing here
            // writes those slots, so they must already hold the values to restore. This reload is
            // why S1 to S5 can be overwritten freely above.
            uint ckn = c.SP + (0x64);
            c.RA = mem.ReadU32(ckn);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ckn, c.RA);
            uint cko = c.SP + (0x60);
            c.FP = mem.ReadU32(cko);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, cko, c.FP);
            uint ckp = c.SP + (0x5C);
            c.S7 = mem.ReadU32(ckp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, ckp, c.S7);
            uint ckq = c.SP + (0x58);
            c.S6 = mem.ReadU32(ckq);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, ckq, c.S6);
            uint ckr = c.SP + (0x54);
            c.S5 = mem.ReadU32(ckr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, ckr, c.S5);
            uint cks = c.SP + (0x50);
            c.S4 = mem.ReadU32(cks);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, cks, c.S4);
            uint ckt = c.SP + (0x4C);
            c.S3 = mem.ReadU32(ckt);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ckt, c.S3);
            uint cku = c.SP + (0x48);
            c.S2 = mem.ReadU32(cku);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, cku, c.S2);
            uint ckv = c.SP + (0x44);
            c.S1 = mem.ReadU32(ckv);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ckv, c.S1);
            uint ckw = c.SP + (0x40);
            c.S0 = mem.ReadU32(ckw);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ckw, c.S0);
            uint ckx = c.SP;
            // Releases the 0x68-byte frame, returning SP to its value before that frame was
            // allocated.
            c.SP = c.SP + (0x68);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (0x68), c.SP, ckx);
        }
    }
}
