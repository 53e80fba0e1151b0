using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

/// <summary>
/// Functions from Jet_Moto_main (set36b.s).
/// </summary>
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Jet_Moto_main
    /// Address: 0x80128710 - 0x8012871C
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void LoadField160(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is not a PSMemory; every routine here needs
        // that concrete type.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80128710);

        // 0x80128710: LW v0, 0xa0(a0)
        {
            // Returns the 32-bit word at A0+0xA0 in V0. A0 itself is left unchanged.
            uint addr = c.A0 + 160u;
            c.V0 = mem.ReadU32(addr);
            // Each register or memory update is mirrored to Pgxp when tracking is on. Drop it from
            // a step and the tracked state no longer matches the real value.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.V0, addr, c.V0);
        }
    }

    /// <summary>
    /// Jet_Moto_main_8012871C
    /// Address: 0x8012871C - 0x80128730
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void HasFlagBits(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012871C);

        // 0x8012871C: LW v0, 0x30(a0)
        {
            uint addr = c.A0 + 48u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.V0, addr, c.V0);
        }

        // 0x80128720: AND v0, v0, a1
        {
            // V0 becomes 1 if any bit of the mask in A1 is set in the word at A0+0x30, else 0. A
            // mask of 0 always gives 0.
            uint rs = c.V0, rt = c.A1;
            c.V0 = rs & rt;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(CpuReg.V0, CpuReg.V0, CpuReg.A1, c.V0, rs, rt);
        }

        // 0x80128724: SLTU v0, zero, v0
        {
            uint rs = 0u, rt = c.V0;
            c.V0 = (rs < rt) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(CpuReg.V0, CpuReg.Zero, CpuReg.V0, c.V0, rs, rt);
        }
    }

    /// <summary>
    /// Jet_Moto_main_80128730
    /// Address: 0x80128730 - 0x80128774
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AdvanceWrappingCounter(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80128730);

        // 0x80128730: LW v0, 0x274(a0)
        {
            // The word at A0+0x274 points to another block. When it is zero, nothing is written
            // and V0 returns 0.
            uint addr = c.A0 + 628u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.V0, addr, c.V0);
        }

        // 0x80128734: BEQ v0, zero, 0x80128774
        if (c.V0 == 0u)
        {
            return;
        }

        // 0x8012873C: LW a0, 0x274(a0)
        {
            // This re-reads the same pointer into A0, so the caller's A0 is lost. Every access
            // below is relative to the pointed-to block.
            uint addr = c.A0 + 628u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.A0, addr, c.A0);
        }

        // 0x80128744: LW v0, 0x48(a0)
        {
            uint addr = c.A0 + 72u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.V0, addr, c.V0);
        }

        // 0x8012874C: ADDIU v1, v0, 0x1
        {
            uint rs = c.V0;
            // The counter at +0x48 goes up by one and is capped at 4. For example, 2 becomes 3,
            // and 4 becomes 5 and is then cut back to 4.
            c.V1 = c.V0 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(CpuReg.V1, CpuReg.V0, 1, c.V1, rs);
        }

        // 0x80128750: SLTI v0, v1, 0x5
        {
            uint rs = c.V1;
            // The comparison is signed, so a negative counter counts up without being capped.
            c.V0 = ((int)c.V1 < 5) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(CpuReg.V0, CpuReg.V1, 5, c.V0, rs);
        }

        // 0x80128754: BNE v0, zero, 0x80128764
        if (c.V0 == 0u)
        {
            {
                // 0x8012875C: ORI v1, zero, 0x4
                {
                    uint rs = 0u;
                    // This runs only when the incremented value is 5 or more.
                    c.V1 = 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(CpuReg.V1, CpuReg.Zero, 4, c.V1, rs);
                }
            }
        }

        // 0x80128764: SW v1, 0x48(a0)
        {
            uint addr = c.A0 + 72u;
            mem.WriteU32(addr, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.V1, addr, c.V1);
        }

        // 0x8012876C: LW v0, 0x48(a0)
        {
            // Reading the stored value back returns the new counter in V0.
            uint addr = c.A0 + 72u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.V0, addr, c.V0);
        }

        // 0x80128770: JR ra
    }

    /// <summary>
    /// Jet_Moto_main_80128774
    /// Address: 0x80128774 - 0x80128794
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ResetCounterSlot(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80128774);

        // 0x80128774: LW v0, 0x274(a0)
        {
            uint addr = c.A0 + 628u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.V0, addr, c.V0);
        }

        // 0x8012877C: BEQ v0, zero, 0x80128794
        if (c.V0 == 0u)
        {
            // ORI v1, zero, 0x4
            {
                // This is the branch delay slot, so V1 is 4 on both paths. On the zero-pointer
                // path nothing is stored and V0 returns 0.
                uint rs = 0u;
                c.V1 = 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(CpuReg.V1, CpuReg.Zero, 4, c.V1, rs);
            }

            return;
        }

        // ORI v1, zero, 0x4
        {
            uint rs = 0u;
            c.V1 = 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(CpuReg.V1, CpuReg.Zero, 4, c.V1, rs);
        }

        // SW v1, 0x48(v0)
        {
            // This sets the counter at +0x48 of the pointed-to block straight to its cap of 4. It
            // uses V0 as the base before V0 is overwritten below.
            uint addr = c.V0 + 72u;
            mem.WriteU32(addr, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.V1, addr, c.V1);
        }

        // LW v0, 0x48(v0)
        {
            // After this, V0 holds 4.
            uint addr = c.V0 + 72u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(CpuReg.V0, addr, c.V0);
        }
    }

    /// <summary>
    /// Jet_Moto_main_80128794
    /// Address: 0x80128794 - 0x801287BC
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ClearStateBlock(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80128794);

        // 0x80128794: SW zero, 0xc(a0)
        {
            // Clears the words at +0x08 to +0x2C except +0x14 and +0x18, which are left as they
            // were. The stores are independent, so their order does not matter.
            uint addr = c.A0 + 12u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // 0x8012879C: SW zero, 0x8(a0)
        {
            uint addr = c.A0 + 8u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // 0x801287A4: SW zero, 0x10(a0)
        {
            uint addr = c.A0 + 16u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // 0x801287AC: SW zero, 0x20(a0)
        {
            uint addr = c.A0 + 32u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // 0x801287B4: SW zero, 0x24(a0)
        {
            uint addr = c.A0 + 36u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // SW zero, 0x28(a0)
        {
            uint addr = c.A0 + 40u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // SW zero, 0x2c(a0)
        {
            uint addr = c.A0 + 44u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // SW zero, 0x1c(a0)
        {
            uint addr = c.A0 + 28u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }
    }

    /// <summary>
    /// Jet_Moto_main_801287BC
    /// Address: 0x801287BC - 0x801287D8
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ClearBlockC0(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801287BC);

        // 0x801287BC: SW zero, 0xc0(a0)
        {
            // Clears the five words from +0xC0 to +0xD0, 20 bytes in all.
            uint addr = c.A0 + 192u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // 0x801287C4: SW zero, 0xc4(a0)
        {
            uint addr = c.A0 + 196u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // 0x801287CC: SW zero, 0xc8(a0)
        {
            uint addr = c.A0 + 200u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // 0x801287D4: SW zero, 0xcc(a0)
        {
            uint addr = c.A0 + 204u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }

        // SW zero, 0xd0(a0)
        {
            uint addr = c.A0 + 208u;
            mem.WriteU32(addr, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, addr, 0u);
        }
    }

    /// <summary>
    /// Jet_Moto_main_801287D8
    /// Address: 0x801287D8 - 0x801287F0
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDefaultScale(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801287D8);
        // 0x801287D8:  ORI         v0, zero, 0x1900
        {
            uint rs = 0u;
            c.V0 = 6400u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(CpuReg.V0, CpuReg.Zero, 6400, c.V0, rs);
        }
        // 0x801287DC:  LUI         at, 0x801d
        c.At = 2149384192u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(CpuReg.At, c.At);
        // 0x801287E0:  SW          v0, -0x48f4(at)
        {
            // 0x801D0000 - 0x48F4 gives the fixed address 0x801CB70C, which receives 6400
            // (0x1900).
            uint addr = c.At - 18676u;
            mem.WriteU32(addr, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.V0, addr, c.V0);
        }
        // 0x801287E4:  LUI         v0, 0x19
        c.V0 = 1638400u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(CpuReg.V0, c.V0);
        // 0x801287E8:  SW          v0, 0x0(a0)
        mem.WriteU32(c.A0, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.V0, c.A0, c.V0);
        // 0x801287EC:  JR          ra
        // 0x801287F0:  SW          zero, 0x4(a0)
        mem.WriteU32((c.A0 + 4u), 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(CpuReg.Zero, (c.A0 + 4u), 0u);
    }
}
