/*
 * Three routines that read and change 16-bit fields in a block whose address is kept in the word
 * 9852 bytes below 0x80170000. The first sets or clears a 24-bit mask split across two halfwords
 * and returns the combined value. The second stores a clamped 6-bit value in bits 8–13 of the
 * halfword at offset 426. The third sets or clears bit 7 of that same halfword and keeps a flag
 * word 8820 bytes below 0x80170000 in step with it. Each takes its arguments in A0–A3 of the
 * shared CpuContext and leaves its result in V0; when Pgxp.CpuTracking is on, every register step
 * is mirrored into PgxpCpu using MIPS register numbers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

#pragma warning disable CS0162, CS0219, CS1720
namespace Recompiled {

    public static partial class Jet_Moto_main {

        /// <summary>
        /// A0 picks the action: 0 clears, 1 sets, and any other value only reads. A1 is the mask,
        /// and A2 and A3 are halfword indices into the block. The low 16 mask bits belong to the
        /// halfword at A2, and bits 16–23 belong to the low byte of the halfword at A3. V0 returns
        /// the 24-bit value, taken before any change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F703C(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            uint prev;
            uint addr;
            ExecutionTrace.Enter(0x800F703Cu);
            // The indices are doubled to turn them into byte offsets, then added to the block base
            // loaded below.
            prev = c.A3;
            c.A3 = c.A3 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 1, c.A3, prev);
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 9852u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            prev = c.A2;
            c.A2 = c.A2 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 1, c.A2, prev);
            prev = c.A3;
            c.A3 = c.A3 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 3, c.A3, prev, c.V1);
            prev = c.A2;
            c.A2 = c.A2 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 3, c.A2, prev, c.V1);
            c.V0 = mem.ReadU16(c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A3, c.V0);
            c.V1 = mem.ReadU16(c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.A2, c.V1);
            prev = c.V0;
            c.V0 = c.V0 & unchecked(255u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            // Example: if the A2 halfword is 0x1234 and the A3 halfword is 0xAB56, T0 is 0x561234.
            // Only the low byte of the A3 halfword is used.
            c.T0 = c.V1 | c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 3, 2, c.T0, c.V1, c.V0);
            if (c.A0 == 0u) { goto Branch_0; }
            c.V0 = unchecked(1u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            c.V1 = 0x00FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // V1 was loaded with 0x00FF0000 before this test, so the set path only needs to OR in
            // 0xFFFF to build the 24-bit mask.
            if (c.A0 != c.V0) goto Branch_2;
            prev = c.V1;
            c.V1 = c.V1 | unchecked((ushort)65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)65535, c.V1, prev);
            prev = c.V1;
            c.V1 = c.A1 & c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 5, 3, c.V1, c.A1, prev);
            c.V0 = mem.ReadU16(c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A2, c.V0);
            prev = c.T0;
            c.T0 = c.T0 | c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 3, c.T0, prev, c.V1);
            prev = c.V0;
            c.V0 = c.V0 | c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, prev, c.A1);
            // The ushort cast drops A1's upper bits, so only the low 16 mask bits reach this
            // halfword.
            mem.WriteU16(c.A2, (ushort)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A2, c.V0);
            // Bits 16–23 of the mask go into the low byte of the A3 halfword, and its high byte is
            // left alone.
            c.V0 = c.A1 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 16, c.V0, c.A1);
            c.V1 = mem.ReadU16(c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.A3, c.V1);
            prev = c.V0;
            c.V0 = c.V0 & unchecked(255u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
            prev = c.V1;
            c.V1 = c.V1 | c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, prev, c.V0);
            goto Branch_1;
            // Clear path: the same split as the set path, but with the inverted mask, so only the
            // masked bits are cleared.
            Branch_0:
            c.V0 = 0x00FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            prev = c.V0;
            c.V0 = c.V0 | unchecked((ushort)65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)65535, c.V0, prev);
            prev = c.V0;
            c.V0 = c.A1 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 5, 2, c.V0, c.A1, prev);
            prev = c.V0;
            c.V0 = ~c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, 0u, prev);
            prev = c.T0;
            c.T0 = c.T0 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 8, 2, c.T0, prev, c.V0);
            c.V0 = mem.ReadU16(c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A2, c.V0);
            c.V1 = ~c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 0, 5, c.V1, 0u, c.A1);
            prev = c.V0;
            c.V0 = c.V0 & c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, prev, c.V1);
            mem.WriteU16(c.A2, (ushort)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A2, c.V0);
            c.V0 = c.A1 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 16, c.V0, c.A1);
            prev = c.V0;
            c.V0 = c.V0 & unchecked(255u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
            c.V1 = mem.ReadU16(c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.A3, c.V1);
            prev = c.V0;
            // Inverting a byte value leaves bits 8–31 set, so the AND clears only the chosen
            // low-byte bits of the A3 halfword. Example: mask 0x01 turns 0xAB57 into 0xAB56.
            c.V0 = ~c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, 0u, prev);
            prev = c.V1;
            c.V1 = c.V1 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, prev, c.V0);
            Branch_1:
            mem.WriteU16(c.A3, (ushort)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A3, c.V1);
            Branch_2:
            c.V0 = 0x00FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            prev = c.V0;
            c.V0 = c.V0 | unchecked((ushort)65535u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)65535, c.V0, prev);
            prev = c.V0;
            c.V0 = c.T0 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 8, 2, c.V0, c.T0, prev);
        }
        /// <summary>
        /// Clamps the signed A0 to the range 0..63, writes it into bits 8–13 of the halfword at
        /// block offset 426, and returns the clamped value in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuSetNoiseClock(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            uint prev;
            uint addr;
            ExecutionTrace.Enter(0x800F70F0u);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            // Negative input goes to Branch_0, which sets A1 to 0. The copy just before that is
            // overwritten at once.
            if ((int)(c.V0) < 0) { goto Branch_0; }
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // A signed comparison: values 64 and above are cut to 63, so 100 becomes 63 and 40
            // stays 40.
            c.V0 = (uint)((int)(c.A1) < 64 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, (short)64, c.V0, c.A1);
            if (c.V0 != 0u) { goto Branch_1; }
            c.A1 = unchecked(63u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)63, c.A1, 0u);
            goto Branch_1;
            Branch_0:
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            c.A1 = unchecked(0u);
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            Branch_1:
            c.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            addr = c.A0 - 9852u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            // The & 63 does nothing after clamping. Example: 40 becomes 0x2800 after the shift by
            // 8.
            c.V0 = c.A1 & 63u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, (ushort)63, c.V0, c.A1);
            c.V1 = mem.ReadU16(c.A0 + 426u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.A0 + 426u, c.V1);
            prev = c.V0;
            c.V0 = c.V0 << 8;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 8, c.V0, prev);
            prev = c.V1;
            // 49407 is 0xC0FF, which clears bits 8–13 before the new value is ORed in and keeps
            // the other bits of the halfword.
            c.V1 = c.V1 & unchecked(49407u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)49407, c.V1, prev);
            prev = c.V1;
            c.V1 = c.V1 | c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, prev, c.V0);
            // V0 is set to the clamped value before the store, because the store does not touch
            // it.
            c.V0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
            mem.WriteU16(c.A0 + 426u, (ushort)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A0 + 426u, c.V1);
        }
        /// <summary>
        /// A0 = 0 turns bit 7 of the halfword at block offset 426 off and stores 0 in the flag word
        /// 8820 bytes below 0x80170000. A0 = 1 tries to turn it on. Any other value changes
        /// nothing. V0 returns the flag word as it ends up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuSetReverb(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            uint prev;
            uint addr;
            ExecutionTrace.Enter(0x800F7140u);
            // A 24-byte frame keeps S0 and RA, because S0 holds the request across the call to
            // func_800F7280 and RA is overwritten for that call.
            prev = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, prev);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            if (c.S0 == 0u) { goto Branch_0; }
            c.V0 = unchecked(1u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            // Values other than 0 and 1 go straight to the epilogue, which only reads the current
            // flag word.
            if (c.S0 != c.V0) goto Branch_2;
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = c.V0 - 8816u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // If the word 8816 bytes below 0x80170000 already equals 1, the bit is turned on
            // without the check call.
            if (c.V0 == c.S0) { goto Branch_3; }
            c.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            addr = c.A0 - 8792u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            // RA is set to the address after the call site, as the jal instruction would set it.
            c.RA = 0x800F71ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x800F71ACu);
            func_800F7280(c, m);
            // func_800F7280 is passed the word 8792 bytes below 0x80170000 in A0. A zero V0 from
            // it lets the bit turn on. A nonzero V0 falls into Branch_0, so a request to turn on
            // can end with the bit off and the flag at 0.
            if (c.V0 == 0u) { goto Branch_3; }
            Branch_0:
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = c.V0 - 9852u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = mem.ReadU16(c.V0 + 426u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.V0 + 426u, c.V1);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 8820u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 8820u, unchecked(0u));
            prev = c.V1;
            // 65407 is 0xFF7F, which clears only bit 7.
            c.V1 = c.V1 & unchecked(65407u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)65407, c.V1, prev);
            goto Branch_1;
            Branch_3:
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = c.V0 - 9852u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = mem.ReadU16(c.V0 + 426u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.V0 + 426u, c.V1);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // Storing S0, which is 1 on this path, records that the bit is on.
            mem.WriteU32(c.At - 8820u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.At - 8820u, c.S0);
            prev = c.V1;
            c.V1 = c.V1 | unchecked(128u);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)128, c.V1, prev);
            Branch_1:
            mem.WriteU16(c.V0 + 426u, (ushort)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 426u, c.V1);
            // All paths return the flag word read back from memory, so V0 is 0 or 1 after a
            // change, or the unchanged value for other requests.
            Branch_2:
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = c.V0 - 8820u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // RA and S0 are restored from the frame and SP is moved back by 24, undoing the
            // prologue.
            c.RA = mem.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            c.S0 = mem.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            prev = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, prev);
        }
    }
}
