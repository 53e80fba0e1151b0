/*
 * Emulates four routines on a CpuContext register file and PSMemory, and each step can also be
 * reported to PgxpCpu when Pgxp.CpuTracking is on. SquareRoot12 uses the GTE leading-bit count of
 * A0 to scale it into 0x40..0xFF. It then reads a signed halfword from a table at 0x8016DA08 and
 * shifts that entry by roughly half the exponent, returning the result in V0. func_800F01E4 works
 * with descriptor 0xF2000002: it calls func_800F04FC inside a critical section, keeps the result
 * at 0x801D28F8, calls SetRCnt and func_800F0614, and sets words at 0x801F1C58, 0x8016DB8C and
 * 0x801D28FC. func_800F027C and func_800F02C0 use the same descriptor and read words that
 * func_800F01E4 writes, so their results depend on it having run before them.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Modding;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // Function: SquareRoot12 (0x800F0148)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SquareRoot12(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is not a PSMemory; the typed
            // ReadU16/ReadU32/WriteU32 calls below need it.
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x800F0148);
            // Writing A0 to GTE data register 30 and reading register 31 gives the count of
            // leading bits of A0, which decides every shift below; for 0x1000 the count is 19.
            Gte.Write(30, unchecked(c.A0));
            // Each Pgxp line passes the register numbers, operands and result just computed to
            // PgxpCpu; the emulated result comes from the line before and is the same whether or
            // not tracking is on.
            if (Pgxp.CpuTracking) PgxpCpu.Mtc2(recGpr: 30, reg: 4, value: c.A0);
            c.V0 = Gte.Read(31);
            if (Pgxp.CpuTracking) PgxpCpu.Mfc2(cgpr: 2, dataRegister: 31, value: c.V0);
            c.At = unchecked((uint)(0x20));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 1, immValue: c.At);
            // A count of 32, as for an input of zero, jumps to the end and returns 0; going on
            // would give T4 = 0 - 0x40 and a table offset before the start of the table.
            if (((uint)(c.V0) != (uint)(c.At)))
            {
                uint _setcond = c.V0;
                c.T0 = (uint)(c.V0 & (unchecked((uint)(0x1))));
                if (Pgxp.CpuTracking) PgxpCpu.Andi(recGpr: 8, reg: 2, immValue: (unchecked((ushort)(0x1))), value: c.T0, lhs: _setcond);
                c.T2 = unchecked((uint)(0xfffffffe));
                if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 10, immValue: c.T2);
                uint _and_l = c.V0;
                uint _and_r = c.T2;
                // T2 is the count rounded down to even (19 becomes 18). The scaling shift is then
                // a whole number of bit pairs, and each pair accounts for one bit of the square
                // root.
                c.T2 = (uint)(c.V0 & c.T2);
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(recGpr: 10, regLhs: 2, regRhs: 10, value: c.T2, lhs: _and_l, rhs: _and_r);
                c.T1 = unchecked((uint)(0x13));
                if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 9, immValue: c.T1);
                uint _sub_l = c.T1;
                uint _sub_r = c.T2;
                // T1 = (19 - T2) >> 1 with an arithmetic shift, so negative values round down: T2
                // = 0 gives 9, T2 = 18 gives 0, and T2 = 30 gives -11 >> 1 = -6.
                c.T1 = unchecked((uint)(c.T1 - c.T2));
                if (Pgxp.CpuTracking) PgxpCpu.Sub(recGpr: 9, regLhs: 9, regRhs: 10, value: c.T1, lhs: _sub_l, rhs: _sub_r);
                uint _shrs_l = c.T1;
                c.T1 = (uint)((int)c.T1 >> 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(recGpr: 9, reg: 9, sa: 1, value: c.T1, lhs: _shrs_l);
                uint _add_l = c.T2;
                // T3 = T2 - 24 picks the direction. A count of 24 or more means the value is small
                // and is shifted left; otherwise it is shifted right.
                c.T3 = unchecked((uint)(c.T2 + 0xffffffe8));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 11, reg: 10, immValue: unchecked((short)(0xffe8)), value: c.T3, lhs: _add_l);
                if ((int)(c.T3) >= 0)
                {
                    uint _shl32b_sa = c.T3;
                    uint _shl32b_v = c.A0;
                    // Example: A0 = 1 has a count of 31, so T2 = 30 and 1 << 6 = 0x40.
                    c.T4 = unchecked(_shl32b_v << (int)(_shl32b_sa & 31));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(recGpr: 12, rt: 4, sa: (int)(_shl32b_sa & 31), value: c.T4, lhs: _shl32b_v);
                    c.T3 = unchecked((uint)(0x18));
                    if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 11, immValue: c.T3);
                }
                else
                {
                    c.T3 = unchecked((uint)(0x18));
                    if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 11, immValue: c.T3);
                    uint _subu_l = c.T3;
                    uint _subu_r = c.T2;
                    // Example: A0 = 0x1000 gives T2 = 18, so the right shift is 24 - 18 = 6 and T4
                    // = 0x1000 >> 6 = 0x40.
                    c.T3 = unchecked(c.T3 - c.T2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(recGpr: 11, regLhs: 11, regRhs: 10, value: c.T3, lhs: _subu_l, rhs: _subu_r);
                    uint _shr32b_sa = c.T3;
                    uint _shr32b_v = c.A0;
                    c.T4 = (uint)((int)_shr32b_v >> (int)(_shr32b_sa & 31));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(recGpr: 12, rt: 4, sa: (int)(_shr32b_sa & 31), value: c.T4, lhs: _shr32b_v);
                }
                uint _aluimm_s32_l = c.T4;
                // For a positive nonzero input the top bit now sits at bit 6 or 7, so T4 lies in
                // 0x40..0xFF. Subtracting 0x40 and doubling gives a halfword byte offset of
                // 0..0x17E; 0x40 maps to offset 0.
                c.T4 = unchecked(c.T4 - 0x40);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 12, reg: 12, immValue: unchecked((short)(0xffc0)), value: c.T4, lhs: _aluimm_s32_l);
                uint _shl_value = c.T4;
                c.T4 = unchecked(c.T4 << (int)(0x00000001 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sll(recGpr: 12, rt: 12, sa: 1, value: c.T4, lhs: _shl_value);
                c.T5 = unchecked((uint)(0x80170000));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 13, immValue: c.T5);
                uint _add_l4 = c.T5;
                uint _add_r4 = c.T4;
                // 0x80170000 plus the offset minus 0x25F8 is 0x8016DA08 plus the offset. The
                // halfword there is loaded sign-extended into T5, so A0 = 0x1000 reads the first
                // entry.
                c.T5 = unchecked(c.T5 + c.T4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(recGpr: 13, regLhs: 13, regRhs: 12, value: c.T5, lhs: _add_l4, rhs: _add_r4);
                uint _lh_ea = unchecked(c.T5 - 0x25f8);
                c.T5 = (uint)(unchecked((short)ram.ReadU16(_lh_ea)));
                if (Pgxp.CpuTracking) PgxpCpu.Lh(recGpr: 13, addr: _lh_ea, value: c.T5);
                // A non-negative T1 shifts the entry left. For A0 = 0x7FFFFFFF (count 1, T2 = 0,
                // T1 = 9) the result is the entry << 9.
                if ((int)(c.T1) >= 0)
                {
                    uint _shl32b_sa = c.T1;
                    uint _shl32b_v = c.T5;
                    c.V0 = unchecked(_shl32b_v << (int)(_shl32b_sa & 31));
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(recGpr: 2, rt: 13, sa: (int)(_shl32b_sa & 31), value: c.V0, lhs: _shl32b_v);
                }
                else
                {
                    uint _subu_l6 = unchecked((uint)(0x0));
                    uint _subu_r6 = c.T1;
                    // A negative T1 is negated into a right-shift amount: A0 = 1 gives T1 = -6, so
                    // the entry is shifted right by 6. The shift is logical, so zeros fill from
                    // the top.
                    c.T1 = unchecked(_subu_l6 - c.T1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(recGpr: 9, regLhs: 0, regRhs: 9, value: c.T1, lhs: _subu_l6, rhs: _subu_r6);
                    uint _shr32b_sa = c.T1;
                    uint _shr32b_v = c.T5;
                    c.V0 = unchecked(_shr32b_v >> (int)(_shr32b_sa & 31));
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(recGpr: 2, rt: 13, sa: (int)(_shr32b_sa & 31), value: c.V0, lhs: _shr32b_v);
                }
                // The result is returned in V0; T0 through T5 are left holding intermediate
                // values.
                return;
            }
            // The zero-input path returns 0 in V0 without reading the table.
            c.V0 = unchecked((uint)(0x0));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 2, immValue: c.V0);
            return;
        }

        // Function: func_800F01E4 (0x800F01E4)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F01E4(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x800F01E4);
            uint _aluimm_s32_l = c.SP;
            // A 24-byte frame is reserved and RA is saved at SP+16, because each call below sets
            // RA to its own return address; the same slot is read back before returning.
            c.SP = unchecked(c.SP - 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 29, reg: 29, immValue: unchecked((short)(0xffe8)), value: c.SP, lhs: _aluimm_s32_l);
            ram.WriteU32(unchecked(c.SP + 16), value: c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(recGpr: 31, addr: unchecked(c.SP + 16), value: c.RA);
            c.At = unchecked((uint)(0x801F0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 1, immValue: c.At);
            // Clears the word at 0x801F1C58, which func_800F02C0 adds to the GetRCnt reading.
            ram.WriteU32(unchecked(c.At + 0x1c58), value: 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(recGpr: 0, addr: unchecked(c.At + 0x1c58), value: 0);
            // Before each emulated call, RA is set to the address just after that call site, as a
            // real jal would leave it.
            c.RA = unchecked((uint)(0x800F01FC));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            // func_800F04FC runs between EnterCriticalSection and ExitCriticalSection, and its
            // result is stored before the section is left.
            EnterCriticalSection(c, m);
            // Arguments for func_800F04FC: A0 = 0xF2000002, A1 = 2, A2 = 0x1000, A3 = 0x800F0480.
            c.A0 = unchecked((uint)(0xf2000000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            uint _or_l4 = c.A0;
            c.A0 = unchecked(c.A0 | 0x2);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 4, reg: 4, immValue: (unchecked((ushort)(0x0002))), value: c.A0, lhs: _or_l4);
            uint _or_r5 = unchecked((uint)(0x00000000));
            c.A1 = unchecked(_or_r5 | (unchecked((ushort)(0x0002)) & 0xFFFF));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 5, reg: 0, immValue: (unchecked((ushort)(0x0002))), value: c.A1, lhs: _or_r5);
            c.A3 = unchecked((uint)(0x800F0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 7, immValue: c.A3);
            uint _addiu_l2 = c.A3;
            c.A3 = unchecked(c.A3 + 0x480);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 7, reg: 7, immValue: unchecked((short)(0x0480)), value: c.A3, lhs: _addiu_l2);
            uint _or_r6 = unchecked((uint)(0x00000000));
            c.A2 = unchecked(_or_r6 | (unchecked((ushort)(0x1000)) & 0xFFFF));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 6, reg: 0, immValue: (unchecked((ushort)(0x1000))), value: c.A2, lhs: _or_r6);
            c.RA = unchecked((uint)(0x800F0218));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            func_800F04FC(c, m);
            c.At = unchecked((uint)(0x801D0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 1, immValue: c.At);
            // The result of func_800F04FC is kept at 0x801D28F8; this method and func_800F027C
            // read it back from there.
            ram.WriteU32(unchecked(c.At + 0x28f8), value: c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(recGpr: 2, addr: unchecked(c.At + 0x28f8), value: c.V0);
            c.RA = unchecked((uint)(0x800F0228));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            ExitCriticalSection(c, m);
            c.A0 = unchecked((uint)(0x801D0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            // The value is reloaded from memory rather than taken from a register, because
            // ExitCriticalSection may overwrite A0 and V0 under the MIPS calling convention.
            uint _lw_ea = unchecked(c.A0 + 0x28f8);
            c.A0 = ram.ReadU32(_lw_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(recGpr: 4, addr: _lw_ea, value: c.A0);
            c.RA = unchecked((uint)(0x800F0238));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            func_800F051C(c, m);
            // SetRCnt gets the same descriptor 0xF2000002 in A0, 0xFFFF in A1 and 0x1000 in A2.
            c.A0 = unchecked((uint)(0xf2000000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            uint _or_l8 = c.A0;
            c.A0 = unchecked(c.A0 | 0x2);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 4, reg: 4, immValue: (unchecked((ushort)(0x0002))), value: c.A0, lhs: _or_l8);
            uint _or_r35 = unchecked((uint)(0x00000000));
            c.A1 = unchecked(_or_r35 | (unchecked((ushort)(0xffff)) & 0xFFFF));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 5, reg: 0, immValue: (unchecked((ushort)(0xffff))), value: c.A1, lhs: _or_r35);
            uint _or_r36 = unchecked((uint)(0x00000000));
            c.A2 = unchecked(_or_r36 | (unchecked((ushort)(0x1000)) & 0xFFFF));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 6, reg: 0, immValue: (unchecked((ushort)(0x1000))), value: c.A2, lhs: _or_r36);
            c.RA = unchecked((uint)(0x800F024C));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            SetRCnt(c, m);
            c.A0 = unchecked((uint)(0xf2000000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            uint _or_l38 = c.A0;
            c.A0 = unchecked(c.A0 | 0x2);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 4, reg: 4, immValue: (unchecked((ushort)(0x0002))), value: c.A0, lhs: _or_l38);
            c.RA = unchecked((uint)(0x800F0258));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            // func_800F0614 gets only the descriptor in A0.
            func_800F0614(c, m);
            uint _or_r40 = unchecked((uint)(0x00000000));
            // V0 = 60 is stored at 0x801D28FC and is also still in V0 when the method returns.
            c.V0 = unchecked(_or_r40 | (unchecked((ushort)(0x003c)) & 0xFFFF));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 2, reg: 0, immValue: (unchecked((ushort)(0x003c))), value: c.V0, lhs: _or_r40);
            c.At = unchecked((uint)(0x80170000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 1, immValue: c.At);
            // Clears the word at 0x8016DB8C.
            ram.WriteU32(unchecked(c.At - 0x2474), value: 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(recGpr: 0, addr: unchecked(c.At - 0x2474), value: 0);
            c.At = unchecked((uint)(0x801D0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 1, immValue: c.At);
            ram.WriteU32(unchecked(c.At + 0x28fc), value: c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(recGpr: 2, addr: unchecked(c.At + 0x28fc), value: c.V0);
            uint _lw_ea6 = unchecked(c.SP + 16);
            // RA and SP are restored from the frame, so the caller gets back its own return
            // address and stack pointer.
            c.RA = ram.ReadU32(_lw_ea6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(recGpr: 31, addr: _lw_ea6, value: c.RA);
            uint _aluimm_s32_l4 = c.SP;
            c.SP = unchecked(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 29, reg: 29, immValue: unchecked((short)(0x0018)), value: c.SP, lhs: _aluimm_s32_l4);
            return;
        }

        // Function: func_800F027C (0x800F027C)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F027C(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x800F027C);
            uint _aluimm_s32_l = c.SP;
            c.SP = unchecked(c.SP - 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 29, reg: 29, immValue: unchecked((short)(0xffe8)), value: c.SP, lhs: _aluimm_s32_l);
            // A0 is set to the descriptor before RA is saved; the two steps touch different
            // registers, so their order does not change the result.
            c.A0 = unchecked((uint)(0xf2000000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            ram.WriteU32(unchecked(c.SP + 16), value: c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(recGpr: 31, addr: unchecked(c.SP + 16), value: c.RA);
            uint _or_l4 = c.A0;
            c.A0 = unchecked(c.A0 | 0x2);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 4, reg: 4, immValue: (unchecked((ushort)(0x0002))), value: c.A0, lhs: _or_l4);
            c.RA = unchecked((uint)(0x800F0290));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            // func_800F064C gets descriptor 0xF2000002 in A0.
            func_800F064C(c, m);
            c.A0 = unchecked((uint)(0x801D0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            uint _lw_ea = unchecked(c.A0 + 0x28f8);
            // Reads the value func_800F01E4 stored at 0x801D28F8 and passes it to func_800F052C.
            // If func_800F01E4 has not run, this is whatever the word already held.
            c.A0 = ram.ReadU32(_lw_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(recGpr: 4, addr: _lw_ea, value: c.A0);
            c.RA = unchecked((uint)(0x800F02A0));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            func_800F052C(c, m);
            c.A0 = unchecked((uint)(0x801D0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            uint _lw_ea2 = unchecked(c.A0 + 0x28f8);
            // The same word is read again for func_800F050C, since func_800F052C may have changed
            // A0.
            c.A0 = ram.ReadU32(_lw_ea2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(recGpr: 4, addr: _lw_ea2, value: c.A0);
            c.RA = unchecked((uint)(0x800F02B0));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            func_800F050C(c, m);
            uint _lw_ea3 = unchecked(c.SP + 16);
            // Restores RA and releases the 24-byte frame set up on entry.
            c.RA = ram.ReadU32(_lw_ea3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(recGpr: 31, addr: _lw_ea3, value: c.RA);
            uint _aluimm_s32_l2 = c.SP;
            c.SP = unchecked(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 29, reg: 29, immValue: unchecked((short)(0x0018)), value: c.SP, lhs: _aluimm_s32_l2);
            return;
        }

        // Function: func_800F02C0 (0x800F02C0)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F02C0(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x800F02C0);
            uint _aluimm_s32_l = c.SP;
            c.SP = unchecked(c.SP - 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 29, reg: 29, immValue: unchecked((short)(0xffe8)), value: c.SP, lhs: _aluimm_s32_l);
            c.A0 = unchecked((uint)(0xf2000000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 4, immValue: c.A0);
            ram.WriteU32(unchecked(c.SP + 16), value: c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(recGpr: 31, addr: unchecked(c.SP + 16), value: c.RA);
            uint _or_l16 = c.A0;
            c.A0 = unchecked(c.A0 | 0x2);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(recGpr: 4, reg: 4, immValue: (unchecked((ushort)(0x0002))), value: c.A0, lhs: _or_l16);
            c.RA = unchecked((uint)(0x800F02D4));
            if (Pgxp.CpuTracking) PgxpCpu.Const(recGpr: 31, immValue: c.RA);
            // GetRCnt reads descriptor 0xF2000002 and returns its value in V0.
            GetRCnt(c, m);
            c.V1 = unchecked((uint)(0x801F0000));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(recGpr: 3, immValue: c.V1);
            uint _lw_ea = unchecked(c.V1 + 0x1c58);
            // V1 gets the base word at 0x801F1C58, which func_800F01E4 sets to 0.
            c.V1 = ram.ReadU32(_lw_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(recGpr: 3, addr: _lw_ea, value: c.V1);
            uint _lw_ea2 = unchecked(c.SP + 16);
            // RA is reloaded before the add; the two steps use different registers, so V0 is
            // unaffected.
            c.RA = ram.ReadU32(_lw_ea2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(recGpr: 31, addr: _lw_ea2, value: c.RA);
            uint _addu_l7 = c.V1;
            uint _addu_r7 = c.V0;
            // Returns base plus reading in V0, wrapping modulo 2^32; a base of 0x100 and a reading
            // of 0x20 give 0x120. V1 is left holding the base.
            c.V0 = unchecked(c.V1 + c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(recGpr: 2, regLhs: 3, regRhs: 2, value: c.V0, lhs: _addu_l7, rhs: _addu_r7);
            uint _aluimm_s32_l2 = c.SP;
            c.SP = unchecked(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(recGpr: 29, reg: 29, immValue: unchecked((short)(0x0018)), value: c.SP, lhs: _aluimm_s32_l2);
            return;
        }
    }
}
