/*
 * Fills in two 2220-byte records inside the structure passed in A0, using a second structure
 * passed in A1 and a three-word vector passed in A2. All state lives in the CpuContext registers
 * and PSMemory, following the MIPS calling convention. A halfword at A1+20 picks the path. When it
 * equals 1, the A1 pointer is first remembered at A0+7280. When it is nonzero, func_801135B0 runs
 * and then each record gets fixed bytes, a SetDrawMode call and coordinates derived from the
 * vector. When it is zero, the vector is simply copied to A0+4808. RA and S0–S4 are saved on a
 * 48-byte frame and restored before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801184AC(CpuContext c, IMemory m)
        {
            // The cast requires the memory object to be a PSMemory; any other IMemory
            // implementation throws InvalidCastException here.
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x801184ACu);
            uint tmpSp = c.SP;
            // Reserves 48 bytes of stack: offsets 24 to 44 hold the five saved S registers and RA,
            // and SP+16 is the outgoing fifth-argument slot used by SetDrawMode.
            c.SP = c.SP - 48u;
            // Each Pgxp.CpuTracking line mirrors the operation just done to the precision tracker,
            // using MIPS register numbers (29 is SP, 17 is S1, 4 is A0), so its shadow register
            // values stay in step with the real ones.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-48, c.SP, tmpSp); }
            a.WriteU32(c.SP + 28u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 28u, c.S1); }
            // S1 keeps the incoming base pointer for the whole call, because A0 is reused as an
            // argument register; from here A0 holds the second argument, whose fields are read
            // below.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 4, c.S1); }
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 5, c.A0); }
            a.WriteU32(c.SP + 44u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 44u, c.RA); }
            a.WriteU32(c.SP + 40u, c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 40u, c.S4); }
            a.WriteU32(c.SP + 36u, c.S3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 36u, c.S3); }
            a.WriteU32(c.SP + 32u, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 32u, c.S2); }
            a.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 24u, c.S0); }
            // The halfword at offset 20 of the second argument selects the path; the 0xFFFF mask
            // limits the comparison with 1 to the low 16 bits.
            uint addrKind = c.A0 + 20u;
            c.V0 = a.ReadU16(addrKind);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, addrKind, c.V0); }
            c.V1 = 0x1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, (ushort)0x1, c.V1, 0x0u); }
            uint tmpKind = c.V0;
            c.V0 = c.V0 & 0xFFFFu;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)0xFFFF, c.V0, tmpKind); }
            if (c.V0 != c.V1)
            {
                c.S2 = c.A2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 6, c.S2); }
            }
            else
            {
                c.S2 = c.A2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 6, c.S2); }
                // Only when that halfword is exactly 1 is the second-argument pointer stored at
                // base+7280; any other value leaves that slot untouched.
                a.WriteU32(c.S1 + 7280u, c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.S1 + 7280u, c.A0); }
            }
            // The same halfword is read again: any nonzero value, including 1, takes the
            // record-setup path, and zero takes the copy path.
            uint addrKindAgain = c.A0 + 20u;
            c.V0 = a.ReadU16(addrKindAgain);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, addrKindAgain, c.V0); }
            if (c.V0 != 0u)
            {
                uint tmpBase = c.S1;
                // func_801135B0 gets A0 still pointing at the second argument, base+4788 in A1 and
                // 1 in A2; the loop reads halfwords from base+4788 onward only after this call
                // returns.
                c.A1 = c.S1 + 4788u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 17, (short)0x12B4, c.A1, tmpBase); }
                c.A2 = 0x1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)0x1, c.A2, 0x0u); }
                c.RA = 0x8011852Cu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801135B0(c, m);
                // S3 counts records, S4 holds the 0x80 byte written three times per record, and S0
                // walks the records starting at the base; these are callee-saved registers, so
                // they survive the calls inside the loop.
                c.S3 = 0x0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 0, c.S3); }
                c.S4 = 0x80u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(20, 0, (ushort)0x80, c.S4, 0x0u); }
                c.S0 = c.S1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 17, c.S0); }
                while (true)
                {
                    ExecutionTrace.Block(0x80118538u);
                    // Interrupts are polled once per iteration, before any field of the record is
                    // written.
                    Interrupts.Poll(c, m);
                    uint tmpEntry = c.S0;
                    c.A0 = c.S0 + 564u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 16, (short)0x234, c.A0, tmpEntry); }
                    c.A1 = 0x0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                    c.A2 = 0x0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0, c.A2); }
                    c.V0 = 0x4u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0x4, c.V0, 0x0u); }
                    // Fixed bytes per record: 4 at +547, 100 at +551, and 0x80 at +548, +549 and
                    // +550.
                    a.WriteU8(c.S0 + 547u, (byte)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 547u, c.V0); }
                    c.V0 = 0x64u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0x64, c.V0, 0x0u); }
                    c.A3 = 0x0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0, c.A3); }
                    a.WriteU8(c.S0 + 551u, (byte)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 551u, c.V0); }
                    a.WriteU8(c.S0 + 548u, (byte)c.S4);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 548u, c.S4); }
                    a.WriteU8(c.S0 + 549u, (byte)c.S4);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 549u, c.S4); }
                    a.WriteU8(c.S0 + 550u, (byte)c.S4);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 550u, c.S4); }
                    // SetDrawMode is called with A0 = record+564, A1 to A3 zero, and a zero fifth
                    // argument in the stack slot at SP+16.
                    a.WriteU32(c.SP + 16u, 0x0u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 16u, 0x0u); }
                    c.RA = 0x8011856Cu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    SetDrawMode(c, m);
                    // The low bytes of the halfwords at base+4788 and base+4790 go to record bytes
                    // +556 and +557; the byte store drops the higher bits.
                    uint addr4788u = c.S1 + 4788u;
                    c.V0 = a.ReadU16(addr4788u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, addr4788u, c.V0); }
                    a.WriteU8(c.S0 + 556u, (byte)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 556u, c.V0); }
                    uint addr4790u = c.S1 + 4790u;
                    c.V0 = a.ReadU16(addr4790u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, addr4790u, c.V0); }
                    a.WriteU8(c.S0 + 557u, (byte)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 557u, c.V0); }
                    // Horizontal value: (word at A2 + word at base+4800) is shifted right
                    // arithmetically by 5, then the word at base+7300 is added, and the result is
                    // stored as a halfword at +552. For example, 3200 + 0 gives 100, plus 160
                    // gives 260. The arithmetic shift floors negatives, so -65 becomes -3.
                    c.V0 = a.ReadU32(c.S2);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S2, c.V0); }
                    c.V1 = a.ReadU32(c.S1 + 4800u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.S1 + 4800u, c.V1); }
                    c.A0 = a.ReadU32(c.S1 + 7300u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.S1 + 7300u, c.A0); }
                    uint tmpX = c.V0;
                    uint tmpXOffset = c.V1;
                    c.V0 = tmpX + tmpXOffset;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, tmpX, tmpXOffset); }
                    uint tmpXSum = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 5);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 5, c.V0, tmpXSum); }
                    uint tmpXScaled = c.V0;
                    uint tmpXCentre = c.A0;
                    c.V0 = tmpXScaled + tmpXCentre;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, tmpXScaled, tmpXCentre); }
                    a.WriteU16(c.S0 + 552u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 552u, c.V0); }
                    // Vertical value: twice the word W at base+7304, minus ((word at A2+8 + word
                    // at base+4804) >> 5 plus W), which equals W - (sum >> 5). For example, W =
                    // 120 and a sum of 1600 give 240 - (50 + 120) = 70, stored at +554. Both
                    // records get the same values, since no input depends on S0.
                    c.V1 = a.ReadU32(c.S1 + 7304u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.S1 + 7304u, c.V1); }
                    c.V0 = a.ReadU32(c.S2 + 8u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S2 + 8u, c.V0); }
                    c.A0 = a.ReadU32(c.S1 + 4804u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.S1 + 4804u, c.A0); }
                    c.A1 = a.ReadU32(c.S1 + 7304u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.S1 + 7304u, c.A1); }
                    uint tmpYCentre = c.V1;
                    c.V1 = c.V1 << 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 1, c.V1, tmpYCentre); }
                    uint tmpY = c.V0;
                    uint tmpYOffset = c.A0;
                    c.V0 = tmpY + tmpYOffset;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, tmpY, tmpYOffset); }
                    uint tmpYSum = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 5);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 5, c.V0, tmpYSum); }
                    uint tmpYScaled = c.V0;
                    uint tmpYCentre2 = c.A1;
                    c.V0 = tmpYScaled + tmpYCentre2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, tmpYScaled, tmpYCentre2); }
                    uint tmpYDouble = c.V1;
                    uint tmpYPos = c.V0;
                    c.V1 = tmpYDouble - tmpYPos;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, tmpYDouble, tmpYPos); }
                    a.WriteU16(c.S0 + 554u, (ushort)c.V1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.S0 + 554u, c.V1); }
                    // The halfwords at base+4792 and base+4794 are copied whole to record +560 and
                    // +562.
                    uint addr4792 = c.S1 + 4792u;
                    c.V0 = a.ReadU16(addr4792);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, addr4792, c.V0); }
                    a.WriteU16(c.S0 + 560u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 560u, c.V0); }
                    uint addr4794 = c.S1 + 4794u;
                    c.V0 = a.ReadU16(addr4794);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, addr4794, c.V0); }
                    // The counter is incremented before the +562 store but does not affect it. The
                    // signed test ends the loop after two passes, so the body runs exactly twice:
                    // for the records at base and base+2220.
                    uint tmpCount = c.S3;
                    c.S3 = c.S3 + 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, (short)0x1, c.S3, tmpCount); }
                    a.WriteU16(c.S0 + 562u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 562u, c.V0); }
                    uint tmpCountNext = c.S3;
                    c.V0 = ((int)c.S3 < 2) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 19, (short)0x2, c.V0, tmpCountNext); }
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    uint tmpNext = c.S0;
                    // Moves to the next 2220-byte record only when another iteration follows.
                    c.S0 = c.S0 + 2220u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)0x8AC, c.S0, tmpNext); }
                }
                uint tmpLast = c.S0;
                c.S0 = c.S0 + 2220u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)0x8AC, c.S0, tmpLast); }
            }
            else
            {
                uint tmpBase = c.S1;
                c.A1 = c.S1 + 4788u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 17, (short)0x12B4, c.A1, tmpBase); }
                // Zero selector: the three words at A2, A2+4 and A2+8 are copied, in order, to
                // base+4808, +4812 and +4816, with no call and no record writes.
                uint addrSrc0 = c.S2;
                c.V0 = a.ReadU32(addrSrc0);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addrSrc0, c.V0); }
                a.WriteU32(c.S1 + 4808u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1 + 4808u, c.V0); }
                uint addrSrc4 = c.S2 + 4u;
                c.V0 = a.ReadU32(addrSrc4);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addrSrc4, c.V0); }
                a.WriteU32(c.S1 + 4812u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1 + 4812u, c.V0); }
                uint addrSrc8 = c.S2 + 8u;
                c.V0 = a.ReadU32(addrSrc8);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addrSrc8, c.V0); }
                a.WriteU32(c.S1 + 4816u, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1 + 4816u, c.V0); }
            }
            // RA and S0–S4 are restored from the offsets they were saved at, and the 48-byte frame
            // is released, so the caller's callee-saved registers and SP are as they were on
            // entry.
            c.RA = a.ReadU32(c.SP + 44u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.SP + 44u, c.RA); }
            c.S4 = a.ReadU32(c.SP + 40u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.SP + 40u, c.S4); }
            c.S3 = a.ReadU32(c.SP + 36u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.SP + 36u, c.S3); }
            c.S2 = a.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.SP + 32u, c.S2); }
            c.S1 = a.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.SP + 28u, c.S1); }
            c.S0 = a.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP + 24u, c.S0); }
            uint tmpFrame = c.SP;
            c.SP = c.SP + 48u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)0x30, c.SP, tmpFrame); }
            return;
        }
    }
}
