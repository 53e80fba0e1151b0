/*
 * Searches the entries of a table for one whose eight-character text, once decoded, gives a zero
 * result from func_800E648C, then acts on the 8-byte slot tied to that entry. func_8013A208 walks
 * indices from zero up to the signed count stored at offset 0xC9C of the structure in a0. For each
 * index, func_8013A2D8 turns the 64-byte record at a0 + 64 * index into NUL-terminated text in a
 * stack buffer. func_800E1390 is then called with a second stack buffer, two fixed addresses and
 * that text, and func_800E648C is given the second buffer and the caller's a1. Both methods follow
 * the emulated MIPS convention: arguments and results travel in CpuContext registers, callee-saved
 * registers are spilled to and reloaded from the emulated stack, and register and memory steps are
 * reported to PgxpCpu while Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Keeps a0 in s1 and a1 in s4 for the whole search. The 104-byte frame holds the decoded
        /// text at SP+0x10, the buffer passed to func_800E1390 at SP+0x20, and the saved s0 through
        /// s4 and ra at 0x50 to 0x64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013A208(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013A208u);
            uint a_sp = c.SP;
            // Reserves the frame; the +0x68 at the return releases the same 104 bytes, so the two
            // amounts must stay equal.
            c.SP -= 104u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-104)), c.SP, a_sp);

            // sw $s1, 0x54($sp)
            mem.WriteU32(c.SP + 0x54u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x54u, c.S1);

            // or $s1, $a0, $zero
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);

            // sw $ra, 0x64($sp)
            mem.WriteU32(c.SP + 0x64u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x64u, c.RA);

            // sw $s4, 0x60($sp)
            mem.WriteU32(c.SP + 0x60u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x60u, c.S4);

            // sw $s3, 0x5c($sp)
            mem.WriteU32(c.SP + 0x5Cu, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x5Cu, c.S3);

            // sw $s2, 0x58($sp)
            mem.WriteU32(c.SP + 0x58u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x58u, c.S2);

            // sw $s0, 0x50($sp)
            mem.WriteU32(c.SP + 0x50u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x50u, c.S0);

            // lw $v0, 0xc9c($s1)
            c.V0 = mem.ReadU32(c.S1 + 0xC9Cu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0xC9Cu, c.V0);

            // or $s4, $a1, $zero
            c.S4 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 5, c.S4);

            // blez $v0
            if ((int)c.V0 <= (int)0u)
            {
                // or $s0, $zero, $zero
                c.S0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            }
            else
            {
                // or $s0, $zero, $zero
                c.S0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);

                // addiu $s3, $sp, 0x20
                uint a_sp1 = c.SP;
                // s3 holds the SP+0x20 buffer for every pass. s2 is the byte offset of the current
                // index's slot, starting at 0x780 and growing by 8 per index, so index 2 uses
                // offset 0x790.
                c.S3 = c.SP + 0x20u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, unchecked((short)(0x20)), c.S3, a_sp1);

                // li $s2, 0x780
                uint a_zero = 0u;
                c.S2 = 0x780u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort)(0x780)), c.S2, a_zero);

                while (true)
                {
                    ExecutionTrace.Block(0x8013A240u);
                    // Interrupts are polled at the top of every pass, as at each loop head in
                    // these methods.
                    Interrupts.Poll(c, m);
                    // or $a0, $s1, $zero
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);

                    // or $a1, $s0, $zero
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);

                    // addiu $a2, $sp, 0x10
                    uint a_sp2 = c.SP;
                    // func_8013A2D8 writes eight characters plus a NUL here, nine bytes in all,
                    // which fit before the SP+0x20 buffer.
                    c.A2 = c.SP + 0x10u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x10)), c.A2, a_sp2);

                    // jal 0x8013A2D8
                    c.RA = 0x8013A250u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8013A2D8(c, m);

                    // or $a0, $s3, $zero
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);

                    // lui $a1, 0x801d
                    c.A1 = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);

                    // addiu $a1, $a1, -0x4718
                    uint a_lui = c.A1;
                    c.A1 = c.A1 - 0x4718u;
                    // lui followed by a negative addiu forms the full address 0x801D0000 - 0x4718
                    // = 0x801CB8E8.
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-18200)), c.A1, a_lui);

                    // lui $a2, 0x800e
                    c.A2 = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);

                    // addiu $a2, $a2, -0xb8c
                    uint a_lui1 = c.A2;
                    c.A2 = c.A2 - 0xB8Cu;
                    // Likewise 0x800E0000 - 0xB8C = 0x800DF474.
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)(-2956)), c.A2, a_lui1);

                    // addiu $a3, $sp, 0x10
                    uint a_sp3 = c.SP;
                    c.A3 = c.SP + 0x10u;
                    // a3 passes the decoded text from func_8013A2D8.
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, unchecked((short)(0x10)), c.A3, a_sp3);

                    // jal 0x800E1390
                    c.RA = 0x8013A26Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E1390(c, m);

                    // or $a0, $s3, $zero
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);

                    // or $a1, $s4, $zero
                    c.A1 = c.S4;
                    // The SP+0x20 buffer and the caller's original a1 go to func_800E648C.
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);

                    // jal 0x800E648C
                    c.RA = 0x8013A278u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E648C(c, m);

                    // bnez $v0
                    if (c.V0 == 0u)
                    {
                        // addu $s0, $s1, $s2
                        uint a_s1 = c.S1;
                        uint a_s2 = c.S2;
                        // s0 now holds the absolute slot address a0 + s2. For example, index 3
                        // gives s2 = 0x780 + 24 = 0x798, so the slot is a0 + 0x798.
                        c.S0 = c.S1 + c.S2;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 18, c.S0, a_s1, a_s2);

                        // or $a0, $s0, $zero
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);

                        // jal 0x8014da44
                        c.RA = 0x8013A28Cu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8014DA44(c, m);

                        // or $a0, $s0, $zero
                        c.A0 = c.S0;
                        // a0 is set again because the convention does not preserve argument
                        // registers across func_8014DA44.
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);

                        // addiu $a1, $v0, 1
                        uint a_v0 = c.V0;
                        // func_8014DA0C receives the slot address and the value returned by
                        // func_8014DA44 plus one.
                        c.A1 = c.V0 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 2, unchecked((short)(1)), c.A1, a_v0);

                        // jal 0x8014da0c
                        c.RA = 0x8013A298u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8014DA0C(c, m);
                        // Only the first index that produces a zero result is handled; the rest of
                        // the table is skipped.
                        break;
                    }

                    // lw $v0, 0xc9c($s1)
                    c.V0 = mem.ReadU32(c.S1 + 0xC9Cu);
                    // The count is reloaded on every pass, so the bound follows any change the
                    // callees make at offset 0xC9C.
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0xC9Cu, c.V0);

                    // addiu $s0, $s0, 1
                    uint a_s01 = c.S0;
                    c.S0 = c.S0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(1)), c.S0, a_s01);

                    // slt $v0, $s0, $v0
                    uint a_s02 = c.S0;
                    uint a_v01 = c.V0;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    // The signed test index < count decides whether another pass runs.
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, a_s02, a_v01);

                    // bnez $v0
                    if (c.V0 != 0u)
                    {
                        // addiu $s2, $s2, 8
                        uint a_s21 = c.S2;
                        c.S2 = c.S2 + 0x8u;
                        // Advancing s2 sits in the delay slot, so it happens in both arms. On exit
                        // the extra step has no effect because s2 is reloaded from the stack.
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(8)), c.S2, a_s21);
                        continue;
                    }

                    // addiu $s2, $s2, 8
                    uint a_s22 = c.S2;
                    c.S2 = c.S2 + 0x8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(8)), c.S2, a_s22);
                    break;
                }
            }

            // lw $ra, 0x64($sp)
            c.RA = mem.ReadU32(c.SP + 0x64u);
            // Restores the caller's registers in the same way on every path: after a match, after
            // the loop runs out, or after a count of zero or less.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x64u, c.RA);

            // lw $s4, 0x60($sp)
            c.S4 = mem.ReadU32(c.SP + 0x60u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x60u, c.S4);

            // lw $s3, 0x5c($sp)
            c.S3 = mem.ReadU32(c.SP + 0x5Cu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x5Cu, c.S3);

            // lw $s2, 0x58($sp)
            c.S2 = mem.ReadU32(c.SP + 0x58u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x58u, c.S2);

            // lw $s1, 0x54($sp)
            c.S1 = mem.ReadU32(c.SP + 0x54u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x54u, c.S1);

            // lw $s0, 0x50($sp)
            c.S0 = mem.ReadU32(c.SP + 0x50u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x50u, c.S0);

            // jr $ra
            // addiu $sp, $sp, 0x68
            uint a_sp10 = c.SP;
            // Releases the frame as part of the return, putting SP back to its value on entry.
            c.SP = c.SP + 0x68u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x68)), c.SP, a_sp10);
            return;
        }

        /// <summary>
        /// Fills the buffer at a2 with eight characters, one for each 8-byte slot read through
        /// func_8014DA44. It then writes a NUL at a2+8, strips trailing spaces, and returns a2 in
        /// v0. When a1 is -1 the slots start at a0 + 0x7F8; otherwise they start at a0 + 64 * a1,
        /// so a1 = 3 reads slots a0+0xC0 through a0+0xF8. The 40-byte frame saves s0 through s3 and
        /// ra.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013A2D8(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013A2D8u);
            uint a_sp = c.SP;
            c.SP -= 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, a_sp);

            // sw $s3, 0x1c($sp)
            mem.WriteU32(c.SP + 0x1Cu, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1Cu, c.S3);

            // or $s3, $a2, $zero
            c.S3 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);

            // addiu $v0, $zero, -1
            c.V0 = unchecked((uint)(-1));
            // -1 is loaded only as the constant for the a1 test below; v0 is overwritten before it
            // is used again.
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);

            // sw $ra, 0x20($sp)
            mem.WriteU32(c.SP + 0x20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x20u, c.RA);

            // sw $s2, 0x18($sp)
            mem.WriteU32(c.SP + 0x18u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);

            // sw $s1, 0x14($sp)
            mem.WriteU32(c.SP + 0x14u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);

            // bne $a1, $v0
            if (c.A1 != c.V0)
            {
                // sw $s0, 0x10($sp)
                mem.WriteU32(c.SP + 0x10u, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);

                // sll $v0, $a1, 6
                uint a_a1 = c.A1;
                // Shifting by 6 multiplies by 64, the length of one record of eight 8-byte slots.
                // A large a1 wraps silently in 32 bits.
                c.V0 = c.A1 << 6;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 6, c.V0, a_a1);

                // addu $s2, $a0, $v0
                uint a_a01 = c.A0;
                uint a_v0 = c.V0;
                c.S2 = c.A0 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(18, 4, 2, c.S2, a_a01, a_v0);
            }
            else
            {
                // sw $s0, 0x10($sp)
                mem.WriteU32(c.SP + 0x10u, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);

                // addiu $s2, $a0, 0x7f8
                uint a_a0 = c.A0;
                c.S2 = c.A0 + 0x7F8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 4, unchecked((short)(0x7F8)), c.S2, a_a0);
            }

            // or $s1, $s3, $zero
            c.S1 = c.S3;
            // s1 walks the output bytes and s0 counts the eight slots.
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 19, c.S1);

            // or $s0, $zero, $zero
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);

            while (true)
            {
                ExecutionTrace.Block(0x8013A314u);
                Interrupts.Poll(c, m);
                // lbu $v0, 0($s1)
                c.V0 = mem.ReadU8(c.S1 + 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

                // or $a0, $s2, $zero
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);

                // jal 0x8014DA44
                c.RA = 0x8013A320u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DA44(c, m);

                // or $v1, $v0, $zero
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);

                // slti $v0, $v1, 0x1a
                uint a_v1 = c.V1;
                // The mapping uses signed compares: 0 to 25 become 'A' to 'Z' (code + 0x41), 26 to
                // 35 become '0' to '9' (code + 0x16, so 26 gives 0x30), and anything from 36 up
                // becomes a space. A negative code also takes this first branch. For example, 27
                // becomes 0x31, '1'.
                c.V0 = (uint)((int)c.V1 < 26 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)(0x1A)), c.V0, a_v1);

                // beqz $v0
                if (c.V0 != 0u)
                {
                    // addiu $v0, $v1, 0x41
                    uint a_v11 = c.V1;
                    c.V0 = c.V1 + 0x41u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(0x41)), c.V0, a_v11);
                }
                else
                {
                    // addiu $v0, $v1, 0x41
                    uint a_v12 = c.V1;
                    c.V0 = c.V1 + 0x41u;
                    // Here the addiu comes from the delay slot and its result is replaced by the
                    // second test.
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(0x41)), c.V0, a_v12);

                    // slti $v0, $v1, 0x24
                    uint a_v13 = c.V1;
                    c.V0 = (uint)((int)c.V1 < 36 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)(0x24)), c.V0, a_v13);

                    // bnez $v0
                    if (c.V0 != 0u)
                    {
                        // addiu $v0, $v1, 0x16
                        uint a_v14 = c.V1;
                        c.V0 = c.V1 + 0x16u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(0x16)), c.V0, a_v14);
                    }
                    else
                    {
                        // addiu $v0, $v1, 0x16
                        uint a_v15 = c.V1;
                        c.V0 = c.V1 + 0x16u;
                        // Also a delay-slot copy, overwritten by the space just below.
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(0x16)), c.V0, a_v15);

                        // li $v0, 0x20
                        uint a_zero = 0u;
                        c.V0 = 0x20u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x20)), c.V0, a_zero);
                    }
                }

                // sb $v0, 0($s1)
                mem.WriteU8(c.S1, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1, c.V0);

                // addiu $s2, $s2, 8
                uint a_s2 = c.S2;
                c.S2 = c.S2 + 0x8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(8)), c.S2, a_s2);

                // addiu $s0, $s0, 1
                uint a_s0 = c.S0;
                c.S0 = c.S0 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(1)), c.S0, a_s0);

                // slti $v0, $s0, 8
                uint a_s00 = c.S0;
                // The loop always runs exactly eight times, whatever the codes are. s1 advances
                // only when another pass follows, so on exit it points at a2+7.
                c.V0 = (uint)((int)c.S0 < 8 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, unchecked((short)(8)), c.V0, a_s00);

                // bnez $v0
                if (c.V0 != 0u)
                {
                    // addiu $s1, $s1, 1
                    uint a_s1 = c.S1;
                    c.S1 = c.S1 + 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(1)), c.S1, a_s1);
                    continue;
                }
                break;
            }

            // addiu $s1, $s1, 1
            uint a_s11 = c.S1;
            // The terminator goes at a2+8, so the caller's buffer must hold nine bytes.
            c.S1 = c.S1 + 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(1)), c.S1, a_s11);

            // sb $zero, 0($s1)
            mem.WriteU8(c.S1, (byte)(0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1, 0u);

            // li $s0, 7
            uint a_zero1 = 0u;
            // Trimming walks backwards from a2+7 and replaces each trailing space with NUL until
            // it meets another character. s0 limits this to eight bytes, so nothing before a2 is
            // touched. For example, "AB" followed by six spaces becomes "AB".
            c.S0 = 0x7u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)(0x7)), c.S0, a_zero1);

            // addiu $a0, $zero, 0x20
            uint a_zero2 = 0u;
            c.A0 = 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)(0x20)), c.A0, a_zero2);

            // addiu $v1, $s3, 7
            uint a_s3 = c.S3;
            c.V1 = c.S3 + 0x7u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 19, unchecked((short)(7)), c.V1, a_s3);

            while (true)
            {
                ExecutionTrace.Block(0x8013A368u);
                Interrupts.Poll(c, m);
                // lbu $v0, 0($v1)
                c.V0 = mem.ReadU8(c.V1 + 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

                // bne $v0, $a0
                if (c.V0 != c.A0)
                {
                    break;
                }

                // sb $zero, 0($v1)
                mem.WriteU8(c.V1, (byte)(0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, 0u);

                // addiu $s0, $s0, -1
                uint a_s01 = c.S0;
                c.S0 = c.S0 - 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-1)), c.S0, a_s01);

                // bltz $s0
                if ((int)c.S0 < (int)0u)
                {
                    // addiu $v1, $v1, -1
                    uint a_v1 = c.V1;
                    c.V1 = c.V1 - 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, a_v1);
                    break;
                }

                // addiu $v1, $v1, -1
                uint a_v11 = c.V1;
                c.V1 = c.V1 - 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-1)), c.V1, a_v11);
            }

            // or $v0, $s3, $zero
            c.V0 = c.S3;
            // The result is the start of the caller's buffer, a2, as passed in.
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);

            // lw $ra, 0x20($sp)
            c.RA = mem.ReadU32(c.SP + 0x20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x20u, c.RA);

            // lw $s3, 0x1c($sp)
            c.S3 = mem.ReadU32(c.SP + 0x1Cu);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x1Cu, c.S3);

            // lw $s2, 0x18($sp)
            c.S2 = mem.ReadU32(c.SP + 0x18u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x18u, c.S2);

            // lw $s1, 0x14($sp)
            c.S1 = mem.ReadU32(c.SP + 0x14u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14u, c.S1);

            // lw $s0, 0x10($sp)
            c.S0 = mem.ReadU32(c.SP + 0x10u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10u, c.S0);

            // jr $ra
            // addiu $sp, $sp, 0x28
            uint a_sp10 = c.SP;
            // Frees the 40-byte frame as the function returns.
            c.SP = c.SP + 0x28u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x28)), c.SP, a_sp10);
            return;
        }
    }
}
