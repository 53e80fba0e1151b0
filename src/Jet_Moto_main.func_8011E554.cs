/*
 * Fills 32-bit words at byte offset 63196 from the address in A0, treating A1 as a signed count n
 * and writing four bands in order: 0 for indices 0 to n-1, 1 for n to n+2, 2 for n+3 to n+5, and 3
 * from n+6 up to 19. Each band is a guarded loop that computes its start address from A0 and the
 * band's first index, then stores one word per pass. For n = 5 that gives five 0s, three 1s, three
 * 2s and nine 3s. Each register change is mirrored to Pgxp tracking when CpuTracking is on.
 */
namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

public static unsafe partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static unsafe void func_8011E554(CpuContext c, IMemory m) { var mem = (PSMemory)m;
    ExecutionTrace.Enter(2148656468U);
        // Reserves an 8-byte stack frame that is released at the end; nothing in this method reads
        // or writes it.
        var temp_SP = c.SP;
        c.SP = c.SP - 8u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-8)), c.SP, temp_SP);
        // The count is compared as a signed int, so zero or a negative A1 skips the zero band and
        // leaves V1 at 0.
        if (unchecked((int)(c.A1)) <= 0) {
        c.V1 = unchecked(0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        }
        else {
        c.V1 = unchecked(0);
    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        var temp_v0 = 0u;
        // A3 holds the offset 63196, so each store adds it to the running element address in A2.
        c.A3 = 63196U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)63196, c.A3, temp_v0);
        c.A2 = c.A0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
        while (true) {
    // Each pass records the loop's block address and polls interrupts before its store, so a long
    // band can be interrupted between stores.
    ExecutionTrace.Block(2148656488U);
	Interrupts.Poll(c, m);
        var temp_a2 = c.A2;
        var temp_a3 = c.A3;
        // The signed add is widened through long and truncated back to 32 bits, which gives the
        // same wrapped sum as a plain uint add.
        var vSum0A1 = unchecked((uint)((long)((long)unchecked((int)(temp_a2)) + (long)unchecked((int)(temp_a3)))));
        c.V0 = vSum0A1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 7, c.V0, temp_a2, temp_a3);
        mem.WriteU32(c.V0, 0u);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0, 0u);
        var temp_v1 = c.V1;
        c.V1 = c.V1 + unchecked((uint)(1));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1);
        var temp_v1_2 = c.V1;
        var temp_a1 = c.A1;
        // The loop continues while the incremented index is below n. The pointer advances only
        // after this check, so the store for index i lands at A0 + 4*i + 63196.
        var vSlt67 = unchecked((int)(temp_v1_2)) < unchecked((int)(temp_a1)) ? (uint)1u : 0;
        c.V0 = vSlt67;
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 5, c.V0, temp_v1_2, temp_a1);
        if (c.V0 == 0u) {
        break;
        }
        var temp_a2_2 = c.A2;
        c.A2 = c.A2 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)4), c.A2, temp_a2_2);
        }
        var temp_a2_3 = c.A2;
        c.A2 = c.A2 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)4), c.A2, temp_a2_3);
        }
    // The second band starts at index n whether or not the first band ran, so a negative n gives
    // this band a negative first index.
    c.V1 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
    var vSum1A1 = c.V1 + 3u;
        c.A2 = vSum1A1;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 3, unchecked((short)3), c.A2, c.V1);
        var temp_v1_3 = c.V1;
        var temp_a2_4 = c.A2;
        // Signed test of n < n+3. It is false only when n+3 wraps past the int maximum, and then
        // the band is skipped.
        var vSlt186 = unchecked((int)(temp_v1_3)) < unchecked((int)(temp_a2_4)) ? (uint)1u : 0;
        c.V0 = vSlt186;
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 6, c.V0, temp_v1_3, temp_a2_4);
        if (c.V0 == 0u) {
        var temp_a3_2 = c.A2;
        c.A3 = temp_a3_2;
    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
        }
        else {
        var temp_a3_3 = c.A2;
        c.A3 = temp_a3_3;
    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
        var temp_v0_2 = 0u;
        c.T1 = 63196U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, (ushort)63196, c.T1, temp_v0_2);
        var temp_v0_3 = 0u;
        c.T0 = unchecked(1);
    if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, (ushort)1, c.T0, temp_v0_3);
        var temp_v1_4 = c.V1;
        // The start address is A0 + n*4, so with n = 5 the first store of 1 lands at A0 + 20 +
        // 63196.
        c.V0 = c.V1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_4);
        var temp_v0_4 = c.V0;
        var temp_a0 = c.A0;
        var vSum2A2 = temp_v0_4 + temp_a0;
        c.A2 = vSum2A2;
    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 4, c.A2, temp_v0_4, temp_a0);
        while (true) {
    ExecutionTrace.Block(2148656548U);
	Interrupts.Poll(c, m);
        var temp_a2_5 = c.A2;
        var temp_t1 = c.T1;
        var vSum3V0 = temp_a2_5 + temp_t1;
        c.V0 = vSum3V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 9, c.V0, temp_a2_5, temp_t1);
        // T0 holds 1 for this band, which makes three stores, at indices n, n+1 and n+2.
        mem.WriteU32(c.V0, c.T0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.V0, c.T0);
        var temp_v1_5 = c.V1;
        c.V1 = c.V1 + unchecked((uint)(1));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1_5);
        var temp_v1_6 = c.V1;
        var temp_a3_4 = c.A3;
        var vSlt244 = unchecked((int)(temp_v1_6)) < unchecked((int)(temp_a3_4)) ? (uint)1u : 0;
        c.V0 = vSlt244;
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, temp_v1_6, temp_a3_4);
        if (c.V0 == 0u) {
        break;
        }
        var temp_a2_6 = c.A2;
        c.A2 = c.A2 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)4), c.A2, temp_a2_6);
        }
        var temp_a2_7 = c.A2;
        c.A2 = c.A2 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)4), c.A2, temp_a2_7);
        }
        // The third band covers indices n+3 up to, but not including, n+6. Like the second band,
        // it is guarded by a signed compare that fails only on overflow.
        var temp_a1_2 = c.A1;
        var vSum4V1 = temp_a1_2 + unchecked((uint)(3));
        c.V1 = vSum4V1;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, unchecked((short)3), c.V1, temp_a1_2);
        var temp_a1_3 = c.A1;
        var vSum5A3 = temp_a1_3 + unchecked((uint)(6));
        c.A3 = vSum5A3;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 5, unchecked((short)6), c.A3, temp_a1_3);
        var temp_v1_7 = c.V1;
        var temp_a3_5 = c.A3;
        var vSlt299 = unchecked((int)(temp_v1_7)) < unchecked((int)(temp_a3_5)) ? (uint)1u : 0;
        c.V0 = vSlt299;
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, temp_v1_7, temp_a3_5);
        if (c.V0 == 0u) {
        var temp_v1_8 = c.V1;
        c.V0 = c.V1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_8);
        }
        else {
        var temp_v1_9 = c.V1;
        c.V0 = c.V1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_9);
        var temp_v0_5 = 0u;
        c.T1 = 63196U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, (ushort)63196, c.T1, temp_v0_5);
        var temp_v0_6 = 0u;
        // The value 2 is written three times, starting at address A0 + (n+3)*4 + 63196.
        c.T0 = unchecked(2);
    if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, (ushort)2, c.T0, temp_v0_6);
        var temp_v0_7 = c.V0;
        var temp_a0_2 = c.A0;
        var vSum6A2 = temp_v0_7 + temp_a0_2;
        c.A2 = vSum6A2;
    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 2, 4, c.A2, temp_v0_7, temp_a0_2);
        while (true) {
    ExecutionTrace.Block(2148656604U);
	Interrupts.Poll(c, m);
        var temp_a2_8 = c.A2;
        var temp_t1_2 = c.T1;
        var vSum7V0 = temp_a2_8 + temp_t1_2;
        c.V0 = vSum7V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 9, c.V0, temp_a2_8, temp_t1_2);
        mem.WriteU32(c.V0, c.T0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.V0, c.T0);
        var temp_v1_10 = c.V1;
        c.V1 = c.V1 + unchecked((uint)(1));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1_10);
        var temp_v1_11 = c.V1;
        var temp_a3_6 = c.A3;
        var vSlt347 = unchecked((int)(temp_v1_11)) < unchecked((int)(temp_a3_6)) ? (uint)1u : 0;
        c.V0 = vSlt347;
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, temp_v1_11, temp_a3_6);
        if (c.V0 == 0u) {
        break;
        }
        var temp_a2_9 = c.A2;
        c.A2 = c.A2 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)4), c.A2, temp_a2_9);
        }
        var temp_a2_10 = c.A2;
        c.A2 = c.A2 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)4), c.A2, temp_a2_10);
        }
        // The fourth band begins right after the third, at index n+6, whichever earlier bands ran.
        var temp_a1_4 = c.A1;
        var vSum8V1 = temp_a1_4 + unchecked((uint)(6));
        c.V1 = vSum8V1;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, unchecked((short)6), c.V1, temp_a1_4);
        var temp_v1_12 = c.V1;
        // This band runs only while its start index is below 20. For n = 15 the second and third
        // bands cover indices 15 to 20, and this band is skipped because n+6 = 21.
        c.V0 = unchecked((int)(c.V1)) < 20 ? 1u : 0u;
    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)20), c.V0, temp_v1_12);
        if (c.V0 == 0u) {
        var temp_v0_10 = 0u;
        c.A2 = 63196U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)63196, c.A2, temp_v0_10);
        }
        else {
        var temp_v0_11 = 0u;
        c.A2 = 63196U;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)63196, c.A2, temp_v0_11);
        var temp_v0_12 = 0u;
        // A1 is reused to hold the value 3, so the caller's count no longer sits in A1 after this
        // point.
        c.A1 = unchecked(3);
    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, temp_v0_12);
        var temp_v1_13 = c.V1;
        c.V0 = c.V1 << 2;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_13);
        var temp_v0_13 = c.V0;
        var temp_a0_3 = c.A0;
        // A0 itself becomes the walking pointer, starting at A0 + (n+6)*4, so A0 no longer holds
        // the base address after this band.
        var vSum9A0 = temp_v0_13 + temp_a0_3;
        c.A0 = vSum9A0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, temp_v0_13, temp_a0_3);
        while (true) {
    ExecutionTrace.Block(2148656656U);
	Interrupts.Poll(c, m);
        var temp_a0_4 = c.A0;
        var temp_a2_11 = c.A2;
        var vSum10V0 = temp_a0_4 + temp_a2_11;
        c.V0 = vSum10V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 6, c.V0, temp_a0_4, temp_a2_11);
        // Each pass stores 3 at the current element address plus 63196, which is held in A2 for
        // this band.
        mem.WriteU32(c.V0, c.A1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0, c.A1);
        var temp_v1_14 = c.V1;
        c.V1 = c.V1 + unchecked((uint)(1));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)1), c.V1, temp_v1_14);
        var temp_v1_15 = c.V1;
        // The loop ends once the index reaches 20. With n = 5 it runs for indices 11 to 19, which
        // is nine stores.
        c.V0 = unchecked((int)(c.V1)) < 20 ? 1u : 0u;
    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)20), c.V0, temp_v1_15);
        if (c.V0 == 0u) {
        break;
        }
        var temp_a0_5 = c.A0;
        c.A0 = c.A0 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, temp_a0_5);
        }
        var temp_a0_6 = c.A0;
        c.A0 = c.A0 + unchecked((uint)(4));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4), c.A0, temp_a0_6);
        }
        // Releases the frame reserved on entry; the method returns nothing beyond the changed
        // registers.
        var temp_SP_2 = c.SP;
        c.SP = c.SP + unchecked((uint)(8));
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)8), c.SP, temp_SP_2);
}
}
