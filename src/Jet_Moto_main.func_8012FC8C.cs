/*
 * Takes a record pointer in A0, a value in A1 and a selector in A2, and gets an object pointer
 * from func_8012FC58; if that pointer is zero the routine only unwinds its frame. Otherwise the
 * selector (0, 1 or 2) picks an attach routine and a word near GP. When both that word and the
 * attach result are nonzero, a few block fields are cleared, the object is stored into the block,
 * and a pointer into the block is written back to the object with a flag byte. The object then
 * gets words at +32 and +36 from the record's first two words, each shifted by a result of
 * func_8010413C whose low bit picks add or subtract, and a word at +40 from the record's third
 * word minus A1. Each register and memory change is mirrored into PGXP shadow state when CPU
 * tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;


public static partial class Jet_Moto_main
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8012FC8C(CpuContext c, IMemory m) {
    // The cast requires the memory object to be a PSMemory; callees still receive the original
    // interface.
    var mem = (PSMemory)m;
    ExecutionTrace.Enter(0x8012FC8Cu);
    // _t0 holds computed addresses, _t1/_t2 keep operands from before an update so PGXP sees the
    // old values, and _d keeps a destination register's prior value.
    uint _t0; uint _t1; uint _t2; uint _d;
    // Set only when an attach branch wrote its block, so the back link at S1+48 is written only
    // then.
    bool _linked = false;
    _d = c.SP;
    // A 40-byte frame; S0, S1, S2, S3 and RA are saved at SP+16 through SP+32.
    c.SP = c.SP - 0x28u;
    // PGXP uses MIPS register numbers: 29 SP, 31 RA, 16-19 S0-S3, 2 V0, 3 V1, 4-6 A0-A2.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(unchecked((ushort)0xFFD8u))), c.SP, _d);
    mem.WriteU32(c.SP + 24u, c.S2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);
    // Arguments move into saved registers because the calls below may overwrite A0-A2.
    c.S2 = c.A0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
    mem.WriteU32(c.SP + 28u, c.S3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1Cu, c.S3);
    c.S3 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
    mem.WriteU32(c.SP + 16u, c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
    c.S0 = c.A2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 6, c.S0);
    mem.WriteU32(c.SP + 32u, c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x20u, c.RA);
    mem.WriteU32(c.SP + 20u, c.S1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
    // RA is set to the address after each call site; the saved copy at SP+32 is what gets restored
    // on exit.
    c.RA = 0x8012FCB4u;
    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    // A0-A2 still hold the original arguments here; the V0 result becomes S1, the object filled in
    // below.
    func_8012FC58(c, m);
    c.S1 = c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
    _d = 0u;
    // Set before the zero test, so a zero result from func_8012FC58 makes this routine return V0 =
    // 2.
    c.V0 = 2u;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x2u, c.V0, _d);
    if (c.S1 != 0u) {
        if (c.S0 == c.V0) {
            c.RA = 0x8012FCD0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8012F884(c, m);
            // If this word or the returned block pointer is zero, nothing is linked, but the
            // fields at S1+32 to S1+40 are still written.
            _t0 = c.GP + 1956u;
            c.V1 = mem.ReadU32(_t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t0, c.V1);
            if (c.V1 != 0u && c.V0 != 0u) {
                mem.WriteU8(c.V0 + 128u, unchecked((byte)0x0u));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 128u, 0u);
                mem.WriteU16(c.V0 + 130u, unchecked((ushort)0x0u));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 130u, 0u);
                mem.WriteU32(c.V0 + 144u, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0 + 144u, c.S1);
                _d = c.V0;
                // The link is the block address plus 116, e.g. a block at 0x80100000 gives
                // 0x80100074.
                c.V0 = c.V0 + 116u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(unchecked((ushort)0x74u))), c.V0, _d);
                _linked = true;
            }
        } else {
            _d = 0u;
            // Reloaded with 1 for the selector-1 test; a selector other than 0, 1 or 2 runs no
            // attach routine.
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1u, c.V0, _d);
            if (c.S0 == 0u) {
                c.RA = 0x8012FD0Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // For selector 0 the link written at S1+48 is the returned address itself.
                func_8012F8D8(c, m);
                _t0 = c.GP + 1960u;
                c.V1 = mem.ReadU32(_t0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t0, c.V1);
                if (c.V1 != 0u && c.V0 != 0u) {
                    mem.WriteU8(c.V0 + 12u, unchecked((byte)0x0u));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 12u, 0u);
                    mem.WriteU16(c.V0 + 14u, unchecked((ushort)0x0u));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 14u, 0u);
                    mem.WriteU32(c.V0 + 28u, c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0 + 28u, c.S1);
                    _linked = true;
                }
            } else if (c.S0 == c.V0) {
                c.RA = 0x8012FD48u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8012F92C(c, m);
                _t0 = c.GP + 1964u;
                c.V1 = mem.ReadU32(_t0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t0, c.V1);
                if (c.V1 != 0u && c.V0 != 0u) {
                    mem.WriteU8(c.V0 + 244u, unchecked((byte)0x0u));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 244u, 0u);
                    mem.WriteU16(c.V0 + 246u, unchecked((ushort)0x0u));
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 246u, 0u);
                    mem.WriteU32(c.V0 + 260u, c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0 + 260u, c.S1);
                    _d = c.V0;
                    // The link is the block address plus 232, e.g. 0x80100000 gives 0x801000E8.
                    c.V0 = c.V0 + 232u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(unchecked((ushort)0xE8u))), c.V0, _d);
                    _linked = true;
                }
            }
        }
        if (_linked) {
            mem.WriteU32(c.S1 + 48u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 48u, c.V0);
            _d = 0u;
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1u, c.V0, _d);
            // The byte at S1+7 is set to 1 only together with the back link.
            mem.WriteU8(c.S1 + 7u, unchecked((byte)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 7u, c.V0);
        }
        c.RA = 0x8012FD84u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Only the low bit of this first result is used: set means add, clear means subtract.
        func_8010413C(c, m);
        _d = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0x1u, c.V0, _d);
        if (c.V0 != 0u) {
            c.RA = 0x8012FD98u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Each later call supplies a fresh value; the arithmetic shift by 11 keeps the sign,
            // so 0x5800 becomes 11 and -2048 becomes -1.
            func_8010413C(c, m);
            _t0 = c.S2;
            c.V1 = mem.ReadU32(_t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t0, c.V1);
            _d = c.V0;
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, _d);
            _t1 = c.V1;
            _t2 = c.V0;
            c.V1 = _t1 + _t2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _t1, _t2);
            mem.WriteU32(c.S1 + 32u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 32u, c.V1);
            c.RA = 0x8012FDB0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            _t0 = c.S2 + 4u;
            c.V1 = mem.ReadU32(_t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t0, c.V1);
            _d = c.V0;
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, _d);
            _t1 = c.V1;
            _t2 = c.V0;
            c.V1 = _t1 + _t2;
            // This sum for record+4 stays in V1 and is stored at S1+36 once the branches join.
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _t1, _t2);
        } else {
            c.RA = 0x8012FDC8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            _t0 = c.S2;
            c.V1 = mem.ReadU32(_t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t0, c.V1);
            _d = c.V0;
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, _d);
            _t1 = c.V1;
            _t2 = c.V0;
            // Unsigned wraparound gives two's-complement results, e.g. 1 - 3 yields 0xFFFFFFFE.
            c.V1 = _t1 - _t2;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _t1, _t2);
            mem.WriteU32(c.S1 + 32u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 32u, c.V1);
            c.RA = 0x8012FDE0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            _t0 = c.S2 + 4u;
            c.V1 = mem.ReadU32(_t0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t0, c.V1);
            _d = c.V0;
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, _d);
            _t1 = c.V1;
            _t2 = c.V0;
            c.V1 = _t1 - _t2;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, _t1, _t2);
        }
        mem.WriteU32(c.S1 + 36u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 36u, c.V1);
        _t0 = c.S2 + 8u;
        c.V0 = mem.ReadU32(_t0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t0, c.V0);
        _t1 = c.V0;
        _t2 = c.S3;
        // For example, 500 at record+8 and 20 in A1 give 480; this difference also stays in V0 as
        // the returned value.
        c.V0 = _t1 - _t2;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, _t1, _t2);
        mem.WriteU32(c.S1 + 40u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 40u, c.V0);
    }
    // Saved registers are reloaded from their frame slots, and only then is SP raised by 40 to
    // drop the frame.
    _t0 = c.SP + 32u;
    c.RA = mem.ReadU32(_t0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t0, c.RA);
    _t0 = c.SP + 28u;
    c.S3 = mem.ReadU32(_t0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _t0, c.S3);
    _t0 = c.SP + 24u;
    c.S2 = mem.ReadU32(_t0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _t0, c.S2);
    _t0 = c.SP + 20u;
    c.S1 = mem.ReadU32(_t0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _t0, c.S1);
    _t0 = c.SP + 16u;
    c.S0 = mem.ReadU32(_t0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t0, c.S0);
    _d = c.SP;
    c.SP = c.SP + 40u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(unchecked((ushort)0x28u))), c.SP, _d);
}

}
