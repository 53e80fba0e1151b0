/*
 * Two routines over 3x3 matrices of signed 16-bit entries, written as register-level code:
 * CpuContext holds the CPU registers, IMemory is the addressable memory, and each step is mirrored
 * into PgxpCpu when Pgxp.CpuTracking is on. IsIdMatrix copies a matrix into its own stack frame,
 * subtracts 4096 from the diagonal, sums the absolute values and leaves 1 or 0 in V0.
 * ComputeNormalMatrix copies two input vectors onto the stack, runs OuterProduct12 twice and
 * VectorNormal three times on those buffers, then writes nine halfwords through the output
 * pointer. Both methods take their arguments in A0/A1 and leave SP as they found it.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main
{


    /// <summary>
    /// Reads nine halfwords at A0 as a row-major 3x3 matrix and sets V0 to 1 when the summed
    /// absolute difference from a matrix with 4096 on the diagonal and 0 elsewhere is below 20,
    /// else 0. For example, entries of -15 and 10 off the diagonal with an exact diagonal sum to
    /// 25, giving 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void IsIdMatrix(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if the IMemory passed in is not a PSMemory.
        var r = (PSMemory)m;
        ExecutionTrace.Enter(2148518672u);
        // Casting through short sign-extends each entry, so negative entries stay negative in the
        // 32-bit word that the later sign test checks.
        c.V0 = (uint)(short)r.ReadU16(c.A0)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0, c.V0);
        // Reserves 40 bytes. The nine difference words occupy SP to SP+32.
        c.SP = c.SP - 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, c.SP + 40u);
        // Only the diagonal entries (source offsets 0, 8 and 16, stored as words 0, 4 and 8) have
        // 4096 subtracted. An exact match therefore stores nine zeros.
        c.V0 = c.V0 - 4096u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -4096, c.V0, c.V0 + 4096u);
        r.WriteU32(c.SP, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 2u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 2u, c.V0);
        r.WriteU32(c.SP + 4u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 4u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 4u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 4u, c.V0);
        r.WriteU32(c.SP + 8u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 8u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 6u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 6u, c.V0);
        r.WriteU32(c.SP + 12u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 12u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 8u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 8u, c.V0);
        c.V0 = c.V0 - 4096u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -4096, c.V0, c.V0 + 4096u);
        r.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 10u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 10u, c.V0);
        r.WriteU32(c.SP + 20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 12u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 12u, c.V0);
        // A1 is the running sum. The register set-up is interleaved between the loads but all of
        // it finishes before the loop starts.
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, 0u);
        r.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 14u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 14u, c.V0);
        // A3 counts rows, from 0 to 3.
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, 0u);
        r.WriteU32(c.SP + 28u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.A0 + 16u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A0 + 16u, c.V0);
        // A2 points at the start of the current row in the stack copy.
        c.A2 = c.SP;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 29, c.SP + 0u);
        c.V0 = c.V0 - 4096u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -4096, c.V0, c.V0 + 4096u);
        r.WriteU32(c.SP + 32u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32u, c.V0);
        while (true)
        {
            // Both loop heads log a trace block and poll interrupts on every pass, so the
            // nine-element scan still services pending interrupts.
            ExecutionTrace.Block(2148518792u);
            Interrupts.Poll(c, m);
            // At the start of each row, A0 (the column count) is reset and V1 is rewound to that
            // row's base.
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, 0u);
            c.V1 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.A2 + 0u);
            while (true)
            {
                ExecutionTrace.Block(2148518800u);
                Interrupts.Poll(c, m);
                c.V0 = r.ReadU32(c.V1)!;
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1, c.V0);
                // Takes the absolute value. A negative word is negated, written back over the
                // stack copy, then reloaded, so V0 holds |x| and the frame ends up holding
                // absolute values.
                if ((int)c.V0 >= 0)
                {
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, c.A0 - 1u);
                }
                else
                {
                    c.A0 = c.A0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, c.A0 - 1u);
                    var original = c.V0;
                    c.V0 = 0u - c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0u, original);
                    r.WriteU32(c.V1, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
                    c.V0 = r.ReadU32(c.V1)!;
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1, c.V0);
                }

                // Adds |x| to A1. With the example above, A1 reaches 15 and then 25.
                c.A1 = c.A1 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, c.A1 - c.V0, c.V0);
                // Leaves the column loop once A0 reaches 3. V1 advances only after the first two
                // columns, and the outer code adds the last 4.
                c.V0 = (uint)(((int)(c.A0) < 3) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 3, c.V0, c.A0 + 0u);
                if (c.V0 == 0u)
                {
                    break;
                }

                c.V1 = c.V1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1 - 4u);
            }

            c.V1 = c.V1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1 - 4u);
            // After the third row, A3 is 3 and the scan ends.
            c.A3 = c.A3 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 1, c.A3, c.A3 - 1u);
            c.V0 = (uint)(((int)(c.A3) < 3) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 7, 3, c.V0, c.A3 + 0u);
            if (c.V0 == 0u)
            {
                break;
            }

            // The row stride is 12 bytes, which is three 32-bit words.
            c.A2 = c.A2 + 12u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 12, c.A2, c.A2 - 12u);
        }

        c.A2 = c.A2 + 12u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 12, c.A2, c.A2 - 12u);
        // The signed compare gives the result: a sum of 0 yields 1, and 25 yields 0. The sum
        // cannot overflow because each word's magnitude is at most 36864 (-32768-4096), so nine of
        // them total at most 331776.
        c.V0 = (uint)(((int)(c.A1) < 20) ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 20, c.V0, c.A1 + 0u);
        // The frame is released. The only result the caller gets is in V0.
        c.SP = c.SP + 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, c.SP - 40u);
    }

    /// <summary>
    /// A0 points to six halfwords read as two 3-vectors, and A1 to a nine-halfword output. The
    /// vectors are widened into 16-byte stack slots at SP+16 and SP+32, with SP+48 as a third slot,
    /// and the slots are passed through OuterProduct12 and VectorNormal before being packed into
    /// the output.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ComputeNormalMatrix(CpuContext c, IMemory m)
    {
        var r = (PSMemory)m;
        ExecutionTrace.Enter(2148518880u);
        // The 80-byte frame holds three 16-byte vector slots (SP+16, SP+32, SP+48) and the saved
        // RA, S2, S1 and S0 at SP+76 down to SP+64.
        c.SP = c.SP - 80u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -80, c.SP, c.SP + 80u);
        c.V1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.A0 + 0u);
        // RA must be saved because each call below overwrites it. S0 to S2 carry pointers across
        // those calls, and this method has to hand them back unchanged.
        r.WriteU32(c.SP + 76u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 76u, c.RA);
        r.WriteU32(c.SP + 72u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 72u, c.S2);
        r.WriteU32(c.SP + 68u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 68u, c.S1);
        r.WriteU32(c.SP + 64u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 64u, c.S0);
        // Each sign-extended component is stored as a full word. The fourth word of each slot
        // (SP+28, SP+44) is never written.
        c.V0 = (uint)(short)r.ReadU16(c.V1)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1, c.V0);
        // The output pointer moves to S0 because A1 is reused for call arguments.
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.A1 + 0u);
        r.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.V1 + 2u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 2u, c.V0);
        c.A0 = c.SP + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.SP + 16u, c.SP + 0u);
        r.WriteU32(c.SP + 20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.V1 + 4u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 4u, c.V0);
        c.S2 = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 32, c.SP + 32u, c.SP + 0u);
        r.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.V1 + 6u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 6u, c.V0);
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.S2 + 0u);
        r.WriteU32(c.SP + 32u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.V1 + 8u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 8u, c.V0);
        c.S1 = c.SP + 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 48, c.SP + 48u, c.SP + 0u);
        r.WriteU32(c.SP + 36u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 36u, c.V0);
        c.V0 = (uint)(short)r.ReadU16(c.V1 + 10u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.V1 + 10u, c.V0);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.S1 + 0u);
        r.WriteU32(c.SP + 40u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
        // Setting RA to the return address before each call gives the callee the same RA a
        // hardware call would.
        c.RA = 2148518980u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148518980u);
        // The first call's arguments are (SP+16, SP+32, SP+48).
        OuterProduct12(c, m);
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.S2 + 0u);
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.S1 + 0u);
        c.A2 = c.SP + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, c.SP + 16u, c.SP + 0u);
        c.RA = 2148518996u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148518996u);
        // The slots rotate to (SP+32, SP+48, SP+16). The first vector's slot is now the third
        // argument, so the first call has already consumed the original vector by this point.
        OuterProduct12(c, m);
        c.A0 = c.SP + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.SP + 16u, c.SP + 0u);
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A0 + 0u);
        c.RA = 2148519008u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148519008u);
        // VectorNormal gets the same pointer as source and destination, so each of the three slots
        // is processed in place.
        VectorNormal(c, m);
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.S2 + 0u);
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A0 + 0u);
        c.RA = 2148519020u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148519020u);
        VectorNormal(c, m);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.S1 + 0u);
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A0 + 0u);
        c.RA = 2148519032u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148519032u);
        VectorNormal(c, m);
        // Packs the first three words of each slot into nine consecutive halfwords at S0, which
        // skips the unused fourth words. Rows come from SP+16, SP+32 and SP+48 in that order.
        c.V0 = (ushort)r.ReadU16(c.SP + 16u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 16u, c.V0);
        r.WriteU16(c.S0, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 20u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 20u, c.V0);
        r.WriteU16(c.S0 + 2u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 2u, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 24u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 24u, c.V0);
        r.WriteU16(c.S0 + 4u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 4u, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 32u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 32u, c.V0);
        r.WriteU16(c.S0 + 6u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 6u, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 36u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 36u, c.V0);
        r.WriteU16(c.S0 + 8u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 8u, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 40u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 40u, c.V0);
        r.WriteU16(c.S0 + 10u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 10u, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 48u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 48u, c.V0);
        r.WriteU16(c.S0 + 12u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 12u, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 52u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 52u, c.V0);
        r.WriteU16(c.S0 + 14u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 14u, c.V0);
        c.V0 = (ushort)r.ReadU16(c.SP + 56u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.SP + 56u, c.V0);
        r.WriteU16(c.S0 + 16u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 16u, c.V0);
        // Restores the saved registers and releases the frame, returning SP to its entry value.
        c.RA = r.ReadU32(c.SP + 76u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 76u, c.RA);
        c.S2 = r.ReadU32(c.SP + 72u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 72u, c.S2);
        c.S1 = r.ReadU32(c.SP + 68u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 68u, c.S1);
        c.S0 = r.ReadU32(c.SP + 64u)!;
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 64u, c.S0);
        c.SP = c.SP + 80u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 80, c.SP, c.SP - 80u);
    }

}
