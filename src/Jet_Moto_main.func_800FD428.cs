/*
 * Writes three fixed words: 35 at GP+308, 34 at GP+312 and 0 at GP+316. It then walks a table of
 * 35 pointers starting at 0x801735B8 and clears the word at offset 116 of each pointed-to record.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads no argument registers. A0, A1, V0 and V1 are overwritten, and V0 ends as 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FD428(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800FD428u);
        // A0 counts passes from 0, and A1 = 35 is the bound, so the loop body runs exactly 35
        // times.
        c.A0 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0); }
        { uint pre = 0u; c.A1 = 35u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)0x23, c.A1, pre); } }
        // 0x80170000 + 13752 (0x35B8) = 0x801735B8, the start of the pointer table. V1 advances 4
        // bytes per entry, covering 140 bytes.
        c.V1 = 0x80170000u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
        { uint pre = c.V1; c.V1 = c.V1 + 13752u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)13752, c.V1, pre); } }
        { uint pre = 0u; c.V0 = 34u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x22, c.V0, pre); } }
        { uint ea = c.GP + 312u; mem.WriteU32(ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea, c.V0); } }
        { uint pre = 0u; c.V0 = 35u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x23, c.V0, pre); } }
        { uint ea = c.GP + 316u; mem.WriteU32(ea, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ea, 0); } }
        { uint ea = c.GP + 308u; mem.WriteU32(ea, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ea, c.V0); } }
        // A do-while fits because the count is fixed. The signed test A0 < 35 after the increment
        // ends the loop when A0 reaches 35. Each table entry is used as a base address with no
        // check, so all 35 entries must point to writable memory.
        do
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800FD44Cu);
            // Interrupts are polled at the start of every pass, before that pass's table read and
            // store.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            { uint ea = c.V1; c.V0 = mem.ReadU32(ea); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea, c.V0); } }
            { uint pre = c.V1; c.V1 = c.V1 + 4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)4, c.V1, pre); } }
            { uint pre = c.A0; c.A0 = c.A0 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)1, c.A0, pre); } }
            { uint ea = c.V0 + 116u; mem.WriteU32(ea, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ea, 0); } }
            { uint pre_a = c.A0, pre_b = c.A1; c.V0 = ((int)pre_a < (int)pre_b) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 5, c.V0, pre_a, pre_b); } }
        } while (c.V0 != 0);
    }
}
