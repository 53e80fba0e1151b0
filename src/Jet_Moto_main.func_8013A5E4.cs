/*
 * Runs a periodic update on the structure whose address arrives in A0 and is kept in S3
 * throughout. A counter at offset 16 gates the work, so the body runs only when the incremented
 * counter is at least 2, and the counter is then reset to 0. The body picks a 20-byte record from
 * the array at [S3+20] using the index at [S3+36]. It passes that record with [S3+40] to
 * func_8014F8CC, and the code it returns (0 to 4) selects a branch through a word table. The
 * largest branch fills 15 numbered slots from record entries, and every branch stores the code at
 * S3+32 so the next run can tell whether it changed. State moves through CpuContext registers and
 * a 912-byte stack frame, and each operation is mirrored to PgxpCpu whenever CPU tracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining keeps this method as its own frame in the runtime, so the ExecutionTrace
        /// entry and the register save and restore stay tied to a single call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013A5E4(CpuContext ctx, IMemory _mem)
        {
            // Every read and write below goes through this PSMemory view of the memory argument,
            // and the cast throws if the object is some other IMemory type.
            var mem = (PSMemory)_mem;
            // Records entry under this method's own address key, the same number used in its name.
            ExecutionTrace.Enter(0x8013A5E4u);
            // The old SP is kept only so the PGXP line below can see the value from before the
            // subtraction.
            uint sp_old = ctx.SP;
            // Reserves 912 bytes of stack. Offsets in use: SP+16 holds 40-byte entries, SP+616 is
            // a buffer filled by func_800E1390, and SP+656 (written as SP+16+640) holds a word
            // array of entry pointers. SP+720 and SP+784 are work buffers, SP+848 keeps the
            // returned code, and SP+872 to SP+908 hold the saved registers.
            ctx.SP = ctx.SP - 912;
            // Each pgxp_sN line repeats the operation above it for PgxpCpu when Pgxp.CpuTracking
            // is set, passing standard MIPS register numbers (29 SP, 31 RA, 30 FP, 16 to 23 S0 to
            // S7, 2 V0, 4 A0 and so on) so tracked precision follows the value.
            ulong? pgxp_s0 = Pgxp.CpuTracking ? PgxpCpu.Addi(29, 29, unchecked((short)0xFC70), ctx.SP, sp_old) : null;
            // S3 is saved first because the next step replaces it with A0, and the caller's value
            // has to come back in the epilogue.
            mem.WriteU32(ctx.SP + 884, ctx.S3);  // Store Word
            ulong? pgxp_s1 = Pgxp.CpuTracking ? PgxpCpu.Sw(19, ctx.SP + 884, ctx.S3) : null;
            // From here on S3 holds the structure pointer, and every field access below is
            // relative to it: 16 counter, 20 record array base, 24 handle passed to most helpers,
            // 28 mode flag, 32 previous code, 36 record index, 40 one-shot argument.
            ctx.S3 = ctx.A0;
            ulong? pgxp_s2 = Pgxp.CpuTracking ? PgxpCpu.Move(19, 4, ctx.S3) : null;
            // RA, FP and S4 to S7 are saved because the calls below clobber RA, and this method
            // reuses the other saved registers as loop counters and pointers.
            mem.WriteU32(ctx.SP + 908, ctx.RA);  // Store Word
            ulong? pgxp_s3 = Pgxp.CpuTracking ? PgxpCpu.Sw(31, ctx.SP + 908, ctx.RA) : null;
            mem.WriteU32(ctx.SP + 904, ctx.FP);  // Store Word
            ulong? pgxp_s4 = Pgxp.CpuTracking ? PgxpCpu.Sw(30, ctx.SP + 904, ctx.FP) : null;
            mem.WriteU32(ctx.SP + 900, ctx.S7);  // Store Word
            ulong? pgxp_s5 = Pgxp.CpuTracking ? PgxpCpu.Sw(23, ctx.SP + 900, ctx.S7) : null;
            mem.WriteU32(ctx.SP + 896, ctx.S6);  // Store Word
            ulong? pgxp_s6 = Pgxp.CpuTracking ? PgxpCpu.Sw(22, ctx.SP + 896, ctx.S6) : null;
            mem.WriteU32(ctx.SP + 892, ctx.S5);  // Store Word
            ulong? pgxp_s7 = Pgxp.CpuTracking ? PgxpCpu.Sw(21, ctx.SP + 892, ctx.S5) : null;
            mem.WriteU32(ctx.SP + 888, ctx.S4);  // Store Word
            ulong? pgxp_s8 = Pgxp.CpuTracking ? PgxpCpu.Sw(20, ctx.SP + 888, ctx.S4) : null;
            mem.WriteU32(ctx.SP + 880, ctx.S2);  // Store Word
            ulong? pgxp_s9 = Pgxp.CpuTracking ? PgxpCpu.Sw(18, ctx.SP + 880, ctx.S2) : null;
            mem.WriteU32(ctx.SP + 876, ctx.S1);  // Store Word
            ulong? pgxp_s10 = Pgxp.CpuTracking ? PgxpCpu.Sw(17, ctx.SP + 876, ctx.S1) : null;
            mem.WriteU32(ctx.SP + 872, ctx.S0);  // Store Word
            ulong? pgxp_s11 = Pgxp.CpuTracking ? PgxpCpu.Sw(16, ctx.SP + 872, ctx.S0) : null;
            // Increments the counter at S3+16 in memory and then reads it back, so the test below
            // sees the stored value.
            ctx.V0 = mem.ReadU32(ctx.S3 + 16);  // Load Word
            ulong? pgxp_s12 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, ctx.S3 + 16, ctx.V0) : null;
            uint t0 = ctx.V0;
            ctx.V0 = ctx.V0 + 1;
            ulong? pgxp_s13 = Pgxp.CpuTracking ? PgxpCpu.Addi(2, 2, (short)0x0001, ctx.V0, t0) : null;
            mem.WriteU32(ctx.S3 + 16, ctx.V0);  // Store Word
            ulong? pgxp_s14 = Pgxp.CpuTracking ? PgxpCpu.Sw(2, ctx.S3 + 16, ctx.V0) : null;
            ctx.V0 = mem.ReadU32(ctx.S3 + 16);  // Load Word
            ulong? pgxp_s15 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, ctx.S3 + 16, ctx.V0) : null;
            uint t1 = ctx.V0;
            // Signed compare against 2: with a counter of 0 the new value 1 skips the body, and on
            // the next call 1 becomes 2, so the body runs and resets the counter. A negative
            // counter has to climb to 2 before anything happens.
            ctx.V0 = (uint)((int)ctx.V0 < 0x2 ? 1 : 0);
            ulong? pgxp_s16 = Pgxp.CpuTracking ? PgxpCpu.Slti(2, 2, (short)0x0002, ctx.V0, t1) : null;
            if (ctx.V0 == 0)
            {
                // Resetting to 0 makes the next call skip again, so the body runs on alternate
                // calls once the counter is in that cycle.
                mem.WriteU32(ctx.S3 + 16, 0);  // Store Word
                ulong? pgxp_s17 = Pgxp.CpuTracking ? PgxpCpu.Sw(0, ctx.S3 + 16, 0x00000000u) : null;
                ctx.V0 = mem.ReadU32(ctx.S3 + 36);  // Load Word
                ulong? pgxp_s18 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, ctx.S3 + 36, ctx.V0) : null;
                ctx.V1 = mem.ReadU32(ctx.S3 + 20);  // Load Word
                ulong? pgxp_s19 = Pgxp.CpuTracking ? PgxpCpu.Lw(3, ctx.S3 + 20, ctx.V1) : null;
                // The word at S3+40 is passed as the second argument and cleared right after the
                // call, so each value there reaches func_8014F8CC once.
                ctx.A1 = mem.ReadU32(ctx.S3 + 40);  // Load Word
                ulong? pgxp_s20 = Pgxp.CpuTracking ? PgxpCpu.Lw(5, ctx.S3 + 40, ctx.A1) : null;
                uint t2 = ctx.V0;
                // Record address = [S3+20] + index*20, built as (index<<2)+index = 5*index, then
                // <<2 = 20*index. Index 3 gives base+60. The arithmetic is unsigned and wraps.
                ctx.A0 = ctx.V0 << 2;
                ulong? pgxp_s21 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 2, 2, ctx.A0, t2) : null;
                uint t3 = ctx.A0;
                uint t4 = ctx.V0;
                ctx.A0 = t3 + t4;
                ulong? pgxp_s22 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 4, 2, ctx.A0, t3, t4) : null;
                uint t5 = ctx.A0;
                ctx.A0 = ctx.A0 << 2;
                ulong? pgxp_s23 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 4, 2, ctx.A0, t5) : null;
                uint t6 = ctx.V1;
                uint t7 = ctx.A0;
                ctx.A0 = t6 + t7;
                ulong? pgxp_s24 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 3, 4, ctx.A0, t6, t7) : null;
                // RA is loaded with the address that follows the call before each helper runs, so
                // a callee that reads or saves RA sees the expected return point.
                ctx.RA = 0x8013A65C;
                ulong? pgxp_s25 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                func_8014F8CC(ctx, mem);
                mem.WriteU32(ctx.S3 + 40, 0);  // Store Word
                ulong? pgxp_s26 = Pgxp.CpuTracking ? PgxpCpu.Sw(0, ctx.S3 + 40, 0x00000000u) : null;
                // The code is parked at SP+848 because V0 is reused by the range test and by every
                // call below, and the code is reread for the table lookup and the final store.
                mem.WriteU32(ctx.SP + 848, ctx.V0);  // Store Word
                ulong? pgxp_s27 = Pgxp.CpuTracking ? PgxpCpu.Sw(2, ctx.SP + 848, ctx.V0) : null;
                uint t8 = ctx.V0;
                // The unsigned compare lets only codes 0 to 4 use the table. A negative code
                // becomes a huge uint and goes straight to the store at S3+32.
                ctx.V0 = (uint)(ctx.V0 < 0x5 ? 1 : 0);
                ulong? pgxp_s28 = Pgxp.CpuTracking ? PgxpCpu.Sltiu(2, 2, (ushort)0x0005, ctx.V0, t8) : null;
                // The flag stays true unless a compare branch finds the code unchanged. It decides
                // whether A3 is reread from SP+848 before the store, because helpers called in the
                // branches do not preserve A3.
                bool reloadIndex = true;
                if (ctx.V0 != 0)
                {
                    uint t9 = ctx.SP + 848;
                    ctx.A3 = mem.ReadU32(t9);  // Load Word
                    ulong? pgxp_s29 = Pgxp.CpuTracking ? PgxpCpu.Lw(7, t9, ctx.A3) : null;
                    uint t10 = ctx.A3;
                    // Table entry address = 0x800E0000 + code*4 - 0x8B4. Code 2 gives 0x800DF74C +
                    // 8 = 0x800DF754, and the word read there picks the case.
                    ctx.V0 = ctx.A3 << 2;
                    ulong? pgxp_s30 = Pgxp.CpuTracking ? PgxpCpu.Sll(2, 7, 2, ctx.V0, t10) : null;
                    ctx.At = 0x800E0000;
                    ulong? pgxp_s31 = Pgxp.CpuTracking ? PgxpCpu.Lui(1, ctx.At) : null;
                    uint t11 = ctx.At;
                    uint t12 = ctx.V0;
                    ctx.At = t11 + t12;
                    ulong? pgxp_s32 = Pgxp.CpuTracking ? PgxpCpu.Add(1, 1, 2, ctx.At, t11, t12) : null;
                    uint t13 = ctx.At - 0x8B4;
                    ctx.V0 = mem.ReadU32(t13);  // Load Word
                    ulong? pgxp_s33 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t13, ctx.V0) : null;
                    // The table word is matched against known values. Anything else is handed to
                    // Dispatcher.Call.
                    switch (ctx.V0)
                    {
                        // Full slot rebuild: gathers entries for the current record, limits them
                        // to 15 slots, and either finishes with fewer slots or fills every slot up
                        // to 15, depending on the flag at S3+28.
                        case 0x8013A694u:
                            uint t15 = ctx.SP;
                            // S0 holds SP+616 across the call so the same buffer can be handed on
                            // to func_8014FA98 as its third argument.
                            ctx.S0 = ctx.SP + 616;
                            ulong? pgxp_s34 = Pgxp.CpuTracking ? PgxpCpu.Addi(16, 29, (short)0x0268, ctx.S0, t15) : null;
                            ctx.A1 = 0x801D0000;
                            ulong? pgxp_s35 = Pgxp.CpuTracking ? PgxpCpu.Lui(5, ctx.A1) : null;
                            uint t16 = ctx.A1;
                            // A1 = 0x801D0000 - 0x4710 = 0x801CB8F0, and A2 = 0x800E0000 - 0xB8C =
                            // 0x800DF474. Both are split into an upper half and a negative offset.
                            // The 0x800DF474 value is passed again later to func_800E649C.
                            ctx.A1 = ctx.A1 - 0x4710;
                            ulong? pgxp_s36 = Pgxp.CpuTracking ? PgxpCpu.Addi(5, 5, unchecked((short)0xB8F0), ctx.A1, t16) : null;
                            ctx.A2 = 0x800E0000;
                            ulong? pgxp_s37 = Pgxp.CpuTracking ? PgxpCpu.Lui(6, ctx.A2) : null;
                            uint t17 = ctx.A2;
                            ctx.A2 = ctx.A2 - 0xB8C;
                            ulong? pgxp_s38 = Pgxp.CpuTracking ? PgxpCpu.Addi(6, 6, unchecked((short)0xF474), ctx.A2, t17) : null;
                            ctx.A0 = ctx.S0;
                            ulong? pgxp_s39 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 16, ctx.A0) : null;
                            ctx.RA = 0x8013A6B0;
                            ulong? pgxp_s40 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                            func_800E1390(ctx, mem);
                            // The record address has to be recomputed because A0 and V0 are not
                            // preserved across func_800E1390.
                            ctx.V0 = mem.ReadU32(ctx.S3 + 36);  // Load Word
                            ulong? pgxp_s41 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, ctx.S3 + 36, ctx.V0) : null;
                            uint t18 = ctx.SP;
                            // A1 points at the entry buffer at SP+16 and A2 at SP+616. The count
                            // that func_8014FA98 returns is kept in S4.
                            ctx.A1 = ctx.SP + 16;
                            ulong? pgxp_s42 = Pgxp.CpuTracking ? PgxpCpu.Addi(5, 29, (short)0x0010, ctx.A1, t18) : null;
                            ctx.A2 = ctx.S0;
                            ulong? pgxp_s43 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 16, ctx.A2) : null;
                            ctx.V1 = mem.ReadU32(ctx.S3 + 20);  // Load Word
                            ulong? pgxp_s44 = Pgxp.CpuTracking ? PgxpCpu.Lw(3, ctx.S3 + 20, ctx.V1) : null;
                            uint t19 = ctx.V0;
                            ctx.A0 = ctx.V0 << 2;
                            ulong? pgxp_s45 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 2, 2, ctx.A0, t19) : null;
                            uint t20 = ctx.A0;
                            uint t21 = ctx.V0;
                            ctx.A0 = t20 + t21;
                            ulong? pgxp_s46 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 4, 2, ctx.A0, t20, t21) : null;
                            uint t22 = ctx.A0;
                            ctx.A0 = ctx.A0 << 2;
                            ulong? pgxp_s47 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 4, 2, ctx.A0, t22) : null;
                            uint t23 = ctx.V1;
                            uint t24 = ctx.A0;
                            ctx.A0 = t23 + t24;
                            ulong? pgxp_s48 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 3, 4, ctx.A0, t23, t24) : null;
                            ctx.RA = 0x8013A6D4;
                            ulong? pgxp_s49 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                            // S4 is read as the number of 40-byte entries that the first loop
                            // walks at SP+16.
                            func_8014FA98(ctx, mem);
                            ctx.V1 = mem.ReadU32(ctx.S3 + 36);  // Load Word
                            ulong? pgxp_s50 = Pgxp.CpuTracking ? PgxpCpu.Lw(3, ctx.S3 + 36, ctx.V1) : null;
                            // S4 is copied from V0 at once, since the next helper returns its own
                            // value in V0.
                            ctx.S4 = ctx.V0;
                            ulong? pgxp_s51 = Pgxp.CpuTracking ? PgxpCpu.Move(20, 2, ctx.S4) : null;
                            ctx.V0 = mem.ReadU32(ctx.S3 + 20);  // Load Word
                            ulong? pgxp_s52 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, ctx.S3 + 20, ctx.V0) : null;
                            uint t25 = ctx.V1;
                            ctx.A0 = ctx.V1 << 2;
                            ulong? pgxp_s53 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 3, 2, ctx.A0, t25) : null;
                            uint t26 = ctx.A0;
                            uint t27 = ctx.V1;
                            ctx.A0 = t26 + t27;
                            ulong? pgxp_s54 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 4, 3, ctx.A0, t26, t27) : null;
                            uint t28 = ctx.A0;
                            ctx.A0 = ctx.A0 << 2;
                            ulong? pgxp_s55 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 4, 2, ctx.A0, t28) : null;
                            uint t29 = ctx.V0;
                            uint t30 = ctx.A0;
                            ctx.A0 = t29 + t30;
                            ulong? pgxp_s56 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 2, 4, ctx.A0, t29, t30) : null;
                            ctx.RA = 0x8013A6F4;
                            ulong? pgxp_s57 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                            // The second count, from func_8014FA14, is kept in S6 and later
                            // becomes the number of slots cleared after the first S4.
                            func_8014FA14(ctx, mem);
                            ctx.S6 = ctx.V0;
                            ulong? pgxp_s58 = Pgxp.CpuTracking ? PgxpCpu.Move(22, 2, ctx.S6) : null;
                            uint t31 = ctx.S4;
                            // Limits S4 to 15. A value of 15 or more becomes 15, and smaller
                            // values, including negative ones, are left alone. V0 is set to 15 on
                            // both paths because the subtraction below needs it.
                            ctx.V0 = (uint)((int)ctx.S4 < 0x10 ? 1 : 0);
                            ulong? pgxp_s59 = Pgxp.CpuTracking ? PgxpCpu.Slti(2, 20, (short)0x0010, ctx.V0, t31) : null;
                            if (ctx.V0 != 0)
                            {
                                uint t32 = 0x0;
                                ctx.V0 = 0xF;
                                ulong? pgxp_s60 = Pgxp.CpuTracking ? PgxpCpu.Ori(2, 0, (ushort)0x000F, ctx.V0, t32) : null;
                            }
                            else
                            {
                                uint t33 = 0x0;
                                ctx.V0 = 0xF;
                                ulong? pgxp_s61 = Pgxp.CpuTracking ? PgxpCpu.Ori(2, 0, (ushort)0x000F, ctx.V0, t33) : null;
                                uint t34 = 0x0;
                                ctx.S4 = 0xF;
                                ulong? pgxp_s62 = Pgxp.CpuTracking ? PgxpCpu.Ori(20, 0, (ushort)0x000F, ctx.S4, t34) : null;
                            }
                            uint t35 = ctx.V0;
                            uint t36 = ctx.S4;
                            // V1 = 15 - S4 is the room left after the first S4 slots. If S6 is
                            // larger it is cut down. With S4=12 and S6=7, V1=3 and S6 becomes 3,
                            // so S4+S6 is 15.
                            ctx.V1 = t35 - t36;
                            ulong? pgxp_s63 = Pgxp.CpuTracking ? PgxpCpu.Sub(3, 2, 20, ctx.V1, t35, t36) : null;
                            uint t37 = ctx.V1;
                            uint t38 = ctx.S6;
                            ctx.V0 = (uint)((int)t37 < (int)t38 ? 1 : 0);
                            ulong? pgxp_s64 = Pgxp.CpuTracking ? PgxpCpu.Slt(2, 3, 22, ctx.V0, t37, t38) : null;
                            if (ctx.V0 != 0)
                            {
                                ctx.S6 = ctx.V1;
                                ulong? pgxp_s65 = Pgxp.CpuTracking ? PgxpCpu.Move(22, 3, ctx.S6) : null;
                            }
                            // The handle at S3+24 is reloaded before every helper that takes it,
                            // since A0 does not survive calls.
                            uint t39 = ctx.S3 + 24;
                            ctx.A0 = mem.ReadU32(t39);  // Load Word
                            ulong? pgxp_s66 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t39, ctx.A0) : null;
                            ctx.RA = 0x8013A728;
                            ulong? pgxp_s67 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                            // func_8013A0C4 is called on the handle before any slot is filled in
                            // this case.
                            func_8013A0C4(ctx, mem);
                            // With no entries (S4 == 0), the flag at S3+28 decides: if it is zero,
                            // func_8013FB98(S3, 3) runs and the break leaves the switch. The code
                            // is still stored at S3+32 after that break.
                            if (ctx.S4 != 0)
                            {
                                ctx.S1 = 0x0;
                                ulong? pgxp_s68 = Pgxp.CpuTracking ? PgxpCpu.Move(17, 0, ctx.S1) : null;
                            }
                            else
                            {
                                ctx.S1 = 0x0;
                                ulong? pgxp_s69 = Pgxp.CpuTracking ? PgxpCpu.Move(17, 0, ctx.S1) : null;
                                uint t41 = ctx.S3 + 28;
                                ctx.V0 = mem.ReadU32(t41);  // Load Word
                                ulong? pgxp_s70 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t41, ctx.V0) : null;
                                if (ctx.V0 != 0)
                                {
                                    // When the flag is set with no entries, execution goes on to
                                    // the filling path below, and the zero-entry loop just does
                                    // nothing.
                                    ctx.A0 = ctx.S3;
                                    ulong? pgxp_s71 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 19, ctx.A0) : null;
                                }
                                else
                                {
                                    ctx.A0 = ctx.S3;
                                    ulong? pgxp_s72 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 19, ctx.A0) : null;
                                    uint t42 = 0x0;
                                    ctx.A1 = 0x3;
                                    ulong? pgxp_s73 = Pgxp.CpuTracking ? PgxpCpu.Ori(5, 0, (ushort)0x0003, ctx.A1, t42) : null;
                                    ctx.RA = 0x8013A748;
                                    ulong? pgxp_s74 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    func_8013FB98(ctx, mem);
                                    break;
                                }
                            }
                            // The signed test skips the loop for S4 of 0 or below. FP = 12 is set
                            // on both paths because the later loop passes FP to func_800E649C.
                            if ((int)ctx.S4 <= 0)
                            {
                                uint t43 = 0x0;
                                ctx.FP = 0xC;
                                ulong? pgxp_s75 = Pgxp.CpuTracking ? PgxpCpu.Ori(30, 0, (ushort)0x000C, ctx.FP, t43) : null;
                            }
                            else
                            {
                                uint t44 = 0x0;
                                ctx.FP = 0xC;
                                ulong? pgxp_s76 = Pgxp.CpuTracking ? PgxpCpu.Ori(30, 0, (ushort)0x000C, ctx.FP, t44) : null;
                                uint t45 = ctx.SP;
                                // S2 walks the entry buffer in 40-byte steps. S1 counts slots from
                                // 0.
                                ctx.S2 = ctx.SP + 16;
                                ulong? pgxp_s77 = Pgxp.CpuTracking ? PgxpCpu.Addi(18, 29, (short)0x0010, ctx.S2, t45) : null;
                                do
                                {
                                    // Each loop head logs a trace block and polls interrupts, so
                                    // long loops still service pending interrupts.
                                    ExecutionTrace.Block(0x8013A75Cu);
                                    Interrupts.Poll(ctx, mem);
                                    uint t46 = ctx.S3 + 24;
                                    ctx.A0 = mem.ReadU32(t46);  // Load Word
                                    ulong? pgxp_s78 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t46, ctx.A0) : null;
                                    // A1 gets the slot index and A2 the entry start. S0 = entry+12
                                    // is computed before the call because S0 survives it and feeds
                                    // the second helper.
                                    ctx.A1 = ctx.S1;
                                    ulong? pgxp_s79 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 17, ctx.A1) : null;
                                    ctx.A2 = ctx.S2;
                                    ulong? pgxp_s80 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 18, ctx.A2) : null;
                                    uint t47 = ctx.S2;
                                    uint t48 = ctx.FP;
                                    ctx.S0 = t47 + t48;
                                    ulong? pgxp_s81 = Pgxp.CpuTracking ? PgxpCpu.Add(16, 18, 30, ctx.S0, t47, t48) : null;
                                    uint t49 = ctx.S2;
                                    ctx.S2 = ctx.S2 + 40;
                                    ulong? pgxp_s82 = Pgxp.CpuTracking ? PgxpCpu.Addi(18, 18, (short)0x0028, ctx.S2, t49) : null;
                                    ctx.RA = 0x8013A774;
                                    ulong? pgxp_s83 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    // func_8013FD54(handle, slot, entry) runs first for each slot,
                                    // then func_80139E98 runs on the same slot with the entry
                                    // address plus 12.
                                    func_8013FD54(ctx, mem);
                                    uint t50 = ctx.S3 + 24;
                                    ctx.A0 = mem.ReadU32(t50);  // Load Word
                                    ulong? pgxp_s84 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t50, ctx.A0) : null;
                                    ctx.A1 = ctx.S1;
                                    ulong? pgxp_s85 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 17, ctx.A1) : null;
                                    ctx.A2 = ctx.S0;
                                    ulong? pgxp_s86 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 16, ctx.A2) : null;
                                    uint t51 = ctx.S1;
                                    // A1 was loaded before S1 is bumped, so both helpers in one
                                    // pass get the same index. On the first pass both receive 0,
                                    // with SP+16 and SP+28.
                                    ctx.S1 = ctx.S1 + 1;
                                    ulong? pgxp_s87 = Pgxp.CpuTracking ? PgxpCpu.Addi(17, 17, (short)0x0001, ctx.S1, t51) : null;
                                    ctx.RA = 0x8013A788;
                                    ulong? pgxp_s88 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    func_80139E98(ctx, mem);
                                    uint t52 = ctx.S1;
                                    uint t53 = ctx.S4;
                                    // The loop continues while the next slot index is below the
                                    // limited count S4.
                                    ctx.V0 = (uint)((int)t52 < (int)t53 ? 1 : 0);
                                    ulong? pgxp_s89 = Pgxp.CpuTracking ? PgxpCpu.Slt(2, 17, 20, ctx.V0, t52, t53) : null;
                                }
                                while (ctx.V0 != 0);
                            }
                            // A zero flag at S3+28 finishes with S4 slots. A nonzero flag fills
                            // every slot up to 15.
                            uint t54 = ctx.S3 + 28;
                            ctx.V0 = mem.ReadU32(t54);  // Load Word
                            ulong? pgxp_s90 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t54, ctx.V0) : null;
                            if (ctx.V0 == 0)
                            {
                                // In the zero-flag path, A0 and A1 = S4 are the arguments for
                                // func_8013FD38 at the shared tail.
                                uint t55 = ctx.S4;
                                uint t56 = ctx.S6;
                                ctx.V1 = t55 + t56;
                                ulong? pgxp_s91 = Pgxp.CpuTracking ? PgxpCpu.Add(3, 20, 22, ctx.V1, t55, t56) : null;
                                ctx.A0 = mem.ReadU32(ctx.S3 + 24);  // Load Word
                                ulong? pgxp_s208 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, ctx.S3 + 24, ctx.A0) : null;
                                ctx.A1 = ctx.S4;
                                ulong? pgxp_s209 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 20, ctx.A1) : null;
                            }
                            else
                            {
                                // Slots S4 through S4+S6-1 are blanked with func_8013A078 and a
                                // third argument of 0. With S4=3 and S6=4, slots 3, 4, 5 and 6 are
                                // blanked.
                                uint t57 = ctx.S4;
                                uint t58 = ctx.S6;
                                ctx.V1 = t57 + t58;
                                ulong? pgxp_s92 = Pgxp.CpuTracking ? PgxpCpu.Add(3, 20, 22, ctx.V1, t57, t58) : null;
                                uint t59 = ctx.S4;
                                uint t60 = ctx.V1;
                                ctx.V0 = (uint)((int)t59 < (int)t60 ? 1 : 0);
                                ulong? pgxp_s93 = Pgxp.CpuTracking ? PgxpCpu.Slt(2, 20, 3, ctx.V0, t59, t60) : null;
                                // If S6 is 0 or below, no slot is blanked, and S1 is still set to
                                // S4 on both paths.
                                if (ctx.V0 == 0)
                                {
                                    ctx.S1 = ctx.S4;
                                    ulong? pgxp_s94 = Pgxp.CpuTracking ? PgxpCpu.Move(17, 20, ctx.S1) : null;
                                }
                                else
                                {
                                    ctx.S1 = ctx.S4;
                                    ulong? pgxp_s95 = Pgxp.CpuTracking ? PgxpCpu.Move(17, 20, ctx.S1) : null;
                                    ctx.S0 = ctx.V1;
                                    ulong? pgxp_s96 = Pgxp.CpuTracking ? PgxpCpu.Move(16, 3, ctx.S0) : null;
                                    do
                                    {
                                        // Each pass blanks one slot: handle, slot index, 0.
                                        ExecutionTrace.Block(0x8013A7B4u);
                                        Interrupts.Poll(ctx, mem);
                                        uint t61 = ctx.S3 + 24;
                                        ctx.A0 = mem.ReadU32(t61);  // Load Word
                                        ulong? pgxp_s97 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t61, ctx.A0) : null;
                                        ctx.A1 = ctx.S1;
                                        ulong? pgxp_s98 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 17, ctx.A1) : null;
                                        ctx.A2 = 0x0;
                                        ulong? pgxp_s99 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 0, ctx.A2) : null;
                                        uint t62 = ctx.S1;
                                        ctx.S1 = ctx.S1 + 1;
                                        ulong? pgxp_s100 = Pgxp.CpuTracking ? PgxpCpu.Addi(17, 17, (short)0x0001, ctx.S1, t62) : null;
                                        ctx.RA = 0x8013A7C8;
                                        ulong? pgxp_s101 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                        func_8013A078(ctx, mem);
                                        uint t63 = ctx.S1;
                                        uint t64 = ctx.S0;
                                        // Stops once the slot index reaches S4+S6, which is held
                                        // in S0.
                                        ctx.V0 = (uint)((int)t63 < (int)t64 ? 1 : 0);
                                        ulong? pgxp_s102 = Pgxp.CpuTracking ? PgxpCpu.Slt(2, 17, 16, ctx.V0, t63, t64) : null;
                                    }
                                    while (ctx.V0 != 0);
                                }
                                uint t65 = ctx.SP;
                                // A second fill of the SP+16 buffer for the same record, this time
                                // with third argument 0x801D0000 - 0x470C = 0x801CB8F4, which is 4
                                // above the constant passed to func_800E1390.
                                ctx.A1 = ctx.SP + 16;
                                ulong? pgxp_s103 = Pgxp.CpuTracking ? PgxpCpu.Addi(5, 29, (short)0x0010, ctx.A1, t65) : null;
                                ctx.A2 = 0x801D0000;
                                ulong? pgxp_s104 = Pgxp.CpuTracking ? PgxpCpu.Lui(6, ctx.A2) : null;
                                uint t66 = ctx.A2;
                                ctx.A2 = ctx.A2 - 0x470C;
                                ulong? pgxp_s105 = Pgxp.CpuTracking ? PgxpCpu.Addi(6, 6, unchecked((short)0xB8F4), ctx.A2, t66) : null;
                                // S2 becomes the write index into the pointer word array and S1
                                // the entry counter. S0 walks the entries, and S7 keeps the fixed
                                // buffer base for the pointer array address.
                                ctx.S2 = 0x0;
                                ulong? pgxp_s106 = Pgxp.CpuTracking ? PgxpCpu.Move(18, 0, ctx.S2) : null;
                                ctx.S1 = 0x0;
                                ulong? pgxp_s107 = Pgxp.CpuTracking ? PgxpCpu.Move(17, 0, ctx.S1) : null;
                                uint t67 = ctx.S3 + 36;
                                ctx.V0 = mem.ReadU32(t67);  // Load Word
                                ulong? pgxp_s108 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t67, ctx.V0) : null;
                                uint t68 = ctx.SP;
                                ctx.S0 = ctx.SP + 16;
                                ulong? pgxp_s109 = Pgxp.CpuTracking ? PgxpCpu.Addi(16, 29, (short)0x0010, ctx.S0, t68) : null;
                                ctx.S7 = ctx.S0;
                                ulong? pgxp_s110 = Pgxp.CpuTracking ? PgxpCpu.Move(23, 16, ctx.S7) : null;
                                uint t69 = ctx.S3 + 20;
                                ctx.V1 = mem.ReadU32(t69);  // Load Word
                                ulong? pgxp_s111 = Pgxp.CpuTracking ? PgxpCpu.Lw(3, t69, ctx.V1) : null;
                                uint t70 = ctx.V0;
                                ctx.A0 = ctx.V0 << 2;
                                ulong? pgxp_s112 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 2, 2, ctx.A0, t70) : null;
                                uint t71 = ctx.A0;
                                uint t72 = ctx.V0;
                                ctx.A0 = t71 + t72;
                                ulong? pgxp_s113 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 4, 2, ctx.A0, t71, t72) : null;
                                uint t73 = ctx.A0;
                                ctx.A0 = ctx.A0 << 2;
                                ulong? pgxp_s114 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 4, 2, ctx.A0, t73) : null;
                                uint t74 = ctx.V1;
                                uint t75 = ctx.A0;
                                ctx.A0 = t74 + t75;
                                ulong? pgxp_s115 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 3, 4, ctx.A0, t74, t75) : null;
                                ctx.RA = 0x8013A80C;
                                ulong? pgxp_s116 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                func_8014FA98(ctx, mem);
                                // S5 is the number of entries this fill produced. Unlike S4, this
                                // count is not limited.
                                ctx.S5 = ctx.V0;
                                ulong? pgxp_s117 = Pgxp.CpuTracking ? PgxpCpu.Move(21, 2, ctx.S5) : null;
                                while (true)
                                {
                                    ExecutionTrace.Block(0x8013A810u);
                                    Interrupts.Poll(ctx, mem);
                                    uint t76 = ctx.S1;
                                    uint t77 = ctx.S5;
                                    ctx.V0 = (uint)((int)t76 < (int)t77 ? 1 : 0);
                                    ulong? pgxp_s118 = Pgxp.CpuTracking ? PgxpCpu.Slt(2, 17, 21, ctx.V0, t76, t77) : null;
                                    // The loop ends once every returned entry has been visited,
                                    // with A0 left pointing at the entry past the last one.
                                    if (ctx.V0 == 0)
                                    {
                                        ctx.A0 = ctx.S0;
                                        ulong? pgxp_s230 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 16, ctx.A0) : null;
                                        break;
                                    }
                                    ctx.A0 = ctx.S0;
                                    ulong? pgxp_s119 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 16, ctx.A0) : null;
                                    ctx.A1 = 0x800E0000;
                                    ulong? pgxp_s120 = Pgxp.CpuTracking ? PgxpCpu.Lui(5, ctx.A1) : null;
                                    uint t78 = ctx.A1;
                                    ctx.A1 = ctx.A1 - 0xB8C;
                                    ulong? pgxp_s121 = Pgxp.CpuTracking ? PgxpCpu.Addi(5, 5, unchecked((short)0xF474), ctx.A1, t78) : null;
                                    // func_800E649C gets the entry, the constant 0x800DF474 and FP
                                    // = 12. A nonzero result lets the entry put its pointer into
                                    // slots.
                                    ctx.A2 = ctx.FP;
                                    ulong? pgxp_s122 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 30, ctx.A2) : null;
                                    ctx.RA = 0x8013A82C;
                                    ulong? pgxp_s123 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    func_800E649C(ctx, mem);
                                    if (ctx.V0 != 0)
                                    {
                                        uint t80 = ctx.S0 + 24;
                                        ctx.V0 = mem.ReadU32(t80);  // Load Word
                                        ulong? pgxp_s124 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t80, ctx.V0) : null;
                                        uint t81 = ctx.V0;
                                        // The repeat count is the signed word at entry+24 shifted
                                        // right by 13. 0x6000 gives 3, 0x1FFF gives 0, and a
                                        // negative word gives a negative count. Neither of the
                                        // last two writes anything.
                                        ctx.A1 = (uint)((int)ctx.V0 >> 13);
                                        ulong? pgxp_s125 = Pgxp.CpuTracking ? PgxpCpu.Sra(5, 2, 13, ctx.A1, t81) : null;
                                        if ((int)ctx.A1 <= 0)
                                        {
                                            ctx.A0 = 0x0;
                                            ulong? pgxp_s126 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 0, ctx.A0) : null;
                                        }
                                        else
                                        {
                                            ctx.A0 = 0x0;
                                            ulong? pgxp_s127 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 0, ctx.A0) : null;
                                            ctx.A2 = ctx.S0;
                                            ulong? pgxp_s128 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 16, ctx.A2) : null;
                                            uint t84 = ctx.S2;
                                            ctx.V0 = ctx.S2 << 2;
                                            ulong? pgxp_s129 = Pgxp.CpuTracking ? PgxpCpu.Sll(2, 18, 2, ctx.V0, t84) : null;
                                            uint t85 = ctx.V0;
                                            uint t86 = ctx.S7;
                                            // V1 = S7 + S2*4 addresses the next free pointer word,
                                            // and the store goes to V1+640, which is SP+656
                                            // onward.
                                            ctx.V1 = t85 + t86;
                                            ulong? pgxp_s130 = Pgxp.CpuTracking ? PgxpCpu.Add(3, 2, 23, ctx.V1, t85, t86) : null;
                                            while (true)
                                            {
                                                ExecutionTrace.Block(0x8013A854u);
                                                Interrupts.Poll(ctx, mem);
                                                // The same entry pointer is written into count
                                                // consecutive words. With S2=2 and count 3, words 2,
                                                // 3 and 4 receive it.
                                                mem.WriteU32(ctx.V1 + 640, ctx.A2);  // Store Word
                                                ulong? pgxp_s131 = Pgxp.CpuTracking ? PgxpCpu.Sw(6, ctx.V1 + 640, ctx.A2) : null;
                                                uint t87 = ctx.V1;
                                                ctx.V1 = ctx.V1 + 4;
                                                ulong? pgxp_s132 = Pgxp.CpuTracking ? PgxpCpu.Addi(3, 3, (short)0x0004, ctx.V1, t87) : null;
                                                uint t88 = ctx.A0;
                                                ctx.A0 = ctx.A0 + 1;
                                                ulong? pgxp_s133 = Pgxp.CpuTracking ? PgxpCpu.Addi(4, 4, (short)0x0001, ctx.A0, t88) : null;
                                                uint t89 = ctx.A0;
                                                uint t90 = ctx.A1;
                                                ctx.V0 = (uint)((int)t89 < (int)t90 ? 1 : 0);
                                                ulong? pgxp_s134 = Pgxp.CpuTracking ? PgxpCpu.Slt(2, 4, 5, ctx.V0, t89, t90) : null;
                                                // The exit test comes before S2's increment inside
                                                // the loop, so the increment after the loop accounts
                                                // for the last word written. In the example S2 ends
                                                // at 5.
                                                if (ctx.V0 == 0)
                                                {
                                                    break;
                                                }
                                                uint t91 = ctx.S2;
                                                ctx.S2 = ctx.S2 + 1;
                                                ulong? pgxp_s135 = Pgxp.CpuTracking ? PgxpCpu.Addi(18, 18, (short)0x0001, ctx.S2, t91) : null;
                                            }
                                            uint t92 = ctx.S2;
                                            ctx.S2 = ctx.S2 + 1;
                                            ulong? pgxp_s136 = Pgxp.CpuTracking ? PgxpCpu.Addi(18, 18, (short)0x0001, ctx.S2, t92) : null;
                                        }
                                    }
                                    uint t93 = ctx.S0;
                                    // Moves to the next 40-byte entry whether or not it was placed
                                    // in slots.
                                    ctx.S0 = ctx.S0 + 40;
                                    ulong? pgxp_s137 = Pgxp.CpuTracking ? PgxpCpu.Addi(16, 16, (short)0x0028, ctx.S0, t93) : null;
                                    uint t94 = ctx.S1;
                                    ctx.S1 = ctx.S1 + 1;
                                    ulong? pgxp_s138 = Pgxp.CpuTracking ? PgxpCpu.Addi(17, 17, (short)0x0001, ctx.S1, t94) : null;
                                }
                                // Starts reading the pointer words from index 0 and fills slots
                                // from S4+S6 onward. S4 and S5 are then reused as the buffer
                                // pointers SP+784 and SP+720, since the counts are no longer
                                // needed.
                                ctx.S2 = 0x0;
                                ulong? pgxp_s139 = Pgxp.CpuTracking ? PgxpCpu.Move(18, 0, ctx.S2) : null;
                                uint t95 = ctx.S4;
                                uint t96 = ctx.S6;
                                ctx.S1 = t95 + t96;
                                ulong? pgxp_s140 = Pgxp.CpuTracking ? PgxpCpu.Add(17, 20, 22, ctx.S1, t95, t96) : null;
                                uint t97 = ctx.SP;
                                ctx.S5 = ctx.SP + 720;
                                ulong? pgxp_s141 = Pgxp.CpuTracking ? PgxpCpu.Addi(21, 29, (short)0x02D0, ctx.S5, t97) : null;
                                uint t98 = ctx.SP;
                                ctx.S4 = ctx.SP + 784;
                                ulong? pgxp_s142 = Pgxp.CpuTracking ? PgxpCpu.Addi(20, 29, (short)0x0310, ctx.S4, t98) : null;
                                uint t99 = ctx.S1;
                                // The limit test happens once before the loop and again at the end
                                // of each pass. If S4+S6 is already 15, no slot is filled here.
                                ctx.V0 = (uint)((int)ctx.S1 < 0xF ? 1 : 0);
                                ulong? pgxp_s143 = Pgxp.CpuTracking ? PgxpCpu.Slti(2, 17, (short)0x000F, ctx.V0, t99) : null;
                                while (true)
                                {
                                    ExecutionTrace.Block(0x8013A88Cu);
                                    Interrupts.Poll(ctx, mem);
                                    if (ctx.V0 == 0)
                                    {
                                        break;
                                    }
                                    uint t100 = ctx.S3 + 24;
                                    ctx.A0 = mem.ReadU32(t100);  // Load Word
                                    ulong? pgxp_s144 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t100, ctx.A0) : null;
                                    uint t101 = ctx.S2;
                                    // S0 = SP+16 + S2*4, so S0+640 is pointer word S2. The pointer
                                    // is read twice, for func_8013FD54 and for func_8015012C.
                                    ctx.S0 = ctx.S2 << 2;
                                    ulong? pgxp_s145 = Pgxp.CpuTracking ? PgxpCpu.Sll(16, 18, 2, ctx.S0, t101) : null;
                                    uint t102 = ctx.SP;
                                    ctx.V0 = ctx.SP + 16;
                                    ulong? pgxp_s146 = Pgxp.CpuTracking ? PgxpCpu.Addi(2, 29, (short)0x0010, ctx.V0, t102) : null;
                                    uint t103 = ctx.S0;
                                    uint t104 = ctx.V0;
                                    ctx.S0 = t103 + t104;
                                    ulong? pgxp_s147 = Pgxp.CpuTracking ? PgxpCpu.Add(16, 16, 2, ctx.S0, t103, t104) : null;
                                    uint t105 = ctx.S0 + 640;
                                    ctx.A2 = mem.ReadU32(t105);  // Load Word
                                    ulong? pgxp_s148 = Pgxp.CpuTracking ? PgxpCpu.Lw(6, t105, ctx.A2) : null;
                                    ctx.A1 = ctx.S1;
                                    ulong? pgxp_s149 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 17, ctx.A1) : null;
                                    ctx.RA = 0x8013A8B0;
                                    ulong? pgxp_s150 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    // func_8013FD54(handle, slot, entry pointer) runs for each
                                    // slot filled here, as it did in the first loop.
                                    func_8013FD54(ctx, mem);
                                    uint t106 = ctx.S3 + 36;
                                    ctx.V0 = mem.ReadU32(t106);  // Load Word
                                    ulong? pgxp_s151 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t106, ctx.V0) : null;
                                    uint t107 = ctx.S3 + 20;
                                    ctx.V1 = mem.ReadU32(t107);  // Load Word
                                    ulong? pgxp_s152 = Pgxp.CpuTracking ? PgxpCpu.Lw(3, t107, ctx.V1) : null;
                                    uint t108 = ctx.S0 + 640;
                                    ctx.A1 = mem.ReadU32(t108);  // Load Word
                                    ulong? pgxp_s153 = Pgxp.CpuTracking ? PgxpCpu.Lw(5, t108, ctx.A1) : null;
                                    ctx.A2 = ctx.S5;
                                    ulong? pgxp_s154 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 21, ctx.A2) : null;
                                    uint t109 = ctx.V0;
                                    // func_8015012C gets the current record (recomputed as base +
                                    // index*20), the entry pointer and the SP+720 buffer to work
                                    // in.
                                    ctx.A0 = ctx.V0 << 2;
                                    ulong? pgxp_s155 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 2, 2, ctx.A0, t109) : null;
                                    uint t110 = ctx.A0;
                                    uint t111 = ctx.V0;
                                    ctx.A0 = t110 + t111;
                                    ulong? pgxp_s156 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 4, 2, ctx.A0, t110, t111) : null;
                                    uint t112 = ctx.A0;
                                    ctx.A0 = ctx.A0 << 2;
                                    ulong? pgxp_s157 = Pgxp.CpuTracking ? PgxpCpu.Sll(4, 4, 2, ctx.A0, t112) : null;
                                    uint t113 = ctx.V1;
                                    uint t114 = ctx.A0;
                                    ctx.A0 = t113 + t114;
                                    ulong? pgxp_s158 = Pgxp.CpuTracking ? PgxpCpu.Add(4, 3, 4, ctx.A0, t113, t114) : null;
                                    ctx.RA = 0x8013A8D4;
                                    ulong? pgxp_s159 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    func_8015012C(ctx, mem);
                                    // Bytes 16 and 17 of the SP+720 buffer are cleared after
                                    // func_8015012C fills it and before func_80139B40 reads it.
                                    // InvalidateMem drops any tracked precision for those bytes.
                                    ctx.A0 = ctx.S4;
                                    ulong? pgxp_s160 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 20, ctx.A0) : null;
                                    ctx.A1 = ctx.S5;
                                    ulong? pgxp_s161 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 21, ctx.A1) : null;
                                    uint t115 = ctx.SP + 736;
                                    mem.WriteU8(t115, (byte)0x00);
                                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(t115, 0u);
                                    uint t116 = ctx.SP + 737;
                                    mem.WriteU8(t116, (byte)0x00);
                                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(t116, 0u);
                                    ctx.RA = 0x8013A8E8;
                                    ulong? pgxp_s162 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    // func_80139B40 gets SP+784 as its first argument and SP+720
                                    // as its second, and SP+784 is then passed to func_80139E98.
                                    func_80139B40(ctx, mem);
                                    uint t117 = ctx.S3 + 24;
                                    ctx.A0 = mem.ReadU32(t117);  // Load Word
                                    ulong? pgxp_s163 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t117, ctx.A0) : null;
                                    uint t118 = ctx.S2;
                                    // S2 moves to the next pointer word, so each slot filled here
                                    // consumes one word in order.
                                    ctx.S2 = ctx.S2 + 1;
                                    ulong? pgxp_s164 = Pgxp.CpuTracking ? PgxpCpu.Addi(18, 18, (short)0x0001, ctx.S2, t118) : null;
                                    ctx.A1 = ctx.S1;
                                    ulong? pgxp_s165 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 17, ctx.A1) : null;
                                    ctx.A2 = ctx.S4;
                                    ulong? pgxp_s166 = Pgxp.CpuTracking ? PgxpCpu.Move(6, 20, ctx.A2) : null;
                                    ctx.RA = 0x8013A8FC;
                                    ulong? pgxp_s167 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    func_80139E98(ctx, mem);
                                    uint t119 = ctx.S3 + 24;
                                    ctx.A0 = mem.ReadU32(t119);  // Load Word
                                    ulong? pgxp_s168 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t119, ctx.A0) : null;
                                    ctx.A1 = ctx.S1;
                                    ulong? pgxp_s169 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 17, ctx.A1) : null;
                                    // A2 is all bits set, which is -1 as a signed word. The
                                    // blanking loop above passes 0 instead.
                                    ctx.A2 = uint.MaxValue;
                                    ulong? pgxp_s170 = Pgxp.CpuTracking ? PgxpCpu.Const(6, ctx.A2) : null;
                                    uint t120 = ctx.S1;
                                    // S1 is bumped after A1 is loaded, so func_8013A078 gets the
                                    // slot that was just filled.
                                    ctx.S1 = ctx.S1 + 1;
                                    ulong? pgxp_s171 = Pgxp.CpuTracking ? PgxpCpu.Addi(17, 17, (short)0x0001, ctx.S1, t120) : null;
                                    ctx.RA = 0x8013A910;
                                    ulong? pgxp_s172 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                    func_8013A078(ctx, mem);
                                    uint t121 = ctx.S1;
                                    ctx.V0 = (uint)((int)ctx.S1 < 0xF ? 1 : 0);
                                    ulong? pgxp_s173 = Pgxp.CpuTracking ? PgxpCpu.Slti(2, 17, (short)0x000F, ctx.V0, t121) : null;
                                }
                                uint t122 = ctx.S3 + 24;
                                ctx.A0 = mem.ReadU32(t122);  // Load Word
                                ulong? pgxp_s174 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t122, ctx.A0) : null;
                                uint t123 = 0x0;
                                // With every slot up to 15 handled, func_8013FD38 receives 15
                                // instead of S4.
                                ctx.A1 = 0xF;
                                ulong? pgxp_s175 = Pgxp.CpuTracking ? PgxpCpu.Ori(5, 0, (ushort)0x000F, ctx.A1, t123) : null;
                            }
                            // Shared tail for both fill paths: func_8013FD38(handle, slot count),
                            // then func_8013FB98(S3, 1), then func_8013A124(handle, 0). The break
                            // then goes to the store of the code.
                            ctx.RA = 0x8013A934;
                            ulong? pgxp_s176 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                            func_8013FD38(ctx, mem);
                            ctx.A0 = ctx.S3;
                            ulong? pgxp_s177 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 19, ctx.A0) : null;
                            uint t124 = 0x0;
                            ctx.A1 = 0x1;
                            ulong? pgxp_s178 = Pgxp.CpuTracking ? PgxpCpu.Ori(5, 0, (ushort)0x0001, ctx.A1, t124) : null;
                            ctx.RA = 0x8013A940;
                            ulong? pgxp_s179 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                            func_8013FB98(ctx, mem);
                            uint t125 = ctx.S3 + 24;
                            ctx.A0 = mem.ReadU32(t125);  // Load Word
                            ulong? pgxp_s180 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t125, ctx.A0) : null;
                            ctx.A1 = 0x0;
                            ulong? pgxp_s181 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 0, ctx.A1) : null;
                            ctx.RA = 0x8013A94C;
                            ulong? pgxp_s182 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                            func_8013A124(ctx, mem);
                            break;
                        // Compares the code stored on the previous run (S3+32) with the new one.
                        // If they match, nothing is called and the store below rewrites the same
                        // value.
                        case 0x8013A954u:
                            uint t126 = ctx.S3 + 32;
                            ctx.V0 = mem.ReadU32(t126);  // Load Word
                            ulong? pgxp_s183 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t126, ctx.V0) : null;
                            uint t127 = ctx.SP + 848;
                            ctx.A3 = mem.ReadU32(t127);  // Load Word
                            ulong? pgxp_s184 = Pgxp.CpuTracking ? PgxpCpu.Lw(7, t127, ctx.A3) : null;
                            if (ctx.V0 == ctx.A3)
                            {
                                // A3 already holds the value just read from SP+848, so skipping
                                // the reload does not change what is stored.
                                reloadIndex = false;
                            }
                            else
                            {
                                uint t128 = ctx.S3 + 24;
                                ctx.A0 = mem.ReadU32(t128);  // Load Word
                                ulong? pgxp_s185 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t128, ctx.A0) : null;
                                ctx.RA = 0x8013A974;
                                ulong? pgxp_s186 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                // On a changed code this case calls func_8013A0C4(handle), then
                                // func_8013FB98(S3, 5), then func_8013FD0C(handle, 0).
                                func_8013A0C4(ctx, mem);
                                ctx.A0 = ctx.S3;
                                ulong? pgxp_s187 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 19, ctx.A0) : null;
                                uint t129 = 0x0;
                                ctx.A1 = 0x5;
                                ulong? pgxp_s188 = Pgxp.CpuTracking ? PgxpCpu.Ori(5, 0, (ushort)0x0005, ctx.A1, t129) : null;
                                ctx.RA = 0x8013A980;
                                ulong? pgxp_s189 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                func_8013FB98(ctx, mem);
                                uint t130 = ctx.S3 + 24;
                                ctx.A0 = mem.ReadU32(t130);  // Load Word
                                ulong? pgxp_s190 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t130, ctx.A0) : null;
                                ctx.A1 = 0x0;
                                ulong? pgxp_s191 = Pgxp.CpuTracking ? PgxpCpu.Move(5, 0, ctx.A1) : null;
                                ctx.RA = 0x8013A98C;
                                ulong? pgxp_s192 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                func_8013FD0C(ctx, mem);
                            }
                            break;
                        // Same change test. A changed code calls func_8013A0C4(handle) and then
                        // func_8013FB98(S3, 2).
                        case 0x8013A994u:
                            uint t131 = ctx.S3 + 32;
                            ctx.V0 = mem.ReadU32(t131);  // Load Word
                            ulong? pgxp_s193 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t131, ctx.V0) : null;
                            uint t132 = ctx.SP + 848;
                            ctx.A3 = mem.ReadU32(t132);  // Load Word
                            ulong? pgxp_s194 = Pgxp.CpuTracking ? PgxpCpu.Lw(7, t132, ctx.A3) : null;
                            if (ctx.V0 == ctx.A3)
                            {
                                reloadIndex = false;
                            }
                            else
                            {
                                uint t133 = ctx.S3 + 24;
                                ctx.A0 = mem.ReadU32(t133);  // Load Word
                                ulong? pgxp_s195 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t133, ctx.A0) : null;
                                ctx.RA = 0x8013A9B4;
                                ulong? pgxp_s196 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                func_8013A0C4(ctx, mem);
                                ctx.A0 = ctx.S3;
                                ulong? pgxp_s197 = Pgxp.CpuTracking ? PgxpCpu.Move(4, 19, ctx.A0) : null;
                                uint t134 = 0x0;
                                ctx.A1 = 0x2;
                                ulong? pgxp_s198 = Pgxp.CpuTracking ? PgxpCpu.Ori(5, 0, (ushort)0x0002, ctx.A1, t134) : null;
                                ctx.RA = 0x8013A9C0;
                                ulong? pgxp_s199 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                func_8013FB98(ctx, mem);
                            }
                            break;
                        // Same change test. A changed code calls only func_8013A0C4(handle).
                        case 0x8013A9C8u:
                            uint t135 = ctx.S3 + 32;
                            ctx.V0 = mem.ReadU32(t135);  // Load Word
                            ulong? pgxp_s200 = Pgxp.CpuTracking ? PgxpCpu.Lw(2, t135, ctx.V0) : null;
                            uint t136 = ctx.SP + 848;
                            ctx.A3 = mem.ReadU32(t136);  // Load Word
                            ulong? pgxp_s201 = Pgxp.CpuTracking ? PgxpCpu.Lw(7, t136, ctx.A3) : null;
                            if (ctx.V0 == ctx.A3)
                            {
                                reloadIndex = false;
                            }
                            else
                            {
                                uint t137 = ctx.S3 + 24;
                                ctx.A0 = mem.ReadU32(t137);  // Load Word
                                ulong? pgxp_s202 = Pgxp.CpuTracking ? PgxpCpu.Lw(4, t137, ctx.A0) : null;
                                ctx.RA = 0x8013A9E8;
                                ulong? pgxp_s203 = Pgxp.CpuTracking ? PgxpCpu.Const(31, ctx.RA) : null;
                                func_8013A0C4(ctx, mem);
                            }
                            break;
                        // This table value does nothing, so only the code store below runs.
                        case 0x8013A9E8u:
                            break;
                        default:
                            // Any other table word is handed to Dispatcher.Call, and the method
                            // returns at once, without the code store or the register restore
                            // below.
                            Dispatcher.Call(ctx, mem, ctx.V0);
                            return;
                    }
                }
                // A3 is reread from SP+848 after any path that made calls, because those calls may
                // have changed A3.
                if (reloadIndex)
                {
                    ctx.A3 = mem.ReadU32(ctx.SP + 848);  // Load Word
                    ulong? pgxp_s204 = Pgxp.CpuTracking ? PgxpCpu.Lw(7, ctx.SP + 848, ctx.A3) : null;
                }
                // Stores the code at S3+32, where the next run's change test in the compare cases
                // finds it. The returned code reaches this store even when it was 5 or more.
                mem.WriteU32(ctx.S3 + 32, ctx.A3);  // Store Word
                ulong? pgxp_s205 = Pgxp.CpuTracking ? PgxpCpu.Sw(7, ctx.S3 + 32, ctx.A3) : null;
            }
            // Restores the saved registers from the same offsets they were saved to. S3 comes back
            // at SP+884, so the caller gets its own S3 and not the structure pointer.
            ctx.RA = mem.ReadU32(ctx.SP + 908);  // Load Word
            ulong? pgxp_s217 = Pgxp.CpuTracking ? PgxpCpu.Lw(31, ctx.SP + 908, ctx.RA) : null;
            ctx.FP = mem.ReadU32(ctx.SP + 904);  // Load Word
            ulong? pgxp_s218 = Pgxp.CpuTracking ? PgxpCpu.Lw(30, ctx.SP + 904, ctx.FP) : null;
            ctx.S7 = mem.ReadU32(ctx.SP + 900);  // Load Word
            ulong? pgxp_s219 = Pgxp.CpuTracking ? PgxpCpu.Lw(23, ctx.SP + 900, ctx.S7) : null;
            ctx.S6 = mem.ReadU32(ctx.SP + 896);  // Load Word
            ulong? pgxp_s220 = Pgxp.CpuTracking ? PgxpCpu.Lw(22, ctx.SP + 896, ctx.S6) : null;
            ctx.S5 = mem.ReadU32(ctx.SP + 892);  // Load Word
            ulong? pgxp_s221 = Pgxp.CpuTracking ? PgxpCpu.Lw(21, ctx.SP + 892, ctx.S5) : null;
            ctx.S4 = mem.ReadU32(ctx.SP + 888);  // Load Word
            ulong? pgxp_s222 = Pgxp.CpuTracking ? PgxpCpu.Lw(20, ctx.SP + 888, ctx.S4) : null;
            ctx.S3 = mem.ReadU32(ctx.SP + 884);  // Load Word
            ulong? pgxp_s223 = Pgxp.CpuTracking ? PgxpCpu.Lw(19, ctx.SP + 884, ctx.S3) : null;
            ctx.S2 = mem.ReadU32(ctx.SP + 880);  // Load Word
            ulong? pgxp_s224 = Pgxp.CpuTracking ? PgxpCpu.Lw(18, ctx.SP + 880, ctx.S2) : null;
            ctx.S1 = mem.ReadU32(ctx.SP + 876);  // Load Word
            ulong? pgxp_s225 = Pgxp.CpuTracking ? PgxpCpu.Lw(17, ctx.SP + 876, ctx.S1) : null;
            ctx.S0 = mem.ReadU32(ctx.SP + 872);  // Load Word
            ulong? pgxp_s226 = Pgxp.CpuTracking ? PgxpCpu.Lw(16, ctx.SP + 872, ctx.S0) : null;
            uint t142 = ctx.SP;
            // Releases the 912-byte frame, leaving SP where the caller had it.
            ctx.SP = ctx.SP + 912;
            ulong? pgxp_s227 = Pgxp.CpuTracking ? PgxpCpu.Addi(29, 29, (short)0x0390, ctx.SP, t142) : null;
        }
    }
}
