using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Computes one voice's two volumes from several gain and pan bytes, then stores them and
        /// the caller's $a1 value into per-voice tables. It also marks the voice in the on/off bit
        /// masks. The voice index is the signed halfword at 0x801F0000-0x5F3E. Results live only in
        /// emulated memory, and registers are left as the guest code leaves them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F2058(CpuContext ctx, IMemory rdram)
        {
            // The cast throws InvalidCastException unless the memory object passed in is a
            // PSMemory. Bios.Break still receives the untyped rdram.
            PSMemory m = (PSMemory)rdram;
            ExecutionTrace.Enter(0x800F2058u);

            // 0x800F2058: lui         $v0, 0x801f
            ctx.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

            // 0x800F205C: lw          $v0, -0x6118($v0)
            uint addr1 = ctx.V0 - 24856u;
            // The word read here is a pointer, and the byte at offset 0x18 of the block it points
            // to is the first gain factor.
            ctx.V0 = m.ReadU32(addr1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr1, ctx.V0);

            // 0x800F2060: lbu         $v1, 0x18($v0)
            ctx.V1 = m.ReadU8(ctx.V0 + 24u);
            // A byte load has no tracked counterpart, so precision tracking for the register is
            // dropped instead of carried over from its old contents.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

            // 0x800F2064: lui         $a0, 0x801f
            ctx.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);

            // 0x800F2068: lb          $a0, -0x5f54($a0)
            ctx.A0 = m.ReadU8(ctx.A0 - 24404u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);

            // 0x800F206C: sll         $v0, $v1, 14
            uint tmp1 = ctx.V1; ctx.V0 = ctx.V1 << 14;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 14, ctx.V0, tmp1);

            // 0x800F2070: subu        $v0, $v0, $v1
            uint tmp2 = ctx.V0; uint tmp3 = ctx.V1; ctx.V0 = tmp2 - tmp3;
            // The shift and this subtraction give V1*16383 as (V1<<14)-V1. For example, V1=2 gives
            // 32768-2 = 32766 = 2*16383.
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp2, tmp3);

            // 0x800F2074: mult        $a0, $v0
            uint tmp4 = ctx.A0; uint tmp5 = ctx.V0; long result1 = (long)(int)tmp4 * (long)(int)tmp5; ctx.LO = (uint)result1; ctx.HI = (uint)(result1 >> 32);
            // The product is signed 64-bit, and only LO is read afterwards. With both bytes at
            // 127, the product is 127*127*16383 = 264,241,407, which fits in 32 bits. Larger byte
            // values wrap in LO.
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, ctx.HI, ctx.LO, tmp4, tmp5, true);
            // 0x800F2078: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F2080: addiu       $v1, $0, 0x3f01
            uint tmp7 = 0u; ctx.V1 = 16129u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)16129, ctx.V1, tmp7);

            // 0x800F2084: div         $v0, $v1
            { uint a = ctx.V0, b = ctx.V1; if (b != 0) { if (a == 0x80000000u && b == 0xFFFFFFFFu) { ctx.LO = 0x80000000u; ctx.HI = 0; } else { ctx.LO = (uint)((int)a / (int)b); ctx.HI = (uint)((int)a % (int)b); } } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, a, b, true); if (ctx.V1 == 0u) Bios.Break(ctx, rdram); }
            // 0x800F2088: addiu       $at, $0, -0x1
            ctx.At = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(1, ctx.At);

            // 0x800F208C: teq         $v1, $at
            if (ctx.V1 != ctx.At)
            {
                // 0x800F2090: lui         $at, 0x8000
                ctx.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);
            }
            else
            {
                // 0x800F2090: lui         $at, 0x8000
                ctx.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

                // 0x800F2094: teq         $v0, $at
                if (ctx.V0 == ctx.At) Bios.Break(ctx, rdram);
            }

            // 0x800F2098: mflo        $a3
            ctx.A3 = ctx.LO;
            // A3 = A0*V1*16383/16129, and 16129 is 127*127. Two factors of 127 therefore give
            // exactly 16383. The div block guards a zero divisor and int.MinValue / -1 because
            // both throw in C#. In the overflow case the guest result is LO=0x80000000, HI=0. The
            // trap checks run after the division. With the divisor fixed at 16129, neither trap
            // fires here.
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, ctx.A3, ctx.LO);

            // 0x800F209C: lui         $v0, 0x801f
            ctx.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

            // 0x800F20A0: lb          $v0, -0x5f4e($v0)
            ctx.V0 = m.ReadU8(ctx.V0 - 24398u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

            // 0x800F20A4: mult        $a3, $v0
            uint tmp9 = ctx.A3; uint tmp10 = ctx.V0; long result2 = (long)(int)tmp9 * (long)(int)tmp10; ctx.LO = (uint)result2; ctx.HI = (uint)(result2 >> 32);
            // This second stage repeats the scaling: A2 = A3*b1*b2/16129, with b1 at -0x5F4E and
            // b2 at -0x5F4B. V1 still holds 16129 from the first divide, which is why it is not
            // reloaded. For example, A3=16383, b1=127, b2=64 gives 16383*8128/16129 = 8256.
            if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, ctx.HI, ctx.LO, tmp9, tmp10, true);
            // 0x800F20A8: lui         $v0, 0x801f
            ctx.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

            // 0x800F20AC: lb          $v0, -0x5f4b($v0)
            ctx.V0 = m.ReadU8(ctx.V0 - 24395u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

            // 0x800F20B0: mflo        $a0
            ctx.A0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, ctx.A0, ctx.LO);

            // 0x800F20B4: mult        $a0, $v0
            uint tmp11 = ctx.A0; uint tmp12 = ctx.V0; long result3 = (long)(int)tmp11 * (long)(int)tmp12; ctx.LO = (uint)result3; ctx.HI = (uint)(result3 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, ctx.HI, ctx.LO, tmp11, tmp12, true);
            // 0x800F20B8: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F20BC: div         $zero, $v0, $v1
            { uint a = ctx.V0, b = ctx.V1; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, a, b, false); if (ctx.V1 == 0u) Bios.Break(ctx, rdram); }
            // 0x800F20C0: mflo        $a2
            ctx.A2 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, ctx.A2, ctx.LO);

            // 0x800F20C4: lui         $a0, 0x801f
            ctx.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);

            // 0x800F20C8: lh          $a0, -0x5f42($a0)
            uint addr18 = ctx.A0 - 24386u;
            // In this selector halfword, the low byte picks a word in the table at 0x801F1C64, and
            // the high byte picks a 172-byte record inside the block that word points to. The full
            // value is also compared with 33 below.
            ctx.A0 = m.ReadU16(addr18);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr18, ctx.A0);

            // 0x800F20CC: addiu       $sp, $sp, -0x10
            ctx.SP = ctx.SP - 16u;
            // The hook is given SP+16 as the old value because SP has already been written. The
            // frame is released at the end, and nothing in between touches the stack.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-16, ctx.SP, ctx.SP + 16u);

            // 0x800F20D0: or          $t0, $a1, $zero
            ctx.T0 = ctx.A1;
            // The caller's $a1 is parked in T0 because A1 is reused for the volumes. T0 is written
            // unchanged to two tables near the end.
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 5, ctx.T0);

            // 0x800F20D8: sll         $a1, $a0, 16
            { uint _v = ctx.A0 << 16; ctx.A1 = _v; }
            // ReadU16 zero-extends, so the value is shifted up first. The sra by 16 below then
            // yields the sign-extended halfword, and the srl by 24 yields bits 8..15. For example,
            // 0x0321 gives high byte 3, low byte 0x21 and word offset 0x84.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 4, 16, ctx.A1, ctx.A0);

            // 0x800F20DC: andi        $a0, $a0, 0xff
            uint tmp169 = ctx.A0; ctx.A0 = ctx.A0 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, (ushort)255, ctx.A0, tmp169);

            // 0x800F20E0: lui         $v0, 0x801f
            ctx.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

            // 0x800F20E4: lh          $v0, -0x5f3e($v0)
            uint addr19 = ctx.V0 - 24382u;
            // This is the voice index used for every per-voice table below. It is read again later
            // through A0 = -0x5F3E.
            ctx.V0 = (uint)(short)m.ReadU16(addr19);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr19, ctx.V0);

            // 0x800F20E8: sll         $a0, $a0, 2
            uint tmp170 = ctx.A0; ctx.A0 = ctx.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, ctx.A0, tmp170);

            // 0x800F20F0: srl         $v1, $a1, 24
            { uint _v = ctx.A1 >> 24; ctx.V1 = _v; }
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 5, 24, ctx.V1, ctx.A1);

            // 0x800F20F4: sll         $t1, $v0, 3
            { uint _v = ctx.V0 << 3; ctx.T1 = _v; }
            // T1 = voice*8. It is masked to 16 bits and doubled further down, which gives a
            // 16-byte stride per voice.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(9, 2, 3, ctx.T1, ctx.V0);

            // 0x800F20F8: sll         $v0, $v1, 1
            { uint _v = ctx.V1 << 1; ctx.V0 = _v; }
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, ctx.V1);

            // 0x800F20FC: addu        $v0, $v0, $v1
            uint tmp13 = ctx.V0; uint tmp14 = ctx.V1; ctx.V0 = tmp13 + tmp14;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp13, tmp14);

            // 0x800F2100: sll         $v0, $v0, 2
            uint tmp171 = ctx.V0; ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp171);

            // 0x800F2104: subu        $v0, $v0, $v1
            uint tmp15 = ctx.V0; uint tmp16 = ctx.V1; ctx.V0 = tmp15 - tmp16;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp15, tmp16);

            // 0x800F2108: sll         $v0, $v0, 2
            uint tmp172 = ctx.V0; ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp172);

            // 0x800F210C: subu        $v0, $v0, $v1
            uint tmp17 = ctx.V0; uint tmp18 = ctx.V1; ctx.V0 = tmp17 - tmp18;
            // The chain goes 3v, 12v, 11v, 44v, 43v. After the <<2 below it becomes 172 bytes per
            // step, so a high byte of 2 lands at +344.
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp17, tmp18);

            // 0x800F2110: lui         $at, 0x801f
            ctx.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F2114: addiu       $at, $at, 0x1c64
            uint tmp19 = ctx.At; ctx.At = ctx.At + 7268u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)7268, ctx.At, tmp19);

            // 0x800F2118: addu        $at, $at, $a0
            uint tmp20 = ctx.At; uint tmp21 = ctx.A0; ctx.At = tmp20 + tmp21;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, ctx.At, tmp20, tmp21);

            // 0x800F211C: lw          $v1, 0x0($at)
            uint addr2 = ctx.At; ctx.V1 = m.ReadU32(addr2);
            // This is the base address of the 172-byte records selected by the low byte.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr2, ctx.V1);

            // 0x800F2120: sra         $a1, $a1, 16
            uint tmp22 = ctx.A1; ctx.A1 = (uint)((int)ctx.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, ctx.A1, tmp22);

            // 0x800F2124: sll         $v0, $v0, 2
            uint tmp23 = ctx.V0; ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp23);

            // 0x800F2128: addu        $a0, $v0, $v1
            uint tmp24 = ctx.V0; uint tmp25 = ctx.V1; ctx.A0 = tmp24 + tmp25;
            // A0 now points at the selected record: base + 172*high byte.
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 3, ctx.A0, tmp24, tmp25);

            // 0x800F212C: addiu       $v0, $0, 0x21
            uint tmp26 = 0u; ctx.V0 = 33u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)33, ctx.V0, tmp26);

            // 0x800F2130: beq         $a1, $v0, 0x800f2154
            if (ctx.A1 == ctx.V0)
            {
                // 0x800F2134: or          $a3, $a2, $zero
                ctx.A3 = ctx.A2;
                // When the selector equals 33, the record's scale fields are skipped and both
                // sides start from A2. The A3 = A2 move is a branch delay slot, so it runs on both
                // paths and appears in each arm.
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, ctx.A3);
            }
            else
            {

            // 0x800F2134: or          $a3, $a2, $zero
            ctx.A3 = ctx.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, ctx.A3);

            // 0x800F2138: lh          $v0, 0x74($a0)
            uint addr3 = ctx.A0 + 116u;
            // The halfwords at +0x74 and +0x76 scale A3 and A2 by value/127. A value of 127 keeps
            // the input, and 64 applied to 8256 gives 8256*64/127 = 4160.
            ctx.V0 = m.ReadU16(addr3);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr3, ctx.V0);

            // 0x800F213C: mult        $a2, $v0
            uint tmp27 = ctx.A2; uint tmp28 = ctx.V0; long result4 = (long)(int)tmp27 * (long)(int)tmp28; ctx.LO = (uint)result4; ctx.HI = (uint)(result4 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, ctx.HI, ctx.LO, tmp27, tmp28, true);

            // 0x800F2144: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F2148: addiu       $v1, $0, 0x7f
            uint tmp30 = 0u; ctx.V1 = 127u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)127, ctx.V1, tmp30);

            // 0x800F214C: div         $v0, $v1
            { uint a = ctx.V0, b = ctx.V1; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, a, b, false); if (ctx.V1 == 0u) Bios.Break(ctx, rdram); }
            // 0x800F2150: mflo        $a3
            ctx.A3 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, ctx.A3, ctx.LO);

            // 0x800F2154: lh          $v0, 0x76($a0)
            uint addr4 = ctx.A0 + 118u;
            // V1 still holds 127 from the previous divide, so this divide uses the same divisor.
            ctx.V0 = m.ReadU16(addr4);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr4, ctx.V0);

            // 0x800F215C: mult        $a2, $v0
            uint tmp31 = ctx.A2; uint tmp32 = ctx.V0; long result5 = (long)(int)tmp31 * (long)(int)tmp32; ctx.LO = (uint)result5; ctx.HI = (uint)(result5 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, ctx.HI, ctx.LO, tmp31, tmp32, true);

            // 0x800F2164: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F2168: div         $zero, $v0, $v1
            { uint a = ctx.V0, b = ctx.V1; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, a, b, false); if (ctx.V1 == 0u) Bios.Break(ctx, rdram); }
            // 0x800F216C: mflo        $a2
            ctx.A2 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, ctx.A2, ctx.LO);
            }

            // 0x800F2170: lui         $v1, 0x801f
            ctx.V1 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);

            // 0x800F2174: lb          $v1, -0x5f4a($v1)
            ctx.V1 = m.ReadU8(ctx.V1 - 24394u);
            // This is the first pan stage, with byte b tested unsigned against 64. For b in
            // 64..127, A1 = A3*(127-b)/63 and A2 is kept. For b below 64, A2 = A2*b/63 and A1 =
            // A3. Both 63 and 64 leave both sides at full scale. For example, b=96 on 8256 gives
            // A1 = 8256*31/63 = 4062.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

            // 0x800F2178: sltiu       $v0, $v1, 0x40
            uint tmp34 = ctx.V1; ctx.V0 = (uint)(ctx.V1 < 64u ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, (ushort)64, ctx.V0, tmp34);

            // 0x800F217C: beq         $v0, $0, 0x800f21b0
            if (ctx.V0 == 0u)
            {
                // 0x800F2180: mult        $a2, $v1
                uint tmp35 = ctx.A2; uint tmp36 = ctx.V1; long result6 = (long)(int)tmp35 * (long)(int)tmp36; ctx.LO = (uint)result6; ctx.HI = (uint)(result6 >> 32);
                // In this arm, the A2*b product is overwritten by the next multiply before any
                // mflo. A2 therefore keeps its value here.
                if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, ctx.HI, ctx.LO, tmp35, tmp36, true);

                // 0x800F21A0: addiu       $v0, $0, 0x7f
                uint tmp41 = 0u; ctx.V0 = 127u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)127, ctx.V0, tmp41);

                // 0x800F21A4: subu        $v0, $v0, $v1
                uint tmp42 = ctx.V0; uint tmp43 = ctx.V1; ctx.V0 = tmp42 - tmp43;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp42, tmp43);

                // 0x800F21A8: mult        $a3, $v0
                uint tmp44 = ctx.A3; uint tmp45 = ctx.V0; long result7 = (long)(int)tmp44 * (long)(int)tmp45; ctx.LO = (uint)result7; ctx.HI = (uint)(result7 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, ctx.HI, ctx.LO, tmp44, tmp45, true);
                // 0x800F21AC: mflo        $v1
                ctx.V1 = ctx.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);

                // 0x800F21B0: addiu       $v0, $0, 0x3f
                uint tmp173 = 0u; ctx.V0 = 63u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)63, ctx.V0, tmp173);

                // 0x800F21B4: div         $v1, $v0
                { uint a = ctx.V1, b = ctx.V0; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, ctx.HI, ctx.LO, a, b, false); if (ctx.V0 == 0u) Bios.Break(ctx, rdram); }
                // 0x800F21B8: mflo        $a1
                ctx.A1 = ctx.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);
            }
            else
            {

            // 0x800F2180: mult        $a2, $v1
            { uint tmp37 = ctx.A2, tmp38 = ctx.V1; long _r = (long)(int)tmp37 * (long)(int)tmp38; ctx.LO = (uint)_r; ctx.HI = (uint)(_r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, ctx.HI, ctx.LO, ctx.A2, ctx.V1, true);

            // 0x800F2188: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F218C: addiu       $v1, $0, 0x3f
            uint tmp40 = 0u; ctx.V1 = 63u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)63, ctx.V1, tmp40);

            // 0x800F2190: div         $v0, $v1
            { uint a = ctx.V0, b = ctx.V1; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, a, b, false); if (ctx.V1 == 0u) Bios.Break(ctx, rdram); }
            // 0x800F2194: mflo        $a2
            ctx.A2 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, ctx.A2, ctx.LO);

            // 0x800F2198: b           0x800f21c4
            // 0x800F219C: or          $a1, $a3, $zero
            ctx.A1 = ctx.A3;
            // A1 = A3 comes from the branch delay slot, so the unattenuated side carries A3
            // forward.
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 7, ctx.A1);
            }

            // 0x800F21B0: lui         $v1, 0x801f
            ctx.V1 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);

            // 0x800F21B4: lb          $v1, -0x5f4d($v1)
            ctx.V1 = m.ReadU8(ctx.V1 - 24397u);
            // The second pan stage uses the same rule with the byte at -0x5F4D. Its high arm
            // scales the already panned A1, not A3, so the stages multiply together. For example,
            // b=96 twice gives 8256*31/63*31/63.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

            // 0x800F21B8: sltiu       $v0, $v1, 0x40
            uint tmp46 = ctx.V1; ctx.V0 = (uint)(ctx.V1 < 64u ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, (ushort)64, ctx.V0, tmp46);

            // 0x800F21BC: beq         $v0, $0, 0x800f21f0
            if (ctx.V0 == 0u)
            {
                // 0x800F21C0: mult        $a2, $v1
                uint tmp47 = ctx.A2; uint tmp48 = ctx.V1; long result8 = (long)(int)tmp47 * (long)(int)tmp48; ctx.LO = (uint)result8; ctx.HI = (uint)(result8 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, ctx.HI, ctx.LO, tmp47, tmp48, true);

                // 0x800F21D8: addiu       $v0, $0, 0x7f
                uint tmp53 = 0u; ctx.V0 = 127u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)127, ctx.V0, tmp53);

                // 0x800F21DC: subu        $v0, $v0, $v1
                uint tmp54 = ctx.V0; uint tmp55 = ctx.V1; ctx.V0 = tmp54 - tmp55;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp54, tmp55);

                // 0x800F21E0: mult        $a1, $v0
                uint tmp56 = ctx.A1; uint tmp57 = ctx.V0; long result9 = (long)(int)tmp56 * (long)(int)tmp57; ctx.LO = (uint)result9; ctx.HI = (uint)(result9 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, ctx.HI, ctx.LO, tmp56, tmp57, true);
                // 0x800F21E4: mflo        $v1
                ctx.V1 = ctx.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);

                // 0x800F21E8: addiu       $v0, $0, 0x3f
                uint tmp58 = 0u; ctx.V0 = 63u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)63, ctx.V0, tmp58);

                // 0x800F21EC: div         $v1, $v0
                { uint a = ctx.V1, b = ctx.V0; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, ctx.HI, ctx.LO, a, b, false); if (ctx.V0 == 0u) Bios.Break(ctx, rdram); }
                // 0x800F21F0: mflo        $a1
                ctx.A1 = ctx.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);
            }
            else
            {

            // 0x800F21C0: mult        $a2, $v1
            { uint tmp49 = ctx.A2, tmp50 = ctx.V1; long _r = (long)(int)tmp49 * (long)(int)tmp50; ctx.LO = (uint)_r; ctx.HI = (uint)(_r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, ctx.HI, ctx.LO, ctx.A2, ctx.V1, true);

            // 0x800F21C8: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F21CC: addiu       $v1, $0, 0x3f
            uint tmp52 = 0u; ctx.V1 = 63u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)63, ctx.V1, tmp52);

            // 0x800F21D0: div         $v0, $v1
            { uint a = ctx.V0, b = ctx.V1; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, a, b, false); if (ctx.V1 == 0u) Bios.Break(ctx, rdram); }
            // 0x800F21D4: mflo        $a2
            ctx.A2 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, ctx.A2, ctx.LO);
            }

            // 0x800F21F4: lui         $v1, 0x801f
            ctx.V1 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);

            // 0x800F21F8: lb          $v1, -0x5f53($v1)
            ctx.V1 = m.ReadU8(ctx.V1 - 24403u);
            // The third pan stage uses the byte at -0x5F53 and follows the same rule as the
            // second.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

            // 0x800F21FC: sltiu       $v0, $v1, 0x40
            uint tmp59 = ctx.V1; ctx.V0 = (uint)(ctx.V1 < 64u ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, (ushort)64, ctx.V0, tmp59);

            // 0x800F2200: beq         $v0, $0, 0x800f2234
            if (ctx.V0 == 0u)
            {
                // 0x800F2204: mult        $a2, $v1
                uint tmp60 = ctx.A2; uint tmp61 = ctx.V1; long result10 = (long)(int)tmp60 * (long)(int)tmp61; ctx.LO = (uint)result10; ctx.HI = (uint)(result10 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, ctx.HI, ctx.LO, tmp60, tmp61, true);

                // 0x800F2224: addiu       $v0, $0, 0x7f
                uint tmp66 = 0u; ctx.V0 = 127u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)127, ctx.V0, tmp66);

                // 0x800F2228: subu        $v0, $v0, $v1
                uint tmp67 = ctx.V0; uint tmp68 = ctx.V1; ctx.V0 = tmp67 - tmp68;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, ctx.V0, tmp67, tmp68);

                // 0x800F222C: mult        $a1, $v0
                uint tmp69 = ctx.A1; uint tmp70 = ctx.V0; long result11 = (long)(int)tmp69 * (long)(int)tmp70; ctx.LO = (uint)result11; ctx.HI = (uint)(result11 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 2, ctx.HI, ctx.LO, tmp69, tmp70, true);
                // 0x800F2230: mflo        $v1
                ctx.V1 = ctx.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, ctx.V1, ctx.LO);

                // 0x800F2234: addiu       $v0, $0, 0x3f
                uint tmp174 = 0u; ctx.V0 = 63u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)63, ctx.V0, tmp174);

                // 0x800F2238: div         $v1, $v0
                { uint a = ctx.V1, b = ctx.V0; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, ctx.HI, ctx.LO, a, b, false); if (ctx.V0 == 0u) Bios.Break(ctx, rdram); }
                // 0x800F223C: mflo        $a1
                ctx.A1 = ctx.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);
            }
            else
            {

            // 0x800F2204: mult        $a2, $v1
            { uint tmp62 = ctx.A2, tmp63 = ctx.V1; long _r = (long)(int)tmp62 * (long)(int)tmp63; ctx.LO = (uint)_r; ctx.HI = (uint)(_r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 3, ctx.HI, ctx.LO, ctx.A2, ctx.V1, true);

            // 0x800F220C: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F2210: addiu       $v1, $0, 0x3f
            uint tmp65 = 0u; ctx.V1 = 63u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)63, ctx.V1, tmp65);

            // 0x800F2214: div         $v0, $v1
            { uint a = ctx.V0, b = ctx.V1; if (b != 0) { ctx.LO = a / b; ctx.HI = a % b; } if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, a, b, false); if (ctx.V1 == 0u) Bios.Break(ctx, rdram); }
            // 0x800F2218: mflo        $a2
            ctx.A2 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, ctx.A2, ctx.LO);
            }

            // 0x800F2234: lui         $v1, 0x801e
            ctx.V1 = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);

            // 0x800F2238: lh          $v1, 0x52d0($v1)
            uint addr5 = ctx.V1 + 21200u;
            // When this halfword equals 1, both volumes are first set to the larger of the two, so
            // both sides come out equal. Any other value keeps them independent.
            ctx.V1 = (uint)(short)m.ReadU16(addr5);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr5, ctx.V1);

            // 0x800F223C: ori         $v0, $0, 0x1
            uint tmp71 = 0u; ctx.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, ctx.V0, tmp71);

            // 0x800F2240: bne         $v1, $v0, 0x800f2270
            if (ctx.V1 != ctx.V0)
            {
                // 0x800F2244: mult        $a1, $a1
                uint tmp72 = ctx.A1; uint tmp73 = ctx.A1; long result12 = (long)(int)tmp72 * (long)(int)tmp73; ctx.LO = (uint)result12; ctx.HI = (uint)(result12 >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, ctx.HI, ctx.LO, tmp72, tmp73, true);
            }
            else
            {

            // 0x800F2244: mult        $a1, $a1
            { uint tmp74 = ctx.A1, tmp75 = ctx.A1; long _r = (long)(int)tmp74 * (long)(int)tmp75; ctx.LO = (uint)_r; ctx.HI = (uint)(_r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, ctx.HI, ctx.LO, ctx.A1, ctx.A1, true);

            // 0x800F2250: sltu        $v0, $a1, $a2
            uint tmp77 = ctx.A1; uint tmp78 = ctx.A2; { uint _v = (uint)(tmp77 < tmp78 ? 1 : 0); ctx.V0 = _v; }
            // The comparison is unsigned. The larger value is copied into the other register, and
            // then A1 is squared.
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 5, 6, ctx.V0, tmp77, tmp78);

            // 0x800F2254: beqz        $v0, 0x800f2262
            if (ctx.V0 != 0u)
            {
                // 0x800F2258: or          $a1, $a2, $zero
                ctx.A1 = ctx.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, ctx.A1);
            }
            else
            {

            // 0x800F225C: or          $a2, $a1, $zero
            ctx.A2 = ctx.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, ctx.A2);
            }
            // 0x800F2260: mult        $a1, $a1
            { uint tmp79 = ctx.A1, tmp80 = ctx.A1; long _r = (long)(int)tmp79 * (long)(int)tmp80; ctx.LO = (uint)_r; ctx.HI = (uint)(_r >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 5, ctx.HI, ctx.LO, ctx.A1, ctx.A1, true);
            }

            // 0x800F2268: mflo        $v0
            ctx.V0 = ctx.LO;
            // Squaring and dividing by 16383 gives a curve that keeps 0 and 16383 fixed and maps
            // 8192 to 4096. The largest product, 16383*16383 = 268,402,689, fits in 32 bits. The
            // divisor is a constant, so the trap check after each divide never fires.
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F226C: addiu       $v1, $0, 0x3fff
            uint tmp82 = 0u; ctx.V1 = 16383u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)16383, ctx.V1, tmp82);

            // 0x800F2270: div         $v0, $v1
            uint tmp83 = ctx.V0; uint tmp84 = ctx.V1; if (tmp84 != 0u) { ctx.LO = tmp83 / tmp84; ctx.HI = tmp83 % tmp84; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, tmp83, tmp84, false);
            if (ctx.V1 == 0u) Bios.Break(ctx, rdram);

            // 0x800F2274: mflo        $a1
            ctx.A1 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, ctx.A1, ctx.LO);

            // 0x800F2278: mult        $a2, $a2
            uint tmp85 = ctx.A2; uint tmp86 = ctx.A2; long result13 = (long)(int)tmp85 * (long)(int)tmp86; ctx.LO = (uint)result13; ctx.HI = (uint)(result13 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 6, ctx.HI, ctx.LO, tmp85, tmp86, true);
            // 0x800F227C: mflo        $v0
            ctx.V0 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, ctx.V0, ctx.LO);

            // 0x800F2280: div         $v0, $v0, $v1
            uint tmp87 = ctx.V0; uint tmp88 = ctx.V1; if (tmp88 != 0u) { ctx.LO = tmp87 / tmp88; ctx.HI = tmp87 % tmp88; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, ctx.HI, ctx.LO, tmp87, tmp88, false);
            if (ctx.V1 == 0u) Bios.Break(ctx, rdram);

            // 0x800F2284: mflo        $a2
            ctx.A2 = ctx.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, ctx.A2, ctx.LO);

            // 0x800F2288: lui         $a0, 0x801d
            ctx.A0 = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);

            // 0x800F228C: addiu       $a0, $a0, 0x2904
            uint tmp89 = ctx.A0; ctx.A0 = ctx.A0 + 10500u;
            // Each voice has a 16-byte entry. The base plus v*16, with offsets -4 and -2 applied
            // below, places the first volume at +0, the second volume at +2 and T0 at +4. For
            // example, v=3 gives entry 0x801D2930.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)10500, ctx.A0, tmp89);

            // 0x800F2290: andi        $v1, $t1, 0xffff
            uint tmp90 = ctx.T1; ctx.V1 = ctx.T1 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 9, (ushort)65535, ctx.V1, tmp90);

            // 0x800F2294: sll         $v1, $v1, 1
            uint tmp91 = ctx.V1; ctx.V1 = ctx.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, ctx.V1, tmp91);

            // 0x800F2298: lui         $at, 0x801d
            ctx.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F229C: addiu       $at, $at, 0x2904
            uint tmp92 = ctx.At; ctx.At = ctx.At + 10500u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10500, ctx.At, tmp92);

            // 0x800F22A0: addu        $at, $at, $v1
            uint tmp93 = ctx.At; uint tmp94 = ctx.V1; ctx.At = tmp93 + tmp94;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, ctx.At, tmp93, tmp94);

            // 0x800F22A4: sh          $t0, 0x0($at)
            m.WriteU16(ctx.At, (ushort)ctx.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(8, ctx.At, ctx.T0);

            // 0x800F22A8: addiu       $v0, $a0, -0x4
            uint tmp95 = ctx.A0; ctx.V0 = ctx.A0 - 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, (short)-4, ctx.V0, tmp95);

            // 0x800F22AC: addu        $v0, $v1, $v0
            uint tmp96 = ctx.V1; uint tmp97 = ctx.V0; ctx.V0 = tmp96 + tmp97;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, ctx.V0, tmp96, tmp97);

            // 0x800F22B0: addiu       $a0, $a0, -0x2
            uint tmp98 = ctx.A0; ctx.A0 = ctx.A0 - 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-2, ctx.A0, tmp98);

            // 0x800F22B4: addu        $v1, $v1, $a0
            uint tmp99 = ctx.V1; uint tmp100 = ctx.A0; ctx.V1 = tmp99 + tmp100;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, ctx.V1, tmp99, tmp100);

            // 0x800F22B8: lui         $a0, 0x801f
            ctx.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);

            // 0x800F22BC: addiu       $a0, $a0, -0x5f3e
            uint tmp101 = ctx.A0; ctx.A0 = ctx.A0 - 24382u;
            // A0 now addresses the voice index halfword, which is read again before each table
            // write that follows.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-24382, ctx.A0, tmp101);

            // 0x800F22C0: sh          $a1, 0x0($v0)
            m.WriteU16(ctx.V0, (ushort)ctx.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, ctx.V0, ctx.A1);

            // 0x800F22C4: sh          $a2, 0x0($v1)
            m.WriteU16(ctx.V1, (ushort)ctx.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(6, ctx.V1, ctx.A2);

            // 0x800F22C8: lh          $v1, 0x0($a0)
            uint addr6 = ctx.A0; ctx.V1 = (uint)(short)m.ReadU16(addr6);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr6, ctx.V1);

            // 0x800F22CC: lui         $at, 0x801d
            ctx.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F22D0: addiu       $at, $at, 0x2a80
            uint tmp102 = ctx.At; ctx.At = ctx.At + 10880u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10880, ctx.At, tmp102);

            // 0x800F22D4: addu        $at, $at, $v1
            uint tmp103 = ctx.At; uint tmp104 = ctx.V1; ctx.At = tmp103 + tmp104;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, ctx.At, tmp103, tmp104);

            // 0x800F22D8: lbu         $v0, 0x0($at)
            ctx.V0 = m.ReadU8(ctx.At);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

            // 0x800F22DC: ori         $v0, $v0, 0x7
            uint tmp105 = ctx.V0; ctx.V0 = ctx.V0 | 7u;
            // Only the low three bits of the voice's byte at 0x801D2A80+v are forced on, and its
            // other bits are kept.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)7, ctx.V0, tmp105);

            // 0x800F22E0: lui         $at, 0x801d
            ctx.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F22E4: addiu       $at, $at, 0x2a80
            uint tmp106 = ctx.At; ctx.At = ctx.At + 10880u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10880, ctx.At, tmp106);

            // 0x800F22E8: addu        $at, $at, $v1
            uint tmp107 = ctx.At; uint tmp108 = ctx.V1; ctx.At = tmp107 + tmp108;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, ctx.At, tmp107, tmp108);

            // 0x800F22EC: sb          $v0, 0x0($at)
            m.WriteU8(ctx.At, (byte)ctx.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.At, ctx.V0);

            // 0x800F22F8: lh          $v1, 0x0($a0)
            uint addr7 = ctx.A0; ctx.V1 = (uint)(short)m.ReadU16(addr7);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr7, ctx.V1);

            // 0x800F22FC: sll         $v0, $v1, 1
            uint tmp109 = ctx.V1; ctx.V0 = ctx.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, tmp109);

            // 0x800F2300: addu        $v0, $v0, $v1
            uint tmp110 = ctx.V0; uint tmp111 = ctx.V1; ctx.V0 = tmp110 + tmp111;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp110, tmp111);

            // 0x800F2304: sll         $v0, $v0, 2
            uint tmp112 = ctx.V0; ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp112);

            // 0x800F2308: addu        $v0, $v0, $v1
            uint tmp113 = ctx.V0; uint tmp114 = ctx.V1; ctx.V0 = tmp113 + tmp114;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp113, tmp114);

            // 0x800F230C: sll         $v0, $v0, 2
            uint tmp115 = ctx.V0; ctx.V0 = ctx.V0 << 2;
            // The stride is 52 bytes: v*3, *12, +v gives 13v, and *4 gives 52v. For example, v=2
            // gives +104. T0 goes to 0x801D2A9C+52v, and the flag byte 1 goes to 0x801D2AB3+52v.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp115);

            // 0x800F2310: lui         $at, 0x801d
            ctx.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F2314: addiu       $at, $at, 0x2a9c
            uint tmp116 = ctx.At; ctx.At = ctx.At + 10908u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10908, ctx.At, tmp116);

            // 0x800F2318: addu        $at, $at, $v0
            uint tmp117 = ctx.At; uint tmp118 = ctx.V0; ctx.At = tmp117 + tmp118;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, tmp117, tmp118);

            // 0x800F231C: sh          $t0, 0x0($at)
            m.WriteU16(ctx.At, (ushort)ctx.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(8, ctx.At, ctx.T0);

            // 0x800F2320: lh          $v1, 0x0($a0)
            uint addr8 = ctx.A0; ctx.V1 = (uint)(short)m.ReadU16(addr8);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr8, ctx.V1);

            // 0x800F2324: sll         $v0, $v1, 1
            uint tmp119 = ctx.V1; ctx.V0 = ctx.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, ctx.V0, tmp119);

            // 0x800F2328: addu        $v0, $v0, $v1
            uint tmp120 = ctx.V0; uint tmp121 = ctx.V1; ctx.V0 = tmp120 + tmp121;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp120, tmp121);

            // 0x800F232C: sll         $v0, $v0, 2
            uint tmp122 = ctx.V0; ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp122);

            // 0x800F2330: addu        $v0, $v0, $v1
            uint tmp123 = ctx.V0; uint tmp124 = ctx.V1; ctx.V0 = tmp123 + tmp124;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, ctx.V0, tmp123, tmp124);

            // 0x800F2334: sll         $v0, $v0, 2
            uint tmp125 = ctx.V0; ctx.V0 = ctx.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, ctx.V0, tmp125);

            // 0x800F2338: ori         $v1, $0, 0x1
            uint tmp126 = 0u; ctx.V1 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, ctx.V1, tmp126);

            // 0x800F233C: lui         $at, 0x801d
            ctx.At = 2149384192u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F2340: addiu       $at, $at, 0x2ab3
            uint tmp127 = ctx.At; ctx.At = ctx.At + 10931u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10931, ctx.At, tmp127);

            // 0x800F2344: addu        $at, $at, $v0
            uint tmp128 = ctx.At; uint tmp129 = ctx.V0; ctx.At = tmp128 + tmp129;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, ctx.At, tmp128, tmp129);

            // 0x800F2348: sb          $v1, 0x0($at)
            m.WriteU8(ctx.At, (byte)ctx.V1);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.At, ctx.V1);

            // 0x800F234C: lh          $v1, 0x0($a0)
            uint addr9 = ctx.A0; ctx.V1 = (uint)(short)m.ReadU16(addr9);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr9, ctx.V1);

            // 0x800F2350: slti        $v0, $v1, 0x10
            uint tmp130 = ctx.V1; ctx.V0 = (uint)((int)ctx.V1 < 16 ? 1 : 0);
            // Voices 0..15 set bit v in A3, and voice 16 and above set bit v-16 in A2. For
            // example, v=18 gives A2=4, A3=0. Exactly one of the two masks is nonzero, so each OR
            // or AND-NOT below leaves the other mask word unchanged. The shift count is masked to
            // 5 bits, as the guest instruction does.
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)16, ctx.V0, tmp130);

            // 0x800F2354: beql        $v0, $0, 0x800f2364
            if (ctx.V0 == 0u)
            {
                // 0x800F2358: ori         $v0, $0, 0x1
                uint tmp131 = 0u; ctx.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, ctx.V0, tmp131);

                // 0x800F2364: or          $a3, $0, $zero
                ctx.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ctx.A3);

                // 0x800F2368: addiu       $v1, $v1, -0x10
                uint tmp134 = ctx.V1; ctx.V1 = ctx.V1 - 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)-16, ctx.V1, tmp134);

                // 0x800F236C: sllv        $a2, $v0, $v1
                uint tmp135 = ctx.V1; uint tmp136 = ctx.V0; ctx.A2 = tmp136 << ((int)tmp135 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 2, (int)tmp135 & 31, ctx.A2, tmp136);
            }
            else
            {

            // 0x800F2358: ori         $v0, $0, 0x1
            uint tmp131 = 0u; ctx.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, ctx.V0, tmp131);

            // 0x800F235C: sllv        $a3, $v0, $v1
            uint tmp132 = ctx.V1; uint tmp133 = ctx.V0; ctx.A3 = tmp133 << ((int)tmp132 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 2, (int)tmp132 & 31, ctx.A3, tmp133);

            // 0x800F2360: or          $a2, $0, $zero
            ctx.A2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, ctx.A2);
            }

            // 0x800F2370: lui         $v0, 0x801f
            ctx.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

            // 0x800F2374: lbu         $v0, -0x5f44($v0)
            ctx.V0 = m.ReadU8(ctx.V0 - 24388u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

            // 0x800F2378: andi        $v0, $v0, 0x4
            uint tmp137 = ctx.V0; ctx.V0 = ctx.V0 & 4u;
            // Bit 2 (value 4) of this byte chooses whether the voice's bit is cleared from or set
            // in the mask pair at 0x801E5198 and 0x801E51A0.
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)4, ctx.V0, tmp137);

            // 0x800F237C: beq         $v0, $0, 0x800f23a4
            if (ctx.V0 == 0u)
            {
                // 0x800F2384: nor         $v1, $zero, $a3
                uint tmp139 = 0u; uint tmp140 = ctx.A3; ctx.V1 = ~(tmp139 | tmp140);
                // ~A3 is kept in V1 for the AND with the first mask word below.
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 0, 7, ctx.V1, tmp139, tmp140);

                // 0x800F23B4: lui         $v0, 0x801e
                ctx.V0 = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

                // 0x800F23B8: lh          $v0, 0x5198($v0)
                uint addr12 = ctx.V0 + 20888u; ctx.V0 = m.ReadU16(addr12);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr12, ctx.V0);

                // 0x800F23BC: lui         $a0, 0x801e
                ctx.A0 = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);

                // 0x800F23C0: lh          $a0, 0x51a0($a0)
                uint addr13 = ctx.A0 + 20896u; ctx.A0 = m.ReadU16(addr13);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr13, ctx.A0);

                // 0x800F23C4: and         $v0, $v0, $v1
                uint tmp147 = ctx.V0; uint tmp148 = ctx.V1; ctx.V0 = tmp147 & tmp148;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, ctx.V0, tmp147, tmp148);

                // 0x800F23C8: lui         $at, 0x801e
                ctx.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

                // 0x800F23CC: sh          $v0, 0x5198($at)
                m.WriteU16(ctx.At + 20888u, (ushort)ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, ctx.At + 20888u, ctx.V0);

                // 0x800F23D4: nor         $v0, $zero, $a2
                uint tmp150 = 0u; uint tmp151 = ctx.A2; ctx.V0 = ~(tmp150 | tmp151);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 6, ctx.V0, tmp150, tmp151);

                // 0x800F23D8: and         $a0, $a0, $v0
                uint tmp152 = ctx.A0; uint tmp153 = ctx.V0; ctx.A0 = tmp152 & tmp153;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 2, ctx.A0, tmp152, tmp153);

                // 0x800F23DC: lui         $at, 0x801e
                ctx.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

                // 0x800F23E0: sh          $a0, 0x51a0($at)
                m.WriteU16(ctx.At + 20896u, (ushort)ctx.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(4, ctx.At + 20896u, ctx.A0);
            }
            else
            {

            // 0x800F2384: nor         $v1, $zero, $a3
            { uint tmp140 = ctx.A3; ctx.V1 = ~(0u | tmp140); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 0, 7, ctx.V1, 0u, tmp140); }

            // 0x800F2388: lui         $v0, 0x801e
            ctx.V0 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

            // 0x800F238C: lh          $v0, 0x5198($v0)
            uint addr10 = ctx.V0 + 20888u; ctx.V0 = m.ReadU16(addr10);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr10, ctx.V0);

            // 0x800F2390: lui         $v1, 0x801e
            ctx.V1 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);

            // 0x800F2394: lh          $v1, 0x51a0($v1)
            uint addr11 = ctx.V1 + 20896u; ctx.V1 = m.ReadU16(addr11);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr11, ctx.V1);

            // 0x800F2398: or          $v0, $a3, $v0
            uint tmp143 = ctx.A3; uint tmp144 = ctx.V0; ctx.V0 = tmp143 | tmp144;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 7, 2, ctx.V0, tmp143, tmp144);

            // 0x800F239C: lui         $at, 0x801e
            ctx.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F23A0: sh          $v0, 0x5198($at)
            m.WriteU16(ctx.At + 20888u, (ushort)ctx.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, ctx.At + 20888u, ctx.V0);

            // 0x800F23A4: or          $v1, $a2, $v1
            uint tmp145 = ctx.A2; uint tmp146 = ctx.V1; ctx.V1 = tmp145 | tmp146;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 6, 3, ctx.V1, tmp145, tmp146);

            // 0x800F23A8: lui         $at, 0x801e
            ctx.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F23AC: b           0x800f23dc
            // 0x800F23B0: sh          $v1, 0x51a0($at)
            m.WriteU16(ctx.At + 20896u, (ushort)ctx.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, ctx.At + 20896u, ctx.V1);
            }

            // 0x800F23E4: lui         $v1, 0x801e
            ctx.V1 = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, ctx.V1);

            // 0x800F23E8: lh          $v1, 0x5188($v1)
            uint addr14 = ctx.V1 + 20872u; ctx.V1 = m.ReadU16(addr14);
            // The mask pair at 0x801E5188 and 0x801E5190 always gains the voice's bit, whichever
            // way the flag above went.
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr14, ctx.V1);

            // 0x800F23EC: lui         $a1, 0x801e
            ctx.A1 = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, ctx.A1);

            // 0x800F23F0: lh          $a1, 0x5190($a1)
            uint addr15 = ctx.A1 + 20880u; ctx.A1 = m.ReadU16(addr15);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr15, ctx.A1);

            // 0x800F23F4: lui         $v0, 0x801f
            ctx.V0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, ctx.V0);

            // 0x800F23F8: lh          $v0, 0x25d8($v0)
            uint addr16 = ctx.V0 + 9688u; ctx.V0 = m.ReadU16(addr16);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr16, ctx.V0);

            // 0x800F23FC: lui         $a0, 0x801f
            ctx.A0 = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, ctx.A0);

            // 0x800F2400: lh          $a0, 0x25e0($a0)
            uint addr17 = ctx.A0 + 9696u; ctx.A0 = m.ReadU16(addr17);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr17, ctx.A0);

            // 0x800F2404: or          $v1, $a3, $v1
            uint tmp154 = ctx.A3; uint tmp155 = ctx.V1; ctx.V1 = tmp154 | tmp155;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 7, 3, ctx.V1, tmp154, tmp155);

            // 0x800F2408: lui         $at, 0x801e
            ctx.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F240C: sh          $v1, 0x5188($at)
            m.WriteU16(ctx.At + 20872u, (ushort)ctx.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, ctx.At + 20872u, ctx.V1);

            // 0x800F2410: or          $a1, $a2, $a1
            uint tmp156 = ctx.A2; uint tmp157 = ctx.A1; ctx.A1 = tmp156 | tmp157;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 6, 5, ctx.A1, tmp156, tmp157);

            // 0x800F2414: lui         $at, 0x801e
            ctx.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F2418: sh          $a1, 0x5190($at)
            m.WriteU16(ctx.At + 20880u, (ushort)ctx.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, ctx.At + 20880u, ctx.A1);

            // 0x800F2420: nor         $v1, $zero, $v1
            uint tmp159 = 0u; uint tmp160 = ctx.V1; ctx.V1 = ~(tmp159 | tmp160);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 0, 3, ctx.V1, tmp159, tmp160);

            // 0x800F2424: and         $v0, $v0, $v1
            uint tmp161 = ctx.V0; uint tmp162 = ctx.V1; ctx.V0 = tmp161 & tmp162;
            // The words at 0x801F25D8 and 0x801F25E0 are cleared of every bit now set in the
            // updated 0x801E5188 and 0x801E5190 words, not only this voice's bit. For example, if
            // 0x801E5188 holds 0x0005 after the OR, 0x801F25D8 loses bits 0 and 2.
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, ctx.V0, tmp161, tmp162);

            // 0x800F2428: lui         $at, 0x801f
            ctx.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F242C: sh          $v0, 0x25d8($at)
            m.WriteU16(ctx.At + 9688u, (ushort)ctx.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, ctx.At + 9688u, ctx.V0);

            // 0x800F2434: nor         $a1, $zero, $a1
            uint tmp164 = 0u; uint tmp165 = ctx.A1; ctx.A1 = ~(tmp164 | tmp165);
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 0, 5, ctx.A1, tmp164, tmp165);

            // 0x800F2438: and         $a0, $a0, $a1
            uint tmp166 = ctx.A0; uint tmp167 = ctx.A1; ctx.A0 = tmp166 & tmp167;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 5, ctx.A0, tmp166, tmp167);

            // 0x800F243C: lui         $at, 0x801f
            ctx.At = 2149515264u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, ctx.At);

            // 0x800F2440: sh          $a0, 0x25e0($at)
            m.WriteU16(ctx.At + 9696u, (ushort)ctx.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, ctx.At + 9696u, ctx.A0);

            // 0x800F2444: addiu       $sp, $sp, 0x10
            uint tmp168 = ctx.SP; ctx.SP = ctx.SP + 16u;
            // SP is returned to its entry value. The routine produces no register result that the
            // shown code relies on.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)16, ctx.SP, tmp168);
        }
    }
}
