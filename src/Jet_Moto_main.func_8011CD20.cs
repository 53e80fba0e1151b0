/*
 * Recompiled MIPS routines that share one CpuContext register file and one PSMemory view of guest
 * memory. Arguments arrive in A0–A2 and results go back in V0; routines that call others first
 * open a frame by lowering SP and save RA and any S registers they reuse there. When PGXP
 * CpuTracking is on, each instruction is replayed into the tracker using MIPS register numbers (2
 * = V0, 3 = V1, 4 = A0, 5 = A1, 16 = S0, 29 = SP, 31 = RA). The routines add to a word in place,
 * store a converted value through a pointer, set up a record by calling func_800F7C10 on 57 slots
 * 20 bytes apart, read the field at offset 4, combine a value with two globals before passing it
 * on, and sign-extend two halfword arguments for another routine.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Adds A1 to the 32-bit word at the address in A0 and writes the sum back to that address. V0
    /// returns the same address. It is a leaf routine and opens no stack frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011CD20(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException if the IMemory passed in is not a PSMemory.
        PSMemory mem = ((PSMemory)m);
        // Records entry at this routine's guest address in the execution trace.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011CD20);
        c.V0 = c.A0; // move $v0, $a0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 4, c.V0);
        {
            // The address is the incoming A0, because V0 was just copied from it.
            uint addr = c.V0; // 0($v0)
            c.V1 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
        }
        {
            uint __val_a = c.V1;
            uint __val_b = c.A1;
            // The sum is plain uint arithmetic, so a stored 0xFFFFFFFF plus 2 leaves 1. An A1 of
            // 0xFFFFFFFF subtracts 1.
            c.V1 = (uint)(__val_a + __val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 5, c.V1, __val_a, __val_b);
        } // addu $v1, $v1, $a1
        // Writes back to the same word that was read.
        mem.WriteU32(c.V0, c.V1); // sw $v1, 0($v0)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.V0, c.V1);
    }

    /// <summary>
    /// Takes a destination address in A0 and a value in A1. It passes that value, together with the
    /// constant 0x42800000, to ComputeFloatProduct, then passes that call's V0 to FloatToIntConvert
    /// and stores the result as a word at the destination. The destination is kept in S0 because
    /// the calls may overwrite A and V registers. S0 and RA are saved in a 24-byte frame, and V0
    /// ends as the destination address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011CD3C(CpuContext c, IMemory m) {
        PSMemory mem = ((PSMemory)m);
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011CD3C);
        {
            // The short cast sign-extends the immediate, so SP drops by 24; for example 0x801FFF00
            // becomes 0x801FFEE8.
            uint __val_a = c.SP;
            uint __val_b = unchecked((uint)-24);
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, -24
        // S0 is saved at SP+16 before it is reused, and RA is saved at SP+20 before the first call
        // replaces it.
        mem.WriteU32(c.SP + 16, c.S0); // sw $s0, 16($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
        c.S0 = c.A0; // move $s0, $a0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
        c.A0 = c.A1; // move $a0, $a1
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 5, c.A0);
        // Loads only the upper halfword, so A1 holds 0x42800000 with a zero low half as the second
        // argument.
        c.A1 = 0x42800000; // lui $a1, 0x4280
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
        mem.WriteU32(c.SP + 20, c.RA); // sw $ra, 20($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 20, c.RA);
        // RA gets the same link value the bal would set; the C# call itself returns here directly.
        c.RA = 0x8011CD5C; // bal 0x80104200
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m);
        // ComputeFloatProduct's V0 result becomes the only argument of FloatToIntConvert.
        c.A0 = c.V0; // move $a0, $v0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x8011CD64;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        FloatToIntConvert(c, m);
        c.V1 = c.V0; // move $v1, $v0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 2, c.V1);
        // The destination is recovered from S0, which survived both calls, and it also becomes
        // this routine's return value.
        c.V0 = c.S0; // move $v0, $s0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
        mem.WriteU32(c.V0, c.V1); // sw $v1, 0($v0)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.V0, c.V1);
        {
            // Restores RA and S0 from the slots they were saved to, then pops the 24 bytes so SP
            // is back at the caller's value.
            uint addr = c.SP + 20;
            c.RA = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        } // lw $ra, 20($sp)
        {
            uint addr = c.SP + 16;
            c.S0 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, addr, c.S0);
        } // lw $s0, 16($sp)
        {
            uint __val_a = c.SP;
            uint __val_b = 24;
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, 24
    }

    /// <summary>
    /// Sets up the record whose base address arrives in A0. It calls func_8011CE5C on the base,
    /// stores the pointer 0x800DFC34 at offset 200, then calls func_800F7C10 once for each 20-byte
    /// slot from offset 204 through 1324, 57 calls in all. A counted loop handles the first 44
    /// slots (offsets 204–1064) and 13 unrolled calls handle the rest (1084–1324). S0–S3 hold the
    /// counter, base, cursor and stop value across calls, so they and RA are saved in a 40-byte
    /// frame. V0 returns the base address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011CD84(CpuContext c, IMemory m) {
        PSMemory mem = ((PSMemory)m);
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011CD84);
        {
            uint __val_a = c.SP;
            uint __val_b = unchecked((uint)-40);
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, -40
        // S1 is saved first because the next line overwrites it with the record base, which every
        // later offset is added to.
        mem.WriteU32(c.SP + 20, c.S1); // sw $s1, 20($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
        c.S1 = c.A0; // move $s1, $a0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
        // RA takes the top word of the frame at SP+32; S3, S2 and S0 go below it at 28, 24 and 16.
        mem.WriteU32(c.SP + 32, c.RA); // sw $ra, 32($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 32, c.RA);
        mem.WriteU32(c.SP + 28, c.S3); // sw $s3, 28($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 28, c.S3);
        mem.WriteU32(c.SP + 24, c.S2); // sw $s2, 24($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24, c.S2);
        mem.WriteU32(c.SP + 16, c.S0); // sw $s0, 16($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // func_8011CE5C receives the record base, still in A0, and writes its own pointer at
        // offset 200.
        c.RA = 0x8011CDA4; // bal 0x8011ce5c
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_8011CE5C(c, m);
        // Builds 0x800DFC34: adding the sign-extended -972 (0x3CC) to 0x800E0000 borrows from the
        // upper half.
        c.V0 = 0x800E0000; // lui $v0, 0x800e
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        {
            uint __val_a = c.V0;
            uint __val_b = unchecked((uint)-972);
            c.V0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)__val_b, c.V0, __val_a);
        } // addiu $v0, $v0, -972
        {
            // S2 is the cursor, starting at the first slot, base+204.
            uint __val_a = c.S1;
            uint __val_b = 204;
            c.S2 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 17, (short)__val_b, c.S2, __val_a);
        } // addiu $s2, $s1, 204
        {
            // S0 counts down from 43 and S3 holds -1 as the stop value.
            uint __val_a = 0;
            uint __val_b = 43;
            c.S0 = (uint)(__val_a | __val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, (ushort)__val_b, c.S0, __val_a);
        } // ori $s0, $zero, 43
        c.S3 = unchecked((uint)-1); // addiu $s3, $zero, -1
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(19, c.S3);
        // This store runs after func_8011CE5C returns, so it replaces that routine's value and
        // offset 200 ends up holding 0x800DFC34.
        mem.WriteU32(c.S1 + 200, c.V0); // sw $v0, 200($s1)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S1 + 200, c.V0);
        // Each pass calls func_800F7C10 on the slot at S2, decrements S0 and leaves once S0 equals
        // -1. The check comes after the call, so counting down from 43 gives 44 passes, and the
        // final pass exits before the cursor advances.
        for(;;) {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8011CDBC);
            // Lets the runtime service pending interrupts on each pass of this loop.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = c.S2; // move $a0, $s2
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
            c.RA = 0x8011CDC4; // bal 0x800f7c10
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800F7C10(c, m);
            {
                uint __val_a = c.S0;
                uint __val_b = unchecked((uint)-1);
                c.S0 = (uint)(__val_a + (short)__val_b);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)__val_b, c.S0, __val_a);
            } // addiu $s0, $s0, -1
            // On the 44th pass S0 goes from 0 to -1, and the loop exits here, skipping the advance
            // below.
            if (c.S0 == c.S3) break;
            {
                uint __val_a = c.S2;
                uint __val_b = 20;
                c.S2 = (uint)(__val_a + (short)__val_b);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, (short)__val_b, c.S2, __val_a);
            } // addiu $s2, $s2, 20
        }
        {
            // Runs once on exit, matching the branch delay slot that executes after the loop's
            // exit branch.
            uint __val_a = c.S2;
            uint __val_b = 20;
            c.S2 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, (short)__val_b, c.S2, __val_a);
        } // addiu $s2, $s2, 20
        {
            // The remaining 13 slots, base+1084 through base+1324 in steps of 20, are called one
            // by one with A0 computed from S1. Each offset fits a signed 16-bit immediate, so the
            // short cast keeps it positive.
            uint __val_a = c.S1;
            uint __val_b = 1084;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1084
        c.RA = 0x8011CDD8; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1104;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1104
        c.RA = 0x8011CDE0; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1124;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1124
        c.RA = 0x8011CDE8; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1144;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1144
        c.RA = 0x8011CDF0; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1164;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1164
        c.RA = 0x8011CDF8; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1184;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1184
        c.RA = 0x8011CE00; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1204;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1204
        c.RA = 0x8011CE08; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1224;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1224
        c.RA = 0x8011CE10; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1244;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1244
        c.RA = 0x8011CE18; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1264;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1264
        c.RA = 0x8011CE20; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1284;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1284
        c.RA = 0x8011CE28; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1304;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1304
        c.RA = 0x8011CE30; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        {
            uint __val_a = c.S1;
            uint __val_b = 1324;
            c.A0 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 17, (short)__val_b, c.A0, __val_a);
        } // addiu $a0, $s1, 1324
        c.RA = 0x8011CE38; // bal 0x800f7c10
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F7C10(c, m);
        // Puts the record base in V0 before the saved registers are reloaded.
        c.V0 = c.S1; // move $v0, $s1
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
        {
            // Reloads RA, S3, S2, S1 and S0 from the slots they were saved to, then releases the
            // 40 bytes.
            uint addr = c.SP + 32;
            c.RA = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        } // lw $ra, 32($sp)
        {
            uint addr = c.SP + 28;
            c.S3 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, addr, c.S3);
        } // lw $s3, 28($sp)
        {
            uint addr = c.SP + 24;
            c.S2 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, addr, c.S2);
        } // lw $s2, 24($sp)
        {
            uint addr = c.SP + 20;
            c.S1 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, addr, c.S1);
        } // lw $s1, 20($sp)
        {
            uint addr = c.SP + 16;
            c.S0 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, addr, c.S0);
        } // lw $s0, 16($sp)
        {
            uint __val_a = c.SP;
            uint __val_b = 40;
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, 40
    }

    /// <summary>
    /// Stores the pointer 0x800DEF64 (0x800E0000 plus the sign-extended -4252) at offset 200 of the
    /// record in A0, and returns that record address in V0. It is a leaf routine that touches only
    /// V0, V1 and that one word.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011CE5C(CpuContext c, IMemory m) {
        PSMemory mem = ((PSMemory)m);
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011CE5C);
        c.V0 = c.A0; // move $v0, $a0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 4, c.V0);
        c.V1 = 0x800E0000; // lui $v1, 0x800e
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
        {
            uint __val_a = c.V1;
            uint __val_b = unchecked((uint)-4252);
            c.V1 = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)__val_b, c.V1, __val_a);
        } // addiu $v1, $v1, -4252
        mem.WriteU32(c.V0 + 200, c.V1); // sw $v1, 200($v0)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.V0 + 200, c.V1);
    }

    /// <summary>
    /// Returns in V0 the word at offset 4 of the record in A0. A0 is left unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011CE74(CpuContext c, IMemory m) {
        PSMemory mem = ((PSMemory)m);
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011CE74);
        {
            uint addr = c.A0 + 4;
            c.V0 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
        } // lw $v0, 4($a0)
    }

    /// <summary>
    /// Takes a signed value in A0 and combines it with the words at 0x801CB4D0 and 0x801CB4D4,
    /// storing the results at 0x801CB4B8. It then calls func_800EC534 with A0 = 0 and the
    /// sign-extended low half of the final stored value in both A1 and A2. RA is kept in a 24-byte
    /// frame across that call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011CE80(CpuContext c, IMemory m) {
        PSMemory mem = ((PSMemory)m);
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011CE80);
        // Reads the first word from 0x801D0000 - 19248 = 0x801CB4D0.
        c.V1 = 0x801D0000; // lui $v1, 0x801d
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
        {
            uint addr = c.V1 - 19248;
            c.V1 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
        } // lw $v1, -19248($v1)
        {
            uint __val_a = c.SP;
            uint __val_b = unchecked((uint)-24);
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, -24
        // A1 starts as a copy of A0, so when the branch is not taken it keeps the incoming value.
        c.A1 = c.A0; // move $a1, $a0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
        // This is a signed comparison: V0 is 1 when the word is less than A0. Both paths save RA,
        // matching the delay slot that runs either way, but only the taken path swaps in the word.
        // A1 therefore ends as the smaller of the two: A0 = 30 with a word of 200 gives 30, and
        // with a word of 10 gives 10.
        c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 3, 4, c.V0, c.V1, c.A0);
        if (c.V0 == 0) {
            mem.WriteU32(c.SP + 16, c.RA); // sw $ra, 16($sp)
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16, c.RA);
        } else {
            mem.WriteU32(c.SP + 16, c.RA); // sw $ra, 16($sp)
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16, c.RA);
            c.A1 = c.V1; // move $a1, $v1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 3, c.A1);
        }
        // Reads the second word, at 0x801CB4D4, the word right after the first.
        c.V0 = 0x801D0000; // lui $v0, 0x801d
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        {
            uint addr = c.V0 - 19244;
            c.V0 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
        } // lw $v0, -19244($v0)
        c.At = 0x801D0000; // lui $at, 0x801d
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        // Stores the smaller value at 0x801D0000 - 19272 = 0x801CB4B8 before the second
        // comparison.
        mem.WriteU32(c.At - 19272, c.A1); // sw $a1, -19272($at)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.At - 19272, c.A1);
        c.A1 = c.V0; // move $a1, $v0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);
        // Compares the incoming A0, not the stored value, against the second word. A1 keeps the
        // word when A0 is smaller and otherwise takes A0, so it ends as the larger of the two; for
        // example A0 = 30 with a word of 50 gives 50.
        c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 5, c.V0, c.A0, c.A1);
        if (c.V0 == 0) {
            c.A1 = c.A0; // move $a1, $a0
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
        }
        c.At = 0x801D0000; // lui $at, 0x801d
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        // Overwrites 0x801CB4B8 with this larger value, which is also the one passed on.
        mem.WriteU32(c.At - 19272, c.A1); // sw $a1, -19272($at)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.At - 19272, c.A1);
        {
            // Shifting left by 16 and then arithmetic-right by 16 sign-extends the low 16 bits, so
            // 0x00018000 becomes 0xFFFF8000 (-32768) and 0x00007FFF stays 32767.
            uint __lhs = c.A1;
            c.A1 = c.A1 << 16; // sll $a1, $a1, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 16, c.A1, __lhs);
        }
        {
            uint __lhs = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16); // sra $a1, $a1, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, __lhs);
        }
        // func_800EC534 receives 0 in A0 and the same 16-bit value in both A1 and A2.
        c.A0 = 0; // move $a0, $zero
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
        c.A2 = c.A1; // move $a2, $a1
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 5, c.A2);
        c.RA = 0x8011CEE0; // bal 0x800ec534
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800EC534(c, m);
        {
            // Restores RA and pops the frame; V0 stays as func_800EC534 left it.
            uint addr = c.SP + 16;
            c.RA = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        } // lw $ra, 16($sp)
        {
            uint __val_a = c.SP;
            uint __val_b = 24;
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, 24
    }

    /// <summary>
    /// Sign-extends the low 16 bits of A0 and A1 in place and forwards them to func_800F085C,
    /// inside a 24-byte frame that holds only RA. V0 is whatever that call leaves. For example, A0
    /// = 0x0000FFFE reaches the callee as -2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011CEF0(CpuContext c, IMemory m) {
        PSMemory mem = ((PSMemory)m);
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011CEF0);
        {
            uint __val_a = c.SP;
            uint __val_b = unchecked((uint)-24);
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, -24
        mem.WriteU32(c.SP + 16, c.RA); // sw $ra, 16($sp)
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16, c.RA);
        {
            // Both left shifts come before both right shifts; the work on A0 and A1 is
            // independent, so this interleaving gives the same result as doing one register at a
            // time.
            uint __lhs = c.A0;
            c.A0 = c.A0 << 16; // sll $a0, $a0, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, __lhs);
        }
        {
            uint __lhs = c.A1;
            c.A1 = c.A1 << 16; // sll $a1, $a1, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 16, c.A1, __lhs);
        }
        {
            uint __lhs = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16); // sra $a0, $a0, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, __lhs);
        }
        {
            uint __lhs = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16); // sra $a1, $a1, 16
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, __lhs);
        }
        // RA gets the guest return address, as at the other call sites.
        c.RA = 0x8011CF0C; // bal 0x800f085c
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800F085C(c, m);
        {
            uint addr = c.SP + 16;
            c.RA = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        } // lw $ra, 16($sp)
        {
            uint __val_a = c.SP;
            uint __val_b = 24;
            c.SP = (uint)(__val_a + (short)__val_b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)__val_b, c.SP, __val_a);
        } // addiu $sp, $sp, 24
    }
}
