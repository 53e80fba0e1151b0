/*
 * Dispatches on a 16-bit code read from offset 2 of the record at A1 and calls one of three
 * routines with an address at an offset from the base in A0. Codes 151, 152, 153 and 350, and the
 * ranges 201–220 and 301–320, call func_80140A40 with base plus a fixed or computed offset. The
 * range 401–420 calls func_801141C0 with extra stack arguments, and 501–520 calls func_801356CC.
 * Both ranges use the halfword at A1+4. Any other code does nothing, and every path ends in the
 * shared epilogue, which returns 1 in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013587C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            // Records entry at this routine's guest address for tracing. Each following line
            // guarded by Pgxp.CpuTracking repeats the register operation beside it for precision
            // tracking and does not change c.
            ExecutionTrace.Enter((uint)0x8013587C);
        uint _sp0 = c.SP;
        // Reserves a 32-byte frame. RA is saved at SP+24, and SP+16 and SP+20 are used for stack
        // arguments in the 401–420 branch, so the epilogue must undo exactly this 32.
        c.SP -= 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), ((int)c.SP), _sp0);
        // RA is saved because each branch overwrites it before calling out. It is reloaded at
        // L_801359C8.
        mem.WriteU32(c.SP + 24, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, ((int)c.RA));
        var _lh0_addr = c.A1 + 2;
        // Offset 2 of the record at A1 holds the dispatch code. The masking below keeps only its
        // low 16 bits.
        c.V0 = mem.ReadU16(_lh0_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _lh0_addr, ((short)c.V0));
        // Copies the base pointer out of A0, because A0 is reused for the code and then for the
        // callee's address argument. Every branch builds its address from A3.
        c.A3 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 4, ((int)c.A3));
        uint _andi0 = c.V0;
        c.A0 = c.V0 & 65535;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, unchecked((ushort)65535), ((int)c.A0), _andi0);
        uint _ori0 = 0;
        c.V0 = 151;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)151), ((int)c.V0), _ori0);
        if (c.A0 != c.V0) goto L_801358AC;
        uint _ori1 = 0;
        c.V0 = 152;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)152), ((int)c.V0), _ori1);
        uint _old_A30 = c.A3;
        // Code 151 passes base+13216. Codes 152 and 153 below pass base+13208 and base+13200, so
        // the offset drops by 8 per code.
        c.A0 = c.A3 + 13216;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 7, unchecked((short)13216), ((int)c.A0), _old_A30);
        c.RA = 0x801358A4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ((int)c.RA));
        func_80140A40(c, mem);
            goto L_801359C8;
    L_801358AC:
        uint _ori2 = 0;
        c.V0 = 152;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)152), ((int)c.V0), _ori2);
        if (c.A0 != c.V0) goto L_801358C4;
        uint _ori3 = 0;
        c.V0 = 153;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)153), ((int)c.V0), _ori3);
        uint _old_A31 = c.A3;
        c.A0 = c.A3 + 13208;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 7, unchecked((short)13208), ((int)c.A0), _old_A31);
        c.RA = 0x801358BC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ((int)c.RA));
        func_80140A40(c, mem);
            goto L_801359C8;
    L_801358C4:
        uint _ori4 = 0;
        c.V0 = 153;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)153), ((int)c.V0), _ori4);
        if (c.A0 != c.V0) goto L_801358DC;
        uint _old_V10 = c.A0;
        c.V1 = c.A0 - 201;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, unchecked((short)(-201)), ((int)c.V1), _old_V10);
        uint _old_A32 = c.A3;
        c.A0 = c.A3 + 13200;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 7, unchecked((short)13200), ((int)c.A0), _old_A32);
        c.RA = 0x801358D4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ((int)c.RA));
        func_80140A40(c, mem);
            goto L_801359C8;
    L_801358DC:
        uint _old_V11 = c.A0;
        c.V1 = c.A0 - 201;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, unchecked((short)(-201)), ((int)c.V1), _old_V11);
        uint _old_V12 = c.V1;
        // The subtraction wraps for codes below 201, so this single unsigned compare accepts only
        // 201–220.
        c.V0 = (uint)(c.V1 < 20 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)20), ((int)c.V0), _old_V12);
        if (c.V0 == 0) goto L_801358E8;
        uint _old_V13 = c.V1;
        // Entry size 8. For example, code 205 gives V1=4, so the offset is 32 and the call
        // receives base+32 at L_80135924.
        c.A0 = c.V1 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 3, ((int)c.A0), _old_V13);
            goto L_80135924;
    L_801358E8:
        uint _old_V14 = c.A0;
        // The code fell outside 201–220, so it is now tested against 301–320 with the same
        // wrap-around compare.
        c.V1 = c.A0 - 301;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, unchecked((short)(-301)), ((int)c.V1), _old_V14);
        uint _old_V15 = c.V1;
        c.V0 = (uint)(c.V1 < 20 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)20), ((int)c.V0), _old_V15);
        if (c.V0 == 0) goto L_80135904;
        uint _ori5 = 0;
        c.V0 = 350;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)350), ((int)c.V0), _ori5);
        uint _old_V16 = c.V1;
        c.A0 = c.V1 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 3, ((int)c.A0), _old_V16);
        uint _old_A00 = c.A0;
        // The offset is (code−301)*8+160. For example, code 303 gives 16+160=176.
        c.A0 = c.A0 + 160;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)160), ((int)c.A0), _old_A00);
            goto L_80135924;
    L_80135904:
        uint _ori6 = 0;
        c.V0 = 350;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)350), ((int)c.V0), _ori6);
        // 350 is a single code rather than a range, and its offset comes from the record's second
        // field instead of the code.
        if (c.A0 != c.V0) goto L_80135930;
        uint _old_V17 = c.A0;
        c.V1 = c.A0 - 401;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, unchecked((short)(-401)), ((int)c.V1), _old_V17);
        var _lh1_addr = c.A1 + 4;
        // Reads the halfword at A1+4 as the index. For example, a value of 5 gives 5*8+312=352.
        c.A0 = mem.ReadU16(_lh1_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _lh1_addr, ((short)c.A0));
        uint _old_A01 = c.A0;
        c.A0 = c.A0 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, ((int)c.A0), _old_A01);
        uint _old_A02 = c.A0;
        c.A0 = c.A0 + 312;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)312), ((int)c.A0), _old_A02);
    L_80135924:
        uint _old_A33 = c.A3;
        uint _old_A03 = c.A0;
        // Shared tail for the 201–220, 301–320 and 350 cases. It adds the computed offset to the
        // saved base before calling func_80140A40.
        c.A0 = _old_A33 + _old_A03;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 7, 4, ((int)c.A0), _old_A33, _old_A03);
        c.RA = 0x8013592C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ((int)c.RA));
        func_80140A40(c, mem);
            goto L_801359C8;
    L_80135930:
        uint _old_V18 = c.A0;
        c.V1 = c.A0 - 401;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, unchecked((short)(-401)), ((int)c.V1), _old_V18);
        uint _old_V19 = c.V1;
        // Tests 401–420, reusing the V1=code−401 value computed for the unsigned range compare.
        c.V0 = (uint)(c.V1 < 20 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)20), ((int)c.V0), _old_V19);
        if (c.V0 == 0) goto L_8013598C;
        var _lh2_addr = c.A1 + 4;
        c.A2 = mem.ReadU16(_lh2_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(6, _lh2_addr, ((short)c.A2));
        uint _old_V110 = c.V1;
        // The shifts and adds below compute V1*212 without a multiply: 3, 12, 13, 52, 53, then
        // 212. For example, code 402 gives V1=1 and A0=base+212+480=base+692.
        c.A0 = c.V1 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 1, ((int)c.A0), _old_V110);
        uint _old_A04 = c.A0;
        uint _old_V111 = c.V1;
        c.A0 = _old_A04 + _old_V111;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, ((int)c.A0), _old_A04, _old_V111);
        uint _old_A05 = c.A0;
        c.A0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, ((int)c.A0), _old_A05);
        uint _old_A06 = c.A0;
        uint _old_V112 = c.V1;
        c.A0 = _old_A06 + _old_V112;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, ((int)c.A0), _old_A06, _old_V112);
        uint _old_A07 = c.A0;
        c.A0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, ((int)c.A0), _old_A07);
        uint _old_A08 = c.A0;
        uint _old_V113 = c.V1;
        c.A0 = _old_A08 + _old_V113;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, ((int)c.A0), _old_A08, _old_V113);
        uint _old_A09 = c.A0;
        c.A0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, ((int)c.A0), _old_A09);
        uint _old_A010 = c.A0;
        c.A0 = c.A0 + 480;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)480), ((int)c.A0), _old_A010);
        uint _old_A34 = c.A3;
        uint _old_A011 = c.A0;
        c.A0 = _old_A34 + _old_A011;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 7, 4, ((int)c.A0), _old_A34, _old_A011);
        uint _ori7 = 0;
        c.V0 = 160;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)160), ((int)c.V0), _ori7);
        // Under the MIPS o32 calling convention, SP+16 and SP+20 carry a fifth and sixth argument:
        // 160 and 120 here.
        mem.WriteU32(c.SP + 16, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, ((int)c.V0));
        uint _ori8 = 0;
        c.V0 = 120;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)120), ((int)c.V0), _ori8);
        // The fourth argument register, which held the base, is cleared for this call. The base
        // itself has already been folded into A0.
        c.A3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, ((int)c.A3));
        mem.WriteU32(c.SP + 20, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, ((int)c.V0));
        uint _old_A20 = c.A2;
        // The callee receives the A1+4 halfword minus one. A halfword of 0 wraps to 0xFFFFFFFF.
        c.A2 = c.A2 - 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)(-1)), ((int)c.A2), _old_A20);
        c.RA = 0x80135984;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ((int)c.RA));
        func_801141C0(c, mem);
            goto L_801359C8;
    L_8013598C:
        uint _old_V114 = c.A0;
        c.V1 = c.A0 - 501;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, unchecked((short)(-501)), ((int)c.V1), _old_V114);
        uint _old_V115 = c.V1;
        // This is the last range test. A code outside 501–520 skips straight to the epilogue with
        // no call.
        c.V0 = (uint)(c.V1 < 20 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)20), ((int)c.V0), _old_V115);
        if (c.V0 == 0) goto L_801359C8;
        var _lh3_addr = c.A1 + 4;
        // Unlike the 401–420 branch, this one passes the A1+4 halfword to the callee unchanged in
        // A2.
        c.A2 = mem.ReadU16(_lh3_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(6, _lh3_addr, ((short)c.A2));
        uint _old_V116 = c.V1;
        c.A0 = c.V1 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 1, ((int)c.A0), _old_V116);
        uint _old_A012 = c.A0;
        uint _old_V117 = c.V1;
        c.A0 = _old_A012 + _old_V117;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, ((int)c.A0), _old_A012, _old_V117);
        uint _old_A013 = c.A0;
        c.A0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, ((int)c.A0), _old_A013);
        uint _old_A014 = c.A0;
        uint _old_V118 = c.V1;
        c.A0 = _old_A014 + _old_V118;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, ((int)c.A0), _old_A014, _old_V118);
        uint _old_A015 = c.A0;
        c.A0 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, ((int)c.A0), _old_A015);
        uint _old_A016 = c.A0;
        uint _old_V119 = c.V1;
        c.A0 = _old_A016 + _old_V119;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, ((int)c.A0), _old_A016, _old_V119);
        uint _old_A017 = c.A0;
        // The same shift-and-add chain as above ends with a shift by 3, giving V1*424. For
        // example, code 503 gives V1=2 and an offset of 848+4720=5568.
        c.A0 = c.A0 << 3;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, ((int)c.A0), _old_A017);
        uint _old_A018 = c.A0;
        c.A0 = c.A0 + 4720;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)4720), ((int)c.A0), _old_A018);
        uint _old_A35 = c.A3;
        uint _old_A019 = c.A0;
        c.A0 = _old_A35 + _old_A019;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 7, 4, ((int)c.A0), _old_A35, _old_A019);
        // This return address equals the epilogue's label, so control resumes at L_801359C8
        // without a jump.
        c.RA = 0x801359C8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ((int)c.RA));
        func_801356CC(c, mem);
    L_801359C8:
        uint _lw0_addr = c.SP + 24;
        // Restores the RA saved in the prologue. All branches, including the no-match path, reach
        // this point.
        c.RA = mem.ReadU32(_lw0_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _lw0_addr, ((int)c.RA));
        uint _ori9 = 0;
        // The result is always 1, whichever branch ran and whatever the callee left in V0.
        c.V0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), ((int)c.V0), _ori9);
        uint _old_SP0 = c.SP;
        // Releases the 32-byte frame, balancing the prologue.
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), ((int)c.SP), _old_SP0);
    }
}
