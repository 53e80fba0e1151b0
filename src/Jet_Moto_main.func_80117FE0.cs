/*
 * Three guest routines that work on one large structure whose base address arrives in A0, running
 * as straight-line MIPS code over the shared CpuContext registers and guest memory. func_80117FE0
 * and TickCooldownTimer follow the same pattern. While a signed counter field (at +5856 or +6520)
 * is positive, they subtract a sign-extended 16-bit amount returned by func_800F03F4, call
 * func_8011A7EC on a state slot with 1, and pass a selector field to func_8011A0D4; otherwise they
 * call func_8011A7EC with 0. func_801180D0 dispatches on the halfword at A1+4: it either records
 * A1 at +6512, the slot TickCooldownTimer hands to func_8011A7EC, or forwards the words at
 * +7300/+7304 to func_801141C0 for the +6300 block, which TickCooldownTimer also passes to
 * func_8011A0D4. Each method builds its own stack frame and restores RA, any S0 it saved, and SP
 * before returning.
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
        /// <param name="c">Shared CPU context for the current guest execution state.</param>
        /// <param name="m">Guest memory accessor for the current thread.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80117FE0(CpuContext c, IMemory m)
        {
            // The IMemory is cast to PSMemory for its typed word accessors, while the nested calls
            // still receive the original m.
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x80117FE0u);
            uint s = c.SP;
            c.SP -= 24;
            // Each Pgxp.CpuTracking line mirrors the guest instruction just performed into PGXP's
            // shadow state. It uses MIPS register numbers (29 SP, 31 RA, 16 S0, 4 A0, 5 A1, 2 V0,
            // 3 V1) and before/after values, and it is passed only values, not c or m.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, s);
            // S0 and RA are spilled to SP+16 and SP+20 because S0 is reused as the base pointer
            // and RA is overwritten by every nested call; both are reloaded at the end.
            ps.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S0 keeps the structure base across the nested calls, since A0 is rewritten before
            // each of them.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            uint u = c.S0 + 5856;
            c.V0 = ps.ReadU32(u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u, c.V0);
            // The signed test sends a counter of 0, or any value with the top bit set (0xFFFFFFF6
            // is -10), down the idle path.
            if ((int)c.V0 <= 0) {
                uint u2 = c.S0;
                // On the idle path func_8011A7EC gets the +5864 slot with 0 here, and the +5868
                // slot with 0 through the shared call after the if/else.
                c.A0 = c.S0 + 5864;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x16E8, c.A0, u2);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x8011800Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A7EC(c, m);
                uint u35 = c.S0;
                // Only A0/A1 are loaded here; the call that consumes them is the shared one at the
                // end of the method.
                c.A0 = c.S0 + 5868;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x16EC, c.A0, u35);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            } else {
                c.RA = 0x80118020u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // A0 still holds the structure base, so func_800F03F4 receives it, and its V0
                // result is used as the decrement below.
                func_800F03F4(c, m);
                uint u3 = c.S0;
                c.A0 = c.S0 + 5864;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x16E8, c.A0, u3);
                uint u4 = c.S0 + 5856;
                c.V1 = ps.ReadU32(u4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u4, c.V1);
                uint u5 = 0u;
                c.A1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x1, c.A1, u5);
                uint u6 = c.V0;
                // The shift pair sign-extends the low 16 bits of the result: 0x00000003 stays 3,
                // turning a counter of 10 into 7, while 0x0001FFFF becomes 0xFFFF0000 and then
                // 0xFFFFFFFF (-1), turning 10 into 11.
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, u6);
                uint u7 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, u7);
                uint u8 = c.V1;
                uint u9 = c.V0;
                // The subtraction wraps in uint with no clamping, so the counter can reach zero or
                // go negative, which a later run of this method treats as idle.
                c.V1 = u8 - u9;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, u8, u9);
                ps.WriteU32(c.S0 + 5856, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 5856, c.V1);
                c.RA = 0x80118044u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A7EC(c, m);
                uint u10 = c.S0;
                c.A0 = c.S0 + 5868;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x16EC, c.A0, u10);
                uint u11 = 0u;
                c.A1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x1, c.A1, u11);
                c.RA = 0x80118050u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A7EC(c, m);
                uint u12 = c.S0 + 5860;
                // The word at +5860 is reloaded from memory before each use rather than kept in a
                // register, so a value written there by a callee in between is the one used.
                c.A1 = ps.ReadU32(u12);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, u12, c.A1);
                uint u13 = c.S0;
                c.A0 = c.S0 + 5872;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x16F0, c.A0, u13);
                c.RA = 0x8011805Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8011A0D4 is called for the +5872 block and then the +6084 block, each time
                // with the +5860 value in A1.
                func_8011A0D4(c, m);
                uint u14 = c.S0 + 5860;
                c.A1 = ps.ReadU32(u14);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, u14, c.A1);
                uint u15 = c.S0;
                c.A0 = c.S0 + 6084;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x17C4, c.A0, u15);
                c.RA = 0x80118068u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A0D4(c, m);
                uint u16 = c.S0 + 5860;
                c.V1 = ps.ReadU32(u16);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u16, c.V1);
                uint u17 = 0u;
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, u17);
                // The +5860 value picks the flag for the +6296 slot: 1 gives 0, 2 gives 1, 3 gives
                // 2, and any other value, including 0, gives 3. The call that uses the flag is the
                // shared one at the end.
                if (c.V1 != c.V0) {
                    uint u18 = c.S0;
                    c.A0 = c.S0 + 6296;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1898, c.A0, u18);
                    uint u21 = c.S0 + 5860;
                    c.V1 = ps.ReadU32(u21);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u21, c.V1);
                    uint u22 = 0u;
                    c.V0 = 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, u22);
                    if (c.V1 != c.V0) {
                        uint u23 = c.S0;
                        c.A0 = c.S0 + 6296;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1898, c.A0, u23);
                        uint u26 = c.S0 + 5860;
                        c.V1 = ps.ReadU32(u26);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u26, c.V1);
                        uint u27 = 0u;
                        c.V0 = 3;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3, c.V0, u27);
                        if (c.V1 != c.V0) {
                            uint u28 = c.S0;
                            c.A0 = c.S0 + 6296;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1898, c.A0, u28);
                            uint u31 = 0u;
                            c.A1 = 3;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x3, c.A1, u31);
                        } else {
                            uint u29 = c.S0;
                            c.A0 = c.S0 + 6296;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1898, c.A0, u29);
                            uint u30 = 0u;
                            c.A1 = 2;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x2, c.A1, u30);
                        }
                    } else {
                        uint u24 = c.S0;
                        c.A0 = c.S0 + 6296;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1898, c.A0, u24);
                        uint u25 = 0u;
                        c.A1 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x1, c.A1, u25);
                    }
                } else {
                    uint u19 = c.S0;
                    c.A0 = c.S0 + 6296;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1898, c.A0, u19);
                    c.A1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                }
            }
            // This shared call handles +5868 with 0 on the idle path, and +6296 with the chosen
            // flag on the active path.
            c.RA = 0x801180BCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A7EC(c, m);
            uint u32 = c.SP + 20;
            // RA and S0 come back from the frame so the caller sees them preserved.
            c.RA = ps.ReadU32(u32);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, u32, c.RA);
            uint u33 = c.SP + 16;
            c.S0 = ps.ReadU32(u33);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, u33, c.S0);
            uint u34 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, u34);
        }

        /// <param name="c">Shared CPU context for the current guest execution state.</param>
        /// <param name="m">Guest memory accessor for the current thread.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801180D0(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x801180D0u);
            uint s = c.SP;
            // The 32-byte frame saves only RA, at SP+24. SP+16 and SP+20 carry the fifth and sixth
            // arguments of func_801141C0 under the MIPS stack-argument convention, where the first
            // 16 bytes are the home area for A0–A3.
            c.SP -= 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, s);
            ps.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            uint u = c.A1 + 4;
            // The 16-bit kind at A1+4 is zero-extended and masked to 0..65535, and A1 itself is
            // left untouched as the record pointer.
            c.V0 = ps.ReadU16(u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u, c.V0);
            // V1 keeps the structure base because A0 is reused first for the kind and then for the
            // callee argument.
            c.V1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
            uint u2 = c.V0;
            c.A0 = c.V0 & 0xffff;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, 0xffff, c.A0, u2);
            uint u3 = 0u;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, u3);
            // For kind 1, A3 takes the caller's A2, the words at +7300 and +7304 go to the stack
            // argument slots, and func_801141C0 is called with A0 = base+6300 and A2 = 0.
            if (c.A0 == c.V0) {
                c.A3 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
                uint u7 = c.V1 + 7300u;
                c.V0 = ps.ReadU32(u7);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u7, c.V0);
                ps.WriteU32(c.SP + 16, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                uint u8 = c.V1 + 7304u;
                c.V0 = ps.ReadU32(u8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u8, c.V0);
                uint u9 = c.V1;
                c.A0 = c.V1 + 6300u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 3, 0x189c, c.A0, u9);
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                ps.WriteU32(c.SP + 20, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, c.V0);
                c.RA = 0x80118168u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801141C0(c, m);
            } else {
                c.A3 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
                uint u4 = c.A0;
                // A signed less-than-2 test on a masked value that is not 1 leaves only kind 0
                // here. Kind 0 stores the record pointer A1 at base+6512 and makes no call.
                c.V0 = ((int)c.A0 < 2 ? (uint)1 : (uint)0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 0x2, c.V0, u4);
                if (c.V0 != 0u) {
                    if (c.A0 == 0u) {
                        uint u5 = c.V1 + 6512u;
                        ps.WriteU32(u5, c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V1 + 6512u, c.A1);
                    }
                } else {
                    uint u6 = 0u;
                    c.V0 = 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, u6);
                    // Kind 2 repeats the kind-1 call with A2 = 1. Any kind above 2 returns without
                    // a call or store, although A3 has already been overwritten with A2.
                    if (c.A0 == c.V0) {
                        uint u10 = c.V1 + 7300u;
                        c.V0 = ps.ReadU32(u10);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u10, c.V0);
                        ps.WriteU32(c.SP + 16, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                        uint u11 = c.V1 + 7304u;
                        c.V0 = ps.ReadU32(u11);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u11, c.V0);
                        uint u12 = c.V1;
                        c.A0 = c.V1 + 6300u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 3, 0x189c, c.A0, u12);
                        uint u13 = 0u;
                        c.A2 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x1, c.A2, u13);
                        ps.WriteU32(c.SP + 20, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, c.V0);
                        // Both calling paths set the same return address value, 0x80118168.
                        c.RA = 0x80118168u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_801141C0(c, m);
                    }
                }
            }
            uint u14 = c.SP + 24;
            // Only RA is reloaded; S0 is never touched by this routine.
            c.RA = ps.ReadU32(u14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, u14, c.RA);
            uint u15 = c.SP;
            c.SP += 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, u15);
        }

        /// <param name="c">Shared CPU context for the current guest execution state.</param>
        /// <param name="m">Guest memory accessor for the current thread.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TickCooldownTimer(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x80118178u);
            uint s = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, s);
            ps.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S0 holds the structure base for the whole routine, so the +6512, +6516, +6520 and
            // +6300 offsets all refer to the same structure.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            uint u = c.S0 + 6520;
            c.V0 = ps.ReadU32(u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u, c.V0);
            // This is the same countdown as func_80117FE0, on the counter at +6520. At 0 or below,
            // func_8011A7EC gets the +6512 slot with 0 and nothing else happens.
            if ((int)c.V0 <= 0) {
                uint u2 = c.S0;
                c.A0 = c.S0 + 6512;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1970, c.A0, u2);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x801181A4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A7EC(c, m);
            } else {
                c.RA = 0x801181B4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_800F03F4 receives the base in A0. The low 16 bits of its result,
                // sign-extended, are then subtracted from +6520, so a result of 0x00000002 turns 5
                // into 3.
                func_800F03F4(c, m);
                uint u3 = c.S0;
                c.A0 = c.S0 + 6512;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x1970, c.A0, u3);
                uint u4 = c.S0 + 6520;
                c.V1 = ps.ReadU32(u4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u4, c.V1);
                uint u5 = 0u;
                c.A1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x1, c.A1, u5);
                uint u6 = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, u6);
                uint u7 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, u7);
                uint u8 = c.V1;
                uint u9 = c.V0;
                c.V1 = u8 - u9;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, u8, u9);
                ps.WriteU32(c.S0 + 6520, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 6520, c.V1);
                c.RA = 0x801181D8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // After the decrement, the +6512 slot is passed with 1. Then the word at +6516
                // goes as A1, with the +6300 block, to func_8011A0D4; no flag selection like the
                // +6296 one happens here.
                func_8011A7EC(c, m);
                uint u10 = c.S0 + 6516;
                c.A1 = ps.ReadU32(u10);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, u10, c.A1);
                uint u11 = c.S0;
                c.A0 = c.S0 + 6300;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x189c, c.A0, u11);
                c.RA = 0x801181E4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011A0D4(c, m);
            }
            uint u12 = c.SP + 20;
            // RA and S0 are restored from the frame before SP is released.
            c.RA = ps.ReadU32(u12);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, u12, c.RA);
            uint u13 = c.SP + 16;
            c.S0 = ps.ReadU32(u13);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, u13, c.S0);
            uint u14 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, u14);
        }
    }
}
