/*
 * Splits the value in A1 into its last three decimal digits and hands each digit, together with a
 * slot address, to func_8011A7EC. The slots are the words at offsets 0xC8, 0xC4 and 0xC0 from the
 * record pointer in A0. The mode word at offset 0xCC decides the layout. Mode 0 puts 10 in place
 * of leading zeros, mode 1 first passes 10 to all three slots and then places the digits according
 * to the value's size and the slot words, and mode 2 writes all three digits with zeros. Any other
 * mode makes no call. When tracking is on, each register and memory step is echoed to PgxpCpu, and
 * the caller's RA, FP and S0–S7 are saved in a 0x38-byte frame and restored before return.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011A0D4(CpuContext c, IMemory m)
    {
        // The cast needs the IMemory argument to be a PSMemory; any other implementation throws
        // InvalidCastException here. The original m is still what gets passed on to func_8011A7EC.
        PSMemory mem = (PSMemory)m;
        // Logs entry under this function's guest address for the execution trace.
        ExecutionTrace.Enter(0x8011a0d4);
        // Opens a 0x38-byte frame; offsets 0x10 through 0x34 later hold the ten saved registers
        // S0–S7, FP and RA.
        c.SP -= 0x38;
        // PGXP echo: the leading arguments are MIPS register numbers (29 SP, 30 FP, 2 V0, 3 V1,
        // 4–7 A0–A3, 16–23 S0–S7, 31 RA), followed by the result and source values; here the
        // source is the SP value from before the decrement.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFFFFFFC8u)), c.SP, c.SP + 0x38);
        mem.WriteU32(c.SP + 0x30, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x30, c.FP);
        // FP is used as a data register from here on and holds the input value; the caller's FP
        // was stored just above.
        c.FP = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(30, 5, c.FP);
        c.V0 = 0x10620000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The upper and lower halves build 0x10624DD3; __d1 keeps the value from before the OR for
        // the PGXP echo.
        var __d1 = c.V0; c.V0 = c.V0 | 0x4DD3;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)(0x4DD3)), c.V0, __d1);
        var __a20_0 = c.FP;
        var __a21_0 = c.V0;
        var __res20_0 = (long)(int)__a20_0 * (long)(int)__a21_0;
        c.LO = (uint)__res20_0;
        c.HI = (uint)((ulong)__res20_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(30, 2, c.HI, c.LO, __a20_0, __a21_0, true);
        c.A1 = 0x66660000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        var __d2 = c.A1; c.A1 = c.A1 | 0x6667;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, unchecked((ushort)(0x6667)), c.A1, __d2);
        var __a22_0 = c.FP;
        c.V0 = (uint)((int)c.FP >> 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 30, 31, c.V0, __a22_0);
        mem.WriteU32(c.SP + 0x2C, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x2C, c.S7);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(7, c.A3, c.HI);
        var __a23_0 = c.A3;
        c.V1 = (uint)((int)c.A3 >> 6);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 7, 6, c.V1, __a23_0);
        var __a24_0 = c.V1;
        var __a25_0 = c.V0;
        c.V1 = __a24_0 - __a25_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, __a24_0, __a25_0);
        var __a26_0 = c.V1;
        c.V0 = c.V1 << 5;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 5, c.V0, __a26_0);
        var __a27_0 = c.V0;
        var __a28_0 = c.V1;
        c.V0 = __a27_0 - __a28_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, __a27_0, __a28_0);
        var __a29_0 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __a29_0);
        var __a30_0 = c.V0;
        var __a31_0 = c.V1;
        c.V0 = __a30_0 + __a31_0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __a30_0, __a31_0);
        var __a34_0 = c.V0;
        c.V0 = c.V0 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __a34_0);
        var __a35_0 = c.FP;
        var __a36_0 = c.V0;
        // S7 is the remainder of the input by 1000 and has the input's sign. Example: 12345 gives
        // 345, and -12345 gives -345.
        c.S7 = __a35_0 - __a36_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(23, 30, 2, c.S7, __a35_0, __a36_0);
        var __a37_0 = c.S7;
        var __a38_0 = c.A1;
        var __res37_0 = (long)(int)__a37_0 * (long)(int)__a38_0;
        c.LO = (uint)__res37_0;
        c.HI = (uint)((ulong)__res37_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(23, 5, c.HI, c.LO, __a37_0, __a38_0, true);
        mem.WriteU32(c.SP + 0x14, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        mem.WriteU32(c.SP + 0x28, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x28, c.S6);
        var __a41_0 = c.S7;
        c.V0 = (uint)((int)c.S7 >> 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 23, 31, c.V0, __a41_0);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(7, c.A3, c.HI);
        var __a42_0 = c.A3;
        c.V1 = (uint)((int)c.A3 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 7, 2, c.V1, __a42_0);
        var __a43_0 = c.V1;
        var __a44_0 = c.V0;
        c.S6 = __a43_0 - __a44_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(22, 3, 2, c.S6, __a43_0, __a44_0);
        c.A0 = c.S6;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
        var __a48_0 = c.A0;
        var __a49_0 = c.A1;
        var __res48_0 = (long)(int)__a48_0 * (long)(int)__a49_0;
        c.LO = (uint)__res48_0;
        c.HI = (uint)((ulong)__res48_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 5, c.HI, c.LO, __a48_0, __a49_0, true);
        c.A2 = 0x51EB0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        var __d57 = c.A2; c.A2 = c.A2 | 0x851F;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, unchecked((ushort)(0x851F)), c.A2, __d57);
        // RA is saved because each call below overwrites c.RA.
        mem.WriteU32(c.SP + 0x34, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x34, c.RA);
        mem.WriteU32(c.SP + 0x24, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x24, c.S5);
        mem.WriteU32(c.SP + 0x20, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x20, c.S4);
        mem.WriteU32(c.SP + 0x1C, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
        mem.WriteU32(c.SP + 0x18, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
        var __a63_0 = c.A0;
        c.V0 = (uint)((int)c.A0 >> 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 31, c.V0, __a63_0);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(7, c.A3, c.HI);
        var __a64_0 = c.A3;
        c.V1 = (uint)((int)c.A3 >> 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 7, 2, c.V1, __a64_0);
        var __a65_0 = c.V1;
        var __a66_0 = c.V0;
        c.S4 = __a65_0 - __a66_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(20, 3, 2, c.S4, __a65_0, __a66_0);
        c.A1 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        var __a70_0 = c.A1;
        var __a71_0 = c.A2;
        var __res70_0 = (long)(int)__a70_0 * (long)(int)__a71_0;
        c.LO = (uint)__res70_0;
        c.HI = (uint)((ulong)__res70_0 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 6, c.HI, c.LO, __a70_0, __a71_0, true);
        mem.WriteU32(c.SP + 0x10, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
        c.FP = c.S7;
        if (Pgxp.CpuTracking) PgxpCpu.Move(30, 23, c.FP);
        var __a73_0 = c.A0;
        c.V0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 2, c.V0, __a73_0);
        var __a74_0 = c.V0;
        var __a75_0 = c.A0;
        c.V0 = __a74_0 + __a75_0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, __a74_0, __a75_0);
        var __a76_0 = c.V0;
        c.V0 = c.V0 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, __a76_0);
        var __a77_0 = c.S7;
        var __a78_0 = c.V0;
        c.S6 = __a77_0 - __a78_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(22, 23, 2, c.S6, __a77_0, __a78_0);
        var __a79_0 = c.A1;
        c.V0 = c.A1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 2, c.V0, __a79_0);
        var __a80_0 = c.V0;
        var __a81_0 = c.A1;
        c.V0 = __a80_0 + __a81_0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, __a80_0, __a81_0);
        var __a83_0 = c.V0;
        c.V0 = c.V0 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, __a83_0);
        var __a84_0 = c.A0;
        var __a85_0 = c.V0;
        c.S4 = __a84_0 - __a85_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(20, 4, 2, c.S4, __a84_0, __a85_0);
        var __a86_0 = c.A1;
        c.V0 = (uint)((int)c.A1 >> 31);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 31, c.V0, __a86_0);
        c.A3 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(7, c.A3, c.HI);
        var __a87_0 = c.A3;
        c.V1 = (uint)((int)c.A3 >> 5);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 7, 5, c.V1, __a87_0);
        var __a88_0 = c.V1;
        var __a89_0 = c.V0;
        c.S0 = __a88_0 - __a89_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 3, 2, c.S0, __a88_0, __a89_0);
        var __a90_0 = c.S0;
        c.V0 = c.S0 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 1, c.V0, __a90_0);
        var __a91_0 = c.V0;
        var __a92_0 = c.S0;
        c.V0 = __a91_0 + __a92_0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, __a91_0, __a92_0);
        var __a93_0 = c.V0;
        c.V0 = c.V0 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __a93_0);
        var __a94_0 = c.V0;
        var __a95_0 = c.S0;
        c.V0 = __a94_0 + __a95_0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, __a94_0, __a95_0);
        {
            // Reads the mode word at record+0xCC before any call, so the dispatch below uses the
            // value it had on entry.
            var __ad96_0 = c.S1 + 0xCC;
            c.V1 = mem.ReadU32(__ad96_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __ad96_0, c.V1);
        }
        var __a97_0 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __a97_0);
        var __a98_0 = c.A1;
        var __a99_0 = c.V0;
        c.S0 = __a98_0 - __a99_0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 5, 2, c.S0, __a98_0, __a99_0);
        c.V0 = 0x01;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0001)), c.V0, 0x0);
        int __stage;
        if (c.V1 == c.V0) {
            var __a100_0 = c.V1;
            c.V0 = (uint)((int)c.V1 < (int)0x02 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)(0x0002)), c.V0, __a100_0);
            var __a108_0 = c.S1;
            // Mode 1: the slot addresses are kept in S2, S3 and S5 because A0 and A1 are reloaded
            // before every call. Each slot is first passed the value 10.
            c.S2 = c.S1 + 0xC8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 17, unchecked((short)(0x00C8)), c.S2, __a108_0);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A1 = 0x0A;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(0x000A)), c.A1, 0x0);
            // c.RA is set to the guest return address before each call, matching what a
            // jump-and-link would leave.
            c.RA = 0x8011A24C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A24C);
            func_8011A7EC(c, m);
            var __a111_0 = c.S1;
            c.S3 = c.S1 + 0xC4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 17, unchecked((short)(0x00C4)), c.S3, __a111_0);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            c.A1 = 0x0A;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(0x000A)), c.A1, 0x0);
            c.RA = 0x8011A25C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A25C);
            func_8011A7EC(c, m);
            var __a112_0 = c.S1;
            c.S5 = c.S1 + 0xC0;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 17, unchecked((short)(0x00C0)), c.S5, __a112_0);
            c.A0 = c.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
            c.A1 = 0x0A;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(0x000A)), c.A1, 0x0);
            c.RA = 0x8011A26C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A26C);
            func_8011A7EC(c, m);
            var __a113_0 = c.S7;
            c.V0 = (uint)((int)c.S7 < (int)0x0A ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 23, unchecked((short)(0x000A)), c.V0, __a113_0);
            if (c.V0 == 0) {
                var __a116_0 = c.FP;
                c.V0 = (uint)((int)c.FP < (int)0x64 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 30, unchecked((short)(0x0064)), c.V0, __a116_0);
                // Remainder of 100 or more: hundreds go to +0xC8, tens to +0xC4, and A0 is pointed
                // at +0xC0 for the units write in stage 4.
                if (c.V0 == 0) {
                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.RA = 0x8011A2E4;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A2E4);
                    func_8011A7EC(c, m);
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    c.A1 = c.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                    c.RA = 0x8011A2F0;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A2F0);
                    func_8011A7EC(c, m);
                    c.A0 = c.S5;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                } else {
                    // Remainder from 10 to 99: this reads the +0xC8 word after the three calls
                    // that passed 10. If it is nonzero, tens go to +0xC8 and units to +0xC4; if it
                    // is zero, tens go to +0xC4 and units to +0xC0.
                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                    {
                        var __ad118_0 = c.S1 + 0xC8;
                        c.V0 = mem.ReadU32(__ad118_0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __ad118_0, c.V0);
                    }
                    if (c.V0 != 0) {
                        c.A1 = c.S4;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                        c.RA = 0x8011A2C0;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A2C0);
                        func_8011A7EC(c, m);
                        c.A0 = c.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    } else {
                        c.A0 = c.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                        c.A1 = c.S4;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                        c.RA = 0x8011A2D4;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A2D4);
                        func_8011A7EC(c, m);
                        c.A0 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                    }
                }
            } else {
                var __a114_0 = c.FP;
                c.V0 = (uint)((int)c.FP < (int)0x64 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 30, unchecked((short)(0x0064)), c.V0, __a114_0);
                {
                    // Below 10: the single units digit goes to +0xC8 if that word is nonzero,
                    // otherwise to +0xC4 if that word is nonzero, otherwise to +0xC0.
                    var __ad115_0 = c.S1 + 0xC8;
                    c.V0 = mem.ReadU32(__ad115_0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __ad115_0, c.V0);
                }
                if (c.V0 != 0) {
                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                } else {
                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                    {
                        var __ad122_0 = c.S1 + 0xC4;
                        c.V0 = mem.ReadU32(__ad122_0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __ad122_0, c.V0);
                    }
                    if (c.V0 != 0) {
                        c.A0 = c.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    } else {
                        c.A0 = c.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                        c.A0 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                    }
                }
            }
            // Every mode-1 path ends with only the units write in stage 4, with A0 already set to
            // the chosen slot.
            __stage = 4;
        } else {
            var __a101_0 = c.V1;
            // Signed compare: modes below 2 other than 0 are negative and go to stage 5, which
            // writes nothing.
            c.V0 = (uint)((int)c.V1 < (int)0x02 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)(0x0002)), c.V0, __a101_0);
            if (c.V0 != 0) {
                if (c.V1 != 0) {
                    __stage = 5;
                } else {
                    // Mode 0: the hundreds slot gets the digit, or 10 when that digit is 0.
                    // Example: 345 gives 3, and 45 gives 10.
                    if (c.S0 != 0) {
                        var __a107_0 = c.S1;
                        c.A0 = c.S1 + 0xC8;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C8)), c.A0, __a107_0);
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    } else {
                        var __a102_0 = c.S1;
                        c.A0 = c.S1 + 0xC8;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C8)), c.A0, __a102_0);
                        c.A1 = 0x0A;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(0x000A)), c.A1, 0x0);
                    }
                    c.RA = 0x8011A224;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A224);
                    func_8011A7EC(c, m);
                    // The tens slot gets the tens digit if it is nonzero, or 0 if the hundreds
                    // digit was nonzero (305 gives 3,0,5). Otherwise it gets 10 (5 gives 10,10,5).
                    // Stage 2 loads A1 from S4, while stage 3 keeps A1 = 10.
                    if (c.S4 != 0) {
                        var __a103_0 = c.S1;
                        c.A0 = c.S1 + 0xC4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C4)), c.A0, __a103_0);
                        __stage = 2;
                    } else {
                        var __a104_0 = c.S1;
                        c.A0 = c.S1 + 0xC4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C4)), c.A0, __a104_0);
                        if (c.S0 != 0) {
                            __stage = 2;
                        } else {
                            c.A1 = 0x0A;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(0x000A)), c.A1, 0x0);
                            __stage = 3;
                        }
                    }
                }
            } else {
                c.V0 = 0x02;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0002)), c.V0, 0x0);
                // Mode 2 enters at stage 1 and writes all three digits including zeros (5 gives
                // 0,0,5). Modes of 3 and above go to stage 5 and make no call.
                if (c.V1 == c.V0) {
                    var __a109_0 = c.S1;
                    c.A0 = c.S1 + 0xC8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C8)), c.A0, __a109_0);
                    __stage = 1;
                } else {
                    var __a110_0 = c.S1;
                    c.A0 = c.S1 + 0xC8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C8)), c.A0, __a110_0);
                    __stage = 5;
                }
            }
        }
        // Stage 1 writes the hundreds digit to +0xC8, then points A0 at +0xC4.
        if (__stage <= 1) {
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x8011A300;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A300);
            func_8011A7EC(c, m);
            var __a126_0 = c.S1;
            c.A0 = c.S1 + 0xC4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C4)), c.A0, __a126_0);
        }
        // Stage 2 supplies the tens digit; stage-3 entries arrive with A1 already set to 10.
        if (__stage <= 2) {
            c.A1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        }
        // Writes the tens slot, then points A0 at +0xC0.
        if (__stage <= 3) {
            c.RA = 0x8011A310;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A310);
            func_8011A7EC(c, m);
            var __a127_0 = c.S1;
            c.A0 = c.S1 + 0xC0;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(0x00C0)), c.A0, __a127_0);
        }
        // Writes the units digit to whichever slot A0 holds: +0xC0 in modes 0 and 2, or the slot
        // mode 1 chose.
        if (__stage <= 4) {
            c.A1 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 22, c.A1);
            c.RA = 0x8011A31C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8011A31C);
            func_8011A7EC(c, m);
        }
        {
            // Restores RA, FP and S0–S7 from the offsets they were saved to, so the digits and
            // slot addresses held in those registers are not returned to the caller.
            var __ad128_0 = c.SP + 0x34;
            c.RA = mem.ReadU32(__ad128_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __ad128_0, c.RA);
        }
        {
            var __ad129_0 = c.SP + 0x30;
            c.FP = mem.ReadU32(__ad129_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, __ad129_0, c.FP);
        }
        {
            var __ad130_0 = c.SP + 0x2C;
            c.S7 = mem.ReadU32(__ad130_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, __ad130_0, c.S7);
        }
        {
            var __ad131_0 = c.SP + 0x28;
            c.S6 = mem.ReadU32(__ad131_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, __ad131_0, c.S6);
        }
        {
            var __ad132_0 = c.SP + 0x24;
            c.S5 = mem.ReadU32(__ad132_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, __ad132_0, c.S5);
        }
        {
            var __ad133_0 = c.SP + 0x20;
            c.S4 = mem.ReadU32(__ad133_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, __ad133_0, c.S4);
        }
        {
            var __ad134_0 = c.SP + 0x1C;
            c.S3 = mem.ReadU32(__ad134_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, __ad134_0, c.S3);
        }
        {
            var __ad135_0 = c.SP + 0x18;
            c.S2 = mem.ReadU32(__ad135_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, __ad135_0, c.S2);
        }
        {
            var __ad136_0 = c.SP + 0x14;
            c.S1 = mem.ReadU32(__ad136_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __ad136_0, c.S1);
        }
        {
            var __ad137_0 = c.SP + 0x10;
            c.S0 = mem.ReadU32(__ad137_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __ad137_0, c.S0);
        }
        var __a138_0 = c.SP;
        c.SP -= 0xFFFFFFC8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x0038)), c.SP, __a138_0);
    }
}
