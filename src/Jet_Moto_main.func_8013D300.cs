/*
 * Emulates a few game routines on a CpuContext register set and a PSMemory address space. Each
 * method lowers SP to make a stack frame, saves the registers it overwrites there, and restores
 * them before returning. func_8013D300 and func_8013D3DC both call func_8014DA0C with a pointer
 * into an object plus a value; func_8013D3DC first divides each of four looked-up values by ten.
 * func_8013D320 stores the result of func_800EDD18 at object offset 356, and func_8013D37C later
 * waits on func_800EDEFC before passing the word at that same offset to func_800EDF20. Every
 * register or memory step is followed by a PgxpCpu call, made only while Pgxp.CpuTracking is set,
 * that receives the same register numbers and values.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {

        /// <summary>
        /// Forwards to func_8014DA0C with A0 advanced by 272 bytes and A1 left as the caller passed
        /// it, so the callee works on the object starting at offset 272.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D300(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D300u);
            {
                // Reserves 24 bytes and keeps RA at SP+16, because the nested call overwrites RA;
                // the epilogue reloads RA from there and releases the same 24 bytes.
                uint tmp = c.SP;
                c.SP = c.SP - 24;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, tmp);
            }
            mem.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            {
                uint tmp = c.A0;
                c.A0 = c.A0 + 272;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)272), c.A0, tmp);
            }
            // RA is loaded with the emulated address just after the call site, so any callee that
            // stores RA in its own frame holds the address of the following instruction.
            c.RA = 0x8013D310u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA0C(c, m);
            {{uint addr = c.SP + 16; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }}
            { uint tmp = c.SP; c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, tmp); }
        }

        /// <summary>
        /// Stores the result of func_800EDD18 at S0+356 and then calls func_800EDECC with that
        /// result, a fixed address and the word at SP+96. A0 on entry is the object that receives
        /// the result; A1 on entry becomes the third argument of func_800E1390.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D320(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D320u);
            // RequestRider runs before the frame is built, so it sees SP, A0 and A1 exactly as the
            // caller left them.
            JetMoto.MenuBackgrounds.RequestRider(c);
            {
                uint tmp = c.SP;
                // 112-byte frame: S0 at +104, RA at +108, a scratch area from SP+16 to SP+95, and
                // one word at SP+96 whose address is handed to func_800EDD18.
                c.SP = c.SP - 112;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-112)), c.SP, tmp);
            }
            mem.WriteU32(c.SP + 104, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 104, c.S0);
            // S0 is saved and restored by this method, so the object pointer survives the three
            // calls, while A0 is reused as an argument for each of them.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.A2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
            {
                uint tmp = c.A1;
                // lui then a signed add: 0x800E0000 - 2756 gives 0x800DF53C, the second argument
                // of func_800E1390.
                c.A1 = unchecked((uint)((int)0x800E << 16));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            }
            {
                uint tmp = c.A1;
                c.A1 = c.A1 - 2756;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-2756)), c.A1, tmp);
            }
            mem.WriteU32(c.SP + 108, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 108, c.RA);
            {
                uint tmp = c.SP;
                // func_800E1390 receives the scratch area at SP+16; the same address is passed
                // again to func_800EDD18.
                c.A0 = c.SP + 16;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, tmp);
            }
            c.RA = 0x8013D344u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E1390(c, m);
            {
                uint tmp = c.SP;
                c.A0 = c.SP + 16;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, tmp);
            }
            {
                uint tmp = c.SP;
                // Only the address of the word at SP+96 is passed; that word is read after the
                // call and forwarded as the third argument of func_800EDECC.
                c.A1 = c.SP + 96;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)96), c.A1, tmp);
            }
            c.RA = 0x8013D350u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDD18(c, m);
            // V0 is written to S0+356 and read back from memory into A0, so A0 carries the same
            // value, and the field keeps it for func_8013D37C, which reads the same offset.
            mem.WriteU32(c.S0 + 356, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 356, c.V0);
            {uint addr = c.S0 + 356; c.A0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0); }
            {uint addr = c.SP + 96; c.A2 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2); }
            {
                uint tmp = c.A1;
                // 0x80040000 | 18392 gives 0x800447D8; func_8013D37C passes the same address to
                // func_8014D294.
                c.A1 = unchecked((uint)((int)0x8004 << 16));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            }
            {
                uint tmp = c.A1;
                c.A1 = c.A1 | 18392;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, unchecked((ushort)18392), c.A1, tmp);
            }
            c.RA = 0x8013D368u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDECC(c, m);
            {{uint addr = c.SP + 108; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }}
            {uint addr = c.SP + 104; c.S0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); }
            { uint tmp = c.SP; c.SP = c.SP + 112; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)112), c.SP, tmp); }
        }

        /// <summary>
        /// Blocks until func_800EDEFC returns non-zero, then passes the word at S0+356 to
        /// func_800EDF20, calls func_8014D294 with 0, 0x800447D8, 39 and 69, and finishes with
        /// DrawSync(0).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D37C(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D37Cu);
            {
                uint tmp = c.SP;
                c.SP = c.SP - 24;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, tmp);
            }
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            // Busy-wait: V0 is tested after each call, and if func_800EDEFC never returns non-zero
            // the loop never exits. Interrupts.Poll runs on every pass, so interrupt processing
            // can happen between checks.
            do {
                // ExecutionTrace.Block records each pass at the loop's own address.
                ExecutionTrace.Block(0x8013D38Cu);
                Interrupts.Poll(c, m);
                c.RA = 0x8013D394u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EDEFC(c, m);
            } while (c.V0 == 0);
            {uint addr = c.S0 + 356; c.A0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0); }
            c.RA = 0x8013D3A8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDF20(c, m);
            // Register 0 is the always-zero register, so Move(4, 0, ...) records A0 = 0.
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            {
                uint tmp = c.A1;
                c.A1 = unchecked((uint)((int)0x8004 << 16));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            }
            {
                uint tmp = c.A1;
                c.A1 = c.A1 | 18392;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, unchecked((ushort)18392), c.A1, tmp);
            }
            {
                // ori against register 0 loads an immediate, giving A2 = 39 and A3 = 69; tmp is 0
                // because that is the value of the source register.
                uint tmp = 0; c.A2 = 39;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)39), c.A2, tmp);
            }
            {
                uint tmp = 0; c.A3 = 69;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)69), c.A3, tmp);
            }
            c.RA = 0x8013D3C0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014D294(c, m);
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.RA = 0x8013D3C8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // DrawSync gets A0 = 0 and runs only after func_8014D294 has returned.
            DrawSync(c, m);
            {{uint addr = c.SP + 20; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }}
            {uint addr = c.SP + 16; c.S0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); }
            { uint tmp = c.SP; c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, tmp); }
        }

        /// <summary>
        /// Calls func_80140CB8, func_80140AB4, func_80140C0C and func_80140B60, each with A0 =
        /// 0x80176694 and A1 = the word at S0+56. It divides each signed result by ten, truncating
        /// toward zero, and passes the quotient to func_8014DA0C with S0+312, S0+320, S0+328 and
        /// S0+336, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D3DC(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013D3DCu);
            {
                uint tmp = c.SP;
                // 32-byte frame saving S0 at +16, S1 at +20, S2 at +24 and RA at +28; S1 and S2
                // hold constants across all eight calls, so the caller's values must be put back
                // at the end.
                c.SP = c.SP - 32;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, tmp);
            }
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 28, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
            mem.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            mem.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            {uint addr = c.S0 + 56; c.A1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1); }
            {
                uint tmp = c.S1;
                // 0x80170000 + 26260 gives 0x80176694; it is kept in S1 so every lookup gets the
                // same first argument.
                c.S1 = unchecked((uint)((int)0x8017 << 16));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            }
            {
                uint tmp = c.S1;
                c.S1 = c.S1 + 26260;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)26260), c.S1, tmp);
            }
            {
                uint tmp = c.A0;
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            {
                uint tmp = c.S2;
                // S2 = 0x66666667, the multiplier whose HI word, shifted right by 2 and
                // sign-corrected, gives a signed divide by ten.
                c.S2 = unchecked((uint)((int)0x6666 << 16));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            }
            {
                uint tmp = c.S2;
                c.S2 = c.S2 | 26215;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, unchecked((ushort)26215), c.S2, tmp);
            }
            c.RA = 0x8013D410u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140CB8(c, m);
            { uint tmp_0 = c.V0; uint tmp_1 = c.S2; ulong tmp_m = (ulong)((ulong)((int)tmp_0) * (ulong)((int)tmp_1)); c.LO = (uint)tmp_m; c.HI = (uint)(tmp_m >> 32);
              if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, tmp_0, tmp_1, true); }
            {
                uint tmp = c.S0;
                // Destination of the first quotient; the next three destinations follow at 8-byte
                // steps.
                c.A0 = c.S0 + 312;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)312), c.A0, tmp);
            }
            { uint tmp = c.V0; c.V0 = (uint)((int)c.V0 >> 31);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, tmp); }
            c.V1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
            { uint tmp = c.V1; c.A1 = (uint)((int)c.V1 >> 2);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 3, 2, c.A1, tmp); }
            { uint tmp_0 = c.A1; uint tmp_1 = c.V0; c.A1 = tmp_0 - tmp_1;
              if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, tmp_0, tmp_1); }
            c.RA = 0x8013D42Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA0C(c, m);
            {uint addr = c.S0 + 56; c.A1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1); }
            {
                uint tmp = c.A0;
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            c.RA = 0x8013D438u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140AB4(c, m);
            { uint tmp_0 = c.V0; uint tmp_1 = c.S2; ulong tmp_m = (ulong)((ulong)((int)tmp_0) * (ulong)((int)tmp_1)); c.LO = (uint)tmp_m; c.HI = (uint)(tmp_m >> 32);
              if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, tmp_0, tmp_1, true); }
            {
                uint tmp = c.S0;
                c.A0 = c.S0 + 320;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)320), c.A0, tmp);
            }
            { uint tmp = c.V0; c.V0 = (uint)((int)c.V0 >> 31);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, tmp); }
            c.V1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
            { uint tmp = c.V1; c.A1 = (uint)((int)c.V1 >> 2);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 3, 2, c.A1, tmp); }
            { uint tmp_0 = c.A1; uint tmp_1 = c.V0; c.A1 = tmp_0 - tmp_1;
              if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, tmp_0, tmp_1); }
            c.RA = 0x8013D454u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA0C(c, m);
            {uint addr = c.S0 + 56; c.A1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1); }
            {
                uint tmp = c.A0;
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            c.RA = 0x8013D460u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140C0C(c, m);
            { uint tmp_0 = c.V0; uint tmp_1 = c.S2; ulong tmp_m = (ulong)((ulong)((int)tmp_0) * (ulong)((int)tmp_1)); c.LO = (uint)tmp_m; c.HI = (uint)(tmp_m >> 32);
              if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, tmp_0, tmp_1, true); }
            {
                uint tmp = c.S0;
                c.A0 = c.S0 + 328;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)328), c.A0, tmp);
            }
            { uint tmp = c.V0; c.V0 = (uint)((int)c.V0 >> 31);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, tmp); }
            c.V1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
            { uint tmp = c.V1; c.A1 = (uint)((int)c.V1 >> 2);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 3, 2, c.A1, tmp); }
            { uint tmp_0 = c.A1; uint tmp_1 = c.V0; c.A1 = tmp_0 - tmp_1;
              if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, tmp_0, tmp_1); }
            c.RA = 0x8013D47Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA0C(c, m);
            {uint addr = c.S0 + 56; c.A1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1); }
            {
                uint tmp = c.A0;
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            }
            c.RA = 0x8013D488u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140B60(c, m);
            { uint tmp_0 = c.V0; uint tmp_1 = c.S2; ulong tmp_m = (ulong)((ulong)((int)tmp_0) * (ulong)((int)tmp_1)); c.LO = (uint)tmp_m; c.HI = (uint)(tmp_m >> 32);
              if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, tmp_0, tmp_1, true); }
            {
                uint tmp = c.S0;
                c.A0 = c.S0 + 336;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)336), c.A0, tmp);
            }
            { uint tmp = c.V0; c.V0 = (uint)((int)c.V0 >> 31);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, tmp); }
            c.V1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
            { uint tmp = c.V1; c.A1 = (uint)((int)c.V1 >> 2);
              if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 3, 2, c.A1, tmp); }
            { uint tmp_0 = c.A1; uint tmp_1 = c.V0; c.A1 = tmp_0 - tmp_1;
              if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, tmp_0, tmp_1); }
            c.RA = 0x8013D4A4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Last of the four stores; after it the saved RA, S2, S1 and S0 are reloaded and the
            // 32 bytes are released.
            func_8014DA0C(c, m);
            {{uint addr = c.SP + 28; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA); }}
            {uint addr = c.SP + 24; c.S2 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2); }
            {uint addr = c.SP + 20; c.S1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1); }
            {uint addr = c.SP + 16; c.S0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0); }
            { uint tmp = c.SP; c.SP = c.SP + 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, tmp); }
        }
    }
}
