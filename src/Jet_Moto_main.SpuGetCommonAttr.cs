/*
 * Builds a record of attribute values at the guest address in A0 from a structure reached through
 * a pointer held at a fixed global address. Two 16-bit words from that structure are each decoded
 * into a mode number (1–7, or 0 when bit 15 is clear) and a value. The values go to A0+4 and A0+6,
 * and the modes go to A0+8 and A0+10. Four more halfword pairs are copied as they are, and four
 * flag bits are turned into 0/1 words. The base pointer is re-read from its global address before
 * each group of reads, so every group uses whatever pointer is stored at that moment.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuGetCommonAttr(CpuContext c, IMemory m) {
        // Reads and writes go through PSMemory with guest addresses. A0 is the caller's output
        // buffer; offsets 0–3 of it are never written here.
        var r = (PSMemory)m;
        // Records entry using this routine's guest address, 0x800F7334.
        ExecutionTrace.Enter(0x800F7334u);
        c.V0 = 0x80170000u;
        // Each PgxpCpu call runs only when Pgxp.CpuTracking is on. It reports the instruction just
        // emulated, using MIPS register numbers (2 = v0, 3 = v1, 5 = a1, 6 = a2, 7 = a3, 8 = t0)
        // and the value already placed in c.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 2, value: c.V0);
        // The upper half is loaded first and the signed offset is then subtracted, so the pointer
        // is read from 0x80170000 minus 9852.
        c.V0 -=  9852;
        uint t266 = c.V0;
        c.V0 = r.ReadU32(t266);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, virtAddr: t266, value: c.V0);
        // The two words at +384 and +386 of the pointed-to structure become the first and second
        // encoded values, held in A3 and T0.
        c.V0 +=  384;
        uint t267 = c.V0;
        c.A3 = r.ReadU16(t267);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 7, virtAddr: t267, value: c.A3);
        c.V0 +=  2;
        uint t268 = c.V0;
        c.T0 = r.ReadU16(t268);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 8, virtAddr: t268, value: c.T0);
        // Bit 15 decides whether the word carries a mode in its top nibble; V1 keeps that nibble
        // in place for the comparisons below. For example, 0xA123 has bit 15 set and nibble
        // 0xA000, so it gives mode 3 and value 0x123.
        uint t269 = c.A3;
        c.V0 = c.A3 & 0x8000u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 7, imm: 32768, value: c.V0, input: t269);
        uint t270 = c.A3;
        c.V1 = c.A3 & 0xF000u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 3, rs: 7, imm: 61440, value: c.V1, input: t270);
        // With bit 15 clear, the mode is 0 and A3 keeps all 16 bits, which can reach the sign
        // handling further down.
        if (c.V0 == 0u) {
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(rtDest: 5, rsSrc: 0, value: c.A1);
        } else {
            uint t271 = 0u;
            c.V0 = 0xB000u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 45056, value: c.V0, input: t271);
            uint mode = 0u;
            // Decodes the top nibble with a binary search that branches at 0xB000, then at 0xD000
            // or 0x9000. The signed casts act as unsigned comparisons here, because V1 is at most
            // 0xF000.
            bool isB = c.V1 == c.V0;
            uint t272 = c.V0;
            uint t273 = c.V1;
            c.V0 = (int)t272 <  (int)t273 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 2, rt: 3, value: c.V0, ls: t272, rs32: t273);
            // The mapping is 0x8000→1, 0x9000→2, 0xA000→3, 0xB000→4, 0xC000→5, 0xD000→6, and both
            // 0xE000 and 0xF000→7.
            if (isB) {
                mode = 4u;
            } else if (c.V0 != 0u) {
                uint t274 = 0u;
                c.V0 = 0xD000u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 53248, value: c.V0, input: t274);
                bool isD = c.V1 == c.V0;
                uint t275 = c.V0;
                uint t276 = c.V1;
                c.V0 = (int)t275 <  (int)t276 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 2, rt: 3, value: c.V0, ls: t275, rs32: t276);
                if (isD) {
                    mode = 6u;
                } else if (c.V0 != 0u) {
                    uint t277 = 0u;
                    c.V0 = 0xE000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 57344, value: c.V0, input: t277);
                    bool isE = c.V1 == c.V0;
                    uint t278 = 0u;
                    c.V0 = 0xF000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 61440, value: c.V0, input: t278);
                    // This is the only branch where two nibbles share a mode: 0xE000 and 0xF000
                    // both give 7.
                    if (isE || c.V1 == c.V0) mode = 7u;
                } else {
                    uint t279 = 0u;
                    // The 0xE000 load is overwritten at once by 0xC000; only the comparison
                    // against 0xC000 decides mode 5 here.
                    c.V0 = 0xE000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 57344, value: c.V0, input: t279);
                    uint t280 = 0u;
                    c.V0 = 0xC000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 49152, value: c.V0, input: t280);
                    if (c.V1 == c.V0) mode = 5u;
                }
            } else {
                // Nibbles below 0xB000 reach this branch. Only 0x8000, 0x9000 and 0xA000 are
                // possible here, since bit 15 is set.
                uint t281 = 0u;
                c.V0 = 0xD000u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 53248, value: c.V0, input: t281);
                uint t282 = 0u;
                c.V0 = 0x9000u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 36864, value: c.V0, input: t282);
                bool is9 = c.V1 == c.V0;
                uint t283 = c.V0;
                uint t284 = c.V1;
                c.V0 = (int)t283 <  (int)t284 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 2, rt: 3, value: c.V0, ls: t283, rs32: t284);
                if (is9) {
                    mode = 2u;
                } else if (c.V0 != 0u) {
                    uint t285 = 0u;
                    c.V0 = 0xA000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 40960, value: c.V0, input: t285);
                    if (c.V1 == c.V0) mode = 3u;
                } else {
                    uint t286 = 0u;
                    c.V0 = 0xA000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 40960, value: c.V0, input: t286);
                    uint t287 = 0u;
                    c.V0 = 0x8000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 32768, value: c.V0, input: t287);
                    if (c.V1 == c.V0) mode = 1u;
                }
            }
            // Every nibble from 0x8–0xF sets a mode, so this test holds on every path through this
            // branch and A1 is always assigned.
            if (mode != 0u) {
                uint t288 = 0u;
                c.A1 = mode;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 5, rs: 0, imm: (ushort)mode, value: c.A1, input: t288);
            }
            uint t289 = c.A3;
            // Once the mode is taken, only the low 12 bits remain as the value, so A3 ends at
            // 0x0FFF at most.
            c.A3 = c.A3 & 0x0FFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 7, rs: 7, imm: 4095, value: c.A3, input: t289);
        }
        // Decodes the second word in T0 with the same steps, putting its mode in A2 and its 12-bit
        // value in T0.
        uint t306 = c.T0;
        c.V0 = c.T0 & 0x8000u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 8, imm: 32768, value: c.V0, input: t306);
        uint t307 = c.T0;
        c.V1 = c.T0 & 0xF000u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 3, rs: 8, imm: 61440, value: c.V1, input: t307);
        // Bit 15 clear gives mode 0 and leaves all 16 bits of T0 for the store at A0+6.
        if (c.V0 == 0u) {
            c.A2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(rtDest: 6, rsSrc: 0, value: c.A2);
        } else {
            uint t308 = 0u;
            c.V0 = 0xB000u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 45056, value: c.V0, input: t308);
            uint mode = 0u;
            bool isB = c.V1 == c.V0;
            uint t309 = c.V0;
            uint t310 = c.V1;
            c.V0 = (int)t309 <  (int)t310 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 2, rt: 3, value: c.V0, ls: t309, rs32: t310);
            if (isB) {
                mode = 4u;
            } else if (c.V0 != 0u) {
                uint t311 = 0u;
                c.V0 = 0xD000u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 53248, value: c.V0, input: t311);
                bool isD = c.V1 == c.V0;
                uint t312 = c.V0;
                uint t313 = c.V1;
                c.V0 = (int)t312 <  (int)t313 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 2, rt: 3, value: c.V0, ls: t312, rs32: t313);
                if (isD) {
                    mode = 6u;
                } else if (c.V0 != 0u) {
                    uint t314 = 0u;
                    c.V0 = 0xE000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 57344, value: c.V0, input: t314);
                    bool isE = c.V1 == c.V0;
                    uint t315 = 0u;
                    c.V0 = 0xF000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 61440, value: c.V0, input: t315);
                    if (isE || c.V1 == c.V0) mode = 7u;
                } else {
                    uint t316 = 0u;
                    c.V0 = 0xE000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 57344, value: c.V0, input: t316);
                    uint t317 = 0u;
                    c.V0 = 0xC000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 49152, value: c.V0, input: t317);
                    if (c.V1 == c.V0) mode = 5u;
                }
            } else {
                uint t318 = 0u;
                c.V0 = 0xD000u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 53248, value: c.V0, input: t318);
                uint t319 = 0u;
                c.V0 = 0x9000u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 36864, value: c.V0, input: t319);
                bool is9 = c.V1 == c.V0;
                uint t320 = c.V0;
                uint t321 = c.V1;
                c.V0 = (int)t320 <  (int)t321 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 2, rt: 3, value: c.V0, ls: t320, rs32: t321);
                if (is9) {
                    mode = 2u;
                } else if (c.V0 != 0u) {
                    uint t322 = 0u;
                    c.V0 = 0xA000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 40960, value: c.V0, input: t322);
                    if (c.V1 == c.V0) mode = 3u;
                } else {
                    uint t323 = 0u;
                    c.V0 = 0xA000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 40960, value: c.V0, input: t323);
                    uint t324 = 0u;
                    c.V0 = 0x8000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 32768, value: c.V0, input: t324);
                    if (c.V1 == c.V0) mode = 1u;
                }
            }
            // As with the first word, every nibble from 0x8–0xF sets a mode, so A2 is always
            // assigned here.
            if (mode != 0u) {
                uint t325 = 0u;
                c.A2 = mode;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 6, rs: 0, imm: (ushort)mode, value: c.A2, input: t325);
            }
            uint t326 = c.T0;
            c.T0 = c.T0 & 0x0FFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 8, rs: 8, imm: 4095, value: c.T0, input: t326);
        }
        // Values under 0x4000 are stored unchanged. Larger ones have 0x8000 subtracted and are
        // stored as a halfword, turning 0x4000–0x7FFF into negative 16-bit numbers. For example,
        // 0x5000 − 0x8000 wraps to 0xFFFFD000, and the stored halfword is 0xD000, which is
        // −0x3000. A word that had bit 15 set is already masked to 12 bits, so only mode-0 words
        // can take the subtract path.
        uint t331 = c.A3;
        c.V1 = c.A3 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 3, rs: 7, imm: 65535, value: c.V1, input: t331);
        uint t332 = c.V1;
        c.V0 = (uint)(c.V1 <  16384u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(rt: 2, rs: 3, imm: 16384, value: c.V0, input: t332);
        bool leftBelow = c.V0 != 0u;
        uint t336 = 0u;
        // The 0x8000 is loaded before the branch so the subtract path can use it as the operand.
        c.V0 = 0x8000u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 32768, value: c.V0, input: t336);
        if (leftBelow) {
            r.WriteU16(c.A0 + 4u, (ushort)c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 7, virtAddr: c.A0 + 4u, value: c.A3);
        } else {
            uint t333 = c.V1;
            uint t334 = c.V0;
            c.V0 = t333 - t334;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(rd: 2, rs: 3, rt: 2, value: c.V0, input1: t333, input2: t334);
            r.WriteU16(c.A0 + 4u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 4u, value: c.V0);
        }
        // Applies the same threshold and 0x8000 adjustment to the second value, storing it at
        // A0+6.
        uint t339 = c.T0;
        c.V1 = c.T0 & 0xFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 3, rs: 8, imm: 65535, value: c.V1, input: t339);
        uint t340 = c.V1;
        c.V0 = (uint)(c.V1 <  16384u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(rt: 2, rs: 3, imm: 16384, value: c.V0, input: t340);
        bool rightBelow = c.V0 != 0u;
        uint t337 = 0u;
        c.V0 = 0x8000u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 32768, value: c.V0, input: t337);
        if (rightBelow) {
            r.WriteU16(c.A0 + 6u, (ushort)c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 8, virtAddr: c.A0 + 6u, value: c.T0);
        } else {
            uint t341 = c.V1;
            uint t342 = c.V0;
            c.V0 = t341 - t342;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(rd: 2, rs: 3, rt: 2, value: c.V0, input1: t341, input2: t342);
            r.WriteU16(c.A0 + 6u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 6u, value: c.V0);
        }
        // Reloads the structure pointer, because V1 was reused above.
        c.V1 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, value: c.V1);
        c.V1 -=  9852;
        uint t344 = c.V1;
        c.V1 = r.ReadU32(t344);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, virtAddr: t344, value: c.V1);
        // The two decoded modes are stored next to the values, as halfwords at A0+8 and A0+10.
        r.WriteU16(c.A0 + 8u, (ushort)c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 5, virtAddr: c.A0 + 8u, value: c.A1);
        r.WriteU16(c.A0 + 10u, (ushort)c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 6, virtAddr: c.A0 + 10u, value: c.A2);
        // Copies the halfwords at +440 and +442 to A0+12 and A0+14, then those at +432 and +434 to
        // A0+16 and A0+18, keeping only the low 16 bits of each.
        c.V0 = c.V1 +  440;
        uint t349 = c.V0;
        c.V0 = r.ReadU16(t349);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t349, value: c.V0);
        r.WriteU16(c.A0 + 12u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 12u, value: c.V0);
        c.V0 = c.V1 +  442;
        uint t352 = c.V0;
        c.V0 = r.ReadU16(t352);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t352, value: c.V0);
        r.WriteU16(c.A0 + 14u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 14u, value: c.V0);
        c.V0 = c.V1 +  432;
        uint t355 = c.V0;
        c.V0 = r.ReadU16(t355);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t355, value: c.V0);
        r.WriteU16(c.A0 + 16u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 16u, value: c.V0);
        c.V0 = c.V1 +  434;
        uint t358 = c.V0;
        c.V0 = r.ReadU16(t358);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t358, value: c.V0);
        r.WriteU16(c.A0 + 18u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 18u, value: c.V0);
        // The halfword at +426 holds flag bits. Bit 2 (0x4) becomes a whole 32-bit word at A0+20:
        // 1 when set, 0 when clear.
        c.V0 = c.V1 +  426;
        uint t361 = c.V0;
        c.V0 = r.ReadU16(t361);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t361, value: c.V0);
        uint t362 = c.V0;
        c.V0 = c.V0 & 0x0004u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 2, imm: 4, value: c.V0, input: t362);
        bool flag4 = c.V0 != 0u;
        uint t363 = 0u;
        // V0 is loaded with 1 before the test so the set branch can store it directly.
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 1, value: c.V0, input: t363);
        if (flag4) {
            r.WriteU32(c.A0 + 20u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, virtAddr: c.A0 + 20u, value: c.V0);
        } else {
            r.WriteU32(c.A0 + 20u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, virtAddr: c.A0 + 20u, value: 0u);
        }
        // The pointer is read again from the global before the second flag test.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 2, value: c.V0);
        c.V0 -=  9852;
        uint t366 = c.V0;
        c.V0 = r.ReadU32(t366);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, virtAddr: t366, value: c.V0);
        c.V0 +=  426;
        uint t367 = c.V0;
        c.V0 = r.ReadU16(t367);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t367, value: c.V0);
        uint t368 = c.V0;
        // Bit 0 of the flag halfword becomes the 0/1 word at A0+24.
        c.V0 = c.V0 & 0x0001u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 2, imm: 1, value: c.V0, input: t368);
        bool flag1 = c.V0 != 0u;
        uint t369 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 1, value: c.V0, input: t369);
        if (flag1) {
            r.WriteU32(c.A0 + 24u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, virtAddr: c.A0 + 24u, value: c.V0);
        } else {
            r.WriteU32(c.A0 + 24u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, virtAddr: c.A0 + 24u, value: 0u);
        }
        // Loads a fresh pointer into V1, which serves the next three reads.
        c.V1 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 3, value: c.V1);
        c.V1 -=  9852;
        uint t372 = c.V1;
        c.V1 = r.ReadU32(t372);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, virtAddr: t372, value: c.V1);
        // Copies the halfwords at +436 and +438 to A0+28 and A0+30.
        c.V0 = c.V1 +  436;
        uint t373 = c.V0;
        c.V0 = r.ReadU16(t373);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t373, value: c.V0);
        r.WriteU16(c.A0 + 28u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 28u, value: c.V0);
        c.V0 = c.V1 +  438;
        uint t376 = c.V0;
        c.V0 = r.ReadU16(t376);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t376, value: c.V0);
        r.WriteU16(c.A0 + 30u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 2, virtAddr: c.A0 + 30u, value: c.V0);
        c.V0 = c.V1 +  426;
        uint t379 = c.V0;
        c.V0 = r.ReadU16(t379);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t379, value: c.V0);
        uint t380 = c.V0;
        // Bit 3 (0x8) of the flag halfword becomes the 0/1 word at A0+32.
        c.V0 = c.V0 & 0x0008u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 2, imm: 8, value: c.V0, input: t380);
        bool flag8 = c.V0 != 0u;
        uint t381 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 1, value: c.V0, input: t381);
        if (flag8) {
            r.WriteU32(c.A0 + 32u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, virtAddr: c.A0 + 32u, value: c.V0);
        } else {
            r.WriteU32(c.A0 + 32u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, virtAddr: c.A0 + 32u, value: 0u);
        }
        // The last group re-reads the pointer once more and tests the flag halfword a fourth time.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(rt: 2, value: c.V0);
        c.V0 -=  9852;
        uint t384 = c.V0;
        c.V0 = r.ReadU32(t384);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, virtAddr: t384, value: c.V0);
        c.V0 +=  426;
        uint t385 = c.V0;
        c.V0 = r.ReadU16(t385);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, virtAddr: t385, value: c.V0);
        uint t386 = c.V0;
        // Bit 1 (0x2) becomes the 0/1 word at A0+36. Across the four tests, bits 2, 0, 3 and 1
        // fill A0+20, +24, +32 and +36 in that order.
        c.V0 = c.V0 & 0x0002u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 2, imm: 2, value: c.V0, input: t386);
        bool flag2 = c.V0 != 0u;
        uint t387 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: 1, value: c.V0, input: t387);
        if (flag2) {
            r.WriteU32(c.A0 + 36u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, virtAddr: c.A0 + 36u, value: c.V0);
        } else {
            r.WriteU32(c.A0 + 36u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, virtAddr: c.A0 + 36u, value: 0u);
        }
    }
}
