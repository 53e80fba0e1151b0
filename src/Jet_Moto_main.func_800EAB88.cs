/*
 * Three routines run on MIPS register state held in CpuContext and on memory behind IMemory. Each
 * one starts with ExecutionTrace.Enter and mirrors its register and memory steps to PgxpCpu only
 * while Pgxp.CpuTracking is on. func_800EAB88 loads two constants into $t2 and $t1 and passes
 * control to Dispatcher.Call using the value in $t2. LoadTPage and LoadClut share one pattern:
 * they build a stack frame, save $s registers and $ra, write four 16-bit fields at SP+16, and pass
 * that block in $a0 with the caller's first argument in $a1 to MenuSourceTrace.Upload and then
 * LoadImage. They then call GetTPage or GetClut with values kept in $s registers across the first
 * calls, and return that result zero-extended to 16 bits in $v0 after restoring the saved
 * registers and SP.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Sets $t2 to 160 and $t1 to 43, then dispatches on the value in $t2, so both registers
        /// are already in place when the dispatched code runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EAB88(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x800EAB88);
            c.T2 = 160u;
            // Each Pgxp line mirrors the step just above it, passing register numbers, the new
            // value and, where given, the old operand values; it runs only when Pgxp.CpuTracking
            // is set.
            if (Pgxp.CpuTracking) PgxpCpu.Const(10 /*$t2*/, c.T2);
            c.T1 = 43u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9 /*$t1*/, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Takes a source pointer in $a0, a mode in $a1, a value in $a2 that goes only to GetTPage,
        /// and a value in $a3 used as the first block field, plus three stack arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadTPage(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800EAB98);
            {
                // Opens a 48-byte frame laid out as follows: the halfword block at SP+16..22,
                // saved $s0, $s1, $s2 and $s3 at SP+24, +28, +32 and +36, and $ra at SP+40.
                var t = c.SP;
                c.SP = c.SP - 48u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29 /*$sp*/, 29 /*$sp*/, unchecked((short)0xFFD0), c.SP, t /*old $sp*/);
            }
            ps.WriteU32(c.SP + 36u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19 /*$s3*/, c.SP + 36u, c.S3);
            {
                // After the frame is opened, SP+64, +68 and +72 are the caller's SP+16, +20 and
                // +24, which hold the fifth to seventh arguments under the o32 convention. The old
                // $s3 has to be stored at SP+36 before this load overwrites it.
                var a = c.SP + 64u;
                c.S3 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19 /*$s3*/, a, c.S3);
            }
            {
                var a = c.SP + 68u;
                c.V1 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3 /*$v1*/, a, c.V1);
            }
            {
                var a = c.SP + 72u;
                c.V0 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2 /*$v0*/, a, c.V0);
            }
            // $a0 is parked in $t0 because every branch below reuses $a0 for the block address; it
            // comes back as $a1 just before the upload.
            c.T0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8 /*$t0*/, 4 /*$a0*/, c.T0);
            ps.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16 /*$s0*/, c.SP + 24u, c.S0);
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16 /*$s0*/, 5 /*$a1*/, c.S0);
            ps.WriteU32(c.SP + 32u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18 /*$s2*/, c.SP + 32u, c.S2);
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18 /*$s2*/, 6 /*$a2*/, c.S2);
            ps.WriteU32(c.SP + 28u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17 /*$s1*/, c.SP + 28u, c.S1);
            c.S1 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17 /*$s1*/, 7 /*$a3*/, c.S1);
            ps.WriteU32(c.SP + 40u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31 /*$ra*/, c.SP + 40u, c.RA);
            // The first field (low half of $a3) and the fourth field (low half of the seventh
            // argument) are the same for every mode.
            ps.WriteU16(c.SP + 16u, unchecked((ushort)c.S1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(17 /*$s1*/, c.SP + 16u, c.S1);
            ps.WriteU16(c.SP + 22u, unchecked((ushort)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2 /*$v0*/, c.SP + 22u, c.V0);
            {
                var t = 0u;
                // The mode is compared against 1, then below 2 with 0, then 2; each of these modes
                // derives the field at SP+20 from the sixth argument held in $v1.
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2 /*$v0*/, 0 /*$zero*/, unchecked((ushort)1), c.V0, t /*old $zero*/);
            }
            if (c.S0 == c.V0)
            {
                // Both outer branches store the fifth argument's low half at SP+18 before working
                // out SP+20.
                ps.WriteU16(c.SP + 18u, unchecked((ushort)c.S3));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(19 /*$s3*/, c.SP + 18u, c.S3);
                {
                    var t = c.V1;
                    // Mode 1 halves signed toward zero by adding the sign bit before the
                    // arithmetic shift: 257 gives 128, and -3 gives (-3+1)>>1 = -1 rather than -2.
                    c.V0 = c.V1 >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2 /*$v0*/, 3 /*$v1*/, 31, c.V0, t /*old $v1*/);
                }
                {
                    var t = c.V1;
                    var at = c.V0;
                    c.V0 = t + at;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2 /*$v0*/, 3 /*$v1*/, 2 /*$v0*/, c.V0, t /*old $v1*/, at /*old $v0*/);
                }
                {
                    var t = c.V0;
                    c.V0 = (uint)((int)(c.V0) >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2 /*$v0*/, 2 /*$v0*/, 1, c.V0, t /*old $v0*/);
                }
                ps.WriteU16(c.SP + 20u, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2 /*$v0*/, c.SP + 20u, c.V0);
                {
                    var t = c.SP;
                    c.A0 = c.SP + 16u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4 /*$a0*/, 29 /*$sp*/, unchecked((short)16), c.A0, t /*old $sp*/);
                }
            }
            else
            {
                ps.WriteU16(c.SP + 18u, unchecked((ushort)c.S3));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(19 /*$s3*/, c.SP + 18u, c.S3);
                {
                    var t = c.S0;
                    // This is a signed compare, so every mode below 2, negative ones included,
                    // takes this branch; inside it only mode 0 writes a field.
                    c.V0 = ((int)(c.S0) < 2) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2 /*$v0*/, 16 /*$s0*/, unchecked((short)2), c.V0, t /*old $s0*/);
                }
                if (c.V0 != 0)
                {
                    {
                        var t = c.SP;
                        c.A0 = c.SP + 16u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4 /*$a0*/, 29 /*$sp*/, unchecked((short)16), c.A0, t /*old $sp*/);
                    }
                    if (c.S0 == 0)
                    {
                        // Mode 0 divides signed by 4 toward zero by biasing negative values by 3:
                        // 100 gives 25, and -5 gives (-5+3)>>2 = -1 rather than -2.
                        if ((int)(c.V1) >= 0)
                        {
                            c.V0 = c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2 /*$v0*/, 3 /*$v1*/, c.V0);
                        }
                        else
                        {
                            c.V0 = c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2 /*$v0*/, 3 /*$v1*/, c.V0);
                            {
                                var t = c.V1;
                                c.V0 = c.V1 + 3u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2 /*$v0*/, 3 /*$v1*/, unchecked((short)3), c.V0, t /*old $v1*/);
                            }
                        }
                        {
                            var t = c.V0;
                            c.V0 = (uint)((int)(c.V0) >> 2);
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2 /*$v0*/, 2 /*$v0*/, 2, c.V0, t /*old $v0*/);
                        }
                        ps.WriteU16(c.SP + 20u, unchecked((ushort)c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2 /*$v0*/, c.SP + 20u, c.V0);
                        {
                            var t = c.SP;
                            c.A0 = c.SP + 16u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4 /*$a0*/, 29 /*$sp*/, unchecked((short)16), c.A0, t /*old $sp*/);
                        }
                    }
                }
                else
                {
                    {
                        var t = 0u;
                        // Modes of 2 and above arrive here; only a mode of exactly 2 stores the
                        // sixth argument unchanged as the field.
                        c.V0 = 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2 /*$v0*/, 0 /*$zero*/, unchecked((ushort)2), c.V0, t /*old $zero*/);
                    }
                    {
                        var t = c.SP;
                        c.A0 = c.SP + 16u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4 /*$a0*/, 29 /*$sp*/, unchecked((short)16), c.A0, t /*old $sp*/);
                    }
                    if (c.S0 == c.V0)
                    {
                        ps.WriteU16(c.SP + 20u, unchecked((ushort)c.V1));
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3 /*$v1*/, c.SP + 20u, c.V1);
                        {
                            var t = c.SP;
                            c.A0 = c.SP + 16u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4 /*$a0*/, 29 /*$sp*/, unchecked((short)16), c.A0, t /*old $sp*/);
                        }
                    }
                }
            }
            // The source pointer saved in $t0 becomes the second argument, while $a0 already
            // points at the block in every branch.
            c.A1 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5 /*$a1*/, 8 /*$t0*/, c.A1);
            // $ra gets the address after this call site, as a jal would leave it; the caller's own
            // $ra is already saved at SP+40.
            c.RA = 0x800EAC4Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31 /*$ra*/, c.RA);
            // Upload runs just before LoadImage and sees the same registers: $a0 holds the block
            // at SP+16 and $a1 holds the source pointer.
            JetMoto.MenuSourceTrace.Upload(c, ps);
            LoadImage(c, m);
            // GetTPage's arguments come from the $s registers kept across the calls: the mode, the
            // original $a2, the original $a3 and the fifth argument.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4 /*$a0*/, 16 /*$s0*/, c.A0);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5 /*$a1*/, 18 /*$s2*/, c.A1);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6 /*$a2*/, 17 /*$s1*/, c.A2);
            c.A3 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7 /*$a3*/, 19 /*$s3*/, c.A3);
            c.RA = 0x800EAC60u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31 /*$ra*/, c.RA);
            GetTPage(c, m);
            {
                var t = c.V0;
                // Keeps only the low 16 bits of GetTPage's result, so 0x12345 would return as
                // 0x2345.
                c.V0 = c.V0 & 0xFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2 /*$v0*/, 2 /*$v0*/, unchecked((ushort)65535), c.V0, t /*old $v0*/);
            }
            {
                // Restores $ra and $s3..$s0 from their slots before SP is raised, so every load
                // still uses this frame's offsets.
                var a = c.SP + 40u;
                c.RA = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31 /*$ra*/, a, c.RA);
            }
            {
                var a = c.SP + 36u;
                c.S3 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19 /*$s3*/, a, c.S3);
            }
            {
                var a = c.SP + 32u;
                c.S2 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18 /*$s2*/, a, c.S2);
            }
            {
                var a = c.SP + 28u;
                c.S1 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17 /*$s1*/, a, c.S1);
            }
            {
                var a = c.SP + 24u;
                c.S0 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16 /*$s0*/, a, c.S0);
            }
            {
                var t = c.SP;
                c.SP = c.SP + 48u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29 /*$sp*/, 29 /*$sp*/, unchecked((short)48), c.SP, t /*old $sp*/);
            }
        }

        /// <summary>
        /// Takes a source pointer in $a0 and two values in $a1 and $a2. It builds the block {low
        /// $a1, low $a2, 256, 1} at SP+16 for the upload, then passes the same two values to
        /// GetClut.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadClut(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800EAC84);
            {
                // Opens a 40-byte frame with the block at SP+16..22, $s0 at SP+24, $s1 at SP+28
                // and $ra at SP+32.
                var t = c.SP;
                c.SP = c.SP - 40u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29 /*$sp*/, 29 /*$sp*/, unchecked((short)0xFFD8), c.SP, t /*old $sp*/);
            }
            // $a0 is copied to $v0 because $a0 is about to become the block address; that copy has
            // to reach $a1 before $v0 is reused for the constant 256.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2 /*$v0*/, 4 /*$a0*/, c.V0);
            ps.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16 /*$s0*/, c.SP + 24u, c.S0);
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16 /*$s0*/, 5 /*$a1*/, c.S0);
            ps.WriteU32(c.SP + 28u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17 /*$s1*/, c.SP + 28u, c.S1);
            c.S1 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17 /*$s1*/, 6 /*$a2*/, c.S1);
            {
                var t = c.SP;
                c.A0 = c.SP + 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4 /*$a0*/, 29 /*$sp*/, unchecked((short)16), c.A0, t /*old $sp*/);
            }
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5 /*$a1*/, 2 /*$v0*/, c.A1);
            {
                var t = 0u;
                c.V0 = 256;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2 /*$v0*/, 0 /*$zero*/, unchecked((ushort)256), c.V0, t /*old $zero*/);
            }
            // The third and fourth fields are fixed at 256 and 1, while the first two come from
            // $a1 and $a2 through $s0 and $s1.
            ps.WriteU16(c.SP + 20u, unchecked((ushort)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2 /*$v0*/, c.SP + 20u, c.V0);
            {
                var t = 0u;
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2 /*$v0*/, 0 /*$zero*/, unchecked((ushort)1), c.V0, t /*old $zero*/);
            }
            ps.WriteU32(c.SP + 32u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31 /*$ra*/, c.SP + 32u, c.RA);
            ps.WriteU16(c.SP + 16u, unchecked((ushort)c.S0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(16 /*$s0*/, c.SP + 16u, c.S0);
            ps.WriteU16(c.SP + 18u, unchecked((ushort)c.S1));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(17 /*$s1*/, c.SP + 18u, c.S1);
            ps.WriteU16(c.SP + 22u, unchecked((ushort)c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2 /*$v0*/, c.SP + 22u, c.V0);
            // The caller's $ra was saved at SP+32, so loading the call-site address here loses
            // nothing.
            c.RA = 0x800EACC4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31 /*$ra*/, c.RA);
            JetMoto.MenuSourceTrace.Upload(c, ps);
            LoadImage(c, m);
            // GetClut receives the original $a1 and $a2, which were kept in $s0 and $s1 across
            // Upload and LoadImage.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4 /*$a0*/, 16 /*$s0*/, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5 /*$a1*/, 17 /*$s1*/, c.A1);
            c.RA = 0x800EACD0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31 /*$ra*/, c.RA);
            GetClut(c, m);
            {
                var t = c.V0;
                // Keeps only the low 16 bits of GetClut's result as the return value.
                c.V0 = c.V0 & 0xFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2 /*$v0*/, 2 /*$v0*/, unchecked((ushort)65535), c.V0, t /*old $v0*/);
            }
            {
                // Restores the saved registers from the frame before SP is raised by 40.
                var a = c.SP + 32u;
                c.RA = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31 /*$ra*/, a, c.RA);
            }
            {
                var a = c.SP + 28u;
                c.S1 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17 /*$s1*/, a, c.S1);
            }
            {
                var a = c.SP + 24u;
                c.S0 = ps.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16 /*$s0*/, a, c.S0);
            }
            {
                var t = c.SP;
                c.SP = c.SP + 40u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29 /*$sp*/, 29 /*$sp*/, unchecked((short)40), c.SP, t /*old $sp*/);
            }
        }
    }
}
