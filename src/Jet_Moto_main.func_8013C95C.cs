/*
 * Two routines each call the helper func_8013C05C on the CPU context c and memory m, then act on
 * its result by writing a small code through StoreWordAt4 to the object at 0x8017626C. Each builds
 * a stack frame, saves RA and the S registers it uses, and passes four register arguments plus six
 * stack words. Each then restores those registers and returns a value in V0. func_8013C95C passes
 * the value that func_8013CA5C gives ExecutionTrace.Enter as one stack word, and treats a result
 * equal to it specially. func_8013CA5C passes func_8013C95C's trace value in A0 and A1. Every
 * register write is mirrored to PgxpCpu when Pgxp.CpuTracking is set, and the first numeric
 * argument of each mirror call is the MIPS register index, such as 29 for SP and 31 for RA.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Returns func_8013C05C's result in V0 with two exceptions to the plain case. A result
        /// equal to S3 (0x8013ED0C) first stores 0 through StoreWordAt4. A result equal to S1
        /// (0x8013CA5C) leads to a byte check and a flag check, and when both pass it stores 1 and
        /// returns 0x8013ED0C instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013C95C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast requires m to be a PSMemory; any other IMemory implementation throws
            // InvalidCastException here.
            var psMem = (global::RecompOne.Runtime.Memory.PSMemory)m;
            // The value is 0x8013C95C, the suffix of this method's name. func_8013CA5C computes
            // the same number into A0 and A1.
            global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148780380u);
            // t0 keeps the old SP so the PGXP mirror sees both sides of the subtraction. The
            // 64-byte frame holds outgoing stack arguments at SP+16..36 and saved registers at
            // SP+40..56.
            uint t0 = c.SP;
            c.SP = c.SP - 64u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -64, c.SP, t0);

            // A0 becomes 0x80140000 - 8148 = 0x8013E02C, and A1 copies it, so the helper receives
            // the same address in its first two arguments.
            c.A0 = 2148794368u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            {
                uint t1 = c.A0;
                c.A0 = c.A0 - 8148u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -8148, c.A0, t1);
            }
            c.A1 = c.A0;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
            // V0 = 0x800E0000 - 2816 = 0x800DF500. It is only a staging value for the stack
            // argument at SP+16.
            c.V0 = 2148401152u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
                uint t2 = c.V0;
                c.V0 = c.V0 - 2816u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -2816, c.V0, t2);
            }
            // S3 must be saved before it is overwritten, because the epilogue reloads it from
            // SP+52 so the caller gets its own value back.
            psMem.WriteU32(c.SP + 52u, c.S3);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 52u, c.S3);
            // S3 = 0x80140000 - 4852 = 0x8013ED0C. It is kept in a saved register so it outlives
            // the helper call, where it serves both as a comparison value and as the replacement
            // result.
            c.S3 = 2148794368u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(19, c.S3);
            {
                uint t3 = c.S3;
                c.S3 = c.S3 - 4852u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, -4852, c.S3, t3);
            }
            psMem.WriteU32(c.SP + 44u, c.S1);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 44u, c.S1);
            // S1 = 0x80140000 - 13732 = 0x8013CA5C, equal to the value func_8013CA5C gives
            // ExecutionTrace.Enter. It goes to the stack at SP+28 and is compared with the
            // helper's result.
            c.S1 = 2148794368u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(17, c.S1);
            {
                uint t4 = c.S1;
                c.S1 = c.S1 - 13732u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, -13732, c.S1, t4);
            }
            psMem.WriteU32(c.SP + 16u, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            // V0 is reused for two more stack words: 0x80140000 - 13476 = 0x8013CB5C for SP+32,
            // and then 0x8013CC78 for SP+36.
            c.V0 = 2148794368u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
                uint t5 = c.V0;
                c.V0 = c.V0 - 13476u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -13476, c.V0, t5);
            }
            psMem.WriteU32(c.SP + 32u, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 32u, c.V0);
            c.V0 = 2148794368u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
                uint t6 = c.V0;
                c.V0 = c.V0 - 13192u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -13192, c.V0, t6);
            }
            uint t7 = 0u;
            // A2 = 18000, the same constant func_8013CA5C passes. A3 becomes 0x800E0000 - 2840 =
            // 0x800DF4E8.
            c.A2 = 18000u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, 18000, c.A2, t7);
            c.A3 = 2148401152u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
            {
                uint t8 = c.A3;
                c.A3 = c.A3 - 2840u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, -2840, c.A3, t8);
            }
            // RA, S2 and S0 are saved only now, after the argument registers are filled, but still
            // before any call that could change them.
            psMem.WriteU32(c.SP + 56u, c.RA);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 56u, c.RA);
            psMem.WriteU32(c.SP + 48u, c.S2);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 48u, c.S2);
            psMem.WriteU32(c.SP + 40u, c.S0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 40u, c.S0);
            // The stack words, in the o32 slots after the four register arguments, are: SP+16 =
            // 0x800DF500, SP+20 = 0, SP+24 = 0x8013ED0C, SP+28 = 0x8013CA5C, SP+32 = 0x8013CB5C
            // and SP+36 = 0x8013CC78.
            psMem.WriteU32(c.SP + 20u, 0u);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 20u, 0u);
            psMem.WriteU32(c.SP + 24u, c.S3);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 24u, c.S3);
            psMem.WriteU32(c.SP + 28u, c.S1);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28u, c.S1);
            psMem.WriteU32(c.SP + 36u, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 36u, c.V0);
            // RA is set to 0x8013C9D0, which is the entry value plus 0x74, so a callee that saves
            // RA records a point inside this routine. The caller's RA is restored from SP+56 at
            // the end.
            c.RA = 2148780496u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            global::Recompiled.Jet_Moto_main.func_8013C05C(c, m);
            // The result moves into S0 because V0 is overwritten by the later calls. S0 then
            // decides which branch runs.
            c.S0 = c.V0;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
            // A result of 0x8013ED0C causes StoreWordAt4 to be called on 0x8017626C with A1 = 0.
            // Control then falls into the next test, and with S1 still 0x8013CA5C that test fails,
            // so the result is returned unchanged.
            if (c.S0 == c.S3)
            {
                c.A0 = 2148990976u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                {
                    uint t9 = c.A0;
                    c.A0 = c.A0 + 25196u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 25196, c.A0, t9);
                }
                c.A1 = 0u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                c.RA = 2148780524u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                global::Recompiled.Jet_Moto_main.StoreWordAt4(c, m);
            }

            // Every result other than 0x8013CA5C is returned exactly as the helper gave it.
            if (c.S0 != c.S1)
            {
                c.V0 = c.S0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
            }
            else
            {
                c.V0 = c.S0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
                // S1 is cleared so that, when the byte check below fails, the later S1 test skips
                // the store and the original result is returned.
                c.S1 = 0u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                // S2 = 0x80170000 + 25196 = 0x8017626C. It is held in a saved register because it
                // is the A0 for up to three calls.
                c.S2 = 2148990976u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(18, c.S2);
                {
                    uint t10 = c.S2;
                    c.S2 = c.S2 + 25196u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, 25196, c.S2, t10);
                }
                c.A0 = c.S2;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                c.RA = 2148780552u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                global::Recompiled.Jet_Moto_main.LoadByteAt36(c, m);
                uint t11 = 0u;
                c.V1 = 2u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 2, c.V1, t11);
                // The flag word is read only when LoadByteAt36 returns exactly 2. S1 becomes 1
                // only if bit 512 of that word is clear. For example, 0x0300 & 512 = 0x200 gives
                // S1 = 0, while 0x0100 & 512 = 0 gives S1 = 1.
                if (c.V0 == c.V1)
                {
                    c.A0 = c.S2;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                    c.RA = 2148780572u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    global::Recompiled.Jet_Moto_main.ReadWordSlot1048(c, m);
                    uint t12 = c.V0;
                    c.V0 = c.V0 & 512u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, 512, c.V0, t12);
                    uint t13 = c.V0;
                    c.S1 = (c.V0 < 1u) ? 1u : 0u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(17, 2, 1, c.S1, t13);
                }

                // With S1 = 0, either because the byte was not 2 or because bit 512 was set,
                // nothing is written and S0 keeps 0x8013CA5C.
                if (c.S1 == 0u)
                {
                    c.A0 = c.S2;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                }
                else
                {
                    // With S1 = 1, the code 1 is stored through StoreWordAt4, and S0 is replaced
                    // by 0x8013ED0C so that value becomes the result.
                    c.A0 = c.S2;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                    uint t14 = 0u;
                    c.A1 = 1u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, t14);
                    c.RA = 2148780596u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    global::Recompiled.Jet_Moto_main.StoreWordAt4(c, m);
                    c.S0 = c.S3;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 19, c.S0);
                }

                // V0 is loaded last, from whichever value S0 holds at this point, because V0 was
                // overwritten by the calls.
                c.V0 = c.S0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
            }

            // The epilogue reloads RA and S3 through S0 from the slots written in the prologue,
            // then releases the 64 bytes. V0 is not touched, so the result survives.
            uint s11 = c.SP + 56u;
            c.RA = psMem.ReadU32(s11);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, s11, c.RA);
            uint s12 = c.SP + 52u;
            c.S3 = psMem.ReadU32(s12);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, s12, c.S3);
            uint s13 = c.SP + 48u;
            c.S2 = psMem.ReadU32(s13);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, s13, c.S2);
            uint s14 = c.SP + 44u;
            c.S1 = psMem.ReadU32(s14);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, s14, c.S1);
            uint s15 = c.SP + 40u;
            c.S0 = psMem.ReadU32(s15);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, s15, c.S0);
            uint t15 = c.SP;
            c.SP = c.SP + 64u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 64, c.SP, t15);
        }

        /// <summary>
        /// Calls func_8013C05C, then asks GetFlags about 0x801C2F04. When GetFlags returns zero,
        /// func_801408A8's result is mapped to a code stored through StoreWordAt4 on 0x8017626C: 1
        /// stores 1, 0 stores 2, 2 stores 3, and any other value stores nothing. Every exit path
        /// sets V0 from S1, which holds func_8013C05C's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013CA5C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // As in func_8013C95C, this throws InvalidCastException if m is not a PSMemory.
            var psMem = (global::RecompOne.Runtime.Memory.PSMemory)m;
            global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148780636u);
            // The 56-byte frame keeps RA at SP+48, S1 at SP+44 and S0 at SP+40, and holds outgoing
            // stack words at SP+16..36.
            uint t0 = c.SP;
            c.SP = c.SP - 56u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -56, c.SP, t0);

            // A0 = 0x80140000 - 13988 = 0x8013C95C, the value func_8013C95C gives
            // ExecutionTrace.Enter. A1 receives a copy of it.
            c.A0 = 2148794368u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            {
                uint t1 = c.A0;
                c.A0 = c.A0 - 13988u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -13988, c.A0, t1);
            }
            c.A1 = c.A0;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
            // V0 = 0x800E0000 - 2776 = 0x800DF528, stored as the first stack argument at SP+16.
            c.V0 = 2148401152u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
                uint t2 = c.V0;
                c.V0 = c.V0 - 2776u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -2776, c.V0, t2);
            }
            psMem.WriteU32(c.SP + 16u, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            // V0 = 0x8013ED0C, the same value func_8013C95C holds in S3. It fills the stack slots
            // at SP+24, 28 and 32.
            c.V0 = 2148794368u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
                uint t3 = c.V0;
                c.V0 = c.V0 - 4852u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -4852, c.V0, t3);
            }
            uint t4 = 0u;
            // A2 = 18000, as in func_8013C95C. A3 becomes 0x800E0000 - 2796 = 0x800DF514.
            c.A2 = 18000u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, 18000, c.A2, t4);
            c.A3 = 2148401152u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
            {
                uint t5 = c.A3;
                c.A3 = c.A3 - 2796u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, -2796, c.A3, t5);
            }
            psMem.WriteU32(c.SP + 48u, c.RA);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 48u, c.RA);
            psMem.WriteU32(c.SP + 44u, c.S1);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 44u, c.S1);
            psMem.WriteU32(c.SP + 40u, c.S0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 40u, c.S0);
            // The final stack layout is SP+16 = 0x800DF528, SP+20 = 0, SP+24..32 = 0x8013ED0C
            // three times, and SP+36 = 0.
            psMem.WriteU32(c.SP + 20u, 0u);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 20u, 0u);
            psMem.WriteU32(c.SP + 24u, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 24u, c.V0);
            psMem.WriteU32(c.SP + 28u, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 28u, c.V0);
            psMem.WriteU32(c.SP + 32u, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 32u, c.V0);
            psMem.WriteU32(c.SP + 36u, 0u);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 36u, 0u);
            // RA is set to 0x8013CAB0, which is the entry value plus 0x54. The later constant
            // 0x8013CB40 plays the same role for the StoreWordAt4 calls.
            c.RA = 2148780720u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            global::Recompiled.Jet_Moto_main.func_8013C05C(c, m);
            // S0 = 0x801C0000 + 12036 = 0x801C2F04. It is kept in S0 so the same address can be
            // passed to func_801408A8 after GetFlags returns.
            c.S0 = 2149318656u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
            {
                uint t6 = c.S0;
                c.S0 = c.S0 + 12036u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 12036, c.S0, t6);
            }
            c.A0 = c.S0;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
            // The helper's result must be copied into S1 before GetFlags, which replaces V0.
            c.S1 = c.V0;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 2, c.S1);
            c.RA = 2148780740u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            global::Recompiled.Jet_Moto_main.GetFlags(c, m);
            // A nonzero GetFlags result skips the status logic entirely and returns the helper's
            // result.
            if (c.V0 != 0u)
            {
                c.V0 = c.S1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            }
            else
            {
                c.V0 = c.S1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
                c.A0 = c.S0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                c.RA = 2148780756u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // func_801408A8 gets the same 0x801C2F04, and its result, held in V1, selects the
                // code to store.
                global::Recompiled.Jet_Moto_main.func_801408A8(c, m);
                c.V1 = c.V0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 2, c.V1);
                uint t7 = 0u;
                c.V0 = 1u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, t7);
                // A result of 1 stores code 1.
                if (c.V1 == c.V0)
                {
                    uint t8 = c.V1;
                    c.V0 = ((int)c.V1 < 2) ? 1u : 0u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 2, c.V0, t8);
                    c.A0 = 2148990976u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    {
                        uint t15 = c.A0;
                        c.A0 = c.A0 + 25196u;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 25196, c.A0, t15);
                    }
                    uint t16 = 0u;
                    c.A1 = 1u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 1, c.A1, t16);
                    c.RA = 2148780864u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    global::Recompiled.Jet_Moto_main.StoreWordAt4(c, m);
                    c.V0 = c.S1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
                }
                else
                {
                    uint t9 = c.V1;
                    c.V0 = ((int)c.V1 < 2) ? 1u : 0u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 2, c.V0, t9);
                    // The comparison is signed, so this branch covers 0 and negative values. For
                    // example, 0xFFFFFFFF reads as -1.
                    if (c.V0 != 0u)
                    {
                        // Only 0 stores code 2. Negative values return without a store.
                        if (c.V1 == 0u)
                        {
                            c.V0 = c.S1;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
                            c.A0 = 2148990976u;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                            {
                                uint t13 = c.A0;
                                c.A0 = c.A0 + 25196u;
                                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 25196, c.A0, t13);
                            }
                            uint t14 = 0u;
                            c.A1 = 2u;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 2, c.A1, t14);
                            c.RA = 2148780864u;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            global::Recompiled.Jet_Moto_main.StoreWordAt4(c, m);
                            c.V0 = c.S1;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
                        }
                        else
                        {
                            c.V0 = c.S1;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
                        }
                    }
                    else
                    {
                        // Results of 2 or more reach this branch. Exactly 2 stores code 3, and
                        // larger values such as 5 return without calling StoreWordAt4.
                        uint t10 = 0u;
                        c.V0 = 2u;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, t10);
                        if (c.V1 == c.V0)
                        {
                            uint t11 = 0u;
                            c.A1 = 3u;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 3, c.A1, t11);
                            c.A0 = 2148990976u;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                            {
                                uint t17 = c.A0;
                                c.A0 = c.A0 + 25196u;
                                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 25196, c.A0, t17);
                            }
                            c.RA = 2148780864u;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            global::Recompiled.Jet_Moto_main.StoreWordAt4(c, m);
                            c.V0 = c.S1;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
                        }
                        else
                        {
                            uint t12 = 0u;
                            c.A1 = 3u;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 3, c.A1, t12);
                            c.V0 = c.S1;
                            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
                        }
                    }
                }
            }

            // The epilogue restores RA, S1 and S0 from SP+48, 44 and 40, then releases the 56-byte
            // frame, leaving V0 as the result.
            uint s11 = c.SP + 48u;
            c.RA = psMem.ReadU32(s11);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, s11, c.RA);
            uint s12 = c.SP + 44u;
            c.S1 = psMem.ReadU32(s12);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, s12, c.S1);
            uint s13 = c.SP + 40u;
            c.S0 = psMem.ReadU32(s13);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, s13, c.S0);
            uint t18 = c.SP;
            c.SP = c.SP + 56u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 56, c.SP, t18);
        }
    }
}
