// Function: func_800EC000 at 0x800EC000
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Runs the pending-event handlers and then a report step. Bits 24 to 30 of the status word
        /// each select one of seven handler slots. The method handles them from the lowest bit up,
        /// and it re-reads the status word after each pass until those bits are all clear. If the
        /// word's top byte is exactly 0x80, or bit 15 is set, it calls func_800E2664 once for the
        /// status word and once for each of seven channel entries. The S registers it uses are
        /// saved on entry and restored on exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EC000(CpuContext c, IMemory m) {
            // The concrete PSMemory is needed for the ReadU32 and WriteU32 calls used throughout;
            // a different IMemory implementation would fail this cast.
            var _m = (PSMemory)m;
            ExecutionTrace.Enter(0x800EC000u); c.V0 = 0x80170000u;
            // Each Pgxp call repeats the step just done, with the same register numbers and
            // values, and only when CpuTracking is on.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                // The word at 0x80170000 - 0x26DC = 0x8016D924 holds a pointer to the status word.
                // Every later read and write goes through this pointer.
                uint addr = c.V0 - 0x26DC;
                // V0 now holds the status pointer, not the status word; the word itself is read a
                // few steps later, after the frame is set up.
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint prev = c.SP;
                // Sets up a 48-byte frame. RA and S5 down to S0 go at offsets 40 down to 16, and
                // the exit code at the end restores them from the same slots.
                c.SP = c.SP - 48;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, prev);
            }
            _m.WriteU32(c.SP + 40, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40, c.RA);
            _m.WriteU32(c.SP + 36, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36, c.S5);
            _m.WriteU32(c.SP + 32, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32, c.S4);
            _m.WriteU32(c.SP + 28, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
            _m.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            _m.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            _m.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            {
                uint addr = c.V0;
                // Dereferences the status pointer to get the current status word.
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint prev = c.V0;
                c.V0 = c.V0 >> 24;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, prev);
            }
            {
                uint prev = c.V0;
                // The shift by 24 and the mask 0x7F leave bits 24 to 30 of the status word in S1,
                // so S1 ranges from 0 to 127 and bit 31 is dropped. For example, a top byte of
                // 0x85 gives S1 = 5.
                c.S1 = c.V0 & 0x7F;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(17, 2, (ushort)0x7F, c.S1, prev);
            }
            // If no event bit is set, the handler loop is skipped and control goes straight to the
            // top-byte check below.
            if (c.S1 != unchecked((uint)(0))) {
                uint zero;
                zero = unchecked((uint)(0));
                // S4 is the constant 1, which is shifted to build a single-bit mask for the slot
                // being handled.
                c.S4 = unchecked((uint)(1));
                if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)1, c.S4, zero);
                c.S3 = unchecked((uint)(255)) << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
                {
                    uint prev = c.S3;
                    // S3 = 0x00FFFFFF keeps the low 24 bits of the status word intact whenever an
                    // event bit is written back.
                    c.S3 = c.S3 | 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 19, (ushort)0xFFFF, c.S3, prev);
                }
                c.S5 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
                {
                    uint prev = c.S5;
                    // The handler table starts at 0x8016D928, the word just after the status
                    // pointer. It holds one 4-byte entry per event.
                    c.S5 = c.S5 - 0x26D8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)-0x26D8, c.S5, prev);
                }
                // Each pass scans a snapshot of the event bits in S1. After the pass, the status
                // word is read again, so bits set while handlers run lead to another pass.
                do {
                    // Interrupts are polled at every loop head, so long loops still let pending
                    // interrupts be serviced.
                    ExecutionTrace.Block(0x800EC054u); Interrupts.Poll(c, m);
                    if (c.S1 == unchecked((uint)(0))) {
                        c.S0 = unchecked((uint)(0));
                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                    } else {
                        c.S0 = unchecked((uint)(0));
                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                        // S2 walks the handler table in step with the slot index S0, 4 bytes per
                        // slot.
                        c.S2 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 21, c.S2);
                        while (true) {
                            ExecutionTrace.Block(0x800EC060u); Interrupts.Poll(c, m);
                            {
                                uint prev = c.S0;
                                // S0 is the slot index. The scan stops at 7 because the seven bits
                                // 24 to 30 give seven slots, and S1 always empties within seven
                                // shifts.
                                c.V0 = (uint)((int)c.S0 < 7 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)7, c.V0, prev);
                            }
                            if (c.V0 == unchecked((uint)(0))) {
                                {
                                    uint prev = c.S1;
                                    // The V0 value set here is overwritten after the break, when
                                    // the status word is re-read.
                                    c.V0 = c.S1 & 0x1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, (ushort)0x1, c.V0, prev);
                                }
                                break;
                            }
                            {
                                uint prev = c.S1;
                                // Bit 0 of S1 tells whether the slot at index S0 is pending; S1 is
                                // shifted right once per slot.
                                c.V0 = c.S1 & 0x1;
                                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, (ushort)0x1, c.V0, prev);
                            }
                            if (c.V0 == unchecked((uint)(0))) {
                                uint prev = c.S0;
                                // The shift count S0 + 24 turns the slot index into that slot's
                                // position in the status word.
                                c.V0 = c.S0 + 24;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, (short)24, c.V0, prev);
                            } else {
                                {
                                    uint prev = c.S0;
                                    c.V0 = c.S0 + 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, (short)24, c.V0, prev);
                                }
                                c.A0 = 0x80170000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                                {
                                    uint addr = c.A0 - 0x26DC;
                                    // The status pointer is fetched again from 0x8016D924 rather
                                    // than kept in a register.
                                    c.A0 = _m.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                                }
                                {
                                    uint shift = c.V0;
                                    var src = c.S4;
                                    c.V0 = src << ((int)shift & 31);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 20, (int)shift & 31, c.V0, src);
                                }
                                {
                                    uint addr = c.A0;
                                    c.V1 = _m.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                                }
                                {
                                    var lhs = c.V0;
                                    var rhs = c.S3;
                                    // The mask keeps the low 24 bits plus only this slot's bit, so
                                    // the store clears every other top-byte bit, bit 31 included.
                                    // For example, slot 2 gives (1 << 26) | 0x00FFFFFF =
                                    // 0x04FFFFFF.
                                    c.V0 = lhs | rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 19, c.V0, lhs, rhs);
                                }
                                {
                                    var lhs = c.V0;
                                    var rhs = c.V1;
                                    c.V0 = lhs & rhs;
                                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, lhs, rhs);
                                }
                                // The store changes only the status word in memory; the bits still
                                // left in S1 are handled later in the same pass.
                                _m.WriteU32(c.A0, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
                                {
                                    uint addr = c.S2;
                                    // Loads the handler for this slot from table + 4 × S0. With S0
                                    // = 2 that is 0x8016D928 + 8 = 0x8016D930.
                                    c.V0 = _m.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                }
                                // An empty (zero) slot is skipped. Otherwise the handler is called
                                // indirectly through the Dispatcher, with RA set to the address
                                // that follows the call.
                                if (c.V0 != unchecked((uint)(0))) {
                                    c.RA = 0x800EC0A8;
                                    Dispatcher.Call(c, m, c.V0);
                                }
                            }
                            {
                                var prev = c.S2;
                                c.S2 = c.S2 + 4;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)4, c.S2, prev);
                            }
                            {
                                var prev = c.S1;
                                // Shifts the next slot's bit into bit 0. When S1 becomes 0, no
                                // higher slots are pending and the scan ends early.
                                c.S1 = c.S1 >> 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Srl(17, 17, 1, c.S1, prev);
                            }
                            // Both branches advance S0; this one also ends the scan. With S1 = 5,
                            // slots 0 and 2 run, slot 1 is skipped, and the scan stops after slot
                            // 2.
                            if (c.S1 == unchecked((uint)(0))) {
                                var prev = c.S0;
                                c.S0 = c.S0 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, prev);
                                break;
                            }
                            {
                                var prev = c.S0;
                                c.S0 = c.S0 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, prev);
                            }
                        }
                    }
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    {
                        // The status word is read fresh through the pointer, because the handlers
                        // and the write-back may have changed it. The outer loop exits only once
                        // bits 24 to 30 read as zero.
                        uint addr = c.V0 - 0x26DC;
                        c.V0 = _m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    {
                        var addr = c.V0;
                        c.V0 = _m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    {
                        var prev = c.V0;
                        c.V0 = c.V0 >> 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, prev);
                    }
                    {
                        var prev = c.V0;
                        c.S1 = c.V0 & 0x7F;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(17, 2, (ushort)0x7F, c.S1, prev);
                    }
                } while (c.S1 != unchecked((uint)(0)));
            }
            c.A1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            {
                uint addr = c.A1 - 0x26DC;
                // The status pointer stays in A1 because the report step below loads the status
                // word through it again.
                c.A1 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            }
            {
                uint addr = c.A1;
                c.V0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            c.V1 = unchecked((uint)(255)) << 24;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            {
                uint lhs = c.V0;
                uint rhs = c.V1;
                // Isolates the top byte of the status word.
                c.V0 = lhs & rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, lhs, rhs);
            }
            c.V1 = unchecked((uint)(32768)) << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // A top byte of exactly 0x80 leaves V0 = 0x80000000, which is nonzero, so the report
            // runs. Any other top byte falls back to testing bit 15.
            if (c.V0 != c.V1) {
                {
                    uint addr = c.A1;
                    c.V0 = _m.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint prev = c.V0;
                    // After this step, V0 is nonzero only if bit 15 of the status word is set.
                    c.V0 = c.V0 & 0x8000;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x8000, c.V0, prev);
                }
            }
            // The report runs when the top byte is exactly 0x80 or bit 15 is set.
            if (c.V0 != unchecked((uint)(0))) {
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                {
                    uint prev = c.A0;
                    // A0 = 0x800E0000 - 0x16DC = 0x800DE924, the first argument for func_800E2664;
                    // A1 carries the status word itself.
                    c.A0 = c.A0 - 0x16DC;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-0x16DC, c.A0, prev);
                }
                {
                    uint addr = c.A1;
                    c.A1 = _m.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                }
                // S0 restarts at 0 to count the seven channel entries.
                c.S0 = unchecked((uint)(0));
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                c.RA = 0x800EC128;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The first call passes the status word. The loop below then makes seven more
                // calls, one for each channel entry.
                func_800E2664(c, m);
                do {
                    ExecutionTrace.Block(0x800EC128u); Interrupts.Poll(c, m);
                    c.A0 = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    {
                        uint prev = c.A0;
                        // A0 = 0x800DE940 is the same first argument on every pass.
                        c.A0 = c.A0 - 0x16C0;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-0x16C0, c.A0, prev);
                    }
                    // A1 gets the index before S0 is incremented, so the calls see indices 0 to 6.
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    {
                        // The channel table base pointer is stored at 0x8016D948. It is reloaded
                        // on every pass because the callee may change V0.
                        uint addr = c.V0 - 0x26B8;
                        c.V0 = _m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    {
                        uint prev = c.S0;
                        // Each channel entry is 16 bytes, so entry n is at base + n × 16; for n =
                        // 3 that is base + 48.
                        c.V1 = c.S0 << 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 16, 4, c.V1, prev);
                    }
                    {
                        uint lhs = c.V1;
                        uint rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                    }
                    {
                        uint addr = c.V1;
                        // Only the first word of each entry is passed, in A2.
                        c.A2 = _m.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                    }
                    {
                        uint prev = c.S0;
                        // S0 is advanced before the call so that the loop test below can use it
                        // right after the call returns.
                        c.S0 = c.S0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, prev);
                    }
                    c.RA = 0x800EC150;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                    {
                        uint prev = c.S0;
                        // The loop stops after the call made with index 6, once S0 reaches 7.
                        c.V0 = (uint)((int)c.S0 < 7 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)7, c.V0, prev);
                    }
                } while (c.V0 != unchecked((uint)(0)));
            }
            {
                uint addr = c.SP + 40;
                // Restores RA and S5 down to S0 from the slots written at entry, in the same
                // offsets, before the frame is released.
                c.RA = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint addr = c.SP + 36;
                c.S5 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            }
            {
                uint addr = c.SP + 32;
                c.S4 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            }
            {
                uint addr = c.SP + 28;
                c.S3 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            }
            {
                uint addr = c.SP + 24;
                c.S2 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            }
            {
                uint addr = c.SP + 20;
                c.S1 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            }
            {
                uint addr = c.SP + 16;
                c.S0 = _m.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                uint prev = c.SP;
                // Releases the 48-byte frame so SP matches its value on entry.
                c.SP = c.SP + 48;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, prev);
            }
        }
    }
}
