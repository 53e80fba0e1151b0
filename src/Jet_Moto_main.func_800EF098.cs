/*
 * Builds a 32-bit word at GP+0x70 from bytes at 0x801EA0D9..0x801EA0FF and exposes it through a
 * second word at GP+0x6C. The two builders run the same steps. For each of two byte groups whose
 * status byte has 4 in its upper nibble, two data bytes are packed into 16 bits and inverted,
 * going to the low half for the first group or the high half for the second; a failed first check
 * zeroes the word. The other routines copy GP+0x70 into GP+0x6C, or read or update GP+0x6C by
 * half: A0 = 1 means the high half, 0 the low half, and any other value the whole word.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Reads the status byte at 0x801EA0D9 with data bytes at 0x801EA0DB and 0x801EA0DA for the
        /// first group, and 0x801EA0FD with 0x801EA0FE and 0x801EA0FF for the second. An 8-byte
        /// stack scratch area pairs the bytes into halfwords. The packed result is left in GP+0x70.
        /// SP is restored on return, while V0, V1 and A0 still hold intermediate values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF098(CpuContext c, IMemory m) {
            // The cast requires the memory to be a PSMemory; any other IMemory throws
            // InvalidCastException.
            PSMemory a=(PSMemory)m;
            ExecutionTrace.Enter(0x800EF098u);
            // 0x801F0000 minus 0x5F25 gives 0x801EA0DB; the later offsets resolve the same way to
            // 0x801EA0D9, 0x801EA0FF, 0x801EA0DA, 0x801EA0FD and 0x801EA0FE.
            c.V0 = 0x801Fu << 16;
            // Each Pgxp-guarded call mirrors the register or memory change just made for the
            // tracker, passing MIPS register numbers (2 = V0, 3 = V1, 4 = A0, 5 = A1, 29 = SP)
            // along with the new and old values.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = a.ReadU8(c.V0-0x5F25u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 0x801Fu << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.V1 = a.ReadU8(c.V1-0x5F27u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.A0 = 0x801Fu << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            c.A0 = a.ReadU8(c.A0-0x5F01u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            // Reserves 8 bytes: SP..SP+3 pairs the first group's bytes and SP+4..SP+7 the
            // second's; the matching release at the end must stay balanced with this.
            var old_sp0=c.SP; c.SP-=8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, old_sp0);
            // Only the upper nibble of the status byte is compared, so 0x41 and 0x4F both match 4
            // while 0x73 does not.
            uint old_v1c3=c.V1; c.V1 = c.V1 >> 4;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 4, c.V1, old_v1c3);
            // Stored as a full word, so bytes SP+1..SP+3 start as zero and SP+1 can later receive
            // the second data byte.
            a.WriteU32(c.SP, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
            c.V0 = 0u | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
            if (c.V1 == c.V0) {
                a.WriteU32(c.SP+4, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+4, c.A0);
                c.V0 = 0x801Fu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = a.ReadU8(c.V0-0x5F26u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // With little-endian words, this byte becomes bits 8–15 of the word at SP, so a
                // byte 0x10 at 0x801EA0DB and 0x20 at 0x801EA0DA read back as 0x2010.
                a.WriteU8(c.SP+1, (byte)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP+1, c.V0);
                c.V0 = a.ReadU32(c.SP);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP, c.V0);
                // XOR with 0xFFFF inverts only the low 16 bits: 0x2010 becomes 0xDFEF and the
                // upper half stays zero.
                var old_v0b1=c.V0; c.V0 = c.V0 ^ 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, old_v0b1);
                a.WriteU32(c.SP, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
                // For now the inverted halfword is the whole of GP+0x70; the second group may
                // later add its high half.
                a.WriteU32(c.GP+0x70, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP+0x70, c.V0);
            } else {
                // A0's byte is still stored so that SP+4 is ready for the second group.
                a.WriteU32(c.SP+4, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+4, c.A0);
                // A failed check clears GP+0x70, so if the second group does not match either, the
                // result stays zero.
                a.WriteU32(c.GP+0x70, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP+0x70, 0);
            }
            c.V0 = 0x801Fu << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = a.ReadU8(c.V0-0x5F03u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 0u | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, c.V1, 0u);
            // The same upper-nibble test, applied to the second group's status byte at 0x801EA0FD.
            var old_v0c2=c.V0; c.V0 = c.V0 >> 4;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 4, c.V0, old_v0c2);
            if (c.V0 == c.V1) {
                c.V0 = 0x801Fu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = a.ReadU8(c.V0-0x5F02u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // The byte from 0x801EA0FE becomes bits 8–15 of the word at SP+4, beside the byte
                // from 0x801EA0FF.
                a.WriteU8(c.SP+5, (byte)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP+5, c.V0);
                c.V0 = a.ReadU32(c.SP+4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP+4, c.V0);
                // The low half comes from the word at SP, which holds the inverted first pair only
                // when the first check passed.
                c.V1 = a.ReadU32(c.SP);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP, c.V1);
                var old_v0r1=c.V0; c.V0 = c.V0 ^ 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, old_v0r1);
                a.WriteU32(c.SP+4, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+4, c.V0);
                // Moves the inverted second pair to bits 16–31. For example, a low half of 0xDFEF
                // with a second pair of 0x0102, inverted to 0xFEFD, gives 0xFEFDDFEF in GP+0x70.
                var old_v0n2=c.V0; c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_v0n2);
                var old_v1n3=c.V1; var old_v0n4=c.V0; c.V1 = c.V1|c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, old_v1n3, old_v0n4);
                a.WriteU32(c.GP+0x70, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP+0x70, c.V1);
            }
            var old_sp1=c.SP; c.SP+=8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, old_sp1);
        }

        /// <summary>
        /// Merges GP+0x70 into GP+0x6C according to the low 16 bits of A0: 1 ORs in the high half,
        /// 0 ORs in the low half, and any other value replaces GP+0x6C with the whole word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF148(CpuContext c, IMemory m) {
            PSMemory a=(PSMemory)m;
            ExecutionTrace.Enter(0x800EF148u);
            // The shift-left and arithmetic shift-right pair sign-extends the low 16 bits, so
            // 0x00010001 counts as 1 and 0x0000FFFF counts as -1, which falls to the copy case.
            var old_a0e0=c.A0; c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, old_a0e0);
            var old_a0i1=c.A0; c.A0 = (uint)((int)c.A0 >> (int)16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, old_a0i1);
            c.V0 = 0u | 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            if (c.A0 == c.V0) {
                c.V0 = a.ReadU32(c.GP+0x70);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP+0x70, c.V0);
                c.V1 = a.ReadU32(c.GP+0x6C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP+0x6C, c.V1);
                c.A0 = 0xFFFFu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                // Example: GP+0x70 = 0x12345678 and GP+0x6C = 0x00000001 give 0x12340001; bits
                // already set in GP+0x6C are kept, never cleared, in this path.
                var old_v0i3=c.V0; var old_v0i4=c.A0; c.V0 = c.V0 & c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, old_v0i3, old_v0i4);
                var old_v1i5=c.V1; var old_v0i6=c.V0; c.V1 = c.V1|c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, old_v1i5, old_v0i6);
                a.WriteU32(c.GP+0x6C, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP+0x6C, c.V1);
                return;
            }
            if (c.A0 == 0) {
                // Only the 16 bits at GP+0x70 are taken, which on this little-endian layout is the
                // low half of the word.
                c.V1 = a.ReadU16(c.GP+0x70);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.GP+0x70, c.V1);
                c.V0 = a.ReadU32(c.GP+0x6C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP+0x6C, c.V0);
                var old_v0j1=c.V0; var old_v1j2=c.V1; c.V0 = c.V0|c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, old_v0j1, old_v1j2);
            } else {
                // Any A0 other than 0 or 1 overwrites GP+0x6C entirely.
                c.V0 = a.ReadU32(c.GP+0x70);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP+0x70, c.V0);
            }
            a.WriteU32(c.GP+0x6C, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP+0x6C, c.V0);
        }

        /// <summary>
        /// Copies the whole word at GP+0x70 into GP+0x6C, the same as the fallback case of
        /// func_800EF148; V0 is left holding the copied value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF1A8(CpuContext c, IMemory m) {
            PSMemory a=(PSMemory)m;
            ExecutionTrace.Enter(0x800EF1A8u);
            c.V0 = a.ReadU32(c.GP+0x70);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP+0x70, c.V0);
            a.WriteU32(c.GP+0x6C, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP+0x6C, c.V0);
        }

        /// <summary>
        /// Repeats func_800EF098 step for step, rebuilding GP+0x70 from the same bytes with the
        /// same nibble checks and the same stack scratch layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF1BC(CpuContext c, IMemory m) {
            PSMemory a=(PSMemory)m;
            ExecutionTrace.Enter(0x800EF1BCu);
            c.V0 = 0x801Fu << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = a.ReadU8(c.V0-0x5F25u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 0x801Fu << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.V1 = a.ReadU8(c.V1-0x5F27u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.A0 = 0x801Fu << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            c.A0 = a.ReadU8(c.A0-0x5F01u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            var old_sp0=c.SP; c.SP-=8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -8, c.SP, old_sp0);
            uint old_v1c3=c.V1; c.V1 = c.V1 >> 4;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 4, c.V1, old_v1c3);
            a.WriteU32(c.SP, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
            c.V0 = 0u | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0u);
            if (c.V1 == c.V0) {
                a.WriteU32(c.SP+4, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+4, c.A0);
                c.V0 = 0x801Fu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = a.ReadU8(c.V0-0x5F26u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                a.WriteU8(c.SP+1, (byte)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP+1, c.V0);
                c.V0 = a.ReadU32(c.SP);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP, c.V0);
                var old_v0b1=c.V0; c.V0 = c.V0 ^ 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, old_v0b1);
                a.WriteU32(c.SP, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
                a.WriteU32(c.GP+0x70, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP+0x70, c.V0);
            } else {
                a.WriteU32(c.SP+4, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP+4, c.A0);
                a.WriteU32(c.GP+0x70, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP+0x70, 0);
            }
            c.V0 = 0x801Fu << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = a.ReadU8(c.V0-0x5F03u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 0u | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, c.V1, 0u);
            var old_v0c2=c.V0; c.V0 = c.V0 >> 4;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 4, c.V0, old_v0c2);
            if (c.V0 == c.V1) {
                c.V0 = 0x801Fu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = a.ReadU8(c.V0-0x5F02u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                a.WriteU8(c.SP+5, (byte)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP+5, c.V0);
                c.V0 = a.ReadU32(c.SP+4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP+4, c.V0);
                c.V1 = a.ReadU32(c.SP);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP, c.V1);
                var old_v0r1=c.V0; c.V0 = c.V0 ^ 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, old_v0r1);
                a.WriteU32(c.SP+4, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP+4, c.V0);
                var old_v0n2=c.V0; c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_v0n2);
                var old_v1n3=c.V1; var old_v0n4=c.V0; c.V1 = c.V1|c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, old_v1n3, old_v0n4);
                a.WriteU32(c.GP+0x70, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP+0x70, c.V1);
            }
            var old_sp1=c.SP; c.SP+=8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 8, c.SP, old_sp1);
        }

        /// <summary>
        /// Returns part of GP+0x6C in V0, chosen by the sign-extended low 16 bits of A0: 1 gives
        /// the high half kept in place with the low 16 bits cleared, 0 gives the 16 bits at
        /// GP+0x6C, and any other value gives the whole word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF26C(CpuContext c, IMemory m) {
            PSMemory a=(PSMemory)m;
            ExecutionTrace.Enter(0x800EF26Cu);
            var old_a0e0=c.A0; c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, old_a0e0);
            var old_a0i1=c.A0; c.A0 = (uint)((int)c.A0 >> (int)16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, old_a0i1);
            c.V0 = 0u | 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            if (c.A0 != c.V0) {
                c.V0 = 0xFFFFu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            } else {
                c.V0 = 0xFFFFu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V1 = a.ReadU32(c.GP+0x6C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP+0x6C, c.V1);
                // Example: GP+0x6C = 0xABCD1234 returns 0xABCD0000, not the shifted-down 0xABCD.
                var old_v0p1=c.V1; var old_v0p2=c.V0; c.V0 = c.V1 & c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 2, c.V0, old_v0p1, old_v0p2);
                return;
            }
            if (c.A0 != 0) {
                c.V0 = a.ReadU32(c.GP+0x6C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP+0x6C, c.V0);
            } else {
                c.V0 = a.ReadU16(c.GP+0x6C);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.GP+0x6C, c.V0);
            }
        }

        /// <summary>
        /// Updates GP+0x6C with A1 using the sign-extended low 16 bits of A0: 1 keeps the high half
        /// and ORs in A1, 0 keeps the 16 bits at GP+0x6C and ORs in A1, and any other value stores
        /// A1 as the whole word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EF2AC(CpuContext c, IMemory m) {
            PSMemory a=(PSMemory)m;
            ExecutionTrace.Enter(0x800EF2ACu);
            var old_a0e0=c.A0; c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, old_a0e0);
            var old_a0i1=c.A0; c.A0 = (uint)((int)c.A0 >> (int)16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, old_a0i1);
            c.V0 = 0u | 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            if (c.A0 != c.V0) {
                c.V1 = 0xFFFFu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // When A0 is neither 0 nor 1, A1 replaces GP+0x6C outright and nothing is merged.
                if (c.A0 != 0) {
                    a.WriteU32(c.GP+0x6C, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.GP+0x6C, c.A1);
                    return;
                }
                c.V0 = a.ReadU16(c.GP+0x6C);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.GP+0x6C, c.V0);
            } else {
                c.V1 = 0xFFFFu << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                c.V0 = a.ReadU32(c.GP+0x6C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP+0x6C, c.V0);
                // Clears the low half before the OR, so GP+0x6C = 0xABCD1234 with A1 = 0x00000055
                // gives 0xABCD0055.
                var old_v0r1=c.V0; var old_v0r2=c.V1; c.V0 = c.V0 & c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, old_v0r1, old_v0r2);
            }
            // A1 is ORed in unmasked, so its bits can also land in the kept half. For example,
            // with A0 = 0, kept 0x1234 and A1 = 0x00560000 give 0x00561234.
            var old_a1s1=c.A1; var old_v0s2=c.V0; c.V0 = c.A1|c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, old_a1s1, old_v0s2);
            a.WriteU32(c.GP+0x6C, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP+0x6C, c.V0);
        }
    }
}
