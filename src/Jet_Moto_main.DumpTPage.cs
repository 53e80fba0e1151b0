/*
 * Translates seven guest routines instruction by instruction into operations on the CpuContext
 * registers and the PSMemory bus, following the MIPS calling convention: arguments arrive in
 * A0–A3, a fifth goes in the stack slot at SP+16, and results come back in V0. DumpTPage and
 * DumpClut unpack a 16-bit packed value into separate fields. They pass those fields, with a fixed
 * guest address in A0, to a function whose pointer is read from guest memory at 0x8016BB9C, and
 * they make that call through the Dispatcher. The other five routines work on 32-bit words whose
 * low 24 bits hold a link and whose top byte is kept. NextPrim follows a link and IsEndPrim tests
 * for the all-ones end value. AddPrim, AddPrims and CatPrim rewrite links. Every emulated
 * instruction is followed by a matching PgxpCpu call, with MIPS register numbers (29 is SP, 16 is
 * S0, 31 is RA). That call runs only while Pgxp.CpuTracking is set and does not change the guest
 * result.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// DumpTPage takes a packed value in A0 and uses the result of func_800E7814 to choose
        /// between two ways of splitting it. It then calls the routine stored at 0x8016BB9C with
        /// five fields: A0 holds a fixed address, A1–A3 hold three fields, and the fifth field goes
        /// at SP+16. It returns nothing of its own; V0 is whatever that call leaves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DumpTPage(CpuContext c, IMemory m)
        {
            // Both this method and the translated loads and stores need the concrete PSMemory, so
            // passing any other IMemory throws InvalidCastException here, before any guest state
            // changes.
            PSMemory bus = (PSMemory)m;
            // Records entry at the guest address this routine occupies, so traces show the call
            // even though the C# method name differs.
            ExecutionTrace.Enter(0x800EAEC8);
            // Stays false when func_800E7814 returns 1 on the first call or 2 on the second. It
            // becomes true for any other result and selects the second bit layout below.
            bool altLayout = false;
            {
                // addiu $sp, $sp, -0x20
                uint a = c.SP;
                // Opens a 32-byte frame: SP+16 carries the fifth argument of the indirect call,
                // SP+24 holds the caller's S0 and SP+28 holds the caller's RA.
                c.SP = c.SP - 0x20;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, a);
            }
            {
                // sw $s0, 0x0018($sp)
                bus.WriteU32(c.SP + 24, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
            }
            {
                // sw $ra, 0x001c($sp)
                bus.WriteU32(c.SP + 28, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
            }
            {
                // addu $s0, $a0, $zero
                c.S0 = c.A0;
                // Keeps the packed value in S0 because A0 and V0 are not preserved across the
                // calls that follow. S0 itself is callee-saved, which is why its old value was
                // stored first.
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            }
            {
                // jal 0x800E7814
                c.RA = 0x800EAEDC;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // RA is set to the guest address after the call site so the callee sees a proper
                // return address. The callee's result arrives in V0.
                func_800E7814(c, m);
            }
            {
                // ori $v1, $zero, 0x0001
                c.V1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0);
            }
            // If the first result is 1, the second call is skipped and control goes straight to
            // the first layout.
            if (c.V0 != c.V1)
            {
                {
                    // jal 0x800E7814
                    c.RA = 0x800EAEF0;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // A second call is made rather than reusing V0, so the result can differ
                    // between the two calls; only a result of 2 here keeps the first layout.
                    func_800E7814(c, m);
                }
                {
                    // ori $v1, $zero, 0x0002
                    c.V1 = 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, 0);
                }
                if (c.V0 != c.V1)
                {
                    // andi $v0, $s0, 0xffff
                    uint jo = c.S0;
                    c.V0 = c.S0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 65535, c.V0, jo);
                    // In this branch V0 already holds the low 16 bits of the packed value, and the
                    // second layout reads V0 directly without recomputing it.
                    altLayout = true;
                }
                else
                {
                    // andi $v0, $s0, 0xffff
                    uint ir = c.S0;
                    c.V0 = c.S0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 65535, c.V0, ir);
                }
            }
            // First layout, used when the results were 1 or 2. A1 = bits 9–10, A2 = bits 7–8, A3 =
            // bits 0–4 × 64, and the fifth argument = bits 5–6 × 256.
            if (!altLayout)
            {
                {
                    // lui $a0, 0x800c
                    c.A0 = 2148401152;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                }
                {
                    // addiu $a0, $a0, -0x1828
                    uint a = c.A0;
                    // A0 becomes 0x800E0000 − 0x1828 = 0x800DE7D8, a fixed guest address handed to
                    // the callee as its first argument.
                    c.A0 = c.A0 - 6184;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -6184, c.A0, a);
                }
                {
                    // andi $v0, $s0, 0xffff
                    uint t0 = c.S0;
                    // Recomputed here because when the first result was 1, V0 still holds that
                    // result rather than the packed value.
                    c.V0 = c.S0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 65535, c.V0, t0);
                }
                {
                    // srl $a1, $v0, 9
                    uint temp_a1 = c.V0;
                    // Bits 9–10 of the packed value, 0 to 3. For 0x01A5 this gives (0x01A5 >> 9) &
                    // 3 = 0.
                    c.A1 = c.V0 >> 9;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 9, c.A1, temp_a1);
                }
                {
                    // andi $a1, $a1, 0x0003
                    uint s5 = c.A1;
                    c.A1 = c.A1 & 0x3;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, 3, c.A1, s5);
                }
                {
                    // srl $a2, $v0, 7
                    uint temp_a2 = c.V0;
                    // Bits 7–8, 0 to 3. For 0x01A5 this gives (0x01A5 >> 7) & 3 = 3.
                    c.A2 = c.V0 >> 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 7, c.A2, temp_a2);
                }
                {
                    // andi $a2, $a2, 0x0003
                    uint s6 = c.A2;
                    c.A2 = c.A2 & 0x3;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, 3, c.A2, s6);
                }
                {
                    // sll $a3, $v0, 6
                    uint temp_a3 = c.V0;
                    // Shifting left by 6 and masking with 0x7C0 keeps only bits 0–4 and multiplies
                    // them by 64. For 0x01A5, bits 0–4 are 5, so A3 = 320 (0x140).
                    c.A3 = c.V0 << 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 2, 6, c.A3, temp_a3);
                }
                {
                    // andi $a3, $a3, 0x07c0
                    uint s7 = c.A3;
                    c.A3 = c.A3 & 0x7C0;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(7, 7, 1984, c.A3, s7);
                }
                {
                    // sll $v0, $v0, 3
                    uint temp_v0 = c.V0;
                    // Shifting left by 3 then masking with 0x300 moves bits 5–6 to bits 8–9, i.e.
                    // bits 5–6 × 256. For 0x01A5 only bit 5 is set, giving 0x100.
                    c.V0 = c.V0 << 3;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, temp_v0);
                }
                {
                    // lui $v1, 0x800d
                    c.V1 = 2148990976;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                }
                {
                    // lw $v1, -0x4464($v1)
                    uint addr = c.V1 - 17508;
                    // Reads the function pointer from guest memory at 0x80170000 − 0x4464 =
                    // 0x8016BB9C. The call goes wherever that word points when this runs.
                    c.V1 = bus.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                {
                    // andi $v0, $v0, 0x0300
                    uint v0b = c.V0;
                    c.V0 = c.V0 & 0x300;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 768, c.V0, v0b);
                }
                {
                    // sw $v0, 0x0010($sp)
                    bus.WriteU32(c.SP + 16, c.V0);
                    // The fifth argument goes in the first stack slot above the 16-byte home area
                    // the convention reserves for A0–A3.
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                }
                {
                    // jalr $v1
                    c.RA = 0x800EAF38;
                    // An indirect call to the address loaded into V1. RA is set to the guest
                    // return address first, so a callee that saves and restores RA still returns
                    // correctly.
                    Dispatcher.Call(c, m, c.V1);
                }
            }
            else
            {
                {
                    // lui $a0, 0x800c
                    c.A0 = 2148401152;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                }
                {
                    // addiu $a0, $a0, -0x1828
                    uint a = c.A0;
                    c.A0 = c.A0 - 6184;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -6184, c.A0, a);
                }
                {
                    // srl $a1, $v0, 7
                    uint temp_a1 = c.V0;
                    // Second layout, working from V0 = low 16 bits set earlier. Here A1 takes bits
                    // 7–8 instead of bits 9–10.
                    c.A1 = c.V0 >> 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 2, 7, c.A1, temp_a1);
                }
                {
                    // andi $a1, $a1, 0x0003
                    uint s5 = c.A1;
                    c.A1 = c.A1 & 0x3;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, 3, c.A1, s5);
                }
                {
                    // srl $a2, $v0, 5
                    uint temp_a2 = c.V0;
                    // A2 takes bits 5–6 in this layout, where the first layout used bits 7–8.
                    c.A2 = c.V0 >> 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 2, 5, c.A2, temp_a2);
                }
                {
                    // andi $a2, $a2, 0x0003
                    uint s6 = c.A2;
                    c.A2 = c.A2 & 0x3;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, 3, c.A2, s6);
                }
                {
                    // sll $a3, $v0, 6
                    uint temp_a3 = c.V0;
                    // A3 is computed as in the first layout, bits 0–4 × 64. For 0x0815, bits 0–4
                    // are 21, giving 1344 (0x540).
                    c.A3 = c.V0 << 6;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 2, 6, c.A3, temp_a3);
                }
                {
                    // andi $a3, $a3, 0x07c0
                    uint s7 = c.A3;
                    c.A3 = c.A3 & 0x7C0;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(7, 7, 1984, c.A3, s7);
                }
                {
                    // sll $v1, $v0, 4
                    uint temp_v1 = c.V0;
                    // Together with the mask below, this moves bit 4 to bit 8. For 0x0815, bit 4
                    // is set, so V1 becomes 0x100.
                    c.V1 = c.V0 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 4, c.V1, temp_v1);
                }
                {
                    // andi $v1, $v1, 0x0100
                    uint v1b = c.V1;
                    c.V1 = c.V1 & 0x100;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 256, c.V1, v1b);
                }
                {
                    // srl $v0, $v0, 2
                    uint v0c = c.V0;
                    // Together with the mask below, this moves bit 11 to bit 9. For 0x0815,
                    // (0x0815 >> 2) & 0x200 = 0x200.
                    c.V0 = (uint)c.V0 >> 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 2, c.V0, v0c);
                }
                {
                    // andi $v0, $v0, 0x0200
                    uint v0d = c.V0;
                    c.V0 = c.V0 & 0x200;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 512, c.V0, v0d);
                }
                {
                    // lui $t0, 0x800d
                    c.T0 = 2148990976;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
                }
                {
                    // lw $t0, -0x4464($t0)
                    uint addr = c.T0 - 17508;
                    c.T0 = bus.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                }
                {
                    // addu $v1, $v1, $v0
                    uint addu_a = c.V1;
                    uint addu_b = c.V0;
                    // The two bits never overlap, so this addition acts as a bitwise OR. For
                    // 0x0815 the fifth argument is 0x100 + 0x200 = 0x300.
                    c.V1 = addu_a + addu_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, addu_a, addu_b);
                }
                {
                    // sw $v1, 0x0010($sp)
                    bus.WriteU32(c.SP + 16, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16, c.V1);
                }
                {
                    // jalr $t0
                    c.RA = 0x800EAF84;
                    // Same function pointer as the first layout, but it is loaded into T0 because
                    // V1 holds the fifth argument at this point.
                    Dispatcher.Call(c, m, c.T0);
                }
            }
            {
                // lw $ra, 0x001c($sp)
                uint addr = c.SP + 28;
                // Restores the caller's RA and S0, which the calls above may have overwritten in
                // the registers; the copies in the frame are unaffected.
                c.RA = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                // lw $s0, 0x0018($sp)
                uint addr = c.SP + 24;
                c.S0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                // addiu $sp, $sp, 0x0020
                uint a = c.SP;
                // Pops the 32-byte frame, returning SP to its value on entry; both layouts join
                // here.
                c.SP = c.SP + 32;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, a);
            }
        }

        /// <summary>
        /// DumpClut splits a packed value in A0 into its low 6 bits × 16 (A1) and its bits 6–15
        /// (A2). It then calls the routine at 0x8016BB9C with the fixed address 0x800DE7F0 in A0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DumpClut(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x800EAF98);
            {
                // addiu $sp, $sp, -0x18
                uint a = c.SP;
                // A 24-byte frame is enough here because only RA is saved, at SP+16; no
                // callee-saved register is used.
                c.SP = c.SP - 0x18;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, a);
            }
            {
                // addu $a2, $a0, $zero
                c.A2 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
            }
            {
                // andi $a1, $a2, 0x003f
                uint a2a = c.A2;
                // The low 6 bits are taken from the copy in A2 before A2 is masked and shifted, so
                // both fields come from the same input.
                c.A1 = c.A2 & 0x3F;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 6, 63, c.A1, a2a);
            }
            {
                // andi $a2, $a2, 0xffff
                uint a2b = c.A2;
                // Masking to 16 bits before the shift right by 6 leaves a range of 0 to 1023. For
                // 0x7C85, A2 = 0x7C85 >> 6 = 498.
                c.A2 = c.A2 & 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, 65535, c.A2, a2b);
            }
            {
                // lui $a0, 0x800c
                c.A0 = 2148401152;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            }
            {
                // addiu $a0, $a0, -0x1810
                uint a4 = c.A0;
                // A0 becomes 0x800E0000 − 0x1810 = 0x800DE7F0, the fixed first argument for this
                // call.
                c.A0 = c.A0 - 6160;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -6160, c.A0, a4);
            }
            {
                // sll $a1, $a1, 4
                uint a1a = c.A1;
                // For 0x7C85 the low 6 bits are 5, so A1 = 5 × 16 = 80.
                c.A1 = c.A1 << 4;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 4, c.A1, a1a);
            }
            {
                // lui $v0, 0x800d
                c.V0 = 2148990976;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            }
            {
                // lw $v0, -0x4464($v0)
                uint addr = c.V0 - 17508;
                // The same pointer word at 0x8016BB9C that DumpTPage calls through.
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // sw $ra, 0x0010($sp)
                bus.WriteU32(c.SP + 16, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            }
            {
                // srl $a2, $a2, 6
                uint a2c = c.A2;
                c.A2 = (uint)c.A2 >> 6;
                if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 6, 6, c.A2, a2c);
            }
            {
                // jalr $v0
                c.RA = 0x800EAFC8;
                Dispatcher.Call(c, m, c.V0);
            }
            {
                // lw $ra, 0x0010($sp)
                uint addr = c.SP + 16;
                // RA is reloaded after the call because the call sequence overwrote it with
                // 0x800EAFC8.
                c.RA = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                // addiu $sp, $sp, 0x0018
                uint a = c.SP;
                c.SP = c.SP + 24;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, a);
            }
        }

        /// <summary>
        /// NextPrim reads the word at A0 and returns in V0 its low 24 bits with bit 31 set. For
        /// example, the word 0x04123456 yields 0x80123456. Memory is not modified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void NextPrim(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x800EAFD8);
            {
                // lui $v1, 0x00ff
                c.V1 = 16711680;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            }
            {
                // lw $v0, 0x0000($a0)
                uint addr = c.A0;
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // ori $v1, $v1, 0xffff
                uint v1a = c.V1;
                // V1 becomes 0x00FFFFFF, the 24-bit link mask.
                c.V1 = c.V1 | 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 65535, c.V1, v1a);
            }
            {
                // and $v0, $v0, $v1
                uint and_a = c.V0;
                uint and_b = c.V1;
                c.V0 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, and_a, and_b);
            }
            {
                // lui $v1, 0x8000
                c.V1 = 2147483648;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            }
            {
                // or $v0, $v0, $v1
                uint or_a = c.V0;
                uint or_b = c.V1;
                // Setting bit 31 turns the 24-bit link into an address with the top bit set; bits
                // 24–30 stay clear.
                c.V0 = or_a | or_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, or_a, or_b);
            }
        }

        /// <summary>
        /// IsEndPrim returns 1 in V0 when the low 24 bits of the word at A0 are all ones, and 0
        /// otherwise. The top byte is ignored, so 0x05FFFFFF gives 1 and 0x00FFFFFE gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void IsEndPrim(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x800EAFF4);
            {
                // lui $v1, 0x00ff
                c.V1 = 16711680;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            }
            {
                // lw $v0, 0x0000($a0)
                uint addr = c.A0;
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // ori $v1, $v1, 0xffff
                uint v1a = c.V1;
                c.V1 = c.V1 | 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 65535, c.V1, v1a);
            }
            {
                // and $v0, $v0, $v1
                uint and_a = c.V0;
                uint and_b = c.V1;
                c.V0 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, and_a, and_b);
            }
            {
                // xor $v0, $v0, $v1
                uint xor_a = c.V0;
                uint xor_b = c.V1;
                // After masking, the XOR with 0x00FFFFFF is zero only when all 24 link bits were
                // set.
                c.V0 = xor_a ^ xor_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, xor_a, xor_b);
            }
            {
                // sltiu $v0, $v0, 0x0001
                uint temp_v0 = c.V0;
                // An unsigned comparison below 1 is true only for zero, which turns the XOR result
                // into 1 or 0.
                c.V0 = (uint)(c.V0 < 1 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 1, c.V0, temp_v0);
            }
        }

        /// <summary>
        /// AddPrim inserts the word at A1 right after the word at A0 in a 24-bit linked chain. The
        /// word at A1 takes A0's old link, and A0's link becomes A1's low 24 bits. Both words keep
        /// their top bytes. Example: A0's word = 0x00FFFFFF, A1 = 0x80101000 with word 0x04000000;
        /// afterwards A1's word = 0x04FFFFFF and A0's word = 0x00101000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddPrim(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x800EB010);
            {
                // lui $a2, 0x00ff
                c.A2 = 16711680;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            }
            {
                // ori $a2, $a2, 0xffff
                uint a2a = c.A2;
                c.A2 = c.A2 | 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 65535, c.A2, a2a);
            }
            {
                // lui $a3, 0xff00
                c.A3 = 4278190080;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            }
            {
                // lw $v1, 0x0000($a1)
                uint addr = c.A1;
                c.V1 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            {
                // lw $v0, 0x0000($a0)
                uint addr = c.A0;
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // and $v1, $v1, $a3
                uint and_a = c.V1;
                uint and_b = c.A3;
                // Keeps the top byte of A1's word and replaces only its link bits.
                c.V1 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 7, c.V1, and_a, and_b);
            }
            {
                // and $v0, $v0, $a2
                uint and_a = c.V0;
                uint and_b = c.A2;
                c.V0 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 6, c.V0, and_a, and_b);
            }
            {
                // or $v1, $v1, $v0
                uint or_a = c.V1;
                uint or_b = c.V0;
                c.V1 = or_a | or_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, or_a, or_b);
            }
            {
                // sw $v1, 0x0000($a1)
                bus.WriteU32(c.A1, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A1, c.V1);
            }
            {
                // lw $v0, 0x0000($a0)
                uint addr = c.A0;
                // The word at A0 is read again because the store above may have changed it; when
                // A0 and A1 are equal, the second read sees the new value.
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // and $a1, $a1, $a2
                uint a1a = c.A1;
                // A1 is masked only after it has been used as the store address above, so the
                // address itself is unaffected.
                uint a1b = c.A2;
                c.A1 = a1a & a1b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 5, 6, c.A1, a1a, a1b);
            }
            {
                // and $v0, $v0, $a3
                uint and_a = c.V0;
                uint and_b = c.A3;
                c.V0 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 7, c.V0, and_a, and_b);
            }
            {
                // or $v0, $v0, $a1
                uint or_a = c.V0;
                uint or_b = c.A1;
                c.V0 = or_a | or_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, or_a, or_b);
            }
            {
                // sw $v0, 0x0000($a0)
                bus.WriteU32(c.A0, c.V0);
                // A0's link now holds the low 24 bits of A1; the top byte of A0's word is
                // unchanged.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
            }
        }

        /// <summary>
        /// AddPrims splices an already-linked run that starts at A1 and ends at A2 in after the
        /// word at A0. The last word takes A0's old link, then A0's link becomes A1's low 24 bits.
        /// The words between A1 and A2 are neither read nor checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddPrims(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x800EB04C);
            {
                // lui $a3, 0x00ff
                c.A3 = 16711680;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            }
            {
                // ori $a3, $a3, 0xffff
                uint a3a = c.A3;
                c.A3 = c.A3 | 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 7, 65535, c.A3, a3a);
            }
            {
                // lui $t0, 0xff00
                c.T0 = 4278190080;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            }
            {
                // lw $v1, 0x0000($a2)
                uint addr = c.A2;
                // Reads the last word of the run (A2), whose link bits are about to be replaced.
                c.V1 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            {
                // lw $v0, 0x0000($a0)
                uint addr = c.A0;
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // and $v1, $v1, $t0
                uint and_a = c.V1;
                uint and_b = c.T0;
                c.V1 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 8, c.V1, and_a, and_b);
            }
            {
                // and $v0, $v0, $a3
                uint and_a = c.V0;
                uint and_b = c.A3;
                c.V0 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 7, c.V0, and_a, and_b);
            }
            {
                // or $v1, $v1, $v0
                uint or_a = c.V1;
                uint or_b = c.V0;
                c.V1 = or_a | or_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 2, c.V1, or_a, or_b);
            }
            {
                // sw $v1, 0x0000($a2)
                bus.WriteU32(c.A2, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A2, c.V1);
            }
            {
                // lw $v0, 0x0000($a0)
                uint addr = c.A0;
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // and $a1, $a1, $a3
                uint a1a = c.A1;
                // Only A1's address is masked and used; the word stored at A1 is never read or
                // written here.
                uint a1b = c.A3;
                c.A1 = a1a & a1b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 5, 7, c.A1, a1a, a1b);
            }
            {
                // and $v0, $v0, $t0
                uint and_a = c.V0;
                uint and_b = c.T0;
                c.V0 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 8, c.V0, and_a, and_b);
            }
            {
                // or $v0, $v0, $a1
                uint or_a = c.V0;
                uint or_b = c.A1;
                c.V0 = or_a | or_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, or_a, or_b);
            }
            {
                // sw $v0, 0x0000($a0)
                bus.WriteU32(c.A0, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
            }
        }

        /// <summary>
        /// CatPrim sets the link bits of the word at A0 to the low 24 bits of A1 and keeps its top
        /// byte. Unlike AddPrim, whatever A0 linked to before is dropped and not carried over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CatPrim(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x800EB088);
            {
                // lui $a2, 0x00ff
                c.A2 = 16711680;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            }
            {
                // ori $a2, $a2, 0xffff
                uint a2a = c.A2;
                c.A2 = c.A2 | 0xFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 65535, c.A2, a2a);
            }
            {
                // lui $v1, 0xff00
                c.V1 = 4278190080;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            }
            {
                // lw $v0, 0x0000($a0)
                uint addr = c.A0;
                c.V0 = bus.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // and $a1, $a1, $a2
                uint a1a = c.A1;
                uint a1b = c.A2;
                c.A1 = a1a & a1b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 5, 6, c.A1, a1a, a1b);
            }
            {
                // and $v0, $v0, $v1
                uint and_a = c.V0;
                uint and_b = c.V1;
                c.V0 = and_a & and_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, and_a, and_b);
            }
            {
                // or $v0, $v0, $a1
                uint or_a = c.V0;
                uint or_b = c.A1;
                c.V0 = or_a | or_b;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, or_a, or_b);
            }
            {
                // sw $v0, 0x0000($a0)
                bus.WriteU32(c.A0, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
            }
        }
    }
}
