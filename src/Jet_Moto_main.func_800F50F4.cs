using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    /// <summary>
    /// Each instruction updates guest state in the CpuContext and PSMemory passed in. When CPU
    /// tracking is on, it is followed by a matching PgxpCpu call, so the renderer's precision
    /// tracker sees the same register traffic.
    /// </summary>
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Calls func_800F4ACC with a0 = 33, a1 and a2 = the incoming a0 and a1 sign-extended from
        /// 16 bits, and a3 = the low 16 bits of the incoming a2. It also passes two stacked values
        /// built from the fifth and sixth argument halfwords. If those halfwords are equal, the
        /// pair is (n, 64). Otherwise the first value is the larger one. The second is
        /// smaller*64/larger (0..63) when the fifth is larger, else 127 minus that (64..127).
        /// Example: fifth 100 and sixth 50 give (100, 32); swapped they give (100, 95).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F50F4(CpuContext c, IMemory m0)
        {
            // The cast throws unless m0 is a PSMemory.
            var m = (PSMemory)m0;
            ExecutionTrace.Enter(0x800F50F4u);

            // 0x800f50f4: addiu        $sp, $sp, -0x20
            { uint tmp = c.SP; c.SP = unchecked(c.SP - 32u);
            // tmp keeps the old register value for the tracker, since the destination is also the
            // source.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpCpu.Rs.SP, PgxpCpu.Rs.SP, -32, c.SP, tmp); }
            // 0x800f50f8: sw           $ra, 0x18($sp)
            { uint tmp = (uint)(c.SP + (uint)(24)); m.WriteU32(tmp, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpCpu.Rs.RA, tmp, c.RA); }

            // 0x800f50fc: addu         $t1, $a1, $zero
            { c.T1 = c.A1;
            // The incoming a0, a1 and a2 are copied to t0, t1 and a3 before those registers are
            // reused below; moving the reloads above these copies loses the arguments.
            if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpCpu.Rs.T1, PgxpCpu.Rs.A1, c.T1); }

            // 0x800f5100: addu         $a3, $a2, $zero
            { c.A3 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpCpu.Rs.A3, PgxpCpu.Rs.A2, c.A3); }

            // 0x800f5104: lhu          $a1, 0x30($sp)
            { uint tmp = unchecked(c.SP + 48u); c.A1 = m.ReadU16(tmp);
            // The frame is 32 bytes, so sp+48 and sp+52 are the caller's sp+16 and sp+20, the
            // fifth and sixth argument slots; only a halfword is read from each.
            if (Pgxp.CpuTracking) PgxpCpu.Lh(PgxpCpu.Rs.A1, tmp, c.A1); }
            // 0x800f5108: lhu          $a2, 0x34($sp)
            { uint tmp = unchecked(c.SP + 52u); c.A2 = m.ReadU16(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(PgxpCpu.Rs.A2, tmp, c.A2); }
            // 0x800f510c: addu         $t0, $a0, $zero
            { c.T0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpCpu.Rs.T0, PgxpCpu.Rs.A0, c.T0); }

            // 0x800f5110: andi         $a0, $a1, 0xffff
            { uint tmp = c.A1; c.A0 = c.A1 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(PgxpCpu.Rs.A0, PgxpCpu.Rs.A1, 65535, c.A0, tmp); }
            // 0x800f5114: andi         $v1, $a2, 0xffff
            { uint tmp = c.A2; c.V1 = c.A2 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(PgxpCpu.Rs.V1, PgxpCpu.Rs.A2, 65535, c.V1, tmp); }
            // 0x800f5118: bne          $a0, $v1, 0x800f512c
            if (c.A0 != c.V1)
            {
                // 0x800f511c: sltu         $v0, $v1, $a0
                { uint tmp0 = c.V1; uint tmp1 = c.A0; c.V0 = (tmp0 < tmp1) ? 1u : 0u;
                // This runs as the delay slot of the bne, so the comparison happens whether or not
                // the halves match.
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpCpu.Rs.V0, PgxpCpu.Rs.V1, PgxpCpu.Rs.A0, c.V0, tmp0, tmp1); }
                // 0x800f512c: beqz         $v0, 0x800f516c
                if (c.V0 == 0)
                {
                    // 0x800f5130: sll          $v0, $v1, 6
                    { uint tmp = c.V1; c.V0 = c.V1 << 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpCpu.Rs.V0, PgxpCpu.Rs.V1, 6, c.V0, tmp); }
                    // 0x800f516c: sll          $v0, $a0, 6
                    { uint tmp = c.A0; c.V0 = c.A0 << 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpCpu.Rs.V0, PgxpCpu.Rs.A0, 6, c.V0, tmp); }
                    // 0x800f5170: div          $zero, $v0, $v1
                    { uint a = c.V0; uint b = c.V1; if (b != 0) { if (a == 0x80000000u && b == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)a / (int)b); c.HI = (uint)((int)a % (int)b); } }
                    // In this branch v1 > a0 >= 0, so the divisor is at least 1, a0*64/v1 lies in
                    // 0..63, and the break checks below never fire. The 0x80000000 / -1 case is
                    // set by hand because C# integer division throws OverflowException there. A
                    // zero divisor leaves LO and HI unchanged.
                    if (Pgxp.CpuTracking) PgxpCpu.Div(PgxpCpu.Rs.V0, PgxpCpu.Rs.V1, c.HI, c.LO, a, b, isSigned: true); }
                    // 0x800f5174: bnez         $v1, 0x800f5180
                    // 0x800f517c: break        7
                    if (c.V1 == 0) { Bios.Break(c, m0); }
                    // 0x800f5180: addiu        $at, $zero, -0x1
                    { c.At = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(PgxpCpu.Rs.AT, c.At); }
                    // 0x800f5184: bne          $v1, $at, 0x800f5198
                    if (c.V1 != c.At) {
                    // 0x800f5188: lui          $at, 0x8000
                    { c.At = 0x80000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpCpu.Rs.AT, c.At); }
                    }
                    else
                    {
                        // 0x800f5188: lui          $at, 0x8000
                        { c.At = 0x80000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpCpu.Rs.AT, c.At); }
                        // 0x800f518c: bne          $v0, $at, 0x800f5198
                        if (c.V0 == c.At) {
                        // 0x800f5194: break        6
                            Bios.Break(c, m0); }
                    }
                    // 0x800f5198: mflo         $v0
                    { c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(PgxpCpu.Rs.V0, c.V0, c.LO); }
                    // 0x800f519c: addu         $a0, $a2, $zero
                    { c.A0 = c.A2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpCpu.Rs.A0, PgxpCpu.Rs.A2, c.A0); }

                    // 0x800f51a0: ori          $v1, $zero, 0x7f
                    { uint tmp = 0u; c.V1 = 127u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(PgxpCpu.Rs.V1, PgxpCpu.Rs.ZERO, 127, c.V1, tmp); }
                    // 0x800f51a4: subu         $v1, $v1, $v0
                    { uint tmp0 = c.V1; uint tmp1 = c.V0; c.V1 = tmp0 - tmp1;
                    // Subtracting from 127 maps the quotient into 64..127, e.g. 50*64/100 = 32
                    // gives 95.
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpCpu.Rs.V1, PgxpCpu.Rs.V1, PgxpCpu.Rs.V0, c.V1, tmp0, tmp1); }
                }
                else
                {
                    // 0x800f5130: sll          $v0, $v1, 6
                    { uint tmp = c.V1; c.V0 = c.V1 << 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpCpu.Rs.V0, PgxpCpu.Rs.V1, 6, c.V0, tmp); }
                    // 0x800f5134: div          $zero, $v0, $a0
                    { uint a = c.V0; uint b = c.A0; if (b != 0) { if (a == 0x80000000u && b == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)a / (int)b); c.HI = (uint)((int)a % (int)b); } }
                    // Here a0 > v1 >= 0, so the divisor is again at least 1 and v1*64/a0 lies in
                    // 0..63.
                    if (Pgxp.CpuTracking) PgxpCpu.Div(PgxpCpu.Rs.V0, PgxpCpu.Rs.A0, c.HI, c.LO, a, b, isSigned: true); }
                    // 0x800f5138: bnez         $a0, 0x800f5144
                    // 0x800f5140: break        7
                    if (c.A0 == 0) { Bios.Break(c, m0); }
                    // 0x800f5144: addiu        $at, $zero, -0x1
                    { c.At = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(PgxpCpu.Rs.AT, c.At); }
                    // 0x800f5148: bne          $a0, $at, 0x800f515c
                    if (c.A0 != c.At) {
                    // 0x800f514c: lui          $at, 0x8000
                    { c.At = 0x80000000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpCpu.Rs.AT, c.At); }
                    }
                    else
                    {
                        // 0x800f514c: lui          $at, 0x8000
                        { c.At = 0x80000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpCpu.Rs.AT, c.At); }
                        // 0x800f5150: bne          $v0, $at, 0x800f515c
                        if (c.V0 == c.At) {
                        // 0x800f5158: break        6
                            Bios.Break(c, m0); }
                    }
                    // 0x800f515c: mflo         $v0
                    { c.V0 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(PgxpCpu.Rs.V0, c.V0, c.LO); }
                    // 0x800f5160: addu         $a0, $a1, $zero
                    { c.A0 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpCpu.Rs.A0, PgxpCpu.Rs.A1, c.A0); }
                    // 0x800f5164: j            0x800f51a8
                    // 0x800f5168: ori          $v1, $v0, 0x0
                    { c.V1 = c.V0;
                    // This is the delay slot of the j, so v1 takes the quotient before control
                    // reaches the shared tail.
                    if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpCpu.Rs.V1, PgxpCpu.Rs.V0, c.V1); }
                }
            }
            else
            {
                // 0x800f511c: sltu         $v0, $v1, $a0
                { uint tmp0 = c.V1; uint tmp1 = c.A0; c.V0 = (tmp0 < tmp1) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpCpu.Rs.V0, PgxpCpu.Rs.V1, PgxpCpu.Rs.A0, c.V0, tmp0, tmp1); }
                // 0x800f5120: ori          $v1, $zero, 0x40
                { uint tmp = 0u; c.V1 = 64u;
                // Equal halves give the midpoint 64.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(PgxpCpu.Rs.V1, PgxpCpu.Rs.ZERO, 64, c.V1, tmp); }
                // 0x800f5124: j            0x800f51a8
                // 0x800f5128: addu         $a0, $a1, $zero
                { c.A0 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpCpu.Rs.A0, PgxpCpu.Rs.A1, c.A0); }
            }
            // 0x800f51a8: andi         $v0, $a0, 0xffff
            { uint tmp = c.A0; c.V0 = c.A0 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(PgxpCpu.Rs.V0, PgxpCpu.Rs.A0, 65535, c.V0, tmp); }
            // 0x800f51ac: sw           $v0, 0x10($sp)
            { uint tmp = unchecked(c.SP + 16u); m.WriteU32(tmp, c.V0);
            // The two results go to sp+16 and sp+20, the callee's fifth and sixth argument slots.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpCpu.Rs.V0, tmp, c.V0); }
            // 0x800f51b0: andi         $v0, $v1, 0xffff
            { uint tmp = c.V1; c.V0 = c.V1 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(PgxpCpu.Rs.V0, PgxpCpu.Rs.V1, 65535, c.V0, tmp); }
            // 0x800f51b4: sw           $v0, 0x14($sp)
            { uint tmp = unchecked(c.SP + 20u); m.WriteU32(tmp, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpCpu.Rs.V0, tmp, c.V0); }
            // 0x800f51b8: ori          $a0, $zero, 0x21
            { uint tmp = 0u; c.A0 = 33u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(PgxpCpu.Rs.A0, PgxpCpu.Rs.ZERO, 33, c.A0, tmp); }
            // 0x800f51bc: sll          $a1, $t0, 16
            { uint tmp = c.T0; c.A1 = c.T0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpCpu.Rs.A1, PgxpCpu.Rs.T0, 16, c.A1, tmp); }
            // 0x800f51c0: sra          $a1, $a1, 16
            { uint tmp = c.A1; c.A1 = (uint)((int)c.A1 >> 16);
            // Shifting left then arithmetic-right by 16 sign-extends the low half, e.g. 0xFFF0
            // becomes -16.
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpCpu.Rs.A1, PgxpCpu.Rs.A1, 16, c.A1, tmp); }
            // 0x800f51c4: sll          $a2, $t1, 16
            { uint tmp = c.T1; c.A2 = c.T1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpCpu.Rs.A2, PgxpCpu.Rs.T1, 16, c.A2, tmp); }
            // 0x800f51c8: sra          $a2, $a2, 16
            { uint tmp = c.A2; c.A2 = (uint)((int)c.A2 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpCpu.Rs.A2, PgxpCpu.Rs.A2, 16, c.A2, tmp); }
            // 0x800f51d0: andi         $a3, $a3, 0xffff
            { uint tmp = c.A3; c.A3 = c.A3 & 65535u;
            // This is the delay slot of the jal at 0x800f51cc, so it runs before the call even
            // though its address follows.
            if (Pgxp.CpuTracking) PgxpCpu.Andi(PgxpCpu.Rs.A3, PgxpCpu.Rs.A3, 65535, c.A3, tmp); }
            // 0x800f51cc: jal
            c.RA = 0x800F51D4;
            // The return address is 0x800F51D4, past the delay slot.
            if (Pgxp.CpuTracking) PgxpCpu.Const(PgxpCpu.Rs.RA, c.RA);
            // 0x800f51cc: func_800F4ACC
            func_800F4ACC(c, m0);

            // 0x800f51d4: lw           $ra, 0x18($sp)
            { uint tmp = (uint)(c.SP + (uint)(24)); c.RA = m.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpCpu.Rs.RA, tmp, c.RA); }
            // 0x800f51dc: addiu        $sp, $sp, 0x20
            { uint tmp = c.SP; c.SP = unchecked(c.SP + 32u);
            // This is the delay slot of the jr, so the frame is released before returning; RA was
            // already restored from sp+24.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpCpu.Rs.SP, PgxpCpu.Rs.SP, 32, c.SP, tmp); }
            // 0x800f51d8: jr           $ra
            return;
        }

        /// <summary>
        /// Calls func_800F4F98 with a0 = 33, a1 and a2 = the incoming a0 and a1 sign-extended from
        /// 16 bits, and a3 = the low 16 bits of the incoming a2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F51E4(CpuContext c, IMemory m0)
        {
            var m = (PSMemory)m0;
            ExecutionTrace.Enter(0x800F51E4u);

            // 0x800f51e4: addiu        $sp, $sp, -0x18
            { uint tmp = c.SP; c.SP = unchecked(c.SP - 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpCpu.Rs.SP, PgxpCpu.Rs.SP, -24, c.SP, tmp); }
            // 0x800f51e8: sw           $ra, 0x10($sp)
            { uint tmp = (uint)(c.SP + (uint)(16)); m.WriteU32(tmp, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpCpu.Rs.RA, tmp, c.RA); }
            // 0x800f51ec: sll          $v0, $a0, 16
            { uint tmp = c.A0; c.V0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpCpu.Rs.V0, PgxpCpu.Rs.A0, 16, c.V0, tmp); }
            // 0x800f51f0: ori          $a0, $zero, 0x21
            { uint tmp = 0u; c.A0 = 33u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(PgxpCpu.Rs.A0, PgxpCpu.Rs.ZERO, 33, c.A0, tmp); }
            // 0x800f51f4: sll          $v1, $a1, 16
            { uint tmp = c.A1; c.V1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpCpu.Rs.V1, PgxpCpu.Rs.A1, 16, c.V1, tmp); }
            // 0x800f51f8: sra          $a1, $v0, 16
            { uint tmp = c.V0; c.A1 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpCpu.Rs.A1, PgxpCpu.Rs.V0, 16, c.A1, tmp); }
            // 0x800f51fc: andi         $a3, $a2, 0xffff
            { uint tmp = c.A2; c.A3 = c.A2 & 65535u;
            // a3 must take a2 before the following sra, the jal delay slot, overwrites a2.
            if (Pgxp.CpuTracking) PgxpCpu.Andi(PgxpCpu.Rs.A3, PgxpCpu.Rs.A2, 65535, c.A3, tmp); }
            // 0x800f5204: sra          $a2, $v1, 16
            { uint tmp = c.V1; c.A2 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpCpu.Rs.A2, PgxpCpu.Rs.V1, 16, c.A2, tmp); }
            // 0x800f5200: jal
            c.RA = 0x800F5208;
            if (Pgxp.CpuTracking) PgxpCpu.Const(PgxpCpu.Rs.RA, c.RA);
            // 0x800f5200: func_800F4F98
            func_800F4F98(c, m0);

            // 0x800f5208: lw           $ra, 0x10($sp)
            { uint tmp = (uint)(c.SP + (uint)(16)); c.RA = m.ReadU32(tmp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpCpu.Rs.RA, tmp, c.RA); }
            // 0x800f5210: addiu        $sp, $sp, 0x18
            { uint tmp = c.SP; c.SP = unchecked(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpCpu.Rs.SP, PgxpCpu.Rs.SP, 24, c.SP, tmp); }
            // 0x800f520c: jr           $ra
            return;
        }

        /// <summary>
        /// This routine only records the entry; registers, stack and memory are left untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F5218(CpuContext c, IMemory m0)
        {
            ExecutionTrace.Enter(0x800F5218u);

            // 0x800f5218: jr           $ra
            return;
        }

    }
}
