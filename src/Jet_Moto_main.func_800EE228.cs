/*
 * Two routines that replay MIPS code one instruction at a time over a shared CpuContext register
 * file and PSMemory, optionally echoing every step to the PGXP tracker. func_800EE228 packs three
 * 16-bit arguments and a constant 1 into a four-halfword record in its own stack frame. It passes
 * that record's address, with the caller's first argument, to StoreImage, then calls DrawSync with
 * 0 before releasing the frame. func_800EE26C reads the first two bytes of each of four 4-byte
 * entries as an unsigned pair. It writes the smallest value of each byte column to two halfwords
 * and each column's maximum minus minimum to two more. Arguments arrive in A0–A3, and a fifth
 * arrives in the caller's stack slot at SP+16.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Builds the record {A1, A2, A3, 1} as halfwords at SP+16 through SP+22 of a 32-byte frame.
    /// StoreImage gets the record's address in A0 and the incoming A0 in A1. RA is saved at SP+24
    /// because both calls overwrite it. The frame is released only after DrawSync returns, so the
    /// record stays in place across both calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EE228(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException unless the memory passed in is a PSMemory, whose
        // typed halfword and word accessors the body uses.
        var mem = (PSMemory)m;
        // Records entry under this routine's MIPS address for execution tracing.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800ee228);
        // 0x800EE228: addiu $sp, $sp, -0x20
        {
            uint _rd = c.SP;
            // The immediate 0xffe0 sign-extends to -32, so SP drops by 0x20. The add before
            // returning must use the same size or the caller's SP is left wrong.
            c.SP = (uint)((c.SP + (int)unchecked((short)0xffe0)));
            // With tracking on, each instruction is echoed with MIPS register numbers (29 is SP, 4
            // is A0, 2 is V0, 31 is RA) and the source value from before the step, so the
            // tracker's per-register state keeps pace with the real registers.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0xffe0), c.SP, _rd); }
        }
        // 0x800EE22C: move $v1, $a0
        c.V1 = c.A0;
        // V1 holds the incoming A0 only briefly, because A0 is overwritten with the record pointer
        // before the value is moved into A1.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1); }
        // 0x800EE230: addiu $a0, $sp, 0x10
        {
            uint _rd = c.SP;
            // A0 now points at the record in this frame; that pointer is StoreImage's first
            // argument.
            c.A0 = (uint)((c.SP + 16u));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)0x10), c.A0, _rd); }
        }
        // 0x800EE234: ori $v0, $zero, 1
        c.V0 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, 0u); }
        // 0x800EE238: sh $a1, 0x10($sp)
        mem.WriteU16((uint)((c.SP + 16u)), (ushort)c.A1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, (uint)((c.SP + 16u)), c.A1); }
        // 0x800EE23C: move $a1, $v1
        c.A1 = c.V1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 3, c.A1); }
        // 0x800EE240: sw $ra, 0x18($sp)
        mem.WriteU32((uint)((c.SP + 24u)), c.RA);
        // RA must be saved before the first call, since each call sets RA to its own return
        // address.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, (uint)((c.SP + 24u)), c.RA); }
        // 0x800EE244: sh $a2, 0x12($sp)
        mem.WriteU16((uint)((c.SP + 18u)), (ushort)c.A2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, (uint)((c.SP + 18u)), c.A2); }
        // 0x800EE248: sh $a3, 0x14($sp)
        mem.WriteU16((uint)((c.SP + 20u)), (ushort)c.A3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(7, (uint)((c.SP + 20u)), c.A3); }
        // 0x800EE24C: sh $v0, 0x16($sp)
        mem.WriteU16((uint)((c.SP + 22u)), (ushort)c.V0);
        // The fourth field is always 1, taken from V0, which was set just above.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (uint)((c.SP + 22u)), c.V0); }
        // 0x800EE250: jal 0x800EE2C8
        c.RA = 0x800ee254u;
        // RA is set to the address after the call's delay slot before the call, as the jal does;
        // the delay-slot nop needs no code.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        // Receives A0 = the record address and A1 = this routine's original first argument.
        StoreImage(c, m);
        // 0x800EE254: nop

        // 0x800EE258: move $a0, $zero
        c.A0 = 0u;
        // DrawSync's only argument is 0.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0); }
        // 0x800EE25C: jal 0x800EE4F0
        c.RA = 0x800ee260u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        // Runs after StoreImage has returned, while the record is still in the frame.
        DrawSync(c, m);
        // 0x800EE260: nop

        // 0x800EE264: lw $ra, 0x18($sp)
        {
            uint _a = (uint)((c.SP + 24u));
            // The sign-extended read is cast back to uint, so RA regains the exact 32 bits saved
            // earlier.
            c.RA = (uint)((int)mem.ReadS32(_a));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, _a, c.RA); }
        }
        // 0x800EE268: jr $ra
        // 0x800EE26C: addiu $sp, $sp, 0x20
        {
            uint _rd = c.SP;
            // The jr's delay-slot instruction runs here as the last step and pops the 32-byte
            // frame.
            c.SP = (uint)((c.SP + 32u));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x20), c.SP, _rd); }
        }
    }

    /// <summary>
    /// Takes a byte table in A0, pointers to two halfword minimum slots in A1 and A2, and pointers
    /// to two halfword size slots in A3 and at the caller's SP+16. Bytes 0 and 1 of the entries at
    /// A0, A0+4, A0+8 and A0+12 are used, and bytes 2 and 3 are not. For pairs (10,20), (30,5),
    /// (15,40), (25,25) it writes 10 to *A1, 5 to *A2, 30-10=20 to *A3 and 40-5=35 to the fifth
    /// pointer. It keeps no frame and makes no calls, so RA is never saved.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EE26C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800ee26c);
        // 0x800EE26C: lbu $v0, 0($a0)
        c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.A0 + 0u))));
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
        // 0x800EE270: lw $t3, 0x10($sp)
        {
            uint _a = (uint)((c.SP + 16u));
            // The fifth argument sits in the caller's stack slot at SP+16 and is loaded first. T3
            // is not touched again until the final store.
            c.T3 = (uint)((int)mem.ReadS32(_a));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(11, _a, c.T3); }
        }
        // 0x800EE274: andi $v0, $v0, 0xff
        {
            uint _rs = c.V0;
            // ReadU8 already zero-extends, so the mask leaves V0 unchanged in 0..255.
            c.V0 = ((c.V0 & 0xffu));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0xff), c.V0, _rs); }
        }
        // 0x800EE278: sh $v0, 0($a1)
        mem.WriteU16((uint)((int)unchecked((int)(c.A1 + 0u))), (ushort)c.V0);
        // Entry 0's first byte seeds the column-0 minimum, zero-extended to 16 bits.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (uint)((int)unchecked((int)(c.A1 + 0u))), c.V0); }
        // 0x800EE27C: lbu $v0, 1($a0)
        c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.A0 + 1u))));
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
        // 0x800EE280: andi $v0, $v0, 0xff
        {
            uint _rs = c.V0;
            c.V0 = ((c.V0 & 0xffu));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0xff), c.V0, _rs); }
        }
        // 0x800EE284: sh $v0, 0($a2)
        mem.WriteU16((uint)((int)unchecked((int)(c.A2 + 0u))), (ushort)c.V0);
        // Entry 0's second byte likewise seeds the column-1 minimum in *A2.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (uint)((int)unchecked((int)(c.A2 + 0u))), c.V0); }
        // 0x800EE288: lbu $v0, 0($a0)
        c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.A0 + 0u))));
        // Bytes 0 and 1 of entry 0 are read again to seed the running maxima T1 and T2. Every
        // later entry is then compared against entry 0 from both sides.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
        // 0x800EE28C: lbu $v1, 1($a0)
        c.V1 = mem.ReadU8((uint)((int)unchecked((int)(c.A0 + 1u))));
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3); }
        // 0x800EE290: addiu $t0, $a0, 4
        {
            uint _rd = c.A0;
            // T0 is the cursor and starts at the second entry.
            c.T0 = (uint)((c.A0 + 4u));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 4, unchecked((short)0x4), c.T0, _rd); }
        }
        // 0x800EE294: addiu $a0, $a0, 0x10
        {
            uint _rd = c.A0;
            // A0 becomes the end bound, one past the fourth entry; the loop stops once T0 reaches
            // it.
            c.A0 = (uint)((c.A0 + 16u));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)0x10), c.A0, _rd); }
        }
        // 0x800EE298: andi $t1, $v0, 0xff
        {
            uint _rs = c.V0;
            c.T1 = ((c.V0 & 0xffu));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(9, 2, unchecked((ushort)0xff), c.T1, _rs); }
        }
        // 0x800EE29C: andi $t2, $v1, 0xff
        {
            uint _rs = c.V1;
            c.T2 = ((c.V1 & 0xffu));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(10, 3, unchecked((ushort)0xff), c.T2, _rs); }
        }
        // Three passes, with T0 at A0+4, A0+8 and A0+12. After the step to A0+16 the bound test
        // fails.
        do
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ee2a4);
            // Interrupts are polled once per pass, so pending ones can be delivered during the
            // scan.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // lbu $v1, 0($t0)
            c.V1 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 0u))));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3); }
            // lhu $v0, 0($a1)
            c.V0 = mem.ReadU16((uint)((int)unchecked((int)(c.A1 + 0u))));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, (uint)((int)unchecked((int)(c.A1 + 0u))), c.V0); }
            // sltu $v0, $v0, $v1
            {
                uint _rs = c.V0;
                uint _rt = c.V1;
                // Unsigned test of the stored minimum against this entry's byte. For *A1=10 and a
                // byte of 30, 10<30 gives 1 and 10 is kept.
                c.V0 = (uint)(_rs < _rt ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 2, 3, c.V0, _rs, _rt); }
            }
            // Either branch leaves the smaller value in V0 for the store below, so *A1 becomes
            // min(*A1, byte 0). Equal values take the else branch and write the same number.
            if (c.V0 != 0u) {
                // lhu $v0, 0($a1)
                c.V0 = mem.ReadU16((uint)((int)unchecked((int)(c.A1 + 0u))));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, (uint)((int)unchecked((int)(c.A1 + 0u))), c.V0); }
            } else {
                // lbu $v0, 0($t0)
                c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 0u))));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
                // andi $v0, $v0, 0xff
                {
                    uint _rs = c.V0;
                    c.V0 = ((c.V0 & 0xffu));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0xff), c.V0, _rs); }
                }
            }
            // sh $v0, 0($a1)
            mem.WriteU16((uint)((int)unchecked((int)(c.A1 + 0u))), (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (uint)((int)unchecked((int)(c.A1 + 0u))), c.V0); }
            // lbu $v1, 1($t0)
            c.V1 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 1u))));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3); }
            // lhu $v0, 0($a2)
            c.V0 = mem.ReadU16((uint)((int)unchecked((int)(c.A2 + 0u))));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, (uint)((int)unchecked((int)(c.A2 + 0u))), c.V0); }
            // sltu $v0, $v0, $v1
            {
                uint _rs = c.V0;
                uint _rt = c.V1;
                // The same minimum step for column 1, kept in *A2.
                c.V0 = (uint)(_rs < _rt ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 2, 3, c.V0, _rs, _rt); }
            }
            if (c.V0 != 0u) {
                // lhu $v0, 0($a2)
                c.V0 = mem.ReadU16((uint)((int)unchecked((int)(c.A2 + 0u))));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, (uint)((int)unchecked((int)(c.A2 + 0u))), c.V0); }
            } else {
                // lbu $v0, 1($t0)
                c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 1u))));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
                // andi $v0, $v0, 0xff
                {
                    uint _rs = c.V0;
                    c.V0 = ((c.V0 & 0xffu));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0xff), c.V0, _rs); }
                }
            }
            // sh $v0, 0($a2)
            mem.WriteU16((uint)((int)unchecked((int)(c.A2 + 0u))), (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (uint)((int)unchecked((int)(c.A2 + 0u))), c.V0); }
            // lbu $v0, 0($t0)
            c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 0u))));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
            // slt $v0, $t1, $v0
            {
                uint _rs = c.T1;
                uint _rt = c.V0;
                // The test is signed, but both operands are in 0..255, so the result matches an
                // unsigned test.
                c.V0 = (uint)(((int)(_rs)) < ((int)(_rt)) ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 9, 2, c.V0, _rs, _rt); }
            }
            // Both branches first copy T1 into V1, and only the else replaces it with the byte. So
            // V1 = max(T1, byte 0): for T1=10 and a byte of 30, 10<30 gives 30.
            if (c.V0 == 0u) {
                // move $v1, $t1
                c.V1 = c.T1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 9, c.V1); }
            } else {
                // move $v1, $t1
                c.V1 = c.T1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 9, c.V1); }
                // lbu $v0, 0($t0)
                c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 0u))));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
                // andi $v1, $v0, 0xff
                {
                    uint _rs = c.V0;
                    c.V1 = ((c.V0 & 0xffu));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(3, 2, unchecked((ushort)0xff), c.V1, _rs); }
                }
            }
            // lbu $v0, 1($t0)
            c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 1u))));
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
            // slt $v0, $t2, $v0
            {
                uint _rs = c.T2;
                uint _rt = c.V0;
                c.V0 = (uint)(((int)(_rs)) < ((int)(_rt)) ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 10, 2, c.V0, _rs, _rt); }
            }
            // Both branches commit the column-0 maximum to T1. V0 becomes max(T2, byte 1), which
            // is moved into T2 next.
            if (c.V0 != 0u) {
                // move $t1, $v1
                c.T1 = c.V1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 3, c.T1); }
                // lbu $v0, 1($t0)
                c.V0 = mem.ReadU8((uint)((int)unchecked((int)(c.T0 + 1u))));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
                // andi $v0, $v0, 0xff
                {
                    uint _rs = c.V0;
                    c.V0 = ((c.V0 & 0xffu));
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0xff), c.V0, _rs); }
                }
            } else {
                // move $t1, $v1
                c.T1 = c.V1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 3, c.T1); }
                // move $v0, $t2
                c.V0 = c.T2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 10, c.V0); }
            }
            // move $t2, $v0
            c.T2 = c.V0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(10, 2, c.T2); }
            // addiu $t0, $t0, 4
            {
                uint _rd = c.T0;
                // The step of 4 moves to the next entry and skips bytes 2 and 3.
                c.T0 = (uint)((c.T0 + 4u));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 8, unchecked((short)0x4), c.T0, _rd); }
            }
            // slt $v0, $t0, $a0
            {
                uint _rs = c.T0;
                uint _rt = c.A0;
                // Signed comparison of the cursor with the end bound; V0 is 1 while entries
                // remain.
                c.V0 = (uint)(((int)(_rs)) < ((int)(_rt)) ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 8, 4, c.V0, _rs, _rt); }
            }
        } while (c.V0 != 0u);
        // 0x800EE328: lhu $v0, 0($a1)
        c.V0 = mem.ReadU16((uint)((int)unchecked((int)(c.A1 + 0u))));
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, (uint)((int)unchecked((int)(c.A1 + 0u))), c.V0); }
        // 0x800EE32C: subu $v0, $t1, $v0
        {
            uint _rs = c.T1;
            uint _rt = c.V0;
            // Column-0 span is maximum minus minimum, with no +1, so equal bytes give 0. Every
            // byte lies between the two, so the result stays in 0..255; for the example, 30-10=20.
            c.V0 = (_rs - _rt);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 9, 2, c.V0, _rs, _rt); }
        }
        // 0x800EE330: sh $v0, 0($a3)
        mem.WriteU16((uint)((int)unchecked((int)(c.A3 + 0u))), (ushort)c.V0);
        // Stores the low 16 bits through the fourth argument's pointer.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (uint)((int)unchecked((int)(c.A3 + 0u))), c.V0); }
        // 0x800EE334: lhu $v0, 0($a2)
        c.V0 = mem.ReadU16((uint)((int)unchecked((int)(c.A2 + 0u))));
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, (uint)((int)unchecked((int)(c.A2 + 0u))), c.V0); }
        // 0x800EE338: subu $v0, $t2, $v0
        {
            uint _rs = c.T2;
            uint _rt = c.V0;
            // Column-1 span, computed the same way; for the example, 40-5=35.
            c.V0 = (_rs - _rt);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 10, 2, c.V0, _rs, _rt); }
        }
        // 0x800EE33C: sh $v0, 0($t3)
        mem.WriteU16((uint)((int)unchecked((int)(c.T3 + 0u))), (ushort)c.V0);
        // Stores through the pointer read from the caller's stack at entry.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (uint)((int)unchecked((int)(c.T3 + 0u))), c.V0); }
        // 0x800EE340: jr $ra
    }
}
