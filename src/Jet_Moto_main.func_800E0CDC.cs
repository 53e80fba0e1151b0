/*
 * Two routines that work on CPU register state held in CpuContext and on memory read through
 * PSMemory. func_800E0CDC may first run func_800E6870, but only when the byte at GP+0x6CC is
 * nonzero and a pending word at 0x801E521C is set; it then clears that word. Next it uploads a
 * block with LoadImage, using the rectangle at 0x801CBC64 and the source pointer at 0x801CBC4C. It
 * then moves the rectangle along by its width. When the rectangle reaches the limit of its current
 * slot, it switches to the other of two slots in an 8-byte-per-entry table at 0x801CBC50;
 * otherwise it passes half of width times height to func_800E211C. func_800E0E08 calls
 * func_800E0EAC over and over until it gets a nonzero result or 8,388,608 tries are used up. On
 * success it flips a 0/1 selector, calls func_800E2694 and StFreeRing, and returns 0; on timeout
 * it returns -1.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Uploads the current block and moves the upload rectangle forward. It keeps its own
        /// 24-byte stack frame, with ra at +20 and s0 at +16, and restores both before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E0CDC(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the memory passed in is not a PSMemory;
            // callees are still handed the original IMemory.
            PSMemory s = (PSMemory)m;
            ExecutionTrace.Enter(0x800E0CDCu);
            // lbu v0, 0x06CC(gp)
            c.V0 = s.ReadU8((c.GP + 1740u));
            // Every register or memory change below is mirrored into PgxpCpu only while tracking
            // is on. Register numbers follow MIPS numbering, so 2 is v0, 29 is sp and 31 is ra. A
            // byte load carries no tracked value, so v0 is invalidated here.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            // addiu sp, sp, -0x18
            { uint __o = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, __o); }
            // sw ra, 0x14(sp)
            s.WriteU32((c.SP + 20u), c.RA);
            // ra must be saved before the calls below overwrite it; it is reloaded from the same
            // slot at the end.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, (c.SP + 20u), c.RA);
            }
            // beqz v0, L_800E0D14
            if (c.V0 == 0u)
            {
                // sw s0, 0x10(sp)
                s.WriteU32((c.SP + 16u), c.S0);
                // s0 is saved on both paths because s0 is reused as the rectangle pointer further
                // down.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(16, (c.SP + 16u), c.S0);
                }
                // b L_800E0D64
            }
            else
            {
                // sw s0, 0x10(sp)
                s.WriteU32((c.SP + 16u), c.S0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(16, (c.SP + 16u), c.S0);
                }
                // lui v0, 0x801E
                c.V0 = 2149449728u;
                // The word at 0x801E521C acts as a pending marker and is only checked when the GP
                // byte was nonzero.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(2, 2149449728u);
                }
                // lw v0, 0x521C(v0)
                { uint __e = c.V0 + 21020u; c.V0 = s.ReadU32(__e); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __e, c.V0); }
                // beq v0, zero, L_800E0D6C
                if (c.V0 != 0u)
                {
                    // nop

                    // jal func_800E6870
                    c.RA = 2148404492u;
                    // ra is set to the address after the call, so the emulated state matches what
                    // a callee may inspect or save.
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, 2148404492u);
                    }
                    func_800E6870(c, m);
                    // lui at, 0x801E
                    c.At = 2149449728u;
                    // The word is cleared after func_800E6870 returns, so a single setting of the
                    // marker causes only one call.
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, 2149449728u);
                    }
                    // sw zero, 0x521C(at)
                    s.WriteU32((c.At + 21020u), 0u);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(0, (c.At + 21020u), 0u);
                    }
                }
            }
            // lui a1, 0x801D
            c.A1 = 2149384192u;
            // a1 becomes the source pointer for LoadImage. The same word is reloaded later as the
            // first argument of func_800E211C.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(5, 2149384192u);
            }
            // lw a1, -0x43B4(a1)
            { uint __e = c.A1 - 17332u; c.A1 = s.ReadU32(__e); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __e, c.A1); }
            // lui s0, 0x801D
            c.S0 = 2149384192u;
            // s0 = 0x801D0000 - 0x439C = 0x801CBC64, the rectangle passed to LoadImage. Its
            // halfwords are at +0 and +2, the width at +4 (0x801CBC68) and the height at +6
            // (0x801CBC6A). Because s0 is callee-saved, it still holds this pointer after the
            // call.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(16, 2149384192u);
            }
            // addiu s0, s0, -0x439C
            { uint __o = c.S0; c.S0 = c.S0 - 17308u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-17308)), c.S0, __o); }
            // addiu a0, s0, 0x0
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            // jal LoadImage
            c.RA = 2148404524u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, 2148404524u);
            }
            // The trace hook runs just before LoadImage, so it sees the same a0 and a1 that
            // LoadImage receives.
            JetMoto.MenuSourceTrace.Upload(c, s);
            LoadImage(c, m);
            // lhu v0, 0x0(s0)
            c.V0 = s.ReadU16(c.S0);
            // Reads the rectangle's first halfword back after the upload; it will be advanced by
            // the width loaded next.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, (c.S0 + 0u), c.V0);
            }
            // lui a1, 0x801D
            c.A1 = 2149384192u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(5, 2149384192u);
            }
            // lhu a1, -0x4398(a1)
            { uint __e = c.A1 - 17304u; c.A1 = s.ReadU16(__e); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, __e, c.A1); }
            // lui a2, 0x801D
            c.A2 = 2149384192u;
            // a2 is the slot index stored at 0x801CBC60. Below it is multiplied by 8 to give a
            // byte offset into the table at 0x801CBC50.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(6, 2149384192u);
            }
            // lw a2, -0x43A0(a2)
            { uint __e = c.A2 - 17312u; c.A2 = s.ReadU32(__e); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, __e, c.A2); }
            // addu v0, v0, a1
            { uint __a = c.V0; uint __b = c.A1; uint __s = __a + __b; c.V0 = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, __s, __a, __b); }
            // sll a0, a2, 3
            { uint __t = c.A2; c.A0 = c.A2 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 6, 3, c.A0, __t); }
            // sh v0, 0x0(s0)
            s.WriteU16(c.S0, (ushort)c.V0);
            // Stores the advanced position, the old value plus the width, truncated to 16 bits,
            // into the rectangle before the limit check.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sh(2, c.S0, c.V0);
            }
            // lui at, 0x801D
            c.At = 2149384192u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, 2149384192u);
            }
            // addu at, at, a0
            { uint __a = c.At; uint __b = c.A0; uint __s = __a + __b; c.At = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, __s, __a, __b); }
            // lh v1, -0x43B0(at)
            c.V1 = (uint)(short)s.ReadU16((c.At - 17328u));
            // Reads the current slot's start halfword at 0x801CBC50 + index*8. The next load adds
            // the slot's halfword at +4 (0x801CBC54), so v1 becomes the slot's limit.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(3, (c.At - 17328u), c.V1);
            }
            // lui at, 0x801D
            c.At = 2149384192u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, 2149384192u);
            }
            // addu at, at, a0
            { uint __a = c.At; uint __b = c.A0; uint __s = __a + __b; c.At = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, __s, __a, __b); }
            // lh a0, -0x43AC(at)
            c.A0 = (uint)(short)s.ReadU16((c.At - 17324u));
            // Both table halfwords are sign-extended, so the limit is a signed sum.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(4, (c.At - 17324u), c.A0);
            }
            // nop

            // sll v0, v0, 16
            { uint __t = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, __t); }
            // sra v0, v0, 16
            { uint __t = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, __t); }
            // addu v1, v1, a0
            { uint __a = c.V1; uint __b = c.A0; uint __s = __a + __b; c.V1 = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, __s, __a, __b); }
            // nop

            // slt v0, v0, v1
            { uint __a = c.V0; uint __b = c.V1; uint __r = (uint)((int)__a < (int)__b ? 1 : 0); c.V0 = __r; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, __r, __a, __b); }
            // beq v0, zero, L_800E0E04
            if (c.V0 == 0u)
            {
                // sll a1, a1, 16
                { uint __t = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, __t); }
                // ori v0, zero, 0x1
                { uint __t = (0u); c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, __t); }
                // lui at, 0x801D
                c.At = 2149384192u;
                // Wrap path: the word at 0x801CBC6C is set to 1 on every wrap and is never cleared
                // here.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, 2149384192u);
                }
                // sw v0, -0x4394(at)
                s.WriteU32((c.At - 17300u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, (c.At - 17300u), c.V0);
                }
                // sltiu v0, a2, 0x0001
                { uint __a = c.A2; uint __r = (uint)(c.A2 < (uint)(0x0001) ? 1 : 0); c.V0 = __r; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 6, (ushort)0x0001, __r, __a); }
                // lui at, 0x801D
                c.At = 2149384192u;
                // sltiu turns index 0 into 1 and any nonzero index into 0, so the slot alternates
                // between entries 0 and 1. The new index is stored back at 0x801CBC60.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, 2149384192u);
                }
                // sw v0, -0x43A0(at)
                s.WriteU32((c.At - 17312u), c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, (c.At - 17312u), c.V0);
                }
                // sll v0, v0, 3
                { uint __t = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __t); }
                // lui at, 0x801D
                c.At = 2149384192u;
                // Reads the new slot's halfword at +0 into the rectangle's first field.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, 2149384192u);
                }
                // addu at, at, v0
                { uint __a = c.At; uint __b = c.V0; uint __s = __a + __b; c.At = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, __s, __a, __b); }
                // lhu v1, -0x43B0(at)
                c.V1 = s.ReadU16((c.At - 17328u));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(3, (c.At - 17328u), c.V1);
                }
                // sh v1, 0x0(s0)
                s.WriteU16(c.S0, (ushort)c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(3, c.S0, c.V1);
                }
                // lui at, 0x801D
                c.At = 2149384192u;
                // Also reads the new slot's halfword at +2 (0x801CBC52) and copies it into the
                // rectangle at +2 (0x801CBC66).
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, 2149384192u);
                }
                // addu at, at, v0
                { uint __a = c.At; uint __b = c.V0; uint __s = __a + __b; c.At = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, __s, __a, __b); }
                // lhu v0, -0x43AE(at)
                c.V0 = s.ReadU16((c.At - 17326u));
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lh(2, (c.At - 17326u), c.V0);
                }
                // lui at, 0x801D
                c.At = 2149384192u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, 2149384192u);
                }
                // sh v0, -0x439A(at)
                s.WriteU16((c.At - 17306u), (ushort)c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(2, (c.At - 17306u), c.V0);
                }
            }
            else
            {
                // sll a1, a1, 16
                { uint __t = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, __t); }
                // lui v0, 0x801D
                c.V0 = 2149384192u;
                // No-wrap path: the width (a1, sign-extended) is multiplied by the signed height
                // at 0x801CBC6A.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(2, 2149384192u);
                }
                // lh v0, -0x4396(v0)
                { uint __e = c.V0 - 17302u; c.V0 = (uint)(short)s.ReadU16(__e); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, __e, c.V0); }
                // sra a1, a1, 16
                { uint __t = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, __t); }
                // mult a1, v0
                { long __p = (long)(int)c.A1 * (long)(int)c.V0; c.LO = (uint)__p; c.HI = (uint)(__p >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, c.A1, c.V0, true); }
                // lui a0, 0x801D
                c.A0 = 2149384192u;
                // a0 is reloaded with the same source pointer that was given to LoadImage.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(4, 2149384192u);
                }
                // lw a0, -0x43B4(a0)
                { uint __e = c.A0 - 17332u; c.A0 = s.ReadU32(__e); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __e, c.A0); }
                // mflo a1
                c.A1 = c.LO;
                // Only the low 32 bits of the 64-bit product are used.
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(5, c.A1, c.LO);
                }
                // srl v0, a1, 31
                { uint __t = c.A1; c.V0 = c.A1 >> 31; if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 31, c.V0, __t); }
                // nop

                // addu a1, a1, v0
                { uint __a = c.A1; uint __b = c.V0; uint __s = __a + __b; c.A1 = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, __s, __a, __b); }
                // nop

                // sra a1, a1, 1
                { uint __t = c.A1; c.A1 = (uint)((int)c.A1 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 1, c.A1, __t); }
                // jal func_800E211C
                c.RA = 2148404648u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, 2148404648u);
                }
                // func_800E211C receives a0 = source pointer and a1 = width*height/2.
                func_800E211C(c, m);
            }
            // lw ra, 0x14(sp)
            c.RA = s.ReadU32((c.SP + 20u));
            // Restores the ra and s0 saved on entry and releases the 24-byte frame.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, (c.SP + 20u), c.RA);
            }
            // lw s0, 0x10(sp)
            c.S0 = s.ReadU32((c.SP + 16u));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, (c.SP + 16u), c.S0);
            }
            // nop

            // addiu sp, sp, 0x18
            { uint __o = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, __o); }
            // jr ra
            return;
        }

        /// <summary>
        /// Retries func_800E0EAC(a0, a1) until it returns nonzero. It returns 0 in v0 after
        /// handling a result, or 0xFFFFFFFF once the try budget is used up. a0 points to a
        /// structure: two words at +0 and +4, and a selector at +8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E0E08(CpuContext c, IMemory m)
        {
            PSMemory s = (PSMemory)m;
            ExecutionTrace.Enter(0x800E0E08u);
            // addiu sp, sp, -0x28
            { uint __o = c.SP; c.SP = c.SP - 40u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, __o); }
            // sw s0, 0x10(sp)
            s.WriteU32((c.SP + 16u), c.S0);
            // Saves s0 to s3 and ra in a 40-byte frame; these registers carry the arguments, the
            // result and the counter across the calls.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, (c.SP + 16u), c.S0);
            }
            // addiu s0, a0, 0x0
            c.S0 = c.A0;
            // s0 keeps the structure pointer and s3 keeps the second argument, so each retry can
            // pass both again.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 4, c.S0);
            }
            // sw s3, 0x1C(sp)
            s.WriteU32((c.SP + 28u), c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, (c.SP + 28u), c.S3);
            }
            // addiu s3, a1, 0x0
            c.S3 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(19, 5, c.S3);
            }
            // sw s2, 0x18(sp)
            s.WriteU32((c.SP + 24u), c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, (c.SP + 24u), c.S2);
            }
            // lui s2, 0x80
            c.S2 = 8388608u;
            // lui 0x80 gives 0x800000, a budget of 8,388,608 tries.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(18, 8388608u);
            }
            // sw ra, 0x20(sp)
            s.WriteU32((c.SP + 32u), c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, (c.SP + 32u), c.RA);
            }
            // sw s1, 0x14(sp)
            s.WriteU32((c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, (c.SP + 20u), c.S1);
            }
            // addiu a0, s0, 0x0
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            // nop

            while (true)
            {
                // Marks the loop head and polls runtime interrupts on each pass, so interrupt work
                // can run between tries.
                ExecutionTrace.Block(0x800E0E30u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // addiu a1, s3, 0x0
                c.A1 = c.S3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(5, 19, c.A1);
                }
                // jal func_800E0EAC
                c.RA = 2148404792u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, 2148404792u);
                }
                // A zero result means nothing is available yet; a nonzero result is kept in s1 and
                // used as the argument of the handling calls.
                func_800E0EAC(c, m);
                // addiu s1, v0, 0x0
                c.S1 = c.V0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(17, 2, c.S1);
                }
                // bnez s1, L_800E0F0C
                if (c.S1 == 0u)
                {
                    // addiu s2, s2, -0x1
                    { uint __o = c.S2; c.S2 = c.S2 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-1)), c.S2, __o); }
                }
                else
                {
                    // addiu s2, s2, -0x1
                    { uint __o = c.S2; c.S2 = c.S2 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(-1)), c.S2, __o); }
                    // lw v0, 0x8(s0)
                    c.V0 = s.ReadU32((c.S0 + 8u));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, (c.S0 + 8u), c.V0);
                    }
                    // nop

                    // sltiu v0, v0, 0x1
                    { uint __a = c.V0; uint __r = (uint)(c.V0 < (uint)(0x1) ? 1 : 0); c.V0 = __r; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)0x1, __r, __a); }
                    // sw v0, 0x8(s0)
                    s.WriteU32((c.S0 + 8u), c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, (c.S0 + 8u), c.V0);
                    }
                    // lw v0, 0x8(s0)
                    c.V0 = s.ReadU32((c.S0 + 8u));
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, (c.S0 + 8u), c.V0);
                    }
                    // nop

                    // sll v0, v0, 2
                    { uint __t = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __t); }
                    // addu v0, v0, s0
                    { uint __a = c.V0; uint __b = c.S0; uint __s = __a + __b; c.V0 = __s; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, __s, __a, __b); }
                    // lw a1, 0x0(v0)
                    c.A1 = s.ReadU32(c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(5, c.V0, c.A1);
                    }
                    // addiu a0, s1, 0x0
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 17, c.A0);
                    }
                    // jal func_800E2694
                    c.RA = 2148404848u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, 2148404848u);
                    }
                    // func_800E2694 gets the result as a0 and the chosen word as a1.
                    func_800E2694(c, m);
                    // addiu a0, s1, 0x0
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 17, c.A0);
                    }
                    // jal StFreeRing
                    c.RA = 2148404856u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, 2148404856u);
                    }
                    // StFreeRing is called with the same result value, after func_800E2694 has
                    // finished with it.
                    StFreeRing(c, m);
                    // move v0, zero
                    c.V0 = 0u;
                    // Success returns 0.
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(2, 0, c.V0);
                    }
                    break;
                }
                // nop

                if (c.S2 == 0u)
                {
                    // addiu a0, s0, 0x0
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(4, 16, c.A0);
                    }
                    c.V0 = 4294967295u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(2, 4294967295u);
                    }
                    break;
                }
                // addiu a0, s0, 0x0
                c.A0 = c.S0;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(4, 16, c.A0);
                }
            }
            // lw ra, 0x20(sp)
            c.RA = s.ReadU32((c.SP + 32u));
            // Restores s0 to s3 and ra and releases the 40-byte frame on both exit paths; v0 keeps
            // the value chosen in the loop.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, (c.SP + 32u), c.RA);
            }
            // lw s3, 0x1C(sp)
            c.S3 = s.ReadU32((c.SP + 28u));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, (c.SP + 28u), c.S3);
            }
            // lw s2, 0x18(sp)
            c.S2 = s.ReadU32((c.SP + 24u));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, (c.SP + 24u), c.S2);
            }
            // lw s1, 0x14(sp)
            c.S1 = s.ReadU32((c.SP + 20u));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, (c.SP + 20u), c.S1);
            }
            // lw s0, 0x10(sp)
            c.S0 = s.ReadU32((c.SP + 16u));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, (c.SP + 16u), c.S0);
            }
            // nop

            // addiu sp, sp, 0x28
            { uint __o = c.SP; c.SP = c.SP + 40u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)40), c.SP, __o); }
            // jr ra
            return;
        }
    }
}
