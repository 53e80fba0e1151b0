/*
 * Updates one object whose address arrives in A0, choosing one of two paths by the state word at
 * +200. With state 2 it adds A1 to the position at +344 and asks func_801327E4 to fill four
 * scratchpad words at 0x1F800000. It then turns the first two words into record pointers and
 * passes all four to func_8012FFCC. With any other state it sets the state to 1, calls
 * func_801315E8, then blends three pairs of 100-byte table records into eight points written from
 * +88 of the object. Both paths then call func_80131FE0 with the object and restore S0 to S6 and
 * RA from a 120-byte stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Prepares or advances the object whose pointer arrives in A0; on the advance path A1 is the
    /// step to add. Both paths finish with func_80131FE0 on the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80131A7C(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException for any IMemory that is not a PSMemory, so callers
        // must pass the console memory object.
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x80131A7C);
        // These locals carry values between a register operation and its Pgxp record. prev holds a
        // register's value before an update, lhs and rhs hold the two operands, and addr holds the
        // effective address of a load or store.
        uint addr, prev, lhs, rhs;
        // Holds the full signed 64-bit product of each multiply before it is split into LO (low 32
        // bits) and HI (high 32 bits), matching the MIPS MULT result pair.
        long product;
        // The caller's SP is kept only so the Pgxp record of the frame allocation receives the
        // value from before the subtraction.
        uint oldSp = c.SP;
        // 120-byte frame. +16 and +20 hold outgoing stack arguments, +24 to +80 hold scratch
        // copies, and +88 to +116 hold S0 to S6 and RA. The restore at the end must use the same
        // offsets.
        c.SP = c.SP - 120;
        // Each Pgxp call mirrors the register operation just before it, using MIPS register
        // numbers (29 = SP, 31 = RA, 16 to 22 = S0 to S6), and runs only while tracking is on. Any
        // edit to an operation needs the matching edit to its Pgxp line.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-120), c.SP, oldSp);
        // The caller's S0 must be stored before the next step overwrites S0. With the two steps
        // swapped, the slot would receive the object pointer instead and the epilogue would hand
        // the wrong S0 back to the caller.
        ps.WriteU32(c.SP + 88, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 88, c.S0);
        // S0 keeps the object pointer for the whole routine, because A0 is reloaded for every
        // call.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // RA and S1 to S6 are saved because this routine makes calls and reuses S1 to S5. Each
        // slot written here is read back from the same offset in the epilogue.
        ps.WriteU32(c.SP + 116, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 116, c.RA);
        ps.WriteU32(c.SP + 112, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 112, c.S6);
        ps.WriteU32(c.SP + 108, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 108, c.S5);
        ps.WriteU32(c.SP + 104, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 104, c.S4);
        ps.WriteU32(c.SP + 100, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 100, c.S3);
        ps.WriteU32(c.SP + 96, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 96, c.S2);
        ps.WriteU32(c.SP + 92, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 92, c.S1);
        // The state word is read once. The branch below compares all 32 bits with the constant 2
        // placed in V0, so a value such as 0x102 takes the prepare path.
        addr = c.S0 + 200;
        c.V1 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        c.V0 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0);
        // S1 holds the scratchpad base on the advance path. The prepare path overwrites it with
        // the first weight.
        c.S1 = 0x1F800000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        // State word at +200: 2 runs the advance path. Any other value, including 0, runs the
        // prepare path, which writes 1 there before its call.
        if (c.V1 == c.V0)
        {
            // On this path S1, S4, S3 and S2 end up holding 0x1F800000, 0x1F800004, 0x1F800008 and
            // 0x1F80000C, the addresses of scratchpad words 0 to 3. They are used again after the
            // call below, so their values must survive it.
            c.S4 = 0x1F800000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
            prev = c.S4;
            c.S4 = c.S4 | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 20, (ushort)4, c.S4, prev);
            c.S3 = 0x1F800000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
            // The position is loaded between the address setups. Only the add below consumes it,
            // so this interleaving does not change the result.
            addr = c.S0 + 344;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            prev = c.S3;
            c.S3 = c.S3 | 8;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 19, (ushort)8, c.S3, prev);
            c.S2 = 0x1F800000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            prev = c.S2;
            c.S2 = c.S2 | 12;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)12, c.S2, prev);
            // The course position at +344 grows by the caller's step with 32-bit wrap. It is
            // written back before the call, which is given the new value. Example: 1000 with step
            // 16 becomes 1016.
            lhs = c.V0; rhs = c.A1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhs, rhs);
            // The new position is also parked in the frame slot at +24, one of several scratch
            // values this routine stores in its frame.
            ps.WriteU32(c.SP + 24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
            ps.WriteU32(c.S0 + 344, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 344, c.V0);
            // Fifth and sixth arguments go on the stack at +16 and +20, following the MIPS calling
            // convention. Together with A2 and A3 the callee gets the addresses of four
            // consecutive scratchpad words, 0x1F800000 to 0x1F80000C.
            ps.WriteU32(c.SP + 16, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16, c.S3);
            ps.WriteU32(c.SP + 20, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 20, c.S2);
            // A0 receives the pointer stored at +340. A1 is reloaded from +344 and therefore
            // equals the sum just stored.
            addr = c.S0 + 340;
            c.A0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.S0 + 344;
            c.A1 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            // A2 and A3 get scratchpad words 0 and 1, the same addresses that S1 and S4 hold.
            c.A2 = 0x1F800000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            c.A3 = 0x1F800000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            prev = c.A3;
            c.A3 = c.A3 | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 7, (ushort)4, c.A3, prev);
            // RA is set to the guest return address before each call, so a callee that saves RA
            // stores the same value as on the console.
            c.RA = 0x80131AFC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Only V0 is examined after the return. A zero result makes this routine fill the
            // scratchpad words itself; a nonzero result leaves them as they stand when they are
            // read below.
            func_801327E4(c, m);
            // When the call returns zero, the four scratchpad words are set here. Word 0 is the
            // entry at P + 4 + 4n, where P is the pointer at +340 and n the word at P + 4; with n
            // = 3 that is P + 16. Words 1 to 3 become 0, 0x4000 and 0.
            if (c.V0 == 0)
            {
                addr = c.S0 + 340;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V1 + 4;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
                lhs = c.V1; rhs = c.V0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                addr = c.V1 + 4;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // Word 0 receives the selected table entry. The code after this block treats that
                // value as a record index, with -1 meaning no record.
                ps.WriteU32(c.S1, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
                c.V0 = 0x4000;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16384, c.V0, 0);
                ps.WriteU32(c.S4, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0);
                ps.WriteU32(c.S3, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3, c.V0);
                ps.WriteU32(c.S2, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S2, 0);
                // When the first word at P is 0, the state stays 2 and the next call advances
                // again.
                addr = c.S0 + 340;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = c.V0;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // A nonzero first word of the data at +340 clears the state, so the next call
                // takes the prepare path.
                if (c.V0 != 0)
                {
                    ps.WriteU32(c.S0 + 200, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 200, 0);
                }
            }
            // Word 0 is read here as a record index, whether it was filled by the callee or by the
            // zero-result block above.
            addr = c.S1;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // An index of -1 in scratchpad word 0 or 1 means no record, and the object's own block
            // at +240 is passed instead. Any other index picks a 100-byte record. The
            // shift-and-add sequence below forms 2i + i = 3i, then 3i*8 + i = 25i, then *4 = 100i,
            // so index 3 gives offset 300.
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            prev = c.S0;
            // The fallback pointer is computed before the test. When the index is -1, A1 keeps S0
            // + 240 and the record arithmetic is skipped.
            c.A1 = c.S0 + 240;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, (short)240, c.A1, prev);
            if (c.V1 != c.V0)
            {
                addr = c.S1;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.V0;
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, prev);
                lhs = c.V1; rhs = c.V0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                prev = c.V1;
                c.V1 = c.V1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, prev);
                lhs = c.V1; rhs = c.V0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                // The record table starts at 0x8018AE1C, built as 0x80190000 minus 20964. Example:
                // index 2 gives offset 200 and A1 = 0x8018AEE4. The scaling wraps at 32 bits, and
                // any index below -1 yields an address below the table start.
                c.V0 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                prev = c.V0;
                c.V0 = c.V0 - 20964;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-20964), c.V0, prev);
                lhs = c.V1; rhs = c.V0;
                c.A1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 3, 2, c.A1, lhs, rhs);
            }
            // Scratchpad word 1 goes through the same steps and yields the pointer in A2, again
            // defaulting to S0 + 240 for -1. Both pointers name the same record when the two
            // indices match.
            addr = c.S1 + 4;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            prev = c.S0;
            c.A2 = c.S0 + 240;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, (short)240, c.A2, prev);
            if (c.V1 != c.V0)
            {
                addr = c.S1 + 4;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.V0;
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, prev);
                lhs = c.V1; rhs = c.V0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                prev = c.V1;
                c.V1 = c.V1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, prev);
                lhs = c.V1; rhs = c.V0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                c.V0 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                prev = c.V0;
                c.V0 = c.V0 - 20964;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-20964), c.V0, prev);
                lhs = c.V1; rhs = c.V0;
                c.A2 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(6, 3, 2, c.A2, lhs, rhs);
            }
            // Scratchpad word 2 is passed by value in A3. Word 3 becomes the stack argument at
            // +16, replacing the address stored there for the earlier call.
            addr = c.S1 + 12;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.S1 + 8;
            c.A3 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
            prev = c.S0;
            // A0 points at +84 of the object, four bytes before the point array that the prepare
            // path fills starting at +88.
            c.A0 = c.S0 + 84;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)84, c.A0, prev);
            ps.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
            c.RA = 0x80131BD8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8012FFCC receives the object block at +84, the two record pointers in A1 and
            // A2, scratchpad word 2 in A3 and word 3 at SP + 16.
            func_8012FFCC(c, m);
        }
        else
        {
            // A0 is loaded with the object before the state store, so func_801315E8 receives the
            // object in A0.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
            // State 1 is not 2, so if the state is still 1 at the next call, that call takes this
            // prepare path again.
            ps.WriteU32(c.S0 + 200, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 200, c.V0);
            c.RA = 0x80131BF4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The state is written before this call, so the callee already sees 1 at +200.
            func_801315E8(c, m);
            // Each of +208, +204 and +212 is added to the global word at 0x801CB9A8 (0x801D0000
            // minus 18008), and each sum is stored to the frame slot at +24. The object words
            // themselves are not changed, and the weights below are derived from the raw words,
            // not from these sums.
            addr = c.S0 + 208;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 18008;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            ps.WriteU32(c.SP + 24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
            addr = c.S0 + 204;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            ps.WriteU32(c.SP + 24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
            addr = c.S0 + 212;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            ps.WriteU32(c.SP + 24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
            addr = c.S0 + 204;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // T2 is the base record; its triples are added unweighted to every transformed point.
            c.T2 = 0x80190000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(10, c.T2);
            // The base record is at 0x8018B074. The advance path's table starts at 0x8018AE1C with
            // records 100 bytes apart, so this is record 6 of that table. The six weighted records
            // chosen below are records 8 to 13 of the same table.
            prev = c.T2;
            c.T2 = c.T2 - 20364;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)(-20364), c.T2, prev);
            // Each of the values at +204, +208 and +212 picks one of two records by sign and
            // becomes a weight of twice its magnitude. Zero goes to the second branch and gets
            // weight 0, so its record adds nothing. Example: -0x1000 selects the second record
            // with weight 0x2000. The doubling is 32-bit, so magnitudes of 2^30 or more wrap, and
            // 0x80000000 ends as weight 0.
            if ((int)c.V0 > 0)
            {
                // A positive +204 selects record 8 at 0x8018B13C, whose address stays in T1, and
                // puts the weight 2v in S1.
                prev = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, prev);
                ps.WriteU32(c.SP + 24, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                c.T1 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(9, c.T1);
                prev = c.T1;
                c.T1 = c.T1 - 20164;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)(-20164), c.T1, prev);
                c.S1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            }
            else
            {
                // Otherwise record 9 at 0x8018B1A0 is used. The word is reloaded and negated, so
                // S1 = -2v, and -v is parked in the frame slot at +32.
                prev = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, prev);
                addr = c.S0 + 204;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.T1 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(9, c.T1);
                prev = c.T1;
                c.T1 = c.T1 - 20064;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)(-20064), c.T1, prev);
                rhs = c.V0;
                c.V0 = 0 - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
                prev = c.V0;
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, prev);
                c.S1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 3, c.S1);
                ps.WriteU32(c.SP + 32, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
                ps.WriteU32(c.SP + 24, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 24, c.S1);
            }
            addr = c.S0 + 208;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // The second weight, from +208, goes to T9. Positive values select record 10 at
            // 0x8018B204 and others select record 11 at 0x8018B268; the pointer is kept in T0.
            if ((int)c.V0 > 0)
            {
                prev = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, prev);
                ps.WriteU32(c.SP + 24, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                c.T0 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
                prev = c.T0;
                c.T0 = c.T0 - 19964;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)(-19964), c.T0, prev);
                c.T9 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(25, 2, c.T9);
            }
            else
            {
                prev = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, prev);
                addr = c.S0 + 208;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.T0 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
                prev = c.T0;
                c.T0 = c.T0 - 19864;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)(-19864), c.T0, prev);
                rhs = c.V0;
                c.V0 = 0 - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
                prev = c.V0;
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, prev);
                c.T9 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(25, 3, c.T9);
                ps.WriteU32(c.SP + 40, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
                ps.WriteU32(c.SP + 24, c.T9);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 24, c.T9);
            }
            addr = c.S0 + 212;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // The third weight, from +212, goes to T8. Positive values select record 12 at
            // 0x8018B2CC and others select record 13 at 0x8018B330. A3 holds this record pointer
            // until it is copied into T6.
            if ((int)c.V0 > 0)
            {
                prev = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, prev);
                ps.WriteU32(c.SP + 24, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                c.A3 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
                prev = c.A3;
                c.A3 = c.A3 - 19764;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-19764), c.A3, prev);
                c.T8 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(24, 2, c.T8);
            }
            else
            {
                prev = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, prev);
                addr = c.S0 + 212;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.A3 = 0x80190000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
                prev = c.A3;
                c.A3 = c.A3 - 19664;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-19664), c.A3, prev);
                rhs = c.V0;
                c.V0 = 0 - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, rhs);
                prev = c.V0;
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, prev);
                c.T8 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(24, 3, c.T8);
                ps.WriteU32(c.SP + 48, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
                ps.WriteU32(c.SP + 24, c.T8);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.SP + 24, c.T8);
            }
            // Record words are read from +4, so the word at +0 is skipped. Points follow as
            // 12-byte triples: +4..+12 is point 0, and the loop covers points 1 to 7 from +16.
            // That gives 4 + 8*12 = 100 bytes, the spacing between the selectable records.
            addr = c.T1 + 4;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            lhs = c.V0; rhs = c.S1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
            addr = c.T0 + 4;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // For the x coordinate of point 0, A0 takes the T1 product and V1 takes the T0
            // product. The A3 product stays in LO until T3 takes it, after the next constant has
            // been built.
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            lhs = c.V0; rhs = c.T9;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, lhs, rhs, true);
            addr = c.A3 + 4;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            lhs = c.V0; rhs = c.T8;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, lhs, rhs, true);
            // A2 holds the division-by-3 multiplier for the point-0 coordinates. S2 gets the same
            // constant further down because the loop reuses A2 as product scratch.
            c.A2 = 0x55550000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            prev = c.A2;
            c.A2 = c.A2 | 21846;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, (ushort)21846, c.A2, prev);
            // Worked example for one coordinate: with +204, +208 and +212 all 0x2000, every weight
            // is 0x4000. Records holding 30, 60 and 90 then sum to 180 * 0x4000; the shift by 14
            // gives 180, the division by 3 gives 60, and the base word is added to that.
            lhs = c.A0; rhs = c.V1;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, c.A0, lhs, rhs);
            c.T3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
            lhs = c.A0; rhs = c.T3;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 11, c.A0, lhs, rhs);
            prev = c.A0;
            // Each output coordinate is (T1[k]*w0 + T0[k]*w1 + A3[k]*w2) >> 14, divided by 3, plus
            // the matching word of the base record at T2. Only LO of each product is used, so the
            // sum wraps at 32 bits. The arithmetic shift keeps negative sums negative.
            c.V0 = (uint)((int)c.A0 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 14, c.V0, prev);
            // Division by 3: the shifted sum is multiplied by 0x55555556 (2^32 / 3, rounded up)
            // and only HI is kept. Subtracting the sum's sign word (0 or -1) then rounds toward
            // zero. Example: 7 gives HI 2; -7 gives HI -3, and -3 - (-1) = -2.
            lhs = c.V0; rhs = c.A2;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, lhs, rhs, true);
            // The y products of point 0 start here, from the words at +8 of the three selected
            // records. The z products that follow use the words at +12 in the same way.
            addr = c.T1 + 8;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // Every LO or HI read must stay before the next multiply, because each multiply
            // replaces both. Moving a multiply above a read mixes up the results of different
            // products.
            c.S5 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(21, c.S5, c.HI);
            lhs = c.V0; rhs = c.S1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
            addr = c.T0 + 8;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            lhs = c.V0; rhs = c.T9;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, lhs, rhs, true);
            addr = c.A3 + 8;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            lhs = c.V0; rhs = c.T8;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, lhs, rhs, true);
            // The z products of point 0 are saved as T1[12]*w0 in S4, T0[12]*w1 in T5 and
            // A3[12]*w2 in T4. They are summed only after the y sum has been shifted and divided.
            addr = c.T1 + 12;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.T3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
            lhs = c.V0; rhs = c.S1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
            addr = c.T0 + 12;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.S4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(20, c.S4, c.LO);
            lhs = c.V0; rhs = c.T9;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, lhs, rhs, true);
            addr = c.A3 + 12;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.T5 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
            lhs = c.V0; rhs = c.T8;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, lhs, rhs, true);
            // The y sum is completed from A1 (T1 product), V1 (T0 product) and T3 (A3 product) and
            // divided by 3 in the same way as x. Its quotient is read from HI into T3 further
            // down.
            lhs = c.A1; rhs = c.V1;
            c.A1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 3, c.A1, lhs, rhs);
            c.T4 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(12, c.T4, c.LO);
            lhs = c.A1; rhs = c.T3;
            c.A1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 11, c.A1, lhs, rhs);
            prev = c.A1;
            c.V0 = (uint)((int)c.A1 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 14, c.V0, prev);
            lhs = c.V0; rhs = c.A2;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, lhs, rhs, true);
            // S3 counts loop passes starting at 0. It is set before the loop together with S2, the
            // multiplier copy the loop uses.
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            c.S2 = 0x55550000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            prev = c.S2;
            c.S2 = c.S2 | 21846;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, (ushort)21846, c.S2, prev);
            // T7 walks the object's output slots. T6 here and T4 below copy A3 and T0 because the
            // loop reuses A3 and T0 as product scratch. Inside the loop, records must be read
            // through the copies.
            c.T7 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(15, 16, c.T7);
            // V1 takes the base record's x word for point 0. The quotient, adjusted by the sign
            // word, is added to it before the store at +88.
            addr = c.T2 + 4;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.T6 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(14, 7, c.T6);
            prev = c.A0;
            // The rounding correction uses the sign of the whole sum rather than of the shifted
            // value. Both share a sign because the shift is arithmetic, and a zero sum gives 0.
            c.A0 = (uint)((int)c.A0 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 31, c.A0, prev);
            lhs = c.S5; rhs = c.A0;
            c.A3 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 21, 4, c.A3, lhs, rhs);
            lhs = c.V1; rhs = c.A3;
            c.V1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 7, c.V1, lhs, rhs);
            // The z sum is formed only now, from the LO values saved in S4, T5 and T4, because A0
            // held the x sign word until this point. After this add T4 is free, and it receives
            // the T0 copy below.
            lhs = c.S4; rhs = c.T5;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 20, 13, c.A0, lhs, rhs);
            c.T3 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(11, c.T3, c.HI);
            lhs = c.A0; rhs = c.T4;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 12, c.A0, lhs, rhs);
            prev = c.A0;
            c.V0 = (uint)((int)c.A0 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 14, c.V0, prev);
            lhs = c.V0; rhs = c.A2;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product; c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, lhs, rhs, true);
            ps.WriteU32(c.SP + 24, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
            // Point 0 is written to the object at +88, +92 and +96. The loop writes points 1 to 7
            // from +100 in 12-byte steps, so eight points fill +88..+183.
            ps.WriteU32(c.S0 + 88, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 88, c.V1);
            addr = c.T2 + 8;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // The y sign word comes from the y sum in A1, and T3 holds the y quotient from the
            // earlier HI read, so y = base[+8] + quotient - sign.
            prev = c.A1;
            c.A1 = (uint)((int)c.A1 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 31, c.A1, prev);
            c.T4 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(12, 8, c.T4);
            lhs = c.T3; rhs = c.A1;
            c.V1 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 11, 5, c.V1, lhs, rhs);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            ps.WriteU32(c.SP + 32, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
            ps.WriteU32(c.S0 + 92, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 92, c.V0);
            // z follows the same steps. The sign comes from the z sum in A0, the quotient from the
            // last division is read into T5, and the base word comes from +12. The result goes to
            // +96.
            addr = c.T2 + 12;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            prev = c.A0;
            c.A0 = (uint)((int)c.A0 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 31, c.A0, prev);
            c.T5 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(13, c.T5, c.HI);
            lhs = c.T5; rhs = c.A0;
            c.V1 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 13, 4, c.V1, lhs, rhs);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            ps.WriteU32(c.SP + 56, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
            ps.WriteU32(c.S0 + 96, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 96, c.V0);
            // The loop body repeats the point-0 computation, reading each record at +16, +20 and
            // +24 of the current pointers. Because every pointer advances by 12 at the end of a
            // pass, each pass reaches the next point.
            while (true)
            {
                // The loop head address is marked in the execution trace on every pass, including
                // the pass that exits.
                ExecutionTrace.Block(0x80131E50);
                // Polled once per pass so pending interrupts are also serviced during this loop.
                Interrupts.Poll(c, m);
                prev = c.S3;
                // Seven passes with S3 = 0..6. Each pass transforms one point and moves the three
                // weighted-record pointers, the base pointer and the output pointer forward by 12
                // together. Changing the count changes how far past +100 the writes reach.
                c.V0 = (uint)((int)c.S3 < 7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)7, c.V0, prev);
                if (c.V0 == 0) break;
                // The x products are T1 record times S1, T4 record times T9 and T6 record times
                // T8. They are summed into V1 and divided by 3 with S2. T0 can hold the third
                // product because its record pointer was copied to T4 before the loop.
                addr = c.T1 + 16;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                lhs = c.V0; rhs = c.S1;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
                addr = c.T4 + 16;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                lhs = c.V0; rhs = c.T9;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, lhs, rhs, true);
                addr = c.T6 + 16;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                lhs = c.V0; rhs = c.T8;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, lhs, rhs, true);
                lhs = c.A0; rhs = c.V1;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 3, c.V1, lhs, rhs);
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                lhs = c.V1; rhs = c.T0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 8, c.V1, lhs, rhs);
                prev = c.V1;
                c.V0 = (uint)((int)c.V1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 3, 14, c.V0, prev);
                lhs = c.V0; rhs = c.S2;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, lhs, rhs, true);
                // Before the y products begin, the x quotient is moved from HI into A3. A3 is now
                // scratch, which is why the record pointer it used to hold is read through T6.
                addr = c.T1 + 20;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.A3 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(7, c.A3, c.HI);
                lhs = c.V0; rhs = c.S1;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
                addr = c.T4 + 20;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.A1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                lhs = c.V0; rhs = c.T9;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, lhs, rhs, true);
                addr = c.T6 + 20;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                lhs = c.V0; rhs = c.T8;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, lhs, rhs, true);
                // The z products land in T3, T0 and A2, while the y products were saved in A1, A0
                // and T5.
                addr = c.T1 + 24;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.T5 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(13, c.T5, c.LO);
                lhs = c.V0; rhs = c.S1;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, lhs, rhs, true);
                addr = c.T4 + 24;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.T3 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
                lhs = c.V0; rhs = c.T9;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, lhs, rhs, true);
                addr = c.T6 + 24;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                lhs = c.V0; rhs = c.T8;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 24, c.HI, c.LO, lhs, rhs, true);
                // The y sum is A1 + A0 + T5, the T1, T4 and T6 products in that order.
                lhs = c.A1; rhs = c.A0;
                c.A1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, lhs, rhs);
                c.A2 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
                lhs = c.A1; rhs = c.T5;
                c.A1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 13, c.A1, lhs, rhs);
                prev = c.A1;
                c.V0 = (uint)((int)c.A1 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 14, c.V0, prev);
                lhs = c.V0; rhs = c.S2;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 18, c.HI, c.LO, lhs, rhs, true);
                // The counter is incremented mid-pass. The pass still finishes its three stores,
                // and the test at the loop head sees the new value.
                prev = c.S3;
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, prev);
                // The x sign word is taken from the x sum in V1 and subtracted from the quotient
                // in A3, which rounds the division toward zero.
                prev = c.V1;
                c.V1 = (uint)((int)c.V1 >> 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, prev);
                lhs = c.A3; rhs = c.V1;
                c.A3 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 7, 3, c.A3, lhs, rhs);
                // The three weighted-record pointers move to the next point here, after their last
                // reads of this pass at +24. The base pointer T2 moves later, after its own +24
                // read.
                prev = c.T1;
                c.T1 = c.T1 + 12;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)12, c.T1, prev);
                prev = c.T4;
                c.T4 = c.T4 + 12;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)12, c.T4, prev);
                prev = c.T6;
                c.T6 = c.T6 + 12;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(14, 14, (short)12, c.T6, prev);
                // The z sum is built from T3, T0 and A2. It is shifted into V1 and divided by the
                // last multiply of the pass, whose HI is read into T0 further down.
                lhs = c.T3; rhs = c.T0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 11, 8, c.A0, lhs, rhs);
                addr = c.T2 + 16;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                lhs = c.A0; rhs = c.A2;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, c.A0, lhs, rhs);
                c.T5 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(13, c.T5, c.HI);
                prev = c.A0;
                c.V1 = (uint)((int)c.A0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 4, 14, c.V1, prev);
                // The x output is the base word at T2 + 16 plus the rounded quotient. It is stored
                // at T7 + 100, which is +100 of the object on the first pass and +172 on the last.
                lhs = c.V0; rhs = c.A3;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 7, c.V0, lhs, rhs);
                lhs = c.V1; rhs = c.S2;
                product = (long)(int)lhs * (long)(int)rhs;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 18, c.HI, c.LO, lhs, rhs, true);
                ps.WriteU32(c.SP + 64, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64, c.V0);
                ps.WriteU32(c.T7 + 100, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T7 + 100, c.V0);
                addr = c.T2 + 20;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.A1;
                c.A1 = (uint)((int)c.A1 >> 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 31, c.A1, prev);
                prev = c.A0;
                c.A0 = (uint)((int)c.A0 >> 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 31, c.A0, prev);
                // The y output is the base word at T2 + 20 plus the y quotient in T5, minus the y
                // sign word. It is stored at T7 + 104.
                lhs = c.T5; rhs = c.A1;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 13, 5, c.V1, lhs, rhs);
                lhs = c.V0; rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                ps.WriteU32(c.SP + 72, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 72, c.V0);
                ps.WriteU32(c.T7 + 104, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T7 + 104, c.V0);
                addr = c.T2 + 24;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // T2 advances right after its +24 word is loaded, so the remaining steps of the
                // pass use only values already in registers.
                prev = c.T2;
                c.T2 = c.T2 + 12;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)12, c.T2, prev);
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                // The z output is the base word plus the z quotient from HI in T0, minus the z
                // sign word. It is stored at T7 + 108, and then T7 moves to the next 12-byte slot.
                lhs = c.T0; rhs = c.A0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 8, 4, c.V1, lhs, rhs);
                lhs = c.V0; rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                ps.WriteU32(c.SP + 80, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
                ps.WriteU32(c.T7 + 108, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T7 + 108, c.V0);
                prev = c.T7;
                c.T7 = c.T7 + 12;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 15, (short)12, c.T7, prev);
            }
        }
        // Both paths meet here; the follow-up step gets the object in A0.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80131FB4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_80131FE0 runs after either path. On the prepare path the eight points at +88 to
        // +183 are already written when it runs; on the advance path it runs after func_8012FFCC
        // returns.
        func_80131FE0(c, m);
        // Registers are reloaded from the offsets used at entry, and SP is released only after the
        // last load from the frame.
        addr = c.SP + 116;
        // The reloads run in reverse order of the saves, but only the offsets matter: each
        // register comes back from the slot it was written to on entry.
        c.RA = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        addr = c.SP + 112;
        c.S6 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
        addr = c.SP + 108;
        c.S5 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
        addr = c.SP + 104;
        c.S4 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
        addr = c.SP + 100;
        c.S3 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
        addr = c.SP + 96;
        c.S2 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
        addr = c.SP + 92;
        c.S1 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
        addr = c.SP + 88;
        c.S0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        prev = c.SP;
        // Adding 120 returns SP to the caller's value, the same as oldSp on entry.
        c.SP = c.SP + 120;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)120, c.SP, prev);
    }
}
