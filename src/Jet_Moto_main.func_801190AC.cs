/*
 * Fills fields of the structure passed in A0, taking one of two paths depending on the first byte
 * of the record passed in A1. When that byte is 9, it divides 100 by one less than the record's
 * byte at offset 6, then stores the quotient and the record pointer in the structure. Otherwise it
 * calls func_8011390C to fill four words on its own stack frame, stores a scaled difference of two
 * of them, and fills two blocks 0x8AC bytes apart through SetDrawMode and SetSemiTrans. Each
 * register step is mirrored into PgxpCpu when Pgxp.CpuTracking is set, and callee-saved registers
 * live in a 0x48-byte frame that is restored on both paths.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Works on the shared CpuContext registers rather than C# parameters: A0 is the structure
        /// base (kept in S2), A1 is the record pointer, and A2 points to words read at offsets 0
        /// and 8 (kept in S4).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801190AC(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any IMemory other than PSMemory, so
            // callers must pass the console memory object.
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x801190AC);
            // The pre-adjust SP is kept so the PGXP record of the stack adjustment gets both the
            // old and new values.
            uint _s = c.SP;
            c.SP -= 0x48;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-72), c.SP, _s);
            // S0–S5 and RA are stored at fixed frame offsets 0x28–0x40 and reloaded from the same
            // offsets at the end, so the layout must stay in step with the restore block.
            p.WriteU32(c.SP + 0x30, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x30, c.S2);
            // S2 is callee-saved under the MIPS convention, so the structure base survives the
            // calls to func_8011390C, SetDrawMode and SetSemiTrans.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            // RA must be saved because each call below overwrites it with its own return address.
            p.WriteU32(c.SP + 0x40, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x40, c.RA);
            p.WriteU32(c.SP + 0x3C, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x3C, c.S5);
            p.WriteU32(c.SP + 0x38, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x38, c.S4);
            p.WriteU32(c.SP + 0x34, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x34, c.S3);
            p.WriteU32(c.SP + 0x2C, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x2C, c.S1);
            p.WriteU32(c.SP + 0x28, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x28, c.S0);
            c.V0 = p.ReadU8(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint _s0000 = 0;
            c.V1 = 9;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 9, c.V1, _s0000);
            uint _s0001 = c.V0;
            // The mask mirrors the MIPS andi; the byte is then compared with 9 to choose the path.
            c.V0 &= 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _s0001);
            if (c.V0 == c.V1)
            {
                // Both paths copy A2 into S4 first, so S4 holds the third argument from here on.
                c.S4 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
                // The divisor is the byte at record offset 6 minus one, e.g. a byte of 5 gives 100
                // / 4 = 25; a byte of 0 gives −1 and a quotient of −100.
                c.V1 = p.ReadU8(c.A0 + 0x0006);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                uint _s0002 = 0;
                c.V0 = 100;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, _s0002);
                uint _s0003 = c.V1;
                c.V1 -= 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, _s0003);
                uint _s0004 = c.V0;
                uint _s0005 = c.V1;
                // C# integer division throws on a zero divisor and on int.MinValue / −1, so a zero
                // divisor leaves LO and HI unchanged and the overflow case gets fixed results
                // instead.
                if (_s0005 != 0)
                {
                    if (_s0004 == 0x80000000u && _s0005 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)_s0004 / (int)_s0005);
                        c.HI = (uint)((int)_s0004 % (int)_s0005);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, _s0004, _s0005, true);
                // The zero check comes after the division, as in the MIPS trap sequence, so with a
                // record byte of 1 Bios.Break runs and LO still holds its earlier value.
                if (c.V1 == 0)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                // Second trap check, for a divisor of −1 with a most-negative dividend; At is
                // loaded on both branches so its final value matches either way.
                if (c.V1 != c.At)
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                // The quotient goes to structure offset 0x1B4C and the record pointer to 0x1B48.
                p.WriteU32(c.S2 + 0x1B4C, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 0x1B4C, c.V0);
                p.WriteU32(c.S2 + 0x1B48, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S2 + 0x1B48, c.A0);
            }
            else
            {
                c.S4 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
                uint _s0006 = c.SP;
                // A1–A3 point at stack words 0x18, 0x1C and 0x20; the fifth argument at SP+0x10
                // points at word 0x24, and the sixth at SP+0x14 is 1. All four words are read back
                // after the call.
                c.A1 = c.SP + 0x18;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 0x18, c.A1, _s0006);
                uint _s0007 = c.SP;
                c.A2 = c.SP + 0x1C;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 0x1C, c.A2, _s0007);
                uint _s0008 = c.SP;
                c.A3 = c.SP + 0x20;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 0x20, c.A3, _s0008);
                uint _s0009 = c.SP;
                c.V0 = c.SP + 0x24;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 0x24, c.V0, _s0009);
                p.WriteU32(c.SP + 0x10, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                uint _s0010 = 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, _s0010);
                p.WriteU32(c.SP + 0x14, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14, c.V0);
                // RA is set to the MIPS return address so any code that inspects RA sees the
                // expected value, even though the C# call returns normally.
                c.RA = 0x80119154;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011390C(c, m);
                uint _s0011 = c.SP + 0x20;
                c.V1 = p.ReadU32(_s0011);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _s0011, c.V1);
                uint _s0012 = c.SP + 0x18;
                c.V0 = p.ReadU32(_s0012);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s0012, c.V0);
                uint _s0013 = c.V1;
                uint _s0014 = c.V0;
                c.V0 = _s0013 - _s0014;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 3, 2, c.V0, _s0013, _s0014);
                // Adding 31 before the arithmetic shift makes a negative difference round toward
                // zero: −40 becomes −9, then >> 5 gives −1, where −40 >> 5 alone would give −2.
                // For 100 − 36 = 64 the result is 2.
                if ((int)c.V0 < 0)
                {
                    uint _s0015 = c.V0;
                    c.V0 += 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 31, c.V0, _s0015);
                }
                uint _s0016 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, _s0016);
                // The difference of words 0x20 and 0x18, divided by 32, is stored at structure
                // offset 0x12D4.
                p.WriteU32(c.S2 + 0x12D4, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 0x12D4, c.V0);
                // S3 counts iterations, S5 holds the byte 128, and S0 walks blocks starting at the
                // structure base.
                c.S3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                uint _s0017 = 0;
                c.S5 = 128;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, 128, c.S5, _s0017);
                c.S0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0);
                uint _s0018 = c.S0;
                // A0 for the first SetDrawMode call is the current block plus 0x2F0; later
                // iterations set it again at the bottom of the loop.
                c.A0 = c.S0 + 0x2F0;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x2F0, c.A0, _s0018);
                do
                {
                    ExecutionTrace.Block(0x80119188);
                    // Interrupts are polled once per iteration so pending interrupts are serviced
                    // while the loop runs.
                    Interrupts.Poll(c, m);
                    c.A1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.A3 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    uint _s0019 = 0;
                    c.V0 = 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, _s0019);
                    // Bytes 0x2E3–0x2E7 of the block are written before SetDrawMode runs; the
                    // three bytes holding 128 are later replaced with 255, 0, 0.
                    p.WriteU8(c.S0 + 0x02E3, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E3, c.V0);
                    uint _s0020 = 0;
                    c.V0 = 96;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 96, c.V0, _s0020);
                    p.WriteU8(c.S0 + 0x02E7, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E7, c.V0);
                    p.WriteU8(c.S0 + 0x02E4, (byte)c.S5);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E4, c.S5);
                    p.WriteU8(c.S0 + 0x02E5, (byte)c.S5);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E5, c.S5);
                    p.WriteU8(c.S0 + 0x02E6, (byte)c.S5);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E6, c.S5);
                    // The fifth argument slot is cleared, so SetDrawMode receives zero in A1–A3
                    // and on the stack.
                    p.WriteU32(c.SP + 0x10, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x10, 0);
                    c.RA = 0x801191B8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SetDrawMode(c, m);
                    uint _s0021 = 0;
                    c.V0 = 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _s0021);
                    p.WriteU16(c.S0 + 0x02EE, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x02EE, c.V0);
                    uint _s0022 = c.S0 + 0x02EE;
                    c.V0 = p.ReadU16(_s0022);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _s0022, c.V0);
                    p.WriteU16(c.S0 + 0x02EC, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x02EC, c.V0);
                    // Halfword 0x2E8 = ((word at S4) + word 0x18) >> 5 + structure word 0x1C84.
                    // For example, (320 − 64) >> 5 = 8, plus 10 gives 18. There is no +31 here, so
                    // a negative sum rounds down: −33 >> 5 = −2.
                    uint _s0023 = c.S4;
                    c.V0 = p.ReadU32(_s0023);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s0023, c.V0);
                    uint _s0024 = c.SP + 0x18;
                    c.A1 = p.ReadU32(_s0024);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _s0024, c.A1);
                    uint _s0025 = c.S2 + 0x1C84;
                    c.V1 = p.ReadU32(_s0025);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _s0025, c.V1);
                    uint _s0026 = c.S0;
                    // S1 keeps this block's 0x2E0 address for the SetSemiTrans call, because S0 is
                    // advanced before that call.
                    c.S1 = c.S0 + 0x02E0;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 16, 0x2E0, c.S1, _s0026);
                    uint _s0027 = c.V0;
                    uint _s0028 = c.A1;
                    c.V0 = _s0027 + _s0028;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, _s0027, _s0028);
                    uint _s0029 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, _s0029);
                    uint _s0030 = c.V0;
                    uint _s0031 = c.V1;
                    c.V0 = _s0030 + _s0031;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _s0030, _s0031);
                    p.WriteU16(c.S0 + 0x02E8, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x02E8, c.V0);
                    uint _s0032 = c.SP + 0x20;
                    c.A0 = p.ReadU32(_s0032);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _s0032, c.A0);
                    // Halfword 0x2EA = 2·W − (((word at S4+8) + word 0x24) >> 5 + W), where W is
                    // structure word 0x1C88; this reduces to W − that shifted sum. With W = 120
                    // and 64 + 32: 240 − (3 + 120) = 117.
                    uint _s0033 = c.S2 + 0x1C88;
                    c.V1 = p.ReadU32(_s0033);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _s0033, c.V1);
                    uint _s0034 = c.S4 + 0x0008;
                    c.V0 = p.ReadU32(_s0034);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _s0034, c.V0);
                    uint _s0035 = c.SP + 0x24;
                    c.A2 = p.ReadU32(_s0035);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _s0035, c.A2);
                    uint _s0036 = c.A0;
                    uint _s0037 = c.A1;
                    c.A1 = _s0036 - _s0037;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 4, 5, c.A1, _s0036, _s0037);
                    uint _s0038 = c.S2 + 0x1C88;
                    c.A0 = p.ReadU32(_s0038);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _s0038, c.A0);
                    uint _s0039 = c.V1;
                    c.V1 <<= 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, _s0039);
                    uint _s0040 = c.V0;
                    uint _s0041 = c.A2;
                    c.V0 = _s0040 + _s0041;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 6, c.V0, _s0040, _s0041);
                    uint _s0042 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, _s0042);
                    uint _s0043 = c.V0;
                    uint _s0044 = c.A0;
                    c.V0 = _s0043 + _s0044;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _s0043, _s0044);
                    uint _s0045 = c.V1;
                    uint _s0046 = c.V0;
                    c.V1 = _s0045 - _s0046;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _s0045, _s0046);
                    p.WriteU16(c.S0 + 0x02EA, (ushort)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x02EA, c.V1);
                    // Halfword 0x2EC becomes (word 0x20 − word 0x18) / 32, rounded toward zero by
                    // the same +31 adjustment used above.
                    if ((int)c.A1 < 0)
                    {
                        uint _s0047 = c.A1;
                        c.A1 += 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 31, c.A1, _s0047);
                    }
                    uint _s0048 = c.SP + 0x1C;
                    c.V1 = p.ReadU32(_s0048);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _s0048, c.V1);
                    uint _s0049 = c.A1;
                    c.V0 = (uint)((int)c.A1 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 5, 5, c.V0, _s0049);
                    p.WriteU16(c.S0 + 0x02EC, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x02EC, c.V0);
                    uint _s0050 = c.A2;
                    uint _s0051 = c.V1;
                    c.V0 = _s0050 - _s0051;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 6, 3, c.V0, _s0050, _s0051);
                    // Halfword 0x2EE becomes (word 0x24 − word 0x1C) / 32, rounded toward zero; A0
                    // is set to S1 on both branches so the call argument is the same either way.
                    if ((int)c.V0 >= 0)
                    {
                        c.A0 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    }
                    else
                    {
                        c.A0 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                        uint _s0052 = c.V0;
                        c.V0 += 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 31, c.V0, _s0052);
                    }
                    uint _s0053 = 0;
                    // A1 = 1 is the second argument to SetSemiTrans.
                    c.A1 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, _s0053);
                    uint _s0054 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, _s0054);
                    p.WriteU16(c.S0 + 0x02EE, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x02EE, c.V0);
                    uint _s0055 = 0;
                    c.V0 = 255;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 255, c.V0, _s0055);
                    p.WriteU8(c.S0 + 0x02E4, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E4, c.V0);
                    p.WriteU8(c.S0 + 0x02E5, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E5, 0);
                    p.WriteU8(c.S0 + 0x02E6, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x02E6, 0);
                    uint _s0056 = c.S0;
                    // The next block starts 0x8AC bytes further on, so the two iterations fill
                    // blocks at S2 and S2 + 0x8AC.
                    c.S0 = c.S0 + 0x08AC;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 0x8AC, c.S0, _s0056);
                    c.RA = 0x80119268;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SetSemiTrans(c, m);
                    uint _s0057 = c.S3;
                    c.S3 += 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, _s0057);
                    uint _s0058 = c.S3;
                    // The loop exits once S3 reaches 2, so the body runs exactly twice, with S3 =
                    // 0 and 1.
                    c.V0 = ((int)c.S3 < 2) ? 1U : 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 2, c.V0, _s0058);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    uint _s0059 = c.S0;
                    // Prepares A0 for the next iteration's SetDrawMode call, using the block just
                    // advanced to.
                    c.A0 = c.S0 + 0x02F0;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x2F0, c.A0, _s0059);
                } while (true);
                uint _s0060 = c.S0;
                c.A0 = c.S0 + 0x02F0;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 0x2F0, c.A0, _s0060);
            }
            // Both paths reach here; registers are reloaded from the offsets they were saved to,
            // so the caller sees S0–S5 and RA unchanged.
            uint _s0061 = c.SP + 0x40;
            c.RA = p.ReadU32(_s0061);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _s0061, c.RA);
            uint _s0062 = c.SP + 0x3C;
            c.S5 = p.ReadU32(_s0062);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _s0062, c.S5);
            uint _s0063 = c.SP + 0x38;
            c.S4 = p.ReadU32(_s0063);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _s0063, c.S4);
            uint _s0064 = c.SP + 0x34;
            c.S3 = p.ReadU32(_s0064);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _s0064, c.S3);
            uint _s0065 = c.SP + 0x30;
            c.S2 = p.ReadU32(_s0065);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _s0065, c.S2);
            uint _s0066 = c.SP + 0x2C;
            c.S1 = p.ReadU32(_s0066);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _s0066, c.S1);
            uint _s0067 = c.SP + 0x28;
            c.S0 = p.ReadU32(_s0067);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _s0067, c.S0);
            uint _s0068 = c.SP;
            // Releasing exactly 0x48 bytes returns SP to its value on entry, which the caller
            // depends on.
            c.SP = c.SP + 0x48;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x48, c.SP, _s0068);

        }
    }
}
