using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Runs the job at guest address A0 with arguments A1 and A3 right away, or queues it. A2 is a
    /// byte count of A1 data to copy into the queue slot. Returns 0 when the job ran at once,
    /// uint.MaxValue (-1) when func_800E9E38 reports nonzero while the ring is full, and otherwise
    /// the ring length after queueing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E9578(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException unless the IMemory passed in is a PSMemory.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(2148439416u);
        uint addr;
        uint prev;
        uint lhs;
        uint rhs;
        // Each PgxpCpu call repeats the instruction before it, using MIPS register numbers (29 =
        // SP, 19 = S3) and the same values. Change both together. S0–S3 and RA are saved at
        // SP+16..SP+32, the same offsets Epilogue_800E9578 reads back.
        prev = c.SP;
        // addiu $sp, $sp, -0x28
        c.SP = (uint)(c.SP + (-40));
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, prev);
        // sw $s3, 0x1c($sp)
        mem.WriteU32(c.SP + 28, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
        // or $s3, $a0, $zero
        c.S3 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
        // sw $s0, 0x10($sp)
        mem.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // or $s0, $a1, $zero
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        // sw $s1, 0x14($sp)
        mem.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // or $s1, $a2, $zero
        c.S1 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 6, c.S1);
        // sw $s2, 0x18($sp)
        mem.WriteU32(c.SP + 24, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        // sw $ra, 0x20($sp)
        mem.WriteU32(c.SP + 32, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
        // or $s2, $a3, $zero
        c.S2 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 7, c.S2);
        // jal 0x800E9E04
        c.RA = 2148439460u; // Set return address
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // This runs once, before the full check, and is not repeated while waiting.
        func_800E9E04(c, m);
        // The ring is full when the slot after the free-slot index (-0x435c) equals the -0x4358
        // index. Example: free 9, other 10 gives (9+1)&63 = 10, so full. At most 63 of the 64
        // slots ever hold jobs.
        while (true)
        {
            // lui $v0, 0x8017
            c.V0 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw $v0, -0x435c($v0)
            addr = (uint)(c.V0 + -17244);
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // lui $v1, 0x8017
            c.V1 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lw $v1, -0x4358($v1)
            addr = (uint)(c.V1 + -17240);
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // addiu $v0, $v0, 0x1
            prev = c.V0;
            c.V0 = (uint)(c.V0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, prev);
            // andi $v0, $v0, 0x3f
            prev = c.V0;
            // Wraps at 64. Example: 63+1 = 64, and 64&63 = 0.
            c.V0 = (uint)(c.V0 & 63);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 63, c.V0, prev);
            // beq $v0, $v1, 0x800E95AC
            if (c.V0 != c.V1)
            {
                break;
            }
            ExecutionTrace.Block(2148439468u);
            // Interrupts are still unmasked here, so polling lets interrupt handlers change the
            // indices while this loop spins.
            Interrupts.Poll(c, m);
            // jal 0x800E9E38
            c.RA = 2148439476u; // Set return address
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E9E38(c, m);
            // Leaves with -1 before the interrupt mask is touched and before anything is queued.
            if (c.V0 != 0)
            {
                // addiu $v0, $zero, -0x1
                c.V0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                Epilogue_800E9578(c, mem);
                return;
            }
            // addiu $v0, $zero, -0x1
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // jal 0x800E986C
            c.RA = 2148439492u; // Set return address
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E986C(c, m);
        }
        // or $a0, $zero, $zero
        c.A0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // jal SetIntrMask
        c.RA = 2148439532u; // Set return address
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Masking every interrupt keeps both indices and the slot being filled from changing until
        // the mask is restored. The previous mask comes back in V0.
        SetIntrMask(c, m);
        // lui $v1, 0x8017
        c.V1 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // addiu $v1, $v1, -0x4458
        prev = c.V1;
        // The word at -0x4458 is set to 1 on every path past the full check, before the run-now or
        // queue choice.
        c.V1 = (uint)(c.V1 + -17496);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -17496, c.V1, prev);
        // ori $a0, $zero, 0x1
        c.A0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
        // sw $a0, 0x0($v1)
        mem.WriteU32(c.V1, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V1, c.A0);
        // lui $v1, 0x8017
        c.V1 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // lbu $v1, -0x445f($v1)
        c.V1 = mem.ReadU8((uint)(c.V1 + -17503));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        // lui $at, 0x8017
        c.At = (uint)(2148990976);
        // Saves the previous interrupt mask at -0x4354. Both exits below reload it from there for
        // SetIntrMask.
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // sw $v0, -0x4354($at)
        mem.WriteU32((uint)(c.At + -17236), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.At + -17236), c.V0);
        // The choice is made in this order. A zero byte at -0x445f means run now, with no other
        // check. Otherwise the job is queued if the ring is not empty, if bit 0x01000000 of the
        // word behind the pointer at -0x4380 is set, or if the word at -0x4454 is nonzero.
        bool mustQueue = false;
        // beq $v1, $zero
        if (c.V1 == 0)
        {
            // lui $a0, 0x400
            c.A0 = (uint)(67108864);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        }
        else
        {
            // lui $a0, 0x400
            c.A0 = (uint)(67108864);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // lui $v1, 0x8017
            c.V1 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lw $v1, -0x435c($v1)
            addr = (uint)(c.V1 + -17244);
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // lui $v0, 0x8017
            c.V0 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw $v0, -0x4358($v0)
            addr = (uint)(c.V0 + -17240);
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // bne $v1, $v0
            if (c.V1 != c.V0)
            {
                // The ring still holds jobs. Running this one now would put it ahead of them, so
                // it goes to the back instead.
                mustQueue = true;
            }
            else
            {
                // lui $v0, 0x8017
                c.V0 = (uint)(2148990976);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // lw $v0, -0x4380($v0)
                addr = (uint)(c.V0 + -17280);
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // lw $v0, 0x0($v0)
                addr = c.V0;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // lui $v1, 0x100
                c.V1 = (uint)(16777216);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // and $v0, $v0, $v1
                lhs = c.V0;
                rhs = c.V1;
                // Only bit 24 (0x01000000) of the word read through the pointer counts here.
                c.V0 = (uint)(lhs & rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, lhs, rhs);
                // bne $v0, $zero
                if (c.V0 != 0)
                {
                    mustQueue = true;
                }
                else
                {
                    // lui $v0, 0x8017
                    c.V0 = (uint)(2148990976);
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    // lw $v0, -0x4454($v0)
                    addr = (uint)(c.V0 + -17492);
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    // bne $v0, $zero
                    if (c.V0 != 0)
                    {
                        // A nonzero -0x4454 forces queueing even when the ring is empty and bit 24
                        // is clear.
                        mustQueue = true;
                    }
                }
            }
        }
        // Run-now path. The interrupt mask is still zero throughout.
        if (!mustQueue)
        {
            // lui $v1, 0x8017
            c.V1 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lw $v1, -0x438c($v1)
            addr = (uint)(c.V1 + -17292);
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // Spins until bit 0x04000000 of the word behind the pointer at -0x438c is set. There
            // is no timeout on this wait.
            do
            {
                ExecutionTrace.Block(2148439660u);
                Interrupts.Poll(c, m);
                // lw $v0, 0x0($v1)
                addr = c.V1;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // and $v0, $v0, $a0
                lhs = c.V0;
                rhs = c.A0;
                c.V0 = (uint)(lhs & rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, lhs, rhs);
            } while (c.V0 == 0);
            // or $a0, $s0, $zero
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // or $a1, $s2, $zero
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            // jalr $s3
            c.RA = 2148439696u; // Set return address
            // The job is called with A0 = the A1 argument and A1 = the A3 argument. The byte count
            // is not passed, and no data is copied on this path.
            Dispatcher.Call(c, m, c.S3);
            // lui $a0, 0x8017
            c.A0 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // lw $a0, -0x4354($a0)
            addr = (uint)(c.A0 + -17236);
            // A0 must hold the saved mask when SetIntrMask is called below. None of the stores in
            // between change A0.
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            // lui $v0, 0x8017
            c.V0 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // addiu $v0, $v0, -0x436c
            prev = c.V0;
            // Records the job just run: the function at -0x436c, the first argument at -0x4368,
            // the second at -0x4364.
            c.V0 = (uint)(c.V0 + -17260);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17260, c.V0, prev);
            // sw $s3, 0x0($v0)
            mem.WriteU32(c.V0, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V0, c.S3);
            // lui $at, 0x8017
            c.At = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw $s0, -0x4368($at)
            mem.WriteU32((uint)(c.At + -17256), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.At + -17256), c.S0);
            // lui $at, 0x8017
            c.At = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw $s2, -0x4364($at)
            mem.WriteU32((uint)(c.At + -17252), c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.At + -17252), c.S2);
            // jal SetIntrMask
            c.RA = 2148439740u; // Set return address
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetIntrMask(c, m);
            // addiu $v0, $zero, 0x0
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            // Returns 0 on this path, which tells the caller the job ran and nothing was queued.
            Epilogue_800E9578(c, mem);
            return;
        }
        // lui $a1, 0x800F
        c.A1 = (uint)(2148466688);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        // addiu $a1, $a1, -0x6794
        prev = c.A1;
        // The handler address is 0x800F0000 - 0x6794. It is registered for DMA channel 2 each time
        // a job is queued, before the slot is written.
        c.A1 = (uint)(c.A1 + -26516);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -26516, c.A1, prev);
        // ori $a0, $zero, 0x2
        c.A0 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, 0u);
        // jal DMACallback
        c.RA = 2148439764u; // Set return address
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Slots are 96 bytes, starting at 0x801F0000 - 0x14c0. Offset +0 holds the function, +4
        // the argument pointer, +8 the A3 value, and +12 onward the copied data.
        DMACallback(c, m);
        // beq $s1, $zero
        if (c.S1 == 0)
        {
            // or $a2, $zero, $zero
            c.A2 = 0;
            // With a zero byte count, slot+4 keeps the caller's own pointer. The data it points to
            // is read only when the slot is handled.
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            // lui $v1, 0x8017
            c.V1 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lw $v1, -0x435c($v1)
            addr = (uint)(c.V1 + -17244);
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // sll $v0, $v1, 1
            prev = c.V1;
            // The slot offset is index*96, computed as (index*2 + index) << 5. Example: index 5
            // gives 15 << 5 = 480.
            c.V0 = (uint)(c.V1 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, prev);
            // addu $v0, $v0, $v1
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            // sll $v0, $v0, 5
            prev = c.V0;
            c.V0 = (uint)(c.V0 << 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
            // lui $at, 0x801F
            c.At = (uint)(2149515264);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addiu $at, $at, -0x14bc
            prev = c.At;
            c.At = (uint)(c.At + -5308);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -5308, c.At, prev);
            // addu $at, $at, $v0
            lhs = c.At;
            rhs = c.V0;
            c.At = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            // sw $s0, 0x0($at)
            mem.WriteU32(c.At, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.At, c.S0);
        }
        else
        {
            // or $a2, $zero, $zero
            c.A2 = 0;
            // Copy path. It copies size/4 words from the A1 pointer into slot+12 onward, with A2
            // as the word counter and A3 as the source cursor.
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            // lui $t0, 0x801F
            c.T0 = (uint)(2149515264);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            // addiu $t0, $t0, -0x14b4
            prev = c.T0;
            c.T0 = (uint)(c.T0 + -5300);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, -5300, c.T0, prev);
            // or $a3, $s0, $zero
            c.A3 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
            // or $v0, $s1, $zero
            c.V0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
            // S1 is reloaded each pass, so the word count is recomputed every time round from the
            // unchanged size.
            while (true)
            {
                ExecutionTrace.Block(2148439788u);
                Interrupts.Poll(c, m);
                // bgez $v0
                if ((int)c.V0 < 0)
                {
                    // addiu $v0, $v0, 0x3
                    prev = c.V0;
                    // Adding 3 before the arithmetic shift makes the division round toward zero.
                    // Example: -5 gives (-5+3)>>2 = -1. Positive 10 gives 2 words, and its last 2
                    // bytes are not copied.
                    c.V0 = (uint)(c.V0 + 3);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 3, c.V0, prev);
                }
                // sra $v0, $v0, 2
                prev = c.V0;
                c.V0 = (uint)((int)c.V0 >> 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 2, c.V0, prev);
                // slt $v0, $a2, $v0
                lhs = c.A2;
                rhs = c.V0;
                // The compare is signed, so a negative count or a count of 0 ends the loop before
                // any word is copied.
                c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 2, c.V0, lhs, rhs);
                // beq $v0, $zero
                if (c.V0 == 0)
                {
                    // sll $a0, $a2, 2
                    prev = c.A2;
                    c.A0 = (uint)(c.A2 << 2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 6, 2, c.A0, prev);
                    break;
                }
                // sll $a0, $a2, 2
                prev = c.A2;
                c.A0 = (uint)(c.A2 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 6, 2, c.A0, prev);
                // lw $a1, 0x0($a3)
                addr = c.A3;
                // Each word is read from the caller's buffer, then the source moves on 4 bytes.
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                // addiu $a3, $a3, 0x4
                prev = c.A3;
                c.A3 = (uint)(c.A3 + 4);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 4, c.A3, prev);
                // lui $v1, 0x8017
                c.V1 = (uint)(2148990976);
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // lw $v1, -0x435c($v1)
                addr = (uint)(c.V1 + -17244);
                // The free-slot index is re-read on every pass. It cannot change while interrupts
                // are masked, so every word lands in the same slot.
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // addiu $a2, $a2, 0x1
                prev = c.A2;
                c.A2 = (uint)(c.A2 + 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, prev);
                // sll $v0, $v1, 1
                prev = c.V1;
                c.V0 = (uint)(c.V1 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, prev);
                // addu $v0, $v0, $v1
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = (uint)(lhs + rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                // sll $v0, $v0, 5
                prev = c.V0;
                c.V0 = (uint)(c.V0 << 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
                // addu $v0, $v0, $t0
                lhs = c.V0;
                rhs = c.T0;
                c.V0 = (uint)(lhs + rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, lhs, rhs);
                // addu $a0, $a0, $v0
                lhs = c.A0;
                rhs = c.V0;
                c.A0 = (uint)(lhs + rhs);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                // sw $a1, 0x0($a0)
                mem.WriteU32(c.A0, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0, c.A1);
                // or $v0, $s1, $zero
                c.V0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
            }
            // lui $v0, 0x8017
            c.V0 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw $v0, -0x435c($v0)
            addr = (uint)(c.V0 + -17244);
            // Both loads read the same index. The result points slot+4 at the slot's own copy at
            // slot+12, so a handler reads +4 the same way whether or not data was copied.
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // lui $v1, 0x8017
            c.V1 = (uint)(2148990976);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lw $v1, -0x435c($v1)
            addr = (uint)(c.V1 + -17244);
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // sll $a0, $v0, 1
            prev = c.V0;
            c.A0 = (uint)(c.V0 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, 1, c.A0, prev);
            // addu $a0, $a0, $v0
            lhs = c.A0;
            rhs = c.V0;
            c.A0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
            // sll $a0, $a0, 5
            prev = c.A0;
            c.A0 = (uint)(c.A0 << 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, prev);
            // sll $v0, $v1, 1
            prev = c.V1;
            c.V0 = (uint)(c.V1 << 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, prev);
            // addu $v0, $v0, $v1
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            // sll $v0, $v0, 5
            prev = c.V0;
            c.V0 = (uint)(c.V0 << 5);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
            // lui $v1, 0x801F
            c.V1 = (uint)(2149515264);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // addiu $v1, $v1, -0x14b4
            prev = c.V1;
            c.V1 = (uint)(c.V1 + -5300);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -5300, c.V1, prev);
            // addu $v0, $v0, $v1
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            // lui $at, 0x801F
            c.At = (uint)(2149515264);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addiu $at, $at, -0x14bc
            prev = c.At;
            c.At = (uint)(c.At + -5308);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -5308, c.At, prev);
            // addu $at, $at, $a0
            lhs = c.At;
            rhs = c.A0;
            c.At = (uint)(lhs + rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, lhs, rhs);
            // sw $v0, 0x0($at)
            mem.WriteU32(c.At, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At, c.V0);
        }
        // lui $v1, 0x8017
        c.V1 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // lw $v1, -0x435c($v1)
        addr = (uint)(c.V1 + -17244);
        // Both queue paths store the A3 argument at slot+8 here.
        c.V1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        // sll $v0, $v1, 1
        prev = c.V1;
        c.V0 = (uint)(c.V1 << 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, prev);
        // addu $v0, $v0, $v1
        lhs = c.V0;
        rhs = c.V1;
        c.V0 = (uint)(lhs + rhs);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
        // sll $v0, $v0, 5
        prev = c.V0;
        c.V0 = (uint)(c.V0 << 5);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
        // lui $at, 0x801F
        c.At = (uint)(2149515264);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // addiu $at, $at, -0x14b8
        prev = c.At;
        c.At = (uint)(c.At + -5304);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -5304, c.At, prev);
        // addu $at, $at, $v0
        lhs = c.At;
        rhs = c.V0;
        c.At = (uint)(lhs + rhs);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
        // sw $s2, 0x0($at)
        mem.WriteU32(c.At, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.At, c.S2);
        // lui $v1, 0x8017
        c.V1 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // lw $v1, -0x435c($v1)
        addr = (uint)(c.V1 + -17244);
        c.V1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        // sll $v0, $v1, 1
        prev = c.V1;
        c.V0 = (uint)(c.V1 << 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, prev);
        // addu $v0, $v0, $v1
        lhs = c.V0;
        rhs = c.V1;
        c.V0 = (uint)(lhs + rhs);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
        // sll $v0, $v0, 5
        prev = c.V0;
        c.V0 = (uint)(c.V0 << 5);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, prev);
        // lui $at, 0x801F
        c.At = (uint)(2149515264);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // addiu $at, $at, -0x14c0
        prev = c.At;
        c.At = (uint)(c.At + -5312);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -5312, c.At, prev);
        // addu $at, $at, $v0
        lhs = c.At;
        rhs = c.V0;
        // The function address goes in slot+0 last of the slot fields.
        c.At = (uint)(lhs + rhs);
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
        // sw $s3, 0x0($at)
        mem.WriteU32(c.At, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.At, c.S3);
        // lui $v0, 0x8017
        c.V0 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // lw $v0, -0x435c($v0)
        addr = (uint)(c.V0 + -17244);
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // lui $a0, 0x8017
        c.A0 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        // lw $a0, -0x4354($a0)
        addr = (uint)(c.A0 + -17236);
        c.A0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        // addiu $v0, $v0, 0x1
        prev = c.V0;
        // The index advances only after the slot is fully written, so any reader that sees the new
        // index also sees a complete slot.
        c.V0 = (uint)(c.V0 + 1);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, prev);
        // andi $v0, $v0, 0x3f
        prev = c.V0;
        c.V0 = (uint)(c.V0 & 63);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 63, c.V0, prev);
        // lui $at, 0x8017
        c.At = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // sw $v0, -0x435c($at)
        mem.WriteU32((uint)(c.At + -17244), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.At + -17244), c.V0);
        // jal SetIntrMask
        c.RA = 2148440104u; // Set return address
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Restores the saved mask, which was loaded into A0 just above.
        SetIntrMask(c, m);
        // jal 0x800E986C
        c.RA = 2148440112u; // Set return address
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Called with interrupts restored, so the two indices read below may already reflect jobs
        // taken from the ring.
        func_800E986C(c, m);
        // lui $v0, 0x8017
        c.V0 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // lw $v0, -0x435c($v0)
        addr = (uint)(c.V0 + -17244);
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // lui $v1, 0x8017
        c.V1 = (uint)(2148990976);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // lw $v1, -0x4358($v1)
        addr = (uint)(c.V1 + -17240);
        c.V1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        // subu $v0, $v0, $v1
        lhs = c.V0;
        rhs = c.V1;
        // Ring length is (free - other) & 63. Example: free 3, other 60 gives (3-60)&63 = 7.
        c.V0 = (uint)(lhs - rhs);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
        // andi $v0, $v0, 0x3f
        prev = c.V0;
        c.V0 = (uint)(c.V0 & 63);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 63, c.V0, prev);
        // V0 holds the ring length here and must not be overwritten before returning.
        Epilogue_800E9578(c, mem);
    }

    /// <summary>
    /// Shared exit for all three returns. It restores RA and S0–S3 from the frame and pops the 40
    /// bytes. V0 must already hold the result.
    /// </summary>
    private static void Epilogue_800E9578(CpuContext c, PSMemory mem)
    {
        uint addr;
        uint prev;
        // lw $ra, 0x20($sp)
        addr = c.SP + 32;
        // These offsets must match the stores at the start of func_800E9578.
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        // lw $s3, 0x1c($sp)
        addr = c.SP + 28;
        c.S3 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
        // lw $s2, 0x18($sp)
        addr = c.SP + 24;
        c.S2 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
        // lw $s1, 0x14($sp)
        addr = c.SP + 20;
        c.S1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
        // lw $s0, 0x10($sp)
        addr = c.SP + 16;
        c.S0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        // jr $ra
        // addiu $sp, $sp, 0x28
        prev = c.SP;
        // Undoes the 40-byte frame taken at entry, leaving SP as the caller had it.
        c.SP = (uint)(c.SP + 40);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, prev);
    }
}
