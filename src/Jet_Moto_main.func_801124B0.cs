/*
 * Runs one guest routine against the emulated CPU registers and guest memory. It takes the address
 * of a state block in A0 (kept in S1), an address whose word is a divisor in A1 (kept in S2) and
 * the base of a table of 44-byte records in A3 (kept in S3). Unless one of three gate checks ends
 * the call early, it loops over [S1+128] entries and does one of three things for each: hands the
 * entry to another guest routine, adds a pushed vector to three words of the entry's object, or
 * adds a clamped response vector to those words. Register moves, loads, stores and arithmetic are
 * mirrored into PgxpCpu whenever Pgxp.CpuTracking is on, so the precision tracker follows the same
 * data flow. Intermediate vectors sit at fixed offsets from a base held in S0, and every product
 * uses a 1.14 fixed-point rescale in which 16384 stands for 1.0. A 520-byte guest stack frame
 * saves RA, FP and S0 to S7 on entry and restores them before return.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining makes the JIT keep this method as its own frame instead of folding it into a
        /// caller. In guest terms the inputs are registers, not C# parameters: A0 is the state
        /// block, A1 the address of the divisor word and A3 the record table base. The results are
        /// memory writes to the state block, to the work area based at S0, to the guest stack frame
        /// and to objects reached through the block, plus whatever V0 holds at return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801124B0(CpuContext c, IMemory m)
        {
            // IMemory is cast to PSMemory for direct 32-bit reads and writes. Any other IMemory
            // implementation makes this line throw InvalidCastException before a single register
            // changes. The uncast m is what gets passed on to Interrupts.Poll and to every guest
            // routine called below.
            PSMemory ram = (PSMemory)m;
            // Entry is recorded under this routine's guest address before the frame is built, so a
            // trace shows the call even when a later memory access throws.
            ExecutionTrace.Enter(0x801124B0u);
            // pc holds the stack pointer from before the frame is allocated. Its only use is as
            // the source value passed to PgxpCpu.Addi, which lets the tracker relate the new SP to
            // the old one.
            uint pc = c.SP;
            // Allocates a 520-byte frame downward. Offsets 480 to 519 hold ten saved registers,
            // and offsets 16 to 472 receive working copies of intermediate values during the loop.
            // The subtraction is unsigned and wraps like 32-bit guest arithmetic, so a small SP
            // wraps around instead of throwing.
            c.SP = c.SP - 520u;
            // Every guest operation is followed by a guarded PgxpCpu call. Pgxp.CpuTracking is
            // read again at each guard, so switching it mid-call affects only later operations.
            // None of the arithmetic or memory traffic sits inside the guards, so the results in
            // registers and memory are the same whether tracking is on or off.
            if (Pgxp.CpuTracking)
            {
                // Register 29 is the MIPS stack pointer. As a signed 16-bit immediate, 0xFDF8 is
                // -520 (0x10000 - 0xFDF8 = 0x208), which matches the subtraction above.
                PgxpCpu.Addi(29, 29, unchecked((short)0xFDF8u), c.SP, pc);
            }
            // S1 must be stored before the next step overwrites it with A0, or the caller's value
            // is lost. Its slot at SP+484 is reloaded in the epilogue.
            ram.WriteU32(c.SP + 484u, c.S1);
            if (Pgxp.CpuTracking)
            {
                // Register 17 is S1 in MIPS numbering. The call passes that number, the effective
                // address and the value written.
                PgxpCpu.Sw(17, c.SP + 484u, c.S1);
            }
            // From here S1 addresses the state block for the rest of the call, and every block
            // field below is an offset from it. The fields the loop tests (count, flag word and
            // mode) are read from memory again on each pass rather than kept in registers.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking)
            {
                // Move(17, 4, ...) records S1 taking A0's value; in MIPS numbering register 4 is
                // A0.
                PgxpCpu.Move(17, 4, c.S1);
            }
            // RA is saved because every call made in the loop first loads RA with its own return
            // address. The caller's RA comes back from this slot in the epilogue.
            ram.WriteU32(c.SP + 516u, c.RA);
            if (Pgxp.CpuTracking)
            {
                // Register 31 is RA.
                PgxpCpu.Sw(31, c.SP + 516u, c.RA);
            }
            // FP and S0 to S7 are callee-saved in the MIPS convention, and each of them is
            // reassigned later in this method, so each gets a slot here and is reloaded before
            // return. FP and S7 serve only as scratch inside the response step; S0 to S6 carry
            // state across the loop.
            ram.WriteU32(c.SP + 512u, c.FP);
            if (Pgxp.CpuTracking)
            {
                // Register 30 is FP; the store is mirrored like the other saves so that reloading
                // in the epilogue stays consistent for the tracker.
                PgxpCpu.Sw(30, c.SP + 512u, c.FP);
            }
            // S7's slot sits just below FP's; the slots descend four bytes per register from RA at
            // SP+516.
            ram.WriteU32(c.SP + 508u, c.S7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(23, c.SP + 508u, c.S7);
            }
            ram.WriteU32(c.SP + 504u, c.S6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(22, c.SP + 504u, c.S6);
            }
            ram.WriteU32(c.SP + 500u, c.S5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(21, c.SP + 500u, c.S5);
            }
            ram.WriteU32(c.SP + 496u, c.S4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(20, c.SP + 496u, c.S4);
            }
            ram.WriteU32(c.SP + 492u, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 492u, c.S3);
            }
            ram.WriteU32(c.SP + 488u, c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, c.SP + 488u, c.S2);
            }
            // S0 goes to the lowest slot, SP+480. The order of these stores does not matter,
            // because none of them reads another's slot; what matters is that each is written
            // before that register is first reassigned.
            ram.WriteU32(c.SP + 480u, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 480u, c.S0);
            }
            // The word at offset 12 of the state block is the first gate. Zero sends the call
            // straight to the clearing step at the end without touching the loop; any other value
            // goes on to the mode test.
            uint t1 = c.S1 + 12u;
            c.V0 = ram.ReadU32(t1);
            if (Pgxp.CpuTracking)
            {
                // Register 2 is V0; the tracker records it as loaded from block offset 12.
                PgxpCpu.Lw(2, t1, c.V0);
            }
            // S2 keeps the A1 address for the whole call. It supplies the divisor word at [S2],
            // and it is passed as the second argument to every guest routine called from the loop.
            c.S2 = c.A1;
            if (Pgxp.CpuTracking)
            {
                // Register 18 is S2 and register 5 is A1.
                PgxpCpu.Move(18, 5, c.S2);
            }
            // clearState starts true, so both early outcomes, a zero gate word and mode 4, end by
            // zeroing [S1+16] and [S1+148]. Only the branch that tests [S1] sets it false, and
            // that branch either writes both fields itself or leaves them untouched.
            bool clearState = true;
            // When the gate word is zero, only S3 is set and control drops to the clearing step.
            // S3 is assigned on both sides of this test, so it holds A3 whichever way the test
            // goes.
            if (c.V0 == 0u)
            {
                c.S3 = c.A3;
                if (Pgxp.CpuTracking)
                {
                    // Register 19 is S3 and register 7 is A3.
                    PgxpCpu.Move(19, 7, c.S3);
                }
            }
            else
            {
                // S3 keeps the table base for the whole call. The loop adds 44 times a code to it
                // each time it needs a record.
                c.S3 = c.A3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(19, 7, c.S3);
                }
                // The word at [S1+200] serves as a mode. The value 4 keeps clearState true and
                // ends the call through the clearing step; any other value goes on to test [S1].
                // Inside the loop the same field is compared again with 1, 2 and 3.
                uint t2 = c.S1 + 200u;
                c.V1 = ram.ReadU32(t2);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(3, t2, c.V1);
                }
                uint t3 = 0u;
                // The constant 4 is built in V0 because the guest compares two registers rather
                // than a register and an immediate.
                c.V0 = 4u;
                if (Pgxp.CpuTracking)
                {
                    // Ori from register 0 marks V0 for the tracker as the known constant 4.
                    PgxpCpu.Ori(2, 0, 4, c.V0, t3);
                }
                // Only a mode different from 4 reaches the loop path. The test is signed-agnostic
                // equality on the full 32-bit word.
                if (c.V1 != c.V0)
                {
                    // The word at [S1] is the third gate. When it is nonzero, nothing further is
                    // written and the method goes straight to restoring registers, because
                    // clearState is dropped just below. When it is zero, the word is read again
                    // and the loop path follows.
                    uint t4 = c.S1;
                    c.V0 = ram.ReadU32(t4);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, t4, c.V0);
                    }
                    // From here the end of the call no longer goes through the clearing step.
                    // [S1+16] and [S1+148] are written only by the statements that follow the
                    // inner branch, and only when [S1] read as zero.
                    clearState = false;
                    if (c.V0 == 0u)
                    {
                        // The gate word is loaded a second time, and the branch below takes its
                        // value from this second read. A nonzero value here sets only S0 and V0 =
                        // 1, so the status write after the branch stores 1 without running the
                        // loop.
                        uint t5 = c.S1;
                        c.V0 = ram.ReadU32(t5);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, t5, c.V0);
                        }
                        if (c.V0 != 0u)
                        {
                            // 528482304 is 0x1F800000, the 0x1F80 upper half placed by lui. S0 is
                            // the base of the work area where this method keeps its temporary
                            // vectors, at offsets 192 to 396. It is set on both sides so the
                            // status write that follows sees the same S0.
                            c.S0 = 528482304u;
                            if (Pgxp.CpuTracking)
                            {
                                // Register 16 is S0; Lui marks it as a constant loaded into the
                                // upper half.
                                PgxpCpu.Lui(16, c.S0);
                            }
                            uint t313 = 0u;
                            // V0 = 1 is the status stored to [S1+16] after the branch, the same
                            // value the loop leaves in V0 when it finishes.
                            c.V0 = 1u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(2, 0, 1, c.V0, t313);
                            }
                        }
                        else
                        {
                            // Main route into the loop: S0 is the same work-area base as on the
                            // other side of the test.
                            c.S0 = 528482304u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lui(16, c.S0);
                            }
                            // The divisor n is the word at [S2]. It is read once here, turned into
                            // the reciprocal S6 just below, and S6 then stays fixed for every
                            // entry of the loop.
                            uint t6 = c.S2;
                            c.V0 = ram.ReadU32(t6);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lw(2, t6, c.V0);
                            }
                            uint t7 = 0u;
                            // T2 = 1 is the multiplier that moves the quotient into HI:LO below;
                            // register 10 is T2.
                            c.T2 = 1u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Ori(10, 0, 1, c.T2, t7);
                            }
                            // T9 = 0x40000000, which is 2^30, is the dividend for the reciprocal.
                            // Lui places 0x4000 in the upper half, and register 25 is T9.
                            c.T9 = 1073741824u;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Lui(25, c.T9);
                            }
                            // Signed division of 2^30 by n, following MIPS div: LO receives the
                            // quotient truncated toward zero and HI the remainder. Example: n =
                            // 16384 gives LO = 65536 and HI = 0; n = 3 gives LO = 357913941 and HI
                            // = 1; n = -16384 gives LO = -65536.
                            uint val = c.T9;
                            uint div = c.V0;
                            // When n is zero, neither LO nor HI is assigned. They keep whatever an
                            // earlier multiply or divide left in them, and S6 below is derived
                            // from that value. No exception is raised for a zero divisor.
                            if (div != 0u)
                            {
                                // The MIN_INT / -1 pair is handled separately because C# int
                                // division throws OverflowException for it. Here LO becomes
                                // 0x80000000 and HI 0, as the guest CPU produces.
                                if (val == 0x80000000u && div == 0xFFFFFFFFu)
                                {
                                    c.LO = 0x80000000u;
                                    c.HI = 0u;
                                }
                                else
                                {
                                    // Both results come from C# int division and remainder, which
                                    // truncate toward zero and give the remainder the dividend's
                                    // sign, matching MIPS div.
                                    c.LO = (uint)((int)val / (int)div);
                                    c.HI = (uint)((int)val % (int)div);
                                }
                            }
                            if (Pgxp.CpuTracking)
                            {
                                // The final true marks signed division for the tracker, which
                                // receives the HI and LO results along with both operand values.
                                PgxpCpu.Div(25, 2, c.HI, c.LO, val, div, true);
                            }
                            // LO moves into T9 and is then multiplied by T2 = 1. This sign-extends
                            // the quotient into the 64-bit HI:LO pair, which the shift-and-or
                            // below turns into the quotient shifted right by two.
                            c.T9 = c.LO;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Mflo(25, c.T9, c.LO);
                            }
                            // Guest mult: both operands are sign-extended to 64 bits before
                            // multiplying, so the full product always fits and HI holds its upper
                            // half.
                            uint mulA = c.T2;
                            uint mulB = c.T9;
                            // With a factor of 1, HI is 0 for a positive quotient and 0xFFFFFFFF
                            // for a negative one. This is what gives the shift-and-or below its
                            // arithmetic (sign-keeping) behaviour.
                            long prod = (long)(int)mulA * (long)(int)mulB;
                            c.LO = (uint)prod;
                            c.HI = (uint)(prod >> 32);
                            if (Pgxp.CpuTracking)
                            {
                                // Mult is told both source registers (10 and 25), both results and
                                // both operand values; true marks it signed.
                                PgxpCpu.Mult(10, 25, c.HI, c.LO, mulA, mulB, true);
                            }
                            // LO goes to A2 and HI to T9, so the two halves can be recombined with
                            // shifts.
                            c.A2 = c.LO;
                            if (Pgxp.CpuTracking)
                            {
                                // Mflo records A2, register 6, as taken from LO.
                                PgxpCpu.Mflo(6, c.A2, c.LO);
                            }
                            // HI is needed because the shift below brings its low two bits into
                            // the top of the result.
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Mfhi(25, c.T9, c.HI);
                            }
                            // (HI << 30) | (LO >> 2) is bits 2 to 33 of the 64-bit product. For a
                            // product that fits in 32 bits, that equals an arithmetic shift right
                            // by 2. Example: n = 16384 gives quotient 65536 and S6 = 16384; n =
                            // 8192 gives 131072 and S6 = 32768.
                            uint sll1Src = c.A2;
                            c.A2 = c.A2 >> 2;
                            if (Pgxp.CpuTracking)
                            {
                                // Srl records a logical right shift of register 6 by 2. The sign
                                // comes back through the HI bits or-ed in below, not through the
                                // shift itself.
                                PgxpCpu.Srl(6, 6, 2, c.A2, sll1Src);
                            }
                            // HI shifted left by 30 supplies the top two bits of the result.
                            // Example: for a quotient of -65536, HI = 0xFFFFFFFF becomes
                            // 0xC0000000, LO = 0xFFFF0000 becomes 0x3FFFC000, and the or gives
                            // 0xFFFFC000, which is -16384.
                            uint sll2Src = c.T9;
                            c.T9 = c.T9 << 30;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sll(25, 25, 30, c.T9, sll2Src);
                            }
                            // The or of the two parts completes the 2-bit rescale. It is done in
                            // registers so the tracker sees every step.
                            uint lhs = c.T9;
                            uint rhs = c.A2;
                            c.A2 = lhs | rhs;
                            if (Pgxp.CpuTracking)
                            {
                                // Bitwise records the or of registers 25 and 6 into 6.
                                PgxpCpu.Bitwise(6, 25, 6, c.A2, lhs, rhs);
                            }
                            // The result passes through V0 into S6 because S6 must survive every
                            // call made in the loop. The MIPS convention has callees preserve S
                            // registers, and the loop relies on that.
                            c.V0 = c.A2;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(2, 6, c.V0);
                            }
                            // S6 ends up as roughly 2^28 / n, the reciprocal of n in the 1.14
                            // format where 16384 means 1.0. Example: n = 32768 gives 2^30 / 32768
                            // = 32768, shifted to 8192, which is 0.5. S6 later scales the change
                            // term on the push path and the summed vector on the response path.
                            c.S6 = c.V0;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(22, 2, c.S6);
                            }
                            // S4 is the entry index, starting at 0 and compared against the count
                            // each pass.
                            c.S4 = 0u;
                            if (Pgxp.CpuTracking)
                            {
                                // Move from register 0 marks S4 (register 20) as zero.
                                PgxpCpu.Move(20, 0, c.S4);
                            }
                            // S5 walks the state block four bytes per entry, so S5+32 and S5+80
                            // address the S4-th word of two arrays inside the block. Example: S4 =
                            // 2 gives S5 = S1 + 8, so [S5+32] is [S1+40].
                            c.S5 = c.S1;
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Move(21, 17, c.S5);
                            }
                            // Stack slot 16 first receives S6 and is overwritten with per-entry
                            // values during the loop. Stack copies written in this method are
                            // working copies; the arithmetic always uses the registers.
                            ram.WriteU32(c.SP + 16u, c.S6);
                            if (Pgxp.CpuTracking)
                            {
                                PgxpCpu.Sw(22, c.SP + 16u, c.S6);
                            }
                            // Each pass handles entry S4. Count, flag word and mode are read from
                            // memory on every pass, so a value one called routine leaves there is
                            // seen by the next pass.
                            while (true)
                            {
                                // The loop head is marked with its guest block address on every
                                // pass.
                                ExecutionTrace.Block(0x80112568u);
                                // Interrupts are polled once per pass with the full context and
                                // memory, so a long entry list still gives the runtime a chance to
                                // deliver them between entries.
                                Interrupts.Poll(c, m);
                                // The entry count is the word at [S1+128].
                                uint t8 = c.S1 + 128u;
                                c.V0 = ram.ReadU32(t8);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Lw(2, t8, c.V0);
                                }
                                // The count test is signed: a count of zero or any negative value
                                // ends the loop before any entry is touched. Example: count 3 runs
                                // S4 = 0, 1 and 2, and exits when S4 reaches 3.
                                uint slt1 = c.S4;
                                uint slt2 = c.V0;
                                // Slt gives 1 when S4 is below the count and 0 otherwise. Zero is
                                // the exit condition.
                                c.V0 = ((int)slt1 < (int)slt2) ? 1u : 0u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Slt(2, 20, 2, c.V0, slt1, slt2);
                                }
                                // On exit V0 is set to 1, and the statement after the loop stores
                                // it as the status at [S1+16]. This break is the loop's only exit.
                                if (c.V0 == 0u)
                                {
                                    uint t9 = 0u;
                                    c.V0 = 1u;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Ori(2, 0, 1, c.V0, t9);
                                    }
                                    break;
                                }
                                uint t10 = 0u;
                                c.V0 = 1u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Ori(2, 0, 1, c.V0, t10);
                                }
                                // The word at [S1+4] decides, for every entry, which of two
                                // treatments applies. Nonzero sends the entry to func_801117B8 and
                                // then clears [S1+12]; zero runs the mode-based logic that
                                // follows. The flag is read on every pass, so it can change
                                // between entries.
                                uint t11 = c.S1 + 4u;
                                c.V0 = ram.ReadU32(t11);
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Lw(2, t11, c.V0);
                                }
                                // Zero flag: the per-entry scale is staged first, then the mode
                                // decides between a call and vector work.
                                if (c.V0 == 0u)
                                {
                                    c.A0 = c.S1;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Move(4, 17, c.A0);
                                    }
                                    // [S5+80] is the S4-th word of the array at [S1+80]. It is
                                    // copied to [S0+396] and is the per-entry factor in every 1.14
                                    // multiply that produces the final vector, on both the push
                                    // path and the response path.
                                    uint t13 = c.S5 + 80u;
                                    c.V0 = ram.ReadU32(t13);
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Lw(2, t13, c.V0);
                                    }
                                    // Through this store the factor reaches the work area, where
                                    // each scaling step reads it again.
                                    ram.WriteU32(c.S0 + 396u, c.V0);
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Sw(2, c.S0 + 396u, c.V0);
                                    }
                                    // Mode 3 sends the entry to func_80110C90 and does nothing
                                    // else for it. Any other mode continues with the record-based
                                    // logic.
                                    uint t14 = c.S1 + 200u;
                                    c.V1 = ram.ReadU32(t14);
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Lw(3, t14, c.V1);
                                    }
                                    uint t15 = 0u;
                                    // The constant 3 is built in V0 for the register-to-register
                                    // comparison that follows.
                                    c.V0 = 3u;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Ori(2, 0, 3, c.V0, t15);
                                    }
                                    // Modes other than 3 reach the code that can change the
                                    // entry's vector.
                                    if (c.V1 != c.V0)
                                    {
                                        c.A0 = c.S1;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Move(4, 17, c.A0);
                                        }
                                        // Mode 2 skips the threshold test and goes to the main
                                        // path with useAltPath still false. Other modes compare
                                        // [S1+144] with a field of the selected record first.
                                        uint t17 = c.S1 + 200u;
                                        c.V0 = ram.ReadU32(t17);
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Lw(2, t17, c.V0);
                                        }
                                        uint t18 = 0u;
                                        // T2 = 2 is the mode compared against; register 10 is T2.
                                        c.T2 = 2u;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Ori(10, 0, 2, c.T2, t18);
                                        }
                                        // useAltPath picks between the two ways this method
                                        // changes the entry's vector. False leads to the push
                                        // along the direction at [S1+152..160]; true leads to the
                                        // response step that ends with clamping.
                                        bool useAltPath = false;
                                        if (c.V0 != c.T2)
                                        {
                                            // [S1+136] is a code that selects one 44-byte record
                                            // in the table at S3. The code is read again every
                                            // time a record field is needed, so it is never kept
                                            // in a register across steps.
                                            uint t19 = c.S1 + 136u;
                                            c.V1 = ram.ReadU32(t19);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(3, t19, c.V1);
                                            }
                                            uint t20 = c.S2;
                                            c.V0 = ram.ReadU32(t20);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(2, t20, c.V0);
                                            }
                                            // 44 * code is built without a multiply, as 3c, 12c,
                                            // 11c and then 44c. Example: code 5 gives 15, 60, 55
                                            // and 220, so the record starts at S3 + 220. The
                                            // arithmetic wraps, so a negative code addresses below
                                            // S3.
                                            uint lhsb = c.V1;
                                            c.V0 = c.V1 << 1;
                                            if (Pgxp.CpuTracking)
                                            {
                                                // Sll records code shifted left by one (2c), which
                                                // the add then makes 3c.
                                                PgxpCpu.Sll(2, 3, 1, c.V0, lhsb);
                                            }
                                            uint lhsv = c.V0;
                                            uint rhsv = c.V1;
                                            c.V0 = lhsv + rhsv;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Add(2, 2, 3, c.V0, lhsv, rhsv);
                                            }
                                            // Shifting 3c left by two gives 12c.
                                            uint lhsd = c.V0;
                                            c.V0 = c.V0 << 2;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Sll(2, 2, 2, c.V0, lhsd);
                                            }
                                            // Subtracting c from 12c gives 11c.
                                            uint lhsp = c.V0;
                                            uint rhsp = c.V1;
                                            c.V0 = lhsp - rhsp;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Sub(2, 2, 3, c.V0, lhsp, rhsp);
                                            }
                                            // Shifting 11c left by two gives 44c, the record
                                            // stride in bytes.
                                            uint bshA = c.V0;
                                            c.V0 = c.V0 << 2;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Sll(2, 2, 2, c.V0, bshA);
                                            }
                                            // The record base is S3 + 44c, and each field below is
                                            // a fixed offset from it.
                                            uint addA = c.V0;
                                            uint addB = c.S3;
                                            c.V0 = addA + addB;
                                            if (Pgxp.CpuTracking)
                                            {
                                                // Add records the sum with S3, register 19, as the
                                                // second source.
                                                PgxpCpu.Add(2, 2, 19, c.V0, addA, addB);
                                            }
                                            // Field 24 of the record is a threshold compared with
                                            // [S1+144].
                                            uint t21 = c.V0 + 24u;
                                            c.V1 = ram.ReadU32(t21);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(3, t21, c.V1);
                                            }
                                            // The threshold is copied to two stack slots; the
                                            // comparison uses the register copy.
                                            ram.WriteU32(c.SP + 24u, c.V1);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Sw(3, c.SP + 24u, c.V1);
                                            }
                                            ram.WriteU32(c.SP + 16u, c.V1);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Sw(3, c.SP + 16u, c.V1);
                                            }
                                            // [S1+144] is compared signed against the threshold.
                                            uint t22 = c.S1 + 144u;
                                            c.V0 = ram.ReadU32(t22);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(2, t22, c.V0);
                                            }
                                            // If [S1+144] is at least the threshold, useAltPath
                                            // becomes true. Example: with threshold 100, a value
                                            // of 100 takes the alternate path and 99 stays on the
                                            // main path.
                                            uint slt3 = c.V0;
                                            uint slt4 = c.V1;
                                            c.V0 = ((int)slt3 < (int)slt4) ? 1u : 0u;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Slt(2, 2, 3, c.V0, slt3, slt4);
                                            }
                                            // A zero Slt result means not below the threshold;
                                            // only then is the alternate path chosen.
                                            if (c.V0 == 0u)
                                            {
                                                useAltPath = true;
                                            }
                                        }
                                        // Main path, reached with mode 2, or with another mode
                                        // whose [S1+144] is below the record threshold.
                                        if (!useAltPath)
                                        {
                                            // The mode is read again before deciding whether
                                            // DispatchByCode runs.
                                            uint t23 = c.S1 + 200u;
                                            c.V0 = ram.ReadU32(t23);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(2, t23, c.V0);
                                            }
                                            // (mode - 1) compared unsigned below 2 is true only
                                            // for modes 1 and 2; mode 0 wraps to 0xFFFFFFFF and
                                            // fails.
                                            uint s1 = c.V0;
                                            c.V0 = c.V0 - 1u;
                                            if (Pgxp.CpuTracking)
                                            {
                                                // 0xFFFF as a signed 16-bit immediate is -1.
                                                PgxpCpu.Addi(2, 2, unchecked((short)0xFFFFu), c.V0, s1);
                                            }
                                            uint s2 = c.V0;
                                            // The unsigned compare folds two equality tests into
                                            // one.
                                            c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                            if (Pgxp.CpuTracking)
                                            {
                                                // Sltiu records the unsigned compare of register 2
                                                // against 2.
                                                PgxpCpu.Sltiu(2, 2, 2, c.V0, s2);
                                            }
                                            // Other modes only set A0 to the block address and
                                            // make no call.
                                            if (c.V0 == 0u)
                                            {
                                                c.A0 = c.S1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(4, 17, c.A0);
                                                }
                                            }
                                            else
                                            {
                                                // Modes 1 and 2 call DispatchByCode with the same
                                                // four arguments the other callees get: block,
                                                // divisor pointer, entry index and table base.
                                                c.A0 = c.S1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(4, 17, c.A0);
                                                }
                                                c.A1 = c.S2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(5, 18, c.A1);
                                                }
                                                // A2 carries the entry index S4, so the callee knows
                                                // which entry it is handling.
                                                c.A2 = c.S4;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(6, 20, c.A2);
                                                }
                                                c.A3 = c.S3;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(7, 19, c.A3);
                                                }
                                                // RA is loaded with a guest return address before
                                                // the call, as the guest's jump-and-link would, so
                                                // the callee sees the value it expects. After the
                                                // call, execution continues with the next C#
                                                // statement whatever RA then holds.
                                                c.RA = 0x80112658u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    // Const marks register 31 as a known constant for
                                                    // the tracker.
                                                    PgxpCpu.Const(31, c.RA);
                                                }
                                                // The call receives the same context and memory
                                                // objects, so any register or memory change it makes
                                                // is visible to the code below.
                                                DispatchByCode(c, m);
                                            }
                                            // The mode is read again after the optional call, so a
                                            // mode value DispatchByCode leaves in [S1+200] is the
                                            // one tested here.
                                            uint t24 = c.S1 + 200u;
                                            c.V0 = ram.ReadU32(t24);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(2, t24, c.V0);
                                            }
                                            uint t25 = 0u;
                                            c.T2 = 2u;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Ori(10, 0, 2, c.T2, t25);
                                            }
                                            // Mode 2 ends this entry's work on the main path; only
                                            // other modes go on to the code test and the push.
                                            if (c.V0 != c.T2)
                                            {
                                                // The code is read again for a classification chain
                                                // that leaves A0 = 0 for codes 8, 9, 10, 11, 12, 13,
                                                // 16, 22, 23, 24, 26 and 27, and A0 = 1 for every
                                                // other code. A0 = 0 skips the push.
                                                uint t26 = c.S1 + 136u;
                                                c.V1 = ram.ReadU32(t26);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t26, c.V1);
                                                }
                                                // Each pair test subtracts the lower code of a pair
                                                // and checks for an unsigned result below 2. One
                                                // compare covers two codes, and negative codes never
                                                // match because they wrap to large values.
                                                uint s3 = c.V1;
                                                c.V0 = c.V1 - 8u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    // 0xFFF8 as a signed 16-bit immediate is -8, so this
                                                    // computes code - 8.
                                                    PgxpCpu.Addi(2, 3, unchecked((short)0xFFF8u), c.V0, s3);
                                                }
                                                // Codes 8 and 9 give 0 or 1 and match. Example: code
                                                // 7 gives 0xFFFFFFFF, which is not below 2, so it
                                                // moves on to the next test.
                                                uint s4 = c.V0;
                                                c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sltiu(2, 2, 2, c.V0, s4);
                                                }
                                                // A matched pair clears A0. A0 is also cleared in
                                                // the else branch, so it stays 0 unless the final
                                                // test sets it.
                                                if (c.V0 != 0u)
                                                {
                                                    c.A0 = 0u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 0, c.A0);
                                                    }
                                                }
                                                else
                                                {
                                                    // A0 is cleared before the remaining tests, so every
                                                    // early match leaves it 0.
                                                    c.A0 = 0u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 0, c.A0);
                                                    }
                                                    // Codes 10 and 11 match here.
                                                    uint s5 = c.V1;
                                                    c.V0 = c.V1 - 10u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        // 0xFFF6 is -10 as a signed immediate.
                                                        PgxpCpu.Addi(2, 3, unchecked((short)0xFFF6u), c.V0, s5);
                                                    }
                                                    // A match leaves A0 = 0; the V0 computed inside the
                                                    // match is not a result of the chain.
                                                    uint s6 = c.V0;
                                                    c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sltiu(2, 2, 2, c.V0, s6);
                                                    }
                                                    // Matching 10 or 11 ends the chain; otherwise codes
                                                    // 12 and 13 are tested.
                                                    if (c.V0 != 0u)
                                                    {
                                                        uint s7 = c.V1;
                                                        c.V0 = c.V1 - 12u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            // 0xFFF4 is -12; the value stays in V0 only.
                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFF4u), c.V0, s7);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Codes 12 and 13 are tested with the same
                                                        // subtract-and-compare.
                                                        uint s8 = c.V1;
                                                        c.V0 = c.V1 - 12u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFF4u), c.V0, s8);
                                                        }
                                                        uint s9 = c.V0;
                                                        c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sltiu(2, 2, 2, c.V0, s9);
                                                        }
                                                        if (c.V0 != 0u)
                                                        {
                                                            // A match on 12 or 13 leaves A0 = 0 and V0 = 16.
                                                            uint s10 = 0u;
                                                            c.V0 = 16u;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(2, 0, 16, c.V0, s10);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Otherwise the constant 16 is built for a single
                                                            // equality test.
                                                            uint u1 = 0u;
                                                            c.V0 = 16u;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(2, 0, 16, c.V0, u1);
                                                            }
                                                            // Code 16 alone is matched by equality, since 17 is
                                                            // not in the list.
                                                            if (c.V1 == c.V0)
                                                            {
                                                                uint u2 = c.V1;
                                                                c.V0 = c.V1 - 22u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    // 0xFFEA is -22.
                                                                    PgxpCpu.Addi(2, 3, unchecked((short)0xFFEAu), c.V0, u2);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Codes 22 and 23 are tested as a pair.
                                                                uint u3 = c.V1;
                                                                c.V0 = c.V1 - 22u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    PgxpCpu.Addi(2, 3, unchecked((short)0xFFEAu), c.V0, u3);
                                                                }
                                                                uint u4 = c.V0;
                                                                c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    PgxpCpu.Sltiu(2, 2, 2, c.V0, u4);
                                                                }
                                                                // A match on 22 or 23 ends the chain with A0 = 0.
                                                                if (c.V0 != 0u)
                                                                {
                                                                    uint u5 = 0u;
                                                                    c.V0 = 24u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Ori(2, 0, 24, c.V0, u5);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Otherwise the constant 24 is built for another
                                                                    // single equality test.
                                                                    uint u6 = 0u;
                                                                    c.V0 = 24u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Ori(2, 0, 24, c.V0, u6);
                                                                    }
                                                                    // Code 24 is matched by equality, since 25 is not in
                                                                    // the list.
                                                                    if (c.V1 == c.V0)
                                                                    {
                                                                        uint u7 = c.V1;
                                                                        c.V0 = c.V1 - 26u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            // 0xFFE6 is -26.
                                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFE6u), c.V0, u7);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // The last pair, 26 and 27, decides A0 directly
                                                                        // instead of branching.
                                                                        uint u8 = c.V1;
                                                                        c.V0 = c.V1 - 26u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFE6u), c.V0, u8);
                                                                        }
                                                                        // This compare gives 1 for codes 26 and 27 and 0 for
                                                                        // any code not matched earlier.
                                                                        uint u9 = c.V0;
                                                                        c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            PgxpCpu.Sltiu(2, 2, 2, c.V0, u9);
                                                                        }
                                                                        // A0 = compare result XOR 1 flips that, so codes 26
                                                                        // and 27 give 0 and all others give 1. Example: code
                                                                        // 30 gives 30 - 26 = 4, the compare yields 0, and A0
                                                                        // becomes 1, so the push runs.
                                                                        uint uB = c.V0;
                                                                        c.A0 = c.V0 ^ 1u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            PgxpCpu.Ori(4, 2, 1, c.A0, uB);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // Push step for codes outside the list. A magnitude
                                                // is built from [S1+144], [S1+148] and record fields
                                                // 12 and 16, spread along the direction at
                                                // [S1+152..160], scaled by the per-entry factor, and
                                                // added to the words at 52, 56 and 60 of the entry's
                                                // object.
                                                if (c.A0 != 0u)
                                                {
                                                    // The code is read again here to address the record
                                                    // once more.
                                                    uint t27 = c.S1 + 136u;
                                                    c.V1 = ram.ReadU32(t27);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t27, c.V1);
                                                    }
                                                    // T1 is the S4-th word of the array at [S1+32], the
                                                    // address of the entry's object whose words at 52,
                                                    // 56 and 60 receive the result. It is fetched now
                                                    // and used only at the end of this step.
                                                    uint t28 = c.S5 + 32u;
                                                    c.T1 = ram.ReadU32(t28);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(9, t28, c.T1);
                                                    }
                                                    uint t29 = c.S2;
                                                    c.V0 = ram.ReadU32(t29);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t29, c.V0);
                                                    }
                                                    uint t30 = c.SP + 288u;
                                                    c.A1 = ram.ReadU32(t30);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(5, t30, c.A1);
                                                    }
                                                    // Same 44 * code record address as before, rebuilt
                                                    // from the fresh code.
                                                    uint shA = c.V1;
                                                    c.V0 = c.V1 << 1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 3, 1, c.V0, shA);
                                                    }
                                                    uint shB = c.V0;
                                                    uint shC = c.V1;
                                                    c.V0 = shB + shC;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 3, c.V0, shB, shC);
                                                    }
                                                    uint shD = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, shD);
                                                    }
                                                    uint shE = c.V0;
                                                    uint shF = c.V1;
                                                    c.V0 = shE - shF;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sub(2, 2, 3, c.V0, shE, shF);
                                                    }
                                                    uint shG = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, shG);
                                                    }
                                                    uint shH = c.V0;
                                                    // Adding S3 gives the record base again.
                                                    uint shI = c.S3;
                                                    c.V0 = shH + shI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 19, c.V0, shH, shI);
                                                    }
                                                    // Field 12 of the record is a base rate b.
                                                    uint addi = c.V0 + 12u;
                                                    c.V1 = ram.ReadU32(addi);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, addi, c.V1);
                                                    }
                                                    // b is copied to two stack slots; the multiply below
                                                    // uses the register.
                                                    ram.WriteU32(c.SP + 40u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 40u, c.V1);
                                                    }
                                                    ram.WriteU32(c.SP + 32u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 32u, c.V1);
                                                    }
                                                    // [S1+144] is the first factor of the magnitude.
                                                    uint t31 = c.S1 + 144u;
                                                    c.V0 = ram.ReadU32(t31);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t31, c.V0);
                                                    }
                                                    // First 1.14 product: m0 = [S1+144] * b >> 14.
                                                    // Example: [S1+144] = 32768 and b = 8192 give
                                                    // 268435456, so m0 = 16384.
                                                    uint mlA = c.V0;
                                                    uint mlB = c.V1;
                                                    long lat1 = (long)(int)mlA * (long)(int)mlB;
                                                    c.LO = (uint)lat1;
                                                    c.HI = (uint)(lat1 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(2, 3, c.HI, c.LO, mlA, mlB, true);
                                                    }
                                                    // LO goes to A1 and HI to T9. The same
                                                    // split-and-recombine pattern follows every multiply
                                                    // in this method.
                                                    c.A1 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(5, c.A1, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    // (HI << 18) | (LO >> 14) keeps the low 32 bits of
                                                    // the product shifted right by 14, with the sign
                                                    // supplied by HI. Example: -16384 * 16384 =
                                                    // -268435456, where HI = 0xFFFFFFFF and LO =
                                                    // 0xF0000000; LO >> 14 is 0x3C000, HI << 18 is
                                                    // 0xFFFC0000, and the or gives 0xFFFFC000, which is
                                                    // -16384.
                                                    uint srl1 = c.A1;
                                                    c.A1 = c.A1 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(5, 5, 14, c.A1, srl1);
                                                    }
                                                    // The 18-bit left shift of HI fills exactly the 14
                                                    // bits the right shift of LO vacated at the top.
                                                    uint sll1 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, sll1);
                                                    }
                                                    // The or completes the rescale; a product whose
                                                    // shifted value needs more than 32 bits loses its
                                                    // top bits here.
                                                    uint orL = c.T9;
                                                    uint orR = c.A1;
                                                    c.A1 = orL | orR;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(5, 25, 5, c.A1, orL, orR);
                                                    }
                                                    // m0 is copied to stack slot 16, replacing the
                                                    // reciprocal copy placed there before the loop.
                                                    ram.WriteU32(c.SP + 16u, c.A1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(5, c.SP + 16u, c.A1);
                                                    }
                                                    // m0 is parked at [S0+304]. The change term is added
                                                    // to it there, so [S0+304] holds the full magnitude
                                                    // m when the direction products read it.
                                                    ram.WriteU32(c.S0 + 304u, c.A1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(5, c.S0 + 304u, c.A1);
                                                    }
                                                    // The record is addressed once more for field 16.
                                                    uint t32 = c.S1 + 136u;
                                                    c.V1 = ram.ReadU32(t32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t32, c.V1);
                                                    }
                                                    uint t33 = c.S2;
                                                    c.V0 = ram.ReadU32(t33);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t33, c.V0);
                                                    }
                                                    uint sA = c.V1;
                                                    c.V0 = c.V1 << 1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 3, 1, c.V0, sA);
                                                    }
                                                    uint sB = c.V0;
                                                    uint sC = c.V1;
                                                    c.V0 = sB + sC;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 3, c.V0, sB, sC);
                                                    }
                                                    uint sD = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, sD);
                                                    }
                                                    uint sE = c.V0;
                                                    uint sF = c.V1;
                                                    c.V0 = sE - sF;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sub(2, 2, 3, c.V0, sE, sF);
                                                    }
                                                    uint sG = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, sG);
                                                    }
                                                    uint sH = c.V0;
                                                    uint sI = c.S3;
                                                    c.V0 = sH + sI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 19, c.V0, sH, sI);
                                                    }
                                                    // Field 16 of the record is a gain g for how far
                                                    // [S1+144] has moved.
                                                    uint sAddi = c.V0 + 16u;
                                                    c.A0 = ram.ReadU32(sAddi);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, sAddi, c.A0);
                                                    }
                                                    // g is copied to two stack slots; the multiply below
                                                    // uses the register.
                                                    ram.WriteU32(c.SP + 72u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.SP + 72u, c.A0);
                                                    }
                                                    ram.WriteU32(c.SP + 64u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.SP + 64u, c.A0);
                                                    }
                                                    // [S1+144] and [S1+148] are read for the change
                                                    // term.
                                                    uint t34 = c.S1 + 144u;
                                                    c.V1 = ram.ReadU32(t34);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t34, c.V1);
                                                    }
                                                    uint t35 = c.S1 + 148u;
                                                    c.V0 = ram.ReadU32(t35);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t35, c.V0);
                                                    }
                                                    // Change d = [S1+144] - [S1+148], with wrapping
                                                    // 32-bit subtraction. The end of this method copies
                                                    // [S1+144] into [S1+148] after the loop and the
                                                    // clearing step zeroes it, so d measures movement
                                                    // since [S1+148] was last set. Example: 5000 now and
                                                    // 4000 stored gives d = 1000.
                                                    uint subA = c.V1;
                                                    uint subB = c.V0;
                                                    c.V1 = subA - subB;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sub(3, 3, 2, c.V1, subA, subB);
                                                    }
                                                    uint t36 = c.SP + 296u;
                                                    c.V0 = ram.ReadU32(t36);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t36, c.V0);
                                                    }
                                                    // The first product goes to one stack slot and d to
                                                    // another.
                                                    ram.WriteU32(c.SP + 288u, c.A1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(5, c.SP + 288u, c.A1);
                                                    }
                                                    ram.WriteU32(c.SP + 72u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 72u, c.V1);
                                                    }
                                                    // g * d >> 14. Example: g = 8192 (0.5) and d = 1000
                                                    // give 8192000, which rescales to 500.
                                                    uint t38 = c.A0;
                                                    uint t39 = c.V1;
                                                    long mult = (long)(int)t38 * (long)(int)t39;
                                                    c.LO = (uint)mult;
                                                    c.HI = (uint)(mult >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(4, 3, c.HI, c.LO, t38, t39, true);
                                                    }
                                                    c.V0 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(2, c.V0, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    // The same 14-bit rescale as before, applied to the
                                                    // gain product.
                                                    uint tsrl = c.V0;
                                                    c.V0 = c.V0 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(2, 2, 14, c.V0, tsrl);
                                                    }
                                                    uint tsll = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll);
                                                    }
                                                    uint torL = c.T9;
                                                    uint torR = c.V0;
                                                    c.V0 = torL | torR;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(2, 25, 2, c.V0, torL, torR);
                                                    }
                                                    uint t40 = c.SP + 304u;
                                                    c.V1 = ram.ReadU32(t40);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t40, c.V1);
                                                    }
                                                    // The gain product is copied to two stack slots
                                                    // before being scaled again.
                                                    ram.WriteU32(c.SP + 56u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 56u, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 296u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 296u, c.V0);
                                                    }
                                                    // The gain product is multiplied by S6, the
                                                    // reciprocal of the divisor, so in effect the change
                                                    // term is divided by n. Example: 500 with S6 = 32768
                                                    // (n = 8192) gives 500 * 32768 >> 14 = 1000.
                                                    uint t42 = c.V0;
                                                    uint t43 = c.S6;
                                                    long mult2 = (long)(int)t42 * (long)(int)t43;
                                                    c.LO = (uint)mult2;
                                                    c.HI = (uint)(mult2 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(2, 22, c.HI, c.LO, t42, t43, true);
                                                    }
                                                    // LO and HI go to V1 and T9 for the same
                                                    // recombination.
                                                    c.V1 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(3, c.V1, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl2 = c.V1;
                                                    c.V1 = c.V1 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(3, 3, 14, c.V1, tsrl2);
                                                    }
                                                    uint tsll2 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll2);
                                                    }
                                                    uint torL2 = c.T9;
                                                    uint torR2 = c.V1;
                                                    c.V1 = torL2 | torR2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(3, 25, 3, c.V1, torL2, torR2);
                                                    }
                                                    // m0 is read back from the work area to be summed
                                                    // with the scaled change term.
                                                    uint t44 = c.S0 + 304u;
                                                    c.V0 = ram.ReadU32(t44);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t44, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 48u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 48u, c.V1);
                                                    }
                                                    // m = m0 + change term, with wrapping 32-bit
                                                    // addition. Example: 16384 + 1000 = 17384.
                                                    uint plusL = c.V0;
                                                    uint plusR = c.V1;
                                                    c.V0 = plusL + plusR;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 3, c.V0, plusL, plusR);
                                                    }
                                                    // The sum replaces m0 at [S0+304]; the three
                                                    // direction products below read m from there.
                                                    ram.WriteU32(c.SP + 32u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 32u, c.V0);
                                                    }
                                                    ram.WriteU32(c.S0 + 304u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.S0 + 304u, c.V0);
                                                    }
                                                    // The direction F is the three words at [S1+152],
                                                    // [S1+156] and [S1+160]. Each is multiplied by m and
                                                    // rescaled into [S0+192], [S0+196] and [S0+200].
                                                    // Example: F = (16384, 0, 0) with m = 17384 gives
                                                    // (17384, 0, 0).
                                                    uint t45 = c.S1 + 152u;
                                                    c.A0 = ram.ReadU32(t45);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t45, c.A0);
                                                    }
                                                    uint t46 = c.S0 + 304u;
                                                    c.V0 = ram.ReadU32(t46);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t46, c.V0);
                                                    }
                                                    uint t47 = c.SP + 312u;
                                                    c.T2 = ram.ReadU32(t47);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(10, t47, c.T2);
                                                    }
                                                    ram.WriteU32(c.SP + 304u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 304u, c.V1);
                                                    }
                                                    // Fx * m uses the same signed 64-bit product and
                                                    // 14-bit rescale.
                                                    uint t48 = c.A0;
                                                    uint t49 = c.V0;
                                                    long mult3 = (long)(int)t48 * (long)(int)t49;
                                                    c.LO = (uint)mult3;
                                                    c.HI = (uint)(mult3 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(4, 2, c.HI, c.LO, t48, t49, true);
                                                    }
                                                    c.T2 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(10, c.T2, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl3 = c.T2;
                                                    c.T2 = c.T2 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(10, 10, 14, c.T2, tsrl3);
                                                    }
                                                    uint tsll3 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll3);
                                                    }
                                                    uint torL3 = c.T9;
                                                    uint torR3 = c.T2;
                                                    c.T2 = torL3 | torR3;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(10, 25, 10, c.T2, torL3, torR3);
                                                    }
                                                    // The x component passes through V0 to its stack
                                                    // copy and its work slot.
                                                    c.V0 = c.T2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(2, 10, c.V0);
                                                    }
                                                    // The rescaled x component goes to [S0+192] and to
                                                    // stack slots.
                                                    ram.WriteU32(c.SP + 48u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 48u, c.V0);
                                                    }
                                                    ram.WriteU32(c.S0 + 192u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.S0 + 192u, c.V0);
                                                    }
                                                    // Fy times m goes to [S0+196]. The magnitude is
                                                    // reloaded from [S0+304] for each component instead
                                                    // of being kept in a register.
                                                    uint t50 = c.S1 + 156u;
                                                    c.A0 = ram.ReadU32(t50);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t50, c.A0);
                                                    }
                                                    uint t51 = c.S0 + 304u;
                                                    c.V1 = ram.ReadU32(t51);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t51, c.V1);
                                                    }
                                                    ram.WriteU32(c.SP + 312u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 312u, c.V0);
                                                    }
                                                    uint t53 = c.SP + 320u;
                                                    c.V0 = ram.ReadU32(t53);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t53, c.V0);
                                                    }
                                                    // Fy * m, signed, with the same rescale.
                                                    uint t54 = c.A0;
                                                    uint t55 = c.V1;
                                                    long mult4 = (long)(int)t54 * (long)(int)t55;
                                                    c.LO = (uint)mult4;
                                                    c.HI = (uint)(mult4 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(4, 3, c.HI, c.LO, t54, t55, true);
                                                    }
                                                    c.V0 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(2, c.V0, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl4 = c.V0;
                                                    c.V0 = c.V0 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(2, 2, 14, c.V0, tsrl4);
                                                    }
                                                    uint tsll4 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll4);
                                                    }
                                                    uint torL4 = c.T9;
                                                    uint torR4 = c.V0;
                                                    c.V0 = torL4 | torR4;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(2, 25, 2, c.V0, torL4, torR4);
                                                    }
                                                    // The y component is stored to its stack slots and
                                                    // to [S0+196].
                                                    ram.WriteU32(c.SP + 56u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 56u, c.V0);
                                                    }
                                                    ram.WriteU32(c.S0 + 196u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.S0 + 196u, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 320u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 320u, c.V0);
                                                    }
                                                    // Fz times m gives the third component.
                                                    uint t56 = c.S1 + 160u;
                                                    c.V1 = ram.ReadU32(t56);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t56, c.V1);
                                                    }
                                                    uint t57 = c.S0 + 304u;
                                                    c.V0 = ram.ReadU32(t57);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t57, c.V0);
                                                    }
                                                    uint t58 = c.SP + 328u;
                                                    c.T2 = ram.ReadU32(t58);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(10, t58, c.T2);
                                                    }
                                                    // Fz * m; the low half lands in T2.
                                                    uint t59 = c.V1;
                                                    uint t60 = c.V0;
                                                    long mult5 = (long)(int)t59 * (long)(int)t60;
                                                    c.LO = (uint)mult5;
                                                    c.HI = (uint)(mult5 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(3, 2, c.HI, c.LO, t59, t60, true);
                                                    }
                                                    c.T2 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(10, c.T2, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl5 = c.T2;
                                                    c.T2 = c.T2 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(10, 10, 14, c.T2, tsrl5);
                                                    }
                                                    uint tsll5 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll5);
                                                    }
                                                    uint torL5 = c.T9;
                                                    uint torR5 = c.T2;
                                                    c.T2 = torL5 | torR5;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(10, 25, 10, c.T2, torL5, torR5);
                                                    }
                                                    // Second pass over the same three slots: each
                                                    // component is multiplied by the per-entry factor at
                                                    // [S0+396] and rescaled in place. Example: 17384
                                                    // with factor 8192 (0.5) becomes 8692.
                                                    uint t61 = c.S0 + 192u;
                                                    c.A0 = ram.ReadU32(t61);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t61, c.A0);
                                                    }
                                                    // The factor is reloaded from the work area for this
                                                    // component.
                                                    uint t62 = c.S0 + 396u;
                                                    c.V1 = ram.ReadU32(t62);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t62, c.V1);
                                                    }
                                                    c.V0 = c.T2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(2, 10, c.V0);
                                                    }
                                                    // The z product is stored to [S0+200] before that
                                                    // slot is read back for its own scaling; each slot
                                                    // holds its direction product before it is scaled.
                                                    ram.WriteU32(c.SP + 80u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 80u, c.V0);
                                                    }
                                                    ram.WriteU32(c.S0 + 200u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.S0 + 200u, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 328u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 328u, c.V0);
                                                    }
                                                    uint t63 = c.SP + 336u;
                                                    c.V0 = ram.ReadU32(t63);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t63, c.V0);
                                                    }
                                                    // x times the per-entry factor.
                                                    uint t64 = c.A0;
                                                    uint t65 = c.V1;
                                                    long mult6 = (long)(int)t64 * (long)(int)t65;
                                                    c.LO = (uint)mult6;
                                                    c.HI = (uint)(mult6 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(4, 3, c.HI, c.LO, t64, t65, true);
                                                    }
                                                    c.V0 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(2, c.V0, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl6 = c.V0;
                                                    c.V0 = c.V0 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(2, 2, 14, c.V0, tsrl6);
                                                    }
                                                    uint tsll6 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll6);
                                                    }
                                                    uint torL6 = c.T9;
                                                    uint torR6 = c.V0;
                                                    c.V0 = torL6 | torR6;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(2, 25, 2, c.V0, torL6, torR6);
                                                    }
                                                    // The scaled x replaces the direction product at
                                                    // [S0+192].
                                                    ram.WriteU32(c.SP + 88u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 88u, c.V0);
                                                    }
                                                    ram.WriteU32(c.S0 + 192u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.S0 + 192u, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 336u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 336u, c.V0);
                                                    }
                                                    // y times the per-entry factor, read back from
                                                    // [S0+196].
                                                    uint t66 = c.S0 + 196u;
                                                    c.V1 = ram.ReadU32(t66);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t66, c.V1);
                                                    }
                                                    uint t67 = c.S0 + 396u;
                                                    c.V0 = ram.ReadU32(t67);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t67, c.V0);
                                                    }
                                                    uint t68 = c.SP + 344u;
                                                    c.T2 = ram.ReadU32(t68);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(10, t68, c.T2);
                                                    }
                                                    // The y component is multiplied by the factor with
                                                    // the same rescale.
                                                    uint t69 = c.V1;
                                                    uint t70 = c.V0;
                                                    long mult7 = (long)(int)t69 * (long)(int)t70;
                                                    c.LO = (uint)mult7;
                                                    c.HI = (uint)(mult7 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(3, 2, c.HI, c.LO, t69, t70, true);
                                                    }
                                                    c.T2 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(10, c.T2, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl7 = c.T2;
                                                    c.T2 = c.T2 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(10, 10, 14, c.T2, tsrl7);
                                                    }
                                                    uint tsll7 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll7);
                                                    }
                                                    uint torL7 = c.T9;
                                                    uint torR7 = c.T2;
                                                    c.T2 = torL7 | torR7;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(10, 25, 10, c.T2, torL7, torR7);
                                                    }
                                                    // The z direction product and the factor are loaded
                                                    // for the last scaling.
                                                    uint t71 = c.S0 + 200u;
                                                    c.A0 = ram.ReadU32(t71);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t71, c.A0);
                                                    }
                                                    uint t72 = c.S0 + 396u;
                                                    c.V1 = ram.ReadU32(t72);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t72, c.V1);
                                                    }
                                                    c.V0 = c.T2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(2, 10, c.V0);
                                                    }
                                                    // The scaled y replaces its direction product at
                                                    // [S0+196].
                                                    ram.WriteU32(c.SP + 96u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 96u, c.V0);
                                                    }
                                                    ram.WriteU32(c.S0 + 196u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.S0 + 196u, c.V0);
                                                    }
                                                    uint t73 = c.SP + 352u;
                                                    c.T2 = ram.ReadU32(t73);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(10, t73, c.T2);
                                                    }
                                                    ram.WriteU32(c.SP + 344u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 344u, c.V0);
                                                    }
                                                    // z times the factor; the result ends in A0.
                                                    uint t74 = c.A0;
                                                    uint t75 = c.V1;
                                                    long mult8 = (long)(int)t74 * (long)(int)t75;
                                                    c.LO = (uint)mult8;
                                                    c.HI = (uint)(mult8 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(4, 3, c.HI, c.LO, t74, t75, true);
                                                    }
                                                    c.T2 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(10, c.T2, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl8 = c.T2;
                                                    c.T2 = c.T2 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(10, 10, 14, c.T2, tsrl8);
                                                    }
                                                    uint tsll8 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll8);
                                                    }
                                                    uint torL8 = c.T9;
                                                    uint torR8 = c.T2;
                                                    c.T2 = torL8 | torR8;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(10, 25, 10, c.T2, torL8, torR8);
                                                    }
                                                    // The scaled z passes through A0 to its stack copy
                                                    // and [S0+200].
                                                    c.A0 = c.T2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 10, c.A0);
                                                    }
                                                    // Stack copy of the scaled z.
                                                    ram.WriteU32(c.SP + 104u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.SP + 104u, c.A0);
                                                    }
                                                    ram.WriteU32(c.S0 + 200u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.S0 + 200u, c.A0);
                                                    }
                                                    // The scaled vector is added to the three words of
                                                    // the entry's object at T1+52, +56 and +60, each
                                                    // with wrapping 32-bit addition.
                                                    uint t76 = c.T1 + 52u;
                                                    c.V1 = ram.ReadU32(t76);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t76, c.V1);
                                                    }
                                                    uint t77 = c.S0 + 192u;
                                                    c.V0 = ram.ReadU32(t77);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t77, c.V0);
                                                    }
                                                    // Example: 100 at offset 52 plus 8692 gives 8792.
                                                    uint poA = c.V1;
                                                    uint poB = c.V0;
                                                    c.V1 = poA + poB;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(3, 3, 2, c.V1, poA, poB);
                                                    }
                                                    ram.WriteU32(c.SP + 112u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 112u, c.V1);
                                                    }
                                                    // The updated x goes back to the object and to a
                                                    // stack slot.
                                                    ram.WriteU32(c.T1 + 52u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.T1 + 52u, c.V1);
                                                    }
                                                    // Same accumulation for the word at offset 56 with
                                                    // [S0+196].
                                                    uint t78 = c.T1 + 56u;
                                                    c.V1 = ram.ReadU32(t78);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t78, c.V1);
                                                    }
                                                    uint t79 = c.S0 + 196u;
                                                    c.V0 = ram.ReadU32(t79);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t79, c.V0);
                                                    }
                                                    uint p2A = c.V1;
                                                    uint p2B = c.V0;
                                                    c.V1 = p2A + p2B;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(3, 3, 2, c.V1, p2A, p2B);
                                                    }
                                                    ram.WriteU32(c.SP + 120u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 120u, c.V1);
                                                    }
                                                    ram.WriteU32(c.T1 + 56u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.T1 + 56u, c.V1);
                                                    }
                                                    // Same accumulation for the word at offset 60 with
                                                    // [S0+200].
                                                    uint t80 = c.T1 + 60u;
                                                    c.V1 = ram.ReadU32(t80);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t80, c.V1);
                                                    }
                                                    uint t81 = c.S0 + 200u;
                                                    c.V0 = ram.ReadU32(t81);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t81, c.V0);
                                                    }
                                                    uint p3A = c.V1;
                                                    uint p3B = c.V0;
                                                    c.V1 = p3A + p3B;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(3, 3, 2, c.V1, p3A, p3B);
                                                    }
                                                    ram.WriteU32(c.SP + 128u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 128u, c.V1);
                                                    }
                                                    ram.WriteU32(c.T1 + 60u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.T1 + 60u, c.V1);
                                                    }
                                                    // A stack slot receives the last scaled component,
                                                    // like the other working copies.
                                                    ram.WriteU32(c.SP + 352u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.SP + 352u, c.A0);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Alternate path, taken when the mode is neither 2 nor
                                            // 3 and [S1+144] has reached the record threshold. The
                                            // same code list decides whether the response step
                                            // runs, but A0 = 0 does not skip it outright: the mode
                                            // is checked again first.
                                            uint t82 = c.S1 + 136u;
                                            c.V1 = ram.ReadU32(t82);
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Lw(3, t82, c.V1);
                                            }
                                            // Same subtract-and-compare chain as on the main path,
                                            // on a fresh read of the code.
                                            uint d1 = c.V1;
                                            c.V0 = c.V1 - 8u;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Addi(2, 3, unchecked((short)0xFFF8u), c.V0, d1);
                                            }
                                            uint d2 = c.V0;
                                            c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                            if (Pgxp.CpuTracking)
                                            {
                                                PgxpCpu.Sltiu(2, 2, 2, c.V0, d2);
                                            }
                                            // Codes 8 and 9 leave A0 = 0.
                                            if (c.V0 != 0u)
                                            {
                                                c.A0 = 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(4, 0, c.A0);
                                                }
                                            }
                                            else
                                            {
                                                c.A0 = 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(4, 0, c.A0);
                                                }
                                                // Codes 10 and 11 are tested next.
                                                uint d4 = c.V1;
                                                c.V0 = c.V1 - 10u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Addi(2, 3, unchecked((short)0xFFF6u), c.V0, d4);
                                                }
                                                uint d5 = c.V0;
                                                c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sltiu(2, 2, 2, c.V0, d5);
                                                }
                                                // A match on 10 or 11 leaves A0 = 0.
                                                if (c.V0 != 0u)
                                                {
                                                    uint d7 = c.V1;
                                                    c.V0 = c.V1 - 12u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Addi(2, 3, unchecked((short)0xFFF4u), c.V0, d7);
                                                    }
                                                }
                                                else
                                                {
                                                    // Codes 12 and 13 are tested next.
                                                    uint d8 = c.V1;
                                                    c.V0 = c.V1 - 12u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Addi(2, 3, unchecked((short)0xFFF4u), c.V0, d8);
                                                    }
                                                    uint d9 = c.V0;
                                                    c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sltiu(2, 2, 2, c.V0, d9);
                                                    }
                                                    // A match on 12 or 13 leaves A0 = 0.
                                                    if (c.V0 != 0u)
                                                    {
                                                        uint d10 = 0u;
                                                        c.V0 = 16u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Ori(2, 0, 16, c.V0, d10);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        uint d11 = 0u;
                                                        c.V0 = 16u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Ori(2, 0, 16, c.V0, d11);
                                                        }
                                                        // Code 16 is matched by equality.
                                                        if (c.V1 == c.V0)
                                                        {
                                                            uint d12 = c.V1;
                                                            c.V0 = c.V1 - 22u;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Addi(2, 3, unchecked((short)0xFFEAu), c.V0, d12);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            uint d13 = c.V1;
                                                            c.V0 = c.V1 - 22u;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Addi(2, 3, unchecked((short)0xFFEAu), c.V0, d13);
                                                            }
                                                            uint d14 = c.V0;
                                                            c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Sltiu(2, 2, 2, c.V0, d14);
                                                            }
                                                            // Codes 22 and 23 leave A0 = 0.
                                                            if (c.V0 != 0u)
                                                            {
                                                                uint d15 = 0u;
                                                                c.V0 = 24u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    PgxpCpu.Ori(2, 0, 24, c.V0, d15);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                uint d16 = 0u;
                                                                c.V0 = 24u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    PgxpCpu.Ori(2, 0, 24, c.V0, d16);
                                                                }
                                                                // Code 24 is matched by equality.
                                                                if (c.V1 == c.V0)
                                                                {
                                                                    uint d17 = c.V1;
                                                                    c.V0 = c.V1 - 26u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Addi(2, 3, unchecked((short)0xFFE6u), c.V0, d17);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    uint d18 = c.V1;
                                                                    c.V0 = c.V1 - 26u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Addi(2, 3, unchecked((short)0xFFE6u), c.V0, d18);
                                                                    }
                                                                    // Last pair, 26 and 27, as on the main path.
                                                                    uint d19 = c.V0;
                                                                    c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Sltiu(2, 2, 2, c.V0, d19);
                                                                    }
                                                                    // A0 becomes 0 for 26 and 27 and 1 for every code
                                                                    // not matched earlier.
                                                                    uint d21 = c.V0;
                                                                    c.A0 = c.V0 ^ 1u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Ori(4, 2, 1, c.A0, d21);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // applyKick stays true for codes outside the list. For
                                            // listed codes it stays true only if the mode now
                                            // reads 3; this branch is entered only after the mode
                                            // read as something other than 3 earlier in the same
                                            // pass.
                                            bool applyKick = true;
                                            // Only a listed code needs the extra mode check.
                                            if (c.A0 == 0u)
                                            {
                                                uint t83 = c.S1 + 200u;
                                                c.V1 = ram.ReadU32(t83);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t83, c.V1);
                                                }
                                                uint t84 = 0u;
                                                c.V0 = 3u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Ori(2, 0, 3, c.V0, t84);
                                                }
                                                // Any mode other than 3 turns the response step off
                                                // for a listed code.
                                                if (c.V1 != c.V0)
                                                {
                                                    applyKick = false;
                                                }
                                            }
                                            // Response step: it builds a new vector from the
                                            // object's words at 104, 108 and 112, clamps it and
                                            // adds it to the words at 52, 56 and 60.
                                            if (applyKick)
                                            {
                                                // T1 is the S4-th word of the array at [S1+32], the
                                                // same object as on the push path.
                                                uint t85 = c.S5 + 32u;
                                                c.T1 = ram.ReadU32(t85);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(9, t85, c.T1);
                                                }
                                                // The words at T1+104, +108 and +112 are negated
                                                // into N at [S0+276], [S0+280] and [S0+284].
                                                uint t86 = c.T1 + 104u;
                                                c.V0 = ram.ReadU32(t86);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t86, c.V0);
                                                }
                                                // Negation is 0 minus the word with wrapping
                                                // arithmetic. Example: (300, -200, 0) gives N =
                                                // (-300, 200, 0), while 0x80000000 stays unchanged.
                                                uint t87 = 0u;
                                                uint negB1 = c.V0;
                                                c.V0 = t87 - negB1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 0, 2, c.V0, t87, negB1);
                                                }
                                                ram.WriteU32(c.SP + 16u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                                                }
                                                // Nx goes to the work area and to a stack slot.
                                                ram.WriteU32(c.S0 + 276u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 276u, c.V0);
                                                }
                                                // Ny = -[T1+108].
                                                uint t88 = c.T1 + 108u;
                                                c.V0 = ram.ReadU32(t88);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t88, c.V0);
                                                }
                                                uint t89 = 0u;
                                                uint negB2 = c.V0;
                                                c.V0 = t89 - negB2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 0, 2, c.V0, t89, negB2);
                                                }
                                                ram.WriteU32(c.SP + 24u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                                                }
                                                ram.WriteU32(c.S0 + 280u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 280u, c.V0);
                                                }
                                                // Nz = -[T1+112].
                                                uint t90 = c.T1 + 112u;
                                                c.V0 = ram.ReadU32(t90);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t90, c.V0);
                                                }
                                                uint t91 = 0u;
                                                uint negB3 = c.V0;
                                                c.V0 = t91 - negB3;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 0, 2, c.V0, t91, negB3);
                                                }
                                                ram.WriteU32(c.SP + 32u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 32u, c.V0);
                                                }
                                                // Dot product of N with the direction F, each term
                                                // rescaled by 14 bits before adding: d = (Nx*Fx >>
                                                // 14) + (Ny*Fy >> 14) + (Nz*Fz >> 14). Example: N =
                                                // (-300, 200, 0) with F = (16384, 0, 0) gives d =
                                                // -300.
                                                uint t92 = c.S0 + 276u;
                                                c.V1 = ram.ReadU32(t92);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t92, c.V1);
                                                }
                                                ram.WriteU32(c.S0 + 284u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 284u, c.V0);
                                                }
                                                uint t93 = c.S1 + 152u;
                                                c.V0 = ram.ReadU32(t93);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t93, c.V0);
                                                }
                                                // Nx * Fx, signed 64-bit.
                                                uint mkA = c.V1;
                                                uint mkB = c.V0;
                                                long lat2 = (long)(int)mkA * (long)(int)mkB;
                                                c.LO = (uint)lat2;
                                                c.HI = (uint)(lat2 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(3, 2, c.HI, c.LO, mkA, mkB, true);
                                                }
                                                // FP holds the first term until the second term is
                                                // added to it.
                                                c.FP = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    // Register 30 is FP.
                                                    PgxpCpu.Mflo(30, c.FP, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                // Same 14-bit rescale as before.
                                                uint tNf1 = c.FP;
                                                c.FP = c.FP >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(30, 30, 14, c.FP, tNf1);
                                                }
                                                uint tNf2 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tNf2);
                                                }
                                                uint tNfL = c.T9;
                                                uint tNfR = c.FP;
                                                c.FP = tNfL | tNfR;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(30, 25, 30, c.FP, tNfL, tNfR);
                                                }
                                                // The first term is copied to V1 and a stack slot.
                                                c.V1 = c.FP;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(3, 30, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 56u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 56u, c.V1);
                                                }
                                                // Ny and Fy form the second term.
                                                uint t95 = c.S0 + 280u;
                                                c.A0 = ram.ReadU32(t95);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t95, c.A0);
                                                }
                                                uint t96 = c.S1 + 156u;
                                                c.V0 = ram.ReadU32(t96);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t96, c.V0);
                                                }
                                                uint t97 = c.SP + 360u;
                                                c.T2 = ram.ReadU32(t97);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(10, t97, c.T2);
                                                }
                                                // Ny * Fy.
                                                uint t98 = c.A0;
                                                uint t99 = c.V0;
                                                long mult9 = (long)(int)t98 * (long)(int)t99;
                                                c.LO = (uint)mult9;
                                                c.HI = (uint)(mult9 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(4, 2, c.HI, c.LO, t98, t99, true);
                                                }
                                                c.T2 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(10, c.T2, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl9 = c.T2;
                                                c.T2 = c.T2 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(10, 10, 14, c.T2, tsrl9);
                                                }
                                                uint tsll9 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll9);
                                                }
                                                uint torL9 = c.T9;
                                                uint torR9 = c.T2;
                                                c.T2 = torL9 | torR9;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(10, 25, 10, c.T2, torL9, torR9);
                                                }
                                                c.V0 = c.T2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(2, 10, c.V0);
                                                }
                                                // The running sum is the first term plus the second.
                                                uint plsA = c.FP;
                                                uint plsB = c.V0;
                                                c.V1 = plsA + plsB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(3, 30, 2, c.V1, plsA, plsB);
                                                }
                                                ram.WriteU32(c.SP + 64u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 64u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 48u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 48u, c.V1);
                                                }
                                                // Nz and Fz form the third term.
                                                uint t100 = c.S0 + 284u;
                                                c.A1 = ram.ReadU32(t100);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(5, t100, c.A1);
                                                }
                                                uint t101 = c.S1 + 160u;
                                                c.A0 = ram.ReadU32(t101);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t101, c.A0);
                                                }
                                                uint t102 = c.SP + 368u;
                                                c.T2 = ram.ReadU32(t102);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(10, t102, c.T2);
                                                }
                                                ram.WriteU32(c.SP + 360u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 360u, c.V0);
                                                }
                                                // Nz * Fz.
                                                uint t103 = c.A1;
                                                uint t104 = c.A0;
                                                long mult10 = (long)(int)t103 * (long)(int)t104;
                                                c.LO = (uint)mult10;
                                                c.HI = (uint)(mult10 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(5, 4, c.HI, c.LO, t103, t104, true);
                                                }
                                                c.T2 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(10, c.T2, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl10 = c.T2;
                                                c.T2 = c.T2 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(10, 10, 14, c.T2, tsrl10);
                                                }
                                                uint tsll10 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll10);
                                                }
                                                uint torL10 = c.T9;
                                                uint torR10 = c.T2;
                                                c.T2 = torL10 | torR10;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(10, 25, 10, c.T2, torL10, torR10);
                                                }
                                                // The third term comes out in A0.
                                                c.A0 = c.T2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(4, 10, c.A0);
                                                }
                                                // The full dot product d = running sum + third term.
                                                uint pA = c.V1;
                                                uint pB = c.A0;
                                                c.V1 = pA + pB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(3, 3, 4, c.V1, pA, pB);
                                                }
                                                ram.WriteU32(c.SP + 56u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 56u, c.A0);
                                                }
                                                ram.WriteU32(c.SP + 40u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 40u, c.V1);
                                                }
                                                // d is stored at [S0+320] and read back for each
                                                // component of the projection.
                                                ram.WriteU32(c.S0 + 320u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.S0 + 320u, c.V1);
                                                }
                                                // Projection P = d * F, rescaled, into [S0+252],
                                                // [S0+256] and [S0+260]. Example: d = -300 with F =
                                                // (16384, 0, 0) gives P = (-300, 0, 0).
                                                uint t105 = c.S1 + 152u;
                                                c.V1 = ram.ReadU32(t105);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t105, c.V1);
                                                }
                                                uint t106 = c.S0 + 320u;
                                                c.V0 = ram.ReadU32(t106);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t106, c.V0);
                                                }
                                                uint t107 = c.SP + 376u;
                                                c.T2 = ram.ReadU32(t107);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(10, t107, c.T2);
                                                }
                                                ram.WriteU32(c.SP + 368u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 368u, c.A0);
                                                }
                                                // Fx * d.
                                                uint t109 = c.V1;
                                                uint t110 = c.V0;
                                                long mult11 = (long)(int)t109 * (long)(int)t110;
                                                c.LO = (uint)mult11;
                                                c.HI = (uint)(mult11 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(3, 2, c.HI, c.LO, t109, t110, true);
                                                }
                                                c.T2 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(10, c.T2, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl11 = c.T2;
                                                c.T2 = c.T2 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(10, 10, 14, c.T2, tsrl11);
                                                }
                                                uint tsll11 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll11);
                                                }
                                                uint torL11 = c.T9;
                                                uint torR11 = c.T2;
                                                c.T2 = torL11 | torR11;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(10, 25, 10, c.T2, torL11, torR11);
                                                }
                                                c.V0 = c.T2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(2, 10, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 48u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 48u, c.V0);
                                                }
                                                // Px is stored to [S0+252].
                                                ram.WriteU32(c.S0 + 252u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 252u, c.V0);
                                                }
                                                // Py = Fy * d >> 14.
                                                uint t112 = c.S1 + 156u;
                                                c.A0 = ram.ReadU32(t112);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t112, c.A0);
                                                }
                                                uint t113 = c.S0 + 320u;
                                                c.V1 = ram.ReadU32(t113);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t113, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 376u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 376u, c.V0);
                                                }
                                                uint t115 = c.SP + 384u;
                                                c.V0 = ram.ReadU32(t115);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t115, c.V0);
                                                }
                                                // Fy * d, signed.
                                                uint t116 = c.A0;
                                                uint t117 = c.V1;
                                                long mult12 = (long)(int)t116 * (long)(int)t117;
                                                c.LO = (uint)mult12;
                                                c.HI = (uint)(mult12 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(4, 3, c.HI, c.LO, t116, t117, true);
                                                }
                                                c.V0 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(2, c.V0, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl13 = c.V0;
                                                c.V0 = c.V0 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(2, 2, 14, c.V0, tsrl13);
                                                }
                                                uint tsll13 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll13);
                                                }
                                                uint torL13 = c.T9;
                                                uint torR13 = c.V0;
                                                c.V0 = torL13 | torR13;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(2, 25, 2, c.V0, torL13, torR13);
                                                }
                                                ram.WriteU32(c.SP + 56u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 56u, c.V0);
                                                }
                                                // Py is stored to [S0+256].
                                                ram.WriteU32(c.S0 + 256u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 256u, c.V0);
                                                }
                                                // Pz = Fz * d >> 14, computed into T0.
                                                uint t118 = c.S1 + 160u;
                                                c.A0 = ram.ReadU32(t118);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t118, c.A0);
                                                }
                                                uint t119 = c.S0 + 320u;
                                                c.V1 = ram.ReadU32(t119);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t119, c.V1);
                                                }
                                                uint t120 = c.SP + 392u;
                                                c.T0 = ram.ReadU32(t120);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(8, t120, c.T0);
                                                }
                                                ram.WriteU32(c.SP + 384u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 384u, c.V0);
                                                }
                                                // Fz * d; register 8 is T0.
                                                uint t122 = c.A0;
                                                uint t123 = c.V1;
                                                long mult13 = (long)(int)t122 * (long)(int)t123;
                                                c.LO = (uint)mult13;
                                                c.HI = (uint)(mult13 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(4, 3, c.HI, c.LO, t122, t123, true);
                                                }
                                                c.T0 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(8, c.T0, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl14 = c.T0;
                                                c.T0 = c.T0 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(8, 8, 14, c.T0, tsrl14);
                                                }
                                                uint tsll14 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll14);
                                                }
                                                uint torL14 = c.T9;
                                                uint torR14 = c.T0;
                                                c.T0 = torL14 | torR14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(8, 25, 8, c.T0, torL14, torR14);
                                                }
                                                // P and N are loaded back for the difference.
                                                uint t124 = c.S0 + 252u;
                                                c.V0 = ram.ReadU32(t124);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t124, c.V0);
                                                }
                                                uint t125 = c.S0 + 276u;
                                                c.A1 = ram.ReadU32(t125);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(5, t125, c.A1);
                                                }
                                                uint t126 = c.S0 + 256u;
                                                c.V1 = ram.ReadU32(t126);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t126, c.V1);
                                                }
                                                uint t127 = c.S0 + 280u;
                                                c.A2 = ram.ReadU32(t127);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(6, t127, c.A2);
                                                }
                                                // Pz is written to [S0+260] and read straight back
                                                // for the subtraction.
                                                ram.WriteU32(c.S0 + 260u, c.T0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(8, c.S0 + 260u, c.T0);
                                                }
                                                uint t128 = c.S0 + 260u;
                                                c.A0 = ram.ReadU32(t128);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t128, c.A0);
                                                }
                                                uint t129 = c.S0 + 284u;
                                                c.A3 = ram.ReadU32(t129);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(7, t129, c.A3);
                                                }
                                                ram.WriteU32(c.SP + 64u, c.T0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(8, c.SP + 64u, c.T0);
                                                }
                                                // T = P - N per component into [S0+264], [S0+268]
                                                // and [S0+272]. Example: P = (-300, 0, 0) and N =
                                                // (-300, 200, 0) give T = (0, -200, 0).
                                                uint t130 = c.V0;
                                                uint t131 = c.A1;
                                                c.V0 = t130 - t131;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 2, 5, c.V0, t130, t131);
                                                }
                                                // Ty = Py - Ny.
                                                uint t134 = c.V1;
                                                uint t135 = c.A2;
                                                c.V1 = t134 - t135;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(3, 3, 6, c.V1, t134, t135);
                                                }
                                                // Tz = Pz - Nz.
                                                uint t138 = c.A0;
                                                uint t139 = c.A3;
                                                c.A0 = t138 - t139;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(4, 4, 7, c.A0, t138, t139);
                                                }
                                                ram.WriteU32(c.SP + 72u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 72u, c.V0);
                                                }
                                                // Tx, Ty and Tz are stored, each with a stack copy.
                                                ram.WriteU32(c.S0 + 264u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 264u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 80u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 80u, c.V1);
                                                }
                                                ram.WriteU32(c.S0 + 268u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.S0 + 268u, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 136u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 136u, c.A0);
                                                }
                                                ram.WriteU32(c.S0 + 272u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 272u, c.A0);
                                                }
                                                // P is then scaled by field 8 of the record, with
                                                // the 44 * code address rebuilt for each component.
                                                // T was computed from the unscaled P, so this
                                                // scaling does not affect it. Example: field 8 =
                                                // 8192 turns P = (-300, 0, 0) into (-150, 0, 0).
                                                uint t140 = c.S1 + 136u;
                                                c.V1 = ram.ReadU32(t140);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t140, c.V1);
                                                }
                                                uint t141 = c.S2;
                                                c.V0 = ram.ReadU32(t141);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t141, c.V0);
                                                }
                                                uint t142 = c.SP + 400u;
                                                c.A0 = ram.ReadU32(t142);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t142, c.A0);
                                                }
                                                // Record offset from a fresh read of the code: 2c,
                                                // 3c, 12c, 11c, 44c.
                                                uint slA = c.V1;
                                                c.V0 = c.V1 << 1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 3, 1, c.V0, slA);
                                                }
                                                uint adA = c.V0;
                                                uint adB = c.V1;
                                                c.V0 = adA + adB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 3, c.V0, adA, adB);
                                                }
                                                uint slB = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slB);
                                                }
                                                uint subMA = c.V0;
                                                uint subMB = c.V1;
                                                c.V0 = subMA - subMB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 2, 3, c.V0, subMA, subMB);
                                                }
                                                uint slD = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slD);
                                                }
                                                uint aD = c.V0;
                                                uint aD2 = c.S3;
                                                c.V0 = aD + aD2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 19, c.V0, aD, aD2);
                                                }
                                                // Field 8 of the record.
                                                uint lwi = c.V0 + 8u;
                                                c.V0 = ram.ReadU32(lwi);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, lwi, c.V0);
                                                }
                                                // Px is loaded to be multiplied by field 8.
                                                uint t143 = c.S0 + 252u;
                                                c.V1 = ram.ReadU32(t143);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t143, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 392u, c.T0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(8, c.SP + 392u, c.T0);
                                                }
                                                ram.WriteU32(c.SP + 160u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 160u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 152u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 152u, c.V0);
                                                }
                                                // Px * field 8, signed.
                                                uint t146 = c.V1;
                                                uint t147 = c.V0;
                                                long mult14 = (long)(int)t146 * (long)(int)t147;
                                                c.LO = (uint)mult14;
                                                c.HI = (uint)(mult14 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(3, 2, c.HI, c.LO, t146, t147, true);
                                                }
                                                c.A0 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(4, c.A0, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl15 = c.A0;
                                                c.A0 = c.A0 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(4, 4, 14, c.A0, tsrl15);
                                                }
                                                uint tsll15 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll15);
                                                }
                                                uint torL15 = c.T9;
                                                uint torR15 = c.A0;
                                                c.A0 = torL15 | torR15;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(4, 25, 4, c.A0, torL15, torR15);
                                                }
                                                ram.WriteU32(c.SP + 144u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 144u, c.A0);
                                                }
                                                // The scaled Px replaces Px at [S0+252].
                                                ram.WriteU32(c.S0 + 252u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 252u, c.A0);
                                                }
                                                // Same scaling for Py, with the record address
                                                // rebuilt.
                                                uint t149 = c.S1 + 136u;
                                                c.V1 = ram.ReadU32(t149);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t149, c.V1);
                                                }
                                                uint t150 = c.S2;
                                                c.V0 = ram.ReadU32(t150);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t150, c.V0);
                                                }
                                                uint slNA = c.V1;
                                                c.V0 = c.V1 << 1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 3, 1, c.V0, slNA);
                                                }
                                                uint adNA = c.V0;
                                                uint adNB = c.V1;
                                                c.V0 = adNA + adNB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 3, c.V0, adNA, adNB);
                                                }
                                                uint slNB = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slNB);
                                                }
                                                uint subNA = c.V0;
                                                uint subNB = c.V1;
                                                c.V0 = subNA - subNB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 2, 3, c.V0, subNA, subNB);
                                                }
                                                uint slND = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slND);
                                                }
                                                uint aND = c.V0;
                                                uint aNd2 = c.S3;
                                                c.V0 = aND + aNd2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 19, c.V0, aND, aNd2);
                                                }
                                                // Field 8 again for Py.
                                                uint lwiB = c.V0 + 8u;
                                                c.V0 = ram.ReadU32(lwiB);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, lwiB, c.V0);
                                                }
                                                uint t151 = c.S0 + 256u;
                                                c.V1 = ram.ReadU32(t151);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t151, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 400u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 400u, c.A0);
                                                }
                                                uint t152 = c.SP + 408u;
                                                c.A0 = ram.ReadU32(t152);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t152, c.A0);
                                                }
                                                ram.WriteU32(c.SP + 176u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 176u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 168u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 168u, c.V0);
                                                }
                                                // Py * field 8.
                                                uint t155 = c.V1;
                                                uint t156 = c.V0;
                                                long mult15 = (long)(int)t155 * (long)(int)t156;
                                                c.LO = (uint)mult15;
                                                c.HI = (uint)(mult15 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(3, 2, c.HI, c.LO, t155, t156, true);
                                                }
                                                c.A0 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(4, c.A0, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl16 = c.A0;
                                                c.A0 = c.A0 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(4, 4, 14, c.A0, tsrl16);
                                                }
                                                uint tsll16 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll16);
                                                }
                                                uint torL16 = c.T9;
                                                uint torR16 = c.A0;
                                                c.A0 = torL16 | torR16;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(4, 25, 4, c.A0, torL16, torR16);
                                                }
                                                ram.WriteU32(c.SP + 152u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 152u, c.A0);
                                                }
                                                // The scaled Py replaces Py at [S0+256].
                                                ram.WriteU32(c.S0 + 256u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 256u, c.A0);
                                                }
                                                // Same scaling for Pz.
                                                uint t158 = c.S1 + 136u;
                                                c.V1 = ram.ReadU32(t158);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t158, c.V1);
                                                }
                                                uint t159 = c.S2;
                                                c.V0 = ram.ReadU32(t159);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t159, c.V0);
                                                }
                                                uint slOA = c.V1;
                                                c.V0 = c.V1 << 1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 3, 1, c.V0, slOA);
                                                }
                                                uint adOA = c.V0;
                                                uint adOB = c.V1;
                                                c.V0 = adOA + adOB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 3, c.V0, adOA, adOB);
                                                }
                                                uint slOB = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slOB);
                                                }
                                                uint subOA = c.V0;
                                                uint subOB = c.V1;
                                                c.V0 = subOA - subOB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 2, 3, c.V0, subOA, subOB);
                                                }
                                                uint slOD = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slOD);
                                                }
                                                uint aOD = c.V0;
                                                uint aOd2 = c.S3;
                                                c.V0 = aOD + aOd2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 19, c.V0, aOD, aOd2);
                                                }
                                                // Field 8 again for Pz.
                                                uint lwiC = c.V0 + 8u;
                                                c.V0 = ram.ReadU32(lwiC);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, lwiC, c.V0);
                                                }
                                                uint t160 = c.S0 + 260u;
                                                c.V1 = ram.ReadU32(t160);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t160, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 408u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 408u, c.A0);
                                                }
                                                uint t161 = c.SP + 416u;
                                                c.A0 = ram.ReadU32(t161);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t161, c.A0);
                                                }
                                                ram.WriteU32(c.SP + 192u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 192u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 184u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 184u, c.V0);
                                                }
                                                // Pz * field 8.
                                                uint t163 = c.V1;
                                                uint t164 = c.V0;
                                                long mult16 = (long)(int)t163 * (long)(int)t164;
                                                c.LO = (uint)mult16;
                                                c.HI = (uint)(mult16 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(3, 2, c.HI, c.LO, t163, t164, true);
                                                }
                                                c.A0 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(4, c.A0, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl17 = c.A0;
                                                c.A0 = c.A0 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(4, 4, 14, c.A0, tsrl17);
                                                }
                                                uint tsll17 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll17);
                                                }
                                                uint torL17 = c.T9;
                                                uint torR17 = c.A0;
                                                c.A0 = torL17 | torR17;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(4, 25, 4, c.A0, torL17, torR17);
                                                }
                                                ram.WriteU32(c.SP + 168u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 168u, c.A0);
                                                }
                                                // The scaled Pz replaces Pz at [S0+260].
                                                ram.WriteU32(c.S0 + 260u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 260u, c.A0);
                                                }
                                                // Field 4 of the record is read and tested for sign.
                                                // A negative value leaves T unchanged; otherwise the
                                                // first two components of T are scaled by 16384
                                                // minus field 0 and 16384 minus field 4.
                                                uint t166 = c.S1 + 136u;
                                                c.V1 = ram.ReadU32(t166);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t166, c.V1);
                                                }
                                                uint t167 = c.S2;
                                                c.V0 = ram.ReadU32(t167);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t167, c.V0);
                                                }
                                                uint slPA = c.V1;
                                                c.V0 = c.V1 << 1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 3, 1, c.V0, slPA);
                                                }
                                                uint adPA = c.V0;
                                                uint adPB = c.V1;
                                                c.V0 = adPA + adPB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 3, c.V0, adPA, adPB);
                                                }
                                                uint slPB = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slPB);
                                                }
                                                uint subPA = c.V0;
                                                uint subPB = c.V1;
                                                c.V0 = subPA - subPB;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(2, 2, 3, c.V0, subPA, subPB);
                                                }
                                                uint slPD = c.V0;
                                                c.V0 = c.V0 << 2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(2, 2, 2, c.V0, slPD);
                                                }
                                                uint aPD = c.V0;
                                                uint aPd2 = c.S3;
                                                c.V0 = aPD + aPd2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 19, c.V0, aPD, aPd2);
                                                }
                                                // Field 4 of the record.
                                                uint lwiD = c.V0 + 4u;
                                                c.V0 = ram.ReadU32(lwiD);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, lwiD, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 416u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 416u, c.A0);
                                                }
                                                ram.WriteU32(c.SP + 200u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 200u, c.V0);
                                                }
                                                // A negative field 4 skips the scaling and leaves
                                                // all of T as it was. The stack copy is written on
                                                // both sides of the test.
                                                if ((int)c.V0 < 0)
                                                {
                                                    ram.WriteU32(c.SP + 184u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 184u, c.V0);
                                                    }
                                                }
                                                else
                                                {
                                                    // Non-negative field 4 leads to the scaling of Tx
                                                    // and Ty.
                                                    ram.WriteU32(c.SP + 184u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 184u, c.V0);
                                                    }
                                                    // Field 0 of the record (at offset 0) is read for
                                                    // the Tx factor.
                                                    uint t168 = c.S1 + 136u;
                                                    c.V1 = ram.ReadU32(t168);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t168, c.V1);
                                                    }
                                                    uint t169 = c.S2;
                                                    c.V0 = ram.ReadU32(t169);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t169, c.V0);
                                                    }
                                                    uint t170 = c.SP + 424u;
                                                    c.A0 = ram.ReadU32(t170);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t170, c.A0);
                                                    }
                                                    uint slQA = c.V1;
                                                    c.V0 = c.V1 << 1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 3, 1, c.V0, slQA);
                                                    }
                                                    uint adQA = c.V0;
                                                    uint adQB = c.V1;
                                                    c.V0 = adQA + adQB;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 3, c.V0, adQA, adQB);
                                                    }
                                                    uint slQB = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, slQB);
                                                    }
                                                    uint subQA = c.V0;
                                                    uint subQB = c.V1;
                                                    c.V0 = subQA - subQB;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sub(2, 2, 3, c.V0, subQA, subQB);
                                                    }
                                                    uint slQD = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, slQD);
                                                    }
                                                    uint aQD = c.V0;
                                                    uint aQd2 = c.S3;
                                                    c.V0 = aQD + aQd2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 19, c.V0, aQD, aQd2);
                                                    }
                                                    // Field 0 sits at the record base itself.
                                                    uint lwiE = c.V0;
                                                    c.V0 = ram.ReadU32(lwiE);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, lwiE, c.V0);
                                                    }
                                                    // Tx is loaded from [S0+264].
                                                    uint t172 = c.S0 + 264u;
                                                    c.V1 = ram.ReadU32(t172);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t172, c.V1);
                                                    }
                                                    uint t173 = 0u;
                                                    // 16384 is 1.0 in this 1.14 format, so 16384 - f is
                                                    // one minus the field's fraction. A field above
                                                    // 16384 gives a negative factor and flips the
                                                    // component's sign.
                                                    c.T2 = 16384u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Ori(10, 0, 16384, c.T2, t173);
                                                    }
                                                    ram.WriteU32(c.SP + 216u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 216u, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 208u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 208u, c.V0);
                                                    }
                                                    // Example: f0 = 4096 (0.25) gives a factor of 12288
                                                    // (0.75), so Tx = 400 becomes 300.
                                                    uint t176 = c.T2;
                                                    uint t177 = c.V0;
                                                    c.V0 = t176 - t177;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sub(2, 10, 2, c.V0, t176, t177);
                                                    }
                                                    ram.WriteU32(c.SP + 192u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 192u, c.V0);
                                                    }
                                                    // Tx * (16384 - f0).
                                                    uint t178 = c.V1;
                                                    uint t179 = c.V0;
                                                    long mult17 = (long)(int)t178 * (long)(int)t179;
                                                    c.LO = (uint)mult17;
                                                    c.HI = (uint)(mult17 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(3, 2, c.HI, c.LO, t178, t179, true);
                                                    }
                                                    c.A0 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mflo(4, c.A0, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl18 = c.A0;
                                                    c.A0 = c.A0 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(4, 4, 14, c.A0, tsrl18);
                                                    }
                                                    uint tsll18 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll18);
                                                    }
                                                    uint torL18 = c.T9;
                                                    uint torR18 = c.A0;
                                                    c.A0 = torL18 | torR18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(4, 25, 4, c.A0, torL18, torR18);
                                                    }
                                                    ram.WriteU32(c.SP + 184u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.SP + 184u, c.A0);
                                                    }
                                                    // The scaled Tx replaces Tx.
                                                    ram.WriteU32(c.S0 + 264u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.S0 + 264u, c.A0);
                                                    }
                                                    // Ty is scaled by 16384 minus field 4. Tz at
                                                    // [S0+272] is not scaled in this block.
                                                    uint t181 = c.S1 + 136u;
                                                    c.V1 = ram.ReadU32(t181);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t181, c.V1);
                                                    }
                                                    uint t182 = c.S2;
                                                    c.V0 = ram.ReadU32(t182);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, t182, c.V0);
                                                    }
                                                    uint slTA = c.V1;
                                                    c.V0 = c.V1 << 1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 3, 1, c.V0, slTA);
                                                    }
                                                    uint adTA = c.V0;
                                                    uint adTB = c.V1;
                                                    c.V0 = adTA + adTB;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 3, c.V0, adTA, adTB);
                                                    }
                                                    uint slRB = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, slRB);
                                                    }
                                                    uint subTA = c.V0;
                                                    uint subTB = c.V1;
                                                    c.V0 = subTA - subTB;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sub(2, 2, 3, c.V0, subTA, subTB);
                                                    }
                                                    uint slRD = c.V0;
                                                    c.V0 = c.V0 << 2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(2, 2, 2, c.V0, slRD);
                                                    }
                                                    uint aTD = c.V0;
                                                    uint aTd2 = c.S3;
                                                    c.V0 = aTD + aTd2;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Add(2, 2, 19, c.V0, aTD, aTd2);
                                                    }
                                                    // Field 4 read again, at offset 4 of the record.
                                                    uint lwiF = c.V0 + 4u;
                                                    c.V0 = ram.ReadU32(lwiF);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(2, lwiF, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 224u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 224u, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 208u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 208u, c.V0);
                                                    }
                                                    // T2 still holds 16384 from the previous step.
                                                    uint t186 = c.T2;
                                                    uint t187 = c.V0;
                                                    c.V0 = t186 - t187;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sub(2, 10, 2, c.V0, t186, t187);
                                                    }
                                                    ram.WriteU32(c.SP + 200u, c.V0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(2, c.SP + 200u, c.V0);
                                                    }
                                                    // Ty is loaded from [S0+268].
                                                    uint t188 = c.S0 + 268u;
                                                    c.V1 = ram.ReadU32(t188);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t188, c.V1);
                                                    }
                                                    ram.WriteU32(c.SP + 424u, c.A0);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(4, c.SP + 424u, c.A0);
                                                    }
                                                    // Ty * (16384 - f4).
                                                    uint t190 = c.V1;
                                                    uint t191 = c.V0;
                                                    long mult18 = (long)(int)t190 * (long)(int)t191;
                                                    c.LO = (uint)mult18;
                                                    c.HI = (uint)(mult18 >> 32);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mult(3, 2, c.HI, c.LO, t190, t191, true);
                                                    }
                                                    // S7 serves as scratch here; it was saved on entry
                                                    // and is restored at the end.
                                                    c.S7 = c.LO;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        // Register 23 is S7.
                                                        PgxpCpu.Mflo(23, c.S7, c.LO);
                                                    }
                                                    c.T9 = c.HI;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                    }
                                                    uint tsrl19 = c.S7;
                                                    c.S7 = c.S7 >> 14;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Srl(23, 23, 14, c.S7, tsrl19);
                                                    }
                                                    uint tsll19 = c.T9;
                                                    c.T9 = c.T9 << 18;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sll(25, 25, 18, c.T9, tsll19);
                                                    }
                                                    uint torL19 = c.T9;
                                                    uint torR19 = c.S7;
                                                    c.S7 = torL19 | torR19;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Bitwise(23, 25, 23, c.S7, torL19, torR19);
                                                    }
                                                    c.V0 = c.S7;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(2, 23, c.V0);
                                                    }
                                                    ram.WriteU32(c.SP + 192u, c.S7);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(23, c.SP + 192u, c.S7);
                                                    }
                                                    // The scaled Ty replaces Ty.
                                                    ram.WriteU32(c.S0 + 268u, c.S7);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(23, c.S0 + 268u, c.S7);
                                                    }
                                                }
                                                // R = P + T per component into [S0+288], [S0+292]
                                                // and [S0+296]. Example: P = (-150, 0, 0) and T =
                                                // (0, -200, 0) give R = (-150, -200, 0).
                                                uint t193 = c.S0 + 252u;
                                                c.V1 = ram.ReadU32(t193);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t193, c.V1);
                                                }
                                                uint t194 = c.S0 + 264u;
                                                c.V0 = ram.ReadU32(t194);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t194, c.V0);
                                                }
                                                uint t195 = c.S0 + 268u;
                                                c.A2 = ram.ReadU32(t195);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(6, t195, c.A2);
                                                }
                                                uint t196 = c.S0 + 260u;
                                                c.A0 = ram.ReadU32(t196);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t196, c.A0);
                                                }
                                                uint t197 = c.S0 + 272u;
                                                c.A3 = ram.ReadU32(t197);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(7, t197, c.A3);
                                                }
                                                uint t198 = c.S0 + 276u;
                                                c.T0 = ram.ReadU32(t198);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(8, t198, c.T0);
                                                }
                                                // Rx = Px + Tx.
                                                uint m1A = c.V1;
                                                uint m1B = c.V0;
                                                c.V1 = m1A + m1B;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(3, 3, 2, c.V1, m1A, m1B);
                                                }
                                                uint t199 = c.S0 + 256u;
                                                c.V0 = ram.ReadU32(t199);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t199, c.V0);
                                                }
                                                // Rx is stored and read straight back into A1 for
                                                // the next sum.
                                                ram.WriteU32(c.S0 + 288u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.S0 + 288u, c.V1);
                                                }
                                                uint t200 = c.S0 + 288u;
                                                c.A1 = ram.ReadU32(t200);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(5, t200, c.A1);
                                                }
                                                // Rz = Pz + Tz.
                                                uint m2A = c.A0;
                                                uint m2B = c.A3;
                                                c.A0 = m2A + m2B;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(4, 4, 7, c.A0, m2A, m2B);
                                                }
                                                ram.WriteU32(c.SP + 184u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 184u, c.V1);
                                                }
                                                // Ry = Py + Ty.
                                                uint m3A = c.V0;
                                                uint m3B = c.A2;
                                                c.V0 = m3A + m3B;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 6, c.V0, m3A, m3B);
                                                }
                                                ram.WriteU32(c.SP + 192u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 192u, c.V0);
                                                }
                                                // Ry and Rz are stored with stack copies.
                                                ram.WriteU32(c.S0 + 292u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 292u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 200u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.SP + 200u, c.A0);
                                                }
                                                ram.WriteU32(c.S0 + 296u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 296u, c.A0);
                                                }
                                                uint t202 = c.SP + 432u;
                                                c.V1 = ram.ReadU32(t202);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t202, c.V1);
                                                }
                                                // R + N is multiplied by S6 per component into
                                                // [S0+240], [S0+244] and [S0+248]. Example: R =
                                                // (-150, -200, 0) and N = (-300, 200, 0) give (-450,
                                                // 0, 0), which S6 = 16384 leaves unchanged.
                                                uint m4A = c.A1;
                                                uint m4B = c.T0;
                                                c.A1 = m4A + m4B;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(5, 5, 8, c.A1, m4A, m4B);
                                                }
                                                ram.WriteU32(c.SP + 216u, c.A1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(5, c.SP + 216u, c.A1);
                                                }
                                                // (Rx + Nx) * S6.
                                                uint t205 = c.A1;
                                                uint t206 = c.S6;
                                                long mult19 = (long)(int)t205 * (long)(int)t206;
                                                c.LO = (uint)mult19;
                                                c.HI = (uint)(mult19 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(5, 22, c.HI, c.LO, t205, t206, true);
                                                }
                                                c.V1 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(3, c.V1, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                // Same 14-bit rescale as before.
                                                uint tsrl20 = c.V1;
                                                c.V1 = c.V1 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(3, 3, 14, c.V1, tsrl20);
                                                }
                                                uint tsll20 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll20);
                                                }
                                                uint torL20 = c.T9;
                                                uint torR20 = c.V1;
                                                c.V1 = torL20 | torR20;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(3, 25, 3, c.V1, torL20, torR20);
                                                }
                                                // Ry and Ny are loaded for the y sum.
                                                uint t207 = c.S0 + 292u;
                                                c.V0 = ram.ReadU32(t207);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t207, c.V0);
                                                }
                                                uint t208 = c.S0 + 280u;
                                                c.A0 = ram.ReadU32(t208);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t208, c.A0);
                                                }
                                                ram.WriteU32(c.SP + 208u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 208u, c.V1);
                                                }
                                                // The first result goes to [S0+240].
                                                ram.WriteU32(c.S0 + 240u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.S0 + 240u, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 432u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 432u, c.V1);
                                                }
                                                uint t209 = c.SP + 440u;
                                                c.V1 = ram.ReadU32(t209);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t209, c.V1);
                                                }
                                                // Ry + Ny.
                                                uint t210 = c.V0;
                                                uint t211 = c.A0;
                                                c.V0 = t210 + t211;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 4, c.V0, t210, t211);
                                                }
                                                ram.WriteU32(c.SP + 232u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 232u, c.V0);
                                                }
                                                // (Ry + Ny) * S6.
                                                uint t213 = c.V0;
                                                uint t214 = c.S6;
                                                long mult20 = (long)(int)t213 * (long)(int)t214;
                                                c.LO = (uint)mult20;
                                                c.HI = (uint)(mult20 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(2, 22, c.HI, c.LO, t213, t214, true);
                                                }
                                                c.V1 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(3, c.V1, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl21 = c.V1;
                                                c.V1 = c.V1 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(3, 3, 14, c.V1, tsrl21);
                                                }
                                                uint tsll21 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll21);
                                                }
                                                uint torL21 = c.T9;
                                                uint torR21 = c.V1;
                                                c.V1 = torL21 | torR21;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(3, 25, 3, c.V1, torL21, torR21);
                                                }
                                                uint t215 = c.S0 + 296u;
                                                c.V0 = ram.ReadU32(t215);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t215, c.V0);
                                                }
                                                uint t216 = c.S0 + 284u;
                                                c.A0 = ram.ReadU32(t216);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t216, c.A0);
                                                }
                                                ram.WriteU32(c.SP + 216u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 216u, c.V1);
                                                }
                                                // The second result goes to [S0+244].
                                                ram.WriteU32(c.S0 + 244u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.S0 + 244u, c.V1);
                                                }
                                                uint t217 = c.SP + 448u;
                                                c.T2 = ram.ReadU32(t217);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(10, t217, c.T2);
                                                }
                                                ram.WriteU32(c.SP + 440u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 440u, c.V1);
                                                }
                                                // Rz + Nz.
                                                uint t219 = c.V0;
                                                uint t220 = c.A0;
                                                c.V0 = t219 + t220;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(2, 2, 4, c.V0, t219, t220);
                                                }
                                                ram.WriteU32(c.SP + 240u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 240u, c.V0);
                                                }
                                                // (Rz + Nz) * S6.
                                                uint t221 = c.V0;
                                                uint t222 = c.S6;
                                                long mult21 = (long)(int)t221 * (long)(int)t222;
                                                c.LO = (uint)mult21;
                                                c.HI = (uint)(mult21 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(2, 22, c.HI, c.LO, t221, t222, true);
                                                }
                                                c.T2 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(10, c.T2, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl22 = c.T2;
                                                c.T2 = c.T2 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(10, 10, 14, c.T2, tsrl22);
                                                }
                                                uint tsll22 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll22);
                                                }
                                                uint torL22 = c.T9;
                                                uint torR22 = c.T2;
                                                c.T2 = torL22 | torR22;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(10, 25, 10, c.T2, torL22, torR22);
                                                }
                                                // Each of the three components is then multiplied by
                                                // the per-entry factor at [S0+396]. Example: -450
                                                // with a factor of 8192 gives -225.
                                                uint t223 = c.S0 + 240u;
                                                c.A0 = ram.ReadU32(t223);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t223, c.A0);
                                                }
                                                // The factor is read again for this component.
                                                uint t224 = c.S0 + 396u;
                                                c.V1 = ram.ReadU32(t224);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t224, c.V1);
                                                }
                                                c.V0 = c.T2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(2, 10, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 232u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 232u, c.V0);
                                                }
                                                ram.WriteU32(c.S0 + 248u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 248u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 448u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 448u, c.V0);
                                                }
                                                uint t225 = c.SP + 456u;
                                                c.V0 = ram.ReadU32(t225);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t225, c.V0);
                                                }
                                                // x times the factor.
                                                uint t226 = c.A0;
                                                uint t227 = c.V1;
                                                long mult22 = (long)(int)t226 * (long)(int)t227;
                                                c.LO = (uint)mult22;
                                                c.HI = (uint)(mult22 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(4, 3, c.HI, c.LO, t226, t227, true);
                                                }
                                                c.V0 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(2, c.V0, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl23 = c.V0;
                                                c.V0 = c.V0 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(2, 2, 14, c.V0, tsrl23);
                                                }
                                                uint tsll23 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll23);
                                                }
                                                uint torL23 = c.T9;
                                                uint torR23 = c.V0;
                                                c.V0 = torL23 | torR23;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(2, 25, 2, c.V0, torL23, torR23);
                                                }
                                                ram.WriteU32(c.SP + 240u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 240u, c.V0);
                                                }
                                                // The scaled x replaces [S0+240].
                                                ram.WriteU32(c.S0 + 240u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 240u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 456u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 456u, c.V0);
                                                }
                                                // y times the factor.
                                                uint t229 = c.S0 + 244u;
                                                c.V1 = ram.ReadU32(t229);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t229, c.V1);
                                                }
                                                uint t230 = c.S0 + 396u;
                                                c.V0 = ram.ReadU32(t230);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t230, c.V0);
                                                }
                                                uint t231 = c.SP + 464u;
                                                c.T2 = ram.ReadU32(t231);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(10, t231, c.T2);
                                                }
                                                // Signed product of y and the factor.
                                                uint t232 = c.V1;
                                                uint t233 = c.V0;
                                                long mult23 = (long)(int)t232 * (long)(int)t233;
                                                c.LO = (uint)mult23;
                                                c.HI = (uint)(mult23 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(3, 2, c.HI, c.LO, t232, t233, true);
                                                }
                                                c.T2 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(10, c.T2, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl24 = c.T2;
                                                c.T2 = c.T2 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(10, 10, 14, c.T2, tsrl24);
                                                }
                                                uint tsll24 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll24);
                                                }
                                                uint torL24 = c.T9;
                                                uint torR24 = c.T2;
                                                c.T2 = torL24 | torR24;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(10, 25, 10, c.T2, torL24, torR24);
                                                }
                                                // z and the factor are loaded.
                                                uint t234 = c.S0 + 248u;
                                                c.A0 = ram.ReadU32(t234);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(4, t234, c.A0);
                                                }
                                                uint t235 = c.S0 + 396u;
                                                c.V1 = ram.ReadU32(t235);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t235, c.V1);
                                                }
                                                c.V0 = c.T2;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(2, 10, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 248u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 248u, c.V0);
                                                }
                                                // The scaled y replaces [S0+244].
                                                ram.WriteU32(c.S0 + 244u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 244u, c.V0);
                                                }
                                                ram.WriteU32(c.SP + 464u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 464u, c.V0);
                                                }
                                                uint t236 = c.SP + 472u;
                                                c.V0 = ram.ReadU32(t236);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t236, c.V0);
                                                }
                                                // z times the factor.
                                                uint t237 = c.A0;
                                                uint t238 = c.V1;
                                                long mult24 = (long)(int)t237 * (long)(int)t238;
                                                c.LO = (uint)mult24;
                                                c.HI = (uint)(mult24 >> 32);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mult(4, 3, c.HI, c.LO, t237, t238, true);
                                                }
                                                c.V0 = c.LO;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mflo(2, c.V0, c.LO);
                                                }
                                                c.T9 = c.HI;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                                                }
                                                uint tsrl25 = c.V0;
                                                c.V0 = c.V0 >> 14;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Srl(2, 2, 14, c.V0, tsrl25);
                                                }
                                                uint tsll25 = c.T9;
                                                c.T9 = c.T9 << 18;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sll(25, 25, 18, c.T9, tsll25);
                                                }
                                                uint torL25 = c.T9;
                                                uint torR25 = c.V0;
                                                c.V0 = torL25 | torR25;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Bitwise(2, 25, 2, c.V0, torL25, torR25);
                                                }
                                                ram.WriteU32(c.SP + 256u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 256u, c.V0);
                                                }
                                                // The scaled z replaces [S0+248].
                                                ram.WriteU32(c.S0 + 248u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.S0 + 248u, c.V0);
                                                }
                                                // A third code classification, identical to the two
                                                // above; here it only picks which limit word is
                                                // used.
                                                uint t239 = c.S1 + 136u;
                                                c.V1 = ram.ReadU32(t239);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t239, c.V1);
                                                }
                                                ram.WriteU32(c.SP + 472u, c.V0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(2, c.SP + 472u, c.V0);
                                                }
                                                // Codes 8 and 9 give A0 = 0.
                                                uint t241 = c.V1;
                                                c.V0 = c.V1 - 8u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Addi(2, 3, unchecked((short)0xFFF8u), c.V0, t241);
                                                }
                                                uint t242 = c.V0;
                                                c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sltiu(2, 2, 2, c.V0, t242);
                                                }
                                                // Matching pairs leave A0 = 0, as before.
                                                if (c.V0 != 0u)
                                                {
                                                    c.A0 = 0u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 0, c.A0);
                                                    }
                                                }
                                                else
                                                {
                                                    c.A0 = 0u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 0, c.A0);
                                                    }
                                                    uint t243 = c.V1;
                                                    c.V0 = c.V1 - 10u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Addi(2, 3, unchecked((short)0xFFF6u), c.V0, t243);
                                                    }
                                                    uint t244 = c.V0;
                                                    c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sltiu(2, 2, 2, c.V0, t244);
                                                    }
                                                    if (c.V0 != 0u)
                                                    {
                                                        uint t245 = c.V1;
                                                        c.V0 = c.V1 - 12u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFF4u), c.V0, t245);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        uint t246 = c.V1;
                                                        c.V0 = c.V1 - 12u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFF4u), c.V0, t246);
                                                        }
                                                        uint t247 = c.V0;
                                                        c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                        if (Pgxp.CpuTracking)
                                                        {
                                                            PgxpCpu.Sltiu(2, 2, 2, c.V0, t247);
                                                        }
                                                        if (c.V0 != 0u)
                                                        {
                                                            uint t248 = 0u;
                                                            c.V0 = 16u;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(2, 0, 16, c.V0, t248);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            uint t249 = 0u;
                                                            c.V0 = 16u;
                                                            if (Pgxp.CpuTracking)
                                                            {
                                                                PgxpCpu.Ori(2, 0, 16, c.V0, t249);
                                                            }
                                                            if (c.V1 == c.V0)
                                                            {
                                                                uint t250 = c.V1;
                                                                c.V0 = c.V1 - 22u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    PgxpCpu.Addi(2, 3, unchecked((short)0xFFEAu), c.V0, t250);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                uint t251 = c.V1;
                                                                c.V0 = c.V1 - 22u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    PgxpCpu.Addi(2, 3, unchecked((short)0xFFEAu), c.V0, t251);
                                                                }
                                                                uint t252 = c.V0;
                                                                c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                                if (Pgxp.CpuTracking)
                                                                {
                                                                    PgxpCpu.Sltiu(2, 2, 2, c.V0, t252);
                                                                }
                                                                if (c.V0 != 0u)
                                                                {
                                                                    uint t253 = 0u;
                                                                    c.V0 = 24u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Ori(2, 0, 24, c.V0, t253);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    uint t254 = 0u;
                                                                    c.V0 = 24u;
                                                                    if (Pgxp.CpuTracking)
                                                                    {
                                                                        PgxpCpu.Ori(2, 0, 24, c.V0, t254);
                                                                    }
                                                                    if (c.V1 == c.V0)
                                                                    {
                                                                        uint t255 = c.V1;
                                                                        c.V0 = c.V1 - 26u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFE6u), c.V0, t255);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        uint t256 = c.V1;
                                                                        c.V0 = c.V1 - 26u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            PgxpCpu.Addi(2, 3, unchecked((short)0xFFE6u), c.V0, t256);
                                                                        }
                                                                        uint t257 = c.V0;
                                                                        c.V0 = ((uint)c.V0 < 2u) ? 1u : 0u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            PgxpCpu.Sltiu(2, 2, 2, c.V0, t257);
                                                                        }
                                                                        // Codes 26 and 27 give 0; unmatched codes give 1.
                                                                        uint t259 = c.V0;
                                                                        c.A0 = c.V0 ^ 1u;
                                                                        if (Pgxp.CpuTracking)
                                                                        {
                                                                            PgxpCpu.Ori(4, 2, 1, c.A0, t259);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // limitOffset selects the limit L: the word at
                                                // GP+684 for listed codes and the word at GP+688 for
                                                // all others. The word is reloaded from GP before
                                                // every clamp below.
                                                uint limitOffset = (c.A0 == 0u) ? 684u : 688u;
                                                // GP-relative data sits outside the state block, so
                                                // the same limit applies to every entry with the
                                                // same classification.
                                                uint t260 = c.GP + limitOffset;
                                                c.V1 = ram.ReadU32(t260);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t260, c.V1);
                                                }
                                                // Upper clamp on x: if x is not below L in a signed
                                                // compare, x becomes L. Example: with L = 200, x =
                                                // 250 becomes 200 and x = -225 stays.
                                                uint t261 = c.S0 + 240u;
                                                c.V0 = ram.ReadU32(t261);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t261, c.V0);
                                                }
                                                // Slt gives 1 when x < L.
                                                uint t262 = c.V0;
                                                uint t263 = c.V1;
                                                c.V0 = ((int)t262 < (int)t263) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Slt(2, 2, 3, c.V0, t262, t263);
                                                }
                                                // x not below L: A0 takes L.
                                                if (c.V0 == 0u)
                                                {
                                                    c.A0 = c.V1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 3, c.A0);
                                                    }
                                                }
                                                else
                                                {
                                                    c.A0 = c.V1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 3, c.A0);
                                                    }
                                                    // x below L: A0 takes x from the work area.
                                                    uint t264 = c.S0 + 240u;
                                                    c.A0 = ram.ReadU32(t264);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t264, c.A0);
                                                    }
                                                }
                                                // Upper clamp on y, with L loaded again.
                                                uint t265 = c.S0 + 244u;
                                                c.V0 = ram.ReadU32(t265);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t265, c.V0);
                                                }
                                                uint t266 = c.GP + limitOffset;
                                                c.V1 = ram.ReadU32(t266);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t266, c.V1);
                                                }
                                                // The clamped x is written back before the y result
                                                // is chosen.
                                                ram.WriteU32(c.S0 + 240u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 240u, c.A0);
                                                }
                                                c.A0 = c.V1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(4, 3, c.A0);
                                                }
                                                // y < L keeps y; otherwise A0 already holds L.
                                                uint t267 = c.V0;
                                                uint t268 = c.A0;
                                                c.V0 = ((int)t267 < (int)t268) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Slt(2, 2, 4, c.V0, t267, t268);
                                                }
                                                // y below L: A0 takes y.
                                                if (c.V0 != 0u)
                                                {
                                                    uint t269 = c.S0 + 244u;
                                                    c.A0 = ram.ReadU32(t269);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t269, c.A0);
                                                    }
                                                }
                                                // Upper clamp on z.
                                                uint t270 = c.S0 + 248u;
                                                c.V0 = ram.ReadU32(t270);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t270, c.V0);
                                                }
                                                uint t271 = c.GP + limitOffset;
                                                c.V1 = ram.ReadU32(t271);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t271, c.V1);
                                                }
                                                // The clamped y is stored.
                                                ram.WriteU32(c.S0 + 244u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 244u, c.A0);
                                                }
                                                c.A0 = c.V1;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Move(4, 3, c.A0);
                                                }
                                                // z < L keeps z; otherwise A0 holds L.
                                                uint t272 = c.V0;
                                                uint t273 = c.A0;
                                                c.V0 = ((int)t272 < (int)t273) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Slt(2, 2, 4, c.V0, t272, t273);
                                                }
                                                // z below L: A0 takes z.
                                                if (c.V0 != 0u)
                                                {
                                                    uint t274 = c.S0 + 248u;
                                                    c.A0 = ram.ReadU32(t274);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t274, c.A0);
                                                    }
                                                }
                                                // Lower clamps: -L is formed as 0 - L, and any
                                                // component below it is raised to -L. With the upper
                                                // clamps, each component ends in [-L, L] when L is
                                                // not negative; a negative L leaves every component
                                                // at -L. Example: L = 200 and x = -225 give -200.
                                                uint t275 = c.GP + limitOffset;
                                                c.V1 = ram.ReadU32(t275);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t275, c.V1);
                                                }
                                                uint t276 = c.S0 + 240u;
                                                c.V0 = ram.ReadU32(t276);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t276, c.V0);
                                                }
                                                // The upper-clamped z is stored.
                                                ram.WriteU32(c.S0 + 248u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 248u, c.A0);
                                                }
                                                // -L by wrapping subtraction from zero.
                                                uint t277 = 0u;
                                                uint t278 = c.V1;
                                                c.V1 = t277 - t278;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(3, 0, 3, c.V1, t277, t278);
                                                }
                                                // x < -L sends x up to -L.
                                                uint t279 = c.V0;
                                                uint t280 = c.V1;
                                                c.V0 = ((int)t279 < (int)t280) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Slt(2, 2, 3, c.V0, t279, t280);
                                                }
                                                // x not below -L: A0 takes x.
                                                if (c.V0 == 0u)
                                                {
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    uint t282 = c.S0 + 240u;
                                                    c.A0 = ram.ReadU32(t282);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t282, c.A0);
                                                    }
                                                }
                                                else
                                                {
                                                    // x below -L: A0 takes -L. The stack copy is written
                                                    // twice with the same value.
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    c.A0 = c.V1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 3, c.A0);
                                                    }
                                                }
                                                // Lower clamp on y.
                                                uint t283 = c.GP + limitOffset;
                                                c.V1 = ram.ReadU32(t283);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t283, c.V1);
                                                }
                                                uint t284 = c.S0 + 244u;
                                                c.V0 = ram.ReadU32(t284);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t284, c.V0);
                                                }
                                                // The fully clamped x is stored.
                                                ram.WriteU32(c.S0 + 240u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 240u, c.A0);
                                                }
                                                // -L again.
                                                uint t285 = 0u;
                                                uint t286 = c.V1;
                                                c.V1 = t285 - t286;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(3, 0, 3, c.V1, t285, t286);
                                                }
                                                uint t287 = c.V0;
                                                uint t288 = c.V1;
                                                c.V0 = ((int)t287 < (int)t288) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Slt(2, 2, 3, c.V0, t287, t288);
                                                }
                                                // y not below -L: A0 takes y.
                                                if (c.V0 == 0u)
                                                {
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    uint t290 = c.S0 + 244u;
                                                    c.A0 = ram.ReadU32(t290);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(4, t290, c.A0);
                                                    }
                                                }
                                                else
                                                {
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    c.A0 = c.V1;
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Move(4, 3, c.A0);
                                                    }
                                                }
                                                // Lower clamp on z. The result is left in V1 rather
                                                // than A0 before it is stored; the effect is the
                                                // same clamp.
                                                uint t291 = c.GP + limitOffset;
                                                c.V1 = ram.ReadU32(t291);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t291, c.V1);
                                                }
                                                uint t292 = c.S0 + 248u;
                                                c.V0 = ram.ReadU32(t292);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t292, c.V0);
                                                }
                                                // The fully clamped y is stored.
                                                ram.WriteU32(c.S0 + 244u, c.A0);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(4, c.S0 + 244u, c.A0);
                                                }
                                                // -L again.
                                                uint t293 = 0u;
                                                uint t294 = c.V1;
                                                c.V1 = t293 - t294;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sub(3, 0, 3, c.V1, t293, t294);
                                                }
                                                uint t295 = c.V0;
                                                uint t296 = c.V1;
                                                c.V0 = ((int)t295 < (int)t296) ? 1u : 0u;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Slt(2, 2, 3, c.V0, t295, t296);
                                                }
                                                // z below -L: V1 keeps -L.
                                                if (c.V0 != 0u)
                                                {
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                }
                                                else
                                                {
                                                    // z not below -L: V1 takes z.
                                                    ram.WriteU32(c.SP + 264u, c.V1);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                    }
                                                    uint t298 = c.S0 + 248u;
                                                    c.V1 = ram.ReadU32(t298);
                                                    if (Pgxp.CpuTracking)
                                                    {
                                                        PgxpCpu.Lw(3, t298, c.V1);
                                                    }
                                                }
                                                // The fully clamped z is stored.
                                                ram.WriteU32(c.S0 + 248u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.S0 + 248u, c.V1);
                                                }
                                                // The clamped vector is added to T1+52, +56 and +60
                                                // with wrapping addition, as on the push path.
                                                // Example: 100 at offset 52 plus -200 gives -100.
                                                uint t299 = c.T1 + 52u;
                                                c.V1 = ram.ReadU32(t299);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t299, c.V1);
                                                }
                                                uint t300 = c.S0 + 240u;
                                                c.V0 = ram.ReadU32(t300);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t300, c.V0);
                                                }
                                                // x sum.
                                                uint t301 = c.V1;
                                                uint t302 = c.V0;
                                                c.V1 = t301 + t302;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(3, 3, 2, c.V1, t301, t302);
                                                }
                                                ram.WriteU32(c.SP + 264u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 264u, c.V1);
                                                }
                                                // Back to the object, with a stack copy.
                                                ram.WriteU32(c.T1 + 52u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.T1 + 52u, c.V1);
                                                }
                                                // Word at offset 56 plus y.
                                                uint t303 = c.T1 + 56u;
                                                c.V1 = ram.ReadU32(t303);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t303, c.V1);
                                                }
                                                uint t304 = c.S0 + 244u;
                                                c.V0 = ram.ReadU32(t304);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t304, c.V0);
                                                }
                                                uint t305 = c.V1;
                                                uint t306 = c.V0;
                                                c.V1 = t305 + t306;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(3, 3, 2, c.V1, t305, t306);
                                                }
                                                ram.WriteU32(c.SP + 272u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 272u, c.V1);
                                                }
                                                // Stored back.
                                                ram.WriteU32(c.T1 + 56u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.T1 + 56u, c.V1);
                                                }
                                                // Word at offset 60 plus z.
                                                uint t307 = c.T1 + 60u;
                                                c.V1 = ram.ReadU32(t307);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(3, t307, c.V1);
                                                }
                                                uint t308 = c.S0 + 248u;
                                                c.V0 = ram.ReadU32(t308);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Lw(2, t308, c.V0);
                                                }
                                                uint t309 = c.V1;
                                                uint t310 = c.V0;
                                                c.V1 = t309 + t310;
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Add(3, 3, 2, c.V1, t309, t310);
                                                }
                                                ram.WriteU32(c.SP + 280u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.SP + 280u, c.V1);
                                                }
                                                // Stored back, ending the response step.
                                                ram.WriteU32(c.T1 + 60u, c.V1);
                                                if (Pgxp.CpuTracking)
                                                {
                                                    PgxpCpu.Sw(3, c.T1 + 60u, c.V1);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Mode 3: the entry goes to func_80110C90 with block,
                                        // divisor pointer, entry index and table base, and this
                                        // method does no vector work for it.
                                        c.A0 = c.S1;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Move(4, 17, c.A0);
                                        }
                                        c.A1 = c.S2;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Move(5, 18, c.A1);
                                        }
                                        c.A2 = c.S4;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Move(6, 20, c.A2);
                                        }
                                        c.A3 = c.S3;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Move(7, 19, c.A3);
                                        }
                                        // Guest return address for this call.
                                        c.RA = 0x801125D4u;
                                        if (Pgxp.CpuTracking)
                                        {
                                            PgxpCpu.Const(31, c.RA);
                                        }
                                        // Control returns to the index step below.
                                        func_80110C90(c, m);
                                    }
                                }
                                else
                                {
                                    // Entries whose flag at [S1+4] is nonzero go to func_801117B8
                                    // with the same four arguments.
                                    c.A0 = c.S1;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Move(4, 17, c.A0);
                                    }
                                    c.A1 = c.S2;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Move(5, 18, c.A1);
                                    }
                                    c.A2 = c.S4;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Move(6, 20, c.A2);
                                    }
                                    c.A3 = c.S3;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Move(7, 19, c.A3);
                                    }
                                    // Guest return address for this call.
                                    c.RA = 0x8011259Cu;
                                    if (Pgxp.CpuTracking)
                                    {
                                        PgxpCpu.Const(31, c.RA);
                                    }
                                    // The call shares the context and memory objects, so it sees
                                    // S1 to S4 and the block directly.
                                    func_801117B8(c, m);
                                    // After this call [S1+12] is zeroed. The loop still goes on to
                                    // the next entry; the zero acts on the next call of this
                                    // method, which then takes the clearing step.
                                    ram.WriteU32(c.S1 + 12u, 0u);
                                    if (Pgxp.CpuTracking)
                                    {
                                        // Storing from register 0 marks the word as zero for the
                                        // tracker.
                                        PgxpCpu.Sw(0, c.S1 + 12u, 0u);
                                    }
                                }
                                // S5 steps by 4 and S4 by 1 together, keeping S5 = S1 + 4 * S4 so
                                // that both per-entry arrays stay aligned with the index.
                                uint t311 = c.S5;
                                c.S5 = c.S5 + 4u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Addi(21, 21, 4, c.S5, t311);
                                }
                                // The index step happens on every route through the loop body, so
                                // each pass moves to the next entry.
                                uint t312 = c.S4;
                                c.S4 = c.S4 + 1u;
                                if (Pgxp.CpuTracking)
                                {
                                    PgxpCpu.Addi(20, 20, 1, c.S4, t312);
                                }
                            }
                        }
                        // Status write: V0 is 1 on both routes into this point, the loop exit and
                        // the branch that skipped the loop.
                        ram.WriteU32(c.S1 + 16u, c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(2, c.S1 + 16u, c.V0);
                        }
                        // [S1+148] receives the current [S1+144], so the next change term measures
                        // movement from this value.
                        uint t314 = c.S1 + 144u;
                        c.V0 = ram.ReadU32(t314);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lw(2, t314, c.V0);
                        }
                        // Stored with register 2 as the source for the tracker.
                        ram.WriteU32(c.S1 + 148u, c.V0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(2, c.S1 + 148u, c.V0);
                        }
                    }
                }
            }
            // Clearing step for the two early outcomes, a zero gate word at [S1+12] and mode 4.
            if (clearState)
            {
                // Status cleared to 0.
                ram.WriteU32(c.S1 + 16u, 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.S1 + 16u, 0u);
                }
                // A zero [S1+148] makes the next change term equal to all of [S1+144]. Example:
                // [S1+144] = 5000 gives d = 5000 on the next pass that reaches the push.
                ram.WriteU32(c.S1 + 148u, 0u);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(0, c.S1 + 148u, 0u);
                }
            }
            // The epilogue reloads registers from the frame slots, RA first. Values a callee left
            // in these registers are replaced by the caller's; V0 and the argument registers are
            // not restored.
            uint t315 = c.SP + 516u;
            c.RA = ram.ReadU32(t315);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, t315, c.RA);
            }
            // FP and S7, which served as scratch in the response step, get the caller's values
            // back.
            uint t316 = c.SP + 512u;
            c.FP = ram.ReadU32(t316);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(30, t316, c.FP);
            }
            uint t317 = c.SP + 508u;
            c.S7 = ram.ReadU32(t317);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(23, t317, c.S7);
            }
            uint t318 = c.SP + 504u;
            c.S6 = ram.ReadU32(t318);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(22, t318, c.S6);
            }
            uint t319 = c.SP + 500u;
            c.S5 = ram.ReadU32(t319);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(21, t319, c.S5);
            }
            uint t320 = c.SP + 496u;
            c.S4 = ram.ReadU32(t320);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(20, t320, c.S4);
            }
            uint t321 = c.SP + 492u;
            c.S3 = ram.ReadU32(t321);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, t321, c.S3);
            }
            uint t322 = c.SP + 488u;
            c.S2 = ram.ReadU32(t322);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, t322, c.S2);
            }
            // S1 is restored late, after the last use of the block address.
            uint t323 = c.SP + 484u;
            c.S1 = ram.ReadU32(t323);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, t323, c.S1);
            }
            // S0 is restored last, from the lowest slot.
            uint t324 = c.SP + 480u;
            c.S0 = ram.ReadU32(t324);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, t324, c.S0);
            }
            // Frees the 520-byte frame, so SP returns to the value held in pc at entry.
            uint t325 = c.SP;
            c.SP = c.SP + 520u;
            if (Pgxp.CpuTracking)
            {
                // The immediate 520 undoes the earlier -520.
                PgxpCpu.Addi(29, 29, 520, c.SP, t325);
            }
        }
    }
}
