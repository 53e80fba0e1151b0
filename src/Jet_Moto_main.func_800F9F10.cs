/*
 * Three routines that operate on an emulated CPU register context `c` and a `PSMemory` image.
 * Values pass between them only through registers and memory. `func_800F9F10` is a forward word
 * copier. `func_800F9F44` obtains a record pointer from `func_800FB298`, fills it with a header
 * and nine 16-bit values, calls `SetGeomScreen` and `SetGeomOffset` with values looked up through
 * two tables, then uses `func_800F9F10` to copy 64 bytes into the record from a pointer taken from
 * a per-index table. Each register change is mirrored to `PgxpCpu` when `Pgxp.CpuTracking` is set.
 * Callee-saved registers are spilled to the emulated stack and restored.
 */
namespace Recompiled {
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Pgxp;

    public static partial class Jet_Moto_main {
        /// <summary>
        /// Copies `A2` 32-bit words from address `A1` to address `A0`, lowest address first. On
        /// exit `A0` and `A1` each point just past their ranges and `V1` holds the number of words
        /// copied. For example, with `A2` = 8 it copies 32 bytes and advances both pointers by 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9F10(CpuContext c, IMemory m) {
            // An explicit cast, so passing an `IMemory` that is not a `PSMemory` throws
            // `InvalidCastException` before anything runs.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F9F10);
            // `SP` is lowered by 8 here and raised by 8 at exit, so the caller sees it unchanged.
            uint _sp_prev = c.SP;
            c.SP = (uint)((uint)(c.SP) - 8);
            // This guarded call appears after each register change; it reports the register
            // numbers and the new and old values to `PgxpCpu` and does not affect the emulated
            // result.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, _sp_prev);
            // `V1` is the copied-word counter, starting from zero.
            c.V1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            // The test is signed, so a count of zero, or one whose top bit is set (such as
            // `0x80000000`), skips the loop and leaves `V0` as it was on entry.
            if ((int)(c.A2) > 0) {
                uint prev;
                while (true) {
                    ExecutionTrace.Block(0x800F9F1C);
                    // Interrupts are polled once per copied word, so a long copy still lets
                    // pending interrupts run between words.
                    Interrupts.Poll(c, m);
                    c.V0 = mem.ReadU32((uint)(c.A1));
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A1), c.V0);
                    prev = c.A1;
                    c.A1 = (uint)((uint)(c.A1) + 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 4, c.A1, prev);
                    prev = c.V1;
                    c.V1 = (uint)((uint)(c.V1) + 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, prev);
                    // The store happens before the exit test, so the word just read is always
                    // written even on the last pass.
                    mem.WriteU32((uint)(c.A0), c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.A0), c.V0);
                    // `V0` becomes 1 while more words remain. On loop exit it is 0, and that is
                    // what the caller sees in `V0`.
                    c.V0 = (int)(c.V1) < (int)(c.A2) ? 1U : 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 6, c.V0, c.V1, c.A2);
                    // Leaving here skips the `A0` increment below, so the final pointer advance is
                    // done after the loop instead.
                    if (c.V0 == 0) break;
                    prev = c.A0;
                    c.A0 = (uint)((uint)(c.A0) + 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, prev);
                }
                // This completes the destination pointer for the last word, making `A0` end
                // exactly `A2`*4 bytes past its start, matching `A1`.
                prev = c.A0;
                c.A0 = (uint)((uint)(c.A0) + 4);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, prev);
            }
            _sp_prev = c.SP;
            c.SP = (uint)((uint)(c.SP) + 8);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, _sp_prev);
        }

        /// <summary>
        /// Takes an index in `A0`, a value in `A1` and a flag in `A2`. It builds a record through
        /// `func_800FB298` and fills it. The caller's `S0`–`S4` and `RA` are saved at `SP`+16 to
        /// `SP`+36 and reloaded before returning, so the caller keeps them across the nested calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9F44(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F9F44);
            uint prev, lhs, rhs, addr;
            uint _sp_prev = c.SP;
            c.SP = (uint)((uint)(c.SP) - 40);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, _sp_prev);
            // Each saved register is stored before it is overwritten, so the incoming `S3` and
            // `S2` are spilled before the arguments are moved into them.
            mem.WriteU32((uint)((uint)(c.SP) + 28), c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)((uint)(c.SP) + 28), c.S3);
            // The index and value are moved into saved registers because the nested calls may
            // change `A0`–`A2`.
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            mem.WriteU32((uint)((uint)(c.SP) + 24), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)((uint)(c.SP) + 24), c.S2);
            c.S2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
            // `V1` becomes a table base; the index is scaled by 4 and added, so index 3 reads the
            // word 12 bytes past the base.
            c.V1 = 2149384192U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            prev = c.V1;
            c.V1 = (uint)((uint)(c.V1) - 17664);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -17664, c.V1, prev);
            prev = c.S3;
            c.V0 = (uint)(c.S3 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 2, c.V0, prev);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            mem.WriteU32((uint)((uint)(c.SP) + 36), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)((uint)(c.SP) + 36), c.RA);
            mem.WriteU32((uint)((uint)(c.SP) + 32), c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)((uint)(c.SP) + 32), c.S4);
            mem.WriteU32((uint)((uint)(c.SP) + 20), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)((uint)(c.SP) + 20), c.S1);
            mem.WriteU32((uint)((uint)(c.SP) + 16), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)((uint)(c.SP) + 16), c.S0);
            // `S4` keeps the word from that table entry; it is used later as the source address of
            // both copies.
            c.S4 = mem.ReadU32((uint)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, (uint)(c.V0), c.S4);
            c.S0 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 6, c.S0);
            c.RA = 0x800F9F84;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // `A0`–`A2` still hold the incoming arguments here, so `func_800FB298` receives the
            // same index, value and flag; the pointer it returns in `V0` becomes the record base
            // `S1`.
            func_800FB298(c, m);
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            // The word at record offset 20 is cleared on both paths.
            mem.WriteU32((uint)((uint)(c.S1) + 20), 0U);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)(c.S1) + 20), 0);
            // The flag chooses the layout. If it is nonzero, the value goes to offset 24 and
            // offset 28 is zeroed; if it is zero, the reverse happens. Both paths write nine
            // halfwords at offsets 32–48 using 4096, 0 and the low 16 bits of -4096.
            if (c.S0 != 0) {
                // In this branch the nine halfwords are 4096,0,0, 0,0,-4096, 0,4096,0.
                c.V1 = 4096;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4096, c.V1, 0);
                c.V0 = 4294963200U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mem.WriteU16((uint)((uint)(c.S1) + 32), (ushort)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)((uint)(c.S1) + 32), c.V1);
                mem.WriteU16((uint)((uint)(c.S1) + 34), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 34), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 36), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 36), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 38), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 38), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 40), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 40), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 42), (ushort)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)((uint)(c.S1) + 42), c.V0);
                mem.WriteU16((uint)((uint)(c.S1) + 44), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 44), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 46), (ushort)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)((uint)(c.S1) + 46), c.V1);
                mem.WriteU16((uint)((uint)(c.S1) + 48), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 48), 0);
                mem.WriteU32((uint)((uint)(c.S1) + 24), c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)((uint)(c.S1) + 24), c.S2);
                mem.WriteU32((uint)((uint)(c.S1) + 28), 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)(c.S1) + 28), 0);
            } else {
                // In this branch the nine halfwords are 4096,0,0, 0,-4096,0, 0,0,4096.
                c.V1 = 4096;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4096, c.V1, 0);
                c.V0 = 4294963200U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mem.WriteU32((uint)((uint)(c.S1) + 24), 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)(c.S1) + 24), 0);
                mem.WriteU32((uint)((uint)(c.S1) + 28), c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)((uint)(c.S1) + 28), c.S2);
                mem.WriteU16((uint)((uint)(c.S1) + 32), (ushort)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)((uint)(c.S1) + 32), c.V1);
                mem.WriteU16((uint)((uint)(c.S1) + 34), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 34), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 36), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 36), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 38), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 38), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 40), (ushort)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)((uint)(c.S1) + 40), c.V0);
                mem.WriteU16((uint)((uint)(c.S1) + 42), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 42), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 44), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 44), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 46), (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)((uint)(c.S1) + 46), 0);
                mem.WriteU16((uint)((uint)(c.S1) + 48), (ushort)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, (uint)((uint)(c.S1) + 48), c.V1);
            }
            // `SetGeomScreen` is called with the constant 1 in `A0`.
            c.A0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0);
            c.RA = 0x800FA004;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetGeomScreen(c, m);
            // This second table base is 16 bytes above the first (-17648 versus -17664), and it is
            // indexed by the same index times 4.
            c.V0 = 2149384192U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            prev = c.V0;
            c.V0 = (uint)((uint)(c.V0) - 17648);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17648, c.V0, prev);
            prev = c.S3;
            c.V1 = (uint)(c.S3 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 19, 2, c.V1, prev);
            lhs = c.V1;
            rhs = c.V0;
            c.V1 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
            c.A0 = mem.ReadU32((uint)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, (uint)(c.V1), c.A0);
            // The same address is read again, so `V1` equals `A0`. Both lookups below therefore
            // use one record number.
            addr = c.V1;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            prev = c.A0;
            // Computes (x*2 + x) << 5, which is x*96, the stride of a third table. For example,
            // record 2 starts 192 bytes in.
            c.V0 = (uint)(c.A0 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, prev);
            lhs = c.V0;
            rhs = c.A0;
            c.V0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = (uint)(c.V0 << 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
            c.At = 2148990976U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            // The two reads at -6068 and -6064 take adjacent words of that 96-byte record into
            // `A0` and `A1`.
            addr = (uint)((uint)(c.At) - 6068);
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            prev = c.V1;
            c.V0 = (uint)(c.V1 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, prev);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = (uint)(c.V0 << 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
            c.At = 2148990976U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            addr = (uint)((uint)(c.At) - 6064);
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            // Halving rounds toward zero because the sign bit is added before the arithmetic
            // shift. For example, 321 becomes 160 and -321 becomes (-321+1)>>1 = -160.
            prev = c.A0;
            c.V0 = (uint)(c.A0 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 31, c.V0, prev);
            lhs = c.A0;
            rhs = c.V0;
            c.A0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
            prev = c.A0;
            c.A0 = (uint)((int)(c.A0) >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 1, c.A0, prev);
            prev = c.A1;
            c.V0 = (uint)(c.A1 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 31, c.V0, prev);
            lhs = c.A1;
            rhs = c.V0;
            c.A1 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, lhs, rhs);
            prev = c.A1;
            c.A1 = (uint)((int)(c.A1) >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 1, c.A1, prev);
            c.RA = 0x800FA068;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The two halved words are passed to `SetGeomOffset` in `A0` and `A1`.
            SetGeomOffset(c, m);
            // This copies 8 words from `S4`+64 to record `S1`+64. The next call copies `S4`+96 to
            // `S1`+96, so together the record's bytes 64–127 come from the source.
            c.A0 = (uint)((uint)(c.S1) + 64);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 64, c.A0, c.S1);
            c.A1 = (uint)((uint)(c.S4) + 64);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 20, 64, c.A1, c.S4);
            c.A2 = 8;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, 0);
            c.RA = 0x800FA078;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // `func_800F9F10` changes only `A0`, `A1`, `V0` and `V1`, so `S1` and `S4` are still
            // valid for the second copy.
            func_800F9F10(c, m);
            c.A0 = (uint)((uint)(c.S1) + 96);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 96, c.A0, c.S1);
            c.A1 = (uint)((uint)(c.S4) + 96);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 20, 96, c.A1, c.S4);
            c.A2 = 8;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, 0);
            c.RA = 0x800FA088;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9F10(c, m);
            // The saved registers are reloaded from the same slots they were stored to before the
            // frame is released.
            c.RA = mem.ReadU32((uint)((uint)(c.SP) + 36));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)((uint)(c.SP) + 36), c.RA);
            c.S4 = mem.ReadU32((uint)((uint)(c.SP) + 32));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, (uint)((uint)(c.SP) + 32), c.S4);
            c.S3 = mem.ReadU32((uint)((uint)(c.SP) + 28));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, (uint)((uint)(c.SP) + 28), c.S3);
            c.S2 = mem.ReadU32((uint)((uint)(c.SP) + 24));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, (uint)((uint)(c.SP) + 24), c.S2);
            c.S1 = mem.ReadU32((uint)((uint)(c.SP) + 20));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)((uint)(c.SP) + 20), c.S1);
            c.S0 = mem.ReadU32((uint)((uint)(c.SP) + 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)((uint)(c.SP) + 16), c.S0);
            _sp_prev = c.SP;
            c.SP = (uint)((uint)(c.SP) + 40);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, _sp_prev);
        }

        /// <summary>
        /// Returns in `V0` the word stored at `GP`+296; no other register or memory is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FA0AC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FA0AC);
            c.V0 = mem.ReadU32((uint)((uint)(c.GP) + 296));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)((uint)(c.GP) + 296), c.V0);
        }

    }
}
