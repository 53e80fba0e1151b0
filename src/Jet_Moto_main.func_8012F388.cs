/*
 * Two routines work on emulated console memory through a CpuContext register file and PSMemory.
 * The first returns, in V0, a 32-bit word from a table of 264-byte records indexed by A0. The
 * second resets a fixed-address block: it clears global words, zeroes a 20-word area, fills 40
 * records of 52 bytes with a table of pointers to them, and hands the block's header to
 * func_8010BDC0 and then func_8010BD80. Registers are updated step by step in MIPS style, and when
 * Pgxp.CpuTracking is set each register step is mirrored into PgxpCpu with its register numbers,
 * while byte stores invalidate the tracked memory instead. Interrupts.Poll runs at the top of
 * every loop pass.
 */
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Reads field 0 of record A0 and leaves it in V0; A0 is used as an unsigned index with no
        /// bounds check, and only V0 and At are changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012F388(CpuContext c, IMemory m)
        {
            PSMemory s = (PSMemory)m;
            ExecutionTrace.Enter(2148725640u);
            uint _a0 = c.A0;
            // The multiply by 264 is built from shifts and an add: (A0 << 5) + A0 = 33·A0, then <<
            // 3 gives 264·A0; for A0 = 2 that is 64 + 2 = 66, then 528.
            c.V0 = c.A0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 5, c.V0, _a0);
            uint _v00 = c.V0;
            uint _a00 = c.A0;
            c.V0 = c.V0 + c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _v00, _a00);
            uint _v01 = c.V0;
            c.V0 = c.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _v01);
            c.At = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint _at0 = c.At;
            uint _v02 = c.V0;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _at0, _v02);
            // The -12088 displacement is applied to the sum rather than to At, so the word read is
            // at 2149449728 + 264·A0 - 12088; with A0 = 2 that is 2149449728 - 11560.
            uint _at1 = c.At - 12088u;
            c.V0 = ((PSMemory)m).ReadU32(_at1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _at1, c.V0);
        }

        /// <summary>
        /// Reset routine: it needs a valid SP and GP in c, leaves A0–A3, T0–T5, V0 and V1 changed,
        /// and on return gives back the caller's RA, S0 and SP.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012F3A8(CpuContext c, IMemory m)
        {
            PSMemory s = (PSMemory)m;
            ExecutionTrace.Enter(2148725672u);
            uint _sp0 = c.SP;
            // A 24-byte frame holds RA at SP+20 and S0 at SP+16; both must be saved before the
            // calls below overwrite RA and reuse S0.
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, _sp0);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.V1 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _v10 = c.V1;
            c.V1 = c.V1 - 6960u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-6960), c.V1, _v10);
            s.WriteU32(c.SP + 20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            s.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // Five consecutive words from GP+1956 to GP+1972 are zeroed, in no particular order.
            s.WriteU32(c.GP + 1960u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1960u, 0u);
            s.WriteU32(c.GP + 1956u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1956u, 0u);
            s.WriteU32(c.GP + 1964u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1964u, 0u);
            s.WriteU32(c.GP + 1972u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1972u, 0u);
            s.WriteU32(c.GP + 1968u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1968u, 0u);
            // Zeroes 20 words starting at 2149449728 - 6960; the counter is compared after the
            // store, so the 20th store at offset +76 is the last and the area ends just before the
            // header at -6880.
            while (true)
            {
                ExecutionTrace.Block(2148725716u);
                Interrupts.Poll(c, m);
                s.WriteU32(c.V1, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                uint _a10 = c.A1;
                c.A1 = c.A1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)1, c.A1, _a10);
                uint _a11 = c.A1;
                // Signed compare, as the slti it mirrors: the loop leaves when A1 reaches 20,
                // before V1 advances past the last cleared word.
                c.V0 = ((int)c.A1 < 20) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, (short)20, c.V0, _a11);
                if (c.V0 == 0u) break;
                uint _v11 = c.V1;
                c.V1 = c.V1 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, _v11);
            }
            // V1 steps once more on the way out, but it is reloaded with the header address a few
            // lines below.
            uint _v12 = c.V1;
            c.V1 = c.V1 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)4, c.V1, _v12);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // Constant bytes written into each record by the second loop: 9 at +0, 2 at +6, 6 at
            // +24 and 4 at +28.
            uint _t50 = 0u; c.T5 = 9u; if (Pgxp.CpuTracking) PgxpCpu.Ori(13, 0, (ushort)9, c.T5, _t50);
            uint _t40 = 0u; c.T4 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(12, 0, (ushort)2, c.T4, _t40);
            uint _t30 = 0u; c.T3 = 6u; if (Pgxp.CpuTracking) PgxpCpu.Ori(11, 0, (ushort)6, c.T3, _t30);
            uint _t20 = 0u; c.T2 = 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(10, 0, (ushort)4, c.T2, _t20);
            // V0 is the first record (2149449728 - 6692); T1 and T0 track record+28 and record+24
            // so every record can hold pointers into itself.
            c.V0 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint _v0 = c.V0;
            c.V0 = c.V0 - 6692u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-6692), c.V0, _v0);
            uint _v13 = c.V0;
            c.T1 = c.V0 + 28u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 2, (short)28, c.T1, _v13);
            uint _v14 = c.V0;
            c.T0 = c.V0 + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 2, (short)24, c.T0, _v14);
            c.V1 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint _v10b = c.V1;
            c.V1 = c.V1 - 6880u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-6880), c.V1, _v10b);
            uint _v15 = c.V1;
            // A3 walks the pointer table, which starts 24 bytes into the header at -6880 and,
            // after 40 four-byte entries, ends at -6696, just before the first record.
            c.A3 = c.V1 + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 3, (short)24, c.A3, _v15);
            c.A2 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            uint _v2o = 0u; c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, _v2o);
            // Header bytes: 1 at offset 0, the record count 40 at offset 20 (-6860) and 4 at
            // offset 21 (-6859).
            s.WriteU8(c.V1, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            uint _v4o = 0u; c.V0 = 40u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)40, c.V0, _v4o);
            c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            s.WriteU8(c.At - 6860u, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6860u, c.V0);
            uint _v5o = 0u; c.V0 = 4u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, _v5o);
            c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            s.WriteU8(c.At - 6859u, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6859u, c.V0);
            // Fills record i at 2149449728 - 6692 + 52·i for i = 0..39; A0 is the byte offset of
            // the record, so every field address is the fixed base plus A0 plus a field
            // displacement.
            while (true)
            {
                ExecutionTrace.Block(2148725824u);
                Interrupts.Poll(c, m);
                // Pointer table entry i receives the address of record i, for example entry 1 gets
                // -6692 + 52 = -6640 from the base.
                s.WriteU32(c.A3, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A3, c.A2);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at0 = c.At; uint _a00 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at0, _a00);
                // Record+20 (-6672) is set to point at record+28, which later in this pass
                // receives the byte 4; T1 then advances by one record.
                s.WriteU32(c.At - 6672u, c.T1); if (Pgxp.CpuTracking) PgxpCpu.Sw(9, c.At - 6672u, c.T1);
                uint _t11 = c.T1; c.T1 = c.T1 + 52u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, (short)52, c.T1, _t11);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at1 = c.At; uint _a01 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at1, _a01);
                // Record+16 (-6676) is set to point at record+24, which receives the byte 6; T0
                // advances in step with T1.
                s.WriteU32(c.At - 6676u, c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.At - 6676u, c.T0);
                uint _t01 = c.T0; c.T0 = c.T0 + 52u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)52, c.T0, _t01);
                uint _a30 = c.A3; c.A3 = c.A3 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)4, c.A3, _a30);
                // A3 and A2 are advanced before the field stores that follow; those stores address
                // through At + A0, so the early step does not shift them.
                uint _a20 = c.A2; c.A2 = c.A2 + 52u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)52, c.A2, _a20);
                // V0 is reused as the constant 1 for the byte at record+46; the slti below
                // overwrites it, so it must be reloaded on each pass.
                uint _v2 = 0u; c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, _v2);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at2 = c.At; uint _a02 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at2, _a02);
                // Record+0 (-6692) gets 9; the halfword at +4 and the byte at +7 are cleared, and
                // +6 gets 2.
                s.WriteU8(c.At - 6692u, (byte)c.T5);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6692u, c.T5);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at3 = c.At; uint _a03 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at3, _a03);
                s.WriteU16(c.At - 6688u, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 6688u, 0);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at4 = c.At; uint _a04 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at4, _a04);
                s.WriteU8(c.At - 6685u, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6685u, 0);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at5 = c.At; uint _a05 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at5, _a05);
                s.WriteU8(c.At - 6686u, (byte)c.T4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6686u, c.T4);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at6 = c.At; uint _a06 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at6, _a06);
                // Record+12 (-6680) is cleared as a full word.
                s.WriteU32(c.At - 6680u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 6680u, 0u);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at7 = c.At; uint _a07 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at7, _a07);
                s.WriteU8(c.At - 6668u, (byte)c.T3);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6668u, c.T3);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at8 = c.At; uint _a08 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at8, _a08);
                s.WriteU8(c.At - 6664u, (byte)c.T2);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6664u, c.T2);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at9 = c.At; uint _a09 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at9, _a09);
                // Tail of the record: halfword +44 cleared, byte +46 set to 1, byte +47 cleared
                // and word +48 cleared, ending exactly at the next record's start.
                s.WriteU16(c.At - 6648u, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 6648u, 0);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at10 = c.At; uint _a010 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at10, _a010);
                s.WriteU8(c.At - 6646u, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6646u, c.V0);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at11 = c.At; uint _a011 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at11, _a011);
                s.WriteU8(c.At - 6645u, (byte)0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 6645u, 0);
                c.At = 2149449728u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint _at12 = c.At; uint _a012 = c.A0;
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _at12, _a012);
                s.WriteU32(c.At - 6644u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 6644u, 0u);
                uint _a10 = c.A1;
                c.A1 = c.A1 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)1, c.A1, _a10);
                uint _a11 = c.A1;
                // Leaves after the 40th record, when A1 reaches 40, so A0 does not advance past
                // the last record inside the loop.
                c.V0 = ((int)c.A1 < 40) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, (short)40, c.V0, _a11);
                if (c.V0 == 0u) break;
                uint _a013 = c.A0;
                c.A0 = c.A0 + 52u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)52, c.A0, _a013);
            }
            // This extra 52-byte step leaves A0 one record past the end, but A0 is overwritten
            // with the header address before it is read.
            uint _a00b = c.A0;
            c.A0 = c.A0 + 52u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)52, c.A0, _a00b);
            // S0 holds the header address (-6880) because it is callee-saved and must survive
            // func_8010BDC0 to serve as A0 for the second call.
            c.S0 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint _s0 = c.S0;
            c.S0 = c.S0 - 6880u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-6880), c.S0, _s0);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // RA is set to the return address each callee expects, keeping the emulated call chain
            // consistent with what the callees may read or store.
            c.RA = 2148726036u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010BDC0(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148726044u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010BD80(c, m);
            // Clears three globals at GP+1084, 1088 and 1092, only after both calls have returned.
            s.WriteU32(c.GP + 1084u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1084u, 0u);
            s.WriteU32(c.GP + 1088u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1088u, 0u);
            s.WriteU32(c.GP + 1092u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1092u, 0u);
            // RA and S0 are reloaded from the frame before SP is raised by 24, so the caller sees
            // its own values again.
            uint _ra0 = c.SP + 20u; c.RA = s.ReadU32(_ra0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _ra0, c.RA);
            uint _s00 = c.SP + 16u; c.S0 = s.ReadU32(_s00);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _s00, c.S0);
            uint _sp1 = c.SP; c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _sp1);
        }
    }
}
