/*
 * Initialises a large block whose base address arrives in A0, working directly on the CPU
 * registers held in CpuContext and on PSMemory. It saves RA and S0–S5 in a 48-byte stack frame,
 * then runs a fixed sequence of setup calls, one indirect call through a dispatch record, a
 * 20-pass loop over entries spaced 892 bytes apart and a 2-pass loop over entries spaced 7332
 * bytes apart. It then clears a global word and restores every saved register. Each register or
 * memory change is mirrored to the Pgxp tracker when CpuTracking is on, so a value and its tracker
 * call must change together. The cast at entry means m must be a PSMemory.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Recompiled at 0x8011e80c
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011E80C(CpuContext c, IMemory m)
        {
            // The cast throws if m is any other IMemory, so callers must pass the PSMemory
            // instance.
            PSMemory psm = (PSMemory)m;
            ExecutionTrace.Enter(0x8011E80C);
            // The old SP is kept in tmp only so the tracker can record the before and after values
            // of the 48-byte frame allocation.
            uint tmp = c.SP;
            c.SP = c.SP - 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, tmp);

            psm.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (c.SP + 28u), c.S3);

            // The base pointer is moved into S3 because A0 is reused as the argument register for
            // every call below. S3's old value was stored at SP+28 first and is restored at exit.
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);

            c.A0 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);

            // The word read from this global address becomes the A0 argument of func_800FEB38.
            tmp = c.A0 - 18548u;
            c.A0 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);

            // RA must be saved before the first call overwrites it, and it is reloaded from SP+40
            // just before return.
            psm.WriteU32(c.SP + 40u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 40u), c.RA);

            psm.WriteU32(c.SP + 36u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (c.SP + 36u), c.S5);

            psm.WriteU32(c.SP + 32u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (c.SP + 32u), c.S4);

            psm.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (c.SP + 24u), c.S2);

            psm.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (c.SP + 20u), c.S1);

            psm.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 16u), c.S0);

            // RA is set to a fixed return value before each direct call, so the callee sees a
            // return address as it would on the CPU.
            c.RA = 2148657212u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.func_800FEB38(c, m);
            // SsUtSetReverbDepth receives zero in both argument registers.
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);

            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);

            c.RA = 2148657224u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.SsUtSetReverbDepth(c, m);
            c.A0 = 5u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 5, c.A0, 0u);

            c.RA = 2148657232u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.func_801295C8(c, m);
            c.RA = 2148657240u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.func_801289DC(c, m);
            c.V0 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);

            // V0 now holds a pointer loaded from a global word. It is both the base for the
            // dispatch record read below and part of the argument passed to it.
            tmp = c.V0 - 18544u;
            c.V0 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);

            // Clears the word at base+16.
            psm.WriteU32(c.S3 + 16u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.S3 + 16u), 0u);

            tmp = c.V0 + 8u;
            c.V1 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);

            // S1 is set here, well before the loop, and serves as its pass counter starting at 0.
            c.S1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);

            tmp = c.V0 + 4u;
            c.A1 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp, c.A1);

            tmp = c.V1 + 24u;
            c.A0 = psm.ReadU16(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, tmp, c.A0);

            // S5 and S4 point at two tables of 32-bit words 80 bytes apart (21724 − 21644). That
            // is exactly 20 words, one per pass of the first loop.
            c.S5 = 2149122048u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);

            tmp = c.S5;
            c.S5 = c.S5 - 21644u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, -21644, c.S5, tmp);

            c.S4 = 2149122048u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);

            tmp = c.S4;
            c.S4 = c.S4 - 21724u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, -21724, c.S4, tmp);

            // S2 is the offset of the first 892-byte entry. Entry i lies at base+10492+892·i, so
            // the last, i = 19, is at base+27440.
            c.S2 = 10492u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 10492, c.S2, 0u);

            // Clears a word at a fixed offset from GP.
            psm.WriteU32(c.GP + 1000u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.GP + (uint)(1000)), 0u);

            tmp = c.V1 + 28u;
            c.V1 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);

            // ReadU16 zero-extends, so shifting left and then arithmetically right by 16
            // sign-extends the halfword. For example 0xFFF0 becomes −16, making A0 = V0 − 16.
            tmp = c.A0;
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, tmp);

            tmp = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, tmp);

            tmp = c.V0;
            uint tmp2 = c.A0;
            c.A0 = tmp + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, tmp, tmp2);

            c.RA = 2148657312u;
            // Indirect call: the record at V0+8 supplies a signed offset at +24 and a target
            // address at +28. The target runs with A0 = V0 plus that offset and A1 = the word at
            // V0+4.
            Dispatcher.Call(c, m, c.V1);
            // func_80125E5C is passed the base pointer, whereas the two calls after it are made
            // without reloading A0.
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);

            c.RA = 2148657320u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.func_80125E5C(c, m);
            c.RA = 2148657328u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.func_80129E54(c, m);
            c.RA = 2148657336u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.func_8012E35C(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);

            // Clears the word at base+20 before ResetChannels runs with the base pointer in A0.
            psm.WriteU32(c.S3 + 20u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.S3 + 20u), 0u);

            c.RA = 2148657352u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.ResetChannels(c, m);
            do
            {
                ExecutionTrace.Block(0x8011E8C8);
                // Interrupts are polled on every pass so pending events are serviced during the
                // loop.
                Interrupts.Poll(c, m);

                // The entry address is recomputed from the running offset in S2 and kept in S0,
                // because A0 is clobbered by each call.
                c.S0 = c.S3 + c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 19, 18, c.S0, c.S3, c.S2);

                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);

                c.RA = 2148657364u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

                Jet_Moto_main.func_8014B8B8(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);

                // A1 gets the pass index before S1 is incremented below, so func_8014612C sees
                // indices 0 to 19.
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);

                // A2 and A3 take the current words of the two tables, and both table pointers
                // advance by 4 to the next pass's entries.
                tmp = c.S4;
                c.A2 = psm.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tmp, c.A2);

                tmp = c.S5;
                c.A3 = psm.ReadU32(tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tmp, c.A3);

                tmp = c.S5;
                c.S5 = c.S5 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, 4, c.S5, tmp);

                tmp = c.S4;
                c.S4 = c.S4 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 4, c.S4, tmp);

                tmp = c.S2;
                c.S2 = c.S2 + 892u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 892, c.S2, tmp);

                tmp = c.S1;
                c.S1 = c.S1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, tmp);

                c.RA = 2148657400u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

                // func_8014612C receives the entry address, pass index and the two table words in
                // A0–A3.
                Jet_Moto_main.func_8014612C(c, m);
                tmp = c.S0;
                // InitGameState works on a sub-block 272 bytes into the current entry.
                c.A0 = c.S0 + 272u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 272, c.A0, tmp);

                c.RA = 2148657408u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

                Jet_Moto_main.InitGameState(c, m);
                tmp = c.S1;
                // The test runs after the increment, so the loop exits once S1 reaches 20, giving
                // exactly 20 passes.
                c.V0 = ((int)c.S1 < (int)20 ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 20, c.V0, tmp);

            } while (!(c.V0 == 0));

            // func_80154E58 is called with base+63604 and zero.
            c.A0 = 63604u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 63604, c.A0, 0u);

            tmp = c.S3;
            tmp2 = c.A0;
            c.A0 = tmp + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 4, c.A0, tmp, tmp2);

            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);

            c.RA = 2148657436u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

            Jet_Moto_main.func_80154E58(c, m);
            c.S1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);

            c.S2 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 19, c.S2);

            // S0 = 65536 | 2424 = 67960, so InitDrawEnvironment gets base+67960 on the first pass
            // and base+75292 on the second.
            c.S0 = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);

            tmp = c.S0;
            c.S0 = c.S0 | 2424u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, 2424, c.S0, tmp);

            do
            {
                ExecutionTrace.Block(0x8011E92C);
                Interrupts.Poll(c, m);

                tmp = c.S3;
                tmp2 = c.S0;
                c.A0 = tmp + tmp2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 16, c.A0, tmp, tmp2);

                c.RA = 2148657460u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);

                Jet_Moto_main.InitDrawEnvironment(c, m);
                // The cleared word lies at S2+65536−3312 = S2+62224, which is base+62224 on pass
                // one and base+63164 on pass two, since S2 steps by 940.
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

                tmp = c.S2;
                tmp2 = c.At;
                c.At = tmp + tmp2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, tmp, tmp2);

                psm.WriteU32(c.At - 3312u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.At - 3312u), 0u);

                tmp = c.S2;
                c.S2 = c.S2 + 940u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 940, c.S2, tmp);

                tmp = c.S1;
                c.S1 = c.S1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, tmp);

                tmp = c.S1;
                c.V0 = ((int)c.S1 < (int)2 ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 2, c.V0, tmp);

                // The exit test comes before the S0 step, so S0 advances by 7332 only between the
                // two passes.
                if (c.V0 == 0)
                    break;

                tmp = c.S0;
                c.S0 = c.S0 + 7332u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 7332, c.S0, tmp);

            } while (true);

            tmp = c.S0;
            c.S0 = c.S0 + 7332u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 7332, c.S0, tmp);

            c.At = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            // Clears a global word once both loops are done.
            psm.WriteU32(c.At - 18648u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.At - 18648u), 0u);

            // The saved registers are reloaded from the same offsets they were stored at, so the
            // caller gets its own S0–S5 and RA back.
            tmp = c.SP + 40u;
            c.RA = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp, c.RA);

            tmp = c.SP + 36u;
            c.S5 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, tmp, c.S5);

            tmp = c.SP + 32u;
            c.S4 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp, c.S4);

            tmp = c.SP + 28u;
            c.S3 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp, c.S3);

            tmp = c.SP + 24u;
            c.S2 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp, c.S2);

            tmp = c.SP + 20u;
            c.S1 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp, c.S1);

            tmp = c.SP + 16u;
            c.S0 = psm.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp, c.S0);

            // Releasing the 48-byte frame returns SP to its value on entry.
            tmp = c.SP;
            c.SP = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, tmp);

        }

    }

}
