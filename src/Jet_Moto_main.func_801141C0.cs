/*
 * Records the second argument in a word slot of the structure at A0, chosen by the index in A2.
 * When the pointer in A3 is nonzero, it also calls func_801135B0 ten times over a fixed table and
 * fills two records 96 bytes apart. Those records get byte fields, a SetDrawMode call and two
 * halfword coordinates taken from A3, a second fixed table and two stack arguments. The flag word
 * at A0+208 ends as 1 on that path and as 0 when A3 is zero. Callee-saved registers are kept in a
 * 64-byte frame, and each step is mirrored to Pgxp while CPU tracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs follow the guest calling layout. A0 is the structure base, A1 is a value that is also
    /// read as a word array, A2 is the slot index, and A3 is a pointer whose zero or nonzero value
    /// picks the path. The fifth and sixth arguments are read from the caller's stack at SP+80 and
    /// SP+84 after this frame is pushed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801141C0(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148614592);
        // t0 keeps the old stack pointer only so Pgxp can be given the source value of the
        // subtraction.
        var t0 = c.SP;
        c.SP = c.SP - 64;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, (short)(-64), c.SP, t0);
        // S5, S4 and S3 are saved before taking A0, A2 and A3. The argument registers are reused
        // for callee arguments later, while the incoming values must survive both loops.
        mem.WriteU32(c.SP + 44, c.S5);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(21, c.SP + 44, c.S5);
        c.S5 = c.A0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(21, 4, c.S5);
        mem.WriteU32(c.SP + 40, c.S4);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(20, c.SP + 40, c.S4);
        c.S4 = c.A2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(20, 6, c.S4);
        mem.WriteU32(c.SP + 36, c.S3);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(19, c.SP + 36, c.S3);
        c.S3 = c.A3;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(19, 7, c.S3);
        // The slot address is base + index*4 + 192. For example, A2 = 3 gives A0 + 12 + 192 = A0 +
        // 204.
        var v12 = c.S4;
        c.V0 = c.S4 << 2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 20, 2, c.V0, v12);
        var v13 = c.V0;
        var v14 = c.S5;
        c.V0 = v13 + v14;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(2, 2, 21, c.V0, v13, v14);
        var v15 = c.V0;
        c.V0 = c.V0 + 192;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(2, 2, (short)192, c.V0, v15);
        // RA and the remaining callee-saved registers are spilled here, because the code below
        // overwrites S0-S2, S6, S7, FP and RA.
        mem.WriteU32(c.SP + 60, c.RA);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(31, c.SP + 60, c.RA);
        mem.WriteU32(c.SP + 56, c.FP);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(30, c.SP + 56, c.FP);
        mem.WriteU32(c.SP + 52, c.S7);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(23, c.SP + 52, c.S7);
        mem.WriteU32(c.SP + 48, c.S6);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(22, c.SP + 48, c.S6);
        mem.WriteU32(c.SP + 32, c.S2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(18, c.SP + 32, c.S2);
        mem.WriteU32(c.SP + 28, c.S1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(17, c.SP + 28, c.S1);
        mem.WriteU32(c.SP + 24, c.S0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(16, c.SP + 24, c.S0);
        // This store runs on both paths, before the A3 test.
        mem.WriteU32(c.V0, c.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(5, c.V0, c.A1);
        // A zero pointer skips all table work: only S2 is cleared, and the flag at A0+208 is later
        // written as 0.
        if (c.S3 == 0)
        {
            c.S2 = 0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(18, 0, c.S2);
        }
        else
        {
            c.S2 = 0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(18, 0, c.S2);
            // S1 points at a fixed guest table and advances 20 bytes per pass, so the ten passes
            // cover 200 bytes.
            c.S1 = 2148990976u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(17, c.S1);
            var v2 = c.S1;
            c.S1 = c.S1 + 24956;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(17, 17, (short)24956, c.S1, v2);
            // S0 walks the second argument as an array of words, reading offsets 16, 20, up to 52
            // across the ten passes.
            c.S0 = c.A1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(16, 5, c.S0);
            while (true)
            {
                ExecutionTrace.Block(2148614684);
                // Polling inside each pass lets pending guest interrupts be serviced while the
                // loop runs.
                Interrupts.Poll(c, m);
                var v5 = c.S0 + 16;
                c.A0 = mem.ReadU32(v5);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(4, v5, c.A0);
                c.A1 = c.S1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(5, 17, c.A1);
                var v6 = 0u;
                // Each call gets the word from A1's array, the current table entry and the
                // constant 1. The pointers and counter are advanced before the call, so the loop
                // state is held only in S0-S2.
                c.A2 = 1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(6, 0, (ushort)1, c.A2, v6);
                var v7 = c.S1;
                c.S1 = c.S1 + 20;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 17, (short)20, c.S1, v7);
                var v8 = c.S0;
                c.S0 = c.S0 + 4;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(16, 16, (short)4, c.S0, v8);
                var v9 = c.S2;
                c.S2 = c.S2 + 1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(18, 18, (short)1, c.S2, v9);
                // RA is given a constant return address before the call, as a guest jump-and-link
                // would set it.
                c.RA = 2148614712u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                func_801135B0(c, m);
                var v11 = c.S2;
                // The counter was incremented before the call, so S2 runs from 1 to 10 and exactly
                // ten calls are made.
                c.V0 = ((int)c.S2 < 10 ? 1u : 0u);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slti(2, 18, (short)10, c.V0, v11);
                if (c.V0 == 0) break;
                var v134 = c.S4;
                c.FP = c.S4 << 5;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sll(30, 20, 5, c.FP, v134);
            }

            var v16 = c.S4;
            // FP = index*32 is the per-index offset inside each record group; index 2 gives 64.
            c.FP = c.S4 << 5;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(30, 20, 5, c.FP, v16);
            c.S2 = 0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(18, 0, c.S2);
            var v17 = c.SP + 84;
            // SP+84 is the caller's sixth argument (old SP + 20). S7 keeps twice its value for the
            // vertical formula below.
            c.T0 = mem.ReadU32(v17);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(8, v17, c.T0);
            var v18 = 0u;
            // S4 is reused as the constant 128 once the index has been folded into FP.
            c.S4 = 128;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(20, 0, (ushort)128, c.S4, v18);
            // S6 points at a second fixed table, 12 bytes past the first table's start. Its first
            // two words are added to A3's words below.
            c.S6 = 2148990976u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(22, c.S6);
            var v19 = c.S6;
            c.S6 = c.S6 + 24968;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(22, 22, (short)24968, c.S6, v19);
            // S1 starts at the base and steps 96 bytes per pass. With index i, the two records
            // start at A0 + 32*i and A0 + 32*i + 96.
            c.S1 = c.S5;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(17, 21, c.S1);
            var v23 = c.T0;
            c.S7 = c.T0 << 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(23, 8, 1, c.S7, v23);
            var v24 = c.FP;
            var v25 = c.S1;
            c.S0 = v24 + v25;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(16, 30, 17, c.S0, v24, v25);
            while (true)
            {
                ExecutionTrace.Block(2148614756);
                Interrupts.Poll(c, m);
                var v26 = c.S0;
                c.A0 = c.S0 + 20;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 16, (short)20, c.A0, v26);
                c.A1 = 0;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(6, 0, c.A2);
                var v28 = 0u;
                c.V0 = 4;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(2, 0, (ushort)4, c.V0, v28);
                // Bytes 3 to 7 of each record get 4, 128, 128, 128 and 100 before SetDrawMode is
                // called on the area starting at record+20.
                mem.WriteU8(c.S0 + 3, (byte)c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.InvalidateMem(c.S0 + 3, c.V0);
                var v29 = 0u;
                c.V0 = 100;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(2, 0, (ushort)100, c.V0, v29);
                c.A3 = 0;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(7, 0, c.A3);
                mem.WriteU8(c.S0 + 7, (byte)c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.InvalidateMem(c.S0 + 7, c.V0);
                mem.WriteU8(c.S0 + 4, (byte)c.S4);
                if (Pgxp.CpuTracking)
                    PgxpCpu.InvalidateMem(c.S0 + 4, c.S4);
                mem.WriteU8(c.S0 + 5, (byte)c.S4);
                if (Pgxp.CpuTracking)
                    PgxpCpu.InvalidateMem(c.S0 + 5, c.S4);
                mem.WriteU8(c.S0 + 6, (byte)c.S4);
                if (Pgxp.CpuTracking)
                    PgxpCpu.InvalidateMem(c.S0 + 6, c.S4);
                // SP+16 is the outgoing fifth-argument slot; it and A1-A3 are all zero for
                // SetDrawMode.
                mem.WriteU32(c.SP + 16, 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(0, c.SP + 16, 0);
                c.RA = 2148614808u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                var v35 = c.S3;
                // The horizontal value is (A3 word 0 + second-table word 0) shifted right
                // arithmetically by 5, plus the fifth argument. For example, 320 + 0 gives 10,
                // plus 16 gives 26, which is stored as a halfword at record+8.
                c.V0 = mem.ReadU32(v35);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, v35, c.V0);
                var v36 = c.S6;
                c.V1 = mem.ReadU32(v36);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, v36, c.V1);
                var v37 = c.SP + 80;
                c.T0 = mem.ReadU32(v37);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(8, v37, c.T0);
                var v38 = c.V0;
                var v39 = c.V1;
                c.V0 = v38 + v39;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(2, 2, 3, c.V0, v38, v39);
                var v40 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sra(2, 2, 5, c.V0, v40);
                var v41 = c.V0;
                var v42 = c.T0;
                c.V0 = v41 + v42;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(2, 2, 8, c.V0, v41, v42);
                mem.WriteU16(c.S0 + 8, (ushort)c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sh(2, c.S0 + 8, c.V0);
                // The vertical value is 2*arg6 - (((word at A3+8 + word at table+4) >> 5) + arg6),
                // which nets to arg6 minus the shifted sum. For example, a sum of 64 and arg6 =
                // 100 give 200 - 102 = 98 at record+10.
                var v43 = c.S3 + 8;
                c.V0 = mem.ReadU32(v43);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, v43, c.V0);
                var v44 = c.S6 + 4;
                c.V1 = mem.ReadU32(v44);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(3, v44, c.V1);
                var v45 = c.S1;
                c.S1 = c.S1 + 96;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 17, (short)96, c.S1, v45);
                var v46 = c.SP + 84;
                // The sixth argument is read again here because T0 now holds the fifth argument,
                // loaded above.
                c.T0 = mem.ReadU32(v46);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(8, v46, c.T0);
                var v47 = c.S2;
                // Neither S3 nor S6 advances, so both records get the same coordinates; only their
                // addresses differ.
                c.S2 = c.S2 + 1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(18, 18, (short)1, c.S2, v47);
                var v48 = c.V0;
                var v49 = c.V1;
                c.V0 = v48 + v49;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(2, 2, 3, c.V0, v48, v49);
                var v50 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sra(2, 2, 5, c.V0, v50);
                var v51 = c.V0;
                var v52 = c.T0;
                c.V0 = v51 + v52;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(2, 2, 8, c.V0, v51, v52);
                var v53 = c.S7;
                var v54 = c.V0;
                c.V0 = v53 - v54;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sub(2, 23, 2, c.V0, v53, v54);
                mem.WriteU16(c.S0 + 10, (ushort)c.V0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sh(2, c.S0 + 10, c.V0);
                var v55 = c.S2;
                // S2 takes the values 1 and 2, so the loop exits after the second record.
                c.V0 = ((int)c.S2 < 2 ? 1u : 0u);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slti(2, 18, (short)2, c.V0, v55);
                if (c.V0 == 0) break;
                var v135 = c.FP;
                var v136 = c.S1;
                c.S0 = v135 + v136;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(16, 30, 17, c.S0, v135, v136);
            }

            var v56 = c.FP;
            var v57 = c.S1;
            c.S0 = v56 + v57;
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(16, 30, 17, c.S0, v56, v57);
            var v58 = 0u;
            c.V0 = 1;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, (ushort)1, c.V0, v58);
            // The flag word at base+208 becomes 1 once the nonzero-A3 path has finished.
            mem.WriteU32(c.S5 + 208, c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.S5 + 208, c.V0);
        }

        // This repeats the A3 test on S3. On the zero path S3 still holds A3, so the flag is
        // written as 0.
        if (c.S3 == 0)
        {
            mem.WriteU32(c.S5 + 208, 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, c.S5 + 208, 0);
        }

        // RA and all callee-saved registers are reloaded from the same frame offsets used at
        // entry. The 64-byte frame is then released, so the caller sees its registers unchanged.
        var v59 = c.SP + 60;
        c.RA = mem.ReadU32(v59);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(31, v59, c.RA);
        var v60 = c.SP + 56;
        c.FP = mem.ReadU32(v60);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(30, v60, c.FP);
        var v61 = c.SP + 52;
        c.S7 = mem.ReadU32(v61);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(23, v61, c.S7);
        var v62 = c.SP + 48;
        c.S6 = mem.ReadU32(v62);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(22, v62, c.S6);
        var v63 = c.SP + 44;
        c.S5 = mem.ReadU32(v63);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(21, v63, c.S5);
        var v64 = c.SP + 40;
        c.S4 = mem.ReadU32(v64);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(20, v64, c.S4);
        var v65 = c.SP + 36;
        c.S3 = mem.ReadU32(v65);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(19, v65, c.S3);
        var v66 = c.SP + 32;
        c.S2 = mem.ReadU32(v66);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(18, v66, c.S2);
        var v67 = c.SP + 28;
        c.S1 = mem.ReadU32(v67);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(17, v67, c.S1);
        var v68 = c.SP + 24;
        c.S0 = mem.ReadU32(v68);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(16, v68, c.S0);
        var v69 = c.SP;
        c.SP = c.SP + 64;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, (short)64, c.SP, v69);
    }
}
