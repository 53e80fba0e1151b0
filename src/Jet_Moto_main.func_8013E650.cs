/*
 * Two routines translated from MIPS code run against an emulated CPU context and memory and keep
 * its register conventions: arguments arrive in A0–A2, S0–S2 and RA are spilled to a 32-byte stack
 * frame and reloaded before return, and results go back in V0. func_8013E650 reads a 16-bit code
 * at A1+2 and, for codes 210, 203 or 211, picks an address inside the A0 structure and passes it
 * through func_80140A40 and func_80140A4C, adding func_8014DA0C for 210 and 211. func_8013E76C
 * runs InitHandlerTypeB on A0 and then fills eight words of that structure from A1, A2 and
 * constants. When Pgxp.CpuTracking is on, each register or memory operation is mirrored to PgxpCpu
 * right after it runs.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Dispatches on the halfword at A1+2; S2 holds A0, S1 the A1 record and S0 the chosen address,
    /// so these survive the calls below, and V0 is set to 1 after the calls on each path whose code
    /// matches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E650(CpuContext c, IMemory m)
    {
        // Cast once for typed reads and writes, while the calls below still receive the IMemory
        // parameter m.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013E650); // func_8013E650

    {
      // Reserves a 32-byte frame; offsets 16, 20, 24 and 28 take S0, S1, S2 and RA, matching the
      // reloads at the end of the method.
      uint temp_sp = c.SP;
      c.SP = c.SP - 32u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, temp_sp); }
    }

    mem.WriteU32((c.SP + 20u), c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }

    // S1 keeps the record pointer because A1 is reused as an argument register for every call
    // below.
    c.S1 = c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }

    mem.WriteU32((c.SP + 28u), c.RA);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 28u, c.RA); }

    mem.WriteU32((c.SP + 24u), c.S2);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }

    mem.WriteU32((c.SP + 16u), c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }

    uint temp_s1;
    temp_s1 = c.S1 + 2u;
    // Zero-extended read of the code at A1+2; with the mask below the value stays in 0..65535, so
    // the signed compares that follow act like unsigned ones.
    c.V0 = mem.ReadU16(temp_s1);
    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, temp_s1, c.V0); }

    uint temp_v0;
    temp_v0 = c.V0;
    c.V1 = c.V0 & 0xFFFFu;
    if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 2, 65535, c.V1, temp_v0); }

    c.V0 = 210u;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 210, c.V0, 0u); }

    // Code 210 uses a fixed address, A0+64, with no index.
    if (c.V1 == c.V0) {
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 4, c.S2); }

        uint temp_s2;
        temp_s2 = c.S2;
        c.S0 = c.S2 + 64u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 18, 64, c.S0, temp_s2); }

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

        c.A1 = c.S1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }

        // RA gets the return address the MIPS call would have used, so the callee and the trace
        // see the same RA as on hardware.
        c.RA = 0x8013E6F0u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80140A40(c, m);

        uint temp_s1_2;
        temp_s1_2 = c.S1 + 2u;
        // The code is read again from memory rather than kept in a V register, which calls do not
        // preserve; it is still 210 unless the callee changed the record.
        c.A1 = mem.ReadU16(temp_s1_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(5, temp_s1_2, c.A1); }

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

        c.RA = 0x8013E6FCu;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80140A4C(c, m);

        uint temp_s2_2;
        temp_s2_2 = c.S2 + 62u;
        // Reads the halfword at A0+62 and sign-extends it with the shift pair below: 0xFFFF
        // becomes 0xFFFF0000 after the left shift and 0xFFFFFFFF (-1) after the arithmetic right
        // shift, while 0x0005 stays 5.
        c.A1 = mem.ReadU16(temp_s2_2);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(5, temp_s2_2, c.A1); }

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

        uint temp_a1;
        temp_a1 = c.A1;
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 16, c.A1, temp_a1); }

        uint temp_a1_2;
        temp_a1_2 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 16, c.A1, temp_a1_2); }

        c.RA = 0x8013E710u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_8014DA0C(c, m);

        c.V0 = 1u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0u); }
    } else {
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 4, c.S2); }

        uint temp_v1;
        temp_v1 = c.V1;
        // Splits the remaining codes: below 211 only 203 is handled, at 211 and above only 211.
        c.V0 = (int)c.V1 < 211 ? 1u : 0u;
        if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 3, 211, c.V0, temp_v1); }

        if (c.V0 == 0u) {
            c.V0 = 203u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 203, c.V0, 0u); }

            c.V0 = 211u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 211, c.V0, 0u); }

            // Code 211 path; any other code of 211 or more falls through to the epilogue with no
            // calls.
            if (c.V1 == c.V0) {
                uint temp_s1_5;
                temp_s1_5 = c.S1 + 4u;
                // The halfword at A1+4 indexes 8-byte entries: index 3 gives 3<<3 = 24, plus 144 =
                // 168, so S0 = A0+168.
                c.S0 = mem.ReadU16(temp_s1_5);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(16, temp_s1_5, c.S0); }

                c.A1 = c.S1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }

                uint temp_s0_7;
                temp_s0_7 = c.S0;
                c.S0 = c.S0 << 3;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 16, 3, c.S0, temp_s0_7); }

                uint temp_s0_8;
                temp_s0_8 = c.S0;
                c.S0 = c.S0 + 144u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, 144, c.S0, temp_s0_8); }

                uint temp_s2_5;
                uint temp_s0_9;
                temp_s2_5 = c.S2;
                temp_s0_9 = c.S0;
                c.S0 = temp_s2_5 + temp_s0_9;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(16, 18, 16, c.S0, temp_s2_5, temp_s0_9); }

                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

                c.RA = 0x8013E734u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140A40(c, m);

                uint temp_s1_6;
                temp_s1_6 = c.S1 + 2u;
                c.A1 = mem.ReadU16(temp_s1_6);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(5, temp_s1_6, c.A1); }

                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

                c.RA = 0x8013E740u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140A4C(c, m);

                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

                // Unlike the 210 path, func_8014DA0C gets the constant 10 instead of a field of
                // the A0 structure.
                c.A1 = 10u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 10, c.A1, 0u); }

                c.RA = 0x8013E74Cu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8014DA0C(c, m);

                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0u); }
            }
        } else {
            c.V0 = 203u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 203, c.V0, 0u); }

            if (c.V1 == c.V0) {
                uint temp_s1_3;
                temp_s1_3 = c.S1 + 4u;
                // Code 203 uses the same 8-byte stride from base offset 64: index 3 gives 24 + 64
                // = 88, so S0 = A0+88; this table starts 80 bytes, ten entries, before the one
                // used for 211.
                c.S0 = mem.ReadU16(temp_s1_3);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(16, temp_s1_3, c.S0); }

                c.A1 = c.S1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }

                uint temp_s0;
                temp_s0 = c.S0;
                c.S0 = c.S0 << 3;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 16, 3, c.S0, temp_s0); }

                uint temp_s0_2;
                temp_s0_2 = c.S0;
                c.S0 = c.S0 + 64u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, 64, c.S0, temp_s0_2); }

                uint temp_s2_3;
                uint temp_s0_3;
                temp_s2_3 = c.S2;
                temp_s0_3 = c.S0;
                c.S0 = temp_s2_3 + temp_s0_3;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(16, 18, 16, c.S0, temp_s2_3, temp_s0_3); }

                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

                c.RA = 0x8013E6CCu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140A40(c, m);

                uint temp_s1_4;
                temp_s1_4 = c.S1 + 2u;
                c.A1 = mem.ReadU16(temp_s1_4);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(5, temp_s1_4, c.A1); }

                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

                c.RA = 0x8013E6D8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140A4C(c, m);

                // This path ends after func_80140A4C and makes no call to func_8014DA0C.
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0u); }
            }
        }
    }

    // Epilogue reloads RA, S2, S1 and S0 from the slots written on entry and then releases the
    // frame; an unmatched code reaches it with no calls made.
    uint temp_sp_19;
    temp_sp_19 = c.SP + 28u;
    c.RA = mem.ReadU32(temp_sp_19);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, temp_sp_19, c.RA); }

    uint temp_sp_20;
    temp_sp_20 = c.SP + 24u;
    c.S2 = mem.ReadU32(temp_sp_20);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, temp_sp_20, c.S2); }

    uint temp_sp_21;
    temp_sp_21 = c.SP + 20u;
    c.S1 = mem.ReadU32(temp_sp_21);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, temp_sp_21, c.S1); }

    uint temp_sp_22;
    temp_sp_22 = c.SP + 16u;
    c.S0 = mem.ReadU32(temp_sp_22);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, temp_sp_22, c.S0); }

    {
      uint temp_sp_23 = c.SP;
      c.SP = c.SP + 32u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 32, c.SP, temp_sp_23); }
    }
  }

    /// <summary>
    /// Initialises the structure at A0 through InitHandlerTypeB, then overwrites the eight words at
    /// offsets 0 to 28 with constants and the A1 and A2 arguments, and returns the A0 pointer in
    /// V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E76C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013E76C); // func_8013E76C

    {
      uint temp_sp = c.SP;
      c.SP = c.SP - 32u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, temp_sp); }
    }

    mem.WriteU32((c.SP + 16u), c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }

    // A0, A1 and A2 are moved into S0, S1 and S2 so they are still available after
    // InitHandlerTypeB returns.
    c.S0 = c.A0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }

    mem.WriteU32((c.SP + 20u), c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }

    c.S1 = c.A1;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }

    mem.WriteU32((c.SP + 24u), c.S2);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }

    mem.WriteU32((c.SP + 28u), c.RA);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 28u, c.RA); }

    c.S2 = c.A2;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 6, c.S2); }
    c.RA = 0x8013E790u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    // Receives the caller's A0, A1 and A2 unchanged, as no argument register is written before
    // this point.
    InitHandlerTypeB(c, m);

    // lui plus a negative addi builds 0x800E0000 - 2620 = 0x800DF5C4, which is stored at offset 8.
    c.V0 = 0x800E0000u;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }

    uint temp_v0;
    temp_v0 = c.V0;
    c.V0 = c.V0 - 2620u;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(-2620)), c.V0, temp_v0); }

    // These stores come after the call, so whatever InitHandlerTypeB left at offsets 0 to 28 is
    // replaced.
    mem.WriteU32((c.S0 + 8u), c.V0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 8u, c.V0); }

    c.V0 = 10u;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 10, c.V0, 0u); }

    mem.WriteU32((c.S0 + 12u), c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.S0 + 12u, c.S1); }

    mem.WriteU32((c.S0 + 4u), c.V0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 4u, c.V0); }

    uint temp_s0;
    temp_s0 = c.S0 + 4u;
    // Offset 0 is filled by reading offset 4 back, so both words end up holding 10.
    c.V1 = mem.ReadU32(temp_s0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, temp_s0, c.V1); }

    c.V0 = c.S0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 16, c.V0); }

    // V0 now equals the structure pointer and is not written again, so the caller gets A0 back in
    // V0; it also serves as the base for the remaining stores.
    mem.WriteU32(c.V0, c.V1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0, c.V1); }

    c.V1 = 2u;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 2, c.V1, 0u); }

    mem.WriteU32((c.V0 + 16u), c.S2);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.V0 + 16u, c.S2); }

    mem.WriteU32((c.V0 + 20u), 0u);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 20u, 0u); }

    mem.WriteU32((c.V0 + 24u), 0u);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 24u, 0u); }

    // Final layout: +0 and +4 = 10, +8 = 0x800DF5C4, +12 = A1, +16 = A2, +20 and +24 = 0, +28 = 2.
    mem.WriteU32((c.V0 + 28u), c.V1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.V0 + 28u, c.V1); }

    // Restores RA and the saved S registers from the frame in the reverse of the entry stores,
    // before the frame is popped.
    uint temp_sp_7;
    temp_sp_7 = c.SP + 28u;
    c.RA = mem.ReadU32(temp_sp_7);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, temp_sp_7, c.RA); }
    uint temp_sp_8;
    temp_sp_8 = c.SP + 24u;
    c.S2 = mem.ReadU32(temp_sp_8);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, temp_sp_8, c.S2); }
    uint temp_sp_9;
    temp_sp_9 = c.SP + 20u;
    c.S1 = mem.ReadU32(temp_sp_9);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, temp_sp_9, c.S1); }
    uint temp_sp_10;
    temp_sp_10 = c.SP + 16u;
    c.S0 = mem.ReadU32(temp_sp_10);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, temp_sp_10, c.S0); }
    {
      uint temp_sp_11 = c.SP;
      c.SP = c.SP + 32u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 32, c.SP, temp_sp_11); }
    }
  }

}
