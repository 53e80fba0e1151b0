/*
 * Copies one source block into each of 30 records of 388 bytes starting at 0x801DEDFC, but only
 * when the block's first byte is 3 and the block pointer differs from the one stored at GP+1960.
 * For each record it calls func_800F0090 with the record address, the block and 9. It then clears
 * the record's byte 19, stores the block's byte-11 count minus one in byte 5, and copies up to 19
 * words from block offset 36 to record offset 36. After the last record it clears the block's byte
 * 11, and RA and S0 to S3 are restored from the 48-byte frame before the single return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8012F53C(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012F53C);
        // The frame holds RA and S0–S3 at offsets 24 to 40, and the epilogue reloads them from the
        // same slots, so these offsets must change together.
        uint oldSP = (uint)(c.SP); c.SP = (uint)((uint)(c.SP - 48));
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, oldSP);
        mem.WriteU32((uint)((c.SP + 24)), (uint)c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (c.SP + 24), c.S0); }
        // S0 keeps the block pointer for the whole call, because A0 and A1 are reused as call
        // arguments and loop cursors.
        c.S0 = (uint)c.A0; if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
        mem.WriteU32((uint)((c.SP + 40)), (uint)c.RA); if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (c.SP + 40), c.RA); }
        mem.WriteU32((uint)((c.SP + 36)), (uint)c.S3); if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, (c.SP + 36), c.S3); }
        mem.WriteU32((uint)((c.SP + 32)), (uint)c.S2); if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, (c.SP + 32), c.S2); }
        mem.WriteU32((uint)((c.SP + 28)), (uint)c.S1); if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, (c.SP + 28), c.S1); }
        c.V0 = mem.ReadU8((uint)(c.S0)); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        c.V1 = 3; if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, (ushort)3, c.V1, 0); }
        // The byte is already 0–255, so the mask leaves it unchanged. Only a value of exactly 3
        // leads on to any writes; any other value goes straight to the epilogue.
        uint oldV0 = (uint)c.V0; c.V0 = (uint)(c.V0 & 255);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, oldV0);
        uint oldV1, oldA0, oldA1, oldAt, oldS1, oldS2, oldS3;
        if (c.V0 == c.V1) {
            c.V0 = mem.ReadU32((uint)(c.GP + 1960)); if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (c.GP + 1960), c.V0); }
            // When GP+1960 already holds this block pointer, the function returns without writing
            // memory, so repeated calls with the same block do the copying once.
            if (((uint)(c.V0)) == c.S0) {
                c.S3 = 0; if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 0, c.S3); }
            } else {
                c.S3 = 0; if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 0, c.S3); }
                // S2 = 0x801E0000 - 4576 = 0x801DEE20, which is offset 36 inside the first record
                // at 0x801DEDFC. It advances by 388 per record, so it always points at the current
                // record's word area.
                c.S2 = 0x801E0000; if (Pgxp.CpuTracking) { PgxpCpu.Lui(18, c.S2); }
                oldS2 = c.S2; c.S2 = (uint)(c.S2 - 4576);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (unchecked((short)(0xee20))), c.S2, oldS2);
                c.S1 = 0; if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 0, c.S1); }
                // Storing the block pointer before the loop is what makes the check above skip
                // later calls with this block.
                mem.WriteU32((uint)((c.GP + 1960)), (uint)c.S0); if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (c.GP + 1960), c.S0); }
                mem.WriteU8((uint)((c.S0 + 18)), (byte)(0)); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem((c.S0 + 18), 0); }
                // S3 counts records 0 to 29, and S1 holds the current record's byte offset, S3 *
                // 388.
                while (true) {
                    ExecutionTrace.Block(0x8012F590);
                    Interrupts.Poll(c, m);
                    // 0x801E0000 - 4612 = 0x801DEDFC, so A0 becomes record base + S1 for the call
                    // to func_800F0090.
                    c.A0 = 0x801E0000; if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                    oldA0 = c.A0; c.A0 = (uint)(c.A0 - 4612);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (unchecked((short)(0xedfc))), c.A0, oldA0);
                    oldS1 = c.S1; oldA0 = c.A0;
                    c.A0 = (uint)(oldS1 + oldA0); if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 17, 4, c.A0, oldS1, oldA0); }
                    c.A1 = c.S0; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
                    c.A2 = 9; if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)9, c.A2, 0); }
                    c.RA = 0x8012F5A8; if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F0090(c, m);
                    c.At = 0x801E0000; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    oldAt = c.At; oldS1 = c.S1;
                    c.At = (uint)(oldAt + oldS1); if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 17, c.At, oldAt, oldS1); }
                    // 0x801E0000 + S1 - 4593 is record base + 19, so this clears byte 19 of the
                    // record after func_800F0090 returns.
                    mem.WriteU8((uint)((c.At - 4593)), (byte)(0)); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem((c.At - 4593), 0); }
                    c.V0 = mem.ReadU8((uint)(c.S0 + 11)); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    oldV0 = c.V0; c.V0 = (uint)(c.V0 - 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (unchecked((short)(0xffff))), c.V0, oldV0);
                    c.At = 0x801E0000; if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    oldAt = c.At; oldS1 = c.S1;
                    c.At = (uint)(oldAt + oldS1); if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 17, c.At, oldAt, oldS1); }
                    // 0x801E0000 - 4607 is record base + 5. It gets the block's byte 11 minus one,
                    // truncated to a byte, so a count of 0 stores 0xFF.
                    mem.WriteU8((uint)((c.At - 4607)), (byte)(c.V0)); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem((c.At - 4607), c.V0); }
                    c.V0 = mem.ReadU8((uint)(c.S0 + 11)); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    oldV0 = c.V0; c.V0 = (uint)(c.V0 - 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (unchecked((short)(0xffff))), c.V0, oldV0);
                    // The test is signed. Counts 0 and 1 give -1 and 0, so no words are copied,
                    // while a count of 4 gives 3 and enters the copy loop.
                    if ((int)(c.V0) <= 0) {
                        c.V1 = 0; if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
                    } else {
                        c.V1 = 0; if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
                        c.A1 = c.S2; if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18, c.A1); }
                        c.A0 = c.S0; if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                        // V1 is the word index, A0 walks the block (read at A0+36) and A1 walks
                        // the record's word area. The loop runs count-1 times. Trace for count 4:
                        // indices 0, 1 and 2 are copied, then 3 < 3 fails.
                        while (true) {
                            ExecutionTrace.Block(0x8012F5E8);
                            Interrupts.Poll(c, m);
                            oldV1 = c.V1;
                            c.V0 = (uint)((int)(c.V1) < 19 ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)19, c.V0, oldV1);
                            // Only indices below 19 copy a word, but the cursors still advance. A
                            // count of 25 runs 24 passes and copies 19 words.
                            if (c.V0 != 0) {
                                c.V0 = mem.ReadU32((uint)(c.A0 + 36)); if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, (c.A0 + 36), c.V0); }
                                mem.WriteU32((uint)(c.A1), (uint)(c.V0)); if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A1, c.V0); }
                            }
                            // The bound is re-read from block byte 11 on every pass. Nothing in
                            // this loop writes that byte, so it stays constant across passes.
                            c.V0 = mem.ReadU8((uint)(c.S0 + 11)); if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            oldA1 = c.A1; c.A1 = (uint)(c.A1 + 4); if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, (short)4, c.A1, oldA1); }
                            oldV1 = c.V1; c.V1 = (uint)(c.V1 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, oldV1); }
                            oldV0 = c.V0; c.V0 = (uint)(c.V0 - 1); if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (unchecked((short)(0xffff))), c.V0, oldV0); }
                            oldV1 = c.V1; oldV0 = c.V0;
                            c.V0 = (uint)((int)(oldV1) < (int)(oldV0) ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, oldV1, oldV0);
                            if (c.V0 == 0) {
                                break;
                            }
                            oldA0 = c.A0; c.A0 = (uint)(c.A0 + 4); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)4, c.A0, oldA0); }
                        }
                        oldA0 = c.A0; c.A0 = (uint)(c.A0 + 4); if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)4, c.A0, oldA0); }
                    }
                    // S2 moves to the next record's word area. S1 follows at the loop bottom, so
                    // the base and the word pointer stay 36 bytes apart.
                    oldS2 = c.S2; c.S2 = (uint)(c.S2 + 388); if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, (short)388, c.S2, oldS2); }
                    oldS3 = c.S3; c.S3 = (uint)(c.S3 + 1); if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, (short)1, c.S3, oldS3); }
                    oldS3 = c.S3;
                    c.V0 = (uint)((int)(c.S3) < 30 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, (short)30, c.V0, oldS3);
                    // The loop leaves after S3 reaches 30, once every record has been filled.
                    if (c.V0 == 0) {
                        break;
                    }
                    oldS1 = c.S1; c.S1 = (uint)(c.S1 + 388); if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, (short)388, c.S1, oldS1); }
                }
                oldS1 = c.S1; c.S1 = (uint)(c.S1 + 388); if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, (short)388, c.S1, oldS1); }
                // The count in byte 11 is cleared only after all 30 records are written, since
                // every record above reads it.
                mem.WriteU8((uint)((c.S0 + 11)), (byte)(0)); if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem((c.S0 + 11), 0); }
            }
        }
        // The saved registers come back from the slots written in the prologue, and SP is restored
        // last.
        c.RA = (uint)(c.SP + 40); c.RA = mem.ReadU32((uint)(c.RA)); if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, (c.SP + 40), c.RA); }
        c.S3 = (uint)(c.SP + 36); c.S3 = mem.ReadU32((uint)(c.S3)); if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, (c.SP + 36), c.S3); }
        c.S2 = (uint)(c.SP + 32); c.S2 = mem.ReadU32((uint)(c.S2)); if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, (c.SP + 32), c.S2); }
        c.S1 = (uint)(c.SP + 28); c.S1 = mem.ReadU32((uint)(c.S1)); if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, (c.SP + 28), c.S1); }
        c.S0 = (uint)(c.SP + 24); c.S0 = mem.ReadU32((uint)(c.S0)); if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, (c.SP + 24), c.S0); }
        oldSP = c.SP; c.SP = (uint)(c.SP + 48); if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)48, c.SP, oldSP); }
        return;
    }
}
