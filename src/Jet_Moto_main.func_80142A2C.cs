/*
 * Copies fixed fields from a record addressed by S0 into a record addressed by S1, then unwinds a
 * stack frame that the caller built. func_80142A2C moves three bytes and four halfwords.
 * func_80142A84 first calls func_800E7824, and calls func_800E2664 with a fixed address if that
 * returned 2; it then moves twelve bytes and four halfwords. Both put a constant in V0, reload RA,
 * S1 and S0 from the 0x20-byte frame at SP, and pop it, so the saved values must already sit at
 * SP+0x10, 0x14 and 0x18 on entry. When PGXP CPU tracking is on, each register or memory write is
 * mirrored to PgxpCpu so its precision data stays in step.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled {

    public static partial class Jet_Moto_main {

        /// <summary>
        /// Copies bytes S0+4..6 to S1+0x10..0x12 and halfwords S0+8..0xE to S1+0x68..0x6E, then
        /// returns 0x10 in V0. Each destination offset is fixed, so S1 must point at a record at
        /// least 0x70 bytes long.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80142A2C(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if any IMemory other than PSMemory is passed
            // in.
            var mem = (PSMemory)m;
            // Records the guest entry address for tracing before any memory is touched.
            ExecutionTrace.Enter(0x80142A2Cu);
            // lbu $v0, 0x4($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x4u);
            // A byte load carries no PGXP precision, so tracking for register 2 (V0) is dropped
            // rather than propagated.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x10($s1)
            mem.WriteU8(c.S1 + 0x10u, unchecked((byte)(uint)(c.V0)));
            // The destination byte's tracking is dropped the same way. The value is already
            // zero-extended from a byte, so the truncating cast loses nothing.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x10u, c.V0);

            // lbu $v0, 0x5($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x5u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x11($s1)
            mem.WriteU8(c.S1 + 0x11u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x11u, c.V0);

            // lbu $v0, 0x6($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x6u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x12($s1)
            mem.WriteU8(c.S1 + 0x12u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x12u, c.V0);

            // lhu $v0, 0x8($s0)
            var a_med4 = c.S0 + 0x8u;
            c.V0 = (uint)mem.ReadU16(a_med4);
            // Halfword loads use Lh tracking, so precision data follows the value from S0+8 into
            // V0 and on to S1+0x68 through the matching Sh.
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)2, a_med4, (uint)c.V0);
            // sh $v0, 0x68($s1)
            mem.WriteU16(c.S1 + 0x68u, unchecked((ushort)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)2, c.S1 + 0x68u, (uint)c.V0);

            // lhu $v0, 0xa($s0)
            var a_med5 = c.S0 + 0xau;
            c.V0 = (uint)mem.ReadU16(a_med5);
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)2, a_med5, (uint)c.V0);
            // sh $v0, 0x6a($s1)
            mem.WriteU16(c.S1 + 0x6au, unchecked((ushort)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)2, c.S1 + 0x6au, (uint)c.V0);

            // lhu $v0, 0xc($s0)
            var a_med6 = c.S0 + 0xcu;
            c.V0 = (uint)mem.ReadU16(a_med6);
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)2, a_med6, (uint)c.V0);
            // sh $v0, 0x6c($s1)
            mem.WriteU16(c.S1 + 0x6cu, unchecked((ushort)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)2, c.S1 + 0x6cu, (uint)c.V0);

            // lhu $v1, 0xe($s0)
            var a_med7 = c.S0 + 0xeu;
            // The last halfword goes through V1 so that V0 can take the return value before the
            // store. The store below still writes V1.
            c.V1 = (uint)mem.ReadU16(a_med7);
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)3, a_med7, (uint)c.V1);
            // i_med8 stands for the value of the zero register and is handed to PGXP as the Ori
            // source operand.
            var i_med8 = 0u;
            // The return value 0x10 is the end offset of the last source field read (0xE + 2).
            c.V0 = ((0x0000u << 16) | 0x0010u); // ori v0,zero,0x10
            if (Pgxp.CpuTracking) PgxpCpu.Ori((int)2, (int)0, (ushort)(0x10u), c.V0, i_med8);
            // sh $v1, 0x6e($s1)
            mem.WriteU16(c.S1 + 0x6eu, unchecked((ushort)(uint)(c.V1)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)3, c.S1 + 0x6eu, (uint)c.V1);

            // lw $ra, 0x18($sp)
            var a_med9 = c.SP + 0x18u;
            // The reloads of RA, S1 and S0 are relative to the current SP, so they must all finish
            // before SP is raised by 0x20.
            c.RA = (uint)mem.ReadU32(a_med9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw((int)31, a_med9, (uint)c.RA);
            // lw $s1, 0x14($sp)
            var a_med10 = c.SP + 0x14u;
            c.S1 = (uint)mem.ReadU32(a_med10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw((int)17, a_med10, (uint)c.S1);
            // lw $s0, 0x10($sp)
            var a_med11 = c.SP + 0x10u;
            c.S0 = (uint)mem.ReadU32(a_med11);
            if (Pgxp.CpuTracking) PgxpCpu.Lw((int)16, a_med11, (uint)c.S0);
            // oldSp keeps the pre-increment value so that Addi tracking sees both the source and
            // the result of the stack pop.
            var oldSp = c.SP;
            // addiu $sp, $sp, 0x20
            c.SP = (uint)(c.SP + 0x20u);
            // Register 29 is SP. The immediate 0x20 fits in a short, so the masked cast keeps it
            // positive.
            if (Pgxp.CpuTracking) PgxpCpu.Addi((int)29, (int)29, (short)(0x20u & 0xFFFFu), c.SP, oldSp);
            // jr $ra
            return;
        }

        /// <summary>
        /// Calls func_800E7824, and if it returned 2, calls func_800E2664 with A0 = 0x8009F868. It
        /// then copies twelve bytes at the same offsets within S0 and S1, and halfwords
        /// S0+0x14..0x1A to S1+0x68..0x6E, and returns 0x1C in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80142A84(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80142A84u);
            // jal func_800E7824
            // nop

            c.RA = 0x80142A8Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const((int)31, c.RA);
            // RA was set to 0x80142A8C, the address after the jal and its delay slot, so the
            // callee sees the return address it would have on hardware.
            func_800E7824(c, m);
            // ori $v1, $zero, 0x2
            var i_med12 = 0u;
            // V1 = 2 is the value that func_800E7824's result in V0 is compared against. Any other
            // result skips the block.
            c.V1 = ((0x0000u << 16) | 0x0002u); // ori v1,zero,0x2
            if (Pgxp.CpuTracking) PgxpCpu.Ori((int)3, (int)0, (ushort)(0x2u), c.V1, i_med12);
            // bne $v0, $v1
            if (c.V0 == c.V1) {
                // lui $a0, 0x800a
                c.A0 = unchecked((uint)((int)(0x800au << 16)));
                if (Pgxp.CpuTracking) PgxpCpu.Lui((int)4, c.A0);
                // addiu $a0, $a0, -0x798
                var patt4 = c.A0;
                // 0xF868 sign-extends to -0x798, so A0 = 0x800A0000 - 0x798 = 0x8009F868.
                c.A0 = (uint)(c.A0 + unchecked((uint)(short)unchecked((short)0xf868)));
                if (Pgxp.CpuTracking) PgxpCpu.Addi((int)4, (int)4, unchecked((short)(unchecked((short)0xf868))), c.A0, patt4);
                // jal func_800E2664
                // nop

                c.RA = 0x80142AA8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const((int)31, c.RA);
                // Whatever this call leaves in V0 is discarded, because the copy below reloads V0
                // straight away.
                func_800E2664(c, m);
            }
            // lbu $v0, 0x4($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x4u);
            // The copy relies on S0 and S1 surviving both calls, since they are callee-saved
            // registers under the MIPS calling convention.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x4($s1)
            mem.WriteU8(c.S1 + 0x4u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x4u, c.V0);

            // lbu $v0, 0x5($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x5u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x5($s1)
            mem.WriteU8(c.S1 + 0x5u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x5u, c.V0);

            // lbu $v0, 0x6($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x6u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x6($s1)
            mem.WriteU8(c.S1 + 0x6u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x6u, c.V0);

            // lbu $v0, 0x8($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x8u);
            // Bytes move in groups of three at offsets 4..6, 8..A, C..E and 10..12, with the same
            // offset in both records. Offsets 7, 0xB and 0xF are never written.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x8($s1)
            mem.WriteU8(c.S1 + 0x8u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x8u, c.V0);

            // lbu $v0, 0x9($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x9u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x9($s1)
            mem.WriteU8(c.S1 + 0x9u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x9u, c.V0);

            // lbu $v0, 0xa($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0xau);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0xa($s1)
            mem.WriteU8(c.S1 + 0xau, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xau, c.V0);

            // lbu $v0, 0xc($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0xcu);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0xc($s1)
            mem.WriteU8(c.S1 + 0xcu, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xcu, c.V0);

            // lbu $v0, 0xd($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0xdu);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0xd($s1)
            mem.WriteU8(c.S1 + 0xdu, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xdu, c.V0);

            // lbu $v0, 0xe($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0xeu);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0xe($s1)
            mem.WriteU8(c.S1 + 0xeu, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xeu, c.V0);

            // lbu $v0, 0x10($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x10u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x10($s1)
            mem.WriteU8(c.S1 + 0x10u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x10u, c.V0);

            // lbu $v0, 0x11($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x11u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x11($s1)
            mem.WriteU8(c.S1 + 0x11u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x11u, c.V0);

            // lbu $v0, 0x12($s0)
            c.V0 = (uint)mem.ReadU8(c.S0 + 0x12u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate((int)2);
            // sb $v0, 0x12($s1)
            mem.WriteU8(c.S1 + 0x12u, unchecked((byte)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x12u, c.V0);

            // lhu $v0, 0x14($s0)
            var a_med13 = c.S0 + 0x14u;
            // These halfwords fill the same S1+0x68..0x6E slots that func_80142A2C fills from
            // S0+8..0xE. The destination layout is shared while the source layout differs.
            c.V0 = (uint)mem.ReadU16(a_med13);
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)2, a_med13, (uint)c.V0);
            // sh $v0, 0x68($s1)
            mem.WriteU16(c.S1 + 0x68u, unchecked((ushort)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)2, c.S1 + 0x68u, (uint)c.V0);

            // lhu $v0, 0x16($s0)
            var a_med14 = c.S0 + 0x16u;
            c.V0 = (uint)mem.ReadU16(a_med14);
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)2, a_med14, (uint)c.V0);
            // sh $v0, 0x6a($s1)
            mem.WriteU16(c.S1 + 0x6au, unchecked((ushort)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)2, c.S1 + 0x6au, (uint)c.V0);

            // lhu $v0, 0x18($s0)
            var a_med15 = c.S0 + 0x18u;
            c.V0 = (uint)mem.ReadU16(a_med15);
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)2, a_med15, (uint)c.V0);
            // sh $v0, 0x6c($s1)
            mem.WriteU16(c.S1 + 0x6cu, unchecked((ushort)(uint)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)2, c.S1 + 0x6cu, (uint)c.V0);

            // lhu $v1, 0x1a($s0)
            var a_med16 = c.S0 + 0x1au;
            // As in func_80142A2C, the final halfword goes through V1 so V0 is free for the return
            // value.
            c.V1 = (uint)mem.ReadU16(a_med16);
            if (Pgxp.CpuTracking) PgxpCpu.Lh((int)3, a_med16, (uint)c.V1);
            var i_med17 = 0u;
            // The return value 0x1C again equals the end of the last source field read (0x1A + 2).
            c.V0 = ((0x0000u << 16) | 0x001cu); // ori v0,zero,0x1c
            if (Pgxp.CpuTracking) PgxpCpu.Ori((int)2, (int)0, (ushort)(0x1cu), c.V0, i_med17);
            // sh $v1, 0x6e($s1)
            mem.WriteU16(c.S1 + 0x6eu, unchecked((ushort)(uint)(c.V1)));
            if (Pgxp.CpuTracking) PgxpCpu.Sh((int)3, c.S1 + 0x6eu, (uint)c.V1);

            // lw $ra, 0x18($sp)
            var a_med18 = c.SP + 0x18u;
            // The epilogue matches func_80142A2C's: it reloads RA, S1 and S0 from the caller-built
            // frame before popping it.
            c.RA = (uint)mem.ReadU32(a_med18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw((int)31, a_med18, (uint)c.RA);
            // lw $s1, 0x14($sp)
            var a_med19 = c.SP + 0x14u;
            c.S1 = (uint)mem.ReadU32(a_med19);
            if (Pgxp.CpuTracking) PgxpCpu.Lw((int)17, a_med19, (uint)c.S1);
            // lw $s0, 0x10($sp)
            var a_med20 = c.SP + 0x10u;
            c.S0 = (uint)mem.ReadU32(a_med20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw((int)16, a_med20, (uint)c.S0);
            // The pre-pop SP is kept for PGXP Addi tracking.
            var oldSp = c.SP;
            // addiu $sp, $sp, 0x20
            c.SP = (uint)(c.SP + 0x20u);
            // After this, SP points past the 0x20-byte frame, and control returns through the C#
            // return rather than by jumping to RA.
            if (Pgxp.CpuTracking) PgxpCpu.Addi((int)29, (int)29, (short)(0x20u & 0xFFFFu), c.SP, oldSp);
            // jr $ra
            return;
        }
    }
}
