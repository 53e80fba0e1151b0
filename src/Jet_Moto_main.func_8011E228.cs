/*
 * Sets up a large state block whose address arrives in A0, working directly on the CpuContext
 * registers and PSMemory. It saves S0–S4 and RA in a 40-byte stack frame and keeps the block
 * pointer in S3 for the whole routine. It then calls a fixed series of helpers, runs two counted
 * loops and three ComputeFloatProduct/FloatToIntConvert pairs, and in between resets or seeds
 * words at fixed offsets from S3 and GP. Before each call, RA holds the address where the routine
 * resumes. Each register or memory step is followed by a matching PgxpCpu call, guarded by
 * Pgxp.CpuTracking.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System;
using System.Runtime.CompilerServices;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the block pointer in A0 and gives no result in V0 that callers can rely on, since
        /// V0 is overwritten by later helpers. It restores S0–S4, RA and SP before returning, so to
        /// the caller only memory changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8011E228(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
			// The cast throws InvalidCastException if m is any other IMemory implementation; every
			// read and write below goes through pm.
			var pm = (RecompOne.Runtime.Memory.PSMemory)m;
			// Records entry under the routine's start address; the loops below log their own block
			// addresses with ExecutionTrace.Block.
			ExecutionTrace.Enter(0x8011E228);
		    // The temp_ locals hold each operand's value from before the operation, because
		    // PgxpCpu needs both the old and new values after the register has been overwritten.
		    uint temp_sp;
		    uint temp_zero;
		    uint temp_base;
		    uint temp_reg;
		    uint temp_addr;
		    temp_sp = c.SP;
		    // Reserves a 40-byte frame. This routine writes only offsets 0x10–0x27 of it: S0 at
		    // 0x10, S1 0x14, S2 0x18, S3 0x1C, S4 0x20 and RA 0x24.
		    c.SP -= 40;
		    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-40, c.SP, temp_sp);
		    pm.WriteU32((uint)(c.SP + 0x1C), c.S3);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + 0x1C), c.S3);
		    // S3 becomes the base pointer for nearly every store below. It is copied out of A0
		    // before any call, so changes callees make to A0 cannot move it.
		    c.S3 = c.A0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
		    pm.WriteU32((uint)(c.SP + 0x24), c.RA);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 0x24), c.RA);
		    pm.WriteU32((uint)(c.SP + 0x20), c.S4);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.SP + 0x20), c.S4);
		    pm.WriteU32((uint)(c.SP + 0x18), c.S2);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.SP + 0x18), c.S2);
		    pm.WriteU32((uint)(c.SP + 0x14), c.S1);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 0x14), c.S1);
		    pm.WriteU32((uint)(c.SP + 0x10), c.S0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 0x10), c.S0);
		    c.RA = 0x8011E24Cu;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    // A0 still holds the caller's block pointer here, so ResetCursorCounters gets the same
		    // block.
		    ResetCursorCounters(c, m);
		    // Clears the word at block+8 once ResetCursorCounters has returned; the order matters
		    // only if that helper also writes this word.
		    pm.WriteU32((uint)(c.S3 + 8), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 8), 0);
		    c.RA = 0x8011E258u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    func_80100B20(c, m);
		    c.RA = 0x8011E260u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    func_8014600C(c, m);
		    c.RA = 0x8011E268u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    func_80132DD8(c, m);
		    temp_zero = 0;
		    // ORI zero-extends its 16-bit immediate, so A0 becomes exactly block+0xF874 with no
		    // sign adjustment. That pointer and A1 = 0 are the arguments for func_80154E58.
		    c.A0 = 0xF874;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0xF874, c.A0, temp_zero);
		    temp_base = c.S3;
		    temp_reg = c.A0;
		    c.A0 = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 4, c.A0, temp_base, temp_reg);
		    c.A1 = 0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
		    temp_zero = 0;
		    c.V0 = 3;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, temp_zero);
		    // LUI 0x10000 plus S3, then offset 0x42E0, addresses block+0x142E0. The 16-bit store
		    // offset cannot reach past 0x7FFF, so offsets this large need the extra base register.
		    c.At = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		    temp_base = c.S3;
		    temp_reg = c.At;
		    c.At = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 19, 1, c.At, temp_base, temp_reg);
		    // The value 3 is stored before func_80154E58 runs, so that call already sees it.
		    pm.WriteU32((uint)(c.At + 0x42E0), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.At + 0x42E0), c.V0);
		    c.S0 = 0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
		    c.RA = 0x8011E28Cu;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    func_80154E58(c, m);
		    // Seeds the registers for the first loop: S4 = 0xFFFFFFFF is the fill value, S2 = 0 is
		    // the byte offset into the 0x1CA4-stride area, S1 = block is the cursor into the
		    // 0x3AC-stride area, and V0 = 1 is stored below.
		    c.S4 = 0xFFFFFFFFu;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(20, c.S4);
		    c.S2 = 0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
		    c.S1 = c.S3;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);
		    temp_zero = 0;
		    c.V0 = 1;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 4), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 4), 0);
		    pm.WriteU32((uint)(c.S3 + 0x14), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x14), 0);
		    // Zeroes a scattered set of fields at block offsets 0, 4, 0x14, 0x1C, 0x20, 0x7148,
		    // 0x7154, 0x7160, 0x716C and 0x71C0.
		    pm.WriteU32(c.S3, 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3, 0);
		    pm.WriteU32((uint)(c.S3 + 0x1C), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x1C), 0);
		    pm.WriteU32((uint)(c.S3 + 0x20), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x20), 0);
		    pm.WriteU32((uint)(c.S3 + 0x7148), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x7148), 0);
		    pm.WriteU32((uint)(c.S3 + 0x7154), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x7154), 0);
		    pm.WriteU32((uint)(c.S3 + 0x7160), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x7160), 0);
		    pm.WriteU32((uint)(c.S3 + 0x716C), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x716C), 0);
		    pm.WriteU32((uint)(c.S3 + 0x71C0), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x71C0), 0);
		    c.At = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		    temp_base = c.S3;
		    temp_reg = c.At;
		    c.At = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 19, 1, c.At, temp_base, temp_reg);
		    // V0 still holds 1 from the seeding step above, so block+0x142C0 is set to 1.
		    pm.WriteU32((uint)(c.At + 0x42C0), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.At + 0x42C0), c.V0);
		    c.At = 0x801D0000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		    // 0x801D0000 − 0x48D8 gives the fixed address 0x801CB728, which is cleared; this is an
		    // absolute address, not an offset into the block.
		    pm.WriteU32((uint)(c.At - 0x48D8), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At - 0x48D8), 0);
		    // Runs exactly twice, with S0 = 0 and then 1. The exit test comes after S0 is
		    // incremented and before S1 advances, so the final S1 step is repeated after the loop.
		    while (true) {
		        ExecutionTrace.Block(0x8011E2D8);
		        // Lets the runtime service pending interrupts once per iteration.
		        Interrupts.Poll(c, m);
		        c.A0 = 0x10000;
		        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
		        temp_reg = c.A0;
		        // Builds the InitDrawEnvironment argument: block + 0x10978 + S2. Iteration 0
		        // passes block+0x10978 and iteration 1 passes block+0x1261C, because S2 grows by
		        // 0x1CA4.
		        c.A0 = temp_reg | 0x978;
		        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)0x978, c.A0, temp_reg);
		        temp_base = c.S2;
		        temp_reg = c.A0;
		        c.A0 = temp_base + temp_reg;
		        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, temp_base, temp_reg);
		        temp_base = c.S3;
		        temp_reg = c.A0;
		        c.A0 = temp_base + temp_reg;
		        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 4, c.A0, temp_base, temp_reg);
		        temp_zero = 0;
		        c.V0 = 1;
		        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, temp_zero);
		        c.At = 0x10000;
		        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		        temp_base = c.S1;
		        temp_reg = c.At;
		        c.At = temp_base + temp_reg;
		        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, temp_base, temp_reg);
		        // Through At = S1+0x10000, the loop writes −1 to S1+0xF2B0 and S1+0xF2B4, 0 to
		        // S1+0xF310 and 1 to S1+0xEF80. With S1 = block, then block+0x3AC, this fills two
		        // records 0x3AC bytes apart.
		        pm.WriteU32((uint)(c.At - 0xD50), c.S4);
		        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.At - 0xD50), c.S4);
		        c.At = 0x10000;
		        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		        temp_base = c.S1;
		        temp_reg = c.At;
		        c.At = temp_base + temp_reg;
		        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, temp_base, temp_reg);
		        pm.WriteU32((uint)(c.At - 0xD4C), c.S4);
		        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.At - 0xD4C), c.S4);
		        c.At = 0x10000;
		        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		        temp_base = c.S1;
		        temp_reg = c.At;
		        c.At = temp_base + temp_reg;
		        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, temp_base, temp_reg);
		        pm.WriteU32((uint)(c.At - 0xCF0), 0);
		        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At - 0xCF0), 0);
		        c.At = 0x10000;
		        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		        temp_base = c.S1;
		        temp_reg = c.At;
		        c.At = temp_base + temp_reg;
		        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, temp_base, temp_reg);
		        pm.WriteU32((uint)(c.At - 0x1080), c.V0);
		        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.At - 0x1080), c.V0);
		        temp_reg = c.S2;
		        // S2 advances only after A0 has been formed, so this iteration's call still gets
		        // the unadvanced offset.
		        c.S2 = temp_reg + 0x1CA4;
		        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)7332, c.S2, temp_reg);
		        c.RA = 0x8011E324u;
		        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		        InitDrawEnvironment(c, m);
		        temp_reg = c.S0;
		        c.S0 = temp_reg + 1;
		        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, temp_reg);
		        temp_reg = c.S0;
		        // SLTI is a signed compare, and the (int) cast keeps it signed. The counter stays
		        // at 0–2, so signedness does not change the outcome here.
		        c.V0 = (uint)((int)c.S0 < 2 ? 1 : 0);
		        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)2, c.V0, temp_reg);
		        if (c.V0 == 0) {
		            break;
		        }
		        temp_reg = c.S1;
		        c.S1 = temp_reg + 0x3AC;
		        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)940, c.S1, temp_reg);
		    }
		    // Applies the S1 step that the break skipped.
		    temp_reg = c.S1;
		    c.S1 = temp_reg + 0x3AC;
		    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)940, c.S1, temp_reg);
		    c.S0 = 0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
		    // S4 points to a word table at 0x8018AB74 and S2 to one at 0x8018AB24. The two tables
		    // are 0x50 bytes, or 20 words, apart, which matches the 20 passes of the loop.
		    c.S4 = 0x80190000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
		    temp_reg = c.S4;
		    c.S4 = temp_reg - 0x548C;
		    if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)(-21644), c.S4, temp_reg);
		    c.S2 = 0x80190000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
		    temp_reg = c.S2;
		    c.S2 = temp_reg - 0x54DC;
		    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)(-21724), c.S2, temp_reg);
		    temp_zero = 0;
		    // S1 starts as offset 0x28FC into the block and grows by 0x37C per pass, so pass 19
		    // targets block+0x6B30.
		    c.S1 = 0x28FC;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)0x28FC, c.S1, temp_zero);
		    // Calls func_8014612C 20 times, with S0 running 0 through 19. Each call gets A0 =
		    // block + current offset, A1 = the pass index, and A2/A3 = the matching words from the
		    // two tables.
		    do {
		        ExecutionTrace.Block(0x8011E34C);
		        Interrupts.Poll(c, m);
		        temp_base = c.S3;
		        temp_reg = c.S1;
		        c.A0 = temp_base + temp_reg;
		        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 17, c.A0, temp_base, temp_reg);
		        c.A1 = c.S0;
		        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
		        temp_addr = c.S2;
		        c.A2 = pm.ReadU32(temp_addr);
		        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_addr, c.A2);
		        temp_addr = c.S4;
		        c.A3 = pm.ReadU32(temp_addr);
		        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_addr, c.A3);
		        // All four cursors advance before the call, but the argument registers were filled
		        // first, so each call sees the values for its own pass.
		        temp_reg = c.S4;
		        c.S4 = temp_reg + 4;
		        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)4, c.S4, temp_reg);
		        temp_reg = c.S2;
		        c.S2 = temp_reg + 4;
		        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)4, c.S2, temp_reg);
		        temp_reg = c.S1;
		        c.S1 = temp_reg + 0x37C;
		        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)892, c.S1, temp_reg);
		        temp_reg = c.S0;
		        c.S0 = temp_reg + 1;
		        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, temp_reg);
		        c.RA = 0x8011E370u;
		        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		        func_8014612C(c, m);
		        temp_reg = c.S0;
		        // The loop exits once S0 reaches 20, and leaves S0 at 20.
		        c.V0 = (uint)((int)c.S0 < 20 ? 1 : 0);
		        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)20, c.V0, temp_reg);
		    } while (c.V0 != 0);
		    // Passes the block pointer to func_80125E5C, which is called again with the same
		    // argument later.
		    c.A0 = c.S3;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
		    c.RA = 0x8011E384u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    func_80125E5C(c, m);
		    // S1 is built in two halves around the calls (LUI before func_80129E54, ORI after), so
		    // its upper half must survive those calls. It ends as 0x10694 and later becomes
		    // block+0x10694.
		    c.S1 = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
		    c.RA = 0x8011E38Cu;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    func_80129E54(c, m);
		    temp_reg = c.S1;
		    c.S1 = temp_reg | 0x694;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 17, (ushort)0x694, c.S1, temp_reg);
		    c.RA = 0x8011E394u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    func_8015683C(c, m);
		    // Prepares offsets 0x1067C, 0x10684, 0x10688 and 0x1068C in V1, A1, A2 and A3. They
		    // are added to the block pointer further down and then zeroed.
		    c.V1 = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
		    temp_reg = c.V1;
		    c.V1 = temp_reg | 0x67C;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)0x67C, c.V1, temp_reg);
		    c.A1 = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
		    temp_reg = c.A1;
		    c.A1 = temp_reg | 0x684;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)0x684, c.A1, temp_reg);
		    c.A2 = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
		    temp_reg = c.A2;
		    c.A2 = temp_reg | 0x688;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, (ushort)0x688, c.A2, temp_reg);
		    c.A3 = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
		    // A0 and S2 get raw 32-bit patterns that are handed to ComputeFloatProduct as its two
		    // operands. S2 keeps its pattern so it can serve as A1 for the first two products.
		    c.A0 = 0x3DCC0000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
		    temp_reg = c.A0;
		    c.A0 = temp_reg | 0xCCCD;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)0xCCCD, c.A0, temp_reg);
		    c.S2 = 0x46800000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
		    temp_reg = c.A3;
		    c.A3 = temp_reg | 0x68C;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 7, (ushort)0x68C, c.A3, temp_reg);
		    temp_zero = 0;
		    c.V0 = 7;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)7, c.V0, temp_zero);
		    // Writes 20 words 0x18 bytes apart, from block+0x6EAC to block+0x7074, with the values
		    // 0, 7, 11, 13, 19, 3, 4, 10, 16, 17, 1, 5, 6, 14, 18, 2, 8, 9, 12, 15. Each number
		    // from 0 to 19 appears exactly once.
		    pm.WriteU32((uint)(c.S3 + 0x6EAC), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0x6EAC), 0);
		    pm.WriteU32((uint)(c.S3 + 0x6EC4), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6EC4), c.V0);
		    temp_zero = 0;
		    c.V0 = 11;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)11, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6EDC), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6EDC), c.V0);
		    temp_zero = 0;
		    c.V0 = 13;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)13, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6EF4), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6EF4), c.V0);
		    temp_zero = 0;
		    c.V0 = 19;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)19, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6F0C), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6F0C), c.V0);
		    temp_zero = 0;
		    c.V0 = 3;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6F24), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6F24), c.V0);
		    temp_zero = 0;
		    c.V0 = 4;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6F3C), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6F3C), c.V0);
		    temp_zero = 0;
		    c.V0 = 10;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)10, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6F54), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6F54), c.V0);
		    temp_zero = 0;
		    c.V0 = 16;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6F6C), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6F6C), c.V0);
		    temp_zero = 0;
		    c.V0 = 17;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)17, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6F84), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6F84), c.V0);
		    temp_zero = 0;
		    c.V0 = 1;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6F9C), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6F9C), c.V0);
		    temp_zero = 0;
		    c.V0 = 5;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)5, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6FB4), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6FB4), c.V0);
		    temp_zero = 0;
		    c.V0 = 6;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)6, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6FCC), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6FCC), c.V0);
		    temp_zero = 0;
		    c.V0 = 14;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)14, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6FE4), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6FE4), c.V0);
		    temp_zero = 0;
		    c.V0 = 18;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)18, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x6FFC), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x6FFC), c.V0);
		    temp_zero = 0;
		    c.V0 = 2;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x7014), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x7014), c.V0);
		    temp_zero = 0;
		    c.V0 = 8;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)8, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x702C), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x702C), c.V0);
		    temp_zero = 0;
		    c.V0 = 9;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)9, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x7044), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x7044), c.V0);
		    temp_zero = 0;
		    c.V0 = 12;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)12, c.V0, temp_zero);
		    pm.WriteU32((uint)(c.S3 + 0x705C), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x705C), c.V0);
		    temp_zero = 0;
		    c.V0 = 15;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)15, c.V0, temp_zero);
		    // Turns the prepared offsets into absolute addresses. S1 also becomes block+0x10694,
		    // the target of the store after the first product.
		    temp_base = c.S3;
		    temp_reg = c.V1;
		    c.V1 = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 19, 3, c.V1, temp_base, temp_reg);
		    temp_base = c.S3;
		    temp_reg = c.A1;
		    c.A1 = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 19, 5, c.A1, temp_base, temp_reg);
		    temp_base = c.S3;
		    temp_reg = c.A2;
		    c.A2 = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 19, 6, c.A2, temp_base, temp_reg);
		    temp_base = c.S3;
		    temp_reg = c.A3;
		    c.A3 = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 19, 7, c.A3, temp_base, temp_reg);
		    temp_base = c.S3;
		    temp_reg = c.S1;
		    c.S1 = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(17, 19, 17, c.S1, temp_base, temp_reg);
		    // The last ORI left V0 = 15, which is the 20th entry of the sequence.
		    pm.WriteU32((uint)(c.S3 + 0x7074), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x7074), c.V0);
		    pm.WriteU32(c.V1, 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0);
		    pm.WriteU32(c.A1, 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1, 0);
		    pm.WriteU32(c.A2, 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A2, 0);
		    pm.WriteU32(c.A3, 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A3, 0);
		    // First product: A0 is the pattern loaded earlier and A1 is the pattern in S2. Its V0
		    // result goes straight to FloatToIntConvert as A0.
		    c.A1 = c.S2;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
		    c.RA = 0x8011E488u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    ComputeFloatProduct(c, m);
		    c.A0 = c.V0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
		    c.RA = 0x8011E490u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    FloatToIntConvert(c, m);
		    c.S0 = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
		    // Loads the next product operand into A0. The remaining setup lets one store land
		    // between the two calls: S0 is formed as block+0x10698 for later.
		    c.A0 = 0x3C880000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
		    temp_reg = c.A0;
		    c.A0 = temp_reg | 0x8889;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)0x8889, c.A0, temp_reg);
		    temp_reg = c.S0;
		    c.S0 = temp_reg | 0x698;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, (ushort)0x698, c.S0, temp_reg);
		    c.A1 = c.S2;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
		    temp_zero = 0;
		    c.V0 = 0x666;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x666, c.V0, temp_zero);
		    temp_base = c.S3;
		    temp_reg = c.S0;
		    c.S0 = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 19, 16, c.S0, temp_base, temp_reg);
		    // Writes 0x666 to block+0x10694 before the second product is computed.
		    pm.WriteU32(c.S1, c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
		    c.RA = 0x8011E4B8u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    ComputeFloatProduct(c, m);
		    c.A0 = c.V0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
		    c.RA = 0x8011E4C0u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    FloatToIntConvert(c, m);
		    c.A0 = c.S3;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
		    temp_zero = 0;
		    c.V0 = 0x111;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x111, c.V0, temp_zero);
		    // Writes 0x111 to block+0x10698, then zeroes block+0x106A4 and block+0x106A0.
		    pm.WriteU32(c.S0, c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
		    c.At = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		    temp_base = c.S3;
		    temp_reg = c.At;
		    c.At = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 19, 1, c.At, temp_base, temp_reg);
		    pm.WriteU32((uint)(c.At + 0x6A4), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At + 0x6A4), 0);
		    c.At = 0x10000;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
		    temp_base = c.S3;
		    temp_reg = c.At;
		    c.At = temp_base + temp_reg;
		    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 19, 1, c.At, temp_base, temp_reg);
		    pm.WriteU32((uint)(c.At + 0x6A0), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.At + 0x6A0), 0);
		    c.RA = 0x8011E4ECu;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    // A0 was reset to the block pointer just after the second conversion, so this second
		    // func_80125E5C call gets the same argument as the first.
		    func_80125E5C(c, m);
		    c.A0 = 0x3F190000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
		    temp_reg = c.A0;
		    c.A0 = temp_reg | 0x999A;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)0x999A, c.A0, temp_reg);
		    c.A1 = 0x42800000u;
		    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
		    temp_zero = 0;
		    c.V0 = 0x40;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x40, c.V0, temp_zero);
		    // Sets both block+0x7130 and block+0x7134 to 0x40.
		    pm.WriteU32((uint)(c.S3 + 0x7130), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x7130), c.V0);
		    pm.WriteU32((uint)(c.S3 + 0x7134), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S3 + 0x7134), c.V0);
		    c.RA = 0x8011E50Cu;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    // Third product: here A1 is a fresh pattern loaded just before, not S2.
		    ComputeFloatProduct(c, m);
		    c.A0 = c.V0;
		    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
		    c.RA = 0x8011E514u;
		    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
		    FloatToIntConvert(c, m);
		    temp_zero = 0;
		    c.V0 = 0x26;
		    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x26, c.V0, temp_zero);
		    // Stores to GP-relative globals: 0x26 at GP+0x3F4, and zero at GP+0x3F8, GP+0x400,
		    // GP+0x3FC and GP+0x3E8. Block+0xC is also cleared. GP itself is never changed by this
		    // routine.
		    pm.WriteU32((uint)(c.GP + 0x3F4), c.V0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.GP + 0x3F4), c.V0);
		    pm.WriteU32((uint)(c.GP + 0x3F8), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.GP + 0x3F8), 0);
		    pm.WriteU32((uint)(c.S3 + 0xC), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S3 + 0xC), 0);
		    pm.WriteU32((uint)(c.GP + 0x400), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.GP + 0x400), 0);
		    pm.WriteU32((uint)(c.GP + 0x3FC), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.GP + 0x3FC), 0);
		    pm.WriteU32((uint)(c.GP + 0x3E8), 0);
		    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.GP + 0x3E8), 0);
		    // Reloads RA and S0–S4 from the frame slots used in the prologue, returning the
		    // caller's saved registers, including its S3.
		    temp_addr = (uint)(c.SP + 0x24);
		    c.RA = pm.ReadU32(temp_addr);
		    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_addr, c.RA);
		    temp_addr = (uint)(c.SP + 0x20);
		    c.S4 = pm.ReadU32(temp_addr);
		    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, temp_addr, c.S4);
		    temp_addr = (uint)(c.SP + 0x1C);
		    c.S3 = pm.ReadU32(temp_addr);
		    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, temp_addr, c.S3);
		    temp_addr = (uint)(c.SP + 0x18);
		    c.S2 = pm.ReadU32(temp_addr);
		    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_addr, c.S2);
		    temp_addr = (uint)(c.SP + 0x14);
		    c.S1 = pm.ReadU32(temp_addr);
		    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, temp_addr, c.S1);
		    temp_addr = (uint)(c.SP + 0x10);
		    c.S0 = pm.ReadU32(temp_addr);
		    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_addr, c.S0);
		    temp_sp = c.SP;
		    // Releases the 40-byte frame, so SP matches its value on entry.
		    c.SP = temp_sp + 0x28;
		    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, temp_sp);
		}
    }
}
