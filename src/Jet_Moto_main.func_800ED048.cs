/*
 * Pushes a caller-supplied stream of halfwords into the halfword field at offset 424 of a
 * structure whose address is held in the word at 0x80170000-9852, in chunks of at most 64. The
 * function runs as emulated MIPS code on CpuContext registers and PSMemory, with A0 as the source
 * pointer and A1 as the length. Before each chunk it sets bit 16 of the field at offset 426. After
 * each chunk it waits for bit 1024 of the field at offset 430 to clear, then spins in fixed delay
 * loops. At the end it clears bits 16 and 32 at offset 426 and waits until the low 11 bits at
 * offset 430 match the value read on entry. Both waits count in the global word at 0x80170000-9860
 * and call func_800E2664 once the count reaches 5001.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Each emulated routine stays a separate method, so ExecutionTrace and the explicit RA values
    /// keep matching the emulated call structure.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800ED048(CpuContext c, IMemory memory)
    {
        // The IMemory argument must really be a PSMemory, or this cast throws before any emulated
        // state changes; the plain interface is still what gets passed on to Interrupts.Poll and
        // func_800E2664.
        PSMemory a = (PSMemory)memory;
        // Records entry at the emulated address, and ExecutionTrace.Block marks each loop head
        // below, so a trace shows how many times every wait spun.
        ExecutionTrace.Enter(0x800ED048u);
        // V1 gets the structure pointer stored at 0x80170000-9852. Every later access re-reads
        // this word instead of keeping the pointer in a register, so the structure can be swapped
        // while the function runs.
        c.V1 = 0x80170000u;
        // Each PgxpCpu call repeats the operation just performed, with MIPS register numbers (2 =
        // V0, 3 = V1, 16-20 = S0-S4, 29 = SP, 31 = RA), but only while Pgxp.CpuTracking is on.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        { uint ea = unchecked((uint)(c.V1) - 9852u); c.V1 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
        // The halfword at 0x80170000-9856 is copied into offset 422 of the structure before any
        // data is sent.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { uint ea = unchecked((uint)(c.V0) - 9856u); c.V0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0); }
        { uint _base = c.SP; c.SP = c.SP + unchecked((uint)(-56)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-56)), c.SP, _base); }
        { a.WriteU32((uint)(c.SP + 36), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked((uint)(c.SP + 36)), c.S1); }
        // S1 holds the remaining length from A1. Each chunk subtracts from it, and the transfer
        // stops only when it reaches exactly zero.
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        { a.WriteU32((uint)(c.SP + 52), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked((uint)(c.SP + 52)), c.RA); }
        { a.WriteU32((uint)(c.SP + 48), c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, unchecked((uint)(c.SP + 48)), c.S4); }
        { a.WriteU32((uint)(c.SP + 44), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked((uint)(c.SP + 44)), c.S3); }
        { a.WriteU32((uint)(c.SP + 40), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked((uint)(c.SP + 40)), c.S2); }
        { a.WriteU32((uint)(c.SP + 32), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked((uint)(c.SP + 32)), c.S0); }
        { uint ea = unchecked((uint)(c.V1) + 430u); c.A1 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(5, ea, c.A1); }
        // S2 is the source pointer from A0. It advances 2 bytes per halfword sent, and the advance
        // carries over from one chunk to the next.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        { a.WriteU16((uint)(c.V1 + 422), (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, unchecked((uint)(c.V1 + 422)), c.V0); }
        {
            // Seeds the delay loop: the scratch value at SP+20 starts at 13 and the counter at
            // SP+16 starts at 0.
            uint _rt = 0u; c.V0 = unchecked((uint)((_rt | 13u) & 0xFFFFu));
        }
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 13, c.V0, 0u);
        { a.WriteU32((uint)(c.SP + 20), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 20)), c.V0); }
        { a.WriteU32((uint)(c.SP + 16), 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)(c.SP + 16)), 0u); }
        { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
        {
            // The counter was just stored as 0, so this test is always true. The branch only
            // decides whether the loop body runs, and both arms compute S4 the same way.
            uint _rs = c.V0; c.V0 = ((int)_rs < (int)(240)) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)(240)), c.V0, _rs);
        }
        if (c.V0 == 0)
        {
            {
                // S4 keeps the low 11 bits of the field at offset 430, read before anything is
                // written. The final wait blocks until these bits come back to this value.
                uint _rs = c.A1; c.S4 = _rs & 2047u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(20, 5, 2047, c.S4, _rs);
            }
        }
        else
        {
            {
                uint _rs = c.A1; c.S4 = _rs & 2047u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(20, 5, 2047, c.S4, _rs);
            }
            // Fixed delay of 240 passes. Each pass triples the scratch value (x<<1 plus x, so 13,
            // 39, 117, ...), with silent wraparound. Nothing else reads the result, so the loop
            // only burns time through its memory round trips.
            do
            {
                ExecutionTrace.Block(0x800ED0A4u);
                // Interrupts.Poll runs at the head of every busy loop, so pending interrupts are
                // still delivered while this function spins.
                Interrupts.Poll(c, memory);
                { uint ea = unchecked((uint)(c.SP) + 20u); c.V1 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
                {
                    uint _rt = c.V1; c.V0 = _rt << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1 & 31, c.V0, _rt);
                }
                {
                    uint _rs = c.V0; uint _rt = c.V1; c.V0 = unchecked((uint)((int)(_rs)+(int)(_rt)));
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _rs, _rt);
                }
                { a.WriteU32((uint)(c.SP + 20), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 20)), c.V0); }
                { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                {
                    uint _rs = c.V0; c.V0 = unchecked(_rs + 1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, _rs);
                }
                { a.WriteU32((uint)(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 16)), c.V0); }
                { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                {
                    uint _rs = c.V0; c.V0 = ((int)_rs < (int)(240)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)(240)), c.V0, _rs);
                }
            }
            while (c.V0 != 0);
        }
        // With a zero length no halfword is sent and no bit is set at offset 426, but the final
        // bit clear and status wait still run.
        if (c.S1 == 0)
        {
            {
                uint _rs = c.S1; c.V0 = (_rs < 65u) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 17, unchecked((ushort)(65)), c.V0, _rs);
            }
        }
        else
        {
            {
                uint _rs = c.S1; c.V0 = (_rs < 65u) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 17, unchecked((ushort)(65)), c.V0, _rs);
            }
            { uint _rt = 0u; c.S3 = unchecked((uint)((_rt | 13u) & 0xFFFFu)); }
            if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 13, c.S3, 0u);
            // One pass per chunk. It exits only from the break after S1 reaches 0.
            while (true)
            {
                ExecutionTrace.Block(0x800ED0F0u);
                Interrupts.Poll(c, memory);
                // V0 is the unsigned test S1 < 65, so S0 = min(S1, 64). For example, a length of
                // 100 gives a chunk of 64, then a chunk of 36.
                if (c.V0 != 0)
                {
                    c.S0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
                }
                else
                {
                    c.S0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
                    { uint _rt = 0u; c.S0 = unchecked((uint)((_rt | 64u) & 0xFFFFu)); }
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 64, c.S0, 0u);
                }
                // The signed test skips the copy loop when S0 is not positive. Because S0 is
                // capped at 64 by the unsigned test, the copy runs whenever S1 is nonzero.
                if ((int)c.S0 <= 0)
                {
                    c.V1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                }
                else
                {
                    c.V1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    c.A0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    { uint ea = unchecked((uint)(c.A0) - 9852u); c.A0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0); }
                    // V1 goes up by 2 per halfword and is compared against S0, so one halfword is
                    // written per 2 units of S0, rounded up. A chunk of 64 writes 32 halfwords (V1
                    // = 2..64), and a chunk of 5 writes 3. Every halfword goes to the same offset
                    // 424 in turn.
                    do
                    {
                        ExecutionTrace.Block(0x800ED10Cu);
                        Interrupts.Poll(c, memory);
                        { uint ea = c.S2; c.V0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0); }
                        { uint _base = c.S2; c.S2 = _base + 2u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 2, c.S2, _base); }
                        { uint _base = c.V1; c.V1 = _base + 2u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 2, c.V1, _base); }
                        { a.WriteU16((uint)(c.A0 + 424), (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, unchecked((uint)(c.A0 + 424)), c.V0); }
                        {
                            uint _rs = c.V1; uint _rt = c.S0; c.V0 = ((int)_rs < (int)_rt) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 16, c.V0, _rs, _rt);
                        }
                    }
                    while (c.V0 != 0);
                }
                // Read-modify-write of offset 426: the mask 65487 clears bits 16 and 32, then bit
                // 16 is set. For example, 0x0030 becomes 0x0010 and 0x0000 becomes 0x0010. Other
                // bits are kept.
                c.V1 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                { uint ea = unchecked((uint)(c.V1) - 9852u); c.V1 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
                { uint ea = unchecked((uint)(c.V1) + 426u); c.A0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, ea, c.A0); }
                {
                    uint _rs = c.A0; c.V0 = _rs & 65487u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 65487, c.V0, _rs);
                }
                {
                    uint _rs = c.V0; c.A0 = _rs | 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 2, 16, c.A0, _rs);
                }
                { a.WriteU16((uint)(c.V1 + 426), (ushort)c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sh(4, unchecked((uint)(c.V1 + 426)), c.A0); }
                { a.WriteU32((uint)(c.SP + 20), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked((uint)(c.SP + 20)), c.S3); }
                { a.WriteU32((uint)(c.SP + 16), 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)(c.SP + 16)), 0u); }
                // Second fixed delay of 240 passes after the chunk is written and bit 16 is set,
                // again seeded with 13.
                while (true)
                {
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                    {
                        uint _rs = c.V0; c.V0 = ((int)_rs < (int)(240)) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)(240)), c.V0, _rs);
                    }
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    ExecutionTrace.Block(0x800ED158u);
                    Interrupts.Poll(c, memory);
                    { uint ea = unchecked((uint)(c.SP) + 20u); c.V1 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
                    {
                        uint _rt = c.V1; c.V0 = _rt << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1 & 31, c.V0, _rt);
                    }
                    {
                        uint _rs = c.V0; uint _rt = c.V1; c.V0 = unchecked((uint)((int)(_rs)+(int)(_rt)));
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _rs, _rt);
                    }
                    { a.WriteU32((uint)(c.SP + 20), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 20)), c.V0); }
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                    {
                        uint _rs = c.V0; c.V0 = unchecked(_rs + 1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, _rs);
                    }
                    { a.WriteU32((uint)(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 16)), c.V0); }
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                }
                // Reads offset 430 once and zeroes the global counter at 0x80170000-9860 before
                // the busy-bit wait below starts counting.
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { uint ea = unchecked((uint)(c.V0) - 9852u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                { uint ea = unchecked((uint)(c.V0) + 430u); c.V0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0); }
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { a.WriteU32(unchecked((uint)(c.At - 9860)), 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)(c.At - 9860)), 0u); }
                {
                    uint _rs = c.V0; c.V0 = _rs & 1024u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1024, c.V0, _rs);
                }
                // If bit 1024 at offset 430 is set, the loop rereads it until it clears,
                // incrementing the global counter on each pass.
                if (c.V0 != 0)
                {
                    do
                    {
                        ExecutionTrace.Block(0x800ED1BCu);
                        Interrupts.Poll(c, memory);
                        c.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        { uint ea = unchecked((uint)(c.V0) - 9860u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                        { uint _base = c.V0; c.V0 = _base + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, _base); }
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        { a.WriteU32(unchecked((uint)(c.At - 9860)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.At - 9860)), c.V0); }
                        {
                            // The counter is bumped before the test, so the call happens when it
                            // reaches 5001, that is, after 5000 rereads that still showed the bit
                            // set.
                            uint _rs = c.V0; c.V0 = ((int)_rs < (int)(5001)) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)(5001)), c.V0, _rs);
                        }
                        if (c.V0 == 0)
                        {
                            // On timeout, func_800E2664 gets two addresses below 0x800E0000, and
                            // the wait ends. Execution then falls through to the delay loops and
                            // the next chunk; the transfer is not abandoned.
                            c.A0 = 0x800E0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                            { uint _base = c.A0; c.A0 = _base - 5744u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-5744)), c.A0, _base); }
                            c.A1 = 0x800E0000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                            { uint _base = c.A1; c.A1 = _base - 5712u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-5712)), c.A1, _base); }
                            // RA is set to the emulated return address, so the callee and the
                            // trace see the same call site a real jump-and-link would produce.
                            c.RA = 0x800ED1F8u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800E2664(c, memory);
                            break;
                        }
                        c.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        { uint ea = unchecked((uint)(c.V0) - 9852u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                        { uint ea = unchecked((uint)(c.V0) + 430u); c.V0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0); }
                        {
                            uint _rs = c.V0; c.V0 = _rs & 1024u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1024, c.V0, _rs);
                        }
                    }
                    while (c.V0 != 0);
                }
                { a.WriteU32((uint)(c.SP + 20), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked((uint)(c.SP + 20)), c.S3); }
                { a.WriteU32((uint)(c.SP + 16), 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)(c.SP + 16)), 0u); }
                // Third fixed delay of 240 passes after the busy bit is released or the wait timed
                // out.
                while (true)
                {
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                    {
                        uint _rs = c.V0; c.V0 = ((int)_rs < (int)(240)) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)(240)), c.V0, _rs);
                    }
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    ExecutionTrace.Block(0x800ED230u);
                    Interrupts.Poll(c, memory);
                    { uint ea = unchecked((uint)(c.SP) + 20u); c.V1 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
                    {
                        uint _rt = c.V1; c.V0 = _rt << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1 & 31, c.V0, _rt);
                    }
                    {
                        uint _rs = c.V0; uint _rt = c.V1; c.V0 = unchecked((uint)((int)(_rs)+(int)(_rt)));
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _rs, _rt);
                    }
                    { a.WriteU32((uint)(c.SP + 20), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 20)), c.V0); }
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                    {
                        uint _rs = c.V0; c.V0 = unchecked(_rs + 1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, _rs);
                    }
                    { a.WriteU32((uint)(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 16)), c.V0); }
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                }
                { a.WriteU32((uint)(c.SP + 20), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked((uint)(c.SP + 20)), c.S3); }
                { a.WriteU32((uint)(c.SP + 16), 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)(c.SP + 16)), 0u); }
                // Fourth fixed delay of 240 passes before the length is reduced.
                while (true)
                {
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                    {
                        uint _rs = c.V0; c.V0 = ((int)_rs < (int)(240)) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)(240)), c.V0, _rs);
                    }
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    ExecutionTrace.Block(0x800ED280u);
                    Interrupts.Poll(c, memory);
                    { uint ea = unchecked((uint)(c.SP) + 20u); c.V1 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
                    {
                        uint _rt = c.V1; c.V0 = _rt << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1 & 31, c.V0, _rt);
                    }
                    {
                        uint _rs = c.V0; uint _rt = c.V1; c.V0 = unchecked((uint)((int)(_rs)+(int)(_rt)));
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _rs, _rt);
                    }
                    { a.WriteU32((uint)(c.SP + 20), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 20)), c.V0); }
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                    {
                        uint _rs = c.V0; c.V0 = unchecked(_rs + 1u);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, _rs);
                    }
                    { a.WriteU32((uint)(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.SP + 16)), c.V0); }
                    { uint ea = unchecked((uint)(c.SP) + 16u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                }
                {
                    // S0 never exceeds S1, so repeated subtraction lands exactly on 0. For
                    // example, 100 goes to 36, then to 0, and the loop ends.
                    uint _rd = c.S1; uint _rt = c.S0; c.S1 = _rd - _rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(17, 17, 16, c.S1, _rd, _rt);
                }
                if (c.S1 == 0)
                {
                    break;
                }
                {
                    // Recomputes the S1 < 65 flag that the next pass uses to pick its chunk size.
                    uint _rs = c.S1; c.V0 = (_rs < 65u) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 17, unchecked((ushort)(65)), c.V0, _rs);
                }
            }
            {
                uint _rs = c.S1; c.V0 = (_rs < 65u) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 17, unchecked((ushort)(65)), c.V0, _rs);
            }
        }
        // After all chunks, or straight away for a zero length, the same mask clears bits 16 and
        // 32 at offset 426 without setting any bit.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { uint ea = unchecked((uint)(c.V0) - 9852u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
        { uint ea = unchecked((uint)(c.V0) + 426u); c.A0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, ea, c.A0); }
        {
            uint _rs = c.A0; c.A0 = _rs & 65487u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 65487, c.A0, _rs);
        }
        { a.WriteU16((uint)(c.V0 + 426), (ushort)c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sh(4, unchecked((uint)(c.V0 + 426)), c.A0); }
        { uint ea = unchecked((uint)(c.V0) + 430u); c.V0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0); }
        {
            // S4 is already below 2048, so this AND leaves it unchanged. A1 becomes the entry
            // value of the low 11 status bits, used as the comparison target.
            uint _rs = c.S4; c.A1 = _rs & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 20, 65535, c.A1, _rs);
        }
        // The global counter is reset so the final wait gets its own budget of 5001.
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        { a.WriteU32(unchecked((uint)(c.At - 9860)), 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)(c.At - 9860)), 0u); }
        {
            uint _rs = c.V0; c.V0 = _rs & 2047u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 2047, c.V0, _rs);
        }
        // Waits until the low 11 bits at offset 430 equal the entry value. It uses the same
        // counter and limit as the busy-bit wait, but passes a different second address to
        // func_800E2664 on timeout, so the two timeouts can be told apart.
        if (c.V0 != c.A1)
        {
            do
            {
                ExecutionTrace.Block(0x800ED304u);
                Interrupts.Poll(c, memory);
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { uint ea = unchecked((uint)(c.V0) - 9860u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                { uint _base = c.V0; c.V0 = _base + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, _base); }
                c.At = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { a.WriteU32(unchecked((uint)(c.At - 9860)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)(c.At - 9860)), c.V0); }
                {
                    uint _rs = c.V0; c.V0 = ((int)_rs < (int)(5001)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)(5001)), c.V0, _rs);
                }
                if (c.V0 == 0)
                {
                    c.A0 = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    { uint _base = c.A0; c.A0 = _base - 5744u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-5744)), c.A0, _base); }
                    c.A1 = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    { uint _base = c.A1; c.A1 = _base - 5692u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-5692)), c.A1, _base); }
                    // The return address differs from the one in the busy-bit wait; after the call
                    // the loop breaks and the saved registers are restored.
                    c.RA = 0x800ED340u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, memory);
                    break;
                }
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { uint ea = unchecked((uint)(c.V0) - 9852u); c.V0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
                { uint ea = unchecked((uint)(c.V0) + 430u); c.V0 = a.ReadU16(ea); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ea, c.V0); }
                {
                    // Rereads the base pointer and status on every pass, so a change written by an
                    // interrupt handler during Interrupts.Poll ends the wait.
                    uint _rs = c.V0; c.V0 = _rs & 2047u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 2047, c.V0, _rs);
                }
            }
            while (c.V0 != c.A1);
        }
        { uint ea = unchecked((uint)(c.SP) + 52u); c.RA = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea, c.RA); }
        { uint ea = unchecked((uint)(c.SP) + 48u); c.S4 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, ea, c.S4); }
        { uint ea = unchecked((uint)(c.SP) + 44u); c.S3 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ea, c.S3); }
        { uint ea = unchecked((uint)(c.SP) + 40u); c.S2 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ea, c.S2); }
        { uint ea = unchecked((uint)(c.SP) + 36u); c.S1 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ea, c.S1); }
        { uint ea = unchecked((uint)(c.SP) + 32u); c.S0 = a.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ea, c.S0); }
        { uint _base = c.SP; c.SP = c.SP + unchecked((uint)(56)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(56)), c.SP, _base); }
    }
}
