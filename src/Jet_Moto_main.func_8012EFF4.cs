/*
 * Links up to 20 records that sit 0x108 bytes apart from 0x801DD008, using a halfword partner
 * table at 0x801DE4A8 that is first filled with 0xFFFF. Each record i below 19 that has a nonzero
 * flag byte and no partner yet is tested against each later record j with a nonzero flag. The test
 * takes the difference of three-word vectors reached through each record's pointer at offset 0x3C,
 * runs each component through func_800FE2A0 and sums the results. A close pair calls func_8012B8C0
 * both ways and may be linked in the table, in the caller's word array (A0) and in the caller's
 * counter (A1). Unlinked records i are also tested against a pointer list at 0x8017D7CC, whose
 * length is read from 0x8017D7DC. Records skipped for either reason get their halfword at offset
 * 0xD4 cleared, and every register or memory step is mirrored to PgxpCpu while tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes A0 as the base of a word array indexed by record number and A1 as the address of a
        /// word counter, and bumps the counter for each link it writes. Every saved register is
        /// restored before return. Each loop head calls ExecutionTrace.Block and Interrupts.Poll,
        /// so the runtime gets a turn on every iteration, nested ones included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012EFF4(CpuContext c, IMemory m)
        {
            // The narrower PSMemory type supplies the ReadU8/U16/U32 and WriteU16/U32 calls used
            // throughout.
            PSMemory mem = (PSMemory)m;
            // prev holds a register's old value and lhs/rhs the operands, so each PgxpCpu call can
            // be handed both the inputs and the result of an operation.
            uint addr, prev, lhs, rhs;
            // Marks entry at this function's address for the execution trace.
            ExecutionTrace.Enter(0x8012EFF4);
            c.T0 = 0x80180000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            // 0x80180000 - 0x2824 gives 0x8017D7DC, the word read once here as the length of the
            // pointer list scanned in the last inner loop.
            addr = c.T0 - 0x2824;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            // Opens a 0x70-byte stack frame, which holds the saved registers at 0x48..0x6C and the
            // locals at 0x10..0x40.
            prev = c.SP;
            c.SP = c.SP - 0x70;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -112, c.SP, prev);
            // S4 is saved before being zeroed because it serves as the loop index from here on and
            // is restored in the epilogue.
            mem.WriteU32(c.SP + 0x58, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x58, c.S4);
            c.S4 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
            // The counter address from A1 is parked at SP+0x20, because A1 is reused as the fill
            // value and later as a call argument.
            mem.WriteU32(c.SP + 0x20, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x20, c.A1);
            // The low 16 bits of all ones, 0xFFFF, are the "no partner" marker. It reads as
            // negative once shifted into the top half, which is how the outer loop detects it.
            c.A1 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
            // 0x801E0000 - 0x1B58 gives 0x801DE4A8, the base of the 20-entry halfword partner
            // table.
            c.V1 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            prev = c.V1;
            c.V1 = c.V1 - 0x1B58;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -7000, c.V1, prev);
            // Return address, FP and S7..S0 are saved here and reloaded in the same slots at the
            // end, because this method reuses all of them.
            mem.WriteU32(c.SP + 0x6C, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x6C, c.RA);
            mem.WriteU32(c.SP + 0x68, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x68, c.FP);
            mem.WriteU32(c.SP + 0x64, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x64, c.S7);
            mem.WriteU32(c.SP + 0x60, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x60, c.S6);
            mem.WriteU32(c.SP + 0x5C, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x5C, c.S5);
            mem.WriteU32(c.SP + 0x54, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x54, c.S3);
            mem.WriteU32(c.SP + 0x50, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x50, c.S2);
            mem.WriteU32(c.SP + 0x4C, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x4C, c.S1);
            mem.WriteU32(c.SP + 0x48, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x48, c.S0);
            // The list length read at entry stays at SP+0x28 and is reloaded on every pass of the
            // last inner loop.
            mem.WriteU32(c.SP + 0x28, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x28, c.T0);

            // Fills table entries 0..19 with 0xFFFF. The loop stores first and tests afterwards,
            // so S4 climbs 1..20 and the loop leaves after the twentieth store, at entry 19.
            while (true)
            {
                ExecutionTrace.Block(0x8012F040);
                Interrupts.Poll(c, m);
                mem.WriteU16(c.V1, (ushort)c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.V1, c.A1);
                prev = c.S4;
                c.S4 = c.S4 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 1, c.S4, prev);
                prev = c.S4;
                // Signed compare against 20 ends the fill once S4 reaches 20, which bounds the
                // table at 40 bytes.
                c.V0 = ((int)c.S4 < 20) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, 20, c.V0, prev);
                if (c.V0 == 0) break;
                prev = c.V1;
                c.V1 = c.V1 + 2;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 2, c.V1, prev);
            }

            prev = c.V1;
            c.V1 = c.V1 + 2;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 2, c.V1, prev);
            // S4 becomes the outer record index i, and S7 tracks i*0x108, the byte offset of
            // record i from the record base.
            c.S4 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
            c.S7 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
            // A0 is kept at SP+0x38 and advanced 4 bytes per outer pass, so it always addresses
            // output word i.
            mem.WriteU32(c.SP + 0x38, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x38, c.A0);
            // FP walks the partner table in step with i and always points at table[i].
            c.FP = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(30, c.FP);
            prev = c.FP;
            c.FP = c.FP - 0x1B58;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 30, -7000, c.FP, prev);
            // 0x801E0000 - 0x2FF8 gives 0x801DD008, the address of record 0. SP+0x40 then carries
            // the address of record i, stepping 0x108 per pass.
            c.T0 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            prev = c.T0;
            c.T0 = c.T0 - 0x2FF8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, -12280, c.T0, prev);

            // Outer loop over records i = 0..18. Record 19 never takes the outer role, so it is
            // only reached as a j partner and its 0xD4 field is never cleared here.
            while (true)
            {
                ExecutionTrace.Block(0x8012F070);
                Interrupts.Poll(c, m);
                // Starts true and is set to false only when record i has a nonzero flag and an
                // empty table entry, which is the only path that does the pairing and list checks.
                bool clearSlot = true;
                prev = c.S4;
                // The record address is stored to SP+0x40 before the exit test, so the value from
                // the previous pass's increment is saved even on the last pass.
                c.V0 = ((int)c.S4 < 19) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, 19, c.V0, prev);
                mem.WriteU32(c.SP + 0x40, c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x40, c.T0);
                if (c.V0 == 0) break;
                // Address 0x801E0000 + i*0x108 - 0x2FF7 equals record i base + 1. A zero byte
                // there skips all work for i and clears its 0xD4 field.
                c.At = 0x801E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.At;
                rhs = c.S7;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 23, c.At, lhs, rhs);
                c.V0 = mem.ReadU8(c.At - 0x2FF7);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 != 0)
                {
                    // Shifting the halfword into the upper 16 bits makes the sign test true
                    // exactly when bit 15 is set. For example, 0xFFFF from the fill gives
                    // 0xFFFF0000, which is negative, while a partner index such as 5 gives
                    // 0x00050000, which is not.
                    c.V0 = mem.ReadU16(c.FP);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.FP, c.V0);
                    prev = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
                    bool unlinked = (int)c.V0 < 0;
                    prev = c.S4;
                    // The j scan starts at i+1, so each pair is examined once, with i always the
                    // lower index.
                    c.S2 = c.S4 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 20, 1, c.S2, prev);
                    if (unlinked)
                    {
                        prev = c.S2;
                        // With i capped at 18 on this path, j = i+1 is at most 19, so this test
                        // always holds here.
                        c.V0 = ((int)c.S2 < 20) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, 20, c.V0, prev);
                        bool othersLeft = c.V0 != 0;
                        prev = c.S2;
                        c.V0 = c.S2 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 1, c.V0, prev);
                        if (othersLeft)
                        {
                            // Record i's address is copied to SP+0x30 so it survives through the
                            // calls and can be written at offset 0xD4 after a link.
                            addr = c.SP + 0x40;
                            c.T0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                            // S6 keeps i's byte offset for the inner loop, which reads record i's
                            // fields through it.
                            c.S6 = c.S7;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 23, c.S6);
                            mem.WriteU32(c.SP + 0x30, c.T0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x30, c.T0);
                            c.T0 = 0x801E0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
                            prev = c.T0;
                            // S5 = table base + 2*j, a pointer to table[j] that advances 2 bytes
                            // with each j.
                            c.T0 = c.T0 - 0x1B58;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, -7000, c.T0, prev);
                            lhs = c.V0;
                            rhs = c.T0;
                            c.S5 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(21, 2, 8, c.S5, lhs, rhs);
                            prev = c.S2;
                            // S3 = ((j<<5)+j)<<3 = j*264 = j*0x108 without a multiply. For
                            // example, j=3 gives (96+3)*8 = 792.
                            c.V0 = c.S2 << 5;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 5, c.V0, prev);
                            lhs = c.V0;
                            rhs = c.S2;
                            c.V0 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, lhs, rhs);
                            prev = c.V0;
                            c.S3 = c.V0 << 3;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(19, 2, 3, c.S3, prev);

                            // Inner loop over j from i+1 through 19. A match does not end it, so
                            // several j can pass the tests for one i. Each one then overwrites
                            // table[i] and output word i, and bumps the counter and the 0xD4 field
                            // again.
                            while (true)
                            {
                                ExecutionTrace.Block(0x8012F0D8);
                                Interrupts.Poll(c, m);
                                c.At = 0x801E0000;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                lhs = c.At;
                                rhs = c.S3;
                                c.At = lhs + rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 19, c.At, lhs, rhs);
                                // Same flag byte as for i, now at record j base + 1. A zero byte
                                // skips j entirely.
                                c.V0 = mem.ReadU8(c.At - 0x2FF7);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                if (c.V0 != 0)
                                {
                                    c.At = 0x801E0000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    lhs = c.At;
                                    rhs = c.S6;
                                    c.At = lhs + rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 22, c.At, lhs, rhs);
                                    // 0x801E0000 - 0x2FBC lands at record base + 0x3C, a pointer
                                    // field. For i it goes into A1, and for j, via S3, into A2.
                                    addr = c.At - 0x2FBC;
                                    c.A1 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                                    c.At = 0x801E0000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    lhs = c.At;
                                    rhs = c.S3;
                                    c.At = lhs + rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 19, c.At, lhs, rhs);
                                    addr = c.At - 0x2FBC;
                                    c.A2 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                                    // The words at offsets 0xA8, 0xAC and 0xB0 of i's object minus
                                    // those of j's object form a three-word vector at SP+0x10,
                                    // 0x14 and 0x18. The subtractions wrap as unsigned 32-bit
                                    // values.
                                    addr = c.A1 + 0xA8;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                    addr = c.A2 + 0xA8;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                    lhs = c.A0;
                                    rhs = c.V0;
                                    c.A0 = lhs - rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, lhs, rhs);
                                    mem.WriteU32(c.SP + 0x10, c.A0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
                                    addr = c.A1 + 0xAC;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                    addr = c.A2 + 0xAC;
                                    c.V1 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                    lhs = c.V0;
                                    rhs = c.V1;
                                    c.V0 = lhs - rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                                    mem.WriteU32(c.SP + 0x14, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14, c.V0);
                                    addr = c.A1 + 0xB0;
                                    c.V0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                    addr = c.A2 + 0xB0;
                                    c.V1 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                    lhs = c.V0;
                                    rhs = c.V1;
                                    c.V0 = lhs - rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                                    mem.WriteU32(c.SP + 0x18, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
                                    // Each call takes A0 and returns in V0. The first component is
                                    // already in A0 from the subtraction, and later ones are
                                    // reloaded from the stack vector after each call.
                                    c.RA = 0x8012F148;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800FE2A0(c, m);
                                    addr = c.SP + 0x14;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                    // Each result is parked in S0 or S1 before the next call
                                    // overwrites V0.
                                    c.S0 = c.V0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                                    c.RA = 0x8012F154;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800FE2A0(c, m);
                                    addr = c.SP + 0x18;
                                    c.A0 = mem.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                    c.S1 = c.V0;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                                    c.RA = 0x8012F160;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800FE2A0(c, m);
                                    // The three results are summed, and a signed test against 701
                                    // accepts sums up to 700. For example, 300+250+150 = 700
                                    // passes, while 701 fails.
                                    lhs = c.S0;
                                    rhs = c.S1;
                                    c.S0 = lhs + rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, lhs, rhs);
                                    lhs = c.S0;
                                    rhs = c.V0;
                                    c.S0 = lhs + rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
                                    prev = c.S0;
                                    c.S0 = ((int)c.S0 < 701) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(16, 16, 701, c.S0, prev);
                                    // A0 is set to i before the branch, so it is already the first
                                    // argument when the close case calls func_8012B8C0.
                                    c.A0 = c.S4;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                                    if (c.S0 != 0)
                                    {
                                        // Calls func_8012B8C0 with (i, j, address of the vector at
                                        // SP+0x10).
                                        c.A1 = c.S2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                                        prev = c.SP;
                                        c.A2 = c.SP + 0x10;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, c.A2, prev);
                                        c.RA = 0x8012F180;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_8012B8C0(c, m);
                                        // The vector is reread after the call, negated component
                                        // by component and passed with the indices swapped as (j,
                                        // i, vector). For example, (5, -3, 0) becomes (-5, 3, 0).
                                        c.A0 = c.S2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                        addr = c.SP + 0x10;
                                        c.V0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                        addr = c.SP + 0x14;
                                        c.V1 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                        addr = c.SP + 0x18;
                                        c.A3 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                                        c.A1 = c.S4;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                                        prev = c.SP;
                                        c.A2 = c.SP + 0x10;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, c.A2, prev);
                                        lhs = 0;
                                        rhs = c.V0;
                                        c.V0 = lhs - rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                                        lhs = 0;
                                        rhs = c.V1;
                                        c.V1 = lhs - rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, lhs, rhs);
                                        lhs = 0;
                                        rhs = c.A3;
                                        c.A3 = lhs - rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 0, 7, c.A3, lhs, rhs);
                                        mem.WriteU32(c.SP + 0x10, c.V0);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                                        mem.WriteU32(c.SP + 0x14, c.V1);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x14, c.V1);
                                        mem.WriteU32(c.SP + 0x18, c.A3);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x18, c.A3);
                                        c.RA = 0x8012F1B4;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_8012B8C0(c, m);
                                        // A second, tighter test runs on whatever vector the
                                        // second call left at SP+0x10..0x18, using the same three
                                        // calls and sum.
                                        addr = c.SP + 0x10;
                                        c.A0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                        c.RA = 0x8012F1C0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800FE2A0(c, m);
                                        addr = c.SP + 0x14;
                                        c.A0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                        c.S0 = c.V0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                                        c.RA = 0x8012F1CC;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800FE2A0(c, m);
                                        addr = c.SP + 0x18;
                                        c.A0 = mem.ReadU32(addr);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                        c.S1 = c.V0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                                        c.RA = 0x8012F1D8;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800FE2A0(c, m);
                                        lhs = c.S0;
                                        rhs = c.S1;
                                        c.S0 = lhs + rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, lhs, rhs);
                                        lhs = c.S0;
                                        rhs = c.V0;
                                        c.S0 = lhs + rhs;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
                                        prev = c.S0;
                                        // Only a sum of 179 or less leads on to the link step.
                                        c.S0 = ((int)c.S0 < 180) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Slti(16, 16, 180, c.S0, prev);
                                        if (c.S0 != 0)
                                        {
                                            // 0x801E0000 + i*0x108 - 0x2F24 is record i base +
                                            // 0xD4, read as a signed halfword. Linking needs a
                                            // value of 20 or less, so a record at 21 or more is
                                            // not linked again.
                                            c.At = 0x801E0000;
                                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                            lhs = c.At;
                                            rhs = c.S6;
                                            c.At = lhs + rhs;
                                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 22, c.At, lhs, rhs);
                                            addr = c.At - 0x2F24;
                                            c.V0 = (uint)(short)mem.ReadU16(addr);
                                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                                            prev = c.V0;
                                            c.V0 = ((int)c.V0 < 21) ? 1u : 0u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 21, c.V0, prev);
                                            if (c.V0 != 0)
                                            {
                                                // Writes the link both ways: table[i] = j and
                                                // table[j] = i. A later outer pass at index j then
                                                // sees a non-negative entry and clears j's 0xD4
                                                // field instead of scanning.
                                                mem.WriteU16(c.FP, (ushort)c.S2);
                                                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.FP, c.S2);
                                                mem.WriteU16(c.S5, (ushort)c.S4);
                                                if (Pgxp.CpuTracking) PgxpCpu.Sh(20, c.S5, c.S4);
                                                // Output word i, at the address kept on the stack,
                                                // receives the partner index j.
                                                addr = c.SP + 0x38;
                                                c.T0 = mem.ReadU32(addr);
                                                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                                                mem.WriteU32(c.T0, c.S2);
                                                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.T0, c.S2);
                                                // Increments the caller's counter word by one for
                                                // this link.
                                                addr = c.SP + 0x20;
                                                c.T0 = mem.ReadU32(addr);
                                                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                                                addr = c.T0;
                                                c.V0 = mem.ReadU32(addr);
                                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                                prev = c.V0;
                                                c.V0 = c.V0 + 1;
                                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, prev);
                                                mem.WriteU32(c.T0, c.V0);
                                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0, c.V0);
                                                // Rereads record i's 0xD4 field and writes it back
                                                // plus one through the saved record address at
                                                // SP+0x30. The halfword store keeps only 16 bits.
                                                c.At = 0x801E0000;
                                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                                lhs = c.At;
                                                rhs = c.S6;
                                                c.At = lhs + rhs;
                                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 22, c.At, lhs, rhs);
                                                addr = c.At - 0x2F24;
                                                c.V0 = mem.ReadU16(addr);
                                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                                                addr = c.T0;
                                                c.V1 = mem.ReadU32(addr);
                                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                                addr = c.SP + 0x30;
                                                c.T0 = mem.ReadU32(addr);
                                                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                                                prev = c.V0;
                                                c.V0 = c.V0 + 1;
                                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, prev);
                                                mem.WriteU16(c.T0 + 0xD4, (ushort)c.V0);
                                                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.T0 + 0xD4, c.V0);
                                            }
                                        }
                                    }
                                }
                                // Advances the table[j] pointer and j together. The record offset
                                // in S3 steps only while more j remain.
                                prev = c.S5;
                                c.S5 = c.S5 + 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, 2, c.S5, prev);
                                prev = c.S2;
                                c.S2 = c.S2 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, prev);
                                prev = c.S2;
                                c.V0 = ((int)c.S2 < 20) ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, 20, c.V0, prev);
                                if (c.V0 == 0) break;
                                prev = c.S3;
                                c.S3 = c.S3 + 0x108;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 264, c.S3, prev);
                            }
                            prev = c.S3;
                            c.S3 = c.S3 + 0x108;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 264, c.S3, prev);
                        }
                        // Sets up the list scan: k = 0, S5 = i's byte offset, S3 = 0x80176694. S3
                        // + 0x7138 then gives 0x8017D7CC, the address of list entry k.
                        c.S2 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                        c.S5 = c.S7;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(21, 23, c.S5);
                        c.S3 = 0x80170000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
                        prev = c.S3;
                        c.S3 = c.S3 + 0x6694;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 26260, c.S3, prev);

                        // Runs for every unlinked record i with a nonzero flag, even when the j
                        // loop was skipped.
                        while (true)
                        {
                            ExecutionTrace.Block(0x8012F274);
                            Interrupts.Poll(c, m);
                            // Signed compare of k against the stored length, so a length of zero
                            // or a negative length runs no iterations.
                            addr = c.SP + 0x28;
                            c.T0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                            lhs = c.S2;
                            rhs = c.T0;
                            c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 8, c.V0, lhs, rhs);
                            if (c.V0 == 0) break;
                            // Each list entry is a pointer, and the object used for the vector is
                            // the pointer found at that entry's offset 0x278.
                            addr = c.S3 + 0x7138;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            c.At = 0x801E0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            lhs = c.At;
                            rhs = c.S5;
                            c.At = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 21, c.At, lhs, rhs);
                            // Record i's object pointer again comes from its field at base + 0x3C.
                            addr = c.At - 0x2FBC;
                            c.A1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                            addr = c.V0 + 0x278;
                            c.A2 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                            // Builds the same three-component difference as in the j loop, record
                            // i's object minus the list object, at SP+0x10..0x18.
                            addr = c.A1 + 0xA8;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                            addr = c.A2 + 0xA8;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            lhs = c.A0;
                            rhs = c.V0;
                            c.A0 = lhs - rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, lhs, rhs);
                            mem.WriteU32(c.SP + 0x10, c.A0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
                            addr = c.A1 + 0xAC;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            addr = c.A2 + 0xAC;
                            c.V1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                            lhs = c.V0;
                            rhs = c.V1;
                            c.V0 = lhs - rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                            mem.WriteU32(c.SP + 0x14, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14, c.V0);
                            addr = c.A1 + 0xB0;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            addr = c.A2 + 0xB0;
                            c.V1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                            lhs = c.V0;
                            rhs = c.V1;
                            c.V0 = lhs - rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                            mem.WriteU32(c.SP + 0x18, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
                            c.RA = 0x8012F2DC;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800FE2A0(c, m);
                            addr = c.SP + 0x14;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                            c.S0 = c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                            c.RA = 0x8012F2E8;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800FE2A0(c, m);
                            addr = c.SP + 0x18;
                            c.A0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                            c.S1 = c.V0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                            c.RA = 0x8012F2F4;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800FE2A0(c, m);
                            lhs = c.S0;
                            rhs = c.S1;
                            c.S0 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, lhs, rhs);
                            lhs = c.S0;
                            rhs = c.V0;
                            c.S0 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
                            prev = c.S0;
                            // This test is looser than the j-loop test, accepting sums up to 800.
                            c.S0 = ((int)c.S0 < 801) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(16, 16, 801, c.S0, prev);
                            c.A0 = c.S4;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                            if (c.S0 != 0)
                            {
                                // Calls func_8012B8C0 with (i, k, vector) in one direction only.
                                // No reversed call and no table or counter update follow.
                                c.A1 = c.S2;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                                prev = c.SP;
                                c.A2 = c.SP + 0x10;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, c.A2, prev);
                                c.RA = 0x8012F314;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_8012B8C0(c, m);
                            }
                            // Steps to the next 4-byte list entry and the next k.
                            prev = c.S3;
                            c.S3 = c.S3 + 4;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 4, c.S3, prev);
                            prev = c.S2;
                            c.S2 = c.S2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, prev);
                        }
                        // Records that reach this point keep their 0xD4 field.
                        clearSlot = false;
                    }
                }
                // Clears record i's halfword at base + 0xD4 when its flag byte is zero or table[i]
                // already holds a partner.
                if (clearSlot)
                {
                    c.At = 0x801E0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    lhs = c.At;
                    rhs = c.S7;
                    c.At = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 23, c.At, lhs, rhs);
                    mem.WriteU16(c.At - 0x2F24, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x2F24, 0u);
                }
                // Moves the output pointer to word i+1 and saves it back to the same stack slot.
                addr = c.SP + 0x38;
                c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                prev = c.T0;
                c.T0 = c.T0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 4, c.T0, prev);
                mem.WriteU32(c.SP + 0x38, c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x38, c.T0);
                // Reloads record i's address and later adds 0x108. The top of the next pass stores
                // the sum back to SP+0x40.
                addr = c.SP + 0x40;
                c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                // Advances i's byte offset, table pointer and index together, keeping S7 = i*0x108
                // and FP = &table[i].
                prev = c.S7;
                c.S7 = c.S7 + 0x108;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, 264, c.S7, prev);
                prev = c.FP;
                c.FP = c.FP + 2;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 30, 2, c.FP, prev);
                prev = c.S4;
                c.S4 = c.S4 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 1, c.S4, prev);
                prev = c.T0;
                c.T0 = c.T0 + 0x108;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 264, c.T0, prev);
            }

            // Restores every register saved in the prologue and releases the 0x70-byte frame, so
            // the caller sees them unchanged.
            addr = c.SP + 0x6C;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 0x68;
            c.FP = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
            addr = c.SP + 0x64;
            c.S7 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
            addr = c.SP + 0x60;
            c.S6 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
            addr = c.SP + 0x5C;
            c.S5 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            addr = c.SP + 0x58;
            c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 0x54;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 0x50;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 0x4C;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 0x48;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            prev = c.SP;
            c.SP = c.SP + 0x70;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 112, c.SP, prev);
        }
    }
}
