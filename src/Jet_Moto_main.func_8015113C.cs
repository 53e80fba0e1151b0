/*
 * Computes a squared distance between two records passed in A0 and A1, then uses it to pick an
 * entry from a pointer list owned by the first record and hands that entry to AppendTableEntry.
 * The differences of the words at offsets 4, 8 and 0xC are each shifted right arithmetically by
 * the count at A1+0x14 before being squared and summed. The word at A0+0x10 gives how many
 * pointers follow from A0+0x14. Each pointed-to entry holds an exclusive upper bound at offset 0
 * and an inclusive lower bound at offset 4, both compared unsigned against the sum. Callee-saved
 * S0–S4 and RA live in a 0x48-byte frame and are restored on both exit paths.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using RT = RecompOne.Runtime;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Each Pgxp call below runs only while Pgxp.CpuTracking is on, and mirrors the register
        /// operation just done, using MIPS register numbers (29 is SP, 31 is RA, 16–20 are S0–S4).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8015113C(CpuContext c, IMemory m) {
            PSMemory rm = (PSMemory)m;
            ExecutionTrace.Enter(0x8015113Cu);
            uint addr, _a, _b;
            long product;

            // Opens a 0x48-byte frame. Offsets 0x30–0x44 hold saved registers, 0x18–0x20 hold the
            // three deltas, and 0x10 is the outgoing fifth-argument slot.
            _a = c.SP;
            c.SP = c.SP - 0x48;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFB8), c.SP, _a);
            rm.WriteU32(c.SP + 0x3C, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x3C, c.S3); // sw
            // A0 and A1 are moved into S3 and S1 because the argument registers are reused as
            // scratch and as call arguments further down.
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            rm.WriteU32(c.SP + 0x34, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x34, c.S1); // sw
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            rm.WriteU32(c.SP + 0x44, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x44, c.RA); // sw
            rm.WriteU32(c.SP + 0x40, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x40, c.S4); // sw
            rm.WriteU32(c.SP + 0x38, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x38, c.S2); // sw
            rm.WriteU32(c.SP + 0x30, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x30, c.S0); // sw

            // First delta, X, is A0+4 minus A1+4, wrapping as 32-bit unsigned subtraction. It is
            // stored at SP+0x18 and overwritten later with its shifted form.
            addr = c.S3 + 0x4;
            c.V1 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            addr = c.S1 + 0x4;
            c.V0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            _a = c.V1; _b = c.V0;
            c.V1 = _a - _b;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _a, _b);
            rm.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1); // sw

            addr = c.S3 + 0x8;
            c.A0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.S1 + 0x8;
            c.V0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            _a = c.A0; _b = c.V0;
            c.A0 = _a - _b;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, _a, _b);
            rm.WriteU32(c.SP + 0x1C, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x1C, c.A0); // sw

            addr = c.S3 + 0xC;
            c.A1 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            addr = c.S1 + 0xC;
            c.V0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            _a = c.A1; _b = c.V0;
            c.A1 = _a - _b;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, _a, _b);
            rm.WriteU32(c.SP + 0x20, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x20, c.A1); // sw

            // The shift count at A1+0x14 is reloaded before each axis and masked to 0–31. For
            // example, a delta of 0x300 with a count of 4 becomes 48, and a delta of -0x200
            // becomes -32.
            addr = c.S1 + 0x14;
            c.V0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            _b = c.V0; _a = c.V1;
            c.V1 = (uint)((int)_a >> (int)(_b & 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)(_b & 31), c.V1, _a);
            // The squares are signed 32×32 multiplies, but only LO is kept, so each square and the
            // later sum wrap modulo 2^32. Any shifted delta above 46340 in magnitude already wraps
            // when squared.
            product = (long)(int)c.V1 * (long)(int)c.V1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, c.V1, c.V1, true);
            rm.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1); // sw
            addr = c.S1 + 0x14;
            c.V0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // The X square goes to A3 and the Y square to A2, while the Z square is still in LO.
            // All three are combined at the add further down.
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);

            _b = c.V0; _a = c.A0;
            c.A0 = (uint)((int)_a >> (int)(_b & 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)(_b & 31), c.A0, _a);
            product = (long)(int)c.A0 * (long)(int)c.A0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, c.A0, c.A0, true);
            rm.WriteU32(c.SP + 0x1C, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x1C, c.A0); // sw
            addr = c.S1 + 0x14;
            c.V0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);

            _b = c.V0; _a = c.A1;
            c.A1 = (uint)((int)_a >> (int)(_b & 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, (int)(_b & 31), c.A1, _a);
            product = (long)(int)c.A1 * (long)(int)c.A1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, c.HI, c.LO, c.A1, c.A1, true);
            // S2 is the pointer index, and it starts at zero.
            c.S2 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            rm.WriteU32(c.SP + 0x20, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x20, c.A1); // sw

            // The list count is read as a signed word, so a zero or negative count skips the
            // search entirely.
            addr = c.S3 + 0x10;
            c.V1 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // A0 = 1 marks that no entry has been handed on yet. The loop only clears it after the
            // call.
            _a = 0;
            c.A0 = _a | 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)0x1), c.A0, _a);
            _a = c.A3; _b = c.A2;
            c.V0 = _a + _b;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 6, c.V0, _a, _b);
            c.T1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
            // Both branches form S4 = X² + Y² + Z². With the shifted deltas 48, 0 and -32, this is
            // 2304 + 0 + 1024 = 3328.
            if ((int)c.V1 <= 0) {
                _a = c.V0; _b = c.T1;
                c.S4 = _a + _b;
                if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 9, c.S4, _a, _b);
            }
            else {
                _a = c.V0; _b = c.T1;
                c.S4 = _a + _b;
                if (Pgxp.CpuTracking) PgxpCpu.Add(20, 2, 9, c.S4, _a, _b);
                // S0 walks the list four bytes per pass, so S0+0x14 addresses the current pointer
                // at A0+0x14+4·index.
                c.S0 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 19, c.S0);
                do {
                    ExecutionTrace.Block(0x80151200u);
                    // Interrupts are polled at the top of each pass. A0 is then tested, so a pass
                    // that follows a successful call exits here.
                    RT.Interrupts.Poll(c, m);
                    if (c.A0 == 0) {
                        break;
                    }
                    // Lower-bound test: the entry qualifies only if S4 is not below its word at
                    // offset 4, with an unsigned compare.
                    addr = c.S0 + 0x14;
                    c.V0 = rm.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    addr = c.V0 + 0x4;
                    c.V0 = rm.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    _a = c.S4; _b = c.V0;
                    c.V0 = _a < _b ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 20, 2, c.V0, _a, _b);
                    if (c.V0 == 0) {
                        addr = c.S0 + 0x14;
                        c.V0 = rm.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        // Upper-bound test: S4 must be strictly below the entry's word at offset
                        // 0. With bounds 1000 and 4000, the sum 3328 passes both tests.
                        addr = c.V0;
                        c.V0 = rm.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        _a = c.S4; _b = c.V0;
                        c.V0 = _a < _b ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 20, 2, c.V0, _a, _b);
                        if (c.V0 != 0) {
                            addr = c.S0 + 0x14;
                            c.V1 = rm.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                            // The two halfwords at A1+0x10 and A1+0x12 are loaded unsigned. The
                            // shift pairs below sign-extend them to become A2 and A3.
                            addr = c.S1 + 0x10;
                            c.A2 = rm.ReadU16(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, addr, c.A2);
                            addr = c.S1 + 0x12;
                            c.A3 = rm.ReadU16(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, addr, c.A3);
                            addr = c.S1 + 0x14;
                            c.V0 = rm.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            _a = c.S1;
                            // A1 is passed as a pointer to the second record's X, Y, Z words, not
                            // as a copy of them.
                            c.A1 = c.S1 + 0x4;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, unchecked((short)0x4), c.A1, _a);
                            _a = c.A2;
                            c.A2 = c.A2 << 0x10;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, _a);
                            // The shift count goes in the stack slot at SP+0x10, which is the
                            // fifth argument under the MIPS O32 convention.
                            rm.WriteU32(c.SP + 0x10, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0); // sw
                            // The first argument is the matched entry's word at offset 8.
                            addr = c.V1 + 0x8;
                            c.A0 = rm.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                            _a = c.A3;
                            c.A3 = c.A3 << 0x10;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, _a);
                            _a = c.A2;
                            c.A2 = (uint)((int)c.A2 >> 0x10);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, _a);
                            _a = c.A3;
                            c.A3 = (uint)((int)c.A3 >> 0x10);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, _a);
                            // RA is set to the return address the call would have on the original
                            // CPU, keeping the register state consistent for the callee and for
                            // tracing.
                            c.RA = 0x80151270u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            AppendTableEntry(c, m);
                            // Clearing A0 after the call makes the next pass stop at the A0 test,
                            // so later entries in the list are not tried once the search has
                            // ended.
                            c.A0 = 0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                        }
                    }
                    // The count is re-read on every pass and compared signed against the
                    // incremented index, so the loop ends after index count−1.
                    addr = c.S3 + 0x10;
                    c.V0 = rm.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    _a = c.S2;
                    c.S2 = c.S2 + 0x1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)0x1), c.S2, _a);
                    _a = c.S2; _b = c.V0;
                    c.V0 = ((int)_a < (int)_b) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, _a, _b);
                    // S0 is advanced on both the exit path and the continue path, matching the
                    // delay-slot increment of the loop branch.
                    if (c.V0 == 0) {
                        _a = c.S0;
                        c.S0 = c.S0 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x4), c.S0, _a);
                        break;
                    }
                    _a = c.S0;
                    c.S0 = c.S0 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x4), c.S0, _a);
                } while (true);
            }
            // Restores RA and S0–S4 from the frame in the reverse of their save layout, then
            // releases the 0x48 bytes. Both the skipped-loop path and the loop-exit path end here.
            addr = c.SP + 0x44;
            c.RA = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 0x40;
            c.S4 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 0x3C;
            c.S3 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 0x38;
            c.S2 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 0x34;
            c.S1 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 0x30;
            c.S0 = rm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            _a = c.SP;
            c.SP = c.SP + 0x48;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x48), c.SP, _a);
        }
    }
}
