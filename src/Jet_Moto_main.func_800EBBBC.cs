/*
 * Stores a new 32-bit value into one slot of a word table, picked by the first argument, and
 * returns the slot's previous value in V0. When the value is unchanged, or when a halfword just
 * below the table is zero, nothing is written. Otherwise the halfword reached through a global
 * pointer is cleared and the slot is stored. The index's bit in a halfword mask 44 bytes past the
 * table is then set for a nonzero value or cleared for zero. For indices 0, 4, 5 and 6, helper
 * routines are called with a flag saying whether the new value is zero, and the pointed-to
 * halfword is then rewritten with its earlier contents carrying the same bit change.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EBBBC(CpuContext c, IMemory m) {
            // The C# cast throws InvalidCastException if the memory object is not a PSMemory, so
            // every caller must pass that concrete type.
            var t = (PSMemory)m;
            ExecutionTrace.Enter(0x800EBBBC);
            var tmp_800EBBBC_0 = c.SP;
            // Opens a 40-byte frame. S0 to S4 sit at offsets 16 to 32 and RA at 36, and the
            // epilogue reloads them from these same offsets.
            c.SP = c.SP - 40u;
            // Each Pgxp line repeats the operation just above it for the PGXP tracker, and only
            // when CPU tracking is switched on.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, tmp_800EBBBC_0);
            t.WriteU32((uint)(c.SP + 20), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            // The index moves to S1 and the new value to S2, callee-saved registers, so both
            // survive the helper calls further down.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            t.WriteU32((uint)(c.SP + 24), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            c.S2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
            c.A1 = 2148990976;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            var tmp_800EBBD4_0 = c.A1;
            // A1 becomes the table base. The enable halfword at base-4 and the mask halfword at
            // base+44 are both reached from this register.
            c.A1 = (uint)(c.A1 + -14236);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -14236, c.A1, tmp_800EBBD4_0);
            var tmp_800EBBD8_0 = c.S1;
            c.V0 = (uint)(tmp_800EBBD8_0 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 2, c.V0, tmp_800EBBD8_0);
            var tmp_800EBBDC_0 = c.V0;
            var tmp_800EBBDC_1 = c.A1;
            // Slot address is base plus index times four, so index 3 gives base+12. The index is
            // not range-checked.
            c.A0 = (uint)(tmp_800EBBDC_0 + tmp_800EBBDC_1);
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 5, c.A0, tmp_800EBBDC_0, tmp_800EBBDC_1);
            t.WriteU32((uint)(c.SP + 36), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36, c.RA);
            t.WriteU32((uint)(c.SP + 32), c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32, c.S4);
            t.WriteU32((uint)(c.SP + 28), c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
            t.WriteU32((uint)(c.SP + 16), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            var tmp_800EBBF0_0 = c.A0;
            // S4 keeps the old slot value, and every exit path returns it in V0.
            c.S4 = (uint)t.ReadU32((uint)(tmp_800EBBF0_0 + (uint)(int)(short)0));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp_800EBBF0_0, c.S4);
            // Writing the same value again returns at once with no memory writes and no helper
            // calls.
            if (c.S2 == c.S4) {
                c.V0 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
            } else {
                c.V0 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
                var tmp_800EBC04_1 = c.A1 - (uint)4;
                // A zero halfword just below the table turns the whole update off, and the old
                // value is still returned.
                c.V0 = (uint)t.ReadU16(tmp_800EBC04_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_800EBC04_1, c.V0);
                if (c.V0 == 0u) {
                    c.V0 = c.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
                } else {
                    c.V0 = c.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
                    c.V0 = 2148990976;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    var tmp_800EBC18_1 = c.V0 - (uint)10000;
                    // V0 is a pointer read from a fixed global word, and V1 takes the halfword it
                    // points to before that halfword is cleared below.
                    c.V0 = (uint)t.ReadU32(tmp_800EBC18_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_800EBC18_1, c.V0);
                    var tmp_800EBC1C_1 = c.V0;
                    c.V1 = (uint)t.ReadU16((uint)(tmp_800EBC1C_1 + (uint)(int)(short)0));
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, tmp_800EBC1C_1, c.V1);
                    // The pointed-to halfword stays zero while the slot, the mask and the helpers
                    // run, and is rewritten near the end with the updated copy kept in S3.
                    t.WriteU16((uint)(c.V0 + (uint)(int)(short)0), (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0, 0u);
                    // A zero new value clears the slot and the index's bit; any other value stores
                    // it and sets the bit.
                    if (c.S2 == 0u) {
                        var tmp_800EBC28_0 = c.V1;
                        c.S3 = c.V1 & 65535u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 3, 65535, c.S3, tmp_800EBC28_0);
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
                        var tmp_800EBC54_0 = c.S1;
                        var tmp_800EBC54_1 = c.V0;
                        // The shift count is the index masked to 31, so index 33 would act on bit
                        // 1.
                        c.V0 = (uint)(tmp_800EBC54_1 << ((int)tmp_800EBC54_0 & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)tmp_800EBC54_0 & 31, c.V0, tmp_800EBC54_1);
                        var tmp_800EBC58_0 = 0u;
                        var tmp_800EBC58_1 = c.V0;
                        // NOR with zero gives the complement, so index 5 yields the mask
                        // 0xFFFFFFDF, which clears just bit 5.
                        c.V0 = ~(tmp_800EBC58_0 | tmp_800EBC58_1);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, tmp_800EBC58_0, tmp_800EBC58_1);
                        t.WriteU32((uint)(c.A0 + (uint)(int)(short)0), 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0, 0u);
                        c.V1 = 2148990976;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                        var tmp_800EBC64_1 = c.V1 - (uint)14192;
                        c.V1 = (uint)t.ReadU16(tmp_800EBC64_1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, tmp_800EBC64_1, c.V1);
                        var tmp_800EBC68_0 = c.S3;
                        var tmp_800EBC68_1 = c.V0;
                        c.S3 = (uint)(tmp_800EBC68_0 & tmp_800EBC68_1);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(19, 19, 2, c.S3, tmp_800EBC68_0, tmp_800EBC68_1);
                        var tmp_800EBC6C_0 = c.V1;
                        var tmp_800EBC6C_1 = c.V0;
                        c.V1 = (uint)(tmp_800EBC6C_0 & tmp_800EBC6C_1);
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, tmp_800EBC6C_0, tmp_800EBC6C_1);
                        c.At = 2148990976;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        // At minus 14192 is the table base plus 44, the same mask halfword the
                        // other branch updates through A1.
                        t.WriteU16((uint)(c.At - (uint)14192), (ushort)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At - (uint)14192, c.V1);
                    } else {
                        var tmp_800EBC2C_0 = c.V1;
                        c.S3 = c.V1 & 65535u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 3, 65535, c.S3, tmp_800EBC2C_0);
                        c.V1 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0u);
                        var tmp_800EBC38_0 = c.S1;
                        var tmp_800EBC38_1 = c.V1;
                        c.V1 = (uint)(tmp_800EBC38_1 << ((int)tmp_800EBC38_0 & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, (int)tmp_800EBC38_0 & 31, c.V1, tmp_800EBC38_1);
                        // The new nonzero value goes into the slot before the bit is set.
                        t.WriteU32((uint)(c.A0 + (uint)(int)(short)0), c.S2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.A0, c.S2);
                        var tmp_800EBC40_1 = c.A1 + (uint)44;
                        c.V0 = (uint)t.ReadU16(tmp_800EBC40_1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_800EBC40_1, c.V0);
                        var tmp_800EBC44_0 = c.S3;
                        var tmp_800EBC44_1 = c.V1;
                        c.S3 = tmp_800EBC44_0 | tmp_800EBC44_1;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(19, 19, 3, c.S3, tmp_800EBC44_0, tmp_800EBC44_1);
                        var tmp_800EBC48_0 = c.V0;
                        var tmp_800EBC48_1 = c.V1;
                        c.V0 = tmp_800EBC48_0 | tmp_800EBC48_1;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, tmp_800EBC48_0, tmp_800EBC48_1);
                        // Index 2 on a mask of 0x0001 stores 0x0005.
                        t.WriteU16((uint)(c.A1 + (uint)44), (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + (uint)44, c.V0);
                    }
                    // V0 gets 4 on both paths because it is the constant for the next index test,
                    // not a result.
                    if (c.S1 != 0u) {
                        c.V0 = 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                    } else {
                        c.V0 = 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                        var tmp_800EBC84_0 = c.S2;
                        // S0 is 1 when the new value is zero and 0 otherwise. It sits in a saved
                        // register so it outlives func_800EC2F0 and can be passed again as the
                        // second argument to func_800EC300.
                        c.S0 = (uint)(c.S2 < 1u ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(16, 18, 1, c.S0, tmp_800EBC84_0);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        // RA is given the address just past the call, as a MIPS jal would leave
                        // it.
                        c.RA = 2148449416;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EC2F0(c, m);
                        // The first argument to func_800EC300 picks a channel: 3 for index 0, then
                        // 0, 1 and 2 for indices 4, 5 and 6. The second argument is always the
                        // is-zero flag.
                        c.A0 = 3u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 3, c.A0, 0u);
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                        c.RA = 2148449428;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EC300(c, m);
                        c.V0 = 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
                    }
                    // Index 4 is the only case that takes the else branch here.
                    if (c.S1 != c.V0) {
                        c.V0 = 5u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
                    } else {
                        c.V0 = 5u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        var tmp_800EBCB4_1 = c.S2;
                        c.A1 = (uint)(c.S2 < 1u ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(5, 18, 1, c.A1, tmp_800EBCB4_1);
                        c.RA = 2148449452;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EC300(c, m);
                        c.V0 = 5u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
                    }
                    if (c.S1 != c.V0) {
                        c.V0 = 6u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0u);
                    } else {
                        c.V0 = 6u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0u);
                        c.A0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                        var tmp_800EBCD0_1 = c.S2;
                        c.A1 = (uint)(c.S2 < 1u ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(5, 18, 1, c.A1, tmp_800EBCD0_1);
                        c.RA = 2148449476;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EC300(c, m);
                        c.V0 = 6u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0u);
                    }
                    // For index 6, A0 is set to 2 on both paths, but it is only used by the call
                    // in the else branch.
                    if (c.S1 != c.V0) {
                        c.A0 = 2u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, 0u);
                    } else {
                        c.A0 = 2u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, 0u);
                        var tmp_800EBCE0_0 = c.S2;
                        c.A1 = (uint)(c.S2 < 1u ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(5, 18, 1, c.A1, tmp_800EBCE0_0);
                        c.RA = 2148449496;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EC300(c, m);
                    }
                    c.V0 = 2148990976;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    var tmp_800EBCF0_1 = c.V0 - (uint)10000;
                    // The global pointer is read again because V0 has since held comparison
                    // constants and been exposed to the helper calls.
                    c.V0 = (uint)t.ReadU32(tmp_800EBCF0_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_800EBCF0_1, c.V0);
                    // S3 holds the halfword as read before clearing, with the index's bit updated.
                    // An old value of 0x0003 with index 2 set becomes 0x0007.
                    t.WriteU16((uint)(c.V0 + (uint)(int)(short)0), (ushort)c.S3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(19, c.V0, c.S3);
                    // The old slot value is returned whatever the branches did.
                    c.V0 = c.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
                }
            }
            var tmp_800EBCFC_1 = c.SP + (uint)36;
            // Saved registers come back from the frame offsets used in the prologue, so the caller
            // sees its S0 to S4 and RA unchanged.
            c.RA = (uint)t.ReadU32(tmp_800EBCFC_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_800EBCFC_1, c.RA);
            var tmp_800EBD00_1 = c.SP + (uint)32;
            c.S4 = (uint)t.ReadU32(tmp_800EBD00_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp_800EBD00_1, c.S4);
            var tmp_800EBD04_1 = c.SP + (uint)28;
            c.S3 = (uint)t.ReadU32(tmp_800EBD04_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp_800EBD04_1, c.S3);
            var tmp_800EBD08_1 = c.SP + (uint)24;
            c.S2 = (uint)t.ReadU32(tmp_800EBD08_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp_800EBD08_1, c.S2);
            var tmp_800EBD0C_1 = c.SP + (uint)20;
            c.S1 = (uint)t.ReadU32(tmp_800EBD0C_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp_800EBD0C_1, c.S1);
            var tmp_800EBD10_1 = c.SP + (uint)16;
            c.S0 = (uint)t.ReadU32(tmp_800EBD10_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp_800EBD10_1, c.S0);
            var tmp_800EBD14_0 = c.SP;
            // Popping the 40 bytes here must match the earlier subtraction, or the caller's stack
            // pointer would be off.
            c.SP = (uint)(c.SP + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, tmp_800EBD14_0);
        }
    }
}
