/*
 * Both methods are translated MIPS routines that act on the CpuContext register file and PSMemory.
 * After each step, when Pgxp.CpuTracking is on, they report the matching operation to PgxpCpu;
 * byte accesses are reported through Invalidate/InvalidateMem. func_800FF0A0 fills a record at A0
 * from A1–A3 and three stack words, then calls func_800FFF74. Next it derives byte 6 and halfwords
 * 90, 92, 94 and 96 from the record and the word at 0x801CB4A4. func_800FF1B4 divides (record byte
 * 6 times the word at 0x801CB4A0, plus record word 120) by that same word, and writes a quotient
 * byte to [A1] and a leftover byte to [A2].
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        // Function: func_800FF0A0 (0x800FF0A0 - 0x800FF1B4)
        // RAM: 0x800FF0A0, VRAM: 0x800FF0A0
        // Frame: -32 bytes, saved: RA, S0, S1
        // Calls: func_800FFF74(0x800FFF74)
        // Globals referenced: gp, ra, s0, s1, sp
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FF0A0(CpuContext c, IMemory m) {
            // Callers always pass a PSMemory, and the cast fails for any other IMemory.
            PSMemory b = (PSMemory)m;
            ExecutionTrace.Enter(0x800FF0A0u);
            // The entry stack pointer is kept only so PGXP can record the frame allocation as sp =
            // sp - 32.
            uint _800FF0A0_saved_sp = c.SP;
            
            c.SP = c.SP - 32;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -32, c.SP, _800FF0A0_saved_sp); }
            
            // After the 32-byte frame is allocated, SP+48, +52 and +56 are the caller's SP+16, +20
            // and +24, which hold the fifth, sixth and seventh arguments. They must be read before
            // S1 is overwritten by the seventh.
            var _800FF0A4_addr = c.SP + 48;
            c.V0 = b.ReadU32(_800FF0A4_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _800FF0A4_addr, c.V0); }
            var _800FF0A8_addr = c.SP + 52;
            c.V1 = b.ReadU32(_800FF0A8_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _800FF0A8_addr, c.V1); }
            // S1 and S0 are callee-saved, so they are stored in the frame before reuse and
            // restored at the end.
            b.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20, c.S1); }
            var _800FF0AC_addr = c.SP + 56;
            c.S1 = b.ReadU32(_800FF0AC_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, _800FF0AC_addr, c.S1); }
            b.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
            // S0 holds the record base for the rest of the method, so it survives the call to
            // func_800FFF74.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            b.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24, c.RA); }
            // Only the low byte of A1, A2 and A3 is kept, so 0x1FF is stored as 0xFF.
            b.WriteU8(c.S0 + 34, (byte)c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 34, c.A1); }
            b.WriteU8(c.S0 + 35, (byte)c.A2);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 35, c.A2); }
            b.WriteU8(c.S0 + 36, (byte)c.A3);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 36, c.A3); }
            // The fifth argument goes to record+124 and the sixth to record+128. Later steps
            // reread +128 from memory rather than reusing V1.
            b.WriteU32(c.S0 + 124, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 124, c.V0); }
            b.WriteU32(c.S0 + 128, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.S0 + 128, c.V1); }
            // The bytes are reread from the record, so the callee sees the truncated values, not
            // the raw arguments.
            c.A0 = b.ReadU8(c.S0 + 34);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
            c.A1 = b.ReadU8(c.S0 + 35);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(5); }
            c.A2 = b.ReadU8(c.S0 + 36);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(6); }
            var _800FF10C_pgxp = c.S0;
            // The fourth argument to func_800FFF74 is the address of record+2.
            c.A3 = c.S0 + 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 16, 2, c.A3, _800FF10C_pgxp); }
            var _800FF110_pgxp = c.A0;
            // Shifting left 24 and then arithmetic right 24 sign-extends each byte. For example,
            // 0xFF becomes 0xFFFFFFFF (-1) and 0x7F stays 127.
            c.A0 = c.A0 << 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 24, c.A0, _800FF110_pgxp); }
            var _800FF114_pgxp = c.A1;
            c.A1 = c.A1 << 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 24, c.A1, _800FF114_pgxp); }
            var _800FF118_pgxp = c.A2;
            c.A2 = c.A2 << 24;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(6, 6, 24, c.A2, _800FF118_pgxp); }
            var _800FF11C_pgxp = c.A0;
            c.A0 = (uint)((int)c.A0 >> 24);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 24, c.A0, _800FF11C_pgxp); }
            var _800FF120_pgxp = c.A1;
            c.A1 = (uint)((int)c.A1 >> 24);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 24, c.A1, _800FF120_pgxp); }
            var _800FF124_pgxp = c.A2;
            c.A2 = (uint)((int)c.A2 >> 24);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(6, 6, 24, c.A2, _800FF124_pgxp); }
            
            // RA is set as the return address the MIPS call would leave, so code that reads RA
            // sees it.
            c.RA = 0x800FF100u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800FFF74(c, m);
            
            // The scale word is read from 0x801D0000 - 19292 = 0x801CB4A4 after the call, so any
            // change the callee made to it is used.
            c.V1 = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            var _800FF140_addr = c.V1 - 19292;
            c.V1 = b.ReadU32(_800FF140_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _800FF140_addr, c.V1); }
            var _800FF148_addr = c.S0 + 128;
            c.V0 = b.ReadU32(_800FF148_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _800FF148_addr, c.V0); }
            var _800FF14C_lhs = c.V1;
            var _800FF14C_rhs = c.V0;
            long _800FF14C_res = (long)((int)_800FF14C_lhs) * (long)((int)_800FF14C_rhs);
            // Only LO, the low 32 bits of the signed 64-bit product, is used. HI is set to mirror
            // the MIPS MULT result.
            c.LO = (uint)_800FF14C_res;
            c.HI = (uint)(_800FF14C_res >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, _800FF14C_lhs, _800FF14C_rhs, true); }
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
            // Record+90 gets the low 16 bits of scale * word128. For example, 3 * 10 = 30.
            b.WriteU16(c.S0 + 90, (ushort)c.T0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.S0 + 90, c.T0); }
            var _800FF154_addr = c.S0 + 128;
            c.V1 = b.ReadU32(_800FF154_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _800FF154_addr, c.V1); }
            var _800FF158_addr = c.S0 + 128;
            c.A0 = b.ReadU32(_800FF158_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _800FF158_addr, c.A0); }
            c.V0 = b.ReadU8(c.S0 + 6);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            var _800FF16C_lhs = c.V0;
            var _800FF16C_rhs = c.A0;
            // V0 = byte6 - word128, then V1 = word128 - V0 = 2*word128 - byte6. This reflects byte
            // 6 about word128.
            c.V0 = _800FF16C_lhs - _800FF16C_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 4, c.V0, _800FF16C_lhs, _800FF16C_rhs); }
            var _800FF170_lhs = c.V1;
            var _800FF170_rhs = c.V0;
            c.V1 = _800FF170_lhs - _800FF170_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, _800FF170_lhs, _800FF170_rhs); }
            // Worked example: word128 = 10 and old byte6 = 4 give 16. A negative result wraps, so
            // word128 = 1 and byte6 = 5 give -3, which is stored as 0xFD.
            b.WriteU8(c.S0 + 6, (byte)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 6, c.V1); }
            // Byte 6 is reread, so the following steps use the truncated, updated value.
            c.V1 = b.ReadU8(c.S0 + 6);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
            c.V0 = b.ReadU8(c.S0 + 9);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            var _800FF188_addr = c.S0 + 128;
            c.A0 = b.ReadU32(_800FF188_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _800FF188_addr, c.A0); }
            c.A1 = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
            var _800FF19C_addr = c.A1 - 19292;
            c.A1 = b.ReadU32(_800FF19C_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, _800FF19C_addr, c.A1); }
            // V0 = byte9 - word128, so V1 becomes byte6 + byte9 - word128.
            var _800FF1A0_lhs = c.V0;
            var _800FF1A0_rhs = c.A0;
            c.V0 = _800FF1A0_lhs - _800FF1A0_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 4, c.V0, _800FF1A0_lhs, _800FF1A0_rhs); }
            var _800FF1A4_lhs = c.V1;
            var _800FF1A4_rhs = c.V0;
            c.V1 = _800FF1A4_lhs + _800FF1A4_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _800FF1A4_lhs, _800FF1A4_rhs); }
            var _800FF1A8_lhs = c.A1;
            var _800FF1A8_rhs = c.V1;
            long _800FF1A8_res = (long)((int)_800FF1A8_lhs) * (long)((int)_800FF1A8_rhs);
            c.LO = (uint)_800FF1A8_res;
            c.HI = (uint)(_800FF1A8_res >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(5, 3, c.HI, c.LO, _800FF1A8_lhs, _800FF1A8_rhs, true); }
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
            // Record+94 gets the low 16 bits of scale * (byte6 + byte9 - word128).
            b.WriteU16(c.S0 + 94, (ushort)c.T0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.S0 + 94, c.T0); }
            c.V1 = b.ReadU8(c.S0 + 6);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
            c.A0 = b.ReadU8(c.S0 + 8);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
            var _800FF1D0_addr = c.S0 + 128;
            c.V0 = b.ReadU32(_800FF1D0_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _800FF1D0_addr, c.V0); }
            var _800FF1D4_lhs = c.V0;
            var _800FF1D4_rhs = c.A0;
            c.V0 = _800FF1D4_lhs - _800FF1D4_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 4, c.V0, _800FF1D4_lhs, _800FF1D4_rhs); }
            var _800FF1D8_lhs = c.V1;
            var _800FF1D8_rhs = c.V0;
            // V0 = word128 - byte8, so V1 = byte6 - word128 + byte8.
            c.V1 = _800FF1D8_lhs - _800FF1D8_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, _800FF1D8_lhs, _800FF1D8_rhs); }
            var _800FF1DC_lhs = c.A1;
            var _800FF1DC_rhs = c.V1;
            long _800FF1DC_res = (long)((int)_800FF1DC_lhs) * (long)((int)_800FF1DC_rhs);
            c.LO = (uint)_800FF1DC_res;
            c.HI = (uint)(_800FF1DC_res >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(5, 3, c.HI, c.LO, _800FF1DC_lhs, _800FF1DC_rhs, true); }
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
            // Record+92 gets the low 16 bits of scale * (byte6 + byte8 - word128).
            b.WriteU16(c.S0 + 92, (ushort)c.T0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.S0 + 92, c.T0); }
            var _800FF1E2_addr = c.S0 + 94;
            // Zero- or sign-extending these halfwords makes no difference to the 16-bit difference
            // stored below.
            c.V0 = b.ReadU16(_800FF1E2_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _800FF1E2_addr, c.V0); }
            var _800FF1E6_addr = c.S0 + 92;
            c.V1 = b.ReadU16(_800FF1E6_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, _800FF1E6_addr, c.V1); }
            var _800FF1EA_lhs = c.V0;
            var _800FF1EA_rhs = c.V1;
            c.V0 = _800FF1EA_lhs - _800FF1EA_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, _800FF1EA_lhs, _800FF1EA_rhs); }
            // Modulo 2^16, the halfword at +96 equals scale * (byte9 - byte8). For example, scale
            // 3, byte9 7 and byte8 2 give 15.
            b.WriteU16(c.S0 + 96, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 96, c.V0); }
            // The seventh stack argument is stored at record+44 only after the derived fields are
            // written.
            b.WriteU32(c.S0 + 44, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.S0 + 44, c.S1); }
            // RA, S1 and S0 are restored from the same frame slots they were saved to, and then
            // the 32-byte frame is released.
            var _800FF1F6_addr = c.SP + 24;
            c.RA = b.ReadU32(_800FF1F6_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, _800FF1F6_addr, c.RA); }
            var _800FF1FA_addr = c.SP + 20;
            c.S1 = b.ReadU32(_800FF1FA_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, _800FF1FA_addr, c.S1); }
            var _800FF1FE_addr = c.SP + 16;
            c.S0 = b.ReadU32(_800FF1FE_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, _800FF1FE_addr, c.S0); }
            var _800FF202_pgxp = c.SP;
            c.SP = c.SP + 32;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 32, c.SP, _800FF202_pgxp); }
            
            return;
        }
        
        
        // Function: func_800FF1B4 (0x800FF1B4 - 0x800FF230)
        // RAM: 0x800FF1B4, VRAM: 0x800FF1B4
        // Leaf function
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FF1B4(CpuContext c, IMemory m) {
            // This method has no stack frame and saves no registers. It clobbers V0, V1, A0, A3,
            // At, LO and HI.
            PSMemory b = (PSMemory)m;
            ExecutionTrace.Enter(0x800FF1B4u);
            
            // The divisor D is read from 0x801D0000 - 19296 = 0x801CB4A0, four bytes below the
            // scale word used by func_800FF0A0.
            c.V1 = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            var _800FF1BC_addr = c.V1 - 19296;
            c.V1 = b.ReadU32(_800FF1BC_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _800FF1BC_addr, c.V1); }
            // Byte 6 of the record at A0 is loaded zero-extended, in the range 0 to 255.
            c.V0 = b.ReadU8(c.A0 + 6);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            var _800FF1CC_lhs = c.V0;
            var _800FF1CC_rhs = c.V1;
            long _800FF1CC_res = (long)((int)_800FF1CC_lhs) * (long)((int)_800FF1CC_rhs);
            c.LO = (uint)_800FF1CC_res;
            c.HI = (uint)(_800FF1CC_res >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, _800FF1CC_lhs, _800FF1CC_rhs, true); }
            // The load of word 120 comes between the multiply and the MFLO, and it does not
            // disturb LO.
            var _800FF1CE_addr = c.A0 + 120;
            c.V0 = b.ReadU32(_800FF1CE_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _800FF1CE_addr, c.V0); }
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
            var _800FF1D6_lhs = c.A3;
            var _800FF1D6_rhs = c.V0;
            // V0 = byte6 * D + word120. Worked example: byte6 = 3, D = 16 and word120 = 40 give
            // 88.
            c.V0 = _800FF1D6_lhs + _800FF1D6_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 7, 2, c.V0, _800FF1D6_lhs, _800FF1D6_rhs); }
            var _800FF1D8_lhs = c.V0;
            var _800FF1D8_rhs = c.V1;
            // This models MIPS signed DIV. When D is zero, LO and HI are left as they were: LO
            // still holds byte6 * 0 = 0 from the multiply. The single overflowing case, 0x80000000
            // / -1, yields LO = 0x80000000 and HI = 0 instead of throwing in C#.
            if (_800FF1D8_rhs != 0) { if (_800FF1D8_lhs == 2147483648 && _800FF1D8_rhs == unchecked((uint)(-1))) { c.LO = 2147483648; c.HI = 0; } else { c.LO = (uint)((int)_800FF1D8_lhs / (int)_800FF1D8_rhs); c.HI = (uint)((int)_800FF1D8_lhs % (int)_800FF1D8_rhs); } }
            if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 3, c.HI, c.LO, _800FF1D8_lhs, _800FF1D8_rhs, true); }
            // A zero divisor and the 0x80000000 / -1 case each trigger Bios.Break. Any other input
            // goes straight on.
            if (c.V1 == 0) {
                Bios.Break(c, m);
            }
            
            // Both branches leave At at 0x80000000. Only the D == -1 branch compares it with the
            // dividend.
            c.At = unchecked((uint)(-1));
            if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
            if (c.V1 != c.At) {
                
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            } else {
                
                c.At = 0x80000000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            // In the example, the quotient is 88 / 16 = 5, and [A1] receives its low byte.
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }
            b.WriteU8(c.A1, (byte)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A1, c.V1); }
            
            c.A0 = 0x801D0000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            var _800FF20C_addr = c.A0 - 19296;
            // D is reread from memory, and this overwrites the record pointer in A0.
            c.A0 = b.ReadU32(_800FF20C_addr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _800FF20C_addr, c.A0); }
            // The stored byte is read back, so a quotient above 255 has already been truncated.
            // For example, D = 1 and a sum of 300 store 44.
            c.V1 = b.ReadU8(c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
            var _800FF214_lhs = c.V1;
            var _800FF214_rhs = c.A0;
            long _800FF214_res = (long)((int)_800FF214_lhs) * (long)((int)_800FF214_rhs);
            c.LO = (uint)_800FF214_res;
            c.HI = (uint)(_800FF214_res >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 4, c.HI, c.LO, _800FF214_lhs, _800FF214_rhs, true); }
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
            var _800FF21A_lhs = c.V0;
            var _800FF21A_rhs = c.A3;
            // V0 = sum - byte * D. In the example, 88 - 5*16 = 8, the true remainder. In the
            // truncated case, 300 - 44 = 256.
            c.V0 = _800FF21A_lhs - _800FF21A_rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 7, c.V0, _800FF21A_lhs, _800FF21A_rhs); }
            // Only the low byte is written to [A2], so the example stores 8 and the truncated case
            // stores 0.
            b.WriteU8(c.A2, (byte)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.A2, c.V0); }
            
            return;
        }
        
    }
}
