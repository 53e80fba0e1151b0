/*
 * Updates one 172-byte record chosen by two inputs whose low 16 bits are sign-extended. The low
 * half of A0 (x) picks a word from a table; that word is the start of a run of records, and the
 * low half of A1 (y) times 172 is the offset to the record. The routine decrements a word counter
 * at +152. When a period at +66 allows it, it steps a halfword at +64 and passes a packed
 * coordinate (y in bits 8 and up, x in the low bits) to func_800F53A0 and func_800F5220. On
 * several paths it passes 127 and 127 instead of computed values and clears the bit of value 16 in
 * the word at +144. Blocks are chained through the local next, and every path ends by calling
 * func_800F53A0 with the addresses of the record's halfwords at +120 and +122.
 */
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static unsafe partial class Jet_Moto_main
    {
        /// <summary>
        /// Arguments arrive in c.A0 and c.A1. The routine's effects are the writes to the selected
        /// record and to two stack slots, plus whatever the two callees do. RA and S0–S5 are saved
        /// in the frame on entry and reloaded from it before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0FAC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The memory interface is cast to PSMemory, so any other IMemory implementation makes
            // this cast throw InvalidCastException. The uncast m is what gets passed on to the
            // callees.
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            // Logs entry to the execution trace first, before any register or memory is changed.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148470700u);
            // Opens a 64-byte frame. Bytes 32 to 59 hold RA and S0–S5, and SP+16 and SP+18 serve
            // as two halfword result slots for func_800F53A0. The old SP is copied to _saved0 so
            // that the PGXP tracker sees the operand as it was before the subtraction.
            uint _saved0 = c.SP;
            c.SP = c.SP - 64;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, _saved0);
            // Each store has a PGXP mirror guarded by CpuTracking; its first argument is the MIPS
            // register number (31 for RA, 16 to 21 for S0 to S5, 29 for SP). These slots are read
            // back just before return, so nothing else in the frame may use offsets 32 to 59.
            mem.WriteU32(c.SP + 56u, c.RA); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 56u, c.RA);
            mem.WriteU32(c.SP + 52u, c.S5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 52u, c.S5);
            mem.WriteU32(c.SP + 48u, c.S4); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 48u, c.S4);
            mem.WriteU32(c.SP + 44u, c.S3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 44u, c.S3);
            mem.WriteU32(c.SP + 40u, c.S2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 40u, c.S2);
            mem.WriteU32(c.SP + 36u, c.S1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 36u, c.S1);
            mem.WriteU32(c.SP + 32u, c.S0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 32u, c.S0);
            // Each _savedN local copies a source value before its destination register is written.
            // This lets the PGXP call receive the original operands even when source and
            // destination are the same register. Shifting A1 left 16 and then arithmetically right
            // 16 sign-extends its low half: A1 = 0x0001FFFE gives A3 = -2.
            uint _saved1 = c.A1;
            c.V0 = (uint)(c.A1 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 5, 16, c.V0, _saved1);
            uint _saved2 = c.V0;
            c.A3 = (uint)(((int)c.V0) >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(7, 2, 16, c.A3, _saved2);
            uint _saved3 = c.A3;
            // Multiplies y by 172 using only shifts, adds and subtracts. 2y + y = 3y, times 4 is
            // 12y, minus y is 11y, times 4 is 44y, and a later subtraction and shift give 43y and
            // then 172y. For y = 2 the chain is 6, 24, 22, 88, 86 and finally 344 in S1.
            c.V0 = (uint)(c.A3 << 1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 1, c.V0, _saved3);
            uint _saved4 = c.V0;
            uint _saved5 = c.A3;
            c.V0 = (uint)(_saved4 + _saved5);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, c.V0, _saved4, _saved5);
            uint _saved6 = c.V0;
            c.V0 = (uint)(c.V0 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved6);
            uint _saved7 = c.V0;
            uint _saved8 = c.A3;
            c.V0 = (uint)(_saved7 - _saved8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 7, c.V0, _saved7, _saved8);
            uint _saved9 = c.V0;
            c.V0 = (uint)(c.V0 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved9);
            // The low half of A0 is sign-extended into T0 the same way. T0 is the table index here
            // and also the low part of each packed coordinate built later.
            uint _saved10 = c.A0;
            c.V1 = (uint)(c.A0 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 4, 16, c.V1, _saved10);
            uint _saved11 = c.V1;
            c.T0 = (uint)(((int)c.V1) >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(8, 3, 16, c.T0, _saved11);
            // A2 is built as a 32-bit table base from an upper-immediate load plus 7268. The same
            // base is rebuilt in At each time the record address is recomputed after a call,
            // because argument registers and At do not survive calls.
            c.A2 = 2149515264u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(6, c.A2);
            uint _saved12 = c.A2;
            c.A2 = (uint)(c.A2 + 7268);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, unchecked((short)7268), c.A2, _saved12);
            uint _saved13 = c.T0;
            // S3 = base + 4x is the address of the x-th word of the table. It is kept for the
            // whole call so that the row pointer can be re-read after func_800F5220 returns. For x
            // = 3 it is base + 12.
            c.V1 = (uint)(c.T0 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 8, 2, c.V1, _saved13);
            uint _saved14 = c.V1;
            uint _saved15 = c.A2;
            c.S3 = (uint)(_saved14 + _saved15);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(19, 3, 6, c.S3, _saved14, _saved15);
            uint _saved16 = c.V0;
            uint _saved17 = c.A3;
            c.V0 = (uint)(_saved16 - _saved17);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 7, c.V0, _saved16, _saved17);
            uint _saved18 = c.S3;
            // V1 is the word stored in table slot x, used as the start of a run of 172-byte
            // records. Adding S1 = 172y selects the y-th record in that run.
            c.V1 = mem.ReadU32(_saved18);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _saved18, c.V1);
            uint _saved19 = c.V0;
            c.S1 = (uint)(c.V0 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 2, 2, c.S1, _saved19);
            // S5 keeps the raw A0, and S4 soon keeps the raw A1, because the argument registers
            // are reused to build call arguments. Every later use of S4 and S5 rebuilds y or x
            // from them with a left-16 shift followed by an arithmetic right shift.
            c.S5 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 4, c.S5);
            uint _saved20 = c.S1;
            uint _saved21 = c.V1;
            // S2 = row pointer + 172y is the record address, and the offsets +62, +64, +66, +120,
            // +122 and +152 are taken from it. The word at +144 is always reached through a record
            // address rebuilt from the table instead.
            c.S2 = (uint)(_saved20 + _saved21);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(18, 17, 3, c.S2, _saved20, _saved21);
            // The word at +152 is loaded, decremented by one and stored back before any branch, so
            // a counter of 0 wraps to 4294967295. The decremented value stays in V0 as the
            // dividend for the remainder test.
            uint _saved22 = c.S2 + 152u;
            c.V0 = mem.ReadU32(_saved22);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _saved22, c.V0);
            uint _saved23 = c.S2 + 66u;
            // The halfword at +66 is read signed, and its sign picks one of two main paths. A
            // positive value acts as a period for the counter. Zero or a negative value takes the
            // path that adds this field to the halfword at +64.
            c.A2 = (uint)(int)(short)mem.ReadU16(_saved23);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, _saved23, c.A2);
            c.S4 = c.A1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 5, c.S4);
            uint _saved24 = c.V0;
            c.V0 = (uint)(c.V0 - 1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, _saved24);
            mem.WriteU32(c.S2 + 152u, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S2 + 152u, c.V0);
            // next picks the block that runs after the nested branches. Block 0 calls
            // func_800F5220 with computed values, and 1 handles a non-positive +66. Blocks 2 and 3
            // call func_800F5220 with 127 and 127, 4 clears the flag of value 16 at +144, 5 checks
            // the counter, and 6 leaves only the final call. Blocks run in the order written and
            // only ever set next to a later block.
            int next;
            // A +66 value of zero takes this path too, so the division below only ever sees a
            // positive divisor. V1 carries the +66 value into the next == 1 block.
            if ((int)c.A2 <= 0)
            {
                c.V1 = c.A2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 6, c.V1);
                next = 1;
            }
            else
            {
                c.V1 = c.A2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 6, c.V1);
                // Takes the unsigned remainder of the decremented counter divided by the +66
                // period, and HI receives it. With a period of 4, a stored counter of 9 becomes 8
                // and leaves remainder 0, so the stepping below runs; a counter of 10 becomes 9
                // with remainder 1, and only the final call remains. A wrapped counter of
                // 4294967295 is divided as that unsigned value.
                uint _op0 = c.V0, _op1 = c.A2;
                if (_op1 != 0) { c.LO = _op0 / _op1; c.HI = _op0 % _op1; }
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 6, c.HI, c.LO, _op0, _op1, false);
                if (c.A2 == 0u) Bios.Break(c, m);
                c.V0 = c.HI;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(2, c.V0, c.HI);
                // A nonzero remainder skips all stepping. V0 is loaded with y in its upper half
                // because the final block builds the packed coordinate from it.
                if (c.V0 != 0)
                {
                    uint _saved25 = c.S4;
                    c.V0 = (uint)(c.S4 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 16, c.V0, _saved25);
                    next = 6;
                }
                else
                {
                    uint _saved26 = c.S4;
                    c.V0 = (uint)(c.S4 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 16, c.V0, _saved26);
                    // The signed halfword at +62 must be positive for any stepping; otherwise next
                    // becomes 5 and the counter check runs.
                    uint _saved27 = c.S2 + 62u;
                    c.V0 = (uint)(int)(short)mem.ReadU16(_saved27);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved27, c.V0);
                    if ((int)c.V0 <= 0)
                    {
                        next = 5;
                    }
                    else
                    {
                        // +64 is read zero-extended, decremented and stored back as 16 bits.
                        // Shifting the result left 16 moves its bit 15 into the sign bit, so the
                        // test that follows asks whether the new 16-bit value is negative. A value
                        // of 0 becomes 0xFFFF and counts as negative; a value of 5 becomes 4 and
                        // does not.
                        uint _saved28 = c.S2 + 64u;
                        c.V0 = mem.ReadU16(_saved28);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved28, c.V0);
                        uint _saved29 = c.V0;
                        c.V0 = (uint)(c.V0 - 1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, _saved29);
                        mem.WriteU16(c.S2 + 64u, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.S2 + 64u, c.V0);
                        uint _saved30 = c.V0;
                        c.V0 = (uint)(c.V0 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, _saved30);
                        if ((int)c.V0 < 0)
                        {
                            uint _saved31 = c.A3;
                            // Builds the packed coordinate (y shifted left 8) OR x; for x = 3 and
                            // y = 2 that is 515. x is sign-extended, so a negative x has its upper
                            // bits set and the OR sets those bits in the y part too.
                            c.V0 = (uint)(c.A3 << 8);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 8, c.V0, _saved31);
                            uint _saved32 = c.A3;
                            c.A0 = (uint)(c.A3 << 8);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 7, 8, c.A0, _saved32);
                            uint _saved33 = c.A0;
                            uint _saved34 = c.T0;
                            c.A0 = (uint)(_saved33 | _saved34);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 4, 8, c.A0, _saved33, _saved34);
                            uint _saved35 = 0u;
                            // func_800F5220 receives A0 = packed coordinate, A1 = 127, A2 = 127
                            // and A3 = 0. Each constant is formed by an Ori against register 0,
                            // which is why the tracker gets a zero source.
                            c.A1 = 127u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)127), c.A1, _saved35);
                            uint _saved36 = 0u;
                            c.A2 = 127u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)127), c.A2, _saved36);
                            c.A3 = 0u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                            // RA is set to the address that follows the call site before each
                            // call, so the callee sees the return address it would on the console.
                            // In C#, control still returns by the normal method return.
                            c.RA = 2148471092u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_800F5220(c, m);
                            // After the call, the row pointer is re-read from slot S3 and S1 =
                            // 172y is added again instead of reusing S2, and the result is the
                            // record whose +144 word is changed next.
                            uint _saved37 = c.S3;
                            c.V1 = mem.ReadU32(_saved37);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _saved37, c.V1);
                            uint _saved38 = c.S1;
                            uint _saved39 = c.V1;
                            c.V1 = (uint)(_saved38 + _saved39);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 17, 3, c.V1, _saved38, _saved39);
                            uint _saved40 = c.V1 + 144u;
                            c.V0 = mem.ReadU32(_saved40);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _saved40, c.V0);
                            // 4294967279 has every bit set except the one of value 16, so the AND
                            // clears only that flag in the word at +144. For a word of 0x35 the
                            // result is 0x25.
                            c.A0 = 4294967279u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(4, c.A0);
                            uint _saved41 = c.V0;
                            uint _saved42 = c.A0;
                            c.V0 = (uint)(_saved41 & _saved42);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 4, c.V0, _saved41, _saved42);
                            mem.WriteU32(c.V1 + 144u, c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 144u, c.V0);
                            next = 5;
                        }
                        else
                        {
                            // When +64 did not go negative, S0 holds the packed coordinate so that
                            // it outlives the call to func_800F53A0 and can be passed again to
                            // func_800F5220.
                            uint _saved43 = c.A3;
                            c.V0 = (uint)(c.A3 << 8);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 8, c.V0, _saved43);
                            uint _saved44 = c.V0;
                            uint _saved45 = c.T0;
                            c.S0 = (uint)(_saved44 | _saved45);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(16, 2, 8, c.S0, _saved44, _saved45);
                            c.A0 = c.S0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                            // A1 and A2 point at the two halfword slots SP+16 and SP+18, and both
                            // are read back after func_800F53A0 returns.
                            uint _saved46 = c.SP;
                            c.A1 = (uint)(c.SP + 16);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, unchecked((short)16), c.A1, _saved46);
                            uint _saved47 = c.SP;
                            c.A2 = (uint)(c.SP + 18);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)18), c.A2, _saved47);
                            c.RA = 2148470928u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_800F53A0(c, m);
                            uint _saved48 = c.SP + 16u;
                            // The first slot is read zero-extended and incremented, and the signed
                            // compare with 128 accepts sums up to 127. A slot value of 126 passes;
                            // 127 or anything larger does not. On both outcomes S1 gets x in its
                            // upper half for a later repack.
                            c.V0 = mem.ReadU16(_saved48);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved48, c.V0);
                            uint _saved49 = c.V0;
                            c.A1 = (uint)(c.V0 + 1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 2, unchecked((short)1), c.A1, _saved49);
                            uint _saved50 = c.A1;
                            c.V0 = ((int)c.A1 < 128) ? 1u : 0u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 5, unchecked((short)128), c.V0, _saved50);
                            next = 4;
                            if (c.V0 == 0)
                            {
                                uint _saved51 = c.S5;
                                c.S1 = (uint)(c.S5 << 16);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 21, 16, c.S1, _saved51);
                            }
                            else
                            {
                                uint _saved52 = c.S5;
                                c.S1 = (uint)(c.S5 << 16);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 21, 16, c.S1, _saved52);
                                // The second slot is read only if the first value passed. It is
                                // incremented and tested the same way, and A2 keeps the
                                // incremented value as the third argument for the next == 0 call.
                                uint _saved53 = c.SP + 18u;
                                c.V0 = mem.ReadU16(_saved53);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved53, c.V0);
                                uint _saved54 = c.V0;
                                c.A2 = (uint)(c.V0 + 1);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 2, unchecked((short)1), c.A2, _saved54);
                                uint _saved55 = c.A2;
                                c.V0 = ((int)c.A2 < 128) ? 1u : 0u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 6, unchecked((short)128), c.V0, _saved55);
                                // If both incremented values are below 128, next becomes 0, which
                                // calls func_800F5220 with A1 and A2 holding those values and
                                // leaves the +144 flag alone. A0 is reloaded from S0 because
                                // argument registers do not survive the call to func_800F53A0.
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.S0;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                                    next = 0;
                                }
                                else
                                {
                                    c.A0 = c.S0;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                                }
                            }
                            // Reached when either incremented value hit 128. The coordinate is
                            // repacked from S4 and S5, func_800F5220 gets 127, 127 and 0, and the
                            // record address is rebuilt into V0 so that the next == 4 block can
                            // clear the flag.
                            if (next == 4)
                            {
                                uint _saved56 = c.S4;
                                c.S0 = (uint)(c.S4 << 16);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 20, 16, c.S0, _saved56);
                                uint _saved57 = c.S0;
                                c.S0 = (uint)(((int)c.S0) >> 16);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(16, 16, 16, c.S0, _saved57);
                                uint _saved58 = c.S0;
                                c.A0 = (uint)(c.S0 << 8);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 16, 8, c.A0, _saved58);
                                uint _saved59 = c.S1;
                                c.S1 = (uint)(((int)c.S1) >> 16);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(17, 17, 16, c.S1, _saved59);
                                uint _saved60 = c.A0;
                                uint _saved61 = c.S1;
                                c.A0 = (uint)(_saved60 | _saved61);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 4, 17, c.A0, _saved60, _saved61);
                                uint _saved62 = 0u;
                                c.A1 = 127u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)127), c.A1, _saved62);
                                uint _saved63 = 0u;
                                c.A2 = 127u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)127), c.A2, _saved63);
                                c.A3 = 0u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                                c.RA = 2148471012u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                                func_800F5220(c, m);
                                // V0 = 172y comes from the same shift-add chain used at entry, and
                                // S1 becomes 4x. The table base plus 4x is the slot holding the
                                // row pointer, and adding the two gives the record address. For x
                                // = 3 and y = 2: the slot is at base + 12 and the record at row
                                // pointer + 344.
                                uint _saved64 = c.S0;
                                c.V0 = (uint)(c.S0 << 1);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 16, 1, c.V0, _saved64);
                                uint _saved65 = c.V0;
                                uint _saved66 = c.S0;
                                c.V0 = (uint)(_saved65 + _saved66);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 16, c.V0, _saved65, _saved66);
                                uint _saved67 = c.V0;
                                c.V0 = (uint)(c.V0 << 2);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved67);
                                uint _saved68 = c.V0;
                                uint _saved69 = c.S0;
                                c.V0 = (uint)(_saved68 - _saved69);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 16, c.V0, _saved68, _saved69);
                                uint _saved70 = c.V0;
                                c.V0 = (uint)(c.V0 << 2);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved70);
                                uint _saved71 = c.S1;
                                c.S1 = (uint)(c.S1 << 2);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 17, 2, c.S1, _saved71);
                                c.At = 2149515264u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                                uint _saved72 = c.At;
                                c.At = (uint)(c.At + 7268);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)7268), c.At, _saved72);
                                uint _saved73 = c.At;
                                uint _saved74 = c.S1;
                                c.At = (uint)(_saved73 + _saved74);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 17, c.At, _saved73, _saved74);
                                uint _saved75 = c.At;
                                c.V1 = mem.ReadU32(_saved75);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _saved75, c.V1);
                                uint _saved76 = c.V0;
                                uint _saved77 = c.S0;
                                c.V0 = (uint)(_saved76 - _saved77);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 16, c.V0, _saved76, _saved77);
                                uint _saved78 = c.V0;
                                c.V0 = (uint)(c.V0 << 2);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved78);
                                uint _saved79 = c.V0;
                                uint _saved80 = c.V1;
                                c.V0 = (uint)(_saved79 + _saved80);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _saved79, _saved80);
                            }
                        }
                    }
                }
            }
            // Path for a +66 value of zero or less; V1 still holds that value here.
            if (next == 1)
            {
                // +62 must be positive here as well; otherwise next becomes 5 and control goes to
                // the counter check.
                uint _saved81 = c.S2 + 62u;
                c.V0 = (uint)(int)(short)mem.ReadU16(_saved81);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved81, c.V0);
                if ((int)c.V0 <= 0)
                {
                    uint _saved82 = c.A3;
                    c.V0 = (uint)(c.A3 << 8);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 8, c.V0, _saved82);
                    next = 5;
                }
                else
                {
                    uint _saved83 = c.A3;
                    c.V0 = (uint)(c.A3 << 8);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 8, c.V0, _saved83);
                    uint _saved84 = c.V0;
                    uint _saved85 = c.T0;
                    c.S0 = (uint)(_saved84 | _saved85);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(16, 2, 8, c.S0, _saved84, _saved85);
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    // +64 is read zero-extended, the non-positive +66 value in V1 is added, and
                    // the 16-bit result is stored; with +66 = -3, a value of 10 becomes 7. This
                    // path calls func_800F53A0 whatever the new value is. The positive path calls
                    // it only when +64 stays non-negative.
                    uint _saved86 = c.S2 + 64u;
                    c.V0 = mem.ReadU16(_saved86);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved86, c.V0);
                    uint _saved87 = c.SP;
                    c.A1 = (uint)(c.SP + 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, unchecked((short)16), c.A1, _saved87);
                    uint _saved88 = c.SP;
                    c.A2 = (uint)(c.SP + 18);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)18), c.A2, _saved88);
                    uint _saved89 = c.V0;
                    uint _saved90 = c.V1;
                    c.V0 = (uint)(_saved89 + _saved90);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _saved89, _saved90);
                    mem.WriteU16(c.S2 + 64u, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.S2 + 64u, c.V0);
                    c.RA = 2148471172u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // func_800F53A0 gets the packed coordinate in A0 and the two stack slots in A1
                    // and A2.
                    func_800F53A0(c, m);
                    uint _saved91 = c.S2 + 64u;
                    // +64 is read back signed. A negative value sends the packed coordinate to
                    // next == 3, which calls func_800F5220 with 127 and 127 and then clears the
                    // flag.
                    c.V0 = (uint)(int)(short)mem.ReadU16(_saved91);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved91, c.V0);
                    if ((int)c.V0 < 0)
                    {
                        c.A0 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                        next = 3;
                    }
                    else
                    {
                        c.A0 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                        // Each slot value minus the +66 value (so plus its magnitude) must stay
                        // below 128. With +66 = -3, a slot value of 124 gives 127 and passes,
                        // while 125 gives 128 and fails.
                        uint _saved92 = c.SP + 16u;
                        c.V0 = mem.ReadU16(_saved92);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved92, c.V0);
                        uint _saved93 = c.S2 + 66u;
                        c.A2 = (uint)(int)(short)mem.ReadU16(_saved93);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, _saved93, c.A2);
                        uint _saved94 = c.V0;
                        uint _saved95 = c.A2;
                        c.A1 = (uint)(_saved94 - _saved95);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(5, 2, 6, c.A1, _saved94, _saved95);
                        uint _saved96 = c.A1;
                        c.V0 = ((int)c.A1 < 128) ? 1u : 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 5, unchecked((short)128), c.V0, _saved96);
                        // The first adjusted value is out of range. S0 gets y in its upper half,
                        // and next == 2 repacks the coordinate and uses 127 and 127.
                        if (c.V0 == 0)
                        {
                            uint _saved97 = c.S4;
                            c.S0 = (uint)(c.S4 << 16);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 20, 16, c.S0, _saved97);
                            next = 2;
                        }
                        else
                        {
                            uint _saved98 = c.SP + 18u;
                            c.V0 = mem.ReadU16(_saved98);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved98, c.V0);
                            uint _saved99 = c.V0;
                            uint _saved100 = c.A2;
                            // A2 becomes the adjusted second value, which is also the third
                            // argument if both values pass.
                            c.A2 = (uint)(_saved99 - _saved100);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(6, 2, 6, c.A2, _saved99, _saved100);
                            uint _saved101 = c.A2;
                            c.V0 = ((int)c.A2 < 128) ? 1u : 0u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 6, unchecked((short)128), c.V0, _saved101);
                            if (c.V0 == 0)
                            {
                                uint _saved102 = c.S4;
                                c.S0 = (uint)(c.S4 << 16);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 20, 16, c.S0, _saved102);
                                next = 2;
                            }
                            else
                            {
                                // Both adjusted values are in range. next == 0 passes them to
                                // func_800F5220, with A0 still holding the packed coordinate.
                                uint _saved103 = c.S4;
                                c.S0 = (uint)(c.S4 << 16);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(16, 20, 16, c.S0, _saved103);
                                next = 0;
                            }
                        }
                    }
                }
            }
            // A3 = 0 is the fourth argument, and A0, A1 and A2 were set by whichever path chose
            // next = 0. This block leaves +144 unchanged before the counter check.
            if (next == 0)
            {
                c.A3 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                c.RA = 2148471248u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800F5220(c, m);
                next = 5;
            }
            // S0 arrives with y in its upper half. The arithmetic shift recovers y, which is
            // packed with x from S5 for the call with 127 and 127 and then reused to rebuild the
            // record address for next == 4.
            if (next == 2)
            {
                uint _saved104 = c.S0;
                c.S0 = (uint)(((int)c.S0) >> 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(16, 16, 16, c.S0, _saved104);
                uint _saved105 = c.S0;
                c.A0 = (uint)(c.S0 << 8);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 16, 8, c.A0, _saved105);
                uint _saved106 = c.S5;
                c.S1 = (uint)(c.S5 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 21, 16, c.S1, _saved106);
                uint _saved107 = c.S1;
                c.S1 = (uint)(((int)c.S1) >> 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(17, 17, 16, c.S1, _saved107);
                uint _saved108 = c.A0;
                uint _saved109 = c.S1;
                c.A0 = (uint)(_saved108 | _saved109);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 4, 17, c.A0, _saved108, _saved109);
                uint _saved110 = 0u;
                c.A1 = 127u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)127), c.A1, _saved110);
                uint _saved111 = 0u;
                c.A2 = 127u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)127), c.A2, _saved111);
                c.A3 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                c.RA = 2148471296u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800F5220(c, m);
                uint _saved112 = c.S0;
                c.V0 = (uint)(c.S0 << 1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 16, 1, c.V0, _saved112);
                uint _saved113 = c.V0;
                uint _saved114 = c.S0;
                c.V0 = (uint)(_saved113 + _saved114);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 16, c.V0, _saved113, _saved114);
                uint _saved115 = c.V0;
                c.V0 = (uint)(c.V0 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved115);
                uint _saved116 = c.V0;
                uint _saved117 = c.S0;
                c.V0 = (uint)(_saved116 - _saved117);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 16, c.V0, _saved116, _saved117);
                uint _saved118 = c.V0;
                c.V0 = (uint)(c.V0 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved118);
                uint _saved119 = c.S1;
                c.S1 = (uint)(c.S1 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 17, 2, c.S1, _saved119);
                c.At = 2149515264u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                uint _saved120 = c.At;
                c.At = (uint)(c.At + 7268);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)7268), c.At, _saved120);
                uint _saved121 = c.At;
                uint _saved122 = c.S1;
                c.At = (uint)(_saved121 + _saved122);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 17, c.At, _saved121, _saved122);
                uint _saved123 = c.At;
                c.V1 = mem.ReadU32(_saved123);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _saved123, c.V1);
                uint _saved124 = c.V0;
                uint _saved125 = c.S0;
                c.V0 = (uint)(_saved124 - _saved125);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 16, c.V0, _saved124, _saved125);
                uint _saved126 = c.V0;
                c.V0 = (uint)(c.V0 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved126);
                uint _saved127 = c.V0;
                uint _saved128 = c.V1;
                c.V0 = (uint)(_saved127 + _saved128);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _saved127, _saved128);
                next = 4;
            }
            // Reached when +64 went negative on the non-positive +66 path, with A0 already holding
            // the packed coordinate. After the call, the record address is the row pointer re-read
            // from S3 plus S1, which still holds 172y on this path.
            if (next == 3)
            {
                uint _saved129 = 0u;
                c.A1 = 127u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)127), c.A1, _saved129);
                uint _saved130 = 0u;
                c.A2 = 127u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)127), c.A2, _saved130);
                c.A3 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                c.RA = 2148471368u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800F5220(c, m);
                uint _saved131 = c.S3;
                c.V0 = mem.ReadU32(_saved131);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _saved131, c.V0);
                uint _saved132 = c.S1;
                uint _saved133 = c.V0;
                c.V0 = (uint)(_saved132 + _saved133);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 17, 2, c.V0, _saved132, _saved133);
                next = 4;
            }
            // V0 must hold the record address on entry, and every block that sets next to 4
            // computes it first. The flag of value 16 in the word at +144 is cleared here.
            if (next == 4)
            {
                uint _saved134 = c.V0 + 144u;
                c.V1 = mem.ReadU32(_saved134);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _saved134, c.V1);
                c.A0 = 4294967279u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(4, c.A0);
                uint _saved135 = c.V1;
                uint _saved136 = c.A0;
                c.V1 = (uint)(_saved135 & _saved136);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(3, 3, 4, c.V1, _saved135, _saved136);
                mem.WriteU32(c.V0 + 144u, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.V0 + 144u, c.V1);
                next = 5;
            }
            // The counter at +152 is read again from memory after the calls. When it is zero, or
            // when the signed +64 halfword is zero, the flag block below runs. Otherwise next
            // becomes 6 and only the final call remains.
            if (next == 5)
            {
                uint _saved137 = c.S2 + 152u;
                c.V0 = mem.ReadU32(_saved137);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _saved137, c.V0);
                if (c.V0 == 0)
                {
                    uint _saved138 = c.S4;
                    c.A0 = (uint)(c.S4 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 20, 16, c.A0, _saved138);
                }
                else
                {
                    uint _saved139 = c.S4;
                    c.A0 = (uint)(c.S4 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 20, 16, c.A0, _saved139);
                    uint _saved140 = c.S2 + 64u;
                    c.V0 = (uint)(int)(short)mem.ReadU16(_saved140);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _saved140, c.V0);
                    // A nonzero +64, positive or negative, together with a nonzero counter skips
                    // the flag clear.
                    if (c.V0 != 0)
                    {
                        uint _saved141 = c.S4;
                        c.V0 = (uint)(c.S4 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 16, c.V0, _saved141);
                        next = 6;
                    }
                    else
                    {
                        uint _saved142 = c.S4;
                        c.V0 = (uint)(c.S4 << 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 16, c.V0, _saved142);
                    }
                }
                if (next == 5)
                {
                    // A0 becomes y and V0 = 172y again. V1 gets x times 4 directly by shifting
                    // left 16 and then arithmetically right 14: x = -1 gives -4 and x = 3 gives
                    // 12.
                    uint _saved143 = c.A0;
                    c.A0 = (uint)(((int)c.A0) >> 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, _saved143);
                    uint _saved144 = c.A0;
                    c.V0 = (uint)(c.A0 << 1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 1, c.V0, _saved144);
                    uint _saved145 = c.V0;
                    uint _saved146 = c.A0;
                    c.V0 = (uint)(_saved145 + _saved146);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, _saved145, _saved146);
                    uint _saved147 = c.V0;
                    c.V0 = (uint)(c.V0 << 2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved147);
                    uint _saved148 = c.V0;
                    uint _saved149 = c.A0;
                    c.V0 = (uint)(_saved148 - _saved149);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 4, c.V0, _saved148, _saved149);
                    uint _saved150 = c.V0;
                    c.V0 = (uint)(c.V0 << 2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved150);
                    uint _saved151 = c.S5;
                    c.V1 = (uint)(c.S5 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 21, 16, c.V1, _saved151);
                    uint _saved152 = c.V1;
                    c.V1 = (uint)(((int)c.V1) >> 14);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 3, 14, c.V1, _saved152);
                    c.At = 2149515264u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    uint _saved153 = c.At;
                    c.At = (uint)(c.At + 7268);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)7268), c.At, _saved153);
                    uint _saved154 = c.At;
                    uint _saved155 = c.V1;
                    c.At = (uint)(_saved154 + _saved155);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, _saved154, _saved155);
                    uint _saved156 = c.At;
                    c.V1 = mem.ReadU32(_saved156);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _saved156, c.V1);
                    uint _saved157 = c.V0;
                    uint _saved158 = c.A0;
                    c.V0 = (uint)(_saved157 - _saved158);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 4, c.V0, _saved157, _saved158);
                    uint _saved159 = c.V0;
                    c.V0 = (uint)(c.V0 << 2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _saved159);
                    uint _saved160 = c.V0;
                    uint _saved161 = c.V1;
                    c.V0 = (uint)(_saved160 + _saved161);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _saved160, _saved161);
                    // Clears the flag of value 16 at +144 of the same record, then reloads V0 with
                    // y in its upper half for the final block.
                    uint _saved162 = c.V0 + 144u;
                    c.V1 = mem.ReadU32(_saved162);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _saved162, c.V1);
                    c.A0 = 4294967279u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(4, c.A0);
                    uint _saved163 = c.V1;
                    uint _saved164 = c.A0;
                    c.V1 = (uint)(_saved163 & _saved164);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(3, 3, 4, c.V1, _saved163, _saved164);
                    mem.WriteU32(c.V0 + 144u, c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.V0 + 144u, c.V1);
                    uint _saved165 = c.S4;
                    c.V0 = (uint)(c.S4 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 20, 16, c.V0, _saved165);
                }
            }
            // Every path reaches this point with V0 = y shifted left 16. An arithmetic shift right
            // by 8 gives y shifted left 8, and ORing the sign-extended x gives the packed
            // coordinate, 515 for x = 3 and y = 2.
            uint _saved166 = c.V0;
            c.V0 = (uint)(((int)c.V0) >> 8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 8, c.V0, _saved166);
            uint _saved167 = c.S5;
            c.A0 = (uint)(c.S5 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 21, 16, c.A0, _saved167);
            uint _saved168 = c.A0;
            c.A0 = (uint)(((int)c.A0) >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, _saved168);
            uint _saved169 = c.V0;
            uint _saved170 = c.A0;
            c.A0 = (uint)(_saved169 | _saved170);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 2, 4, c.A0, _saved169, _saved170);
            uint _saved171 = c.S2;
            // The last func_800F53A0 call receives the addresses of the record's halfwords at +120
            // and +122 in place of the stack slots used earlier.
            c.A1 = (uint)(c.S2 + 120);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 18, unchecked((short)120), c.A1, _saved171);
            uint _saved172 = c.S2;
            c.A2 = (uint)(c.S2 + 122);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 18, unchecked((short)122), c.A2, _saved172);
            c.RA = 2148471536u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800F53A0(c, m);
            // Reloads RA and S0 to S5 from the same frame offsets they were saved to, so the
            // caller gets back the values it had on entry.
            uint _saved173 = c.SP + 56u;
            c.RA = mem.ReadU32(_saved173);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, _saved173, c.RA);
            uint _saved174 = c.SP + 52u;
            c.S5 = mem.ReadU32(_saved174);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, _saved174, c.S5);
            uint _saved175 = c.SP + 48u;
            c.S4 = mem.ReadU32(_saved175);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, _saved175, c.S4);
            uint _saved176 = c.SP + 44u;
            c.S3 = mem.ReadU32(_saved176);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, _saved176, c.S3);
            uint _saved177 = c.SP + 40u;
            c.S2 = mem.ReadU32(_saved177);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, _saved177, c.S2);
            uint _saved178 = c.SP + 36u;
            c.S1 = mem.ReadU32(_saved178);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, _saved178, c.S1);
            uint _saved179 = c.SP + 32u;
            c.S0 = mem.ReadU32(_saved179);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, _saved179, c.S0);
            uint _saved180 = c.SP;
            // Releases the 64-byte frame, returning SP to its value on entry.
            c.SP = (uint)(c.SP + 64);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)64), c.SP, _saved180);
        }
    }
}
