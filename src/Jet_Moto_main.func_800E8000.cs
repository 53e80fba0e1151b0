/*
 * Sends a 20-byte record, passed in A0, to an output object as packed 32-bit words. Each word goes
 * in A0 to the function pointer at offset 0x10 of the object whose address is stored at
 * 0x8016BB98. A tag-0x05 word is always sent. Tag-0x06 and tag-0x07 words are sent only when
 * record words +8 or +0xC differ from the words cached at 0x8016BC14/0x8016BC18, and a word built
 * on 0x08000000 only when record words +0, +4 or +0x10 differ from the cache at 0x8016BC0C/10/1C.
 * Both change paths first store a flag from func_800EC270 at record byte +0x12, and that flag
 * picks the clamp limits and mode bits. The method ends by calling func_800EA0B0 with the cache,
 * the record and 20, and returns the record pointer in V0.
 */
using RecompOne.Runtime.Context;
using static Recompiled.Jet_Moto_main;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Keeps the JIT from inlining this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E8000(CpuContext ctx, RecompOne.Runtime.Memory.IMemory mem)
        {
            // Gives typed ReadU8/ReadU16/ReadU32 and write access to the MIPS address space; the
            // same object is handed to directly called functions. The cast throws
            // InvalidCastException if some other IMemory is passed.
            PSMemory ps1 = (PSMemory)mem;
            // Records entry at 0x800E8000 in the execution trace.
            ExecutionTrace.Enter(0x800E8000u);
            // Address: 800E8000
            uint temp_sp;
            // Each temp holds a register's value from before it is updated, so the PGXP hooks get
            // both the old and the new value.
            uint temp_v0;
            uint temp_v1;
            uint temp_a0;
            uint temp_a1;
            uint temp_a2;
            uint temp_s1;
            uint temp_s2;
            uint temp_s3;
            uint temp_addr;
            uint temp_zero;
            uint temp_lhs;
            uint temp_rhs;
            // The prologue reserves a 40-byte frame and saves S0–S3 and RA at SP+0x10..0x20. The
            // epilogue reloads them from the same slots, so the offsets must stay paired.
            temp_sp = ctx.SP;
            ctx.SP = ctx.SP - 0x28u;
            // Each `if (Pgxp.CpuTracking)` line mirrors the step above it into PgxpCpu using MIPS
            // register numbers: 2/3 = V0/V1, 4–6 = A0–A2, 16–19 = S0–S3, 29 = SP, 31 = RA.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-40, ctx.SP, temp_sp);
            ps1.WriteU32(ctx.SP + 0x0000_0010u, ctx.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16u, ctx.S0);
            // S0 keeps the record pointer for the whole method. Every field access is an offset
            // from it, and it is returned in V0. This relies on called code preserving S registers
            // under the MIPS calling convention.
            ctx.S0 = ctx.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, ctx.S0);
            // V0 = 0x80170000 - 0x445E = 0x8016BBA2, the address of the byte tested below.
            ctx.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            temp_v0 = ctx.V0;
            ctx.V0 = ctx.V0 - 0x445Eu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-17502, ctx.V0, temp_v0);
            ps1.WriteU32(ctx.SP + 0x0000_0020u, ctx.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 32u, ctx.RA);
            ps1.WriteU32(ctx.SP + 0x0000_001Cu, ctx.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 28u, ctx.S3);
            ps1.WriteU32(ctx.SP + 0x0000_0018u, ctx.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 24u, ctx.S2);
            ps1.WriteU32(ctx.SP + 0x0000_0014u, ctx.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 20u, ctx.S1);
            ctx.V0 = ps1.ReadU8(ctx.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            temp_v0 = ctx.V0;
            // The unsigned test gives 1 only for byte values 0 and 1, so the indirect call below
            // runs for values 2 and up.
            ctx.V0 = (uint)(ctx.V0 < 2 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, ctx.V0, temp_v0);
            // S2 starts as 0x08000000, the base the mode word's bit flags are ORed into. It is
            // callee-saved, so it survives the calls made before that word is built.
            ctx.S2 = 0x8000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18, ctx.S2);
            if (ctx.V0 == 0)
            {
                // Arguments are A0 = 0x800DE6D8 and A1 = the record. The target is whatever word
                // sits at 0x8016BB9C (0x80170000 - 0x4464) when the call is made.
                ctx.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
                temp_a0 = ctx.A0;
                ctx.A0 = ctx.A0 - 0x1928u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-6440, ctx.A0, temp_a0);
                ctx.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                temp_addr = ctx.V0 - 0x4464u;
                ctx.V0 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
                ctx.A1 = ctx.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, ctx.A1);
                // RA is set to the address after the call site before dispatching, so the callee
                // gets a normal return link.
                ctx.RA = 0x800E8054u;
                Dispatcher.Call(ctx, mem, ctx.V0);
            }
            // Reads the byte at 0x8016BBA0 and subtracts 1, then tests unsigned < 2. Only values 1
            // and 2 take the first branch; 0 wraps to 0xFFFFFFFF and, like 3 and above, takes the
            // else branch.
            ctx.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            ctx.V0 = ps1.ReadU8(ctx.V0 - 0x4460u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            temp_v0 = ctx.V0;
            ctx.V0 = ctx.V0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-1, ctx.V0, temp_v0);
            temp_v0 = ctx.V0;
            ctx.V0 = (uint)(ctx.V0 < 2 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, ctx.V0, temp_v0);
            if (ctx.V0 != 0)
            {
                // func_800E8B78 gets the record in A0, and its V0 result supplies bits 0–11 while
                // record halfword +2 supplies bits 12–23. Example: halfword 0x010 and result 0x020
                // become 0x05010020 once the tag is ORed in.
                ctx.A0 = ctx.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, ctx.A0);
                ctx.RA = 0x800E8078u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                func_800E8B78(ctx, ps1);
                temp_addr = ctx.S0 + 0x00000002u;
                ctx.V1 = ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_addr, ctx.V1);
                temp_v0 = ctx.V0;
                ctx.V0 = ctx.V0 & 0xFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)4095, ctx.V0, temp_v0);
                temp_v1 = ctx.V1;
                ctx.V1 = ctx.V1 & 0xFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)4095, ctx.V1, temp_v1);
                temp_v1 = ctx.V1;
                ctx.V1 = ctx.V1 << 12;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 12, ctx.V1, temp_v1);
                temp_lhs = ctx.V1;
                temp_rhs = ctx.V0;
                ctx.V1 = temp_lhs | temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, ctx.V1, temp_lhs, temp_rhs);
                ctx.V0 = 0x5000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            }
            else
            {
                // Halfword +0 supplies bits 0–9 and halfword +2 bits 10–19, each masked to 10
                // bits. Example: +0 = 0x40 and +2 = 0x100 give (0x100 << 10) | 0x40 = 0x40040,
                // sent as 0x05040040.
                temp_addr = ctx.S0 + 0x00000002u;
                ctx.V0 = ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_addr, ctx.V0);
                temp_addr = ctx.S0;
                ctx.V1 = ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_addr, ctx.V1);
                temp_v0 = ctx.V0;
                ctx.V0 = ctx.V0 & 0x3FFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1023, ctx.V0, temp_v0);
                temp_v0 = ctx.V0;
                ctx.V0 = ctx.V0 << 10;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 10, ctx.V0, temp_v0);
                temp_v1 = ctx.V1;
                ctx.V1 = ctx.V1 & 0x3FFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)1023, ctx.V1, temp_v1);
                temp_lhs = ctx.V0;
                temp_rhs = ctx.V1;
                ctx.V0 = temp_lhs | temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, ctx.V0, temp_lhs, temp_rhs);
                ctx.V1 = 0x5000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
            }
            // Each branch leaves the packed fields in one of V0/V1 and the 0x05000000 tag in the
            // other, so this OR yields the tagged word either way.
            temp_lhs = ctx.V0;
            temp_rhs = ctx.V1;
            ctx.A0 = temp_lhs | temp_rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 2, 3, ctx.A0, temp_lhs, temp_rhs);
            // The object pointer at 0x8016BB98 and its slot +0x10 are reloaded before every send
            // rather than kept in a register.
            ctx.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
            temp_addr = ctx.V0 - 0x4468u;
            ctx.V0 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
            temp_addr = ctx.V0 + 0x00000010u;
            ctx.V0 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
            ctx.RA = 0x800E80D0u;
            Dispatcher.Call(ctx, mem, ctx.V0);
            // Compares the cache word at 0x8016BC14 with record word +8, then 0x8016BC18 with
            // +0xC. The second pair is loaded only if the first matched, so V1 != V0 afterwards
            // means at least one differs. These are cache offsets 8 and 0xC from 0x8016BC0C, the
            // same offsets as the record fields.
            ctx.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
            temp_addr = ctx.V1 - 0x43ECu;
            ctx.V1 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_addr, ctx.V1);
            temp_addr = ctx.S0 + 0x00000008u;
            ctx.V0 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
            if (ctx.V1 == ctx.V0)
            {
                ctx.V1 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                temp_addr = ctx.V1 - 0x43E8u;
                ctx.V1 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_addr, ctx.V1);
                temp_addr = ctx.S0 + 0x0000000Cu;
                ctx.V0 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
            }
            // When both pairs match, neither the tag-0x06 nor the tag-0x07 word is sent.
            if (ctx.V1 != ctx.V0)
            {
                // func_800EC270's V0 result becomes the flag byte at record +0x12. It must be
                // written before the reads of +0x12 below, which choose the +19 offset and the
                // larger limits when it is nonzero.
                ctx.RA = 0x800E8108u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                func_800EC270(ctx, ps1);
                temp_addr = ctx.S0 + 0x00000008u;
                // A1 = signed halfword +8 × 10 + 608, computed as (v << 2) + v = 5v, then << 1.
                // The short cast sign-extends, so 0xFFFF counts as -1. Example: 0 gives 608; 100
                // gives 1608.
                ctx.V1 = (uint)(short)ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_addr, ctx.V1);
                ps1.WriteU8(ctx.S0 + 0x00000012u, (byte)ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.S0 + 18u, ctx.V0);
                temp_v1 = ctx.V1;
                ctx.V0 = ctx.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, ctx.V0, temp_v1);
                temp_lhs = ctx.V0;
                temp_rhs = ctx.V1;
                ctx.V0 = temp_lhs + temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, temp_lhs, temp_rhs);
                temp_v0 = ctx.V0;
                ctx.V0 = ctx.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, temp_v0);
                temp_v0 = ctx.V0;
                ctx.A1 = ctx.V0 + 0x260u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 2, (short)608, ctx.A1, temp_v0);
                // S1 = signed halfword +0xA + 19 when the flag is nonzero, or + 16 when it is
                // zero. The +19 sum is computed first and replaced.
                ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000012u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                temp_addr = ctx.S0 + 0x0000000Au;
                ctx.A0 = (uint)(short)ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_addr, ctx.A0);
                temp_a0 = ctx.A0;
                ctx.S1 = ctx.A0 + 0x00000013u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 4, (short)19, ctx.S1, temp_a0);
                if (ctx.V0 == 0)
                {
                    temp_a0 = ctx.A0;
                    ctx.S1 = ctx.A0 + 0x00000010u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 4, (short)16, ctx.S1, temp_a0);
                }
                // A2 = A1 + 10 × signed halfword +0xC. A zero halfword means a fixed span of 2560
                // instead. Both use A1 before it is clamped. Example: +8 = 0 and +0xC = 0 give A1
                // = 608 and A2 = 3168.
                temp_addr = ctx.S0 + 0x0000000Cu;
                ctx.V1 = (uint)(short)ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_addr, ctx.V1);
                temp_v1 = ctx.V1;
                ctx.V0 = ctx.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, ctx.V0, temp_v1);
                if (ctx.V1 == 0)
                {
                    temp_a1 = ctx.A1;
                    ctx.A2 = ctx.A1 + 0x00000A00u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 5, (short)2560, ctx.A2, temp_a1);
                }
                else
                {
                    temp_lhs = ctx.V0;
                    temp_rhs = ctx.V1;
                    ctx.V0 = temp_lhs + temp_rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, temp_lhs, temp_rhs);
                    temp_v0 = ctx.V0;
                    ctx.V0 = ctx.V0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, ctx.V0, temp_v0);
                    temp_lhs = ctx.A1;
                    temp_rhs = ctx.V0;
                    ctx.A2 = temp_lhs + temp_rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 5, 2, ctx.A2, temp_lhs, temp_rhs);
                }
                // S3 = S1 + signed halfword +0xE, or S1 + 240 when that halfword is zero, using S1
                // before clamping. Example: flag 0, +0xA = 0, +0xE = 0 give S1 = 16 and S3 = 256.
                temp_addr = ctx.S0 + 0x0000000Eu;
                ctx.V0 = (uint)(short)ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_addr, ctx.V0);
                temp_lhs = ctx.S1;
                temp_rhs = ctx.V0;
                ctx.S3 = temp_lhs + temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(19, 17, 2, ctx.S3, temp_lhs, temp_rhs);
                if (ctx.V0 == 0)
                {
                    temp_s1 = ctx.S1;
                    ctx.S3 = ctx.S1 + 0x000000F0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 17, (short)240, ctx.S3, temp_s1);
                }
                // Clamps A1 to 500..3290. A0 is preset to 500 before the test, values of 3291 and
                // up become 3290, and the result ends in both A0 and A1. Example: 608 stays 608;
                // 3400 becomes 3290.
                temp_a1 = ctx.A1;
                ctx.V0 = (uint)((int)ctx.A1 < 500 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, (short)500, ctx.V0, temp_a1);
                temp_zero = 0u;
                ctx.A0 = 0x1F4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)500, ctx.A0, temp_zero);
                if (ctx.V0 == 0)
                {
                    ctx.A0 = ctx.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, ctx.A0);
                    temp_a0 = ctx.A0;
                    ctx.V0 = (uint)((int)ctx.A0 < 3291 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, (short)3291, ctx.V0, temp_a0);
                    if (ctx.V0 == 0)
                    {
                        ctx.A1 = ctx.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, ctx.A1);
                        temp_zero = 0u;
                        ctx.A0 = 0xCDAu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3290, ctx.A0, temp_zero);
                    }
                }
                ctx.A1 = ctx.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, ctx.A1);
                // A2 is raised to A1 + 80 if it is below that, and that raised value is taken as
                // is. Otherwise A2 is capped at 3290. Example: with A1 = 608, A2 = 3168 stays 3168
                // and A2 = 650 becomes 688.
                temp_a1 = ctx.A1;
                ctx.V1 = ctx.A1 + 0x00000050u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, (short)80, ctx.V1, temp_a1);
                temp_lhs = ctx.A2;
                temp_rhs = ctx.V1;
                ctx.V0 = (uint)((int)temp_lhs < (int)temp_rhs ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 3, ctx.V0, temp_lhs, temp_rhs);
                if (ctx.V0 != 0)
                {
                    temp_a2 = ctx.A2;
                    ctx.V0 = (uint)((int)ctx.A2 < 3291 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, (short)3291, ctx.V0, temp_a2);
                }
                else
                {
                    temp_a2 = ctx.A2;
                    ctx.V0 = (uint)((int)ctx.A2 < 3291 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, (short)3291, ctx.V0, temp_a2);
                    ctx.V1 = ctx.A2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, ctx.V1);
                    if (ctx.V0 == 0)
                    {
                        temp_zero = 0u;
                        ctx.V1 = 0xCDAu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)3290, ctx.V1, temp_zero);
                    }
                }
                ctx.A2 = ctx.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, ctx.A2);
                // Clamps S1. Negative values become 0. Otherwise the cap is 254 with a zero flag
                // and 310 with a nonzero flag, applied to values at or above 255 or 311. In the
                // zero-flag branch the < 311 result is overwritten by the < 255 test.
                if ((int)ctx.S1 < 0)
                {
                    ctx.A0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, ctx.A0);
                }
                else
                {
                    ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000012u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    if (ctx.V0 == 0)
                    {
                        temp_s1 = ctx.S1;
                        ctx.V0 = (uint)((int)ctx.S1 < 311 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)311, ctx.V0, temp_s1);
                        temp_s1 = ctx.S1;
                        ctx.V0 = (uint)((int)ctx.S1 < 255 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)255, ctx.V0, temp_s1);
                    }
                    else
                    {
                        temp_s1 = ctx.S1;
                        ctx.V0 = (uint)((int)ctx.S1 < 311 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)311, ctx.V0, temp_s1);
                    }
                    if (ctx.V0 != 0)
                    {
                        ctx.A0 = ctx.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, ctx.A0);
                    }
                    else
                    {
                        ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000012u);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        temp_zero = 0u;
                        ctx.A0 = 0xFEu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)254, ctx.A0, temp_zero);
                        if (ctx.V0 != 0)
                        {
                            temp_zero = 0u;
                            ctx.A0 = 0x136u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)310, ctx.A0, temp_zero);
                        }
                    }
                }
                // The clamped S1 stays in a callee-saved register, so it is still valid for the
                // tag-0x07 word after the first send.
                ctx.S1 = ctx.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, ctx.S1);
                // S3 is raised to S1 + 1 if it is below that. Otherwise it is capped at 256 (zero
                // flag) or 312 (nonzero flag), replacing values at or above 257 or 313. Example:
                // S1 = 16 and S3 = 256 with a zero flag keep 256.
                temp_s1 = ctx.S1;
                ctx.V1 = ctx.S1 + 0x00000001u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 17, (short)1, ctx.V1, temp_s1);
                temp_lhs = ctx.S3;
                temp_rhs = ctx.V1;
                ctx.V0 = (uint)((int)temp_lhs < (int)temp_rhs ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 19, 3, ctx.V0, temp_lhs, temp_rhs);
                if (ctx.V0 == 0)
                {
                    ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000012u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    if (ctx.V0 == 0)
                    {
                        temp_s3 = ctx.S3;
                        ctx.V0 = (uint)((int)ctx.S3 < 313 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)313, ctx.V0, temp_s3);
                        temp_s3 = ctx.S3;
                        ctx.V0 = (uint)((int)ctx.S3 < 257 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)257, ctx.V0, temp_s3);
                    }
                    else
                    {
                        temp_s3 = ctx.S3;
                        ctx.V0 = (uint)((int)ctx.S3 < 313 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)313, ctx.V0, temp_s3);
                    }
                    if (ctx.V0 != 0)
                    {
                        ctx.V1 = ctx.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 19, ctx.V1);
                    }
                    else
                    {
                        ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000012u);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        temp_zero = 0u;
                        ctx.V1 = 0x100u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)256, ctx.V1, temp_zero);
                        if (ctx.V0 != 0)
                        {
                            temp_zero = 0u;
                            ctx.V1 = 0x138u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)312, ctx.V1, temp_zero);
                        }
                    }
                }
                ctx.S3 = ctx.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 3, ctx.S3);
                // First send is 0x06000000 | (A2 & 0xFFF) << 12 | (A1 & 0xFFF). Example: A1 = 608
                // (0x260) and A2 = 3168 (0xC60) give 0x06C60260.
                temp_a2 = ctx.A2;
                ctx.V0 = ctx.A2 & 0xFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)4095, ctx.V0, temp_a2);
                temp_v0 = ctx.V0;
                ctx.V0 = ctx.V0 << 12;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, ctx.V0, temp_v0);
                temp_a1 = ctx.A1;
                ctx.A0 = ctx.A1 & 0xFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 5, (ushort)4095, ctx.A0, temp_a1);
                ctx.V1 = 0x6000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                ctx.A1 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);
                temp_addr = ctx.A1 - 0x4468u;
                ctx.A1 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_addr, ctx.A1);
                temp_lhs = ctx.A0;
                temp_rhs = ctx.V1;
                ctx.A0 = temp_lhs | temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 3, ctx.A0, temp_lhs, temp_rhs);
                temp_addr = ctx.A1 + 0x10u;
                ctx.V1 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_addr, ctx.V1);
                temp_lhs = ctx.V0;
                temp_rhs = ctx.A0;
                ctx.A0 = temp_lhs | temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 2, 4, ctx.A0, temp_lhs, temp_rhs);
                ctx.RA = 0x800E8290u;
                Dispatcher.Call(ctx, mem, ctx.V1);
                // Second send is 0x07000000 | (S3 & 0x3FF) << 10 | (S1 & 0x3FF), built only from S
                // registers because the first call may change the others. Example: S1 = 16 and S3
                // = 256 give 0x07040010.
                temp_s3 = ctx.S3;
                ctx.V0 = ctx.S3 & 0x3FFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, (ushort)1023, ctx.V0, temp_s3);
                temp_v0 = ctx.V0;
                ctx.V0 = ctx.V0 << 10;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 10, ctx.V0, temp_v0);
                temp_s1 = ctx.S1;
                ctx.A0 = ctx.S1 & 0x3FFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 17, (ushort)1023, ctx.A0, temp_s1);
                ctx.V1 = 0x7000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                ctx.A1 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);
                temp_addr = ctx.A1 - 0x4468u;
                ctx.A1 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_addr, ctx.A1);
                temp_lhs = ctx.A0;
                temp_rhs = ctx.V1;
                ctx.A0 = temp_lhs | temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 3, ctx.A0, temp_lhs, temp_rhs);
                temp_addr = ctx.A1 + 0x10u;
                ctx.V1 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_addr, ctx.V1);
                temp_lhs = ctx.V0;
                temp_rhs = ctx.A0;
                ctx.A0 = temp_lhs | temp_rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 2, 4, ctx.A0, temp_lhs, temp_rhs);
                ctx.RA = 0x800E82BCu;
                Dispatcher.Call(ctx, mem, ctx.V1);
            }
            // Second change test compares cache 0x8016BC1C with record +0x10, then 0x8016BC0C with
            // +0, then 0x8016BC10 with +4, each loaded only if the pair before it matched. Record
            // word +0x10 spans bytes 0x10–0x13, so it includes the flag byte the first block may
            // have just rewritten.
            ctx.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
            temp_addr = ctx.V1 - 0x43E4u;
            ctx.V1 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_addr, ctx.V1);
            temp_addr = ctx.S0 + 0x00000010u;
            ctx.V0 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
            if (ctx.V1 == ctx.V0)
            {
                ctx.V1 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                temp_addr = ctx.V1 - 0x43F4u;
                ctx.V1 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_addr, ctx.V1);
                temp_addr = ctx.S0;
                ctx.V0 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
                if (ctx.V1 == ctx.V0)
                {
                    ctx.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);
                    temp_addr = ctx.V1 - 0x43F0u;
                    ctx.V1 = ps1.ReadU32(temp_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_addr, ctx.V1);
                    temp_addr = ctx.S0 + 0x00000004u;
                    ctx.V0 = ps1.ReadU32(temp_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
                }
            }
            // Entered when any of the three pairs differed; otherwise no mode word is sent.
            if (ctx.V1 != ctx.V0)
            {
                // The flag at +0x12 is replaced by a fresh func_800EC270 result and read back.
                // Only the exact value 1 adds bit 0x08, not any nonzero value.
                ctx.RA = 0x800E830Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                func_800EC270(ctx, ps1);
                ps1.WriteU8(ctx.S0 + 0x00000012u, (byte)ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.S0 + 18u, ctx.V0);
                ctx.V1 = ps1.ReadU8(ctx.S0 + 0x00000012u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                temp_zero = 0u;
                ctx.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, ctx.V0, temp_zero);
                if (ctx.V1 == ctx.V0)
                {
                    temp_s2 = ctx.S2;
                    ctx.S2 = ctx.S2 | 0x8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)8, ctx.S2, temp_s2);
                }
                // A nonzero byte +0x11 adds 0x10, a nonzero byte +0x10 adds 0x20, and a nonzero
                // byte at 0x8016BBA3 (the byte after the one tested on entry) adds 0x80.
                ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000011u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (ctx.V0 != 0)
                {
                    temp_s2 = ctx.S2;
                    ctx.S2 = ctx.S2 | 0x10u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)16, ctx.S2, temp_s2);
                }
                ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000010u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (ctx.V0 != 0)
                {
                    temp_s2 = ctx.S2;
                    ctx.S2 = ctx.S2 | 0x20u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)32, ctx.S2, temp_s2);
                }
                ctx.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                temp_v0 = ctx.V0;
                ctx.V0 = ctx.V0 - 0x445Du;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-17501, ctx.V0, temp_v0);
                ctx.V0 = ps1.ReadU8(ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (ctx.V0 != 0)
                {
                    temp_s2 = ctx.S2;
                    ctx.S2 = ctx.S2 | 0x80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)128, ctx.S2, temp_s2);
                }
                // Signed halfword +4 picks the low bits: below 281 adds nothing, 281–352 adds
                // 0x01, 353–400 adds 0x40, 401–560 adds 0x02, and 561 and up adds 0x03. Example:
                // 320 adds 0x01.
                temp_addr = ctx.S0 + 0x00000004u;
                ctx.V1 = (uint)(short)ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_addr, ctx.V1);
                temp_v1 = ctx.V1;
                ctx.V0 = (uint)((int)ctx.V1 < 281 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)281, ctx.V0, temp_v1);
                if (ctx.V0 != 0)
                {
                    temp_v1 = ctx.V1;
                    ctx.V0 = (uint)((int)ctx.V1 < 353 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)353, ctx.V0, temp_v1);
                }
                else
                {
                    temp_v1 = ctx.V1;
                    ctx.V0 = (uint)((int)ctx.V1 < 353 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)353, ctx.V0, temp_v1);
                    if (ctx.V0 != 0)
                    {
                        temp_v1 = ctx.V1;
                        ctx.V0 = (uint)((int)ctx.V1 < 401 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)401, ctx.V0, temp_v1);
                        temp_s2 = ctx.S2;
                        ctx.S2 = ctx.S2 | 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)1, ctx.S2, temp_s2);
                    }
                    else
                    {
                        temp_v1 = ctx.V1;
                        ctx.V0 = (uint)((int)ctx.V1 < 401 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)401, ctx.V0, temp_v1);
                        if (ctx.V0 != 0)
                        {
                            temp_v1 = ctx.V1;
                            ctx.V0 = (uint)((int)ctx.V1 < 561 ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)561, ctx.V0, temp_v1);
                            temp_s2 = ctx.S2;
                            ctx.S2 = ctx.S2 | 0x40u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)64, ctx.S2, temp_s2);
                        }
                        else
                        {
                            temp_v1 = ctx.V1;
                            ctx.V0 = (uint)((int)ctx.V1 < 561 ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)561, ctx.V0, temp_v1);
                            if (ctx.V0 != 0)
                            {
                                temp_s2 = ctx.S2;
                                ctx.S2 = ctx.S2 | 0x2u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)2, ctx.S2, temp_s2);
                            }
                            else
                            {
                                temp_s2 = ctx.S2;
                                ctx.S2 = ctx.S2 | 0x3u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)3, ctx.S2, temp_s2);
                            }
                        }
                    }
                }
                // Signed halfword +6 adds 0x24 when it reaches 289 with a nonzero flag, or 257
                // with a zero flag. In the zero-flag branch the < 289 result is overwritten. The
                // 0x20 bit inside 0x24 may already be set by byte +0x10. Example: 240 adds
                // nothing; 300 adds 0x24 either way.
                ctx.V0 = ps1.ReadU8(ctx.S0 + 0x00000012u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                temp_addr = ctx.S0 + 0x00000006u;
                ctx.V1 = (uint)(short)ps1.ReadU16(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_addr, ctx.V1);
                if (ctx.V0 != 0)
                {
                    temp_v1 = ctx.V1;
                    ctx.V0 = (uint)((int)ctx.V1 < 289 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)289, ctx.V0, temp_v1);
                }
                else
                {
                    temp_v1 = ctx.V1;
                    ctx.V0 = (uint)((int)ctx.V1 < 289 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)289, ctx.V0, temp_v1);
                    temp_v1 = ctx.V1;
                    ctx.V0 = (uint)((int)ctx.V1 < 257 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)257, ctx.V0, temp_v1);
                }
                if (ctx.V0 == 0)
                {
                    temp_s2 = ctx.S2;
                    ctx.S2 = ctx.S2 | 0x24u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)36, ctx.S2, temp_s2);
                }
                // Sends the finished mode word through the same slot. Example: flag 0, +4 = 320,
                // +6 = 240, and bytes +0x10, +0x11 and 0x8016BBA3 all zero give 0x08000001.
                ctx.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);
                temp_addr = ctx.V0 - 0x4468u;
                ctx.V0 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
                temp_addr = ctx.V0 + 0x00000010u;
                ctx.V0 = ps1.ReadU32(temp_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_addr, ctx.V0);
                ctx.A0 = ctx.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, ctx.A0);
                ctx.RA = 0x800E83ECu;
                Dispatcher.Call(ctx, mem, ctx.V0);
            }
            // Runs on every path. func_800EA0B0 gets A0 = 0x8016BC0C (the base of the cache words
            // compared above), A1 = the record and A2 = 20. That count covers offsets 0 through
            // 0x13, every record field this method reads.
            ctx.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);
            temp_a0 = ctx.A0;
            ctx.A0 = ctx.A0 - 0x43F4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-17396, ctx.A0, temp_a0);
            ctx.A1 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, ctx.A1);
            temp_zero = 0u;
            ctx.A2 = 20u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)20, ctx.A2, temp_zero);
            ctx.RA = 0x800E8400u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            func_800EA0B0(ctx, ps1);
            // Returns the record pointer in V0. Then RA and S0–S3 are restored from the prologue
            // slots and the 40-byte frame is released.
            ctx.V0 = ctx.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, ctx.V0);
            temp_addr = ctx.SP + 32u;
            ctx.RA = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_addr, ctx.RA);
            temp_addr = ctx.SP + 28u;
            ctx.S3 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, temp_addr, ctx.S3);
            temp_addr = ctx.SP + 24u;
            ctx.S2 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_addr, ctx.S2);
            temp_addr = ctx.SP + 20u;
            ctx.S1 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, temp_addr, ctx.S1);
            temp_addr = ctx.SP + 16u;
            ctx.S0 = ps1.ReadU32(temp_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_addr, ctx.S0);
            temp_sp = ctx.SP;
            ctx.SP = ctx.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, ctx.SP, temp_sp);
        }
    }
}
