/*
 * Translated MIPS routines that compute addresses inside a large record and load or store single
 * words there, using a CpuContext register file and a PSMemory. Three of them index the record as
 * A0 + 940*A1, where 940 is built by shifts and subtracts; they either store A2 at the result or
 * pass the address to func_8013290C. func_80140E98 stores A1 at A0+82656, reads it back through
 * func_80140F00 and hands it to StoreWordAt6740 twice, once for each of two other offsets.
 * func_80140F14 works out a word from two neighbouring globals and writes it to a third, which
 * func_80140F64 reads back. When Pgxp.CpuTracking is set, each operation is followed by a PgxpCpu
 * call that gets the MIPS register numbers and the values involved.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using Recompiled;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140DD4(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless the memory passed in is a PSMemory.
        PSMemory pSMemory = (PSMemory)(object)m;
        // The traced id is this routine's own address, 0x80140DD4.
        ExecutionTrace.Enter(2148797908u);
        uint num = c.A1;
        // Start of the multiply chain: 16a-a=15a, times 4 is 60a, minus a is 59a, times 4 is 236a,
        // minus a is 235a, times 4 is 940a. For A1=3, V0 ends at 2820. The uint arithmetic wraps
        // modulo 2^32 and does not throw.
        c.V0 = c.A1 << 4;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 5, 4, c.V0, num);
        }

        uint num2 = c.V0;
        uint num3 = c.A1;
        c.V0 = num2 - num3;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num2, num3);
        }

        uint num4 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num4);
        }

        uint num5 = c.V0;
        uint num6 = c.A1;
        c.V0 = num5 - num6;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num5, num6);
        }

        uint num7 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num7);
        }

        uint num8 = c.V0;
        uint num9 = c.A1;
        c.V0 = num8 - num9;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num8, num9);
        }

        uint num10 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num10);
        }

        uint num11 = c.A0;
        uint num12 = c.V0;
        // A0 itself is overwritten, so the caller sees the indexed address in A0 afterwards.
        c.A0 = num11 + num12;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(4, 4, 2, c.A0, num11, num12);
        }

        // Adding 65536 and then subtracting 4224 puts the store at original A0 + 940*A1 + 61312.
        // For A1=2 that is 63192 bytes past A0.
        c.At = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }

        uint num13 = c.A0;
        uint num14 = c.At;
        c.At = num13 + num14;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 4, 1, c.At, num13, num14);
        }

        // Only the single word at that address changes. V0 is left holding 940*A1.
        pSMemory.WriteU32(c.At - 4224u, c.A2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(6, c.At - 4224u, c.A2);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140E08(CpuContext c, IMemory m) {
        PSMemory pSMemory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148797960u);
        uint num = c.A1;
        c.V0 = c.A1 << 4;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 5, 4, c.V0, num);
        }

        uint num2 = c.V0;
        uint num3 = c.A1;
        c.V0 = num2 - num3;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num2, num3);
        }

        uint num4 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num4);
        }

        uint num5 = c.V0;
        uint num6 = c.A1;
        c.V0 = num5 - num6;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num5, num6);
        }

        uint num7 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num7);
        }

        uint num8 = c.V0;
        uint num9 = c.A1;
        c.V0 = num8 - num9;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num8, num9);
        }

        uint num10 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num10);
        }

        uint num11 = c.A0;
        uint num12 = c.V0;
        c.A0 = num11 + num12;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(4, 4, 2, c.A0, num11, num12);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }

        uint num13 = c.A0;
        uint num14 = c.At;
        c.At = num13 + num14;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 4, 1, c.At, num13, num14);
        }

        // Same indexing as func_80140DD4, but 4 bytes lower, at A0 + 940*A1 + 61308.
        pSMemory.WriteU32(c.At - 4228u, c.A2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(6, c.At - 4228u, c.A2);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140E3C(CpuContext c, IMemory m) {
        PSMemory pSMemory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148798012u);
        // A 24-byte frame is needed because the call below replaces RA, so RA is saved at SP+16
        // and reloaded afterwards.
        uint num = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, -24, c.SP, num);
        }

        pSMemory.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }

        uint num2 = c.A1;
        c.V0 = c.A1 << 4;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 5, 4, c.V0, num2);
        }

        uint num3 = c.V0;
        uint num4 = c.A1;
        c.V0 = num3 - num4;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num3, num4);
        }

        uint num5 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num5);
        }

        uint num6 = c.V0;
        uint num7 = c.A1;
        c.V0 = num6 - num7;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num6, num7);
        }

        uint num8 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num8);
        }

        uint num9 = c.V0;
        uint num10 = c.A1;
        c.V0 = num9 - num10;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sub(2, 2, 5, c.V0, num9, num10);
        }

        uint num11 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(2, 2, 2, c.V0, num11);
        }

        uint num12 = 0u;
        // 61296 is 16 below the 61312 used by func_80140DD4, so the address points 16 bytes before
        // that routine's store slot in the same element. For A1=1 the argument is A0+62236.
        c.V1 = 61296u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(3, 0, 61296, c.V1, num12);
        }

        uint num13 = c.V0;
        uint num14 = c.V1;
        c.V0 = num13 + num14;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(2, 2, 3, c.V0, num13, num14);
        }

        uint num15 = c.A0;
        uint num16 = c.V0;
        c.A0 = num15 + num16;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(4, 4, 2, c.A0, num15, num16);
        }

        // The caller's A2 becomes the callee's second argument, after the computed address in A0.
        c.A1 = c.A2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(5, 6, c.A1);
        }

        c.RA = 2148798068u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }

        // Whatever func_8013290C leaves in V0 is what this routine's caller receives. Only RA and
        // SP are restored here.
        func_8013290C(c, m);
        uint cell = c.SP + 16u;
        c.RA = pSMemory.ReadU32(cell);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, cell, c.RA);
        }

        // Releasing exactly 24 bytes returns SP to its value on entry.
        uint num17 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, 24, c.SP, num17);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140E84(CpuContext c, IMemory m) {
        PSMemory pSMemory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148798084u);
        c.At = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }

        uint num = c.A0;
        uint num2 = c.At;
        // The result is the word at A0 + 67228 (65536 + 1692). A0 itself is not changed.
        c.At = num + num2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 4, 1, c.At, num, num2);
        }

        uint cell = c.At + 1692u;
        c.V0 = pSMemory.ReadU32(cell);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, cell, c.V0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140E98(CpuContext c, IMemory m) {
        PSMemory pSMemory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148798104u);
        // S0 is saved at SP+16 and RA at SP+20 because S0 holds the record base across three
        // calls, and each call replaces RA.
        uint num = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, -24, c.SP, num);
        }

        pSMemory.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }

        c.S0 = c.A0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(16, 4, c.S0);
        }

        pSMemory.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }

        uint num2 = c.S0;
        uint num3 = c.At;
        c.At = num2 + num3;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 16, 1, c.At, num2, num3);
        }

        // Stores A1 at S0 + 82656, which is the same word func_80140F00 reads.
        pSMemory.WriteU32(c.At + 17120u, c.A1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(5, c.At + 17120u, c.A1);
        }

        c.RA = 2148798140u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }

        // A0 still equals S0 here, so V0 comes back as the A1 just stored.
        func_80140F00(c, m);
        c.A0 = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(4, c.A0);
        }

        uint num4 = c.A0;
        // The low half of 65536 is zero, so OR-ing works like adding: A0 becomes 67960 and the
        // target is S0+67960.
        c.A0 = c.A0 | 2424u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(4, 4, 2424, c.A0, num4);
        }

        uint num5 = c.S0;
        uint num6 = c.A0;
        c.A0 = num5 + num6;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(4, 16, 4, c.A0, num5, num6);
        }

        c.A1 = c.V0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(5, 2, c.A1);
        }

        c.RA = 2148798160u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }

        StoreWordAt6740(c, m);
        // A0 and V0 are set again rather than reused, because neither is assumed to survive the
        // call to StoreWordAt6740. The word is re-read from memory.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(4, 16, c.A0);
        }

        c.RA = 2148798168u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }

        func_80140F00(c, m);
        c.A0 = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(4, c.A0);
        }

        uint num7 = c.A0;
        // 65536|9756 = 75292, so the second StoreWordAt6740 call targets S0+75292 with the same
        // value.
        c.A0 = c.A0 | 9756u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(4, 4, 9756, c.A0, num7);
        }

        uint num8 = c.S0;
        uint num9 = c.A0;
        c.A0 = num8 + num9;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(4, 16, 4, c.A0, num8, num9);
        }

        c.A1 = c.V0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(5, 2, c.A1);
        }

        c.RA = 2148798188u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);
        }

        StoreWordAt6740(c, m);
        // Registers are reloaded from the same slots they were saved to, before the frame is
        // released.
        uint cell = c.SP + 20u;
        c.RA = pSMemory.ReadU32(cell);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(31, cell, c.RA);
        }

        uint cell2 = c.SP + 16u;
        c.S0 = pSMemory.ReadU32(cell2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(16, cell2, c.S0);
        }

        uint num10 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(29, 29, 24, c.SP, num10);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140F00(CpuContext c, IMemory m) {
        PSMemory pSMemory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148798208u);
        c.At = 65536u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }

        uint num = c.A0;
        uint num2 = c.At;
        c.At = num + num2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(1, 4, 1, c.At, num, num2);
        }

        // Reads the word at A0 + 82656, the slot written by func_80140E98.
        uint cell = c.At + 17120u;
        c.V0 = pSMemory.ReadU32(cell);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, cell, c.V0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140F14(CpuContext c, IMemory m) {
        PSMemory pSMemory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148798228u);
        // 0x801D0000 is the base for three globals at offsets -19248, -19244 and -19260.
        c.V1 = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(3, c.V1);
        }

        uint cell = c.V1 - 19248u;
        c.V1 = pSMemory.ReadU32(cell);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(3, cell, c.V1);
        }

        uint num = c.V1;
        uint num2 = c.A0;
        // Signed comparison, so stored words and A0 are treated as ints.
        c.V0 = (uint)((int)num < (int)num2 ? 1 : 0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(2, 3, 4, c.V0, num, num2);
        }

        // Both branches first copy A0 to A1. A1 is replaced only when the word at -19248 is below
        // A0, so A1 ends as the signed minimum of the two. With that word at 100 and A0=150, A1 is
        // 100. With A0=50, A1 is 50.
        if (c.V0 == 0) {
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 4, c.A1);
            }
        } else {
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 4, c.A1);
            }

            c.A1 = c.V1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 3, c.A1);
            }
        }

        c.V0 = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }

        uint cell2 = c.V0 - 19244u;
        c.V0 = pSMemory.ReadU32(cell2);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, cell2, c.V0);
        }

        c.At = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }

        // This first store puts the minimum into the word at -19260.
        pSMemory.WriteU32(c.At - 19260u, c.A1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(5, c.At - 19260u, c.A1);
        }

        c.V1 = c.V0;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Move(3, 2, c.V1);
        }

        uint num3 = c.A0;
        uint num4 = c.V1;
        c.V0 = (uint)((int)num3 < (int)num4 ? 1 : 0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(2, 4, 3, c.V0, num3, num4);
        }

        // V1 stays as the word at -19244 only when A0 is smaller. Otherwise V1 becomes A0, so V1
        // ends as the signed maximum of the two, and a tie gives the same value either way.
        if (c.V0 == 0) {
            c.V1 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(3, 4, c.V1);
            }
        }

        c.At = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(1, c.At);
        }

        // This store replaces the one above, so the word at -19260 ends as max(A0, word at
        // -19244), while A1 still holds the minimum on return. For -19248=100, -19244=20 and
        // A0=150, A1 is 100 and 150 is stored.
        pSMemory.WriteU32(c.At - 19260u, c.V1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(3, c.At - 19260u, c.V1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80140F64(CpuContext c, IMemory m) {
        PSMemory pSMemory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148798308u);
        c.V0 = 2149384192u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lui(2, c.V0);
        }

        // Reads back the word at -19260 that func_80140F14 writes.
        uint cell = c.V0 - 19260u;
        c.V0 = pSMemory.ReadU32(cell);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(2, cell, c.V0);
        }
    }
}
