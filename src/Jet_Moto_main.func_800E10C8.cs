/*
 * Plays data from a CD file frame by frame. It looks the file up with CdSearchFile and returns 0
 * at once if the lookup fails. Otherwise it prepares state at fixed addresses near 0x801CBC40 and
 * runs an outer loop that restarts the stream. Inside that is a per-frame loop that decodes
 * through DecDCTin, waits for VSync and turns the display on. Each frame, an optional callback is
 * called, and a nonzero result stops playback and becomes the return value. Teardown calls undo
 * the setup and clear both CD callbacks. Every guest operation is mirrored into PgxpCpu when
 * Pgxp.CpuTracking is set.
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
        /// Takes the file name in A0, a callback address in A1, and flag bytes in the low bytes of
        /// A2 and A3. Further arguments come from the caller's stack area, which sits at SP+0x78
        /// and up once the frame is allocated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E10C8(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if the memory object is not a PSMemory; all
            // reads and writes below go through it.
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x800E10C8u);
            uint D2_sp = c.SP;
            // Allocates a 0x68-byte frame, so the caller's offset 0x10 becomes SP+0x78 and its
            // offset 0x30 becomes SP+0x98.
            c.SP -= 0x68;
            // Each Pgxp line repeats the operation just performed for the precision tracker and
            // only runs while tracking is on; the guest result never depends on it.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -104, c.SP, D2_sp);
            ram.WriteU32(c.SP + 0x54, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x54, c.S5);
            uint D2_addr = c.SP + 0x78;
            // S5 holds the caller's stack word at offset 0x10 for the whole call; it goes to
            // func_800E0E08 and to the callback as their second argument.
            c.S5 = ram.ReadU32(D2_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, D2_addr, c.S5);
            ram.WriteU32(c.SP + 0x60, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x60, c.FP);
            uint D3_addr = c.SP + 0x94;
            // FP holds the caller's stack word at offset 0x2C, used as the base of 20-byte records
            // indexed later by a 0/1 value.
            c.FP = ram.ReadU32(D3_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, D3_addr, c.FP);
            // A0 is about to be reused for CdSearchFile's output buffer, so the name pointer is
            // kept in V0 until it moves to A1.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            ram.WriteU32(c.SP + 0x50, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x50, c.S4);
            c.S4 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 5, c.S4);
            ram.WriteU32(c.SP + 0x48, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x48, c.S2);
            // S2 is the result; it starts at 0 and is only set from the callback's return value.
            c.S2 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            ram.WriteU32(c.SP + 0x5C, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x5C, c.S7);
            // S7 starts at 0 and is set to 1 on any path that leaves the outer loop for good.
            c.S7 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
            ram.WriteU32(c.SP + 0x58, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x58, c.S6);
            uint D9_immed = ((0x2u) & 0xFFFFu);
            // S6 is the second argument to DecDCTin: 2 here, changed to 3 below when the A3 byte
            // is nonzero.
            c.S6 = 0u | D9_immed;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, (ushort)D9_immed, c.S6, 0u);
            ram.WriteU32(c.SP + 0x44, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x44, c.S1);
            uint DB_A1 = c.A3 & 0xFFu;
            // Only the low byte of A3 counts: 0x100 gives 0 and keeps mode 2, while 0x1FF gives
            // 0xFF and selects mode 3.
            c.S1 = DB_A1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(17, 7, (ushort)0xFF, c.S1, c.A3);
            ram.WriteU32(c.SP + 0x64, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x64, c.RA);
            ram.WriteU32(c.SP + 0x4C, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x4C, c.S3);
            ram.WriteU32(c.SP + 0x40, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x40, c.S0);
            // The A3 byte is also stored globally at GP+0x6CC; when the flag is set, the frame
            // loop copies it into each record it uses.
            ram.WriteU8(c.GP + 0x06CC, (byte)c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.GP + 0x06CC, c.A3);
            // Both branches store the low byte of A2 at SP+0x38 for the restart check after the
            // frame loop; only the else branch changes S6.
            if (c.S1 == 0) {
                ram.WriteU8(c.SP + 0x38, (byte)c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 0x38, c.A2);
            } else {
                ram.WriteU8(c.SP + 0x38, (byte)c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 0x38, c.A2);
                D9_immed = ((0x3u) & 0xFFFFu);
                c.S6 = 0u | D9_immed;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, (ushort)D9_immed, c.S6, 0u);
            }
            D2_sp = c.SP;
            // CdSearchFile fills the buffer at SP+0x20 with the file's record; its first three
            // bytes are copied out on every pass of the outer loop.
            c.A0 = c.SP + 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 32, c.A0, D2_sp);
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // RA is set to the address the call would return to, before each call, so callees see
            // the same return address the guest code would.
            c.RA = 0x800E1130;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CdSearchFile(c, m);
            // If the search returns zero, nothing is set up and the function returns 0 straight
            // away.
            if (c.V0 == 0) {
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            } else {
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.V0 = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // 0x801D0000 - 19380 = 0x801CB44C; the word there is copied to GP+0x6D8.
                D2_addr = c.V0 - 19380;
                c.V0 = ram.ReadU32(D2_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, D2_addr, c.V0);
                D9_immed = ((0x1u) & 0xFFFFu);
                c.A2 = 0u | D9_immed;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)D9_immed, c.A2, 0u);
                c.S0 = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                uint D3_s0 = c.S0;
                // S0 = 0x801D0000 - 17344 = 0x801CBC40. Later loads at 0x801CBC48, 0x801CBC60 and
                // offsets 12, 40 and 42 are all relative to this base.
                c.S0 = c.S0 - 17344u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)-17344, c.S0, D3_s0);
                ram.WriteU32(c.GP + 0x06D8, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x06D8, c.V0);
                // S3 keeps the A3-byte flag because S1 is overwritten inside the frame loop with
                // the per-frame 0/1 value.
                c.S3 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 17, c.S3);
                c.RA = 0x800E1164;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Called with arguments (0, 0, 1).
                func_800EC4A0(c, m);
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                D9_immed = ((0x7Fu) & 0xFFFFu);
                c.A1 = 0u | D9_immed;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)D9_immed, c.A1, 0u);
                D9_immed = ((0x7Fu) & 0xFFFFu);
                c.A2 = 0u | D9_immed;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)D9_immed, c.A2, 0u);
                c.RA = 0x800E1174;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Called with (0, 0x7F, 0x7F) before playback; the same function is called again
                // with (0, 0, 0) during teardown.
                func_800EC534(c, m);
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x800E117C;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // SetDispMask(0) keeps the display masked until the first frame has been handled;
                // the frame loop calls it with 1.
                SetDispMask(c, m);
                // Outer loop: one pass per start or restart of playback. It repeats only when the
                // restart check after the frame loop leaves V0 zero.
                while (true) {
                    ExecutionTrace.Block(0x800E117Cu);
                    // Polling at each loop head lets pending interrupts be serviced. The exit
                    // conditions below read memory that this method does not write, such as
                    // GP+0x6D4.
                    Interrupts.Poll(c, m);
                    // The first three bytes of the CdSearchFile record go to GP+0x6D0..0x6D2.
                    c.V0 = ram.ReadU8(c.SP + 0x20);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    c.V1 = ram.ReadU8(c.SP + 0x21);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    c.A0 = ram.ReadU8(c.SP + 0x22);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                    D2_addr = c.SP + 0x98;
                    // T0 is the pointer found at the caller's stack offset 0x30; the byte it
                    // points to becomes A1 here, and each frame writes the 0/1 value back to that
                    // same byte.
                    c.T0 = ram.ReadU32(D2_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, D2_addr, c.T0);
                    D3_addr = c.SP + 0x7C;
                    c.A2 = ram.ReadU32(D3_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, D3_addr, c.A2);
                    uint DD_addr = c.SP + 0x80;
                    c.A3 = ram.ReadU32(DD_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, DD_addr, c.A3);
                    ram.WriteU8(c.GP + 0x06D0, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.GP + 0x06D0, c.V0);
                    ram.WriteU8(c.GP + 0x06D1, (byte)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.GP + 0x06D1, c.V1);
                    ram.WriteU8(c.GP + 0x06D2, (byte)c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.GP + 0x06D2, c.A0);
                    c.A1 = ram.ReadU8(c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                    // The caller's stack words at offsets 0x1C, 0x20, 0x24 and 0x28 are copied
                    // into this frame's outgoing slots SP+0x10..0x1C, becoming stack arguments of
                    // func_800E0BD4. A2 and A3 come from offsets 0x14 and 0x18.
                    uint E9_addr = c.SP + 0x84;
                    c.T0 = ram.ReadU32(E9_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, E9_addr, c.T0);
                    ram.WriteU32(c.SP + 0x10, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x10, c.T0);
                    uint EA_addr = c.SP + 0x88;
                    c.T0 = ram.ReadU32(EA_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, EA_addr, c.T0);
                    ram.WriteU32(c.SP + 0x14, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x14, c.T0);
                    uint EB_addr = c.SP + 0x8C;
                    c.T0 = ram.ReadU32(EB_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, EB_addr, c.T0);
                    ram.WriteU32(c.SP + 0x18, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x18, c.T0);
                    uint EC_addr = c.SP + 0x90;
                    c.T0 = ram.ReadU32(EC_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, EC_addr, c.T0);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    ram.WriteU32(c.SP + 0x1C, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x1C, c.T0);
                    c.RA = 0x800E11D8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // Called with S0 as its first argument, followed by the arguments assembled
                    // above.
                    func_800E0BD4(c, m);
                    c.A0 = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint EE_a0 = c.A0;
                    // A0 = 0x801D0000 - 17688 = 0x801CBAE8 and A1 = 0x800E0CDC, passed as the pair
                    // of arguments to func_800E0C6C.
                    c.A0 = c.A0 - 17688u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-17688, c.A0, EE_a0);
                    c.A1 = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    uint F1_a1 = c.A1;
                    c.A1 = c.A1 + 0x0CDCu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0x0CDC, c.A1, F1_a1);
                    c.RA = 0x800E11F0;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E0C6C(c, m);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.A1 = c.S5;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                    c.RA = 0x800E11FC;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_800E0E08(S0, S5) runs once before the frame loop and again after each
                    // decode inside it.
                    func_800E0E08(c, m);
                    // Frame loop: it ends when the callback has returned nonzero or when the word
                    // at GP+0x6D4 equals 1.
                    while (true) {
                        ExecutionTrace.Block(0x800E11FCu);
                        Interrupts.Poll(c, m);
                        // Testing S2 at the top means a nonzero callback result from the previous
                        // frame stops the loop before another decode.
                        if (c.S2 != 0) break;
                        c.V0 = 0x801D0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        // The word at 0x801CBC48 (S0+8) is scaled by 4 to index words stored from
                        // S0; for example, index 1 reads the word at S0+4, which DecDCTin receives
                        // as its first argument.
                        uint F3_addr = c.V0 - 17336u;
                        c.V0 = ram.ReadU32(F3_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, F3_addr, c.V0);
                        uint F7_a = c.V0;
                        uint F7_u5 = c.V0 << 2;
                        c.V0 = F7_u5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, F7_a);
                        uint F8_a = c.V0;
                        uint F8_b = c.S0;
                        c.V0 = F8_a + F8_b;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, F8_a, F8_b);
                        uint F9_addr = c.V0;
                        c.A0 = ram.ReadU32(F9_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, F9_addr, c.A0);
                        c.A1 = c.S6;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 22, c.A1);
                        c.RA = 0x800E1224;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // DecDCTin gets that word and the mode chosen at entry (2 or 3).
                        DecDCTin(c, m);
                        uint FC_u6 = c.S0 + 40;
                        c.A1 = (uint)(short)ram.ReadU16(FC_u6);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(5, FC_u6, c.A1);
                        uint FE_u6 = c.S0 + 42;
                        c.V0 = (uint)(short)ram.ReadU16(FE_u6);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, FE_u6, c.V0);
                        // The two signed halfwords at S0+40 and S0+42 are multiplied. Only the low
                        // 32 bits, from LO, are used.
                        int FF_s1 = (int)c.A1;
                        int FF_s2 = (int)c.V0;
                        long FF_long = (long)FF_s1 * FF_s2;
                        c.LO = (uint)FF_long;
                        c.HI = (uint)(FF_long >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, (uint)FF_s1, (uint)FF_s2, true);
                        uint F01_u6 = c.S0 + 12;
                        c.A0 = ram.ReadU32(F01_u6);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, F01_u6, c.A0);
                        c.A1 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                        uint F04_a = c.A1;
                        // Adding the sign bit before the arithmetic shift halves the product
                        // rounding toward zero: -7 gives (-7+1)>>1 = -3, and 7 gives 3.
                        uint F04_u5 = (uint)c.A1 >> 31;
                        c.V0 = F04_u5;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 31, c.V0, F04_a);
                        uint F05_a = c.A1;
                        uint F05_b = c.V0;
                        uint F05_uresult = F05_a + F05_b;
                        c.A1 = F05_uresult;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, F05_a, F05_b);
                        uint F06_a = c.A1;
                        uint F06_u5 = (uint)((int)c.A1 >> 1);
                        c.A1 = F06_u5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 1, c.A1, F06_a);
                        c.RA = 0x800E124C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Called with the word at S0+12 and the halved product.
                        func_800E211C(c, m);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.A1 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                        c.RA = 0x800E1258;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E0E08(c, m);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.A1 = 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        c.RA = 0x800E1264;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Called with (S0, 0), followed by VSync(0), which waits for the next
                        // vertical blank.
                        func_800E0FD0(c, m);
                        c.A0 = 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        c.RA = 0x800E126C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        VSync(c, m);
                        c.V0 = 0x801D0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        // The word at 0x801CBC60 (S0+0x20) is turned into a 0/1 index: 1 when the
                        // word is zero, 0 otherwise.
                        uint F09_addr = c.V0 - 17312u;
                        c.V0 = ram.ReadU32(F09_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, F09_addr, c.V0);
                        uint F0D_addr = c.SP + 0x98;
                        c.T0 = ram.ReadU32(F0D_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, F0D_addr, c.T0);
                        uint F10_u5 = c.V0 < 1u ? 1u : 0u;
                        c.A1 = F10_u5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(5, 2, 1, c.A1, c.V0);
                        c.S1 = c.A1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
                        // The index is written to the caller-supplied byte and also kept in S1,
                        // which becomes the callback's third argument.
                        ram.WriteU8(c.T0, (byte)c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.T0, c.A1);
                        // Only when the A3 flag is set is the stored GP+0x6CC byte written to
                        // offset 17 of the selected record. In the other branch the shifted value
                        // is computed and then ignored.
                        if (c.S3 == 0) {
                            uint F13_u5 = c.A1 << 2;
                            c.V0 = F13_u5;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, c.A1);
                        } else {
                            uint F13_u5 = c.A1 << 2;
                            c.V0 = F13_u5;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, c.A1);
                            c.V1 = ram.ReadU8(c.GP + 0x06CC);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                            uint F14_a = c.V0;
                            uint F14_b = c.A1;
                            uint F14_uresult = F14_a + F14_b;
                            c.V0 = F14_uresult;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, F14_a, F14_b);
                            uint F15_a = c.V0;
                            uint F15_u5 = c.V0 << 2;
                            c.V0 = F15_u5;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, F15_a);
                            uint F16_a = c.V0;
                            uint F16_b = c.FP;
                            uint F16_uresult = F16_a + F16_b;
                            c.V0 = F16_uresult;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 30, c.V0, F16_a, F16_b);
                            ram.WriteU8(c.V0 + 17, (byte)c.V1);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 17, c.V1);
                        }
                        // The record address is FP + index*20, built as ((i<<2)+i)<<2: index 1
                        // gives FP+20, and index 0 gives FP.
                        uint F18_u5 = c.A1 << 2;
                        c.A0 = F18_u5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 5, 2, c.A0, c.A1);
                        uint F19_a = c.A0;
                        uint F19_b = c.A1;
                        uint F19_uresult = F19_a + F19_b;
                        c.A0 = F19_uresult;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, F19_a, F19_b);
                        uint F1A_a = c.A0;
                        uint F1A_u5 = c.A0 << 2;
                        c.A0 = F1A_u5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, F1A_a);
                        uint F1B_a = c.FP;
                        uint F1B_b = c.A0;
                        uint F1B_uresult = F1B_a + F1B_b;
                        c.A0 = F1B_uresult;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 30, 4, c.A0, F1B_a, F1B_b);
                        c.RA = 0x800E12B4;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // func_800E8000 receives the selected record and is followed by
                        // SetDispMask(1), which unmasks the display.
                        func_800E8000(c, m);
                        uint F1D_immed = ((0x1u) & 0xFFFFu);
                        c.A0 = 0u | F1D_immed;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)F1D_immed, c.A0, 0u);
                        c.RA = 0x800E12BC;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        SetDispMask(c, m);
                        // func_800EA478(-1) is called each frame only when the A3 flag is zero.
                        if (c.S3 == 0) {
                            c.A0 = 0xFFFFFFFFu;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                            c.RA = 0x800E12CC;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800EA478(c, m);
                        }
                        uint F20_immed = ((0x1u) & 0xFFFFu);
                        c.V0 = 0u | F20_immed;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)F20_immed, c.V0, 0u);
                        uint F22_addr = c.GP + 0x06D4;
                        c.V1 = ram.ReadU32(F22_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, F22_addr, c.V1);
                        // The loop ends when the word at GP+0x6D4 equals exactly 1. Other nonzero
                        // values keep it running.
                        if (c.V1 == c.V0) break;
                        // With no callback address, S2 stays 0 and only the GP+0x6D4 flag can end
                        // the frame loop.
                        if (c.S4 != 0) {
                            uint F25_addr = c.GP + 0x001C;
                            c.A0 = ram.ReadU32(F25_addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, F25_addr, c.A0);
                            c.A1 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                            c.A2 = c.S1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                            c.RA = 0x800E12F4;
                            // The callback is reached through Dispatcher by its guest address. It
                            // gets the word at GP+0x1C, S5 and the 0/1 index, and its return value
                            // becomes the result.
                            Dispatcher.Call(c, m, c.S4);
                            c.S2 = c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, c.S2);
                        }
                    }
                    // Restart check. Playback starts over only when S2 is 0, the word at GP+0x6D4
                    // is nonzero and the A2 byte saved at SP+0x38 is nonzero. On that path V0 = S7
                    // & 0xFF, which is still 0 because S7 is never set there.
                    bool keepV0 = false;
                    if (c.S2 == 0) {
                        uint F2B_addr = c.GP + 0x06D4;
                        c.V0 = ram.ReadU32(F2B_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, F2B_addr, c.V0);
                        if (c.V0 != 0) {
                            c.V0 = ram.ReadU8(c.SP + 0x38);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            if (c.V0 != 0) {
                                c.V0 = c.S7 & 0xFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 23, (ushort)0xFF, c.V0, c.S7);
                                keepV0 = true;
                            } else {
                                c.V0 = c.S7 & 0xFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 23, (ushort)0xFF, c.V0, c.S7);
                            }
                        }
                    }
                    // On every other path, S7 becomes 1 and V0 is 1, so the outer loop exits.
                    if (!keepV0) {
                        c.S7 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, (ushort)0x1, c.S7, 0u);
                        c.V0 = c.S7 & 0xFFu;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 23, (ushort)0xFF, c.V0, c.S7);
                    }
                    if (c.V0 != 0) break;
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                }
                // Teardown: func_800EC534(0, 0, 0), func_800E21A0(0), then CdDataCallback(0) and
                // CdReadyCallback(0) to clear the CD callbacks.
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x800E1340;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EC534(c, m);
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x800E1348;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E21A0(c, m);
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x800E1350;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CdDataCallback(c, m);
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x800E1358;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CdReadyCallback(c, m);
                // Returns S2: the callback's last result, or 0 if there was no callback or it
                // never returned nonzero.
                c.V0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
            }
            D2_addr = c.SP + 0x64;
            // Saved registers are reloaded from the same slots used at entry, and then the
            // 0x68-byte frame is released.
            c.RA = ram.ReadU32(D2_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, D2_addr, c.RA);
            D3_addr = c.SP + 0x60;
            c.FP = ram.ReadU32(D3_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, D3_addr, c.FP);
            uint DC_addr = c.SP + 0x5C;
            c.S7 = ram.ReadU32(DC_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, DC_addr, c.S7);
            uint DE_addr = c.SP + 0x58;
            c.S6 = ram.ReadU32(DE_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, DE_addr, c.S6);
            uint E0_addr = c.SP + 0x54;
            c.S5 = ram.ReadU32(E0_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, E0_addr, c.S5);
            uint E1_addr = c.SP + 0x50;
            c.S4 = ram.ReadU32(E1_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, E1_addr, c.S4);
            uint E2_addr = c.SP + 0x4C;
            c.S3 = ram.ReadU32(E2_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, E2_addr, c.S3);
            uint E3_addr = c.SP + 0x48;
            c.S2 = ram.ReadU32(E3_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, E3_addr, c.S2);
            uint E4_addr = c.SP + 0x44;
            c.S1 = ram.ReadU32(E4_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, E4_addr, c.S1);
            uint E5_addr = c.SP + 0x40;
            c.S0 = ram.ReadU32(E5_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, E5_addr, c.S0);
            D2_sp = c.SP;
            c.SP += 0x68;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 104, c.SP, D2_sp);
        }
    }
}
