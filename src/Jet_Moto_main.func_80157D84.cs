/*
 * Loads a data block described by the header at A0 into one of 16 slots, then returns the slot
 * number in V0 or 0xFFFFFFFF on failure. It first claims the transfer flag through
 * _spu_getInTransfer/_spu_setInTransfer, and then claims either the slot given in A1 or, when A1
 * is -1, the first free one. It checks the header's tag and record count and stores pointers to
 * the header's sections in per-slot word tables. It totals per-item sizes into a 256-word stack
 * array and takes a destination address either from A3 or from SpuMalloc. It then writes each
 * item's running end address back into the header's 16-byte records. Registers are the only
 * interface: A2's low 16 bits choose between the caller address and allocation, and each PgxpCpu
 * call mirrors the preceding operation into the tracker only when Pgxp.CpuTracking is set.
 */
using System.Buffers.Binary;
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
        /// Arguments arrive in A0 to A3 of the shared CpuContext and the result leaves in V0. All
        /// emulated memory traffic goes through mem, while the untyped m is what gets passed on to
        /// callees and to Interrupts.Poll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80157D84(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            // The trace id is the decimal form of 0x80157D84, the address in the method's name.
            ExecutionTrace.Enter(2148892036u);
            {
                // 0xFBC8 sign-extends to -0x438, so the frame is 0x438 bytes. Offsets 0x418 to
                // 0x434 hold the saved registers, and 0x10 to 0x40F hold the 256-word size array
                // filled later.
                var _oldSp = c.SP;
                c.SP     += unchecked((uint)(short)0xFBC8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFBC8), c.SP, _oldSp);
                // RA and S0 to S6 are saved here and reloaded from the same offsets in the
                // epilogue, so every exit path leaves the callee-saved registers as the caller had
                // them.
                mem.WriteU32(c.SP + 0x434u, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x434u, c.RA);
                mem.WriteU32(c.SP + 0x430u, c.S6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x430u, c.S6);
                mem.WriteU32(c.SP + 0x42Cu, c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x42Cu, c.S5);
                mem.WriteU32(c.SP + 0x428u, c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x428u, c.S4);
                mem.WriteU32(c.SP + 0x424u, c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x424u, c.S3);
                mem.WriteU32(c.SP + 0x420u, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x420u, c.S2);
                mem.WriteU32(c.SP + 0x41Cu, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x41Cu, c.S1);
                mem.WriteU32(c.SP + 0x418u, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x418u, c.S0);
                // From here on S3 holds the header pointer, S0/S1 the requested slot, S5 the
                // allocation flag and S6 the caller's address. S2 starts at 16, which later checks
                // read as "no slot held".
                c.S3 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
                c.S0 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
                c.S2 = 0x10u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort)0x10), c.S2, 0u);
                c.S6 = c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 7, c.S6);
                c.S5 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 6, c.S5);
                // RA is loaded with the emulated return address before each call, so callees see
                // the same link value the native code would.
                c.RA = 0x80157DC0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                _spu_getInTransfer(c, m);
                c.V1 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0x1), c.V1, 0u);
                // A result of 1 means a transfer is already in progress. In that case the method
                // skips straight to the final else and returns -1 without changing the flag or any
                // table.
                if (c.V0 != c.V1) {
                c.S1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 16, c.S1);
                // Sets the transfer flag to 1. Every failure path below this point calls
                // _spu_setInTransfer(0) again before returning.
                c.A0 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)0x1), c.A0, 0u);
                c.RA = 0x80157DDCu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                _spu_setInTransfer(c, m);
                // Shifting left then arithmetically right by 16 sign-extends the low halfword. For
                // example, A1 = 0x0000FFFF becomes -1, and A1 = 3 stays 3. The slot must compare
                // below 16 as a signed value; any value of 16 or more goes to the else that
                // returns -1.
                c.V0 = c.S0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 16, c.V0, c.S0);
                c.V1 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 16, c.V1, c.V0);
                c.V0 = ((int)c.V1 < 0x10) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)0x10), c.V0, c.V1);
                if (c.V0 != 0) {
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                bool acquired;
                // Explicit slot: the byte at 0x801EA0C8 + slot is the slot's state. A non-zero
                // state means the slot is taken, so acquired stays false and S2 keeps 16.
                if (c.V1 != c.V0) {
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.V1; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, c.At - _addend, _addend); }
                c.V0 = mem.ReadU8(c.At);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 != 0) {
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                acquired = false;
                } else {
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                c.V0 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, 0u);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.V1; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, c.At - _addend, _addend); }
                // A zero state is claimed by writing 1. The halfword at 0x801F2548 is fetched here
                // so that it can be incremented once the slot is held, and S2 becomes the slot.
                mem.WriteU8(c.At, unchecked((byte)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V0);
                c.V0 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { var _addr = c.V0 + 0x2548u; c.V0 = mem.ReadU16(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0); }
                c.S2 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 17, c.S2);
                acquired = true;
                }
                } else {
                // A1 = -1 scans the 16 state bytes for the first zero. For example, states
                // {1,1,0,...} stop at index 2. If all 16 are non-zero, A1 ends at 16 with acquired
                // false.
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                acquired = false;
                while (true) {
                // Every loop in this method reports its block id and polls interrupts on each
                // pass, so emulated interrupts are serviced during the scan.
                ExecutionTrace.Block(2148892168u);
                Interrupts.Poll(c, m);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.A1; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, c.At - _addend, _addend); }
                c.V0 = mem.ReadU8(c.At);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 == 0) {
                c.V0 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, 0u);
                acquired = true;
                break;
                }
                c.V0 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, 0u);
                c.A1 = c.A1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, c.A1 - 1u);
                c.V0 = ((int)c.A1 < 0x10) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, unchecked((short)0x10), c.V0, c.A1);
                if (c.V0 == 0)
                break;
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                }
                // The found index is claimed exactly as in the explicit case: its state byte is
                // set to 1, the counter is fetched, and S2 becomes the index.
                if (acquired) {
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.A1; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, c.At - _addend, _addend); }
                mem.WriteU8(c.At, unchecked((byte)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V0);
                c.V0 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { var _addr = c.V0 + 0x2548u; c.V0 = mem.ReadU16(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0); }
                c.S2 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
                } else {
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                }
                }
                // The counter at 0x801F2548 goes up by one per claimed slot. The post-claim
                // failure path at the end decrements it again.
                if (acquired) {
                c.V0 = c.V0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, c.V0 - 1u);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU16(c.At + 0x2548u, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 0x2548u, c.V0);
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                }
                // A0 is the held slot, sign-extended. A value of 16 or more means no slot was
                // obtained, and nothing beyond this check is stored.
                c.A0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 16, c.A0, c.V0);
                c.V0 = ((int)c.A0 < 0x10) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, unchecked((short)0x10), c.V0, c.A0);
                bool loaded = false;
                if (c.V0 == 0) {
                c.A2 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
                } else {
                bool released = false;
                c.A2 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
                // The header pointer itself is recorded at 0x801E5220 + slot*4.
                c.V0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, c.A0);
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0x5220);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0x5220), c.At, _oldAt); }
                { var _addend = c.V0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, c.At - _addend, _addend); }
                mem.WriteU32(c.At, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.At, c.A2);
                c.A3 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
                // The upper 24 bits of the header's first word must equal the fixed tag 0x564142.
                // On a mismatch the slot's state byte is reset to 0 and the method fails. In both
                // cases A2 becomes header+32, where the 16-byte record array starts.
                c.A1 = mem.ReadU32(c.A3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.A3, c.A1);
                c.V1 = 0x560000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                { var _oldV1 = c.V1; c.V1 |= 0x4142u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, unchecked((ushort)0x4142), c.V1, _oldV1); }
                c.V0 = c.A1 >> 8;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 8, c.V0, c.A1);
                if (c.V0 == c.V1) {
                c.A2 = c.A2 + 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0x20), c.A2, c.A2 - 32u);
                } else {
                c.A2 = c.A2 + 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0x20), c.A2, c.A2 - 32u);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.A0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, c.At - _addend, _addend); }
                mem.WriteU8(c.At, 0x00);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, 0u);
                released = true;
                }
                if (!released) {
                // Chooses the record limit. If the first word's low byte is 0x70 and the signed
                // word at header+4 is at least 5, the limit is 0x80; otherwise it is 0x40. The
                // limit is stored as a halfword at 0x801E9DAC and read back signed as V1.
                c.V1 = c.A1 & 0xFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, unchecked((ushort)0xFF), c.V1, c.A1);
                c.V0 = 0x70u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x70), c.V0, 0u);
                if (c.V1 != c.V0) {
                c.V0 = 0x40u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x40), c.V0, 0u);
                } else {
                c.V0 = 0x40u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x40), c.V0, 0u);
                c.V0 = mem.ReadU32(c.A3 + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A3 + 4u, c.V0);
                { var _old = c.V0; c.V0 = ((int)c.V0 < 0x5) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)0x5), c.V0, _old); }
                if (c.V0 != 0) {
                c.V0 = 0x40u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x40), c.V0, 0u);
                } else {
                c.V0 = 0x40u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x40), c.V0, 0u);
                c.V0 = 0x80u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x80), c.V0, 0u);
                }
                }
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU16(c.At - 0x6254u, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x6254u, c.V0);
                // The halfword at header+18 is compared with the limit. If the limit is smaller
                // (signed compare), the method leaves through the slot-clearing failure path.
                c.V0 = mem.ReadU16(c.A3 + 18u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A3 + 18u, c.V0);
                c.V1 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                { var _addr = c.V1 - 0x6254u; c.V1 = (uint)(short)mem.ReadU16(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _addr, c.V1); }
                { var _rt = c.V0; c.V0 = ((int)c.V1 < (int)_rt) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, c.V1, _rt); }
                if (c.V0 != 0) {
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                } else {
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                { var _old = c.V0; c.V0 = (uint)((int)c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, _old); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0x51DC);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0x51DC), c.At, _oldAt); }
                { var _addend = c.V0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, c.At - _addend, _addend); }
                mem.WriteU32(c.At, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.At, c.A2);
                c.S3 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
                // A2 = records + limit*16. For example, a limit of 0x40 adds 0x400, so A2 points
                // just past the record array.
                c.V0 = c.V1 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 4, c.V0, c.V1);
                c.A2 = c.S3 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(6, 19, 2, c.A2, c.S3, c.V0);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                // The loop body runs only for a positive limit. S0 counts non-empty records while
                // A1 counts passes up to the limit in A0.
                if ((int)c.V1 <= 0) {
                c.S0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                } else {
                c.S0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                c.A0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                c.V1 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 19, c.V1);
                // Each record's word at +8 receives the number of non-empty records before it,
                // where a record is non-empty when its first byte is non-zero. For example, first
                // bytes {5,0,7} write 0, 1, 1 and leave S0 at 2.
                while (true) {
                ExecutionTrace.Block(2148892544u);
                Interrupts.Poll(c, m);
                c.V0 = mem.ReadU8(c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 == 0) {
                mem.WriteU32(c.V1 + 0x8u, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.V1 + 0x8u, c.S0);
                } else {
                mem.WriteU32(c.V1 + 0x8u, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.V1 + 0x8u, c.S0);
                c.S0 = c.S0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, c.S0 - 1u);
                }
                c.A1 = c.A1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, c.A1 - 1u);
                c.V0 = ((int)c.A1 < (int)c.A0) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 4, c.V0, c.A1, c.A0);
                if (c.V0 == 0)
                break;
                c.V1 = c.V1 + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x10), c.V1, c.V1 - 16u);
                }
                c.V1 = c.V1 + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x10), c.V1, c.V1 - 16u);
                }
                // The address past the record array is stored at 0x801E5268 + slot*4.
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                { var _old = c.V0; c.V0 = (uint)((int)c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, _old); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0x5268);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0x5268), c.At, _oldAt); }
                { var _addend = c.V0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, c.At - _addend, _addend); }
                mem.WriteU32(c.At, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.At, c.A2);
                c.S0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                // Setup for the size pass. V1 walks the stack array from SP+0x10 up to T0 =
                // SP+0x410, i.e. 256 words. A2 skips header[18]*512 bytes past the records. S4 is
                // the byte at header+22, and A0 is the address of array element S4.
                c.V1 = c.SP + 0x10u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, unchecked((short)0x10), c.V1, c.SP);
                c.V0 = mem.ReadU16(c.A3 + 18u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A3 + 18u, c.V0);
                c.T0 = c.SP + 0x410u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, unchecked((short)0x410), c.T0, c.SP);
                c.S4 = mem.ReadU8(c.A3 + 22u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(20);
                { var _old = c.V0; c.V0 = c.V0 << 9;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 9, c.V0, _old); }
                c.A2 = c.A2 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 2, c.A2, c.A2 - c.V0, c.V0);
                c.V0 = c.S4 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 20, 2, c.V0, c.S4);
                c.A0 = c.V0 + c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 3, c.A0, c.V0, c.V1);
                // Only elements 0 to S4 (where A0 >= V1) are filled. Each reads a halfword at A2,
                // multiplies it by 4 when the word at header+4 is below 5 and by 8 otherwise,
                // stores the result in the array and adds it to S0. For example, with S4=1,
                // halfwords 10 and 3 and version 5, the sizes are 80 and 24 and S0 is 104.
                while (true) {
                ExecutionTrace.Block(2148892640u);
                Interrupts.Poll(c, m);
                c.V0 = ((int)c.A0 < (int)c.V1) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 3, c.V0, c.A0, c.V1);
                if (c.V0 == 0) {
                c.V0 = mem.ReadU32(c.A3 + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A3 + 4u, c.V0);
                c.A1 = mem.ReadU16(c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.A2, c.A1);
                { var _old = c.V0; c.V0 = ((int)c.V0 < 0x5) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)0x5), c.V0, _old); }
                if (c.V0 != 0) {
                c.V0 = c.A1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, c.A1);
                } else {
                c.V0 = c.A1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, c.A1);
                c.V0 = c.A1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 3, c.V0, c.A1);
                }
                mem.WriteU32(c.V1, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                c.V0 = mem.ReadU32(c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1, c.V0);
                c.S0 = c.S0 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, c.S0 - c.V0, c.V0);
                }
                c.V1 = c.V1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1 - 4u);
                c.V0 = ((int)c.V1 < (int)c.T0) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 8, c.V0, c.V1, c.T0);
                if (c.V0 == 0)
                break;
                // A2 steps 2 bytes for every one of the 256 positions, including unfilled ones.
                // Together with the step after the loop, this moves A2 exactly 512 bytes.
                c.A2 = c.A2 + 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 2, c.A2, c.A2 - 2u);
                }
                c.A2 = c.A2 + 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 2, c.A2, c.A2 - 2u);
                // The address after the 256-halfword table is stored at 0x801F2594 + slot*4. S1
                // keeps the slot for clearing it on later failures.
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                c.S1 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(17, 2, 16, c.S1, c.V0);
                c.V0 = c.S1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 2, c.V0, c.S1);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0x2594);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0x2594), c.At, _oldAt); }
                { var _addend = c.V0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, c.At - _addend, _addend); }
                mem.WriteU32(c.At, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.At, c.A2);
                // When the low 16 bits of S5 are non-zero, the caller's address in S6 is the
                // destination. Otherwise SpuMalloc is asked for S0 bytes, and a result of
                // 0xFFFFFFFF resets the slot state and fails.
                c.V0 = c.S5 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 21, 16, c.V0, c.S5);
                if (c.V0 != 0) {
                c.A3 = c.S6;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 22, c.A3);
                } else {
                c.A3 = c.S6;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 22, c.A3);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x80158054u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SpuMalloc(c, m);
                c.A3 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 2, c.A3);
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                if (c.A3 == c.V0) {
                c.V1 = c.A3 + c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 7, 16, c.V1, c.A3, c.S0);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.S1; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 17, c.At, c.At - _addend, _addend); }
                mem.WriteU8(c.At, 0x00);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, 0u);
                released = true;
                }
                }
                if (!released) {
                // The end address, base plus total size, must not exceed 0x80000 (unsigned
                // compare). For example, base 0x7F000 with total 0x2000 gives an end of 0x81000
                // and is rejected, while an end of exactly 0x80000 is accepted and sets loaded.
                c.V1 = c.A3 + c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 7, 16, c.V1, c.A3, c.S0);
                c.V0 = 0x80000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { var _rs = c.V0; c.V0 = (uint)(_rs < c.V1 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, _rs, c.V1); }
                if (c.V0 == 0) {
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                loaded = true;
                } else {
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                }
                }
                }
                }
                // A claimed slot that fails after this point arrives with V0 = slot<<16. The
                // arithmetic shift recovers the slot, and the slot's state byte is reset to 0.
                if (!released && !loaded) {
                { var _old = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _old); }
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.V0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, c.At - _addend, _addend); }
                mem.WriteU8(c.At, 0x00);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, 0u);
                }
                }
                // Success path: V0>>14 is slot*4, and the chosen base address is stored at
                // 0x801F2550 + slot*4.
                if (loaded) {
                { var _old = c.V0; c.V0 = (uint)((int)c.V0 >> 14);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 14, c.V0, _old); }
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0x2550);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0x2550), c.At, _oldAt); }
                { var _addend = c.V0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, c.At - _addend, _addend); }
                mem.WriteU32(c.At, c.A3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.At, c.A3);
                c.S0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                // S4 is masked to a byte, so the negative test never holds, and indexes 0 to S4
                // inclusive are processed, with the loop ending once A1 exceeds A2.
                c.V1 = c.S4 & 0xFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 20, unchecked((ushort)0xFF), c.V1, c.S4);
                c.V0 = ((int)c.V1 < 0) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)0), c.V0, c.V1);
                if (c.V0 != 0) {
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                } else {
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
                c.A0 = c.SP + 0x10u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x10), c.A0, c.SP);
                while (true) {
                ExecutionTrace.Block(2148892924u);
                Interrupts.Poll(c, m);
                // The size is added before the write, so index i gets (base + sizes 0..i) >> 3, an
                // address in 8-byte units. The >>31 add is signed division rounding toward zero;
                // since i is never negative here, it is just i/2.
                c.V0 = mem.ReadU32(c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0, c.V0);
                c.S0 = c.S0 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, c.S0 - c.V0, c.V0);
                c.V0 = c.A1 & 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, unchecked((ushort)0x1), c.V0, c.A1);
                // Each 16-byte record holds two of these halfwords: even i goes to +0xC and odd i
                // to +0xE of record i/2. For example, i=3 writes record 1 at +0xE.
                if (c.V0 != 0) {
                c.V1 = c.A1 >> 31;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 5, 31, c.V1, c.A1);
                { var _rt = c.V1; c.V1 = c.A1 + _rt;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 3, c.V1, c.A1, _rt); }
                { var _old = c.V1; c.V1 = (uint)((int)c.V1 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 1, c.V1, _old); }
                { var _old = c.V1; c.V1 = c.V1 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, _old); }
                c.V1 = c.V1 + c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 19, c.V1, c.V1 - c.S3, c.S3);
                c.V0 = c.A3 + c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, c.A3, c.S0);
                { var _old = c.V0; c.V0 = c.V0 >> 3;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 3, c.V0, _old); }
                mem.WriteU16(c.V1 + 0xEu, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 0xEu, c.V0);
                } else {
                c.V1 = c.A1 >> 31;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 5, 31, c.V1, c.A1);
                { var _rt = c.V1; c.V1 = c.A1 + _rt;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 3, c.V1, c.A1, _rt); }
                { var _old = c.V1; c.V1 = (uint)((int)c.V1 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 1, c.V1, _old); }
                { var _old = c.V1; c.V1 = c.V1 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, _old); }
                c.V1 = c.V1 + c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 19, c.V1, c.V1 - c.S3, c.S3);
                c.V0 = c.A3 + c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 16, c.V0, c.A3, c.S0);
                { var _old = c.V0; c.V0 = c.V0 >> 3;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 3, c.V0, _old); }
                mem.WriteU16(c.V1 + 0xCu, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 0xCu, c.V0);
                }
                c.A1 = c.A1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, c.A1 - 1u);
                c.V0 = ((int)c.A2 < (int)c.A1) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 5, c.V0, c.A2, c.A1);
                if (c.V0 != 0)
                break;
                c.A0 = c.A0 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, c.A0 - 4u);
                }
                c.A0 = c.A0 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, c.A0 - 4u);
                }
                // The total size S0 is stored at 0x801F2508 + slot*4, and the state byte becomes
                // 2. V0 is left holding the slot, which is the return value.
                c.V0 = c.S2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 16, c.V0, c.S2);
                { var _old = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _old); }
                c.V1 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, c.V0);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0x2508);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0x2508), c.At, _oldAt); }
                { var _addend = c.V1; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, c.At - _addend, _addend); }
                mem.WriteU32(c.At, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.At, c.S0);
                c.V1 = 0x2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0x2), c.V1, 0u);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var _oldAt = c.At; c.At += unchecked((uint)(short)0xA0C8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xA0C8), c.At, _oldAt); }
                { var _addend = c.V0; c.At += _addend;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, c.At - _addend, _addend); }
                mem.WriteU8(c.At, unchecked((byte)c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V1);
                } else {
                // Failure after a slot attempt: the transfer flag is dropped, the halfword counter
                // at 0x801F2548 is decremented, and the method returns 0xFFFFFFFF.
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x801580ACu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                _spu_setInTransfer(c, m);
                c.V1 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                { var _addr = c.V1 + 0x2548u; c.V1 = mem.ReadU16(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _addr, c.V1); }
                c.V1 = c.V1 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xFFFF), c.V1, c.V1 + 1u);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU16(c.At + 0x2548u, unchecked((ushort)c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At + 0x2548u, c.V1);
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                } else {
                // A requested slot of 16 or more only drops the transfer flag and returns
                // 0xFFFFFFFF; the counter and the state bytes are not touched.
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x80157DF8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                _spu_setInTransfer(c, m);
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                } else {
                // Transfer already in progress: returns 0xFFFFFFFF without calling
                // _spu_setInTransfer.
                c.S1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 16, c.S1);
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                // The epilogue reloads RA and S0 to S6 from the offsets used in the prologue, then
                // pops the 0x438-byte frame. V0 is not touched, so the result set above survives.
                c.RA = mem.ReadU32(c.SP + 0x434u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x434u, c.RA);
                c.S6 = mem.ReadU32(c.SP + 0x430u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 0x430u, c.S6);
                c.S5 = mem.ReadU32(c.SP + 0x42Cu);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 0x42Cu, c.S5);
                c.S4 = mem.ReadU32(c.SP + 0x428u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x428u, c.S4);
                c.S3 = mem.ReadU32(c.SP + 0x424u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x424u, c.S3);
                c.S2 = mem.ReadU32(c.SP + 0x420u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x420u, c.S2);
                c.S1 = mem.ReadU32(c.SP + 0x41Cu);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x41Cu, c.S1);
                c.S0 = mem.ReadU32(c.SP + 0x418u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x418u, c.S0);
                var _oldSpEnd = c.SP;
                c.SP     += 0x438u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x438), c.SP, _oldSpEnd);
            }
        }
    }
}
