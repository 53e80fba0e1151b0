/*
 * Updates a record whose address arrives in A0, working through an emulated register set
 * (CpuContext) and memory (PSMemory). It first calls func_800EFADC. It then asks func_800EF9D8 a
 * series of yes/no questions, each passing a small selector in A0 and the sign-extended low half
 * of the record's word at +0x10 in A1. The first query (selector 6) can reload the countdown at
 * +0x4 from +0x0, and the following chain writes to +0x14 the code tied to the first selector that
 * answers yes, otherwise leaving the sentinel -1 there. A code other than -1 is passed to
 * func_8014E090 along with func_8014F0D4's result, and the countdown at +0x4 then either fires
 * further calls and reloads, or steps down by one.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// NoInlining keeps the JIT from inlining this method, so it always runs as its own stack
    /// frame.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014E9CC(CpuContext c, IMemory m) {
        // The cast requires m to be a PSMemory at run time; any other IMemory implementation
        // throws InvalidCastException here, before anything is written.
        PSMemory s = (PSMemory)m;
        // Records entry into this function, keyed by its address, in the execution trace.
        ExecutionTrace.Enter(0x8014E9CC);
        // Reserves 24 bytes of stack, because adding 0xFFFFFFE8 wraps to SP - 0x18 in unsigned
        // arithmetic. When Pgxp.CpuTracking is set, every register operation in this method is
        // mirrored to PgxpCpu with its register numbers (29 is SP) and old and new values.
        uint t0 = c.SP; c.SP += 0xFFFFFFE8; if (Pgxp.CpuTracking)  PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE8)), c.SP, t0);
        // S0 is saved because this function reuses it to hold the record pointer across all nested
        // calls; it is restored in the epilogue.
        s.WriteU32(c.SP + 0x10, c.S0); if (Pgxp.CpuTracking)  PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
        // RA must be saved since every nested call below overwrites it, and the epilogue reloads
        // it from this slot.
        s.WriteU32(c.SP + 0x14, c.RA); if (Pgxp.CpuTracking)  PgxpCpu.Sw(31, c.SP + 0x14, c.RA);
        // S0 keeps the record pointer for the rest of the function, because A0 is overwritten with
        // a selector before each query.
        c.S0 = c.A0;  if (Pgxp.CpuTracking)  PgxpCpu.Move(16, 4, c.S0);
        // RA is set to the address following the call, the value a real call would leave in the
        // link register.
        c.RA = 0x8014E9E0; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
        // func_800EFADC receives the record pointer still in A0; its V0 result is discarded by the
        // next line.
        func_800EFADC(c, m);
        // Seeds +0x14 with -1 (0xFFFFFFFF) before any query. The value survives only if every
        // selector in the chain answers no, and the check after the chain then skips the code
        // hand-off.
        c.V0 = 0xFFFFFFFF; if (Pgxp.CpuTracking)  PgxpCpu.Const(2, c.V0);
        s.WriteU32(c.S0 + 0x14, c.V0); if (Pgxp.CpuTracking)  PgxpCpu.Sw(2, c.S0 + 0x14, c.V0);
        // A1 and memory may change across calls, so the word at +0x10 is reloaded before every
        // query instead of being kept in a register.
        uint t1 = c.S0 + 0x10; c.A1 = s.ReadU32(t1); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t1, c.A1);
        // Selector 6 is asked first; its answer only controls the countdown reset below, not the
        // code stored at +0x14.
        uint t2 = 0; c.A0 = 0x00000006; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0006, c.A0, t2);
        // Shifting left 16 and then arithmetically right 16 sign-extends the low 16 bits. For
        // example, 0x0001FFFF becomes 0xFFFFFFFF (-1), while 0x00000005 stays 5; the upper half of
        // the word never reaches the callee.
        uint t3 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t3);
        uint t4 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t4);
        c.RA = 0x8014E9FC; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
        func_800EF9D8(c, m);
        // Only the low byte of the result counts as the answer, so a result of 0x100 reads as no
        // and 0x1FF reads as yes.
        uint t5 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t5);
        // On yes, the countdown at +0x4 is refilled from the reload value at +0x0, before the
        // countdown step at the end of this method.
        if (c.V0 != 0) {
            uint t6 = c.S0; c.V0 = s.ReadU32(t6); if (Pgxp.CpuTracking)  PgxpCpu.Lw(2, t6, c.V0);
            s.WriteU32(c.S0 + 0x4, c.V0); if (Pgxp.CpuTracking)  PgxpCpu.Sw(2, c.S0 + 0x4, c.V0);
        }
        // The code chain starts here. The first selector that answers yes fixes the code, so the
        // order matters: later selectors are asked only if all earlier ones said no.
        uint t7 = c.S0 + 0x10; c.A1 = s.ReadU32(t7); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t7, c.A1);
        // Selector 3 is asked first and maps to code 10.
        uint t8 = 0; c.A0 = 0x00000003; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0003, c.A0, t8);
        uint t9 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t9);
        uint t10 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t10);
        c.RA = 0x8014EA28; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
        func_800EF9D8(c, m);
        uint t11 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t11);
        // storeCode stays true on every path except a no from the final selector 16, which leaves
        // the -1 at +0x14.
        bool storeCode = true;
        if (c.V0 != 0) {
            // V0 gets the code on both arms. On the yes arm it then holds the code when the
            // nesting unwinds to the store after the chain.
            uint t12 = 0; c.V0 = 0x0000000A; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000A, c.V0, t12);
        } else {
            // On this no arm V0 also gets 10, but the next query's result replaces it before
            // anything is stored.
            uint t13 = 0; c.V0 = 0x0000000A; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000A, c.V0, t13);
            uint t14 = c.S0 + 0x10; c.A1 = s.ReadU32(t14); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t14, c.A1);
            // Selector 2 maps to code 9.
            uint t15 = 0; c.A0 = 0x00000002; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0002, c.A0, t15);
            uint t16 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t16);
            uint t17 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t17);
            c.RA = 0x8014EA48; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
            func_800EF9D8(c, m);
            uint t18 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t18);
            if (c.V0 != 0) {
                uint t19 = 0; c.V0 = 0x00000009; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0009, c.V0, t19);
            } else {
                uint t20 = 0; c.V0 = 0x00000009; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0009, c.V0, t20);
                uint t21 = c.S0 + 0x10; c.A1 = s.ReadU32(t21); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t21, c.A1);
                // Selector 0 is passed by clearing A0; it maps to code 7.
                c.A0 = 0; if (Pgxp.CpuTracking)  PgxpCpu.Move(4, 0, c.A0);
                uint t23 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t23);
                uint t24 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t24);
                c.RA = 0x8014EA68; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                func_800EF9D8(c, m);
                uint t25 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t25);
                if (c.V0 != 0) {
                    uint t26 = 0; c.V0 = 0x00000007; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0007, c.V0, t26);
                } else {
                    uint t27 = 0; c.V0 = 0x00000007; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0007, c.V0, t27);
                    uint t28 = c.S0 + 0x10; c.A1 = s.ReadU32(t28); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t28, c.A1);
                    // Selector 1 maps to code 8.
                    uint t29 = 0; c.A0 = 0x00000001; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0001, c.A0, t29);
                    uint t30 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t30);
                    uint t31 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t31);
                    c.RA = 0x8014EA88; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                    func_800EF9D8(c, m);
                    uint t32 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t32);
                    if (c.V0 != 0) {
                        uint t33 = 0; c.V0 = 0x00000008; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0008, c.V0, t33);
                    } else {
                        uint t34 = 0; c.V0 = 0x00000008; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0008, c.V0, t34);
                        uint t35 = c.S0 + 0x10; c.A1 = s.ReadU32(t35); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t35, c.A1);
                        // Selector 8 maps to code 3.
                        uint t36 = 0; c.A0 = 0x00000008; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0008, c.A0, t36);
                        uint t37 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t37);
                        uint t38 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t38);
                        c.RA = 0x8014EAA8; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                        func_800EF9D8(c, m);
                        uint t39 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t39);
                        if (c.V0 != 0) {
                            uint t40 = 0; c.V0 = 0x00000003; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0003, c.V0, t40);
                        } else {
                            uint t41 = 0; c.V0 = 0x00000003; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0003, c.V0, t41);
                            uint t42 = c.S0 + 0x10; c.A1 = s.ReadU32(t42); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t42, c.A1);
                            // Selector 10 maps to code 14.
                            uint t43 = 0; c.A0 = 0x0000000A; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x000A, c.A0, t43);
                            uint t44 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t44);
                            uint t45 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t45);
                            c.RA = 0x8014EAC8; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                            func_800EF9D8(c, m);
                            uint t46 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t46);
                            if (c.V0 != 0) {
                                uint t47 = 0; c.V0 = 0x0000000E; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000E, c.V0, t47);
                            } else {
                                uint t48 = 0; c.V0 = 0x0000000E; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000E, c.V0, t48);
                                uint t49 = c.S0 + 0x10; c.A1 = s.ReadU32(t49); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t49, c.A1);
                                // Selector 11 maps to code 13.
                                uint t50 = 0; c.A0 = 0x0000000B; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x000B, c.A0, t50);
                                uint t51 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t51);
                                uint t52 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t52);
                                c.RA = 0x8014EAE8; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                func_800EF9D8(c, m);
                                uint t53 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t53);
                                if (c.V0 != 0) {
                                    uint t54 = 0; c.V0 = 0x0000000D; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000D, c.V0, t54);
                                } else {
                                    uint t55 = 0; c.V0 = 0x0000000D; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000D, c.V0, t55);
                                    uint t56 = c.S0 + 0x10; c.A1 = s.ReadU32(t56); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t56, c.A1);
                                    // Selector 12 maps to code 15.
                                    uint t57 = 0; c.A0 = 0x0000000C; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x000C, c.A0, t57);
                                    uint t58 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t58);
                                    uint t59 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t59);
                                    c.RA = 0x8014EB08; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                    func_800EF9D8(c, m);
                                    uint t60 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t60);
                                    if (c.V0 != 0) {
                                        uint t61 = 0; c.V0 = 0x0000000F; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000F, c.V0, t61);
                                    } else {
                                        uint t62 = 0; c.V0 = 0x0000000F; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000F, c.V0, t62);
                                        uint t63 = c.S0 + 0x10; c.A1 = s.ReadU32(t63); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t63, c.A1);
                                        // Selector 13 maps to code 13, the same code selector 11
                                        // gives.
                                        uint t64 = 0; c.A0 = 0x0000000D; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x000D, c.A0, t64);
                                        uint t65 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t65);
                                        uint t66 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t66);
                                        c.RA = 0x8014EB28; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                        func_800EF9D8(c, m);
                                        uint t67 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t67);
                                        if (c.V0 != 0) {
                                            uint t68 = 0; c.V0 = 0x0000000D; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000D, c.V0, t68);
                                        } else {
                                            uint t69 = 0; c.V0 = 0x0000000D; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000D, c.V0, t69);
                                            uint t70 = c.S0 + 0x10; c.A1 = s.ReadU32(t70); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t70, c.A1);
                                            // Selector 14 maps to code 15, the same code selector
                                            // 12 gives.
                                            uint t71 = 0; c.A0 = 0x0000000E; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x000E, c.A0, t71);
                                            uint t72 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t72);
                                            uint t73 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t73);
                                            c.RA = 0x8014EB48; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                            func_800EF9D8(c, m);
                                            uint t74 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t74);
                                            if (c.V0 != 0) {
                                                uint t75 = 0; c.V0 = 0x0000000F; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000F, c.V0, t75);
                                            } else {
                                                uint t76 = 0; c.V0 = 0x0000000F; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000F, c.V0, t76);
                                                uint t77 = c.S0 + 0x10; c.A1 = s.ReadU32(t77); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t77, c.A1);
                                                // Selector 15 maps to code 16.
                                                uint t78 = 0; c.A0 = 0x0000000F; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x000F, c.A0, t78);
                                                uint t79 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t79);
                                                uint t80 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t80);
                                                c.RA = 0x8014EB68; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                                func_800EF9D8(c, m);
                                                uint t81 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t81);
                                                if (c.V0 != 0) {
                                                    uint t82 = 0; c.V0 = 0x00000010; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0010, c.V0, t82);
                                                } else {
                                                    uint t83 = 0; c.V0 = 0x00000010; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0010, c.V0, t83);
                                                    uint t84 = c.S0 + 0x10; c.A1 = s.ReadU32(t84); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t84, c.A1);
                                                    // Selector 20 maps to code 11.
                                                    uint t85 = 0; c.A0 = 0x00000014; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0014, c.A0, t85);
                                                    uint t86 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t86);
                                                    uint t87 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t87);
                                                    c.RA = 0x8014EB88; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                                    func_800EF9D8(c, m);
                                                    uint t88 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t88);
                                                    if (c.V0 != 0) {
                                                        uint t89 = 0; c.V0 = 0x0000000B; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000B, c.V0, t89);
                                                    } else {
                                                        uint t90 = 0; c.V0 = 0x0000000B; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000B, c.V0, t90);
                                                        uint t91 = c.S0 + 0x10; c.A1 = s.ReadU32(t91); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t91, c.A1);
                                                        // Selector 21 maps to code 5.
                                                        uint t92 = 0; c.A0 = 0x00000015; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0015, c.A0, t92);
                                                        uint t93 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t93);
                                                        uint t94 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t94);
                                                        c.RA = 0x8014EBA8; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                                        func_800EF9D8(c, m);
                                                        uint t95 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t95);
                                                        if (c.V0 != 0) {
                                                            uint t96 = 0; c.V0 = 0x00000005; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0005, c.V0, t96);
                                                        } else {
                                                            uint t97 = 0; c.V0 = 0x00000005; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0005, c.V0, t97);
                                                            uint t98 = c.S0 + 0x10; c.A1 = s.ReadU32(t98); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t98, c.A1);
                                                            // Selector 17 maps to code 12.
                                                            uint t99 = 0; c.A0 = 0x00000011; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0011, c.A0, t99);
                                                            uint t100 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t100);
                                                            uint t101 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t101);
                                                            c.RA = 0x8014EBC8; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                                            func_800EF9D8(c, m);
                                                            uint t102 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t102);
                                                            if (c.V0 != 0) {
                                                                uint t103 = 0; c.V0 = 0x0000000C; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000C, c.V0, t103);
                                                            } else {
                                                                uint t104 = 0; c.V0 = 0x0000000C; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x000C, c.V0, t104);
                                                                uint t105 = c.S0 + 0x10; c.A1 = s.ReadU32(t105); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t105, c.A1);
                                                                // Selector 16 is the fifteenth and last in the
                                                                // chain; it maps to code 6.
                                                                uint t106 = 0; c.A0 = 0x00000010; if (Pgxp.CpuTracking)  PgxpCpu.Ori(4, 0, 0x0010, c.A0, t106);
                                                                uint t107 = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking)  PgxpCpu.Sll(5, 5, 16, c.A1, t107);
                                                                uint t108 = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking)  PgxpCpu.Sra(5, 5, 16, c.A1, t108);
                                                                c.RA = 0x8014EBE8; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
                                                                func_800EF9D8(c, m);
                                                                uint t109 = c.V0; c.V0 = c.V0 & 0x000000FF; if (Pgxp.CpuTracking)  PgxpCpu.Andi(2, 2, 0x00FF, c.V0, t109);
                                                                // A no here clears storeCode, so +0x14 keeps -1. For
                                                                // example, if only selector 16 answers yes, code 6
                                                                // is stored; if none of the fifteen selectors
                                                                // answers yes, nothing is written.
                                                                if (c.V0 == 0) {
                                                                    uint t110 = 0; c.V0 = 0x00000006; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0006, c.V0, t110);
                                                                    storeCode = false;
                                                                } else {
                                                                    uint t111 = 0; c.V0 = 0x00000006; if (Pgxp.CpuTracking)  PgxpCpu.Ori(2, 0, 0x0006, c.V0, t111);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Any yes in the chain reaches this store with V0 still holding that selector's code.
        if (storeCode) {
            s.WriteU32(c.S0 + 0x14, c.V0); if (Pgxp.CpuTracking)  PgxpCpu.Sw(2, c.S0 + 0x14, c.V0);
        }
        // The code is read back from memory and compared with -1, so the hand-off below runs
        // exactly when some selector in the chain answered yes.
        uint t112 = c.S0 + 0x14; c.V1 = s.ReadU32(t112); if (Pgxp.CpuTracking)  PgxpCpu.Lw(3, t112, c.V1);
        c.V0 = 0xFFFFFFFF; if (Pgxp.CpuTracking)  PgxpCpu.Const(2, c.V0);
        if (c.V1 != c.V0) {
            // func_8014F0D4 receives the word at +0xC; its V0 result becomes the third argument of
            // the following call.
            uint t113 = c.S0 + 0xC; c.A0 = s.ReadU32(t113); if (Pgxp.CpuTracking)  PgxpCpu.Lw(4, t113, c.A0);
            c.RA = 0x8014EC14; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
            func_8014F0D4(c, m);
            // The word at +0xC is reloaded because A0 is not kept across the previous call.
            uint t114 = c.S0 + 0xC; c.A0 = s.ReadU32(t114); if (Pgxp.CpuTracking)  PgxpCpu.Lw(4, t114, c.A0);
            uint t115 = c.S0 + 0x14; c.A1 = s.ReadU32(t115); if (Pgxp.CpuTracking)  PgxpCpu.Lw(5, t115, c.A1);
            // func_8014E090 then gets the word at +0xC, the chosen code and func_8014F0D4's
            // result, in that order.
            c.A2 = c.V0; if (Pgxp.CpuTracking)  PgxpCpu.Move(6, 2, c.A2);
            c.RA = 0x8014EC24; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
            func_8014E090(c, m);
        }
        // This is the countdown step. +0x4 is tested as a full 32-bit value, and the selector-6
        // reset earlier may already have refilled it.
        uint t116 = c.S0 + 0x4; c.V0 = s.ReadU32(t116); if (Pgxp.CpuTracking)  PgxpCpu.Lw(2, t116, c.V0);
        if (c.V0 == 0) {
            // On zero, func_8014E090 is called with the word at +0xC, the fixed value 2 and the
            // record pointer itself.
            uint t117 = c.S0 + 0xC; c.A0 = s.ReadU32(t117); if (Pgxp.CpuTracking)  PgxpCpu.Lw(4, t117, c.A0);
            uint t118 = 0; c.A1 = 0x00000002; if (Pgxp.CpuTracking)  PgxpCpu.Ori(5, 0, 0x0002, c.A1, t118);
            c.A2 = c.S0; if (Pgxp.CpuTracking)  PgxpCpu.Move(6, 16, c.A2);
            c.RA = 0x8014EC44; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
            func_8014E090(c, m);
            // Next, func_8014DFC4 receives the word at +0xC and the record pointer.
            uint t119 = c.S0 + 0xC; c.A0 = s.ReadU32(t119); if (Pgxp.CpuTracking)  PgxpCpu.Lw(4, t119, c.A0);
            c.A1 = c.S0; if (Pgxp.CpuTracking)  PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x8014EC50; if (Pgxp.CpuTracking)  PgxpCpu.Const(31, c.RA);
            func_8014DFC4(c, m);
            // The countdown is reloaded from +0x0. With +0x0 = 3 and no selector-6 reset, the
            // counter runs 3, 2, 1, 0 over successive calls, so both calls above fire on every
            // fourth call. With +0x0 = 0 they fire on every call.
            uint t120 = c.S0; c.V0 = s.ReadU32(t120); if (Pgxp.CpuTracking)  PgxpCpu.Lw(2, t120, c.V0);
            s.WriteU32(c.S0 + 0x4, c.V0); if (Pgxp.CpuTracking)  PgxpCpu.Sw(2, c.S0 + 0x4, c.V0);
        } else {
            // The test is signed: a positive counter steps down, while a negative one is left as
            // it is and never reaches zero here unless selector 6 reloads it.
            uint t121 = c.S0 + 0x4; c.V0 = s.ReadU32(t121); if (Pgxp.CpuTracking)  PgxpCpu.Lw(2, t121, c.V0);
            if ((int)c.V0 > 0) {
                uint t122 = c.S0 + 0x4; c.V0 = s.ReadU32(t122); if (Pgxp.CpuTracking)  PgxpCpu.Lw(2, t122, c.V0);
                // The decrement adds -1 and runs only for a positive counter, so the result never
                // goes below 0.
                uint t123 = c.V0; c.V0 = c.V0 - 0x00000001; if (Pgxp.CpuTracking)  PgxpCpu.Addi(2, 2, unchecked((short)(0xFFFF)), c.V0, t123);
                s.WriteU32(c.S0 + 0x4, c.V0); if (Pgxp.CpuTracking)  PgxpCpu.Sw(2, c.S0 + 0x4, c.V0);
                // Re-reading leaves V0 equal to the stored counter. The zero path (V0 = reload
                // value) and the negative path do the same, so V0 always returns the value at
                // +0x4.
                uint t124 = c.S0 + 0x4; c.V0 = s.ReadU32(t124); if (Pgxp.CpuTracking)  PgxpCpu.Lw(2, t124, c.V0);
            }
        }
        // The epilogue restores RA and S0 from the slots saved on entry, then releases the 24
        // bytes so SP equals its entry value.
        uint t125 = c.SP + 0x14; c.RA = s.ReadU32(t125); if (Pgxp.CpuTracking)  PgxpCpu.Lw(31, t125, c.RA);
        uint t126 = c.SP + 0x10; c.S0 = s.ReadU32(t126); if (Pgxp.CpuTracking)  PgxpCpu.Lw(16, t126, c.S0);
        uint t127 = c.SP; c.SP += 0x00000018; if (Pgxp.CpuTracking)  PgxpCpu.Addi(29, 29, unchecked((short)(0x0018)), c.SP, t127);
        return;
    }
}
