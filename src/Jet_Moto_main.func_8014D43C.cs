/*
 * These methods run MIPS routines as C# against the register file in CpuContext and a PSMemory
 * image. Each one opens a 40-byte stack frame, saves the registers it reuses, and passes arguments
 * in A0–A3 or on the stack to the routines it calls. It then restores the saved registers and pops
 * the frame. When PgxpState.CpuTracking is set, each register or memory change is also reported to
 * PgxpCpu, so the tracking view follows the real values step by step.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using PgxpState = RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Uploads a 320x240 picture from the address in A1 to the left (A0 == 0)
    /// or right (A0 != 0) screen buffer, with a DrawSync before and after.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D43C(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014D43Cu);

        uint spBefore = c.SP;
        // Frame layout: bytes 16–23 hold the RECT, 24 holds the saved S0, 28 the saved S1, and 32
        // the saved RA.
        c.SP -= 40u;
        if (PgxpState.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, spBefore);

        mem.WriteU32(c.SP + 24u, c.S0);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        // A0 and A1 are argument registers and are overwritten before the calls below. The side
        // flag and the source address are therefore copied into S0 and S1, which is why those two
        // registers were saved first.
        c.S0 = c.A0;
        if (PgxpState.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 28u, c.S1);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        c.S1 = c.A1;
        if (PgxpState.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        mem.WriteU32(c.SP + 32u, c.RA);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(31, c.SP + 32u, c.RA);

        c.A0 = 0u;
        if (PgxpState.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // RA is set to the return address before each call, which overwrites the caller's RA. That
        // is why RA was saved at SP+32 and is reloaded at the end.
        c.RA = 0x8014D45Cu;
        if (PgxpState.CpuTracking) PgxpCpu.Const(31, c.RA);
        DrawSync(c, m);

        // RECT { x, y = 0, w = 320, h = 240 } on the stack at SP+16
        c.V1 = 320u;
        if (PgxpState.CpuTracking) PgxpCpu.Ori(3, 0, 320, c.V1, 0u);
        c.V0 = 240u;
        if (PgxpState.CpuTracking) PgxpCpu.Ori(2, 0, 240, c.V0, 0u);
        mem.WriteU16(c.SP + 20u, (ushort)c.V1);
        if (PgxpState.CpuTracking) PgxpCpu.Sh(3, c.SP + 20u, c.V1);
        mem.WriteU16(c.SP + 22u, (ushort)c.V0);
        if (PgxpState.CpuTracking) PgxpCpu.Sh(2, c.SP + 22u, c.V0);

        // The x field comes from the flag saved in S0. For example, A0 = 1 gives RECT {320, 0,
        // 320, 240}, while A0 = 0 gives RECT {0, 0, 320, 240}.
        if (c.S0 != 0u)
        {
            mem.WriteU16(c.SP + 16u, (ushort)c.V1);
            if (PgxpState.CpuTracking) PgxpCpu.Sh(3, c.SP + 16u, c.V1);
        }
        else
        {
            mem.WriteU16(c.SP + 16u, 0);
            if (PgxpState.CpuTracking) PgxpCpu.Sh(0, c.SP + 16u, 0u);
        }
        // The y field is 0 on both paths.
        mem.WriteU16(c.SP + 18u, 0);
        if (PgxpState.CpuTracking) PgxpCpu.Sh(0, c.SP + 18u, 0u);

        // LoadImage receives a pointer to the RECT in A0 and the pixel source in A1.
        c.A0 = c.SP + 16u;
        if (PgxpState.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, c.SP);
        c.A1 = c.S1;
        if (PgxpState.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x8014D48Cu;
        if (PgxpState.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Upload gets the context after A0 and A1 are set, so it sees the same RECT pointer and
        // source address that LoadImage uses.
        JetMoto.MenuSourceTrace.Upload(c, mem);
        LoadImage(c, m);

        c.A0 = 0u;
        if (PgxpState.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x8014D494u;
        if (PgxpState.CpuTracking) PgxpCpu.Const(31, c.RA);
        DrawSync(c, m);

        // The saved registers are reloaded from their frame slots before SP is restored. The frame
        // must still be in place while they are read.
        uint raSlot = c.SP + 32u;
        c.RA = mem.ReadU32(raSlot);
        if (PgxpState.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        uint s1Slot = c.SP + 28u;
        c.S1 = mem.ReadU32(s1Slot);
        if (PgxpState.CpuTracking) PgxpCpu.Lw(17, s1Slot, c.S1);
        uint s0Slot = c.SP + 24u;
        c.S0 = mem.ReadU32(s0Slot);
        if (PgxpState.CpuTracking) PgxpCpu.Lw(16, s0Slot, c.S0);

        uint spInner = c.SP;
        c.SP += 40u;
        if (PgxpState.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, spInner);
    }

    /// <summary>
    /// Sets up the default draw and display environments for both buffers,
    /// side by side at 320x240 and stacked at 640x480, then sets the word at gp+0x608 to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014D4AC(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014D4ACu);

        uint spBefore = c.SP;
        // Frame layout: byte 16 holds the height argument, and bytes 24, 28, 32 and 36 hold the
        // saved S0, S1, S2 and RA.
        c.SP -= 40u;
        if (PgxpState.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, spBefore);
        mem.WriteU32(c.SP + 32u, c.S2);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);

        // S2: draw environments, 92 bytes each
        c.S2 = 0x801E0000u;
        if (PgxpState.CpuTracking) PgxpCpu.Lui(18, c.S2);
        c.S2 += 0x3BE0u;
        if (PgxpState.CpuTracking) PgxpCpu.Addi(18, 18, 0x3BE0, c.S2, 0x801E0000u);
        c.A0 = c.S2;
        if (PgxpState.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        // SetEnvArgs runs before S0 is saved. This works because it only writes A1–A3.
        SetEnvArgs(c, 0u, 320u);

        mem.WriteU32(c.SP + 24u, c.S0);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        // S0 holds the height for every call. StoreHeight copies it to SP+16 as a fifth argument,
        // since A0–A3 already carry the record, x, y and width.
        c.S0 = 240u;
        if (PgxpState.CpuTracking) PgxpCpu.Ori(16, 0, 240, c.S0, 0u);
        mem.WriteU32(c.SP + 36u, c.RA);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(31, c.SP + 36u, c.RA);
        mem.WriteU32(c.SP + 28u, c.S1);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D4E4u);
        func_800EACEC(c, m);

        // S1: display environments, 20 bytes each
        c.S1 = 0x801E0000u;
        if (PgxpState.CpuTracking) PgxpCpu.Lui(17, c.S1);
        c.S1 += 0x3D50u;
        if (PgxpState.CpuTracking) PgxpCpu.Addi(17, 17, 0x3D50, c.S1, 0x801E0000u);
        c.A0 = c.S1;
        if (PgxpState.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        SetEnvArgs(c, 0u, 320u);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D504u);
        SetDefDispEnv(c, m);

        // The draw records are spaced 92 bytes apart, so offsets 92, 184 and 276 select records 1,
        // 2 and 3 after the one at S2.
        DrawEnvArg(c, 92u);
        // The second pair of records starts at x = 320 with the same width of 320.
        SetEnvArgs(c, 320u, 320u);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D51Cu);
        func_800EACEC(c, m);

        // The display records are spaced 20 bytes apart, so offsets 20, 40 and 60 select records
        // 1, 2 and 3.
        DispEnvArg(c, 20u);
        SetEnvArgs(c, 320u, 320u);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D534u);
        SetDefDispEnv(c, m);

        // 640x480 environments
        DrawEnvArg(c, 184u);
        SetEnvArgs(c, 0u, 640u);
        // S0 changes only once. From here on, every call gets a height of 480.
        c.S0 = 480u;
        if (PgxpState.CpuTracking) PgxpCpu.Ori(16, 0, 480, c.S0, 0u);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D550u);
        func_800EACEC(c, m);

        DispEnvArg(c, 40u);
        SetEnvArgs(c, 0u, 640u);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D568u);
        SetDefDispEnv(c, m);

        DrawEnvArg(c, 276u);
        SetEnvArgs(c, 0u, 640u);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D580u);
        func_800EACEC(c, m);

        DispEnvArg(c, 60u);
        SetEnvArgs(c, 0u, 640u);
        StoreHeight(c, mem);
        SetReturn(c, 0x8014D598u);
        SetDefDispEnv(c, m);

        c.V0 = 1u;
        if (PgxpState.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
        // The word at GP+0x608 is set to 1 only after all eight records have been filled.
        mem.WriteU32(c.GP + 0x608u, c.V0);
        if (PgxpState.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x608u, c.V0);

        uint raSlot = c.SP + 36u;
        c.RA = mem.ReadU32(raSlot);
        if (PgxpState.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        uint s2Slot = c.SP + 32u;
        c.S2 = mem.ReadU32(s2Slot);
        if (PgxpState.CpuTracking) PgxpCpu.Lw(18, s2Slot, c.S2);
        uint s1Slot = c.SP + 28u;
        c.S1 = mem.ReadU32(s1Slot);
        if (PgxpState.CpuTracking) PgxpCpu.Lw(17, s1Slot, c.S1);
        uint s0Slot = c.SP + 24u;
        c.S0 = mem.ReadU32(s0Slot);
        if (PgxpState.CpuTracking) PgxpCpu.Lw(16, s0Slot, c.S0);

        uint spInner = c.SP;
        c.SP += 40u;
        if (PgxpState.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, spInner);

        static void DrawEnvArg(CpuContext c, uint offset)
        {
            c.A0 = c.S2 + offset;
            // The offset is passed as a signed 16-bit immediate. Values up to 276 fit in that
            // range.
            if (PgxpState.CpuTracking) PgxpCpu.Addi(4, 18, (short)offset, c.A0, c.S2);
        }

        static void DispEnvArg(CpuContext c, uint offset)
        {
            c.A0 = c.S1 + offset;
            if (PgxpState.CpuTracking) PgxpCpu.Addi(4, 17, (short)offset, c.A0, c.S1);
        }

        static void SetEnvArgs(CpuContext c, uint x, uint width)
        {
            c.A1 = x;
            if (PgxpState.CpuTracking)
            {
                // For the tracking record, an x of 0 is logged as a move from register 0 and any
                // other x as an ori. Both forms produce the same A1 value.
                if (x == 0u) PgxpCpu.Move(5, 0, c.A1);
                else PgxpCpu.Ori(5, 0, (ushort)x, c.A1, 0u);
            }
            c.A2 = 0u;
            if (PgxpState.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.A3 = width;
            if (PgxpState.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)width, c.A3, 0u);
        }

        static void StoreHeight(CpuContext c, PSMemory mem)
        {
            // Each call reuses the same stack slot, so S0 must hold the wanted height before this
            // runs.
            mem.WriteU32(c.SP + 16u, c.S0);
            if (PgxpState.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }

        static void SetReturn(CpuContext c, uint returnAddress)
        {
            // Only the tracking view of RA changes here. Control still returns directly from the
            // C# call.
            c.RA = returnAddress;
            if (PgxpState.CpuTracking) PgxpCpu.Const(31, c.RA);
        }
    }
}
