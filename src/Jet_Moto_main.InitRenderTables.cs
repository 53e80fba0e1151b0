using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Fills the layout fields of one record chosen by A1 inside the block at A0, picking the
    /// layout from a mode word stored at a fixed offset from A0. S0, S1 and RA are saved in a
    /// 32-byte stack frame and restored before returning, so callers see them unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitRenderTables(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80120804U);

        // Each tracker call takes the register's value from before the write, so that value has to
        // be copied into a local first; reading it after the assignment would pass the new value.
        uint r16BeforeOverwrite = c.SP;
        // The frame uses slots 16, 20 and 24 for S0, S1 and RA; the restores at the end read from
        // the same offsets, so these offsets must stay paired.
        c.SP = c.SP - 32U;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, -32, c.SP, r16BeforeOverwrite);
        mem.WriteU32((c.SP + 16U), c.S0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(16, (c.SP + 16U), c.S0); /* LoadStore: Store S0 from SP + 16 */
        // S0 keeps the block base for after the call, because A0 is reused as the call's argument.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(16, 4, c.S0); /* Move S0 <- a0 */
        uint r2 = c.A1;
        // This shift-and-subtract chain multiplies A1 by 940: 16, 15, 60, 59, 236, 235 and finally
        // 940 times A1. For A1 = 2 the result is 1880.
        c.V0 = (c.A1 << 4);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 5, 4, c.V0, r2); /* Shift: Shift V0 by SA 4 (rd <- rt SHIFT rs) */
        uint r3 = c.V0;
        uint r2_1 = c.A1;
        c.V0 = r3 - r2_1;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sub(2, 2, 5, c.V0, r3, r2_1); /* BinOp: Sub V0 = r3 - A1 */
        uint retVal0 = c.V0;
        c.V0 = ((c.V0 << 2));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 2, 2, c.V0, retVal0); /* Shift: Shift V0 by SA 2 (rd <- rt SHIFT rs) */
        uint r3_1 = c.V0;
        uint r2_2 = c.A1;
        c.V0 = r3_1 - r2_2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sub(2, 2, 5, c.V0, r3_1, r2_2); /* BinOp: Sub V0 = r3_1 - A1 */
        uint retVal1 = c.V0;
        c.V0 = ((c.V0 << 2));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 2, 2, c.V0, retVal1); /* Shift: Shift V0 by SA 2 (rd <- rt SHIFT rs) */
        uint r3_2 = c.V0;
        uint r2_3 = c.A1;
        c.V0 = r3_2 - r2_3;
        if (Pgxp.CpuTracking)
            PgxpCpu.Sub(2, 2, 5, c.V0, r3_2, r2_3); /* BinOp: Sub V0 = r3_2 - A1 */
        uint retVal2 = c.V0;
        c.V0 = ((c.V0 << 2));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sll(2, 2, 2, c.V0, retVal2); /* Shift: Shift V0 by SA 2 (rd <- rt SHIFT rs) */
        uint retVal3 = 0;
        // With this added, S1 = A0 + 61296 + 940 * A1. For A1 = 1 that is A0 + 62236, so the
        // records are 940 bytes apart.
        c.V1 = 61296;
        if (Pgxp.CpuTracking)
            PgxpCpu.Ori(3, 0, 61296, c.V1, retVal3); /* Const: Load constant 61296 into V1 */
        uint r3_3 = c.V0;
        uint r5 = c.V1;
        c.V0 = r3_3 + r5;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(2, 2, 3, c.V0, r3_3, r5); /* BinOp: Add V0 = r3_3 + V1 */
        mem.WriteU32((c.SP + 20U), c.S1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(17, (c.SP + 20U), c.S1); /* LoadStore: Store S1 from SP + 20 */
        uint r16 = c.S0;
        uint r2_4 = c.V0;
        c.S1 = r16 + r2_4;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(17, 16, 2, c.S1, r16, r2_4); /* BinOp: Add S1 = r16 + V0 */
        mem.WriteU32((c.SP + 24U), c.RA);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(31, (c.SP + 24U), c.RA); /* LoadStore: Store RA from SP + 24 */
        c.A0 = c.S1;
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(4, 17, c.A0); /* Move A0 <- s1 */
        c.RA = 0x80120848U;
        if (Pgxp.CpuTracking)
            PgxpCpu.Const(31, c.RA); /* Const: Load constant 0x80120848 into RA */
        // Code after this call uses S0 and S1 but not A0, so the base and the record address must
        // be held in S0 and S1 across it.
        func_80132D30(c, m);
        // The mode word is read at S0 + 65536 + 1692 = S0 + 67228, with the offset split into an
        // upper part and a 1692 displacement.
        c.At = 65536;
        if (Pgxp.CpuTracking)
            PgxpCpu.Lui(1, c.At); /* Lui: Load upper imm 1 into AT */
        uint r16_1 = c.S0;
        uint r1 = c.At;
        c.At = r16_1 + r1;
        if (Pgxp.CpuTracking)
            PgxpCpu.Add(1, 16, 1, c.At, r16_1, r1); /* BinOp: Add AT = r16_1 + AT */
        uint addr0 = c.At + (uint)0x0000069C;
        c.V1 = mem.ReadU32(addr0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(3, addr0, c.V1); /* Load: Load V1 from AT + 1692 */
        uint retVal4 = 0;
        c.V0 = 2;
        if (Pgxp.CpuTracking)
            PgxpCpu.Ori(2, 0, 2, c.V0, retVal4); /* Const: Load constant 2 into V0 */
        // Only mode 2 and mode 3 get their own tables. Every other value, including negatives,
        // ends up in the default table.
        bool defaultLayout = false;
        if (c.V1 == c.V0)
        {
            uint r2_5 = c.V1;
            c.V0 = ((int)c.V1 < 3) ? 1U : 0U;
            if (Pgxp.CpuTracking)
                PgxpCpu.Slti(2, 3, 3, c.V0, r2_5); /* BinOp: Slti V0 = (r2_5 < 3) */
            // Mode 2 table. Negative constants are stored as their 32-bit two's-complement
            // patterns.
            c.V0 = unchecked((uint)-416);
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(2, c.V0); /* Const: Load constant -416 into V0 */
            uint retVal10 = 0;
            c.A0 = 128;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(4, 0, 128, c.A0, retVal10); /* Const: Load constant 128 into A0 */
            uint retVal11 = 0;
            c.V1 = 320;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(3, 0, 320, c.V1, retVal11); /* Const: Load constant 320 into V1 */
            mem.WriteU32((c.S1 + 116U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 116U), 0); /* LoadStore: Store 0 from S1 + 116 */
            mem.WriteU32((c.S1 + 120U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 120U), c.V0); /* LoadStore: Store V0 from S1 + 120 */
            uint retVal12 = 0;
            c.V0 = 32;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 32, c.V0, retVal12); /* Const: Load constant 32 into V0 */
            mem.WriteU32((c.S1 + 124U), c.A0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(4, (c.S1 + 124U), c.A0); /* LoadStore: Store A0 from S1 + 124 */
            mem.WriteU32((c.S1 + 136U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 136U), 0); /* LoadStore: Store 0 from S1 + 136 */
            mem.WriteU32((c.S1 + 140U), c.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, (c.S1 + 140U), c.V1); /* LoadStore: Store V1 from S1 + 140 */
            mem.WriteU32((c.S1 + 144U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 144U), c.V0); /* LoadStore: Store V0 from S1 + 144 */
            c.V0 = unchecked((uint)-960);
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(2, c.V0); /* Const: Load constant -960 into V0 */
            mem.WriteU32((c.S1 + 148U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 148U), 0); /* LoadStore: Store 0 from S1 + 148 */
            mem.WriteU32((c.S1 + 152U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 152U), c.V0); /* LoadStore: Store V0 from S1 + 152 */
            mem.WriteU32((c.S1 + 156U), c.A0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(4, (c.S1 + 156U), c.A0); /* LoadStore: Store A0 from S1 + 156 */
            mem.WriteU32((c.S1 + 168U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 168U), 0); /* LoadStore: Store 0 from S1 + 168 */
            mem.WriteU32((c.S1 + 172U), c.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, (c.S1 + 172U), c.V1); /* LoadStore: Store V1 from S1 + 172 */
            mem.WriteU32((c.S1 + 176U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 176U), 0); /* LoadStore: Store 0 from S1 + 176 */
            uint retVal13 = 0;
            c.V0 = 80;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 80, c.V0, retVal13); /* Const: Load constant 80 into V0 */
        }
        else
        {
            uint r2_6 = c.V1;
            // The comparison is signed, so a negative mode word counts as below 3 and takes the
            // default layout.
            c.V0 = ((int)c.V1 < 3) ? 1U : 0U;
            if (Pgxp.CpuTracking)
                PgxpCpu.Slti(2, 3, 3, c.V0, r2_6); /* BinOp: Slti V0 = (r2_6 < 3) */
            if (c.V0 != 0)
            {
                // The default block writes V0 to offset 120 without reloading it, so every path
                // that sets defaultLayout must leave -320 in V0.
                c.V0 = unchecked((uint)-320);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(2, c.V0); /* Const: Load constant -320 into V0 */
                defaultLayout = true;
            }
            else
            {
                c.V0 = unchecked((uint)-320);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(2, c.V0); /* Const: Load constant -320 into V0 */
                uint retVal5 = 0;
                c.V0 = 3;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(2, 0, 3, c.V0, retVal5); /* Const: Load constant 3 into V0 */
                // Mode words above 3 also take the default layout.
                if (c.V1 != c.V0)
                {
                    c.V0 = unchecked((uint)-320);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(2, c.V0); /* Const: Load constant -320 into V0 */
                    defaultLayout = true;
                }
                else
                {
                    // Mode 3 table. Unlike the default table, offset 176 is set to 0 here.
                    c.V0 = unchecked((uint)-320);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(2, c.V0); /* Const: Load constant -320 into V0 */
                    mem.WriteU32((c.S1 + 116U), 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(0, (c.S1 + 116U), 0); /* LoadStore: Store 0 from S1 + 116 */
                    mem.WriteU32((c.S1 + 120U), c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, (c.S1 + 120U), c.V0); /* LoadStore: Store V0 from S1 + 120 */
                    uint retVal6 = 0;
                    c.V0 = 160;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, 160, c.V0, retVal6); /* Const: Load constant 160 into V0 */
                    mem.WriteU32((c.S1 + 124U), c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, (c.S1 + 124U), c.V0); /* LoadStore: Store V0 from S1 + 124 */
                    mem.WriteU32((c.S1 + 136U), 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(0, (c.S1 + 136U), 0); /* LoadStore: Store 0 from S1 + 136 */
                    mem.WriteU32((c.S1 + 140U), c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, (c.S1 + 140U), c.V0); /* LoadStore: Store V0 from S1 + 140 */
                    uint retVal7 = 0;
                    c.V0 = 1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, 1, c.V0, retVal7); /* Const: Load constant 1 into V0 */
                    mem.WriteU32((c.S1 + 144U), c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, (c.S1 + 144U), c.V0); /* LoadStore: Store V0 from S1 + 144 */
                    c.V0 = unchecked((uint)-704);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(2, c.V0); /* Const: Load constant -704 into V0 */
                    mem.WriteU32((c.S1 + 148U), 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(0, (c.S1 + 148U), 0); /* LoadStore: Store 0 from S1 + 148 */
                    mem.WriteU32((c.S1 + 152U), c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, (c.S1 + 152U), c.V0); /* LoadStore: Store V0 from S1 + 152 */
                    uint retVal8 = 0;
                    c.V0 = 320;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, 320, c.V0, retVal8); /* Const: Load constant 320 into V0 */
                    mem.WriteU32((c.S1 + 156U), c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, (c.S1 + 156U), c.V0); /* LoadStore: Store V0 from S1 + 156 */
                    mem.WriteU32((c.S1 + 168U), 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(0, (c.S1 + 168U), 0); /* LoadStore: Store 0 from S1 + 168 */
                    mem.WriteU32((c.S1 + 172U), c.V0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(2, (c.S1 + 172U), c.V0); /* LoadStore: Store V0 from S1 + 172 */
                    mem.WriteU32((c.S1 + 176U), 0);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sw(0, (c.S1 + 176U), 0); /* LoadStore: Store 0 from S1 + 176 */
                    uint retVal9 = 0;
                    c.V0 = 80;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, 80, c.V0, retVal9); /* Const: Load constant 80 into V0 */
                }
            }
        }
        // The default table reuses the -320 left in V0 for offset 120, and the 160 in V1 for
        // offsets 124 and 156. It is the only table that stores 5 at offset 176.
        if (defaultLayout)
        {
            uint retVal15 = 0;
            c.V1 = 160;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(3, 0, 160, c.V1, retVal15); /* Const: Load constant 160 into V1 */
            mem.WriteU32((c.S1 + 116U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 116U), 0); /* LoadStore: Store 0 from S1 + 116 */
            mem.WriteU32((c.S1 + 120U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 120U), c.V0); /* LoadStore: Store V0 from S1 + 120 */
            uint retVal16 = 0;
            c.V0 = 480;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 480, c.V0, retVal16); /* Const: Load constant 480 into V0 */
            mem.WriteU32((c.S1 + 124U), c.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, (c.S1 + 124U), c.V1); /* LoadStore: Store V1 from S1 + 124 */
            mem.WriteU32((c.S1 + 136U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 136U), 0); /* LoadStore: Store 0 from S1 + 136 */
            mem.WriteU32((c.S1 + 140U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 140U), c.V0); /* LoadStore: Store V0 from S1 + 140 */
            uint retVal17 = 0;
            c.V0 = 32;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 32, c.V0, retVal17); /* Const: Load constant 32 into V0 */
            mem.WriteU32((c.S1 + 144U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 144U), c.V0); /* LoadStore: Store V0 from S1 + 144 */
            c.V0 = unchecked((uint)-480);
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(2, c.V0); /* Const: Load constant -480 into V0 */
            mem.WriteU32((c.S1 + 148U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 148U), 0); /* LoadStore: Store 0 from S1 + 148 */
            mem.WriteU32((c.S1 + 152U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 152U), c.V0); /* LoadStore: Store V0 from S1 + 152 */
            uint retVal18 = 0;
            c.V0 = 640;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 640, c.V0, retVal18); /* Const: Load constant 640 into V0 */
            mem.WriteU32((c.S1 + 156U), c.V1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(3, (c.S1 + 156U), c.V1); /* LoadStore: Store V1 from S1 + 156 */
            mem.WriteU32((c.S1 + 168U), 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(0, (c.S1 + 168U), 0); /* LoadStore: Store 0 from S1 + 168 */
            mem.WriteU32((c.S1 + 172U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 172U), c.V0); /* LoadStore: Store V0 from S1 + 172 */
            uint retVal19 = 0;
            c.V0 = 5;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 5, c.V0, retVal19); /* Const: Load constant 5 into V0 */
            mem.WriteU32((c.S1 + 176U), c.V0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, (c.S1 + 176U), c.V0); /* LoadStore: Store V0 from S1 + 176 */
            uint retVal20 = 0;
            c.V0 = 80;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, 80, c.V0, retVal20); /* Const: Load constant 80 into V0 */
        }
        // Every path sets V0 to 80 as its last step, so all three halfwords receive 80. Changing
        // the last constant a branch loads would change these stores. Only the low 16 bits are
        // written.
        mem.WriteU16((c.S1 + 480U), (ushort)(c.V0));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(2, (c.S1 + 480U), c.V0); /* LoadStore: Store V0 from S1 + 480 */
        mem.WriteU16((c.S1 + 482U), (ushort)(c.V0));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(2, (c.S1 + 482U), c.V0); /* LoadStore: Store V0 from S1 + 482 */
        mem.WriteU16((c.S1 + 484U), (ushort)(c.V0));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(2, (c.S1 + 484U), c.V0); /* LoadStore: Store V0 from S1 + 484 */
        uint retVal14 = 0;
        // Unlike the halfwords above, this is a full 32-bit store of 99, written the same way for
        // every mode.
        c.V0 = 99;
        if (Pgxp.CpuTracking)
            PgxpCpu.Ori(2, 0, 99, c.V0, retVal14); /* Const: Load constant 99 into V0 */
        mem.WriteU32((c.S1 + 488U), c.V0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(2, (c.S1 + 488U), c.V0); /* LoadStore: Store V0 from S1 + 488 */
        // These six halfwords are cleared for every mode, after the layout table has been written.
        mem.WriteU16((c.S1 + 32U), (ushort)0x0000);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(0, (c.S1 + 32U), 0); /* LoadStore: Store 0 from S1 + 32 */
        mem.WriteU16((c.S1 + 34U), (ushort)0x0000);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(0, (c.S1 + 34U), 0); /* LoadStore: Store 0 from S1 + 34 */
        mem.WriteU16((c.S1 + 36U), (ushort)0x0000);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(0, (c.S1 + 36U), 0); /* LoadStore: Store 0 from S1 + 36 */
        mem.WriteU16((c.S1 + 64U), (ushort)0x0000);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(0, (c.S1 + 64U), 0); /* LoadStore: Store 0 from S1 + 64 */
        mem.WriteU16((c.S1 + 66U), (ushort)0x0000);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(0, (c.S1 + 66U), 0); /* LoadStore: Store 0 from S1 + 66 */
        mem.WriteU16((c.S1 + 68U), (ushort)0x0000);
        if (Pgxp.CpuTracking)
            PgxpCpu.Sh(0, (c.S1 + 68U), 0); /* LoadStore: Store 0 from S1 + 68 */
        // Restores use the same SP-relative slots as the saves, so they must come before SP is
        // moved back up by 32.
        uint addr1 = c.SP + (uint)24;
        c.RA = mem.ReadU32(addr1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(31, addr1, c.RA); /* Load: Load RA from SP + 24 */
        uint addr2 = c.SP + (uint)20;
        c.S1 = mem.ReadU32(addr2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(17, addr2, c.S1); /* Load: Load S1 from SP + 20 */
        uint addr3 = c.SP + (uint)16;
        c.S0 = mem.ReadU32(addr3);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(16, addr3, c.S0); /* Load: Load S0 from SP + 16 */
        uint r16_2 = c.SP;
        c.SP = c.SP + 32U;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, 32, c.SP, r16_2); /* BinOp: Addi sp = sp + 32 */
    }
}
