using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801193EC(CpuContext c, IMemory m)
        {
            // The routine needs the concrete PSMemory; passing any other IMemory throws
            // InvalidCastException here.
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x801193ECu);
            // The pre-adjust stack pointer is kept so the tracking call can record the source
            // value of the subtraction.
            uint OLD_SP = c.SP;
            uint src;
            c.SP = OLD_SP - 0x30; // addiu $sp, $sp, -0x30
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-0x30), c.SP, OLD_SP);
            
            // RA and S0 to S4 go into the top of the 0x30-byte frame. The epilogue reloads them
            // from the same offsets, so the two lists must stay in step. The 0x10 and 0x14 slots
            // are left free for outgoing stack arguments.
            ps.WriteU32(c.SP + 0x2C, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x2C, c.RA);
            ps.WriteU32(c.SP + 0x28, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x28, c.S4);
            ps.WriteU32(c.SP + 0x24, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x24, c.S3);
            ps.WriteU32(c.SP + 0x20, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x20, c.S2);
            ps.WriteU32(c.SP + 0x1C, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x1C, c.S1);
            ps.WriteU32(c.SP + 0x18, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x18, c.S0);
            c.V0 = ps.ReadU8(c.A1); // lbu $v0, 0x0($a1)
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.S1 = c.A0; // or $s1, $a0, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            c.V1 = 9; // ori $v1, $zero, 0x9
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)9, c.V1, 0u);
            src = c.V0;
            c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xff
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xFF, c.V0, src);
            // Item type 9 keeps its draw index at offset 4. Every other type keeps it at offset
            // 0x14.
            if (c.V0 != c.V1) goto L_8011942C;
            c.S3 = c.A2; // or $s3, $a2, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
            c.V0 = ps.ReadU16(c.A1 + 0x4); // lhu $v0, 0x4($a1)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A1 + 0x4, c.V0);
            src = c.V0;
            c.V0 = c.V0 & 0xFFFF; // andi $v0, $v0, 0xffff
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xFFFF, c.V0, src);
            goto L_80119434;
            L_8011942C:
            c.S3 = c.A2; // or $s3, $a2, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
            c.V0 = ps.ReadU16(c.A1 + 0x14); // lhu $v0, 0x14($a1)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.A1 + 0x14, c.V0);
            src = c.V0;
            c.V0 = c.V0 & 0xFFFF; // andi $v0, $v0, 0xffff
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xFFFF, c.V0, src);
            L_80119434:
            c.V1 = c.V0 - 0x1; // addiu $v1, $v0, -0x1
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)(-1), c.V1, c.V0);
            // The compare is unsigned, so an index of 0 wraps to 0xFFFFFFFF and is rejected. Only
            // indices 1 to 5 reach the table.
            c.V0 = (c.V1 < 0x5u) ? 1u : 0u; // sltiu $v0, $v1, 0x5
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, (ushort)5, c.V0, c.V1);
            bool inTable = c.V0 != 0;
            c.V0 = c.V1 << 2; // sll $v0, $v1, 2
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, c.V1);
            if (!inTable) goto L_Epilogue;
            
            // Table base is 0x800E0000 - 0x1158 = 0x800DEEA8, with 4-byte entries. For example,
            // index 3 reads its target from 0x800DEEB0.
            c.At = 0x800E0000; // lui $at, 0x800e
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // addu $at, $at, $v0
            src = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, src, c.V0);
            // lw $v0, -0x1158($at)
            c.V0 = ps.ReadU32(c.At - 0x1158);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.At - 0x1158, c.V0);
            
            // Each known table target maps to a label inside this routine. Any other address is
            // run through the dispatcher with the current register state.
            switch (c.V0)
            {
                case 0x80119460: goto L_80119460;
                case 0x8011947C: goto L_8011947C;
                case 0x80119494: goto L_80119494;
                case 0x801194B0: goto L_801194B0;
                case 0x801194DC: goto L_801194DC;
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // The four table entries that fall through to func_801141C0 differ only in the record
            // base (0x1A58 or 0x1980) and in A2 (0 or 1). A1 still holds the item pointer on this
            // path.
            L_80119460:;
            c.V0 = ps.ReadU32(c.S1 + 0x1C84); // lw $v0, 0x1c84($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C84, c.V0);
            ps.WriteU32(c.SP + 0x10, c.V0); // sw $v0, 0x10($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.V0 = ps.ReadU32(c.S1 + 0x1C88); // lw $v0, 0x1c88($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C88, c.V0);
            c.A0 = c.S1 + 0x1A58; // addiu $a0, $s1, 0x1a58
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, (short)0x1A58, c.A0, c.S1);
            c.A2 = 0x0; // or $a2, $zero, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            goto L_CallCommon;
            L_8011947C:
            c.V0 = ps.ReadU32(c.S1 + 0x1C84); // lw $v0, 0x1c84($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C84, c.V0);
            ps.WriteU32(c.SP + 0x10, c.V0); // sw $v0, 0x10($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.V0 = ps.ReadU32(c.S1 + 0x1C88); // lw $v0, 0x1c88($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C88, c.V0);
            c.A0 = c.S1 + 0x1A58; // addiu $a0, $s1, 0x1a58
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, (short)0x1A58, c.A0, c.S1);
            goto L_SetA2One;
            L_80119494:
            c.V0 = ps.ReadU32(c.S1 + 0x1C84); // lw $v0, 0x1c84($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C84, c.V0);
            ps.WriteU32(c.SP + 0x10, c.V0); // sw $v0, 0x10($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.V0 = ps.ReadU32(c.S1 + 0x1C88); // lw $v0, 0x1c88($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C88, c.V0);
            c.A0 = c.S1 + 0x1980; // addiu $a0, $s1, 0x1980
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, (short)0x1980, c.A0, c.S1);
            c.A2 = 0x0; // or $a2, $zero, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            goto L_CallCommon;
            L_801194B0:
            c.V0 = ps.ReadU32(c.S1 + 0x1C84); // lw $v0, 0x1c84($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C84, c.V0);
            ps.WriteU32(c.SP + 0x10, c.V0); // sw $v0, 0x10($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.V0 = ps.ReadU32(c.S1 + 0x1C88); // lw $v0, 0x1c88($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 0x1C88, c.V0);
            c.A0 = c.S1 + 0x1980; // addiu $a0, $s1, 0x1980
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, (short)0x1980, c.A0, c.S1);
            L_SetA2One:;
            c.A2 = 0x1; // ori $a2, $zero, 0x1
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
            L_CallCommon:;
            
            c.A3 = c.S3; // or $a3, $s3, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
            // The 0x1C84 value sits in the fifth-argument slot at sp+0x10 and the 0x1C88 value in
            // the sixth at sp+0x14. A3 carries the caller's original A2.
            ps.WriteU32(c.SP + 0x14, c.V0); // sw $v0, 0x14($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14, c.V0);
            // RA is set first so the callee sees the same return address the game code would.
            c.RA = 0x801194D4; // jal 0x801141C0
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801141C0(c, m);

            goto L_Epilogue;
            L_801194DC:;
            
            c.A0 = c.A1; // or $a0, $a1, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            // Entry 5 passes the item as A0 and the 0x1270 block as A1 to func_801135B0. The loop
            // below then reads that block.
            c.A1 = c.S1 + 0x1270; // addiu $a1, $s1, 0x1270
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)0x1270, c.A1, c.S1);
            c.A2 = 0x1; // ori $a2, $zero, 0x1
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, 0u);
            c.RA = 0x801194EC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801135B0(c, m);
            // S registers are used for the loop state because they survive the calls made inside
            // the loop. A registers do not, which is why each pass reloads them.
            c.S2 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            c.S4 = 0x80;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)0x80, c.S4, 0u);
            c.S0 = c.S1; // or $s0, $s1, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
        L4:
            ExecutionTrace.Block(0x801194F8u);
            // Polling at the loop head lets pending interrupts be serviced on this backward jump.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = c.S0 + 0x1D4; // addiu $a0, $s0, 0x1d4
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)0x1D4, c.A0, c.S0);
            c.A1 = 0x0; // or $a1, $zero, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0x0; // or $a2, $zero, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.A3 = 0x0; // or $a3, $zero, $zero
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.V0 = 0x4; // ori $v0, $zero, 0x4
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, 0u);
            ps.WriteU8(c.S0 + 0x1C3, (byte)(c.V0 & 0xFF)); // sb $v0, 0x1c3($s0)
            // Byte stores carry no precise geometry, so the tracker only invalidates those
            // addresses.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1C3, c.V0);
            c.V0 = 0x64; // ori $v0, $zero, 0x64
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x64, c.V0, 0u);
            ps.WriteU8(c.S0 + 0x1C7, (byte)(c.V0 & 0xFF)); // sb $v0, 0x1c7($s0)
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1C7, c.V0);
            // The same 0x80 value goes into all three bytes at 0x1C4 to 0x1C6.
            ps.WriteU8(c.S0 + 0x1C4, (byte)(c.S4 & 0xFF)); // sb $s4, 0x1c4($s0)
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1C4, c.S4);
            ps.WriteU8(c.S0 + 0x1C5, (byte)(c.S4 & 0xFF)); // sb $s4, 0x1c5($s0)
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1C5, c.S4);
            ps.WriteU8(c.S0 + 0x1C6, (byte)(c.S4 & 0xFF)); // sb $s4, 0x1c6($s0)
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1C6, c.S4);
            ps.WriteU32(c.SP + 0x10, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x10, 0u);
            c.RA = 0x8011952C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetDrawMode(c, m);
            // The source is a signed halfword, but ReadU16 zero-extends. Only the low bits are
            // stored afterwards, so the stored bytes are the same either way.
            c.V0 = ps.ReadU16(c.S1 + 0x1270); // lh $v0, 0x1270($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S1 + 0x1270, c.V0);
            ps.WriteU8(c.S0 + 0x1CC, (byte)(c.V0 & 0xFF)); // sb $v0, 0x1cc($s0)
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1CC, c.V0);
            c.V0 = ps.ReadU16(c.S1 + 0x1272); // lh $v0, 0x1272($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S1 + 0x1272, c.V0);
            ps.WriteU8(c.S0 + 0x1CD, (byte)(c.V0 & 0xFF)); // sb $v0, 0x1cd($s0)
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x1CD, c.V0);
            c.V0 = ps.ReadU32(c.S3); // lw $v0, 0x0($s3)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S3, c.V0);
            c.V1 = ps.ReadU32(c.S1 + 0x127C); // lw $v1, 0x127c($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 0x127C, c.V1);
            c.A0 = ps.ReadU32(c.S1 + 0x1C84); // lw $a0, 0x1c84($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 0x1C84, c.A0);
            src = c.V0;
            c.V0 = c.V0 + c.V1; // addu $v0, $v0, $v1
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, src, c.V1);
            src = c.V0;
            // The shift is arithmetic, so negative sums round toward minus infinity. For example,
            // -33 >> 5 gives -2.
            c.V0 = (uint)((int)c.V0 >> 5); // sra $v0, $v0, 5
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, src);
            src = c.V0;
            c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, src, c.A0);
            // X = (([S3] + [0x127C]) >> 5) + [0x1C84]. For example, 0x200 + 0x40 = 0x240, which >>
            // 5 gives 18; with 0x1C84 = 160 the result is 178.
            ps.WriteU16(c.S0 + 0x1C8, (ushort)c.V0); // sh $v0, 0x1c8($s0)
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x1C8, c.V0);
            c.V1 = ps.ReadU32(c.S1 + 0x1C88); // lw $v1, 0x1c88($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 0x1C88, c.V1);
            c.V0 = ps.ReadU32(c.S3 + 0x8); // lw $v0, 0x8($s3)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S3 + 0x8, c.V0);
            c.A0 = ps.ReadU32(c.S1 + 0x1280); // lw $a0, 0x1280($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 0x1280, c.A0);
            c.A1 = ps.ReadU32(c.S1 + 0x1C88); // lw $a1, 0x1c88($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.S1 + 0x1C88, c.A1);
            src = c.V1;
            c.V1 = c.V1 << 1; // sll $v1, $v1, 1
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, src);
            src = c.V0;
            c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, src, c.A0);
            src = c.V0;
            c.V0 = (uint)((int)c.V0 >> 5); // sra $v0, $v0, 5
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, src);
            src = c.V0;
            c.V0 = c.V0 + c.A1; // addu $v0, $v0, $a1
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, src, c.A1);
            src = c.V1;
            // Y = 2*[0x1C88] - ((([S3+8] + [0x1280]) >> 5) + [0x1C88]), which reduces to [0x1C88]
            // minus the scaled value. For example, with 0x1C88 = 120 and a scaled 8, Y = 240 - 128
            // = 112.
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, src, c.V0);
            ps.WriteU16(c.S0 + 0x1CA, (ushort)c.V1); // sh $v1, 0x1ca($s0)
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x1CA, c.V1);
            c.V0 = ps.ReadU16(c.S1 + 0x1274); // lh $v0, 0x1274($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S1 + 0x1274, c.V0);
            ps.WriteU16(c.S0 + 0x1D0, (ushort)c.V0); // sh $v0, 0x1d0($s0)
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x1D0, c.V0);
            c.V0 = ps.ReadU16(c.S1 + 0x1276); // lh $v0, 0x1276($s1)
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S1 + 0x1276, c.V0);
            src = c.S2;
            c.S2 = c.S2 + 0x1; // addiu $s2, $s2, 0x1
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)1, c.S2, src);
            ps.WriteU16(c.S0 + 0x1D2, (ushort)c.V0); // sh $v0, 0x1d2($s0)
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x1D2, c.V0);
            // The compare is signed. S2 is 1 after the first pass and 2 after the second, so
            // exactly two records are filled: at S1 and at S1 + 0x8AC.
            c.V0 = (uint)((int)c.S2 < 0x2 ? 1 : 0); // slti $v0, $s2, 0x2
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, (short)2, c.V0, c.S2);
            if (c.V0 == 0) goto L2;
            src = c.S0;
            c.S0 = c.S0 + 0x8AC; // addiu $s0, $s0, 0x8ac
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x8AC, c.S0, src);
            goto L4;
            // The stride is still added after the last pass. The epilogue then reloads S0, so this
            // value is never read.
            L2:;
            src = c.S0;
            c.S0 = c.S0 + 0x8AC; // addiu $s0, $s0, 0x8ac
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)0x8AC, c.S0, src);
            L_Epilogue:;
            c.RA = ps.ReadU32(c.SP + 0x2C); // lw $ra, 0x2c($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x2C, c.RA);
            c.S4 = ps.ReadU32(c.SP + 0x28); // lw $s4, 0x28($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x28, c.S4);
            c.S3 = ps.ReadU32(c.SP + 0x24); // lw $s3, 0x24($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x24, c.S3);
            c.S2 = ps.ReadU32(c.SP + 0x20); // lw $s2, 0x20($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x20, c.S2);
            c.S1 = ps.ReadU32(c.SP + 0x1C); // lw $s1, 0x1c($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x1C, c.S1);
            c.S0 = ps.ReadU32(c.SP + 0x18); // lw $s0, 0x18($sp)
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x18, c.S0);
            src = c.SP;
            c.SP = c.SP + 0x30; // addiu $sp, $sp, 0x30
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x30, c.SP, src);
        }
    }
}
