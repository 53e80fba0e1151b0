/*
 * Emulates a group of guest MIPS routines over a CpuContext register set and PSMemory, and mirrors
 * each register change into the PGXP tracker whenever Pgxp.CpuTracking is on. InitGeom is the main
 * path. It keeps its return address in a fixed global word and calls _patch_gte, which copies a
 * 14-word block into a table reached through a dispatcher call and then runs func_8011D074, all
 * between EnterCriticalSection and ExitCriticalSection. Afterwards InitGeom programs GTE control
 * registers 24 to 30 with constants. The remaining routines are small wrappers that call one
 * helper and then set fields or globals, and func_8011CF1C returns a halfword read through a
 * global pointer.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Numerics;
using System.Runtime.CompilerServices;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011CF1C(CpuContext c, IMemory m) {
            // Each routine casts the IMemory to PSMemory for word and halfword access, so any
            // other IMemory implementation makes this cast throw.
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CF1Cu);
            // A0 becomes the pointer stored at global 0x801CB4F4 (0x801D0000 minus 19212) and is
            // the argument passed to func_800F07BC.
            c.A0 = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            { uint t = c.A0 - 19212u; c.A0 = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t, c.A0); } }
            { uint t = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -24, c.SP, t); } }
            // This is a 24-byte frame: the return address sits at SP+16 across the call and is
            // restored before SP is popped back.
            a.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16u, c.RA); }
            c.RA = 0x8011CF34u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800F07BC(c, m);
            // The same global pointer is read again after the call instead of being kept in a
            // register. V0 returns the sign-extended halfword at its offset 0, so a halfword of
            // 0xFFFE yields 0xFFFFFFFE.
            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            { uint t = c.V0 - 19212u; c.V0 = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t, c.V0); } }
            { uint t = c.V0; c.V0 = (uint)(int)(short)a.ReadU16(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t, c.V0); } }
            { uint t = c.SP + 16u; c.RA = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t, c.RA); } }
            { uint t = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24, c.SP, t); } }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitGeom(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CF54u);
            c.At = 0x80190000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // There is no stack frame here: RA is kept in the fixed word 0x8018AA60 (0x80190000
            // minus 21920). InitGeom must therefore not be re-entered before it returns.
            a.WriteU32(c.At - 21920u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.At - 21920u, c.RA); }
            c.RA = 0x8011CF64u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            _patch_gte(c, m);
            c.RA = 0x80190000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(31, c.RA); }
            { uint t = c.RA - 21920u; c.RA = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t, c.RA); } }
            // The status register is ORed with 0x40000000, which sets bit 30 and keeps every other
            // bit, and this happens before any GTE control write.
            c.V0 = c.SR;
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            c.V1 = 0x40000000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            { uint a0 = c.V0; uint a1 = c.V1; c.V0 = a0 | a1;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, a0, a1); } }
            c.SR = c.V0;
            // The control writes go in this order: 29, 30, 26, 27, 28, and then 24 and 25 are both
            // cleared. 0xFFFFEF9E is -4194 as a signed 32-bit value.
            c.T0 = 0x155u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(8, c.T0); }
            Gte.WriteControl(29, c.T0);
            c.T0 = 0x100u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(8, c.T0); }
            Gte.WriteControl(30, c.T0);
            c.T0 = 0x3E8u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(8, c.T0); }
            Gte.WriteControl(26, c.T0);
            c.T0 = 0xFFFFEF9Eu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(8, c.T0); }
            Gte.WriteControl(27, c.T0);
            c.T0 = 0x1400000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
            Gte.WriteControl(28, c.T0);
            Gte.WriteControl(24, 0u);
            Gte.WriteControl(25, 0u);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _patch_gte(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CFD4u);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // The return address is kept in the fixed word 0x801CBBA4 (0x801D0000 minus 17500) and
            // not on the stack, and it is reloaded from there at the end.
            a.WriteU32(c.At - 17500u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.At - 17500u, c.RA); }
            c.RA = 0x8011CFE4u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            EnterCriticalSection(c, m);
            // Dispatcher.Call runs the guest code at the address in T2, with T1 also set in the
            // context. V0 from that call is a table pointer, and the word at its offset 24 becomes
            // the copy destination.
            c.T2 = 0xB0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x56u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            c.RA = 0x8011CFF0u;
            Dispatcher.Call(c, m, c.T2);
            // The source range runs from 0x8011D03C (0x80120000 minus 12228) up to, but not
            // including, 0x8011D074 (0x80120000 minus 12172), which is the entry of func_8011D074.
            // That is 56 bytes, or 14 words.
            c.T2 = 0x80120000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(10, c.T2); }
            c.T1 = 0x80120000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(9, c.T1); }
            { uint t = c.V0 + 24u; c.V0 = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t, c.V0); } }
            { uint t = c.T2; c.T2 = c.T2 - 12228u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, -12228, c.T2, t); } }
            { uint t = c.T1; c.T1 = c.T1 - 12172u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(9, 9, -12172, c.T1, t); } }
            // Each word is loaded before the end test, but its store is deferred. The loop body
            // stores words 1 to 13, and the last word, read when T2 reaches T1, is stored after
            // the break. Interrupts are polled once per word.
            while (true) {
                ExecutionTrace.Block(0x8011D004u);
                Interrupts.Poll(c, m);
                { uint t = c.T2; c.V1 = a.ReadU32(t);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t, c.V1); } }
                { uint t = c.T2; c.T2 = c.T2 + 4u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, 4, c.T2, t); } }
                { uint t = c.V0; c.V0 = c.V0 + 4u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 4, c.V0, t); } }
                if (c.T2 == c.T1) {
                    break;
                }
                a.WriteU32(c.V0 - 4u, c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 - 4u, c.V1); }
            }
            a.WriteU32(c.V0 - 4u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 - 4u, c.V1); }
            c.RA = 0x8011D020u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // func_8011D074 runs after the copy has finished and while the critical section is
            // still held.
            func_8011D074(c, m);
            c.RA = 0x8011D028u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ExitCriticalSection(c, m);
            c.RA = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(31, c.RA); }
            { uint t = c.RA - 17500u; c.RA = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t, c.RA); } }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011D074(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8011D074u);
            // T2 holds the guest entry and T1 is also set in the context. Whatever Dispatcher.Call
            // leaves in the registers is what the caller of func_8011D074 sees.
            c.T2 = 0xA0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x44u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, c.T2);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011D084(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D084u);
            { uint t = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -24, c.SP, t); } }
            a.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
            a.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20u, c.RA); }
            // The argument is moved into callee-saved S0 because func_8011D868 may change A0. The
            // old value of S0 is saved at SP+16 and restored on exit.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            c.RA = 0x8011D098u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8011D868(c, m);
            // After the call, the word at argument+8 is set to 0x800DEFB0 (0x800E0000 minus 4176)
            // and the global at GP+980 is zeroed. V0 is left holding the argument pointer.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 16, c.V0); }
            c.V1 = 0x800E0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            { uint t = c.V1; c.V1 = c.V1 - 4176u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, -4176, c.V1, t); } }
            a.WriteU32(c.V0 + 8u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 + 8u, c.V1); }
            a.WriteU32(c.GP + 980u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.GP + 980u, 0u); }
            { uint t = c.SP + 20u; c.RA = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t, c.RA); } }
            { uint t = c.SP + 16u; c.S0 = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, t, c.S0); } }
            { uint t = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24, c.SP, t); } }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011D0C0(CpuContext c, IMemory m) {
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D0C0u);
            { uint t = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -24, c.SP, t); } }
            a.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16u, c.RA); }
            c.RA = 0x8011D0D0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // After func_8011D860 returns, the global word at GP+956 is cleared, and no value is
            // set for V0 here.
            func_8011D860(c, m);
            a.WriteU32(c.GP + 956u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.GP + 956u, 0u); }
            { uint t = c.SP + 16u; c.RA = a.ReadU32(t);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t, c.RA); } }
            { uint t = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24, c.SP, t); } }
        }
    }
}
