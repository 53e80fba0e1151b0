/*
 * Decodes one variable-length signed value from a left-aligned 32-bit bit buffer held in memory
 * and adds it into one of three running sums, picked by a step counter that cycles from 0 to 5.
 * func_800E2E24 peeks a byte of the buffer and uses it to pick an 8-byte table entry. The entry's
 * first halfword is a count of bits to drop, and its second is a count of extra bits to take from
 * the top of the buffer and expand by sign. The buffer word, the count of bits consumed, the
 * source pointer and the sums are globals shared by every call, so calls must follow stream order.
 * func_800E3078 only loads a global byte into V0, and the two one-line methods forward to CD
 * library routines.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E2E24(CpuContext c, IMemory m)
        {
            // Each operation below mirrors a MIPS instruction on the CpuContext registers. The
            // first numbers passed to PgxpCpu are register numbers (1 At, 2 V0, 3 V1, 4 A0, 5 A1,
            // 6 A2, 7 A3), so the shadow tracking stays in step with the register written.
            var _mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E2E24u);
            c.V0 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // Step counter word at 0x801E9DB4. The same word is read again near the end to choose
            // the sum, then incremented and wrapped.
            uint __mem_0 = c.V0 - 25164u;
            c.V0 = _mem.ReadU32(__mem_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __mem_0, c.V0);
            uint __prev_0 = c.V0;
            // The comparison is signed. A count below 2 makes V0 nonzero and takes the else
            // branch, with the table at 0x80159EC4; a count of 2 or more uses the table at
            // 0x801596C4.
            c.V0 = ((int)c.V0 < 2) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2, c.V0, __prev_0);
            if (c.V0 == 0)
            {
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.V0 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // The index byte sits at 0x801E9EF3, three bytes above the buffer word at
                // 0x801E9EF0. In little-endian memory this is the buffer's top 8 bits, so the
                // lookup peeks the next undecoded bits without consuming them.
                c.V0 = _mem.ReadU8(c.V0 - 24845u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.V1 = 0x80160000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint __prev_5 = c.V1;
                c.V1 = c.V1 - 26940u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -26940, c.V1, __prev_5);
                uint __prev_6 = c.V0;
                // Entries are 8 bytes, so the index is multiplied by 8. For example, byte 5 gives
                // offset 40 from the table base.
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __prev_6);
            }
            else
            {
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.V0 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = _mem.ReadU8(c.V0 - 24845u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.V1 = 0x80160000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint __prev_3 = c.V1;
                // Same steps as the other branch; only the table base differs.
                c.V1 = c.V1 - 24892u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -24892, c.V1, __prev_3);
                uint __prev_4 = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __prev_4);
            }
            uint __v_4 = c.V0;
            uint __v_5 = c.V1;
            // A3 keeps the entry address so that its halfword at +2 can be read after the first
            // shift.
            c.A3 = __v_4 + __v_5;
            if (Pgxp.CpuTracking) PgxpCpu.Add(7, 2, 3, c.A3, __v_4, __v_5);
            uint __addr_7 = c.A3;
            // The entry's first halfword is read twice: A0 becomes the shift count and A1 advances
            // the consumed-bit count.
            c.A0 = _mem.ReadU16(__addr_7);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, __addr_7, c.A0);
            c.V0 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __mem_8 = c.V0 - 24848u;
            c.V0 = _mem.ReadU32(__mem_8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __mem_8, c.V0);
            uint __addr_9 = c.A3;
            c.A1 = _mem.ReadU16(__addr_9);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, __addr_9, c.A1);
            c.V1 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __mem_10 = c.V1 - 24464u;
            // Word at 0x801EA070 counts the bits consumed since the last 16-bit refill.
            c.V1 = _mem.ReadU32(__mem_10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __mem_10, c.V1);
            uint __v_11 = c.A0;
            uint __v_12 = c.V0;
            // Shifts the consumed code bits out of the top, leaving zeros at the bottom. The shift
            // amount is masked to its low 5 bits.
            c.A0 = __v_12 << ((int)__v_11 & 31);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, (int)__v_11 & 31, c.A0, __v_12);
            uint __v_13 = c.A1;
            uint __v_14 = c.V1;
            // If the new count reaches 16 to 31, bit 16 is set and a refill follows. For example,
            // a count of 12 plus a length of 7 gives 19.
            c.A1 = __v_13 + __v_14;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 3, c.A1, __v_13, __v_14);
            uint __prev_15 = c.A1;
            c.V0 = c.A1 & 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 5, 16, c.V0, __prev_15);
            c.At = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _mem.WriteU32(c.At - 24848u, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 24848u, c.A0);
            c.At = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _mem.WriteU32(c.At - 24464u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 24464u, c.A1);
            // The refill pulls one halfword from the source pointer at 0x801E51D0 and
            // post-increments that pointer by 2.
            if (c.V0 != 0)
            {
                c.V1 = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint __mem_16 = c.V1 + 20944u;
                c.V1 = _mem.ReadU32(__mem_16);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __mem_16, c.V1);
                uint __prev_17 = c.V1;
                c.V0 = c.V1 + 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 2, c.V0, __prev_17);
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At + 20944u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 20944u, c.V0);
                uint __addr_18 = c.V1;
                c.V0 = _mem.ReadU16(__addr_18);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, __addr_18, c.V0);
                uint __prev_19 = c.A1;
                // Keeps only the bits consumed past the first 16. For the count of 19 above, this
                // is 3.
                c.V1 = c.A1 & 15u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 5, 15, c.V1, __prev_19);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At - 24464u, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 24464u, c.V1);
                uint __v_20 = c.V1;
                uint __v_21 = c.V0;
                // With a remainder of 3, the bottom 19 bits are zero and the new halfword lands in
                // bits 3 to 18, just below the valid bits still waiting.
                c.V0 = __v_21 << ((int)__v_20 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)__v_20 & 31, c.V0, __v_21);
                uint __v_22 = c.V0;
                uint __v_23 = c.A0;
                c.V0 = __v_22 | __v_23;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, __v_22, __v_23);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At - 24848u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 24848u, c.V0);
            }
            // The second halfword is n, the number of extra bits to take.
            uint __addr_24 = c.A3 + 2u;
            c.A0 = _mem.ReadU16(__addr_24);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, __addr_24, c.A0);
            // When n is zero, A2 stays at the 0 set earlier, so only the code length is consumed
            // and 0 is added to the sum.
            if (c.A0 == 0)
            {
                uint __prev_25 = 0u;
                c.V0 = 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 32, c.V0, __prev_25);
            }
            else
            {
                uint __prev_26 = 0u;
                c.V0 = 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 32, c.V0, __prev_26);
                c.A3 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
                uint __mem_27 = c.A3 - 24848u;
                // The buffer is re-read from memory because the refill above may have replaced it.
                c.A3 = _mem.ReadU32(__mem_27);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, __mem_27, c.A3);
                uint __v_28 = c.V0;
                uint __v_29 = c.A0;
                c.V0 = __v_28 - __v_29;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, __v_28, __v_29);
                uint __prev_30 = c.A0;
                c.V1 = c.A0 - 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 4, -1, c.V1, __prev_30);
                uint __v_31 = c.V0;
                uint __prev_32 = c.A3;
                // Shifting right by 32 - n leaves the top n bits as an unsigned value.
                c.A2 = __prev_32 >> ((int)__v_31 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 7, (int)__v_31 & 31, c.A2, __prev_32);
                uint __prev_33 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, __prev_33);
                uint __v_34 = c.V1;
                uint __v_35 = c.V0;
                c.A1 = __v_35 << ((int)__v_34 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, (int)__v_34 & 31, c.A1, __v_35);
                uint __v_36 = c.A2;
                uint __v_37 = c.A1;
                // Values below 1 << (n-1) become negative as value + 1 - 2^n. For example, with n
                // = 3, bits 010 = 2 are below 4 and give 3 - 8 = -5, while bits 101 = 5 stay 5.
                c.V0 = ((int)__v_36 < (int)__v_37) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 5, c.V0, __v_36, __v_37);
                if (c.V0 == 0)
                {
                    uint __prev_38 = c.A2;
                    c.V1 = c.A2 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 6, 1, c.V1, __prev_38);
                }
                else
                {
                    uint __prev_39 = c.A2;
                    c.V1 = c.A2 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 6, 1, c.V1, __prev_39);
                    uint __prev_40 = c.A1;
                    c.V0 = c.A1 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, __prev_40);
                    uint __v_41 = c.V1;
                    uint __v_42 = c.V0;
                    c.A2 = __v_41 - __v_42;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 3, 2, c.A2, __v_41, __v_42);
                }
                c.V0 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint __mem_43 = c.V0 - 24464u;
                // The consumed count is re-read because the earlier refill may have rewritten it.
                c.V0 = _mem.ReadU32(__mem_43);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __mem_43, c.V0);
                uint __v_44 = c.A0;
                uint __v_45 = c.A3;
                // Drops the n extra bits just used, then advances the count and refills exactly as
                // after the code bits.
                c.A1 = __v_45 << ((int)__v_44 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 7, (int)__v_44 & 31, c.A1, __v_45);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At - 24848u, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 24848u, c.A1);
                uint __v_46 = c.A0;
                uint __v_47 = c.V0;
                c.A0 = __v_46 + __v_47;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, __v_46, __v_47);
                uint __prev_48 = c.A0;
                c.V0 = c.A0 & 16u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 16, c.V0, __prev_48);
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At - 24464u, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 24464u, c.A0);
                // This second refill repeats the first one, using the count A0 and the buffer A1.
                if (c.V0 != 0)
                {
                    c.V1 = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint __mem_49 = c.V1 + 20944u;
                    c.V1 = _mem.ReadU32(__mem_49);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __mem_49, c.V1);
                    uint __prev_50 = c.V1;
                    c.V0 = c.V1 + 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 2, c.V0, __prev_50);
                    c.At = 0x801E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    _mem.WriteU32(c.At + 20944u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 20944u, c.V0);
                    uint __addr_51 = c.V1;
                    c.V0 = _mem.ReadU16(__addr_51);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, __addr_51, c.V0);
                    uint __prev_52 = c.A0;
                    c.V1 = c.A0 & 15u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 15, c.V1, __prev_52);
                    c.At = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    _mem.WriteU32(c.At - 24464u, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 24464u, c.V1);
                    uint __v_53 = c.V1;
                    uint __v_54 = c.V0;
                    c.V0 = __v_54 << ((int)__v_53 & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)__v_53 & 31, c.V0, __v_54);
                    uint __v_55 = c.V0;
                    uint __v_56 = c.A1;
                    c.V0 = __v_55 | __v_56;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, __v_55, __v_56);
                    c.At = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    _mem.WriteU32(c.At - 24848u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 24848u, c.V0);
                }
            }
            // A fresh read of the step counter picks the sum. A count of 0 uses 0x801E5184, 1 uses
            // 0x801F2590, and any other value uses 0x801ED32C. Each new sum is written back.
            c.V1 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __mem_57 = c.V1 - 25164u;
            c.V1 = _mem.ReadU32(__mem_57);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __mem_57, c.V1);
            if (c.V1 == 0)
            {
                uint __prev_58 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, __prev_58);
                c.V0 = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint __mem_60 = c.V0 + 20868u;
                c.V0 = _mem.ReadU32(__mem_60);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __mem_60, c.V0);
                uint __v_61 = c.A2;
                uint __v_62 = c.V0;
                c.V0 = __v_61 + __v_62;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 2, c.V0, __v_61, __v_62);
                c.A2 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At + 20868u, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.At + 20868u, c.A2);
            }
            else
            {
                uint __prev_59 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, __prev_59);
                // V0 holds 1 here, so this separates step 1 from the steps that share the third
                // sum.
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint __mem_66 = c.V0 - 11476u;
                    c.V0 = _mem.ReadU32(__mem_66);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __mem_66, c.V0);
                    uint __v_67 = c.A2;
                    uint __v_68 = c.V0;
                    c.V0 = __v_67 + __v_68;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 2, c.V0, __v_67, __v_68);
                    c.A2 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                    c.At = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    _mem.WriteU32(c.At - 11476u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 11476u, c.V0);
                }
                else
                {
                    c.V0 = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint __mem_63 = c.V0 + 9616u;
                    c.V0 = _mem.ReadU32(__mem_63);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __mem_63, c.V0);
                    uint __v_64 = c.A2;
                    uint __v_65 = c.V0;
                    c.V0 = __v_64 + __v_65;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 2, c.V0, __v_64, __v_65);
                    c.At = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    _mem.WriteU32(c.At + 9616u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 9616u, c.V0);
                    // A2 is set from the new sum after the store, so every branch leaves A2
                    // holding the updated sum.
                    c.A2 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                }
            }
            c.V0 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __mem_69 = c.V0 - 25164u;
            c.V0 = _mem.ReadU32(__mem_69);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __mem_69, c.V0);
            uint __prev_70 = 0u;
            c.V1 = 6u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 6, c.V1, __prev_70);
            uint __prev_71 = c.V0;
            // Advances the step counter. When it reaches 6 it is stored as 0, so six calls make
            // one cycle: steps 0 and 1 each have their own sum and use the second table, and steps
            // 2 to 5 share the third sum and the first table.
            c.V0 = c.V0 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, __prev_71);
            c.At = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            _mem.WriteU32(c.At - 25164u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 25164u, c.V0);
            if (c.V0 == c.V1)
            {
                c.At = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                _mem.WriteU32(c.At - 25164u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 25164u, 0u);
            }
            uint __prev_72 = c.A2;
            // V0 gets the sum times 4, and A2 still holds the unscaled sum. For example, a sum of
            // -5 leaves V0 at 0xFFFFFFEC.
            c.V0 = c.A2 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 2, c.V0, __prev_72);
        }

        /// <summary>
        /// Passes the same context and memory straight to the CD streaming library.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StSetRing(CpuContext c, IMemory m) => LibCdStream.StSetRing(c, m);

        /// <summary>
        /// Passes the same context and memory straight to the CD library.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdLastCom(CpuContext c, IMemory m) => LibCd.CdLastCom(c, m);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E3078(CpuContext c, IMemory m)
        {
            var _mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E3078u);
            // Loads the byte at 0x8016B775 into V0, zero-extended. Apart from the trace entry and
            // the PGXP invalidation, nothing else changes.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = _mem.ReadU8(c.V0 - 18571u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        }
    }
}
