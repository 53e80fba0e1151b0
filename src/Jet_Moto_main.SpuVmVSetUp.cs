/*
 * Routines of the Jet_Moto_main partial class that work on a CpuContext register set and a
 * PSMemory view of memory. Results are left in registers, with V0 as the return value, or written
 * to fixed addresses. Each register or memory update is mirrored to PgxpCpu when Pgxp.CpuTracking
 * is on. SpuVmVSetUp checks a slot number and a sub-index against a flag table and a limit, then
 * copies table entries and argument bytes into globals. func_800F6DBC calls func_800F6DDC with A0
 * = 0, which runs three calls in order, clears globals and calls _spu_FsetRXX. Callers pass
 * arguments in A0 and A1, and SP must be valid because both of those routines push 24-byte frames.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes a slot number in A0 and a sub-index in A1. It returns 0 in V0 on success, or
    /// 0xFFFFFFFF (-1) in three cases: the low 16 bits of A0 are 16 or more, the slot's flag byte
    /// is not 1, or the sign-extended low half of A1 is not below a signed 16-bit limit read from
    /// memory. Only the success path writes memory. Example: A0 = 3 and A1 = 2, with flag byte 1
    /// and limit 8, reads the table words at offset 12 and the byte at entry + 40.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuVmVSetUp(CpuContext c, IMemory m)
    {
        // The IMemory must be a PSMemory, because the cast throws InvalidCastException otherwise.
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(2148494568u);
        // A2 keeps the untouched A0 because A0 is sign-extended in place below, and A2's low byte
        // is stored later.
        c.A2 = c.A0;
        // Each Pgxp.CpuTracking block reports the same update to PgxpCpu. The integers are
        // register indexes (V0 = 2, V1 = 3, A0 = 4, A2 = 6, RA = 31), and the temporaries hold
        // source values captured before the register was overwritten.
        if (Pgxp.CpuTracking) PgxpCpu.Move(r: 6, n: 4, value: c.A2);
        {
            var __tmp0 = c.A2;
        c.V0 = c.A2 & 65535;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(rt: 2, rs: 6, imm: (ushort)65535, value: c.V0, srcVal: __tmp0);
        }
        {
            var __tmp1 = c.V0;
        // Unsigned compare of the low half against 16, so V0 becomes 1 for 0 to 15 and 0
        // otherwise; for example, A0 = 0x10003 gives 3 and passes.
        c.V0 = (uint)(c.V0 < 16 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(rt: 2, rs: 2, imm: (ushort)16, value: c.V0, srcVal: __tmp1);
        }
        // On an out-of-range slot only A3 is set, and control falls through to the final -1 after
        // the else.
        if (c.V0 == 0)
        {
            c.A3 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(r: 7, n: 5, value: c.A3);
        }
        else
        {
            c.A3 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(r: 7, n: 5, value: c.A3);
            uint _t2 = c.A0;
            // A left shift followed by an arithmetic right shift by 16 sign-extends the low half;
            // since the value passed the < 16 check, A0 ends in 0..15.
            c.V0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rt: 2, rd: 4, sa: 16, value: c.V0, rtVal: _t2);
            uint _t3 = c.V0;
            c.A0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(rd: 4, rt: 2, sa: 16, value: c.A0, rtVal: _t3);
        // The flag byte's address is a fixed base minus 24376 plus the slot, one byte per slot.
        c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            uint _t5 = c.At;
            c.At = c.At - 24376;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: (short)-24376, value: c.At, srcVal: _t5);
            uint _t7 = c.At;
            uint _t8 = c.A0;
            c.At = _t7 + _t8;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 4, value: c.At, aVal: _t7, bVal: _t8);
        c.V1 = ps.ReadU8(c.At);
        // Byte loads are reported by invalidating the destination register instead of passing a
        // value.
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            uint _t11 = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: (ushort)1, value: c.V0, srcVal: _t11);
            // Any flag value other than 1 rejects the slot with -1.
            if (c.V1 != c.V0)
            {
        c.V0 = unchecked((uint)(-1));
                if (Pgxp.CpuTracking) PgxpCpu.Const(r: 2, value: c.V0);
                return;
            }
        // This -1 is overwritten on the next steps, where V0 is reused to load the limit.
        c.V0 = unchecked((uint)(-1));
            if (Pgxp.CpuTracking) PgxpCpu.Const(r: 2, value: c.V0);
        c.V0 = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 2, value: c.V0);
            uint _t16 = c.V0 - 25172;
        // ReadU16 followed by the (short) cast sign-extends the halfword, so the limit compares as
        // signed.
        c.V0 = (uint)(short)ps.ReadU16(_t16);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(rt: 2, rs: _t16, value: c.V0);
            uint _t18 = c.A1;
            c.V1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rt: 3, rd: 5, sa: 16, value: c.V1, rtVal: _t18);
            uint _t19 = c.V1;
            c.A1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(rd: 5, rt: 3, sa: 16, value: c.A1, rtVal: _t19);
            uint _t21 = c.A1;
            uint _t22 = c.V0;
            // Signed compare, so an A1 low half of 0x8000 or more is negative here and passes
            // whenever the limit is non-negative.
            c.V0 = (uint)((int)_t21 < (int)_t22 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(rd: 2, rs: 5, rt: 2, value: c.V0, aVal: _t21, bVal: _t22);
            if (c.V0 != 0)
            {
                uint _t26 = c.A0;
        // V0 = slot × 4 is the byte offset into three parallel word tables; for example, slot 3
        // gives 12.
        c.V0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(rt: 2, rd: 4, sa: 2, value: c.V0, rtVal: _t26);
        // Three word loads use that offset into tables at a fixed base plus 21024, 20956 and
        // 21096, landing in V1, A0 and V0; the A0 load replaces the slot number with a pointer
        // used below.
        c.At = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            uint _t35 = c.At;
            c.At = c.At + 21024;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: (short)21024, value: c.At, srcVal: _t35);
            uint _t37 = c.At;
            uint _t38 = c.V0;
            c.At = _t37 + _t38;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 2, value: c.At, aVal: _t37, bVal: _t38);
            uint _t39 = c.At;
        c.V1 = ps.ReadU32(c.At);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, @base: _t39, value: c.V1);
        c.At = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            uint _t43 = c.At;
            c.At = c.At + 20956;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: (short)20956, value: c.At, srcVal: _t43);
            uint _t45 = c.At;
            uint _t46 = c.V0;
            c.At = _t45 + _t46;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 2, value: c.At, aVal: _t45, bVal: _t46);
            uint _t47 = c.At;
        c.A0 = ps.ReadU32(c.At);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 4, @base: _t47, value: c.A0);
        c.At = 2149449728;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            uint _t51 = c.At;
            c.At = c.At + 21096;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 1, rs: 1, imm: (short)21096, value: c.At, srcVal: _t51);
            uint _t53 = c.At;
            uint _t54 = c.V0;
            c.At = _t53 + _t54;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 1, rs: 1, rt: 2, value: c.At, aVal: _t53, bVal: _t54);
            uint _t55 = c.At;
        c.V0 = ps.ReadU32(c.At);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, @base: _t55, value: c.V0);
        c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            // Stores the low bytes of the original arguments (A2, A3), then the three table words,
            // into globals near the first base.
            ps.WriteU8(c.At - 24407, (byte)c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 24407, c.A2);
        c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            ps.WriteU8(c.At - 24402, (byte)c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 24402, c.A3);
        c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            ps.WriteU32(c.At - 24856, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 3, addr: c.At - 24856, value: c.V1);
        c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            ps.WriteU32(c.At - 24872, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 4, addr: c.At - 24872, value: c.A0);
        c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            ps.WriteU32(c.At - 24844, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, addr: c.At - 24844, value: c.V0);
            uint _t64 = c.A1;
        // The entry address is A0 (the second table's word) + A1 × 16, so each sub-index covers 16
        // bytes; the byte at offset 8 is copied to the global at base - 24401, which with A1 = 2
        // means pointer + 40.
        c.V0 = c.A1 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rt: 2, rd: 5, sa: 4, value: c.V0, rtVal: _t64);
            uint _t65 = c.V0;
            uint _t66 = c.A0;
        c.V0 = _t65 + _t66;
            if (Pgxp.CpuTracking) PgxpCpu.Add(rd: 2, rs: 2, rt: 4, value: c.V0, aVal: _t65, bVal: _t66);
        c.V1 = ps.ReadU8(c.V0 + 8);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        // V0 = 0 is the success result.
        c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(r: 2, n: 0, value: c.V0);
        c.At = 2149515264;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
            ps.WriteU8(c.At - 24401, (byte)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 24401, c.V1);
                return;
            }
            uint _t29 = c.A0;
        // On a failed limit check this V0 value is discarded by the -1 that follows.
        c.V0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(rt: 2, rd: 4, sa: 2, value: c.V0, rtVal: _t29);
        }
        // Shared failure exit for both the out-of-range slot path and the over-limit index path.
        c.V0 = unchecked((uint)(-1));
        if (Pgxp.CpuTracking) PgxpCpu.Const(r: 2, value: c.V0);
    }

    /// <summary>
    /// Pushes a 24-byte frame, saves RA at SP + 16, calls func_800F6DDC with A0 = 0, then restores
    /// RA and SP, so its own return register survives the nested call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F6DBC(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(2148494780u);
        uint _t71 = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: (short)-24, value: c.SP, srcVal: _t71);
        ps.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 31, addr: c.SP + 16, value: c.RA);
        c.A0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(r: 4, n: 0, value: c.A0);
        // RA is loaded with a constant before each call, and the callee saves and restores it as
        // its return register.
        c.RA = 2148494796u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(r: 31, value: c.RA);
        func_800F6DDC(c, m);
        uint _t75 = c.SP + 16;
        c.RA = ps.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 31, @base: _t75, value: c.RA);
        uint _t76 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: (short)24, value: c.SP, srcVal: _t76);
    }

    /// <summary>
    /// Takes an argument in A0 and runs ResetCallback, func_800ECB00 (given that argument) and
    /// func_800F6E80 in that order. It then clears globals, copies one word, and calls _spu_FsetRXX
    /// with A0 = 209, A1 = the copied word and A2 = 0. S0 and RA are saved in its 24-byte frame and
    /// restored before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F6DDC(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(2148494812u);
        uint _t79 = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: (short)-24, value: c.SP, srcVal: _t79);
        ps.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 16, addr: c.SP + 16, value: c.S0);
        ps.WriteU32(c.SP + 20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 31, addr: c.SP + 20, value: c.RA);
        // The argument is parked in S0, which is restored on exit, and is moved back into A0 for
        // func_800ECB00 after ResetCallback.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(r: 16, n: 4, value: c.S0);
        c.RA = 2148494832u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(r: 31, value: c.RA);
        ResetCallback(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(r: 4, n: 16, value: c.A0);
        c.RA = 2148494840u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(r: 31, value: c.RA);
        func_800ECB00(c, m);
        c.RA = 2148494848u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(r: 31, value: c.RA);
        func_800F6E80(c, m);
        uint _t85 = 0;
        // A0, A1 and A2 are set up as _spu_FsetRXX's arguments, and the stores in between leave
        // those registers untouched.
        c.A0 = 209;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 4, rs: 0, imm: (ushort)209, value: c.A0, srcVal: _t85);
        c.A1 = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 5, value: c.A1);
        uint _t88 = c.A1 - 7692;
        // A1 is loaded from base - 7692 and also written to base - 8792 below, so that global and
        // the call argument hold the same word.
        c.A1 = ps.ReadU32(c.A1 - 7692);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 5, @base: _t88, value: c.A1);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        // Zeroes words at -8820, -8816, -8808, -8800 and -8796 and halfwords at -8804 and -8802
        // from the shared base; -8812 is not written.
        ps.WriteU32(c.At - 8820, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 8820, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU32(c.At - 8816, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 8816, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU32(c.At - 8808, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 8808, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU16(c.At - 8804, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 0, addr: c.At - 8804, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU16(c.At - 8802, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(rt: 0, addr: c.At - 8802, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU32(c.At - 8800, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 8800, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU32(c.At - 8796, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 8796, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU32(c.At - 8792, (uint)c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 5, addr: c.At - 8792, value: c.A1);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(r: 6, n: 0, value: c.A2);
        c.RA = 2148494932u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(r: 31, value: c.RA);
        _spu_FsetRXX(c, m);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        // These three words are cleared only after _spu_FsetRXX returns.
        ps.WriteU32(c.At - 8824, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 8824, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU32(c.At - 9828, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 9828, value: 0);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(r: 1, value: c.At);
        ps.WriteU32(c.At - 8740, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, addr: c.At - 8740, value: 0);
        uint _t96 = c.SP + 20;
        // Restores RA and S0 from the frame before popping 24 bytes; the reads hit the saved slots
        // only if the calls left SP unchanged.
        c.RA = ps.ReadU32(c.SP + 20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 31, @base: _t96, value: c.RA);
        uint _t98 = c.SP + 16;
        c.S0 = ps.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 16, @base: _t98, value: c.S0);
        uint _t100 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: (short)24, value: c.SP, srcVal: _t100);
    }

}
