/*
 * Does the same setup as func_800FD428, writing the same three words at GP+308, GP+312 and GP+316
 * and using the same 35-entry pointer table at 0x801735B8. Here, though, each pointed-to record
 * has three words cleared, at offsets 108, 104 and 116.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads no argument registers. A0, A1, V0 and V1 are overwritten, and V0 ends as 0 when the
    /// loop exits.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FD470(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD470u);
        // A0 runs from 0 up to the bound of 35 held in A1, so there are 35 passes.
        c.A0 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0); }
        { uint pre = 0u; c.A1 = 35u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)0x23, c.A1, pre); } }
        // V1 = 0x80170000 + 13752 = 0x801735B8. It moves to the next 4-byte slot only after the
        // third load of each pass.
        c.V1 = 0x80170000u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
        { uint pre = c.V1; c.V1 = c.V1 + 13752u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)13752, c.V1, pre); } }
        { uint pre = 0u; c.V0 = 34u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x22, c.V0, pre); } }
        { uint ea = c.GP + 312u; mem.WriteU32(ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea, c.V0); } }
        { uint pre = 0u; c.V0 = 35u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x23, c.V0, pre); } }
        { uint ea = c.GP + 316u; mem.WriteU32(ea, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ea, 0); } }
        { uint ea = c.GP + 308u; mem.WriteU32(ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea, c.V0); } }
        // Each pass reloads the pointer from the same slot before every store, so all three clears
        // go to one record. A0 and V1 advance between the third load and the last store, and that
        // store still uses the pointer already in V0. Every table entry must point to writable
        // memory, since none is checked.
        do
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800FD494u);
            // Interrupts are polled once per pass, before any of that pass's loads and stores.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            { uint ea = c.V1; c.V0 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea, c.V0); } }
            { uint ea = c.V0 + 108u; mem.WriteU32(ea, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ea, 0); } }
            { uint ea = c.V1; c.V0 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea, c.V0); } }
            { uint ea = c.V0 + 104u; mem.WriteU32(ea, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ea, 0); } }
            { uint ea = c.V1; c.V0 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea, c.V0); } }
            { uint pre = c.A0; c.A0 = c.A0 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)1, c.A0, pre); } }
            { uint pre = c.V1; c.V1 = c.V1 + 4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, pre); } }
            { uint ea = c.V0 + 116u; mem.WriteU32(ea, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ea, 0); } }
            { uint pre_a = c.A0, pre_b = c.A1; c.V0 = ((int)pre_a < (int)pre_b) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 5, c.V0, pre_a, pre_b); } }
        } while (c.V0 != 0);
    }
}
