/*
 * Maps a 16-bit code, read at offset 2 of the record at A1, to an address based on the caller's
 * A0, and passes that address in A0 to func_80140A40. The original A0 goes to the callee as A2,
 * and A1 is passed on unchanged. Codes 202, 203, 420, 450, 470, 520 and 600 and the ranges 401–415
 * and 501–515 each pick their own offset, and several also add eight times a second halfword read
 * at A1+4. Any other code computes A2+2232 but skips the call. Every path returns 1 in V0, inside
 * a 24-byte stack frame that holds RA.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80139D48(CpuContext c, IMemory m)
        {
            // The cast gives typed reads and writes; an IMemory that is not a PSMemory makes this
            // explicit cast throw InvalidCastException.
            var psm = (PSMemory)m;
            // Records entry in the execution trace before any register is changed.
            Enter(0x80139D48u);
            var uVar2 = c.SP;
            // Opens a 24-byte frame; SP must stay lowered until the end, because RA is saved at
            // SP+16 and read back from there.
            c.SP = c.SP - 24;
            // Register numbers passed to the Pgxp helpers follow MIPS numbering: 29 is SP, 31 RA,
            // 2 V0, 3 V1, 4 A0 and 6 A2.
            if (Pgxp.CpuTracking) { Addi(29, 29, -24, c.SP, uVar2); }
            // RA is saved because the call to func_80140A40 overwrites it with the return point.
            psm.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) { Sw(31, (c.SP + 16u), c.RA); }
            // A1 is never modified in this method, so the callee sees the same record pointer.
            var uVar3 = c.A1 + 2u;
            c.V0 = psm.ReadU16(uVar3);
            if (Pgxp.CpuTracking) { Lh(2, uVar3, c.V0); }
            var uVar4 = c.V0;
            // Masking keeps V1 to the low 16 bits; every later comparison tests this value.
            c.V1 = c.V0 & 65535;
            if (Pgxp.CpuTracking) { Andi(3, 2, 65535, c.V1, uVar4); }
            var uVar5 = 0u;
            c.V0 = 202u;
            if (Pgxp.CpuTracking) { Ori(2, 0, 202, c.V0, uVar5); }
            if (c.V1 != c.V0)
            {
                // Both arms copy A0 to A2 first, so every computed address is based on the
                // caller's A0 and the callee receives that A0 as A2.
                c.A2 = c.A0;
                if (Pgxp.CpuTracking) { Move(6, 4, c.A2); }
            }
            else
            {
                c.A2 = c.A0;
                if (Pgxp.CpuTracking) { Move(6, 4, c.A2); }
                var uXA1 = c.A2;
                // Code 202 uses the fixed offset 2240 and jumps straight to the call.
                c.A0 = c.A2 + 2240;
                if (Pgxp.CpuTracking) { Addi(4, 6, 2240, c.A0, uXA1); }
                goto L_80139E80;
            }
            var uVar6 = 0u;
            c.V0 = 203u;
            if (Pgxp.CpuTracking) { Ori(2, 0, 203, c.V0, uVar6); }
            // Code 203 keeps A0 = A2+2248 from the line below and falls through to the call.
            if (c.V1 == c.V0)
            {
                var uXA1 = c.A2;
                c.A0 = c.A2 + 2248;
                if (Pgxp.CpuTracking) { Addi(4, 6, 2248, c.A0, uXA1); }
            }
            else
            {
                var uXA2p = c.A2;
                // This is set before the range test, so A0 already holds A2+2248 here; each branch
                // below overwrites it.
                c.A0 = c.A2 + 2248;
                if (Pgxp.CpuTracking) { Addi(4, 6, 2248, c.A0, uXA2p); }
                var uXV1p = c.V1;
                c.V0 = c.V1 - 401;
                if (Pgxp.CpuTracking) { Addi(2, 3, -401, c.V0, uXV1p); }
                var uXV0p = c.V0;
                // Subtracting 401 and then comparing unsigned with 15 accepts exactly 401 to 415;
                // a code below 401 wraps to a huge unsigned value and fails.
                c.V0 = (c.V0 < 15u) ? 1u : 0u;
                if (Pgxp.CpuTracking) { Sltiu(2, 2, 15, c.V0, uXV0p); }
                if (c.V0 != 0)
                {
                    // The code is reread from A1+2, which gives the same value as V1, and the
                    // index comes from A1+4.
                    var uXA1 = c.A1 + 2u;
                    c.A0 = psm.ReadU16(uXA1);
                    if (Pgxp.CpuTracking) { Lh(4, uXA1, c.A0); }
                    var uXA2 = c.A1 + 4u;
                    c.V0 = psm.ReadU16(uXA2);
                    if (Pgxp.CpuTracking) { Lh(2, uXA2, c.V0); }
                    var uXA0 = c.A0;
                    c.A0 = c.A0 - 401;
                    if (Pgxp.CpuTracking) { Addi(4, 4, -401, c.A0, uXA0); }
                    var uXA0b = c.A0;
                    c.A0 = c.A0 << 6;
                    if (Pgxp.CpuTracking) { Sll(4, 4, 6, c.A0, uXA0b); }
                    var uXA2x = c.A2;
                    var uXA0c = c.A0;
                    c.A0 = uXA2x + uXA0c;
                    if (Pgxp.CpuTracking) { Add(4, 6, 4, c.A0, uXA2x, uXA0c); }
                    var uXV0b = c.V0;
                    c.V0 = c.V0 << 3;
                    if (Pgxp.CpuTracking) { Sll(2, 2, 3, c.V0, uXV0b); }
                    var uXV0c = c.V0;
                    c.V0 = c.V0 - 8;
                    if (Pgxp.CpuTracking) { Addi(2, 2, -8, c.V0, uXV0c); }
                    var uXA0d = c.A0;
                    var uXV0d = c.V0;
                    // The result is A2 + (code-401)*64 + index*8 - 8; for example, code 403 with
                    // index 2 gives A2 + 128 + 16 - 8 = A2+136.
                    c.A0 = uXA0d + uXV0d;
                    if (Pgxp.CpuTracking) { Add(4, 4, 2, c.A0, uXA0d, uXV0d); }
                }
                else
                {
                    var uVar7 = 0u;
                    c.V0 = 420u;
                    if (Pgxp.CpuTracking) { Ori(2, 0, 420, c.V0, uVar7); }
                    // Codes 420, 450, 470 and 520 each add eight times the halfword at A1+4 to a
                    // fixed base; for example, code 420 with index 3 gives A2 + 24 + 2032 =
                    // A2+2056.
                    if (c.V1 == c.V0)
                    {
                        var uXA1 = c.A1 + 4u;
                        c.A0 = psm.ReadU16(uXA1);
                        if (Pgxp.CpuTracking) { Lh(4, uXA1, c.A0); }
                        var uXA0 = c.A0;
                        c.A0 = c.A0 << 3;
                        if (Pgxp.CpuTracking) { Sll(4, 4, 3, c.A0, uXA0); }
                        var uXA0b = c.A0;
                        c.A0 = c.A0 + 2032;
                        if (Pgxp.CpuTracking) { Addi(4, 4, 2032, c.A0, uXA0b); }
                        var uXA2 = c.A2;
                        var uXA0c = c.A0;
                        c.A0 = uXA2 + uXA0c;
                        if (Pgxp.CpuTracking) { Add(4, 6, 4, c.A0, uXA2, uXA0c); }
                    }
                    else
                    {
                        var uVar8 = 0u;
                        c.V0 = 450u;
                        if (Pgxp.CpuTracking) { Ori(2, 0, 450, c.V0, uVar8); }
                        if (c.V1 == c.V0)
                        {
                            var uXA1 = c.A1 + 4u;
                            c.A0 = psm.ReadU16(uXA1);
                            if (Pgxp.CpuTracking) { Lh(4, uXA1, c.A0); }
                            var uXA0 = c.A0;
                            c.A0 = c.A0 << 3;
                            if (Pgxp.CpuTracking) { Sll(4, 4, 3, c.A0, uXA0); }
                            var uXA0b = c.A0;
                            // Code 450 uses base 1912.
                            c.A0 = c.A0 + 1912;
                            if (Pgxp.CpuTracking) { Addi(4, 4, 1912, c.A0, uXA0b); }
                            var uXA2 = c.A2;
                            var uXA0c = c.A0;
                            c.A0 = uXA2 + uXA0c;
                            if (Pgxp.CpuTracking) { Add(4, 6, 4, c.A0, uXA2, uXA0c); }
                        }
                        else
                        {
                            var uVar9 = 0u;
                            c.V0 = 470u;
                            if (Pgxp.CpuTracking) { Ori(2, 0, 470, c.V0, uVar9); }
                            if (c.V1 == c.V0)
                            {
                                var uXA1 = c.A1 + 4u;
                                c.A0 = psm.ReadU16(uXA1);
                                if (Pgxp.CpuTracking) { Lh(4, uXA1, c.A0); }
                                var uXA0 = c.A0;
                                c.A0 = c.A0 << 3;
                                if (Pgxp.CpuTracking) { Sll(4, 4, 3, c.A0, uXA0); }
                                var uXA0b = c.A0;
                                // Code 470 uses base 2160.
                                c.A0 = c.A0 + 2160;
                                if (Pgxp.CpuTracking) { Addi(4, 4, 2160, c.A0, uXA0b); }
                                var uXA2 = c.A2;
                                var uXA0c = c.A0;
                                c.A0 = uXA2 + uXA0c;
                                if (Pgxp.CpuTracking) { Add(4, 6, 4, c.A0, uXA2, uXA0c); }
                            }
                            else
                            {
                                var uXV1 = c.V1;
                                c.V0 = c.V1 - 501;
                                if (Pgxp.CpuTracking) { Addi(2, 3, -501, c.V0, uXV1); }
                                var uXV0 = c.V0;
                                // This is the same wrap-around test as above, here accepting codes
                                // 501 to 515.
                                c.V0 = (c.V0 < 15u) ? 1u : 0u;
                                if (Pgxp.CpuTracking) { Sltiu(2, 2, 15, c.V0, uXV0); }
                                if (c.V0 != 0)
                                {
                                    var uXA1 = c.A1 + 2u;
                                    c.A0 = psm.ReadU16(uXA1);
                                    if (Pgxp.CpuTracking) { Lh(4, uXA1, c.A0); }
                                    var uXA2 = c.A1 + 4u;
                                    c.V0 = psm.ReadU16(uXA2);
                                    if (Pgxp.CpuTracking) { Lh(2, uXA2, c.V0); }
                                    var uXA0 = c.A0;
                                    c.A0 = c.A0 << 6;
                                    if (Pgxp.CpuTracking) { Sll(4, 4, 6, c.A0, uXA0); }
                                    var uXA0b = c.A0;
                                    // Since 501*64 is 32064, subtracting 31104 leaves 960 for code
                                    // 501, so the sum is A2 + 960 + (code-501)*64 + index*8 - 8;
                                    // code 502 with index 1 gives A2+1024.
                                    c.A0 = c.A0 - 31104;
                                    if (Pgxp.CpuTracking) { Addi(4, 4, -31104, c.A0, uXA0b); }
                                    var uXA2x = c.A2;
                                    var uXA0c = c.A0;
                                    c.A0 = uXA2x + uXA0c;
                                    if (Pgxp.CpuTracking) { Add(4, 6, 4, c.A0, uXA2x, uXA0c); }
                                    var uXV0b = c.V0;
                                    c.V0 = c.V0 << 3;
                                    if (Pgxp.CpuTracking) { Sll(2, 2, 3, c.V0, uXV0b); }
                                    var uXV0c = c.V0;
                                    c.V0 = c.V0 - 8;
                                    if (Pgxp.CpuTracking) { Addi(2, 2, -8, c.V0, uXV0c); }
                                    var uXA0d = c.A0;
                                    var uXV0d = c.V0;
                                    c.A0 = uXA0d + uXV0d;
                                    if (Pgxp.CpuTracking) { Add(4, 4, 2, c.A0, uXA0d, uXV0d); }
                                }
                                else
                                {
                                    var uVar10 = 0u;
                                    c.V0 = 520u;
                                    if (Pgxp.CpuTracking) { Ori(2, 0, 520, c.V0, uVar10); }
                                    if (c.V1 == c.V0)
                                    {
                                        var uXA1 = c.A1 + 4u;
                                        c.A0 = psm.ReadU16(uXA1);
                                        if (Pgxp.CpuTracking) { Lh(4, uXA1, c.A0); }
                                        var uXA0 = c.A0;
                                        c.A0 = c.A0 << 3;
                                        if (Pgxp.CpuTracking) { Sll(4, 4, 3, c.A0, uXA0); }
                                        var uXA0b = c.A0;
                                        // Code 520 uses base 2096.
                                        c.A0 = c.A0 + 2096;
                                        if (Pgxp.CpuTracking) { Addi(4, 4, 2096, c.A0, uXA0b); }
                                        var uXA2 = c.A2;
                                        var uXA0c = c.A0;
                                        c.A0 = uXA2 + uXA0c;
                                        if (Pgxp.CpuTracking) { Add(4, 6, 4, c.A0, uXA2, uXA0c); }
                                    }
                                    else
                                    {
                                        var uVar11 = 0u;
                                        c.V0 = 600u;
                                        if (Pgxp.CpuTracking) { Ori(2, 0, 600, c.V0, uVar11); }
                                        // Code 600 and any unmatched code both get A0 = A2+2232;
                                        // only 600 goes on to the call.
                                        if (c.V1 != c.V0)
                                        {
                                            var uXA2 = c.A2;
                                            c.A0 = c.A2 + 2232;
                                            if (Pgxp.CpuTracking) { Addi(4, 6, 2232, c.A0, uXA2); }
                                            // Unmatched codes jump past the call, so func_80140A40
                                            // does not run and A0 is left as A2+2232 on return.
                                            goto L_80139E88;
                                        }
                                        else
                                        {
                                            var uXA2 = c.A2;
                                            c.A0 = c.A2 + 2232;
                                            if (Pgxp.CpuTracking) { Addi(4, 6, 2232, c.A0, uXA2); }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
    // Every matched code arrives here with A0 holding its computed address, A1 unchanged and A2
    // holding the caller's A0.
    L_80139E80:
            c.RA = 0x80139E88u;
            if (Pgxp.CpuTracking) { Const(31, c.RA); }
            func_80140A40(c, m);
    L_80139E88:
            var uVar12 = c.SP + 16u;
            // RA is restored before SP is raised, because the load reads SP+16.
            c.RA = psm.ReadU32(uVar12);
            if (Pgxp.CpuTracking) { Lw(31, uVar12, c.RA); }
            var uVar13 = 0u;
            // V0 is set after the call, so any value the callee left in V0 is replaced, and every
            // path returns 1.
            c.V0 = 1u;
            if (Pgxp.CpuTracking) { Ori(2, 0, 1, c.V0, uVar13); }
            var uVar14 = c.SP;
            // Releases the 24-byte frame, leaving SP as it was on entry.
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) { Addi(29, 29, 24, c.SP, uVar14); }
        }
    }
}
