/*
 * Formats a NUL-terminated format string into an output buffer, printf style, working on the
 * emulated CPU registers and stack. A0 is the output buffer, A1 the format, and A2, A3 plus the
 * caller's stack slots above them supply the arguments, read four bytes at a time. Literal
 * characters are copied out one by one. Each '%' loads a 12-byte default spec, parses flags,
 * width, precision and length letters into it, and dispatches on the conversion letter. Converted
 * text is built in a scratch area below SP+616, padded, and copied out by a callee. The count is
 * returned in V0 and the buffer is NUL-terminated.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E1390(CpuContext c, IMemory m)
        {
            // The memory interface is cast to PSMemory for its typed byte, halfword and word
            // accessors; any other IMemory implementation makes this cast throw
            // InvalidCastException before anything is written.
            var ps = (PSMemory)m;
            // The trace records entry by this routine's address; the Block calls below mark each
            // loop head and jump target the same way, so a trace shows which conversion path ran.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E1390);
            // Scratch locals for the tracking calls: addr is a load address, prev the old value of
            // a register being updated, and lhs/rhs the two operands of a binary step, captured
            // before the destination register is overwritten.
            uint addr, prev, lhs, rhs;
            // Opens a 640-byte frame, since 0xFFFFFD80 is -640 as a 32-bit value; every SP offset
            // below is relative to the new SP, and the add at the end undoes it. When
            // Pgxp.CpuTracking is on, each register or memory effect is repeated to PgxpCpu with
            // the register numbers involved, so an edited step needs its paired tracking call
            // changed to match.
            if (Pgxp.CpuTracking) { uint _s = c.SP, _o = 0xFFFFFD80u; c.SP = _s + _o; PgxpCpu.Addi(29, 29, unchecked((short)(0xFFFFFD80u)), (_s + _o), _s); } else { c.SP = c.SP + unchecked((uint)(-640)); }
            uint s_vma_800E1364 = c.SP + 28;
            // RA is saved at SP+28 because the loop reuses RA as the constant mask 0xFFFFFFFE; the
            // return address is only taken back from this slot at the very end.
            ps.WriteU32(s_vma_800E1364, (uint)c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (c.SP + 0x1Cu), c.RA);
            uint s_vma_800E1368 = c.SP + 640;
            // The output buffer pointer is kept only in the caller's first argument slot at
            // SP+640; every write position is formed later as this base plus the running count in
            // T2.
            ps.WriteU32(s_vma_800E1368, (uint)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (c.SP + 0x280u), c.A0);
            uint s_vma_800E136C = c.SP + 648;
            // A2 and A3 go into the caller's third and fourth argument slots at SP+648 and SP+652,
            // so with whatever the caller placed at SP+656 and above they form one contiguous
            // array of 32-bit arguments for T4 to walk.
            ps.WriteU32(s_vma_800E136C, (uint)c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (c.SP + 0x288u), c.A2);
            uint s_vma_800E1370 = c.SP + 652;
            ps.WriteU32(s_vma_800E1370, (uint)c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, (c.SP + 0x28Cu), c.A3);
            // T0 is the format cursor. It always points at the character held in V0, and every
            // step forward reads T0+1 and then increments T0.
            c.T0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 5, c.T0);
            // Characters are sign-extended from their byte, so a byte of 128 or more becomes
            // negative and fails every digit range test and letter comparison below.
            c.V0 = (uint)(sbyte)ps.ReadU8(c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // T2 counts characters written so far; it is the return value and also the offset
            // where the terminating NUL goes.
            c.T2 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(10, 0, c.T2);
            // An empty format skips the whole loop: the code after this if-else writes a NUL at
            // buffer[0] and returns 0.
            if (c.V0 == 0)
            {
                // T4 is the argument pointer, starting at the saved A2 slot; each argument taken
                // by '*', a conversion or 'n' advances it by exactly 4.
                prev = c.SP; c.T4 = c.SP + 648; if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 29, unchecked((short)(648u)), c.T4, prev);
            }
            else
            {
                prev = c.SP; c.T4 = c.SP + 648; if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 29, unchecked((short)(648u)), c.T4, prev);
                // S0-S7 and FP are stored because the loop holds constants in them; both exits,
                // the end of the format and an unknown conversion letter, reload them from these
                // same slots.
                uint s_vma_800E1380 = c.SP + 68;
                ps.WriteU32(s_vma_800E1380, (uint)c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (c.SP + 0x44u), c.S0);
                uint s_vma_800E1384 = c.SP + 64;
                ps.WriteU32(s_vma_800E1384, (uint)c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (c.SP + 0x40u), c.S1);
                uint s_vma_800E1388 = c.SP + 60;
                ps.WriteU32(s_vma_800E1388, (uint)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (c.SP + 0x3Cu), c.S2);
                uint s_vma_800E138C = c.SP + 56;
                ps.WriteU32(s_vma_800E138C, (uint)c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (c.SP + 0x38u), c.S3);
                uint s_vma_800E1390 = c.SP + 52;
                ps.WriteU32(s_vma_800E1390, (uint)c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (c.SP + 0x34u), c.S4);
                uint s_vma_800E1394 = c.SP + 48;
                ps.WriteU32(s_vma_800E1394, (uint)c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, (c.SP + 0x30u), c.S5);
                uint s_vma_800E1398 = c.SP + 44;
                ps.WriteU32(s_vma_800E1398, (uint)c.S6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, (c.SP + 0x2Cu), c.S6);
                uint s_vma_800E139C = c.SP + 40;
                ps.WriteU32(s_vma_800E139C, (uint)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(23, (c.SP + 0x28u), c.S7);
                uint s_vma_800E13A0 = c.SP + 36;
                ps.WriteU32(s_vma_800E13A0, (uint)c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(30, (c.SP + 0x24u), c.FP);
                // Constants used throughout the loop: FP='d', S7='n', S5='#', S3='+', S2='-',
                // T3='0', T5=' ', At='%'. S6, S4, S1 and S0 are the complements of flag bits 4, 2,
                // 64 and 8, used to clear a bit before setting it.
                c.FP = 100;
                if (Pgxp.CpuTracking) PgxpCpu.Const(30, c.FP);
                c.S7 = 110;
                if (Pgxp.CpuTracking) PgxpCpu.Const(23, c.S7);
                c.S6 = 0xFFFFFFFBu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(22, c.S6);
                c.S5 = 35;
                if (Pgxp.CpuTracking) PgxpCpu.Const(21, c.S5);
                c.S4 = 0xFFFFFFFDu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(20, c.S4);
                c.S3 = 43;
                if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
                c.S2 = 45;
                if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
                c.S1 = 0xFFFFFFBFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(17, c.S1);
                c.S0 = 0xFFFFFFF7u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(16, c.S0);
                c.T3 = 48;
                if (Pgxp.CpuTracking) PgxpCpu.Const(11, c.T3);
                c.T5 = 32;
                if (Pgxp.CpuTracking) PgxpCpu.Const(13, c.T5);
                // RA now serves as the mask ~1. Every call below overwrites RA with its return
                // address, so each call site sets RA back to this value afterward.
                c.RA = 0xFFFFFFFEu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                c.At = 37;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                // Outer loop, one pass per literal character or per complete conversion. On entry
                // V0 holds the current character, T0 points at it and At is '%'.
                while (true)
                {
                    // Block marks the loop head for the trace and Poll lets pending interrupts be
                    // serviced; every loop in this routine does both once per iteration, so long
                    // formats and long padding keep polling.
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1410);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // A literal character is emitted through EmitChar; only '%' starts a
                    // conversion.
                    if (c.V0 != c.At)
                    {
                        // The write position is rebuilt as buffer base (SP+640) plus count,
                        // because T1 does not survive the copy calls made by conversions.
                        addr = c.SP + 640;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        lhs = c.T6; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 14, 10, c.T1, lhs, rhs);
                        goto EmitChar;
                    }
                    // Starts a conversion by copying a 12-byte default spec from address
                    // 0x80160000-27352 to SP+84. In this spec the word at SP+84 holds flag bits,
                    // the byte at SP+85 the sign character, SP+88 the width and SP+92 the
                    // precision; every '%' starts again from these defaults.
                    c.T8 = 0x80160000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(24, c.T8);
                    prev = c.T8;
                    c.T8 = c.T8 - 27352;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(24, 24, (short)(-27352), c.T8, prev);
                    addr = c.T8;
                    c.At = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(1, addr, c.At);
                    prev = c.SP;
                    c.T7 = c.SP + 84;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 29, (short)84, c.T7, prev);
                    // The spec is copied as three 32-bit words, to SP+84, SP+88 and SP+92.
                    ps.WriteU32(c.T7, c.At);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(1, c.T7, c.At);
                    addr = c.T8 + 4;
                    c.T9 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    prev = c.SP;
                    // A3 starts at SP+616, the end of the scratch area. Converted text is built
                    // backward from SP+615 so that A3 ends up pointing at its first character,
                    // with A2 as its length.
                    c.A3 = c.SP + 616;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, (short)616, c.A3, prev);
                    ps.WriteU32(c.T7 + 4, c.T9);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.T7 + 4, c.T9);
                    addr = c.T8 + 8;
                    c.At = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(1, addr, c.At);
                    ps.WriteU32(c.T7 + 8, c.At);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(1, c.T7 + 8, c.At);
                    // Flag loop: '-', '+', ' ', '#' and '0' are accepted in any order and any
                    // number of times. It exits leaving the first other character in V0, with T0
                    // on it.
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1450);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        // The first read here is the character right after '%'.
                        c.V0 = (uint)(sbyte)ps.ReadU8(c.T0 + 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        prev = c.T0;
                        c.T0 = c.T0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                        // '-' sets flag bit 0, left-justify, which later drops the '0' flag and
                        // moves width padding after the text.
                        if (c.V0 == c.S2)
                        {
                            addr = c.SP + 84;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            lhs = c.T6; rhs = c.RA;
                            c.T7 = lhs & rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 14, 31, c.T7, lhs, rhs);
                            prev = c.T7;
                            c.T8 = c.T7 | 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(24, 15, (ushort)1, c.T8, prev);
                            // The flag word is written back after each flag, so later flags and
                            // the conversion code read the latest value from SP+84.
                            ps.WriteU32(c.SP + 84, c.T8);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.SP + 84, c.T8);
                        }
                        else if (c.V0 == c.S3)
                        {
                            // '+' sets flag bit 1; the signed decimal path then gives non-negative
                            // values a '+' sign character.
                            addr = c.SP + 84;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            lhs = c.T9; rhs = c.S4;
                            c.T6 = lhs & rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 25, 20, c.T6, lhs, rhs);
                            prev = c.T6;
                            c.T7 = c.T6 | 2;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(15, 14, (ushort)2, c.T7, prev);
                            ps.WriteU32(c.SP + 84, c.T7);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(15, c.SP + 84, c.T7);
                        }
                        else if (c.V0 == c.T5)
                        {
                            // ' ' stores a space as the sign character at SP+85. In the decimal
                            // path a negative value replaces it with '-', and the '+' flag
                            // replaces it with '+'.
                            ps.WriteU8(c.SP + 85, (byte)c.T5);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 85, c.T5);
                        }
                        else if (c.V0 == c.S5)
                        {
                            // '#' sets flag bit 2: 's' then reads a length-prefixed string, 'o'
                            // adds a leading '0', and 'x', 'X' and 'p' add a two-character prefix.
                            addr = c.SP + 84;
                            c.T8 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            lhs = c.T8; rhs = c.S6;
                            c.T9 = lhs & rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(25, 24, 22, c.T9, lhs, rhs);
                            prev = c.T9;
                            c.T6 = c.T9 | 4;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(14, 25, (ushort)4, c.T6, prev);
                            ps.WriteU32(c.SP + 84, c.T6);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 84, c.T6);
                        }
                        else
                        {
                            // Any other character ends the flag loop; At is set to '*' for the
                            // width test that follows.
                            if (c.V0 != c.T3)
                            {
                                c.At = 42;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                break;
                            }
                            // '0' sets flag bit 3; numeric conversions without an explicit
                            // precision turn it into zero-fill up to the width.
                            c.At = 42;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            addr = c.SP + 84;
                            c.T7 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                            lhs = c.T7; rhs = c.S0;
                            c.T8 = lhs & rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 15, 16, c.T8, lhs, rhs);
                            prev = c.T8;
                            c.T9 = c.T8 | 8;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(25, 24, (ushort)8, c.T9, prev);
                            ps.WriteU32(c.SP + 84, c.T9);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 84, c.T9);
                        }
                    }
                    // Width: '*' takes it from the next argument, otherwise a run of decimal
                    // digits is parsed. At becomes 1 when V0 is below '0', the first half of the
                    // digit range test.
                    if (c.V0 != c.At)
                    {
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 48 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)48, c.At, prev);
                    }
                    else
                    {
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 48 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)48, c.At, prev);
                        // '*' width: the argument is stored at SP+88 and T4 advances by 4.
                        addr = c.T4;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                        ps.WriteU32(c.SP + 88, c.T6);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 88, c.T6);
                        addr = c.SP + 88;
                        c.T7 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                        // A negative width argument turns on left-justify and is negated, so an
                        // argument of -6 acts like '-' with width 6.
                        if ((int)c.T7 < 0)
                        {
                            addr = c.SP + 84;
                            c.T8 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            lhs = c.T8; rhs = c.RA;
                            c.T9 = lhs & rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(25, 24, 31, c.T9, lhs, rhs);
                            prev = c.T9;
                            c.T6 = c.T9 | 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(14, 25, (ushort)1, c.T6, prev);
                            // The width becomes 0 minus the argument, computed in 32-bit unsigned
                            // arithmetic.
                            lhs = 0; rhs = c.T7;
                            c.T8 = lhs - rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(24, 0, 15, c.T8, lhs, rhs);
                            ps.WriteU32(c.SP + 84, c.T6);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 84, c.T6);
                            ps.WriteU32(c.SP + 88, c.T8);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.SP + 88, c.T8);
                        }
                        // Steps past the '*', so V0 holds the character after it for the precision
                        // test.
                        c.V0 = (uint)(sbyte)ps.ReadU8(c.T0 + 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        prev = c.T0;
                        c.T0 = c.T0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                        goto CheckPrecision;
                    }
                    // Characters '0' to '9' (48 to 57) enter the accumulation loop; anything else
                    // goes straight to the precision test with At set to '.'.
                    if (c.At != 0)
                    {
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                    }
                    else
                    {
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                        if (c.At == 0)
                        {
                            c.At = 46;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            goto PrecisionDot;
                        }
                        c.At = 46;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        // Accumulates width = width*10 + digit, starting from the value already at
                        // SP+88. The multiply is (w<<2)+w, then <<1. For "12" starting from 0:
                        // 0*10+1 = 1, then 1*10+2 = 12.
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E154C);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            addr = c.SP + 88;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            prev = c.T0;
                            c.T0 = c.T0 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                            prev = c.T9;
                            c.T6 = c.T9 << 2;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 25, 2, c.T6, prev);
                            lhs = c.T6; rhs = c.T9;
                            c.T6 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(14, 14, 25, c.T6, lhs, rhs);
                            prev = c.T6;
                            c.T6 = c.T6 << 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 14, 1, c.T6, prev);
                            lhs = c.T6; rhs = c.V0;
                            c.T7 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(15, 14, 2, c.T7, lhs, rhs);
                            prev = c.T7;
                            c.T8 = c.T7 - 48;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(24, 15, (short)(-48), c.T8, prev);
                            ps.WriteU32(c.SP + 88, c.T8);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.SP + 88, c.T8);
                            // T0 was already advanced at the top of this iteration, so this reads
                            // the character after the digit just added, without the +1 offset.
                            c.V0 = (uint)(sbyte)ps.ReadU8(c.T0);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 48 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)48, c.At, prev);
                            if (c.At != 0)
                            {
                                prev = c.V0;
                                c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                                break;
                            }
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                            // The loop ends at the first character below '0' or above '9'; both
                            // exits continue at CheckPrecision.
                            if (c.At == 0) break;
                            c.At = 46;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        }
                    }
                // Reached with V0 as the first character after the width; At is set to '.' for the
                // precision test.
                CheckPrecision:
                    c.At = 46;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                // Entered directly from the width digit test when the character there is above
                // '9', with At already '.'.
                PrecisionDot:
                    if (c.V0 != c.At)
                    {
                        // No '.': T6 carries the flag word to the test of '-' against '0' below.
                        addr = c.SP + 84;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    }
                    else
                    {
                        addr = c.SP + 84;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        // After '.', a '*' takes the precision from the next argument; otherwise
                        // digits may follow. With neither, the default precision at SP+92 stays.
                        c.V0 = (uint)(sbyte)ps.ReadU8(c.T0 + 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        c.At = 42;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        if (c.V0 != c.At)
                        {
                            prev = c.T0;
                            c.T0 = c.T0 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                        }
                        else
                        {
                            prev = c.T0;
                            c.T0 = c.T0 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                            // '*' precision: the argument is stored at SP+92 and T4 advances; the
                            // cursor then moves past the '*' so V0 is the character after it.
                            addr = c.T4;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            prev = c.T4;
                            c.T4 = c.T4 + 4;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                            ps.WriteU32(c.SP + 92, c.T9);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 92, c.T9);
                            c.V0 = (uint)(sbyte)ps.ReadU8(c.T0 + 1);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            prev = c.T0;
                            c.T0 = c.T0 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                            goto PrecisionParsed;
                        }
                        // Precision digits use the same '0' to '9' range test as the width.
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 48 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)48, c.At, prev);
                        if (c.At != 0)
                        {
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                        }
                        else
                        {
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                            if (c.At == 0)
                            {
                                // No digits after '.': the default at SP+92 is kept and goes to
                                // the sign test.
                                addr = c.SP + 92;
                                c.T6 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                                goto PrecisionLoaded;
                            }
                            addr = c.SP + 92;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            addr = c.SP + 92;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            // Accumulates precision = p*10 + digit at SP+92, in the same way as
                            // the width; ".25" starting from 0 gives 2, then 25.
                            while (true)
                            {
                                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E15D0);
                                RecompOne.Runtime.Interrupts.Poll(c, m);
                                prev = c.T0;
                                c.T0 = c.T0 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                                prev = c.T6;
                                c.T7 = c.T6 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 14, 2, c.T7, prev);
                                lhs = c.T7; rhs = c.T6;
                                c.T7 = lhs + rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(15, 15, 14, c.T7, lhs, rhs);
                                prev = c.T7;
                                c.T7 = c.T7 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 15, 1, c.T7, prev);
                                lhs = c.T7; rhs = c.V0;
                                c.T8 = lhs + rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(24, 15, 2, c.T8, lhs, rhs);
                                prev = c.T8;
                                c.T9 = c.T8 - 48;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(25, 24, (short)(-48), c.T9, prev);
                                ps.WriteU32(c.SP + 92, c.T9);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 92, c.T9);
                                // T0 was advanced at the top of this iteration, so this is the
                                // character after the digit just added.
                                c.V0 = (uint)(sbyte)ps.ReadU8(c.T0);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                prev = c.V0;
                                c.At = (uint)((int)c.V0 < 48 ? 1u : 0u);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)48, c.At, prev);
                                if (c.At != 0)
                                {
                                    prev = c.V0;
                                    c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                                    goto PrecisionParsed;
                                }
                                prev = c.V0;
                                c.At = (uint)((int)c.V0 < 58 ? 1u : 0u);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)58, c.At, prev);
                                // A character above '9' ends the digits through the break, one
                                // below '0' through the jump; both paths reload SP+92.
                                if (c.At == 0) break;
                                addr = c.SP + 92;
                                c.T6 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            }
                            addr = c.SP + 92;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        }
                    // Every precision path reloads SP+92 here, so the sign test sees the final
                    // value.
                    PrecisionParsed:
                        addr = c.SP + 92;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    // A non-negative precision sets flag bit 4, meaning an explicit precision; a
                    // negative one, such as a '*' argument of -1, leaves bit 4 as it was.
                    PrecisionLoaded:
                        if ((int)c.T6 < 0)
                        {
                            // Negative precision: T6 is only reloaded with the flag word, and bit
                            // 4 is not touched.
                            addr = c.SP + 84;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        }
                        else
                        {
                            addr = c.SP + 84;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            addr = c.SP + 84;
                            c.T7 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                            // 0xFFFFFFEF is ~16; clearing then setting bit 4 leaves it on in the
                            // result.
                            c.At = 0xFFFFFFEFu;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            lhs = c.T7; rhs = c.At;
                            c.T8 = lhs & rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 15, 1, c.T8, lhs, rhs);
                            prev = c.T8;
                            c.T9 = c.T8 | 16;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(25, 24, (ushort)16, c.T9, prev);
                            // The flag word is written back with bit 4 set, then reloaded into T6
                            // for the next test.
                            ps.WriteU32(c.SP + 84, c.T9);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 84, c.T9);
                            addr = c.SP + 84;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        }
                    }
                    // When left-justify (bit 0) is on, the '0' flag (bit 3) is cleared through S0
                    // = ~8, so '-' overrides '0' and padding stays as spaces after the text.
                    prev = c.T6;
                    c.T7 = c.T6 & 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(15, 14, (ushort)1, c.T7, prev);
                    // T6 holds the flag word on every path arriving here.
                    if (c.T7 == 0) goto DispatchConversion;
                    lhs = c.T6; rhs = c.S0;
                    c.T8 = lhs & rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 14, 16, c.T8, lhs, rhs);
                    // The flag word is stored with '0' removed before dispatch.
                    ps.WriteU32(c.SP + 84, c.T8);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.SP + 84, c.T8);
                    goto DispatchConversion;
                // 'h' sets flag bit 5 (through ~32, then |32) in the flag word the dispatcher
                // loaded into T9, moves to the next character and dispatches again, so length
                // letters can be chained before the conversion letter.
                ConvShort:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1650);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    c.At = 0xFFFFFFDFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    lhs = c.T9; rhs = c.At;
                    c.T7 = lhs & rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(15, 25, 1, c.T7, lhs, rhs);
                    prev = c.T7;
                    c.T6 = c.T7 | 32;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(14, 15, (ushort)32, c.T6, prev);
                    ps.WriteU32(c.SP + 84, c.T6);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 84, c.T6);
                    c.V0 = (uint)(sbyte)ps.ReadU8(c.T0 + 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    prev = c.T0;
                    c.T0 = c.T0 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                    goto DispatchConversion;
                // 'l' sets flag bit 6 in the flag word the dispatcher loaded into T8, then
                // dispatches on the following character.
                ConvLong:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1670);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    prev = c.T0;
                    c.T0 = c.T0 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                    lhs = c.T8; rhs = c.S1;
                    c.T9 = lhs & rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(25, 24, 17, c.T9, lhs, rhs);
                    prev = c.T9;
                    c.T7 = c.T9 | 64;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(15, 25, (ushort)64, c.T7, prev);
                    ps.WriteU32(c.SP + 84, c.T7);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(15, c.SP + 84, c.T7);
                    // The cursor was advanced first here, so V0 is read at T0 itself, reaching the
                    // same next character as the 'h' and 'L' paths.
                    c.V0 = (uint)(sbyte)ps.ReadU8(c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    goto DispatchConversion;
                // 'L' sets flag bit 7 in the flag word held in T6, then dispatches on the next
                // character.
                ConvLongDouble:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1690);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // 0xFFFFFF7F is ~128; no conversion in this routine tests bit 7.
                    c.At = 0xFFFFFF7Fu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    lhs = c.T6; rhs = c.At;
                    c.T8 = lhs & rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 14, 1, c.T8, lhs, rhs);
                    prev = c.T8;
                    c.T9 = c.T8 | 128;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(25, 24, (ushort)128, c.T9, prev);
                    ps.WriteU32(c.SP + 84, c.T9);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 84, c.T9);
                    c.V0 = (uint)(sbyte)ps.ReadU8(c.T0 + 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    prev = c.T0;
                    c.T0 = c.T0 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                    goto DispatchConversion;
                // 'd' and 'i' convert a signed 32-bit argument.
                ConvDecimal:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E16AC);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // Loads the flag word and the buffer base; T1 becomes buffer plus count for
                    // the later copy.
                    addr = c.SP + 84;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    addr = c.SP + 640;
                    c.T7 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                    prev = c.T6;
                    // Shifting left by 25 and logically right by 31 isolates bit 6 ('l'). The same
                    // pattern with 26, 27, 28, 29 and 30 isolates bits 5 ('h'), 4 (explicit
                    // precision), 3 ('0'), 2 ('#') and 1 ('+') throughout this routine.
                    c.T8 = c.T6 << 25;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 14, 25, c.T8, prev);
                    prev = c.T8;
                    c.T9 = c.T8 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(25, 24, 31, c.T9, prev);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    // Both branches form T1 = buffer + count and load the next argument into V1,
                    // advancing T4 by 4; A2, the converted text length, starts at 0.
                    if (c.T9 == 0)
                    {
                        lhs = c.T7; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 15, 10, c.T1, lhs, rhs);
                    }
                    else
                    {
                        lhs = c.T7; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 15, 10, c.T1, lhs, rhs);
                        addr = c.T4;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                        goto DecimalArgLoaded;
                    }
                    addr = c.T4;
                    c.V1 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    prev = c.T4;
                    c.T4 = c.T4 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                // Reads the flag word again for the 'h' test.
                DecimalArgLoaded:
                    addr = c.SP + 84;
                    c.T7 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                    prev = c.T7;
                    // With 'h' (bit 5), V1 is sign-extended from its low 16 bits by shifting left
                    // 16 and then arithmetically right 16, so 0x0001FFFF becomes -1.
                    c.T6 = c.T7 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 15, 26, c.T6, prev);
                    prev = c.T6;
                    c.T8 = c.T6 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 14, 31, c.T8, prev);
                    if (c.T8 != 0)
                    {
                        prev = c.V1;
                        c.V1 = c.V1 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, prev);
                        prev = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, prev);
                    }
                    // A negative value is negated and gets '-' as its sign character. Negating the
                    // minimum 32-bit value leaves 0x80000000, which the unsigned division below
                    // prints as 2147483648, giving "-2147483648".
                    if ((int)c.V1 >= 0)
                    {
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    else
                    {
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        // 0 - V1, computed in 32-bit unsigned arithmetic.
                        lhs = 0; rhs = c.V1;
                        c.V1 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, lhs, rhs);
                        // S2 holds '-', stored as the sign character and replacing a space from
                        // the ' ' flag.
                        ps.WriteU8(c.SP + 85, (byte)c.S2);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 85, c.S2);
                        goto DecimalSignDone;
                    }
                    // Non-negative value: the '+' flag (bit 1) decides whether the sign character
                    // becomes '+'; without it the default or the ' ' setting stays.
                    prev = c.T9;
                    c.T7 = c.T9 << 30;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 25, 30, c.T7, prev);
                    prev = c.T7;
                    c.T6 = c.T7 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 15, 31, c.T6, prev);
                    if (c.T6 == 0)
                    {
                        addr = c.SP + 84;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        goto DecimalFlagsLoaded;
                    }
                    addr = c.SP + 84;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    // S3 holds '+', stored as the sign character.
                    ps.WriteU8(c.SP + 85, (byte)c.S3);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 85, c.S3);
                    goto DecimalSignDone;
                // 'u' converts an unsigned argument with no sign character.
                ConvUnsigned:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1730);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.SP + 84;
                    c.T9 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    addr = c.SP + 640;
                    c.T8 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    prev = c.T9;
                    // Bit 6 is isolated as in the decimal path; T1 and the argument are set up in
                    // the same way.
                    c.T7 = c.T9 << 25;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 25, 25, c.T7, prev);
                    prev = c.T7;
                    c.T6 = c.T7 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 15, 31, c.T6, prev);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    if (c.T6 == 0)
                    {
                        lhs = c.T8; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 24, 10, c.T1, lhs, rhs);
                    }
                    else
                    {
                        lhs = c.T8; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 24, 10, c.T1, lhs, rhs);
                        addr = c.T4;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                        goto UnsignedArgLoaded;
                    }
                    addr = c.T4;
                    c.V1 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    prev = c.T4;
                    c.T4 = c.T4 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                UnsignedArgLoaded:
                    addr = c.SP + 84;
                    c.T8 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    prev = c.T8;
                    c.T9 = c.T8 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 24, 26, c.T9, prev);
                    prev = c.T9;
                    c.T7 = c.T9 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 25, 31, c.T7, prev);
                    if (c.T7 != 0)
                    {
                        prev = c.V1;
                        // 'h' keeps bits 0 to 15, so 0x0001FFFF prints as 65535.
                        c.V1 = c.V1 & 65535;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)65535, c.V1, prev);
                    }
                    // The sign character is cleared to 0, so a space from the ' ' flag adds
                    // nothing for 'u'.
                    ps.WriteU8(c.SP + 85, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 85, 0u);
                // Shared tail of 'd', 'i' and 'u': the flag word is reloaded into T6.
                DecimalSignDone:
                    addr = c.SP + 84;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                // Without an explicit precision, one is derived here and stored at SP+92; with bit
                // 4 set, SP+92 is used as parsed, so '%.0d' with 0 produces no digits.
                DecimalFlagsLoaded:
                    prev = c.T6;
                    // Bit 4 clear selects the derived precision.
                    c.T8 = c.T6 << 27;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 14, 27, c.T8, prev);
                    prev = c.T8;
                    c.T9 = c.T8 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(25, 24, 31, c.T9, prev);
                    if (c.T9 == 0)
                    {
                        prev = c.T6;
                        // Bit 3 ('0') clear leaves the default precision; set, the precision comes
                        // from the width.
                        c.T7 = c.T6 << 28;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 14, 28, c.T7, prev);
                        prev = c.T7;
                        c.T8 = c.T7 >> 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 15, 31, c.T8, prev);
                        if (c.T8 == 0)
                        {
                            addr = c.SP + 92;
                            c.T8 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                        }
                        else
                        {
                            addr = c.SP + 92;
                            c.T8 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            addr = c.SP + 88;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            // The sign character is read sign-extended; a nonzero value means one
                            // column of the width is kept for it.
                            c.T6 = (uint)(sbyte)ps.ReadU8(c.SP + 85);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(14);
                            // SP+92 is first set to the width; with a sign character it is
                            // overwritten by width minus 1.
                            ps.WriteU32(c.SP + 92, c.T9);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 92, c.T9);
                            if (c.T6 == 0)
                            {
                                addr = c.SP + 92;
                                c.T8 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            }
                            else
                            {
                                addr = c.SP + 92;
                                c.T8 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                                prev = c.T9;
                                // Width minus 1 for the sign: '%06d' with -7 gives precision 5,
                                // digits zero-filled to "00007", and after the sign "-00007", six
                                // characters.
                                c.T7 = c.T9 - 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 25, (short)(-1), c.T7, prev);
                                ps.WriteU32(c.SP + 92, c.T7);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(15, c.SP + 92, c.T7);
                                addr = c.SP + 92;
                                c.T8 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            }
                        }
                        // A derived precision of 0 or less becomes 1, so a value of 0 still prints
                        // one '0'; for example '0' with width 1 and a sign gives 0, raised to 1.
                        if ((int)c.T8 <= 0)
                        {
                            c.T6 = 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(14, c.T6);
                            ps.WriteU32(c.SP + 92, c.T6);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 92, c.T6);
                        }
                    }
                    // Converts V1 to decimal from the lowest digit: each digit is '0' plus the
                    // remainder of an unsigned division by 10, stored at --A3, with A2 counting.
                    // 305 gives remainders 5, 0, 3, so the text reads "305" with A2 = 3. A value
                    // of 0 writes no digits here; the zero-fill below supplies them.
                    if (c.V1 == 0)
                    {
                        c.At = 10;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    }
                    else
                    {
                        c.At = 10;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E17E4);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            lhs = c.V1; rhs = c.At;
                            // The guarded divide leaves HI and LO unchanged for a zero divisor; in
                            // this loop the divisor is always 10.
                            if (rhs != 0)
                            {
                                c.LO = lhs / rhs;
                                c.HI = lhs % rhs;
                            }
                            if (Pgxp.CpuTracking) PgxpCpu.Div(3, 1, c.HI, c.LO, lhs, rhs, false);
                            prev = c.A3;
                            c.A3 = c.A3 - 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                            prev = c.A2;
                            c.A2 = c.A2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                            // HI holds the remainder and LO the quotient; the remainder becomes
                            // the digit and the quotient is divided further.
                            c.T9 = c.HI;
                            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                            prev = c.T9;
                            c.T7 = c.T9 + 48;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(15, 25, (short)48, c.T7, prev);
                            c.V1 = c.LO;
                            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                            // Digits are written downward, so the first stored, the lowest, ends
                            // up last in the text.
                            ps.WriteU8(c.A3, (byte)c.T7);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.T7);
                            // The loop stops once the quotient is 0, so it produces no leading
                            // zeros.
                            if (c.V1 == 0) break;
                            c.At = 10;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        }
                        c.At = 10;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    }
                    // Zero-fill: while A2 is below the precision, '0' (T3) is placed in front of
                    // the digits. For '%05d' with -42, the precision is 5-1 = 4, "42" becomes
                    // "0042", and the sign below makes "-0042" with A2 = 5.
                    addr = c.SP + 92;
                    c.T8 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    lhs = c.A2; rhs = c.T8;
                    c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 24, c.At, lhs, rhs);
                    if (c.At == 0)
                    {
                        c.T9 = (uint)(sbyte)ps.ReadU8(c.SP + 85);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(25);
                    }
                    else
                    {
                        c.T9 = (uint)(sbyte)ps.ReadU8(c.SP + 85);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(25);
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E181C);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            // Each zero is stored at A3-1, and A3 moves down only when another
                            // zero follows; the decrement after the loop accounts for the last
                            // one.
                            ps.WriteU8(c.A3 - 1, (byte)c.T3);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3 - 1, c.T3);
                            addr = c.SP + 92;
                            // The precision is read from SP+92 again on each iteration.
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            prev = c.A2;
                            c.A2 = c.A2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                            lhs = c.A2; rhs = c.T6;
                            c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 14, c.At, lhs, rhs);
                            if (c.At == 0) break;
                            prev = c.A3;
                            c.A3 = c.A3 - 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                        }
                        prev = c.A3;
                        c.A3 = c.A3 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                        // The sign character is reloaded after the loop for the sign test below.
                        c.T9 = (uint)(sbyte)ps.ReadU8(c.SP + 85);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(25);
                    }
                    // A nonzero sign character is placed in front of the text and counted; the
                    // width test follows.
                    if (c.T9 == 0)
                    {
                        addr = c.SP + 88;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        goto PadCompare;
                    }
                    addr = c.SP + 88;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    prev = c.A3;
                    // The sign goes one position before the first character, and A2 grows by one
                    // so the width padding allows for it.
                    c.A3 = c.A3 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                    ps.WriteU8(c.A3, (byte)c.T9);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.T9);
                    prev = c.A2;
                    c.A2 = c.A2 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                    goto PadLoadWidth;
                // 'o' converts the argument in base 8, using the flag word the dispatcher loaded
                // into T8. T1 becomes buffer plus count and A2 starts at 0.
                ConvOctal:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1858);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.SP + 640;
                    c.T7 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                    prev = c.T8;
                    // Bit 6 is isolated; both branches load the next argument into V1 and advance
                    // T4 by 4.
                    c.T6 = c.T8 << 25;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 24, 25, c.T6, prev);
                    prev = c.T6;
                    c.T9 = c.T6 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(25, 14, 31, c.T9, prev);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    if (c.T9 == 0)
                    {
                        lhs = c.T7; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 15, 10, c.T1, lhs, rhs);
                    }
                    else
                    {
                        lhs = c.T7; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 15, 10, c.T1, lhs, rhs);
                        addr = c.T4;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                        goto OctalArgLoaded;
                    }
                    addr = c.T4;
                    c.V1 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    prev = c.T4;
                    c.T4 = c.T4 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                // The flag word is reloaded for the 'h' and precision tests.
                OctalArgLoaded:
                    addr = c.SP + 84;
                    c.T7 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                    prev = c.T7;
                    c.T8 = c.T7 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 15, 26, c.T8, prev);
                    prev = c.T8;
                    c.T6 = c.T8 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 24, 31, c.T6, prev);
                    if (c.T6 == 0)
                    {
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    else
                    {
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        prev = c.V1;
                        // 'h' keeps the low 16 bits of the value.
                        c.V1 = c.V1 & 65535;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)65535, c.V1, prev);
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    prev = c.T9;
                    // Bit 4 clear selects the derived precision: with '0' it is the width itself,
                    // since octal has no sign character, and anything 0 or below becomes 1.
                    c.T7 = c.T9 << 27;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 25, 27, c.T7, prev);
                    prev = c.T7;
                    c.T8 = c.T7 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 15, 31, c.T8, prev);
                    if (c.T8 == 0)
                    {
                        prev = c.T9;
                        c.T6 = c.T9 << 28;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 25, 28, c.T6, prev);
                        prev = c.T6;
                        c.T7 = c.T6 >> 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 14, 31, c.T7, prev);
                        if (c.T7 == 0)
                        {
                            addr = c.SP + 92;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        }
                        else
                        {
                            addr = c.SP + 92;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            // '0' flag: the precision becomes the width unchanged, so '%06o' with
                            // 8 fills "10" to "000010".
                            addr = c.SP + 88;
                            c.T8 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            ps.WriteU32(c.SP + 92, c.T8);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.SP + 92, c.T8);
                            addr = c.SP + 92;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        }
                        // A precision of 0 or less becomes 1, so a value of 0 still prints one '0'
                        // through the zero-fill.
                        if ((int)c.T9 <= 0)
                        {
                            c.T6 = 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(14, c.T6);
                            ps.WriteU32(c.SP + 92, c.T6);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 92, c.T6);
                        }
                    }
                    // Takes three bits at a time, lowest first, storing each digit at --A3. For 8:
                    // digit 0, then 1, so the text reads "10" and A2 ends at 2, the digit count. A
                    // value of 0 skips the loop and writes no digits.
                    if (c.V1 == 0)
                    {
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    else
                    {
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E18F4);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            prev = c.V1;
                            // V1 & 7 is the lowest octal digit; '0' plus it is the character.
                            c.T7 = c.V1 & 7;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(15, 3, (ushort)7, c.T7, prev);
                            prev = c.T7;
                            c.T8 = c.T7 + 48;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(24, 15, (short)48, c.T8, prev);
                            prev = c.V1;
                            // A logical shift, so the value is treated as unsigned and the loop
                            // ends.
                            c.V1 = c.V1 >> 3;
                            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 3, c.V1, prev);
                            ps.WriteU8(c.A3 - 1, (byte)c.T8);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3 - 1, c.T8);
                            prev = c.A3;
                            c.A3 = c.A3 - 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                            if (c.V1 == 0) break;
                            prev = c.A2;
                            c.A2 = c.A2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                        }
                        prev = c.A2;
                        c.A2 = c.A2 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    // '#' (bit 2) adds a leading '0' only when there is at least one digit and the
                    // first is not already '0'; 8 becomes "010". This happens before the
                    // zero-fill, so the added '0' counts toward the precision.
                    prev = c.T9;
                    c.T6 = c.T9 << 29;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 25, 29, c.T6, prev);
                    prev = c.T6;
                    c.T7 = c.T6 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 14, 31, c.T7, prev);
                    if (c.T7 == 0)
                    {
                        addr = c.SP + 92;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    else
                    {
                        addr = c.SP + 92;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        // No digits (value 0): '#' adds nothing, and the zero-fill supplies the
                        // digit.
                        if (c.A2 == 0)
                        {
                            addr = c.SP + 92;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        }
                        else
                        {
                            addr = c.SP + 92;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            // Reads the first character of the text, sign-extended, for comparison
                            // with '0'.
                            c.T8 = (uint)(sbyte)ps.ReadU8(c.A3);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(24);
                            if (c.T3 == c.T8)
                            {
                                addr = c.SP + 92;
                                c.T9 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            }
                            else
                            {
                                addr = c.SP + 92;
                                c.T9 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                                prev = c.A3;
                                c.A3 = c.A3 - 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                                // Prepends '0' and counts it in A2.
                                ps.WriteU8(c.A3, (byte)c.T3);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.T3);
                                prev = c.A2;
                                c.A2 = c.A2 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                                addr = c.SP + 92;
                                c.T9 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            }
                        }
                    }
                    // Zero-fills up to the precision as in the decimal path, then continues to the
                    // width test with T6 = width.
                    lhs = c.A2; rhs = c.T9;
                    c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 25, c.At, lhs, rhs);
                    if (c.At == 0)
                    {
                        addr = c.SP + 88;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        goto PadCompare;
                    }
                    addr = c.SP + 88;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1960);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        // Each zero is stored at A3-1, and A3 moves down only while another
                        // follows.
                        ps.WriteU8(c.A3 - 1, (byte)c.T3);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3 - 1, c.T3);
                        addr = c.SP + 92;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        prev = c.A2;
                        c.A2 = c.A2 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                        lhs = c.A2; rhs = c.T6;
                        c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 14, c.At, lhs, rhs);
                        if (c.At == 0) break;
                        prev = c.A3;
                        c.A3 = c.A3 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                    }
                    // The final decrement leaves A3 on the first zero written.
                    prev = c.A3;
                    c.A3 = c.A3 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                    addr = c.SP + 88;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    goto PadCompare;
                // 'p' sets bit 6 ('l'), then sets bit 4 by shift and XOR: bit 0 of T6 is bit 6
                // (now 1) XOR the old bit 4; moving it to bit 4 and XORing it into the word gives
                // 1 for either old value. With an explicit precision of 8, the value is printed by
                // falling into the 'X' path below.
                ConvPointer:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1980);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.SP + 84;
                    c.T7 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                    lhs = c.T7; rhs = c.S1;
                    c.T8 = lhs & rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(24, 15, 17, c.T8, lhs, rhs);
                    prev = c.T8;
                    c.T9 = c.T8 | 64;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(25, 24, (ushort)64, c.T9, prev);
                    prev = c.T9;
                    c.T6 = c.T9 << 25;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 25, 25, c.T6, prev);
                    prev = c.T6;
                    c.T7 = c.T6 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 14, 31, c.T7, prev);
                    prev = c.T9;
                    c.T8 = c.T9 >> 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 25, 4, c.T8, prev);
                    lhs = c.T7; rhs = c.T8;
                    c.T6 = lhs ^ rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 15, 24, c.T6, lhs, rhs);
                    prev = c.T6;
                    c.T7 = c.T6 << 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 14, 31, c.T7, prev);
                    prev = c.T7;
                    c.T8 = c.T7 >> 27;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 15, 27, c.T8, prev);
                    ps.WriteU32(c.SP + 84, c.T9);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 84, c.T9);
                    lhs = c.T8; rhs = c.T9;
                    c.T6 = lhs ^ rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(14, 24, 25, c.T6, lhs, rhs);
                    // The precision for 'p' is 8; the flag word and the precision are both written
                    // back before the hex path reads them.
                    c.T7 = 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(15, c.T7);
                    ps.WriteU32(c.SP + 84, c.T6);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 84, c.T6);
                    ps.WriteU32(c.SP + 92, c.T7);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(15, c.SP + 92, c.T7);
                // 'X', and 'p' by fall-through, selects the digit table at 0x80160000-27340 and
                // reloads the buffer base into T8 to form T1.
                ConvHexUpper:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E19BC);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.SP + 640;
                    c.T8 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    // A0 holds the digit table address for the whole hex conversion; no call comes
                    // before the digit loop, so it stays in place.
                    c.A0 = 0x80160000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    prev = c.A0;
                    c.A0 = c.A0 - 27340;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-27340), c.A0, prev);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    lhs = c.T8; rhs = c.T2;
                    c.T1 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(9, 24, 10, c.T1, lhs, rhs);
                    goto HexDigitsSelected;
                // 'x' selects the table at 0x80160000-27320; T9 already holds the buffer base
                // loaded by the dispatcher.
                ConvHexLower:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E19D8);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    c.A0 = 0x80160000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    prev = c.A0;
                    c.A0 = c.A0 - 27320;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-27320), c.A0, prev);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    lhs = c.T9; rhs = c.T2;
                    c.T1 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(9, 25, 10, c.T1, lhs, rhs);
                // The flag word is loaded for the bit 6 test; A2 starts at 0 and T1 is buffer plus
                // count.
                HexDigitsSelected:
                    addr = c.SP + 84;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    prev = c.T6;
                    c.T7 = c.T6 << 25;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 14, 25, c.T7, prev);
                    prev = c.T7;
                    c.T8 = c.T7 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 15, 31, c.T8, prev);
                    // Either way the next argument becomes V1 and T4 advances by 4.
                    if (c.T8 != 0)
                    {
                        addr = c.T4;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                    }
                    else
                    {
                        addr = c.T4;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                    }
                    addr = c.SP + 84;
                    c.T9 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    prev = c.T9;
                    // 'h' (bit 5) keeps the low 16 bits of the value.
                    c.T6 = c.T9 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 25, 26, c.T6, prev);
                    prev = c.T6;
                    c.T7 = c.T6 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 14, 31, c.T7, prev);
                    if (c.T7 == 0)
                    {
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    }
                    else
                    {
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                        prev = c.V1;
                        c.V1 = c.V1 & 65535;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, (ushort)65535, c.V1, prev);
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    }
                    prev = c.T8;
                    // Without an explicit precision, '0' sets the precision to the width, two less
                    // when '#' is on to leave room for the two prefix characters; then 0 or below
                    // becomes 1.
                    c.T9 = c.T8 << 27;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 24, 27, c.T9, prev);
                    prev = c.T9;
                    c.T6 = c.T9 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 25, 31, c.T6, prev);
                    if (c.T6 == 0)
                    {
                        prev = c.T8;
                        c.T7 = c.T8 << 28;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 24, 28, c.T7, prev);
                        prev = c.T7;
                        c.T9 = c.T7 >> 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(25, 15, 31, c.T9, prev);
                        if (c.T9 == 0)
                        {
                            addr = c.SP + 92;
                            c.T7 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                        }
                        else
                        {
                            addr = c.SP + 92;
                            c.T7 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                            // '%#08x' thus gets precision 6, so six zero-filled digits plus the
                            // two-character prefix fill eight columns.
                            addr = c.SP + 88;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            prev = c.T8;
                            c.T7 = c.T8 << 29;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 24, 29, c.T7, prev);
                            prev = c.T7;
                            c.T9 = c.T7 >> 31;
                            if (Pgxp.CpuTracking) PgxpCpu.Srl(25, 15, 31, c.T9, prev);
                            if (c.T9 == 0)
                            {
                                ps.WriteU32(c.SP + 92, c.T6);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 92, c.T6);
                            }
                            else
                            {
                                ps.WriteU32(c.SP + 92, c.T6);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 92, c.T6);
                                prev = c.T6;
                                // With '#' the precision is width minus 2, overwriting the width
                                // stored just before.
                                c.T8 = c.T6 - 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(24, 14, (short)(-2), c.T8, prev);
                                ps.WriteU32(c.SP + 92, c.T8);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(24, c.SP + 92, c.T8);
                            }
                            addr = c.SP + 92;
                            c.T7 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                        }
                        // A result of 0 or less becomes 1; for example '%#01x' gives 1-2 = -1,
                        // raised to 1.
                        if ((int)c.T7 <= 0)
                        {
                            c.T9 = 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(25, c.T9);
                            ps.WriteU32(c.SP + 92, c.T9);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(25, c.SP + 92, c.T9);
                        }
                    }
                    // Emits one character per 4-bit group, lowest first: the nibble indexes the
                    // table in A0, and the byte found there is stored at --A3. 0x1F gives two
                    // characters, from table entries 15 and 1. A value of 0 skips the loop and the
                    // zero-fill supplies the digit.
                    if (c.V1 == 0)
                    {
                        addr = c.SP + 92;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    else
                    {
                        addr = c.SP + 92;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1A94);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            prev = c.V1;
                            // V1 & 15 is the nibble; A0 plus it addresses the table entry.
                            c.T6 = c.V1 & 15;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(14, 3, (ushort)15, c.T6, prev);
                            lhs = c.A0; rhs = c.T6;
                            c.T8 = lhs + rhs;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(24, 4, 14, c.T8, lhs, rhs);
                            // Table entries are read as signed bytes and stored unchanged as text.
                            c.T7 = (uint)(sbyte)ps.ReadU8(c.T8);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(15);
                            prev = c.V1;
                            c.V1 = c.V1 >> 4;
                            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 4, c.V1, prev);
                            prev = c.A3;
                            c.A3 = c.A3 - 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                            prev = c.A2;
                            c.A2 = c.A2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                            // The break comes before the store, so the last character is written
                            // after the loop at the same A3.
                            if (c.V1 == 0) break;
                            ps.WriteU8(c.A3, (byte)c.T7);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.T7);
                        }
                        ps.WriteU8(c.A3, (byte)c.T7);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.T7);
                        addr = c.SP + 92;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    }
                    // Zero-fills to the precision in the same way as the decimal path.
                    lhs = c.A2; rhs = c.T9;
                    c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 25, c.At, lhs, rhs);
                    if (c.At == 0)
                    {
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    }
                    else
                    {
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1AC8);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            ps.WriteU8(c.A3 - 1, (byte)c.T3);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3 - 1, c.T3);
                            addr = c.SP + 92;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            prev = c.A2;
                            c.A2 = c.A2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                            lhs = c.A2; rhs = c.T6;
                            c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 14, c.At, lhs, rhs);
                            if (c.At == 0) break;
                            prev = c.A3;
                            c.A3 = c.A3 - 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                        }
                        prev = c.A3;
                        c.A3 = c.A3 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    }
                    // With '#', two characters go in front: the conversion letter still held in
                    // V0, and '0' before it.
                    prev = c.T8;
                    c.T7 = c.T8 << 29;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 24, 29, c.T7, prev);
                    prev = c.T7;
                    c.T9 = c.T7 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(25, 15, 31, c.T9, prev);
                    if (c.T9 == 0)
                    {
                        addr = c.SP + 88;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        goto PadCompare;
                    }
                    addr = c.SP + 88;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    prev = c.A3;
                    c.A3 = c.A3 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                    ps.WriteU8(c.A3, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.V0);
                    prev = c.A3;
                    c.A3 = c.A3 - 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)(-1), c.A3, prev);
                    ps.WriteU8(c.A3, (byte)c.T3);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.T3);
                    prev = c.A2;
                    // A2 counts both prefix characters, so width padding allows for them.
                    c.A2 = c.A2 + 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)2, c.A2, prev);
                    goto PadLoadWidth;
                // 'c' places the low byte of the next argument at SP+615, just below the scratch
                // end, as text of length 1; precision and the '0' flag do not apply.
                ConvChar:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1B10);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.T4;
                    // The character argument takes a full 32-bit slot; T4 still advances by 4.
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    prev = c.SP;
                    c.A3 = c.SP + 615;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, (short)615, c.A3, prev);
                    // Only the low byte of the argument word is kept.
                    ps.WriteU8(c.A3, (byte)c.T6);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A3, c.T6);
                    addr = c.SP + 640;
                    c.T8 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    prev = c.T4;
                    c.T4 = c.T4 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                    // The length is always 1, and T1 becomes buffer plus count.
                    c.A2 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
                    lhs = c.T8; rhs = c.T2;
                    c.T1 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(9, 24, 10, c.T1, lhs, rhs);
                    goto PadLoadWidth;
                // 's' takes a string pointer from the next argument into A3, using the flag word
                // the dispatcher loaded into T9. The '#' flag (bit 2) selects a string whose first
                // byte is its length; otherwise the text ends at a NUL.
                ConvString:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1B34);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.SP + 640;
                    c.T7 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                    prev = c.T9;
                    c.T6 = c.T9 << 29;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(14, 25, 29, c.T6, prev);
                    addr = c.T4;
                    // The string pointer is the next argument; T4 advances by 4 on every 's' path.
                    c.A3 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                    prev = c.T6;
                    c.T8 = c.T6 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(24, 14, 31, c.T8, prev);
                    prev = c.T4;
                    c.T4 = c.T4 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                    if (c.T8 == 0)
                    {
                        lhs = c.T7; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 15, 10, c.T1, lhs, rhs);
                    }
                    else
                    {
                        lhs = c.T7; rhs = c.T2;
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 15, 10, c.T1, lhs, rhs);
                        prev = c.T9;
                        c.T7 = c.T9 << 27;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 25, 27, c.T7, prev);
                        // Length-prefixed: A2 is the first byte read unsigned, 0 to 255, and the
                        // text starts one byte after it.
                        c.A2 = ps.ReadU8(c.A3);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
                        prev = c.T7;
                        c.T6 = c.T7 >> 31;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 15, 31, c.T6, prev);
                        if (c.T6 == 0)
                        {
                            prev = c.A3;
                            // Without an explicit precision the whole stored length is used.
                            c.A3 = c.A3 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)1, c.A3, prev);
                            goto PadLoadWidth;
                        }
                        prev = c.A3;
                        c.A3 = c.A3 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)1, c.A3, prev);
                        addr = c.SP + 92;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                        // A signed comparison of the precision against the length byte; the
                        // smaller one is used, so a length of 10 with '.4' gives 4.
                        lhs = c.T8; rhs = c.A2;
                        c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 24, 6, c.At, lhs, rhs);
                        if (c.At == 0)
                        {
                            addr = c.SP + 88;
                            c.T6 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                            goto PadCompare;
                        }
                        addr = c.SP + 88;
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        // The precision is shorter than the stored length and becomes the length.
                        c.A2 = c.T8;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 24, c.A2);
                        goto PadLoadWidth;
                    }
                    // NUL-terminated string: bit 4 decides whether the length comes from
                    // func_800E1ED0 alone or from func_800E1EE0 bounded by the precision.
                    addr = c.SP + 84;
                    c.T9 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    prev = c.T9;
                    c.T7 = c.T9 << 27;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(15, 25, 27, c.T7, prev);
                    prev = c.T7;
                    c.T6 = c.T7 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(14, 15, 31, c.T6, prev);
                    if (c.T6 == 0)
                    {
                        // A3, T0, T1, T2 and T4 are stored in the frame around the call and
                        // reloaded after it, and T3, T5 and RA are set back to their constants,
                        // because the callee can change any of these registers.
                        ps.WriteU32(c.SP + 616, c.A3);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 616, c.A3);
                        ps.WriteU32(c.SP + 644, c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 644, c.T0);
                        ps.WriteU32(c.SP + 72, c.T1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 72, c.T1);
                        ps.WriteU32(c.SP + 624, c.T2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 624, c.T2);
                        c.A0 = c.A3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                        ps.WriteU32(c.SP + 80, c.T4);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.SP + 80, c.T4);
                        c.RA = 0x800E1BB4;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // func_800E1ED0 receives the string in A0, and its V0 result is taken as
                        // the text length.
                        func_800E1ED0(c, m);
                        addr = c.SP + 616;
                        c.A3 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                        addr = c.SP + 644;
                        c.T0 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                        addr = c.SP + 72;
                        c.T1 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                        addr = c.SP + 624;
                        c.T2 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
                        addr = c.SP + 80;
                        c.T4 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
                        c.T3 = 48;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(11, c.T3);
                        c.T5 = 32;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(13, c.T5);
                        c.RA = 0xFFFFFFFEu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        c.A2 = c.V0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                        goto PadLoadWidth;
                    }
                    ps.WriteU32(c.SP + 616, c.A3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 616, c.A3);
                    ps.WriteU32(c.SP + 644, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 644, c.T0);
                    addr = c.SP + 92;
                    // func_800E1EE0 receives the string in A0, 0 in A1 and the precision from
                    // SP+92 in A2.
                    c.A2 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                    ps.WriteU32(c.SP + 72, c.T1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.SP + 72, c.T1);
                    ps.WriteU32(c.SP + 624, c.T2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 624, c.T2);
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                    c.A1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                    ps.WriteU32(c.SP + 80, c.T4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.SP + 80, c.T4);
                    c.RA = 0x800E1C00;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E1EE0(c, m);
                    addr = c.SP + 616;
                    c.A3 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                    addr = c.SP + 644;
                    c.T0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                    addr = c.SP + 72;
                    c.T1 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(9, addr, c.T1);
                    addr = c.SP + 624;
                    c.T2 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
                    addr = c.SP + 80;
                    c.T4 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
                    c.T3 = 48;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(11, c.T3);
                    c.T5 = 32;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(13, c.T5);
                    // A nonzero V0 is used as a pointer into the string, and the length is its
                    // distance from the start; a zero result means the length is the precision
                    // itself.
                    if (c.V0 == 0)
                    {
                        c.RA = 0xFFFFFFFEu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    }
                    else
                    {
                        c.RA = 0xFFFFFFFEu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        lhs = c.V0; rhs = c.A3;
                        // V0 - A3: for a result 3 bytes past the start, the length is 3.
                        c.A2 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 2, 7, c.A2, lhs, rhs);
                        goto PadLoadWidth;
                    }
                    // The precision at SP+92 becomes the length, and T6 gets the width for the pad
                    // test.
                    addr = c.SP + 92;
                    c.A2 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                    addr = c.SP + 88;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    goto PadCompare;
                // 'n' outputs nothing; it stores the number of characters produced so far (T2)
                // through the pointer in the next argument.
                ConvCount:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1C38);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    addr = c.SP + 84;
                    c.T8 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    addr = c.T4;
                    // A3 here is the destination pointer from the argument list, not the text
                    // start; T4 moves past it on both paths.
                    c.A3 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                    prev = c.T8;
                    c.T9 = c.T8 << 26;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 24, 26, c.T9, prev);
                    prev = c.T9;
                    c.T7 = c.T9 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(15, 25, 31, c.T7, prev);
                    if (c.T7 == 0)
                    {
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                    }
                    else
                    {
                        prev = c.T4;
                        c.T4 = c.T4 + 4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(12, 12, (short)4, c.T4, prev);
                        // With 'h' only the low 16 bits of the count are stored; otherwise the
                        // full 32-bit count is.
                        ps.WriteU16(c.A3, (ushort)c.T2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(10, c.A3, c.T2);
                        goto NextChar;
                    }
                    addr = c.SP + 84;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                    prev = c.T6;
                    c.T8 = c.T6 << 25;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(24, 14, 25, c.T8, prev);
                    prev = c.T8;
                    c.T9 = c.T8 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(25, 24, 31, c.T9, prev);
                    if (c.T9 != 0)
                    {
                        ps.WriteU32(c.A3, c.T2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.A3, c.T2);
                        goto NextChar;
                    }
                    ps.WriteU32(c.A3, c.T2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.A3, c.T2);
                    goto NextChar;
                // Any character not handled above arrives with At='%'. '%' itself is written as a
                // literal. Any other character, including the NUL of a format that ends right
                // after '%', stops formatting and terminates the buffer after the count so far.
                ConvOther:
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1C84);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    if (c.V0 == c.At)
                    {
                        addr = c.SP + 640;
                        c.T7 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                    }
                    else
                    {
                        addr = c.SP + 640;
                        c.T7 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                        // This exit jumps past the restore at the end of the loop, so S0-S7 and FP
                        // are reloaded here.
                        addr = c.SP + 68;
                        c.S0 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
                        addr = c.SP + 64;
                        c.S1 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
                        addr = c.SP + 60;
                        c.S2 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
                        addr = c.SP + 56;
                        c.S3 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
                        addr = c.SP + 52;
                        c.S4 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
                        addr = c.SP + 48;
                        c.S5 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
                        addr = c.SP + 44;
                        c.S6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
                        addr = c.SP + 40;
                        c.S7 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
                        addr = c.SP + 36;
                        c.FP = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
                        addr = c.SP + 640;
                        // T6 is the buffer base Terminate uses to place the NUL; everything
                        // already written stays.
                        c.T6 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                        goto Terminate;
                    }
                    // T1 is rebuilt from the buffer base and the count before the store.
                    lhs = c.T7; rhs = c.T2;
                    c.T1 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(9, 15, 10, c.T1, lhs, rhs);
                // Writes V0 at T1 and advances the count and T1 together, keeping the write
                // position at buffer + count.
                EmitChar:
                    ps.WriteU8(c.T1, (byte)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.T1, c.V0);
                    prev = c.T2;
                    c.T2 = c.T2 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)1, c.T2, prev);
                    prev = c.T1;
                    c.T1 = c.T1 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, prev);
                    goto NextChar;
                // Selects the conversion with comparisons on the character value, splitting first
                // at 111 and then at 101, 89, 106, 118 and 113, testing equality at each leaf. The
                // length letters 'h', 'l' and 'L' return here after updating the flags. Each path
                // loads the flag word or buffer base into the register its target expects; unknown
                // characters reach ConvOther with At='%'.
                DispatchConversion:
                    if (c.V0 == c.S7)
                    {
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 111 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)111, c.At, prev);
                        goto ConvCount;
                    }
                    prev = c.V0;
                    c.At = (uint)((int)c.V0 < 111 ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)111, c.At, prev);
                    if (c.At == 0)
                    {
                        c.At = 117;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    }
                    else
                    {
                        c.At = 117;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        if (c.V0 == c.FP)
                        {
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 101 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)101, c.At, prev);
                            goto ConvDecimal;
                        }
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 101 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)101, c.At, prev);
                        if (c.At == 0)
                        {
                            c.At = 88;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        }
                        else
                        {
                            c.At = 88;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            if (c.V0 == c.At)
                            {
                                prev = c.V0;
                                c.At = (uint)((int)c.V0 < 89 ? 1u : 0u);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)89, c.At, prev);
                                goto ConvHexUpper;
                            }
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 89 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)89, c.At, prev);
                            if (c.At == 0)
                            {
                                c.At = 76;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            }
                            else
                            {
                                c.At = 76;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                if (c.V0 == c.At)
                                {
                                    addr = c.SP + 84;
                                    c.T6 = ps.ReadU32(addr);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                                    goto ConvLongDouble;
                                }
                                addr = c.SP + 84;
                                c.T6 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                                c.At = 37;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                                goto ConvOther;
                            }
                            c.At = 99;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            if (c.V0 == c.At) goto ConvChar;
                            c.At = 37;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            goto ConvOther;
                        }
                        c.At = 105;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        if (c.V0 == c.At)
                        {
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 106 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)106, c.At, prev);
                            goto ConvDecimal;
                        }
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 106 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)106, c.At, prev);
                        if (c.At == 0)
                        {
                            c.At = 104;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        }
                        else
                        {
                            c.At = 104;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            if (c.V0 == c.At)
                            {
                                addr = c.SP + 84;
                                c.T9 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                                goto ConvShort;
                            }
                            addr = c.SP + 84;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            c.At = 37;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            goto ConvOther;
                        }
                        c.At = 108;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        if (c.V0 == c.At)
                        {
                            addr = c.SP + 84;
                            c.T8 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            goto ConvLong;
                        }
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                        c.At = 37;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        goto ConvOther;
                    }
                    if (c.V0 == c.At)
                    {
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 118 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)118, c.At, prev);
                        goto ConvUnsigned;
                    }
                    prev = c.V0;
                    c.At = (uint)((int)c.V0 < 118 ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)118, c.At, prev);
                    if (c.At == 0)
                    {
                        c.At = 112;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    }
                    else
                    {
                        c.At = 112;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        if (c.V0 == c.At)
                        {
                            prev = c.V0;
                            c.At = (uint)((int)c.V0 < 113 ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)113, c.At, prev);
                            goto ConvPointer;
                        }
                        prev = c.V0;
                        c.At = (uint)((int)c.V0 < 113 ? 1u : 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(1, 2, (short)113, c.At, prev);
                        if (c.At == 0)
                        {
                            c.At = 111;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        }
                        else
                        {
                            c.At = 111;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            if (c.V0 == c.At)
                            {
                                addr = c.SP + 84;
                                c.T8 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                                goto ConvOctal;
                            }
                            addr = c.SP + 84;
                            c.T8 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                            c.At = 37;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                            goto ConvOther;
                        }
                        c.At = 115;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        if (c.V0 == c.At)
                        {
                            addr = c.SP + 84;
                            c.T9 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                            goto ConvString;
                        }
                        addr = c.SP + 84;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        c.At = 37;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                        goto ConvOther;
                    }
                    c.At = 120;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    if (c.V0 == c.At)
                    {
                        addr = c.SP + 640;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        goto ConvHexLower;
                    }
                    addr = c.SP + 640;
                    c.T9 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                    c.At = 37;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                    goto ConvOther;
                // Common end of every converted item: A3 is the start of the text, A2 its length
                // and T1 the output position. T6 gets the width here, or was loaded by the path
                // that jumps to PadCompare.
                PadLoadWidth:
                    addr = c.SP + 88;
                    c.T6 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
                // Right-justify: when the text is shorter than the width and '-' is off, spaces go
                // out first, each lowering the stored width by one until it equals the length.
                // Length 2 with width 5 writes three spaces and leaves width 2, so the trailing
                // pad below adds nothing.
                PadCompare:
                    lhs = c.A2; rhs = c.T6;
                    c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 14, c.At, lhs, rhs);
                    if (c.At != 0)
                    {
                        addr = c.SP + 84;
                        c.T8 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                        prev = c.T8;
                        c.T9 = c.T8 & 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(25, 24, (ushort)1, c.T9, prev);
                        if (c.T9 == 0)
                        {
                            while (true)
                            {
                                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1DE4);
                                RecompOne.Runtime.Interrupts.Poll(c, m);
                                // Writes a space at T1, then counts it in T2, moves T1 on and
                                // lowers the width by one.
                                ps.WriteU8(c.T1, (byte)c.T5);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.T1, c.T5);
                                addr = c.SP + 88;
                                c.T7 = ps.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                                prev = c.T2;
                                c.T2 = c.T2 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)1, c.T2, prev);
                                prev = c.T7;
                                c.T6 = c.T7 - 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(14, 15, (short)(-1), c.T6, prev);
                                lhs = c.A2; rhs = c.T6;
                                c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 14, c.At, lhs, rhs);
                                prev = c.T1;
                                c.T1 = c.T1 + 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, prev);
                                if (c.At == 0) break;
                                // The lowered width is stored on every iteration, including the
                                // last, so SP+88 ends equal to A2.
                                ps.WriteU32(c.SP + 88, c.T6);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 88, c.T6);
                            }
                            ps.WriteU32(c.SP + 88, c.T6);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(14, c.SP + 88, c.T6);
                        }
                    }
                    // Saves A2, T0, T2 and T4 and calls func_800E1EF0 with the output position in
                    // A0, the text start in A1 and the length in A2 to place the text in the
                    // buffer. T1 is not saved, because every path that writes afterward rebuilds
                    // it from buffer + count.
                    ps.WriteU32(c.SP + 632, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 632, c.A2);
                    ps.WriteU32(c.SP + 644, c.T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 644, c.T0);
                    ps.WriteU32(c.SP + 624, c.T2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(10, c.SP + 624, c.T2);
                    c.A0 = c.T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 9, c.A0);
                    c.A1 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 7, c.A1);
                    ps.WriteU32(c.SP + 80, c.T4);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(12, c.SP + 80, c.T4);
                    c.RA = 0x800E1E20;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E1EF0(c, m);
                    addr = c.SP + 632;
                    c.A2 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                    addr = c.SP + 88;
                    c.T8 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(24, addr, c.T8);
                    addr = c.SP + 624;
                    c.T2 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(10, addr, c.T2);
                    addr = c.SP + 644;
                    c.T0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                    addr = c.SP + 80;
                    c.T4 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(12, addr, c.T4);
                    // The width still exceeds the length only when '-' skipped the leading pad;
                    // then spaces follow the text, so '%-5d' with 42 gives "42" and three spaces.
                    lhs = c.A2; rhs = c.T8;
                    c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 24, c.At, lhs, rhs);
                    // T3, T5 and RA are set back to '0', ' ' and the ~1 mask after the call.
                    c.T3 = 48;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(11, c.T3);
                    c.T5 = 32;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(13, c.T5);
                    c.RA = 0xFFFFFFFEu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    if (c.At == 0)
                    {
                        // With no trailing pad, adding the text length to the count is the only
                        // update.
                        lhs = c.T2; rhs = c.A2;
                        c.T2 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 6, c.T2, lhs, rhs);
                    }
                    else
                    {
                        lhs = c.T2; rhs = c.A2;
                        c.T2 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(10, 10, 6, c.T2, lhs, rhs);
                        addr = c.SP + 640;
                        c.T9 = ps.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(25, addr, c.T9);
                        lhs = c.T9; rhs = c.T2;
                        // Trailing pad: T1 is rebuilt as buffer plus the new count, then spaces
                        // are written while A2 counts up to the fixed width, each space also
                        // counted in T2.
                        c.T1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(9, 25, 10, c.T1, lhs, rhs);
                        while (true)
                        {
                            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E1E58);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            // Each space is written at T1, and T1 moves on only while another
                            // space follows; the increment after the loop covers the last one.
                            ps.WriteU8(c.T1, (byte)c.T5);
                            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.T1, c.T5);
                            addr = c.SP + 88;
                            c.T7 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(15, addr, c.T7);
                            prev = c.A2;
                            c.A2 = c.A2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, prev);
                            lhs = c.A2; rhs = c.T7;
                            c.At = (uint)((int)lhs < (int)rhs ? 1u : 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(1, 6, 15, c.At, lhs, rhs);
                            prev = c.T2;
                            c.T2 = c.T2 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)1, c.T2, prev);
                            if (c.At == 0) break;
                            prev = c.T1;
                            c.T1 = c.T1 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, prev);
                        }
                        prev = c.T1;
                        c.T1 = c.T1 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)1, c.T1, prev);
                    }
                // Advances to the next format character; a NUL ends the loop, otherwise At is
                // reset to '%' for the next literal test.
                NextChar:
                    c.V0 = (uint)(sbyte)ps.ReadU8(c.T0 + 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    prev = c.T0;
                    c.T0 = c.T0 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, prev);
                    if (c.V0 == 0) break;
                    c.At = 37;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                }
                // End of format: the callee-saved registers stored at entry are reloaded from the
                // same slots.
                c.At = 37;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                addr = c.SP + 68;
                c.S0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
                addr = c.SP + 64;
                c.S1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
                addr = c.SP + 60;
                c.S2 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
                addr = c.SP + 56;
                c.S3 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
                addr = c.SP + 52;
                c.S4 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
                addr = c.SP + 48;
                c.S5 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
                addr = c.SP + 44;
                c.S6 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
                addr = c.SP + 40;
                c.S7 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
                addr = c.SP + 36;
                c.FP = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
            }
            // T6 gets the buffer base for the final write; the unknown-conversion exit loads it
            // the same way before jumping to Terminate.
            addr = c.SP + 640;
            c.T6 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(14, addr, c.T6);
        // Returns the count in V0 and stores a NUL at buffer + count, so every exit leaves a
        // terminated buffer; the NUL is not counted.
        Terminate:
            c.V0 = c.T2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 10, c.V0);
            lhs = c.T6; rhs = c.T2;
            c.T8 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(24, 14, 10, c.T8, lhs, rhs);
            ps.WriteU8(c.T8, 0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.T8, 0u);
            // The caller's return address is reloaded from SP+28, since RA served as a mask
            // constant during the loop.
            uint s_vma_800E2D08 = c.SP + 28;
            c.RA = ps.ReadU32(s_vma_800E2D08);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, s_vma_800E2D08, c.RA);
            // Releases the 640-byte frame, matching the adjustment at entry.
            if (Pgxp.CpuTracking) { uint _o = 0x280u, _s = c.SP; c.SP = _s + _o; PgxpCpu.Addi(29, 29, unchecked((short)(_o)), (_s + _o), _s); } else { c.SP = c.SP + 640; }
        }
    }
}
