/*
 * Steps one per-object state block forward on an emulated MIPS register file: `c` holds the
 * registers, `m` the memory, and A0 points to the block, which S0 keeps through every call. Most
 * steps are followed by a PgxpCpu call, run only when Pgxp.CpuTracking is set, that mirrors the
 * step with MIPS register numbers (2 is V0, 16 is S0, 29 is SP, 31 is RA). A 112-byte frame saves
 * S0–S6 and RA. It also holds scratch vectors at SP+16, SP+32, SP+48 and SP+64, which carry data
 * from func_80153E04 into two ApplyMatrixLV calls and on to ratan2 and func_800FE2A0. The results
 * then steer halfwords of the block, halfwords at +160 and +164 of the block whose address is the
 * word at S0+60, and bits 0x800 and 0x2000 of the word 640 bytes into the block whose address is
 * the word at S0+64. The longest part derives a limit in A1, moves the word at S0+40 toward it
 * along a gain, brake or decay path, and ends by clamping the words at +116 and +120.
 */
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8012BE80(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            // The cast throws InvalidCastException unless `m` is a PSMemory; the uncast `m` is
            // still what gets passed to every callee and to Bios.Break.
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            // Reports entry to ExecutionTrace with this routine's address constant before any
            // register or memory is touched.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8012BE80u);

            {
                // Opens the 112-byte frame. The saves below, the scratch vectors and the final
                // restore all address through this new SP, so SP must not change again until the
                // matching add at the end.
                uint t = c.SP; c.SP = c.SP - 112u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -112, c.SP, t);
            }
            // S0 is saved at SP+80 before it is overwritten with the block address. The other
            // callee-saved registers and RA follow at SP+84 through SP+108, and they are restored
            // from the same slots at exit.
            mem.WriteU32(c.SP + 80u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 80u, c.S0);
            // The block address moves to S0 because A0 is reused as an argument for every call
            // below. Code after each call relies on S0, like S1–S6, coming back unchanged.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 108u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 108u, c.RA);
            mem.WriteU32(c.SP + 104u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 104u, c.S6);
            mem.WriteU32(c.SP + 100u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 100u, c.S5);
            mem.WriteU32(c.SP + 96u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 96u, c.S4);
            mem.WriteU32(c.SP + 92u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 92u, c.S3);
            mem.WriteU32(c.SP + 88u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 88u, c.S2);
            mem.WriteU32(c.SP + 84u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 84u, c.S1);

            // S1 starts as (word S0+144 << 12) divided by word S0+28. For example, 3 and 4 give
            // 12288 / 4 = 3072. With 5 and 4 the quotient is 5120, which the test after the divide
            // cuts to 4096.
            c.V0 = mem.ReadU32(c.S0 + 144u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 144u, c.V0);
            c.V1 = mem.ReadU32(c.S0 + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 28u, c.V1);
            {
                uint t = c.V0; c.V0 = c.V0 << 12;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 12, c.V0, t);
            }
            {
                // Emulates a signed MIPS divide into LO (quotient) and HI (remainder). On a zero
                // divisor neither is written, so both keep what an earlier multiply or divide
                // left. The 0x80000000 by -1 case is answered directly with LO 0x80000000 and HI
                // 0, because C# int division throws OverflowException there.
                uint n = c.V0, d = c.V1;
                if (d != 0u) {
                    if (n == 0x80000000u && d == uint.MaxValue) { c.LO = 0x80000000u; c.HI = 0u; }
                    else { c.LO = (uint)((int)n / (int)d); c.HI = (uint)((int)n % (int)d); }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, n, d, true);
            }
            // After the divide, Bios.Break is called for a zero divisor, or for 0x80000000 divided
            // by -1 (V0 still holds the dividend here). At ends as 0x80000000 on both branches, so
            // the register file is the same whichever way the test goes.
            if (c.V1 == 0u) Bios.Break(c, m);
            c.At = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.V1 != c.At) {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At) Bios.Break(c, m);
            }
            // The quotient is taken from LO only now, after the trap checks, so a zero divisor
            // leaves S1 with a stale LO value.
            c.S1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(17, c.S1, c.LO);
            // A1 and A2 are copied into S4 and S5 because the argument registers are clobbered by
            // the calls below. S4 later scales step sizes; S5 is tested for being positive and
            // enters two byte and step formulas.
            c.S4 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 5, c.S4);
            c.S5 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 6, c.S5);
            // S3 defaults to 0. It stays 0 unless the halfword at S0+196 is nonzero, and it
            // multiplies the word at S0+40 after L_Flag181Done, so a zero here makes that
            // subtraction vanish.
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            {
                // Caps S1 at 4096: a quotient of 4097 or more becomes 4096, while smaller and
                // negative quotients pass unchanged. S6 is set to 0 on both branches and is only
                // ever subtracted afterwards, so those subtractions leave values as they are.
                uint t = c.S1; c.V0 = ((int)c.S1 < 4097) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 4097, c.V0, t);
            }
            if (c.V0 != 0u) {
                c.S6 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 0, c.S6);
            } else {
                c.S6 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 0, c.S6);
                c.S1 = 4096u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 4096, c.S1, 0u);
            }

            // Only when the halfword at S0+222 is nonzero, func_8010413C is called and its V0
            // result is divided by that halfword. The remainder is added to the halfword at S0+88.
            c.V0 = mem.ReadU16(c.S0 + 222u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 222u, c.V0);
            if (c.V0 != 0u) {
                // RA is loaded with the address just past the call site before each call, which is
                // the link value the MIPS call convention gives a callee that saves or tests RA.
                c.RA = 0x8012BF14u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010413C(c, m);
                c.V1 = mem.ReadU16(c.S0 + 222u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 222u, c.V1);
                {
                    // Shifting left 16 and then arithmetic right 16 sign-extends the low halfword,
                    // so 0xFFF0 becomes -16. This pair recurs wherever a halfword is compared or
                    // divided as a signed value.
                    uint t = c.V1; c.V1 = c.V1 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, t);
                }
                {
                    uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t);
                }
                {
                    // Same divide emulation as above, now with the callee result as dividend. HI
                    // takes the dividend's sign because C# % truncates toward zero: 10 by 3 leaves
                    // 1, and -10 by 3 leaves -1.
                    uint n = c.V0, d = c.V1;
                    if (d != 0u) {
                        if (n == 0x80000000u && d == uint.MaxValue) { c.LO = 0x80000000u; c.HI = 0u; }
                        else { c.LO = (uint)((int)n / (int)d); c.HI = (uint)((int)n % (int)d); }
                    }
                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, n, d, true);
                }
                if (c.V1 == 0u) Bios.Break(c, m);
                c.At = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.V1 != c.At) {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                } else {
                    c.At = 0x80000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V0 == c.At) Bios.Break(c, m);
                }
                c.V1 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
                // Adds the remainder from HI to the halfword at S0+88. Only the low 16 bits are
                // written back, so the sum wraps as a 16-bit value.
                c.V0 = mem.ReadU16(c.S0 + 88u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 88u, c.V0);
                {
                    uint x = c.V0, y = c.V1; c.V0 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                }
                mem.WriteU16(c.S0 + 88u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 88u, c.V0);
            }

            // Clamps the halfword at S0+88 to -256..256, reading it fresh and sign-extending it
            // each time: 300 is stored as 256, -300 as -256, and 100 is left alone.
            c.V0 = mem.ReadU16(c.S0 + 88u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 88u, c.V0);
            {
                uint t = c.V0; c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
            }
            {
                uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
            }
            {
                uint t = c.V0; c.V0 = ((int)c.V0 < 257) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 257, c.V0, t);
            }
            if (c.V0 != 0u) {
                // Both branches load 256 so that V0 holds the same value whichever way the test
                // goes; only the store to memory depends on the comparison. The same shape repeats
                // in later clamps.
                c.V0 = 256u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 256, c.V0, 0u);
            } else {
                c.V0 = 256u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 256, c.V0, 0u);
                mem.WriteU16(c.S0 + 88u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 88u, c.V0);
            }
            c.V0 = mem.ReadU16(c.S0 + 88u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 88u, c.V0);
            {
                uint t = c.V0; c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
            }
            {
                uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
            }
            {
                uint t = c.V0; c.V0 = ((int)c.V0 < -256) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, -256, c.V0, t);
            }
            if (c.V0 == 0u) {
                // 0xFFFFFF00 is -256, and WriteU16 keeps its low 16 bits, 0xFF00.
                c.V0 = 0xFFFFFF00u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            } else {
                c.V0 = 0xFFFFFF00u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mem.WriteU16(c.S0 + 88u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 88u, c.V0);
            }

            // func_80153E04 gets the words at S0+20 and S0+12, the capped ratio S1 and the address
            // SP+16. The ApplyMatrixLV call that follows reads its input vector from that same
            // SP+16 area.
            c.A0 = mem.ReadU32(c.S0 + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 20u, c.A0);
            c.A1 = mem.ReadU32(c.S0 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S0 + 12u, c.A1);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            {
                uint t = c.SP; c.A3 = c.SP + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 16, c.A3, t);
            }
            c.RA = 0x8012BFB4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80153E04(c, m);
            // ApplyMatrixLV is given the address 128 bytes into the block whose address is the
            // word at S0+60, the input at SP+16 and the output at SP+32. ratan2 then reads the
            // first two output words, and the third, at SP+40, is tested after L_Flag181Done.
            c.A0 = mem.ReadU32(c.S0 + 60u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 60u, c.A0);
            {
                uint t = c.SP; c.A1 = c.SP + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, t);
            }
            {
                uint t = c.SP; c.A2 = c.SP + 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 32, c.A2, t);
            }
            {
                uint t = c.A0; c.A0 = c.A0 + 128u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 128, c.A0, t);
            }
            c.RA = 0x8012BFC8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyMatrixLV(c, m);
            // ratan2 receives the words at SP+32 and SP+36 in A0 and A1. Its V0 result is left
            // untouched until it is added to the halfword at S0+206 below.
            c.A0 = mem.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 32u, c.A0);
            c.A1 = mem.ReadU32(c.SP + 36u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.SP + 36u, c.A1);
            c.RA = 0x8012BFD8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ratan2(c, m);
            c.A0 = mem.ReadU16(c.S0 + 206u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0 + 206u, c.A0);
            c.A3 = mem.ReadU16(c.S0 + 88u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, c.S0 + 88u, c.A3);
            {
                uint t = c.SP; c.A1 = c.SP + 48u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 48, c.A1, t);
            }
            {
                uint t = c.SP; c.A2 = c.SP + 64u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 64, c.A2, t);
            }
            // Builds the input vector {0, 0, -32} at SP+48 for the second ApplyMatrixLV
            // (0xFFFFFFE0 is -32). The halfwords at S0+206 and S0+88 are loaded in between, ahead
            // of the additions that use them.
            c.V1 = 0xFFFFFFE0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
            mem.WriteU32(c.SP + 48u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 48u, 0u);
            mem.WriteU32(c.SP + 52u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 52u, 0u);
            mem.WriteU32(c.SP + 56u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56u, c.V1);
            {
                uint t = c.A0; c.A0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t);
            }
            {
                uint t = c.A0; c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t);
            }
            {
                // S2 = ratan2 result + signed halfword S0+206 + signed halfword S0+88. S2 is
                // clamped below and then added to the halfword at +164 of the S0+60 block.
                uint x = c.V0, y = c.A0; c.V0 = x + y;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, x, y);
            }
            c.A0 = mem.ReadU32(c.S0 + 60u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 60u, c.A0);
            {
                uint t = c.A3; c.A3 = c.A3 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, t);
            }
            {
                uint t = c.A3; c.A3 = (uint)((int)c.A3 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, t);
            }
            {
                uint x = c.V0, y = c.A3; c.S2 = x + y;
                if (Pgxp.CpuTracking) PgxpCpu.Add(18, 2, 7, c.S2, x, y);
            }
            {
                // The second ApplyMatrixLV uses the same matrix address as the first and writes to
                // SP+64. SP+64 feeds func_800FE2A0 next, and SP+68 is read at L_SpeedAdjusted.
                uint t = c.A0; c.A0 = c.A0 + 128u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 128, c.A0, t);
            }
            c.RA = 0x8012C01Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyMatrixLV(c, m);
            // func_800FE2A0 is called with the word at SP+64, and its V0 result becomes part of
            // S1.
            c.A0 = mem.ReadU32(c.SP + 64u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 64u, c.A0);
            c.RA = 0x8012C028u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FE2A0(c, m);
            // S1 = signed halfword S0+80 + the func_800FE2A0 result, doubled when the word at
            // S0+40 is below 640 and doubled again below 320. For example, 5 + 3 = 8 becomes 32 at
            // 100, 16 at 500 and stays 8 at 700.
            c.V1 = mem.ReadU16(c.S0 + 80u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 80u, c.V1);
            c.A0 = mem.ReadU32(c.S0 + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 40u, c.A0);
            {
                uint t = c.V1; c.V1 = c.V1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, t);
            }
            {
                uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t);
            }
            {
                uint t = c.A0; c.A0 = ((int)c.A0 < 640) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(4, 4, 640, c.A0, t);
            }
            if (c.A0 == 0u) {
                uint x = c.V1, y = c.V0; c.S1 = x + y;
                if (Pgxp.CpuTracking) PgxpCpu.Add(17, 3, 2, c.S1, x, y);
            } else {
                {
                    uint x = c.V1, y = c.V0; c.S1 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(17, 3, 2, c.S1, x, y);
                }
                {
                    uint t = c.S1; c.S1 = c.S1 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 17, 1, c.S1, t);
                }
            }
            c.V0 = mem.ReadU32(c.S0 + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
            {
                uint t = c.V0; c.V0 = ((int)c.V0 < 320) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 320, c.V0, t);
            }
            if (c.V0 != 0u) {
                uint t = c.S1; c.S1 = c.S1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 17, 1, c.S1, t);
            }
            // The byte at S0+168 is loaded without a PgxpCpu load mirror; the tracked value for V0
            // is invalidated instead. When the byte is nonzero, S1 is raised to at least 32, so 20
            // becomes 32 and 50 stays 50.
            c.V0 = mem.ReadU8(c.S0 + 168u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if (c.V0 == 0u) {
                uint t = c.S1; c.V0 = ((int)c.S1 < 32) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 32, c.V0, t);
            } else {
                {
                    uint t = c.S1; c.V0 = ((int)c.S1 < 32) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 32, c.V0, t);
                }
                if (c.V0 != 0u) {
                    c.V1 = 32u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 32, c.V1, 0u);
                } else {
                    c.V1 = 32u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 32, c.V1, 0u);
                    c.V1 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 17, c.V1);
                }
                c.S1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 3, c.S1);
            }

            // Only the upper half of the shifted word is tested, so this asks whether the halfword
            // at S0+260 is positive when read as signed. If it is, S1 is zeroed and the product is
            // recomputed as S4 × 0.
            c.V0 = mem.ReadU16(c.S0 + 260u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 260u, c.V0);
            {
                uint t = c.V0; c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
            }
            if ((int)c.V0 <= 0) {
                // Emulates a signed MIPS multiply: the 64-bit product of the two registers, read
                // as int, is split into LO (low 32 bits) and HI (high 32 bits).
                uint x = c.S4, y = c.S1; long p = (long)(int)x * (long)(int)y;
                c.LO = (uint)p; c.HI = (uint)(p >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 17, c.HI, c.LO, x, y, true);
            } else {
                {
                    uint x = c.S4, y = c.S1; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 17, c.HI, c.LO, x, y, true);
                }
                c.S1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                {
                    uint x = c.S4, y = c.S1; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 17, c.HI, c.LO, x, y, true);
                }
            }
            // Limits S2 to the product S4 × S1: first S2 = min(S2, S4×S1), then S2 = max(S2,
            // -S4×S1). With S4 = 4 and S1 = 32 the bound is 128, so 300 becomes 128 and -500
            // becomes -128. When S1 was zeroed above, S2 ends as 0.
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            {
                uint x = c.V1, y = c.S2; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 18, c.V0, x, y);
            }
            if (c.V0 == 0u) {
                uint x = 0u, y = c.S4; c.V0 = x - y;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 20, c.V0, x, y);
            } else {
                {
                    uint x = 0u, y = c.S4; c.V0 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 20, c.V0, x, y);
                }
                c.S2 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 3, c.S2);
            }
            {
                uint x = c.V0, y = c.S1; long p = (long)(int)x * (long)(int)y;
                c.LO = (uint)p; c.HI = (uint)(p >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 17, c.HI, c.LO, x, y, true);
            }
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            {
                uint x = c.S2, y = c.V1; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 3, c.V0, x, y);
            }
            if (c.V0 != 0u) {
                c.S2 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 3, c.S2);
            }

            // The rest of this block runs only when the halfword at S0+196 is nonzero. It adds S2
            // to the halfword at +164 of the block whose address is the word at S0+60, and it
            // updates the halfword at S0+90, S3 and the byte at S0+181.
            c.V0 = mem.ReadU16(c.S0 + 196u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 196u, c.V0);
            if (c.V0 != 0u) {
                c.V1 = mem.ReadU32(c.S0 + 60u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 60u, c.V1);
                c.V0 = mem.ReadU16(c.V1 + 164u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 164u, c.V0);
                {
                    uint x = c.V0, y = c.S2; c.V0 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, x, y);
                }
                mem.WriteU16(c.V1 + 164u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164u, c.V0);
                // Sets the halfword at S0+90 to (7 × old + S2) >> 3, which moves it one eighth of
                // the way toward S2. For example, 16 and S2 = 8 give (112 + 8) >> 3 = 15. V0 = V1
                // << 3 then minus V1 forms the 7 × old.
                c.V1 = mem.ReadU16(c.S0 + 90u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 90u, c.V1);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                {
                    uint t = c.V1; c.V1 = c.V1 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, t);
                }
                {
                    uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t);
                }
                {
                    uint t = c.V1; c.V0 = c.V1 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 3, c.V0, t);
                }
                {
                    uint x = c.V0, y = c.V1; c.V0 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, x, y);
                }
                {
                    uint x = c.V0, y = c.S2; c.V0 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, x, y);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 3, c.V0, t);
                }
                mem.WriteU16(c.S0 + 90u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 90u, c.V0);
                c.RA = 0x8012C11Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_800FE2A0 is called with S2 (A0 was set to S2 before the smoothing). If its
                // result is positive it is called again with S2, and S3 takes that second result;
                // otherwise S3 is 0. S6 is zero, so subtracting it changes nothing.
                func_800FE2A0(c, m);
                {
                    uint x = c.V0, y = c.S6; c.V0 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 22, c.V0, x, y);
                }
                if ((int)c.V0 <= 0) {
                    c.S3 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                } else {
                    c.S3 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                    c.RA = 0x8012C130u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FE2A0(c, m);
                    {
                        uint x = c.V0, y = c.S6; c.S3 = x - y;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(19, 2, 22, c.S3, x, y);
                    }
                }
                // Clamps the smoothed halfword at S0+90 to -64..64; 0xFFFFFFC0 is -64, of which
                // WriteU16 keeps the low 16 bits.
                c.V0 = mem.ReadU16(c.S0 + 90u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 90u, c.V0);
                {
                    uint t = c.V0; c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < 65) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 65, c.V0, t);
                }
                if (c.V0 != 0u) {
                    c.V0 = 64u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 64, c.V0, 0u);
                } else {
                    c.V0 = 64u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 64, c.V0, 0u);
                    mem.WriteU16(c.S0 + 90u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 90u, c.V0);
                }
                c.V0 = mem.ReadU16(c.S0 + 90u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 90u, c.V0);
                {
                    uint t = c.V0; c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < -64) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, -64, c.V0, t);
                }
                if (c.V0 == 0u) {
                    c.V0 = 0xFFFFFFC0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                } else {
                    c.V0 = 0xFFFFFFC0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    mem.WriteU16(c.S0 + 90u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 90u, c.V0);
                }
                // Wraps the halfword at +164 of the S0+60 block by one step of 4096: above 2048 it
                // loses 4096, so 2100 becomes -1996, and below -2047 it gains 4096, so -2100
                // becomes 1996. V1 is reloaded after the first store so the second test reads
                // through the current pointer.
                c.V1 = mem.ReadU32(c.S0 + 60u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 60u, c.V1);
                c.V0 = mem.ReadU16(c.V1 + 164u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 164u, c.V0);
                {
                    uint t = c.V0; c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < 2049) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2049, c.V0, t);
                }
                if (c.V0 == 0u) {
                    c.V0 = mem.ReadU16(c.V1 + 164u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 164u, c.V0);
                    {
                        uint t = c.V0; c.V0 = c.V0 - 4096u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -4096, c.V0, t);
                    }
                    mem.WriteU16(c.V1 + 164u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164u, c.V0);
                    c.V1 = mem.ReadU32(c.S0 + 60u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 60u, c.V1);
                }
                c.V0 = mem.ReadU16(c.V1 + 164u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 164u, c.V0);
                {
                    uint t = c.V0; c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, -2047, c.V0, t);
                }
                if (c.V0 != 0u) {
                    c.V0 = mem.ReadU16(c.V1 + 164u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 164u, c.V0);
                    {
                        uint t = c.V0; c.V0 = c.V0 + 4096u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 4096, c.V0, t);
                    }
                    mem.WriteU16(c.V1 + 164u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164u, c.V0);
                }
                // The byte at S0+181 becomes func_8012B678(S0) only if all of these hold: S5 is
                // positive, the byte at S0+36 read as signed is zero or negative, the byte at
                // S0+168 is zero, the word at S0+32 is positive, the halfword at S0+196 is
                // nonzero, and a fresh func_800FE2A0(S2) result is below (S4 × S1) >> 1. Otherwise
                // the byte is set to 0.
                if ((int)c.S5 > 0) {
                    c.V0 = mem.ReadU8(c.S0 + 36u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    {
                        // Shifting the byte left 24 puts its top bit in the sign bit, so `<= 0`
                        // holds for 0 and for 128–255 and fails for 1–127. The same test is used
                        // for S0+36 below.
                        uint t = c.V0; c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
                    }
                    if ((int)c.V0 <= 0) {
                        c.V0 = mem.ReadU8(c.S0 + 168u);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        if (c.V0 == 0u) {
                            c.V0 = mem.ReadU32(c.S0 + 32u);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 32u, c.V0);
                            if ((int)c.V0 > 0) {
                                c.V0 = mem.ReadU16(c.S0 + 196u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 196u, c.V0);
                                if (c.V0 != 0u) {
                                    c.A0 = c.S2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                    c.RA = 0x8012C230u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800FE2A0(c, m);
                                    {
                                        uint x = c.S4, y = c.S1; long p = (long)(int)x * (long)(int)y;
                                        c.LO = (uint)p; c.HI = (uint)(p >> 32);
                                        if (Pgxp.CpuTracking) PgxpCpu.Mult(20, 17, c.HI, c.LO, x, y, true);
                                    }
                                    c.T0 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                                    {
                                        uint t = c.T0; c.V1 = (uint)((int)c.T0 >> 1);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 8, 1, c.V1, t);
                                    }
                                    {
                                        // Compares the new func_800FE2A0 result with half of S4 ×
                                        // S1; with S4 = 4 and S1 = 32 the threshold is 64.
                                        uint x = c.V0, y = c.V1; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, x, y);
                                    }
                                    if (c.V0 != 0u) {
                                        c.A0 = c.S0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                        c.RA = 0x8012C250u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        // func_8012B678 receives the block address. The low 8 bits
                                        // of its V0 result go to the byte at S0+181, and the goto
                                        // skips the zeroing store.
                                        func_8012B678(c, m);
                                        mem.WriteU8(c.S0 + 181u, (byte)c.V0);
                                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 181u, c.V0);
                                        goto L_Flag181Done;
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached whenever any condition above fails, but only inside the S0+196 block, so
                // a zero halfword at S0+196 leaves the byte at S0+181 unchanged.
                mem.WriteU8(c.S0 + 181u, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 181u, 0u);
            }
        // The third word of the first ApplyMatrixLV output, at SP+40, decides how the halfword at
        // +160 of the S0+60 block moves. Above 64 it gains S4, below 64 it loses S4, and at
        // exactly 64 the goto skips the store. For example, 100 with S4 = 3 adds 3.
        L_Flag181Done:
            c.V1 = mem.ReadU32(c.SP + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 40u, c.V1);
            {
                uint t = c.V1; c.V0 = ((int)c.V1 < 65) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 65, c.V0, t);
            }
            if (c.V0 == 0u) {
                c.V1 = mem.ReadU32(c.S0 + 60u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 60u, c.V1);
                c.V0 = mem.ReadU16(c.V1 + 160u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 160u, c.V0);
                {
                    uint x = c.V0, y = c.S4; c.V0 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 20, c.V0, x, y);
                }
            } else {
                {
                    uint t = c.V1; c.V0 = ((int)c.V1 < 64) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 64, c.V0, t);
                }
                // Only the value 64 itself reaches this goto, because the outer test already sent
                // values of 65 and up to the other branch.
                if (c.V0 == 0u) goto L_Angle160Done;
                c.V1 = mem.ReadU32(c.S0 + 60u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 60u, c.V1);
                c.V0 = mem.ReadU16(c.V1 + 160u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 160u, c.V0);
                {
                    uint x = c.V0, y = c.S4; c.V0 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 20, c.V0, x, y);
                }
            }
            mem.WriteU16(c.V1 + 160u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 160u, c.V0);
        // The byte at S0+238 sets or clears bit 0x800 of the word 640 bytes into the block whose
        // address is the word at S0+64. The word is read, modified and written back, so its other
        // bits are kept.
        L_Angle160Done:
            c.V0 = mem.ReadU8(c.S0 + 238u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if (c.V0 != 0u) {
                c.V1 = mem.ReadU32(c.S0 + 64u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 64u, c.V1);
                c.V0 = mem.ReadU32(c.V1 + 640u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1 + 640u, c.V0);
                {
                    uint t = c.V0; c.V0 = c.V0 | 2048u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 2048, c.V0, t);
                }
                mem.WriteU32(c.V1 + 640u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 640u, c.V0);
            } else {
                c.V0 = mem.ReadU32(c.S0 + 64u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 64u, c.V0);
                c.V1 = mem.ReadU32(c.V0 + 640u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V0 + 640u, c.V1);
                c.A0 = 0xFFFFF7FFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                {
                    uint x = c.V1, y = c.A0; c.V1 = x & y;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 4, c.V1, x, y);
                }
                mem.WriteU32(c.V0 + 640u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 640u, c.V1);
            }

            // Bit 0x2000 of the same word is set only if all of these hold: the halfword at S0+220
            // is zero, the byte at S0+181 is nonzero, the byte at S0+36 read as signed is zero or
            // negative, the word at S0+32 is positive, and the halfword at S0+260 read as signed
            // is zero or negative. Every other path falls through to the code that clears the bit.
            c.V0 = mem.ReadU16(c.S0 + 220u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 220u, c.V0);
            if (c.V0 == 0u) {
                c.V0 = mem.ReadU8(c.S0 + 181u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 != 0u) {
                    c.V0 = mem.ReadU8(c.S0 + 36u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    {
                        uint t = c.V0; c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
                    }
                    if ((int)c.V0 <= 0) {
                        c.V0 = mem.ReadU32(c.S0 + 32u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 32u, c.V0);
                        if ((int)c.V0 > 0) {
                            c.V0 = mem.ReadU16(c.S0 + 260u);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 260u, c.V0);
                            {
                                uint t = c.V0; c.V0 = c.V0 << 16;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                            }
                            if ((int)c.V0 > 0) {
                                // When the halfword at S0+260 is positive, V1 gets S5 - 1 and
                                // nothing else happens; control leaves the nested tests and
                                // reaches the clear of bit 0x2000.
                                uint t = c.S5; c.V1 = c.S5 - 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 21, -1, c.V1, t);
                            } else {
                                {
                                    uint t = c.S5; c.V1 = c.S5 - 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 21, -1, c.V1, t);
                                }
                                {
                                    uint t = c.V1; c.V0 = c.V1 << 3;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 3, c.V0, t);
                                }
                                {
                                    uint x = c.V0, y = c.V1; c.V0 = x + y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                                }
                                {
                                    uint t = c.V0; c.V0 = c.V0 + 61u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 61, c.V0, t);
                                }
                                // Stores 9 × (S5 - 1) + 61 into the byte at S0+36, for example 70
                                // when S5 = 2. Only the low 8 bits are kept, so S5 = 30 gives 322,
                                // which is stored as 66. A value in 1–127 fails the signed test on
                                // later calls.
                                mem.WriteU8(c.S0 + 36u, (byte)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 36u, c.V0);
                                c.V0 = mem.ReadU32(c.S0 + 32u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 32u, c.V0);
                                c.V1 = mem.ReadU32(c.S0 + 64u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 64u, c.V1);
                                {
                                    // The word at S0+32 is decremented by one each time this path
                                    // runs. Because the path requires the word to be positive, a
                                    // single pass never takes it below 0.
                                    uint t = c.V0; c.V0 = c.V0 - 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, t);
                                }
                                mem.WriteU32(c.S0 + 32u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 32u, c.V0);
                                c.V0 = mem.ReadU32(c.V1 + 640u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1 + 640u, c.V0);
                                {
                                    uint t = c.V0; c.V0 = c.V0 | 8192u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 8192, c.V0, t);
                                }
                                mem.WriteU32(c.V1 + 640u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 640u, c.V0);
                                goto L_Flag8192Done;
                            }
                        }
                    }
                }
            }
            // Reached by every path that did not set bit 0x2000, it clears that bit with the mask
            // 0xFFFFDFFF and keeps the rest of the word.
            c.V0 = mem.ReadU32(c.S0 + 64u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 64u, c.V0);
            c.V1 = mem.ReadU32(c.V0 + 640u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V0 + 640u, c.V1);
            c.A0 = 0xFFFFDFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            {
                uint x = c.V1, y = c.A0; c.V1 = x & y;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 4, c.V1, x, y);
            }
            mem.WriteU32(c.V0 + 640u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 640u, c.V1);
        // The remaining work on the word at S0+40 runs only when the byte at S0+168 is zero. First
        // it computes a limit A1. For a byte at S0+36 that is zero or negative read as signed, A1
        // comes from the word at S0+72 and the word at GP+1052; otherwise it comes from GP+1052
        // alone.
        L_Flag8192Done:
            c.V0 = mem.ReadU8(c.S0 + 168u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if (c.V0 == 0u) {
                c.V0 = mem.ReadU8(c.S0 + 36u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                {
                    uint t = c.V0; c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
                }
                if ((int)c.V0 <= 0) {
                    c.V0 = mem.ReadU32(c.GP + 1052u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 1052u, c.V0);
                    // A1 = (word S0+72 × (word GP+1052 << 4)) / 100. For example, 50 and 100 give
                    // 50 × 1600 = 80000, and 80000 / 100 = 800.
                    c.V1 = mem.ReadU32(c.S0 + 72u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 72u, c.V1);
                    {
                        uint t = c.V0; c.V0 = c.V0 << 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, t);
                    }
                    {
                        uint x = c.V1, y = c.V0; long p = (long)(int)x * (long)(int)y;
                        c.LO = (uint)p; c.HI = (uint)(p >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, x, y, true);
                    }
                    c.V1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                    // 0x51EB851F is about 2^37 / 100. HI of a product with it, shifted right 5, is
                    // x / 100 rounded down. Subtracting x >> 31 (-1 for negative x) then turns
                    // that into truncation toward zero, so -150 gives -1. Shifting right 6 or 7
                    // instead gives /200 or /400 the same way.
                    c.A2 = 0x51EB0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                    {
                        uint t = c.A2; c.A2 = c.A2 | 34079u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 34079, c.A2, t);
                    }
                    {
                        uint x = c.V1, y = c.A2; long p = (long)(int)x * (long)(int)y;
                        c.LO = (uint)p; c.HI = (uint)(p >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 6, c.HI, c.LO, x, y, true);
                    }
                    // V0 becomes 1 when the word at S0+216 is 2 or 3: subtracting 2 and comparing
                    // below 2 unsigned accepts only those two values, since smaller values wrap to
                    // large unsigned numbers.
                    c.V0 = mem.ReadU32(c.S0 + 216u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 216u, c.V0);
                    {
                        uint t = c.V0; c.V0 = c.V0 - 2u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -2, c.V0, t);
                    }
                    {
                        uint t = c.V0; c.V0 = (c.V0 < 2u) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, t);
                    }
                    {
                        uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, t);
                    }
                    c.T0 = c.HI;
                    if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                    {
                        uint t = c.T0; c.A0 = (uint)((int)c.T0 >> 5);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 8, 5, c.A0, t);
                    }
                    if (c.V0 != 0u) {
                        uint x = c.A0, y = c.V1; c.A1 = x - y;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 4, 3, c.A1, x, y);
                    } else {
                        {
                            uint x = c.A0, y = c.V1; c.A1 = x - y;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 4, 3, c.A1, x, y);
                        }
                        // For a word at S0+216 other than 2, 3 or 8, the goto carries A1 straight
                        // to the floor test. For 8, the comparison is recomputed and then
                        // overwritten, and control falls into the 95 % scaling below.
                        c.V1 = mem.ReadU32(c.S0 + 216u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 216u, c.V1);
                        c.V0 = 8u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 8, c.V0, 0u);
                        if (c.V1 != c.V0) {
                            uint t = c.A1; c.V0 = ((int)c.A1 < 640) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 640, c.V0, t);
                            goto L_LimitCompared;
                        }
                        {
                            uint t = c.A1; c.V0 = ((int)c.A1 < 640) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 640, c.V0, t);
                        }
                    }
                    {
                        // A1 × 2 + A1 = 3A1, shifted left 5 is 96A1, minus A1 is 95A1. Multiplied
                        // by the reciprocal and finished after the branch, this gives A1 = 95 × A1
                        // / 100; for example, 800 becomes 760.
                        uint t = c.A1; c.V0 = c.A1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, t);
                    }
                    {
                        uint x = c.V0, y = c.A1; c.V0 = x + y;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, x, y);
                    }
                    {
                        uint t = c.V0; c.V0 = c.V0 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, t);
                    }
                    {
                        uint x = c.V0, y = c.A1; c.V0 = x - y;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, x, y);
                    }
                    {
                        uint x = c.V0, y = c.A2; long p = (long)(int)x * (long)(int)y;
                        c.LO = (uint)p; c.HI = (uint)(p >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, x, y, true);
                    }
                } else {
                    // For a byte at S0+36 in 1–127, A1 is 1408 when the word at GP+1052 is at most
                    // 100, with a jump straight to the floor test. Otherwise A1 is GP+1052 × 1408
                    // / 100, so 150 gives 211200 / 100 = 2112.
                    c.V1 = mem.ReadU32(c.GP + 1052u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 1052u, c.V1);
                    {
                        uint t = c.V1; c.V0 = ((int)c.V1 < 101) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 101, c.V0, t);
                    }
                    if (c.V0 != 0u) {
                        c.A1 = 1408u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1408, c.A1, 0u);
                        goto L_LimitCompare;
                    }
                    c.A1 = 1408u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1408, c.A1, 0u);
                    {
                        uint x = c.V1, y = c.A1; long p = (long)(int)x * (long)(int)y;
                        c.LO = (uint)p; c.HI = (uint)(p >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 5, c.HI, c.LO, x, y, true);
                    }
                    c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.V1 = 0x51EB0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    {
                        uint t = c.V1; c.V1 = c.V1 | 34079u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 34079, c.V1, t);
                    }
                    {
                        uint x = c.V0, y = c.V1; long p = (long)(int)x * (long)(int)y;
                        c.LO = (uint)p; c.HI = (uint)(p >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, x, y, true);
                    }
                }
                {
                    // Completes the truncating divide by 100 for whichever branch filled HI,
                    // leaving the quotient in A1.
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, t);
                }
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                {
                    uint t = c.T0; c.V1 = (uint)((int)c.T0 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 8, 5, c.V1, t);
                }
                {
                    uint x = c.V1, y = c.V0; c.A1 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 3, 2, c.A1, x, y);
                }
            // Every way into the following code passes this floor, so from here on A1 is at least
            // 640. For example, 152 becomes 640 and 760 stays 760.
            L_LimitCompare:
                {
                    uint t = c.A1; c.V0 = ((int)c.A1 < 640) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 640, c.V0, t);
                }
            // The branch for a word at S0+216 other than 2, 3 or 8 enters here, with V0 already
            // holding A1 < 640.
            L_LimitCompared:
                if (c.V0 != 0u) {
                    c.A1 = 640u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 640, c.A1, 0u);
                }
                // The word at S0+44 becomes (A1 >> 4) - byte S0+3, but not less than 12. For
                // example, 760 >> 4 = 47, and 47 - 5 = 42. It is then halved (arithmetic shift)
                // when the word at S0+208 is nonzero, so 42 becomes 21.
                c.V0 = mem.ReadU8(c.S0 + 3u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                {
                    uint t = c.A1; c.V1 = (uint)((int)c.A1 >> 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 5, 4, c.V1, t);
                }
                {
                    uint x = c.V1, y = c.V0; c.V1 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, x, y);
                }
                {
                    uint t = c.V1; c.V0 = ((int)c.V1 < 12) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 12, c.V0, t);
                }
                if (c.V0 != 0u) {
                    c.V1 = 12u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 12, c.V1, 0u);
                }
                mem.WriteU32(c.S0 + 44u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 44u, c.V1);
                c.V0 = mem.ReadU32(c.S0 + 208u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 208u, c.V0);
                if (c.V0 != 0u) {
                    c.V0 = mem.ReadU32(c.S0 + 44u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 44u, c.V0);
                    {
                        uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t);
                    }
                    mem.WriteU32(c.S0 + 44u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 44u, c.V0);
                }
                c.V0 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                {
                    // S3 becomes S3 × word S0+40 / 2048, truncated toward zero because 2047 is
                    // added to negative products before >> 11. For example, 50 × 1000 = 50000
                    // gives 24. When the byte at S0+238 is nonzero, the result is halved again
                    // toward zero, giving 12.
                    uint x = c.S3, y = c.V0; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(19, 2, c.HI, c.LO, x, y, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                if ((int)c.V1 < 0) {
                    uint t = c.V1; c.V1 = c.V1 + 2047u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 2047, c.V1, t);
                }
                c.V0 = mem.ReadU8(c.S0 + 238u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 == 0u) {
                    uint t = c.V1; c.S3 = (uint)((int)c.V1 >> 11);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(19, 3, 11, c.S3, t);
                } else {
                    {
                        uint t = c.V1; c.S3 = (uint)((int)c.V1 >> 11);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(19, 3, 11, c.S3, t);
                    }
                    {
                        uint t = c.V1; c.V0 = c.V1 >> 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 31, c.V0, t);
                    }
                    {
                        uint x = c.S3, y = c.V0; c.V0 = x + y;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 19, 2, c.V0, x, y);
                    }
                    {
                        uint t = c.V0; c.S3 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(19, 2, 1, c.S3, t);
                    }
                }
                // Negative S3 is raised to 0, so the subtraction below can only lower the word at
                // S0+40.
                if ((int)c.S3 < 0) {
                    c.S3 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                }
                // When the word at S0+40 is 201 or more, S3 is subtracted from it and the result
                // is floored at 160. For example, 1000 - 24 = 976, while 210 - 100 = 110 becomes
                // 160.
                c.V0 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < 201) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 201, c.V0, t);
                }
                if (c.V0 == 0u) {
                    c.V0 = mem.ReadU32(c.S0 + 40u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                    {
                        uint x = c.V0, y = c.S3; c.V0 = x - y;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, x, y);
                    }
                    mem.WriteU32(c.S0 + 40u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 40u, c.V0);
                    c.V0 = mem.ReadU32(c.S0 + 40u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                    {
                        uint t = c.V0; c.V0 = ((int)c.V0 < 160) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 160, c.V0, t);
                    }
                    if (c.V0 == 0u) {
                        c.V0 = 160u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 160, c.V0, 0u);
                    } else {
                        c.V0 = 160u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 160, c.V0, 0u);
                        mem.WriteU32(c.S0 + 40u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 40u, c.V0);
                    }
                }
                // A2 = word S0+76 × S4 × word GP+1052 / 100, truncated toward zero. For example, 5
                // × 2 × 100 = 1000 gives 10. A2 is the step size for the gain bands below.
                c.V0 = mem.ReadU32(c.S0 + 76u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 76u, c.V0);
                {
                    uint x = c.V0, y = c.S4; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 20, c.HI, c.LO, x, y, true);
                }
                c.V0 = mem.ReadU32(c.GP + 1052u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 1052u, c.V0);
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                {
                    uint x = c.V1, y = c.V0; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, x, y, true);
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.V1 = 0x51EB0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                {
                    uint t = c.V1; c.V1 = c.V1 | 34079u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 34079, c.V1, t);
                }
                {
                    uint x = c.V0, y = c.V1; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, x, y, true);
                }
                c.A0 = mem.ReadU16(c.S0 + 196u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.S0 + 196u, c.A0);
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, t);
                }
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                {
                    uint t = c.T0; c.V1 = (uint)((int)c.T0 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 8, 5, c.V1, t);
                }
                // The gain path runs only when the halfword at S0+196 is nonzero, the halfwords at
                // S0+206 and S0+220 are zero, and the halfword at S0+260 is zero or negative read
                // as signed. Every other case falls through to the brake code after the nested
                // blocks.
                if (c.A0 == 0u) {
                    uint x = c.V1, y = c.V0; c.A2 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 3, 2, c.A2, x, y);
                } else {
                    {
                        uint x = c.V1, y = c.V0; c.A2 = x - y;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 3, 2, c.A2, x, y);
                    }
                    c.V0 = mem.ReadU16(c.S0 + 206u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 206u, c.V0);
                    if (c.V0 == 0u) {
                        c.V0 = mem.ReadU16(c.S0 + 220u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 220u, c.V0);
                        if (c.V0 == 0u) {
                            c.V0 = mem.ReadU16(c.S0 + 260u);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 260u, c.V0);
                            {
                                uint t = c.V0; c.V0 = c.V0 << 16;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                            }
                            if ((int)c.V0 <= 0) {
                                // The shift-and-add chain forms 100 × word S0+40 (2w, 3w, 24w,
                                // 25w, 100w), and the signed divide by A1 turns it into a
                                // percentage of the limit. For example, 400 with A1 = 800 gives
                                // 50.
                                c.V1 = mem.ReadU32(c.S0 + 40u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 40u, c.V1);
                                {
                                    uint t = c.V1; c.V0 = c.V1 << 1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, t);
                                }
                                {
                                    uint x = c.V0, y = c.V1; c.V0 = x + y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                                }
                                {
                                    uint t = c.V0; c.V0 = c.V0 << 3;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, t);
                                }
                                {
                                    uint x = c.V0, y = c.V1; c.V0 = x + y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                                }
                                {
                                    uint t = c.V0; c.V0 = c.V0 << 2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t);
                                }
                                {
                                    uint n = c.V0, d = c.A1;
                                    if (d != 0u) {
                                        if (n == 0x80000000u && d == uint.MaxValue) { c.LO = 0x80000000u; c.HI = 0u; }
                                        else { c.LO = (uint)((int)n / (int)d); c.HI = (uint)((int)n % (int)d); }
                                    }
                                    if (Pgxp.CpuTracking) PgxpCpu.Div(2, 5, c.HI, c.LO, n, d, true);
                                }
                                // A1 was floored at 640 before this point, so neither Break
                                // condition can hold for this divide.
                                if (c.A1 == 0u) Bios.Break(c, m);
                                c.At = uint.MaxValue;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                if (c.A1 != c.At) {
                                    c.At = 0x80000000u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                } else {
                                    c.At = 0x80000000u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    if (c.V0 == c.At) Bios.Break(c, m);
                                }
                                c.V0 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                                {
                                    uint t = c.V0; c.V0 = ((int)c.V0 < 101) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 101, c.V0, t);
                                }
                                // The percentage is capped at 100 by loading 100 into A0; when it
                                // is 100 or less, the same divide is repeated and its quotient is
                                // taken instead. The repeated divide gives the same value.
                                if (c.V0 == 0u) {
                                    c.A0 = 100u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 100, c.A0, 0u);
                                } else {
                                    c.A0 = 100u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 100, c.A0, 0u);
                                    c.V1 = mem.ReadU32(c.S0 + 40u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 40u, c.V1);
                                    {
                                        uint t = c.V1; c.V0 = c.V1 << 1;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, t);
                                    }
                                    {
                                        uint x = c.V0, y = c.V1; c.V0 = x + y;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                                    }
                                    {
                                        uint t = c.V0; c.V0 = c.V0 << 3;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, t);
                                    }
                                    {
                                        uint x = c.V0, y = c.V1; c.V0 = x + y;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                                    }
                                    {
                                        uint t = c.V0; c.V0 = c.V0 << 2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t);
                                    }
                                    {
                                        uint n = c.V0, d = c.A1;
                                        if (d != 0u) {
                                            if (n == 0x80000000u && d == uint.MaxValue) { c.LO = 0x80000000u; c.HI = 0u; }
                                            else { c.LO = (uint)((int)n / (int)d); c.HI = (uint)((int)n % (int)d); }
                                        }
                                        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 5, c.HI, c.LO, n, d, true);
                                    }
                                    if (c.A1 == 0u) Bios.Break(c, m);
                                    c.At = uint.MaxValue;
                                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                    if (c.A1 != c.At) {
                                        c.At = 0x80000000u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    } else {
                                        c.At = 0x80000000u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                        if (c.V0 == c.At) Bios.Break(c, m);
                                    }
                                    c.A0 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                                }
                                // A negative percentage, which only a negative word at S0+40 can
                                // produce, is raised to 0.
                                if ((int)c.A0 < 0) {
                                    c.A0 = 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                }
                                // The percentage chooses a band using the signed halfwords at
                                // S0+226 and S0+228. Below the first, the step is A2 × half S0+232
                                // / 100 + 1. From the first up to below the second, it is A2 ×
                                // half S0+234 / 100 + 1. At or above the second, it is A2 × (100 -
                                // percentage) / 200 + 1. A2 enters each product as its
                                // sign-extended low 16 bits.
                                c.V0 = mem.ReadU16(c.S0 + 226u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 226u, c.V0);
                                {
                                    uint t = c.V0; c.V0 = c.V0 << 16;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                                }
                                {
                                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                                }
                                {
                                    uint x = c.A0, y = c.V0; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, x, y);
                                }
                                if (c.V0 != 0u) {
                                    c.V1 = mem.ReadU16(c.S0 + 232u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 232u, c.V1);
                                    {
                                        uint t = c.A2; c.V0 = c.A2 << 16;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, t);
                                    }
                                } else {
                                    c.V0 = mem.ReadU16(c.S0 + 228u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 228u, c.V0);
                                    {
                                        uint t = c.V0; c.V0 = c.V0 << 16;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                                    }
                                    {
                                        uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                                    }
                                    {
                                        uint x = c.A0, y = c.V0; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, x, y);
                                    }
                                    if (c.V0 == 0u) {
                                        uint t = c.A2; c.V1 = c.A2 << 16;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 6, 16, c.V1, t);
                                        goto L_UpperGain;
                                    }
                                    {
                                        uint t = c.A2; c.V1 = c.A2 << 16;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 6, 16, c.V1, t);
                                    }
                                    c.V1 = mem.ReadU16(c.S0 + 234u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 234u, c.V1);
                                    {
                                        uint t = c.A2; c.V0 = c.A2 << 16;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, t);
                                    }
                                }
                                {
                                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                                }
                                {
                                    uint t = c.V1; c.V1 = c.V1 << 16;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, t);
                                }
                                {
                                    uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 16);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t);
                                }
                                {
                                    // Example for the two lower bands: A2 = 10 with a chosen
                                    // halfword of 40 gives 400 / 100 = 4, and the +1 makes the
                                    // step 5.
                                    uint x = c.V0, y = c.V1; long p = (long)(int)x * (long)(int)y;
                                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, x, y, true);
                                }
                                c.V0 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                                c.V1 = 0x51EB0000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                                {
                                    uint t = c.V1; c.V1 = c.V1 | 34079u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 34079, c.V1, t);
                                }
                                {
                                    uint x = c.V0, y = c.V1; long p = (long)(int)x * (long)(int)y;
                                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, x, y, true);
                                }
                                {
                                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 31);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, t);
                                }
                                c.T0 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                                {
                                    uint t = c.T0; c.V1 = (uint)((int)c.T0 >> 5);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 8, 5, c.V1, t);
                                }
                                {
                                    uint x = c.V1, y = c.V0; c.V1 = x - y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, x, y);
                                }
                                {
                                    uint t = c.V1; c.A0 = c.V1 + 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 3, 1, c.A0, t);
                                }
                                goto L_GainReady;
                            // Upper band: A2 = 10 at a percentage of 80 gives 10 × 20 = 200, then
                            // 200 / 200 = 1, and the step is 2. A percentage of 100 leaves only
                            // the +1.
                            L_UpperGain:
                                {
                                    uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 16);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t);
                                }
                                c.V0 = 100u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, 0u);
                                {
                                    uint x = c.V0, y = c.A0; c.V0 = x - y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, x, y);
                                }
                                {
                                    uint x = c.V1, y = c.V0; long p = (long)(int)x * (long)(int)y;
                                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, x, y, true);
                                }
                                c.V1 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                                c.V0 = 0x51EB0000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                {
                                    uint t = c.V0; c.V0 = c.V0 | 34079u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 34079, c.V0, t);
                                }
                                {
                                    uint x = c.V1, y = c.V0; long p = (long)(int)x * (long)(int)y;
                                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, x, y, true);
                                }
                                {
                                    uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 31);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, t);
                                }
                                c.T0 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                                {
                                    uint t = c.T0; c.V0 = (uint)((int)c.T0 >> 6);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 8, 6, c.V0, t);
                                }
                                {
                                    uint x = c.V0, y = c.V1; c.V0 = x - y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, x, y);
                                }
                                {
                                    uint t = c.V0; c.A0 = c.V0 + 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, 1, c.A0, t);
                                }
                            // A step of zero or less is raised to 1. If the word at S0+40 has
                            // already reached A1, the step is 0.
                            L_GainReady:
                                if ((int)c.A0 <= 0) {
                                    c.A0 = 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                                }
                                c.V0 = mem.ReadU32(c.S0 + 40u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                                {
                                    uint x = c.V0, y = c.A1; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 5, c.V0, x, y);
                                }
                                if (c.V0 == 0u) {
                                    c.A0 = 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                }
                                // If the byte at S0+36 is in 1–127, the step gains (word S0+84 - 1
                                // + S5) × S4; for example, 3, 2 and 2 add 8. Otherwise the step is
                                // zeroed when the word at S0+44 × 16 is below the word at S0+40,
                                // so 42 × 16 = 672 against 700 gives 0.
                                c.V0 = mem.ReadU8(c.S0 + 36u);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                {
                                    uint t = c.V0; c.V0 = c.V0 << 24;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t);
                                }
                                if ((int)c.V0 > 0) {
                                    c.V0 = mem.ReadU32(c.S0 + 84u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 84u, c.V0);
                                    {
                                        uint t = c.V0; c.V0 = c.V0 - 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, t);
                                    }
                                    {
                                        uint x = c.V0, y = c.S5; c.V0 = x + y;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 21, c.V0, x, y);
                                    }
                                    {
                                        uint x = c.V0, y = c.S4; long p = (long)(int)x * (long)(int)y;
                                        c.LO = (uint)p; c.HI = (uint)(p >> 32);
                                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 20, c.HI, c.LO, x, y, true);
                                    }
                                    c.T0 = c.LO;
                                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                                    {
                                        uint x = c.A0, y = c.T0; c.A0 = x + y;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 8, c.A0, x, y);
                                    }
                                } else {
                                    c.V0 = mem.ReadU32(c.S0 + 44u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 44u, c.V0);
                                    c.V1 = mem.ReadU32(c.S0 + 40u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 40u, c.V1);
                                    {
                                        uint t = c.V0; c.V0 = c.V0 << 4;
                                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, t);
                                    }
                                    {
                                        uint x = c.V0, y = c.V1; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, x, y);
                                    }
                                    if (c.V0 != 0u) {
                                        c.A0 = 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                    }
                                }
                                // The step is added to the word at S0+40. If the result is
                                // positive and above 20 × word S0+44 (4w + w, then × 4), it is
                                // pulled back by 2 × S4. For example, 42 gives a threshold of 840.
                                c.V0 = mem.ReadU32(c.S0 + 40u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                                {
                                    uint x = c.V0, y = c.A0; c.V0 = x + y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, x, y);
                                }
                                mem.WriteU32(c.S0 + 40u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 40u, c.V0);
                                c.V0 = mem.ReadU32(c.S0 + 40u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                                if ((int)c.V0 <= 0) goto L_SpeedAdjusted;
                                c.V0 = mem.ReadU32(c.S0 + 44u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 44u, c.V0);
                                c.A0 = mem.ReadU32(c.S0 + 40u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 40u, c.A0);
                                {
                                    uint t = c.V0; c.V1 = c.V0 << 2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, t);
                                }
                                {
                                    uint x = c.V1, y = c.V0; c.V1 = x + y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, x, y);
                                }
                                {
                                    uint t = c.V1; c.V1 = c.V1 << 2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, t);
                                }
                                {
                                    uint x = c.V1, y = c.A0; c.V1 = ((int)x < (int)y) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 4, c.V1, x, y);
                                }
                                if (c.V1 == 0u) goto L_SpeedAdjusted;
                                c.V0 = mem.ReadU32(c.S0 + 40u);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                                {
                                    uint t = c.S4; c.V1 = c.S4 << 1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 20, 1, c.V1, t);
                                }
                                {
                                    uint x = c.V0, y = c.V1; c.V0 = x - y;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, x, y);
                                }
                                mem.WriteU32(c.S0 + 40u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 40u, c.V0);
                                goto L_SpeedAdjusted;
                            }
                        }
                    }
                }
                // Brake path. When the signed halfword at S0+220 is below 6 and the halfword at
                // S0+260 is zero or negative, a positive word at S0+40 loses 2 × S4 and a
                // non-positive one is left alone. In every other case it loses 8 × S4. The result
                // is floored at 0; with S4 = 3, 100 becomes 94 or 76.
                c.V0 = mem.ReadU16(c.S0 + 220u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 220u, c.V0);
                {
                    uint t = c.V0; c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t);
                }
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < 6) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 6, c.V0, t);
                }
                if (c.V0 != 0u) {
                    c.V0 = mem.ReadU16(c.S0 + 260u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 260u, c.V0);
                    {
                        uint t = c.V0; c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, t);
                    }
                    if ((int)c.V0 <= 0) goto L_SmallBrake;
                }
                c.V1 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 40u, c.V1);
                {
                    uint t = c.S4; c.V0 = c.S4 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 20, 3, c.V0, t);
                }
                goto L_ApplyBrake;
            // The small brake applies only to a positive word, so a zero or negative value skips
            // straight to L_SpeedAdjusted unchanged.
            L_SmallBrake:
                c.V0 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                if ((int)c.V0 <= 0) goto L_SpeedAdjusted;
                c.V1 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 40u, c.V1);
                {
                    uint t = c.S4; c.V0 = c.S4 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 20, 1, c.V0, t);
                }
            // V1 holds the word at S0+40 and V0 the brake amount. A negative difference is stored
            // as 0, so 10 - 24 ends as 0.
            L_ApplyBrake:
                {
                    uint x = c.V1, y = c.V0; c.V1 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, x, y);
                }
                if ((int)c.V1 < 0) {
                    c.V1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                }
                mem.WriteU32(c.S0 + 40u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 40u, c.V1);
            // The second word of the second ApplyMatrixLV output, at SP+68, adds SP+68 × S4 × word
            // GP+1052 / 400 to the word at S0+40. When SP+68 is zero or negative and the word at
            // S0+40 is at most A1 / 2, this addition is skipped. A negative SP+68 above that point
            // is first halved toward zero and stored back, so -41 becomes -20.
            L_SpeedAdjusted:
                c.A0 = mem.ReadU32(c.SP + 68u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 68u, c.A0);
                if ((int)c.A0 <= 0) {
                    c.V1 = mem.ReadU32(c.S0 + 40u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 40u, c.V1);
                    {
                        uint t = c.A1; c.V0 = (uint)((int)c.A1 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 1, c.V0, t);
                    }
                    {
                        uint x = c.V0, y = c.V1; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, x, y);
                    }
                    if (c.V0 == 0u) goto L_SpeedLimit;
                    if ((int)c.A0 >= 0) {
                        // On this branch A0 is exactly 0, so V0 becomes 0 and SP+68 is not
                        // rewritten; the addition below then adds 0.
                        uint t = c.A0; c.V0 = c.A0 >> 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 31, c.V0, t);
                    } else {
                        {
                            uint t = c.A0; c.V0 = c.A0 >> 31;
                            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 31, c.V0, t);
                        }
                        {
                            uint x = c.A0, y = c.V0; c.V0 = x + y;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, x, y);
                        }
                        {
                            uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t);
                        }
                        mem.WriteU32(c.SP + 68u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 68u, c.V0);
                    }
                }
                // Example: SP+68 = 40, S4 = 2 and GP+1052 = 100 give 8000. The reciprocal multiply
                // with HI >> 7 divides by 400, giving 20.
                c.V0 = mem.ReadU32(c.SP + 68u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 68u, c.V0);
                {
                    uint x = c.V0, y = c.S4; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 20, c.HI, c.LO, x, y, true);
                }
                c.V1 = mem.ReadU32(c.GP + 1052u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 1052u, c.V1);
                c.T1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                {
                    uint x = c.T1, y = c.V1; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(9, 3, c.HI, c.LO, x, y, true);
                }
                c.V1 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                c.V0 = 0x51EB0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                {
                    uint t = c.V0; c.V0 = c.V0 | 34079u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 34079, c.V0, t);
                }
                {
                    uint x = c.V1, y = c.V0; long p = (long)(int)x * (long)(int)y;
                    c.LO = (uint)p; c.HI = (uint)(p >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, x, y, true);
                }
                c.A0 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 40u, c.A0);
                {
                    uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, t);
                }
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c.T0, c.HI);
                {
                    uint t = c.T0; c.V0 = (uint)((int)c.T0 >> 7);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 8, 7, c.V0, t);
                }
                {
                    uint x = c.V0, y = c.V1; c.V0 = x - y;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, x, y);
                }
                {
                    uint x = c.A0, y = c.V0; c.A0 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, x, y);
                }
                mem.WriteU32(c.S0 + 40u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 40u, c.A0);
            // Caps the word at S0+40 at A1 for every path that reaches here, so the gain and SP+68
            // steps cannot leave it above the limit.
            L_SpeedLimit:
                c.V0 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                {
                    uint x = c.A1, y = c.V0; c.V0 = ((int)x < (int)y) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, c.V0, x, y);
                }
                if (c.V0 != 0u) {
                    mem.WriteU32(c.S0 + 40u, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 40u, c.A1);
                }
                // The word at S0+120 becomes (old + word S0+40 >> 4) / 2, truncated toward zero by
                // adding the sign bit before the shift. For example, 10 and 320 give (10 + 20) / 2
                // = 15, and a sum of -7 gives -3.
                c.V0 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                c.V1 = mem.ReadU32(c.S0 + 120u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 120u, c.V1);
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 4, c.V0, t);
                }
                {
                    uint x = c.V1, y = c.V0; c.V1 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, x, y);
                }
                {
                    uint t = c.V1; c.V0 = c.V1 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 3, 31, c.V0, t);
                }
                {
                    uint x = c.V1, y = c.V0; c.V1 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, x, y);
                }
                {
                    uint t = c.V1; c.V1 = (uint)((int)c.V1 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 1, c.V1, t);
                }
                mem.WriteU32(c.S0 + 120u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 120u, c.V1);
            }

            // The word at S0+116 is zeroed on every call, whether or not the S0+168 block ran,
            // before the halfword at S0+196 is tested.
            mem.WriteU32(c.S0 + 116u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 116u, 0u);
            c.V0 = mem.ReadU16(c.S0 + 196u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 196u, c.V0);
            if (c.V0 == 0u) {
                c.V0 = mem.ReadU32(c.S0 + 116u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 116u, c.V0);
                {
                    uint t = c.V0; c.V1 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, t);
                }
                {
                    uint x = c.V0, y = c.V1; c.V0 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t);
                }
                mem.WriteU32(c.S0 + 116u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 116u, c.V0);
                // With a zero halfword at S0+196, the word at S0+120 is halved toward zero, so -7
                // becomes -3 and 15 becomes 7.
                c.V0 = mem.ReadU32(c.S0 + 120u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 120u, c.V0);
                {
                    uint t = c.V0; c.V1 = c.V0 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, t);
                }
                {
                    uint x = c.V0, y = c.V1; c.V0 = x + y;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, x, y);
                }
                {
                    uint t = c.V0; c.V0 = (uint)((int)c.V0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t);
                }
                mem.WriteU32(c.S0 + 120u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 120u, c.V0);
                c.V0 = mem.ReadU32(c.S0 + 124u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 124u, c.V0);
                mem.WriteU32(c.S0 + 124u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 124u, c.V0);
                // With a zero halfword at S0+196, a positive word at S0+40 loses 16 × S4, floored
                // at 0, and a zero or negative word is set to 0. For example, 100 with S4 = 3
                // becomes 52, and 30 becomes 0.
                c.V0 = mem.ReadU32(c.S0 + 40u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 40u, c.V0);
                if ((int)c.V0 > 0) {
                    c.V1 = mem.ReadU32(c.S0 + 40u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 40u, c.V1);
                    {
                        uint t = c.S4; c.V0 = c.S4 << 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 20, 4, c.V0, t);
                    }
                    {
                        uint x = c.V1, y = c.V0; c.V1 = x - y;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, x, y);
                    }
                    if ((int)c.V1 < 0) {
                        c.V1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    }
                    mem.WriteU32(c.S0 + 40u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 40u, c.V1);
                } else {
                    mem.WriteU32(c.S0 + 40u, 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 40u, 0u);
                }
            }

            // Clamps the word at S0+116 to -30..30: 40 is stored as 30, -50 as -30 (0xFFFFFFE2),
            // and values inside the range skip the store through the goto.
            c.V0 = mem.ReadU32(c.S0 + 116u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 116u, c.V0);
            {
                uint t = c.V0; c.V0 = ((int)c.V0 < 31) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 31, c.V0, t);
            }
            if (c.V0 == 0u) {
                c.V0 = 30u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 30, c.V0, 0u);
            } else {
                c.V0 = 30u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 30, c.V0, 0u);
                c.V0 = mem.ReadU32(c.S0 + 116u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 116u, c.V0);
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < -30) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, -30, c.V0, t);
                }
                if (c.V0 == 0u) {
                    c.V0 = 0xFFFFFFE2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    goto L_Clamp116Done;
                }
                c.V0 = 0xFFFFFFE2u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            mem.WriteU32(c.S0 + 116u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 116u, c.V0);
        L_Clamp116Done:
            c.V0 = mem.ReadU32(c.S0 + 120u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 120u, c.V0);
            {
                uint t = c.V0; c.V0 = ((int)c.V0 < 121) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 121, c.V0, t);
            }
            if (c.V0 == 0u) {
                c.V0 = 120u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 120, c.V0, 0u);
            } else {
                c.V0 = 120u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 120, c.V0, 0u);
                c.V0 = mem.ReadU32(c.S0 + 120u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 120u, c.V0);
                {
                    uint t = c.V0; c.V0 = ((int)c.V0 < -30) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, -30, c.V0, t);
                }
                if (c.V0 == 0u) {
                    c.V0 = 0xFFFFFFE2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    goto L_Clamp120Done;
                }
                c.V0 = 0xFFFFFFE2u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            mem.WriteU32(c.S0 + 120u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 120u, c.V0);
        L_Clamp120Done:
            c.RA = mem.ReadU32(c.SP + 108u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 108u, c.RA);
            c.S6 = mem.ReadU32(c.SP + 104u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 104u, c.S6);
            c.S5 = mem.ReadU32(c.SP + 100u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 100u, c.S5);
            c.S4 = mem.ReadU32(c.SP + 96u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 96u, c.S4);
            c.S3 = mem.ReadU32(c.SP + 92u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 92u, c.S3);
            c.S2 = mem.ReadU32(c.SP + 88u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 88u, c.S2);
            c.S1 = mem.ReadU32(c.SP + 84u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 84u, c.S1);
            c.S0 = mem.ReadU32(c.SP + 80u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 80u, c.S0);
            {
                // Releases the 112-byte frame, returning SP to its entry value, which callers rely
                // on together with the restored S registers.
                uint t = c.SP; c.SP = c.SP + 112u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 112, c.SP, t);
            }
        }
    }
}
