using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Dispatch;

using static Recompiled.Jet_Moto_main;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes a0 (kept in s3), a slot index in a1, a2, a3 and a fifth stack argument. It acts
        /// only when the slot's 20-byte table entry starts with the word 1. It then gets an object
        /// from func_800FD4D0, sets it up against the entry and stores the three extra arguments in
        /// it. Finally it runs a fixed call for slot 2, or the handler reached through the object
        /// for any other slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunStateHandler(CpuContext ctx, IMemory mWrap)
        {
            // The double cast throws InvalidCastException unless mWrap is a PSMemory.
            var m = (RecompOne.Runtime.Memory.PSMemory)(object)mWrap;

            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80157374);
            // 0x80157374: addiu        $sp, $sp, -0x30
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + unchecked((int)0xFFFFFFD0)); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)0xFFFFFFD0),ctx.SP,_old); }
            // 0x80157378: sw           $s3, 0x1C($sp)
            m.WriteU32(ctx.SP + 28, ctx.S3);
            // Callee-saved registers go into the 0x30-byte frame at 0x10..0x28, with RA at 0x2C.
            // The epilogue reloads them from the same offsets, so both sides must change together.
            // Offsets 0x00..0x0F stay free as the outgoing argument area.
            if(Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 28, ctx.S3);
            // 0x8015737C: addu         $s3, $a0, $zero
            ctx.S3 = ctx.A0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(19,4,ctx.S3);
            // 0x80157380: sw           $s1, 0x14($sp)
            m.WriteU32(ctx.SP + 20, ctx.S1);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 20, ctx.S1);
            // 0x80157384: addu         $s1, $a1, $zero
            ctx.S1 = ctx.A1;
            if(Pgxp.CpuTracking) PgxpCpu.Move(17,5,ctx.S1);
            // 0x80157388: sw           $s4, 0x20($sp)
            m.WriteU32(ctx.SP + 32, ctx.S4);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(20, ctx.SP + 32, ctx.S4);
            // 0x8015738C: addu         $s4, $a2, $zero
            ctx.S4 = ctx.A2;
            if(Pgxp.CpuTracking) PgxpCpu.Move(20,6,ctx.S4);
            // 0x80157390: sll          $v0, $s1, 2
            { uint _old=ctx.S1; ctx.V0 = (uint)(ctx.S1) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(2,17,2,ctx.V0,_old); }
            // 0x80157394: addu         $v0, $v0, $s1
            { uint _l=ctx.V0, _r=ctx.S1, _old=ctx.V0; ctx.V0 = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(2,2,17,ctx.V0,_l,_r); }
            // 0x80157398: sw           $s2, 0x18($sp)
            m.WriteU32(ctx.SP + 24, ctx.S2);
            // s2 = index * 20: v0 = (s1 << 2) + s1 = s1 * 5, then shifted left by 2. Index 3 gives
            // 60, so the entry is at 0x801CB0A8 + 0x3C = 0x801CB0E4.
            if(Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 24, ctx.S2);
            // 0x8015739C: sll          $s2, $v0, 2
            { uint _old=ctx.V0; ctx.S2 = (uint)(ctx.V0) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(18,2,2,ctx.S2,_old); }
            // 0x801573A0: sw           $ra, 0x2C($sp)
            m.WriteU32(ctx.SP + 44, ctx.RA);
            // RA must be saved before any jal below overwrites ctx.RA. It is reloaded just before
            // the frame is released.
            if(Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 44, ctx.RA);
            // 0x801573A4: sw           $s6, 0x28($sp)
            m.WriteU32(ctx.SP + 40, ctx.S6);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(22, ctx.SP + 40, ctx.S6);
            // 0x801573A8: sw           $s5, 0x24($sp)
            m.WriteU32(ctx.SP + 36, ctx.S5);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(21, ctx.SP + 36, ctx.S5);
            // 0x801573AC: sw           $s0, 0x10($sp)
            m.WriteU32(ctx.SP + 16, ctx.S0);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 16, ctx.S0);
            // 0x801573B0: lui          $at, 0x801D
            ctx.At = (uint)((uint)(0x801D) << 16);
            // 0x801D0000 plus the signed load offset -0x4F58 gives the table base 0x801CB0A8. The
            // same base is rebuilt into a1 later.
            if(Pgxp.CpuTracking) PgxpCpu.Lui(1,ctx.At);
            // 0x801573B4: addu         $at, $at, $s2
            { uint _l=ctx.At, _r=ctx.S2, _old=ctx.At; ctx.At = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(1,1,18,ctx.At,_l,_r); }
            // 0x801573B8: lw           $v1, -0x4F58($at)
            { uint _a=ctx.At + unchecked((uint)(short)0xB0A8); ctx.V1 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(3,_a,ctx.V1); };
            // 0x801573BC: lw           $s6, 0x40($sp)
            { uint _a=ctx.SP + 64; ctx.S6 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(22,_a,ctx.S6); };
            // 0x801573C0: ori          $v0, $zero, 0x1
            { uint _old=0; ctx.V0 = (uint)(0) | 0x1; if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,(ushort)0x1,ctx.V0,_old); }
            // 0x801573C4: bne          $v1, $v0, L_80157444
            // 0x801573C8: addu         $s5, $a3, $zero
            ctx.S5 = ctx.A3;
            // This is the branch's delay-slot instruction, so it runs before the test and s5 is
            // set on both paths. s6 was read from the caller's frame at old SP + 0x10 (the fifth
            // argument), so s4..s6 now hold arguments three to five.
            if(Pgxp.CpuTracking) PgxpCpu.Move(21,7,ctx.S5);
            // Any first word other than 1, including 0, skips straight to the epilogue with
            // nothing called. Saved registers are still restored.
            if (ctx.V1 == ctx.V0) {
                // 0x801573CC: jal          0x800FD4D0
                ctx.RA = 0x801573D4;
                if(Pgxp.CpuTracking) PgxpCpu.Const(31,ctx.RA);
                // The result comes back in V0; zero means no object was made.
                func_800FD4D0(ctx, mWrap);
                // 0x801573D4: addu         $s0, $v0, $zero
                ctx.S0 = ctx.V0;
                if(Pgxp.CpuTracking) PgxpCpu.Move(16,2,ctx.S0);
                // 0x801573D8: beq          $s0, $zero, L_80157444
                // 0x801573DC: addu         $a0, $s0, $zero
                ctx.A0 = ctx.S0;
                // Delay-slot move done before the zero test, so A0 already holds the result even
                // when the branch is taken.
                if(Pgxp.CpuTracking) PgxpCpu.Move(4,16,ctx.A0);
                // A zero result skips all setup and the handler.
                if (ctx.S0 != 0) {
                    // 0x801573E0: lui          $a1, 0x801D
                    ctx.A1 = (uint)((uint)(0x801D) << 16);
                    if(Pgxp.CpuTracking) PgxpCpu.Lui(5,ctx.A1);
                    // 0x801573E4: addiu        $a1, $a1, -0x4F58
                    { uint _old=ctx.A1; ctx.A1 = (uint)((int)ctx.A1 + unchecked((int)0xFFFFB0A8)); if(Pgxp.CpuTracking) PgxpCpu.Addi(5,5,unchecked((short)0xFFFFB0A8),ctx.A1,_old); }
                    // 0x801573E8: addu         $a1, $s2, $a1
                    { uint _l=ctx.S2, _r=ctx.A1, _old=ctx.A1; ctx.A1 = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(5,18,5,ctx.A1,_l,_r); }
                    // 0x801573EC: addu         $a2, $zero, $zero
                    ctx.A2 = (uint)(0) + (uint)(0);
                    // The setup call receives the object in a0, this slot's table entry address in
                    // a1, and zero in a2 and a3.
                    if(Pgxp.CpuTracking) PgxpCpu.Move(6,0,ctx.A2);
                    // 0x801573F0: jal          0x800FD6B4
                    // 0x801573F4: addu         $a3, $zero, $zero
                    ctx.A3 = (uint)(0) + (uint)(0);
                    // Set before the call because it sits in the jal delay slot.
                    if(Pgxp.CpuTracking) PgxpCpu.Move(7,0,ctx.A3);
                    ctx.RA = 0x801573F8;
                    if(Pgxp.CpuTracking) PgxpCpu.Const(31,ctx.RA);
                    func_800FD6B4(ctx, mWrap);
                    // 0x801573F8: ori          $v0, $zero, 0x2
                    { uint _old=0; ctx.V0 = (uint)(0) | 0x2; if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,(ushort)0x2,ctx.V0,_old); }
                    // 0x801573FC: sw           $s4, 0x20($s0)
                    m.WriteU32(ctx.S0 + 32, ctx.S4);
                    // These stores come after func_800FD6B4 returns, so they replace anything it
                    // wrote at 0x20, 0x24 or 0x28.
                    if(Pgxp.CpuTracking) PgxpCpu.Sw(20, ctx.S0 + 32, ctx.S4);
                    // 0x80157400: sw           $s5, 0x24($s0)
                    m.WriteU32(ctx.S0 + 36, ctx.S5);
                    if(Pgxp.CpuTracking) PgxpCpu.Sw(21, ctx.S0 + 36, ctx.S5);
                    // 0x80157404: sw           $s6, 0x28($s0)
                    m.WriteU32(ctx.S0 + 40, ctx.S6);
                    if(Pgxp.CpuTracking) PgxpCpu.Sw(22, ctx.S0 + 40, ctx.S6);
                    // 0x80157408: bne          $s1, $v0, L_80157424
                    // 0x8015740C: addu         $a1, $s0, $zero
                    ctx.A1 = ctx.S0;
                    // Delay-slot move: A1 holds the object on both branches, and both calls take
                    // it as their second argument.
                    if(Pgxp.CpuTracking) PgxpCpu.Move(5,16,ctx.A1);
                    // Slot 2 gets a direct call; every other active slot goes through the record
                    // pointed to by the word at object + 0x38.
                    if (ctx.S1 == ctx.V0) {
                        // 0x80157410: addiu        $a0, $s3, 0x43C
                        { uint _old=ctx.S3; ctx.A0 = (uint)((int)ctx.S3 + 0x43C); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,19,(short)0x43C,ctx.A0,_old); }
                        // 0x80157414: jal          0x800F80B8
                        // 0x80157418: addu         $a2, $s3, $zero
                        ctx.A2 = ctx.S3;
                        if(Pgxp.CpuTracking) PgxpCpu.Move(6,19,ctx.A2);
                        ctx.RA = 0x8015741C;
                        if(Pgxp.CpuTracking) PgxpCpu.Const(31,ctx.RA);
                        // Arguments here are a0 = s3 + 0x43C, a1 = object, a2 = s3.
                        func_800F80B8(ctx, mWrap);
                    } else {
                        // 0x80157424: lw           $v0, 0x38($s0)
                        { uint _a=ctx.S0 + 56; ctx.V0 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,_a,ctx.V0); };
                        // 0x8015742C: lhu          $a0, 0x10($v0)
                        { uint _a=ctx.V0 + 16; ctx.A0 = m.ReadU16(_a); if(Pgxp.CpuTracking) PgxpCpu.Lh(4,_a,ctx.A0); };
                        // 0x80157430: lw           $v0, 0x14($v0)
                        { uint _a=ctx.V0 + 20; ctx.V0 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(2,_a,ctx.V0); };
                        // 0x80157434: sll          $a0, $a0, 16
                        { uint _old=ctx.A0; ctx.A0 = (uint)(ctx.A0) << 16; if(Pgxp.CpuTracking) PgxpCpu.Sll(4,4,16,ctx.A0,_old); }
                        // 0x80157438: sra          $a0, $a0, 16
                        { uint _old=ctx.A0; ctx.A0 = (uint)((int)ctx.A0 >> 16); if(Pgxp.CpuTracking) PgxpCpu.Sra(4,4,16,ctx.A0,_old); }
                        // 0x8015743C: jalr         $v0
                        // 0x80157440: addu         $a0, $s0, $a0
                        { uint _l=ctx.S0, _r=ctx.A0, _old=ctx.A0; ctx.A0 = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(4,16,4,ctx.A0,_l,_r); }
                        // V0 is the function address from word 0x14 of the record at object +
                        // 0x38. a0 is the object plus the halfword at record + 0x10. lhu
                        // zero-extends, so the shift pair sign-extends it: 0xFFF0 becomes -16 and
                        // a0 = object - 16. RA is set past the delay slot, as jalr would set it.
                        ctx.RA = 0x80157444;
                        // The target is known only at run time, so the dispatcher resolves the
                        // address instead of a direct C# call.
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(ctx, mWrap, ctx.V0);
                    }
                }
            }
            // 0x80157444: lw           $ra, 0x2C($sp)
            { uint _a=ctx.SP + 44; ctx.RA = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(31,_a,ctx.RA); };
            // 0x80157448: lw           $s6, 0x28($sp)
            { uint _a=ctx.SP + 40; ctx.S6 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(22,_a,ctx.S6); };
            // 0x8015744C: lw           $s5, 0x24($sp)
            { uint _a=ctx.SP + 36; ctx.S5 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(21,_a,ctx.S5); };
            // 0x80157450: lw           $s4, 0x20($sp)
            { uint _a=ctx.SP + 32; ctx.S4 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(20,_a,ctx.S4); };
            // 0x80157454: lw           $s3, 0x1C($sp)
            { uint _a=ctx.SP + 28; ctx.S3 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(19,_a,ctx.S3); };
            // 0x80157458: lw           $s2, 0x18($sp)
            { uint _a=ctx.SP + 24; ctx.S2 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(18,_a,ctx.S2); };
            // 0x8015745C: lw           $s1, 0x14($sp)
            { uint _a=ctx.SP + 20; ctx.S1 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(17,_a,ctx.S1); };
            // 0x80157460: lw           $s0, 0x10($sp)
            { uint _a=ctx.SP + 16; ctx.S0 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(16,_a,ctx.S0); };
            // addiu        $sp, $sp, 0x30
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + 0x30); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)0x30,ctx.SP,_old); }
        }

        /// <summary>
        /// Checks an entry of the same 20-byte table (0x801CB0A8 + a1 * 20), whose first word must
        /// be 1. Slot 0 passes a0 + 0x4DC and slot 1 passes a0 + 0x4C8 to func_800F82BC, with a1 =
        /// a0 in both cases. Any other index calls nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateSlotAlpha(CpuContext ctx, IMemory mWrap)
        {
            var m = (RecompOne.Runtime.Memory.PSMemory)(object)mWrap;

            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80157470);
            // 0x80157470: addiu        $sp, $sp, -0x18
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + unchecked((int)0xFFFFFFE8)); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)0xFFFFFFE8),ctx.SP,_old); }
            // 0x80157474: addu         $v1, $a0, $zero
            ctx.V1 = ctx.A0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(3,4,ctx.V1);
            // 0x80157478: sll          $v0, $a1, 2
            { uint _old=ctx.A1; ctx.V0 = (uint)(ctx.A1) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(2,5,2,ctx.V0,_old); }
            // 0x8015747C: addu         $v0, $v0, $a1
            { uint _l=ctx.V0, _r=ctx.A1, _old=ctx.V0; ctx.V0 = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(2,2,5,ctx.V0,_l,_r); }
            // 0x80157480: sll          $v0, $v0, 2
            { uint _old=ctx.V0; ctx.V0 = (uint)(ctx.V0) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,ctx.V0,_old); }
            // 0x80157484: sw           $ra, 0x10($sp)
            m.WriteU32(ctx.SP + 16, ctx.RA);
            // RA is saved only because of the jal below; the frame is 0x18 bytes.
            if(Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 16, ctx.RA);
            // 0x80157488: lui          $at, 0x801D
            ctx.At = (uint)((uint)(0x801D) << 16);
            if(Pgxp.CpuTracking) PgxpCpu.Lui(1,ctx.At);
            // 0x8015748C: addu         $at, $at, $v0
            { uint _l=ctx.At, _r=ctx.V0, _old=ctx.At; ctx.At = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(1,1,2,ctx.At,_l,_r); }
            // 0x80157490: lw           $a0, -0x4F58($at)
            { uint _a=ctx.At + unchecked((uint)(short)0xB0A8); ctx.A0 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,_a,ctx.A0); };
            // 0x80157494: ori          $v0, $zero, 0x1
            { uint _old=0; ctx.V0 = (uint)(0) | 0x1; if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,(ushort)0x1,ctx.V0,_old); }
            // 0x80157498: bne          $a0, $v0, L_801574C4
            if (ctx.A0 == ctx.V0) {
                // True by default, so an active slot 0 skips the inner test and reaches the call.
                // On the nonzero path A0 still holds the entry word 1 when compared, so the test
                // means index == 1. The comparison must run before A0 is overwritten with the
                // field address.
                bool doCall = true;
                // 0x801574A0: beq          $a1, $zero, L_801574B8
                if (ctx.A1 != 0) {
                    // 0x801574A8: beq          $a1, $a0, L_801574BC
                    doCall = ctx.A1 == ctx.A0;
                    // 0x801574AC: addiu        $a0, $v1, 0x4C8
                    { uint _old=ctx.V1; ctx.A0 = (uint)((int)ctx.V1 + 0x4C8); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,3,(short)0x4C8,ctx.A0,_old); }
                } else {
                    // 0x801574B8: addiu        $a0, $v1, 0x4DC
                    { uint _old=ctx.V1; ctx.A0 = (uint)((int)ctx.V1 + 0x4DC); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,3,(short)0x4DC,ctx.A0,_old); }
                }
                // The fields used by the three UpdateSlot routines sit 0x14 apart, from 0x4C8 up
                // to 0x52C. In each pair the slot 0 field is one step above the slot 1 field.
                if (doCall) {
                    // 0x801574BC: jal          0x800F82BC
                    // 0x801574C0: addu         $a1, $v1, $zero
                    ctx.A1 = ctx.V1;
                    if(Pgxp.CpuTracking) PgxpCpu.Move(5,3,ctx.A1);
                    ctx.RA = 0x801574C4;
                    if(Pgxp.CpuTracking) PgxpCpu.Const(31,ctx.RA);
                    func_800F82BC(ctx, mWrap);
                }
            }
            // 0x801574C4: lw           $ra, 0x10($sp)
            { uint _a=ctx.SP + 16; ctx.RA = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(31,_a,ctx.RA); };
            // addiu        $sp, $sp, 0x18
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + 0x18); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)0x18,ctx.SP,_old); }
        }

        /// <summary>
        /// Same check and call as UpdateSlotAlpha, with a0 + 0x504 for slot 0 and a0 + 0x4F0 for
        /// slot 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateSlotBeta(CpuContext ctx, IMemory mWrap)
        {
            var m = (RecompOne.Runtime.Memory.PSMemory)(object)mWrap;

            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801574D4);
            // 0x801574D4: addiu        $sp, $sp, -0x18
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + unchecked((int)0xFFFFFFE8)); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)0xFFFFFFE8),ctx.SP,_old); }
            // 0x801574D8: addu         $v1, $a0, $zero
            ctx.V1 = ctx.A0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(3,4,ctx.V1);
            // 0x801574DC: sll          $v0, $a1, 2
            { uint _old=ctx.A1; ctx.V0 = (uint)(ctx.A1) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(2,5,2,ctx.V0,_old); }
            // 0x801574E0: addu         $v0, $v0, $a1
            { uint _l=ctx.V0, _r=ctx.A1, _old=ctx.V0; ctx.V0 = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(2,2,5,ctx.V0,_l,_r); }
            // 0x801574E4: sll          $v0, $v0, 2
            { uint _old=ctx.V0; ctx.V0 = (uint)(ctx.V0) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,ctx.V0,_old); }
            // 0x801574E8: sw           $ra, 0x10($sp)
            m.WriteU32(ctx.SP + 16, ctx.RA);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 16, ctx.RA);
            // 0x801574EC: lui          $at, 0x801D
            ctx.At = (uint)((uint)(0x801D) << 16);
            if(Pgxp.CpuTracking) PgxpCpu.Lui(1,ctx.At);
            // 0x801574F0: addu         $at, $at, $v0
            { uint _l=ctx.At, _r=ctx.V0, _old=ctx.At; ctx.At = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(1,1,2,ctx.At,_l,_r); }
            // 0x801574F4: lw           $a0, -0x4F58($at)
            { uint _a=ctx.At + unchecked((uint)(short)0xB0A8); ctx.A0 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,_a,ctx.A0); };
            // 0x801574F8: ori          $v0, $zero, 0x1
            { uint _old=0; ctx.V0 = (uint)(0) | 0x1; if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,(ushort)0x1,ctx.V0,_old); }
            // 0x801574FC: bne          $a0, $v0, L_80157528
            if (ctx.A0 == ctx.V0) {
                // As in UpdateSlotAlpha, the index is compared while A0 still holds 1, before A0
                // is overwritten with the field address.
                bool doCall = true;
                // 0x80157504: beq          $a1, $zero, L_8015751C
                if (ctx.A1 != 0) {
                    // 0x8015750C: beq          $a1, $a0, L_80157520
                    doCall = ctx.A1 == ctx.A0;
                    // 0x80157510: addiu        $a0, $v1, 0x4F0
                    { uint _old=ctx.V1; ctx.A0 = (uint)((int)ctx.V1 + 0x4F0); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,3,(short)0x4F0,ctx.A0,_old); }
                } else {
                    // 0x8015751C: addiu        $a0, $v1, 0x504
                    { uint _old=ctx.V1; ctx.A0 = (uint)((int)ctx.V1 + 0x504); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,3,(short)0x504,ctx.A0,_old); }
                }
                if (doCall) {
                    // 0x80157520: jal          0x800F82BC
                    // 0x80157524: addu         $a1, $v1, $zero
                    ctx.A1 = ctx.V1;
                    if(Pgxp.CpuTracking) PgxpCpu.Move(5,3,ctx.A1);
                    ctx.RA = 0x80157528;
                    if(Pgxp.CpuTracking) PgxpCpu.Const(31,ctx.RA);
                    func_800F82BC(ctx, mWrap);
                }
            }
            // 0x80157528: lw           $ra, 0x10($sp)
            { uint _a=ctx.SP + 16; ctx.RA = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(31,_a,ctx.RA); };
            // addiu        $sp, $sp, 0x18
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + 0x18); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)0x18,ctx.SP,_old); }
        }

        /// <summary>
        /// Same check and call as UpdateSlotAlpha, with a0 + 0x52C for slot 0 and a0 + 0x518 for
        /// slot 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateSlotGamma(CpuContext ctx, IMemory mWrap)
        {
            var m = (RecompOne.Runtime.Memory.PSMemory)(object)mWrap;

            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80157538);
            // 0x80157538: addiu        $sp, $sp, -0x18
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + unchecked((int)0xFFFFFFE8)); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)0xFFFFFFE8),ctx.SP,_old); }
            // 0x8015753C: addu         $v1, $a0, $zero
            ctx.V1 = ctx.A0;
            if(Pgxp.CpuTracking) PgxpCpu.Move(3,4,ctx.V1);
            // 0x80157540: sll          $v0, $a1, 2
            { uint _old=ctx.A1; ctx.V0 = (uint)(ctx.A1) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(2,5,2,ctx.V0,_old); }
            // 0x80157544: addu         $v0, $v0, $a1
            { uint _l=ctx.V0, _r=ctx.A1, _old=ctx.V0; ctx.V0 = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(2,2,5,ctx.V0,_l,_r); }
            // 0x80157548: sll          $v0, $v0, 2
            { uint _old=ctx.V0; ctx.V0 = (uint)(ctx.V0) << 2; if(Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,ctx.V0,_old); }
            // 0x8015754C: sw           $ra, 0x10($sp)
            m.WriteU32(ctx.SP + 16, ctx.RA);
            if(Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 16, ctx.RA);
            // 0x80157550: lui          $at, 0x801D
            ctx.At = (uint)((uint)(0x801D) << 16);
            if(Pgxp.CpuTracking) PgxpCpu.Lui(1,ctx.At);
            // 0x80157554: addu         $at, $at, $v0
            { uint _l=ctx.At, _r=ctx.V0, _old=ctx.At; ctx.At = _l + _r; if(Pgxp.CpuTracking) PgxpCpu.Add(1,1,2,ctx.At,_l,_r); }
            // 0x80157558: lw           $a0, -0x4F58($at)
            { uint _a=ctx.At + unchecked((uint)(short)0xB0A8); ctx.A0 = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(4,_a,ctx.A0); };
            // 0x8015755C: ori          $v0, $zero, 0x1
            { uint _old=0; ctx.V0 = (uint)(0) | 0x1; if(Pgxp.CpuTracking) PgxpCpu.Ori(2,0,(ushort)0x1,ctx.V0,_old); }
            // 0x80157560: bne          $a0, $v0, L_8015758C
            if (ctx.A0 == ctx.V0) {
                // As in UpdateSlotAlpha, the index is compared while A0 still holds 1, before A0
                // is overwritten with the field address.
                bool doCall = true;
                // 0x80157568: beq          $a1, $zero, L_80157580
                if (ctx.A1 != 0) {
                    // 0x80157570: beq          $a1, $a0, L_80157584
                    doCall = ctx.A1 == ctx.A0;
                    // 0x80157574: addiu        $a0, $v1, 0x518
                    { uint _old=ctx.V1; ctx.A0 = (uint)((int)ctx.V1 + 0x518); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,3,(short)0x518,ctx.A0,_old); }
                } else {
                    // 0x80157580: addiu        $a0, $v1, 0x52C
                    { uint _old=ctx.V1; ctx.A0 = (uint)((int)ctx.V1 + 0x52C); if(Pgxp.CpuTracking) PgxpCpu.Addi(4,3,(short)0x52C,ctx.A0,_old); }
                }
                if (doCall) {
                    // 0x80157584: jal          0x800F82BC
                    // 0x80157588: addu         $a1, $v1, $zero
                    ctx.A1 = ctx.V1;
                    if(Pgxp.CpuTracking) PgxpCpu.Move(5,3,ctx.A1);
                    ctx.RA = 0x8015758C;
                    if(Pgxp.CpuTracking) PgxpCpu.Const(31,ctx.RA);
                    func_800F82BC(ctx, mWrap);
                }
            }
            // 0x8015758C: lw           $ra, 0x10($sp)
            { uint _a=ctx.SP + 16; ctx.RA = m.ReadU32(_a); if(Pgxp.CpuTracking) PgxpCpu.Lw(31,_a,ctx.RA); };
            // addiu        $sp, $sp, 0x18
            { uint _old=ctx.SP; ctx.SP = (uint)((int)ctx.SP + 0x18); if(Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)0x18,ctx.SP,_old); }
        }
    }
}
