using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Per-frame dispatcher. The word at 0x803584A4 (0x80360000 - 0x7B5C) is a busy flag. If it
        /// already holds exactly 1, the routine returns at once, so a handler that calls back into
        /// it does nothing. Otherwise it sets the flag and calls func_800F4718. It then runs the
        /// handlers for every object of every player whose bit is set in the word at 0x8035A0A0,
        /// and finally stores 0 back into the busy flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0D74(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException for any other IMemory implementation, and every
            // read and write below goes through the typed PSMemory.
            PSMemory a = (PSMemory)m;
            ExecutionTrace.Enter(0x800F0D74u);
            /* 800F0D74: lui   $v0, 0x8036         */ c.V0 = 0x8036_0000u;
            // Each Pgxp call mirrors the operation just before it, using MIPS register numbers (2
            // = V0, 29 = SP, 31 = RA), and runs only while CpuTracking is on.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            /* 800F0D78: lw    $v0, -0x7B5C($v0)   */ { uint _addr = c.V0 - 31580u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            /* 800F0D7C: addiu $sp, $sp, -0x38     */ { var _old=c.SP; c.SP += unchecked((uint)-56); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-56), c.SP, _old); }
            /* 800F0D80: sw    $ra, 0x34($sp)      */ a.WriteU32(c.SP + 52u, c.RA);
            // The frame is 56 bytes, with RA and S4..S0 saved at offsets 52 down to 32. The loops
            // use S0..S4 as counters and pointers, so the epilogue must restore all six before
            // returning.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 52u, c.RA);
            /* 800F0D84: sw    $s4, 0x30($sp)      */ a.WriteU32(c.SP + 48u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 48u, c.S4);
            /* 800F0D88: sw    $s3, 0x2C($sp)      */ a.WriteU32(c.SP + 44u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44u, c.S3);
            /* 800F0D8C: sw    $s2, 0x28($sp)      */ a.WriteU32(c.SP + 40u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
            /* 800F0D90: sw    $s1, 0x24($sp)      */ a.WriteU32(c.SP + 36u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
            /* 800F0D94: ori   $v1, $zero, 0x1     */ c.V1 = 0u | 0x1u;
            // V1 = 1 is both the value the busy flag is compared against and the value stored into
            // it.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x1, c.V1, 0u);
            /* 800F0D98: beq   $v0, $v1, 0x800F0F8C */
            /* 800F0D9C: sw    $s0, 0x20($sp)      */ a.WriteU32(c.SP + 32u, c.S0);
            // This store sits in the branch delay slot, so S0 is saved before the guard test takes
            // effect, and both paths restore it.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
            // Only an exact 1 skips the work. A value of 0 or anything else enters and overwrites
            // the flag with 1.
            if (c.V0 != c.V1) {
                /* 800F0DA0: lui   $at, 0x8036         */ c.At = 0x8036_0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                /* 800F0DA4: sw    $v1, -0x7B5C($at)   */ a.WriteU32(c.At - 31580u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 31580u, c.V1);
                /* 800F0DA8: jal   0x800F4718          */
                /* 800F0DAC: add   $s2, $zero, $zero   */ c.S2 = 0u + 0u;
                // This runs in the jal delay slot, so S2 (the player index) is already 0 when
                // func_800F4718 is called. The outer loop starts from whatever S2 holds after the
                // call.
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                // RA is set to the address after the delay slot, the value jal would store.
                c.RA = 0x800F0DB0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F4718(c, m);
                /* 800F0DB0: lui   $v0, 0x8036         */ c.V0 = 0x8036_0000u;
                // The player count at 0x803624E4 is a signed halfword. Zero or a negative count
                // skips both loops, but the busy flag is still cleared.
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                /* 800F0DB4: lh    $v0, 0x24E4($v0)    */ { uint _addr = c.V0 + 9444u; c.V0 = (uint)(int)(short)a.ReadU16(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0); }
                /* 800F0DBC: blez  $v0, 0x800F0F84     */
                if ((int)c.V0 > 0) {
                    /* 800F0DC4: lui   $s4, 0x8036         */ c.S4 = 0x8036_0000u;
                    // S4 walks an array of 4-byte list pointers starting at 0x80361C64, one per
                    // player. For example, player 2's pointer is at 0x80361C64 + 2*4 = 0x80361C6C.
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
                    /* 800F0DC8: addiu $s4, $s4, 0x1C64    */ { var _old=c.S4; c.S4 += unchecked((uint)(int)(short)0x1C64); if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)0x1C64), c.S4, _old); }
                    // Outer loop over players 0..count-1. The count is re-read at the bottom of
                    // every pass, so a handler that changes it changes how many players are
                    // visited.
                    while (true) {
                        ExecutionTrace.Block(0x800F0DCCu);
                        // Polling at the head of each loop lets pending interrupts be serviced
                        // during long dispatch passes.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        /* 800F0DCC: lui   $v1, 0x8036         */ c.V1 = 0x8036_0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                        /* 800F0DD0: lw    $v1, -0x5F60($v1)   */ { uint _addr = c.V1 - 24416u; c.V1 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
                        /* 800F0DD4: ori   $v0, $zero, 0x1     */ c.V0 = 0u | 0x1u;
                        // This tests bit S2 of the player mask. sllv uses only the low 5 bits of
                        // S2, so index 33 would test the same bit as index 1.
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0u);
                        /* 800F0DD8: sllv  $v0, $v0, $s2       */ { var _old=c.V0; int _sa=(int)c.S2 & 31; c.V0 = _old << _sa; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, _sa, c.V0, _old); }
                        /* 800F0DDC: and   $v0, $v0, $v1       */ { var _old=c.V0; c.V0 = _old & c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _old, c.V1); }
                        /* 800F0DE0: beq   $v0, $zero, 0x800F0F6C */
                        if (c.V0 != 0u) {
                            /* 800F0DE8: lui   $v0, 0x8036         */ c.V0 = 0x8036_0000u;
                            // The object count at 0x803624EC is shared by all players and read as
                            // a signed halfword.
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            /* 800F0DEC: lh    $v0, 0x24EC($v0)    */ { uint _addr = c.V0 + 9452u; c.V0 = (uint)(int)(short)a.ReadU16(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0); }
                            /* 800F0DF4: blez  $v0, 0x800F0F6C     */
                            /* 800F0DF8: add   $s0, $zero, $zero   */ c.S0 = 0u + 0u;
                            // S0 is zeroed in the delay slot, before the count test, so it is 0
                            // even when the inner loop is skipped.
                            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                            if ((int)c.V0 > 0) {
                                /* 800F0DFC: add   $s3, $zero, $s4     */ c.S3 = 0u + c.S4;
                                // S3 holds the address of this player's list pointer. The pointer
                                // is re-read from *S3 before every flag access, so a handler that
                                // replaces the list takes effect at once.
                                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 20, c.S3);
                                /* 800F0E00: add   $s1, $zero, $zero   */ c.S1 = 0u + 0u;
                                // S1 is the current object's byte offset, index * 0xAC (172). For
                                // example, object 3 starts at offset 516, and its flag word is at
                                // list + 516 + 0x90 = list + 660.
                                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                                // Inner loop over objects 0..count-1. The object count is re-read
                                // after each object.
                                while (true) {
                                    ExecutionTrace.Block(0x800F0E04u);
                                    RecompOne.Runtime.Interrupts.Poll(c, m);
                                    /* 800F0E04: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0E0C: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                    /* 800F0E10: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0E18: andi  $v0, $v0, 0x1       */ { var _old=c.V0; c.V0 = _old & 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x1, c.V0, _old); }
                                    /* 800F0E1C: beq   $v0, $zero, 0x800F0ECC */
                                    /* 800F0E20: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                    // A0 and A1 pass (player index, object index) to every
                                    // handler. A0 is loaded in the delay slot, so it is set
                                    // whether or not the handler runs.
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                    // Bit 0x1 gates the handlers for 0x1, 0x10, 0x20, 0x40 and
                                    // 0x80. While 0x1 is clear, the four upper bits are ignored.
                                    if (c.V0 != 0u) {
                                        /* 800F0E24: jal   0x800F16F4          */
                                        /* 800F0E28: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                        c.RA = 0x800F0E2Cu;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        // Handlers may change the flag word, so each later bit is
                                        // tested against a fresh load rather than the value seen
                                        // before the call. The order of the checks therefore
                                        // matters.
                                        func_800F16F4(c, m);
                                        /* 800F0E2C: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0E34: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                        /* 800F0E38: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0E40: andi  $v0, $v0, 0x10      */ { var _old=c.V0; c.V0 = _old & 0x10u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x10, c.V0, _old); }
                                        /* 800F0E44: beq   $v0, $zero, 0x800F0E54 */
                                        /* 800F0E48: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                        if (c.V0 != 0u) {
                                            /* 800F0E4C: jal   0x800F0FAC          */
                                            /* 800F0E50: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                            c.RA = 0x800F0E54u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                            func_800F0FAC(c, m);
                                        }
                                        /* 800F0E54: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0E5C: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                        /* 800F0E60: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0E68: andi  $v0, $v0, 0x20      */ { var _old=c.V0; c.V0 = _old & 0x20u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x20, c.V0, _old); }
                                        /* 800F0E6C: beq   $v0, $zero, 0x800F0E7C */
                                        /* 800F0E70: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                        if (c.V0 != 0u) {
                                            /* 800F0E74: jal   0x800F1314          */
                                            /* 800F0E78: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                            c.RA = 0x800F0E7Cu;
                                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                            func_800F1314(c, m);
                                        }
                                        /* 800F0E7C: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0E84: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                        /* 800F0E88: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0E90: andi  $v0, $v0, 0x40      */ { var _old=c.V0; c.V0 = _old & 0x40u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x40, c.V0, _old); }
                                        /* 800F0E94: beq   $v0, $zero, 0x800F0EA4 */
                                        /* 800F0E98: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                        // Bits 0x40 and 0x80 both call func_800F1B70, so with both
                                        // set it runs twice for the same object.
                                        if (c.V0 != 0u) {
                                            /* 800F0E9C: jal   0x800F1B70          */
                                            /* 800F0EA0: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                            c.RA = 0x800F0EA4u;
                                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                            func_800F1B70(c, m);
                                        }
                                        /* 800F0EA4: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0EAC: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                        /* 800F0EB0: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0EB8: andi  $v0, $v0, 0x80      */ { var _old=c.V0; c.V0 = _old & 0x80u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x80, c.V0, _old); }
                                        /* 800F0EBC: beq   $v0, $zero, 0x800F0ECC */
                                        /* 800F0EC0: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                        if (c.V0 != 0u) {
                                            /* 800F0EC4: jal   0x800F1B70          */
                                            /* 800F0EC8: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                            c.RA = 0x800F0ECCu;
                                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                            func_800F1B70(c, m);
                                        }
                                    }
                                    /* 800F0ECC: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0ED4: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                    /* 800F0ED8: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0EE0: andi  $v0, $v0, 0x2       */ { var _old=c.V0; c.V0 = _old & 0x2u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x2, c.V0, _old); }
                                    /* 800F0EE4: beq   $v0, $zero, 0x800F0EF4 */
                                    /* 800F0EE8: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                    // Bits 0x2, 0x8 and 0x4 are tested for every object,
                                    // regardless of 0x1, in that order.
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                    if (c.V0 != 0u) {
                                        /* 800F0EEC: jal   0x800F15F4          */
                                        /* 800F0EF0: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                        c.RA = 0x800F0EF4u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800F15F4(c, m);
                                    }
                                    /* 800F0EF4: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0EFC: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                    /* 800F0F00: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0F08: andi  $v0, $v0, 0x8       */ { var _old=c.V0; c.V0 = _old & 0x8u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x8, c.V0, _old); }
                                    /* 800F0F0C: beq   $v0, $zero, 0x800F0F1C */
                                    /* 800F0F10: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                    if (c.V0 != 0u) {
                                        /* 800F0F14: jal   0x800F1720          */
                                        /* 800F0F18: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                        c.RA = 0x800F0F1Cu;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800F1720(c, m);
                                    }
                                    /* 800F0F1C: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0F24: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                    /* 800F0F28: lw    $v0, 0x90($v0)      */ { uint _addr = c.V0 + 144u; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                    /* 800F0F30: andi  $v0, $v0, 0x4       */ { var _old=c.V0; c.V0 = _old & 0x4u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x4, c.V0, _old); }
                                    /* 800F0F34: beq   $v0, $zero, 0x800F0F54 */
                                    /* 800F0F38: add   $a0, $zero, $s2     */ c.A0 = 0u + c.S2;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                                    // The flag word is zeroed only here, after the bit 0x4 handler
                                    // returns, and zeroing clears every bit, including any a
                                    // handler set during this pass. An object without bit 0x4
                                    // keeps its bits set for the next call.
                                    if (c.V0 != 0u) {
                                        /* 800F0F3C: jal   0x800F19AC          */
                                        /* 800F0F40: add   $a1, $zero, $s0     */ c.A1 = 0u + c.S0;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                                        c.RA = 0x800F0F44u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800F19AC(c, m);
                                        /* 800F0F44: lw    $v0, 0x0($s3)       */ { uint _addr = c.S3; c.V0 = a.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        /* 800F0F4C: addu  $v0, $s1, $v0       */ { var _old=c.V0; c.V0 = c.S1 + _old; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, c.S1, _old); }
                                        /* 800F0F50: sw    $zero, 0x90($v0)    */ a.WriteU32(c.V0 + 144u, 0u);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 144u, 0u);
                                    }
                                    /* 800F0F54: lui   $v0, 0x8036         */ c.V0 = 0x8036_0000u;
                                    // The object count is read again, so a handler that changes it
                                    // takes effect on the very next comparison.
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                    /* 800F0F58: lh    $v0, 0x24EC($v0)    */ { uint _addr = c.V0 + 9452u; c.V0 = (uint)(int)(short)a.ReadU16(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0); }
                                    /* 800F0F5C: addiu $s0, $s0, 0x1       */ { var _old=c.S0; c.S0 += unchecked((uint)(int)(short)0x1); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x1), c.S0, _old); }
                                    /* 800F0F60: slt   $v0, $s0, $v0       */ { var _old=c.V0; c.V0 = (int)c.S0 < (int)_old ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, c.S0, _old); }
                                    /* 800F0F64: bne   $v0, $zero, 0x800F0E04 */
                                    /* 800F0F68: addiu $s1, $s1, 0xAC      */ { var _old=c.S1; c.S1 += unchecked((uint)(int)(short)0xAC); if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0xAC), c.S1, _old); }
                                    // The loop exits when S0 reaches the count (signed compare).
                                    // The S1 += 0xAC in the delay slot runs on the exit pass too,
                                    // and S1 is not read after that.
                                    if (c.V0 == 0u) break;
                                }
                            }
                        }
                        /* 800F0F6C: lui   $v0, 0x8036         */ c.V0 = 0x8036_0000u;
                        // The player count is read again here, and S4 advances by 4 in the delay
                        // slot, including on the final pass.
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        /* 800F0F70: lh    $v0, 0x24E4($v0)    */ { uint _addr = c.V0 + 9444u; c.V0 = (uint)(int)(short)a.ReadU16(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr, c.V0); }
                        /* 800F0F74: addiu $s2, $s2, 0x1       */ { var _old=c.S2; c.S2 += unchecked((uint)(int)(short)0x1); if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)0x1), c.S2, _old); }
                        /* 800F0F78: slt   $v0, $s2, $v0       */ { var _old=c.V0; c.V0 = (int)c.S2 < (int)_old ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, c.S2, _old); }
                        /* 800F0F7C: bne   $v0, $zero, 0x800F0DCC */
                        /* 800F0F80: addiu $s4, $s4, 0x4       */ { var _old=c.S4; c.S4 += unchecked((uint)(int)(short)0x4); if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)0x4), c.S4, _old); }
                        if (c.V0 == 0u) break;
                    }
                }
                /* 800F0F84: lui   $at, 0x8036         */ c.At = 0x8036_0000u;
                // The busy flag is cleared only on this path. The early-return path leaves it at
                // 1, so the outer call still owns it.
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                /* 800F0F88: sw    $zero, -0x7B5C($at) */ a.WriteU32(c.At - 31580u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 31580u, 0u);
            }
            /* 800F0F8C: lw    $ra, 0x34($sp)      */ c.RA = a.ReadU32(c.SP + 52u);
            // Restoring S0..S4 and RA in reverse of the prologue, with SP restored in the jr delay
            // slot, returns the caller's registers unchanged.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 52u, c.RA);
            /* 800F0F90: lw    $s4, 0x30($sp)      */ c.S4 = a.ReadU32(c.SP + 48u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 48u, c.S4);
            /* 800F0F94: lw    $s3, 0x2C($sp)      */ c.S3 = a.ReadU32(c.SP + 44u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 44u, c.S3);
            /* 800F0F98: lw    $s2, 0x28($sp)      */ c.S2 = a.ReadU32(c.SP + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 40u, c.S2);
            /* 800F0F9C: lw    $s1, 0x24($sp)      */ c.S1 = a.ReadU32(c.SP + 36u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 36u, c.S1);
            /* 800F0FA0: lw    $s0, 0x20($sp)      */ c.S0 = a.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 32u, c.S0);
            /* 800F0FA4: jr    $ra                 */
            /* 800F0FA8: addiu $sp, $sp, 0x38      */ { var _old=c.SP; c.SP += unchecked((uint)(int)(short)0x38); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x38), c.SP, _old); }
        }
    }
}
