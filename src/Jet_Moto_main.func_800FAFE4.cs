/*
 * Four routines work on emulated MIPS registers in a CpuContext and on a PSMemory, and they mirror
 * register and memory updates into PgxpCpu while Pgxp.CpuTracking is on. They share one record
 * layout reached through a pointer in A0. func_800FB0F8 zero-fills that record and seeds it,
 * func_800FB0E4 links it in front of the word kept at GP+300 through the record's +288 field, and
 * func_800FB0D8 returns that word. func_800FAFE4 follows the record's +284 and +16 pointers and
 * returns 0 or 1 in V0 from a bounds test on vectors that ApplyTransposeMatrixLV writes into its
 * stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Returns 1 in V0 when the first byte of the record pointed to by +284 isn't 1, or when
        /// bit value 4 of that record's byte 21 is set. Otherwise it calls the matrix routine twice
        /// and returns 0 as soon as one of up to five output components is below the negated limit
        /// word at +16 of that pointed-to record, and 1 if none is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FAFE4(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FAFE4u);

            // The 48-byte frame holds S0, S1, S2 and RA at offsets 32 to 44 and a three-word
            // output buffer at SP+16. The epilogue reloads all four registers from these same
            // slots, so changing the frame size means moving both the stores and the loads.
            uint t_0 = c.SP;
            c.SP = c.SP - 48u;
            // PgxpCpu takes MIPS register indices: 29 is SP, 31 RA, 16 to 18 S0 to S2, 4 to 6 A0
            // to A2, 2 and 3 V0 and V1, and 0 the zero register. Each call passes the new value
            // along with the source value.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29u, 29u, unchecked((short)(-48)), c.SP, t_0); }
            mem.WriteU32(c.SP + 36u, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17u, c.SP + 36u, c.S1); }
            // S1 keeps the record pointer because A0 is reused below as an argument register.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17u, 4u, c.S1); }
            mem.WriteU32(c.SP + 44u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31u, c.SP + 44u, c.RA); }
            mem.WriteU32(c.SP + 40u, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18u, c.SP + 40u, c.S2); }
            mem.WriteU32(c.SP + 32u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16u, c.SP + 32u, c.S0); }
            uint t_1 = c.S1 + 284u;
            c.A0 = mem.ReadU32(t_1);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4u, t_1, c.A0); }
            c.V0 = mem.ReadU8(c.A0);
            // The tracker isn't given byte loads, so V0's tracked state is dropped instead.
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2u); }
            uint t_2 = 0u;
            c.V1 = 1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(3u, 0u, (ushort)0x1, c.V1, t_2); }
            uint t_3 = c.V0;
            // Masking to 255 keeps only the loaded byte before the comparison with 1.
            c.V0 = c.V0 & 255u;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2u, 2u, (ushort)255, c.V0, t_3); }
            // True means V0 already holds the return value; false leaves it to the fallback at the
            // end, which sets V0 to 1.
            bool resultSet = false;
            if (c.V0 != c.V1)
            {
                // A1 is copied on both branches so the caller's value survives the first matrix
                // call and can be passed again to the second.
                c.S2 = c.A1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(18u, 5u, c.S2); }
            }
            else
            {
                c.S2 = c.A1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(18u, 5u, c.S2); }
                c.V0 = mem.ReadU8(c.A0 + 21u);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2u); }
                uint t_4 = c.V0;
                c.V0 = c.V0 & 4u;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2u, 2u, (ushort)4, c.V0, t_4); }
                bool flagSet = c.V0 != 0u;
                uint t_5 = 0u;
                // V0 is set to 1 before the bit test is acted on, so a set bit returns 1 without
                // any matrix work.
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2u, 0u, (ushort)1u, c.V0, t_5); }
                resultSet = true;
                if (!flagSet)
                {
                    // S0 gets the limit word at +16 of the record read from +284. It is negated
                    // below and reused for every comparison.
                    uint t_7 = c.A0 + 16u;
                    c.S0 = mem.ReadU32(t_7);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16u, t_7, c.S0); }
                    uint t_8 = c.S1 + 16u;
                    // The matrix routine receives A0 pointing 64 bytes into the record stored at
                    // S1+16, A1 still holding the caller's second argument, and A2 pointing at the
                    // stack buffer at SP+16.
                    c.A0 = mem.ReadU32(t_8);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4u, t_8, c.A0); }
                    uint t_9 = c.SP;
                    c.A2 = c.SP + 16u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(6u, 29u, (short)16, c.A2, t_9); }
                    uint t_10 = c.A0;
                    c.A0 = c.A0 + 64u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4u, 4u, (short)64, c.A0, t_10); }
                    // RA is set to the address after the call site before each call, matching what
                    // a jump-and-link would leave.
                    c.RA = 0x800FB040u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31u, c.RA); }
                    ApplyTransposeMatrixLV(c, m);
                    uint t_11 = c.SP + 16u;
                    c.V0 = mem.ReadU32(t_11);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_11, c.V0); }
                    uint t_12 = 0u;
                    uint t_13 = c.S0;
                    // Subtracting from zero negates the limit. With a limit of 100, S0 becomes
                    // -100, and a component of -150 then gives a signed less-than result of 1.
                    c.S0 = t_12 - t_13;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sub(16u, 0u, 16u, c.S0, t_12, t_13); }
                    uint t_14 = c.V0;
                    uint t_15 = c.S0;
                    // The int casts make the test signed, so a component of 0xFFFFFF00 counts as
                    // -256 and not as a large positive value.
                    c.V0 = (uint)((int)t_14 < (int)t_15 ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Slt(2u, 2u, 16u, c.V0, t_14, t_15); }
                    bool belowLimit = c.V0 != 0u;
                    // V0 is cleared after every comparison, so once belowLimit is true the return
                    // value is already 0 and the remaining blocks are skipped.
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(2u, 0u, c.V0); }
                    // Each following block runs only while no earlier component has fallen below
                    // the limit. The first pass checks the words at SP+16, +20 and +24.
                    if (!belowLimit)
                    {
                        uint t_16 = c.SP + 20u;
                        c.V0 = mem.ReadU32(t_16);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_16, c.V0); }
                        uint t_17 = c.V0;
                        uint t_18 = c.S0;
                        c.V0 = (uint)((int)t_17 < (int)t_18 ? 1 : 0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Slt(2u, 2u, 16u, c.V0, t_17, t_18); }
                        belowLimit = c.V0 != 0u;
                        c.V0 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2u, 0u, c.V0); }
                    }
                    if (!belowLimit)
                    {
                        uint t_19 = c.SP + 24u;
                        c.V0 = mem.ReadU32(t_19);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_19, c.V0); }
                        uint t_20 = c.V0;
                        uint t_21 = c.S0;
                        c.V0 = (uint)((int)t_20 < (int)t_21 ? 1 : 0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Slt(2u, 2u, 16u, c.V0, t_20, t_21); }
                        belowLimit = c.V0 != 0u;
                        c.V0 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2u, 0u, c.V0); }
                    }
                    if (!belowLimit)
                    {
                        // The second pass uses the matrix 96 bytes into the same S1+16 record and
                        // overwrites the buffer. Only its words at SP+16 and SP+20 are tested.
                        uint t_22 = c.S1 + 16u;
                        c.A0 = mem.ReadU32(t_22);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4u, t_22, c.A0); }
                        c.A1 = c.S2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(5u, 18u, c.A1); }
                        uint t_23 = c.SP;
                        c.A2 = c.SP + 16u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(6u, 29u, (short)16, c.A2, t_23); }
                        uint t_24 = c.A0;
                        c.A0 = c.A0 + 96u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4u, 4u, (short)96, c.A0, t_24); }
                        c.RA = 0x800FB090u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31u, c.RA); }
                        ApplyTransposeMatrixLV(c, m);
                        uint t_25 = c.SP + 16u;
                        c.V0 = mem.ReadU32(t_25);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_25, c.V0); }
                        uint t_26 = c.V0;
                        uint t_27 = c.S0;
                        c.V0 = (uint)((int)t_26 < (int)t_27 ? 1 : 0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Slt(2u, 2u, 16u, c.V0, t_26, t_27); }
                        belowLimit = c.V0 != 0u;
                        c.V0 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2u, 0u, c.V0); }
                    }
                    if (!belowLimit)
                    {
                        uint t_28 = c.SP + 20u;
                        c.V0 = mem.ReadU32(t_28);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_28, c.V0); }
                        uint t_29 = c.V0;
                        uint t_30 = c.S0;
                        c.V0 = (uint)((int)t_29 < (int)t_30 ? 1 : 0);
                        if (Pgxp.CpuTracking) { PgxpCpu.Slt(2u, 2u, 16u, c.V0, t_29, t_30); }
                        belowLimit = c.V0 != 0u;
                        c.V0 = 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(2u, 0u, c.V0); }
                    }
                    // If any checked component fell below the limit, resultSet is true and V0 is
                    // 0. If none did, V0 becomes 1 in the fallback below.
                    resultSet = belowLimit;
                }
            }
            // This is reached with resultSet false when the pointed-to byte isn't 1, or when all
            // five checked components passed.
            if (!resultSet)
            {
                uint t_31 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2u, 0u, (ushort)1u, c.V0, t_31); }
            }
            // The saved registers are reloaded through SP before SP is moved back, since the loads
            // address the frame through it.
            uint t_32 = c.SP + 44u;
            c.RA = mem.ReadU32(t_32);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31u, t_32, c.RA); }
            uint t_33 = c.SP + 40u;
            c.S2 = mem.ReadU32(t_33);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18u, t_33, c.S2); }
            uint t_34 = c.SP + 36u;
            c.S1 = mem.ReadU32(t_34);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17u, t_34, c.S1); }
            uint t_35 = c.SP + 32u;
            c.S0 = mem.ReadU32(t_35);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16u, t_35, c.S0); }
            uint t_36 = c.SP;
            c.SP = c.SP + 48u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29u, 29u, (short)48, c.SP, t_36); }
            return;
        }
        /// <summary>
        /// Returns in V0 the word kept at GP+300, the same slot that func_800FB0E4 replaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FB0D8(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FB0D8u);

            uint t_0 = c.GP + 300u;
            c.V0 = mem.ReadU32(t_0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_0, c.V0); }
            return;
        }
        /// <summary>
        /// Makes the record in A0 the new value at GP+300 and stores the previous value in the
        /// record's +288 field, leaving that previous value in V0. Repeated calls therefore chain
        /// records from newest to oldest. For example, with P at GP+300, a call with A0 = R leaves
        /// R at GP+300 and P at R+288.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FB0E4(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FB0E4u);

            uint t_0 = c.GP + 300u;
            // The old value has to be read before the store to GP+300 overwrites it.
            c.V0 = mem.ReadU32(t_0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_0, c.V0); }
            mem.WriteU32(c.GP + 300u, c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(4u, c.GP + 300u, c.A0); }
            mem.WriteU32(c.A0 + 288u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2u, c.A0 + 288u, c.V0); }
            return;
        }
        /// <summary>
        /// Resets the record in A0. It passes two areas of the record to func_800EA0B0, clears
        /// several fields, seeds others from constants, a global word and a helper result, and
        /// leaves the +284 and +288 pointers zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FB0F8(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800FB0F8u);

            // The 24-byte frame saves S0 at SP+16 and RA at SP+20.
            uint t_0 = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29u, 29u, unchecked((short)(-24)), c.SP, t_0); }
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16u, c.SP + 16u, c.S0); }
            // S0 keeps the record base because A0 carries the arguments.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16u, 4u, c.S0); }
            uint t_1 = c.S0;
            c.A0 = c.S0 + 128u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4u, 16u, (short)128, c.A0, t_1); }
            // A1 is built in two steps, an upper half and then an add of 11252. Both calls to
            // func_800EA0B0 get this same A1 and A2 = 32, with A0 at record +128 first and +32
            // second.
            c.A1 = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5u, c.A1); }
            uint t_2 = c.A1;
            c.A1 = c.A1 + 11252u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5u, 5u, (short)11252, c.A1, t_2); }
            mem.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31u, c.SP + 20u, c.RA); }
            uint t_3 = 0u;
            c.A2 = 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(6u, 0u, (ushort)0x20, c.A2, t_3); }
            c.RA = 0x800FB11Cu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31u, c.RA); }
            func_800EA0B0(c, m);
            uint t_4 = c.S0;
            c.A0 = c.S0 + 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4u, 16u, (short)32, c.A0, t_4); }
            c.A1 = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5u, c.A1); }
            uint t_5 = c.A1;
            c.A1 = c.A1 + 11252u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5u, 5u, (short)11252, c.A1, t_5); }
            uint t_6 = 0u;
            c.A2 = 32u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(6u, 0u, (ushort)0x20, c.A2, t_6); }
            c.RA = 0x800FB130u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31u, c.RA); }
            func_800EA0B0(c, m);
            uint t_7 = c.GP + 1792u;
            // The GP+1792 word is read here and stored at +16 further down. That is the field
            // func_800FAFE4 follows to reach its matrices.
            c.V0 = mem.ReadU32(t_7);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2u, t_7, c.V0); }
            // A0 = 0 is the argument for func_800FBCD0; no code between here and that call changes
            // A0.
            c.A0 = 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4u, 0u, c.A0); }
            // These stores zero halfwords at 160 to 164 and three-word groups at 168, 20, 148, 52,
            // 84 and 116.
            mem.WriteU16(c.S0 + 160u, (ushort)0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0u, c.S0 + 160u, 0u); }
            mem.WriteU16(c.S0 + 162u, (ushort)0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0u, c.S0 + 162u, 0u); }
            mem.WriteU16(c.S0 + 164u, (ushort)0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0u, c.S0 + 164u, 0u); }
            mem.WriteU32(c.S0 + 168u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 168u, 0u); }
            mem.WriteU32(c.S0 + 172u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 172u, 0u); }
            mem.WriteU32(c.S0 + 176u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 176u, 0u); }
            mem.WriteU32(c.S0 + 20u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 20u, 0u); }
            mem.WriteU32(c.S0 + 24u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 24u, 0u); }
            mem.WriteU32(c.S0 + 28u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 28u, 0u); }
            mem.WriteU32(c.S0 + 148u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 148u, 0u); }
            mem.WriteU32(c.S0 + 152u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 152u, 0u); }
            mem.WriteU32(c.S0 + 156u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 156u, 0u); }
            mem.WriteU32(c.S0 + 52u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 52u, 0u); }
            mem.WriteU32(c.S0 + 56u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 56u, 0u); }
            mem.WriteU32(c.S0 + 60u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 60u, 0u); }
            mem.WriteU32(c.S0 + 84u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 84u, 0u); }
            mem.WriteU32(c.S0 + 88u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 88u, 0u); }
            mem.WriteU32(c.S0 + 92u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 92u, 0u); }
            mem.WriteU32(c.S0 + 116u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 116u, 0u); }
            mem.WriteU32(c.S0 + 120u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 120u, 0u); }
            mem.WriteU32(c.S0 + 124u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 124u, 0u); }
            mem.WriteU32(c.S0 + 16u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2u, c.S0 + 16u, c.V0); }
            uint t_8 = 0u;
            // This 1 is stored into both +12 and +8.
            c.V0 = 1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2u, 0u, (ushort)0x1, c.V0, t_8); }
            // +284 is the pointer func_800FAFE4 dereferences, so it stays zero until other code
            // fills it.
            mem.WriteU32(c.S0 + 284u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 284u, 0u); }
            mem.WriteU32(c.S0, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0, 0u); }
            mem.WriteU32(c.S0 + 12u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2u, c.S0 + 12u, c.V0); }
            mem.WriteU32(c.S0 + 280u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 280u, 0u); }
            mem.WriteU32(c.S0 + 8u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2u, c.S0 + 8u, c.V0); }
            // The link field used by func_800FB0E4 is cleared, so a fresh record ends a chain
            // until it is linked.
            mem.WriteU32(c.S0 + 288u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0u, c.S0 + 288u, 0u); }
            c.RA = 0x800FB1B4u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31u, c.RA); }
            func_800FBCD0(c, m);
            // The helper's V0 result is the last field set, at +4.
            mem.WriteU32(c.S0 + 4u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2u, c.S0 + 4u, c.V0); }
            uint t_9 = c.SP + 20u;
            // Restores RA and S0, then releases the 24-byte frame.
            c.RA = mem.ReadU32(t_9);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31u, t_9, c.RA); }
            uint t_10 = c.SP + 16u;
            c.S0 = mem.ReadU32(t_10);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16u, t_10, c.S0); }
            uint t_11 = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29u, 29u, (short)24, c.SP, t_11); }
            return;
        }
    }
}
