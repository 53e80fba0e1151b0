/*
 * Reinitialises a structure whose base address arrives in A0 and stays in S1 throughout. It
 * doubles three words from a record whose pointer sits at offset 4892, then passes offsets 4896
 * and 4932 of the structure, along with that record, to two helper calls. It then zeroes part of
 * each entry in a 128-byte-stride table counted by the word at offset 1680, clears further fields
 * and copies the doubled words. It calls func_8010637C unless the words at offsets 108 and 104 say
 * otherwise. Each emulated instruction is echoed to PgxpCpu when Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void /*0x8010623C*/ func_8010623C(CpuContext cpu, IMemory mem)
    {
    PSMemory m = (PSMemory)mem;
ExecutionTrace.Enter(0x8010623Cu);
    { uint sp = cpu.SP; cpu.SP = cpu.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), cpu.SP, sp); }
    // The 32-byte frame keeps S1 at 20, RA at 24 and S0 at 16. RA is overwritten before each call
    // and S0 and S1 are reused here, so all three are reloaded from these slots before returning.
    m.WriteU32(cpu.SP + 20u, cpu.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, cpu.SP + 20u, cpu.S1);
    // S1 holds the structure base for the whole method, which frees A0 to carry call arguments.
    cpu.S1 = cpu.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, cpu.S1);
    m.WriteU32(cpu.SP + 24u, cpu.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, cpu.SP + 24u, cpu.RA);
    m.WriteU32(cpu.SP + 16u, cpu.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, cpu.SP + 16u, cpu.S0);
    cpu.V1 = m.ReadU32(cpu.S1 + 4892u); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, cpu.S1 + 4892u, cpu.V1);
    // Each word at 168, 172 and 176 is shifted left by one, doubling it (300 becomes 600, and the
    // top bit is lost), and stored at 4596, 4600 and 4604 in that order.
    cpu.V0 = m.ReadU32(cpu.V1 + 168u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.V1 + 168u, cpu.V0);
    { uint v0 = cpu.V0; cpu.V0 = cpu.V0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, cpu.V0, v0); }
    m.WriteU32(cpu.S1 + 4596u, cpu.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S1 + 4596u, cpu.V0);
    cpu.V0 = m.ReadU32(cpu.V1 + 172u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.V1 + 172u, cpu.V0);
    { uint v0 = cpu.V0; cpu.V0 = cpu.V0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, cpu.V0, v0); }
    m.WriteU32(cpu.S1 + 4600u, cpu.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S1 + 4600u, cpu.V0);
    cpu.V0 = m.ReadU32(cpu.V1 + 176u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.V1 + 176u, cpu.V0);
    { uint v0 = cpu.V0; cpu.V0 = cpu.V0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, cpu.V0, v0); }
    m.WriteU32(cpu.S1 + 4604u, cpu.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S1 + 4604u, cpu.V0);
    // The record pointer is read again and advanced by 128 to form the second argument. S0 keeps
    // S1 + 4896 across the call so it can be passed again as the first argument to
    // TransposeMatrix3x3.
    cpu.A1 = m.ReadU32(cpu.S1 + 4892u); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, cpu.S1 + 4892u, cpu.A1);
    cpu.S0 = cpu.S1 + 4896u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 17, (short)4896, cpu.S0, cpu.S1);
    cpu.A0 = cpu.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu.A0);
    { uint a1 = cpu.A1; cpu.A1 = cpu.A1 + 128u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, cpu.A1, a1); }
    // RA is set to the address after the call so the saved return address matches what the
    // emulated code would hold.
    cpu.RA = 0x8010629Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu.RA);
    Jet_Moto_main.func_80142F74(cpu, mem);
    cpu.A0 = cpu.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, cpu.A0);
    cpu.A1 = cpu.S1 + 4932u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)4932, cpu.A1, cpu.S1);
    cpu.RA = 0x801062A8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu.RA);
    Jet_Moto_main.TransposeMatrix3x3(cpu, mem);
    // V1 is the table index and starts at zero.
    cpu.V1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, cpu.V1);
    while (true)
    {
        ExecutionTrace.Block(0x801062ACu);
        // Interrupts are polled once per pass, so pending ones are serviced while the table is
        // cleared.
        RecompOne.Runtime.Interrupts.Poll(cpu, mem);
        // The count is re-read on every pass and compared as signed, so a zero or negative count
        // clears no entries.
        cpu.V0 = m.ReadU32(cpu.S1 + 1680u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.S1 + 1680u, cpu.V0);
        { uint v1 = cpu.V1; uint v0 = cpu.V0; cpu.V0 = (int)v1 < (int)v0 ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, cpu.V0, v1, v0); }
        if (cpu.V0 == 0u)
        {
            uint v1 = cpu.V1; cpu.V0 = cpu.V1 << 7; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 7, cpu.V0, v1);
            break;
        }
        { uint v1 = cpu.V1; cpu.V0 = cpu.V1 << 7; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 7, cpu.V0, v1); }
        { uint v0 = cpu.V0; uint s1 = cpu.S1; cpu.V0 = v0 + s1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, cpu.V0, v0, s1); }
        { uint v0 = cpu.V0; cpu.V0 = cpu.V0 + 144u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)144, cpu.V0, v0); }
        { uint v1 = cpu.V1; cpu.V1 = cpu.V1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, cpu.V1, v1); }
        // The entry base is S1 + index*128 + 144, computed before the index is incremented. For
        // index 2 the base is S1 + 400, and the six stores clear S1 + 440 through S1 + 460.
        m.WriteU32(cpu.V0 + 40u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.V0 + 40u, 0u);
        m.WriteU32(cpu.V0 + 44u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.V0 + 44u, 0u);
        m.WriteU32(cpu.V0 + 48u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.V0 + 48u, 0u);
        m.WriteU32(cpu.V0 + 52u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.V0 + 52u, 0u);
        m.WriteU32(cpu.V0 + 56u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.V0 + 56u, 0u);
        m.WriteU32(cpu.V0 + 60u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.V0 + 60u, 0u);
    }
    // Six more words, from 4756 to 4776, are cleared after the table.
    m.WriteU32(cpu.S1 + 4756u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 4756u, 0u);
    m.WriteU32(cpu.S1 + 4760u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 4760u, 0u);
    m.WriteU32(cpu.S1 + 4764u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 4764u, 0u);
    m.WriteU32(cpu.S1 + 4768u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 4768u, 0u);
    m.WriteU32(cpu.S1 + 4772u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 4772u, 0u);
    m.WriteU32(cpu.S1 + 4776u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 4776u, 0u);
    // The three doubled words are copied to 4608, 4612 and 4616, so both triples hold the same
    // values on return.
    cpu.V0 = m.ReadU32(cpu.S1 + 4596u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.S1 + 4596u, cpu.V0);
    m.WriteU32(cpu.S1 + 4608u, cpu.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S1 + 4608u, cpu.V0);
    cpu.V0 = m.ReadU32(cpu.S1 + 4600u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.S1 + 4600u, cpu.V0);
    m.WriteU32(cpu.S1 + 4612u, cpu.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S1 + 4612u, cpu.V0);
    cpu.V0 = m.ReadU32(cpu.S1 + 4604u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.S1 + 4604u, cpu.V0);
    m.WriteU32(cpu.S1 + 4616u, cpu.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S1 + 4616u, cpu.V0);
    m.WriteU32(cpu.S1 + 120u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 120u, 0u);
    m.WriteU32(cpu.S1 + 48u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 48u, 0u);
    m.WriteU32(cpu.S1 + 128u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, cpu.S1 + 128u, 0u);
    // func_8010637C is skipped only when the word at 108 is nonzero and the word at 104 is zero.
    // Every path leaves V0 at 1, so offset 108 always holds 1 on return.
    cpu.V0 = m.ReadU32(cpu.S1 + 108u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.S1 + 108u, cpu.V0);
    bool skipSetup = false;
    if (cpu.V0 != 0u)
    {
        cpu.V0 = m.ReadU32(cpu.S1 + 104u); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cpu.S1 + 104u, cpu.V0);
        skipSetup = cpu.V0 == 0u;
        cpu.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, cpu.V0, 0u);
    }
    if (!skipSetup)
    {
        cpu.A0 = cpu.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, cpu.A0);
        cpu.RA = 0x8010635Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, cpu.RA);
        // The structure base is passed in A0. This call runs when offset 108 was zero, or when
        // offset 104 was nonzero.
        Jet_Moto_main.func_8010637C(cpu, mem);
        cpu.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, cpu.V0, 0u);
    }
    m.WriteU32(cpu.S1 + 108u, cpu.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, cpu.S1 + 108u, cpu.V0);
    // The saved registers are restored and the frame is released, undoing the prologue in reverse.
    cpu.RA = m.ReadU32(cpu.SP + 24u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, cpu.SP + 24u, cpu.RA);
    cpu.S1 = m.ReadU32(cpu.SP + 20u); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, cpu.SP + 20u, cpu.S1);
    cpu.S0 = m.ReadU32(cpu.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, cpu.SP + 16u, cpu.S0);
    { uint sp = cpu.SP; cpu.SP = cpu.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, cpu.SP, sp); }
    }
}
