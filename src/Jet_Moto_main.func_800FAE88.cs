/*
 * Combines an object's vector and matrices with those of a linked block by calling the GTE matrix
 * routines, working on an explicit MIPS register context and emulated RAM. The object pointer
 * arrives in A0 and is kept in S0, the A1 output buffer is kept in S4, and the A2 flag is kept in
 * S3. A three-word vector is built on the stack from the block reached through S0+16 plus offsets
 * at S0+168. That vector goes to func_800FAFE4, and the word at S0+292 then decides whether the
 * matrix chain runs. Each step is followed by a PgxpCpu call that mirrors it only while
 * Pgxp.CpuTracking is set.
 */
namespace Recompiled;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FAE88(CpuContext c, IMemory m)
    {
        // The cast throws if the memory passed in is not a PSMemory, so callers must supply that
        // type.
        PSMemory ram = (PSMemory)m;
        ExecutionTrace.Enter(0x800FAE88);
        uint param_1_800faddc = c.SP;
        // The 88-byte frame holds several areas. SP+16 to SP+47 is scratch for the transposed
        // matrix, SP+48 to SP+59 is the summed vector, and SP+64 to SP+87 holds the six saved
        // registers.
        c.SP -= 88;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -88, c.SP, param_1_800faddc);
        // S0 to S4 and RA are saved here because the body reuses them and the epilogue restores
        // them. The PGXP calls take MIPS register indices: 2 is v0, 16 to 20 are s0 to s4, 29 is
        // sp and 31 is ra.
        ram.WriteU32(c.SP + 64, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 64, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ram.WriteU32(c.SP + 84, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 84, c.RA);
        ram.WriteU32(c.SP + 80, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 80, c.S4);
        ram.WriteU32(c.SP + 76, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 76, c.S3);
        ram.WriteU32(c.SP + 72, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 72, c.S2);
        ram.WriteU32(c.SP + 68, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 68, c.S1);
        // The first vector word is the word at block+20 plus the word at S0+168. For example, 100
        // plus 5 stores 105 at SP+48. The uint sum wraps on overflow without any error.
        uint param_2_800fade4 = c.S0 + 16;
        c.V0 = ram.ReadU32(param_2_800fade4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800fade4, c.V0);
        uint param_2_800fadec = c.V0 + 20;
        c.V0 = ram.ReadU32(param_2_800fadec);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800fadec, c.V0);
        uint param_2_800fadf4 = c.S0 + 168;
        c.V1 = ram.ReadU32(param_2_800fadf4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, param_2_800fadf4, c.V1);
        uint temp_v0_800fadf0 = c.V0;
        uint temp_v1_800fadfc = c.V1;
        c.V0 = temp_v0_800fadf0 + temp_v1_800fadfc;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_800fadf0, temp_v1_800fadfc);
        ram.WriteU32(c.SP + 48, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
        // The second word is block+24 plus S0+172, stored at SP+52.
        uint param_2_800fae14 = c.S0 + 16;
        c.V0 = ram.ReadU32(param_2_800fae14);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800fae14, c.V0);
        uint param_2_800fae1c = c.V0 + 24;
        c.V0 = ram.ReadU32(param_2_800fae1c);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800fae1c, c.V0);
        uint param_2_800fae24 = c.S0 + 172;
        c.V1 = ram.ReadU32(param_2_800fae24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, param_2_800fae24, c.V1);
        uint temp_v0_800fae20 = c.V0;
        uint temp_v1_800fae2c = c.V1;
        c.V0 = temp_v0_800fae20 + temp_v1_800fae2c;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_800fae20, temp_v1_800fae2c);
        ram.WriteU32(c.SP + 52, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 52, c.V0);
        uint param_2_800fae44 = c.S0 + 16;
        c.V0 = ram.ReadU32(param_2_800fae44);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800fae44, c.V0);
        // A1 and A2 move into S4 and S3 before any call, because the calls below overwrite the
        // argument registers.
        c.S4 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 5, c.S4);
        c.S3 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
        uint param_2_800fae54 = c.V0 + 28;
        c.V0 = ram.ReadU32(param_2_800fae54);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800fae54, c.V0);
        // The third word is block+28 plus S0+176, stored at SP+56. This completes the vector at
        // SP+48.
        uint param_2_800fae5c = c.S0 + 176;
        c.V1 = ram.ReadU32(param_2_800fae5c);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, param_2_800fae5c, c.V1);
        uint temp_v0_800fae58_2 = c.SP;
        // S2 keeps the vector's address so the later ApplyMatrixLV call can reuse it after
        // func_800FAFE4 returns.
        c.S2 = c.SP + 48;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 48, c.S2, temp_v0_800fae58_2);
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
        uint temp_v0_800fae58 = c.V0;
        uint temp_v1_800fae68 = c.V1;
        c.V0 = temp_v0_800fae58 + temp_v1_800fae68;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_800fae58, temp_v1_800fae68);
        ram.WriteU32(c.SP + 56, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
        // RA is set to the address after the call site, as a MIPS jal would set it, before the C#
        // call is made. The same pattern repeats before every call below.
        c.RA = 0x800FAF08;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // This call receives A0 equal to S0 (the object) and A1 equal to SP+48. Its V0 result is
        // stored at S0+292.
        func_800FAFE4(c,m);
        ram.WriteU32(c.S0 + 292, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 292, c.V0);
        // When S3 is zero, V0 becomes 1 only in the register and the stored result stands. When S3
        // is nonzero, S0+292 is forced to 1. For example, if func_800FAFE4 returns 0 with S3 equal
        // to 2, the word becomes 1 and the matrix chain still runs.
        if (c.S3 == 0)
        {
            uint temp_v0_800faf80 = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(1), c.V0, temp_v0_800faf80);
        }
        else
        {
            uint temp_v0_800faf8c = 0;
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)(1), c.V0, temp_v0_800faf8c);
            ram.WriteU32(c.S0 + 292, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 292, c.V0);
        }
        // The flag is read back from memory, so the test below sees whichever value was stored
        // last.
        uint param_2_800faf94 = c.S0 + 292;
        c.V0 = ram.ReadU32(param_2_800faf94);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800faf94, c.V0);
        // On zero, only S1 is set and no matrix call is made, so V0 is still 0 at return.
        if (c.V0 == 0)
        {
            uint temp_s1 = c.S0;
            c.S1 = c.S0 + 128;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 16, 128, c.S1, temp_s1);
        }
        else
        {
            uint temp_s1_1 = c.S0;
            c.S1 = c.S0 + 128;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 16, 128, c.S1, temp_s1_1);
            // ApplyMatrixLV is called with three arguments: the matrix at S0+128, the stack vector
            // at SP+48, and S0+20 as the destination.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            uint temp_v0_800fafe0_1 = c.S0;
            c.A2 = c.S0 + 20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, 20, c.A2, temp_v0_800fafe0_1);
            c.RA = 0x800FAF38;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyMatrixLV(c,m);
            // The matrix at S0+128 is transposed into the stack scratch at SP+16.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            uint temp_v0_800fafe0_2 = c.SP;
            c.A1 = c.SP + 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, temp_v0_800fafe0_2);
            c.RA = 0x800FAF44;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            TransposeMatrix(c,m);
            // SetRotMatrix receives the matrix at offset 32 of the block pointed to by S0+16.
            uint param_2_800fafd4 = c.S0 + 16;
            c.A0 = ram.ReadU32(param_2_800fafd4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, param_2_800fafd4, c.A0);
            uint temp_a0_37 = c.A0;
            c.A0 = c.A0 + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 32, c.A0, temp_a0_37);
            c.RA = 0x800FAF50;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c,m);
            uint temp_v0_800fafe0 = c.SP;
            // MulRotMatrix0 is called with the transposed scratch as the first argument and S0+32
            // as the second.
            c.A0 = c.SP + 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, temp_v0_800fafe0);
            uint temp_v0_800fb038 = c.S0;
            c.A1 = c.S0 + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, 32, c.A1, temp_v0_800fb038);
            c.RA = 0x800FAF5C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c,m);
            // With the flag set, two more products run. The block's matrices at +64 and +96 are
            // combined into S0+64 and S0+96. S0+128 is loaded as the rotation again before each of
            // those products.
            if (c.S3 != 0)
            {
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.RA = 0x800FAF6C;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetRotMatrix(c,m);
                uint param_2_800fb068 = c.S0 + 16;
                c.A0 = ram.ReadU32(param_2_800fb068);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, param_2_800fb068, c.A0);
                uint temp_v0_800fb06c_1 = c.S0;
                c.A1 = c.S0 + 64;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, 64, c.A1, temp_v0_800fb06c_1);
                uint temp_a0_38_1 = c.A0;
                c.A0 = c.A0 + 64;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 64, c.A0, temp_a0_38_1);
                c.RA = 0x800FAF7C;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                MulRotMatrix0(c,m);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.RA = 0x800FAF84;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetRotMatrix(c,m);
                uint param_2_800fb0a4 = c.S0 + 16;
                c.A0 = ram.ReadU32(param_2_800fb0a4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, param_2_800fb0a4, c.A0);
                uint temp_v0_800fb0a8 = c.S0;
                c.A1 = c.S0 + 96;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, 96, c.A1, temp_v0_800fb0a8);
                uint temp_a0_39 = c.A0;
                c.A0 = c.A0 + 96;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 96, c.A0, temp_a0_39);
                c.RA = 0x800FAF94;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                MulRotMatrix0(c,m);
            }
            // The transpose of S0+128 is computed into SP+16 again before the final product.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            uint temp_v0_800fb0c4 = c.SP;
            c.A1 = c.SP + 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, temp_v0_800fb0c4);
            c.RA = 0x800FAFA0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            TransposeMatrix(c,m);
            // This is a double indirection. The block's word at +4 points to a second block, and
            // offset 44 of that block is loaded as the rotation.
            uint param_2_800fb0e0 = c.S0 + 16;
            c.V0 = ram.ReadU32(param_2_800fb0e0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, param_2_800fb0e0, c.V0);
            uint param_2_800fb0e8 = c.V0 + 4;
            c.A0 = ram.ReadU32(param_2_800fb0e8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, param_2_800fb0e8, c.A0);
            uint temp_a0_40 = c.A0;
            c.A0 = c.A0 + 44;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 44, c.A0, temp_a0_40);
            c.RA = 0x800FAFB4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c,m);
            uint temp_v0_800fb0f0 = c.SP;
            // The final product goes to the caller's A1 buffer, kept in S4 since entry. This is
            // the only write to that buffer.
            c.A0 = c.SP + 16;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, temp_v0_800fb0f0);
            c.A1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
            c.RA = 0x800FAFC0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c,m);
        }
        // Registers are restored from the frame, and SP is raised by 88 last so every load still
        // addresses the live frame.
        uint param_2_800fb10c = c.SP + 84;
        c.RA = ram.ReadU32(param_2_800fb10c);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, param_2_800fb10c, c.RA);
        uint param_2_800fb110 = c.SP + 80;
        c.S4 = ram.ReadU32(param_2_800fb110);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, param_2_800fb110, c.S4);
        uint param_2_800fb118 = c.SP + 76;
        c.S3 = ram.ReadU32(param_2_800fb118);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, param_2_800fb118, c.S3);
        uint param_2_800fb120 = c.SP + 72;
        c.S2 = ram.ReadU32(param_2_800fb120);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, param_2_800fb120, c.S2);
        uint param_2_800fb128 = c.SP + 68;
        c.S1 = ram.ReadU32(param_2_800fb128);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, param_2_800fb128, c.S1);
        uint param_2_800fb130 = c.SP + 64;
        c.S0 = ram.ReadU32(param_2_800fb130);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, param_2_800fb130, c.S0);
        uint temp_v0_800faf94 = c.SP;
        c.SP += 88;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 88, c.SP, temp_v0_800faf94);
    }
}
