/*
 * Two routines work on a structure whose address arrives in A0, running as MIPS-style code on a
 * CpuContext and PSMemory, and they copy each register change to PgxpCpu when Pgxp.CpuTracking is
 * on. func_8013EA48 acts only when the words at offsets 24 and 28 are both zero. In that case it
 * calls func_80134E88 and func_8013F60C, then asks LoadWordAt4 about a fixed global address. If
 * the answer is 0 or 4, it hands the same pointer to func_8013E9A8, which repeats the check and
 * chooses its calls from LoadByteAt37. Each routine keeps S0, S1 and RA in a 32-byte stack frame.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013E9A8(CpuContext c, IMemory m)
        {
            // The cast throws if m is not a PSMemory, so callers must pass that concrete type.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013E9A8u);
            // The old SP is kept so the PGXP Addi record gets both the old and new values. Every
            // path must reach the epilogue, which adds the 32 bytes back.
            var ST0__frame = c.SP;
            c.SP = c.SP - 32;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, ST0__frame);
            // The frame holds S0 at SP+16, S1 at SP+20 and RA at SP+24, and the epilogue reads the
            // same slots. S0 and S1 are saved because this routine overwrites them.
            mem.WriteU32(c.SP + 0x14u, c.S1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
            // The structure pointer moves into S1 so it is still at hand after the calls below,
            // which may overwrite A0 and the other argument registers.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 0x18u, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 0x18u, c.RA);
            mem.WriteU32(c.SP + 0x10u, c.S0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
            var ST0__load_tmp__1 = c.S1 + 24u;
            c.V0 = mem.ReadU32(ST0__load_tmp__1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, ST0__load_tmp__1, c.V0);
            // Work happens only when the words at offsets 24 and 28 are both zero. If either is
            // nonzero, control falls straight to the epilogue.
            if (c.V0 == 0)
            {
                var ST0__load_tmp__2 = c.S1 + 28u;
                c.V0 = mem.ReadU32(ST0__load_tmp__2);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, ST0__load_tmp__2, c.V0);
                if (c.V0 == 0)
                {
                    // A0 is built in two steps, first the upper half and then the 25196 offset.
                    // The result is one fixed global address, which goes to LoadByteAt37, and that
                    // call's answer comes back in V0.
                    c.A0 = 2148990976u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lui(4, c.A0);
                    var ST0__op_tmp__11 = (uint)(c.A0);
                    c.A0 = c.A0 + 25196u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(4, 4, 25196, c.A0, ST0__op_tmp__11);
                    // Before each call, RA is loaded with a constant return address. The caller's
                    // RA is restored from the frame at the end, so these constants never reach the
                    // caller.
                    c.RA = 2148788716u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    LoadByteAt37(c, m);
                    // A zero result passes 42 to func_80134E88 and stops there. Any nonzero result
                    // passes 40 and then does the extra work below.
                    if (c.V0 == 0)
                    {
                        var ST0__op_tmp__13 = 0u;
                        c.A0 = 0u | 42;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Ori(4, 0, 42, c.A0, ST0__op_tmp__13);
                        c.RA = 2148788732u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Const(31, c.RA);
                        func_80134E88(c, m);
                    }
                    else
                    {
                        var ST0__op_tmp__14 = 0u;
                        c.A0 = 0u | 40;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Ori(4, 0, 40, c.A0, ST0__op_tmp__14);
                        c.RA = 2148788748u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Const(31, c.RA);
                        func_80134E88(c, m);
                        // The word at offset 12 is read after the call and goes in A2.
                        // func_8014E090 therefore receives the fixed address in S0, the value 2
                        // and that word.
                        var ST0__load_tmp__3 = c.S1 + 12u;
                        c.A2 = mem.ReadU32(ST0__load_tmp__3);
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lw(6, ST0__load_tmp__3, c.A2);
                        // S0 holds a second fixed global address. It sits in a saved register so
                        // it can be passed again to func_8014DFC4 after func_8014E090 returns.
                        c.S0 = 2149318656u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Lui(16, c.S0);
                        var ST0__op_tmp__19 = (uint)(c.S0);
                        c.S0 = c.S0 + 12036u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Addi(16, 16, 12036, c.S0, ST0__op_tmp__19);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(4, 16, c.A0);
                        var ST0__op_tmp__22 = 0u;
                        c.A1 = 0u | 2;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Ori(5, 0, 2, c.A1, ST0__op_tmp__22);
                        c.RA = 2148788772u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Const(31, c.RA);
                        func_8014E090(c, m);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(4, 16, c.A0);
                        // func_8014DFC4 gets the same global address plus the structure pointer
                        // kept in S1.
                        c.A1 = c.S1;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(5, 17, c.A1);
                        c.RA = 2148788784u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Const(31, c.RA);
                        func_8014DFC4(c, m);
                    }
                }
            }
            // The epilogue restores RA, S1 and S0 from the slots written at entry and pops the
            // frame. Every path shares it, including the early skip.
            var ST0__load_tmp__4 = c.SP + 24u;
            c.RA = mem.ReadU32(ST0__load_tmp__4);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, ST0__load_tmp__4, c.RA);
            var ST0__load_tmp__5 = c.SP + 20u;
            c.S1 = mem.ReadU32(ST0__load_tmp__5);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(17, ST0__load_tmp__5, c.S1);
            var ST0__load_tmp__6 = c.SP + 16u;
            c.S0 = mem.ReadU32(ST0__load_tmp__6);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(16, ST0__load_tmp__6, c.S0);
            var ST0__op_tmp__16 = (uint)(c.SP);
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 32, c.SP, ST0__op_tmp__16);
            return;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013EA48(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013EA48u);
            var ST0__frame = c.SP;
            c.SP = c.SP - 32;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, ST0__frame);
            mem.WriteU32(c.SP + 0x10u, c.S0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
            // Here the structure pointer lives in S0, unlike func_8013E9A8, where it is in S1. S1
            // takes the word at offset 12, and both stay valid across the calls below.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 0x18u, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 0x18u, c.RA);
            mem.WriteU32(c.SP + 0x14u, c.S1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
            // The word at offset 12 is read once, before the 24/28 checks, so func_8013F60C gets
            // the value as it was on entry.
            var ST0__load_tmp__3 = c.S0 + 12u;
            c.S1 = mem.ReadU32(ST0__load_tmp__3);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(17, ST0__load_tmp__3, c.S1);
            var ST0__load_tmp__4 = c.S0 + 24u;
            c.V0 = mem.ReadU32(ST0__load_tmp__4);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, ST0__load_tmp__4, c.V0);
            // As in func_8013E9A8, nothing happens unless offsets 24 and 28 both read zero.
            if (c.V0 == 0)
            {
                var ST0__load_tmp__5 = c.S0 + 28u;
                c.V0 = mem.ReadU32(ST0__load_tmp__5);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, ST0__load_tmp__5, c.V0);
                if (c.V0 == 0)
                {
                    // On this path func_80134E88 always gets 40 and is then followed by
                    // func_8013F60C with the offset-12 word. No byte test decides this here.
                    var ST0__op_tmp__9 = 0u;
                    c.A0 = 0u | 40;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(4, 0, 40, c.A0, ST0__op_tmp__9);
                    c.RA = 2148788872u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    func_80134E88(c, m);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 17, c.A0);
                    c.RA = 2148788880u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    func_8013F60C(c, m);
                    // This is the same fixed address that func_8013E9A8 gives to LoadByteAt37,
                    // here passed to LoadWordAt4. The result is copied to V1 so V0 can be reused
                    // for the comparison value.
                    c.A0 = 2148990976u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lui(4, c.A0);
                    var ST0__op_tmp__15 = (uint)(c.A0);
                    c.A0 = c.A0 + 25196u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Addi(4, 4, 25196, c.A0, ST0__op_tmp__15);
                    c.RA = 2148788896u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    LoadWordAt4(c, m);
                    c.V1 = c.V0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(3, 2, c.V1);
                    // Both branches set V0 to 4, so the test below comes down to V1 being 0 or 4.
                    // For example, a result of 4 calls func_8013E9A8 and a result of 1 skips it.
                    if (c.V1 == 0)
                    {
                        var ST0__op_tmp__17u = 0u;
                        c.V0 = 0u | 4;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Ori(2, 0, 4, c.V0, ST0__op_tmp__17u);
                    }
                    else
                    {
                        var ST0__op_tmp__18u = 0u;
                        c.V0 = 0u | 4;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Ori(2, 0, 4, c.V0, ST0__op_tmp__18u);
                    }
                    if (c.V1 == 0 || c.V1 == c.V0)
                    {
                        // The pointer in S0 is passed back as A0. func_8013E9A8 then reads offsets
                        // 24 and 28 again itself, after the calls above have run.
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 2148788924u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Const(31, c.RA);
                        func_8013E9A8(c, m);
                    }
                }
            }
            // The epilogue restores RA, S1 and S0 from their entry slots and pops the 32-byte
            // frame on every path.
            var ST0__load_tmp__6 = c.SP + 24u;
            c.RA = mem.ReadU32(ST0__load_tmp__6);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, ST0__load_tmp__6, c.RA);
            var ST0__load_tmp__7 = c.SP + 20u;
            c.S1 = mem.ReadU32(ST0__load_tmp__7);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(17, ST0__load_tmp__7, c.S1);
            var ST0__load_tmp__8 = c.SP + 16u;
            c.S0 = mem.ReadU32(ST0__load_tmp__8);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(16, ST0__load_tmp__8, c.S0);
            var ST0__op_tmp__20 = (uint)(c.SP);
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, 32, c.SP, ST0__op_tmp__20);
            return;
        }
    }
}
