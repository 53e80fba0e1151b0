/*
 * Manages three 88-byte slots in emulated RAM starting at 0x801CAFA0, plus two words at GP+0x6A0
 * (a slot index) and GP+0x6A4 (a countdown). func_8015683C zeroes the first word of every slot and
 * both words. SetupSlotEntry takes a 1-based slot number and stores A1 in the slot's first word
 * and A2 in its last word, then records the 0-based index and a countdown of 19. func_801568B4
 * must follow it: it uses that index and countdown to store A0 into the slot, moving down one word
 * per call. func_801568F8 walks all three slots; for each nonzero first word it treats that word
 * as a pointer, zeroes fields behind it and calls RotMatrixYXZ. When Pgxp.CpuTracking is on, each
 * register or memory step is also reported to PgxpCpu using MIPS register numbers (1 = At, 2 = V0,
 * 4 = A0, 16 = S0, 29 = SP, 31 = RA).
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
        /// Clears the first word of each of the three slots and resets the slot index and countdown
        /// to zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8015683C(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x8015683Cu);
            // V0 starts at 176 (2 × 88), the offset of the last slot, and counts down to the
            // first.
            c.V0 = 0x000000B0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(2, 0, 0x00B0, c.V0, 0u);
            }
            ram.WriteU32(c.GP + 0x000006A0u, 0x00000000u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.GP + 0x000006A0u, 0u);
            }
            ram.WriteU32(c.GP + 0x000006A4u, 0x00000000u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.GP + 0x000006A4u, 0u);
            }
            do {
                ExecutionTrace.Block(0x80156848u);
                // Polling inside the loop lets pending interrupts be serviced while the loop runs.
                Interrupts.Poll(c, m);
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, c.At);
                }
                uint oldAt = c.At;
                uint oldV0 = c.V0;
                // The target is 0x801D0000 + V0 - 0x5060, which is 0x801CAFA0 + V0, the first word
                // of the slot at offset V0.
                c.At = c.At + c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(1, 1, 2, c.At, oldAt, oldV0);
                }
                ram.WriteU32(c.At - 0x00005060u, 0x00000000u);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(0, c.At - 0x00005060u, 0u);
                }
                oldV0 = c.V0;
                // V0 goes 176, 88, 0, then -88; the signed test stops the loop after exactly three
                // writes.
                c.V0 = c.V0 - 0x00000058u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 2, -88, c.V0, oldV0);
                }
            } while ((int)c.V0 >= 0);
        }

        /// <summary>
        /// Takes a 1-based slot number in A0 and fills that slot's first and last words with A1 and
        /// A2, then primes the index and countdown that func_801568B4 reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetupSlotEntry(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80156868u);
            uint oldA0 = c.A0;
            // Converts the 1-based slot number to a 0-based index.
            c.A0 = c.A0 - 0x00000001u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(4, 4, -1, c.A0, oldA0);
            }
            // The compare is unsigned, so an input of 0 wraps to 0xFFFFFFFF and fails, as does any
            // input of 4 or more; in that case only V0 changes and no memory is written.
            c.V0 = (c.A0 < 0x00000003u) ? 1u : 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sltiu(2, 4, 3, c.V0, c.A0);
            }
            if (c.V0 == 0u) {
                c.V0 = c.A0 << 0x1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 4, 1, c.V0, c.A0);
                }
            } else {
                // The shift-add chain builds 88 × index: ((2a + a) × 4 - a) × 8. For index 2, V0
                // goes 4, 6, 24, 22, 176.
                c.V0 = c.A0 << 0x1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 4, 1, c.V0, c.A0);
                }
                uint oldV0 = c.V0;
                c.V0 = c.V0 + c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(2, 2, 4, c.V0, oldV0, c.A0);
                }
                oldV0 = c.V0;
                c.V0 = c.V0 << 0x2;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 2, c.V0, oldV0);
                }
                oldV0 = c.V0;
                c.V0 = c.V0 - c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(2, 2, 4, c.V0, oldV0, c.A0);
                }
                oldV0 = c.V0;
                c.V0 = c.V0 << 0x3;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 3, c.V0, oldV0);
                }
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, c.At);
                }
                uint oldAt = c.At;
                c.At = c.At + c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(1, 1, 2, c.At, oldAt, c.V0);
                }
                // Stores A1 as the slot's first word, the same word func_8015683C clears and
                // func_801568F8 tests.
                ram.WriteU32(c.At - 0x00005060u, c.A1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(5, c.At - 0x00005060u, c.A1);
                }
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, c.At);
                }
                oldAt = c.At;
                c.At = c.At + c.V0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(1, 1, 2, c.At, oldAt, c.V0);
                }
                // -0x500C is 84 bytes past -0x5060, so A2 lands in the last word of the 88-byte
                // slot.
                ram.WriteU32(c.At - 0x0000500Cu, c.A2);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(6, c.At - 0x0000500Cu, c.A2);
                }
                // The countdown starts at 19, so func_801568B4's first store goes to offset 4 + 19
                // × 4 = 80, just below the A2 word.
                c.V0 = 0x00000013u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, 0x0013, c.V0, 0u);
                }
                ram.WriteU32(c.GP + 0x000006A0u, c.A0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(4, c.GP + 0x000006A0u, c.A0);
                }
                ram.WriteU32(c.GP + 0x000006A4u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.GP + 0x000006A4u, c.V0);
                }
            }
        }

        /// <summary>
        /// Stores A0 into the current slot at offset 4 + 4 × countdown and decrements the
        /// countdown. Successive calls fill words downward from offset 80 toward offset 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801568B4(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x801568B4u);
            c.V1 = ram.ReadU32(c.GP + 0x000006A0u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(3, c.GP + 0x000006A0u, c.V1);
            }
            c.A1 = ram.ReadU32(c.GP + 0x000006A4u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(5, c.GP + 0x000006A4u, c.A1);
            }
            c.A2 = 0x801D0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(6, c.A2);
            }
            uint oldA2 = c.A2;
            // A2 becomes 0x801CAFA4, the slot base plus 4. The +4 keeps stores clear of the first
            // word when the countdown is 0.
            c.A2 = c.A2 - 0x0000505Cu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(6, 6, -20572, c.A2, oldA2);
            }
            // The same 88 × index chain as in SetupSlotEntry turns the stored index into the
            // slot's byte offset.
            c.V0 = c.V1 << 0x1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 3, 1, c.V0, c.V1);
            }
            uint oldV0 = c.V0;
            c.V0 = c.V0 + c.V1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, oldV0, c.V1);
            }
            oldV0 = c.V0;
            c.V0 = c.V0 << 0x2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 2, c.V0, oldV0);
            }
            oldV0 = c.V0;
            c.V0 = c.V0 - c.V1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(2, 2, 3, c.V0, oldV0, c.V1);
            }
            oldV0 = c.V0;
            c.V0 = c.V0 << 0x3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 3, c.V0, oldV0);
            }
            // Scales the countdown to a byte offset. For example, with index 1 and countdown 19
            // the address is 0x801CAFA4 + 88 + 76.
            c.V1 = c.A1 << 0x2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 5, 2, c.V1, c.A1);
            }
            oldV0 = c.V0;
            c.V0 = c.V0 + c.A2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 6, c.V0, oldV0, c.A2);
            }
            uint oldV1 = c.V1;
            c.V1 = c.V1 + c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(3, 3, 2, c.V1, oldV1, c.V0);
            }
            uint oldA1 = c.A1;
            c.A1 = c.A1 - 0x00000001u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(5, 5, -1, c.A1, oldA1);
            }
            // The store uses the countdown value from before the decrement.
            ram.WriteU32(c.V1 + 0u, c.A0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(4, c.V1, c.A0);
            }
            // Writes the decremented countdown back so the next call stores one word lower.
            ram.WriteU32(c.GP + 0x000006A4u, c.A1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(5, c.GP + 0x000006A4u, c.A1);
            }
        }

        /// <summary>
        /// Visits all three slots; for each one whose first word is a nonzero pointer, zeroes a
        /// word and three halfwords behind that pointer and calls RotMatrixYXZ with addresses
        /// inside the same block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801568F8(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x801568F8u);
            uint oldSp = c.SP;
            // Opens a 32-byte frame and saves S1, S0 and RA at +0x14, +0x10 and +0x18. RA must be
            // saved because the call below overwrites c.RA; all three are restored before the
            // method returns.
            c.SP = c.SP - 0x00000020u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, -32, c.SP, oldSp);
            }
            ram.WriteU32(c.SP + 0x00000014u, c.S1);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(17, c.SP + 0x00000014u, c.S1);
            }
            // S1 counts visited slots and S0 walks the slot bases, starting at 0x801CAFA0.
            c.S1 = 0x00000000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(17, 0, c.S1);
            }
            ram.WriteU32(c.SP + 0x00000010u, c.S0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(16, c.SP + 0x00000010u, c.S0);
            }
            c.S0 = 0x801D0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(16, c.S0);
            }
            uint oldS0 = c.S0;
            c.S0 = c.S0 - 0x00005060u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(16, 16, -20576, c.S0, oldS0);
            }
            ram.WriteU32(c.SP + 0x00000018u, c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, c.SP + 0x00000018u, c.RA);
            }
            // Only the index word is reset here; the countdown at GP+0x6A4 is left as it was.
            ram.WriteU32(c.GP + 0x000006A0u, 0x00000000u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.GP + 0x000006A0u, 0u);
            }
            while (true) {
                ExecutionTrace.Block(0x80156918u);
                Interrupts.Poll(c, m);
                // The slot's first word, as set by SetupSlotEntry from A1, is read as a pointer;
                // zero marks an empty slot, which is skipped.
                c.V0 = ram.ReadU32(c.S0 + 0u);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, c.S0, c.V0);
                }
                if (c.V0 != 0u) {
                    // The pointer is reloaded from the slot before each store rather than kept in
                    // a register, so each field is written through the current slot value.
                    ram.WriteU32(c.V0 + 0x00000008u, 0x00000000u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sw(0, c.V0 + 0x00000008u, 0u);
                    }
                    c.V0 = ram.ReadU32(c.S0 + 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, c.S0, c.V0);
                    }
                    // Zeroes the three consecutive halfwords at +0xA0, +0xA2 and +0xA4.
                    ram.WriteU16(c.V0 + 0x000000A0u, 0x0000);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(0, c.V0 + 0x000000A0u, 0u);
                    }
                    c.V0 = ram.ReadU32(c.S0 + 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, c.S0, c.V0);
                    }
                    ram.WriteU16(c.V0 + 0x000000A2u, 0x0000);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(0, c.V0 + 0x000000A2u, 0u);
                    }
                    c.V0 = ram.ReadU32(c.S0 + 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, c.S0, c.V0);
                    }
                    ram.WriteU16(c.V0 + 0x000000A4u, 0x0000);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sh(0, c.V0 + 0x000000A4u, 0u);
                    }
                    c.A1 = ram.ReadU32(c.S0 + 0u);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(5, c.S0, c.A1);
                    }
                    // A0 points at those three zeroed halfwords and A1 at offset 0x80 of the same
                    // block; these are the arguments RotMatrixYXZ receives.
                    c.A0 = c.A1 + 0x000000A0u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(4, 5, 160, c.A0, c.A1);
                    }
                    uint oldA1 = c.A1;
                    c.A1 = c.A1 + 0x00000080u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(5, 5, 128, c.A1, oldA1);
                    }
                    // RA is set to the emulated return address, the instruction after the call,
                    // before control passes to RotMatrixYXZ.
                    c.RA = 0x80156964u;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Const(31, c.RA);
                    }
                    RotMatrixYXZ(c, m);
                }
                uint oldS1 = c.S1;
                c.S1 = c.S1 + 0x00000001u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(17, 17, 1, c.S1, oldS1);
                }
                // The signed test lets S1 values 1 and 2 continue and breaks at 3, so exactly
                // three slots are visited, matching func_8015683C.
                c.V0 = ((int)c.S1 < 0x00000003) ? 1u : 0u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Slti(2, 17, 3, c.V0, c.S1);
                }
                if (c.V0 == 0u) {
                    break;
                }
                oldS0 = c.S0;
                // Advances to the next 88-byte slot.
                c.S0 = c.S0 + 0x00000058u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(16, 16, 88, c.S0, oldS0);
                }
            }
            oldS0 = c.S0;
            c.S0 = c.S0 + 0x00000058u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(16, 16, 88, c.S0, oldS0);
            }
            // Restores the saved registers and pops the 32-byte frame, so the caller sees S0, S1,
            // RA and SP as they were on entry.
            c.RA = ram.ReadU32(c.SP + 0x00000018u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, c.SP + 0x00000018u, c.RA);
            }
            c.S1 = ram.ReadU32(c.SP + 0x00000014u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, c.SP + 0x00000014u, c.S1);
            }
            c.S0 = ram.ReadU32(c.SP + 0x00000010u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(16, c.SP + 0x00000010u, c.S0);
            }
            oldSp = c.SP;
            c.SP = c.SP + 0x00000020u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, 32, c.SP, oldSp);
            }
        }
    }
}
