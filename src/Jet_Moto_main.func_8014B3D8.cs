/**
 * RecompOne-generated file
 * Jet Moto - main
 */

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Copies one 1532-byte record (383 words) from a table into a buffer described by the
        /// structure at A0. The word at A0+104 gates the copy, A0+100 selects the record and A0+260
        /// gives the destination address. On return A0 points just past the last word written and
        /// V1 just past the source record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014B3D8(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014B3D8);
            {
                // A zero word at offset 104 ends the method before anything is copied, and V0 then
                // holds that zero.
                uint _tmp = c.A0 + 104;
                c.V0 = mem.ReadU32(_tmp);
                // Each Pgxp call after an operation reports that operation's registers and values
                // to the PGXP tracker, and it runs only when CPU tracking is enabled.
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp, c.V0);
            }
            if (c.V0 == 0) return;
            {
                // This is the record index. It is not range-checked, so any value is scaled into
                // the source address below.
                uint _tmp = c.A0 + 100;
                c.V0 = mem.ReadU32(_tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp, c.V0);
            }
            {
                uint _tmp = c.A0 + 260;
                // A0 is overwritten with the destination pointer, so the structure address is gone
                // after this load.
                c.A0 = mem.ReadU32(_tmp);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp, c.A0);
            }
            // A1 counts the bytes for the byte-wise copy after the word loop and is zero here. A2
            // = 0x17F (383) counts the words.
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            {
                uint _false = 0;
                c.A2 = 0x17F;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x17F, c.A2, _false);
            }
            {
                // V1 = index * 1532 is built from shifts and adds: 2i + i = 3i, 3i << 7 = 384i,
                // 384i - i = 383i, and 383i << 2 = 1532i. For index 2 this gives 3064.
                uint _rt = c.V0;
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, _rt);
            }
            {
                uint _temp_a0 = c.V1;
                uint _rt = c.V0;
                c.V1 = _temp_a0 + _rt;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _temp_a0, _rt);
            }
            {
                uint _rt = c.V1;
                c.V1 = c.V1 << 7;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 7, c.V1, _rt);
            }
            {
                uint _temp_a0 = c.V1;
                uint _rt = c.V0;
                c.V1 = _temp_a0 - _rt;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _temp_a0, _rt);
            }
            {
                uint _rt = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _rt);
            }
            // V0 = 0x80190000 - 18064 = 0x8018B970, the table base. Adding it to the scaled index
            // gives the address of the chosen record.
            c.V0 = 0x80190000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                uint _rt = c.V0;
                c.V0 = c.V0 - 18064;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)-18064, c.V0, _rt);
            }
            {
                uint _temp_a0 = c.V1;
                uint _rt = c.V0;
                c.V1 = _temp_a0 + _rt;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _temp_a0, _rt);
            }
            // Each pass polls interrupts, reads a word at V1, advances V1, decrements A2 and
            // stores the word at A0. The counter drops before the store, so exactly 383 words are
            // written.
            while (true) {
                ExecutionTrace.Block(0x8014B418);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                {
                    uint _tmp = c.V1;
                    c.V0 = mem.ReadU32(_tmp);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp, c.V0);
                }
                {
                    uint _rt = c.V1;
                    c.V1 = c.V1 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, _rt);
                }
                {
                    c.A2--;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)-1, c.A2, c.A2 + 1);
                }
                mem.WriteU32(c.A0, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
                // On the last pass the exit comes before the destination advance, so that advance
                // is applied once after the loop to leave A0 past the final word.
                if (c.A2 == 0) break;
                {
                    uint _rt = c.A0;
                    c.A0 = c.A0 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, _rt);
                }
            }
            {
                uint _rt = c.A0;
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, _rt);
            }
            // The byte-wise copy of A1 bytes continues from the current V1 and A0 with the same
            // advance-after-exit pattern, and it runs only when A1 is nonzero.
            if (c.A1 != 0) {
                while (true) {
                    ExecutionTrace.Block(0x8014B438);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    {
                        uint _rs = c.V1;
                        c.V0 = (uint)(mem.ReadU8(_rs + 0));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    }
                    {
                        uint _rt = c.V1;
                        c.V1 = c.V1 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, _rt);
                    }
                    {
                        c.A1--;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-1, c.A1, c.A1 + 1);
                    }
                    mem.WriteU8(c.A0, (byte)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0, c.V0);
                    if (c.A1 == 0) break;
                    {
                        uint _rt = c.A0;
                        c.A0 = c.A0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, _rt);
                    }
                }
                {
                    uint _rt = c.A0;
                    c.A0 = c.A0 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)1, c.A0, _rt);
                }
            }
        }
        /// <summary>
        /// Works on the structure at A0 only when bit 20 (0x100000) of its flag word at offset 96
        /// is set. It then copies its record via func_8014B3D8, zeroes the words at offsets 20 and
        /// 24, and clears the flag word. Finally it calls func_8014B084 once for each set bit of
        /// the old flags, lowest bit first. With bit 20 clear it only builds and tears down its
        /// frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014B458(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014B458);
            // The 40-byte frame saves RA and S0–S3, and the epilogue reloads them so callers see
            // these registers unchanged.
            c.SP = c.SP - 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-40, c.SP, c.SP + 40);
            mem.WriteU32(c.SP + 32, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
            mem.WriteU32(c.SP + 28, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
            mem.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            mem.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S1 keeps the structure pointer across the calls, because A0 is consumed by the copy
            // routine and reused as an argument.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            c.V0 = (uint)(mem.ReadU32(c.S1 + 96));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 96, c.V0);
            // 1048576 is 0x100000, the single bit tested in the flag word.
            c.V1 = 1048576;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            {
                uint _rs = c.V0;
                c.V0 = c.V0 & c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _rs, c.V1);
            }
            if (c.V0 != 0) {
                // RA is loaded with this call site's return point before the call, as a guest
                // jump-and-link would set it.
                c.RA = 2148840592;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // A0 still holds the structure pointer, so the copy reads this structure's offsets
                // 100, 104 and 260.
                func_8014B3D8(c, mem);
                mem.WriteU32(c.S1 + 20, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 20, 0);
                mem.WriteU32(c.S1 + 24, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 24, 0);
                // The flags are saved into S2 before offset 96 is zeroed. The loop therefore works
                // from the old bits while the stored word starts clear.
                c.S2 = (uint)(mem.ReadU32(c.S1 + 96));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.S1 + 96, c.S2);
                c.S0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                {
                    uint _false = 0;
                    // S0 is the bit index 0..31 and S3 the constant 1. A1 = 1 << S0 is the mask
                    // for the current bit and also serves as the second argument to func_8014B084.
                    c.S3 = 0 | 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 1, c.S3, _false);
                }
                mem.WriteU32(c.S1 + 96, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 96, 0);
                {
                    uint _rt = c.S3;
                    c.A1 = (uint)(_rt << ((int)(c.S0 & 0x1F)));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 19, (int)(c.S0 & 0x1F), c.A1, _rt);
                }
                // For example, flags 0x00100005 produce calls with A1 = 1, 4 and 0x100000 for bits
                // 0, 2 and 20. A1 is rebuilt from S3 and S0 on every pass, so nothing depends on
                // its value after a call.
                while (true) {
                    ExecutionTrace.Block(0x8014B4AC);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    {
                        uint _rt = c.A1;
                        c.V0 = c.S2 & _rt;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 18, 5, c.V0, c.S2, _rt);
                    }
                    if (c.V0 != 0) {
                        // A0 is reloaded from S1 before each call rather than carried over from
                        // the previous one.
                        c.A0 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                        c.RA = 2148840640;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8014B084(c, mem);
                    }
                    {
                        uint _rs = c.S0;
                        c.S0 = c.S0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, _rs);
                    }
                    // A signed compare of the index against 32 ends the loop after bit 31 is
                    // tested.
                    c.V0 = (uint)(((int)(c.S0) < 32) ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)32, c.V0, c.S0);
                    if (c.V0 == 0) break;
                    {
                        uint _rt = c.S3;
                        c.A1 = (uint)(_rt << ((int)(c.S0 & 0x1F)));
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 19, (int)(c.S0 & 0x1F), c.A1, _rt);
                    }
                }
                {
                    // After the loop S0 is 32, and masking the shift amount with 0x1F turns it
                    // into 0, so this leaves A1 = 1.
                    uint _rt = c.S3;
                    c.A1 = (uint)(_rt << ((int)(c.S0 & 0x1F)));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 19, (int)(c.S0 & 0x1F), c.A1, _rt);
                }
            }
            // The epilogue restores RA and S0–S3 from the frame and then releases the 40 bytes.
            c.RA = (uint)(mem.ReadU32(c.SP + 32));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32, c.RA);
            c.S3 = (uint)(mem.ReadU32(c.SP + 28));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28, c.S3);
            c.S2 = (uint)(mem.ReadU32(c.SP + 24));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24, c.S2);
            c.S1 = (uint)(mem.ReadU32(c.SP + 20));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
            c.S0 = (uint)(mem.ReadU32(c.SP + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
            c.SP = c.SP + 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, c.SP - 40);
        }
    }
}
