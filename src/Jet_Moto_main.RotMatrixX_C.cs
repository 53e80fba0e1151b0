/*
 * Rotates two rows of a 3x3 matrix of signed 16-bit values in place, using a sign-extended angle
 * taken from the low halfword of A0. A1 holds the matrix address. RotMatrixX_C passes the angle to
 * func_800FC6B8 and then to RotSin. It keeps the first result in S0 and the second in V0, and
 * combines both with the halfwords at offsets 6 through 16, shifting each sum right by 12. The
 * three new values for offsets 6, 8 and 10 are held in the stack frame until offsets 12, 14 and 16
 * have been rebuilt from the old values, and only then copied back. ModBridge supplies the sign
 * extension used for every immediate offset and halfword load, and when Pgxp.CpuTracking is set
 * each step also reports itself to PgxpCpu using MIPS register numbers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using static Recompiled.ModBridge;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Takes the angle in A0 and the matrix address in A1, and leaves that address in V0 on return;
    /// S0, S1, RA and SP are restored. Offsets 0, 2 and 4 are never read or written. With c from
    /// the first callee and s from RotSin, new[6] = (c*m[6] - s*m[12]) &gt;&gt; 12 and new[12] =
    /// (s*m[6] + c*m[12]) &gt;&gt; 12, and likewise for the pairs 8/14 and 10/16. With c = 4096 and
    /// s = 0 every value comes back unchanged; with c = 0 and s = 4096, new[6] = -m[12] and new[12]
    /// = m[6].
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RotMatrixX_C(CpuContext c, IMemory m) {
        // The cast requires the IMemory argument to be a PSMemory; any other implementation makes
        // it throw InvalidCastException before anything is touched.
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800FC180);
        // addiu       $sp, $sp, -0x38
        {
            // The old SP is captured before the update so the tracker receives both the source
            // value and the result; every __pgxpSrc, __pgxpA and __pgxpB local exists for the same
            // reason. SignExtImm(-0x38) yields 0xFFFFFFC8, and because uint addition wraps, the
            // add lowers SP by 0x38.
            uint __pgxpSrc = c.SP;
            c.SP = c.SP + SignExtImm(-0x38);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-0x38), c.SP, __pgxpSrc);
        }
        // sw          $s1, 0x2c($sp)
        {
            // S1 is saved here, S0 below at 0x28 and RA at 0x30 in the 0x38-byte frame. S1 and S0
            // then hold the matrix address and the first callee's result across both calls. All
            // three are reloaded from these slots before returning.
            ps.WriteU32(c.SP + SignExtImm(0x2c), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + SignExtImm(0x2c), c.S1);
        }
        // addu        $s1, $a1, $zero
        {
            c.S1 = c.A1 + 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        }
        // sw          $s0, 0x28($sp)
        {
            ps.WriteU32(c.SP + SignExtImm(0x28), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + SignExtImm(0x28), c.S0);
        }
        // sll         $s0, $a0, 16
        {
            // The shift left by 16 and the arithmetic shift right by 16 together keep only A0's
            // low halfword, sign-extended. For example, 0x0001FFFF becomes 0xFFFFFFFF (-1) and
            // 0x00017FFF becomes 0x00007FFF. The int cast on the next shift is what makes it
            // arithmetic.
            uint __pgxpSrc = c.A0;
            c.S0 = unchecked(c.A0 << (int)(16));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 4, 16, c.S0, __pgxpSrc);
        }
        // sra         $s0, $s0, 16
        {
            uint __pgxpSrc = c.S0;
            c.S0 = unchecked((uint)((int)c.S0 >> (int)(16)));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 16, 16, c.S0, __pgxpSrc);
        }
        // sw          $ra, 0x30($sp)
        {
            ps.WriteU32(c.SP + SignExtImm(0x30), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + SignExtImm(0x30), c.RA);
        }
        // addu        $a0, $s0, $zero
        {
            // S0 holds the sign-extended angle only until the first callee returns; after that S0
            // is reused for the callee's result.
            c.A0 = c.S0 + 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        }
        // jal         func_800FC6B8
        {
            // RA is set to a fixed value before the call, as jal would set it. The caller's own RA
            // is already saved in the frame, so the lw in the epilogue can restore it.
            c.RA = 0x800FC1A4u;
            if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FC6B8(c, m);
        }
        // addu        $a0, $s0, $zero
        {
            // A0 is reloaded from S0 rather than assumed to survive the call, so RotSin receives
            // the same sign-extended angle. This must run before S0 is overwritten on the next
            // step.
            c.A0 = c.S0 + 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        }
        // addu        $s0, $v0, $zero
        {
            // The first result moves from V0 into S0 before RotSin returns its own result in V0.
            // From here on, S0 and V0 are the two factors in every product below.
            c.S0 = c.V0 + 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
        }
        // jal         RotSin
        {
            c.RA = 0x800FC1B0u;
            if(Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RotSin(c, m);
        }
        // lh          $v1, 6($s1)
        {
            // Each lh reads a matrix halfword and sign-extends it, so 0xFFFF reads as -1. The
            // first pass pairs offset 6 with 12, then 8 with 14, then 10 with 16.
            uint rsp_address = c.S1 + SignExtImm(6);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $s0, $v1
        {
            uint rs = c.S0;
            uint rt = c.V1;
            // Both operands are reinterpreted as signed 32-bit values and multiplied in 64 bits,
            // so the product cannot overflow. Only its low 32 bits, in LO, are used afterwards; HI
            // is set but never read in this function.
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $a0
        {
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        }
        // lh          $v1, 0xc($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(12);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $v0, $v1
        {
            uint rs = c.V0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $v1
        {
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        // subu        $a0, $a0, $v1
        {
            // The difference is taken in wrapping 32-bit arithmetic, then shifted right by 12. For
            // example, with S0 = 4096, m[6] = 100 and V0 = 0, the result is 409600 >> 12 = 100.
            uint __pgxpA = c.A0, __pgxpB = c.V1;
            c.A0 = c.A0 - c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 3, c.A0, __pgxpA, __pgxpB);
        }
        // sra         $a0, $a0, 12
        {
            // The int cast makes the shift arithmetic, which rounds toward negative infinity: -1
            // >> 12 is -1, not 0, and -4097 >> 12 is -2.
            uint __pgxpSrc = c.A0;
            c.A0 = unchecked((uint)((int)c.A0 >> (int)(12)));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 12, c.A0, __pgxpSrc);
        }
        // sh          $a0, 0x16($sp)
        {
            // The new value for offset 6 goes to the stack, not the matrix, because offsets 6, 8
            // and 10 are read again in the second pass; writing them now would feed new values
            // into offsets 12 to 16. Only the low 16 bits are stored.
            ps.WriteU16(c.SP + SignExtImm(0x16), (ushort)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.SP + SignExtImm(0x16), c.A0);
        }
        // lh          $v1, 8($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(8);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $s0, $v1
        {
            uint rs = c.S0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $v1
        {
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        // lh          $a0, 0xe($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(14);
            c.A0 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, rsp_address, c.A0);
        }
        // mult        $v0, $a0
        {
            uint rs = c.V0;
            uint rt = c.A0;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $a0
        {
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        }
        // subu        $v1, $v1, $a0
        {
            uint __pgxpA = c.V1, __pgxpB = c.A0;
            c.V1 = c.V1 - c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, __pgxpA, __pgxpB);
        }
        // sra         $v1, $v1, 12
        {
            uint __pgxpSrc = c.V1;
            c.V1 = unchecked((uint)((int)c.V1 >> (int)(12)));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, __pgxpSrc);
        }
        // sh          $v1, 0x18($sp)
        {
            // This is the second of three stack temporaries at 0x16, 0x18 and 0x1a, one per column
            // of the row being replaced.
            ps.WriteU16(c.SP + SignExtImm(0x18), (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.SP + SignExtImm(0x18), c.V1);
        }
        // lh          $v1, 0xa($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(10);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $s0, $v1
        {
            uint rs = c.S0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $v1
        {
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        // lh          $a0, 0x10($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(16);
            c.A0 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, rsp_address, c.A0);
        }
        // mult        $v0, $a0
        {
            uint rs = c.V0;
            uint rt = c.A0;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $a0
        {
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        }
        // subu        $v1, $v1, $a0
        {
            uint __pgxpA = c.V1, __pgxpB = c.A0;
            c.V1 = c.V1 - c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, __pgxpA, __pgxpB);
        }
        // sra         $v1, $v1, 12
        {
            uint __pgxpSrc = c.V1;
            c.V1 = unchecked((uint)((int)c.V1 >> (int)(12)));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, __pgxpSrc);
        }
        // sh          $v1, 0x1a($sp)
        {
            ps.WriteU16(c.SP + SignExtImm(0x1a), (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.SP + SignExtImm(0x1a), c.V1);
        }
        // lh          $v1, 6($s1)
        {
            // The second pass rereads the still-unchanged offsets 6 to 16 and forms the sums for
            // offsets 12, 14 and 16. Here V0 multiplies the offset-6 row and S0 multiplies the
            // offset-12 row, the reverse of the first pass.
            uint rsp_address = c.S1 + SignExtImm(6);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $v0, $v1
        {
            uint rs = c.V0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $a1
        {
            // The six products of this pass are held in A1, A3, A0, A2 and V1, with the last one
            // left in LO, until each pair is added.
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        }
        // lh          $v1, 0xc($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(12);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $s0, $v1
        {
            uint rs = c.S0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $a3
        {
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        }
        // lh          $v1, 8($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(8);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $v0, $v1
        {
            uint rs = c.V0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $a0
        {
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        }
        // lh          $v1, 0xe($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(14);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $s0, $v1
        {
            uint rs = c.S0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $a2
        {
            c.A2 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
        }
        // lh          $v1, 0xa($s1)
        {
            uint rsp_address = c.S1 + SignExtImm(10);
            c.V1 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // mult        $v0, $v1
        {
            uint rs = c.V0;
            uint rt = c.V1;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, rs, rt, true);
        }
        // mflo        $v1
        {
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        // lh          $v0, 0x10($s1)
        {
            // This is the final read of the original matrix; every store into the matrix comes
            // after it.
            uint rsp_address = c.S1 + SignExtImm(16);
            c.V0 = SignExtend16to32(ps.ReadU16(rsp_address));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, rsp_address, c.V0);
        }
        // mult        $s0, $v0
        {
            // This last product stays in LO while the first two sums are finished and stored, and
            // is fetched by the mflo further down. No multiply runs in between, so it is still
            // intact.
            uint rs = c.S0;
            uint rt = c.V0;
            long r = (long)(int)rs * (long)(int)rt;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 2, c.HI, c.LO, rs, rt, true);
        }
        // addu        $a1, $a1, $a3
        {
            // Adding rather than subtracting gives the other half of the rotation: (V0*m[6] +
            // S0*m[12]) >> 12 for offset 12.
            uint __pgxpA = c.A1, __pgxpB = c.A3;
            c.A1 = c.A1 + c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 7, c.A1, __pgxpA, __pgxpB);
        }
        // sra         $a1, $a1, 12
        {
            uint __pgxpSrc = c.A1;
            c.A1 = unchecked((uint)((int)c.A1 >> (int)(12)));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 12, c.A1, __pgxpSrc);
        }
        // sh          $a1, 0xc($s1)
        {
            // Offsets 12, 14 and 16 can be overwritten directly, because nothing reads them after
            // this point.
            ps.WriteU16(c.S1 + SignExtImm(0xc), (ushort)c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.S1 + SignExtImm(0xc), c.A1);
        }
        // addu        $a0, $a0, $a2
        {
            uint __pgxpA = c.A0, __pgxpB = c.A2;
            c.A0 = c.A0 + c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 6, c.A0, __pgxpA, __pgxpB);
        }
        // sra         $a0, $a0, 12
        {
            uint __pgxpSrc = c.A0;
            c.A0 = unchecked((uint)((int)c.A0 >> (int)(12)));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 12, c.A0, __pgxpSrc);
        }
        // sh          $a0, 0xe($s1)
        {
            ps.WriteU16(c.S1 + SignExtImm(0xe), (ushort)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.S1 + SignExtImm(0xe), c.A0);
        }
        // mflo        $v0
        {
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        }
        // addu        $v1, $v1, $v0
        {
            uint __pgxpA = c.V1, __pgxpB = c.V0;
            c.V1 = c.V1 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, __pgxpA, __pgxpB);
        }
        // sra         $v1, $v1, 12
        {
            uint __pgxpSrc = c.V1;
            c.V1 = unchecked((uint)((int)c.V1 >> (int)(12)));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 12, c.V1, __pgxpSrc);
        }
        // sh          $v1, 0x10($s1)
        {
            ps.WriteU16(c.S1 + SignExtImm(0x10), (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S1 + SignExtImm(0x10), c.V1);
        }
        // lh          $v0, 0x16($sp)
        {
            uint rsp_address = c.SP + SignExtImm(0x16);
            // The stashed halfwords are copied into offsets 6, 8 and 10 only now, after offsets 12
            // to 16 are final. Only the low 16 bits of each value reach the matrix.
            c.V0 = ps.ReadU16(rsp_address);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, rsp_address, c.V0);
        }
        // sh          $v0, 6($s1)
        {
            ps.WriteU16(c.S1 + SignExtImm(6), (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + SignExtImm(6), c.V0);
        }
        // lh          $v0, 0x18($sp)
        {
            uint rsp_address = c.SP + SignExtImm(0x18);
            c.V0 = ps.ReadU16(rsp_address);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, rsp_address, c.V0);
        }
        // sh          $v0, 8($s1)
        {
            ps.WriteU16(c.S1 + SignExtImm(8), (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + SignExtImm(8), c.V0);
        }
        // lh          $v1, 0x1a($sp)
        {
            uint rsp_address = c.SP + SignExtImm(0x1a);
            c.V1 = ps.ReadU16(rsp_address);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, rsp_address, c.V1);
        }
        // addu        $v0, $s1, $zero
        {
            // V0 receives the matrix address, which is the value the caller finds in V0. The last
            // store goes through V0, but it is still offset 10 of the same matrix.
            c.V0 = c.S1 + 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
        }
        // sh          $v1, 0xa($v0)
        {
            ps.WriteU16(c.V0 + SignExtImm(0xa), (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + SignExtImm(0xa), c.V1);
        }
        // lw          $ra, 0x30($sp)
        {
            // The epilogue reloads RA, S1 and S0 from the slots the prologue wrote. It must come
            // after every use of S1 as the matrix address, since S1 takes back the caller's value
            // here.
            uint rsp_address = c.SP + SignExtImm(0x30);
            c.RA = ps.ReadU32(rsp_address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, rsp_address, c.RA);
        }
        // lw          $s1, 0x2c($sp)
        {
            uint rsp_address = c.SP + SignExtImm(0x2c);
            c.S1 = ps.ReadU32(rsp_address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, rsp_address, c.S1);
        }
        // lw          $s0, 0x28($sp)
        {
            uint rsp_address = c.SP + SignExtImm(0x28);
            c.S0 = ps.ReadU32(rsp_address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, rsp_address, c.S0);
        }
        // jr          $ra
        // addiu       $sp, $sp, 0x38
        {
            uint __pgxpSrc = c.SP;
            // Adding 0x38 releases the frame and balances the prologue. The jr $ra is carried out
            // by the return that follows, so SP is restored before control goes back.
            c.SP = c.SP + SignExtImm(0x38);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(0x38), c.SP, __pgxpSrc);
        }
        return;
    }
}

/// <summary>Sign extension of 16-bit immediates and loaded halfwords, as the CPU does it.</summary>
public static class ModBridge
{
    /// <summary>
    /// Truncates to 16 bits and then sign-extends. For example, 0x2c gives 0x0000002C, -0x38 gives
    /// 0xFFFFFFC8, and 0x12345 gives 0x00002345 because only the low halfword survives the cast to
    /// short.
    /// </summary>
    public static uint SignExtImm(int imm) => (uint)(short)imm;
    /// <summary>
    /// Reinterprets a loaded halfword as signed and widens it. For example, 0x8000 gives 0xFFFF8000
    /// and 0x7FFF gives 0x00007FFF.
    /// </summary>
    public static uint SignExtend16to32(ushort value) => (uint)(short)value;
}
