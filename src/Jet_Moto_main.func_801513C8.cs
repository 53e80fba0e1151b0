/*
 * Checks a vector against a record, reading the record through the pointer passed in A0 and the
 * vector through the pointer passed in A1, and returns 1 in V0 only if every tested sum is
 * positive, otherwise 0. The code multiplies the vector by the matrix at record+16 with
 * ApplyMatrixLV and adds the words at record+36/40/44 to the three results, one at a time. If all
 * three sums are positive, the byte at record+4 decides how many components of a second pass to
 * test. The second pass uses the matrix at record+48 and the words at record+68/72/76. Both passes
 * write their result into the same 12-byte scratch vector at SP+16 in a 48-byte stack frame; S0,
 * S1 and RA are saved there and restored on every path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801513C8(CpuContext c, IMemory m)
    {
        // The cast requires the caller to pass a PSMemory; any other IMemory throws
        // InvalidCastException here.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801513C8u);
        uint _t;
        _t = c.SP;
        // Frame layout: SP+16..27 holds the scratch output vector, and SP+32/36/40 hold the saved
        // S0, S1 and RA. Everything is addressed from this new SP until it is restored.
        c.SP = c.SP - 48u;
        // Every Pgxp-guarded line mirrors the preceding register or memory operation into the
        // precision tracker, using MIPS register numbers (29 SP, 16 S0, 17 S1, 31 RA, 2 V0, 3 V1,
        // 4–6 A0–A2). Keep each pair in step when editing.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD0), c.SP, _t);
        mem.WriteU32(c.SP + 32u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
        // S0 and S1 keep the record and vector pointers across both ApplyMatrixLV calls, which are
        // free to change A0–A2.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 36u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        _t = c.S0;
        // First call arguments: A0 is the matrix at record+16, A1 is still the caller's vector,
        // and A2 is the scratch output at SP+16.
        c.A0 = c.S0 + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)0x10, c.A0, _t);
        mem.WriteU32(c.SP + 40u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40u, c.RA);
        _t = c.SP;
        c.A2 = c.SP + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)0x10, c.A2, _t);
        // Only the value is set here; the C# call below returns normally. RA is reloaded from the
        // stack before the function exits.
        c.RA = 0x801513ECu;  // return target after JAL
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ApplyMatrixLV(c, m);
        // record+36 is 20 bytes past the first matrix. Its word is added to output component 0 at
        // SP+16.
        _t = c.S0 + 36u;
        c.V0 = mem.ReadU32(_t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t, c.V0);
        _t = c.SP + 16u;
        c.V1 = mem.ReadU32(_t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1);
        // The sum wraps as a 32-bit add and is then tested as signed, so 0x7FFFFFFF plus 1 counts
        // as negative and fails the test.
        uint oA = c.V0, oB = c.V1;
        c.V0 = oA + oB;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, oA, oB);
        // Zero is not enough: a sum must be strictly positive. The first non-positive component
        // ends the function with V0 = 0.
        if ((int)c.V0 <= 0)
        {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        else
        {
            // V0 is cleared on both arms of each test, so a failure at any later step still
            // returns 0.
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            _t = c.S0 + 40u;
            c.V0 = mem.ReadU32(_t);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t, c.V0);
            _t = c.SP + 20u;
            c.V1 = mem.ReadU32(_t);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1);
            uint oC = c.V0, oD = c.V1;
            c.V0 = oC + oD;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, oC, oD);
            if ((int)c.V0 <= 0)
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                _t = c.S0 + 44u;
                c.V0 = mem.ReadU32(_t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t, c.V0);
                _t = c.SP + 24u;
                c.V1 = mem.ReadU32(_t);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1);
                uint oE = c.V0, oF = c.V1;
                c.V0 = oE + oF;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, oE, oF);
                if ((int)c.V0 <= 0)
                {
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
                else
                {
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    // This byte at record+4 chooses how far the second pass goes. It is compared
                    // unsigned, so its range is 0–255.
                    c.V0 = mem.ReadU8(c.S0 + 4u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    _t = c.V0;
                    c.V0 = (c.V0 < 4u) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)0x4, c.V0, _t);
                    // If the count is 0–3, the three first-pass components decide the result
                    // alone, and V0 = 1 is returned without a second call.
                    if (c.V0 != 0)
                    {
                        _t = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                    }
                    else
                    {
                        // V0 is preset to 1 here too. Later tests either return it unchanged or
                        // overwrite it with 0.
                        _t = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                        _t = c.S0;
                        // Second call: the matrix at record+48, the same saved vector from S1, and
                        // the same scratch output. This overwrites the first pass's results, which
                        // are no longer needed.
                        c.A0 = c.S0 + 48u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)0x30, c.A0, _t);
                        c.A1 = c.S1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                        _t = c.SP;
                        c.A2 = c.SP + 16u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)0x10, c.A2, _t);
                        c.RA = 0x80151458u;  // return target after JAL
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        ApplyMatrixLV(c, m);
                        // record+68 is 20 bytes past the second matrix, added to the new component
                        // 0.
                        _t = c.S0 + 68u;
                        c.V0 = mem.ReadU32(_t);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t, c.V0);
                        _t = c.SP + 16u;
                        c.V1 = mem.ReadU32(_t);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1);
                        uint oG = c.V0, oH = c.V1;
                        c.V0 = oG + oH;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, oG, oH);
                        if ((int)c.V0 <= 0)
                        {
                            c.V0 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                        }
                        else
                        {
                            c.V0 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                            // The count byte is re-read from memory, not kept in a register. With
                            // a count of 4, passing component 0 alone returns 1.
                            c.V0 = mem.ReadU8(c.S0 + 4u);
                            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            _t = c.V0;
                            c.V0 = (c.V0 < 5u) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)0x5, c.V0, _t);
                            if (c.V0 != 0)
                            {
                                _t = 0u;
                                c.V0 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                            }
                            else
                            {
                                _t = 0u;
                                c.V0 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                                // Component 1 of the second pass, tested only when the count is 5
                                // or more.
                                _t = c.S0 + 72u;
                                c.V0 = mem.ReadU32(_t);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t, c.V0);
                                _t = c.SP + 20u;
                                c.V1 = mem.ReadU32(_t);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1);
                                uint oI = c.V0, oJ = c.V1;
                                c.V0 = oI + oJ;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, oI, oJ);
                                if ((int)c.V0 <= 0)
                                {
                                    c.V0 = 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                                }
                                else
                                {
                                    c.V0 = 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                                    c.V0 = mem.ReadU8(c.S0 + 4u);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                    _t = c.V0;
                                    // With a count of 5, passing components 0 and 1 returns 1. For
                                    // example, count 5 with x > 0 and y > 0 returns 1 even if z is
                                    // negative, because z is never read.
                                    c.V0 = (c.V0 < 6u) ? 1u : 0u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)0x6, c.V0, _t);
                                    if (c.V0 != 0)
                                    {
                                        _t = 0u;
                                        c.V0 = 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                                    }
                                    else
                                    {
                                        _t = 0u;
                                        c.V0 = 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                                        // Only counts of 6–255 reach the third component, with the
                                        // word at record+76.
                                        _t = c.S0 + 76u;
                                        c.V0 = mem.ReadU32(_t);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t, c.V0);
                                        _t = c.SP + 24u;
                                        c.V1 = mem.ReadU32(_t);
                                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1);
                                        uint oK = c.V0, oL = c.V1;
                                        c.V0 = oK + oL;
                                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, oK, oL);
                                        // This test is inverted compared with the ones above: a
                                        // positive sum keeps V0 = 1, and anything else falls
                                        // through to clear it.
                                        if ((int)c.V0 > 0)
                                        {
                                            _t = 0u;
                                            c.V0 = 1u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                                        }
                                        else
                                        {
                                            _t = 0u;
                                            c.V0 = 1u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, _t);
                                            // This overwrites the 1 just loaded, so a non-positive
                                            // final component returns 0.
                                            c.V0 = 0u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // The epilogue is shared by every outcome. It restores RA, S1 and S0 from the frame, and
        // V0 is left holding the 0 or 1 result.
        _t = c.SP + 40u;
        c.RA = mem.ReadU32(_t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t, c.RA);
        _t = c.SP + 36u;
        c.S1 = mem.ReadU32(_t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _t, c.S1);
        _t = c.SP + 32u;
        c.S0 = mem.ReadU32(_t);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t, c.S0);
        _t = c.SP;
        // Releases the full 48-byte frame, returning SP to its value on entry, as the caller
        // expects.
        c.SP = c.SP + 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x30, c.SP, _t);
        return;
    }
}
