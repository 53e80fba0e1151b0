using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Resets per-racer state and finishes race setup. On entry S2 must point at the racer data
        /// base, and V0 must hold the byte stored at S2+0x13461. SP must point at a 0x68-byte
        /// frame: s0–s7, fp and ra are reloaded from it at the end and it is then popped. AT, V0,
        /// V1 and A0–A2 come back overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012034C(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any other IMemory implementation.
            PSMemory ps = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8012034Cu);
            uint lhs, rhs, addr, prev;
            // lui $at, 0x1
            c.At = 65536u;
            // Each Pgxp call mirrors the write just before it, using MIPS register numbers (1 =
            // at, 18 = s2, 19 = s3 and so on). Keep the number and value matched to that write, or
            // tracking drifts from the real registers.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $s2, $at
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // sb $v0, 0x3461($at)
            ps.WriteU8(c.At + 13409u, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 13409u, c.V0);
            // lui $at, 0x1
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $s2, $at
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // sb $zero, 0x3462($at)
            ps.WriteU8(c.At + 13410u, (byte)(0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 13410u, 0u);
            // addiu $s3, $zero, 0x0
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            // or $v1, $s2, $zero
            c.V1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 18, c.V1);
            // Always exactly two passes (S3 = 0, then 1), whatever the count word at [S2] holds.
            // Racer blocks are 940 (0x3AC) bytes apart.
            while (true)
            {
                // Marks the loop head for tracing, and polls so pending interrupts are serviced on
                // every pass.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8012036Cu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $v1, $at
                lhs = c.V1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 3, 1, c.At, lhs, rhs);
                // lw $v0, -0x0CF0($at)
                addr = c.At - 3312u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                if (c.V0 != 0u)
                {
                    // sb $zero, 0x26($v0)
                    ps.WriteU8(c.V0 + 38u, (byte)(0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 38u, 0u);
                }
                // addiu $s3, $s3, 0x1
                prev = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, prev);
                // sltiu $v0, $s3, 0x2
                prev = c.S3;
                c.V0 = c.S3 < 2u ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 19, (ushort)2, c.V0, prev);
                if (c.V0 == 0u) break;
                // addiu $v1, $v1, 0x03AC
                prev = c.V1;
                c.V1 = c.V1 + 940u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)940, c.V1, prev);
            }
            // addiu $v1, $v1, 0x03AC
            prev = c.V1;
            c.V1 = c.V1 + 940u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)940, c.V1, prev);
            // addiu $s3, $zero, 0x0
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            // lui $s4, 0x801E
            c.S4 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
            // addiu $s4, $s4, -0x3150
            prev = c.S4;
            c.S4 = c.S4 - 12624u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, (short)(-12624), c.S4, prev);
            // lui $s5, 0x801E
            c.S5 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
            // addiu $s5, $s5, -0x3144
            prev = c.S5;
            c.S5 = c.S5 - 12612u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)(-12612), c.S5, prev);
            // or $s1, $s2, $zero
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            // The pass count is the word at [S2]. It is reread and compared unsigned on every
            // pass, so zero gives no passes. S1 walks the blocks with the same 940 stride as
            // above.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801203B0u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // lw $v0, 0x0000($s2)
                addr = c.S2;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // sltu $v0, $s3, $v0
                lhs = c.S3;
                rhs = c.V0;
                c.V0 = lhs < rhs ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, lhs, rhs);
                if (c.V0 == 0u) break;
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // lw $v0, -0x0D50($at)
                addr = c.At - 3408u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // sll $v1, $v0, 3
                prev = c.V0;
                c.V1 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, prev);
                // subu $v1, $v1, $v0
                lhs = c.V1;
                rhs = c.V0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                // sll $v1, $v1, 5
                prev = c.V1;
                c.V1 = c.V1 << 5;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 5, c.V1, prev);
                // subu $v1, $v1, $v0
                lhs = c.V1;
                rhs = c.V0;
                c.V1 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // lw $v0, -0x0CF0($at)
                addr = c.At - 3312u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // sll $v1, $v1, 2
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                // addiu $v1, $v1, 0x28FC
                prev = c.V1;
                c.V1 = c.V1 + 10492u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)10492, c.V1, prev);
                // Both arms set S0 the same way. A non-zero pointer also gets its byte +0x26
                // cleared, after a reload, since V0 was reused.
                if (c.V0 == 0u)
                {
                    // addu $s0, $s2, $v1
                    lhs = c.S2;
                    rhs = c.V1;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
                }
                else
                {
                    // addu $s0, $s2, $v1
                    lhs = c.S2;
                    rhs = c.V1;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 3, c.S0, lhs, rhs);
                    // lui $at, 0x1
                    c.At = 65536u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // addu $at, $s1, $at
                    lhs = c.S1;
                    rhs = c.At;
                    c.At = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                    // lw $v0, -0x0CF0($at)
                    addr = c.At - 3312u;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    // sb $zero, 0x26($v0)
                    ps.WriteU8(c.V0 + 38u, (byte)(0));
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 38u, 0u);
                }
                // addiu $v0, $zero, -0x1F40
                c.V0 = 4294959296u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                // sw $v0, 0x0004($s4)
                ps.WriteU32(c.S4 + 4u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 4u, c.V0);
                // addiu $v0, $zero, 0x3C0
                c.V0 = 960u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)960, c.V0, 0u);
                // sw $zero, 0x0($s4)
                ps.WriteU32(c.S4, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0u);
                // sw $v0, 0x0008($s4)
                ps.WriteU32(c.S4 + 8u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S4 + 8u, c.V0);
                // lw $a0, 0x0278($s0)
                addr = c.S0 + 632u;
                c.A0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                // or $a1, $s4, $zero
                c.A1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                // or $a2, $s5, $zero
                c.A2 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                // addiu $a0, $a0, 0x80
                prev = c.A0;
                c.A0 = c.A0 + 128u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)128, c.A0, prev);
                // RA is what the callee sees as its return address. Calls overwrite it, which is
                // why the saved RA is restored only after the last call.
                c.RA = 0x8012043Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ApplyTransposeMatrixLV(c, m);
                // lw $v0, 0x0278($s0)
                addr = c.S0 + 632u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // lw $v1, 0x0000($s5)
                addr = c.S5;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // lw $v0, 0x00A8($v0)
                addr = c.V0 + 168u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // addu $v0, $v0, $v1
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sw $v0, -0x1068($at)
                ps.WriteU32(c.At - 4200u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 4200u, c.V0);
                // lw $v0, 0x0278($s0)
                addr = c.S0 + 632u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // lui $v1, 0x801E
                c.V1 = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // lw $v1, -0x3140($v1)
                addr = c.V1 - 12608u;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // lw $v0, 0x00AC($v0)
                addr = c.V0 + 172u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // addu $v0, $v0, $v1
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sw $v0, -0x1064($at)
                ps.WriteU32(c.At - 4196u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 4196u, c.V0);
                // lw $v0, 0x0278($s0)
                addr = c.S0 + 632u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // lui $v1, 0x801E
                c.V1 = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // lw $v1, -0x313C($v1)
                addr = c.V1 - 12604u;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // lw $v0, 0x00B0($v0)
                addr = c.V0 + 176u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // addiu $s3, $s3, 0x1
                prev = c.S3;
                // S3 counts the finished pass here, mid-body. The check at the top of the next
                // pass uses it.
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, prev);
                // addiu $a2, $zero, 0x8
                c.A2 = 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)8, c.A2, 0u);
                // addu $v0, $v0, $v1
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sw $v0, -0x1060($at)
                ps.WriteU32(c.At - 4192u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 4192u, c.V0);
                // lw $a1, 0x0278($s0)
                addr = c.S0 + 632u;
                c.A1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                // ori $s0, $zero, 0xEF88
                c.S0 = 61320u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)61320, c.S0, 0u);
                // addu $s0, $s1, $s0
                lhs = c.S1;
                rhs = c.S0;
                c.S0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 17, 16, c.S0, lhs, rhs);
                // or $a0, $s0, $zero
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // addiu $a1, $a1, 0xA0
                prev = c.A1;
                c.A1 = c.A1 + 160u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)160, c.A1, prev);
                // jal 0x800EA0B0
                c.RA = 0x801204C0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // lw $a0, -0x0D50($at)
                addr = c.At - 3408u;
                c.A0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                // or $a1, $s0, $zero
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                // addiu $a2, $zero, 0x8
                c.A2 = 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)8, c.A2, 0u);
                // lui $v0, 0x801E
                c.V0 = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // addiu $v0, $v0, -0x3138
                prev = c.V0;
                // Table at 0x801E0000 - 0x3138 = 0x801DCEC8. For idx 3, A0 = 0x801DCEE0.
                c.V0 = c.V0 - 12600u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12600), c.V0, prev);
                // sll $a0, $a0, 3
                prev = c.A0;
                c.A0 = c.A0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, prev);
                // addu $a0, $a0, $v0
                lhs = c.A0;
                rhs = c.V0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                // jal 0x800EA0B0
                c.RA = 0x801204E8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // lw $a0, -0x0D50($at)
                addr = c.At - 3408u;
                c.A0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                // or $a1, $s0, $zero
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                // addiu $a2, $zero, 0x8
                c.A2 = 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)8, c.A2, 0u);
                // lui $v0, 0x801E
                c.V0 = 2149449728u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // addiu $v0, $v0, -0x3098
                prev = c.V0;
                // Table at 0x801DCF68, 0xA0 (160) bytes past the one above. For idx 3, A0 =
                // 0x801DCF80.
                c.V0 = c.V0 - 12440u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-12440), c.V0, prev);
                // sll $a0, $a0, 3
                prev = c.A0;
                c.A0 = c.A0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, prev);
                // addu $a0, $a0, $v0
                lhs = c.A0;
                rhs = c.V0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                // jal 0x800EA0B0
                c.RA = 0x80120510u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                // ori $v0, $zero, 0x11C
                c.V0 = 284u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)284, c.V0, 0u);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sh $v0, -0x1078($at)
                ps.WriteU16(c.At - 4216u, (ushort)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 4216u, c.V0);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sh $zero, -0x1050($at)
                ps.WriteU16(c.At - 4176u, (ushort)(0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 4176u, 0u);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sh $zero, -0x104E($at)
                ps.WriteU16(c.At - 4174u, (ushort)(0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 4174u, 0u);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sh $zero, -0x104C($at)
                ps.WriteU16(c.At - 4172u, (ushort)(0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 4172u, 0u);
                // lui $at, 0x1
                c.At = 65536u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // addu $at, $s1, $at
                lhs = c.S1;
                rhs = c.At;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 17, 1, c.At, lhs, rhs);
                // sw $zero, -0x0CEC($at)
                ps.WriteU32(c.At - 3308u, (uint)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 3308u, 0u);
                // addiu $s1, $s1, 0x03AC
                prev = c.S1;
                // Steps S1 to the next block; S3 was already advanced above.
                c.S1 = c.S1 + 940u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)940, c.S1, prev);
            }
            // lui $at, 0x1
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $s2, $at
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // lw $v0, 0x42E0($at)
            addr = c.At + 17120u;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // lui $at, 0x1
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $s2, $at
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // sw $v0, 0x23CC($at)
            ps.WriteU32(c.At + 9164u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 9164u, c.V0);
            // lui $at, 0x1
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $s2, $at
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // lw $v0, 0x42E0($at)
            addr = c.At + 17120u;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // lui $at, 0x1
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $s2, $at
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // sw $v0, 0x4070($at)
            ps.WriteU32(c.At + 16496u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 16496u, c.V0);
            // addiu $v0, $zero, 0x14
            c.V0 = 20u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)20, c.V0, 0u);
            // lui $at, 0x1
            c.At = 65536u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $s2, $at
            lhs = c.S2;
            rhs = c.At;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, lhs, rhs);
            // sw $v0, -0x830($at)
            ps.WriteU32(c.At - 2096u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 2096u, c.V0);
            // jal 0x8012E35C
            c.RA = 0x801205A0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Runs after the per-racer and counter writes above.
            func_8012E35C(c, m);
            // or $a0, $zero, $zero
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            // or $a1, $zero, $zero
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x801205ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SsUtSetReverbDepth(c, m);
            // addiu $a0, $zero, 0x5
            c.A0 = 5u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)5, c.A0, 0u);
            // jal 0x801295C8
            c.RA = 0x801205B4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801295C8(c, m);
            // jal 0x801289DC
            c.RA = 0x801205BCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801289DC(c, m);
            // lw $ra, 0x0064($sp)
            addr = c.SP + 0x0064u;
            c.RA = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            // lw $fp, 0x0060($sp)
            addr = c.SP + 0x0060u;
            c.FP = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c.FP);
            // lw $s7, 0x005C($sp)
            addr = c.SP + 0x005Cu;
            c.S7 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
            // lw $s6, 0x0058($sp)
            addr = c.SP + 0x0058u;
            c.S6 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
            // lw $s5, 0x0054($sp)
            addr = c.SP + 0x0054u;
            c.S5 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            // lw $s4, 0x0050($sp)
            addr = c.SP + 0x0050u;
            c.S4 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            // lw $s3, 0x004C($sp)
            addr = c.SP + 0x004Cu;
            c.S3 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            // lw $s2, 0x0048($sp)
            addr = c.SP + 0x0048u;
            c.S2 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            // lw $s1, 0x0044($sp)
            addr = c.SP + 0x0044u;
            c.S1 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            // lw $s0, 0x0040($sp)
            addr = c.SP + 0x0040u;
            c.S0 = ps.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            // addiu $sp, $sp, 0x0068
            prev = c.SP;
            c.SP = c.SP + 104u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)104, c.SP, prev);
        }
    }
}
