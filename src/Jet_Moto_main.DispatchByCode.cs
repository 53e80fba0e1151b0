/*
 * Reads a 32-bit code stored 136 bytes past the address in A0 and passes the same context to one
 * of two guest routines: codes 8–13, 16, 22–24 and 26–27 go to func_80110C90, and every other
 * value goes to func_801117B8. When Pgxp.CpuTracking is on, each guest instruction is mirrored
 * into PgxpCpu using MIPS register numbers (29 SP, 31 RA, 3 V1, 2 V0, 8 T0). A 24-byte stack frame
 * holds RA across the call and is released after the callee returns.
 */
using System.Runtime.CompilerServices;
using RuntimeContext = RecompOne.Runtime.Context.CpuContext;
using GuestMemory = RecompOne.Runtime.Memory.IMemory;
using PSMemory = RecompOne.Runtime.Memory.PSMemory;
using ExecutionTrace = RecompOne.Runtime.Diagnostics.ExecutionTrace;
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>Guest routine @ 0x80112420</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DispatchByCode(RuntimeContext c, GuestMemory m) {
        // The cast throws InvalidCastException unless m is a PSMemory; all memory access below
        // goes through r.
        PSMemory r = (PSMemory)m;
        ExecutionTrace.Enter(0x80112420u);
        uint ___t = c.SP;
        // Reserves a 24-byte frame; RA is saved at SP+16 because the calls below overwrite it.
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, ___t);
        r.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        uint ___e = c.A0 + 136u;
        // V1 holds the code and stays unchanged through every test; A0 is never modified here, so
        // the chosen callee sees the same record pointer.
        c.V1 = r.ReadU32(___e);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ___e, c.V1);
        ___t = c.V1;
        // Each range test relies on unsigned wrap-around: V1-8 < 2 holds only for 8 or 9, since
        // any code below 8 wraps to a huge value.
        c.V0 = c.V1 - 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-8)), c.V0, ___t);
        ___t = c.V0;
        c.V0 = c.V0 < 2u ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, ___t);
        if (c.V0 != 0u) {
            // T0 is the selector: 0 picks func_80110C90 and 1 picks func_801117B8; every matched
            // path leaves it at 0.
            c.T0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
        } else {
            c.T0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
            ___t = c.V1;
            c.V0 = c.V1 - 10u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-10)), c.V0, ___t);
            ___t = c.V0;
            c.V0 = c.V0 < 2u ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, ___t);
            if (c.V0 != 0u) {
                ___t = c.V1;
                c.V0 = c.V1 - 12u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-12)), c.V0, ___t);
            } else {
                ___t = c.V1;
                c.V0 = c.V1 - 12u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-12)), c.V0, ___t);
                ___t = c.V0;
                c.V0 = c.V0 < 2u ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, ___t);
                if (c.V0 != 0u) {
                    c.V0 = 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16, c.V0, 0u);
                } else {
                    c.V0 = 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)16, c.V0, 0u);
                    // Equality tests catch single codes that sit between the ranges, such as 16
                    // here and 24 below; codes 14, 15 and 17–21 fall through.
                    if (c.V1 == c.V0) {
                        ___t = c.V1;
                        c.V0 = c.V1 - 22u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-22)), c.V0, ___t);
                    } else {
                        ___t = c.V1;
                        c.V0 = c.V1 - 22u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-22)), c.V0, ___t);
                        ___t = c.V0;
                        c.V0 = c.V0 < 2u ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, ___t);
                        if (c.V0 != 0u) {
                            c.V0 = 24u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)24, c.V0, 0u);
                        } else {
                            c.V0 = 24u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)24, c.V0, 0u);
                            if (c.V1 == c.V0) {
                                ___t = c.V1;
                                c.V0 = c.V1 - 26u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-26)), c.V0, ___t);
                            } else {
                                ___t = c.V1;
                                c.V0 = c.V1 - 26u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-26)), c.V0, ___t);
                                ___t = c.V0;
                                c.V0 = c.V0 < 2u ? 1u : 0u;
                                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, ___t);
                                ___t = c.V0;
                                // Only codes unmatched above reach this point; XOR with 1 inverts
                                // the range flag, so 26 or 27 give T0=0, while 25 or 30 give T0=1.
                                c.T0 = c.V0 ^ 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 2, (ushort)1, c.T0, ___t);
                            }
                        }
                    }
                }
            }
        }
        // Each RA constant stands for the guest instruction after its call; V0 still holds
        // whatever the last test left, for example 16 for code 12.
        if (c.T0 == 0u) {
            c.RA = 0x80112490u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80110C90(c, m);
        } else {
            c.RA = 0x801124A0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801117B8(c, m);
        }
        ___e = c.SP + 16u;
        // RA is reloaded from the frame before SP is restored, so the callee must leave SP
        // balanced.
        c.RA = r.ReadU32(___e);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___e, c.RA);
        ___t = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, ___t);
    }
}
