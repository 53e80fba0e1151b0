/*
 * Copies a chosen subset of 32 halfword fields from a caller's record into a 32-halfword area.
 * That area is reached through a pointer stored at a fixed memory address. The record's first word
 * is a bit mask: bit i selects the halfword at record offset 4 + 2i, which is written to offset
 * 448 + 2i from the loaded pointer, and a mask of zero selects all 32. The method works directly
 * on the emulated register file in CpuContext and on emulated memory. When Pgxp.CpuTracking is on,
 * it reports each load, store and bitwise step to PgxpCpu in the same order, so that tracking
 * follows the register values step by step.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// The JIT never inlines this method, so it keeps its own stack frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_setReverbAttr(CpuContext c, IMemory m) { PSMemory psMem = (PSMemory)m;
        // Records entry into the execution trace under a fixed numeric identifier, before any
        // memory is touched.
        ExecutionTrace.Enter(2148700408u);
        // lw $v1, 0x0($a0)
        uint attrAddress = c.A0;
        // The mask stays in A1 for the whole method: every block below tests it and none writes
        // it. Changing A1 partway through would change which later fields are copied.
        c.A1 = psMem.ReadU32(attrAddress);
        // Each Pgxp call mirrors the step just taken, passing MIPS register numbers (2 is v0, 3 is
        // v1, 5 is a1, 6 is a2) and the values computed in C#. When tracking is off, each costs
        // only the flag test.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, attrAddress, c.A1);
        // sltiu $at, $v1, 0x1
        c.A2 = (uint)(c.A1 < 1u ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(6, 5, (ushort)1, c.A2, c.A1);

        // The first sixteen bits are tested with an immediate AND, because their masks fit the
        // 16-bit value passed to PgxpCpu.Andi.
        c.V0 = c.A1 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)1, c.V0, c.A1);
        // Bit 0 guard: the block runs when the whole mask is zero or bit 0 is set. Example: mask 5
        // (bits 0 and 2) runs this block and the bit-2 block, and skips bit 1 and every higher
        // bit.
        if (c.A2 != 0u || c.V0 != 0u) {
            // V1 is rebuilt from the constant and then replaced by the loaded pointer. Each block
            // therefore recomputes the same base itself instead of relying on V1 from an earlier
            // block.
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // The pointer is stored 9852 bytes below the constant; the subtraction stays in uint
            // range, so it cannot wrap.
            uint baseAddress = c.V1 - 9852u;
            // The destination base is read from memory in every block, so each write uses the
            // pointer's value at that moment.
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            // Source fields start at offset 4, right after the 4-byte mask word; bit i maps to A0
            // + 4 + 2i.
            uint fieldAddress = c.A0 + 4u;
            // The halfword is zero-extended into V0. Only its low 16 bits reach memory below, so
            // the extension does not change what is stored.
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            // The destination for bit i is base + 448 + 2i, so bit 0 writes base + 448. The cast
            // keeps the low 16 bits of V0.
            psMem.WriteU16(c.V1 + 448u, (ushort)c.V0);
            // The store is reported after it happens, with the same address and value that were
            // written.
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 448u, c.V0);
        }

        // V0 is overwritten by each bit test. After a skipped block it holds 0, after a block that
        // ran it holds the copied halfword, and neither value affects the next test.
        c.V0 = c.A1 & 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)2, c.V0, c.A1);
        // Bit 1 (mask 2) copies record offset 6 to base + 450.
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 6u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 450u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 450u, c.V0);
        }

        // Bit 2 (mask 4): 4 + 2×2 = 8 and 448 + 2×2 = 452, which matches the offsets in this
        // block.
        c.V0 = c.A1 & 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)4, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 8u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 452u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 452u, c.V0);
        }

        c.V0 = c.A1 & 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)8, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 10u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 454u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 454u, c.V0);
        }

        // Bit 4 (mask 16) copies record offset 12 to base + 456.
        c.V0 = c.A1 & 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)16, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 12u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 456u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 456u, c.V0);
        }

        // Bit 5 (mask 32) copies offset 14 to base + 458. With a mask of 48, only this block and
        // the bit-4 block run.
        c.V0 = c.A1 & 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)32, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 14u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 458u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 458u, c.V0);
        }

        c.V0 = c.A1 & 64u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)64, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 16u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 460u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 460u, c.V0);
        }

        c.V0 = c.A1 & 128u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)128, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 18u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 462u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 462u, c.V0);
        }

        // Bit 8 (mask 256): 4 + 2×8 = 20 and 448 + 2×8 = 464.
        c.V0 = c.A1 & 256u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)256, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 20u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 464u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 464u, c.V0);
        }

        c.V0 = c.A1 & 512u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)512, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 22u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 466u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 466u, c.V0);
        }

        c.V0 = c.A1 & 1024u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)1024, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 24u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 468u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 468u, c.V0);
        }

        // Bit 11 (mask 2048) copies offset 26 to base + 470.
        c.V0 = c.A1 & 2048u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)2048, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 26u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 470u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 470u, c.V0);
        }

        c.V0 = c.A1 & 4096u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)4096, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 28u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 472u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 472u, c.V0);
        }

        c.V0 = c.A1 & 8192u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)8192, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 30u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 474u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 474u, c.V0);
        }

        c.V0 = c.A1 & 16384u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)16384, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 32u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 476u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 476u, c.V0);
        }

        // Bit 15 is the last bit tested with an immediate AND; 32768 still fits in the ushort
        // passed to PgxpCpu.Andi.
        c.V0 = c.A1 & 32768u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)32768, c.V0, c.A1);
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 34u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 478u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 478u, c.V0);
        }

        // From bit 16 on, the bit no longer fits a 16-bit immediate. It is first placed in V0 as
        // an upper constant (65536 here) and reported as a Lui.
        c.V0 = 65536u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The AND runs only when A2 is 0. For a zero mask, V0 keeps the nonzero constant; the
        // guard below accepts A2 anyway, so the block runs in both cases.
        if (c.A2 == 0u) {
            // The operands are copied into locals before V0 is overwritten, so PgxpCpu.Bitwise
            // receives the original bit value rather than the result.
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        // Bit 16 copies record offset 36 to base + 480.
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 36u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 480u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 480u, c.V0);
        }

        c.V0 = 131072u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        // Bit 17 (131072) copies offset 38 to base + 482.
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 38u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 482u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 482u, c.V0);
        }

        c.V0 = 262144u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 40u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 484u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 484u, c.V0);
        }

        c.V0 = 524288u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 42u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 486u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 486u, c.V0);
        }

        // Bit 20 (1048576 is 2 to the 20th) copies offset 44 to base + 488.
        c.V0 = 1048576u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 44u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 488u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 488u, c.V0);
        }

        c.V0 = 2097152u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 46u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 490u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 490u, c.V0);
        }

        c.V0 = 4194304u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 48u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 492u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 492u, c.V0);
        }

        // Bit 23 (8388608) copies offset 50 to base + 494.
        c.V0 = 8388608u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 50u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 494u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 494u, c.V0);
        }

        // Bit 24: a mask of 16777216 on its own runs only this block and copies offset 52 to base
        // + 496.
        c.V0 = 16777216u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 52u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 496u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 496u, c.V0);
        }

        c.V0 = 33554432u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 54u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 498u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 498u, c.V0);
        }

        c.V0 = 67108864u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 56u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 500u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 500u, c.V0);
        }

        // Bit 27 (134217728) copies offset 58 to base + 502.
        c.V0 = 134217728u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 58u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 502u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 502u, c.V0);
        }

        c.V0 = 268435456u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 60u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 504u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 504u, c.V0);
        }

        c.V0 = 536870912u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 62u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 506u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 506u, c.V0);
        }

        // Bit 30 is the last bit tested by AND; bit 31 is handled by a sign test below.
        c.V0 = 1073741824u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        if (c.A2 == 0u) {
            uint flags = c.A1, bit = c.V0;
            c.V0 = flags & bit;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, flags, bit);
        }
        if (c.A2 != 0u || c.V0 != 0u) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            uint fieldAddress = c.A0 + 64u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            psMem.WriteU16(c.V1 + 508u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 508u, c.V0);
        }

        // Bit 31 is tested through the sign of the mask read as a signed int. No constant is
        // loaded, V0 is not changed before the block body, and no Pgxp call is made for this test.
        // Example: mask 2147483648 is negative as an int, so only this block runs and copies
        // offset 66 to base + 510.
        if (c.A2 != 0u || (int)(c.A1) < 0) {
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint baseAddress = c.V1 - 9852u;
            c.V1 = psMem.ReadU32(baseAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, baseAddress, c.V1);
            // Offset 66 is the last source field, so the record spans 68 bytes: a 4-byte mask
            // followed by 32 halfwords.
            uint fieldAddress = c.A0 + 66u;
            c.V0 = psMem.ReadU16(fieldAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, fieldAddress, c.V0);
            // This is the last destination halfword, base + 510; the destination area covers 64
            // bytes starting at base + 448.
            psMem.WriteU16(c.V1 + 510u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 510u, c.V0);
        }
    }
}
