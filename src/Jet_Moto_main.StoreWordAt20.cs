/*
 * Each routine receives a base address in A0, reads or writes a byte or word at a fixed offset
 * from it, and leaves any result in V0, following MIPS register conventions (A0=4, A1=5, A2=6,
 * V0=2, V1=3, SP=29, RA=31 in the PGXP calls). Every register or memory change is repeated to
 * PgxpCpu when Pgxp.CpuTracking is set, so tracked values stay in step with the real ones. The
 * routines share one record layout. Words sit at offsets 4, 8, 20 and 1016. Single bytes sit at
 * 13–17, 36–38, 1056 and 1057, with a count at 37 and a byte list from 39. The flag at 1057 is set
 * by StoreByteAt1057, cleared by StoreByteAt36AndClear1057 and tested by CheckFirstByteMismatch.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreWordAt20(CpuContext c, IMemory m)
        {
            // The memory must be a PSMemory; any other IMemory makes this cast throw
            // InvalidCastException before anything is traced or written.
            var mem = (PSMemory)m;
            // The argument is a fixed entry address recorded for tracing; each routine passes its
            // own.
            ExecutionTrace.Enter(0x8014030CU);
            // A0 + 20 is unchecked uint arithmetic, so a base near 0xFFFFFFFF wraps around rather
            // than failing.
            mem.WriteU32(c.A0 + 20U, c.A1);
            // Sw records that the stored word came from register 5 (A1), so its tracked value
            // carries over to memory.
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.A0 + 20U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadWordAt20(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140318U);
            uint addr1 = c.A0 + 20U;
            c.V0 = mem.ReadU32(addr1);
            // Word loads use Lw so V0 picks up whatever tracked value was held at that address.
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr1, c.V0); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt17(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140324U);
            // ReadU8 zero-extends, so V0 is always 0–255 here.
            c.V0 = mem.ReadU8(c.A0 + 17U);
            // A byte load gives no usable tracked value, so V0's tracking is dropped instead of
            // copied.
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAt16(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140330U);
            // Only the low 8 bits of A1 are written: A1 = 0x1FF stores 0xFF.
            mem.WriteU8(c.A0 + 16U, (byte)c.A1);
            // Memory tracking for the stored byte is cleared rather than linked to A1, matching
            // the byte-load handling.
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 16U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt16(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014033CU);
            c.V0 = mem.ReadU8(c.A0 + 16U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAt15(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140348U);
            // Same truncating byte store as at offsets 16, 14 and 13; A1 itself is left unchanged.
            mem.WriteU8(c.A0 + 15U, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 15U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt15(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140354U);
            c.V0 = mem.ReadU8(c.A0 + 15U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAt14(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140360U);
            mem.WriteU8(c.A0 + 14U, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 14U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt14(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014036CU);
            // Like the other byte getters, this leaves A0 untouched, so a caller can issue several
            // reads with the same base.
            c.V0 = mem.ReadU8(c.A0 + 14U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAt13(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140378U);
            mem.WriteU8(c.A0 + 13U, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 13U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt13(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140384U);
            c.V0 = mem.ReadU8(c.A0 + 13U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadWordAt8(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140390U);
            uint addr1 = c.A0 + 8U;
            // Offset 8 is only read here; no store routine for it appears among these accessors.
            c.V0 = mem.ReadU32(addr1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr1, c.V0); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreWordAt4(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014039CU);
            // Writes the full 32 bits of A1, unlike the byte setters.
            mem.WriteU32(c.A0 + 4U, c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.A0 + 4U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadWordAt4(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801403A8U);
            uint addr1 = c.A0 + 4U;
            c.V0 = mem.ReadU32(addr1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr1, c.V0); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAt1056(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801403B4U);
            // Offset 1056 is written here, but only 1057 is read among these routines.
            mem.WriteU8(c.A0 + 1056U, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 1056U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckFirstByteMismatch(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801403C0U);
            // The flag at 1057 picks the path: zero returns 1 straight away, and nonzero compares
            // byte 0 against A1.
            c.V0 = mem.ReadU8(c.A0 + 1057U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            if (c.V0 != 0)
            {
                //  0x801403D4: lbu          $v0, 0x0($a0)
                c.V0 = mem.ReadU8(c.A0 + 0U);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                //  0x801403D8: sll          $v0, $v0, 24
                {
                    uint _t = c.V0;
                    // Shifting left 24 and then arithmetically right 24 sign-extends the byte:
                    // 0x80 becomes 0xFFFFFF80, while 0x7F stays 0x7F.
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 24, c.V0, _t); }
                }
                //  0x801403DC: sra          $v0, $v0, 24
                {
                    uint _t = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 24, c.V0, _t); }
                }
                //  0x801403E0: xor          $v0, $a1, $v0
                {
                    uint x = c.A1;
                    uint y = c.V0;
                    // Since byte 0 was sign-extended, A1 must match in all 32 bits: with byte
                    // 0x80, A1 = 0xFFFFFF80 gives 0, but A1 = 0x80 gives 0xFFFFFF00.
                    c.V0 = x ^ y;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 5, 2, c.V0, x, y); }
                }
                //  0x801403E4: sltu         $v0, $zero, $v0
                {
                    uint x = 0U;
                    uint y = c.V0;
                    // 0 < V0 unsigned holds for any nonzero value, so V0 becomes 1 on a mismatch
                    // and 0 on a match.
                    c.V0 = (x < y) ? 1U : 0U;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 0, 2, c.V0, x, y); }
                }
                return;
            }
            //  0x801403E8: jr           $ra
            //  0x801403EC: ori          $v0, $zero, 0x1
            c.V0 = 0U | 1U;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (unchecked((ushort)(1L))), c.V0, 0U); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAtOffset(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801403F8U);
            uint addr1 = c.A0;
            uint _t = c.A2;
            // A0 is overwritten with A0 + A2, so after the call the caller's A0 points at the
            // written byte, not the base.
            c.A0 = c.A0 + c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 6, c.A0, addr1, _t); }
            // Writes the low byte of A1 at base + A2 with no bounds check on A2.
            mem.WriteU8(c.A0, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void IncrementByteAt38(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140408U);
            c.V0 = mem.ReadU8(c.A0 + 38U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            {
                uint _t = c.V0;
                // The sum is kept in a 32-bit register, so 255 becomes 256 here.
                c.V0 = c.V0 +  1U;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)1, c.V0, _t); }
            }
            // The byte store wraps the counter: 255 + 1 is stored as 0.
            mem.WriteU8(c.A0 + 38U, (byte)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 38U, c.V0); }
            // The stored byte is read back, so V0 is the wrapped value (0 after 255) and not the
            // 32-bit sum 256.
            c.V0 = mem.ReadU8(c.A0 + 38U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadIncrementedByteAt38(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140424U);
            // Same read and increment as IncrementByteAt38 but nothing is written back, so V0 can
            // reach 256 while the field keeps its old value.
            c.V0 = mem.ReadU8(c.A0 + 38U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            {
                uint _t = c.V0;
                c.V0 = c.V0 +  1U;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)1, c.V0, _t); }
            }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt37(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140430U);
            // Offset 37 holds the count used by AppendEntryByte.
            c.V0 = mem.ReadU8(c.A0 + 37U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadEntryByte(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014043CU);
            uint addr1 = c.A0;
            uint _t = c.A1;
            // A0 becomes A0 + A1, so the caller's base is lost after the call.
            c.A0 = c.A0 + c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 5, c.A0, addr1, _t); }
            // Reads entry A1 of the byte list starting at offset 39: A1 = 2 reads base + 41. A1 is
            // not checked against the count at 37.
            c.V0 = mem.ReadU8(c.A0 + 39U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AppendEntryByte(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014044CU);
            // V0 is the current count, which is also the index of the slot to fill.
            c.V0 = mem.ReadU8(c.A0 + 37U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            {
                uint _t = c.V0;
                // V1 is the new count, held as a full 32-bit value.
                c.V1 = c.V0 +  1U;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 2, (short)1, c.V1, _t); }
            }
            {
                uint _t = c.V0;
                uint _t2 = c.A0;
                // V0 = base + old count; it and V1 stay as return values after the stores.
                c.V0 = _t + _t2;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, _t, _t2); }
            }
            // The count is updated before the entry is written. A count of 255 wraps to 0 while
            // the entry still goes to base + 255 + 39.
            mem.WriteU8(c.A0 + 37U, (byte)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 37U, c.V1); }
            // With count 2 the byte from A1 lands at base + 41 and the count becomes 3.
            mem.WriteU8(c.V0 + 39U, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0 + 39U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LookupAvailability(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014046CU);
            uint addr1 = c.A0 + 1016U;
            // V1 is the word at offset 1016, used below as a row index.
            c.V1 = mem.ReadU32(addr1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, addr1, c.V1); }
            // Together with the subtraction below, this gives the fixed table base 2149122048 −
            // 22084 = 2149099964.
            c.A0 = 2149122048U;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            {
                uint _tA = c.A0;
                c.A0 = c.A0 - 22084U;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, -22084, c.A0, _tA); }
            }
            {
                uint _tA = c.V1;
                // V1 << 2 plus V1 is 5·V1, and the next shift doubles it to 10·V1, so each row is
                // 10 bytes.
                c.V0 = c.V1 << 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 2, c.V0, _tA); }
            }
            {
                uint _x = c.V0;
                uint _y = c.V1;
                c.V0 = _x + _y;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _x, _y); }
            }
            {
                uint _tA = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 1, c.V0, _tA); }
            }
            {
                uint _x = c.V0;
                uint _y = c.A0;
                c.V0 = _x + _y;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, _x, _y); }
            }
            {
                uint _x = c.V0;
                uint _y = c.A1;
                // Final address is table base + 10·V1 + A1: V1 = 3 and A1 = 2 read base + 32.
                c.V0 = _x + _y;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, _x, _y); }
            }
            // A0 now holds the table base instead of the record pointer, and V1 still holds the
            // row index, for the caller to see.
            c.V0 = mem.ReadU8(c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            // The table byte and the column A1 go to TrackAccess.Availability, and its return
            // value replaces V0 with no PGXP update.
            c.V0 = JetMoto.TrackAccess.Availability(c.A1, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt1057(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80140498U);
            c.V0 = mem.ReadU8(c.A0 + 1057U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAt1057(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801404A4U);
            // Sets the flag that sends CheckFirstByteMismatch into its comparison path.
            mem.WriteU8(c.A0 + 1057U, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 1057U, c.A1); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadByteAt36(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801404B0U);
            // Offset 36 is the byte that StoreByteAt36AndClear1057 writes.
            c.V0 = mem.ReadU8(c.A0 + 36U);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreByteAt36AndClear1057(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801404BCU);
            // Writes the low byte of A1 at 36 first, then clears the flag at 1057. Afterwards
            // CheckFirstByteMismatch returns 1 until the flag is set again.
            mem.WriteU8(c.A0 + 36U, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 36U, c.A1); }
            mem.WriteU8(c.A0 + 1057U, (byte)0);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A0 + 1057U, 0U); }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCursorFromFields(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801404CCU);
            uint _tA = c.SP;
            // Opens a 24-byte stack frame; the saved RA at SP+16 must be restored and SP raised by
            // 24 before returning.
            c.SP = c.SP - 24U;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -24, c.SP, _tA); }
            // The record pointer is copied to V0 because A0 and A1 are about to be overwritten
            // with the call arguments.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 4, c.V0); }
            // RA is saved before it is replaced for the nested call, since SetCursor may overwrite
            // it.
            mem.WriteU32(c.SP + 16U, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16U, c.RA); }
            uint addr1 = c.V0 +  12U;
            // The words at offsets 12 and 16 become the two arguments to SetCursor.
            c.A0 = mem.ReadU32(addr1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, addr1, c.A0); }
            uint addr2 = c.V0 +  16U;
            c.A1 = mem.ReadU32(addr2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, addr2, c.A1); }
            // RA is given a fixed value before the call, as a jal would set it.
            c.RA = 2148795624U;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // V0, V1 and the argument registers may all be changed by SetCursor; this routine
            // passes on whatever SetCursor leaves in them.
            SetCursor(c, m);
            uint addr3 = c.SP + 16U;
            // Restores the caller's RA from the frame before the frame is released.
            c.RA = mem.ReadU32(addr3);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr3, c.RA); }
            {
                uint _tB = c.SP;
                c.SP = c.SP +  24U;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24, c.SP, _tB); }
            }
            return;
        }
    }
}
