/*
 * Reads a header in emulated memory at the address in A0 and fills a descriptor at the address in
 * A1 with the header's flag word, halfword fields and data pointers. Bit 3 of the flag word
 * chooses the layout: when set, an extra leading block is parsed first and its length locates the
 * second block; when clear, the parser skips straight to the single block. Every emulated
 * instruction is followed by an optional PGXP call that mirrors the same register and memory
 * operation for precision tracking. A0, V0 and V1 are changed in the shared CPU context and stay
 * changed after return.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using System.Numerics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>Recompiled from addr 0x800E73A8.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GsGetTimInfo(CpuContext c, IMemory m)
        {
            // The memory interface is cast to the concrete emulated memory type, so any other
            // IMemory implementation fails here with an InvalidCastException.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E73A8);
            // lw $v0, 0x0($a0)
            uint _8006FA68_v = c.A0;
            c.V0 = mem.ReadU32(_8006FA68_v);
            // Register numbers passed to the PGXP calls are MIPS register indices: 2 is V0, 3 is
            // V1 and 4 is A0.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _8006FA68_v, c.V0);
            // sw $v0, 0x0($a1)
            mem.WriteU32(c.A1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
            // srl $v0, $v0, 3
            uint _8006FA70_v = c.V0;
            c.V0 = c.V0 >> 3;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 3, c.V0, _8006FA70_v);
            // andi $v0, $v0, 0x1
            uint _8006FA74_v = c.V0;
            // Shifting right by 3 and masking with 1 isolates bit 3. For example, a flag word of
            // 0x08 gives 1, while 0x02 gives 0.
            c.V0 = c.V0 & 1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, _8006FA74_v);
            // beql $v0, $zero
            if (c.V0 != 0)
            {
                // addiu $a0, $a0, 0x4
                uint _8006FA7C_v = c.A0;
                // A0 now points at the length word of the leading block.
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _8006FA7C_v);
                // lw $v0, 0x0($a0)
                uint _8006FA80_v = c.A0;
                c.V0 = mem.ReadU32(_8006FA80_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _8006FA80_v, c.V0);
                // srl $v0, $v0, 2
                uint _8006FA84_v = c.V0;
                // The shift right and then left by 2 clears the two low bits, rounding the length
                // down to a multiple of 4. For example, 0x20E becomes 0x20C.
                c.V0 = c.V0 >> 2;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 2, c.V0, _8006FA84_v);
                // sll $v0, $v0, 2
                uint _8006FA88_v = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _8006FA88_v);
                // addu $v0, $a0, $v0
                uint _8006FA8C_v = c.V0;
                // The length counts from the length word itself, so V0 becomes the start of the
                // second block. For example, A0 = 0x80100004 with a length of 0x0C gives V0 =
                // 0x80100010.
                c.V0 = c.A0 + _8006FA8C_v;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, c.A0, _8006FA8C_v);
                // addiu $a0, $a0, 0x4
                uint _8006FA90_v = c.A0;
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _8006FA90_v);
                // lhu $v1, 0x0($a0)
                uint _8006FA94_v = c.A0;
                // The four halfwords after the length word go to descriptor offsets 16, 18, 20 and
                // 22. They are read as unsigned 16-bit values and stored as 16 bits, so the lh
                // versus lhu distinction has no effect on the result.
                c.V1 = mem.ReadU16(_8006FA94_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FA94_v, c.V1);
                // sh $v1, 0x10($a1)
                mem.WriteU16((uint)(c.A1 + 16), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 16, c.V1);
                // lh $v1, 0x2($a0)
                uint _8006FA9C_v = c.A0 + 2;
                c.V1 = mem.ReadU16(_8006FA9C_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FA9C_v, c.V1);
                // addiu $a0, $a0, 0x4
                uint _8006FAA0_v = c.A0;
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _8006FAA0_v);
                // sh $v1, 0x12($a1)
                mem.WriteU16((uint)(c.A1 + 18), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 18, c.V1);
                // lh $v1, 0x0($a0)
                uint _8006FAA8_v = c.A0;
                c.V1 = mem.ReadU16(_8006FAA8_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FAA8_v, c.V1);
                // addiu $v0, $v0, 0x4
                uint _8006FAAC_v = c.V0;
                c.V0 = c.V0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 4, c.V0, _8006FAAC_v);
                // sh $v1, 0x14($a1)
                mem.WriteU16((uint)(c.A1 + 20), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 20, c.V1);
                // lh $v1, 0x2($a0)
                uint _8006FAB4_v = c.A0 + 2;
                c.V1 = mem.ReadU16(_8006FAB4_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FAB4_v, c.V1);
                // addiu $a0, $a0, 0x4
                uint _8006FAB8_v = c.A0;
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _8006FAB8_v);
                // sw $a0, 0x18($a1)
                mem.WriteU32((uint)(c.A1 + 24), c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A1 + 24, c.A0);
                // sh $v1, 0x16($a1)
                mem.WriteU16((uint)(c.A1 + 22), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 22, c.V1);
                // lh $v1, 0x0($v0)
                uint _8006FAC4_v = c.V0;
                c.V1 = mem.ReadU16(_8006FAC4_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FAC4_v, c.V1);
                // sh $v1, 0x4($a1)
                mem.WriteU16((uint)(c.A1 + 4), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 4, c.V1);
                // lh $v1, 0x2($v0)
                uint _8006FACC_v = c.V0 + 2;
                c.V1 = mem.ReadU16(_8006FACC_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FACC_v, c.V1);
                // addiu $v0, $v0, 0x4
                uint _8006FAD0_v = c.V0;
                c.V0 = c.V0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 4, c.V0, _8006FAD0_v);
                // sh $v1, 0x6($a1)
                mem.WriteU16((uint)(c.A1 + 6), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 6, c.V1);
                // lh $v1, 0x0($v0)
                uint _8006FAD8_v = c.V0;
                c.V1 = mem.ReadU16(_8006FAD8_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FAD8_v, c.V1);
                // sh $v1, 0x8($a1)
                mem.WriteU16((uint)(c.A1 + 8), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 8, c.V1);
                // lh $v1, 0x2($v0)
                uint _8006FAE0_v = c.V0 + 2;
                c.V1 = mem.ReadU16(_8006FAE0_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _8006FAE0_v, c.V1);
                // addiu $v0, $v0, 0x4
                uint _8006FADC_v = c.V0;
                c.V0 = c.V0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 4, c.V0, _8006FADC_v);
                // sw $v0, 0xC($a1)
                mem.WriteU32((uint)(c.A1 + 12), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 12, c.V0);
                // sh $v1, 0xA($a1)
                mem.WriteU16((uint)(c.A1 + 10), (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A1 + 10, c.V1);
            }
            else
            {
                // addiu $a0, $a0, 0x8
                uint _8006FAD0_v0 = c.A0;
                // Skipping 8 bytes passes the flag word and the single block's length word. Unlike
                // the other branch, this length is never read.
                c.A0 = c.A0 + 8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 8, c.A0, _8006FAD0_v0);
                // lhu $v0, 0x0($a0)
                uint _8006FAD4_v = c.A0;
                c.V0 = mem.ReadU16(_8006FAD4_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _8006FAD4_v, c.V0);
                // sh $v0, 0x4($a1)
                mem.WriteU16((uint)(c.A1 + 4), (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 4, c.V0);
                // lh $v0, 0x2($a0)
                uint _8006FADC_v = c.A0 + 2;
                c.V0 = mem.ReadU16(_8006FADC_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _8006FADC_v, c.V0);
                // addiu $a0, $a0, 0x4
                uint _8006FAE0_v = c.A0;
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _8006FAE0_v);
                // sh $v0, 0x6($a1)
                mem.WriteU16((uint)(c.A1 + 6), (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 6, c.V0);
                // lh $v0, 0x0($a0)
                uint _8006FAE8_v = c.A0;
                c.V0 = mem.ReadU16(_8006FAE8_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _8006FAE8_v, c.V0);
                // sh $v0, 0x8($a1)
                mem.WriteU16((uint)(c.A1 + 8), (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 8, c.V0);
                // lh $v0, 0x2($a0)
                uint _8006FAF0_v = c.A0 + 2;
                c.V0 = mem.ReadU16(_8006FAF0_v);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _8006FAF0_v, c.V0);
                // addiu $a0, $a0, 0x4
                uint _8006FAF4_v = c.A0;
                c.A0 = c.A0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _8006FAF4_v);
                // sw $a0, 0xC($a1)
                mem.WriteU32((uint)(c.A1 + 12), c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A1 + 12, c.A0);
                // sh $v0, 0xA($a1)
                mem.WriteU16((uint)(c.A1 + 10), (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A1 + 10, c.V0);
            }
        }

    }
}
