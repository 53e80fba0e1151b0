/*
 * Allocates a block from a table of 8-byte entries in emulated memory and returns the entry's
 * first word in V0, or 0xFFFFFFFF when nothing fits. The request in A0 is rounded using the mask
 * at 0x8016D9B0 and the shift at 0x8016D9A8. The table whose base pointer is stored at 0x8016E1F0
 * is then scanned in order for the first entry flagged 0x40000000, or flagged 0x80000000 with a
 * size word at least the request. A matching 0x40000000 entry is cut down and its flag moves to
 * the next slot. A larger 0x80000000 entry has its remainder written into the slot numbered by the
 * word at 0x8016E1EC. Either way the chosen entry gets the request as its size and loses its flag
 * bits, CollectSpuGarbage runs, and the entry's first word is reloaded as the result.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the requested size in A0 and leaves the result in V0, following MIPS register use;
        /// NoInlining stops the JIT from inlining it into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuMalloc(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is not a PSMemory; the untyped m is still
            // what gets passed on to CollectSpuGarbage and Interrupts.Poll.
            var mem = (PSMemory)(object)m;
ExecutionTrace.Enter(0x801582a8u);
// Reads the word at 0x8016DD90; whether it is zero decides if S3 holds back part of a 0x40000000
// entry's size.
c.V0 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
{
uint ea = c.V0 - 0x2270u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _prev = c.SP; c.SP = c.SP - 0x28u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x28), c.SP, _prev);}
{uint ea = c.SP + 20u;
mem.WriteU32(ea, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ea, c.S1);}
c.S1 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
{uint ea = c.SP + 16u;
mem.WriteU32(ea, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ea, c.S0);}
// S0 is the scan index starting at entry 0, and S2 = 0xFFFFFFFF means no entry has been chosen
// yet.
c.S0 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
{uint ea = c.SP + 24u;
mem.WriteU32(ea, c.S2);
if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ea, c.S2);}
c.S2 = 0xffffffffu;
if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
{uint ea = c.SP + 32u;
mem.WriteU32(ea, c.RA);
if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ea, c.RA);}
// S3 = (0x10000 − word at 0x8016DDA8) << shift; for example 0xF000 there with shift 3 gives 0x1000
// << 3 = 0x8000.
if (c.V0 != 0u)
{{uint ea = c.SP + 28u;
mem.WriteU32(ea, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ea, c.S3);}
c.V0 = 0x10000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
c.V1 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
{
uint ea = c.V1 - 0x2258u;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
c.A0 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
{
uint ea = c.A0 - 0x2658u;
c.A0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
}
{uint _at = c.V0, _a = c.V1; c.V0 = _at - _a;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, _at, _a);}
{uint _v = c.V0, _sh = c.A0; c.S3 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(19, 2, (int)(_sh & 31), c.S3, _v);}
}
else
{{uint ea = c.SP + 28u;
mem.WriteU32(ea, c.S3);
if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ea, c.S3);}
// With the word at 0x8016DD90 zero, nothing is held back.
c.S3 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
}
// If the request has bits above the mask, the mask is added before the shift pair clears the low
// bits; with mask 7 and shift 3, a request of 10 gives 10 & ~7 = 8, so 17, and 17 >> 3 << 3 = 16.
c.V1 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
{
uint ea = c.V1 - 0x2650u;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
{uint _a = 0u, _b = c.V1; c.V0 = ~(_a | _b);
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 3, c.V0, _a, _b);}
{uint _a = c.S1, _b = c.V0; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 17, 2, c.V0, _a, _b);}
if (c.V0 == 0u)
{c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);}
else
{c.A0 = c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
{uint _a = c.S1, _b = c.V1; c.A0 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 3, c.A0, _a, _b);}
}
c.V0 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
{
uint ea = c.V0 - 0x2658u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
c.V1 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
{
uint ea = c.V1 - 0x1e10u;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
{uint _v = c.A0, _sh = c.V0; c.S1 = (uint)((int)_v >> (int)(_sh & 31));
if (Pgxp.CpuTracking) PgxpCpu.Sra(17, 4, (int)(_sh & 31), c.S1, _v);}
{uint _v = c.S1, _sh = c.V0; c.S1 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(17, 17, (int)(_sh & 31), c.S1, _v);}
{
// If entry 0 already carries 0x40000000, index 0 is taken directly without scanning or calling
// CollectSpuGarbage.
uint ea = c.V1;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
c.V1 = 0x40000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
{uint _a = c.V0, _b = c.V1; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _a, _b);}
if (c.V0 != 0u)
{c.S2 = 0u;
if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);}
else
{c.RA = 0x80158358u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
// Setting RA first mirrors the call's return address; the entry count at 0x8016E1E8 is read only
// after the call returns.
CollectSpuGarbage(c, m);
c.V1 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
{
uint ea = c.V1 - 0x1e18u;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
{uint _a = c.S0, _b = c.V1; c.V0 = (int)_a < (int)_b ? 1u : 0u;
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 3, c.V0, _a, _b);}
if (c.V0 == 0u)
{{uint _v = c.S0, _sh = 3u; c.V0 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 3, c.V0, _v);}}
else
{{uint _v = c.S0, _sh = 3u; c.V0 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 3, c.V0, _v);}
// A3 and A2 hold the two flag masks, A1 the count, and A0 points at entry S0, which is base + S0 *
// 8.
c.A3 = 0x40000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
c.A2 = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
c.A1 = c.V1;
if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
c.V1 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
{
uint ea = c.V1 - 0x1e10u;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
{uint _a = c.V0, _b = c.V1; c.A0 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 3, c.A0, _a, _b);}
while (true) { ExecutionTrace.Block(0x8015838cu); Interrupts.Poll(c, m);
{
uint ea = c.A0;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
{uint _a = c.V1, _b = c.A3; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 7, c.V0, _a, _b);}
bool found;
// An entry matches if it has 0x40000000, or if it has 0x80000000 and its second word, compared
// unsigned, is at least the rounded request; entries with neither bit are skipped.
if (c.V0 != 0u)
{{uint _a = c.V1, _b = c.A2; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 6, c.V0, _a, _b);}
found = true;}
else
{{uint _a = c.V1, _b = c.A2; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 6, c.V0, _a, _b);}
found = false;
if (c.V0 != 0u)
{{uint ea = c.A0 + 4u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.V0, _b = c.S1; c.V0 = _a < _b ? 1u : 0u;
if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 17, c.V0, _a, _b);}
found = c.V0 == 0u;}
}
if (found)
{c.S2 = c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Move(18, 16, c.S2);
break;}
{uint _v = c.S0;c.S0 = _v + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)+0x1), c.S0, _v);}
{uint _a = c.S0, _b = c.A1; c.V0 = (int)_a < (int)_b ? 1u : 0u;
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 5, c.V0, _a, _b);}
if (c.V0 == 0u)
{{uint _v = c.A0;c.A0 = _v + 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)+0x8), c.A0, _v);}
break;}
{uint _v = c.A0;c.A0 = _v + 8u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)+0x8), c.A0, _v);}
}
}
}
// 0xFFFFFFFF is the failure result; it stays in V0 when no entry was chosen or a later check
// fails.
c.V0 = 0xffffffffu;
if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
if (c.S2 == c.V0)
{{uint _v = c.S2, _sh = 3u; c.S0 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 18, 3, c.S0, _v);}}
else
{{uint _v = c.S2, _sh = 3u; c.S0 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 18, 3, c.S0, _v);}
c.A3 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
{
uint ea = c.A3 - 0x1e10u;
c.A3 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(7, ea, c.A3);
}
{uint _a = c.S0, _b = c.A3; c.A2 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(6, 16, 7, c.A2, _a, _b);}
{
uint ea = c.A2;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
c.T0 = 0x40000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
{uint _a = c.V1, _b = c.T0; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 8, c.V0, _a, _b);}
// This branch handles an entry carrying 0x40000000; otherwise the second-word test below decides
// whether to split.
if (c.V0 != 0u)
{c.V0 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
{
uint ea = c.V0 - 0x1e18u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.S2, _b = c.V0; c.V0 = (int)_a < (int)_b ? 1u : 0u;
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, _a, _b);}
if (c.V0 == 0u)
{c.V0 = 0xffffffffu;
if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);}
else
{c.V0 = 0xffffffffu;
if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
{uint ea = c.A2 + 4u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.V0, _b = c.S3; c.V0 = _a - _b;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, _a, _b);}
{uint _a = c.V0, _b = c.S1; c.V0 = _a < _b ? 1u : 0u;
if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 17, c.V0, _a, _b);}
if (c.V0 != 0u)
{c.V0 = 0xffffffffu;
if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);}
else
{c.V0 = 0xffffffffu;
if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
// 0x0FFFFFFF keeps the low 28 bits of a first word and drops the flag bits.
c.A1 = 0x0fff0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
{uint _v = c.A1; c.A1 = c.A1 | 0xffffu;
if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 65535, c.A1, _v);}
{uint _v = c.S2; c.A0 = _v + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)+0x1), c.A0, _v);}
{uint _v = c.A0, _sh = 3u; c.V1 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 3, c.V1, _v);}
{uint ea = c.A2;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.V1, _b = c.A3; c.V1 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 7, c.V1, _a, _b);}
{uint _a = c.V0, _b = c.A1; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, _a, _b);}
{uint _a = c.V0, _b = c.S1; c.V0 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, _a, _b);}
{uint _a = c.V0, _b = c.T0; c.V0 = _a | _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 8, c.V0, _a, _b);}
{uint ea = c.V1;
mem.WriteU32(ea, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0);}
{uint ea = c.A2 + 4u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.V0, _b = c.S1; c.V0 = _a - _b;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 17, c.V0, _a, _b);}
{uint ea = c.V1 + 4u;
mem.WriteU32(ea, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0);}
{uint ea = c.A2;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
c.At = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
{uint ea = c.At - 0x1e14u;
mem.WriteU32(ea, c.A0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(4, ea, c.A0);}
{uint ea = c.A2 + 4u;
// The chosen entry keeps its address, takes the request as its size, and loses its flags.
mem.WriteU32(ea, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ea, c.S1);}
{uint _a = c.V0, _b = c.A1; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, _a, _b);}
{uint ea = c.A2;
mem.WriteU32(ea, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0);}
c.RA = 0x80158488u;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
// The result is reloaded from the entry after the call instead of reusing a register value from
// before it.
CollectSpuGarbage(c, m);
c.V0 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
{
uint ea = c.V0 - 0x1e10u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.S0, _b = c.V0; c.V0 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _a, _b);}
{
uint ea = c.V0;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
}
}
}
else
{{uint ea = c.A2 + 4u;
c.T0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(8, ea, c.T0);
}
{uint _a = c.S1, _b = c.T0; c.V0 = _a < _b ? 1u : 0u;
if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 17, 8, c.V0, _a, _b);}
if (c.V0 == 0u)
{{uint _v = c.S2, _sh = 3u; c.S0 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 18, 3, c.S0, _v);}}
else
{{uint _v = c.S2, _sh = 3u; c.S0 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 18, 3, c.S0, _v);}
// The slot for the remainder is the index stored at 0x8016E1EC; when that index is not below the
// count, no split is written.
c.A2 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
{
uint ea = c.A2 - 0x1e14u;
c.A2 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(6, ea, c.A2);
}
c.V0 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
{
uint ea = c.V0 - 0x1e18u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.A2, _b = c.V0; c.V0 = (int)_a < (int)_b ? 1u : 0u;
if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 2, c.V0, _a, _b);}
if (c.V0 == 0u)
{{uint _a = c.S1, _b = c.V1; c.V1 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 17, 3, c.V1, _a, _b);}}
else
{{uint _a = c.S1, _b = c.V1; c.V1 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 17, 3, c.V1, _a, _b);}
{uint _v = c.A2, _sh = 3u; c.V0 = _v << (int)(_sh & 31);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 3, c.V0, _v);}
{uint _a = c.V0, _b = c.A3; c.V0 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 7, c.V0, _a, _b);}
c.A0 = 0x80000000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
{uint _a = c.V1, _b = c.A0; c.V1 = _a | _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 4, c.V1, _a, _b);}
{uint ea = c.V0;
// Slot A2's old words are read before it is overwritten and then stored into slot A2+1, so that
// entry moves one slot on while 0x8016E1EC advances to A2+1.
c.A1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
}
{
uint ea = c.V0 + 4u;
c.A0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
}
{uint ea = c.V0;
mem.WriteU32(ea, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ea, c.V1);}
{uint _a = c.T0, _b = c.S1; c.V1 = _a - _b;
if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 8, 17, c.V1, _a, _b);}
{uint ea = c.V0 + 4u;
mem.WriteU32(ea, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ea, c.V1);}
{uint _v = c.A2;c.V1 = _v + 1u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 6, unchecked((short)+0x1), c.V1, _v);}
c.At = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
{
uint ea = c.At - 0x1e14u;
mem.WriteU32(ea, c.V1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ea, c.V1);
}
{
uint ea = c.V0 + 8u;
mem.WriteU32(ea, c.A1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(5, ea, c.A1);
}
{
uint ea = c.V0 + 12u;
mem.WriteU32(ea, c.A0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(4, ea, c.A0);
}
}}
// This finish is shared by the split and no-split cases: size = request, flags cleared with
// 0x0FFFFFFF, collection, then reload.
c.A0 = 0x0fff0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
c.V1 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
{
uint ea = c.V1 - 0x1e10u;
c.V1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
}
{uint _a = c.S0, _b = c.V1; c.V1 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 16, 3, c.V1, _a, _b);}
{
uint ea = c.V1;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _v = c.A0; c.A0 = _v | 0xffffu;
if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 65535, c.A0, _v);}
{uint ea = c.V1 + 4u;
mem.WriteU32(ea, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ea, c.S1);}
{uint _a = c.V0, _b = c.A0; c.V0 = _a & _b;
if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, _a, _b);}
{uint ea = c.V1;
mem.WriteU32(ea, c.V0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0);}
c.RA = 0x8015853cu;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
CollectSpuGarbage(c, m);
c.V0 = 0x80170000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
{
uint ea = c.V0 - 0x1e10u;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
{uint _a = c.S0, _b = c.V0; c.S0 = _a + _b;
if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, _a, _b);}
{
uint ea = c.S0;
c.V0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0);
}
}}
{
// The saved registers come back from the frame and SP is restored, leaving the result in V0.
uint ea = c.SP + 32u;
c.RA = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea, c.RA);
}
{
uint ea = c.SP + 28u;
c.S3 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ea, c.S3);
}
{
uint ea = c.SP + 24u;
c.S2 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ea, c.S2);
}
{
uint ea = c.SP + 20u;
c.S1 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ea, c.S1);
}
{
uint ea = c.SP + 16u;
c.S0 = mem.ReadU32(ea);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ea, c.S0);
}
{uint _prev = c.SP; c.SP = c.SP + 0x28u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)+0x28), c.SP, _prev);}
        }
    }
}
