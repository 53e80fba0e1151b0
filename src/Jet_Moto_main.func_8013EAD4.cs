/*
 * Runs a per-object countdown and value update over emulated CPU registers and memory, with the
 * object's address passed in A0. func_8013EAD4 either counts down a delay, or counts down a step
 * counter while interpolating a value, and when that counter runs out it fetches a new value,
 * resets the counter and may start a delay of 2. Helpers are called with the word at object+12 as
 * their argument. func_8013EC84 stores a fixed base address in object+32, and func_8013ECC8 reads
 * an offset table through that field, so the field must be set before func_8013ECC8 runs. Each
 * register change is mirrored to PgxpCpu when tracking is on, and RA is set to the return address
 * before each call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Steps one object pointed to by A0. Field +24 picks the mode: 0 means the delay counter
        /// at +28 runs, nonzero means the step counter at +4 runs. S0 keeps the object and S1 keeps
        /// the word at +12 across calls, so both are saved on the stack and restored at exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013EAD4(CpuContext c, IMemory m) {
            // The IMemory is assumed to be a PSMemory; the cast throws for any other
            // implementation.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013EAD4u);
            // The frame is 32 bytes: S0 at SP+16, S1 at SP+20 and RA at SP+24. The epilogue reads
            // them back from these same offsets.
            var ___SP_o = c.SP;
            c.SP -= 32;
            // Mirrors the stack adjustment into the PGXP precision tracker; the calls that follow
            // do the same for every register move, load and store.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, ___SP_o); }
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            mem.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24, c.RA); }
            mem.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20, c.S1); }

            // S1 is loaded once here and passed as A0 to every helper below.
            var ___S1_o_404 = c.S0 + 12u;
            c.S1 = mem.ReadU32(___S1_o_404);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, ___S1_o_404, c.S1); }
            var ___V0_o_415 = c.S0 + 24u;
            c.V0 = mem.ReadU32(___V0_o_415);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_415, c.V0); }
            // Mode 0 handles only the delay counter at +28. Nothing happens if that counter is
            // already 0.
            if (c.V0 == 0u) {
                var ___V0_o_420 = c.S0 + 28u;
                c.V0 = mem.ReadU32(___V0_o_420);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_420, c.V0); }
                if (c.V0 != 0u) {
                    var ___V0_o_423 = c.S0 + 28u;
                    c.V0 = mem.ReadU32(___V0_o_423);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_423, c.V0); }
                    var ___V0_424 = c.V0;
                    // Decrements the delay. When it reaches 0, the value from func_8013F63C is
                    // passed as the index to func_8013ECC8 for this object.
                    c.V0 = c.V0 - 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, ___V0_424); }
                    mem.WriteU32(c.S0 + 28u, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 28u, c.V0); }
                    var ___V0_o_427 = c.S0 + 28u;
                    c.V0 = mem.ReadU32(___V0_o_427);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_427, c.V0); }
                    if (c.V0 == 0u) {
                        c.A0 = c.S1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                        c.RA = 0x8013EB34u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_8013F63C(c, m);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                        c.A1 = c.V0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
                        c.RA = 0x8013EB40u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        // func_8013ECC8 reads the table base from object+32, so that field must
                        // hold the base address set by func_8013EC84.
                        func_8013ECC8(c, m);
                    }
                }
            } else {
                // Nonzero mode: the step counter at +4 counts down from the total held at +0.
                var ___V0_o_433 = c.S0 + 4u;
                c.V0 = mem.ReadU32(___V0_o_433);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_433, c.V0); }
                var ___V0_432 = c.V0;
                c.V0 = c.V0 - 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, ___V0_432); }
                mem.WriteU32(c.S0 + 4u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 4u, c.V0); }
                var ___V0_o_445 = c.S0 + 4u;
                c.V0 = mem.ReadU32(___V0_o_445);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_445, c.V0); }
                var ___V0_o_449 = c.S0 + 4u;
                c.V0 = mem.ReadU32(___V0_o_449);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_449, c.V0); }
                // While steps remain, the current value is interpolated. At 0 the value is
                // reloaded in the branch further down.
                if (c.V0 != 0u) {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                    c.RA = 0x8013EB74u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8013F698(c, m);
                    // A0 is the step size from +24, V1 is the total from +0 and A2 is the
                    // remaining count from +4.
                    var ___V0_o_483 = c.S0 + 24u;
                    c.A0 = mem.ReadU32(___V0_o_483);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, ___V0_o_483, c.A0); }
                    var ___V1_o_486 = c.S0;
                    c.V1 = mem.ReadU32(___V1_o_486);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ___V1_o_486, c.V1); }
                    var ___A2_o_489 = c.S0 + 4u;
                    c.A2 = mem.ReadU32(___A2_o_489);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, ___A2_o_489, c.A2); }
                    var ___A0_488 = c.A0;
                    // These shifts and adds multiply A0 by 409: 2a, 3a, 48a, 51a, 408a, 409a. For
                    // example, a=2 gives 818.
                    c.V0 = c.A0 << 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 4, 1, c.V0, ___A0_488); }
                    var ___V0_491 = c.V0;
                    var ___A0_o_493 = c.A0;
                    c.V0 = ___V0_491 + ___A0_o_493;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, ___V0_491, ___A0_o_493); }
                    var ___V0_495 = c.V0;
                    c.A1 = c.V0 << 4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 2, 4, c.A1, ___V0_495); }
                    var ___V0_497 = c.V0;
                    var ___A1_o_499 = c.A1;
                    c.V0 = ___V0_497 + ___A1_o_499;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, ___V0_497, ___A1_o_499); }
                    var ___V0_502 = c.V0;
                    c.V0 = c.V0 << 3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, ___V0_502); }
                    var ___V0_504 = c.V0;
                    var ___A0_o_506 = c.A0;
                    c.V0 = ___V0_504 + ___A0_o_506;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, ___V0_504, ___A0_o_506); }
                    var ___V1_508 = c.V1;
                    var ___A2_o_510 = c.A2;
                    // Elapsed steps equal the total minus the remaining count. For example, 10-4
                    // gives 6.
                    c.V1 = ___V1_508 - ___A2_o_510;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 6, c.V1, ___V1_508, ___A2_o_510); }
                    var ___V0_513 = c.V0;
                    var ___V1_514 = c.V1;
                    { long __r514 = (long)(int)___V0_513 * (long)(int)___V1_514; c.LO = (uint)__r514; c.HI = (uint)(__r514 >> 32); if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, ___V0_513, ___V1_514, true); } }
                    var ___A1_o_524 = c.S0;
                    c.A1 = mem.ReadU32(___A1_o_524);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, ___A1_o_524, c.A1); }
                    // Takes the low 32 bits of the signed product, e.g. 818*6 = 4908, which is
                    // then divided by the total at +0.
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
                    var ___V0_525 = c.V0;
                    var ___A1_526 = c.A1;
                    { var __n526 = ___V0_525; var __d526 = ___A1_526; if (__d526 != 0u) { if (__n526 == 0x80000000u && __d526 == uint.MaxValue) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)__n526 / (int)__d526); c.HI = (uint)((int)__n526 % (int)__d526); } } } if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 5, c.HI, c.LO, ___V0_525, ___A1_526, true); }
                    // The divide leaves LO and HI unchanged for a zero divisor and yields
                    // 0x80000000 for 0x80000000 divided by -1. Both cases also raise a break here,
                    // and the -1 check compares the dividend.
                    if (c.A1 == 0u) { Bios.Break(c, m); }
                    c.At = unchecked((uint)(-1)); if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
                    if (c.A1 != c.At) {
                        c.At = 2147483648u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    } else {
                        c.At = 2147483648u; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        if (c.V0 == c.At) { Bios.Break(c, m); }
                    }
                    // Quotient truncates toward zero, e.g. 4908/10 = 490.
                    c.A1 = c.LO;
                    if (Pgxp.CpuTracking) { PgxpCpu.Mflo(5, c.A1, c.LO); }
                    var ___V0_o_545 = c.S0 + 20u;
                    c.V0 = mem.ReadU32(___V0_o_545);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_545, c.V0); }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                    var ___V0_551 = c.V0;
                    var ___A1_553 = c.A1;
                    // The base at +20 plus the quotient gives the value for this step, e.g.
                    // base+490. It is passed to func_8013F648 with S1.
                    c.A1 = ___V0_551 + ___A1_553;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 2, 5, c.A1, ___V0_551, ___A1_553); }
                    c.RA = 0x8013EBECu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8013F648(c, m);
                } else {
                    // Steps are used up: func_8013E898 produces a value for this object, which
                    // func_8013F630 applies through S1.
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                    c.RA = 0x8013EBFCu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8013E898(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
                    c.RA = 0x8013EC08u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8013F630(c, m);
                    var ___V0_o_573 = c.S0;
                    c.V0 = mem.ReadU32(___V0_o_573);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_573, c.V0); }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                    // Resets the remaining count to the total, so the next run starts a new
                    // interpolation.
                    mem.WriteU32(c.S0 + 4u, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 4u, c.V0); }
                    c.RA = 0x8013EC1Cu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // Rebuilds the base at +20 as 409 times the value read back through
                    // func_8013F63C. This is the same factor as the step interpolation, e.g. 3
                    // gives 1227.
                    func_8013F63C(c, m);
                    var ___V0_583 = c.V0;
                    c.V1 = c.V0 << 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 2, 1, c.V1, ___V0_583); }
                    var ___V1_585 = c.V1;
                    var ___V0_o_587 = c.V0;
                    c.V1 = ___V1_585 + ___V0_o_587;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, ___V1_585, ___V0_o_587); }
                    var ___V1_589 = c.V1;
                    c.A0 = c.V1 << 4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 3, 4, c.A0, ___V1_589); }
                    var ___V1_591 = c.V1;
                    var ___A0_593 = c.A0;
                    c.V1 = ___V1_591 + ___A0_593;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 4, c.V1, ___V1_591, ___A0_593); }
                    var ___V1_595 = c.V1;
                    c.V1 = c.V1 << 3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 3, c.V1, ___V1_595); }
                    var ___V1_597 = c.V1;
                    var ___V0_o_600 = c.V0;
                    c.V1 = ___V1_597 + ___V0_o_600;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, ___V1_597, ___V0_o_600); }
                    mem.WriteU32(c.S0 + 20u, c.V1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.S0 + 20u, c.V1); }
                    var ___A1_o_607 = c.S0 + 20u;
                    c.A1 = mem.ReadU32(___A1_o_607);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, ___A1_o_607, c.A1); }
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                    c.RA = 0x8013EC44u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // Applies the new base at once, so the value starts this run at the base.
                    func_8013F648(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                    c.RA = 0x8013EC4Cu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8013F63C(c, m);
                    // A0 is a fixed address built from an upper half and an added offset. It is
                    // passed with the value from func_8013F63C to LookupAvailability.
                    c.A0 = 2148990976u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                    var ___A0_625 = c.A0;
                    c.A0 = c.A0 + 25196u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)25196), c.A0, ___A0_625); }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
                    c.RA = 0x8013EC5Cu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    LookupAvailability(c, m);
                    // V0 is set to 2 on both paths. Only a nonzero lookup switches the object to
                    // delay mode, with the +24 step size cleared and the delay at +28 set to 2.
                    if (c.V0 == 0u) {
                        var ___ZERO_635 = 0u;
                        c.V0 = 2u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, ___ZERO_635); }
                    } else {
                        var ___ZERO_637 = 0u;
                        c.V0 = 2u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, ___ZERO_637); }
                        mem.WriteU32(c.S0 + 24u, 0u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 24u, 0u); }
                        mem.WriteU32(c.S0 + 28u, c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 28u, c.V0); }
                    }
                }
            }
            // Restores RA, S1 and S0 from the frame offsets used in the prologue, then pops the 32
            // bytes.
            var ___RA_o_650 = c.SP + 24u;
            c.RA = mem.ReadU32(___RA_o_650);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, ___RA_o_650, c.RA); }
            var ___S1_o_658 = c.SP + 20u;
            c.S1 = mem.ReadU32(___S1_o_658);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, ___S1_o_658, c.S1); }
            var ___S0_o_660 = c.SP + 16u;
            c.S0 = mem.ReadU32(___S0_o_660);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, ___S0_o_660, c.S0); }
            var ___SP_650 = c.SP;
            c.SP += 32;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, ___SP_650); }
            return;
        }

        /// <summary>
        /// Initialises field +32 of the object in A0 with a fixed base address, after passing that
        /// same address and a second fixed address to func_800EDF28. S0 holds the object across the
        /// call, so it is saved with RA in a 24-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013EC84(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013EC84u);
            var ___SP_o = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, ___SP_o); }
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            // A0 is built as upper half ORed with a low half, the same address that is later
            // stored in +32.
            c.A0 = 2147745792u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            // A1 is built as an upper half plus a negative offset, which borrows from the upper
            // half.
            c.A1 = 2148401152u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
            var ___A1_665 = c.A1;
            c.A1 = c.A1 - 2688u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, unchecked((short)(-2688)), c.A1, ___A1_665); }
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20, c.RA); }
            var ___A0_665 = c.A0;
            c.A0 = c.A0 | 18392u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, 18392, c.A0, ___A0_665); }
            c.RA = 0x8013ECA8u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800EDF28(c, m);
            // Rebuilds the address, because A0 is not kept across the call. Storing it in +32
            // gives func_8013ECC8 its table base.
            c.V0 = 2147745792u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            var ___V0_671 = c.V0;
            c.V0 = c.V0 | 18392u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 18392, c.V0, ___V0_671); }
            mem.WriteU32(c.S0 + 32u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 32u, c.V0); }
            var ___RA_o_676 = c.SP + 20u;
            c.RA = mem.ReadU32(___RA_o_676);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, ___RA_o_676, c.RA); }
            var ___S0_o_678 = c.SP + 16u;
            c.S0 = mem.ReadU32(___S0_o_678);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, ___S0_o_678, c.S0); }
            var ___SP_676 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, ___SP_676); }
            return;
        }

        /// <summary>
        /// Takes an object in A0 and an index in A1 and reads the word at [object+32] + index*8 +
        /// 20. For example, index 3 reads at base+44. That word is added to the fixed base and the
        /// result is passed to func_8014D294 with A0=0, A2=451 and A3=71. Only RA is saved, because
        /// the object pointer is not needed after the load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013ECC8(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013ECC8u);
            var ___SP_o = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, ___SP_o); }
            mem.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16, c.RA); }
            // Field +32 is read before A0 is overwritten with 0 below.
            var ___V0_o_687 = c.A0 + 32u;
            c.V0 = mem.ReadU32(___V0_o_687);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_687, c.V0); }
            var ___A1_689 = c.A1;
            // Table entries are 8 bytes apart, so the index is scaled by shifting left 3.
            c.A1 = c.A1 << 3;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 3, c.A1, ___A1_689); }
            c.A0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
            var ___ZERO_692 = 0u;
            c.A2 = 451u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 451, c.A2, ___ZERO_692); }
            var ___V0_693 = c.V0;
            var ___A1_o_695 = c.A1;
            c.V0 = ___V0_693 + ___A1_o_695;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, ___V0_693, ___A1_o_695); }
            // The table word is treated as an offset, not an address.
            var ___V0_o_698 = c.V0 + 20u;
            c.V0 = mem.ReadU32(___V0_o_698);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ___V0_o_698, c.V0); }
            var ___ZERO_699 = 0u;
            c.A3 = 71u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(7, 0, 71, c.A3, ___ZERO_699); }
            // This is the same fixed base that func_8013EC84 stores in +32. The offset is added to
            // this constant, not to the loaded field.
            c.A1 = 2147745792u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
            var ___A1_701 = c.A1;
            c.A1 = c.A1 | 18392u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 5, 18392, c.A1, ___A1_701); }
            var ___V0_702 = c.V0;
            var ___A1_o_704 = c.A1;
            c.A1 = ___V0_702 + ___A1_o_704;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 2, 5, c.A1, ___V0_702, ___A1_o_704); }
            c.RA = 0x8013ECFCu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // func_8014D294 gets A0=0, A1=base+offset, A2=451 and A3=71. No result is used here.
            func_8014D294(c, m);
            var ___RA_o_706 = c.SP + 16u;
            c.RA = mem.ReadU32(___RA_o_706);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, ___RA_o_706, c.RA); }
            var ___SP_706 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, ___SP_706); }
            return;
        }
    }
}
