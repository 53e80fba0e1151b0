/*
 * Sets bits in a 32-bit flags word at offset 468 of the structure passed in A0, but only when the
 * word at offset 628 is non-zero. It first calls func_80154E04 on the structure's word at 640,
 * with a second argument taken from the record that the 628 word points to. It then maps single
 * bits of the word at 640 onto bits 0 to 7 of a byte assembled in A0. It may add bits 6 and 7
 * again from two tests on that record and the structure. The result is ORed into the flags word,
 * so bits are added but never cleared. S0 and RA are saved in a 24-byte stack frame and restored
 * on every path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
public static partial class Jet_Moto_main {
    /// <summary>
    /// Follows the MIPS calling convention on the shared CpuContext: the input is in A0, and S0 and
    /// RA are preserved for the caller. It returns nothing in V0, and A0 to A2, V0 and V1 are left
    /// clobbered.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void UpdateStatusFlags(CpuContext c, IMemory m) {
        var M = (PSMemory)m;
        ExecutionTrace.Enter(0x80148104u);
        uint addr;
        uint prev;
        uint lhs;
        uint rhs;
        bool setFlag;
        prev = c.SP;
        // Reserves 24 bytes: S0 is stored at SP+16 and RA at SP+20, and both are reloaded from
        // those slots at the end.
        c.SP = c.SP - 24u;
        // Each Pgxp call mirrors the preceding operation with MIPS register numbers (29 is SP, 16
        // is S0, 4 is A0) so PGXP tracking stays in step. It runs only when tracking is on.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, prev);
        M.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // S0 keeps the structure pointer across the call to func_80154E04, because A0 is reused
        // for arguments and then as the flag accumulator.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        M.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        addr = c.S0 + 628u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // When the word at 628 is zero, everything below is skipped and only the frame is unwound,
        // so the flags word is left untouched.
        if (c.V0 != 0u) {
        addr = c.S0 + 628u;
        c.A1 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
        prev = c.S0;
        // Argument setup: A0 is the address of the word at S0+640, and A1 is the 628 word plus
        // 5212. Every later read of S0+640 comes after this call and sees whatever it wrote.
        c.A0 = c.S0 + 640u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)640), c.A0, prev);
        prev = c.A1;
        c.A1 = c.A1 + 5212u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)5212), c.A1, prev);
        c.RA = 0x80148134u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80154E04(c, M);
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        addr = c.S0 + 640u;
        c.V1 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        // Bit 8 of the 640 word becomes flag 16, because shifting right by 4 moves it to position
        // 4 before masking with 16. For example, 0x100 >> 4 = 0x10, and 0x10 & 16 = 16.
        prev = c.V0;
        c.V0 = c.V0 >> 4;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 4, c.V0, prev);
        prev = c.V1;
        c.V1 = c.V1 >> 7;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 7, c.V1, prev);
        prev = c.V1;
        c.V1 = c.V1 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 1, c.V1, prev);
        // Both branches build the same base. Only bit 7 of the 640 word adds flag 32.
        if (c.V1 == 0u) {
        prev = c.V0;
        c.A0 = c.V0 & 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, 16, c.A0, prev);
        } else {
        prev = c.V0;
        c.A0 = c.V0 & 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, 16, c.A0, prev);
        prev = c.A0;
        c.A0 = c.A0 | 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 32, c.A0, prev);
        }
        // Bit 2 of the 640 word sets flag 4.
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 2;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 2, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        if (c.V0 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 4, c.A0, prev);
        }
        // Flag 8 is set when bit 3 or bit 10 of the 640 word is set. Bit 10 is read only when bit
        // 3 is clear. V1 is zeroed on both branches and becomes 1 through setFlag.
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 3;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 3, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        if (c.V0 != 0u) {
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        setFlag = true;
        } else {
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 10;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 10, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        setFlag = c.V0 != 0u;
        }
        if (setFlag) {
        prev = 0u;
        c.V1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, prev);
        }
        if (c.V1 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 8, c.A0, prev);
        }
        // Bit 1 of the 640 word sets flag 1.
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 1;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 1, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        if (c.V0 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 1, c.A0, prev);
        }
        // Same either-or pattern as flag 8: bit 4, or else bit 9, of the 640 word sets flag 2.
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 4;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 4, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        if (c.V0 != 0u) {
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        setFlag = true;
        } else {
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 9;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 9, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        setFlag = c.V0 != 0u;
        }
        if (setFlag) {
        prev = 0u;
        c.V1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, prev);
        }
        if (c.V1 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 2, c.A0, prev);
        }
        // Bit 22 of the 640 word sets flag 64.
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 22;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 22, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        if (c.V0 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 64u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 64, c.A0, prev);
        }
        // Bit 23 of the 640 word sets flag 128.
        addr = c.S0 + 640u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        prev = c.V0;
        c.V0 = c.V0 >> 23;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 23, c.V0, prev);
        prev = c.V0;
        c.V0 = c.V0 & 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 1, c.V0, prev);
        if (c.V0 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 128u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 128, c.A0, prev);
        }
        // A2 is the same 628 pointer read again. It is kept for the offset 4932 read below.
        addr = c.S0 + 628u;
        c.A2 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
        addr = c.A2 + 224u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // Flag 64 can also come from here. This happens when the record's word at 224 is zero and
        // the structure's word at 856 is non-zero, because the unsigned test 0 < x holds exactly
        // when x is not 0.
        if (c.V0 != 0u) {
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        } else {
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        addr = c.S0 + 856u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        lhs = 0u;
        rhs = c.V0;
        c.V1 = (lhs < rhs) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Sltu(3, 0, 2, c.V1, lhs, rhs);
        }
        if (c.V1 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 64u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 64, c.A0, prev);
        }
        addr = c.S0 + 620u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // The threshold base is 4000 when the structure's word at 620 is non-zero, and 2500
        // otherwise. The else branch first writes 4000 and then overwrites it.
        if (c.V0 != 0u) {
        prev = 0u;
        c.A1 = 4000u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 4000, c.A1, prev);
        } else {
        prev = 0u;
        c.A1 = 4000u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 4000, c.A1, prev);
        prev = 0u;
        c.A1 = 2500u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2500, c.A1, prev);
        }
        addr = c.A2 + 4932u;
        c.V1 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        // The shift by 6 multiplies the base by 64, giving 256000 or 160000. Flag 128 is set when
        // the record's word at 4932, compared as signed, exceeds that value. A negative word
        // therefore never sets the flag.
        prev = c.A1;
        c.V0 = c.A1 << 6;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 6, c.V0, prev);
        lhs = c.V0;
        rhs = c.V1;
        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
        if (c.V0 != 0u) {
        prev = c.A0;
        c.A0 = c.A0 | 128u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 128, c.A0, prev);
        }
        // The OR merges the new flags into the word at 468 without clearing earlier bits. Any
        // reset of those bits has to happen outside this method.
        addr = c.S0 + 468u;
        c.V0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        lhs = c.V0;
        rhs = c.A0;
        c.V0 = lhs | rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, lhs, rhs);
        M.WriteU32(c.S0 + 468u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 468u, c.V0);
        }
        // The caller's RA and S0 are restored from the stack slots and SP is returned to its entry
        // value. This happens whether or not the 628 guard let the body run.
        addr = c.SP + 20u;
        c.RA = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        addr = c.SP + 16u;
        c.S0 = M.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        prev = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, prev);
    }
}
}
