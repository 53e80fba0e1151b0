/*
 * Computes a flag word for the record whose address arrives in A0 and returns in V0 whether any
 * flag is set. When the record's word at offset 8 is 0 or 1, it clears the word at offset 0 and
 * calls func_800EF2F8 and func_800EF9D8 with a series of numeric codes in A0. A1 carries 1 when
 * that word is 1 and 0 otherwise. Each nonzero low-byte result ORs a bit into the flag word, and
 * some later results clear bits that earlier results set. The word at offset 0x0C keeps its value
 * between invocations and marks one bit as set only on a false-to-true change. S0–S3 and RA are
 * saved in a 40-byte stack frame and restored before returning.
 */
#pragma warning disable RCG_STUBS, CS0162 // unreachable code (compiler-known-constant gates)

using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the record address in A0 and returns 1 or 0 in V0. When the word at offset 8 is 2
        /// or more, it returns 0 and writes nothing to the record. SP, RA and S0–S3 hold the same
        /// values on exit as on entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80154A5C(CpuContext c, IMemory m) {
            // The explicit cast throws InvalidCastException if the memory passed in is not a
            // PSMemory. All reads and writes below go through this typed reference.
            var _mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80154A5Cu);
            uint _prevSp = c.SP;
            c.SP -= 0x28u;
            // Each register change in this method is followed by a Pgxp call gated by
            // Pgxp.CpuTracking. The call passes the destination and source register numbers, using
            // the usual numbering: 29 is SP, 31 is RA, 16–19 are S0–S3, 4 and 5 are A0 and A1, and
            // 2 and 3 are V0 and V1. The call is skipped entirely when tracking is off.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, _prevSp);
            // S0 is saved at SP+0x10 before the next line overwrites it with the record address.
            // Swapping these two lines would lose the caller's S0.
            _mem.WriteU32(c.SP + 0x00000010u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010u, c.S0);
            // S0 holds the record address for the rest of the method, because A0 is reused as the
            // code argument for every call.
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            _mem.WriteU32(c.SP + 0x00000020u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000020u, c.RA);
            _mem.WriteU32(c.SP + 0x0000001Cu, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x0000001Cu, c.S3);
            _mem.WriteU32(c.SP + 0x00000018u, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x00000018u, c.S2);
            _mem.WriteU32(c.SP + 0x00000014u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x00000014u, c.S1);
            // Loads the mode word at record offset 8. Only this value decides whether any flag
            // work is done.
            var a4 = c.S0 + 0x00000008u; c.V0 = _mem.ReadU32(a4); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a4, c.V0);
            // This is an unsigned compare, so only 0 and 1 give V0 = 1. A value such as 0xFFFFFFFF
            // counts as large and takes the early-out path.
            var t0 = c.V0; c.V0 = (c.V0 < 0x00000002u ? 1u : 0u); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x0002, c.V0, t0);
            if (c.V0 == 0u) {
                // Mode is 2 or more, so V0 = 0 becomes the return value and the record stays
                // untouched.
                c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            } else {
                c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                // Reloads the mode word so that S3 can be derived from it below.
                var a6 = c.S0 + 0x00000008u; c.V0 = _mem.ReadU32(a6); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a6, c.V0);
                // S2 starts at 0 so that a false first query leaves bit 0x01000000 unset at the
                // test further down.
                c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                var zr = 0u; c.A0 = 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0004, c.A0, zr);
                // Clears the flag word at offset 0 before any bit is ORed in. Every bit is
                // therefore rebuilt on each call, and none carries over except through the
                // separate latch at offset 0x0C.
                _mem.WriteU32(c.S0, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0, 0u);
                var z7a = c.V0; c.V0 = c.V0 ^ 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0001, c.V0, z7a);
                // Together with the previous line, this sets S3 to 1 only when the mode is 1. With
                // mode 1, 1 ^ 1 = 0 and 0 < 1 gives 1. With mode 0, 0 ^ 1 = 1 and 1 < 1 gives 0.
                var z7b = c.V0; c.S3 = (c.V0 < 0x00000001u ? 1u : 0u); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(19, 2, 0x0001, c.S3, z7b);
                // S1 is the copy handed to each query as A1. Because S1 is callee-saved, it can be
                // reused across the calls without reloading.
                c.S1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                // RA is set to the address just past this call site before each call, matching
                // what a linked jump would leave for the callee.
                c.RA = 0x80154AB0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF2F8(c, m);
                // Only the low byte of each result counts. For example, a return value of 0x100
                // masks to 0 and is treated as false.
                var zld = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zld);
                if (c.V0 == 0u) {
                    // A0 gets the next query code, 10, on both paths, so the code is already in
                    // place wherever the branch rejoins. The same pattern repeats before every
                    // later call.
                    var z7c = 0u; c.A0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x000A, c.A0, z7c);
                } else {
                    var z7d = 0u; c.A0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x000A, c.A0, z7d);
                    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                    c.RA = 0x80154AC4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF2F8(c, m);
                    var z7e = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, z7e);
                    // S2 becomes 1 when the second query's low byte is nonzero. It therefore
                    // reaches the bit test below only when both the code-4 and code-10 queries
                    // return true.
                    var z7f = 0u; var z80 = c.V0; c.S2 = (z7f < z80 ? 1u : 0u); if (Pgxp.CpuTracking) PgxpCpu.Sltu(18, 0, 2, c.S2, z7f, z80);
                }
                if (c.S2 == 0u) {
                    var z81 = 0u; c.A0 = 34u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0022, c.A0, z81);
                } else {
                    var z82 = 0u; c.A0 = 34u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0022, c.A0, z82);
                    var a9 = c.S0; c.V0 = _mem.ReadU32(a9); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a9, c.V0);
                    // 0x01000000 is formed as an upper-half immediate and ORed into the flag word
                    // only when both earlier queries succeeded.
                    c.V1 = 0x01000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    var zlq = c.V0; var zrq = c.V1; c.V0 = zlq | zrq; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, zlq, zrq);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var z83 = 0u; c.A0 = 34u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0022, c.A0, z83);
                }
                // The code-34 query result drives the edge latch kept at offset 0x0C.
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154AF0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                var zim = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zim);
                if (c.V0 == 0u) {
                    var z84 = 0u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0001, c.V0, z84);
                    // A false result stores 1 in the latch, recording that the condition was off.
                    _mem.WriteU32(c.S0 + 0x0000000Cu, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 0x0000000Cu, c.V0);
                    var z88 = 0u; c.A0 = 24u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0018, c.A0, z88);
                } else {
                    var z85 = 0u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0001, c.V0, z85);
                    // A true result checks the latch. Bit 0x10000 is set only if the previous call
                    // saw the condition off.
                    var aa = c.S0 + 0x0000000Cu; c.V0 = _mem.ReadU32(aa); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, aa, c.V0);
                    if (c.V0 == 0u) {
                        var zb7 = 0u; c.A0 = 24u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0018, c.A0, zb7);
                    } else {
                        var z86 = 0u; c.A0 = 24u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0018, c.A0, z86);
                        var ad = c.S0; c.V0 = _mem.ReadU32(ad); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ad, c.V0);
                        c.V1 = 0x00010000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                        var znt = c.V0; var zot = c.V1; c.V0 = znt | zot; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, znt, zot);
                        // Sets 0x10000 and then clears the latch, so a condition that stays true
                        // sets the bit once. For example, results false, true, true across three
                        // invocations give latch 1, then bit set with latch 0, then no bit.
                        _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                        _mem.WriteU32(c.S0 + 0x0000000Cu, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x0000000Cu, 0u);
                        var z87 = 0u; c.A0 = 24u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0018, c.A0, z87);
                    }
                }
                // S1 is refreshed from S3 before the next group of single-bit queries.
                c.S1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154B3Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 24. A true result ORs in bit 0x4, which may be removed again by the
                // combined test or by the code-43 query further down.
                func_800EF9D8(c, m);
                var znq = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, znq);
                if (c.V0 == 0u) {
                    var z89 = 0u; c.A0 = 23u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0017, c.A0, z89);
                } else {
                    var z8a = 0u; c.A0 = 23u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0017, c.A0, z8a);
                    var ab = c.S0; c.V0 = _mem.ReadU32(ab); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ab, c.V0);
                    var z8b = c.V0; c.V0 = c.V0 | 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0004, c.V0, z8b);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var z8c = 0u; c.A0 = 23u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0017, c.A0, z8c);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154B64u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 23. A true result ORs in bit 0x2, which the code-23 combination or
                // the code-42 query may later clear.
                func_800EF9D8(c, m);
                var zk8 = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zk8);
                if (c.V0 == 0u) {
                    var z8d = 0u; c.A0 = 30u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001E, c.A0, z8d);
                } else {
                    var z8e = 0u; c.A0 = 30u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001E, c.A0, z8e);
                    var ae = c.S0; c.V0 = _mem.ReadU32(ae); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ae, c.V0);
                    var z8f = c.V0; c.V0 = c.V0 | 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0002, c.V0, z8f);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var z90 = 0u; c.A0 = 30u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001E, c.A0, z90);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154B8Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 30 and ORs in 0x100 on a true result.
                func_800EF9D8(c, m);
                var zk4 = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zk4);
                if (c.V0 == 0u) {
                    var z91 = 0u; c.A0 = 29u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001D, c.A0, z91);
                } else {
                    var z92 = 0u; c.A0 = 29u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001D, c.A0, z92);
                    var af = c.S0; c.V0 = _mem.ReadU32(af); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, af, c.V0);
                    var z93 = c.V0; c.V0 = c.V0 | 256u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0100, c.V0, z93);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var z94 = 0u; c.A0 = 29u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001D, c.A0, z94);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154BB4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 29 and ORs in 0x80 on a true result.
                func_800EF9D8(c, m);
                var zkf = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zkf);
                if (c.V0 == 0u) {
                    var z95 = 0u; c.A0 = 27u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001B, c.A0, z95);
                } else {
                    var z96 = 0u; c.A0 = 27u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001B, c.A0, z96);
                    var ag = c.S0; c.V0 = _mem.ReadU32(ag); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ag, c.V0);
                    var z97 = c.V0; c.V0 = c.V0 | 128u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0080, c.V0, z97);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var z98 = 0u; c.A0 = 27u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001B, c.A0, z98);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154BDCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 27 and ORs in 0x20 on a true result. The code-33 query may replace
                // this bit.
                func_800EF9D8(c, m);
                var zka = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zka);
                if (c.V0 == 0u) {
                    var z99 = 0u; c.A0 = 22u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0016, c.A0, z99);
                } else {
                    var z9a = 0u; c.A0 = 22u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0016, c.A0, z9a);
                    var ah = c.S0; c.V0 = _mem.ReadU32(ah); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ah, c.V0);
                    var z9b = c.V0; c.V0 = c.V0 | 32u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0020, c.V0, z9b);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var z9c = 0u; c.A0 = 22u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0016, c.A0, z9c);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154C04u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 22 and ORs in 0x1 on a true result.
                func_800EF9D8(c, m);
                var zkc = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zkc);
                if (c.V0 == 0u) {
                    var z9d = 0u; c.A0 = 31u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001F, c.A0, z9d);
                } else {
                    var z9e = 0u; c.A0 = 31u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001F, c.A0, z9e);
                    var ai = c.S0; c.V0 = _mem.ReadU32(ai); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ai, c.V0);
                    var z9f = c.V0; c.V0 = c.V0 | 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0001, c.V0, z9f);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var za0 = 0u; c.A0 = 31u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001F, c.A0, za0);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154C2Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 31 and ORs in 0x800 on a true result.
                func_800EF9D8(c, m);
                var zk6 = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zk6);
                if (c.V0 == 0u) {
                    var za1 = 0u; c.A0 = 33u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0021, c.A0, za1);
                } else {
                    var za2 = 0u; c.A0 = 33u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0021, c.A0, za2);
                    var aj = c.S0; c.V0 = _mem.ReadU32(aj); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, aj, c.V0);
                    var za3 = c.V0; c.V0 = c.V0 | 2048u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0800, c.V0, za3);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var za4 = 0u; c.A0 = 33u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0021, c.A0, za4);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154C54u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 33. Because S2 is zeroed here on both paths, the combined test that
                // follows starts from false.
                func_800EF9D8(c, m);
                var zkh = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zkh);
                if (c.V0 == 0u) {
                    c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                } else {
                    c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                    var ak = c.S0; c.V0 = _mem.ReadU32(ak); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ak, c.V0);
                    c.V1 = 0xFFFFFFDFu; if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                    // Masking with 0xFFFFFFDF removes the 0x20 bit from the code-27 query before
                    // 0x2000 is added. For example, flags 0x20 become 0x2000.
                    var zla = c.V0; var zra = c.V1; c.V0 = zla & zra; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, zla, zra);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var al = c.S0; c.V0 = _mem.ReadU32(al); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, al, c.V0);
                    var zn0 = c.V0; c.V0 = c.V0 | 8192u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x2000, c.V0, zn0);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                }
                // Code 24 is queried a second time, this time as the first half of a combined
                // test.
                var za5 = 0u; c.A0 = 24u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0018, c.A0, za5);
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154C90u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // S2 ends up 1 only if code 24 is true and either code 25 or code 26 is true.
                func_800EF9D8(c, m);
                var zml = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zml);
                if (c.V0 == 0u) {
                    var za6 = 0u; c.A0 = 25u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0019, c.A0, za6);
                } else {
                    var za7 = 0u; c.A0 = 25u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0019, c.A0, za7);
                    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                    c.RA = 0x80154CA4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF9D8(c, m);
                    var znf = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, znf);
                    // If code 25 is already true, V0 is still nonzero and the code-26 call is
                    // skipped, making this a short-circuit OR.
                    if (c.V0 != 0u) {
                        var za8 = 0u; c.A0 = 26u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001A, c.A0, za8);
                    } else {
                        var za9 = 0u; c.A0 = 26u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001A, c.A0, za9);
                        c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                        c.RA = 0x80154CB8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF9D8(c, m);
                        var zng = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zng);
                    }
                    // V0 here holds either the code-25 result or the code-26 result, whichever was
                    // queried last.
                    if (c.V0 != 0u) {
                        var zaa = 0u; c.S2 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 0x0001, c.S2, zaa);
                    }
                }
                if (c.S2 == 0u) {
                    c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                } else {
                    c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                    var am = c.S0; c.V0 = _mem.ReadU32(am); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, am, c.V0);
                    // The combination sets 0x8 and then clears 0x4 with mask 0xFFFFFFFB. For
                    // example, flags 0x4 become 0xC and then 0x8, so the combined bit replaces the
                    // single code-24 bit.
                    var zn1 = c.V0; c.V0 = c.V0 | 8u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0008, c.V0, zn1);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var an = c.S0; c.V0 = _mem.ReadU32(an); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, an, c.V0);
                    c.V1 = 0xFFFFFFFBu; if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                    var zlv = c.V0; var zrv = c.V1; c.V0 = zlv & zrv; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, zlv, zrv);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                }
                // Repeats the same combined test with code 23 in place of 24, again pairing it
                // with code 25 or code 26.
                var zab = 0u; c.A0 = 23u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0017, c.A0, zab);
                c.S1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154D04u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                var zml1 = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zml1);
                if (c.V0 == 0u) {
                    var zac = 0u; c.A0 = 25u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0019, c.A0, zac);
                } else {
                    var zad = 0u; c.A0 = 25u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0019, c.A0, zad);
                    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                    c.RA = 0x80154D18u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF9D8(c, m);
                    var znf1 = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, znf1);
                    if (c.V0 != 0u) {
                        var zae = 0u; c.A0 = 26u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001A, c.A0, zae);
                    } else {
                        var zaf = 0u; c.A0 = 26u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x001A, c.A0, zaf);
                        c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                        c.RA = 0x80154D2Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF9D8(c, m);
                        var zng1 = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zng1);
                    }
                    if (c.V0 != 0u) {
                        var zb0 = 0u; c.S2 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 0x0001, c.S2, zb0);
                    }
                }
                // A true combination sets 0x10 and clears the code-23 bit 0x2 with mask
                // 0xFFFFFFFD. For example, 0x2 becomes 0x10.
                if (c.S2 == 0u) {
                    var zb1 = 0u; c.A0 = 42u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x002A, c.A0, zb1);
                } else {
                    var zb2 = 0u; c.A0 = 42u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x002A, c.A0, zb2);
                    var ao = c.S0; c.V0 = _mem.ReadU32(ao); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ao, c.V0);
                    var zn2 = c.V0; c.V0 = c.V0 | 16u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0010, c.V0, zn2);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var ap = c.S0; c.V0 = _mem.ReadU32(ap); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ap, c.V0);
                    c.V1 = 0xFFFFFFFDu; if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                    var zlx = c.V0; var zrx = c.V1; c.V0 = zlx & zrx; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, zlx, zrx);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var zb3 = 0u; c.A0 = 42u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x002A, c.A0, zb3);
                }
                c.S1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154D74u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 42. A true result sets 0x200 and also clears bit 0x2.
                func_800EF9D8(c, m);
                var zmo = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, zmo);
                if (c.V0 == 0u) {
                    var zb4 = 0u; c.A0 = 43u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x002B, c.A0, zb4);
                } else {
                    var zb5 = 0u; c.A0 = 43u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x002B, c.A0, zb5);
                    var aq = c.S0; c.V0 = _mem.ReadU32(aq); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, aq, c.V0);
                    var zn3 = c.V0; c.V0 = c.V0 | 512u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0200, c.V0, zn3);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var ar = c.S0; c.V0 = _mem.ReadU32(ar); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ar, c.V0);
                    c.V1 = 0xFFFFFFFDu; if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                    var zly = c.V0; var zry = c.V1; c.V0 = zly & zry; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, zly, zry);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var zb6 = 0u; c.A0 = 43u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x002B, c.A0, zb6);
                }
                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x80154DACu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Queries code 43. A0 is not reloaded after this point, so no further query
                // follows.
                func_800EF9D8(c, m);
                var znp = c.V0; c.V0 = c.V0 & 0xFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x00FF, c.V0, znp);
                if (c.V0 != 0u) {
                    var ax = c.S0; c.V0 = _mem.ReadU32(ax); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ax, c.V0);
                    // A true result sets 0x400 and clears bit 0x4 with mask 0xFFFFFFFB. For
                    // example, 0x4 becomes 0x400.
                    var znr = c.V0; c.V0 = c.V0 | 1024u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x0400, c.V0, znr);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                    var at = c.S0; c.V0 = _mem.ReadU32(at); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at, c.V0);
                    c.V1 = 0xFFFFFFFBu; if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
                    var zls = c.V0; var zrs = c.V1; c.V0 = zls & zrs; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, zls, zrs);
                    _mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                }
                var au = c.S0; c.V0 = _mem.ReadU32(au); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, au, c.V0);
                // The return value is 1 when the finished flag word is nonzero and 0 when it is
                // empty. For example, 0x00010000 gives 1.
                var zif = 0u; var zjf = c.V0; c.V0 = (zif < zjf ? 1u : 0u); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, zif, zjf);
            }
            // Restores RA and S3–S0 from the frame while SP still points at it. V0 is not touched,
            // so the computed result survives.
            var a5 = c.SP + 0x00000020u; c.RA = _mem.ReadU32(a5); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a5, c.RA);
            var a7 = c.SP + 0x0000001Cu; c.S3 = _mem.ReadU32(a7); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, a7, c.S3);
            var a8 = c.SP + 0x00000018u; c.S2 = _mem.ReadU32(a8); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, a8, c.S2);
            var av = c.SP + 0x00000014u; c.S1 = _mem.ReadU32(av); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, av, c.S1);
            var ac = c.SP + 0x00000010u; c.S0 = _mem.ReadU32(ac); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ac, c.S0);
            // Releases the 40-byte frame, returning SP to the value it had on entry.
            var zae0 = c.SP; c.SP += 0x28u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(40)), c.SP, zae0);
        }
    }
}
