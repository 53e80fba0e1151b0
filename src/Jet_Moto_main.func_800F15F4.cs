/*
 * Each method finds an entry in a table of 172-byte records. A0 is a slot number and A1 is an
 * entry index, and both are first cut to signed 16 bits. The word at 0x801F1C64 + 4*slot holds the
 * table base, and the entry sits at base + 172*index. Three of the methods set byte 43 of that
 * entry to 0 or 1 and clear one bit of the word at offset 144, and one of them calls func_800F54B8
 * before doing so. The fourth only narrows A0 and A1 and passes them to func_800F7634. Registers
 * live in CpuContext and all memory goes through PSMemory, and when C.CpuTracking is set each step
 * is echoed to PgxpCpu.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using C = RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Takes an entry index in A1 and a slot number in A0, both cut to signed 16 bits. The word
        /// at 0x801F1C64 + 4*slot holds the base of a table of 172-byte entries. It calls
        /// func_800F54B8 with A0 = (index &lt;&lt; 8) | slot, then sets byte 43 of the entry to 0
        /// and clears bit 1 of the word at offset 144.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F15F4(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is not a PSMemory, and every read and
            // write below goes through r1.
            var r1 = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F15F4);
            // Opens a 32-byte frame and saves RA and S0 to S2 at SP+16 to SP+28, because S0 to S2
            // carry the entry offset, entry address and slot address across the call to
            // func_800F54B8 and must reach the caller unchanged.
            uint a = c.SP;
            c.SP = c.SP - 32U;
            // With tracking on, each step is mirrored to PgxpCpu using MIPS register numbers: 29
            // is SP, 31 is RA, 16 to 18 are S0 to S2, 4 and 5 are A0 and A1, 2 and 3 are V0 and
            // V1.
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-32, c.SP, a); }
            r1.WriteU32(c.SP + 28U, c.RA);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28U, c.RA); }
            r1.WriteU32(c.SP + 24U, c.S2);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24U, c.S2); }
            r1.WriteU32(c.SP + 20U, c.S1);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20U, c.S1); }
            r1.WriteU32(c.SP + 16U, c.S0);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16U, c.S0); }
            uint b = c.A1;
            // A shift left by 16 and then an arithmetic shift right by 16 keeps the low half and
            // sign-extends it, so 0x0001FFFF becomes 0xFFFFFFFF (-1).
            c.A1 = c.A1 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 16, c.A1, b); }
            uint d = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, d); }
            uint e = c.A1;
            // Starts building 172*index from shifts, adds and subtracts. For index 2, S0 goes 4,
            // 6, 24, 22, 88, and then the subtract and shift further down give 86 and 344 = 172*2.
            c.S0 = c.A1 << 1;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 5, 1, c.S0, e); }
            uint f = c.S0;
            uint g = c.A1;
            c.S0 = f + g;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 16, 5, c.S0, f, g); }
            uint h = c.S0;
            c.S0 = c.S0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 16, 2, c.S0, h); }
            uint i = c.S0;
            uint j = c.A1;
            c.S0 = i - j;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(16, 16, 5, c.S0, i, j); }
            uint k = c.S0;
            c.S0 = c.S0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 16, 2, c.S0, k); }
            uint l = c.A0;
            c.A0 = c.A0 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, l); }
            uint n = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, n); }
            // 0x801F0000 + 0x1C64 forms the address of the slot array.
            c.V0 = 0x801F0000U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
            uint o = c.V0;
            c.V0 = c.V0 + 0x1C64U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)0x1C64, c.V0, o); }
            uint p = c.A0;
            // S2 is the slot address, so slot 3 gives 0x801F1C64 + 12 = 0x801F1C70. It is kept so
            // the base can be read again after the call.
            c.S2 = c.A0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(18, 4, 2, c.S2, p); }
            uint q = c.S2;
            uint r = c.V0;
            c.S2 = q + r;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(18, 18, 2, c.S2, q, r); }
            uint s = c.S0;
            uint t = c.A1;
            // Finishes the multiply: 44*index - index = 43*index, and the shift left by 2 makes it
            // 172*index.
            c.S0 = s - t;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(16, 16, 5, c.S0, s, t); }
            uint u = c.S0;
            c.S0 = c.S0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 16, 2, c.S0, u); }
            uint v = c.S2;
            // S1 first gets the table base stored in the slot and then becomes the entry address
            // below.
            c.S1 = r1.ReadU32(v);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, v, c.S1); }
            uint w = c.A1;
            // The argument for func_800F54B8 puts the index from bit 8 upward and ORs the slot
            // into the low bits, so index 2 and slot 3 give 0x203.
            c.A1 = c.A1 << 8;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 8, c.A1, w); }
            uint x = c.A1;
            uint y = c.A0;
            c.A0 = x | y;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 5, 4, c.A0, x, y); }
            uint z = c.S0;
            uint aa = c.S1;
            // S1 now holds the entry address and, being callee-saved, still holds it after the
            // call.
            c.S1 = z + aa;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(17, 16, 17, c.S1, z, aa); }
            // RA is set to the address after the call site, as a MIPS jal would do.
            c.RA = 0x800F1658U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
            func_800F54B8(c, m);
            // Byte 43 is cleared at the entry address that was computed from the base read before
            // the call.
            r1.WriteU8(c.S1 + 43U, (byte)0);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S1 + 43U, 0U); }
            uint ab = c.S2;
            // The base is read from the slot again after the call, so the word at offset 144 is
            // addressed from whatever the slot holds now. If func_800F54B8 changes that slot, byte
            // 43 and word 144 land in different entries.
            c.V0 = r1.ReadU32(ab);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ab, c.V0); }
            uint ac = c.S0;
            uint ad = c.V0;
            c.S0 = ac + ad;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 16, 2, c.S0, ac, ad); }
            uint ae = c.S0 + 144U;
            c.V0 = r1.ReadU32(ae);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ae, c.V0); }
            // 0xFFFFFFFD clears only bit 1 (value 2), and the read-modify-write leaves every other
            // bit of the word as it was.
            c.V1 = 0xFFFFFFFDU;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(3, c.V1); }
            uint af = c.V0;
            uint ag = c.V1;
            c.V0 = af & ag;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 3, c.V0, af, ag); }
            r1.WriteU32(c.S0 + 144U, c.V0);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 144U, c.V0); }
            // Restores RA and S0 to S2 from the same offsets they were saved at, then releases the
            // frame by adding 32 to SP.
            uint ah = c.SP + 28U;
            c.RA = r1.ReadU32(ah);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, ah, c.RA); }
            uint ai = c.SP + 24U;
            c.S2 = r1.ReadU32(ai);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, ai, c.S2); }
            uint aj = c.SP + 20U;
            c.S1 = r1.ReadU32(aj);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, aj, c.S1); }
            uint ak = c.SP + 16U;
            c.S0 = r1.ReadU32(ak);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, ak, c.S0); }
            uint al = c.SP;
            c.SP = c.SP + 32U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, c.SP, al); }
        }
        
        /// <summary>
        /// Does the same lookup as func_800F15F4 but makes no call and sets up no frame, touching
        /// only A0, A1, V0 and V1, which are left holding intermediate values. It sets byte 43 of
        /// the entry to 0 and clears bit 8 (value 0x100, mask 0xFFFFFEFF) of the word at offset
        /// 144.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F1690(CpuContext c, IMemory m) {
            var r1 = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F1690);
            uint a = c.A1;
            c.A1 = c.A1 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 16, c.A1, a); }
            uint b = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, b); }
            uint d = c.A1;
            // V0 is built up to 172*index by the same steps as in func_800F15F4, with the last
            // subtract and shift further down.
            c.V0 = c.A1 << 1;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 1, c.V0, d); }
            uint e = c.V0;
            uint f = c.A1;
            c.V0 = e + f;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, e, f); }
            uint g = c.V0;
            c.V0 = c.V0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, g); }
            uint h = c.V0;
            uint i = c.A1;
            c.V0 = h - i;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 5, c.V0, h, i); }
            uint j = c.V0;
            c.V0 = c.V0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, j); }
            uint k = c.A0;
            // A shift left by 16 and then an arithmetic shift right by 14 sign-extends the slot
            // and multiplies it by 4 in one step. For example 0x00010003 gives 3 and then 12, so
            // the slot address is 0x801F1C70.
            c.A0 = c.A0 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, k); }
            c.V1 = 0x801F0000U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
            uint l = c.V1;
            c.V1 = c.V1 + 0x1C64U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x1C64, c.V1, l); }
            uint n = c.A0;
            c.A0 = (uint)((int)c.A0 >> 14);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 14, c.A0, n); }
            uint o = c.A0;
            uint p = c.V1;
            c.A0 = o + p;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 3, c.A0, o, p); }
            uint q = c.A0;
            // V1 takes the table base from the slot that A0 now points to.
            c.V1 = r1.ReadU32(q);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, q, c.V1); }
            uint s = c.V0;
            uint t = c.A1;
            c.V0 = s - t;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 5, c.V0, s, t); }
            uint u = c.V0;
            c.V0 = c.V0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, u); }
            uint v = c.V0;
            uint w = c.V1;
            c.V1 = v + w;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 2, 3, c.V1, v, w); }
            // Byte 43 is written at base + 172*index.
            r1.WriteU8(c.V1 + 43U, (byte)0);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V1 + 43U, 0U); }
            uint x = c.A0;
            // The base is read from the slot again because V1 now holds the entry address, not the
            // base.
            c.V1 = r1.ReadU32(x);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, x, c.V1); }
            uint y = c.V0;
            uint z = c.V1;
            c.V0 = y + z;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, y, z); }
            uint aa = c.V0 + 144U;
            c.V1 = r1.ReadU32(aa);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, aa, c.V1); }
            // The mask clears bit 8 and keeps all other bits of the word at offset 144.
            c.A0 = 0xFFFFFEFFU;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(4, c.A0); }
            uint ab = c.V1;
            uint ac = c.A0;
            c.V1 = ab & ac;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(3, 3, 4, c.V1, ab, ac); }
            r1.WriteU32(c.V0 + 144U, c.V1);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.V0 + 144U, c.V1); }
        }
        
        /// <summary>
        /// Sign-extends A0 and A1 from 16 bits and passes them straight to func_800F7634, leaving
        /// A2, A3 and the other registers as they came in. The 24-byte frame only keeps RA across
        /// the call. Nothing touches V0 or V1 after the call, so whatever func_800F7634 leaves
        /// there reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F16F4(CpuContext c, IMemory m) {
            var r1 = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F16F4);
            uint a = c.SP;
            c.SP = c.SP - 24U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-24, c.SP, a); }
            r1.WriteU32(c.SP + 16U, c.RA);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16U, c.RA); }
            uint b = c.A0;
            c.A0 = c.A0 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, b); }
            uint d = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, d); }
            uint e = c.A1;
            c.A1 = c.A1 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 16, c.A1, e); }
            uint f = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, f); }
            // RA is set to the address after the call site, then restored from SP+16 before SP is
            // released.
            c.RA = 0x800F1710U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
            func_800F7634(c, m);
            uint g = c.SP + 16U;
            c.RA = r1.ReadU32(g);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, g, c.RA); }
            uint h = c.SP;
            c.SP = c.SP + 24U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)24, c.SP, h); }
        }
        
        /// <summary>
        /// Does the same lookup as func_800F1690, but it writes 1 to byte 43 of the entry and
        /// clears bit 3 (value 8) of the word at offset 144. A2 holds the entry address, and A0, V0
        /// and V1 are left holding intermediate values on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F1720(CpuContext c, IMemory m) {
            var r1 = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F1720);
            uint a = c.A1;
            c.A1 = c.A1 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 16, c.A1, a); }
            uint b = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, b); }
            uint d = c.A1;
            c.V0 = c.A1 << 1;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 1, c.V0, d); }
            uint e = c.V0;
            uint f = c.A1;
            c.V0 = e + f;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, e, f); }
            uint g = c.V0;
            c.V0 = c.V0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, g); }
            uint h = c.V0;
            uint i = c.A1;
            c.V0 = h - i;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 5, c.V0, h, i); }
            uint j = c.V0;
            c.V0 = c.V0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, j); }
            uint k = c.A0;
            c.A0 = c.A0 << 16;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, k); }
            c.V1 = 0x801F0000U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
            uint l = c.V1;
            c.V1 = c.V1 + 0x1C64U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)0x1C64, c.V1, l); }
            uint n = c.A0;
            // The slot is sign-extended and scaled by 4 in one step, then added to 0x801F1C64 to
            // give the slot address.
            c.A0 = (uint)((int)c.A0 >> 14);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 14, c.A0, n); }
            uint o = c.A0;
            uint p = c.V1;
            c.A0 = o + p;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 3, c.A0, o, p); }
            uint q = c.V0;
            uint s = c.A1;
            c.V0 = q - s;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 5, c.V0, q, s); }
            uint u = c.A0;
            // A2 gets the table base, and once the finished 172*index offset is added to it, A2
            // becomes the entry address.
            c.A2 = r1.ReadU32(u);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, u, c.A2); }
            uint v = c.V0;
            c.V0 = c.V0 << 2;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, v); }
            uint w = 0U;
            // Puts 1 in V1 by ORing with register zero, and V1 is the value stored into byte 43.
            c.V1 = 1U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)1, c.V1, w); }
            uint x = c.V0;
            uint y = c.A2;
            c.A2 = x + y;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(6, 2, 6, c.A2, x, y); }
            r1.WriteU8(c.A2 + 43U, (byte)c.V1);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A2 + 43U, c.V1); }
            uint z = c.A0;
            // The base is read from the slot again to address the word at offset 144, because A2
            // already holds the entry address.
            c.V1 = r1.ReadU32(z);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, z, c.V1); }
            uint aa = c.V0;
            uint ab = c.V1;
            c.V0 = aa + ab;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, aa, ab); }
            uint ac = c.V0 + 144U;
            c.V1 = r1.ReadU32(ac);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ac, c.V1); }
            // 0xFFFFFFF7 clears only bit 3, and the read-modify-write leaves the other flags in
            // the word as they were.
            c.A0 = 0xFFFFFFF7U;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(4, c.A0); }
            uint ad = c.V1;
            uint ae = c.A0;
            c.V1 = ad & ae;
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(3, 3, 4, c.V1, ad, ae); }
            r1.WriteU32(c.V0 + 144U, c.V1);
            if (C.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.V0 + 144U, c.V1); }
        }
    }
}
