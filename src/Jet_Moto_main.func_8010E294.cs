/*
 * Takes two records, in A0 and A1, and sums the squared differences of the three 32-bit words at
 * offsets 4, 8 and 0xC of each. Each difference is first arithmetically right-shifted by the word
 * at offset 0x14 of the second record. The first record holds a signed count at offset 0x10 and a
 * table of entry pointers from offset 0x14. Entries are scanned in order. The first entry whose
 * unsigned range [word 4, word 0) contains the sum gets func_8010DAAC called with its word 8 and
 * fields from the second record. Once that call is made, the scan stops.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Non-inlined, so each call has its own ExecutionTrace entry and its own frame on the
        /// emulated stack, just as the routine would on the target CPU.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010E294(CpuContext c, IMemory m)
        {
            // The IMemory argument is assumed to be a PSMemory; the cast throws if it is not. The
            // untyped m is still what gets passed to Interrupts.Poll and the callee.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010E294);
            uint baseex = c.SP;
            // Opens a 0x48-byte frame. 0x30–0x44 hold the saved S0–S4 and RA, 0x18–0x20 are
            // scratch, and 0x10 is the fifth-argument slot for func_8010DAAC. Every Pgxp line
            // mirrors the operation just before it, using MIPS register numbers (29 is SP), when
            // CPU tracking is on.
            c.SP = c.SP - 0x48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xffb8), c.SP, baseex);
            mem.WriteU32(c.SP + 0x3c, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x3c, c.S3);
            // S3 and S1 keep the two record pointers across the loop and the call, because A0 and
            // A1 are reused as scratch below.
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            mem.WriteU32(c.SP + 0x34, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x34, c.S1);
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            mem.WriteU32(c.SP + 0x44, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x44, c.RA);
            mem.WriteU32(c.SP + 0x40, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x40, c.S4);
            mem.WriteU32(c.SP + 0x38, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x38, c.S2);
            mem.WriteU32(c.SP + 0x30, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x30, c.S0);
            // Component differences are first record minus second. They are stored to
            // 0x18/0x1C/0x20 and later overwritten there by their shifted values; nothing in this
            // routine reads those slots back.
            c.V1 = mem.ReadU32(c.S3 + 0x4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S3 + 0x4, c.V1);
            c.V0 = mem.ReadU32(c.S1 + 0x4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x4, c.V0);
            var _cs00103 = c.V1;
            var _ct00103 = c.V0;
            c.V1 = _cs00103 - _ct00103;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _cs00103, _ct00103);
            mem.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
            c.A0 = mem.ReadU32(c.S3 + 0x8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S3 + 0x8, c.A0);
            c.V0 = mem.ReadU32(c.S1 + 0x8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x8, c.V0);
            var _cs00104 = c.A0;
            var _ct00104 = c.V0;
            c.A0 = _cs00104 - _ct00104;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, _cs00104, _ct00104);
            mem.WriteU32(c.SP + 0x1c, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x1c, c.A0);
            c.A1 = mem.ReadU32(c.S3 + 0xc);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S3 + 0xc, c.A1);
            c.V0 = mem.ReadU32(c.S1 + 0xc);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0xc, c.V0);
            var _cs00105 = c.A1;
            var _ct00105 = c.V0;
            c.A1 = _cs00105 - _ct00105;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, _cs00105, _ct00105);
            mem.WriteU32(c.SP + 0x20, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x20, c.A1);
            // The shift count is re-read from S1+0x14 before each of the three shifts, and only
            // its low 5 bits are used. The shift is arithmetic, so negatives round toward minus
            // infinity: with a count of 4, −161 becomes −11, not −10.
            c.V0 = mem.ReadU32(c.S1 + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x14, c.V0);
            var _cs00106 = c.V0;
            var _ct00106 = c.V1;
            c.V1 = (uint)((int)_ct00106 >> (int)(_cs00106 & 0x1f));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)_cs00106 & 0x1f, c.V1, _ct00106);
            {
                var _ls00107 = c.V1;
                var _rs00107 = c.V1;
                // Squares the shifted value as a signed 64-bit product, like MULT. Only the low 32
                // bits in LO are used later, so HI is written but never consumed here.
                long _ls00107B = (long)(int)_ls00107 * (long)(int)_rs00107;
                c.LO = (uint)_ls00107B;
                c.HI = (uint)(_ls00107B >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, c.V1, c.V1, true);
            mem.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
            c.V0 = mem.ReadU32(c.S1 + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x14, c.V0);
            // Moving LO out only after the next load keeps the first square in A3 before the next
            // MULT overwrites LO.
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
            var _cs00108 = c.V0;
            var _ct00108 = c.A0;
            c.A0 = (uint)((int)_ct00108 >> (int)(_cs00108 & 0x1f));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)_cs00108 & 0x1f, c.A0, _ct00108);
            {
                var _ls00109 = c.A0;
                var _rs00109 = c.A0;
                long _ls00109B = (long)(int)_ls00109 * (long)(int)_rs00109;
                c.LO = (uint)_ls00109B;
                c.HI = (uint)(_ls00109B >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, c.A0, c.A0, true);
            mem.WriteU32(c.SP + 0x1c, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x1c, c.A0);
            c.V0 = mem.ReadU32(c.S1 + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x14, c.V0);
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
            var _cs00110 = c.V0;
            var _ct00110 = c.A1;
            c.A1 = (uint)((int)_ct00110 >> (int)(_cs00110 & 0x1f));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, (int)_cs00110 & 0x1f, c.A1, _ct00110);
            {
                var _ls00111 = c.A1;
                var _rs00111 = c.A1;
                long _ls00111B = (long)(int)_ls00111 * (long)(int)_rs00111;
                c.LO = (uint)_ls00111B;
                c.HI = (uint)(_ls00111B >> 32);
            }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, c.HI, c.LO, c.A1, c.A1, true);
            // S2 is the loop index into the entry table, starting at 0.
            c.S2 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            mem.WriteU32(c.SP + 0x20, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x20, c.A1);
            c.V1 = mem.ReadU32(c.S3 + 0x10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S3 + 0x10, c.V1);
            c.V0 = 0x0u;
            // A0 = 1 acts as a "still searching" flag. It is cleared after the one call, so
            // func_8010DAAC runs at most once per invocation.
            c.A0 = 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x1, c.A0, c.V0);
            // The three low words are added with 32-bit wraparound. Example with shift 4 and
            // differences 768, −160, 32: the shifted values are 48, −10, 2, so S4 = 2304 + 100 + 4
            // = 2408.
            c.V0 = c.A3 + c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 6, c.V0, c.A3, c.A2);
            c.T1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
            // A count of zero or less (signed) skips the scan entirely. Both branches set S4 the
            // same way, but it is only used in the else branch.
            if ((int)(c.V1) <= (int)(0))
            {
                {
                    var _cs00117 = c.V0;
                    var _ct00117 = c.T1;
                    c.S4 = _cs00117 + _ct00117;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 9, c.S4, _cs00117, _ct00117);
                }
            }
            else
            {
                {
                    var _cs00118 = c.V0;
                    var _ct00118 = c.T1;
                    c.S4 = _cs00118 + _ct00118;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 9, c.S4, _cs00118, _ct00118);
                }
                // S0 walks the first record four bytes at a time, so S0+0x14 is the pointer to
                // entry S2.
                c.S0 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 19, c.S0);

                // Records whether the loop ended through the cleared flag rather than by running
                // out of entries. Only in the latter case does S0 get a final 4-byte step.
                bool _leftEarly = false;
                while (true)
                {
                    ExecutionTrace.Block(0x8010E358);
                    // Interrupts are polled once per iteration, including the last one, which only
                    // sees the flag already cleared.
                    Interrupts.Poll(c, m);
                    if (c.A0 == 0)
                    {
                        _leftEarly = true;
                        break;
                    }
                    // The lower bound is word 4 of the entry. The unsigned test S4 < bound fails
                    // when S4 ≥ bound, and only then is the upper bound checked.
                    c.V0 = mem.ReadU32(c.S0 + 0x14);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 0x14, c.V0);
                    c.V0 = mem.ReadU32(c.V0 + 0x4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 0x4, c.V0);
                    var _cs00126 = c.S4;
                    var _ct00126 = c.V0;
                    c.V0 = (_cs00126 < _ct00126) ? 1u : 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 20, 2, c.V0, _cs00126, _ct00126);
                    if (c.V0 == 0)
                    {
                        c.V0 = mem.ReadU32(c.S0 + 0x14);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 0x14, c.V0);
                        c.V0 = mem.ReadU32(c.V0 + 0x0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 0x0, c.V0);
                        var _cs00127 = c.S4;
                        var _ct00127 = c.V0;
                        // The upper bound is word 0 and is exclusive. With bounds 2000 and 3000,
                        // the 2408 from the example matches, while exactly 3000 would not.
                        c.V0 = (_cs00127 < _ct00127) ? 1u : 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 20, 2, c.V0, _cs00127, _ct00127);
                        if (c.V0 != 0)
                        {
                            c.V1 = mem.ReadU32(c.S0 + 0x14);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 0x14, c.V1);
                            // The two halfwords at 0x10 and 0x12 are read zero-extended, then
                            // shifted left and arithmetically right by 16, which sign-extends them
                            // into A2 and A3.
                            c.A2 = mem.ReadU16(c.S1 + 0x10);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, c.S1 + 0x10, c.A2);
                            c.A3 = mem.ReadU16(c.S1 + 0x12);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, c.S1 + 0x12, c.A3);
                            c.V0 = mem.ReadU32(c.S1 + 0x14);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x14, c.V0);
                            // A1 points at the second record's three-word block at offset 4, not
                            // at the record itself.
                            c.A1 = c.S1 + 0x4;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)0x4, c.A1, c.S1);
                            var _cs00128 = c.A2;
                            c.A2 = c.A2 << 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, _cs00128);
                            // The second record's shift count is passed as the fifth argument on
                            // the stack at SP+0x10, above the four argument registers.
                            mem.WriteU32(c.SP + 0x10, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                            // A0 is the matching entry's word 8.
                            c.A0 = mem.ReadU32(c.V1 + 0x8);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.V1 + 0x8, c.A0);
                            var _cs00129 = c.A3;
                            c.A3 = c.A3 << 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, _cs00129);
                            var _cs00130 = c.A2;
                            c.A2 = (uint)((int)c.A2 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, _cs00130);
                            var _cs00131 = c.A3;
                            c.A3 = (uint)((int)c.A3 >> 16);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, _cs00131);
                            // RA is set to the address after the call site so code that reads it
                            // sees the same return address as on the original CPU.
                            c.RA = 0x8010e3c8;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8010DAAC(c, m);
                            // Clearing the flag makes the next loop pass, if any entries remain,
                            // exit through the early-leave path.
                            c.A0 = 0x0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        }
                    }
                    // The count is re-read on every pass, so a change made through memory, for
                    // example by func_8010DAAC, affects how many entries are scanned.
                    c.V0 = mem.ReadU32(c.S3 + 0x10);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S3 + 0x10, c.V0);
                    {
                        var _t = c.S2;
                        var _s = c.S2 + 1u;
                        c.S2 = _s;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)0x1, _s, _t);
                    }
                    var _cs00133 = c.S2;
                    var _ct00133 = c.V0;
                    // The signed compare ends the loop after S2 reaches the count. Otherwise S0
                    // advances to the next entry pointer.
                    c.V0 = ((int)_cs00133 < (int)_ct00133) ? 1u : 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, _cs00133, _ct00133);
                    if (c.V0 == 0) break;
                    {
                        var _t = c.S0;
                        var _s = c.S0 + 4u;
                        c.S0 = _s;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x4, _s, _t);
                    }
                }
                if (!_leftEarly)
                {
                    var _t = c.S0;
                    var _s = c.S0 + 4u;
                    c.S0 = _s;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x4, _s, _t);
                }
            }
            // Restores RA and S0–S4 from the frame in any order, since they are independent slots.
            // The caller sees them unchanged.
            c.RA = mem.ReadU32(c.SP + 0x44);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x44, c.RA);
            c.S4 = mem.ReadU32(c.SP + 0x40);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x40, c.S4);
            c.S3 = mem.ReadU32(c.SP + 0x3c);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x3c, c.S3);
            c.S2 = mem.ReadU32(c.SP + 0x38);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x38, c.S2);
            c.S1 = mem.ReadU32(c.SP + 0x34);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x34, c.S1);
            c.S0 = mem.ReadU32(c.SP + 0x30);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x30, c.S0);
            {
                var _t = c.SP;
                // Pops the 0x48-byte frame, returning SP to its value on entry.
                var _s = c.SP + 0x48u;
                c.SP = _s;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x48, _s, _t);
            }
        }
    }
}
