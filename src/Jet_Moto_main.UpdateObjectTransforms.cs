/*
 * Runs one guest routine over a table of entry pointers stored in the block that A0 points to, and
 * keeps that base in S4 for the whole call. A first pass folds the entries into a sticky flag in
 * A1. That flag and two words above S4+65536 decide whether the main passes run. Those passes call
 * helpers with each entry's sub-objects at offsets 628 and 828 and with the shared areas at
 * S4+63604 and S4+67204. Every entry also goes to func_8014AE6C between two calls to
 * func_800F02C0, and on every path V0 returns the second result minus the first.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Guest routine entered at 0x80124038. A0 is its only input. V0 carries the result out, and
    /// S0–S7, FP and RA are reloaded from the frame before returning. A0–A3, V1 and At are left
    /// changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void UpdateObjectTransforms(CpuContext c, IMemory m)
    {
        // Memory is used as PSMemory throughout. The cast throws InvalidCastException if m is any
        // other IMemory implementation.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80124038);
        // The old SP is kept only so that the PGXP mirror of the 72-byte frame allocation gets
        // both the before and after values.
        uint ctx0 = c.SP;
        c.SP -= 72;
        // Each PgxpCpu call repeats the guest operation just emulated, using MIPS register numbers
        // (29 is SP, 20 is S4, 0 is the zero register). It runs only when CPU tracking is on, and
        // the emulated value is computed before it and passed in.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -72, c.SP, ctx0);
        // S4 is spilled before it is overwritten with the base pointer. The other callee-saved
        // registers fill slots SP+32 to SP+68, and the epilogue reloads the same slots.
        mem.WriteU32(c.SP + 48, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 48, c.S4);
        // S4 keeps the incoming base for the whole routine. Every count, table slot and shared
        // area below is addressed from it.
        c.S4 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 4, c.S4);
        // A1 is the sticky flag built by the first pass. It starts at 0, so an empty table leaves
        // it 0.
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        mem.WriteU32(c.SP + 44, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44, c.S3);
        // S3 is the entry index. Each pass resets it to 0 before walking the table again.
        c.S3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        // RA must be saved because every helper call below loads a new guest return address into
        // it.
        mem.WriteU32(c.SP + 68, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 68, c.RA);
        mem.WriteU32(c.SP + 64, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 64, c.FP);
        mem.WriteU32(c.SP + 60, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 60, c.S7);
        mem.WriteU32(c.SP + 56, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 56, c.S6);
        mem.WriteU32(c.SP + 52, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 52, c.S5);
        mem.WriteU32(c.SP + 40, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40, c.S2);
        mem.WriteU32(c.SP + 36, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36, c.S1);
        mem.WriteU32(c.SP + 32, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32, c.S0);
        // First pass. The count at S4+29024 is compared unsigned and reread on every pass, so a
        // count of 0 skips the body. A0, which starts equal to S4, walks the table slots at +29016
        // four bytes at a time.
        while (true)
        {
            ExecutionTrace.Block(0x80124070);
            // Interrupts are polled at the head of each loop pass, here and in every loop below.
            Interrupts.Poll(c, m);
            uint addr0 = c.S4 + 29024u;
            c.V0 = mem.ReadU32(addr0); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr0, c.V0);
            uint cmp1 = c.S3;
            uint cmp2 = c.V0;
            c.V0 = (cmp1 < cmp2) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cmp1, cmp2);
            if (c.V0 == 0) break;
            uint addr1 = c.A0 + 29016u;
            c.V0 = mem.ReadU32(addr1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr1, c.V0);
            uint addr2 = c.V0 + 628u;
            c.V0 = mem.ReadU32(addr2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr2, c.V0);
            // An entry whose +628 pointer is zero leaves A1 unchanged.
            if (c.V0 != 0)
            {
                // V1 = 0 is the value copied into A1 when the +224 test below fails.
                c.V1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                bool setFlag = true;
                // The +224 word of the +628 object is read only while A1 is still 0. Once A1 is 1,
                // any later entry with a nonzero +628 pointer keeps it at 1. For example, +224
                // words of 0, 5, 0 give A1 = 0, 1, 1.
                if (c.A1 == 0)
                {
                    uint addr3 = c.A0 + 29016u;
                    c.V0 = mem.ReadU32(addr3); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr3, c.V0);
                    uint addr4 = c.V0 + 628u;
                    c.V0 = mem.ReadU32(addr4); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr4, c.V0);
                    uint addr5 = c.V0 + 224u;
                    c.V0 = mem.ReadU32(addr5); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr5, c.V0);
                    // setFlag mirrors the guest branch: it stays true when A1 was already set, or
                    // when the +224 word is nonzero.
                    setFlag = c.V0 != 0;
                    c.A1 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                }
                if (setFlag)
                {
                    uint id0 = 0;
                    c.V1 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, id0);
                    c.A1 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                }
            }
            // A0 and S3 advance together, so entry i is read from S4+29016+4*i.
            uint id1 = c.A0;
            c.A0 = c.A0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4, c.A0, id1);
            uint id2 = c.S3;
            c.S3 = c.S3 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, id2);
        }
        // At = S4+65536. Adding 17092 addresses the word at S4+82628, which is read again after
        // the second and fifth passes.
        c.At = 65536;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint v0 = c.S4;
        uint v1 = c.At;
        c.At = v0 + v1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 20, 1, c.At, v0, v1);
        uint addr6 = c.At + 17092u;
        c.V0 = mem.ReadU32(addr6); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr6, c.V0);
        // S6 becomes 1 unless three things hold: the word at S4+82628 is 0, the word at S4+82640
        // is 0 or negative, and A1 is 1. Example: (0, -2, A1=1) leaves S6 = 0; (0, 3, 1) and (0,
        // -2, 0) both give S6 = 1.
        bool activate = true;
        if (c.V0 != 0)
        {
            c.S6 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 0, c.S6);
        }
        else
        {
            c.S6 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 0, c.S6);
            c.At = 65536;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint v2 = c.S4;
            uint v3 = c.At;
            c.At = v2 + v3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 20, 1, c.At, v2, v3);
            uint addr8 = c.At + 17104u;
            c.V0 = mem.ReadU32(addr8); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr8, c.V0);
            uint cmp5 = c.S6;
            uint cmp6 = c.V0;
            // This compare is signed, unlike the unsigned count checks. A value of 0x80000000
            // counts as negative and does not activate.
            c.V0 = ((int)cmp5 < (int)cmp6) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 22, 2, c.V0, cmp5, cmp6);
            if (c.V0 == 0 && c.A1 != 0) activate = false;
        }
        if (activate)
        {
            uint id3 = 0;
            c.S6 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, (ushort)1, c.S6, id3);
        }
        // S6 selects whether the second, fourth, fifth and sixth passes run. The third pass and
        // both func_800F02C0 calls run either way.
        if (c.S6 == 0)
        {
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        }
        else
        {
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            c.S5 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 20, c.S5);
            // Second pass. S5 walks the table slots. S2 gets S4+67204 and S1 gets S4+63604, and
            // both are passed as addresses.
            while (true)
            {
                ExecutionTrace.Block(0x80124124);
                Interrupts.Poll(c, m);
                uint addr9 = c.S4 + 29024u;
                c.V0 = mem.ReadU32(addr9); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr9, c.V0);
                uint cmp7 = c.S3;
                uint cmp8 = c.V0;
                c.V0 = (cmp7 < cmp8) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cmp7, cmp8);
                if (c.V0 == 0) break;
                uint addr10 = c.S5 + 29016u;
                c.S0 = mem.ReadU32(addr10); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr10, c.S0);
                c.V0 = 65536;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint id4 = c.V0;
                // The high half 0x10000 ORed with 1668 gives 67204. The same lui/ori pair recurs
                // in later passes.
                c.V0 = c.V0 | 1668u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1668, c.V0, id4);
                uint addr11 = c.S0 + 828u;
                c.V1 = mem.ReadU32(addr11); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr11, c.V1);
                uint v4 = c.S4;
                uint v5 = c.V0;
                c.S2 = v4 + v5;
                if (Pgxp.CpuTracking) PgxpCpu.Add(18, 20, 2, c.S2, v4, v5);
                uint id5 = 0;
                c.V0 = 63604;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)63604, c.V0, id5);
                // The word at entry+832 is set to 1 when the +828 pointer is nonzero and to 0
                // otherwise. For example, +828 = 0x801A0000 stores 1.
                if (c.V1 == 0)
                {
                    uint v6 = c.S4;
                    uint v7 = c.V0;
                    c.S1 = v6 + v7;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(17, 20, 2, c.S1, v6, v7);
                    mem.WriteU32(c.S0 + 832u, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 832u, 0u);
                }
                else
                {
                    uint v8 = c.S4;
                    uint v9 = c.V0;
                    c.S1 = v8 + v9;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(17, 20, 2, c.S1, v8, v9);
                    uint id6 = 0;
                    c.V0 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, id6);
                    mem.WriteU32(c.S0 + 832u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 832u, c.V0);
                }
                uint addr14 = c.S0 + 628u;
                c.V0 = mem.ReadU32(addr14); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr14, c.V0);
                // Only a nonzero +628 pointer p leads to func_801068BC(p+156, S4+67204, S4+63604,
                // first word of p).
                if (c.V0 == 0)
                {
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                }
                else
                {
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    uint addr15 = c.S0 + 628u;
                    c.A0 = mem.ReadU32(addr15); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr15, c.A0);
                    uint addr16 = c.A0;
                    // A3 takes the first word of p before A0 is moved 156 bytes past it.
                    c.A3 = mem.ReadU32(addr16); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr16, c.A3);
                    c.A2 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                    uint id7 = c.A0;
                    c.A0 = c.A0 + 156;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)156, c.A0, id7);
                    // RA is loaded with the guest address following the call, as a jal would,
                    // before each helper is invoked.
                    c.RA = 0x80124194;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_801068BC(c, m);
                }
                uint addr17 = c.S0 + 828u;
                c.V0 = mem.ReadU32(addr17); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr17, c.V0);
                // A nonzero +828 pointer q leads to the same helper with A0 = q+8 and A3 = the
                // word at entry+256.
                if (c.V0 == 0)
                {
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                }
                else
                {
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    uint addr18 = c.S0 + 828u;
                    c.A0 = mem.ReadU32(addr18); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr18, c.A0);
                    uint addr19 = c.S0 + 256u;
                    c.A3 = mem.ReadU32(addr19); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr19, c.A3);
                    c.A2 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                    uint id8 = c.A0;
                    c.A0 = c.A0 + 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)8, c.A0, id8);
                    c.RA = 0x801241B8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_801068BC(c, m);
                }
                // S5 and S3 advance together, keeping the table slot in step with the index.
                uint id9 = c.S5;
                c.S5 = c.S5 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)4, c.S5, id9);
                uint id10 = c.S3;
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, id10);
            }
            // After the second pass, the word at S4+82628 decides whether func_80133E3C runs.
            c.At = 65536;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint v10 = c.S4;
            uint v11 = c.At;
            c.At = v10 + v11;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 20, 1, c.At, v10, v11);
            uint addr20 = c.At + 17092u;
            c.V0 = mem.ReadU32(addr20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr20, c.V0);
            if (c.V0 == 0)
            {
                uint id11 = 0;
                c.A0 = 63436;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)63436, c.A0, id11);
            }
            else
            {
                // func_80133E3C gets A0 = S4+63436, A1 = S4+63604 and A2 = the word stored at
                // S4+67204. This is the value held there, while the second pass passed that
                // address.
                uint id12 = 0;
                c.A0 = 63436;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)63436, c.A0, id12);
                c.At = 65536;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint v12 = c.S4;
                uint v13 = c.At;
                c.At = v12 + v13;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 20, 1, c.At, v12, v13);
                uint addr21 = c.At + 1668u;
                c.A2 = mem.ReadU32(addr21); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr21, c.A2);
                uint v14 = c.S4;
                uint v15 = c.A0;
                c.A0 = v14 + v15;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 20, 4, c.A0, v14, v15);
                uint id13 = 0;
                c.A1 = 63604;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)63604, c.A1, id13);
                uint v16 = c.S4;
                uint v17 = c.A1;
                c.A1 = v16 + v17;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 20, 5, c.A1, v16, v17);
                c.RA = 0x801241F8;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80133E3C(c, m);
            }
        }
        // The first func_800F02C0 result is kept in FP. A second call after the third pass goes
        // into S7, and the routine returns S7 - FP.
        c.RA = 0x80124200;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F02C0(c, m);
        uint addr22 = c.S4 + 29024u;
        c.V1 = mem.ReadU32(addr22); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr22, c.V1);
        c.S3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
        // The third pass tests its bound only after the body, so this zero-count check is what
        // keeps an empty table from making one call.
        if (c.V1 == 0)
        {
            c.FP = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(30, 2, c.FP);
        }
        else
        {
            c.FP = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(30, 2, c.FP);
            uint id14 = 0;
            c.S1 = 63604;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)63604, c.S1, id14);
            c.S0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 20, c.S0);
            // Third pass. Each entry goes to func_8014AE6C with A1 = S4+63604 and A2 = the word at
            // S4+67204, which is reloaded every pass.
            while (true)
            {
                ExecutionTrace.Block(0x80124218);
                Interrupts.Poll(c, m);
                c.At = 65536;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint v18 = c.S4;
                uint v19 = c.At;
                c.At = v18 + v19;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 20, 1, c.At, v18, v19);
                uint addr23 = c.At + 1668u;
                c.A2 = mem.ReadU32(addr23); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr23, c.A2);
                uint addr24 = c.S0 + 29016u;
                c.A0 = mem.ReadU32(addr24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr24, c.A0);
                uint v20 = c.S4;
                uint v21 = c.S1;
                c.A1 = v20 + v21;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 20, 17, c.A1, v20, v21);
                c.RA = 0x80124230;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014AE6C(c, m);
                // The count is reread after each call. The pass ends as soon as S3 reaches the
                // current value.
                uint addr25 = c.S4 + 29024u;
                c.V0 = mem.ReadU32(addr25); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr25, c.V0);
                uint id15 = c.S3;
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, id15);
                uint cmp9 = c.S3;
                uint cmp10 = c.V0;
                c.V0 = (cmp9 < cmp10) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cmp9, cmp10);
                if (c.V0 == 0) break;
                uint id16 = c.S0;
                c.S0 = c.S0 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)4, c.S0, id16);
            }
            uint id17 = c.S0;
            c.S0 = c.S0 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)4, c.S0, id17);
        }
        c.RA = 0x8012424C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F02C0(c, m);
        // Without S6 only the result is computed. The unsigned subtraction wraps, so FP =
        // 0xFFFFFFF0 and S7 = 0x10 give V0 = 0x20.
        if (c.S6 == 0)
        {
            c.S7 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 2, c.S7);
            uint v50 = c.S7;
            uint v51 = c.FP;
            c.V0 = v50 - v51;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 23, 30, c.V0, v50, v51);
        }
        else
        {
            c.S7 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 2, c.S7);
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            c.S5 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 20, c.S5);
            // Fourth pass. For each entry, S0 is set to S4+63604 and S2 holds the word at
            // S4+67204. Both are callee-saved, so they keep these values across the helper calls.
            while (true)
            {
                ExecutionTrace.Block(0x8012425C);
                Interrupts.Poll(c, m);
                uint addr26 = c.S4 + 29024u;
                c.V0 = mem.ReadU32(addr26); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr26, c.V0);
                uint cmp11 = c.S3;
                uint cmp12 = c.V0;
                c.V0 = (cmp11 < cmp12) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cmp11, cmp12);
                if (c.V0 == 0) break;
                uint addr27 = c.S5 + 29016u;
                c.S1 = mem.ReadU32(addr27); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr27, c.S1);
                uint addr28 = c.S1 + 628u;
                c.V1 = mem.ReadU32(addr28); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr28, c.V1);
                uint id18 = 0;
                c.V0 = 63604;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)63604, c.V0, id18);
                c.At = 65536;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint v22 = c.S4;
                uint v23 = c.At;
                c.At = v22 + v23;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 20, 1, c.At, v22, v23);
                uint addr29 = c.At + 1668u;
                c.S2 = mem.ReadU32(addr29); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr29, c.S2);
                // A nonzero +628 pointer p leads to RunSetupSequence(p, S4+63604, word at
                // S4+67204).
                if (c.V1 == 0)
                {
                    uint v24 = c.S4;
                    uint v25 = c.V0;
                    c.S0 = v24 + v25;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 20, 2, c.S0, v24, v25);
                }
                else
                {
                    uint v26 = c.S4;
                    uint v27 = c.V0;
                    c.S0 = v26 + v27;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 20, 2, c.S0, v26, v27);
                    uint addr30 = c.S1 + 628u;
                    c.A0 = mem.ReadU32(addr30); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr30, c.A0);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.A2 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                    c.RA = 0x801242A4;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    RunSetupSequence(c, m);
                }
                uint addr31 = c.S1 + 828u;
                c.V0 = mem.ReadU32(addr31); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr31, c.V0);
                // With a nonzero +828 pointer q, four helpers run in a fixed order. Each reloads q
                // from entry+828.
                if (c.V0 == 0)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                }
                else
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    uint addr32 = c.S1 + 828u;
                    c.A1 = mem.ReadU32(addr32); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr32, c.A1);
                    c.A2 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                    uint id19 = c.A1;
                    c.A1 = c.A1 + 4604;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4604, c.A1, id19);
                    c.RA = 0x801242C4;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_801553F8(S4+63604, q+4604, word at S4+67204).
                    func_801553F8(c, m);
                    uint addr33 = c.S1 + 828u;
                    c.A0 = mem.ReadU32(addr33); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr33, c.A0);
                    uint id20 = c.S0;
                    c.A1 = c.S0 + 3276;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, (short)3276, c.A1, id20);
                    uint id21 = c.S0;
                    c.A2 = c.S0 + 3288;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, (short)3288, c.A2, id21);
                    c.RA = 0x801242D4;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_8014C288(q, S4+66880, S4+66892), since 63604+3276 = 66880 and
                    // 63604+3288 = 66892.
                    func_8014C288(c, m);
                    uint addr34 = c.S1 + 828u;
                    c.A1 = mem.ReadU32(addr34); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr34, c.A1);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.A2 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                    uint id22 = c.A1;
                    c.A1 = c.A1 + 4604;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4604, c.A1, id22);
                    c.RA = 0x801242E8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_8015573C takes the same three arguments as func_801553F8 above.
                    func_8015573C(c, m);
                    uint addr35 = c.S1 + 828u;
                    c.A0 = mem.ReadU32(addr35); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr35, c.A0);
                    uint id23 = c.S0;
                    c.A1 = c.S0 + 3328;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, (short)3328, c.A1, id23);
                    uint id24 = c.S0;
                    c.A2 = c.S0 + 3340;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 16, (short)3340, c.A2, id24);
                    c.RA = 0x801242F8;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_8014C138(q, S4+66932, S4+66944), from 63604+3328 and 63604+3340.
                    func_8014C138(c, m);
                }
                uint id25 = c.S5;
                c.S5 = c.S5 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)4, c.S5, id25);
                uint id26 = c.S3;
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, id26);
            }
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            c.S5 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 20, c.S5);
            // Fifth pass. It again walks the table from slot 0 with S5 and S3.
            while (true)
            {
                ExecutionTrace.Block(0x8012430C);
                Interrupts.Poll(c, m);
                uint addr36 = c.S4 + 29024u;
                c.V0 = mem.ReadU32(addr36); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr36, c.V0);
                uint cmp13 = c.S3;
                uint cmp14 = c.V0;
                c.V0 = (cmp13 < cmp14) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cmp13, cmp14);
                if (c.V0 == 0) break;
                uint addr37 = c.S5 + 29016u;
                c.V0 = mem.ReadU32(addr37); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr37, c.V0);
                uint addr38 = c.V0 + 164u;
                // The word at entry+164 is read before the +628 test but is used only when p is
                // nonzero.
                c.A0 = mem.ReadU32(addr38); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr38, c.A0);
                uint addr39 = c.S5 + 29016u;
                c.S1 = mem.ReadU32(addr39); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr39, c.S1);
                c.V0 = 65536;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint id27 = c.V0;
                c.V0 = c.V0 | 1668u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1668, c.V0, id27);
                uint addr40 = c.S1 + 628u;
                c.V1 = mem.ReadU32(addr40); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr40, c.V1);
                uint v28 = c.S4;
                uint v29 = c.V0;
                c.S2 = v28 + v29;
                if (Pgxp.CpuTracking) PgxpCpu.Add(18, 20, 2, c.S2, v28, v29);
                uint id28 = 0;
                c.V0 = 63604;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)63604, c.V0, id28);
                // S6 is reused here for S4+63604. The activation flag is not read again after this
                // point.
                if (c.V1 == 0)
                {
                    uint v30 = c.S4;
                    uint v31 = c.V0;
                    c.S6 = v30 + v31;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(22, 20, 2, c.S6, v30, v31);
                }
                else
                {
                    uint v32 = c.S4;
                    uint v33 = c.V0;
                    c.S6 = v32 + v33;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(22, 20, 2, c.S6, v32, v33);
                    uint addr41 = c.S1 + 628u;
                    c.S0 = mem.ReadU32(addr41); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr41, c.S0);
                    uint addr42 = c.S1 + 96u;
                    c.A3 = mem.ReadU32(addr42); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr42, c.A3);
                    // The word from entry+164 is stored at SP+16, the first stack argument slot.
                    // The call becomes func_80100E7C(p, word at S4+67204, 0, word at entry+96,
                    // word at entry+164).
                    mem.WriteU32(c.SP + 16, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 16, c.A0);
                    uint addr43 = c.S2;
                    c.A1 = mem.ReadU32(addr43); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr43, c.A1);
                    c.A2 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x80124368;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80100E7C(c, m);
                    uint addr44 = c.S0;
                    // The first word of p is read only after func_80100E7C returns.
                    // ForwardToHandler then gets (p+152, S4+67204, S4+63604, that word).
                    c.A3 = mem.ReadU32(addr44); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr44, c.A3);
                    uint id29 = c.S0;
                    c.A0 = c.S0 + 152;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)152, c.A0, id29);
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    c.A2 = c.S6;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 22, c.A2);
                    c.RA = 0x8012437C;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    ForwardToHandler(c, m);
                }
                uint addr45 = c.S1 + 828u;
                c.V0 = mem.ReadU32(addr45); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr45, c.V0);
                // A nonzero +828 pointer q leads to func_8014C428(q, S4+67204, S4+63604, word at
                // entry+256).
                if (c.V0 != 0)
                {
                    uint addr46 = c.S1 + 828u;
                    c.A0 = mem.ReadU32(addr46); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr46, c.A0);
                    uint addr47 = c.S1 + 256u;
                    c.A3 = mem.ReadU32(addr47); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr47, c.A3);
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    c.A2 = c.S6;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 22, c.A2);
                    c.RA = 0x801243A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014C428(c, m);
                }
                uint id30 = c.S5;
                c.S5 = c.S5 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, (short)4, c.S5, id30);
                uint id31 = c.S3;
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, id31);
            }
            c.At = 65536;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint v34 = c.S4;
            uint v35 = c.At;
            c.At = v34 + v35;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 20, 1, c.At, v34, v35);
            // The word at S4+82628 is read a third time. Zero selects the clearing pass, and
            // nonzero selects the per-entry update pass.
            uint addr48 = c.At + 17092u;
            c.V0 = mem.ReadU32(addr48); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr48, c.V0);
            if (c.V0 == 0)
            {
                c.S3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                c.V1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 20, c.V1);
                // Clearing pass. V0 = S7 - FP is recomputed at the top of each pass and on exit,
                // so the result holds even for a count of 0.
                while (true)
                {
                    ExecutionTrace.Block(0x80124498);
                    Interrupts.Poll(c, m);
                    uint addr62 = c.S4 + 29024u;
                    c.V0 = mem.ReadU32(addr62); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr62, c.V0);
                    uint cmp17 = c.S3;
                    uint cmp18 = c.V0;
                    c.V0 = (cmp17 < cmp18) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cmp17, cmp18);
                    if (c.V0 == 0)
                    {
                        uint v46 = c.S7;
                        uint v47 = c.FP;
                        c.V0 = v46 - v47;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 23, 30, c.V0, v46, v47);
                        break;
                    }
                    uint v48 = c.S7;
                    uint v49 = c.FP;
                    c.V0 = v48 - v49;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 23, 30, c.V0, v48, v49);
                    // Five words of the +628 object p are zeroed: +4788, +4792, +4796, +4896 and
                    // +4900. p is reloaded from the table before every store, and this pass does
                    // not test p for zero.
                    uint addr63 = c.V1 + 29016u;
                    c.V0 = mem.ReadU32(addr63); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr63, c.V0);
                    uint addr64 = c.V0 + 628u;
                    c.V0 = mem.ReadU32(addr64); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr64, c.V0);
                    uint id43 = c.V0 + 4788u;
                    mem.WriteU32(id43, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, id43, 0);
                    uint addr65 = c.V1 + 29016u;
                    c.V0 = mem.ReadU32(addr65); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr65, c.V0);
                    uint addr66 = c.V0 + 628u;
                    c.V0 = mem.ReadU32(addr66); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr66, c.V0);
                    uint id44 = c.V0 + 4792u;
                    mem.WriteU32(id44, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, id44, 0);
                    uint addr67 = c.V1 + 29016u;
                    c.V0 = mem.ReadU32(addr67); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr67, c.V0);
                    uint addr68 = c.V0 + 628u;
                    c.V0 = mem.ReadU32(addr68); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr68, c.V0);
                    uint id45 = c.V0 + 4796u;
                    mem.WriteU32(id45, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, id45, 0);
                    uint addr69 = c.V1 + 29016u;
                    c.V0 = mem.ReadU32(addr69); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr69, c.V0);
                    uint addr70 = c.V0 + 628u;
                    c.V0 = mem.ReadU32(addr70); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr70, c.V0);
                    uint id46 = c.V0 + 4896u;
                    mem.WriteU32(id46, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, id46, 0);
                    uint addr71 = c.V1 + 29016u;
                    c.V0 = mem.ReadU32(addr71); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr71, c.V0);
                    uint addr72 = c.V0 + 628u;
                    c.V0 = mem.ReadU32(addr72); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr72, c.V0);
                    // The last store goes through V0, which still holds p, so advancing S3 and V1
                    // first does not move its target.
                    uint id47 = c.S3;
                    c.S3 = c.S3 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, id47);
                    uint id48 = c.V1;
                    c.V1 = c.V1 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, id48);
                    uint id49 = c.V0 + 4900u;
                    mem.WriteU32(id49, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, id49, 0);
                }
            }
            else
            {
                c.S3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                c.S6 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 20, c.S6);
                // Update pass. S6 walks the table slots, and each entry sets S5 = S4+67204 and S2
                // = S4+63604.
                while (true)
                {
                    ExecutionTrace.Block(0x801243C8);
                    Interrupts.Poll(c, m);
                    uint addr49 = c.S4 + 29024u;
                    c.V0 = mem.ReadU32(addr49); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr49, c.V0);
                    uint cmp15 = c.S3;
                    uint cmp16 = c.V0;
                    c.V0 = (cmp15 < cmp16) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 19, 2, c.V0, cmp15, cmp16);
                    if (c.V0 == 0)
                    {
                        uint v36 = c.S7;
                        uint v37 = c.FP;
                        c.V0 = v36 - v37;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 23, 30, c.V0, v36, v37);
                        break;
                    }
                    uint v38 = c.S7;
                    uint v39 = c.FP;
                    c.V0 = v38 - v39;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 23, 30, c.V0, v38, v39);
                    uint addr50 = c.S6 + 29016u;
                    c.S1 = mem.ReadU32(addr50); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr50, c.S1);
                    c.V0 = 65536;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint id32 = c.V0;
                    c.V0 = c.V0 | 1668u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)1668, c.V0, id32);
                    uint addr51 = c.S1 + 628u;
                    c.V1 = mem.ReadU32(addr51); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr51, c.V1);
                    uint v40 = c.S4;
                    uint v41 = c.V0;
                    c.S5 = v40 + v41;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(21, 20, 2, c.S5, v40, v41);
                    uint id33 = 0;
                    c.V0 = 63604;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)63604, c.V0, id33);
                    // A nonzero +628 pointer p leads to UpdateGameFrame(p+152, S4+67204, S4+63604,
                    // first word of p), and then to func_80101F68(p).
                    if (c.V1 == 0)
                    {
                        uint v42 = c.S4;
                        uint v43 = c.V0;
                        c.S2 = v42 + v43;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(18, 20, 2, c.S2, v42, v43);
                    }
                    else
                    {
                        uint v44 = c.S4;
                        uint v45 = c.V0;
                        c.S2 = v44 + v45;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(18, 20, 2, c.S2, v44, v45);
                        uint addr52 = c.S1 + 628u;
                        c.S0 = mem.ReadU32(addr52); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr52, c.S0);
                        uint addr53 = c.S0;
                        c.A3 = mem.ReadU32(addr53); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr53, c.A3);
                        c.A1 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                        c.A2 = c.S2;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                        uint id34 = c.S0;
                        c.A0 = c.S0 + 152;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)152, c.A0, id34);
                        c.RA = 0x80124418;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        UpdateGameFrame(c, m);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 0x80124420;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_80101F68(c, m);
                        uint addr54 = c.S0 + 5212u;
                        // Bit 6 of the word at p+5212 is tested only after func_80101F68 returns.
                        // For example, 0x40 gives 1 and 0x3F gives 0.
                        c.V0 = mem.ReadU32(addr54); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr54, c.V0);
                        uint id35 = c.V0;
                        c.V0 = c.V0 >> 6;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 6, c.V0, id35);
                        uint id36 = c.V0;
                        c.V0 = c.V0 & 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1, c.V0, id36);
                        if (c.V0 != 0)
                        {
                            // r is the pointer at p+5048, reloaded before each use. The halfwords
                            // at r+160 and r+162 are cleared, leaving r+164 as it was, and then
                            // RotMatrixYXZ(r+160, r+128) runs.
                            uint addr55 = c.S0 + 5048u;
                            c.V0 = mem.ReadU32(addr55); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr55, c.V0);
                            mem.WriteU16(c.V0 + 160, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 160u, 0);
                            uint addr56 = c.S0 + 5048u;
                            c.V0 = mem.ReadU32(addr56); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr56, c.V0);
                            mem.WriteU16(c.V0 + 162, 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 162u, 0);
                            uint addr57 = c.S0 + 5048u;
                            c.A0 = mem.ReadU32(addr57); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr57, c.A0);
                            uint addr58 = c.S0 + 5048u;
                            c.A1 = mem.ReadU32(addr58); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr58, c.A1);
                            uint id39 = c.A0;
                            c.A0 = c.A0 + 160;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)160, c.A0, id39);
                            uint id40 = c.A1;
                            c.A1 = c.A1 + 128;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, c.A1, id40);
                            c.RA = 0x80124464;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            RotMatrixYXZ(c, m);
                        }
                    }
                    uint addr59 = c.S1 + 828u;
                    c.V0 = mem.ReadU32(addr59); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr59, c.V0);
                    // A nonzero +828 pointer q leads to func_8014C448(q, S4+67204, S4+63604, word
                    // at entry+256), the same argument layout as in the fifth pass.
                    if (c.V0 != 0)
                    {
                        uint addr60 = c.S1 + 828u;
                        c.A0 = mem.ReadU32(addr60); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr60, c.A0);
                        uint addr61 = c.S1 + 256u;
                        c.A3 = mem.ReadU32(addr61); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr61, c.A3);
                        c.A1 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                        c.A2 = c.S2;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                        c.RA = 0x80124488;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8014C448(c, m);
                    }
                    // S6 and S3 advance together, keeping the slot in step with the index.
                    uint id41 = c.S6;
                    c.S6 = c.S6 + 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, (short)4, c.S6, id41);
                    uint id42 = c.S3;
                    c.S3 = c.S3 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, (short)1, c.S3, id42);
                }
            }
        }
        // The epilogue reloads every spilled register from the slots used at entry and leaves V0
        // untouched, so the timing difference reaches the caller.
        uint addr73 = c.SP + 68u;
        c.RA = mem.ReadU32(addr73); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr73, c.RA);
        uint addr74 = c.SP + 64u;
        c.FP = mem.ReadU32(addr74); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr74, c.FP);
        uint addr75 = c.SP + 60u;
        c.S7 = mem.ReadU32(addr75); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr75, c.S7);
        uint addr76 = c.SP + 56u;
        c.S6 = mem.ReadU32(addr76); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr76, c.S6);
        uint addr77 = c.SP + 52u;
        c.S5 = mem.ReadU32(addr77); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr77, c.S5);
        uint addr78 = c.SP + 48u;
        c.S4 = mem.ReadU32(addr78); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr78, c.S4);
        uint addr79 = c.SP + 44u;
        c.S3 = mem.ReadU32(addr79); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr79, c.S3);
        uint addr80 = c.SP + 40u;
        c.S2 = mem.ReadU32(addr80); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr80, c.S2);
        uint addr81 = c.SP + 36u;
        c.S1 = mem.ReadU32(addr81); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr81, c.S1);
        uint addr82 = c.SP + 32u;
        c.S0 = mem.ReadU32(addr82); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr82, c.S0);
        uint id50 = c.SP;
        // Releasing the 72 bytes returns SP to its value on entry.
        c.SP = c.SP + 72;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)72, c.SP, id50);
    }
}
