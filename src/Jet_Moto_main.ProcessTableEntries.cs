using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Arguments arrive in A0..A3 and are moved into callee-saved registers. A0 is a block whose
    /// word 0 is the base of an array of 892-byte entries and whose words 8 and 88 after a 4*index
    /// offset hold an index value and a stored length. A1 is that index. A2 is the base of a
    /// 12-byte record array at +3344 and a word array at +3464. A3 is the divisor for the last
    /// scaling step. Results are left in memory, not in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ProcessTableEntries(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if the IMemory is not a PSMemory; the typed
        // reference is used for the direct reads and writes here, while the untyped m is handed on
        // unchanged to every callee.
        var mem = (PSMemory)m;
        // Records entry under a fixed numeric id before any register or memory is touched.
        ExecutionTrace.Enter(2148742424);
        // Opens a 400-byte frame. Bytes 360..396 hold the ten saved registers; the space from
        // SP+16 up is scratch for callee buffers and for copies of intermediate values.
        uint t0 = c.SP;
        c.SP -= 400;
        // Each tracking call gets the register numbers (29 is SP) plus the new and old values, so
        // the shadow state follows the same step; the calls are skipped entirely when CpuTracking
        // is false.
        if (CpuTracking) PgxpCpu.Addi(29, 29, -400, c.SP, t0);
        // S3 is saved before being overwritten with A0. The other callee-saved registers and RA
        // are stored a few lines later, and all of them are reloaded in the epilogue before SP is
        // raised again.
        mem.WriteU32(c.SP + 372, c.S3);
        if (CpuTracking) PgxpCpu.Sw(19, c.SP + 372, c.S3);
        // S3 keeps the first argument for the whole call. Its word 0 is re-read whenever the entry
        // address is needed, because A and V registers are caller-saved and do not survive the
        // calls made here.
        uint t1 = c.A0;
        c.S3 = t1;
        if (CpuTracking) PgxpCpu.Move(19, 4, c.S3);
        mem.WriteU32(c.SP + 376, c.S4);
        if (CpuTracking) PgxpCpu.Sw(20, c.SP + 376, c.S4);
        // S4 keeps the index. It is used with a 4-byte stride into the S3 block (words 8 and 88)
        // and with an 892-byte stride into the entry array.
        t1 = c.A1;
        c.S4 = t1;
        if (CpuTracking) PgxpCpu.Move(20, 5, c.S4);
        // V0 = S3 + 4*S4, this index's word slot in the first argument's block. For example S4 = 3
        // gives S3 + 12, so the load further down reads S3 + 20.
        uint t2 = c.S4;
        t1 = (t2 << 2) & 0xFFFFFFFF;
        c.V0 = t1;
        if (CpuTracking) PgxpCpu.Sll(2, 20, 2, c.V0, t2);
        uint t3 = c.V0;
        uint t4 = c.S3;
        t1 = (t3 + t4) & 0xFFFFFFFF;
        c.V0 = t1;
        if (CpuTracking) PgxpCpu.Add(2, 2, 19, c.V0, t3, t4);
        // RA, FP and S7..S0 are stored in descending slots 396..360. These are the callee-saved
        // registers the method overwrites, and they are restored from the same slots on exit.
        mem.WriteU32(c.SP + 396, c.RA);
        if (CpuTracking) PgxpCpu.Sw(31, c.SP + 396, c.RA);
        mem.WriteU32(c.SP + 392, c.FP);
        if (CpuTracking) PgxpCpu.Sw(30, c.SP + 392, c.FP);
        mem.WriteU32(c.SP + 388, c.S7);
        if (CpuTracking) PgxpCpu.Sw(23, c.SP + 388, c.S7);
        mem.WriteU32(c.SP + 384, c.S6);
        if (CpuTracking) PgxpCpu.Sw(22, c.SP + 384, c.S6);
        mem.WriteU32(c.SP + 380, c.S5);
        if (CpuTracking) PgxpCpu.Sw(21, c.SP + 380, c.S5);
        mem.WriteU32(c.SP + 368, c.S2);
        if (CpuTracking) PgxpCpu.Sw(18, c.SP + 368, c.S2);
        mem.WriteU32(c.SP + 364, c.S1);
        if (CpuTracking) PgxpCpu.Sw(17, c.SP + 364, c.S1);
        mem.WriteU32(c.SP + 360, c.S0);
        if (CpuTracking) PgxpCpu.Sw(16, c.SP + 360, c.S0);
        // The word at base+40 is cleared before the two func_800EA0B0 calls and set to 1 after
        // them; the main computation later branches on its value.
        c.At = (528482304) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At + 40, 0);
        if (CpuTracking) PgxpCpu.Sw(0, c.At + 40, (0));
        // Reads the word at S3 + 4*S4 + 8. It is written to base+0 and read back, and it selects
        // both a 12-byte record below and, later, a word in the array at A2 + 3464.
        t1 = c.V0 + 8;
        c.V0 = mem.ReadU32(t1);
        if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
        // S2 takes the third argument. It is needed for the record address and for the word array
        // at +3464; once both have been used, S2 is repointed at base+24 and later at the entry
        // offset.
        t1 = c.A2;
        c.S2 = t1;
        if (CpuTracking) PgxpCpu.Move(18, 6, c.S2);
        // S1 holds the base 528482304 from here to the epilogue; every base+N word named in these
        // comments is addressed through it. The value at base+0 is written and read straight back
        // into V0 for the address arithmetic.
        c.S1 = (528482304) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Lui(17, c.S1);
        mem.WriteU32(c.S1, c.V0);
        if (CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
        c.V0 = mem.ReadU32(c.S1);
        if (CpuTracking) PgxpCpu.Lw(2, c.S1, c.V0);
        // S5 keeps the fourth argument. Its only use is as the divisor of 2^30 in the final
        // scaling block.
        t1 = c.A3;
        c.S5 = t1;
        if (CpuTracking) PgxpCpu.Move(21, 7, c.S5);
        // First call: A0 = SP+16, A2 = 12, and A1 = S2 + 3344 + 12*value. The 12*value is built as
        // ((value << 1) + value) << 2, so value 5 gives (10 + 5) * 4 = 60 and A1 = S2 + 3404.
        t1 = c.SP;
        c.A0 = (t1 + 16) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, t1);
        t1 = (0 | 12);
        t1 &= 0xFFFFFFFF;
        c.A2 = t1;
        if (CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, 0);
        t2 = c.V0;
        t1 = (t2 << 1) & 0xFFFFFFFF;
        c.A1 = t1;
        if (CpuTracking) PgxpCpu.Sll(5, 2, 1, c.A1, t2);
        t3 = c.A1;
        t4 = c.V0;
        t1 = (t3 + t4) & 0xFFFFFFFF;
        c.A1 = t1;
        if (CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, t3, t4);
        t3 = c.A1;
        t1 = (t3 << 2) & 0xFFFFFFFF;
        c.A1 = t1;
        if (CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t3);
        t3 = c.A1;
        t4 = c.S2;
        t1 = (t3 + t4) & 0xFFFFFFFF;
        c.A1 = t1;
        if (CpuTracking) PgxpCpu.Add(5, 5, 18, c.A1, t3, t4);
        c.A1 = (c.A1 + 3344) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Addi(5, 5, 3344, c.A1, (c.A1 - 3344) & 0xFFFFFFFF);
        // RA is loaded with a fixed value before each call so that any code reading RA sees it.
        // Control still returns through the ordinary C# call, not through RA.
        c.RA = (2148742548) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EA0B0(c, m);
        // Second call keeps the length 12 but places SP+16 in A1 and base+56 in A0, the reverse of
        // the first call's placement. The three words at base+56, +60 and +64 are later subtracted
        // from base+44..52.
        c.A0 = (528482304) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Lui(4, c.A0);
        t1 = c.A0;
        c.A0 = (c.A0 | 56) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Ori(4, 4, 56, c.A0, t1);
        t1 = c.SP;
        c.A1 = (t1 + 16) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, t1);
        t1 = (0 | 12);
        t1 &= 0xFFFFFFFF;
        c.A2 = t1;
        if (CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, 0);
        c.RA = (2148742568) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EA0B0(c, m);
        // base+40 is set to 1 and immediately reloaded. The whole computation below runs only when
        // the reload is non-zero; otherwise only A0 is set to SP+32 before the epilogue.
        t1 = (0 | 1);
        t1 &= 0xFFFFFFFF;
        c.V0 = t1;
        if (CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
        c.At = (528482304) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At + 40, c.V0);
        if (CpuTracking) PgxpCpu.Sw(2, c.At + 40, c.V0);
        c.V0 = (528482304) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Lui(2, c.V0);
        t1 = c.V0 + 40;
        c.V0 = mem.ReadU32(t1);
        if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
        // The zero path sets the same A0 as the non-zero path's first step but calls nothing and
        // writes nothing further.
        if (c.V0 == 0)
        {
            t1 = c.SP;
            c.A0 = (t1 + 32) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Addi(4, 29, 32, c.A0, t1);
        }
        else
        {
            // The entry offset S0 = 892*S4 is built without a multiply. S4*8 - S4 gives 7*S4,
            // shifting left 5 gives 224*S4, subtracting S4 gives 223*S4, and shifting left 2 gives
            // 892*S4. For S4 = 2 the steps give 14, 448, 446 and then 1784.
            t1 = c.SP;
            c.A0 = (t1 + 32) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Addi(4, 29, 32, c.A0, t1);
            t2 = c.S4;
            t1 = (t2 << 3) & 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Sll(2, 20, 3, c.V0, t2);
            t3 = c.V0;
            t4 = c.S4;
            t1 = (t3 - t4) & 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Sub(2, 2, 20, c.V0, t3, t4);
            // A1 = word 0 of S3, the base of the entry array; adding S0 below addresses entry S4.
            c.A1 = mem.ReadU32(c.S3 + 0);
            if (CpuTracking) PgxpCpu.Lw(5, c.S3 + 0, c.A1);
            t2 = c.V0;
            t1 = (t2 << 5) & 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, t2);
            t3 = c.V0;
            t4 = c.S4;
            t1 = (t3 - t4) & 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Sub(2, 2, 20, c.V0, t3, t4);
            t1 = c.V0;
            t2 = t1 << 2;
            t2 &= 0xFFFFFFFF;
            c.S0 = t2;
            if (CpuTracking) PgxpCpu.Sll(16, 2, 2, c.S0, t1);
            t3 = c.A1;
            t4 = c.S0;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.A1 = t1;
            if (CpuTracking) PgxpCpu.Add(5, 5, 16, c.A1, t3, t4);
            // Three GetFullScaleState calls get the same entry address in A1, with output buffers
            // at SP+32, SP+48 and SP+64 in A0. The code keeps word 0 of the first buffer, word 1
            // of the second and word 2 of the third, storing them at base+44, +48 and +52.
            c.RA = (2148742632) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            GetFullScaleState(c, m);
            c.V0 = mem.ReadU32(c.SP + 32);
            if (CpuTracking) PgxpCpu.Lw(2, c.SP + 32, c.V0);
            c.At = (528482304) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At + 44, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.At + 44, c.V0);
            // The entry address is rebuilt from word 0 of S3 after each call because A1 is not
            // preserved; S0 is callee-saved, so the 892*S4 offset survives.
            c.A1 = mem.ReadU32(c.S3 + 0);
            if (CpuTracking) PgxpCpu.Lw(5, c.S3 + 0, c.A1);
            t1 = c.SP;
            c.A0 = (t1 + 48) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Addi(4, 29, 48, c.A0, t1);
            t3 = c.A1;
            t4 = c.S0;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.A1 = t1;
            if (CpuTracking) PgxpCpu.Add(5, 5, 16, c.A1, t3, t4);
            c.RA = (2148742660) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            GetFullScaleState(c, m);
            // SP+52 is word 1 of the buffer at SP+48, which gives the second stored component.
            c.V0 = mem.ReadU32(c.SP + 52);
            if (CpuTracking) PgxpCpu.Lw(2, c.SP + 52, c.V0);
            c.At = (528482304) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At + 48, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.At + 48, c.V0);
            c.A1 = mem.ReadU32(c.S3 + 0);
            if (CpuTracking) PgxpCpu.Lw(5, c.S3 + 0, c.A1);
            t1 = c.SP;
            c.A0 = (t1 + 64) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Addi(4, 29, 64, c.A0, t1);
            t3 = c.A1;
            t4 = c.S0;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.A1 = t1;
            if (CpuTracking) PgxpCpu.Add(5, 5, 16, c.A1, t3, t4);
            c.RA = (2148742688) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            GetFullScaleState(c, m);
            // SP+72 is word 2 of the buffer at SP+64, which gives the third stored component.
            c.V0 = mem.ReadU32(c.SP + 72);
            if (CpuTracking) PgxpCpu.Lw(2, c.SP + 72, c.V0);
            c.At = (528482304) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At + 52, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.At + 52, c.V0);
            // Word 628 of the entry chooses the source of the second vector at base+68..76. A
            // non-zero value is used as a pointer, and words 4788, 4792 and 4796 of its block are
            // taken with an arithmetic right shift by 8. Zero means words 204, 208 and 212 of the
            // entry itself are copied unshifted.
            c.V0 = mem.ReadU32(c.S3 + 0);
            if (CpuTracking) PgxpCpu.Lw(2, c.S3 + 0, c.V0);
            t3 = c.S0;
            t4 = c.V0;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.V1 = t1;
            if (CpuTracking) PgxpCpu.Add(3, 16, 2, c.V1, t3, t4);
            c.V0 = mem.ReadU32(c.V1 + 628);
            if (CpuTracking) PgxpCpu.Lw(2, c.V1 + 628, c.V0);
            if (c.V0 != 0)
            {
                t1 = c.V0 + 4788;
                c.V0 = mem.ReadU32(t1);
                if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                c.V1 = (528482304) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(3, c.V1);
                t1 = c.V1;
                c.V1 = (c.V1 | 68) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Ori(3, 3, 68, c.V1, t1);
                t2 = c.V0;
                // The arithmetic shift keeps the sign while dropping the low 8 bits, so 0x1234
                // becomes 0x12 and -768 becomes -3. Negative values round toward minus infinity,
                // so -1 stays -1.
                t1 = (uint)((int)t2 >> 8);
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, t2);
                mem.WriteU32(c.V1, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                // The entry address and the pointer at word 628 are reloaded for each component
                // rather than kept in a register.
                c.V0 = mem.ReadU32(c.S3 + 0);
                if (CpuTracking) PgxpCpu.Lw(2, c.S3 + 0, c.V0);
                t3 = c.S0;
                t4 = c.V0;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, t3, t4);
                t1 = c.V0 + 628;
                c.V0 = mem.ReadU32(t1);
                if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                t1 = c.V0 + 4792;
                c.V0 = mem.ReadU32(t1);
                if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                c.V1 = (528482304) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(3, c.V1);
                t1 = c.V1;
                c.V1 = (c.V1 | 72) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Ori(3, 3, 72, c.V1, t1);
                t2 = c.V0;
                t1 = (uint)((int)t2 >> 8);
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, t2);
                mem.WriteU32(c.V1, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                c.V0 = mem.ReadU32(c.S3 + 0);
                if (CpuTracking) PgxpCpu.Lw(2, c.S3 + 0, c.V0);
                t3 = c.S0;
                t4 = c.V0;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, t3, t4);
                t1 = c.V0 + 628;
                c.V0 = mem.ReadU32(t1);
                if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                t1 = c.V0 + 4796;
                c.V0 = mem.ReadU32(t1);
                if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                c.V1 = (528482304) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(3, c.V1);
                t1 = c.V1;
                c.V1 = (c.V1 | 76) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Ori(3, 3, 76, c.V1, t1);
                t2 = c.V0;
                t1 = (uint)((int)t2 >> 8);
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, t2);
                mem.WriteU32(c.V1, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
            }
            else
            {
                // This path reads through V1, which still holds the entry address computed just
                // before the test.
                c.V0 = mem.ReadU32(c.V1 + 204);
                if (CpuTracking) PgxpCpu.Lw(2, c.V1 + 204, c.V0);
                c.At = (528482304) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At + 68, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.At + 68, c.V0);
                c.V0 = mem.ReadU32(c.S3 + 0);
                if (CpuTracking) PgxpCpu.Lw(2, c.S3 + 0, c.V0);
                t3 = c.S0;
                t4 = c.V0;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, t3, t4);
                t1 = c.V0 + 208;
                c.V0 = mem.ReadU32(t1);
                if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                c.At = (528482304) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At + 72, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.At + 72, c.V0);
                c.V0 = mem.ReadU32(c.S3 + 0);
                if (CpuTracking) PgxpCpu.Lw(2, c.S3 + 0, c.V0);
                t3 = c.S0;
                t4 = c.V0;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, t3, t4);
                t1 = c.V0 + 212;
                c.V0 = mem.ReadU32(t1);
                if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                c.At = (528482304) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At + 76, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.At + 76, c.V0);
            }
            // Subtracts the words at base+56..64 from those at base+44..52 component by component
            // and stores the differences at base+24, +28 and +32, with copies at SP+80, +88 and
            // +96. Subtraction wraps modulo 2^32: 5 - 9 gives 0xFFFFFFFC, which the later signed
            // multiplies read as -4.
            c.V0 = mem.ReadU32(c.S1 + 44);
            if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 44, c.V0);
            c.A2 = mem.ReadU32(c.S1 + 56);
            if (CpuTracking) PgxpCpu.Lw(6, c.S1 + 56, c.A2);
            c.V1 = mem.ReadU32(c.S1 + 48);
            if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 48, c.V1);
            c.A3 = mem.ReadU32(c.S1 + 60);
            if (CpuTracking) PgxpCpu.Lw(7, c.S1 + 60, c.A3);
            c.A1 = mem.ReadU32(c.S1 + 52);
            if (CpuTracking) PgxpCpu.Lw(5, c.S1 + 52, c.A1);
            c.T0 = mem.ReadU32(c.S1 + 64);
            if (CpuTracking) PgxpCpu.Lw(8, c.S1 + 64, c.T0);
            c.A0 = mem.ReadU32(c.S1 + 0);
            if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 0, c.A0);
            t2 = c.V0;
            t3 = c.A2;
            t1 = (t2 - t3) & 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Sub(2, 2, 6, c.V0, t2, t3);
            t2 = c.V1;
            t3 = c.A3;
            t1 = (t2 - t3) & 0xFFFFFFFF;
            c.V1 = t1;
            if (CpuTracking) PgxpCpu.Sub(3, 3, 7, c.V1, t2, t3);
            t2 = c.A1;
            t3 = c.T0;
            t1 = (t2 - t3) & 0xFFFFFFFF;
            c.A1 = t1;
            if (CpuTracking) PgxpCpu.Sub(5, 5, 8, c.A1, t2, t3);
            // A0 = S2 + 4*word(base+0), the slot for the value read at the start in the word array
            // at S2 + 3464.
            t2 = c.A0;
            t1 = (t2 << 2) & 0xFFFFFFFF;
            c.A0 = t1;
            if (CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, t2);
            t3 = c.A0;
            t4 = c.S2;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.A0 = t1;
            if (CpuTracking) PgxpCpu.Add(4, 4, 18, c.A0, t3, t4);
            mem.WriteU32(c.SP + 80, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
            mem.WriteU32(c.S1 + 24, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 24, c.V0);
            mem.WriteU32(c.SP + 88, c.V1);
            if (CpuTracking) PgxpCpu.Sw(3, c.SP + 88, c.V1);
            mem.WriteU32(c.S1 + 28, c.V1);
            if (CpuTracking) PgxpCpu.Sw(3, c.S1 + 28, c.V1);
            mem.WriteU32(c.SP + 96, c.A1);
            if (CpuTracking) PgxpCpu.Sw(5, c.SP + 96, c.A1);
            mem.WriteU32(c.S1 + 32, c.A1);
            if (CpuTracking) PgxpCpu.Sw(5, c.S1 + 32, c.A1);
            // When that array word is non-zero, the third difference component (base+32) and the
            // third component of the second vector (base+76) are forced to zero. The length and
            // dot products below then effectively use only the first two components.
            c.V0 = mem.ReadU32(c.A0 + 3464);
            if (CpuTracking) PgxpCpu.Lw(2, c.A0 + 3464, c.V0);
            if (c.V0 != 0)
            {
                mem.WriteU32(c.S1 + 76, (0));
                if (CpuTracking) PgxpCpu.Sw(0, c.S1 + 76, (0));
                mem.WriteU32(c.S1 + 32, (0));
                if (CpuTracking) PgxpCpu.Sw(0, c.S1 + 32, (0));
            }
            // From here S2 points at base+24, the three-word difference; the third argument's base
            // is no longer needed.
            c.V0 = mem.ReadU32(c.S1 + 24);
            if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 24, c.V0);
            t1 = c.S1;
            c.S2 = (t1 + 24) & 0xFFFFFFFF;
            if (CpuTracking) PgxpCpu.Addi(18, 17, 24, c.S2, t1);
            c.V1 = c.S6;
            if (CpuTracking) PgxpCpu.Move(3, 22, c.V1);
            // Each square takes the full 64-bit signed product and keeps bits 6..37. LO >> 6 gives
            // the low 26 bits and HI << 26 the top 6, together equal to (x*x) >> 6 cut to 32 bits.
            // For example x = 100 gives 10000 >> 6 = 156, and x = 100000 gives 10^10 >> 6 =
            // 156250000, which needs the HI bits.
            t2 = c.V0;
            t3 = c.V0;
            long t16 = (long)(int)t2 * (long)(int)t3;
            c.LO = (uint)t16;
            c.HI = (uint)(t16 >> 32);
            if (CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, t2, t3, true);
            c.V1 = c.LO;
            if (CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI;
            if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            t2 = c.V1;
            t1 = t2 >> 6;
            t1 &= 0xFFFFFFFF;
            c.V1 = t1;
            if (CpuTracking) PgxpCpu.Srl(3, 3, 6, c.V1, t2);
            t2 = c.T9;
            t1 = (t2 << 26) & 0xFFFFFFFF;
            c.T9 = t1;
            if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
            t3 = c.T9;
            t4 = c.V1;
            t1 = t3 | t4;
            t1 &= 0xFFFFFFFF;
            c.V1 = t1;
            if (CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, t3, t4);
            // SP+144 receives the scaled x square here and is overwritten by the z square a few
            // lines down.
            mem.WriteU32(c.SP + 144, c.V1);
            if (CpuTracking) PgxpCpu.Sw(3, c.SP + 144, c.V1);
            c.V0 = mem.ReadU32(c.S1 + 28);
            if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 28, c.V0);
            t2 = c.V0;
            t3 = c.V0;
            long t17 = (long)(int)t2 * (long)(int)t3;
            c.LO = (uint)t17;
            c.HI = (uint)(t17 >> 32);
            if (CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, t2, t3, true);
            c.S7 = c.LO;
            if (CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
            c.T9 = c.HI;
            if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            t2 = c.S7;
            t1 = t2 >> 6;
            t1 &= 0xFFFFFFFF;
            c.S7 = t1;
            if (CpuTracking) PgxpCpu.Srl(23, 23, 6, c.S7, t2);
            t2 = c.T9;
            t1 = (t2 << 26) & 0xFFFFFFFF;
            c.T9 = t1;
            if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
            t3 = c.T9;
            t4 = c.S7;
            t1 = t3 | t4;
            t1 &= 0xFFFFFFFF;
            c.S7 = t1;
            if (CpuTracking) PgxpCpu.Bitwise(23, 25, 23, c.S7, t3, t4);
            // The y square goes to S7 and V0 and is added to the x square. SP+152 keeps the y
            // square and SP+136 the two-term sum.
            c.A0 = mem.ReadU32(c.S1 + 32);
            if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 32, c.A0);
            c.V0 = c.S7;
            if (CpuTracking) PgxpCpu.Move(2, 23, c.V0);
            t3 = c.V1;
            t4 = c.V0;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.V1 = t1;
            if (CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t3, t4);
            mem.WriteU32(c.SP + 152, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.SP + 152, c.V0);
            c.V0 = c.FP;
            if (CpuTracking) PgxpCpu.Move(2, 30, c.V0);
            mem.WriteU32(c.SP + 136, c.V1);
            if (CpuTracking) PgxpCpu.Sw(3, c.SP + 136, c.V1);
            t2 = c.A0;
            t3 = c.A0;
            long t18 = (long)(int)t2 * (long)(int)t3;
            c.LO = (uint)t18;
            c.HI = (uint)(t18 >> 32);
            if (CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, t2, t3, true);
            c.V0 = c.LO;
            if (CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            t2 = c.V0;
            t1 = t2 >> 6;
            t1 &= 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, t2);
            t2 = c.T9;
            t1 = (t2 << 26) & 0xFFFFFFFF;
            c.T9 = t1;
            if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
            t3 = c.T9;
            t4 = c.V0;
            t1 = t3 | t4;
            t1 &= 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, t3, t4);
            // V1 ends as x²/64 + y²/64 + z²/64, each term truncated separately, as a wrapping
            // 32-bit sum.
            t3 = c.V1;
            t4 = c.V0;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.V1 = t1;
            if (CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t3, t4);
            mem.WriteU32(c.SP + 144, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.SP + 144, c.V0);
            // A sum that is zero, or one that wraps to negative, skips the square root and leaves
            // A0 = 0. The length is then 0, and the division block further down is skipped.
            if ((int)c.V1 <= 0)
            {
                mem.WriteU32(c.SP + 128, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.SP + 128, c.V1);
                c.A0 = (0) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            }
            else
            {
                // The sum is stored at SP+136 so its bytes can be read one at a time. SP+139 is
                // the highest-addressed byte of that word, which on this little-endian target is
                // the most significant.
                mem.WriteU32(c.SP + 128, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.SP + 128, c.V1);
                mem.WriteU32(c.SP + 136, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.SP + 136, c.V1);
                c.V0 = mem.ReadU8(c.SP + 139);
                if (CpuTracking) PgxpCpu.Invalidate(2);
                t2 = c.V0;
                t1 = (t2 & 0xFF);
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, t2);
                // The top byte indexes a signed byte table at 2149515264 - 24792. The result
                // starts the running count in V1.
                c.At = (2149515264) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(1, c.At);
                t3 = c.At;
                t4 = c.V0;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.At = t1;
                if (CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t3, t4);
                c.V0 = mem.ReadU8(c.At - 24792);
                if (CpuTracking) PgxpCpu.Invalidate(2);
                t2 = c.V0;
                t1 = t2 << 24;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t2);
                // Shifting left by 24 and then arithmetically right by 24 sign-extends the loaded
                // byte: 0x05 stays 5 and 0xFF becomes -1.
                t2 = c.V0;
                t1 = (uint)((int)t2 >> 24);
                t1 &= 0xFFFFFFFF;
                c.V1 = t1;
                if (CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, t2);
                t1 = 0 | 7;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Ori(2, 0, 7, c.V0, 0);
                // The walk moves to the next lower byte only when the count equals 7 after the top
                // byte, 15 after the second, or 23 after the third. Every exit sets S0 = count +
                // 6, so a count of 3 from the top byte stops here with S0 = 9.
                if (c.V1 != c.V0)
                {
                    t1 = c.V1;
                    c.S0 = (t1 + 6) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, t1);
                }
                else
                {
                    t1 = c.V1;
                    c.S0 = (t1 + 6) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, t1);
                    // Lower bytes use a second table at 2149515264 - 25160, kept in A0 for the
                    // remaining lookups. Each table value is added to the 7, 15 or 23 already
                    // reached.
                    c.V0 = mem.ReadU8(c.SP + 138);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    c.A0 = (2149515264) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Lui(4, c.A0);
                    t1 = c.A0;
                    c.A0 = (c.A0 - 25160) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Addi(4, 4, -25160, c.A0, t1);
                    t2 = c.V0;
                    t3 = c.A0;
                    t1 = (t2 + t3) & 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t2, t3);
                    c.V0 = mem.ReadU8(c.V0);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    t2 = c.V0;
                    t1 = t2 << 24;
                    t1 &= 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t2);
                    t2 = c.V0;
                    t1 = (uint)((int)t2 >> 24);
                    t1 &= 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, t2);
                    t2 = c.V0;
                    t1 = t2 + 7;
                    t1 &= 0xFFFFFFFF;
                    c.V1 = t1;
                    if (CpuTracking) PgxpCpu.Addi(3, 2, 7, c.V1, t2);
                    t1 = 0 | 15;
                    t1 &= 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, 0);
                    // Reached only when the first two bytes gave a count of exactly 15; anything
                    // else stops with S0 = count + 6.
                    if (c.V1 != c.V0)
                    {
                        t1 = c.V1;
                        c.S0 = (t1 + 6) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, t1);
                    }
                    else
                    {
                        t1 = c.V1;
                        c.S0 = (t1 + 6) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, t1);
                        c.V0 = mem.ReadU8(c.SP + 137);
                        if (CpuTracking) PgxpCpu.Invalidate(2);
                        t2 = c.V0;
                        t3 = c.A0;
                        t1 = (t2 + t3) & 0xFFFFFFFF;
                        c.V0 = t1;
                        if (CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t2, t3);
                        c.V0 = mem.ReadU8(c.V0);
                        if (CpuTracking) PgxpCpu.Invalidate(2);
                        t2 = c.V0;
                        t1 = t2 << 24;
                        t1 &= 0xFFFFFFFF;
                        c.V0 = t1;
                        if (CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t2);
                        t2 = c.V0;
                        t1 = (uint)((int)t2 >> 24);
                        t1 &= 0xFFFFFFFF;
                        c.V0 = t1;
                        if (CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, t2);
                        t2 = c.V0;
                        t1 = t2 + 15;
                        t1 &= 0xFFFFFFFF;
                        c.V1 = t1;
                        if (CpuTracking) PgxpCpu.Addi(3, 2, 15, c.V1, t2);
                        t1 = 0 | 23;
                        t1 &= 0xFFFFFFFF;
                        c.V0 = t1;
                        if (CpuTracking) PgxpCpu.Ori(2, 0, 23, c.V0, 0);
                        // A count of exactly 23 moves on to the lowest byte; any other value ends
                        // the walk here.
                        if (c.V1 != c.V0)
                        {
                            t1 = c.V1;
                            c.S0 = (t1 + 6) & 0xFFFFFFFF;
                            if (CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, t1);
                        }
                        else
                        {
                            t1 = c.V1;
                            c.S0 = (t1 + 6) & 0xFFFFFFFF;
                            if (CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, t1);
                            // The lowest byte, SP+136, ends the walk whatever its table value,
                            // giving count = table value + 23 and S0 = count + 6.
                            c.V0 = mem.ReadU8(c.SP + 136);
                            if (CpuTracking) PgxpCpu.Invalidate(2);
                            t2 = c.V0;
                            t3 = c.A0;
                            t1 = (t2 + t3) & 0xFFFFFFFF;
                            c.V0 = t1;
                            if (CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t2, t3);
                            c.V0 = mem.ReadU8(c.V0);
                            if (CpuTracking) PgxpCpu.Invalidate(2);
                            t2 = c.V0;
                            t1 = t2 << 24;
                            t1 &= 0xFFFFFFFF;
                            c.V0 = t1;
                            if (CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t2);
                            t2 = c.V0;
                            t1 = (uint)((int)t2 >> 24);
                            t1 &= 0xFFFFFFFF;
                            c.V0 = t1;
                            if (CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, t2);
                            t2 = c.V0;
                            t1 = t2 + 23;
                            t1 &= 0xFFFFFFFF;
                            c.V1 = t1;
                            if (CpuTracking) PgxpCpu.Addi(3, 2, 23, c.V1, t2);
                            t1 = c.V1;
                            c.S0 = (t1 + 6) & 0xFFFFFFFF;
                            if (CpuTracking) PgxpCpu.Addi(16, 3, 6, c.S0, t1);
                        }
                    }
                }
                // S0 and the count in V1 have the same parity because S0 = V1 + 6. When they are
                // odd, the sum is shifted by one less than the count and S0 is decremented, so the
                // exponent in S0 becomes even. When they are even, the sum is shifted left by the
                // full count. With count 9, S0 = 15, the sum moves left by 8 and S0 becomes 14.
                t1 = c.S0;
                c.V0 = t1 & 1;
                c.V0 &= 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Andi(2, 16, 1, c.V0, t1);
                if (c.V0 != 0)
                {
                    // The test uses the count before the decrement. An odd count of zero or less
                    // cannot be reduced by one as a left shift, so the sum is shifted right
                    // arithmetically by 1 instead. A count of -1 gives S0 = 5, a right shift by 1,
                    // and then S0 = 4.
                    if ((int)c.V1 <= 0)
                    {
                        t1 = c.V1;
                        c.V1 = (t1 - 1) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t1);
                        c.V0 = mem.ReadU32(c.SP + 136);
                        if (CpuTracking) PgxpCpu.Lw(2, c.SP + 136, c.V0);
                        t2 = c.V0;
                        t1 = (uint)((int)t2 >> 1);
                        t1 &= 0xFFFFFFFF;
                        c.V0 = t1;
                        if (CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, t2);
                    }
                    else
                    {
                        t1 = c.V1;
                        c.V1 = (t1 - 1) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, t1);
                        c.V0 = mem.ReadU32(c.SP + 136);
                        if (CpuTracking) PgxpCpu.Lw(2, c.SP + 136, c.V0);
                        t2 = c.V1;
                        t3 = c.V0;
                        // Variable shifts use only the low five bits of the amount, as the & 31
                        // mask shows, so an amount of 32 shifts by 0.
                        t1 = t3 << (int)(t2 & 31);
                        t1 &= 0xFFFFFFFF;
                        c.V0 = t1;
                        if (CpuTracking) PgxpCpu.Sll(2, 2, (int)(t2 & 31), c.V0, t3);
                    }
                    // The normalised sum replaces SP+136, the input to the root.
                    mem.WriteU32(c.SP + 136, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 136, c.V0);
                    t1 = c.S0;
                    c.S0 = (t1 - 1) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, t1);
                }
                else
                {
                    // With even parity, no exponent adjustment is needed and S0 keeps its value.
                    c.V0 = mem.ReadU32(c.SP + 136);
                    if (CpuTracking) PgxpCpu.Lw(2, c.SP + 136, c.V0);
                    t2 = c.V1;
                    t3 = c.V0;
                    t1 = t3 << (int)(t2 & 31);
                    t1 &= 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Sll(2, 2, (int)(t2 & 31), c.V0, t3);
                    mem.WriteU32(c.SP + 136, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 136, c.V0);
                }
                // SquareRoot0 gets the shifted sum in A0 and returns in V0. Because the applied
                // shift is even, a root of v·2^(2k) is root(v)·2^k, which the next steps undo.
                c.A0 = mem.ReadU32(c.SP + 136);
                if (CpuTracking) PgxpCpu.Lw(4, c.SP + 136, c.A0);
                c.RA = (2148743400) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                SquareRoot0(c, m);
                c.A0 = c.V0;
                if (CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                // V1 = 6 - (S0 >> 1) is the corrective shift. With S0 = 14 from the example above,
                // V1 = -1 and the root is shifted right arithmetically by 1. With S0 = 8, V1 = 2
                // and the root is shifted left by 2.
                t1 = c.S0;
                c.V1 = (uint)((int)t1 >> 1);
                if (CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, t1);
                t1 = 0 | 6;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Ori(2, 0, 6, c.V0, 0);
                t2 = c.V0;
                t3 = c.V1;
                t1 = (t2 - t3) & 0xFFFFFFFF;
                c.V1 = t1;
                if (CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, t2, t3);
                if ((int)c.V1 >= 0)
                {
                    t1 = (0 - c.V1) & 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, 0, c.V1);
                    t2 = c.V1;
                    t3 = c.A0;
                    t1 = (t3 << (int)(t2 & 31)) & 0xFFFFFFFF;
                    c.A0 = t1;
                    if (CpuTracking) PgxpCpu.Sll(4, 4, (int)(t2 & 31), c.A0, t3);
                }
                else
                {
                    // A negative V1 is negated into V0 and applied as an arithmetic right shift,
                    // which keeps the sign of the root.
                    t1 = (0 - c.V1) & 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, 0, c.V1);
                    t2 = c.V0;
                    t3 = c.A0;
                    t1 = (uint)((int)t3 >> (int)(t2 & 31));
                    t1 &= 0xFFFFFFFF;
                    c.A0 = t1;
                    if (CpuTracking) PgxpCpu.Sra(4, 4, (int)(t2 & 31), c.A0, t3);
                }
            }
            // A0 now holds the length, or 0 from the early path. It is kept at SP+120 and later at
            // base+36. A zero length skips the three divisions, leaving base+24..32 unscaled.
            mem.WriteU32(c.SP + 120, c.A0);
            if (CpuTracking) PgxpCpu.Sw(4, c.SP + 120, c.A0);
            if (c.A0 == 0)
            {
                mem.WriteU32(c.SP + 112, c.A0);
                if (CpuTracking) PgxpCpu.Sw(4, c.SP + 112, c.A0);
            }
            else
            {
                mem.WriteU32(c.SP + 112, c.A0);
                if (CpuTracking) PgxpCpu.Sw(4, c.SP + 112, c.A0);
                // V0 = base+24, the x difference, read through S2 before the quotient is formed.
                c.V0 = mem.ReadU32(c.S2 + 0);
                if (CpuTracking) PgxpCpu.Lw(2, c.S2 + 0, c.V0);
                c.T1 = mem.ReadU32(c.SP + 256);
                if (CpuTracking) PgxpCpu.Lw(9, c.SP + 256, c.T1);
                // T9 = 1073741824 = 2^30. Each component is scaled by the quotient 2^30 / length,
                // and that quotient is recomputed for y and z because the multiplies overwrite LO.
                c.T9 = (1073741824) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(25, c.T9);
                t4 = c.T9;
                t3 = c.A0;
                // A zero divisor skips the division, so C# throws no DivideByZeroException and LO
                // and HI keep their previous contents. Here A0 is non-zero, so the division always
                // runs.
                if (t3 != 0)
                {
                    // int.MinValue / -1 would throw OverflowException in C#, so that pair is given
                    // a fixed result. With a dividend of 2^30 it cannot occur here.
                    if (t4 == 0x80000000 && t3 == 0xFFFFFFFF)
                    {
                        c.LO = 0x80000000; c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)t4 / (int)t3); c.HI = (uint)((int)t4 % (int)t3);
                    }
                }
                if (CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, t4, t3, true);
                c.T9 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                // x' = (x * (2^30 / len)) >> 24, taking bits 24..55 of the 64-bit product, which
                // is about x * 64 / len. For len = 4096, 2^30/4096 = 262144, and x = 1000 gives
                // 262144000 >> 24 = 15. The result replaces base+24 and is copied to SP+112.
                t2 = c.V0;
                t3 = c.T9;
                long t19 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t19;
                c.HI = (uint)(t19 >> 32);
                if (CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, t2, t3, true);
                c.T1 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.T1;
                t1 = t2 >> 24;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Srl(9, 9, 24, c.T1, t2);
                t2 = c.T9;
                t1 = (t2 << 8) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, t2);
                t3 = c.T9;
                t4 = c.T1;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                c.V0 = c.T1;
                if (CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                mem.WriteU32(c.SP + 112, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 112, c.V0);
                // The next component is loaded before the scaled x is written back; the loads and
                // stores both go through S2 = base+24.
                c.V1 = mem.ReadU32(c.S2 + 4);
                if (CpuTracking) PgxpCpu.Lw(3, c.S2 + 4, c.V1);
                mem.WriteU32(c.S2 + 0, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.S2 + 0, c.V0);
                c.V0 = mem.ReadU32(c.SP + 264);
                if (CpuTracking) PgxpCpu.Lw(2, c.SP + 264, c.V0);
                // The same quotient-and-multiply sequence scales y into base+28, with a copy at
                // SP+120.
                c.T9 = (1073741824) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(25, c.T9);
                t4 = c.T9;
                t3 = c.A0;
                if (t3 != 0)
                {
                    if (t4 == 0x80000000 && t3 == 0xFFFFFFFF)
                    {
                        c.LO = 0x80000000; c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)t4 / (int)t3); c.HI = (uint)((int)t4 % (int)t3);
                    }
                }
                if (CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, t4, t3, true);
                c.T9 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                t2 = c.V1;
                t3 = c.T9;
                long t20 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t20;
                c.HI = (uint)(t20 >> 32);
                if (CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, t2, t3, true);
                c.V0 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.V0;
                t1 = t2 >> 24;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, t2);
                t2 = c.T9;
                t1 = (t2 << 8) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, t2);
                t3 = c.T9;
                t4 = c.V0;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, t3, t4);
                mem.WriteU32(c.SP + 120, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 120, c.V0);
                c.V1 = mem.ReadU32(c.S2 + 8);
                if (CpuTracking) PgxpCpu.Lw(3, c.S2 + 8, c.V1);
                mem.WriteU32(c.S2 + 4, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.S2 + 4, c.V0);
                c.V0 = mem.ReadU32(c.SP + 272);
                if (CpuTracking) PgxpCpu.Lw(2, c.SP + 272, c.V0);
                // Same again for z into base+32, with a copy at SP+128.
                c.T9 = (1073741824) & 0xFFFFFFFF;
                if (CpuTracking) PgxpCpu.Lui(25, c.T9);
                t4 = c.T9;
                t3 = c.A0;
                if (t3 != 0)
                {
                    if (t4 == 0x80000000 && t3 == 0xFFFFFFFF)
                    {
                        c.LO = 0x80000000; c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)t4 / (int)t3); c.HI = (uint)((int)t4 % (int)t3);
                    }
                }
                if (CpuTracking) PgxpCpu.Div(25, 4, c.HI, c.LO, t4, t3, true);
                c.T9 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                t2 = c.V1;
                t3 = c.T9;
                long t21 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t21;
                c.HI = (uint)(t21 >> 32);
                if (CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, t2, t3, true);
                c.V0 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.V0;
                t1 = t2 >> 24;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, t2);
                t2 = c.T9;
                t1 = (t2 << 8) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, t2);
                t3 = c.T9;
                t4 = c.V0;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, t3, t4);
                mem.WriteU32(c.SP + 128, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 128, c.V0);
                mem.WriteU32(c.S2 + 8, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.S2 + 8, c.V0);
            }
            // The length (0 if skipped) goes to SP+104 and base+36. A0 then becomes S3 + 4*S4, the
            // slot whose word 88 holds the length stored earlier for this index.
            t2 = c.S4;
            t1 = (t2 << 2) & 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Sll(2, 20, 2, c.V0, t2);
            mem.WriteU32(c.SP + 104, c.A0);
            if (CpuTracking) PgxpCpu.Sw(4, c.SP + 104, c.A0);
            mem.WriteU32(c.S1 + 36, c.A0);
            if (CpuTracking) PgxpCpu.Sw(4, c.S1 + 36, c.A0);
            t3 = c.V0;
            t4 = c.S3;
            t1 = (t3 + t4) & 0xFFFFFFFF;
            c.A0 = t1;
            if (CpuTracking) PgxpCpu.Add(4, 2, 19, c.A0, t3, t4);
            // base+92 = new length - stored length, a wrapping 32-bit difference tested as signed.
            // For example, a stored 300 and a new 320 give +20.
            c.V0 = mem.ReadU32(c.S1 + 36);
            if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 36, c.V0);
            c.V1 = mem.ReadU32(c.A0 + 88);
            if (CpuTracking) PgxpCpu.Lw(3, c.A0 + 88, c.V1);
            t2 = c.V0;
            t3 = c.V1;
            t1 = (t2 - t3) & 0xFFFFFFFF;
            c.V0 = t1;
            if (CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t2, t3);
            mem.WriteU32(c.S1 + 92, c.V0);
            if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 92, c.V0);
            c.V1 = mem.ReadU32(c.S1 + 92);
            if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 92, c.V1);
            // When the difference is zero or negative, the new length replaces the stored word at
            // S3 + 4*S4 + 88 and nothing else happens. When it is positive, the stored word is
            // left unchanged and the projection block runs.
            if ((int)c.V1 <= 0)
            {
                mem.WriteU32(c.SP + 112, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 112, c.V0);
                c.V0 = mem.ReadU32(c.S1 + 36);
                if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 36, c.V0);
                mem.WriteU32(c.A0 + 88, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.A0 + 88, c.V0);
            }
            else
            {
                mem.WriteU32(c.SP + 112, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 112, c.V0);
                // Dot product of the second vector (base+68..76) with the scaled difference
                // (base+24..32). Each term is (a*b) >> 6, taken the same 64-bit way as the
                // squares; for example 640 * 15 = 9600 and 9600 >> 6 = 150.
                c.V1 = mem.ReadU32(c.S1 + 68);
                if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 68, c.V1);
                c.V0 = mem.ReadU32(c.S1 + 24);
                if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 24, c.V0);
                c.T1 = mem.ReadU32(c.SP + 280);
                if (CpuTracking) PgxpCpu.Lw(9, c.SP + 280, c.T1);
                t2 = c.V1;
                t3 = c.V0;
                long t22 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t22;
                c.HI = (uint)(t22 >> 32);
                if (CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, t2, t3, true);
                c.T1 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.T1;
                t1 = t2 >> 6;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, t2);
                t2 = c.T9;
                t1 = (t2 << 26) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
                t3 = c.T9;
                t4 = c.T1;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                c.V1 = c.T1;
                if (CpuTracking) PgxpCpu.Move(3, 9, c.V1);
                c.A0 = mem.ReadU32(c.S1 + 72);
                if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 72, c.A0);
                c.V0 = mem.ReadU32(c.S1 + 28);
                if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 28, c.V0);
                c.T1 = mem.ReadU32(c.SP + 288);
                if (CpuTracking) PgxpCpu.Lw(9, c.SP + 288, c.T1);
                mem.WriteU32(c.SP + 136, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.SP + 136, c.V1);
                t2 = c.A0;
                t3 = c.V0;
                long t23 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t23;
                c.HI = (uint)(t23 >> 32);
                if (CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, t2, t3, true);
                c.T1 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.T1;
                t1 = t2 >> 6;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, t2);
                t2 = c.T9;
                t1 = (t2 << 26) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
                t3 = c.T9;
                t4 = c.T1;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                c.V0 = c.T1;
                if (CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                // V1 now holds the first two dot terms; SP+128 and SP+144 receive copies.
                t3 = c.V1;
                t4 = c.V0;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.V1 = t1;
                if (CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t3, t4);
                mem.WriteU32(c.SP + 144, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 144, c.V0);
                mem.WriteU32(c.SP + 128, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.SP + 128, c.V1);
                c.A0 = mem.ReadU32(c.S1 + 76);
                if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 76, c.A0);
                c.V0 = mem.ReadU32(c.S1 + 32);
                if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 32, c.V0);
                c.T1 = mem.ReadU32(c.SP + 296);
                if (CpuTracking) PgxpCpu.Lw(9, c.SP + 296, c.T1);
                t2 = c.A0;
                t3 = c.V0;
                long t24 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t24;
                c.HI = (uint)(t24 >> 32);
                if (CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, t2, t3, true);
                c.T1 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.T1;
                t1 = t2 >> 6;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, t2);
                t2 = c.T9;
                t1 = (t2 << 26) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
                t3 = c.T9;
                t4 = c.T1;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                c.A1 = mem.ReadU32(c.S1 + 24);
                if (CpuTracking) PgxpCpu.Lw(5, c.S1 + 24, c.A1);
                c.A0 = c.T1;
                if (CpuTracking) PgxpCpu.Move(4, 9, c.A0);
                t3 = c.V1;
                t4 = c.A0;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.V1 = t1;
                if (CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t3, t4);
                // The dot sum is shifted left by 8 and stored at base+164 as D. This is a 32-bit
                // shift, so only dot values within ±2^23 keep every bit.
                t2 = c.V1;
                t1 = t2 << 8;
                t1 &= 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sll(2, 3, 8, c.V0, t2);
                mem.WriteU32(c.S1 + 164, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 164, c.V0);
                c.V0 = mem.ReadU32(c.S1 + 164);
                if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 164, c.V0);
                c.T1 = mem.ReadU32(c.SP + 304);
                if (CpuTracking) PgxpCpu.Lw(9, c.SP + 304, c.T1);
                mem.WriteU32(c.SP + 136, c.A0);
                if (CpuTracking) PgxpCpu.Sw(4, c.SP + 136, c.A0);
                mem.WriteU32(c.SP + 120, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.SP + 120, c.V1);
                // base+116 = (x' * D) >> 14, which is x' * dot >> 6. For example, x' = 15 and D =
                // 150 << 8 = 38400 give 576000 >> 14 = 35.
                t2 = c.A1;
                t3 = c.V0;
                long t25 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t25;
                c.HI = (uint)(t25 >> 32);
                if (CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, t2, t3, true);
                c.T1 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.T1;
                t1 = t2 >> 14;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, t2);
                t2 = c.T9;
                t1 = (t2 << 18) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, t2);
                t3 = c.T9;
                t4 = c.T1;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                c.V0 = c.T1;
                if (CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                mem.WriteU32(c.SP + 120, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 120, c.V0);
                // y' * D >> 14 goes to base+120, the second projected component.
                c.V1 = mem.ReadU32(c.S1 + 28);
                if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 28, c.V1);
                mem.WriteU32(c.S1 + 116, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 116, c.V0);
                c.V0 = mem.ReadU32(c.S1 + 164);
                if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 164, c.V0);
                c.T1 = mem.ReadU32(c.SP + 312);
                if (CpuTracking) PgxpCpu.Lw(9, c.SP + 312, c.T1);
                t2 = c.V1;
                t3 = c.V0;
                long t26 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t26;
                c.HI = (uint)(t26 >> 32);
                if (CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, t2, t3, true);
                c.T1 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.T1;
                t1 = t2 >> 14;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Srl(9, 9, 14, c.T1, t2);
                t2 = c.T9;
                t1 = (t2 << 18) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, t2);
                t3 = c.T9;
                t4 = c.T1;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.T1 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                // z' * D >> 14 goes through A1 to base+124, the third projected component.
                c.A0 = mem.ReadU32(c.S1 + 32);
                if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 32, c.A0);
                c.V1 = mem.ReadU32(c.S1 + 164);
                if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 164, c.V1);
                c.V0 = c.T1;
                if (CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                mem.WriteU32(c.SP + 128, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 128, c.V0);
                mem.WriteU32(c.S1 + 120, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 120, c.V0);
                c.A1 = mem.ReadU32(c.SP + 320);
                if (CpuTracking) PgxpCpu.Lw(5, c.SP + 320, c.A1);
                t2 = c.A0;
                t3 = c.V1;
                long t27 = (long)(int)t2 * (long)(int)t3;
                c.LO = (uint)t27;
                c.HI = (uint)(t27 >> 32);
                if (CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, t2, t3, true);
                c.A1 = c.LO;
                if (CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                c.T9 = c.HI;
                if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                t2 = c.A1;
                t1 = t2 >> 14;
                t1 &= 0xFFFFFFFF;
                c.A1 = t1;
                if (CpuTracking) PgxpCpu.Srl(5, 5, 14, c.A1, t2);
                t2 = c.T9;
                t1 = (t2 << 18) & 0xFFFFFFFF;
                c.T9 = t1;
                if (CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, t2);
                t3 = c.T9;
                t4 = c.A1;
                t1 = t3 | t4;
                t1 &= 0xFFFFFFFF;
                c.A1 = t1;
                if (CpuTracking) PgxpCpu.Bitwise(5, 25, 5, c.A1, t3, t4);
                // Subtracts the projection at base+116..124 from the second vector at base+68..76.
                // The remainders go to base+140, +144 and +148, with copies at SP+144, +152 and
                // +160.
                c.V0 = mem.ReadU32(c.S1 + 68);
                if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 68, c.V0);
                c.A2 = mem.ReadU32(c.S1 + 116);
                if (CpuTracking) PgxpCpu.Lw(6, c.S1 + 116, c.A2);
                c.V1 = mem.ReadU32(c.S1 + 72);
                if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 72, c.V1);
                c.A3 = mem.ReadU32(c.S1 + 120);
                if (CpuTracking) PgxpCpu.Lw(7, c.S1 + 120, c.A3);
                c.A0 = mem.ReadU32(c.S1 + 76);
                if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 76, c.A0);
                mem.WriteU32(c.S1 + 124, c.A1);
                if (CpuTracking) PgxpCpu.Sw(5, c.S1 + 124, c.A1);
                c.T0 = mem.ReadU32(c.S1 + 124);
                if (CpuTracking) PgxpCpu.Lw(8, c.S1 + 124, c.T0);
                mem.WriteU32(c.SP + 136, c.A1);
                if (CpuTracking) PgxpCpu.Sw(5, c.SP + 136, c.A1);
                t2 = c.V0;
                t3 = c.A2;
                t1 = (t2 - t3) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sub(2, 2, 6, c.V0, t2, t3);
                t2 = c.V1;
                t3 = c.A3;
                t1 = (t2 - t3) & 0xFFFFFFFF;
                c.V1 = t1;
                if (CpuTracking) PgxpCpu.Sub(3, 3, 7, c.V1, t2, t3);
                t2 = c.A0;
                t3 = c.T0;
                t1 = (t2 - t3) & 0xFFFFFFFF;
                c.A0 = t1;
                if (CpuTracking) PgxpCpu.Sub(4, 4, 8, c.A0, t2, t3);
                mem.WriteU32(c.SP + 144, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.SP + 144, c.V0);
                mem.WriteU32(c.S1 + 140, c.V0);
                if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 140, c.V0);
                mem.WriteU32(c.SP + 152, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.SP + 152, c.V1);
                mem.WriteU32(c.S1 + 144, c.V1);
                if (CpuTracking) PgxpCpu.Sw(3, c.S1 + 144, c.V1);
                mem.WriteU32(c.SP + 160, c.A0);
                if (CpuTracking) PgxpCpu.Sw(4, c.SP + 160, c.A0);
                mem.WriteU32(c.S1 + 148, c.A0);
                if (CpuTracking) PgxpCpu.Sw(4, c.S1 + 148, c.A0);
                // S2 stops pointing at base+24 here. It is reused for the entry offset 892*S4,
                // rebuilt with the same shift-and-subtract steps because S0 was consumed by the
                // exponent count.
                c.V1 = mem.ReadU32(c.S3 + 0);
                if (CpuTracking) PgxpCpu.Lw(3, c.S3 + 0, c.V1);
                t2 = c.S4;
                t1 = (t2 << 3) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sll(2, 20, 3, c.V0, t2);
                t3 = c.V0;
                t4 = c.S4;
                t1 = (t3 - t4) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sub(2, 2, 20, c.V0, t3, t4);
                t2 = c.V0;
                t1 = (t2 << 5) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, t2);
                t3 = c.V0;
                t4 = c.S4;
                t1 = (t3 - t4) & 0xFFFFFFFF;
                c.V0 = t1;
                if (CpuTracking) PgxpCpu.Sub(2, 2, 20, c.V0, t3, t4);
                t1 = c.V0;
                t2 = t1 << 2;
                t2 &= 0xFFFFFFFF;
                c.S2 = t2;
                if (CpuTracking) PgxpCpu.Sll(18, 2, 2, c.S2, t1);
                t3 = c.S2;
                t4 = c.V1;
                t1 = (t3 + t4) & 0xFFFFFFFF;
                c.V1 = t1;
                if (CpuTracking) PgxpCpu.Add(3, 18, 3, c.V1, t3, t4);
                // The pointer at word 628 of the entry is tested again. The final block runs only
                // when it is non-zero, so an entry without that pointer ends after the remainders
                // are stored.
                c.V0 = mem.ReadU32(c.V1 + 628);
                if (CpuTracking) PgxpCpu.Lw(2, c.V1 + 628, c.V0);
                if (c.V0 != 0)
                {
                    c.T1 = mem.ReadU32(c.SP + 328);
                    if (CpuTracking) PgxpCpu.Lw(9, c.SP + 328, c.T1);
                    // Word 4736 of the pointed-to block is read into V0 and copied to SP+184, +192
                    // and +200; those frame slots are overwritten further down.
                    t1 = c.V0 + 4736;
                    c.V0 = mem.ReadU32(t1);
                    if (CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
                    mem.WriteU32(c.SP + 200, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 200, c.V0);
                    mem.WriteU32(c.SP + 192, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 192, c.V0);
                    mem.WriteU32(c.SP + 184, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 184, c.V0);
                    // T9 = 2^30 / S5, the fourth argument. If S5 is zero the division is skipped
                    // and LO keeps the low word of the previous multiply, which is then used as
                    // the quotient.
                    c.T9 = (1073741824) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Lui(25, c.T9);
                    t4 = c.T9;
                    t3 = c.S5;
                    if (t3 != 0)
                    {
                        if (t4 == 0x80000000 && t3 == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000; c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)t4 / (int)t3); c.HI = (uint)((int)t4 % (int)t3);
                        }
                    }
                    if (CpuTracking) PgxpCpu.Div(25, 21, c.HI, c.LO, t4, t3, true);
                    c.T9 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
                    // k = -((w * (2^30 / S5)) >> 24), where w is the word at 4736, and then
                    // base+168 = k >> 8 arithmetic. For w = 512 and S5 = 1024: 2^30/1024 =
                    // 1048576, 512 * 1048576 >> 24 = 32, the negation gives -32, and -32 >> 8 =
                    // -1.
                    t2 = c.V0;
                    t3 = c.T9;
                    long t28 = (long)(int)t2 * (long)(int)t3;
                    c.LO = (uint)t28;
                    c.HI = (uint)(t28 >> 32);
                    if (CpuTracking) PgxpCpu.Mult(2, 25, c.HI, c.LO, t2, t3, true);
                    c.T1 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                    c.T9 = c.HI;
                    if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    t2 = c.T1;
                    t1 = t2 >> 8;
                    t1 &= 0xFFFFFFFF;
                    c.T1 = t1;
                    if (CpuTracking) PgxpCpu.Srl(9, 9, 8, c.T1, t2);
                    t2 = c.T9;
                    t1 = (t2 << 24) & 0xFFFFFFFF;
                    c.T9 = t1;
                    if (CpuTracking) PgxpCpu.Sll(25, 25, 24, c.T9, t2);
                    t3 = c.T9;
                    t4 = c.T1;
                    t1 = t3 | t4;
                    t1 &= 0xFFFFFFFF;
                    c.T1 = t1;
                    if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                    c.V1 = mem.ReadU32(c.S1 + 68);
                    if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 68, c.V1);
                    c.A0 = mem.ReadU32(c.S1 + 140);
                    if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 140, c.A0);
                    c.V0 = c.T1;
                    if (CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                    mem.WriteU32(c.SP + 176, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 176, c.V0);
                    t2 = c.V0;
                    t1 = (0 - t2) & 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, t2);
                    mem.WriteU32(c.SP + 168, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 168, c.V0);
                    t2 = c.V0;
                    t1 = (uint)((int)t2 >> 8);
                    t1 &= 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Sra(2, 2, 8, c.V0, t2);
                    mem.WriteU32(c.S1 + 168, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 168, c.V0);
                    c.T1 = mem.ReadU32(c.SP + 336);
                    if (CpuTracking) PgxpCpu.Lw(9, c.SP + 336, c.T1);
                    // base+68 - base+140 equals the projected x at base+116, since base+140 was
                    // set to base+68 - base+116 and neither word is written in between.
                    t2 = c.V1;
                    t3 = c.A0;
                    t1 = (t2 - t3) & 0xFFFFFFFF;
                    c.V1 = t1;
                    if (CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t2, t3);
                    mem.WriteU32(c.SP + 184, c.V1);
                    if (CpuTracking) PgxpCpu.Sw(3, c.SP + 184, c.V1);
                    c.V0 = mem.ReadU32(c.S1 + 168);
                    if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 168, c.V0);
                    // base+152 = (factor * projected x) >> 6, where the factor is the word at
                    // base+168, using the 64-bit product. The y and z components follow into
                    // base+156 and A2 the same way.
                    t2 = c.V0;
                    t3 = c.V1;
                    long t29 = (long)(int)t2 * (long)(int)t3;
                    c.LO = (uint)t29;
                    c.HI = (uint)(t29 >> 32);
                    if (CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, t2, t3, true);
                    c.T1 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                    c.T9 = c.HI;
                    if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    t2 = c.T1;
                    t1 = t2 >> 6;
                    t1 &= 0xFFFFFFFF;
                    c.T1 = t1;
                    if (CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, t2);
                    t2 = c.T9;
                    t1 = (t2 << 26) & 0xFFFFFFFF;
                    c.T9 = t1;
                    if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
                    t3 = c.T9;
                    t4 = c.T1;
                    t1 = t3 | t4;
                    t1 &= 0xFFFFFFFF;
                    c.T1 = t1;
                    if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                    c.V1 = mem.ReadU32(c.S1 + 72);
                    if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 72, c.V1);
                    c.A0 = mem.ReadU32(c.S1 + 144);
                    if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 144, c.A0);
                    c.V0 = c.T1;
                    if (CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                    mem.WriteU32(c.SP + 168, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 168, c.V0);
                    mem.WriteU32(c.S1 + 152, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 152, c.V0);
                    c.T1 = mem.ReadU32(c.SP + 344);
                    if (CpuTracking) PgxpCpu.Lw(9, c.SP + 344, c.T1);
                    t2 = c.V1;
                    t3 = c.A0;
                    t1 = (t2 - t3) & 0xFFFFFFFF;
                    c.V1 = t1;
                    if (CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t2, t3);
                    mem.WriteU32(c.SP + 192, c.V1);
                    if (CpuTracking) PgxpCpu.Sw(3, c.SP + 192, c.V1);
                    c.V0 = mem.ReadU32(c.S1 + 168);
                    if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 168, c.V0);
                    t2 = c.V0;
                    t3 = c.V1;
                    long t30 = (long)(int)t2 * (long)(int)t3;
                    c.LO = (uint)t30;
                    c.HI = (uint)(t30 >> 32);
                    if (CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, t2, t3, true);
                    c.T1 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(9, c.T1, c.LO);
                    c.T9 = c.HI;
                    if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    t2 = c.T1;
                    t1 = t2 >> 6;
                    t1 &= 0xFFFFFFFF;
                    c.T1 = t1;
                    if (CpuTracking) PgxpCpu.Srl(9, 9, 6, c.T1, t2);
                    t2 = c.T9;
                    t1 = (t2 << 26) & 0xFFFFFFFF;
                    c.T9 = t1;
                    if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
                    t3 = c.T9;
                    t4 = c.T1;
                    t1 = t3 | t4;
                    t1 &= 0xFFFFFFFF;
                    c.T1 = t1;
                    if (CpuTracking) PgxpCpu.Bitwise(9, 25, 9, c.T1, t3, t4);
                    c.V1 = mem.ReadU32(c.S1 + 76);
                    if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 76, c.V1);
                    c.A0 = mem.ReadU32(c.S1 + 148);
                    if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 148, c.A0);
                    c.V0 = c.T1;
                    if (CpuTracking) PgxpCpu.Move(2, 9, c.V0);
                    mem.WriteU32(c.SP + 184, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.SP + 184, c.V0);
                    mem.WriteU32(c.S1 + 156, c.V0);
                    if (CpuTracking) PgxpCpu.Sw(2, c.S1 + 156, c.V0);
                    c.A2 = mem.ReadU32(c.SP + 352);
                    if (CpuTracking) PgxpCpu.Lw(6, c.SP + 352, c.A2);
                    t2 = c.V1;
                    t3 = c.A0;
                    t1 = (t2 - t3) & 0xFFFFFFFF;
                    c.V1 = t1;
                    if (CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, t2, t3);
                    mem.WriteU32(c.SP + 208, c.V1);
                    if (CpuTracking) PgxpCpu.Sw(3, c.SP + 208, c.V1);
                    c.V0 = mem.ReadU32(c.S1 + 168);
                    if (CpuTracking) PgxpCpu.Lw(2, c.S1 + 168, c.V0);
                    t2 = c.V0;
                    t3 = c.V1;
                    long t31 = (long)(int)t2 * (long)(int)t3;
                    c.LO = (uint)t31;
                    c.HI = (uint)(t31 >> 32);
                    if (CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, t2, t3, true);
                    c.A2 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
                    c.T9 = c.HI;
                    if (CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                    t2 = c.A2;
                    t1 = t2 >> 6;
                    t1 &= 0xFFFFFFFF;
                    c.A2 = t1;
                    if (CpuTracking) PgxpCpu.Srl(6, 6, 6, c.A2, t2);
                    t2 = c.T9;
                    t1 = (t2 << 26) & 0xFFFFFFFF;
                    c.T9 = t1;
                    if (CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, t2);
                    t3 = c.T9;
                    t4 = c.A2;
                    t1 = t3 | t4;
                    t1 &= 0xFFFFFFFF;
                    c.A2 = t1;
                    if (CpuTracking) PgxpCpu.Bitwise(6, 25, 6, c.A2, t3, t4);
                    c.A1 = mem.ReadU32(c.S1 + 152);
                    if (CpuTracking) PgxpCpu.Lw(5, c.S1 + 152, c.A1);
                    // Each of the three products is divided by 4 with signed division, which
                    // truncates toward zero: -7 / 4 gives -1, where an arithmetic shift would give
                    // -2.
                    c.V0 = 0 | 4;
                    c.V0 &= 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, 0);
                    t2 = c.A1;
                    t3 = c.V0;
                    if (t3 != 0)
                    {
                        if (t2 == 0x80000000 && t3 == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000; c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)t2 / (int)t3); c.HI = (uint)((int)t2 % (int)t3);
                        }
                    }
                    if (CpuTracking) PgxpCpu.Div(5, 2, c.HI, c.LO, t2, t3, true);
                    // These checks call Bios.Break only for a zero divisor or for 0x80000000 / -1.
                    // Neither can happen with the fixed divisor 4 held in V0.
                    if (c.V0 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = (0xFFFFFFFF) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V0 != c.At)
                    {
                        c.At = (2147483648) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = (2147483648) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.A1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                    c.A0 = mem.ReadU32(c.S1 + 156);
                    if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 156, c.A0);
                    t2 = c.A0;
                    t3 = c.V0;
                    if (t3 != 0)
                    {
                        if (t2 == 0x80000000 && t3 == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000; c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)t2 / (int)t3); c.HI = (uint)((int)t2 % (int)t3);
                        }
                    }
                    if (CpuTracking) PgxpCpu.Div(4, 2, c.HI, c.LO, t2, t3, true);
                    if (c.V0 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = (0xFFFFFFFF) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V0 != c.At)
                    {
                        c.At = (2147483648) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = (2147483648) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.A0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                    // z goes through memory at base+160 before its division, unlike x and y, which
                    // are divided straight from the loaded words.
                    mem.WriteU32(c.S1 + 160, c.A2);
                    if (CpuTracking) PgxpCpu.Sw(6, c.S1 + 160, c.A2);
                    c.V1 = mem.ReadU32(c.S1 + 160);
                    if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 160, c.V1);
                    t2 = c.V1;
                    t3 = c.V0;
                    if (t3 != 0)
                    {
                        if (t2 == 0x80000000 && t3 == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000; c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)t2 / (int)t3); c.HI = (uint)((int)t2 % (int)t3);
                        }
                    }
                    if (CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t2, t3, true);
                    if (c.V0 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = (0xFFFFFFFF) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V0 != c.At)
                    {
                        c.At = (2147483648) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = (2147483648) & 0xFFFFFFFF;
                        if (CpuTracking) PgxpCpu.Lui(1, c.At);
                        if (c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                    // The quotients replace base+152, +156 and +160, with copies at SP+208, +216
                    // and +224; SP+192 keeps z from before the division.
                    mem.WriteU32(c.SP + 192, c.A2);
                    if (CpuTracking) PgxpCpu.Sw(6, c.SP + 192, c.A2);
                    mem.WriteU32(c.SP + 208, c.A1);
                    if (CpuTracking) PgxpCpu.Sw(5, c.SP + 208, c.A1);
                    mem.WriteU32(c.S1 + 152, c.A1);
                    if (CpuTracking) PgxpCpu.Sw(5, c.S1 + 152, c.A1);
                    mem.WriteU32(c.SP + 216, c.A0);
                    if (CpuTracking) PgxpCpu.Sw(4, c.SP + 216, c.A0);
                    mem.WriteU32(c.S1 + 156, c.A0);
                    if (CpuTracking) PgxpCpu.Sw(4, c.S1 + 156, c.A0);
                    mem.WriteU32(c.SP + 224, c.V1);
                    if (CpuTracking) PgxpCpu.Sw(3, c.SP + 224, c.V1);
                    mem.WriteU32(c.S1 + 160, c.V1);
                    if (CpuTracking) PgxpCpu.Sw(3, c.S1 + 160, c.V1);
                    // The entry address and its pointer at word 628 are rebuilt from S3 and the
                    // 892*S4 offset in S2, both of which survive calls.
                    c.V0 = mem.ReadU32(c.S3 + 0);
                    if (CpuTracking) PgxpCpu.Lw(2, c.S3 + 0, c.V0);
                    t2 = c.S2;
                    t3 = c.V0;
                    t1 = (t2 + t3) & 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Add(2, 18, 2, c.V0, t2, t3);
                    c.A0 = mem.ReadU32(c.V0 + 628);
                    if (CpuTracking) PgxpCpu.Lw(4, c.V0 + 628, c.A0);
                    t1 = c.S1;
                    c.S0 = (t1 + 152) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Addi(16, 17, 152, c.S0, t1);
                    // A2 = base+152 comes from S0, which is callee-saved, so the same address can
                    // be passed again after the first call without rebuilding it.
                    c.A2 = c.S0;
                    if (CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    // First func_80104C00 call: A0 = pointer + 152, A1 = 2, A2 = base+152.
                    t1 = 0 | 2;
                    t1 &= 0xFFFFFFFF;
                    c.A1 = t1;
                    if (CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, 0);
                    t1 = c.A0;
                    c.A0 = (c.A0 + 152) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Addi(4, 4, 152, c.A0, t1);
                    c.RA = (2148744580) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80104C00(c, m);
                    // After the call the three words at base+152..160 are read back, each
                    // multiplied by 3 (the low 32 bits of the signed product), and stored again
                    // with copies at SP+232..248. For example, -5 becomes -15.
                    c.A1 = mem.ReadU32(c.S1 + 152);
                    if (CpuTracking) PgxpCpu.Lw(5, c.S1 + 152, c.A1);
                    c.V0 = 0 | 3;
                    c.V0 &= 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, 0);
                    t2 = c.A1;
                    t3 = c.V0;
                    long t32 = (long)(int)t2 * (long)(int)t3;
                    c.LO = (uint)t32;
                    c.HI = (uint)(t32 >> 32);
                    if (CpuTracking) PgxpCpu.Mult(5, 2, c.HI, c.LO, t2, t3, true);
                    c.V1 = mem.ReadU32(c.S1 + 156);
                    if (CpuTracking) PgxpCpu.Lw(3, c.S1 + 156, c.V1);
                    c.A1 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                    t2 = c.V1;
                    t3 = c.V0;
                    long t33 = (long)(int)t2 * (long)(int)t3;
                    c.LO = (uint)t33;
                    c.HI = (uint)(t33 >> 32);
                    if (CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, t2, t3, true);
                    c.A0 = mem.ReadU32(c.S1 + 160);
                    if (CpuTracking) PgxpCpu.Lw(4, c.S1 + 160, c.A0);
                    c.V1 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                    t2 = c.A0;
                    t3 = c.V0;
                    long t34 = (long)(int)t2 * (long)(int)t3;
                    c.LO = (uint)t34;
                    c.HI = (uint)(t34 >> 32);
                    if (CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, t2, t3, true);
                    mem.WriteU32(c.SP + 232, c.A1);
                    if (CpuTracking) PgxpCpu.Sw(5, c.SP + 232, c.A1);
                    mem.WriteU32(c.S1 + 152, c.A1);
                    if (CpuTracking) PgxpCpu.Sw(5, c.S1 + 152, c.A1);
                    mem.WriteU32(c.SP + 240, c.V1);
                    if (CpuTracking) PgxpCpu.Sw(3, c.SP + 240, c.V1);
                    mem.WriteU32(c.S1 + 156, c.V1);
                    if (CpuTracking) PgxpCpu.Sw(3, c.S1 + 156, c.V1);
                    c.A0 = c.LO;
                    if (CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                    mem.WriteU32(c.SP + 248, c.A0);
                    if (CpuTracking) PgxpCpu.Sw(4, c.SP + 248, c.A0);
                    mem.WriteU32(c.S1 + 160, c.A0);
                    if (CpuTracking) PgxpCpu.Sw(4, c.S1 + 160, c.A0);
                    // The pointer is reloaded from the entry because A0 was not preserved across
                    // the previous call.
                    c.V0 = mem.ReadU32(c.S3 + 0);
                    if (CpuTracking) PgxpCpu.Lw(2, c.S3 + 0, c.V0);
                    t2 = c.S2;
                    t3 = c.V0;
                    t1 = (t2 + t3) & 0xFFFFFFFF;
                    c.V0 = t1;
                    if (CpuTracking) PgxpCpu.Add(2, 18, 2, c.V0, t2, t3);
                    c.A0 = mem.ReadU32(c.V0 + 628);
                    if (CpuTracking) PgxpCpu.Lw(4, c.V0 + 628, c.A0);
                    c.A2 = c.S0;
                    if (CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    // Second func_80104C00 call: the same pointer + 152 and base+152 address, now
                    // with A1 = 16.
                    t1 = 0 | 16;
                    t1 &= 0xFFFFFFFF;
                    c.A1 = t1;
                    if (CpuTracking) PgxpCpu.Ori(5, 0, 16, c.A1, 0);
                    t1 = c.A0;
                    c.A0 = (c.A0 + 152) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Addi(4, 4, 152, c.A0, t1);
                    c.RA = (2148744692) & 0xFFFFFFFF;
                    if (CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80104C00(c, m);
                }
            }
        }
        // Restores RA, FP and S7..S0 from the slots written at entry and releases the 400-byte
        // frame. Every path reaches this point, including the one taken when base+40 reads zero.
        c.RA = mem.ReadU32(c.SP + 396);
        if (CpuTracking) PgxpCpu.Lw(31, c.SP + 396, c.RA);
        c.FP = mem.ReadU32(c.SP + 392);
        if (CpuTracking) PgxpCpu.Lw(30, c.SP + 392, c.FP);
        c.S7 = mem.ReadU32(c.SP + 388);
        if (CpuTracking) PgxpCpu.Lw(23, c.SP + 388, c.S7);
        c.S6 = mem.ReadU32(c.SP + 384);
        if (CpuTracking) PgxpCpu.Lw(22, c.SP + 384, c.S6);
        c.S5 = mem.ReadU32(c.SP + 380);
        if (CpuTracking) PgxpCpu.Lw(21, c.SP + 380, c.S5);
        c.S4 = mem.ReadU32(c.SP + 376);
        if (CpuTracking) PgxpCpu.Lw(20, c.SP + 376, c.S4);
        c.S3 = mem.ReadU32(c.SP + 372);
        if (CpuTracking) PgxpCpu.Lw(19, c.SP + 372, c.S3);
        c.S2 = mem.ReadU32(c.SP + 368);
        if (CpuTracking) PgxpCpu.Lw(18, c.SP + 368, c.S2);
        c.S1 = mem.ReadU32(c.SP + 364);
        if (CpuTracking) PgxpCpu.Lw(17, c.SP + 364, c.S1);
        c.S0 = mem.ReadU32(c.SP + 360);
        if (CpuTracking) PgxpCpu.Lw(16, c.SP + 360, c.S0);
        t1 = c.SP;
        c.SP = (c.SP + 400) & 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Addi(29, 29, 400, c.SP, t1);
    }
}
