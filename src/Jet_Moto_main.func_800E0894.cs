/*
 * Uploads image data into video memory twice and fills two drawing records and two draw-mode
 * blocks. A setup chain of calls builds a structure at SP+64, then clears and seeds several
 * GP-relative globals. GsGetTimInfo then parses the data behind a global pointer into a block at
 * SP+32. The loop runs exactly twice: each pass places the pixels from that block at a position
 * from an 8-byte table entry, gets a texture page, optionally loads a colour table, and fills one
 * 20-byte record and one 12-byte mode block. Callees take arguments in A0–A3 and return in V0, and
 * S0–S5 are saved in the frame so the loop counters survive every call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E0894(CpuContext c, IMemory m) {
            // The cast throws if the memory passed in is not a PSMemory, so callers must supply
            // that implementation.
            var mem = (PSMemory)m;
            uint tmp32;
            uint rhs;
            // The numeric argument is this routine's own address and labels it in the execution
            // trace.
            ExecutionTrace.Enter(2148403348u);
            tmp32 = c.SP;
            // Reserves a 176-byte frame. SP+24..31 holds the upload rectangle, SP+32..59 the
            // parsed image block, SP+64 onward the structure built below, and SP+144..171 the
            // saved registers.
            c.SP = c.SP - 176u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-176), c.SP, tmp32);
            // RA and S0–S5 are stored because every call below overwrites RA, and the loop keeps
            // its counters in S0–S5.
            mem.WriteU32(c.SP + 168u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 168u, c.RA);
            mem.WriteU32(c.SP + 164u, c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 164u, c.S5);
            mem.WriteU32(c.SP + 160u, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 160u, c.S4);
            mem.WriteU32(c.SP + 156u, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 156u, c.S3);
            mem.WriteU32(c.SP + 152u, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 152u, c.S2);
            mem.WriteU32(c.SP + 148u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 148u, c.S1);
            mem.WriteU32(c.SP + 144u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 144u, c.S0);
            // Each RA constant is the address just after the emulated call, so a callee that reads
            // RA sees the expected return point.
            c.RA = 2148403384u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.AddCOMB(c, m);
            // The V0 result of AddCOMB is passed straight on as the argument to func_8011AB6C.
            c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.RA = 2148403392u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_8011AB6C(c, m);
            tmp32 = c.SP;
            // S0 briefly points at the SP+64 frame structure, which func_800E1390 fills from a
            // constant address and the V0 result of func_8011AB6C.
            c.S0 = c.SP + 64u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)64, c.S0, tmp32);
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            tmp32 = c.A1;
            c.A1 = c.A1 - 8292u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-8292), c.A1, tmp32);
            c.A2 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            c.RA = 2148403416u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800E1390(c, m);
            c.A0 = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            tmp32 = c.A0 - 19380u;
            c.A0 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp32, c.A0);
            c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            // S0 is then reused as the cursor over the global array of 20-byte records. S3
            // advances in step with it to reach the same record's halfword at +14.
            c.S0 = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            tmp32 = c.S0;
            c.S0 = c.S0 - 17384u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-17384), c.S0, tmp32);
            c.V0 = 2148925440u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            tmp32 = c.V0;
            // The same table-derived address is stored into both GP+1732 and GP+1736. Their
            // neighbours at GP+1724 and GP+1728 and the words at GP+16 and GP+20 are zeroed before
            // func_800EDF28 runs.
            c.V0 = c.V0 - 27960u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-27960), c.V0, tmp32);
            mem.WriteU32(c.GP + 16u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 16u, 0u);
            mem.WriteU32(c.GP + 20u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 20u, 0u);
            mem.WriteU32(c.GP + 1732u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1732u, c.V0);
            mem.WriteU32(c.GP + 1724u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1724u, 0u);
            mem.WriteU32(c.GP + 1736u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1736u, c.V0);
            mem.WriteU32(c.GP + 1728u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1728u, 0u);
            c.S5 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(21, 0, c.S5);
            c.RA = 2148403480u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800EDF28(c, m);
            c.A0 = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            tmp32 = c.A0 - 19380u;
            c.A0 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp32, c.A0);
            c.S3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            c.S2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            tmp32 = c.SP;
            // GsGetTimInfo receives the global pointer plus 4 in A0 and fills the block at SP+32.
            // That block is read on every pass, but it is only parsed here once.
            c.A1 = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)32, c.A1, tmp32);
            tmp32 = c.A0;
            c.A0 = c.A0 + 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, tmp32);
            c.RA = 2148403508u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.GsGetTimInfo(c, m);
            // The loop state is S1 = pass index, S2 = byte offset into the 8-byte position table,
            // S0/S3 = record offset, and S5 = mode-block offset.
            while (true) {
                ExecutionTrace.Block(2148403508u);
                // Pending interrupts are serviced once per pass, before any of the pass's work.
                Interrupts.Poll(c, m);
                c.At = 2148925440u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                tmp32 = c.At;
                c.At = tmp32 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 18, c.At, tmp32, c.S2);
                tmp32 = c.At - 27976u;
                c.V0 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp32, c.V0);
                tmp32 = c.SP + 44u;
                c.A1 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp32, c.A1);
                tmp32 = c.SP + 40u;
                c.V1 = mem.ReadU16(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, tmp32, c.V1);
                tmp32 = c.SP + 42u;
                c.A2 = mem.ReadU16(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, tmp32, c.A2);
                tmp32 = c.V0;
                // The rectangle x is the table word plus 960. The rectangle y, set below, is the
                // next word plus 256. For example, an entry of (0, 0) uploads to (960, 256).
                c.V0 = c.V0 + 960u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)960, c.V0, tmp32);
                mem.WriteU16(c.SP + 24u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 24u, c.V0);
                c.At = 2148925440u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                tmp32 = c.At;
                c.At = tmp32 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 18, c.At, tmp32, c.S2);
                tmp32 = c.At - 27972u;
                c.V0 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp32, c.V0);
                tmp32 = c.SP;
                c.A0 = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)24, c.A0, tmp32);
                // Width and height are copied from SP+40 and SP+42 of the parsed block, completing
                // the rectangle at SP+24 whose address is in A0.
                mem.WriteU16(c.SP + 28u, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.SP + 28u, c.V1);
                mem.WriteU16(c.SP + 30u, (ushort)c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sh(6, c.SP + 30u, c.A2);
                tmp32 = c.V0;
                c.V0 = c.V0 + 256u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)256, c.V0, tmp32);
                mem.WriteU16(c.SP + 26u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 26u, c.V0);
                c.RA = 2148403576u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Runs with A0 and A1 already set up as LoadImage's rectangle and pixel-pointer
                // arguments, and before LoadImage uses them.
                JetMoto.MenuSourceTrace.Upload(c, mem);
                Jet_Moto_main.LoadImage(c, m);
                tmp32 = c.SP + 32u;
                c.A0 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp32, c.A0);
                tmp32 = c.SP + 24u;
                // GetTPage gets the word at SP+32 as its first argument, 0 as its second, and the
                // sign-extended rectangle x and y just uploaded to.
                c.A2 = (uint)(short)mem.ReadU16(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lh(6, tmp32, c.A2);
                tmp32 = c.SP + 26u;
                c.A3 = (uint)(short)mem.ReadU16(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lh(7, tmp32, c.A3);
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 2148403596u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                Jet_Moto_main.GetTPage(c, m);
                c.V1 = 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)4, c.V1, 0u);
                // Byte +3 of the current record is set to 4 and byte +7 to 100 on every pass.
                mem.WriteU8(c.S0 + 3u, (byte)c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3u, c.V1);
                c.V1 = 100u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)100, c.V1, 0u);
                mem.WriteU8(c.S0 + 7u, (byte)c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 7u, c.V1);
                tmp32 = c.SP + 56u;
                c.A0 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp32, c.A0);
                // When the word at SP+56 is zero, no colour-table call is made and the record's
                // halfword at +14 is cleared. Either branch keeps the low 16 bits of GetTPage's
                // result in S4 for SetDrawMode.
                if (c.A0 == 0u) {
                    tmp32 = c.V0;
                    c.S4 = c.V0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(20, 2, (ushort)65535, c.S4, tmp32);
                    c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    tmp32 = c.At;
                    c.At = tmp32 + c.S3; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 19, c.At, tmp32, c.S3);
                    mem.WriteU16(c.At - 17370u, (ushort)0u); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 17370u, 0u);
                } else {
                    tmp32 = c.V0;
                    c.S4 = c.V0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(20, 2, (ushort)65535, c.S4, tmp32);
                    c.A1 = 960u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)960, c.A1, 0u);
                    c.A2 = 511u; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)511, c.A2, 0u);
                    tmp32 = c.A2;
                    // The y argument is 511 minus the pass index, so the first pass uses 511 and
                    // the second uses 510. The x argument is 960.
                    c.A2 = tmp32 - c.S1; if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 6, 17, c.A2, tmp32, c.S1);
                    c.RA = 2148403644u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    Jet_Moto_main.func_800EE174(c, m);
                    c.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    tmp32 = c.At;
                    c.At = tmp32 + c.S3; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 19, c.At, tmp32, c.S3);
                    // The V0 result of func_800EE174 becomes the record's halfword at +14.
                    mem.WriteU16(c.At - 17370u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 17370u, c.V0);
                }
                c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.RA = 2148403684u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Receives only the pass index, 0 or 1.
                Jet_Moto_main.func_800E0A90(c, m);
                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 2148403696u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                Jet_Moto_main.SetShadeTex(c, m);
                c.A0 = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                tmp32 = c.A0;
                // The mode block is at a global base plus S5, so each pass writes its own 12-byte
                // block.
                c.A0 = c.A0 - 17408u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-17408), c.A0, tmp32);
                tmp32 = c.S5;
                rhs = c.A0;
                c.A0 = tmp32 + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 21, 4, c.A0, tmp32, rhs);
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 20, c.A3);
                // Bytes +12 and +13 of the record are cleared, and SP+16 is zeroed as
                // SetDrawMode's fifth argument, which is passed on the stack.
                mem.WriteU8(c.S0 + 12u, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 12u, 0u);
                mem.WriteU8(c.S0 + 13u, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 13u, 0u);
                mem.WriteU32(c.SP + 16u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
                c.RA = 2148403736u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                Jet_Moto_main.SetDrawMode(c, m);
                c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 2148403744u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // DrawSync(0) waits for outstanding drawing, including this pass's upload, to
                // finish before the next pass reuses the rectangle at SP+24.
                Jet_Moto_main.DrawSync(c, m);
                tmp32 = c.S5;
                // Each cursor moves by its element size: 12 bytes per mode block and 20 bytes per
                // record.
                c.S5 = c.S5 + 12u; if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)12, c.S5, tmp32);
                tmp32 = c.S0;
                c.S0 = c.S0 + 20u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)20, c.S0, tmp32);
                tmp32 = c.S3;
                c.S3 = c.S3 + 20u; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)20, c.S3, tmp32);
                tmp32 = c.S1;
                c.S1 = c.S1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)1, c.S1, tmp32);
                tmp32 = c.S1;
                // The loop exits once S1 reaches 2, so passes 0 and 1 run. S2 moves to the next
                // table entry only when the loop continues.
                c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, (short)2, c.V0, tmp32);
                if (c.V0 == 0u) {
                    break;
                }
                tmp32 = c.S2;
                c.S2 = c.S2 + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)8, c.S2, tmp32);
            }
            tmp32 = c.S2;
            c.S2 = c.S2 + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)8, c.S2, tmp32);
            // The saved registers are reloaded from the same slots they were written to, and the
            // frame is released last.
            tmp32 = c.SP + 168u;
            c.RA = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp32, c.RA);
            tmp32 = c.SP + 164u;
            c.S5 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, tmp32, c.S5);
            tmp32 = c.SP + 160u;
            c.S4 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp32, c.S4);
            tmp32 = c.SP + 156u;
            c.S3 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp32, c.S3);
            tmp32 = c.SP + 152u;
            c.S2 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp32, c.S2);
            tmp32 = c.SP + 148u;
            c.S1 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp32, c.S1);
            tmp32 = c.SP + 144u;
            c.S0 = mem.ReadU32(tmp32); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp32, c.S0);
            tmp32 = c.SP;
            c.SP = c.SP + 176u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)176, c.SP, tmp32);
        }
    }
}
