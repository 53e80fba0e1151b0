/*
 * Maps a clamped position onto a three-piece linear curve, writes the interpolated value through
 * the caller's output pointer and records which piece was used. A1 points at a state block whose
 * first word points at a curve record. The value at A1+0x1300 is clamped to the record's upper
 * bound at 0x580. That bound and the record's breakpoints at 0x578 and 0x57C split the range into
 * pieces 1, 2 and 3. Each piece blends two of the endpoint values stored at 0x558 through 0x564
 * using a 0..64 weight. The piece number goes to A1+0x8, the value to the word at A0, and A0 is
 * returned in V0.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes the output pointer in A0 and the state pointer in A1. It also overwrites V0, V1, A0,
    /// A2, T3, T9, LO and HI. A3, T0, T1, T2 and T4 are only copied into V0, and the copy is
    /// overwritten before it is read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ComputePackedDeltas(CpuContext c, IMemory m) { PSMemory p = (PSMemory)m;
        // Records entry under this fixed trace tag before any state is touched.
        ExecutionTrace.Enter(0x80102834);
    // The locals hold operand snapshots, so each Pgxp call sees the inputs an operation had before
    // its destination register was overwritten.
    uint uv0 = 0; uint uv1 = 0; uint ua0 = 0; uint ua1 = 0; uint ut0 = 0; uint ut1 = 0; uint ut2 = 0; uint ut3 = 0; uint ut4 = 0; uint ut9 = 0;  uv0 = c.A1;

    // This position value is the one the curve is evaluated at; it is read before the frame is
    // opened.
    c.V0 = p.ReadU32(uv0 + 0x1300);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0 + 0x1300, c.V0);
    // Opens a 0x40-byte frame, and the matching add at the end restores SP. The frame slots only
    // receive copies of intermediate values, and every result is carried in registers.
    c.SP -= 0x40u;
    // When CPU tracking is on, every operation is mirrored to PgxpCpu using MIPS register numbers
    // (2=V0, 3=V1, 4=A0, 25=T9, 29=SP), so each mirror call must stay next to its operation.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(ushort)0xFFC0), c.SP, c.SP + 0x40u);
    p.WriteU32(c.SP + 0x10, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
    p.WriteU32(c.SP + 0x8, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x8, c.V0);
    p.WriteU32(c.SP + 0x0, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x0, c.V0);
    uv0 = c.A1;
    // The first word of the state block is the pointer to the curve record; every record field
    // below is reached by re-reading it.
    c.V1 = p.ReadU32(uv0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv0, c.V1);
    uv1 = c.V1 + 0x580;
    // The upper bound at 0x580 is the clamp limit and also the end of piece 3.
    c.V1 = p.ReadU32(uv1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv1, c.V1);
    // A0 is reused as scratch below, so the output pointer is kept in A2 until the final store.
    c.A2 = c.A0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);

    ua0 = c.V0;
    ua1 = c.V1;
    // The comparison is signed, so positions and breakpoints are treated as signed 32-bit values.
    c.V0 = (uint)((int)ua0 < (int)ua1 ? 1u : 0u);
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ua0, ua1);
    // When the position is not below the bound, the bound replaces it. The net effect is V1 =
    // min(position, bound); when they are equal, either branch yields the same value.
    if (c.V0 == 0u) {
        p.WriteU32(c.SP + 0x8, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x8, c.V1);
        uv1 = c.A1;
        c.V0 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
        uv0 = c.V0 + 0x580;
        c.V0 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
        // V1 now holds the clamped position, which is the only value every later branch depends
        // on.
        c.V1 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
        p.WriteU32(c.SP + 0x8, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x8, c.V1);
    } else {
        p.WriteU32(c.SP + 0x8, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x8, c.V1);
        uv1 = c.A1 + 0x1300;
        c.V0 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
        // The position was below the bound, so it is used unchanged.
        c.V1 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);

        p.WriteU32(c.SP + 0x20, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20, c.V1);
        p.WriteU32(c.SP + 0x18, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
        p.WriteU32(c.SP + 0x0, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x0, c.V1);
    }

    uv1 = c.A1;
    c.V0 = p.ReadU32(uv1);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
    uv0 = c.V0 + 0x57C;
    // The breakpoint at 0x57C is the start of piece 3.
    c.V0 = p.ReadU32(uv0);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
    p.WriteU32(c.SP + 0x0, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x0, c.V0);
    ua0 = c.V0;
    ua1 = c.V1;
    c.V0 = (uint)((int)ua0 < (int)ua1 ? 1u : 0u);
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ua0, ua1);
    // Piece 3 covers positions strictly above the 0x57C breakpoint and up to the bound.
    if (c.V0 != 0u) {
        uv0 = c.A1;
        c.V0 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
        uv1 = c.V0 + 0x57C;
        c.A0 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, uv1, c.A0);
        p.WriteU32(c.SP + 0x10, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
        ut9 = c.V1;
        ua0 = c.A0;
        // A0 becomes the offset of the position into piece 3.
        c.A0 = ut9 - ua0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 3, 4, c.A0, ut9, ua0);
        p.WriteU32(c.SP + 0x8, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x8, c.A0);
        uv1 = c.A1;
        c.V0 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
        uv0 = c.V0 + 0x580;
        c.V1 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv0, c.V1);
        p.WriteU32(c.SP + 0x18, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
        uv0 = c.A1;
        c.V0 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
        uv1 = c.V0 + 0x57C;
        c.V0 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
        ut9 = c.V1;
        ua0 = c.V0;
        // V1 becomes the length of piece 3: bound minus breakpoint.
        c.V1 = ut9 - ua0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, ut9, ua0);
        p.WriteU32(c.SP + 0x28, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x28, c.V0);
        // This copy of A3 is overwritten by the multiply result before it is read.
        c.V0 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);

        p.WriteU32(c.SP + 0x10, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
        // 2^30 is the dividend, so the quotient is a fixed-point reciprocal of the piece length.
        c.T9 = 0x40000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
        ua0 = c.T9;
        ua1 = c.V1;
// Signed division mirroring the hardware. With a zero divisor LO and HI keep their earlier
// contents. The dividend is constant, so the overflow case cannot arise here.
if (ua1 != 0) {
if (ua0 == 0x80000000u && ua1 == 0xFFFFFFFFu) {c.LO = 0x80000000u; c.HI = 0u; }
else { c.LO = (uint)((int)ua0 / (int)ua1); c.HI = (uint)((int)ua0 % (int)ua1); }
}
if (Pgxp.CpuTracking) PgxpCpu.Div(25, 3, c.HI, c.LO, ua0, ua1, true);
        c.T9 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
        // Offset times reciprocal gives a 64-bit product in HI:LO.
        ua0 = c.A0;
        ua1 = c.T9;
        {long md_prod = (long)(int)ua0 * (long)(int)ua1; c.LO = (uint)md_prod; c.HI = (uint)(md_prod >> 32);}
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 25, c.HI, c.LO, ua0, ua1, true);

        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        ut0 = c.V0;
        // Taking LO>>24 and HI<<8 together gives bits 24..55 of the product, that is product>>24.
        // This is the weight t = offset*64/length, truncated. Example: offset 50 and length 100
        // give q=10737418, product 536870900, t=31.
        c.V0 = c.V0 >> 24;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, ut0);
        ut1 = c.T9;
        c.T9 = (uint)((int)c.T9 << 8);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, ut1);
        ut2 = c.T9;
        ut3 = c.V0;
        c.V0 = ut2 | ut3;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, ut2, ut3);
        ut4 = 0;
        // A0 = 64 - t, so the weight is 64 at the piece start and falls toward 0 at its end. For
        // an offset equal to the length, truncation can stop t at 63 (length 100 gives 63).
        c.A0 = 0x40u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x40, c.A0, ut4);
        ut9 = c.A0;
        ut0 = c.V0;
        c.A0 = ut9 - ut0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, ut9, ut0);
        p.WriteU32(c.SP + 0x0, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x0, c.V0);
        p.WriteU32(c.SP + 0x10, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
        uv0 = c.A1;
        c.V0 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
        uv1 = c.V0 + 0x560;
        // The endpoint at 0x560 is the value at the start of piece 3, and the one at 0x564 is the
        // value at its end.
        c.V1 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv1, c.V1);
        p.WriteU32(c.SP + 0x20, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20, c.V1);
        uv0 = c.A1;
        c.V0 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
        uv1 = c.V0 + 0x564;
        c.V0 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
        ut9 = c.V1;
        ua0 = c.V0;
        // V1 = start value minus end value, the signed span being blended.
        c.V1 = ut9 - ua0;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, ut9, ua0);
        p.WriteU32(c.SP + 0x30, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x30, c.V0);
        // This copy of T0 is overwritten before it is read.
        c.V0 = c.T0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 8, c.V0);

        p.WriteU32(c.SP + 0x18, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
        // Weight times span is formed as a signed 64-bit product, so negative spans keep their
        // sign.
        ua0 = c.A0;
        ua1 = c.V1;
        {long md_prod = (long)(int)ua0 * (long)(int)ua1; c.LO = (uint)md_prod; c.HI = (uint)(md_prod >> 32);}
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, ua0, ua1, true);

        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        ut0 = c.V0;
        // LO>>6 together with HI<<26 gives bits 6..37, an arithmetic shift right of the 64-bit
        // product by 6 (division by 64 rounding toward minus infinity).
        c.V0 = c.V0 >> 6;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, ut0);
        ut1 = c.T9;
        c.T9 = (uint)((int)c.T9 << 26);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, ut1);
        ut2 = c.T9;
        ut3 = c.V0;
        c.V0 = ut2 | ut3;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, ut2, ut3);
        p.WriteU32(c.SP + 0x8, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x8, c.V0);
        uv1 = c.A1;
        c.V1 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv1, c.V1);
        uv0 = c.V1 + 0x564;
        c.V1 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv0, c.V1);
        ut9 = c.V0;
        ut0 = c.V1;
        // Adding the end value gives end + (64-t)*(start-end)/64. Example: start 1000, end 2000,
        // t=31: 33*-1000 = -33000, >>6 = -516, result 1484.
        c.V0 = ut9 + ut0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, ut9, ut0);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);

        ut1 = 0;
        // Piece number 3 is carried in V0 to the final store.
        c.V0 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3, c.V0, ut1);
    } else {
        // The position is at or below the 0x57C breakpoint, so the 0x578 breakpoint decides
        // between pieces 2 and 1.
        uv1 = c.A1;
        c.V0 = p.ReadU32(uv1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
        uv0 = c.V0 + 0x578;
        c.V0 = p.ReadU32(uv0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
        p.WriteU32(c.SP + 0x0, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x0, c.V0);
        ut9 = c.V0;
        ut0 = c.V1;
        c.V0 = (uint)((int)ut9 < (int)ut0 ? 1u : 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, ut9, ut0);
        // Piece 2 covers positions strictly above 0x578 and up to 0x57C, using the same steps as
        // piece 3 with each field shifted down by one word.
        if (c.V0 != 0u) {
            uv1 = c.A1;
            c.V0 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
            uv0 = c.V0 + 0x578;
            c.A0 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, uv0, c.A0);
            p.WriteU32(c.SP + 0x10, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
            ut9 = c.V1;
            ut0 = c.A0;
            // The offset is measured from the 0x578 breakpoint, and the length is 0x57C minus
            // 0x578.
            c.A0 = ut9 - ut0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 3, 4, c.A0, ut9, ut0);
            p.WriteU32(c.SP + 0x8, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x8, c.A0);
            uv1 = c.A1;
            c.V0 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
            uv0 = c.V0 + 0x57C;
            c.V1 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv0, c.V1);
            p.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
            uv1 = c.A1;
            c.V0 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
            uv0 = c.V0 + 0x578;
            c.V0 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
            ut9 = c.V1;
            ut0 = c.V0;
            c.V1 = ut9 - ut0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, ut9, ut0);
            p.WriteU32(c.SP + 0x20, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20, c.V0);
            c.V0 = c.T1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 9, c.V0);

            p.WriteU32(c.SP + 0x10, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
            c.T9 = 0x40000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            ut0 = c.T9;
            ut1 = c.V1;
if (ut1 != 0) {
if (ut0 == 0x80000000u && ut1 == 0xFFFFFFFFu) {c.LO = 0x80000000u; c.HI = 0u; }
else { c.LO = (uint)((int)ut0 / (int)ut1); c.HI = (uint)((int)ut0 % (int)ut1); }
}
if (Pgxp.CpuTracking) PgxpCpu.Div(25, 3, c.HI, c.LO, ut0, ut1, true);
            c.T9 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            ut2 = c.A0;
            ut3 = c.T9;
            {long md_prod = (long)(int)ut2 * (long)(int)ut3; c.LO = (uint)md_prod; c.HI = (uint)(md_prod >> 32);}
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 25, c.HI, c.LO, ut2, ut3, true);

            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            ut4 = c.V0;
            c.V0 = c.V0 >> 24;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 24, c.V0, ut4);
            ut9 = c.T9;
            c.T9 = (uint)((int)c.T9 << 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, ut9);
            ut0 = c.T9;
            ut1 = c.V0;
            c.V0 = ut0 | ut1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, ut0, ut1);
            ut2 = 0;
            c.A0 = 0x40u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x40, c.A0, ut2);
            ut3 = c.A0;
            ut4 = c.V0;
            c.A0 = ut3 - ut4;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, ut3, ut4);
            p.WriteU32(c.SP + 0x0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x0, c.V0);
            p.WriteU32(c.SP + 0x10, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
            uv0 = c.A1;
            c.V0 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
            // Piece 2 blends from the value at 0x55C (at its start) to the value at 0x560 (at its
            // end), so the 0x560 value is shared with piece 3's start.
            uv1 = c.V0 + 0x55C;
            c.V1 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv1, c.V1);
            p.WriteU32(c.SP + 0x20, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20, c.V1);
            uv0 = c.A1;
            c.V0 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
            uv1 = c.V0 + 0x560;
            c.V0 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
            ut9 = c.V1;
            ut0 = c.V0;
            c.V1 = ut9 - ut0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, ut9, ut0);
            p.WriteU32(c.SP + 0x38, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x38, c.V0);
            c.V0 = c.T2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 10, c.V0);

            p.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
            ua0 = c.A0;
            ua1 = c.V1;
            {long md_prod = (long)(int)ua0 * (long)(int)ua1; c.LO = (uint)md_prod; c.HI = (uint)(md_prod >> 32);}
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, ua0, ua1, true);

            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            ut0 = c.V0;
            c.V0 = c.V0 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, ut0);
            ut1 = c.T9;
            c.T9 = (uint)((int)c.T9 << 26);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, ut1);
            ut2 = c.T9;
            ut3 = c.V0;
            c.V0 = ut2 | ut3;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, ut2, ut3);
            p.WriteU32(c.SP + 0x8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x8, c.V0);
            uv1 = c.A1;
            c.V1 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv1, c.V1);
            uv0 = c.V1 + 0x560;
            c.V1 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv0, c.V1);
            ut4 = c.V0;
            ut9 = c.V1;
            // Gives value(0x560) + (64-t)*(value(0x55C) - value(0x560))/64.
            c.V0 = ut4 + ut9;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, ut4, ut9);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);

            ut0 = 0;
            // Piece number 2.
            c.V0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, ut0);
        } else {
            // Piece 1 covers every position at or below the 0x578 breakpoint, including zero and
            // negative ones.
            uv1 = c.A1;
            c.V0 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
            uv0 = c.V0 + 0x578;
            c.V0 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
            p.WriteU32(c.SP + 0x8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x8, c.V0);
            // The divisor is the breakpoint itself, because piece 1 starts at position 0.
            c.T9 = 0x40000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            ut0 = c.T9;
            ut1 = c.V0;
if (ut1 != 0) {
if (ut0 == 0x80000000u && ut1 == 0xFFFFFFFFu) {c.LO = 0x80000000u; c.HI = 0u; }
else { c.LO = (uint)((int)ut0 / (int)ut1); c.HI = (uint)((int)ut0 % (int)ut1); }
}
if (Pgxp.CpuTracking) PgxpCpu.Div(25, 2, c.HI, c.LO, ut0, ut1, true);
            c.T9 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            // The clamped position itself is the offset, with no breakpoint subtracted. A negative
            // position gives a negative t and a weight above 64.
            ut2 = c.V1;
            ut3 = c.T9;
            {long md_prod = (long)(int)ut2 * (long)(int)ut3; c.LO = (uint)md_prod; c.HI = (uint)(md_prod >> 32);}
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 25, c.HI, c.LO, ut2, ut3, true);

            c.T3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            ut4 = c.T3;
            // The same product>>24 weight as the other pieces, built in T3 and then copied to V0.
            c.T3 = c.T3 >> 24;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(11, 11, 24, c.T3, ut4);
            ut9 = c.T9;
            c.T9 = (uint)((int)c.T9 << 8);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 8, c.T9, ut9);
            ut0 = c.T9;
            ut1 = c.T3;
            c.T3 = ut0 | ut1;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(11, 25, 11, c.T3, ut0, ut1);
            c.V0 = c.T3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 11, c.V0);
            ut2 = 0;
            c.A0 = 0x40u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x40, c.A0, ut2);
            ut3 = c.A0;
            ut4 = c.V0;
            c.A0 = ut3 - ut4;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, ut3, ut4);
            p.WriteU32(c.SP + 0x0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x0, c.V0);
            p.WriteU32(c.SP + 0x10, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x10, c.A0);
            uv0 = c.A1;
            c.V0 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
            // Piece 1 blends from the value at 0x558 (position 0) to the value at 0x55C (at the
            // 0x578 breakpoint).
            uv1 = c.V0 + 0x558;
            c.V1 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv1, c.V1);
            p.WriteU32(c.SP + 0x20, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x20, c.V1);
            uv0 = c.A1;
            c.V0 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv0, c.V0);
            uv1 = c.V0 + 0x55C;
            c.V0 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, uv1, c.V0);
            ut9 = c.V1;
            ut0 = c.V0;
            c.V1 = ut9 - ut0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, ut9, ut0);
            p.WriteU32(c.SP + 0x28, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x28, c.V0);
            c.V0 = c.T4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 12, c.V0);

            p.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x18, c.V1);
            ua0 = c.A0;
            ua1 = c.V1;
            {long md_prod = (long)(int)ua0 * (long)(int)ua1; c.LO = (uint)md_prod; c.HI = (uint)(md_prod >> 32);}
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, ua0, ua1, true);

            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            ut0 = c.V0;
            c.V0 = c.V0 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, ut0);
            ut1 = c.T9;
            c.T9 = (uint)((int)c.T9 << 26);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 26, c.T9, ut1);
            ut2 = c.T9;
            ut3 = c.V0;
            c.V0 = ut2 | ut3;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, ut2, ut3);
            p.WriteU32(c.SP + 0x8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x8, c.V0);
            uv1 = c.A1;
            c.V1 = p.ReadU32(uv1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv1, c.V1);
            uv0 = c.V1 + 0x55C;
            c.V1 = p.ReadU32(uv0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, uv0, c.V1);
            ut4 = c.V0;
            ut9 = c.V1;
            // Gives value(0x55C) + (64-t)*(value(0x558) - value(0x55C))/64.
            c.V0 = ut4 + ut9;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, ut4, ut9);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);

            ut0 = 0;
            // Piece number 1.
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, ut0);
        }
    }

    // All three paths meet here with the span in V1, the interpolated value in A0 and the piece
    // number in V0.
    p.WriteU32(c.SP + 0x10, c.V1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
    p.WriteU32(c.SP + 0x0, c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x0, c.A0);
    // The piece number (1, 2 or 3) is stored into the state block at offset 8.
    p.WriteU32(c.A1 + 0x8, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 0x8, c.V0);
    // The interpolated value goes to the word at the caller's original A0.
    p.WriteU32(c.A2 + 0x0, c.A0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A2 + 0x0, c.A0);
    // The output pointer is returned in V0.
    c.V0 = c.A2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);

    // Releases the frame opened at entry. The mirror call receives the old SP as its source value.
    c.SP += 0x40u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x40, c.SP, c.SP - 0x40u);
}

}
