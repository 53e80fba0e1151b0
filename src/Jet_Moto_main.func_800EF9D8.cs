/*
 * Computes a byte from an index in A0 and a 16-bit selector in A1, and returns it in V0. Selectors
 * 0, 1 and 2 take the call path. For index 6 the selector goes to func_800EF4CC. Any other index
 * asks func_800EEE04 for a byte, stores it in the table at 0x801D27F8 (two bytes per index) and
 * returns it. Other selectors return 0 unless their low half equals 1, in which case the byte is
 * read from that table. RA, S1 and S0 are kept in a 0x20-byte stack frame across the calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Pgxp.Pgxp;


namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF9D8(CpuContext c, IMemory m)
    {
        // The cast supplies the byte and word accessors and assumes every IMemory passed here is a
        // PSMemory.
        var ms = (PSMemory)m;
        ExecutionTrace.Enter(0x800EF9D8);
        uint temp_a1;
        uint temp_lo;
        uint temp_v1;
        uint temp_v1_2;
        uint temp_v1_3;
        uint temp_v1_4;
        uint temp_v1_5;
        // lookup picks the table-read branch further down; it stays false for selectors 0, 1 and
        // 2, so those reach the call path.
        bool lookup = false;

        // Opens a 0x20-byte frame; RA, S1 and S0 go to offsets 0x18, 0x14 and 0x10 and are read
        // back from there before SP is restored.
        temp_v1 = c.SP;
        c.SP = c.SP - 0x20;
        if (CpuTracking) Addi(29, 29, -0x20, c.SP, temp_v1);
        // A2 carries the result byte and starts at 0, which is what the lookup branch returns when
        // it reads nothing.
        c.A2 = 0;
        if (CpuTracking) Move(6, 0, c.A2);
        c.V1 = c.A1;
        if (CpuTracking) Move(3, 5, c.V1);
        temp_a1 = c.A1;
        c.V0 = c.A1 & 0xFFFF;
        if (CpuTracking) Andi(2, 5, (ushort)65535, c.V0, temp_a1);
        temp_v1 = c.V0;
        // Unsigned compare of the low 16 bits, so selectors 0 and 1 set V0 and skip the second
        // test, while 0xFFFF counts as 65535 and falls through.
        c.V0 = c.V0 < 2U ? 1U : 0U;
        if (CpuTracking) Sltiu(2, 2, (ushort)2, c.V0, temp_v1);
        ms.WriteU32(c.SP + 0x18, c.RA);
        if (CpuTracking) Sw(31, c.SP + 24, c.RA);
        ms.WriteU32(c.SP + 0x14, c.S1);
        if (CpuTracking) Sw(17, c.SP + 20, c.S1);
        if (c.V0 != 0)
        {
            ms.WriteU32(c.SP + 0x10, c.S0);
            if (CpuTracking) Sw(16, c.SP + 16, c.S0);
        }
        else
        {
            ms.WriteU32(c.SP + 0x10, c.S0);
            if (CpuTracking) Sw(16, c.SP + 16, c.S0);
            temp_a1 = c.A1;
            c.V0 = c.A1 << 16;
            if (CpuTracking) Sll(2, 5, 16, c.V0, temp_a1);
            temp_lo = c.V0;
            // Sign-extends the low half, so 0xFFFE becomes -2; only an exact 2 keeps lookup false
            // and joins the call path.
            c.A3 = (uint)((int)c.V0 >> 16);
            if (CpuTracking) Sra(7, 2, 16, c.A3, temp_lo);
            c.V0 = 2;
            if (CpuTracking) Ori(2, 0, (ushort)2, c.V0, 0u);
            if (c.A3 != c.V0)
            {
                c.V0 = 1;
                if (CpuTracking) Ori(2, 0, (ushort)1, c.V0, 0u);
                lookup = true;
            }
            else
            {
                c.V0 = 1;
                if (CpuTracking) Ori(2, 0, (ushort)1, c.V0, 0u);
            }
        }

        if (!lookup)
        {
            temp_a1 = c.A0;
            // S1 keeps the index across the call, because S registers are saved in the frame and
            // must survive callees.
            c.S1 = c.A0 & 0xFF;
            if (CpuTracking) Andi(17, 4, (ushort)255, c.S1, temp_a1);
            c.V0 = 6;
            if (CpuTracking) Ori(2, 0, (ushort)6, c.V0, 0u);
            // Index 6 is handled by func_800EF4CC instead, and its result is not written to the
            // table.
            if (c.S1 != c.V0)
            {
                c.A0 = c.S1;
                if (CpuTracking) Move(4, 17, c.A0);
                temp_a1 = c.A1;
                c.S0 = c.A1 << 16;
                if (CpuTracking) Sll(16, 5, 16, c.S0, temp_a1);
                temp_lo = c.S0;
                // S0 holds the sign-extended selector so it is still there to form the store
                // address after func_800EEE04 returns.
                c.S0 = (uint)((int)c.S0 >> 16);
                if (CpuTracking) Sra(16, 16, 16, c.S0, temp_lo);
                c.A1 = c.S0;
                if (CpuTracking) Move(5, 16, c.A1);
                // RA is set to an address inside this routine before each call, as a MIPS jal
                // would, so callees see a consistent return address.
                c.RA = 2148465220;
                if (CpuTracking) Const(31, c.RA);
                func_800EEE04(c, m);
                c.A2 = c.V0;
                if (CpuTracking) Move(6, 2, c.A2);
                // The table address is 0x801D27F8 + index*2 + selector: index 3 with selector 1
                // gives 0x801D27F8 + 6 + 1 = 0x801D27FF. The byte from func_800EEE04 is written
                // there, and later reads of that slot see it.
                c.V1 = 2149384192;
                if (CpuTracking) Lui(3, c.V1);
                temp_v1_2 = c.V1;
                c.V1 = c.V1 + 0x27F8;
                if (CpuTracking) Addi(3, 3, (short)10232, c.V1, temp_v1_2);
                temp_v1_3 = c.S1;
                c.V0 = c.S1 << 1;
                if (CpuTracking) Sll(2, 17, 1, c.V0, temp_v1_3);
                temp_v1_4 = c.V0;
                temp_v1_5 = c.V1;
                c.V0 = temp_v1_4 + temp_v1_5;
                if (CpuTracking) Add(2, 2, 3, c.V0, temp_v1_4, temp_v1_5);
                temp_v1 = c.V0;
                temp_v1_2 = c.S0;
                c.V0 = temp_v1 + temp_v1_2;
                if (CpuTracking) Add(2, 2, 16, c.V0, temp_v1, temp_v1_2);
                ms.WriteU8(c.V0, (byte)c.A2);
                if (CpuTracking) InvalidateMem(c.V0, c.A2);
                temp_a1 = c.A2;
                c.V0 = c.A2 & 0xFF;
                if (CpuTracking) Andi(2, 6, (ushort)255, c.V0, temp_a1);
            }
            else
            {
                // A0 is first set to the index and then replaced by the sign-extended selector, so
                // func_800EF4CC receives only the selector.
                c.A0 = c.S1;
                if (CpuTracking) Move(4, 17, c.A0);
                temp_a1 = c.A1;
                c.A0 = c.A1 << 16;
                if (CpuTracking) Sll(4, 5, 16, c.A0, temp_a1);
                temp_lo = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (CpuTracking) Sra(4, 4, 16, c.A0, temp_lo);
                c.RA = 2148465196;
                if (CpuTracking) Const(31, c.RA);
                func_800EF4CC(c, m);
                c.A2 = c.V0;
                if (CpuTracking) Move(6, 2, c.A2);
                temp_a1 = c.A2;
                c.V0 = c.A2 & 0xFF;
                if (CpuTracking) Andi(2, 6, (ushort)255, c.V0, temp_a1);
            }
        }
        else
        {
            temp_v1_5 = c.V1;
            // Compares the unsigned low half of the selector with the 1 left in V0; when they
            // differ, the result is the still-zero A2.
            c.V1 = c.V1 & 0xFFFF;
            if (CpuTracking) Andi(3, 3, (ushort)65535, c.V1, temp_v1_5);
            if (c.V1 != c.V0)
            {
                temp_a1 = c.A2;
                c.V0 = c.A2 & 0xFF;
                if (CpuTracking) Andi(2, 6, (ushort)255, c.V0, temp_a1);
            }
            else
            {
                temp_a1 = c.A2;
                c.V0 = c.A2 & 0xFF;
                if (CpuTracking) Andi(2, 6, (ushort)255, c.V0, temp_a1);
                temp_a1 = c.A0;
                c.V0 = c.A0 & 0xFF;
                if (CpuTracking) Andi(2, 4, (ushort)255, c.V0, temp_a1);
                // Reads from the same table layout that the call path writes, with A3 as the
                // sign-extended selector added to index*2.
                c.V1 = 2149384192;
                if (CpuTracking) Lui(3, c.V1);
                temp_v1_2 = c.V1;
                c.V1 = c.V1 + 0x27F8;
                if (CpuTracking) Addi(3, 3, (short)10232, c.V1, temp_v1_2);
                temp_v1_3 = c.V0;
                c.V0 = c.V0 << 1;
                if (CpuTracking) Sll(2, 2, 1, c.V0, temp_v1_3);
                temp_v1_4 = c.V0;
                temp_v1_5 = c.V1;
                c.V0 = temp_v1_4 + temp_v1_5;
                if (CpuTracking) Add(2, 2, 3, c.V0, temp_v1_4, temp_v1_5);
                temp_v1 = c.V0;
                temp_v1_2 = c.A3;
                c.V0 = temp_v1 + temp_v1_2;
                if (CpuTracking) Add(2, 2, 7, c.V0, temp_v1, temp_v1_2);
                c.A2 = ms.ReadU8(c.V0);
                if (CpuTracking) Invalidate(6);
                temp_a1 = c.A2;
                c.V0 = c.A2 & 0xFF;
                if (CpuTracking) Andi(2, 6, (ushort)255, c.V0, temp_a1);
            }
        }

        // Restores RA, S1, S0 and the frame; V0 still holds the masked result byte for the caller.
        c.RA = ms.ReadU32(c.SP + 0x18);
        if (CpuTracking) Lw(31, c.SP + 24, c.RA);
        c.S1 = ms.ReadU32(c.SP + 0x14);
        if (CpuTracking) Lw(17, c.SP + 20, c.S1);
        c.S0 = ms.ReadU32(c.SP + 0x10);
        if (CpuTracking) Lw(16, c.SP + 16, c.S0);
        temp_v1 = c.SP;
        c.SP = c.SP + 0x20;
        if (CpuTracking) Addi(29, 29, 0x20, c.SP, temp_v1);
    }
}
