/*
 * Three routines that run translated MIPS code against a shared CpuContext register file and
 * PSMemory; each records its entry address with ExecutionTrace and, while Pgxp.CpuTracking is on,
 * mirrors every register or memory step into PgxpCpu using MIPS register numbers. func_800FE200
 * holds its seven inputs in callee-saved registers, calls func_800F7664, writes a constant word
 * into the block at A0, then calls func_800FD61C with the same inputs and returns A0.
 * func_800FE2A0 sets T1 and jumps through Dispatcher to 0xA0 without a frame. SsUtGetProgAtr
 * checks a status byte for a 16-bit index and, if it equals 1, copies fields of a 16-byte table
 * entry to the caller's buffer and returns 0, otherwise -1.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE200(CpuContext c, IMemory m) {
        // The cast assumes the memory passed in is a PSMemory; the methods that take a CpuContext
        // and IMemory receive the uncast m.
        var _psm = (PSMemory)m;
        ExecutionTrace.Enter(0x800FE200);
        // A 64-byte frame: offsets 16–24 are the outgoing argument words for the second call,
        // 32–60 hold the saved S0–S6 and RA.
        var _sp0 = c.SP; c.SP -= 64; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, _sp0);
        _psm.WriteU32(c.SP + 36, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36, c.S1);
        // SP+80, +84 and +88 are the caller's stack words at entry SP+16, +20 and +24, so S1–S3
        // carry the fifth to seventh arguments through both calls.
        c.S1 = _psm.ReadU32(c.SP + 80); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 80, c.S1);
        _psm.WriteU32(c.SP + 40, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40, c.S2);
        c.S2 = _psm.ReadU32(c.SP + 84); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 84, c.S2);
        _psm.WriteU32(c.SP + 44, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44, c.S3);
        c.S3 = _psm.ReadU32(c.SP + 88); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 88, c.S3);
        _psm.WriteU32(c.SP + 32, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32, c.S0);
        // A0–A3 are copied into S0, S4, S5 and S6 because the first call may overwrite the
        // argument registers, while callee-saved registers come back intact.
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        _psm.WriteU32(c.SP + 48, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 48, c.S4);
        c.S4 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 5, c.S4);
        _psm.WriteU32(c.SP + 52, c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 52, c.S5);
        c.S5 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(21, 6, c.S5);
        _psm.WriteU32(c.SP + 56, c.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 56, c.S6);
        _psm.WriteU32(c.SP + 60, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 60, c.RA);
        c.S6 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(22, 7, c.S6);
        // RA is set to the address after the original call site before each call, which keeps
        // traced return addresses consistent.
        c.RA = 0x800FE244; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Nothing is passed here except what is already in A0–A3, the unchanged entry arguments.
        func_800F7664(c, m);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // 0x800E0000 - 0x1410 gives 0x800DEBF0, the word stored at offset 56 of the A0 block.
        c.V0 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { var _pc = c.V0; c.V0 -= 0x1410; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0x1410), c.V0, _pc); }
        c.A1 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        c.A2 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
        c.A3 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 22, c.A3);
        // This store comes after func_800F7664 returns and before func_800FD61C runs, so the
        // second call sees the new value and the first does not.
        _psm.WriteU32(c.S0 + 56, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 56, c.V0);
        // The three stack inputs are put back in the fifth to seventh argument slots of this frame
        // so func_800FD61C gets the same seven inputs.
        _psm.WriteU32(c.SP + 16, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16, c.S1);
        _psm.WriteU32(c.SP + 20, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 20, c.S2);
        _psm.WriteU32(c.SP + 24, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 24, c.S3);
        c.RA = 0x800FE270; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FD61C(c, m);
        // The return value is the first argument, whatever func_800FD61C left in V0.
        c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        c.RA = _psm.ReadU32(c.SP + 60); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 60, c.RA);
        c.S6 = _psm.ReadU32(c.SP + 56); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 56, c.S6);
        c.S5 = _psm.ReadU32(c.SP + 52); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 52, c.S5);
        c.S4 = _psm.ReadU32(c.SP + 48); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 48, c.S4);
        c.S3 = _psm.ReadU32(c.SP + 44); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 44, c.S3);
        c.S2 = _psm.ReadU32(c.SP + 40); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 40, c.S2);
        c.S1 = _psm.ReadU32(c.SP + 36); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 36, c.S1);
        c.S0 = _psm.ReadU32(c.SP + 32); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 32, c.S0);
        // Restoring SP last matters, since every restore before it reads through the frame.
        var _sp1 = c.SP; c.SP += 64; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)64, c.SP, _sp1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE2A0(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800FE2A0);
        // T1 = 0xE is set just before the jump so the code reached at 0xA0 finds it there; A0–A3
        // pass through untouched.
        c.T2 = 0xA0u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
        c.T1 = 0xEu; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
        // No frame or RA change: this acts as a tail jump, so the caller sees whatever the
        // dispatched code leaves in V0.
        Dispatcher.Call(c, m, c.T2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SsUtGetProgAtr(CpuContext c, IMemory m) {
        var _psm = (PSMemory)m;
        ExecutionTrace.Enter(0x800FE2B0);
        // A 32-byte frame saves RA, S1 and S0 at offsets 24, 20 and 16.
        var _sp0 = c.SP; c.SP -= 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, _sp0);
        _psm.WriteU32(c.SP + 24, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
        _psm.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        _psm.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // Shifting left then arithmetic right by 16 sign-extends the low half of A0; for example
        // 0x00012345 becomes 0x2345, while 0x0000FFFF becomes -1.
        var _a157 = c.A0; c.A0 <<= 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _a157);
        var _a158 = c.A0; c.A0 = unchecked((uint)((int)c.A0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _a158);
        // 0x801F0000 - 0x5F38 = 0x801EA0C8, the base of a byte array indexed by the signed A0.
        c.At = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        { var _pc = c.At; c.At -= 0x5F38; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-0x5F38), c.At, _pc); }
        { var _pa = c.At; var _pb = c.A0; c.At = _pa + _pb; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _pa, _pb); }
        // Byte loads are marked untracked in PGXP through Invalidate rather than recorded like
        // word loads.
        c.V1 = _psm.ReadU8(c.At); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
        // Only the exact value 1 takes the copy path; any other byte returns -1 without touching
        // the output buffer.
        if (c.V1 == c.V0) {
            // S1 is set from A2 in both branches; here it is the output buffer, which must survive
            // the call below.
            c.S1 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 6, c.S1);
            // A1 is sign-extended the same way and kept in S0 as the entry index.
            var _a159 = c.A1; c.S0 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 5, 16, c.S0, _a159);
            var _a160 = c.S0; c.S0 = unchecked((uint)((int)c.S0 >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 16, 16, c.S0, _a160);
            c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x800FE2FC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // SpuVmVSetUp is called with the sign-extended A0 and A1; its result in V0 is
            // overwritten below and ignored.
            SpuVmVSetUp(c, m);
            // 0x801F0000 - 0x6128 reads the table pointer word at 0x801E9ED8.
            c.V0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { var _a = c.V0; c.V0 = _psm.ReadU32(_a - 0x6128); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a - 0x6128, c.V0); }
            // Entries are 16 bytes, so index 3 gives offset 48 and the copy reads table bytes
            // 48–52 and 54–55.
            var _a161 = c.S0; c.S0 = c.S0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 4, c.S0, _a161);
            { var _pa = c.S0; var _pb = c.V0; c.V0 = _pa + _pb; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _pa, _pb); }
            // Each field is reread through the pointer word, loaded afresh for every byte rather
            // than once.
            c.V0 = _psm.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            _psm.WriteU8(c.S1, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1, c.V0);
            c.V0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { var _a = c.V0; c.V0 = _psm.ReadU32(_a - 0x6128); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a - 0x6128, c.V0); }
            { var _pa = c.S0; var _pb = c.V0; c.V0 = _pa + _pb; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _pa, _pb); }
            c.V0 = _psm.ReadU8(c.V0 + 1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // Bytes 0–4 are copied one at a time; byte 5 of the entry is not copied.
            _psm.WriteU8(c.S1 + 1, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 1, c.V0);
            c.V0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { var _a = c.V0; c.V0 = _psm.ReadU32(_a - 0x6128); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a - 0x6128, c.V0); }
            { var _pa = c.S0; var _pb = c.V0; c.V0 = _pa + _pb; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _pa, _pb); }
            c.V0 = _psm.ReadU8(c.V0 + 2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            _psm.WriteU8(c.S1 + 2, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 2, c.V0);
            c.V0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { var _a = c.V0; c.V0 = _psm.ReadU32(_a - 0x6128); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a - 0x6128, c.V0); }
            { var _pa = c.S0; var _pb = c.V0; c.V0 = _pa + _pb; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _pa, _pb); }
            c.V0 = _psm.ReadU8(c.V0 + 3); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            _psm.WriteU8(c.S1 + 3, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 3, c.V0);
            c.V0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { var _a = c.V0; c.V0 = _psm.ReadU32(_a - 0x6128); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a - 0x6128, c.V0); }
            { var _pa = c.S0; var _pb = c.V0; c.V0 = _pa + _pb; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, _pa, _pb); }
            c.V0 = _psm.ReadU8(c.V0 + 4); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            _psm.WriteU8(c.S1 + 4, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 4, c.V0);
            c.V0 = 0x801F0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { var _a = c.V0; c.V0 = _psm.ReadU32(_a - 0x6128); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _a - 0x6128, c.V0); }
            { var _pa = c.S0; var _pb = c.V0; c.S0 = _pa + _pb; if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, _pa, _pb); }
            { var _a = c.S0 + 6; c.V1 = _psm.ReadU16(_a); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _a, c.V1); }
            // V0 = 0 is the success result for the copy path.
            c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            _psm.WriteU16(c.S1 + 6, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S1 + 6, c.V1);
        } else {
            c.S1 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 6, c.S1);
            // 0xFFFFFFFF is -1 as a signed return value, the result whenever the status byte is
            // not 1.
            c.V0 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }
        // Both branches join here, so the saved registers are restored the same way whichever
        // result was chosen.
        c.RA = _psm.ReadU32(c.SP + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24, c.RA);
        c.S1 = _psm.ReadU32(c.SP + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
        c.S0 = _psm.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        var _sp1 = c.SP; c.SP += 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, _sp1);
    }
}
