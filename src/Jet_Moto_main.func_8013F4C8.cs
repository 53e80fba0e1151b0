/*
 * These methods model game routines on an emulated MIPS CPU, working through CpuContext registers
 * and PSMemory and mirroring each register operation to PgxpCpu when Pgxp.CpuTracking is on.
 * func_8013F4C8 runs a chain of handlers: each handler returns the address of the next one in V0,
 * and a return of zero ends the chain. func_8013F51C decodes data through the DecDCT calls into a
 * stack buffer, uploads it with LoadImage in strips 16 columns wide, and then waits on DrawSync.
 * The other methods read or write two fields of the structure passed in A0: a word at offset 56,
 * and a 16-bit value at offset 60. func_8013F630 stores the word at 56, which func_8013F60C and
 * func_8013F63C read back. func_8013F648 stores the value at 60 while building a rotation matrix,
 * and func_8013F698 reads it back.
 */
using JetMoto;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.IO.Compression;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013F4C8(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013F4C8);
            uint t = 0x00000000;
            uint spBase = c.SP;
            // The 32-byte frame holds S0 at +16, S1 at +20 and RA at +24. The loop overwrites all
            // three registers, so they are reloaded from these slots before SP is restored.
            c.SP = c.SP - 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, spBase);
            memory.WriteU32((uint)(c.SP + 16), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16), c.S0);
            // The chain head is 0x80130000 + 22056 = 0x80135628, the first state handler. It is a
            // fixed nonzero address, so at least one handler runs.
            c.S0 = 0x80130000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint tBase = c.S0;
            c.S0 = c.S0 + 22056;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 22056, c.S0, tBase);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            memory.WriteU32((uint)(c.SP + 20), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20), c.S1);
            // S1 keeps the chain head for the whole loop and is passed as A1 to every handler,
            // while A0 also starts out as the head.
            c.S1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 16, c.S1);
            // Both paths store RA at SP+24 before any call, so the reload in the epilogue is valid
            // whichever path runs.
            if (c.S0 == t)
            {
                memory.WriteU32((uint)(c.SP + 24), c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24), c.RA);
            }
            else
            {
                memory.WriteU32((uint)(c.SP + 24), c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24), c.RA);
                do
                {
                    ExecutionTrace.Block(0x8013F4EC);
                    // Interrupts are polled once per handler call, so pending interrupts get a
                    // chance to run even while a long chain is walked.
                    Interrupts.Poll(c, m);
                    c.A1 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                    c.RA = 0x8013F4F4;
                    // The handler whose address is in S0 is called indirectly. Its V0 becomes the
                    // next address, so with head → H2 → 0 the loop calls head, then H2, then
                    // stops.
                    Dispatcher.Call(c, m, c.S0);
                    // A0 is copied from S0 before S0 is replaced, so each handler receives the
                    // address of the handler that ran before it; the first call receives the head.
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                } while (c.S0 != t);
            }
            uint maddrOf1 = c.SP + 24;
            {
                c.RA = memory.ReadU32(maddrOf1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, maddrOf1, c.RA);
            }
            uint maddrOf2 = c.SP + 20;
            {
                c.S1 = memory.ReadU32(maddrOf2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, maddrOf2, c.S1);
            }
            uint maddrOf3 = c.SP + 16;
            {
                c.S0 = memory.ReadU32(maddrOf3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, maddrOf3, c.S0);
            }
            uint spBase1 = c.SP;
            c.SP = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, spBase1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013F51C(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013F51C);
            MenuSourceTrace.Background(c, memory);
            // The scope from MenuBackgrounds.Begin is disposed only when the method returns, which
            // is after DrawSync and after the saved registers are reloaded.
            using var scope = MenuBackgrounds.Begin(c, memory);
            uint spBase = c.SP;
            // The frame lays out a 30720-byte buffer at SP+16, a RECT of four halfwords (x, y, w,
            // h) at SP+30736, saved S0–S4 at SP+30744 to SP+30760, and RA at SP+30764.
            c.SP = c.SP - 30768;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -30768, c.SP, spBase);
            memory.WriteU32((uint)(c.SP + 30752), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.SP + 30752), c.S2);
            // SP+30784 is the caller's SP+16, the slot for a fifth argument under the MIPS o32
            // convention. That value becomes the RECT's y, stored at SP+30738.
            uint maddrOf = c.SP + 30784;
            {
                c.S2 = memory.ReadU32(maddrOf);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, maddrOf, c.S2);
            }
            memory.WriteU32((uint)(c.SP + 30748), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 30748), c.S1);
            // Arguments move into callee-saved registers so they survive the calls below: S1 = A0
            // (used only by func_800E2694), S3 = A1 (width), S4 = A2 (height), S0 = A3 (start x).
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            memory.WriteU32((uint)(c.SP + 30756), c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 30756), c.S3);
            c.S3 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            memory.WriteU32((uint)(c.SP + 30760), c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.SP + 30760), c.S4);
            c.S4 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
            memory.WriteU32((uint)(c.SP + 30744), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 30744), c.S0);
            c.S0 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 7, c.S0);
            memory.WriteU32((uint)(c.SP + 30764), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 30764), c.RA);
            c.A0 = 0x00000000;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.RA = 0x8013F554;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // DecDCTReset(0) runs first. func_800E2694 then gets S1 and the address 0x801F0000 |
            // 63448 = 0x801FF7D8, and DecDCTin receives that same address with A1 = 0.
            DecDCTReset(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint tBase = c.A1;
            c.A1 = c.A1 | 63448;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 63448, c.A1, tBase);
            c.RA = 0x8013F564;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E2694(c, m);
            c.A0 = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint tBase1 = c.A0;
            c.A0 = c.A0 | 63448;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 63448, c.A0, tBase1);
            c.A1 = 0x00000000;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x8013F574;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            DecDCTin(c, m);
            uint t = 0x00000000;
            
            // The RECT width is fixed at 16, so each LoadImage covers a 16-column strip of the
            // full height.
            c.V0 = (uint)(((int)(int)(short)(16) | (int)t) & 0xFFFF);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16, c.V0, t);
            memory.WriteU16((uint)(c.SP + 30740), (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.SP + 30740), c.V0);
            uint tBase2 = c.S0;
            // This is the start x sign-extended from its low 16 bits, the same way it is read back
            // inside the loop; for example, A3 = 0x0001FFF0 gives -16.
            c.V0 = c.S0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 16, c.V0, tBase2);
            uint tBase3 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, tBase3);
            memory.WriteU16((uint)(c.SP + 30736), (ushort)c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(16, (uint)(c.SP + 30736), c.S0);
            uint t2 = c.S0;
            uint t3 = c.S3;
            // S0 now holds the end column x + width. When the start is not below it, for example
            // because the width is zero or negative, every strip is skipped.
            c.S0 = t2 + t3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 19, c.S0, t2, t3);
            uint t1 = c.V0;
            uint t5 = c.S0;
            c.V0 = ((int)t1 < (int)t5) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 16, c.V0, t1, t5);
            memory.WriteU16((uint)(c.SP + 30742), (ushort)c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(20, (uint)(c.SP + 30742), c.S4);
            if (c.V0 == t)
            {
                // The y halfword is written on both paths, so the RECT fields are always set
                // before the method returns.
                memory.WriteU16((uint)(c.SP + 30738), (ushort)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, (uint)(c.SP + 30738), c.S2);
            }
            else
            {
                memory.WriteU16((uint)(c.SP + 30738), (ushort)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, (uint)(c.SP + 30738), c.S2);
                uint spBase4 = c.SP;
                c.A0 = c.SP + 16;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, spBase4);
                while (true)
                {
                    ExecutionTrace.Block(0x8013F5A0);
                    Interrupts.Poll(c, m);
                    uint tBase5 = c.S4;
                    // A1 = height × 8 is passed along with the buffer in A0. For 16 columns of
                    // 16-bit pixels that is the 32-bit word count: h = 240 gives 1920 words, or
                    // 7680 bytes, well inside the 30720-byte buffer.
                    c.A1 = c.S4 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 20, 3, c.A1, tBase5);
                    c.RA = 0x8013F5A8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E211C(c, m);
                    c.A0 = 0x00000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    c.RA = 0x8013F5B0;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E215C(c, m);
                    uint spBase5 = c.SP;
                    c.A0 = c.SP + 30736;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 30736, c.A0, spBase5);
                    uint spBase6 = c.SP;
                    c.A1 = c.SP + 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, spBase6);
                    c.RA = 0x8013F5BC;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    MenuSourceTrace.Upload(c, memory);
                    // LoadImage gets A0 = the RECT at SP+30736 and A1 = the buffer at SP+16. The
                    // same buffer is filled again on the next pass.
                    LoadImage(c, m);
                    uint maddrOfLoop = c.SP + 30736;
                    {
                        c.V0 = memory.ReadU16(maddrOfLoop);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, maddrOfLoop, c.V0);
                    }
                    uint t6 = c.V0;
                    // x advances by 16, is stored back as a halfword, then is reloaded
                    // sign-extended and compared with the 32-bit end in S0. With start 0 and width
                    // 40, strips go out at x = 0, 16 and 32, and the loop stops at 48.
                    c.V0 = c.V0 + 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 16, c.V0, t6);
                    memory.WriteU16((uint)(c.SP + 30736), (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.SP + 30736), c.V0);
                    uint tBase7 = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, tBase7);
                    uint tBase8 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, tBase8);
                    uint t7 = c.V0;
                    uint t11 = c.S0;
                    c.V0 = ((int)t7 < (int)t11) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 16, c.V0, t7, t11);
                    if (c.V0 == t) break;
                    uint spBase10 = c.SP;
                    // A0 is pointed back at the buffer because the calls in this pass left it at 0
                    // and then at the RECT.
                    c.A0 = c.SP + 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, spBase10);
                }
                uint spBase9 = c.SP;
                c.A0 = c.SP + 16;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, spBase9);
            }
            c.A0 = 0x00000000;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.RA = 0x8013F5E8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // DrawSync(0) waits for the queued GPU work to finish. LoadImage reads from this stack
            // buffer, so the wait has to come before SP is released.
            DrawSync(c, m);
            uint maddrOf0 = c.SP + 30764;
            {
                c.RA = memory.ReadU32(maddrOf0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, maddrOf0, c.RA);
            }
            uint maddrOf1 = c.SP + 30760;
            {
                c.S4 = memory.ReadU32(maddrOf1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, maddrOf1, c.S4);
            }
            uint maddrOf2 = c.SP + 30756;
            {
                c.S3 = memory.ReadU32(maddrOf2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, maddrOf2, c.S3);
            }
            uint maddrOf3 = c.SP + 30752;
            {
                c.S2 = memory.ReadU32(maddrOf3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, maddrOf3, c.S2);
            }
            uint maddrOf4 = c.SP + 30748;
            {
                c.S1 = memory.ReadU32(maddrOf4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, maddrOf4, c.S1);
            }
            uint maddrOf5 = c.SP + 30744;
            {
                c.S0 = memory.ReadU32(maddrOf5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, maddrOf5, c.S0);
            }
            uint spBase17 = c.SP;
            c.SP = c.SP + 30768;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 30768, c.SP, spBase17);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013F60C(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013F60C);
            uint spBase = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, spBase);
            memory.WriteU32((uint)(c.SP + 16), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 16), c.RA);
            // The structure in A0 is passed on unchanged, with its word at offset 56 as A1;
            // func_8013F630 writes that word and func_8013F63C reads it.
            uint maddrOf = c.A0 + 56;
            {
                c.A1 = memory.ReadU32(maddrOf);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, maddrOf, c.A1);
            }
            c.RA = 0x8013F620;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013E558(c, m);
            uint maddrOf1 = c.SP + 16;
            {
                c.RA = memory.ReadU32(maddrOf1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, maddrOf1, c.RA);
            }
            uint spBase1 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, spBase1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013F630(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013F630);
            // A1 is stored as the word at offset 56. No frame is built because nothing is called.
            memory.WriteU32((uint)(c.A0 + 56), c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.A0 + 56), c.A1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013F63C(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013F63C);
            uint maddrOf = c.A0 + 56;
            {
                // The word at offset 56 is returned in V0 and left unchanged.
                c.V0 = memory.ReadU32(maddrOf);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, maddrOf, c.V0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013F648(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013F648);
            uint spBase = c.SP;
            c.SP = c.SP - 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, spBase);
            memory.WriteU32((uint)(c.SP + 28), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 28), c.S1);
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            memory.WriteU32((uint)(c.SP + 24), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 24), c.S0);
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            memory.WriteU32((uint)(c.SP + 32), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 32), c.RA);
            // This builds a vector of halfwords {0, A1, 0} at SP+16, so only the middle (Y)
            // component is nonzero. The halfword at SP+22 is not written.
            memory.WriteU16((uint)(c.SP + 16), (ushort)(ushort)(0x00000000));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)(c.SP + 16), 0x00000000);
            memory.WriteU16((uint)(c.SP + 18), (ushort)c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(16, (uint)(c.SP + 18), c.S0);
            memory.WriteU16((uint)(c.SP + 20), (ushort)(ushort)(0x00000000));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)(c.SP + 20), 0x00000000);
            uint maddrOf = c.S1 + 4;
            {
                c.A1 = memory.ReadU32(maddrOf);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, maddrOf, c.A1);
            }
            uint spBase1 = c.SP;
            c.A0 = c.SP + 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, spBase1);
            uint t = c.A1;
            // The matrix address is the pointer stored at offset 4 of the structure, plus 4 bytes.
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, t);
            c.RA = 0x8013F67C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // RotMatrixYXZ fills that matrix from the vector. With X and Z at 0, the result is a
            // rotation about Y by the low 16 bits of A1.
            RotMatrixYXZ(c, m);
            // The same value is also kept at offset 60, where func_8013F698 reads it; only its low
            // 16 bits are stored.
            memory.WriteU16((uint)(c.S1 + 60), (ushort)c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(16, (uint)(c.S1 + 60), c.S0);
            uint maddrOf1 = c.SP + 32;
            {
                c.RA = memory.ReadU32(maddrOf1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, maddrOf1, c.RA);
            }
            uint maddrOf2 = c.SP + 28;
            {
                c.S1 = memory.ReadU32(maddrOf2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, maddrOf2, c.S1);
            }
            uint maddrOf3 = c.SP + 24;
            {
                c.S0 = memory.ReadU32(maddrOf3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, maddrOf3, c.S0);
            }
            uint spBase8 = c.SP;
            c.SP = c.SP + 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, spBase8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013F698(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8013F698);
            uint maddrOf = c.A0 + 60;
            {
                c.V0 = memory.ReadU16(maddrOf);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, maddrOf, c.V0);
            }
            uint tBase = c.V0;
            // The shift left then arithmetic right by 16 sign-extends the loaded halfword, so
            // 0xFFF0 comes back in V0 as 0xFFFFFFF0 (-16).
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, tBase);
            uint tBase1 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, tBase1);
        }
    }
}
