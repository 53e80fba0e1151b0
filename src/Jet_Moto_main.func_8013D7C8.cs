/*
 * Two MIPS routines are run against a CPU register context and emulated memory, and each register
 * operation is also reported to PgxpCpu when Pgxp.CpuTracking is on. func_8013D7C8 takes a pointer
 * in A0 and keeps it in S1. It then asks func_800EF9D8 a series of yes/no questions, each with a
 * small code in A0 and a value derived from the word at pointer+32 in A1, and the low byte of each
 * answer picks which handlers run. func_8013D958 is one of those handlers; it works on the same
 * pointer and runs its body once, while three of its words are zero. Both routines build a stack
 * frame in emulated memory and restore the registers they saved before returning.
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
        /// <summary>
        /// Queries func_800EF9D8 up to seven times in a fixed order. The first of codes 3, 2, 0 and
        /// 1 that answers yes picks one of four handlers. func_8013DBA8 then runs unconditionally.
        /// func_8013D730 runs if code 10 or code 8 answers yes. A last sequence of calls runs if
        /// code 11 answers yes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D7C8(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any other IMemory implementation;
            // callees still receive m itself.
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D7C8u);
            // Reserves a 32-byte frame with S0 at SP+16, S1 at SP+20 and RA at SP+24; the epilogue
            // reads back the same offsets.
            uint tmp_c = c.SP;
            c.SP = (uint)(c.SP - 32u);
            // Each PgxpCpu call mirrors the operation just done, passing register numbers (29 SP,
            // 17 S1, 31 RA, 16 S0, 4 A0, 5 A1, 2 V0, 6 A2) with the new and old values so tracking
            // stays aligned with c.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, tmp_c);
            a.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // S1 holds the argument pointer across every call below because it is callee-saved
            // under the MIPS convention, while A0 is reused as each call's first argument.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            a.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            a.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // A1 gets the low 16 bits of the word at pointer+32, sign-extended by the
            // shift-left/arithmetic-shift-right pair: 0x0001FFFF becomes 0xFFFFFFFF (-1), and 5
            // stays 5. The word is reloaded before every query because A1 is caller-saved and does
            // not survive the previous call.
            uint dll_controllers_base = c.S1 + 32u;
            c.A1 = a.ReadU32(dll_controllers_base);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, dll_controllers_base, c.A1);
            c.A0 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, 0u);
            uint prev = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
            prev = c.A1;
            c.A1 = (uint)(((int)c.A1) >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
            // RA is set to the address after the call, as a MIPS jal would leave it, so a callee
            // that saves RA stores the same value.
            c.RA = 0x8013D7F0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF9D8(c, m);
            prev = c.V0;
            // Only the low byte of the answer counts, so V0 = 0x100 masks to 0 and is treated as
            // no.
            c.V0 = (uint)((ushort)(c.V0 & 255u));
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
            // The nested checks form an else-if chain. At most one of func_8013D9D0,
            // func_8013D958, func_8013DA48 and func_8013DAD0 runs, and no code after the first yes
            // is queried.
            if (c.V0 != 0u)
            {
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.RA = 0x8013D804u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8013D9D0(c, m);
            }
            else
            {
                uint controller1_base = c.S1 + 32u;
                c.A1 = a.ReadU32(controller1_base);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, controller1_base, c.A1);
                c.A0 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, c.A0, 0u);
                prev = c.A1;
                c.A1 = c.A1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
                prev = c.A1;
                c.A1 = (uint)(((int)c.A1) >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
                c.RA = 0x8013D820u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                prev = c.V0;
                c.V0 = (uint)((ushort)(c.V0 & 255u));
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
                if (c.V0 != 0u)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    c.RA = 0x8013D834u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8013D958(c, m);
                }
                else
                {
                    uint controller2_base = c.S1 + 32u;
                    c.A1 = a.ReadU32(controller2_base);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, controller2_base, c.A1);
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    prev = c.A1;
                    c.A1 = c.A1 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
                    prev = c.A1;
                    c.A1 = (uint)(((int)c.A1) >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
                    c.RA = 0x8013D850u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF9D8(c, m);
                    prev = c.V0;
                    c.V0 = (uint)((ushort)(c.V0 & 255u));
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
                    if (c.V0 != 0u)
                    {
                        c.A0 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                        c.RA = 0x8013D864u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8013DA48(c, m);
                    }
                    else
                    {
                        uint controller3_base = c.S1 + 32u;
                        c.A1 = a.ReadU32(controller3_base);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, controller3_base, c.A1);
                        c.A0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, 0u);
                        prev = c.A1;
                        c.A1 = c.A1 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
                        prev = c.A1;
                        c.A1 = (uint)(((int)c.A1) >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
                        c.RA = 0x8013D880u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF9D8(c, m);
                        prev = c.V0;
                        c.V0 = (uint)((ushort)(c.V0 & 255u));
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
                        if (c.V0 != 0u)
                        {
                            c.A0 = c.S1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                            c.RA = 0x8013D894u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8013DAD0(c, m);
                        }
                    }
                }
            }
            // This runs whether or not the chain above matched.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x8013D89Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013DBA8(c, m);
            uint dll_controllers_base_2 = c.S1 + 32u;
            c.A1 = a.ReadU32(dll_controllers_base_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, dll_controllers_base_2, c.A1);
            // S0 starts at 0 and becomes 1 when code 10 answers yes. Only when code 10 answers no
            // is code 8 queried, and a yes there sets S0 as well.
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.A0 = 10u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)10, c.A0, 0u);
            prev = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
            prev = c.A1;
            c.A1 = (uint)(((int)c.A1) >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
            c.RA = 0x8013D8B4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF9D8(c, m);
            prev = c.V0;
            c.V0 = (uint)((ushort)(c.V0 & 255u));
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
            bool set_flag = true;
            if (c.V0 == 0u)
            {
                uint dll_controllers_base_3 = c.S1 + 32u;
                c.A1 = a.ReadU32(dll_controllers_base_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, dll_controllers_base_3, c.A1);
                c.A0 = 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)8, c.A0, 0u);
                prev = c.A1;
                c.A1 = c.A1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
                prev = c.A1;
                c.A1 = (uint)(((int)c.A1) >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
                c.RA = 0x8013D8D4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                prev = c.V0;
                c.V0 = (uint)((ushort)(c.V0 & 255u));
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
                set_flag = c.V0 != 0u;
            }
            if (set_flag)
            {
                c.S0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)1, c.S0, 0u);
            }
            // S0 is 1 exactly when set_flag held.
            if (c.S0 != 0u)
            {
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.RA = 0x8013D8F4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8013D730(c, m);
            }
            uint dll_controllers_base_4 = c.S1 + 32u;
            c.A1 = a.ReadU32(dll_controllers_base_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, dll_controllers_base_4, c.A1);
            c.A0 = 11u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)11, c.A0, 0u);
            prev = c.A1;
            // Unlike the other queries, A1 here is a flag scaled by 2. sltu gives 1 for a nonzero
            // word at pointer+32, so a word of 7 passes 2 and a word of 0 passes 0.
            c.A1 = (uint)(0u < prev ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(5, 0, 5, c.A1, 0u, prev);
            prev = c.A1;
            c.A1 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 1, c.A1, prev);
            c.RA = 0x8013D908u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EF9D8(c, m);
            prev = c.V0;
            c.V0 = (uint)((ushort)(c.V0 & 255u));
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
            if (c.V0 != 0u)
            {
                // On a yes, func_80134E88 is called with 42. The fixed address 0x801C2F04
                // (0x801C0000 + 0x2F04) then goes to func_8014E090 together with 13 and the word
                // at pointer+12, and then to func_8014DFC4 together with the pointer itself.
                c.A0 = 42u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)42, c.A0, 0u);
                c.RA = 0x8013D91Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80134E88(c, m);
                // A2 is loaded only after func_80134E88 returns, since A2 is caller-saved and
                // would not survive that call.
                uint unk0C_ptr = c.S1 + 12u;
                c.A2 = a.ReadU32(unk0C_ptr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, unk0C_ptr, c.A2);
                // The address is kept in S0 so it survives func_8014E090 for the second call; S0's
                // incoming value is already saved in the frame.
                c.S0 = 0x801C0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                prev = c.S0;
                c.S0 = c.S0 + 0x2F04u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x2F04, c.S0, prev);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = 13u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)13, c.A1, 0u);
                c.RA = 0x8013D934u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014E090(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x8013D940u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DFC4(c, m);
            }
            // Restores RA, S1 and S0 from the prologue offsets, then releases the 32-byte frame.
            c.RA = a.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24u, c.RA);
            c.S1 = a.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            c.S0 = a.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            prev = c.SP;
            c.SP = (uint)(c.SP + 32u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, prev);
            return;
        }

        /// <summary>
        /// Acts only when the words at pointer+24, +28 and +52 are all zero. In that case it calls
        /// func_8013F798 with the word at pointer+12, 0 and 1, sets pointer+24 to 1, and calls
        /// func_80134E88 with 39. If any of the three words is nonzero, it returns without doing
        /// anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D958(CpuContext c, IMemory m)
        {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D958u);
            // Reserves a 24-byte frame with S0 at SP+16 and RA at SP+20. S0 then carries the
            // argument pointer across the calls, since A0 is needed for arguments.
            uint tmp_d = c.SP;
            c.SP = (uint)(c.SP - 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, tmp_d);
            a.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            a.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            // The three tests are nested, so a later word is read only when the earlier ones are
            // zero.
            uint unk24_ptr = c.S0 + 24u;
            c.V0 = a.ReadU32(unk24_ptr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unk24_ptr, c.V0);
            if (c.V0 == 0u)
            {
                uint unk28_ptr = c.S0 + 28u;
                c.V0 = a.ReadU32(unk28_ptr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unk28_ptr, c.V0);
                if (c.V0 == 0u)
                {
                    uint unk52_ptr = c.S0 + 52u;
                    c.V0 = a.ReadU32(unk52_ptr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, unk52_ptr, c.V0);
                    if (c.V0 == 0u)
                    {
                        // A0 is replaced by the word at pointer+12, so the pointer itself survives
                        // only in S0.
                        uint unk0C_ptr = c.S0 + 12u;
                        c.A0 = a.ReadU32(unk0C_ptr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, unk0C_ptr, c.A0);
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        c.A2 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
                        c.RA = 0x8013D9A8u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8013F798(c, m);
                        c.A0 = 39u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)39, c.A0, 0u);
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                        // With pointer+24 set to 1, any later call returns at the first test until
                        // that word is cleared, so the body runs once per clearing.
                        a.WriteU32(c.S0 + 24u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 24u, c.V0);
                        c.RA = 0x8013D9BCu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_80134E88(c, m);
                    }
                }
            }
            // Restores RA and S0 from the prologue offsets and releases the 24-byte frame, leaving
            // SP as the caller had it.
            c.RA = a.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            c.S0 = a.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            uint prev = c.SP;
            c.SP = (uint)(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, prev);
            return;
        }
    }
}
