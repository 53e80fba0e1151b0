/*
 * Lists the entries of one directory by reading a directory sector into a 2048-byte buffer at
 * 0x801CD894 and unpacking its records into a table of 24-byte entries at 0x801CBC94, holding at
 * most 64 entries. A0 selects the directory. The word at 0x8016BA90 remembers the last A0 that was
 * loaded, so a repeated request returns 1 at once and leaves the table as it is. Otherwise
 * func_800E63EC fills the buffer, and a loop walks the variable-length records, calling CdIntToPos
 * for each entry's position and copying its size and name. V0 is 1 on success or when the listing
 * is already loaded, and 0xFFFFFFFF when the sector read does not return 1. When the level word at
 * 0x8016B760 is high enough, func_800E2664 is also called with progress and error arguments.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using PSMemory = RecompOne.Runtime.Memory.PSMemory;

using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // Symbol: func_800E6130
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E6130(CpuContext _cpu, IMemory _mem)
    {
        PSMemory m = (PSMemory)_mem;
        ExecutionTrace.Enter(0x800E6130u);
        // Builds 0x80170000 and subtracts 0x4570 to reach the word at 0x8016BA90, which holds the
        // directory index that was loaded last. It is compared with A0 below.
        _cpu.V0 = 2148990976u;
        if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
        uint _t1 = _cpu.V0 - 17776u;
        _cpu.V0 = m.ReadU32(_t1);
        if (CpuTracking) PgxpCpu.Lw(2, _t1, _cpu.V0);
        // Opens a 64-byte frame. RA and S0–S6 are saved at SP+32..60 and restored at L3. SP+16 and
        // SP+20 carry the fifth and sixth call arguments, and SP+24..27 is scratch space for
        // unaligned words.
        uint _sp_old = _cpu.SP;
        _cpu.SP = _cpu.SP - 64u;
        if (CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-64), _cpu.SP, _sp_old);
        m.WriteU32(_cpu.SP + 56u, _cpu.S6);
        if (CpuTracking) PgxpCpu.Sw(22, _cpu.SP + 56u, _cpu.S6);
        // S6 keeps the requested index for the whole call. A0 is overwritten by later call
        // arguments, and S6 is stored back into the cache word after a good scan.
        _cpu.S6 = _cpu.A0;
        if (CpuTracking) PgxpCpu.Move(22, 4, _cpu.S6);
        m.WriteU32(_cpu.SP + 60u, _cpu.RA);
        if (CpuTracking) PgxpCpu.Sw(31, _cpu.SP + 60u, _cpu.RA);
        m.WriteU32(_cpu.SP + 52u, _cpu.S5);
        if (CpuTracking) PgxpCpu.Sw(21, _cpu.SP + 52u, _cpu.S5);
        m.WriteU32(_cpu.SP + 48u, _cpu.S4);
        if (CpuTracking) PgxpCpu.Sw(20, _cpu.SP + 48u, _cpu.S4);
        m.WriteU32(_cpu.SP + 44u, _cpu.S3);
        if (CpuTracking) PgxpCpu.Sw(19, _cpu.SP + 44u, _cpu.S3);
        m.WriteU32(_cpu.SP + 40u, _cpu.S2);
        if (CpuTracking) PgxpCpu.Sw(18, _cpu.SP + 40u, _cpu.S2);
        m.WriteU32(_cpu.SP + 36u, _cpu.S1);
        if (CpuTracking) PgxpCpu.Sw(17, _cpu.SP + 36u, _cpu.S1);
        // When the request matches the cached index, nothing is read. Control falls through to the
        // V0 = 1 before L3, so a repeat call reports success and the table stays as it was.
        if (_cpu.S6 == _cpu.V0)
        {
            m.WriteU32(_cpu.SP + 32u, _cpu.S0);
            if (CpuTracking) PgxpCpu.Sw(16, _cpu.SP + 32u, _cpu.S0);
        }
        else
        {
            m.WriteU32(_cpu.SP + 32u, _cpu.S0);
            if (CpuTracking) PgxpCpu.Sw(16, _cpu.SP + 32u, _cpu.S0);
            uint _t5 = 0u;
            // The constant 1 in A0 is the first argument to func_800E63EC. A1 and A2 are set just
            // before the call.
            _cpu.A0 = 1u;
            if (CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)1), _cpu.A0, _t5);
            uint _t6 = _cpu.S6;
            // Computes 44 * S6 in shifts and adds. S6*2 plus S6 gives 3*S6, shifted left 2 gives
            // 12*S6, minus S6 gives 11*S6, shifted left 2 gives 44*S6. For example, S6 = 3 gives
            // 132.
            _cpu.V0 = _cpu.S6 << 1;
            if (CpuTracking) PgxpCpu.Sll(2, 22, 1, _cpu.V0, _t6);
            uint _t7 = _cpu.V0;
            uint _t8 = _cpu.S6;
            _cpu.V0 = _t7 + _t8;
            if (CpuTracking) PgxpCpu.Add(2, 2, 22, _cpu.V0, _t7, _t8);
            uint _t9 = _cpu.V0;
            _cpu.V0 = _cpu.V0 << 2;
            if (CpuTracking) PgxpCpu.Sll(2, 2, 2, _cpu.V0, _t9);
            uint _t10 = _cpu.V0;
            uint _t11 = _cpu.S6;
            _cpu.V0 = _t10 - _t11;
            if (CpuTracking) PgxpCpu.Sub(2, 2, 22, _cpu.V0, _t10, _t11);
            uint _t12 = _cpu.V0;
            _cpu.V0 = _cpu.V0 << 2;
            if (CpuTracking) PgxpCpu.Sll(2, 2, 2, _cpu.V0, _t12);
            // The table base is 0x801D0000 - 0x3D90 = 0x801CC270, with a 44-byte stride. For S6 =
            // 3, A1 is read from 0x801CC2F4.
            _cpu.At = 2149384192u;
            if (CpuTracking) PgxpCpu.Lui(1, _cpu.At);
            uint _t13 = _cpu.At;
            _cpu.At = _cpu.At - 15760u;
            if (CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-15760), _cpu.At, _t13);
            uint _t14 = _cpu.At;
            uint _t15 = _cpu.V0;
            _cpu.At = _t14 + _t15;
            if (CpuTracking) PgxpCpu.Add(1, 1, 2, _cpu.At, _t14, _t15);
            uint _t16 = _cpu.At;
            _cpu.A1 = m.ReadU32(_cpu.At);
            if (CpuTracking) PgxpCpu.Lw(5, _t16, _cpu.A1);
            // S0 = 0x801CD894 is the start of the 2048-byte record buffer. It is passed to the
            // read as A2, and later S0 becomes the cursor that walks the records.
            _cpu.S0 = 2149384192u;
            if (CpuTracking) PgxpCpu.Lui(16, _cpu.S0);
            uint _t19 = _cpu.S0;
            _cpu.S0 = _cpu.S0 - 10092u;
            if (CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)-10092), _cpu.S0, _t19);
            _cpu.A2 = _cpu.S0;
            if (CpuTracking) PgxpCpu.Move(6, 16, _cpu.A2);
            // RA is given the address just after the call before each call, so any callee that
            // reads or saves RA sees the usual link value.
            _cpu.RA = 2148426140u;
            if (CpuTracking) PgxpCpu.Const(31, _cpu.RA);
            func_800E63EC(_cpu, m);
            uint _t20 = 0u;
            _cpu.V1 = 1u;
            if (CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)1), _cpu.V1, _t20);
            // Any result from func_800E63EC other than 1 is treated as failure. The function
            // returns 0xFFFFFFFF without updating the cache word, so the next call with the same
            // index tries the read again.
            if (_cpu.V0 != _cpu.V1)
            {
                _cpu.V0 = 2148990976u;
                if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
                uint _t21 = _cpu.V0 - 18592u;
                _cpu.V0 = m.ReadU32(_cpu.V0 - 18592u);
                if (CpuTracking) PgxpCpu.Lw(2, _t21, _cpu.V0);
                // The word at 0x8016B760 works as a level gate. A value of 1 or more allows this
                // failure call to func_800E2664. In the rest of the function, 2 or more allows the
                // progress calls.
                if ((int)_cpu.V0 <= 0)
                {
                    _cpu.V0 = 4294967295u;
                    if (CpuTracking) PgxpCpu.Const(2, _cpu.V0);
                    goto L3;
                }
                _cpu.V0 = 4294967295u;
                if (CpuTracking) PgxpCpu.Const(2, _cpu.V0);
                _cpu.A0 = 2148401152u;
                if (CpuTracking) PgxpCpu.Lui(4, _cpu.A0);
                uint _t27 = _cpu.A0;
                _cpu.A0 = _cpu.A0 - 7028u;
                if (CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-7028), _cpu.A0, _t27);
                _cpu.RA = 2148426188u;
                if (CpuTracking) PgxpCpu.Const(31, _cpu.RA);
                func_800E2664(_cpu, m);
                _cpu.V0 = 4294967295u;
                if (CpuTracking) PgxpCpu.Const(2, _cpu.V0);
                goto L3;
            }
            _cpu.V0 = 2148990976u;
            if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
            uint _t29 = _cpu.V0 - 18592u;
            _cpu.V0 = m.ReadU32(_cpu.V0 - 18592u);
            if (CpuTracking) PgxpCpu.Lw(2, _t29, _cpu.V0);
            uint _t30 = _cpu.V0;
            // This is a signed compare. Levels below 2, including negative ones, skip the progress
            // call, and S2 is set to 0 on both paths.
            _cpu.V0 = (int)_cpu.V0 < 2 ? 1u : 0u;
            if (CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)2), _cpu.V0, _t30);
            if (_cpu.V0 != 0)
            {
                // S2 counts the entries stored so far. It picks the naming rule for each record,
                // enforces the limit of 64, and is the count that gets reported.
                _cpu.S2 = 0u;
                if (CpuTracking) PgxpCpu.Move(18, 0, _cpu.S2);
            }
            else
            {
                _cpu.S2 = 0u;
                if (CpuTracking) PgxpCpu.Move(18, 0, _cpu.S2);
                _cpu.A0 = 2148401152u;
                if (CpuTracking) PgxpCpu.Lui(4, _cpu.A0);
                uint _t37 = _cpu.A0;
                _cpu.A0 = _cpu.A0 - 6996u;
                if (CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-6996), _cpu.A0, _t37);
                _cpu.RA = 2148426236u;
                if (CpuTracking) PgxpCpu.Const(31, _cpu.RA);
                func_800E2664(_cpu, m);
            }
            uint _t39 = 0u;
            _cpu.V0 = 1u;
            if (CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), _cpu.V0, _t39);
            // V0 was just set to 1, so this test always passes and the loop is always entered.
            if (_cpu.V0 != 0u)
            {
                // S5 is the fixed base of the entry table at 0x801CBC94. S4 points at the current
                // entry's position field, and S3 at its name field, which is 8 bytes in. S1 is the
                // byte offset of the current entry from S5. S4, S3 and S1 each step by 24 per
                // record.
                _cpu.S5 = 2149384192u;
                if (CpuTracking) PgxpCpu.Lui(21, _cpu.S5);
                uint _t40 = _cpu.S5;
                _cpu.S5 = _cpu.S5 - 17260u;
                if (CpuTracking) PgxpCpu.Addi(21, 21, unchecked((short)-17260), _cpu.S5, _t40);
                uint _t41 = _cpu.S5;
                _cpu.S3 = _cpu.S5 + 8u;
                if (CpuTracking) PgxpCpu.Addi(19, 21, unchecked((short)8), _cpu.S3, _t41);
                _cpu.S1 = 0u;
                if (CpuTracking) PgxpCpu.Move(17, 0, _cpu.S1);
                _cpu.S4 = _cpu.S5;
                if (CpuTracking) PgxpCpu.Move(20, 21, _cpu.S4);
                do
                {
                    ExecutionTrace.Block(0x800E621Cu);
                    // Interrupts are polled once per record so that pending events are serviced
                    // during a long scan.
                    RecompOne.Runtime.Interrupts.Poll(_cpu, m);
                    // The first byte of a record is its length. A zero byte ends the scan before
                    // anything is stored, so the padding left after the last record in a sector
                    // stops the loop.
                    _cpu.V0 = m.ReadU8(_cpu.S0);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    if (_cpu.V0 == 0) break;
                    // Each read/write-left/right pair copies an unaligned 4-byte little-endian
                    // value. Here the value read is the one at S0+2..S0+5. It is written to SP+24
                    // and then read back as an aligned word, and that word is the sector number
                    // passed in A0. These offsets match an ISO 9660 directory record, which keeps
                    // its extent at offset 2, its data length at 10, its name length at 32 and its
                    // name at 33.
                    _cpu.V0 = m.ReadWordLeft(_cpu.V0, _cpu.S0 + 5u);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    _cpu.V0 = m.ReadWordRight(_cpu.V0, _cpu.S0 + 2u);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    m.WriteWordLeft(_cpu.SP + 27u, _cpu.V0);
                    if (CpuTracking) PgxpCpu.InvalidateMem(_cpu.SP + 27u, _cpu.V0);
                    m.WriteWordRight(_cpu.SP + 24u, _cpu.V0);
                    if (CpuTracking) PgxpCpu.InvalidateMem(_cpu.SP + 24u, _cpu.V0);
                    _cpu.A0 = m.ReadU32(_cpu.SP + 24u);
                    if (CpuTracking) PgxpCpu.Lw(4, _cpu.SP + 24u, _cpu.A0);
                    _cpu.A1 = _cpu.S4;
                    if (CpuTracking) PgxpCpu.Move(5, 20, _cpu.A1);
                    _cpu.RA = 2148426316u;
                    if (CpuTracking) PgxpCpu.Const(31, _cpu.RA);
                    // CdIntToPos turns the sector number in A0 into a position that it writes into
                    // the current entry at S4.
                    CdIntToPos(_cpu, m);
                    uint _t43 = _cpu.S5;
                    // V0 = S5 + 4 + S1 is the entry's size field. The unaligned word at record
                    // offset 10 is copied there directly with the same left/right pair, without
                    // going through the stack.
                    _cpu.V0 = _cpu.S5 + 4u;
                    if (CpuTracking) PgxpCpu.Addi(2, 21, unchecked((short)4), _cpu.V0, _t43);
                    uint _t44 = _cpu.S1;
                    uint _t45 = _cpu.V0;
                    _cpu.V0 = _t44 + _t45;
                    if (CpuTracking) PgxpCpu.Add(2, 17, 2, _cpu.V0, _t44, _t45);
                    _cpu.V1 = m.ReadWordLeft(_cpu.V1, _cpu.S0 + 13u);
                    if (CpuTracking) PgxpCpu.Invalidate(3);
                    _cpu.V1 = m.ReadWordRight(_cpu.V1, _cpu.S0 + 10u);
                    if (CpuTracking) PgxpCpu.Invalidate(3);
                    m.WriteWordLeft(_cpu.V0 + 3u, _cpu.V1);
                    if (CpuTracking) PgxpCpu.InvalidateMem(_cpu.V0 + 3u, _cpu.V1);
                    m.WriteWordRight(_cpu.V0, _cpu.V1);
                    if (CpuTracking) PgxpCpu.InvalidateMem(_cpu.V0, _cpu.V1);
                    // The first two records get fixed names instead of the name bytes stored in
                    // the record. Entry 0 goes to the first block, entry 1 to L0, and every later
                    // entry to L1 with A0 = S3 as the name destination.
                    if (_cpu.S2 == 0u)
                    {
                        uint _t47 = 0u;
                        _cpu.V0 = 1u;
                        if (CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), _cpu.V0, _t47);
                    }
                    else
                    {
                        uint _t48 = 0u;
                        _cpu.V0 = 1u;
                        if (CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), _cpu.V0, _t48);
                        if (_cpu.S2 == _cpu.V0)
                        {
                            _cpu.A0 = _cpu.S3;
                            if (CpuTracking) PgxpCpu.Move(4, 19, _cpu.A0);
                            goto L0;
                        }
                        _cpu.A0 = _cpu.S3;
                        if (CpuTracking) PgxpCpu.Move(4, 19, _cpu.A0);
                        goto L1;
                    }
                    // Entry 0: a halfword from 0x800DE4C8 is stored at S5+8. That address is entry
                    // 0's name field, which is the same as S3 on this pass.
                    _cpu.V0 = 2148401152u;
                    if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
                    uint _t50 = _cpu.V0 - 6968u;
                    _cpu.V0 = m.ReadU16(_cpu.V0 - 6968u);
                    if (CpuTracking) PgxpCpu.Lh(2, _t50, _cpu.V0);
                    m.WriteU16(_cpu.S5 + 8u, (ushort)(_cpu.V0));
                    if (CpuTracking) PgxpCpu.Sh(2, _cpu.S5 + 8u, _cpu.V0);
                    goto L2;
                    // Entry 1: a halfword from 0x800DE4CC and a byte from 0x800DE4CE are stored at
                    // S5+32 and S5+34. S5+32 is 24 + 8, which is entry 1's name field.
                    L0:
                    _cpu.V0 = 2148401152u;
                    if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
                    uint _t51 = _cpu.V0 - 6964u;
                    _cpu.V0 = (uint)(short)m.ReadU16(_cpu.V0 - 6964u);
                    if (CpuTracking) PgxpCpu.Lh(2, _t51, _cpu.V0);
                    _cpu.V1 = 2148401152u;
                    if (CpuTracking) PgxpCpu.Lui(3, _cpu.V1);
                    _cpu.V1 = (uint)(sbyte)m.ReadU8(_cpu.V1 - 6962u);
                    if (CpuTracking) PgxpCpu.Invalidate(3);
                    m.WriteU16(_cpu.S5 + 32u, (ushort)(_cpu.V0));
                    if (CpuTracking) PgxpCpu.Sh(2, _cpu.S5 + 32u, _cpu.V0);
                    m.WriteU8(_cpu.S5 + 34u, (byte)(_cpu.V1));
                    if (CpuTracking) PgxpCpu.InvalidateMem(_cpu.S5 + 34u, _cpu.V1);
                    goto L2;
                    // Other entries: func_800E6458 is called with A0 = the name destination, A1 =
                    // the record's name at offset 33, and A2 = the name length from offset 32. The
                    // length byte is then read again so that a zero can be written just after the
                    // copied bytes.
                    L1:
                    _cpu.A2 = m.ReadU8(_cpu.S0 + 32u);
                    if (CpuTracking) PgxpCpu.Invalidate(6);
                    uint _t52 = _cpu.S0;
                    _cpu.A1 = _cpu.S0 + 33u;
                    if (CpuTracking) PgxpCpu.Addi(5, 16, unchecked((short)33), _cpu.A1, _t52);
                    _cpu.RA = 2148426428u;
                    if (CpuTracking) PgxpCpu.Const(31, _cpu.RA);
                    func_800E6458(_cpu, m);
                    _cpu.V0 = m.ReadU8(_cpu.S0 + 32u);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    uint _t54 = _cpu.S3;
                    uint _t55 = _cpu.V0;
                    _cpu.V0 = _t54 + _t55;
                    if (CpuTracking) PgxpCpu.Add(2, 19, 2, _cpu.V0, _t54, _t55);
                    m.WriteU8(_cpu.V0, (byte)(0u));
                    if (CpuTracking) PgxpCpu.InvalidateMem(_cpu.V0, 0u);
                    // At a level of 2 or more, the entry just filled is reported. Its three bytes
                    // at S5+S1+0..2 go in A1 to A3, the size at +4 goes in the stack slot at
                    // SP+16, and the name pointer goes in SP+20. S4 moves to the next entry on
                    // both paths.
                    L2:
                    _cpu.V0 = 2148990976u;
                    if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
                    uint _t56 = _cpu.V0 - 18592u;
                    _cpu.V0 = m.ReadU32(_cpu.V0 - 18592u);
                    if (CpuTracking) PgxpCpu.Lw(2, _t56, _cpu.V0);
                    uint _t57 = _cpu.V0;
                    _cpu.V0 = (int)_cpu.V0 < 2 ? 1u : 0u;
                    if (CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)2), _cpu.V0, _t57);
                    if (_cpu.V0 != 0)
                    {
                        uint _t58 = _cpu.S4;
                        _cpu.S4 = _cpu.S4 + 24u;
                        if (CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)24), _cpu.S4, _t58);
                    }
                    else
                    {
                        uint _t59 = _cpu.S4;
                        _cpu.S4 = _cpu.S4 + 24u;
                        if (CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)24), _cpu.S4, _t59);
                        _cpu.At = 2149384192u;
                        if (CpuTracking) PgxpCpu.Lui(1, _cpu.At);
                        uint _t60 = _cpu.At;
                        _cpu.At = _cpu.At - 17260u;
                        if (CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-17260), _cpu.At, _t60);
                        uint _t61 = _cpu.At;
                        uint _t62 = _cpu.S1;
                        _cpu.At = _t61 + _t62;
                        if (CpuTracking) PgxpCpu.Add(1, 1, 17, _cpu.At, _t61, _t62);
                        _cpu.A1 = m.ReadU8(_cpu.At);
                        if (CpuTracking) PgxpCpu.Invalidate(5);
                        _cpu.At = 2149384192u;
                        if (CpuTracking) PgxpCpu.Lui(1, _cpu.At);
                        uint _t64 = _cpu.At;
                        _cpu.At = _cpu.At - 17259u;
                        if (CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-17259), _cpu.At, _t64);
                        uint _t65 = _cpu.At;
                        uint _t66 = _cpu.S1;
                        _cpu.At = _t65 + _t66;
                        if (CpuTracking) PgxpCpu.Add(1, 1, 17, _cpu.At, _t65, _t66);
                        _cpu.A2 = m.ReadU8(_cpu.At);
                        if (CpuTracking) PgxpCpu.Invalidate(6);
                        _cpu.At = 2149384192u;
                        if (CpuTracking) PgxpCpu.Lui(1, _cpu.At);
                        uint _t68 = _cpu.At;
                        _cpu.At = _cpu.At - 17258u;
                        if (CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-17258), _cpu.At, _t68);
                        uint _t69 = _cpu.At;
                        uint _t70 = _cpu.S1;
                        _cpu.At = _t69 + _t70;
                        if (CpuTracking) PgxpCpu.Add(1, 1, 17, _cpu.At, _t69, _t70);
                        _cpu.A3 = m.ReadU8(_cpu.At);
                        if (CpuTracking) PgxpCpu.Invalidate(7);
                        _cpu.At = 2149384192u;
                        if (CpuTracking) PgxpCpu.Lui(1, _cpu.At);
                        uint _t72 = _cpu.At;
                        _cpu.At = _cpu.At - 17256u;
                        if (CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-17256), _cpu.At, _t72);
                        uint _t73 = _cpu.At;
                        uint _t74 = _cpu.S1;
                        _cpu.At = _t73 + _t74;
                        if (CpuTracking) PgxpCpu.Add(1, 1, 17, _cpu.At, _t73, _t74);
                        uint _t75 = _cpu.At;
                        _cpu.V0 = m.ReadU32(_cpu.At);
                        if (CpuTracking) PgxpCpu.Lw(2, _t75, _cpu.V0);
                        _cpu.A0 = 2148401152u;
                        if (CpuTracking) PgxpCpu.Lui(4, _cpu.A0);
                        uint _t77 = _cpu.A0;
                        _cpu.A0 = _cpu.A0 - 6960u;
                        if (CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-6960), _cpu.A0, _t77);
                        // S3 still points at the name of the entry just filled, because it is
                        // advanced only after this report.
                        m.WriteU32(_cpu.SP + 20u, _cpu.S3);
                        if (CpuTracking) PgxpCpu.Sw(19, _cpu.SP + 20u, _cpu.S3);
                        m.WriteU32(_cpu.SP + 16u, _cpu.V0);
                        if (CpuTracking) PgxpCpu.Sw(2, _cpu.SP + 16u, _cpu.V0);
                        _cpu.RA = 2148426552u;
                        if (CpuTracking) PgxpCpu.Const(31, _cpu.RA);
                        func_800E2664(_cpu, m);
                    }
                    // The entry pointers and count are advanced, and S0 is moved forward by the
                    // record's own length byte. The length is read again because V0 was reused
                    // above.
                    uint _t78 = _cpu.S3;
                    _cpu.S3 = _cpu.S3 + 24u;
                    if (CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)24), _cpu.S3, _t78);
                    _cpu.V0 = m.ReadU8(_cpu.S0);
                    if (CpuTracking) PgxpCpu.Invalidate(2);
                    uint _t79 = _cpu.S2;
                    _cpu.S2 = _cpu.S2 + 1u;
                    if (CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)1), _cpu.S2, _t79);
                    uint _t80 = _cpu.S0;
                    uint _t81 = _cpu.V0;
                    _cpu.S0 = _t80 + _t81;
                    if (CpuTracking) PgxpCpu.Add(16, 16, 2, _cpu.S0, _t80, _t81);
                    uint _t82 = _cpu.S2;
                    // When 64 entries have been stored, the loop stops. S1 is advanced on both
                    // paths, so its final value is the same either way.
                    _cpu.V0 = (int)_cpu.S2 < 64 ? 1u : 0u;
                    if (CpuTracking) PgxpCpu.Slti(2, 18, unchecked((short)64), _cpu.V0, _t82);
                    if (_cpu.V0 == 0u)
                    {
                        uint _t83 = _cpu.S1;
                        _cpu.S1 = _cpu.S1 + 24u;
                        if (CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)24), _cpu.S1, _t83);
                        break;
                    }
                    uint _t84 = _cpu.S1;
                    _cpu.S1 = _cpu.S1 + 24u;
                    if (CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)24), _cpu.S1, _t84);
                    // The loop continues only while S0 is below 0x801CE094, which is the buffer
                    // start 0x801CD894 plus 0x800. A record that would start past the 2048-byte
                    // sector is never read.
                    _cpu.V0 = 2149384192u;
                    if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
                    uint _t85 = _cpu.V0;
                    _cpu.V0 = _cpu.V0 - 8044u;
                    if (CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-8044), _cpu.V0, _t85);
                    uint _t86 = _cpu.S0;
                    uint _t87 = _cpu.V0;
                    _cpu.V0 = _t86 < _t87 ? 1u : 0u;
                    if (CpuTracking) PgxpCpu.Sltu(2, 16, 2, _cpu.V0, _t86, _t87);
                }
                while (_cpu.V0 != 0u);
            }
            _cpu.At = 2148990976u;
            if (CpuTracking) PgxpCpu.Lui(1, _cpu.At);
            // The requested index is recorded as cached only after a complete scan, so a later
            // call with the same A0 skips the read.
            m.WriteU32(_cpu.At - 17776u, _cpu.S6);
            if (CpuTracking) PgxpCpu.Sw(22, _cpu.At - 17776u, _cpu.S6);
            uint _t89 = _cpu.S2;
            // With fewer than 64 entries, the name field of the next unused entry has its first
            // byte zeroed. It lives at 0x801CBC9C + 24 * S2; for S2 = 5 that is offset 120. With a
            // full table, no marker is written and only the shift into V0 runs.
            _cpu.V0 = (int)_cpu.S2 < 64 ? 1u : 0u;
            if (CpuTracking) PgxpCpu.Slti(2, 18, unchecked((short)64), _cpu.V0, _t89);
            if (_cpu.V0 == 0u)
            {
                uint _t90 = _cpu.S2;
                _cpu.V0 = _cpu.S2 << 1;
                if (CpuTracking) PgxpCpu.Sll(2, 18, 1, _cpu.V0, _t90);
            }
            else
            {
                uint _t91 = _cpu.S2;
                _cpu.V0 = _cpu.S2 << 1;
                if (CpuTracking) PgxpCpu.Sll(2, 18, 1, _cpu.V0, _t91);
                uint _t92 = _cpu.V0;
                uint _t93 = _cpu.S2;
                _cpu.V0 = _t92 + _t93;
                if (CpuTracking) PgxpCpu.Add(2, 2, 18, _cpu.V0, _t92, _t93);
                uint _t94 = _cpu.V0;
                _cpu.V0 = _cpu.V0 << 3;
                if (CpuTracking) PgxpCpu.Sll(2, 2, 3, _cpu.V0, _t94);
                _cpu.At = 2149384192u;
                if (CpuTracking) PgxpCpu.Lui(1, _cpu.At);
                uint _t95 = _cpu.At;
                _cpu.At = _cpu.At - 17252u;
                if (CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)-17252), _cpu.At, _t95);
                uint _t96 = _cpu.At;
                uint _t97 = _cpu.V0;
                _cpu.At = _t96 + _t97;
                if (CpuTracking) PgxpCpu.Add(1, 1, 2, _cpu.At, _t96, _t97);
                m.WriteU8(_cpu.At, (byte)(0u));
                if (CpuTracking) PgxpCpu.InvalidateMem(_cpu.At, 0u);
            }
            // At a level of 2 or more, func_800E2664 is called with the number of stored entries
            // in A1. The result is 1 in either case.
            _cpu.V0 = 2148990976u;
            if (CpuTracking) PgxpCpu.Lui(2, _cpu.V0);
            uint _t98 = _cpu.V0 - 18592u;
            _cpu.V0 = m.ReadU32(_cpu.V0 - 18592u);
            if (CpuTracking) PgxpCpu.Lw(2, _t98, _cpu.V0);
            uint _t99 = _cpu.V0;
            _cpu.V0 = (int)_cpu.V0 < 2 ? 1u : 0u;
            if (CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)2), _cpu.V0, _t99);
            if (_cpu.V0 != 0u)
            {
                uint _t100 = 0u;
                _cpu.V0 = 1u;
                if (CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), _cpu.V0, _t100);
                goto L3;
            }
            uint _t101 = 0u;
            _cpu.V0 = 1u;
            if (CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), _cpu.V0, _t101);
            _cpu.A0 = 2148401152u;
            if (CpuTracking) PgxpCpu.Lui(4, _cpu.A0);
            uint _t102 = _cpu.A0;
            _cpu.A0 = _cpu.A0 - 6932u;
            if (CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-6932), _cpu.A0, _t102);
            _cpu.A1 = _cpu.S2;
            if (CpuTracking) PgxpCpu.Move(5, 18, _cpu.A1);
            _cpu.RA = 2148426684u;
            if (CpuTracking) PgxpCpu.Const(31, _cpu.RA);
            func_800E2664(_cpu, m);
        }
        // This is the return value for both the cached case and a finished scan. The failure paths
        // jump past it with V0 already set to 0xFFFFFFFF.
        uint _t103 = 0u;
        _cpu.V0 = 1u;
        if (CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), _cpu.V0, _t103);
        // Restores RA and S0–S6 from the frame and releases the 64 bytes. V0 is not touched here,
        // so the status set before the jump reaches the caller.
        L3:
        uint _t104 = _cpu.SP + 60u;
        _cpu.RA = m.ReadU32(_cpu.SP + 60u);
        if (CpuTracking) PgxpCpu.Lw(31, _t104, _cpu.RA);
        uint _t105 = _cpu.SP + 56u;
        _cpu.S6 = m.ReadU32(_cpu.SP + 56u);
        if (CpuTracking) PgxpCpu.Lw(22, _t105, _cpu.S6);
        uint _t106 = _cpu.SP + 52u;
        _cpu.S5 = m.ReadU32(_cpu.SP + 52u);
        if (CpuTracking) PgxpCpu.Lw(21, _t106, _cpu.S5);
        uint _t107 = _cpu.SP + 48u;
        _cpu.S4 = m.ReadU32(_cpu.SP + 48u);
        if (CpuTracking) PgxpCpu.Lw(20, _t107, _cpu.S4);
        uint _t108 = _cpu.SP + 44u;
        _cpu.S3 = m.ReadU32(_cpu.SP + 44u);
        if (CpuTracking) PgxpCpu.Lw(19, _t108, _cpu.S3);
        uint _t109 = _cpu.SP + 40u;
        _cpu.S2 = m.ReadU32(_cpu.SP + 40u);
        if (CpuTracking) PgxpCpu.Lw(18, _t109, _cpu.S2);
        uint _t110 = _cpu.SP + 36u;
        _cpu.S1 = m.ReadU32(_cpu.SP + 36u);
        if (CpuTracking) PgxpCpu.Lw(17, _t110, _cpu.S1);
        uint _t111 = _cpu.SP + 32u;
        _cpu.S0 = m.ReadU32(_cpu.SP + 32u);
        if (CpuTracking) PgxpCpu.Lw(16, _t111, _cpu.S0);
        uint _t112 = _cpu.SP;
        _cpu.SP = _cpu.SP + 64u;
        if (CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)64), _cpu.SP, _t112);
    }
}
