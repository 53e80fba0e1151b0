/*
 * Builds a screen from the race state in the global state block and returns the value that
 * func_8014E4AC gives for that screen. The routine reads five values from the state block into its
 * own 14648-byte stack frame, has func_8011C1E0 fill a table of 20 entries of 24 bytes, and looks
 * up the entries of one or two players and the entries holding positions 0, 1 and 2. Next it
 * creates screen objects and records inside the frame and links them to one shared global object
 * through a long run of func_8014DF08 calls. The targets of those links depend on two switches:
 * the word at SP+14560 and S7. After that it formats the title text in a frame buffer and draws
 * table entries through func_801359D8 and func_80135AA4. Register and memory steps are mirrored to
 * PgxpCpu whenever Pgxp.CpuTracking is on, so that tracker stays in step with the CpuContext.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using Recompiled;
using static Recompiled.Jet_Moto_main;
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled
{
	public static partial class Jet_Moto_main
	{
        /// <summary>
        /// The routine works directly on the CpuContext registers and the memory behind m.
        /// Arguments go in A0 to A3 and in the stack words at SP+16 and SP+20, every callee
        /// receives (c, m), results come back in V0, and RA is loaded before each call. NoInlining
        /// stops the JIT from folding this large body into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80135B8C( // Address: 0x80135B8C
            CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory; any other IMemory throws InvalidCastException
            // here, before the frame is reserved.
            PSMemory mem = (PSMemory)m;
            // These are scratch values for the tracker calls: prev holds a register's old value,
            // lhs and rhs hold the operands of an add or compare, and addr holds the effective
            // address of a load.
            uint prev, lhs, rhs, addr;

            // Records entry under this routine's address; the scan loop below also reports its
            // block address on each pass.
            ExecutionTrace.Enter(0x80135B8C);

            // Reserve the stack frame and save the callee-saved registers.
            prev = c.SP;
            // The frame holds 14648 bytes. SP+16 and SP+20 are outgoing stack arguments, and SP+24
            // to SP+503 is the 20-entry table. SP+504 is a buffer, and SP+13728 to SP+14519 holds
            // objects, records and a text buffer. SP+14520 to SP+14600 holds saved values 8 bytes
            // apart, and SP+14608 to SP+14644 holds the saved registers. The epilogue adds the
            // same 14648 back.
            c.SP = c.SP - 14648u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-14648), c.SP, prev);
            // S1 is saved before it is overwritten with the state block address. The other
            // callee-saved registers follow, so that each one can be reused as a long-lived holder
            // across the many calls below.
            mem.WriteU32(c.SP + 14612u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 14612u, c.S1);
            // S1 becomes the state block address (an upper half plus 25196). Because S1 is
            // callee-saved, it is still valid after func_8011BD08 returns, and it is handed as A0
            // to each state reader that follows.
            c.S1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            prev = c.S1;
            c.S1 = c.S1 + 25196u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)25196, c.S1, prev);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // RA is saved because every call below overwrites it; the epilogue reloads it from
            // this slot.
            mem.WriteU32(c.SP + 14644u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 14644u, c.RA);
            mem.WriteU32(c.SP + 14640u, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 14640u, c.FP);
            mem.WriteU32(c.SP + 14636u, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 14636u, c.S7);
            mem.WriteU32(c.SP + 14632u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 14632u, c.S6);
            mem.WriteU32(c.SP + 14628u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 14628u, c.S5);
            mem.WriteU32(c.SP + 14624u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 14624u, c.S4);
            mem.WriteU32(c.SP + 14620u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 14620u, c.S3);
            mem.WriteU32(c.SP + 14616u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 14616u, c.S2);
            mem.WriteU32(c.SP + 14608u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 14608u, c.S0);
            SetReturnAddress(0x80135BC8);
            // func_8011BD08 receives the state block and returns a value. That value is kept at
            // SP+14520 and is later passed to func_8011AB6C three times, to func_8011BD70 once,
            // and as the stack argument of the first title format call.
            func_8011BD08(c, m);

            // Read the race state into the frame.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // Each reader takes the state block in A0 and returns in V0. Each result is stored
            // only after the next A0 is set, which gives these slots: 14520 for func_8011BD08,
            // 14528 for ReadIncrementedByteAt38, 14536 for LoadByteAt37, 14544 for LoadWordAt4 and
            // 14552 for LoadByteAt36.
            mem.WriteU32(c.SP + 14520u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 14520u, c.V0);
            SetReturnAddress(0x80135BD4);
            ReadIncrementedByteAt38(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            mem.WriteU32(c.SP + 14528u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 14528u, c.V0);
            SetReturnAddress(0x80135BE0);
            LoadByteAt37(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            mem.WriteU32(c.SP + 14536u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 14536u, c.V0);
            SetReturnAddress(0x80135BEC);
            LoadWordAt4(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            mem.WriteU32(c.SP + 14544u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 14544u, c.V0);
            SetReturnAddress(0x80135BF8);
            LoadByteAt36(c, m);
            // The -1 in T0 is written to SP+14600, the second player's position slot. With a
            // single player the slot keeps -1, and -1 passes the signed below-3 tests made later
            // on that slot.
            c.T0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(8, c.T0);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // A1 points at the table for func_8011C1E0. The slots for the position 0, 1 and 2
            // entries (14568, 14576, 14584) are zeroed first, so a position that never appears in
            // the table leaves index 0 in its slot.
            StackAddressToA1(24u);
            mem.WriteU32(c.SP + 14568u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 14568u, 0u);
            mem.WriteU32(c.SP + 14576u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 14576u, 0u);
            mem.WriteU32(c.SP + 14584u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 14584u, 0u);
            mem.WriteU32(c.SP + 14600u, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 14600u, c.T0);
            mem.WriteU32(c.SP + 14552u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 14552u, c.V0);
            SetReturnAddress(0x80135C1C);
            // func_8011C1E0(state block, SP+24) fills the table. Later code reads four fields from
            // each 24-byte entry: the signed halfword at +0, the byte at +3, the word at +8 and
            // the word at +20.
            func_8011C1E0(c, m);

            // First player's entry index and its position value.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            ClearA1();
            SetReturnAddress(0x80135C28);
            // func_8011BDA8(state block, 0) returns the first player's entry index. S5 keeps that
            // index for the rest of the routine.
            func_8011BDA8(c, m);
            c.S5 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
            // The entry address is SP+24 + 24*index, built as ((index*2 + index) << 3). For index
            // 5 that gives 15 << 3 = 120, so the byte read is at SP+24+120+3 = SP+147.
            ScaleS5();
            lhs = c.V0;
            rhs = c.S5;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 21, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
            prev = c.SP;
            c.S0 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)24, c.S0, prev);
            lhs = c.S0;
            rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, lhs, rhs);
            // The byte at +3 of an entry is what this routine treats as the position value. The
            // scan below and the drawing cases both compare against it.
            c.V0 = mem.ReadU8(c.V0 + 3u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            addr = c.SP + 14552u;
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
            // The first player's position value is stored at SP+14592 and is read back in the
            // drawing cases near the end.
            mem.WriteU32(c.SP + 14592u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 14592u, c.V0);
            prev = c.T1;
            // This is a signed comparison of the LoadByteAt36 value with 2. Values below 2 skip
            // the second lookup, leaving S6 at -1 and SP+14600 at -1.
            c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 9, (short)2, c.V0, prev);
            c.S6 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(22, c.S6);

            // Second player, only when two are playing.
            if (c.V0 == 0u)
            {
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                // This is the same lookup with A1 = 1. S6 receives the second index, and that
                // entry's byte at +3 replaces the -1 at SP+14600; for S6 = 2 it is read from
                // SP+24+48+3.
                SetA1(1u);
                SetReturnAddress(0x80135C64);
                func_8011BDA8(c, m);
                c.S6 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 2, c.S6);
                prev = c.S6;
                c.V0 = c.S6 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 22, 1, c.V0, prev);
                lhs = c.V0;
                rhs = c.S6;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 22, c.V0, lhs, rhs);
                prev = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
                lhs = c.S0;
                rhs = c.V0;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, lhs, rhs);
                c.V0 = mem.ReadU8(c.V0 + 3u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                mem.WriteU32(c.SP + 14600u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 14600u, c.V0);
            }

            // Find the last of the 20 entries holding position 0, 1 and 2.
            c.V1 = 0u;
            // V1 counts entries 0 to 19 while A0 walks the table in 24-byte steps, and A2 and A1
            // hold the compare values 1 and 2. Because the tests form an else-if chain, an entry
            // lands in at most one slot, and a later match overwrites an earlier one.
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            SetA2(1u);
            SetA1(2u);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            while (true)
            {
                ExecutionTrace.Block(0x80135C94);
                // Polling on each pass lets pending interrupts be serviced during the 20-pass
                // scan.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                c.V0 = mem.ReadU8(c.A0 + 3u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // The position byte is re-read from A0+3 on each pass; A0 is the current entry's
                // base, not the table start.
                if (c.V0 == 0u)
                {
                    mem.WriteU32(c.SP + 14568u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 14568u, c.V1);
                }
                else if (c.V0 == c.A2)
                {
                    mem.WriteU32(c.SP + 14576u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 14576u, c.V1);
                }
                else if (c.V0 == c.A1)
                {
                    mem.WriteU32(c.SP + 14584u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 14584u, c.V1);
                }
                prev = c.V1;
                c.V1 = c.V1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, prev);
                prev = c.V1;
                // V1 is compared signed with 20 after the increment. The pass with V1 = 19 exits
                // here, before A0 is advanced, so all 20 entries are examined exactly once.
                c.V0 = (uint)((int)c.V1 < 20 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)20, c.V0, prev);
                if (c.V0 == 0u)
                {
                    break;
                }
                prev = c.A0;
                c.A0 = c.A0 + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)24, c.A0, prev);
            }
            prev = c.A0;
            c.A0 = c.A0 + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)24, c.A0, prev);

            // Screen setup.
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            // V0 = 1 goes to SP+16 as the fifth argument of func_8014DC84.
            StoreV0AsStackArgument();
            // S2 receives the shared global object address (an upper half plus 12036). That
            // address is A0 or A1 of most calls that follow, and the same value is rebuilt later
            // into S0, S1, S2 and S3 for the link runs.
            c.S2 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            prev = c.S2;
            c.S2 = c.S2 + 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)12036, c.S2, prev);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.S1 = 2148728832u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            prev = c.S1;
            c.S1 = c.S1 + 28852u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)28852, c.S1, prev);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.A3 = 2148728832u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            prev = c.A3;
            c.A3 = c.A3 + 21588u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)21588, c.A3, prev);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            SetReturnAddress(0x80135D08);
            // func_8014DC84 receives the shared object, the same fixed address in both A1 and A2,
            // another fixed address in A3, and 1 at SP+16. S1 keeps the A1/A2 address for the
            // fourth object below.
            func_8014DC84(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            ClearA1();
            SetReturnAddress(0x80135D14);
            // func_801409BC(shared object, 0) runs before the buffer and the range are set up.
            func_801409BC(c, m);
            prev = c.SP;
            // SP+504 is the buffer that func_8013FFCC prepares. SetRange then gets it as A1,
            // alongside the shared object and a fixed address, and the drawing calls near the end
            // take it as A0.
            c.S0 = c.SP + 504u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)504, c.S0, prev);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            SetReturnAddress(0x80135D20);
            func_8013FFCC(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A2 = 2148794368u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            prev = c.A2;
            c.A2 = c.A2 - 84u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)(-84), c.A2, prev);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            SetReturnAddress(0x80135D34);
            // SetRange is a local method of this class called like the others: A0 holds the shared
            // object, A1 the buffer and A2 the fixed address, and the call returns to the address
            // set just before it.
            SetRange(c, m);
            prev = c.SP;
            // FP is set to SP+13728, and that object goes through func_8014F294(FP, 5, 1) and
            // func_8014F270(FP, 0). FP is callee-saved, so it still holds the address when
            // func_8014DE88 receives it at the end of setup.
            c.FP = c.SP + 13728u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 29, (short)13728, c.FP, prev);
            c.A0 = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
            SetA1(5u);
            SetA2(1u);
            SetReturnAddress(0x80135D48);
            func_8014F294(c, m);
            c.A0 = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
            ClearA1();
            SetReturnAddress(0x80135D54);
            func_8014F270(c, m);

            prev = c.SP;
            // Four 56-byte objects at SP+13784, 13840, 13896 and 13952 are set up by func_801409F0
            // with codes 101 to 104, A2 = 0 and a fixed address in A3. S3, S4, S7 and S0 keep
            // their addresses for the func_8014EE70 calls.
            c.S3 = c.SP + 13784u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, (short)13784, c.S3, prev);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(101u);
            c.A3 = 2148728832u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            prev = c.A3;
            c.A3 = c.A3 + 27324u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)27324, c.A3, prev);
            ClearA2();
            SetReturnAddress(0x80135D70);
            func_801409F0(c, m);
            prev = c.SP;
            c.S4 = c.SP + 13840u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, (short)13840, c.S4, prev);
            c.A0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
            SetA1(102u);
            c.A3 = 2148728832u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            prev = c.A3;
            c.A3 = c.A3 + 27464u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)27464, c.A3, prev);
            ClearA2();
            SetReturnAddress(0x80135D8C);
            func_801409F0(c, m);
            prev = c.SP;
            c.S7 = c.SP + 13896u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 29, (short)13896, c.S7, prev);
            c.A0 = c.S7;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
            SetA1(103u);
            c.A3 = 2148794368u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            prev = c.A3;
            c.A3 = c.A3 - 18096u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-18096), c.A3, prev);
            ClearA2();
            SetReturnAddress(0x80135DA8);
            func_801409F0(c, m);
            LoadA0Address(2148990976u, 25196u);
            SetReturnAddress(0x80135DB8);
            // func_8014023C(state block) decides the A3 of the fourth object. A nonzero result
            // switches S1 to another fixed address. A zero result leaves S1 at the address that
            // was passed to func_8014DC84.
            func_8014023C(c, m);
            prev = c.SP;
            c.S0 = c.SP + 13952u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)13952, c.S0, prev);
            if (c.V0 != 0u)
            {
                c.S1 = 2148794368u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                prev = c.S1;
                c.S1 = c.S1 - 26332u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(-26332), c.S1, prev);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            SetA1(104u);
            ClearA2();
            c.A3 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
            SetReturnAddress(0x80135DDC);
            // The fourth object gets code 104, A2 = 0, and A3 taken from the S1 value chosen
            // above.
            func_801409F0(c, m);

            // Four more records, at SP+14008, 14024, 14040 and 14064, each receive the shared
            // object in A1. The 14040 call also passes A2 = 0 and A3 = -1, and the 14064 call
            // passes A2 = 0.
            StackAddressToA0(14008u);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            SetReturnAddress(0x80135DE8);
            func_801405E0(c, m);
            StackAddressToA0(14024u);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            SetReturnAddress(0x80135DF4);
            InitObjectFieldsSaveS1(c, m);
            StackAddressToA0(14040u);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            ClearA2();
            SetA3AllOnes();
            SetReturnAddress(0x80135E08);
            func_8014ECA8(c, m);
            StackAddressToA0(14064u);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            ClearA2();
            SetReturnAddress(0x80135E18);
            func_8014ED18(c, m);

            // The global word at the upper half minus 18548 is reloaded before each
            // StoreRecordFields call, because A1 is an argument register that the previous call
            // may change. The records at 14088, 14120 and 14152 get codes 39, 40 and 43, A3 = 0
            // and a zero stack argument.
            c.A1 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            addr = c.A1 - 18548u;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            StackAddressToA0(14088u);
            SetA2(39u);
            ClearA3();
            // SP+14560 is the flag decided after setup. It starts at 0 here, and the later code
            // either leaves it at 0 or writes 1.
            mem.WriteU32(c.SP + 14560u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 14560u, 0u);
            ClearStackArgument();
            SetReturnAddress(0x80135E38);
            StoreRecordFields(c, m);
            c.A1 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            addr = c.A1 - 18548u;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            StackAddressToA0(14120u);
            SetA2(40u);
            ClearA3();
            ClearStackArgument();
            SetReturnAddress(0x80135E54);
            StoreRecordFields(c, m);
            c.A1 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            addr = c.A1 - 18548u;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            StackAddressToA0(14152u);
            SetA2(43u);
            ClearA3();
            ClearStackArgument();
            SetReturnAddress(0x80135E70);
            StoreRecordFields(c, m);

            // Eight 32-byte records at SP+14184 to SP+14408 pair the four objects, in the order
            // 13784, 13840, 13896, 13952, with A3 = 1 for the first four records and A3 = -1 for
            // the last four. The pairs are: 13784 with 14184 and 14312, 13840 with 14216 and
            // 14344, 13896 with 14248 and 14376, and 13952 with 14280 and 14408.
            StackAddressToA0(14184u);
            c.A1 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            ClearA2();
            SetA3(1u);
            ClearStackArgument();
            SetReturnAddress(0x80135E88);
            func_8014EE70(c, m);
            StackAddressToA0(14216u);
            c.A1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
            ClearA2();
            SetA3(1u);
            ClearStackArgument();
            SetReturnAddress(0x80135EA0);
            func_8014EE70(c, m);
            StackAddressToA0(14248u);
            c.A1 = c.S7;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 23, c.A1);
            ClearA2();
            SetA3(1u);
            ClearStackArgument();
            SetReturnAddress(0x80135EB8);
            func_8014EE70(c, m);
            StackAddressToA0(14280u);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            ClearA2();
            SetA3(1u);
            ClearStackArgument();
            SetReturnAddress(0x80135ED0);
            func_8014EE70(c, m);
            StackAddressToA0(14312u);
            c.A1 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            ClearA2();
            SetA3AllOnes();
            ClearStackArgument();
            SetReturnAddress(0x80135EE8);
            func_8014EE70(c, m);
            StackAddressToA0(14344u);
            c.A1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
            ClearA2();
            SetA3AllOnes();
            ClearStackArgument();
            SetReturnAddress(0x80135F00);
            func_8014EE70(c, m);
            StackAddressToA0(14376u);
            c.A1 = c.S7;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 23, c.A1);
            ClearA2();
            SetA3AllOnes();
            ClearStackArgument();
            SetReturnAddress(0x80135F18);
            func_8014EE70(c, m);
            StackAddressToA0(14408u);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            ClearA2();
            SetA3AllOnes();
            ClearStackArgument();
            SetReturnAddress(0x80135F30);
            func_8014EE70(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A1 = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 30, c.A1);
            SetReturnAddress(0x80135F3C);
            // func_8014DE88(shared object, FP object) is the last setup call; the rest of the
            // routine reads the saved state values to pick links.
            func_8014DE88(c, m);

            // Decide the flag stored at 0x38E0 in the frame.
            addr = c.SP + 14544u;
            // The flag is 1 when LoadWordAt4 gave 0 or 4. For any other value, it is 1 only if the
            // ReadIncrementedByteAt38 value is signed-below the LoadByteAt37 value and the first
            // player's entry word at +20 is zero. Otherwise it stays 0.
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            c.V0 = 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, 0u);
            bool setFlag = true;
            if (c.T0 != 0u && c.T0 != c.V0)
            {
                c.T1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, (ushort)1, c.T1, 0u);
                addr = c.SP + 14528u;
                c.T1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                addr = c.SP + 14536u;
                c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                lhs = c.T1;
                rhs = c.T0;
                // This is a signed comparison of the value at 14528 with the value at 14536. For
                // example, 3 against 5 sets V0 and leads on to the entry word test, while 5
                // against 5 leaves the flag at 0.
                c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 9, 8, c.V0, lhs, rhs);
                bool below = c.V0 != 0u;
                ScaleS5();
                setFlag = false;
                if (below)
                {
                    lhs = c.V0;
                    rhs = c.S5;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 21, c.V0, lhs, rhs);
                    prev = c.V0;
                    c.V0 = c.V0 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
                    lhs = c.SP;
                    rhs = c.V0;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 29, 2, c.V0, lhs, rhs);
                    // SP + 24*S5 + 44 is the word at +20 of the first player's entry, since 44 =
                    // 24 + 20. For example, S5 = 2 reads SP+92.
                    addr = c.V0 + 44u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    setFlag = c.V0 == 0u;
                }
            }
            // Whenever setFlag holds, a 1 is written; otherwise the slot keeps the 0 stored during
            // setup.
            if (setFlag)
            {
                c.T1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, (ushort)1, c.T1, 0u);
                mem.WriteU32(c.SP + 14560u, c.T1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 14560u, c.T1);
            }

            // Decide S7.
            addr = c.SP + 14544u;
            // S7 held the third object's address until now; from here on it is reused as the
            // second switch, and it stays callee-saved across the calls below.
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            c.V0 = 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, 0u);
            // S7 stays 0 when LoadWordAt4 gave 4. Otherwise it becomes 1, unless the LoadByteAt36
            // value is 2 or more and LoadWordAt4 gave 0. In that case S7 is bit 0x200 (512) of
            // ReadWordSlot1048's result: 0x0204 gives 1 and 0x0004 gives 0.
            c.S7 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
            if (c.T0 != c.V0)
            {
                addr = c.SP + 14552u;
                c.T1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                prev = c.T1;
                c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 9, (short)2, c.V0, prev);
                bool setS7 = true;
                if (c.V0 == 0u && c.T0 == 0u)
                {
                    LoadA0Address(2148990976u, 25196u);
                    SetReturnAddress(0x80135FCC);
                    ReadWordSlot1048(c, m);
                    prev = c.V0;
                    // Only bit 9 of the slot word survives the mask, so any other bits in that
                    // word have no effect on S7.
                    c.V0 = c.V0 & 512u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)512, c.V0, prev);
                    setS7 = c.V0 != 0u;
                }
                if (setS7)
                {
                    c.S7 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, (ushort)1, c.S7, 0u);
                }
            }

            // The flag chooses between func_8014DEC8 and func_8014DE48 for the object at 13784,
            // and S7 makes the same choice for the object at 13840. Both calls receive the shared
            // object in A0 and the object in A1.
            addr = c.SP + 14560u;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            LoadA0Address(2149318656u, 12036u);
            StackAddressToA1(13784u);
            if (c.T0 != 0u)
            {
                SetReturnAddress(0x80135FFC);
                func_8014DEC8(c, m);
            }
            else
            {
                SetReturnAddress(0x80136014);
                func_8014DE48(c, m);
            }
            LoadA0Address(2149318656u, 12036u);
            StackAddressToA1(13840u);
            if (c.S7 != 0u)
            {
                SetReturnAddress(0x8013602C);
                func_8014DEC8(c, m);
            }
            else
            {
                SetReturnAddress(0x80136044);
                func_8014DE48(c, m);
            }
            // The objects at 13896 and 13952 get func_8014DEC8 with no condition. S0 is rebuilt as
            // the shared object because the earlier S0 value, 13952, is no longer needed.
            c.S0 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            prev = c.S0;
            c.S0 = c.S0 + 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)12036, c.S0, prev);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            StackAddressToA1(13896u);
            SetReturnAddress(0x80136058);
            func_8014DEC8(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            StackAddressToA1(13952u);
            SetReturnAddress(0x80136064);
            func_8014DEC8(c, m);

            // Each func_8014DF08 below takes the shared object, a code in A1 (0, 9, 10 or 14), a
            // source object or 0 in A2, a value in A3, and a target record at SP+16. The first
            // target is the first record whose object went through func_8014DEC8: 14184 when the
            // flag is set, otherwise 14216 when S7 is set, otherwise 14248.
            addr = c.SP + 14560u;
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
            StackAddressToV0(14184u);
            if (c.T1 == 0u)
            {
                StackAddressToV0(14216u);
                if (c.S7 == 0u)
                {
                    StackAddressToV0(14248u);
                }
            }
            StoreV0AsStackArgument();
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            ClearA1();
            ClearA2();
            SetA3(2u);
            SetReturnAddress(0x80136098);
            func_8014DF08(c, m);

            // The next links are, in order: one with no source (A2 = 0, A3 = 0) to record 14040,
            // then links from the object at 13784. Code 9 links go to 14024, 14312 and 14280; code
            // 10 links go to 14008, 14312 and a record chosen by S7.
            c.S2 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            prev = c.S2;
            c.S2 = c.S2 + 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)12036, c.S2, prev);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            ClearA1();
            ClearA2();
            ClearA3();
            StackAddressToV0(14040u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801360BC);
            func_8014DF08(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            SetA1(9u);
            prev = c.SP;
            c.S1 = c.SP + 13784u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, (short)13784, c.S1, prev);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            SetA3(2u);
            StackAddressToV0(14024u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801360DC);
            func_8014DF08(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            SetA1(9u);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            SetA3(2u);
            prev = c.SP;
            // S0 keeps 14312 because two links from the object at 13784, one code 9 and one code
            // 10, both target it.
            c.S0 = c.SP + 14312u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)14312, c.S0, prev);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            SetReturnAddress(0x801360F8);
            func_8014DF08(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            SetA1(9u);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            SetA3(2u);
            StackAddressToV0(14280u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136114);
            func_8014DF08(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            SetA1(10u);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            SetA3(2u);
            StackAddressToV0(14008u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136130);
            func_8014DF08(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            SetA1(10u);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            SetA3(2u);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            SetReturnAddress(0x80136148);
            func_8014DF08(c, m);
            // The last code 10 link from 13784 targets 14216 when S7 is set and 14248 when it is
            // not. This skips the record of the object at 13840, which went through func_8014DE48
            // in that case.
            StackAddressToV0(14216u);
            if (c.S7 == 0u)
            {
                StackAddressToV0(14248u);
            }
            StoreV0AsStackArgument();
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            SetA1(10u);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            SetA3(2u);
            SetReturnAddress(0x8013616C);
            func_8014DF08(c, m);

            // The first link here is the code 14 link from the object at 13784 to 14184. After it
            // come the links from the object at 13840: code 9 to 14024, 14344 and a record chosen
            // by the flag, code 10 to 14008, 14344 and 14248, and code 14 to 14216.
            c.S1 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            prev = c.S1;
            c.S1 = c.S1 + 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)12036, c.S1, prev);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(14u);
            StackAddressToA2(13784u);
            SetA3(2u);
            prev = c.SP;
            c.S2 = c.SP + 14184u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)14184, c.S2, prev);
            mem.WriteU32(c.SP + 16u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
            SetReturnAddress(0x80136190);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(9u);
            prev = c.SP;
            c.S0 = c.SP + 13840u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)13840, c.S0, prev);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14024u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801361B0);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(9u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14344u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801361CC);
            func_8014DF08(c, m);
            // S2 still holds 14184 from the code 14 link. With the flag set, the target is 14184;
            // with the flag clear, the object at 13784 is skipped and the target is 14280.
            addr = c.SP + 14560u;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            StackAddressToV0(14280u);
            if (c.T0 == 0u)
            {
                StoreV0AsStackArgument();
            }
            else
            {
                mem.WriteU32(c.SP + 16u, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(9u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            SetReturnAddress(0x801361FC);
            func_8014DF08(c, m);

            // These calls continue the links from the object at 13840. S0 is rebuilt as 13840
            // because S1 now holds the shared object, and S2 becomes 14216 for the code 14 link.
            c.S1 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            prev = c.S1;
            c.S1 = c.S1 + 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)12036, c.S1, prev);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(10u);
            prev = c.SP;
            c.S0 = c.SP + 13840u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)13840, c.S0, prev);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14008u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136224);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(10u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14344u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136240);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(10u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14248u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x8013625C);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(14u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            prev = c.SP;
            c.S2 = c.SP + 14216u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)14216, c.S2, prev);
            mem.WriteU32(c.SP + 16u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
            SetReturnAddress(0x80136278);
            func_8014DF08(c, m);
            // The links from the object at 13896 are: code 9 to 14024, 14376 and a chosen record,
            // code 10 to 14008, 14376 and 14280, and code 14 to 14248.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(9u);
            prev = c.SP;
            c.S0 = c.SP + 13896u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)13896, c.S0, prev);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14024u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136298);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(9u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14376u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801362B4);
            func_8014DF08(c, m);
            // S2 still holds 14216, so the target is 14216 when S7 is set. Otherwise it is 14184
            // when the flag is set and 14280 when neither switch is set.
            if (c.S7 != 0u)
            {
                mem.WriteU32(c.SP + 16u, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
            }
            else
            {
                addr = c.SP + 14560u;
                c.T1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                StackAddressToV0(14184u);
                if (c.T1 == 0u)
                {
                    StackAddressToV0(14280u);
                }
                StoreV0AsStackArgument();
            }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(9u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            SetReturnAddress(0x801362F0);
            func_8014DF08(c, m);

            // These calls finish the links from 13896. S1 and S4 are set to 14008 and 14248 and
            // then reused for the 13952 links, and S3 becomes the shared object.
            c.S3 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
            prev = c.S3;
            c.S3 = c.S3 + 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)12036, c.S3, prev);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(10u);
            prev = c.SP;
            c.S0 = c.SP + 13896u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)13896, c.S0, prev);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            prev = c.SP;
            c.S1 = c.SP + 14008u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, (short)14008, c.S1, prev);
            mem.WriteU32(c.SP + 16u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
            SetReturnAddress(0x80136318);
            func_8014DF08(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(10u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14376u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136334);
            func_8014DF08(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(10u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            StackAddressToV0(14280u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136350);
            func_8014DF08(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(14u);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            SetA3(2u);
            prev = c.SP;
            c.S4 = c.SP + 14248u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, (short)14248, c.S4, prev);
            mem.WriteU32(c.SP + 16u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
            SetReturnAddress(0x8013636C);
            func_8014DF08(c, m);
            // The links from the object at 13952 are code 9 to 14024, 14408 and 14248. The code 10
            // links go to 14008, 14408 and a chosen record.
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(9u);
            prev = c.SP;
            c.S2 = c.SP + 13952u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)13952, c.S2, prev);
            c.A2 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
            SetA3(2u);
            StackAddressToV0(14024u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x8013638C);
            func_8014DF08(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(9u);
            c.A2 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
            SetA3(2u);
            prev = c.SP;
            c.S0 = c.SP + 14408u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)14408, c.S0, prev);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            SetReturnAddress(0x801363A8);
            func_8014DF08(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(9u);
            c.A2 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
            SetA3(2u);
            mem.WriteU32(c.SP + 16u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
            SetReturnAddress(0x801363C0);
            func_8014DF08(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(10u);
            c.A2 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
            SetA3(2u);
            mem.WriteU32(c.SP + 16u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
            SetReturnAddress(0x801363D8);
            func_8014DF08(c, m);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(10u);
            c.A2 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
            SetA3(2u);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            SetReturnAddress(0x801363F0);
            func_8014DF08(c, m);
            // The choice of target works like the first link: 14184 when the flag is set, 14216
            // when S7 is set, and otherwise 14248, which S4 still holds.
            addr = c.SP + 14560u;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            StackAddressToV0(14184u);
            if (c.T0 != 0u)
            {
                StoreV0AsStackArgument();
            }
            else
            {
                StackAddressToV0(14216u);
                if (c.S7 != 0u)
                {
                    StoreV0AsStackArgument();
                }
                else
                {
                    mem.WriteU32(c.SP + 16u, c.S4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
                }
            }
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            SetA1(10u);
            c.A2 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
            SetA3(2u);
            SetReturnAddress(0x80136430);
            func_8014DF08(c, m);

            // This is the code 14 link from 13952 to 14280. Links with A2 = 0 follow: code 9 and
            // code 10 to 14088, code 14 to 14120, code 14 with A3 = 1 to 14040, and code 14 with
            // A3 = 0 to 14064.
            c.S1 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            prev = c.S1;
            c.S1 = c.S1 + 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)12036, c.S1, prev);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(14u);
            StackAddressToA2(13952u);
            SetA3(2u);
            StackAddressToV0(14280u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x80136454);
            func_8014DF08(c, m);
            // S0 holds 14088 so that the code 9 and code 10 links share one target without
            // recomputing it.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(9u);
            ClearA2();
            SetA3(2u);
            prev = c.SP;
            c.S0 = c.SP + 14088u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)14088, c.S0, prev);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            SetReturnAddress(0x80136470);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(10u);
            ClearA2();
            SetA3(2u);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            SetReturnAddress(0x80136488);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(14u);
            ClearA2();
            SetA3(2u);
            StackAddressToV0(14120u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801364A4);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(14u);
            ClearA2();
            SetA3(1u);
            StackAddressToV0(14040u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801364C0);
            func_8014DF08(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetA1(14u);
            ClearA2();
            ClearA3();
            StackAddressToV0(14064u);
            StoreV0AsStackArgument();
            SetReturnAddress(0x801364DC);
            func_8014DF08(c, m);

            // Choose the value passed to the title text (S0).
            addr = c.SP + 14544u;
            // S0 becomes 2 when LoadWordAt4 gave 4. Otherwise a LoadWordAt20 result of 1 gives 0
            // and a result of 2 gives 1. Any other result falls back to the position 0 entry
            // index: index 1 gives 1, index 11 gives 0, and any other index gives 1 if
            // func_80140D64 returns 0 and 0 if it does not.
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
            c.V0 = 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, 0u);
            c.S0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)2, c.S0, 0u);
            if (c.T1 != c.V0)
            {
                c.S0 = 2148990976u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                prev = c.S0;
                c.S0 = c.S0 + 25196u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)25196, c.S0, prev);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                SetReturnAddress(0x801364FC);
                LoadWordAt20(c, m);
                // S1 = 1 is the compare value both for the first LoadWordAt20 result and for the
                // index test further down; V1 holds 2 for the second test.
                c.S1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u);
                if (c.V0 == c.S1)
                {
                    c.S0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                }
                else
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    SetReturnAddress(0x80136510);
                    LoadWordAt20(c, m);
                    c.V1 = 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0u);
                    if (c.V0 == c.V1)
                    {
                        c.S0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)1, c.S0, 0u);
                    }
                    else
                    {
                        // SP+14568 holds the index of the last entry with position 0, or 0 if none
                        // was found. It is reloaded before each compare and again as A1 for
                        // func_80140D64.
                        addr = c.SP + 14568u;
                        c.T0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                        c.V0 = 11u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)11, c.V0, 0u);
                        if (c.T0 == c.S1)
                        {
                            c.S0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)1, c.S0, 0u);
                        }
                        else
                        {
                            addr = c.SP + 14568u;
                            c.T1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                            if (c.T1 == c.V0)
                            {
                                c.S0 = 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                            }
                            else
                            {
                                addr = c.SP + 14568u;
                                c.A1 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                                LoadA0Address(2148990976u, 26260u);
                                SetReturnAddress(0x80136560);
                                func_80140D64(c, m);
                                prev = c.V0;
                                // An unsigned V0 < 1 is true only when V0 is 0. So S0 = 1 exactly
                                // when func_80140D64, called on a second fixed address and the
                                // index, returns zero.
                                c.S0 = (uint)(c.V0 < 1u ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(16, 2, (ushort)1, c.S0, prev);
                            }
                        }
                    }
                }
            }

            // Title texts.
            addr = c.SP + 14520u;
            // func_8011AB6C(saved func_8011BD08 value) returns a value. func_800E1390 then
            // receives the text buffer at SP+14440, a fixed address, that value in A2, the S0
            // chosen above in A3, and the saved value again at SP+16.
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            SetReturnAddress(0x80136570);
            func_8011AB6C(c, m);
            prev = c.SP;
            c.S1 = c.SP + 14440u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, (short)14440, c.S1, prev);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            addr = c.SP + 14520u;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            c.A1 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            prev = c.A1;
            c.A1 = c.A1 - 3316u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-3316), c.A1, prev);
            c.A2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            c.A3 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            mem.WriteU32(c.SP + 16u, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
            SetReturnAddress(0x80136594);
            func_800E1390(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
            SetReturnAddress(0x801365A0);
            // func_80134DA4 receives the same text buffer with A1 = -1, after the first format
            // call.
            func_80134DA4(c, m);
            addr = c.SP + 14520u;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            LoadA0Address(2148990976u, 25196u);
            SetReturnAddress(0x801365B4);
            func_8011BD70(c, m);
            addr = c.SP + 14520u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            // The func_8011BD70(state block, saved value) result is moved to S0 because the next
            // call returns in V0. It then becomes A3 of the second func_800E1390, and the position
            // 0 entry index goes to SP+16.
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            SetReturnAddress(0x801365C0);
            func_8011AB6C(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            addr = c.SP + 14568u;
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
            c.A1 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            prev = c.A1;
            c.A1 = c.A1 - 3288u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-3288), c.A1, prev);
            c.A2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            c.A3 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            mem.WriteU32(c.SP + 16u, c.T1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 16u, c.T1);
            SetReturnAddress(0x801365E0);
            func_800E1390(c, m);
            // A0 is built with an Ori rather than an add of 18392 to the upper half. The same
            // address is passed to func_800EDF28 together with the buffer, and to func_8013F51C
            // together with 256, 448, 192 and a zero stack argument.
            c.A0 = 2147745792u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            prev = c.A0;
            c.A0 = c.A0 | 18392u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)18392, c.A0, prev);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            SetReturnAddress(0x801365F0);
            func_800EDF28(c, m);
            c.A0 = 2147745792u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            prev = c.A0;
            c.A0 = c.A0 | 18392u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)18392, c.A0, prev);
            SetA1(256u);
            SetA2(448u);
            SetA3(192u);
            ClearStackArgument();
            SetReturnAddress(0x8013660C);
            // func_8013F51C is reached with the same A0 rebuilt rather than reused, since
            // func_800EDF28 may have changed A0.
            func_8013F51C(c, m);
            addr = c.SP + 14520u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            SetReturnAddress(0x80136618);
            func_8011AB6C(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            prev = c.A1;
            c.A1 = c.A1 - 3260u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-3260), c.A1, prev);
            c.A2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            SetReturnAddress(0x8013662C);
            func_800E1390(c, m);
            LoadA0Address(2149318656u, 12036u);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            SetReturnAddress(0x8013663C);
            // The third func_800E1390 writes into the same buffer using a third fixed address, and
            // func_8014E0E4 then hands that buffer to the shared object.
            func_8014E0E4(c, m);

            // Draw the players' entries; the one with the lower position value first.
            addr = c.SP + 14592u;
            // Let P1 be the signed value at 14592 and P2 the one at 14600. If P1 and P2 are both
            // below 3, nothing is drawn here. If P1 is below 3 and P2 is not, S6 is drawn with
            // kind 3; if P2 is below 3 and P1 is not, S5 is drawn with kind 3. If both are 3 or
            // more, the lower one is drawn with kind 3 and the other with kind 4, and a tie draws
            // S6 first.
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            prev = c.T0;
            c.V0 = (uint)((int)c.T0 < 3 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 8, (short)3, c.V0, prev);
            // With one player, P2 is -1, so this branch draws nothing and the else branch draws S5
            // only when P1 is 3 or more. S6 = -1 therefore never reaches DrawS6Entry.
            if (c.V0 != 0u)
            {
                addr = c.SP + 14600u;
                c.T1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                prev = c.T1;
                c.V0 = (uint)((int)c.T1 < 3 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 9, (short)3, c.V0, prev);
                bool secondBelowThree = c.V0 != 0u;
                ScaleS5();
                if (!secondBelowThree)
                {
                    // LoadS5EntryFlag reads the word at +20 of the S5 entry and leaves V1 = SP+24,
                    // which DrawS6Entry uses as the table base. A nonzero word leads to
                    // DrawFlaggedEntry with P2 in T1 and S6 in A2.
                    LoadS5EntryFlag(false);
                    SetBufferArgument();
                    if (c.V0 != 0u)
                    {
                        SetA1(3u);
                        addr = c.SP + 14600u;
                        c.T1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                        c.A2 = c.S6;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 22, c.A2);
                        DrawFlaggedEntry(0x801368AC);
                    }
                    else
                    {
                        // When the S5 entry word is zero, the S6 entry is drawn through
                        // func_801359D8 with kind 3 and P2 taken from slot 14600.
                        DrawS6Entry(3u, 14600u, 0x801368E8);
                    }
                }
            }
            else
            {
                // T0 takes P2 here and is compared with 3; if P2 is 3 or more, T0 keeps P2 for the
                // tie comparison further down.
                addr = c.SP + 14600u;
                c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                prev = c.T0;
                c.V0 = (uint)((int)c.T0 < 3 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 8, (short)3, c.V0, prev);
                if (c.V0 != 0u)
                {
                    ScaleS5();
                    // Passing addressInV1 = true leaves the S5 entry address in V1, which
                    // DrawS5Entry needs for the word at +8.
                    LoadS5EntryFlag(true);
                    SetBufferArgument();
                    if (c.V0 != 0u)
                    {
                        SetA1(3u);
                        addr = c.SP + 14592u;
                        c.T1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                        c.A2 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                        DrawFlaggedEntry(0x801368AC);
                    }
                    else
                    {
                        DrawS5Entry(3u, 14592u, 0x801368E8);
                    }
                }
                else
                {
                    // From this point P1 and P2 are both 3 or more. The compare is signed P1 < P2,
                    // so equal values take the else branch.
                    ScaleS5();
                    addr = c.SP + 14592u;
                    c.T1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                    lhs = c.T1;
                    rhs = c.T0;
                    c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 9, 8, c.V0, lhs, rhs);
                    if (c.V0 != 0u)
                    {
                        ScaleS5();
                        LoadS5EntryFlag(true);
                        SetBufferArgument();
                        if (c.V0 != 0u)
                        {
                            SetA1(3u);
                            c.A2 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                            // T1 still holds P1 from the comparison, so it is not reloaded before
                            // DrawFlaggedEntry.
                            DrawFlaggedEntry(0x801366D0);
                        }
                        else
                        {
                            DrawS5Entry(3u, 14592u, 0x801366F8);
                        }
                        // The second draw recomputes the address from S5 because the first call
                        // changed V0 and V1. Passing false leaves V1 as the table base for
                        // DrawS6Entry.
                        ScaleS5();
                        LoadS5EntryFlag(false);
                        SetBufferArgument();
                        if (c.V0 != 0u)
                        {
                            SetA1(4u);
                            addr = c.SP + 14600u;
                            c.T1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                            c.A2 = c.S6;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 22, c.A2);
                            DrawFlaggedEntry(0x801368AC);
                        }
                        else
                        {
                            DrawS6Entry(4u, 14600u, 0x801368E8);
                        }
                    }
                    else
                    {
                        // When P2 ≤ P1, the S6 entry is drawn first with kind 3, and the S5 entry
                        // follows with kind 4.
                        ScaleS5();
                        LoadS5EntryFlag(false);
                        SetBufferArgument();
                        if (c.V0 != 0u)
                        {
                            SetA1(3u);
                            addr = c.SP + 14600u;
                            c.T1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                            c.A2 = c.S6;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 22, c.A2);
                            DrawFlaggedEntry(0x80136790);
                        }
                        else
                        {
                            DrawS6Entry(3u, 14600u, 0x801367C8);
                        }
                        // A fresh LoadS5EntryFlag(true) is needed because DrawS6Entry left V1 at
                        // the table base and the callee may have changed it.
                        ScaleS5();
                        LoadS5EntryFlag(true);
                        SetBufferArgument();
                        if (c.V0 != 0u)
                        {
                            SetA1(4u);
                            addr = c.SP + 14592u;
                            c.T1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                            c.A2 = c.S5;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                            DrawFlaggedEntry(0x801368AC);
                        }
                        else
                        {
                            DrawS5Entry(4u, 14592u, 0x801368E8);
                        }
                    }
                }
            }

            // Draw the entries holding positions 0, 1 and 2.
            addr = c.SP + 14568u;
            // The position 0 entry is drawn with A0 = SP+504, A1 = 0, A2 = its index, A3 = its
            // word at +8, SP+16 = 0, and SP+20 set from its halfword at +0.
            c.T1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
            prev = c.SP;
            c.S0 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)24, c.S0, prev);
            ClearStackArgument();
            prev = c.T1;
            c.V0 = c.T1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 9, 1, c.V0, prev);
            lhs = c.V0;
            rhs = c.T1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
            lhs = c.S0;
            rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, lhs, rhs);
            addr = c.V0;
            // The halfword at +0 is sign-extended, so values from 0x8000 up read as negative.
            c.V1 = (uint)(short)mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            addr = c.SP + 14568u;
            c.A2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            prev = c.V1;
            // Taking ~x >> 31 gives 1 when x is 0 or more and 0 when x is negative. For x = 5, ~5
            // = 0xFFFFFFFA, which gives 1; for x = -1, ~(-1) = 0, which gives 0.
            c.V1 = ~prev;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 0, 3, c.V1, 0u, prev);
            prev = c.V1;
            c.V1 = c.V1 >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 31, c.V1, prev);
            mem.WriteU32(c.SP + 20u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 20u, c.V1);
            addr = c.V0 + 8u;
            c.A3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
            prev = c.SP;
            c.S1 = c.SP + 504u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, (short)504, c.S1, prev);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            ClearA1();
            SetReturnAddress(0x8013692C);
            // func_801359D8 is the same routine DrawS5Entry and DrawS6Entry call, here with kind 0
            // instead of 3 or 4.
            func_801359D8(c, m);

            // Positions 1 and 2 are skipped when LoadWordAt4 gave 4 and the LoadByteAt36 value is
            // below 2. Any other combination draws position 1 and may draw position 2.
            addr = c.SP + 14544u;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            c.V0 = 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, 0u);
            bool skipOthers = false;
            if (c.T0 == c.V0)
            {
                addr = c.SP + 14552u;
                c.T1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                prev = c.T1;
                c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 9, (short)2, c.V0, prev);
                skipOthers = c.V0 != 0u;
            }
            if (!skipOthers)
            {
                addr = c.SP + 14576u;
                c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                // The position 1 entry is drawn the same way with A1 = 1 and SP+16 = 1. Its
                // address is kept in V1 so that the +8 word can be read after the halfword test.
                StoreV0AsStackArgument();
                prev = c.T0;
                c.V1 = c.T0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 1, c.V1, prev);
                lhs = c.V1;
                rhs = c.T0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 8, c.V1, lhs, rhs);
                prev = c.V1;
                c.V1 = c.V1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, prev);
                lhs = c.S0;
                rhs = c.V1;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 16, 3, c.V1, lhs, rhs);
                addr = c.V1;
                c.V0 = (uint)(short)mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                addr = c.SP + 14576u;
                c.A2 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                prev = c.V0;
                c.V0 = ~prev;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, 0u, prev);
                prev = c.V0;
                c.V0 = c.V0 >> 31;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 31, c.V0, prev);
                mem.WriteU32(c.SP + 20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                addr = c.V1 + 8u;
                c.A3 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                SetA1(1u);
                SetReturnAddress(0x80136990);
                func_801359D8(c, m);

                // The position 2 entry is drawn, with A1 = 2 and SP+16 = 2, only when its word at
                // +20 is zero. V1 keeps the entry address across the test.
                addr = c.SP + 14584u;
                c.T1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                prev = c.T1;
                c.V0 = c.T1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 9, 1, c.V0, prev);
                lhs = c.V0;
                rhs = c.T1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 9, c.V0, lhs, rhs);
                prev = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
                lhs = c.S0;
                rhs = c.V0;
                c.V1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 16, 2, c.V1, lhs, rhs);
                addr = c.V1 + 20u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                bool thirdFlagged = c.V0 != 0u;
                c.V0 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0u);
                if (!thirdFlagged)
                {
                    // SP+16 is written before the sign bit is computed, because V0 is reused for
                    // the halfword right after.
                    StoreV0AsStackArgument();
                    addr = c.V1;
                    c.V0 = (uint)(short)mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                    addr = c.SP + 14584u;
                    c.A2 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                    prev = c.V0;
                    c.V0 = ~prev;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, 0u, prev);
                    prev = c.V0;
                    c.V0 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 31, c.V0, prev);
                    mem.WriteU32(c.SP + 20u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                    addr = c.V1 + 8u;
                    c.A3 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    SetA1(2u);
                    SetReturnAddress(0x801369E0);
                    func_801359D8(c, m);
                }
            }

            // func_8014DA0C(object, 3) runs for the object at 13784 when the flag is 0 and for the
            // object at 13840 when S7 is 0. These are the same objects that went through
            // func_8014DE48.
            addr = c.SP + 14560u;
            c.T0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
            StackAddressToA0(13784u);
            if (c.T0 == 0u)
            {
                SetA1(3u);
                SetReturnAddress(0x801369F8);
                func_8014DA0C(c, m);
            }
            // S0 becomes 1 when ReadByteSlot1036 returns nonzero, or when it returns zero and
            // func_8014023C returns nonzero; otherwise it stays 0.
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            if (c.S7 == 0u)
            {
                StackAddressToA0(13840u);
                SetA1(3u);
                SetReturnAddress(0x80136A0C);
                func_8014DA0C(c, m);
                c.S0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            }

            c.S1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            prev = c.S1;
            c.S1 = c.S1 + 25196u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)25196, c.S1, prev);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            SetReturnAddress(0x80136A20);
            // ReadByteSlot1036 receives the state block from S1, which is rebuilt here because S1
            // held the shared object during the link runs.
            ReadByteSlot1036(c, m);
            bool setS0 = true;
            if (c.V0 == 0u)
            {
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                SetReturnAddress(0x80136A30);
                func_8014023C(c, m);
                setS0 = c.V0 != 0u;
            }
            if (setS0)
            {
                c.S0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)1, c.S0, 0u);
            }
            // When S0 is set, record 14152 gets one more link: code 0, no source, A3 = 2.
            StackAddressToV0(14152u);
            if (c.S0 != 0u)
            {
                StoreV0AsStackArgument();
                LoadA0Address(2149318656u, 12036u);
                ClearA1();
                ClearA2();
                SetA3(2u);
                SetReturnAddress(0x80136A60);
                func_8014DF08(c, m);
            }
            // The func_8014E4AC(shared object) result is kept in callee-saved S1 across
            // WriteWordSlot1052(state block, 0), then copied to V0 as the routine's result.
            LoadA0Address(2149318656u, 12036u);
            SetReturnAddress(0x80136A70);
            func_8014E4AC(c, m);
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            LoadA0Address(2148990976u, 25196u);
            ClearA1();
            SetReturnAddress(0x80136A84);
            WriteWordSlot1052(c, m);
            c.V0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);

            // Restore the callee-saved registers and release the frame.
            addr = c.SP + 14644u;
            // The saved values are read back from the prologue's slots, and RA is reloaded because
            // every inner call replaced it.
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 14640u;
            c.FP = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
            addr = c.SP + 14636u;
            c.S7 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
            addr = c.SP + 14632u;
            c.S6 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
            addr = c.SP + 14628u;
            c.S5 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            addr = c.SP + 14624u;
            c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 14620u;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 14616u;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 14612u;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 14608u;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            prev = c.SP;
            // The final add of 14648 undoes the subtraction in the prologue; any SP change in
            // between would make these restores read the wrong slots.
            c.SP = c.SP + 14648u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)14648, c.SP, prev);

            // Places the address of the instruction after the call in RA before each call, and
            // records it for the tracker as a constant.
            void SetReturnAddress(uint address)
            {
                c.RA = address;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            }

            // The tracker models this step as an Ori from register 0 with a ushort immediate, so
            // the value must fit in 16 bits. The values passed here go up to 256.
            void SetA1(uint value)
            {
                c.A1 = value;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)value, c.A1, 0u);
            }

            void SetA2(uint value)
            {
                c.A2 = value;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)value, c.A2, 0u);
            }

            // This follows the same 16-bit rule as SetA1; the values passed here are 1, 2 and 192.
            void SetA3(uint value)
            {
                c.A3 = value;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)value, c.A3, 0u);
            }

            // -1 does not fit the Ori form, so it is recorded as a constant instead.
            void SetA3AllOnes()
            {
                c.A3 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
            }

            // The clear is recorded as a move from register 0, which always reads zero.
            void ClearA1()
            {
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }

            void ClearA2()
            {
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            }

            void ClearA3()
            {
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            }

            // The tracker receives the offset cast to short, so offsets must stay below 32768.
            // Every offset used here is below the 14648-byte frame size.
            void StackAddressToA0(uint offset)
            {
                uint stack = c.SP;
                c.A0 = c.SP + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)offset, c.A0, stack);
            }

            void StackAddressToA1(uint offset)
            {
                uint stack = c.SP;
                c.A1 = c.SP + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)offset, c.A1, stack);
            }

            void StackAddressToA2(uint offset)
            {
                uint stack = c.SP;
                c.A2 = c.SP + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)offset, c.A2, stack);
            }

            // V0 is filled this way before StoreV0AsStackArgument in most cases, which places a
            // frame record address at SP+16.
            void StackAddressToV0(uint offset)
            {
                uint stack = c.SP;
                c.V0 = c.SP + offset;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, (short)offset, c.V0, stack);
            }

            // SP+16 is the first stack-passed argument, after A0 to A3; SP+20, written directly,
            // is the second.
            void StoreV0AsStackArgument()
            {
                mem.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            }

            // Writes zero into the first stack-passed argument slot; it is recorded as a store of
            // register 0.
            void ClearStackArgument()
            {
                mem.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
            }

            // The lower part is added, not ORed, and cast to short for the tracker, so it must
            // stay below 32768. The values used are 12036, 25196 and 26260.
            void LoadA0Address(uint upper, uint lower)
            {
                c.A0 = upper;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint high = c.A0;
                c.A0 = c.A0 + lower;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)lower, c.A0, high);
            }

            // A0 is set to SP+504, the buffer prepared by func_8013FFCC, which every drawing
            // helper takes as its first argument.
            void SetBufferArgument()
            {
                uint stack = c.SP;
                c.A0 = c.SP + 504u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)504, c.A0, stack);
            }

            // V0 = S5 * 2, the first step of the 24-byte entry index.
            void ScaleS5()
            {
                // Callers finish the scaling with V0 += S5 and V0 <<= 3. For S5 = 4 the steps give
                // 8, then 12, then 96.
                uint index = c.S5;
                c.V0 = c.S5 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 21, 1, c.V0, index);
            }

            // Completes the S5 entry address (kept in V1 or V0, base in V1) and loads its word at +20 into V0.
            void LoadS5EntryFlag(bool addressInV1)
            {
                // These steps finish the entry offset: S5 = 3 gives V0 = 72, and the word read is
                // at SP+24+72+20 = SP+116.
                uint left = c.V0;
                uint right = c.S5;
                c.V0 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 21, c.V0, left, right);
                left = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, left);
                left = c.SP;
                c.V1 = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, (short)24, c.V1, left);
                left = c.V1;
                right = c.V0;
                uint flagAddress;
                // With true, V1 ends as the entry address; with false, V1 ends as the table base
                // SP+24. DrawS5Entry needs the first and DrawS6Entry the second.
                if (addressInV1)
                {
                    c.V1 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, left, right);
                    flagAddress = c.V1 + 20u;
                }
                else
                {
                    c.V0 = left + right;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, left, right);
                    flagAddress = c.V0 + 20u;
                }
                // The word at +20 comes back in V0, and callers branch on whether it is zero.
                c.V0 = mem.ReadU32(flagAddress);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, flagAddress, c.V0);
            }

            // func_80135AA4(buffer, kind in A1, index in A2, -1, slot value from T1, 1)
            void DrawFlaggedEntry(uint returnAddress)
            {
                // The caller must already have set A0, the kind in A1, the index in A2 and the
                // position value in T1. SP+20 = 1 and A3 = -1 are fixed for func_80135AA4.
                c.A3 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                mem.WriteU32(c.SP + 20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                mem.WriteU32(c.SP + 16u, c.T1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 16u, c.T1);
                SetReturnAddress(returnAddress);
                func_80135AA4(c, m);
            }

            // func_801359D8 for the S5 entry whose address is in V1.
            void DrawS5Entry(uint kind, uint slotOffset, uint returnAddress)
            {
                // The slot value goes to SP+16. V1 must hold the S5 entry address left by
                // LoadS5EntryFlag(true); A0 must already be the buffer.
                uint slotAddress = c.SP + slotOffset;
                c.T0 = mem.ReadU32(slotAddress);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, slotAddress, c.T0);
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                mem.WriteU32(c.SP + 20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                mem.WriteU32(c.SP + 16u, c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
                // The word at +8 of the entry becomes A3, the same field the position 0, 1 and 2
                // draws pass.
                uint fieldAddress = c.V1 + 8u;
                c.A3 = mem.ReadU32(fieldAddress);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, fieldAddress, c.A3);
                SetA1(kind);
                c.A2 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                SetReturnAddress(returnAddress);
                func_801359D8(c, m);
            }

            // func_801359D8 for the S6 entry, addressed from the base in V1.
            void DrawS6Entry(uint kind, uint slotOffset, uint returnAddress)
            {
                // V1 must be the table base left by LoadS5EntryFlag(false), and S6 must be a real
                // index. For S6 = 2, the entry is at V1 + 48.
                uint slotAddress = c.SP + slotOffset;
                c.T0 = mem.ReadU32(slotAddress);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, slotAddress, c.T0);
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
                mem.WriteU32(c.SP + 20u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                // The address is built with the same times-3, shift-by-3 pattern, so the offset is
                // 24 × S6 from the base.
                uint left = c.S6;
                c.V0 = c.S6 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 22, 1, c.V0, left);
                left = c.V0;
                uint right = c.S6;
                c.V0 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 22, c.V0, left, right);
                left = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, left);
                left = c.V1;
                right = c.V0;
                c.V0 = left + right;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, left, right);
                // SP+16 is written only after the address math, since T0 keeps the slot value
                // while V0 is reused.
                mem.WriteU32(c.SP + 16u, c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
                uint fieldAddress = c.V0 + 8u;
                c.A3 = mem.ReadU32(fieldAddress);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, fieldAddress, c.A3);
                SetA1(kind);
                c.A2 = c.S6;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 22, c.A2);
                SetReturnAddress(returnAddress);
                func_801359D8(c, m);
            }
        }
    }
}
