/*
 * Sets up per-record state over a large block based at S2, then calls a fixed series of routines.
 * It runs on the CPU register context `c` and on memory through `PSMemory`. It first stores fixed
 * byte triples, then divides a word by 5 and uses the quotient to choose one more byte triple for
 * two further locations. It then makes two passes over records spaced 0x3AC bytes apart from S2.
 * The first pass always covers two records. The second covers as many records as the word at S2
 * holds, and for each one calls `ApplyTransposeMatrixLV` and `func_800EA0B0` and resets several
 * fields. Last it copies a word to two places, stores 20, calls four more routines, and pops a
 * 0x68-byte stack frame. Every register or memory step is replayed into the PGXP tracker while
 * tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using rt = RecompOne.Runtime;
using Context = RecompOne.Runtime.Context.CpuContext;
using IMemory = RecompOne.Runtime.Memory.IMemory;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Works only through `c` and `m` and returns nothing. On entry S2 must hold the base of
        /// the record block, and SP must point at a 0x68-byte frame whose save slots at
        /// SP+0x40..0x64 are already filled, because this method restores from them and pops the
        /// frame without allocating it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8011FED0(Context c, IMemory m) {
            // The cast throws `InvalidCastException` if `m` is some other `IMemory`, so callers
            // must pass the PlayStation memory implementation.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011FED0);
            // `lhs`, `rhs` and `prev` keep an operation's inputs before the destination register
            // is overwritten. The tracker calls need the original operands, for example when `c.At
            // = c.S2 + c.At` replaces At, one of its own inputs.
            uint zero, lhs, rhs, prev, addr;
            zero = 0U;
            // V0 and V1 hold the two byte values (255 and 128) used by the six unconditional
            // stores below.
            c.V0 = 0xFFU;
            // Each guarded `PgxpCpu` call replays the line above it with register numbers as the
            // operands: 0 is the zero register, 1 At, 2 V0, 3 V1, 16–23 S0–S7, 29 SP, 31 RA. If a
            // register is renamed or an operation changed, this call must change with it or the
            // tracker drifts from the real state.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x00FF, c.V0, zero);
            zero = 0U;
            c.V1 = 0x80U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x0080, c.V1, zero);
            // At is reloaded with 0x10000 before every S2-relative access, so each offset is
            // measured from S2+0x10000. Here 0x0F10 means S2+0x10F10, and a negative offset such
            // as -0xD4C means S2+0xF2B4.
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // Stores the triple 255,255,128 at S2+0x10F10..0x10F12. The same triple goes to
            // S2+0x117BC..0x117BE below, whatever the later branch picks.
            mem.WriteU8(c.At + 0x0F10U, (byte)c.V0);
            // Byte stores are reported to the tracker through `InvalidateMem` rather than a
            // value-carrying store call.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x0F10U, c.V0);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU8(c.At + 0x0F11U, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x0F11U, c.V0);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU8(c.At + 0x0F12U, (byte)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x0F12U, c.V1);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // Second copy of the fixed triple, 0x8AC bytes past the first.
            mem.WriteU8(c.At + 0x17BCU, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x17BCU, c.V0);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU8(c.At + 0x17BDU, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x17BDU, c.V0);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU8(c.At + 0x17BEU, (byte)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x17BEU, c.V1);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // Loads the word at S2+0xF2B4. The sequence that follows divides it by 5.
            addr = c.At - 0xD4CU;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = 0x66660000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            prev = c.V1;
            c.V1 = c.V1 | 0x6667U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 0x6667, c.V1, prev);
            lhs = c.V0; rhs = c.V1;
            // The signed 64-bit product with 0x66666667 goes into HI:LO. Together with the shift
            // by 1 and the sign correction below, it computes the signed quotient by 5, truncated
            // toward zero.
            long product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU32(c.At + 0x4184U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x4184U, c.V0);
            prev = c.V0;
            // An arithmetic shift by 31 gives 0 for a non-negative word and 0xFFFFFFFF (−1) for a
            // negative one.
            c.V0 = (uint)((int)c.V0 >> 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, prev);
            c.T1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
            prev = c.T1;
            // HI>>1 is the floor of x·0x66666667/2^33. Subtracting the sign rounds negative
            // results up toward zero. Worked examples: x=12 gives HI=4, V1=2−0=2, and x=−12 gives
            // HI=−5, V1=−3−(−1)=−2.
            c.V1 = (uint)((int)c.T1 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 9, 1, c.V1, prev);
            lhs = c.V1; rhs = c.V0;
            c.V1 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
            zero = 0U;
            // V0=1 is the comparand for the first case of the quotient switch.
            c.V0 = 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0001, c.V0, zero);
            // `writeTail` lets the quotient 0 and 3 cases share their last two stores (S2+0x13461
            // and 0x13462) and the S3 reset, all done after the branches.
            bool writeTail = false;
            // Quotient 1 writes 0,0,255 to both S2+0x12BB4..0x12BB6 and S2+0x13460..0x13462.
            if (c.V1 == c.V0)
            {
                prev = c.V1;
                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 0x0002, c.V0, prev);
                zero = 0U;
                // V0 is set to 255 here, so the last byte of each triple gets 255.
                c.V0 = 255U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x00FF, c.V0, zero);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x2BB4U, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB4U, 0U);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x2BB5U, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB5U, 0U);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x2BB6U, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB6U, c.V0);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x3460U, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460U, 0U);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x3461U, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3461U, 0U);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x3462U, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3462U, c.V0);
                // Every branch of the switch leaves S3 at 0, directly or through the tail. The
                // first loop counts with S3 and depends on that start value.
                c.S3 = 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            } else
            {
                prev = c.V1;
                // This is a signed compare, so any negative quotient also takes this branch with
                // 0.
                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 0x0002, c.V0, prev);
                if (c.V0 != 0U)
                {
                    // A non-zero quotient below 2 can only be negative here, because 1 was handled
                    // above. That case clears S3 and leaves all six bytes unchanged.
                    if (c.V1 != 0U)
                    {
                        c.S3 = 0U;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    } else
                    {
                        // Quotient 0 writes 255,128,0 to the first triple and 255 to S2+0x13460.
                        // The tail then writes V0 (128) and 0 to complete the second triple.
                        c.S3 = 0U;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        zero = 0U;
                        c.V1 = 255U;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x00FF, c.V1, zero);
                        zero = 0U;
                        c.V0 = 128U;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0080, c.V0, zero);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x2BB4U, (byte)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB4U, c.V1);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x2BB5U, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB5U, c.V0);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x2BB6U, (byte)0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB6U, 0U);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x3460U, (byte)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460U, c.V1);
                        // The tail stores V0 at S2+0x13461, so V0 must still hold 128 when the
                        // branch ends.
                        writeTail = true;
                    }
                } else
                {
                    zero = 0U;
                    c.V0 = 2U;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0002, c.V0, zero);
                    // Quotient 2 writes 255,255,128 to both triples, the same values as the fixed
                    // stores at the top.
                    if (c.V1 == c.V0)
                    {
                        zero = 0U;
                        c.V0 = 3U;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0003, c.V0, zero);
                        zero = 0U;
                        c.V0 = 0xFFU;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x00FF, c.V0, zero);
                        zero = 0U;
                        c.V1 = 0x80U;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x0080, c.V1, zero);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x2BB4U, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB4U, c.V0);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x2BB5U, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB5U, c.V0);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x2BB6U, (byte)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB6U, c.V1);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x3460U, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460U, c.V0);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x3461U, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3461U, c.V0);
                        c.At = 0x00010000U;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.S2; rhs = c.At;
                        c.At = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                        mem.WriteU8(c.At + 0x3462U, (byte)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3462U, c.V1);
                        c.S3 = 0U;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    } else
                    {
                        zero = 0U;
                        c.V0 = 3U;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0003, c.V0, zero);
                        // Quotient 3 writes 0,255,0 to the first triple and 0 to S2+0x13460. The
                        // tail then writes V0 (255) and 0.
                        if (c.V1 == c.V0)
                        {
                            zero = 0U;
                            c.V0 = 0xFFU;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x00FF, c.V0, zero);
                            c.At = 0x00010000U;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            lhs = c.S2; rhs = c.At;
                            c.At = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                            mem.WriteU8(c.At + 0x2BB4U, (byte)0);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB4U, 0U);
                            c.At = 0x00010000U;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            lhs = c.S2; rhs = c.At;
                            c.At = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                            mem.WriteU8(c.At + 0x2BB5U, (byte)c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB5U, c.V0);
                            c.At = 0x00010000U;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            lhs = c.S2; rhs = c.At;
                            c.At = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                            mem.WriteU8(c.At + 0x2BB6U, (byte)0);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2BB6U, 0U);
                            c.At = 0x00010000U;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            lhs = c.S2; rhs = c.At;
                            c.At = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                            mem.WriteU8(c.At + 0x3460U, (byte)0);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460U, 0U);
                            writeTail = true;
                        } else
                        {
                            // A quotient of 4 or more only clears S3, so the six bytes keep
                            // whatever they held before this call.
                            zero = 0U;
                            c.V0 = 0xFFU;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x00FF, c.V0, zero);
                            c.S3 = 0U;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        }
                    }
                }
            }
            // Shared end of the quotient 0 and 3 cases. Its first store takes V0 as set by that
            // branch, 128 or 255.
            if (writeTail)
            {
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x3461U, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3461U, c.V0);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S2; rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
                mem.WriteU8(c.At + 0x3462U, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3462U, 0U);
                c.S3 = 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            }
            // V1 walks the records from S2 onward in steps of 0x3AC.
            c.V1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 18, c.V1);
            // S3 starts at 0 and the loop exits once it reaches 2, so the body runs exactly twice:
            // for the records at S2 and S2+0x3AC.
            do
            {
                ExecutionTrace.Block(0x8012036C);
                // Interrupts are polled once per iteration, so pending events are serviced during
                // the loop.
                rt::Interrupts.Poll(c, m);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.V1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 3, 1, c.At, lhs, rhs);
                // The word at record+0xF310 is treated as a pointer. The byte write happens only
                // when that pointer is non-zero.
                addr = c.At - 0xCF0U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                if (c.V0 != 0U)
                {
                    // Clears the byte at offset 0x26 of the object the record points to.
                    mem.WriteU8(c.V0 + 0x0026U, (byte)0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x0026U, 0U);
                }
                prev = c.S3;
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 0x0001, c.S3, prev);
                prev = c.S3;
                // Unsigned compare of the incremented counter: 1 continues and 2 breaks, before V1
                // advances.
                c.V0 = (uint)(c.S3 < 2U ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 19, 0x0002, c.V0, prev);
                if (c.V0 == 0U) break;
                prev = c.V1;
                c.V1 = c.V1 + 0x3ACU;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x03AC, c.V1, prev);
            } while(true);
            prev = c.V1;
            c.V1 = c.V1 + 0x3ACU;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x03AC, c.V1, prev);
            // S3 is reused as the record counter for the second loop.
            c.S3 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            // S4 is 0x801DCEB0, the three-word block filled each iteration and passed to
            // `ApplyTransposeMatrixLV`.
            c.S4 = 0x801E0000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
            prev = c.S4;
            c.S4 = c.S4 - 0x3150U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, -0x3150, c.S4, prev);
            // S5 is 0x801DCEBC, 12 bytes after S4. It is passed as the second pointer, and after
            // the call its three words (0x801DCEBC, 0x801DCEC0, 0x801DCEC4) are read back.
            c.S5 = 0x801E0000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
            prev = c.S5;
            c.S5 = c.S5 - 0x3144U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, -0x3144, c.S5, prev);
            // S1 walks the records from S2 with the same 0x3AC stride as the first loop, while S2
            // stays fixed as the base.
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            // Runs while S3 is below the word at S2, compared unsigned. The count is reread from
            // memory at each check, and a count of 0 skips the body entirely.
            do
            {
                ExecutionTrace.Block(0x801203B0);
                rt::Interrupts.Poll(c, m);
                addr = c.S2;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                lhs = c.S3;
                rhs = c.V0;
                c.V0 = (uint)(lhs < rhs ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, lhs, rhs);
                if (c.V0 == 0U) break;
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // Loads an index from record+0xF2B0. It selects a 0x37C-byte entry here and an
                // 8-byte table entry at both later table calls.
                addr = c.At - 0xD50U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.V0;
                // The shifts and subtractions compute (idx·8−idx)·32−idx = 223·idx. After the
                // shift by 2 and adding 0x28FC, this gives idx·0x37C+0x28FC. For example, idx=2
                // gives 446, then 1784, then 0x2FF4.
                c.V1 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, prev);
                lhs = c.V1;
                rhs = c.V0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                prev = c.V1;
                c.V1 = c.V1 << 5;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, c.V1, prev);
                lhs = c.V1;
                rhs = c.V0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // Rereads the pointer field at record+0xF310 that the first loop also examined.
                addr = c.At - 0xCF0U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                prev = c.V1;
                c.V1 = c.V1 + 0x28FCU;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x28FC, c.V1, prev);
                // Both branches set S0 to S2+idx·0x37C+0x28FC. The only difference is that a
                // non-zero pointer also gets byte 0x26 cleared.
                if (c.V0 == 0U)
                {
                    lhs = c.S2;
                    rhs = c.V1;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
                } else
                {
                    lhs = c.S2;
                    rhs = c.V1;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
                    c.At = 0x00010000U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    lhs = c.S1;
                    rhs = c.At;
                    c.At = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                    addr = c.At - 0xCF0U;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    mem.WriteU8(c.V0 + 0x0026U, (byte)0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x0026U, 0U);
                }
                // 0xFFFFE0C0 is −8000 as a signed 32-bit value. After the next stores the block at
                // S4 holds the words 0, −8000 and 960.
                c.V0 = 0xFFFFE0C0U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mem.WriteU32(c.S4 + 4U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 4U, c.V0);
                zero = 0U;
                c.V0 = 960U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x03C0, c.V0, zero);
                mem.WriteU32(c.S4, 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0U);
                mem.WriteU32(c.S4 + 8U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 8U, c.V0);
                // A0 is the pointer stored at S0+0x278, offset by 128.
                addr = c.S0 + 0x278U;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.A2 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                prev = c.A0;
                c.A0 = c.A0 + 128;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x0080, c.A0, prev);
                // RA is loaded with the return address so the callee and the tracker see the same
                // register state as a real call.
                c.RA = 0x8012043CU;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Called with A0 = entry pointer+128, A1 = S4 and A2 = S5. The results are then
                // read from the three words starting at S5.
                ApplyTransposeMatrixLV(c, m);
                // The pointer at S0+0x278 is reloaded after each call instead of being kept in a
                // register.
                addr = c.S0 + 0x278U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = c.S5;
                // Adds the first word at S5 to the word at pointer+168. The next two steps pair
                // S5+4 with pointer+0xAC and S5+8 with pointer+176.
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V0 + 168;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // S1+0x10000−0x1068 is record+0xEF98. The three sums go to record+0xEF98, 0xEF9C
                // and 0xEFA0.
                mem.WriteU32(c.At - 0x1068U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1068U, c.V0);
                addr = c.S0 + 0x278U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.V1 = 0x801E0000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                addr = c.V1 - 0x3140U;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V0 + 0xACU;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                mem.WriteU32(c.At - 0x1064U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1064U, c.V0);
                addr = c.S0 + 0x278U;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.V1 = 0x801E0000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                addr = c.V1 - 0x313CU;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V0 + 176;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.S3;
                // The counter is bumped mid-body. The check at the loop head then sees the new
                // value, and the stride step at the end uses S1, not S3.
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 0x0001, c.S3, prev);
                zero = 0U;
                // A2=8 is the third argument to the first `func_800EA0B0` call. The two later
                // calls set it again.
                c.A2 = 8U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0008, c.A2, zero);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                mem.WriteU32(c.At - 0x1060U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1060U, c.V0);
                addr = c.S0 + 0x278U;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                zero = 0U;
                // S0 is now reused: ori zero-extends 0xEF88, so S0 becomes record+0xEF88 (not
                // record−0x1078). The three calls use that address.
                c.S0 = 0xEF88U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 0xEF88, c.S0, zero);
                lhs = c.S1;
                rhs = c.S0;
                c.S0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 16, c.S0, lhs, rhs);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                prev = c.A1;
                c.A1 = c.A1 + 0xA0U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x00A0, c.A1, prev);
                c.RA = 0x801204C0U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // First call: A0 = record+0xEF88, A1 = entry pointer+0xA0, A2 = 8.
                func_800EA0B0(c, m);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                addr = c.At - 0xD50U;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                zero = 0U;
                c.A2 = 8U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0008, c.A2, zero);
                // A0 = idx·8 + 0x801DCEC8, an entry in a table of 8-byte items. For example, idx=3
                // gives 0x801DCEE0.
                c.V0 = 0x801E0000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                prev = c.V0;
                c.V0 = c.V0 - 0x3138U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -0x3138, c.V0, prev);
                prev = c.A0;
                c.A0 = c.A0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, prev);
                lhs = c.A0;
                rhs = c.V0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                c.RA = 0x801204E8U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Second call: the table entry in A0, record+0xEF88 in A1, 8 in A2. The index is
                // reread from record+0xF2B0 for this call and again for the third.
                func_800EA0B0(c, m);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                addr = c.At - 0xD50U;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                zero = 0U;
                c.A2 = 8U;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0008, c.A2, zero);
                c.V0 = 0x801E0000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                prev = c.V0;
                // The second table starts at 0x801DCF68, 0xA0 bytes (twenty 8-byte entries) after
                // the first. It is indexed the same way.
                c.V0 = c.V0 - 0x3098U;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -0x3098, c.V0, prev);
                prev = c.A0;
                c.A0 = c.A0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, prev);
                lhs = c.A0;
                rhs = c.V0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                c.RA = 0x80120510U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Third call, with the same A1 and A2 as the second.
                func_800EA0B0(c, m);
                zero = 0U;
                c.V0 = 0x011CU;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x011C, c.V0, zero);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // Writes the halfword 0x11C at record+0xEF88, the same address just passed to the
                // three calls, so this store comes after them.
                mem.WriteU16(c.At - 0x1078U, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x1078U, c.V0);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // Clears the halfwords at record+0xEFB0, 0xEFB2 and 0xEFB4.
                mem.WriteU16(c.At - 0x1050U, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x1050U, 0U);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                mem.WriteU16(c.At - 0x104EU, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x104EU, 0U);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                mem.WriteU16(c.At - 0x104CU, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x104CU, 0U);
                c.At = 0x00010000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // Clears the word at record+0xF314, right after the pointer field at
                // record+0xF310.
                mem.WriteU32(c.At - 0xCECU, 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0xCECU, 0U);
                prev = c.S1;
                // Advances to the next record. Its fields sit 0x3AC bytes further on at the same
                // offsets.
                c.S1 = c.S1 + 0x3ACU;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 0x03AC, c.S1, prev);
            } while(true);
            // Copies the word at S2+0x142E0 to S2+0x123CC and then to S2+0x14070. The source is
            // reread before the second store.
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            addr = c.At + 0x42E0U;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU32(c.At + 0x23CCU, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x23CCU, c.V0);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            addr = c.At + 0x42E0U;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU32(c.At + 0x4070U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x4070U, c.V0);
            zero = 0U;
            // Stores 20 at S2+0xF7D0 before the trailing calls.
            c.V0 = 20U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0014, c.V0, zero);
            c.At = 0x00010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.S2; rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            mem.WriteU32(c.At - 0x830U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x830U, c.V0);
            c.RA = 0x801205A0U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The four calls run in this fixed order. Each one gets RA set to the address after
            // it.
            func_8012E35C(c, m);
            c.A0 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.A1 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x801205ACU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // `SsUtSetReverbDepth` is called with both depth arguments, A0 and A1, set to 0.
            SsUtSetReverbDepth(c, m);
            zero = 0U;
            // A0=5 is the only argument set for `func_801295C8`. `func_801289DC` is called with no
            // arguments set here.
            c.A0 = 5U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0005, c.A0, zero);
            c.RA = 0x801205B4U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801295C8(c, m);
            c.RA = 0x801205BCU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801289DC(c, m);
            // Restores RA, FP and S7 down to S0 from their save slots at SP+0x64 down to SP+0x40.
            // S2 is overwritten here, so no S2-relative access may follow.
            addr = c.SP + 0x64U;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 0x60U;
            c.FP = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
            addr = c.SP + 0x5CU;
            c.S7 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
            addr = c.SP + 0x58U;
            c.S6 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
            addr = c.SP + 0x54U;
            c.S5 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            addr = c.SP + 0x50U;
            c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 0x4CU;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 0x48U;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 0x44U;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 0x40U;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            prev = c.SP;
            // Pops the 0x68-byte frame, returning SP to its value before that frame was allocated.
            c.SP = c.SP + 0x68;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x0068, c.SP, prev);
        }
    }
}
