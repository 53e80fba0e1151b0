/*
 * Walks an array of 32-byte entries. The entry count is the word at offset 180 of the object
 * passed in A0. For each entry not yet flagged, func_800EFDB4 fills a three-word vector, the A1
 * vector is added to it, and the result is tested against a fixed table of three signed 16-bit
 * weights and a bias word. The test is a dot product divided by 4096. When the result is positive,
 * the entry is flagged and filled from the table and the computed value. RA and S0–S6 are spilled
 * to a 72-byte frame and restored before return, and every step is mirrored to PgxpCpu when
 * tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A868(CpuContext c, IMemory m) {
        // The cast requires m to be a PSMemory; any other IMemory makes it throw
        // InvalidCastException.
        var ps = (PSMemory)m;
ExecutionTrace.Enter(0x8010A868u);
    // The 72-byte frame holds two things: SP+16..24 is the output vector for func_800EFDB4, and
    // SP+40..68 holds the saved registers.
    c.SP = unchecked(c.SP - 72u);
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -72, c.SP, c.SP + 72); }
    ps.WriteU32(unchecked(c.SP + 52u), c.S3);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 52, c.S3); }
    // S3 keeps the object pointer across the call to func_800EFDB4, which is why the caller's S3
    // is spilled first.
    c.S3 = c.A0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 4, c.S3); }
    ps.WriteU32(unchecked(c.SP + 68u), c.RA);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 68, c.RA); }
    ps.WriteU32(unchecked(c.SP + 64u), c.S6);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 64, c.S6); }
    ps.WriteU32(unchecked(c.SP + 60u), c.S5);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 60, c.S5); }
    ps.WriteU32(unchecked(c.SP + 56u), c.S4);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 56, c.S4); }
    ps.WriteU32(unchecked(c.SP + 48u), c.S2);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 48, c.S2); }
    ps.WriteU32(unchecked(c.SP + 44u), c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 44, c.S1); }
    ps.WriteU32(unchecked(c.SP + 40u), c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 40, c.S0); }
    // The entry count is compared as signed, so zero or a negative value skips the loop entirely.
    c.V0 = ps.ReadU32(unchecked(c.S3 + 180u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S3 + 180, c.V0); }
    c.S4 = c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 5, c.S4); }
    if ((int)c.V0 <= 0) {
        c.S2 = 0x00000000;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
    } else {
        c.S2 = 0x00000000;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
        // S1 = 0x801E0000 - 13972, a fixed table. It holds signed halfword weights at +0, +2 and
        // +4, a bias word at +8, a byte at +13 and a halfword at +14. S6 and S5 point at the
        // second and third weights for the copies made on activation.
        c.S1 = 0x801E0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(17, c.S1); }
        c.S1 = unchecked(c.S1 - 13972u);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, -13972, c.S1, unchecked(c.S1 + 13972)); }
        c.S6 = unchecked(c.S1 + 2u);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(22, 17, 2, c.S6, c.S1); }
        c.S5 = unchecked(c.S1 + 4u);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 17, 4, c.S5, c.S1); }
        // S0 walks the entries from A2, advancing 32 bytes per iteration, while S2 counts them
        // from 0.
        c.S0 = c.A2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 6, c.S0); }
        while (true) {
            ExecutionTrace.Block(0x8010A8B4u);
            // Polling once per iteration lets pending interrupts run while a long array is
            // processed.
            Interrupts.Poll(c, m);
    c.V0 = ps.ReadU32(unchecked(c.S0 + 4u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S0 + 4, c.V0); }
    // A nonzero word at entry+4 marks an entry as already activated. Such an entry skips the test
    // but still counts toward the loop limit.
    if (c.V0 != 0x00000000) {
        c.A1 = unchecked(c.S2 << 3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 18, 3, c.A1, c.S2); }
    } else {
        // The i-th entry's source is the 8-byte record at object+184+i*8; for example, i=3 gives
        // object+208. object+128 is the first argument and SP+16 receives the result.
        c.A1 = unchecked(c.S2 << 3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 18, 3, c.A1, c.S2); }
        c.A1 = unchecked(c.A1 + 184u);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 184, c.A1, unchecked(c.A1 - 184)); }
        c.A0 = unchecked(c.S3 + 128u);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 19, 128, c.A0, c.S3); }
        c.A1 = unchecked(c.S3 + c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 19, 5, c.A1, c.S3, unchecked(c.A1 - c.S3)); }
        c.A2 = unchecked(c.SP + 16u);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 29, 16, c.A2, c.SP); }
        c.RA = 0x8010A8D8u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800EFDB4(c, m);
        c.V0 = ps.ReadU32(unchecked(c.SP + 16u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.SP + 16, c.V0); }
        c.V1 = ps.ReadU32(unchecked(c.S4 + 0u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.S4 + 0, c.V1); }
        c.A0 = (uint)(short)ps.ReadU16(c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, c.S1, c.A0); }
        // Each component gets the matching A1 word added and is written back into the scratch
        // vector. It is then multiplied by its table weight, and only the low 32 bits of the
        // 64-bit product are used.
        c.V0 = unchecked(c.V0 + c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, unchecked(c.V0 - c.V1), c.V1); }
        var id = (long)(int)(c.V0) * (int)(c.A0);
        c.LO = (uint)id; c.HI = (uint)(id >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true); }
        ps.WriteU32(unchecked(c.SP + 16u), c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
        c.V0 = ps.ReadU32(unchecked(c.SP + 20u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.SP + 20, c.V0); }
        c.V1 = ps.ReadU32(unchecked(c.S4 + 4u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.S4 + 4, c.V1); }
        c.A0 = (uint)(short)ps.ReadU16(unchecked(c.S1 + 2u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, c.S1 + 2, c.A0); }
        // LO has to be copied before the next Mult overwrites it. That is why the three products
        // are collected into A2, A1 and V1 in step with the multiplies.
        c.A2 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(6, c.A2, c.LO); }
        c.V0 = unchecked(c.V0 + c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, unchecked(c.V0 - c.V1), c.V1); }
        var add = (long)(int)(c.V0) * (int)(c.A0);
        c.LO = (uint)add; c.HI = (uint)(add >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true); }
        ps.WriteU32(unchecked(c.SP + 20u), c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 20, c.V0); }
        c.V1 = ps.ReadU32(unchecked(c.S4 + 8u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.S4 + 8, c.V1); }
        c.V0 = ps.ReadU32(unchecked(c.SP + 24u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.SP + 24, c.V0); }
        c.A0 = (uint)(short)ps.ReadU16(unchecked(c.S1 + 4u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, c.S1 + 4, c.A0); }
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(5, c.A1, c.LO); }
        c.V0 = unchecked(c.V0 + c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, unchecked(c.V0 - c.V1), c.V1); }
        var cdw = (long)(int)(c.V0) * (int)(c.A0);
        c.LO = (uint)cdw; c.HI = (uint)(cdw >> 32);
        if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true); }
        ps.WriteU32(unchecked(c.SP + 24u), c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24, c.V0); }
        c.V0 = unchecked(c.A2 + c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 6, 5, c.V0, c.A2, c.A1); }
        c.V1 = c.LO;
        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
        c.V1 = unchecked(c.V0 + c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 2, 3, c.V1, c.V0, unchecked(c.V1 - c.V0)); }
        // Adding 4095 to a negative sum makes the arithmetic shift round toward zero, like a
        // signed divide by 4096. For example, -6144 becomes -2049 and shifts to -1, while shifting
        // -6144 directly would give -2. A positive 6144 gives 1 either way.
        if ((int)c.V1 < 0) {
            c.V1 = unchecked(c.V1 + 4095u);
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 4095, c.V1, unchecked(c.V1 - 4095)); }
        }
        c.V0 = ps.ReadU32(unchecked(c.S1 + 8u));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S1 + 8, c.V0); }
        var beforeShift = c.V1;
        c.V1 = unchecked((uint)((int)(c.V1) >> (int)12));
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 12, c.V1, beforeShift); }
        // The scaled dot product plus the table's bias word decides activation. A result of zero
        // or below leaves the entry untouched.
        c.V0 = unchecked(c.V1 + c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 3, 2, c.V0, c.V1, unchecked(c.V0 - c.V1)); }
        if ((int)c.V0 <= 0) {
            c.V0 = 0x00000001;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0); }
        } else {
            c.V0 = 0x00000001;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0); }
            // Activation sets the flag at entry+4 to 1 and clears entry+24 and entry+32.
            ps.WriteU32(unchecked(c.S0 + 4u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 4, c.V0); }
            ps.WriteU32(unchecked(c.S0 + 24u), 0x00000000);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 24, 0); }
            // Only the low 16 bits are stored, so reading this halfword unsigned stores the same
            // bits as a signed load would.
            c.V0 = ps.ReadU16(unchecked(c.S1 + 14u));
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, c.S1 + 14, c.V0); }
            ps.WriteU16(unchecked(c.S0 + 34u), (ushort)(c.V0));
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 34, c.V0); }
            ps.WriteU16(unchecked(c.S0 + 32u), (ushort)(0u));
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.S0 + 32, 0); }
            // The table byte is zero-extended and stored as a halfword at entry+28.
            c.V0 = ps.ReadU8(unchecked(c.S1 + 13u));
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            ps.WriteU16(unchecked(c.S0 + 28u), (ushort)(c.V0));
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 28, c.V0); }
            // The three weights are sign-extended into full words at entry+8, +12 and +16.
            c.V0 = (uint)(short)ps.ReadU16(c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, c.S1, c.V0); }
            ps.WriteU32(unchecked(c.S0 + 8u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 8, c.V0); }
            c.V0 = (uint)(short)ps.ReadU16(c.S6);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, c.S6, c.V0); }
            ps.WriteU32(unchecked(c.S0 + 12u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 12, c.V0); }
            c.V0 = (uint)(short)ps.ReadU16(c.S5);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, c.S5, c.V0); }
            ps.WriteU32(unchecked(c.S0 + 16u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 16, c.V0); }
            // entry+20 receives the same positive value that passed the test above.
            c.V0 = ps.ReadU32(unchecked(c.S1 + 8u));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S1 + 8, c.V0); }
            c.V0 = unchecked(c.V1 + c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 3, 2, c.V0, c.V1, unchecked(c.V0 - c.V1)); }
            ps.WriteU32(unchecked(c.S0 + 20u), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 20, c.V0); }
        }
    }
    // The count is reloaded on every iteration, so any change to object+180 during the loop takes
    // effect at once.
    c.V0 = ps.ReadU32(unchecked(c.S3 + 180u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S3 + 180, c.V0); }
    c.S2 = unchecked(c.S2 + 1u);
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, 1, c.S2, unchecked(c.S2 - 1)); }
    var count = c.V0;
    c.V0 = (uint)((int)(c.S2) < (int)(count) ? 1 : 0);
    if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 18, 2, c.V0, c.S2, count); }
    // The loop exits before S0 advances, so S0 still points at the last entry at this point.
    if (c.V0 == 0) {
        break;
    }
    c.S0 = unchecked(c.S0 + 32u);
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, 32, c.S0, unchecked(c.S0 - 32)); }
        }
    // This final advance leaves no trace, since S0 is restored from the frame below.
    c.S0 = unchecked(c.S0 + 32u);
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, 32, c.S0, unchecked(c.S0 - 32)); }
    }
    // Registers are reloaded from the same offsets the prologue used before the frame is released.
    c.RA = ps.ReadU32(unchecked(c.SP + 68u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.SP + 68, c.RA); }
    c.S6 = ps.ReadU32(unchecked(c.SP + 64u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.SP + 64, c.S6); }
    c.S5 = ps.ReadU32(unchecked(c.SP + 60u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.SP + 60, c.S5); }
    c.S4 = ps.ReadU32(unchecked(c.SP + 56u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.SP + 56, c.S4); }
    c.S3 = ps.ReadU32(unchecked(c.SP + 52u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.SP + 52, c.S3); }
    c.S2 = ps.ReadU32(unchecked(c.SP + 48u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.SP + 48, c.S2); }
    c.S1 = ps.ReadU32(unchecked(c.SP + 44u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.SP + 44, c.S1); }
    c.S0 = ps.ReadU32(unchecked(c.SP + 40u));
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP + 40, c.S0); }
    c.SP = unchecked(c.SP + 72u);
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 72, c.SP, unchecked(c.SP - 72)); }
    return;
    }
}
}
