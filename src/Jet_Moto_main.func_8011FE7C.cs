/*
 * Resets per-player state in a block of guest memory based at S2. It clears two byte triples. It
 * divides a word by 5 and uses the quotient to choose one of four byte patterns, which it writes
 * into two more triples. Two loops then walk the entries of a table laid out every 0x3AC bytes
 * from S2. The second loop, bounded by the count at [S2], transforms a fixed vector through each
 * entry's data into per-entry words, copies 8-unit blocks with func_800EA0B0, and zeroes per-entry
 * fields. Last, it copies a few globals, calls the setup routines in a fixed order, and unwinds
 * the caller's stack frame. Every guest register and memory operation is mirrored to PgxpCpu when
 * Pgxp.CpuTracking is set.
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
    /// Takes the guest CPU state in c and guest memory in m, and reads and writes guest registers
    /// in place. On entry S2 must hold the table base and SP must point at a frame whose slots
    /// SP+0x40 through SP+0x64 hold the saved registers that the tail reloads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public unsafe static void func_8011FE7C(CpuContext c, IMemory m) {
        // Memory is accessed through PSMemory for the rest of the method, so passing any other
        // IMemory implementation throws InvalidCastException here.
        PSMemory pm = (PSMemory)m;
        // Records entry at the guest address this method stands for; the loop bodies below log
        // their own block addresses with ExecutionTrace.Block.
        ExecutionTrace.Enter(0x8011FE7CU);
        // A zero passed as the previous source value to the PGXP Ori mirror of loading the
        // constant 0xFF.
        uint reloc_symbol = 0x0;
        // V0 = 0xFF is the value stored into the third byte of each of the two triples written
        // just below.
        c.V0 = 0xFFu;
        // PGXP calls take standard MIPS register numbers (1 At, 2 V0, 3 V1, 4-6 A0-A2, 9 T1, 16-21
        // S0-S5, 31 RA, 0 the zero register) followed by the new value and the inputs, so every
        // register update must be mirrored with matching numbers.
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xFF, c.V0, reloc_symbol);
        // Every At = 0x10000 followed by At = S2 + At is one step that forms S2 + 0x10000; the
        // constant offset on the following access is added to it, so S2 + 0x10000 + 0xF10
        // addresses S2 + 0x10F10.
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x1000 = c.S2;
        uint _tmp_0x1001 = c.At;
        c.At = unchecked(_tmp_0x1000 + _tmp_0x1001);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1000, _tmp_0x1001);
        // Writes the first triple at S2+0x10F10..0x10F12 as 0, 0, 0xFF, taking the last byte from
        // V0.
        pm.WriteU8(c.At + 0xf10u, (byte)0);
        // Each guest byte store is followed by InvalidateMem so PGXP drops any precise value it
        // held for that address.
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0xf10u, 0u);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x1002 = c.S2;
        uint _tmp_0x1003 = c.At;
        c.At = unchecked(_tmp_0x1002 + _tmp_0x1003);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1002, _tmp_0x1003);
        pm.WriteU8(c.At + 0xf11u, (byte)0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0xf11u, 0u);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x1004 = c.S2;
        uint _tmp_0x1005 = c.At;
        c.At = unchecked(_tmp_0x1004 + _tmp_0x1005);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1004, _tmp_0x1005);
        pm.WriteU8(c.At + 0xf12u, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0xf12u, c.V0);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x1006 = c.S2;
        uint _tmp_0x1007 = c.At;
        c.At = unchecked(_tmp_0x1006 + _tmp_0x1007);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1006, _tmp_0x1007);
        // Writes the second triple at S2+0x117BC..0x117BE the same way: 0, 0 and then 0xFF from
        // V0.
        pm.WriteU8(c.At + 0x17bcu, (byte)0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x17bcu, 0u);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x1008 = c.S2;
        uint _tmp_0x1009 = c.At;
        c.At = unchecked(_tmp_0x1008 + _tmp_0x1009);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1008, _tmp_0x1009);
        pm.WriteU8(c.At + 0x17bdu, (byte)0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x17bdu, 0u);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x100a = c.S2;
        uint _tmp_0x100b = c.At;
        c.At = unchecked(_tmp_0x100a + _tmp_0x100b);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x100a, _tmp_0x100b);
        pm.WriteU8(c.At + 0x17beu, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x17beu, c.V0);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x100c = c.S2;
        uint _tmp_0x100d = c.At;
        c.At = unchecked(_tmp_0x100c + _tmp_0x100d);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x100c, _tmp_0x100d);
        // Loads the signed word at S2 + 0xF2B4 (0x10000 - 0xD4C); this is the value divided by 5
        // below.
        uint _tmp_0x100e = (c.At - 0xd4cu);
        c.V0 = pm.ReadU32(_tmp_0x100e);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x100e, c.V0);
        // V1 becomes 0x66666667, the reciprocal multiplier for a signed divide by 5: the high
        // product word shifted right once more gives the value times 2^-33 scaled by that
        // constant.
        c.V1 = 0x66660000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint _tmp_0x100f = c.V1;
        c.V1 = c.V1 | 0x6667u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)0x6667, c.V1, _tmp_0x100f);
        uint _tmp_0x1010 = c.V0;
        uint _tmp_0x1011 = c.V1;
        // Both operands are widened as signed 32-bit numbers, so the full 64-bit product fits in a
        // long; LO receives the low half and HI the high half, matching MIPS MULT.
        long _tmp_0x1012 = unchecked((long)(int)_tmp_0x1010 * (long)(int)_tmp_0x1011);
        c.LO = (uint)_tmp_0x1012;
        c.HI = (uint)(_tmp_0x1012 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, _tmp_0x1010, _tmp_0x1011, true);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x1013 = c.S2;
        uint _tmp_0x1014 = c.At;
        c.At = unchecked(_tmp_0x1013 + _tmp_0x1014);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1013, _tmp_0x1014);
        // Stores the undivided value at S2 + 0x14184 before V0 is reused for the sign mask.
        pm.WriteU32(c.At + 0x4184u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x4184u, c.V0);
        uint _tmp_0x1015 = c.V0;
        // An arithmetic shift by 31 gives 0 for a non-negative value and 0xFFFFFFFF (-1) for a
        // negative one.
        c.V0 = unchecked((uint)((int)c.V0 >> 31));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 31, c.V0, _tmp_0x1015);
        // Taking HI and shifting it right by 1 gives floor(x/5); subtracting the sign mask adds 1
        // for negative x, so the result is rounded toward zero. For x = 12: 12 * 0x66666667 >> 32
        // = 4, 4 >> 1 = 2, 2 - 0 = 2. For x = -7: HI = -3, -3 >> 1 = -2, -2 - (-1) = -1.
        c.T1 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(9, c.T1, c.HI);
        uint _tmp_0x1016 = c.T1;
        c.V1 = unchecked((uint)((int)c.T1 >> 1));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 9, 1, c.V1, _tmp_0x1016);
        uint _tmp_0x1017 = c.V1;
        uint _tmp_0x1018 = c.V0;
        c.V1 = unchecked(_tmp_0x1017 - _tmp_0x1018);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _tmp_0x1017, _tmp_0x1018);
        uint _tmp_0x1019 = 0x0;
        // V0 = 1 is the first quotient tested; the cases that follow select the bytes written to
        // the triples at S2+0x12BB4 and S2+0x13460.
        c.V0 = 0x1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1, c.V0, _tmp_0x1019);
        // Set by the quotient 0 and quotient 3 cases, which finish the second triple through the
        // shared block after the if chain instead of writing its last two bytes themselves.
        bool writeTail = false;
        // Quotient 1: both triples become 0, 0, 0xFF.
        if (c.V1 == c.V0) {
            uint _tmp_0x101a = c.V1;
            c.V0 = unchecked((uint)(((int)c.V1 < 2) ? 1 : 0));
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, _tmp_0x101a);
            uint _tmp_0x101b = 0x0;
            c.V0 = 0xffu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xff, c.V0, _tmp_0x101b);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x101c = c.S2;
            uint _tmp_0x101d = c.At;
            c.At = unchecked(_tmp_0x101c + _tmp_0x101d);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x101c, _tmp_0x101d);
            // Triple one is at S2+0x12BB4..0x12BB6 and triple two at S2+0x13460..0x13462; in each
            // selected case the two triples receive the same three bytes.
            pm.WriteU8(c.At + 0x2bb4u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb4u, 0u);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x101e = c.S2;
            uint _tmp_0x101f = c.At;
            c.At = unchecked(_tmp_0x101e + _tmp_0x101f);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x101e, _tmp_0x101f);
            pm.WriteU8(c.At + 0x2bb5u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb5u, 0u);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1020 = c.S2;
            uint _tmp_0x1021 = c.At;
            c.At = unchecked(_tmp_0x1020 + _tmp_0x1021);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1020, _tmp_0x1021);
            pm.WriteU8(c.At + 0x2bb6u, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb6u, c.V0);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1022 = c.S2;
            uint _tmp_0x1023 = c.At;
            c.At = unchecked(_tmp_0x1022 + _tmp_0x1023);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1022, _tmp_0x1023);
            pm.WriteU8(c.At + 0x3460u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460u, 0u);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1024 = c.S2;
            uint _tmp_0x1025 = c.At;
            c.At = unchecked(_tmp_0x1024 + _tmp_0x1025);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1024, _tmp_0x1025);
            pm.WriteU8(c.At + 0x3461u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3461u, 0u);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1026 = c.S2;
            uint _tmp_0x1027 = c.At;
            c.At = unchecked(_tmp_0x1026 + _tmp_0x1027);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1026, _tmp_0x1027);
            pm.WriteU8(c.At + 0x3462u, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3462u, c.V0);
            // S3 is the counter for the first loop below; every branch of this if chain leaves it
            // at 0, so that loop always runs exactly twice.
            c.S3 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        } else {
            uint _tmp_0x1028 = c.V1;
            // Signed test for quotient < 2; after quotient 1 has been ruled out, this covers
            // quotient 0 and negative quotients.
            c.V0 = unchecked((uint)(((int)c.V1 < 2) ? 1 : 0));
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)2, c.V0, _tmp_0x1028);
            if (c.V0 != 0) {
                // A negative quotient (the value was -5 or less) writes neither triple and only
                // resets S3.
                if (c.V1 != 0) {
                    c.S3 = 0x0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                } else {
                    c.S3 = 0x0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    uint _tmp_0x1029 = 0x0;
                    // Quotient 0 (values from -4 to 4): V1 = 0xFF and V0 = 0x80, giving 0xFF,
                    // 0x80, 0 in both triples. The second triple's last two bytes come from the
                    // writeTail block, which stores V0 (still 0x80) and then 0.
                    c.V1 = 0xffu;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0xff, c.V1, _tmp_0x1029);
                    uint _tmp_0x102a = 0x0;
                    c.V0 = 0x80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x80, c.V0, _tmp_0x102a);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x102b = c.S2;
                    uint _tmp_0x102c = c.At;
                    c.At = unchecked(_tmp_0x102b + _tmp_0x102c);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x102b, _tmp_0x102c);
                    pm.WriteU8(c.At + 0x2bb4u, (byte)(c.V1));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb4u, c.V1);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x102d = c.S2;
                    uint _tmp_0x102e = c.At;
                    c.At = unchecked(_tmp_0x102d + _tmp_0x102e);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x102d, _tmp_0x102e);
                    pm.WriteU8(c.At + 0x2bb5u, (byte)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb5u, c.V0);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x102f = c.S2;
                    uint _tmp_0x1030 = c.At;
                    c.At = unchecked(_tmp_0x102f + _tmp_0x1030);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x102f, _tmp_0x1030);
                    pm.WriteU8(c.At + 0x2bb6u, (byte)0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb6u, 0u);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x1031 = c.S2;
                    uint _tmp_0x1032 = c.At;
                    c.At = unchecked(_tmp_0x1031 + _tmp_0x1032);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1031, _tmp_0x1032);
                    pm.WriteU8(c.At + 0x3460u, (byte)(c.V1));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460u, c.V1);
                    // Defers the writes of S2+0x13461 and S2+0x13462 to the shared block after the
                    // if chain.
                    writeTail = true;
                }
            } else {
                uint _tmp_0x1033 = 0x0;
                c.V0 = 0x2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x2, c.V0, _tmp_0x1033);
                // Quotient 2 (values 10 to 14): V0 = 0xFF and V1 = 0x80, so both triples become
                // 0xFF, 0xFF, 0x80, all written directly.
                if (c.V1 == c.V0) {
                    uint _tmp_0x1034 = 0x0;
                    // V0 = 3 here is replaced by 0xFF at once and has no effect on the stored
                    // bytes.
                    c.V0 = 0x3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x3, c.V0, _tmp_0x1034);
                    uint _tmp_0x1035 = 0x0;
                    c.V0 = 0xffu;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xff, c.V0, _tmp_0x1035);
                    uint _tmp_0x1036 = 0x0;
                    c.V1 = 0x80u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0x80, c.V1, _tmp_0x1036);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x1037 = c.S2;
                    uint _tmp_0x1038 = c.At;
                    c.At = unchecked(_tmp_0x1037 + _tmp_0x1038);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1037, _tmp_0x1038);
                    pm.WriteU8(c.At + 0x2bb4u, (byte)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb4u, c.V0);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x1039 = c.S2;
                    uint _tmp_0x103a = c.At;
                    c.At = unchecked(_tmp_0x1039 + _tmp_0x103a);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1039, _tmp_0x103a);
                    pm.WriteU8(c.At + 0x2bb5u, (byte)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb5u, c.V0);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x103b = c.S2;
                    uint _tmp_0x103c = c.At;
                    c.At = unchecked(_tmp_0x103b + _tmp_0x103c);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x103b, _tmp_0x103c);
                    pm.WriteU8(c.At + 0x2bb6u, (byte)(c.V1));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb6u, c.V1);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x103d = c.S2;
                    uint _tmp_0x103e = c.At;
                    c.At = unchecked(_tmp_0x103d + _tmp_0x103e);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x103d, _tmp_0x103e);
                    pm.WriteU8(c.At + 0x3460u, (byte)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460u, c.V0);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x103f = c.S2;
                    uint _tmp_0x1040 = c.At;
                    c.At = unchecked(_tmp_0x103f + _tmp_0x1040);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x103f, _tmp_0x1040);
                    pm.WriteU8(c.At + 0x3461u, (byte)(c.V0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3461u, c.V0);
                    c.At = 0x10000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _tmp_0x1041 = c.S2;
                    uint _tmp_0x1042 = c.At;
                    c.At = unchecked(_tmp_0x1041 + _tmp_0x1042);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1041, _tmp_0x1042);
                    pm.WriteU8(c.At + 0x3462u, (byte)(c.V1));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3462u, c.V1);
                    c.S3 = 0x0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                } else {
                    uint _tmp_0x1043 = 0x0;
                    c.V0 = 0x3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x3, c.V0, _tmp_0x1043);
                    // Quotient 3 (values 15 to 19): both triples become 0, 0xFF, 0; the writeTail
                    // block stores V0 = 0xFF at S2+0x13461 and 0 at S2+0x13462.
                    if (c.V1 == c.V0) {
                        uint _tmp_0x1044 = 0x0;
                        c.V0 = 0xffu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xff, c.V0, _tmp_0x1044);
                        c.At = 0x10000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint _tmp_0x1045 = c.S2;
                        uint _tmp_0x1046 = c.At;
                        c.At = unchecked(_tmp_0x1045 + _tmp_0x1046);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1045, _tmp_0x1046);
                        pm.WriteU8(c.At + 0x2bb4u, (byte)0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb4u, 0u);
                        c.At = 0x10000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint _tmp_0x1047 = c.S2;
                        uint _tmp_0x1048 = c.At;
                        c.At = unchecked(_tmp_0x1047 + _tmp_0x1048);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1047, _tmp_0x1048);
                        pm.WriteU8(c.At + 0x2bb5u, (byte)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb5u, c.V0);
                        c.At = 0x10000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint _tmp_0x1049 = c.S2;
                        uint _tmp_0x104a = c.At;
                        c.At = unchecked(_tmp_0x1049 + _tmp_0x104a);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1049, _tmp_0x104a);
                        pm.WriteU8(c.At + 0x2bb6u, (byte)0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x2bb6u, 0u);
                        c.At = 0x10000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint _tmp_0x104b = c.S2;
                        uint _tmp_0x104c = c.At;
                        c.At = unchecked(_tmp_0x104b + _tmp_0x104c);
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x104b, _tmp_0x104c);
                        pm.WriteU8(c.At + 0x3460u, (byte)0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3460u, 0u);
                        writeTail = true;
                    } else {
                        // A quotient of 4 or more writes neither triple; only V0 and S3 are set.
                        uint _tmp_0x104d = 0x0;
                        c.V0 = 0xffu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xff, c.V0, _tmp_0x104d);
                        c.S3 = 0x0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    }
                }
            }
        }
        // Shared tail for quotients 0 and 3: the middle byte of the second triple takes whatever
        // V0 holds (0x80 or 0xFF), the last byte is zeroed, and S3 is reset.
        if (writeTail) {
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x104e = c.S2;
            uint _tmp_0x104f = c.At;
            c.At = unchecked(_tmp_0x104e + _tmp_0x104f);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x104e, _tmp_0x104f);
            pm.WriteU8(c.At + 0x3461u, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3461u, c.V0);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1050 = c.S2;
            uint _tmp_0x1051 = c.At;
            c.At = unchecked(_tmp_0x1050 + _tmp_0x1051);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x1050, _tmp_0x1051);
            pm.WriteU8(c.At + 0x3462u, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x3462u, 0u);
            c.S3 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        }
        // V1 walks the table entries for the first loop, starting at S2 and stepping by 0x3AC.
        c.V1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 18, c.V1);
        // S3 starts at 0 and the loop breaks once it reaches 2, so this visits exactly the entries
        // at S2 and S2+0x3AC.
        while (true) {
            // Each loop iteration logs its block address and polls guest interrupts before doing
            // any work.
            ExecutionTrace.Block(0x8012036CU);
            Interrupts.Poll(c, m);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1052 = c.V1;
            uint _tmp_0x1053 = c.At;
            c.At = unchecked(_tmp_0x1052 + _tmp_0x1053);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 3, 1, c.At, _tmp_0x1052, _tmp_0x1053);
            // Each entry holds a guest pointer at entry + 0xF310 (0x10000 - 0xCF0).
            uint _tmp_0x1054 = (c.At - 0xcf0u);
            c.V0 = pm.ReadU32(_tmp_0x1054);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1054, c.V0);
            // A null (zero) pointer is skipped; otherwise the byte at pointer + 0x26 is cleared.
            if (c.V0 != 0) {
                pm.WriteU8(c.V0 + 0x26u, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x26u, 0u);
            }
            uint _tmp_0x1055 = c.S3;
            c.S3 = unchecked(c.S3 + 0x1u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)0x1, c.S3, _tmp_0x1055);
            uint _tmp_0x1056 = c.S3;
            // Unsigned compare: the loop continues while the incremented counter is below 2, so it
            // breaks after the second entry.
            c.V0 = unchecked((uint)((c.S3 < 0x2u) ? 1 : 0));
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 19, (ushort)0x2, c.V0, _tmp_0x1056);
            if (c.V0 == 0) break;
            uint _tmp_0x1057 = c.V1;
            c.V1 = unchecked(c.V1 + 0x3acu);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x3ac, c.V1, _tmp_0x1057);
        }
        uint _tmp_0x1058 = c.V1;
        c.V1 = unchecked(c.V1 + 0x3acu);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x3ac, c.V1, _tmp_0x1058);
        // S3 is reused as the entry counter for the second loop.
        c.S3 = 0x0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        // S4 = 0x801E0000 - 0x3150 = 0x801DCEB0, a three-word input vector that this loop rebuilds
        // on each pass.
        c.S4 = 0x801e0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
        uint _tmp_0x1059 = c.S4;
        c.S4 = unchecked(c.S4 - 0x3150u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)(-0x3150), c.S4, _tmp_0x1059);
        // S5 = 0x801DCEBC, the three words just after S4's vector; ApplyTransposeMatrixLV gets it
        // as its third argument, and its words are summed into each entry below.
        c.S5 = 0x801e0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
        uint _tmp_0x105a = c.S5;
        c.S5 = unchecked(c.S5 - 0x3144u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)(-0x3144), c.S5, _tmp_0x105a);
        // S1 walks the entries of the second loop, starting at S2 with a stride of 0x3AC.
        c.S1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
        // The loop bound is the word at [S2], reread on every pass; it is compared unsigned with
        // S3, so a count of 0 skips the body.
        while (true) {
            ExecutionTrace.Block(0x801203B0U);
            Interrupts.Poll(c, m);
            uint _tmp_0x105b = c.S2;
            c.V0 = pm.ReadU32(_tmp_0x105b);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x105b, c.V0);
            uint _tmp_0x105c = c.S3;
            uint _tmp_0x105d = c.V0;
            c.V0 = unchecked((uint)((_tmp_0x105c < _tmp_0x105d) ? 1 : 0));
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, _tmp_0x105c, _tmp_0x105d);
            if (c.V0 == 0) break;
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x105e = c.S1;
            uint _tmp_0x105f = c.At;
            c.At = unchecked(_tmp_0x105e + _tmp_0x105f);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x105e, _tmp_0x105f);
            // Each entry stores an index k at entry + 0xF2B0 (0x10000 - 0xD50); it selects a
            // 892-byte record and two 8-byte slots in the tables used later.
            uint _tmp_0x1060 = (c.At - 0xd50u);
            c.V0 = pm.ReadU32(_tmp_0x1060);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1060, c.V0);
            // Computes 223 * k with shifts and subtractions: (8k - k) * 32 - k. For k = 2: 16 - 2
            // = 14, 14 * 32 = 448, 448 - 2 = 446.
            uint _tmp_0x1061 = c.V0;
            c.V1 = unchecked(c.V0 << 3);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, _tmp_0x1061);
            uint _tmp_0x1062 = c.V1;
            uint _tmp_0x1063 = c.V0;
            c.V1 = unchecked(_tmp_0x1062 - _tmp_0x1063);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _tmp_0x1062, _tmp_0x1063);
            uint _tmp_0x1064 = c.V1;
            c.V1 = unchecked(c.V1 << 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, c.V1, _tmp_0x1064);
            uint _tmp_0x1065 = c.V1;
            uint _tmp_0x1066 = c.V0;
            c.V1 = unchecked(_tmp_0x1065 - _tmp_0x1066);
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _tmp_0x1065, _tmp_0x1066);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1067 = c.S1;
            uint _tmp_0x1068 = c.At;
            c.At = unchecked(_tmp_0x1067 + _tmp_0x1068);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x1067, _tmp_0x1068);
            uint _tmp_0x1069 = (c.At - 0xcf0u);
            c.V0 = pm.ReadU32(_tmp_0x1069);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1069, c.V0);
            uint _tmp_0x106a = c.V1;
            // Shifting left by 2 makes the offset 892 * k and adding 0x28FC gives the record
            // offset; for k = 2 that is 1784 + 0x28FC = 0x2FF4, so S0 becomes S2 + 0x2FF4.
            c.V1 = unchecked(c.V1 << 2);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _tmp_0x106a);
            uint _tmp_0x106b = c.V1;
            c.V1 = unchecked(c.V1 + 0x28fcu);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x28fc, c.V1, _tmp_0x106b);
            // Both branches set S0 = S2 + 892k + 0x28FC. When the entry's pointer at entry +
            // 0xF310 is non-zero, it is reread and the byte at pointer + 0x26 is cleared, the same
            // step as the first loop.
            if (c.V0 == 0) {
                uint _tmp_0x106c = c.S2;
                uint _tmp_0x106d = c.V1;
                c.S0 = unchecked(_tmp_0x106c + _tmp_0x106d);
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, _tmp_0x106c, _tmp_0x106d);
            } else {
                uint _tmp_0x106e = c.S2;
                uint _tmp_0x106f = c.V1;
                c.S0 = unchecked(_tmp_0x106e + _tmp_0x106f);
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, _tmp_0x106e, _tmp_0x106f);
                c.At = 0x10000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _tmp_0x1070 = c.S1;
                uint _tmp_0x1071 = c.At;
                c.At = unchecked(_tmp_0x1070 + _tmp_0x1071);
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x1070, _tmp_0x1071);
                uint _tmp_0x1072 = (c.At - 0xcf0u);
                c.V0 = pm.ReadU32(_tmp_0x1072);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1072, c.V0);
                pm.WriteU8(c.V0 + 0x26u, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x26u, 0u);
            }
            // Rebuilds the input vector at S4 as the words 0, 0xFFFFE0C0 (-8000 as a signed word)
            // and 0x3C0 (960) before each transform.
            c.V0 = 0xffffe0c0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            pm.WriteU32(c.S4 + 0x4u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 0x4u, c.V0);
            uint _tmp_0x1073 = 0x0;
            c.V0 = 0x3c0u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x3c0, c.V0, _tmp_0x1073);
            pm.WriteU32(c.S4, 0x0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0x0u);
            pm.WriteU32(c.S4 + 0x8u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 0x8u, c.V0);
            // The record holds a pointer at S0 + 0x278; the first argument is that pointer plus
            // 0x80, with S4 and S5 passed as the second and third.
            uint _tmp_0x1074 = c.S0 + 0x278u;
            c.A0 = pm.ReadU32(_tmp_0x1074);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp_0x1074, c.A0);
            c.A1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
            c.A2 = c.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
            uint _tmp_0x1075 = c.A0;
            c.A0 = unchecked(c.A0 + 0x80u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x80, c.A0, _tmp_0x1075);
            // RA is set to the guest return address of each call so that guest code run inside the
            // callee sees the same link value as the original call.
            c.RA = 0x8012043CU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyTransposeMatrixLV(c, m);
            // Reloads the record's pointer p and adds the words at p+0xA8 and S5 to form the first
            // of three per-entry words, stored at entry + 0xEF98 (0x10000 - 0x1068).
            uint _tmp_0x1076 = c.S0 + 0x278u;
            c.V0 = pm.ReadU32(_tmp_0x1076);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1076, c.V0);
            uint _tmp_0x1077 = c.S5;
            c.V1 = pm.ReadU32(_tmp_0x1077);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp_0x1077, c.V1);
            uint _tmp_0x1078 = c.V0 + 0xa8u;
            c.V0 = pm.ReadU32(_tmp_0x1078);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1078, c.V0);
            uint _tmp_0x1079 = c.V0;
            uint _tmp_0x107a = c.V1;
            c.V0 = unchecked(_tmp_0x1079 + _tmp_0x107a);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _tmp_0x1079, _tmp_0x107a);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x107b = c.S1;
            uint _tmp_0x107c = c.At;
            c.At = unchecked(_tmp_0x107b + _tmp_0x107c);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x107b, _tmp_0x107c);
            pm.WriteU32(c.At - 0x1068u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1068u, c.V0);
            // Second word: the word at p+0xAC plus the word at 0x801DCEC0 (S5+4), stored at entry
            // + 0xEF9C.
            uint _tmp_0x107d = c.S0 + 0x278u;
            c.V0 = pm.ReadU32(_tmp_0x107d);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x107d, c.V0);
            c.V1 = 0x801e0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _tmp_0x107e = c.V1 - 0x3140u;
            c.V1 = pm.ReadU32(_tmp_0x107e);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp_0x107e, c.V1);
            uint _tmp_0x107f = c.V0 + 0xacu;
            c.V0 = pm.ReadU32(_tmp_0x107f);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x107f, c.V0);
            uint _tmp_0x1080 = c.V0;
            uint _tmp_0x1081 = c.V1;
            c.V0 = unchecked(_tmp_0x1080 + _tmp_0x1081);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _tmp_0x1080, _tmp_0x1081);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1082 = c.S1;
            uint _tmp_0x1083 = c.At;
            c.At = unchecked(_tmp_0x1082 + _tmp_0x1083);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x1082, _tmp_0x1083);
            pm.WriteU32(c.At - 0x1064u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1064u, c.V0);
            // Third word: the word at p+0xB0 plus the word at 0x801DCEC4 (S5+8), stored at entry +
            // 0xEFA0.
            uint _tmp_0x1084 = c.S0 + 0x278u;
            c.V0 = pm.ReadU32(_tmp_0x1084);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1084, c.V0);
            c.V1 = 0x801e0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _tmp_0x1085 = c.V1 - 0x313cu;
            c.V1 = pm.ReadU32(_tmp_0x1085);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _tmp_0x1085, c.V1);
            uint _tmp_0x1086 = c.V0 + 0xb0u;
            c.V0 = pm.ReadU32(_tmp_0x1086);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x1086, c.V0);
            // The counter is bumped here in the middle of the body; the bound check against [S2]
            // comes at the top of the next pass.
            uint _tmp_0x1087 = c.S3;
            c.S3 = unchecked(c.S3 + 0x1u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)0x1, c.S3, _tmp_0x1087);
            uint _tmp_0x1088 = 0x0;
            // A2 = 8 is the third argument of the first func_800EA0B0 call.
            c.A2 = 0x8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x8, c.A2, _tmp_0x1088);
            uint _tmp_0x1089 = c.V0;
            uint _tmp_0x108a = c.V1;
            c.V0 = unchecked(_tmp_0x1089 + _tmp_0x108a);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _tmp_0x1089, _tmp_0x108a);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x108b = c.S1;
            uint _tmp_0x108c = c.At;
            c.At = unchecked(_tmp_0x108b + _tmp_0x108c);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x108b, _tmp_0x108c);
            pm.WriteU32(c.At - 0x1060u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1060u, c.V0);
            uint _tmp_0x108d = c.S0 + 0x278u;
            c.A1 = pm.ReadU32(_tmp_0x108d);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _tmp_0x108d, c.A1);
            uint _tmp_0x108e = 0x0;
            // S0 now becomes entry + 0xEF88. This address serves as A0 for the first func_800EA0B0
            // call and as A1 for the next two, so the code relies on S0 still holding it after
            // each call.
            c.S0 = 0xef88u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0xef88, c.S0, _tmp_0x108e);
            uint _tmp_0x108f = c.S1;
            uint _tmp_0x1090 = c.S0;
            c.S0 = unchecked(_tmp_0x108f + _tmp_0x1090);
            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 16, c.S0, _tmp_0x108f, _tmp_0x1090);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // The first call takes A0 = entry + 0xEF88, A1 = p + 0xA0 and A2 = 8.
            uint _tmp_0x1091 = c.A1;
            c.A1 = unchecked(c.A1 + 0xa0u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0xa0, c.A1, _tmp_0x1091);
            c.RA = 0x801204C0U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x1092 = c.S1;
            uint _tmp_0x1093 = c.At;
            c.At = unchecked(_tmp_0x1092 + _tmp_0x1093);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x1092, _tmp_0x1093);
            // For the second call, A0 = 0x801DCEC8 + 8k, an 8-byte slot selected by the same index
            // k; for k = 2 that is 0x801DCED8.
            uint _tmp_0x1094 = (c.At - 0xd50u);
            c.A0 = pm.ReadU32(_tmp_0x1094);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp_0x1094, c.A0);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            uint _tmp_0x1095 = 0x0;
            c.A2 = 0x8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x8, c.A2, _tmp_0x1095);
            c.V0 = 0x801e0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint _tmp_0x1096 = c.V0;
            c.V0 = unchecked(c.V0 - 0x3138u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-0x3138), c.V0, _tmp_0x1096);
            uint _tmp_0x1097 = c.A0;
            c.A0 = unchecked(c.A0 << 3);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, _tmp_0x1097);
            uint _tmp_0x1098 = c.A0;
            uint _tmp_0x1099 = c.V0;
            c.A0 = unchecked(_tmp_0x1098 + _tmp_0x1099);
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, _tmp_0x1098, _tmp_0x1099);
            c.RA = 0x801204E8U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            // The third call uses a second 8-byte-per-index table at 0x801DCF68 (0x801E0000 -
            // 0x3098), with A1 = entry + 0xEF88 and A2 = 8 again.
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x109a = c.S1;
            uint _tmp_0x109b = c.At;
            c.At = unchecked(_tmp_0x109a + _tmp_0x109b);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x109a, _tmp_0x109b);
            uint _tmp_0x109c = (c.At - 0xd50u);
            c.A0 = pm.ReadU32(_tmp_0x109c);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tmp_0x109c, c.A0);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            uint _tmp_0x109d = 0x0;
            c.A2 = 0x8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x8, c.A2, _tmp_0x109d);
            c.V0 = 0x801e0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint _tmp_0x109e = c.V0;
            c.V0 = unchecked(c.V0 - 0x3098u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-0x3098), c.V0, _tmp_0x109e);
            uint _tmp_0x109f = c.A0;
            c.A0 = unchecked(c.A0 << 3);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, _tmp_0x109f);
            uint _tmp_0x10a0 = c.A0;
            uint _tmp_0x10a1 = c.V0;
            c.A0 = unchecked(_tmp_0x10a0 + _tmp_0x10a1);
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, _tmp_0x10a0, _tmp_0x10a1);
            c.RA = 0x80120510U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            uint _tmp_0x10a2 = 0x0;
            // After the three calls, the halfword at entry + 0xEF88, the address handed to them,
            // is set to 0x11C.
            c.V0 = 0x11cu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x11c, c.V0, _tmp_0x10a2);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x10a3 = c.S1;
            uint _tmp_0x10a4 = c.At;
            c.At = unchecked(_tmp_0x10a3 + _tmp_0x10a4);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x10a3, _tmp_0x10a4);
            pm.WriteU16(c.At - 0x1078u, (ushort)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x1078u, c.V0);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x10a5 = c.S1;
            uint _tmp_0x10a6 = c.At;
            c.At = unchecked(_tmp_0x10a5 + _tmp_0x10a6);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x10a5, _tmp_0x10a6);
            // Zeroes the three halfwords at entry + 0xEFB0, 0xEFB2 and 0xEFB4.
            pm.WriteU16(c.At - 0x1050u, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x1050u, 0x0u);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x10a7 = c.S1;
            uint _tmp_0x10a8 = c.At;
            c.At = unchecked(_tmp_0x10a7 + _tmp_0x10a8);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x10a7, _tmp_0x10a8);
            pm.WriteU16(c.At - 0x104eu, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x104eu, 0x0u);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x10a9 = c.S1;
            uint _tmp_0x10aa = c.At;
            c.At = unchecked(_tmp_0x10a9 + _tmp_0x10aa);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x10a9, _tmp_0x10aa);
            pm.WriteU16(c.At - 0x104cu, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x104cu, 0x0u);
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _tmp_0x10ab = c.S1;
            uint _tmp_0x10ac = c.At;
            c.At = unchecked(_tmp_0x10ab + _tmp_0x10ac);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, _tmp_0x10ab, _tmp_0x10ac);
            // Zeroes the word at entry + 0xF314, next to the entry's pointer slot at 0xF310.
            pm.WriteU32(c.At - 0xcecu, 0x0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0xcecu, 0x0u);
            uint _tmp_0x10ad = c.S1;
            // Moves S1 to the next entry; the stride matches the one used by the first loop.
            c.S1 = unchecked(c.S1 + 0x3acu);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)0x3ac, c.S1, _tmp_0x10ad);
        }
        // After the loop, the word at S2 + 0x142E0 is copied into S2 + 0x123CC and S2 + 0x14070;
        // it is read once for each copy.
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x10ae = c.S2;
        uint _tmp_0x10af = c.At;
        c.At = unchecked(_tmp_0x10ae + _tmp_0x10af);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x10ae, _tmp_0x10af);
        uint _tmp_0x10b0 = (c.At + 0x42e0u);
        c.V0 = pm.ReadU32(_tmp_0x10b0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x10b0, c.V0);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x10b1 = c.S2;
        uint _tmp_0x10b2 = c.At;
        c.At = unchecked(_tmp_0x10b1 + _tmp_0x10b2);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x10b1, _tmp_0x10b2);
        pm.WriteU32(c.At + 0x23ccu, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x23ccu, c.V0);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x10b3 = c.S2;
        uint _tmp_0x10b4 = c.At;
        c.At = unchecked(_tmp_0x10b3 + _tmp_0x10b4);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x10b3, _tmp_0x10b4);
        uint _tmp_0x10b5 = (c.At + 0x42e0u);
        c.V0 = pm.ReadU32(_tmp_0x10b5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _tmp_0x10b5, c.V0);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x10b6 = c.S2;
        uint _tmp_0x10b7 = c.At;
        c.At = unchecked(_tmp_0x10b6 + _tmp_0x10b7);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x10b6, _tmp_0x10b7);
        pm.WriteU32(c.At + 0x4070u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x4070u, c.V0);
        uint _tmp_0x10b8 = 0x0;
        // Stores 20 (0x14) at S2 + 0xF7D0 (0x10000 - 0x830).
        c.V0 = 0x14u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x14, c.V0, _tmp_0x10b8);
        c.At = 0x10000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint _tmp_0x10b9 = c.S2;
        uint _tmp_0x10ba = c.At;
        c.At = unchecked(_tmp_0x10b9 + _tmp_0x10ba);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, _tmp_0x10b9, _tmp_0x10ba);
        pm.WriteU32(c.At - 0x830u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x830u, c.V0);
        // The closing calls run in a fixed order: func_8012E35C with no arguments set here, then
        // SsUtSetReverbDepth, then func_801295C8, then func_801289DC.
        c.RA = 0x801205A0U;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8012E35C(c, m);
        // A0 and A1 are both 0, the two depth arguments of SsUtSetReverbDepth.
        c.A0 = 0x0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.A1 = 0x0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x801205ACU;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SsUtSetReverbDepth(c, m);
        uint _tmp_0x10bb = 0x0;
        // func_801295C8 gets A0 = 5.
        c.A0 = 0x5u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x5, c.A0, _tmp_0x10bb);
        c.RA = 0x801205B4U;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801295C8(c, m);
        c.RA = 0x801205BCU;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801289DC(c, m);
        // Reloads RA, FP and S7 down to S0 from the frame slots SP+0x64 down to SP+0x40, so the
        // caller gets back its saved registers; this overwrites the S1-S5 values used as loop
        // state above.
        uint _tmp_0x10bc = c.SP + 0x64u;
        c.RA = pm.ReadU32(_tmp_0x10bc);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _tmp_0x10bc, c.RA);
        uint _tmp_0x10bd = c.SP + 0x60u;
        c.FP = pm.ReadU32(_tmp_0x10bd);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, _tmp_0x10bd, c.FP);
        uint _tmp_0x10be = c.SP + 0x5Cu;
        c.S7 = pm.ReadU32(_tmp_0x10be);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _tmp_0x10be, c.S7);
        uint _tmp_0x10bf = c.SP + 0x58u;
        c.S6 = pm.ReadU32(_tmp_0x10bf);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _tmp_0x10bf, c.S6);
        uint _tmp_0x10c0 = c.SP + 0x54u;
        c.S5 = pm.ReadU32(_tmp_0x10c0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _tmp_0x10c0, c.S5);
        uint _tmp_0x10c1 = c.SP + 0x50u;
        c.S4 = pm.ReadU32(_tmp_0x10c1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _tmp_0x10c1, c.S4);
        uint _tmp_0x10c2 = c.SP + 0x4Cu;
        c.S3 = pm.ReadU32(_tmp_0x10c2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _tmp_0x10c2, c.S3);
        uint _tmp_0x10c3 = c.SP + 0x48u;
        c.S2 = pm.ReadU32(_tmp_0x10c3);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _tmp_0x10c3, c.S2);
        uint _tmp_0x10c4 = c.SP + 0x44u;
        c.S1 = pm.ReadU32(_tmp_0x10c4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _tmp_0x10c4, c.S1);
        uint _tmp_0x10c5 = c.SP + 0x40u;
        c.S0 = pm.ReadU32(_tmp_0x10c5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _tmp_0x10c5, c.S0);
        uint _tmp_0x10c6 = c.SP;
        // Releases the 0x68-byte frame, returning SP to its value before the frame was allocated.
        c.SP = unchecked(c.SP + 0x68u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x68, c.SP, _tmp_0x10c6);
    }
}
