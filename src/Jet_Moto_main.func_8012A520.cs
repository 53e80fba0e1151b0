/*
 * Updates one 264-byte record in a table at 0x801E0000 - 0x2FF8, chosen by the index in A0, using
 * a second record index in A1 and a three-word vector pointed to by A2. Work goes ahead only when
 * the first record's flag byte is nonzero and three checks on the vector through func_800FE2A0
 * pass. It then stores clamped copies of earlier record words and passes the vector through
 * ApplyMatrixLV into the record. It clears the caller's vector and uses the per-component changes
 * to decide whether to call func_8012AE64 or func_8012B4F0, before clamping the new values and
 * folding the changes into other record fields. All state lives in CpuContext registers and
 * PSMemory, and when Pgxp.CpuTracking is set each register or memory step is reported to PgxpCpu
 * right after it runs. RA and S0–S4 are kept in a 0x48-byte stack frame and restored on every exit
 * path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static unsafe partial class Jet_Moto_main
    {
        /// <summary>
        /// Inputs are A0 = index of the record being updated, A1 = index of a second record whose
        /// flag byte gates several steps, and A2 = address of three 32-bit words that are read and
        /// then set to zero. GP must already point at the global area, because the halfword at
        /// GP+0x424 is read in several branches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012A520(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the IMemory passed in is not a PSMemory.
            // Every read and write below goes through this typed reference.
            var mem = (PSMemory)m;
            // Records entry with the method's own address, so a trace shows each call of this
            // routine.
            ExecutionTrace.Enter(0x8012A520u);
            // Reserves a 0x48-byte frame. SP+0x10..0x18 hold the three component deltas,
            // SP+0x20..0x28 hold a snapshot of the record's old vector, and SP+0x30..0x44 hold the
            // saved S0–S4 and RA.
            c.SP -= 0x48;
            // Every PgxpCpu call reports the step just done, using register numbers that match the
            // CpuContext fields (29 for SP, 31 for RA, 0 for the zero register). The final
            // arguments are the result and the input values from before the step, which is why
            // inputs are captured before they are overwritten.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-0x48)), c.SP, c.SP + 0x48u); }
            // S4 is about to be reused, so its caller value is saved here and read back at the
            // epilogue.
            mem.WriteU32(c.SP + 0x40, c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 0x40, c.S4); }
            // S4 keeps the first record index across all later calls. It is the A0 argument given
            // to func_8012AE64 further down.
            c.S4 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 4, c.S4); }
            // Each _pgxp_tmp variable holds a source register's value before the next line changes
            // it, so the tracking call sees the true inputs even when source and destination are
            // the same register.
            uint _pgxp_tmp1 = c.S4;
            // These three steps compute index * 264 without a multiply: (i << 5) + i = 33i, then
            // << 3 gives 264i. For index 2 that is 528 (0x210).
            c.V0 = c.S4 << 5;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 20, 5, c.V0, _pgxp_tmp1); }
            uint _pgxp_tmp1_1 = c.V0;
            uint _pgxp_tmp2_1 = c.S4;
            c.V0 = c.V0 + c.S4;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 20, c.V0, _pgxp_tmp1_1, _pgxp_tmp2_1); }
            uint _pgxp_tmp1_2 = c.V0;
            c.V0 = c.V0 << 3;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, _pgxp_tmp1_2); }
            // The table base is 0x801E0000 - 0x2FF8. Adding the 264-byte offset gives S1, the
            // address of the first record, which stays fixed for the rest of the method.
            c.V1 = 0x801E0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            uint _pgxp_tmp0_2 = c.V1;
            c.V1 = c.V1 - 0x2FF8;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(-0x2FF8)), c.V1, _pgxp_tmp0_2); }
            // S1 is saved before it is repurposed as the record pointer. The remaining spills fill
            // the frame slots the epilogue reads back.
            mem.WriteU32(c.SP + 0x34, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 0x34, c.S1); }
            uint _pgxp_tmp1_3 = c.V0;
            uint _pgxp_tmp2_3 = c.V1;
            c.S1 = c.V0 + c.V1;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 2, 3, c.S1, _pgxp_tmp1_3, _pgxp_tmp2_3); }
            // RA must be spilled because each nested call sets RA to its own return point.
            mem.WriteU32(c.SP + 0x44, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x44, c.RA); }
            mem.WriteU32(c.SP + 0x3C, c.S3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 0x3C, c.S3); }
            mem.WriteU32(c.SP + 0x38, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 0x38, c.S2); }
            mem.WriteU32(c.SP + 0x30, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x30, c.S0); }
            // The byte at record+1 acts as an enable flag. When it is zero, only S0 is loaded and
            // control falls straight to the epilogue, leaving the record and the caller's vector
            // untouched.
            c.V0 = mem.ReadU8(c.S1 + 1);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            // S3 keeps the second record index. Its 264-byte offset is recomputed several times
            // below because S0, which briefly holds it, gets reused.
            c.S3 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 5, c.S3); }
            // Both branches copy A2 into S0, so S0 addresses the caller's vector whichever way the
            // flag goes.
            if (c.V0 == 0)
            {
                c.S0 = c.A2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 6, c.S0); }
            }
            else
            {
                c.S0 = c.A2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 6, c.S0); }
                // The second record's offset uses the same 33 * 8 = 264 stride as the first.
                uint _pgxp_tmp1_4 = c.S3;
                c.V0 = c.S3 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 5, c.V0, _pgxp_tmp1_4); }
                uint _pgxp_tmp1_5 = c.V0;
                uint _pgxp_tmp2_5 = c.S3;
                c.V0 = c.V0 + c.S3;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 19, c.V0, _pgxp_tmp1_5, _pgxp_tmp2_5); }
                uint _pgxp_tmp1_6 = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, _pgxp_tmp1_6); }
                c.At = 0x801E0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                uint _pgxp_tmp1_7 = c.At;
                uint _pgxp_tmp2_7 = c.V0;
                c.At = c.At + c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, _pgxp_tmp1_7, _pgxp_tmp2_7); }
                c.V0 = mem.ReadU8(c.At - 0x2FF7u);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                // Only when the second record's flag is zero is the first record's halfword at
                // +0xC4 and word at +0x44 inspected. Otherwise this step is skipped.
                if (c.V0 == 0)
                {
                    uint _agg_addr_t7 = c.S1 + 0xC4; // 196
                    // The halfword is read zero-extended and only tested for being nonzero.
                    c.V0 = mem.ReadU16(_agg_addr_t7);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t7, c.V0); }
                    if (c.V0 != 0)
                    {
                        uint _agg_addr_t8 = c.S1 + 0x44; // 68
                        c.V1 = mem.ReadU32(_agg_addr_t8);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _agg_addr_t8, c.V1); }
                        uint _pgxp_tmp0_8a = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, _pgxp_tmp0_8a); }
                        // Both arms load 120 into V0, but 120 is written to the halfword at +0xF0
                        // only when the word at +0x44 equals exactly 1.
                        if (c.V1 != c.V0)
                        {
                            uint _pgxp_tmp0_11a = 0u;
                            c.V0 = 120u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_11a); }
                        }
                        else
                        {
                            uint _pgxp_tmp0_10a = 0u;
                            c.V0 = 120u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_10a); }
                            uint _agg_addr_t6 = c.S1 + 0xF0; // 240
                            mem.WriteU16(_agg_addr_t6, (ushort)(c.V0));
                            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, _agg_addr_t6, c.V0); }
                        }
                    }
                }
                // The first word of the caller's vector is the argument to the first gate check.
                uint _agg_addr_t12 = c.S0 + 0x0; // 0
                c.A0 = mem.ReadU32(_agg_addr_t12);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _agg_addr_t12, c.A0); }
                // S2 is the gate result: 0 lets the main update run, and 1 skips it. It starts at
                // 0 and becomes 1 unless every check below passes.
                c.S2 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
                // Before each call RA is set to the return address a callee would see, because
                // callees read it from the shared CpuContext.
                c.RA = 0x8012A5BC;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800FE2A0(c, m);
                uint _pgxp_tmp1_17 = c.V0;
                // The test is a signed compare against 201. A result of 200 passes and 201 fails,
                // and a value such as 0xFFFFFF00, which is -256 as an int, also passes.
                c.V0 = ((int)(c.V0) < (int)((short)201)) ? 1u : 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)201), c.V0, _pgxp_tmp1_17); }
                bool _skip_32 = false;
                // The second check runs only when the first one passed. If the first failed,
                // _skip_32 stays false and S2 becomes 1.
                if (c.V0 != 0)
                {
                    uint _agg_addr_t4 = c.S0 + 0x4; // 4
                    c.A0 = mem.ReadU32(_agg_addr_t4);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _agg_addr_t4, c.A0); }
                    uint _pgxp_tmp1_19 = c.A0;
                    // The slti-then-xor pair yields 1 when the second vector word is at least 201
                    // and 0 otherwise. This 0/1 flag, not the word itself, is what func_800FE2A0
                    // receives.
                    c.A0 = ((int)(c.A0) < (int)((short)201)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(4, 4, unchecked((short)201), c.A0, _pgxp_tmp1_19); }
                    uint _pgxp_tmp1_20 = c.A0;
                    c.A0 = c.A0 ^ 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, unchecked((ushort)1), c.A0, _pgxp_tmp1_20); }
                    c.RA = 0x8012A5DC;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FE2A0(c, m);
                    // A zero return moves on to the third check. A nonzero return leaves _skip_32
                    // false, which sets S2 to 1.
                    if (c.V0 == 0)
                    {
                        uint _agg_addr_t3 = c.S0 + 0x8; // 8
                        c.A0 = mem.ReadU32(_agg_addr_t3);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _agg_addr_t3, c.A0); }
                        uint _pgxp_tmp1_22 = c.A0;
                        // The same 0/1 flag is built for the third vector word, with a threshold
                        // of 65 (1 when the word is at least 65).
                        c.A0 = ((int)(c.A0) < (int)((short)65)) ? 1u : 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(4, 4, unchecked((short)65), c.A0, _pgxp_tmp1_22); }
                        uint _pgxp_tmp1_23 = c.A0;
                        c.A0 = c.A0 ^ 1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, unchecked((ushort)1), c.A0, _pgxp_tmp1_23); }
                        c.RA = 0x8012A5F8;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        func_800FE2A0(c, m);
                        // _skip_32 becomes true only when the first result is below 201 and both
                        // later calls return 0. This is the only way S2 stays 0.
                        if (c.V0 == 0)
                            _skip_32 = true;
                    }
                }
                // Any failed check lands here and sets S2 to 1, so the large block below is
                // skipped and only the epilogue runs.
                if (!_skip_32)
                {
                    uint _pgxp_tmp0_32 = 0u;
                    c.S2 = 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(18, 0, unchecked((ushort)1), c.S2, _pgxp_tmp0_32); }
                }
                // This is the main update and runs only when every gate passed. S1 is the first
                // record, S0 the caller's vector, and S3 the second record's index.
                if (c.S2 == 0)
                {
                    uint _agg_addr_t11 = c.S1 + 0x80; // 128
                    // The three words at +0x80..+0x88 are copied to +0x68..+0x70 before lines
                    // further down overwrite +0x80..+0x88 with the caller's vector. Reversing that
                    // order would copy the new vector instead.
                    c.V0 = mem.ReadU32(_agg_addr_t11);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t11, c.V0); }
                    uint _agg_addr_t10 = c.S1 + 0x68; // 104
                    mem.WriteU32(_agg_addr_t10, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t10, c.V0); }
                    uint _agg_addr_t9 = c.S1 + 0x84; // 132
                    c.V0 = mem.ReadU32(_agg_addr_t9);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t9, c.V0); }
                    uint _agg_addr_t8 = c.S1 + 0x6C; // 108
                    mem.WriteU32(_agg_addr_t8, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t8, c.V0); }
                    uint _agg_addr_t7 = c.S1 + 0x88; // 136
                    c.V0 = mem.ReadU32(_agg_addr_t7);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t7, c.V0); }
                    uint _agg_addr_t6 = c.S1 + 0x70; // 112
                    mem.WriteU32(_agg_addr_t6, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t6, c.V0); }
                    uint _agg_addr_t65 = c.S1 + 0x68; // 104
                    c.V0 = mem.ReadU32(_agg_addr_t65);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t65, c.V0); }
                    uint _pgxp_tmp0_66 = c.V0;
                    // Each clamp compares against bound+1 with slti. Both arms leave the bound in
                    // V0, but only an out-of-range value is stored back. For example, 150 is
                    // stored as 100, while 100 is left as it is.
                    c.V0 = ((int)(c.V0) < (int)((short)101)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)101), c.V0, _pgxp_tmp0_66); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_68a = 0u;
                        c.V0 = 100u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)100), c.V0, _pgxp_tmp0_68a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_67 = 0u;
                        c.V0 = 100u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)100), c.V0, _pgxp_tmp0_67); }
                        uint _agg_addr_t5 = c.S1 + 0x68; // 104
                        mem.WriteU32(_agg_addr_t5, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t5, c.V0); }
                    }
                    uint _agg_addr_t4 = c.S1 + 0x68; // 104
                    c.V0 = mem.ReadU32(_agg_addr_t4);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t4, c.V0); }
                    uint _pgxp_tmp0_70 = c.V0;
                    // 4294967196u is -100 as a 32-bit value. A word of -130 is replaced with -100,
                    // and -100 itself is kept, because only values strictly below -100 are
                    // rewritten.
                    c.V0 = ((int)(c.V0) < (int)((short)-100)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-100), c.V0, _pgxp_tmp0_70); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967196u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967196u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t3 = c.S1 + 0x68; // 104
                        mem.WriteU32(_agg_addr_t3, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t3, c.V0); }
                    }
                    uint _agg_addr_t2 = c.S1 + 0x6C; // 108
                    c.V0 = mem.ReadU32(_agg_addr_t2);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t2, c.V0); }
                    uint _pgxp_tmp0_74 = c.V0;
                    // The word at +0x6C gets the same range of -100 to 100 as +0x68.
                    c.V0 = ((int)(c.V0) < (int)((short)101)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)101), c.V0, _pgxp_tmp0_74); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_76a = 0u;
                        c.V0 = 100u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)100), c.V0, _pgxp_tmp0_76a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_75 = 0u;
                        c.V0 = 100u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)100), c.V0, _pgxp_tmp0_75); }
                        uint _agg_addr_t1 = c.S1 + 0x6C; // 108
                        mem.WriteU32(_agg_addr_t1, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t1, c.V0); }
                    }
                    uint _agg_addr_t1_1 = c.S1 + 0x6C; // 108
                    c.V0 = mem.ReadU32(_agg_addr_t1_1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t1_1, c.V0); }
                    uint _pgxp_tmp0_78 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-100)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-100), c.V0, _pgxp_tmp0_78); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967196u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967196u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0 = c.S1 + 0x6C; // 108
                        mem.WriteU32(_agg_addr_t0, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0, c.V0); }
                    }
                    uint _agg_addr_t0_1 = c.S1 + 0x70; // 112
                    c.V0 = mem.ReadU32(_agg_addr_t0_1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_1, c.V0); }
                    uint _pgxp_tmp0_82 = c.V0;
                    // The word at +0x70 gets a narrower range of -50 to 50. 4294967246u below is
                    // -50.
                    c.V0 = ((int)(c.V0) < (int)((short)51)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)51), c.V0, _pgxp_tmp0_82); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_84a = 0u;
                        c.V0 = 50u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)50), c.V0, _pgxp_tmp0_84a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_83 = 0u;
                        c.V0 = 50u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)50), c.V0, _pgxp_tmp0_83); }
                        uint _agg_addr_t0_2 = c.S1 + 0x70; // 112
                        mem.WriteU32(_agg_addr_t0_2, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_2, c.V0); }
                    }
                    uint _agg_addr_t0_3 = c.S1 + 0x70; // 112
                    c.V0 = mem.ReadU32(_agg_addr_t0_3);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_3, c.V0); }
                    uint _pgxp_tmp0_86 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-50)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-50), c.V0, _pgxp_tmp0_86); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967246u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967246u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0_4 = c.S1 + 0x70; // 112
                        mem.WriteU32(_agg_addr_t0_4, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_4, c.V0); }
                    }
                    // The caller's three words replace +0x80..+0x88. The next run of this method
                    // for the same record copies them down to +0x68..+0x70 at the step above.
                    uint _agg_addr_t0_5 = c.S0 + 0x0; // 0
                    c.V0 = mem.ReadU32(_agg_addr_t0_5);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_5, c.V0); }
                    uint _agg_addr_t0_6 = c.S1 + 0x80; // 128
                    mem.WriteU32(_agg_addr_t0_6, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_6, c.V0); }
                    uint _agg_addr_t0_7 = c.S0 + 0x4; // 4
                    c.V0 = mem.ReadU32(_agg_addr_t0_7);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_7, c.V0); }
                    uint _agg_addr_t0_8 = c.S1 + 0x84; // 132
                    mem.WriteU32(_agg_addr_t0_8, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_8, c.V0); }
                    uint _agg_addr_t0_9 = c.S0 + 0x8; // 8
                    c.V0 = mem.ReadU32(_agg_addr_t0_9);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_9, c.V0); }
                    uint _agg_addr_t0_10 = c.S1 + 0x88; // 136
                    mem.WriteU32(_agg_addr_t0_10, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_10, c.V0); }
                    // The current +0x74..+0x7C values are saved to SP+0x20..0x28 before
                    // ApplyMatrixLV overwrites them. The saved copies serve as the "old" side of
                    // the deltas computed after the call.
                    uint _agg_addr_t0_10_1 = c.S1 + 0x74; // 116
                    c.V0 = mem.ReadU32(_agg_addr_t0_10_1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_10_1, c.V0); }
                    uint _agg_addr_t0_10_2 = c.SP + 0x20; // 32
                    mem.WriteU32(_agg_addr_t0_10_2, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_10_2, c.V0); }
                    uint _agg_addr_t0_11 = c.S1 + 0x78; // 120
                    c.V0 = mem.ReadU32(_agg_addr_t0_11);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_11, c.V0); }
                    uint _agg_addr_t0_11_1 = c.SP + 0x24; // 36
                    mem.WriteU32(_agg_addr_t0_11_1, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_11_1, c.V0); }
                    uint _agg_addr_t0_12 = c.S1 + 0x7C; // 124
                    c.V0 = mem.ReadU32(_agg_addr_t0_12);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_12, c.V0); }
                    uint _agg_addr_t0_12_1 = c.SP + 0x28; // 40
                    mem.WriteU32(_agg_addr_t0_12_1, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_12_1, c.V0); }
                    uint _agg_addr_t0_13 = c.S1 + 0x3C; // 60
                    // The matrix address is the word at record+0x3C plus 0x80. A0 = matrix, A1 =
                    // caller's vector, A2 = record+0x74, which is the order ApplyMatrixLV takes
                    // its arguments in.
                    c.A0 = mem.ReadU32(_agg_addr_t0_13);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _agg_addr_t0_13, c.A0); }
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
                    c.A2 = c.S1 + 0x74;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 17, unchecked((short)(0x74)), c.A2, c.S1); }
                    c.A0 = c.A0 + 0x80;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, unchecked((short)(0x80)), c.A0, c.A0 - 0x80u); }
                    c.RA = 0x8012A71C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // ApplyMatrixLV applies the matrix at A0 to the vector at A1 and writes the
                    // result to the three words at A2, record+0x74..+0x7C. Those are read as the
                    // new values below.
                    ApplyMatrixLV(c, m);
                    // The caller's vector is zeroed once it has been used, so the caller sees
                    // zeros after return whichever branches run afterward.
                    mem.WriteU32(c.S0 + 0x0, 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 0x0, 0u); }
                    mem.WriteU32(c.S0 + 0x4, 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 0x4, 0u); }
                    mem.WriteU32(c.S0 + 0x8, 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 0x8, 0u); }
                    uint _agg_addr_t0_13_1 = c.S1 + 0x74; // 116
                    // Each delta is the new value minus the saved old one, stored at SP+0x10, 0x14
                    // and 0x18. For example, an old first component of 40 that becomes 55 gives a
                    // delta of 15.
                    c.V1 = mem.ReadU32(_agg_addr_t0_13_1);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _agg_addr_t0_13_1, c.V1); }
                    uint _agg_addr_t0_13_2 = c.SP + 0x20; // 32
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_2);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_2, c.V0); }
                    uint _agg_addr_t0_13_3 = c.SP + 0x24; // 36
                    // A2 keeps the old second component (SP+0x24) and A0 ends up with that
                    // component's delta. Both are the operands of the multiply below, and A0 is
                    // also the argument of the next func_800FE2A0 call.
                    c.A2 = mem.ReadU32(_agg_addr_t0_13_3);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, _agg_addr_t0_13_3, c.A2); }
                    uint _pgxp_tmp1_99 = c.V1;
                    uint _pgxp_tmp2_99 = c.V0;
                    c.A1 = c.V1 - c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sub(5, 3, 2, c.A1, _pgxp_tmp1_99, _pgxp_tmp2_99); }
                    mem.WriteU32(c.SP + 0x10, (uint)(c.A1));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.SP + 0x10, c.A1); }
                    uint _agg_addr_t0_13_4 = c.S1 + 0x78; // 120
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_4);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_4, c.V0); }
                    uint _agg_addr_t0_13_5 = c.SP + 0x28; // 40
                    c.V1 = mem.ReadU32(_agg_addr_t0_13_5);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _agg_addr_t0_13_5, c.V1); }
                    uint _pgxp_tmp1_100 = c.V0;
                    uint _pgxp_tmp2_100 = c.A2;
                    c.A0 = c.V0 - c.A2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sub(4, 2, 6, c.A0, _pgxp_tmp1_100, _pgxp_tmp2_100); }
                    mem.WriteU32(c.SP + 0x14, (uint)(c.A0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 0x14, c.A0); }
                    uint _agg_addr_t0_13_6 = c.S1 + 0x7C; // 124
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_6);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_6, c.V0); }
                    uint _pgxp_tmp1_101 = c.V0;
                    uint _pgxp_tmp2_101 = c.V1;
                    c.V0 = c.V0 - c.V1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, _pgxp_tmp1_101, _pgxp_tmp2_101); }
                    mem.WriteU32(c.SP + 0x18, (uint)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x18, c.V0); }
                    uint _pgxp_tmp1_102 = c.S3;
                    c.V0 = c.S3 << 5;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 5, c.V0, _pgxp_tmp1_102); }
                    uint _pgxp_tmp1_103 = c.V0;
                    uint _pgxp_tmp2_103 = c.S3;
                    c.V0 = c.V0 + c.S3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 19, c.V0, _pgxp_tmp1_103, _pgxp_tmp2_103); }
                    uint _pgxp_tmp1_104 = c.V0;
                    // S0 is reused for the second record's 264-byte offset, since the caller's
                    // vector address is no longer needed after zeroing.
                    c.S0 = c.V0 << 3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 2, 3, c.S0, _pgxp_tmp1_104); }
                    c.At = 0x801E0000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    uint _pgxp_tmp1_105 = c.At;
                    uint _pgxp_tmp2_105 = c.S0;
                    c.At = c.At + c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, _pgxp_tmp1_105, _pgxp_tmp2_105); }
                    // The flag byte of the second record selects whether the first delta is scaled
                    // before use.
                    c.V0 = mem.ReadU8(c.At - 0x2FF7u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    if (c.V0 != 0)
                    {
                        // HI:LO gets the signed 64-bit product of the old second component and its
                        // delta. Only the low word is tested below.
                        long _pgxp_mul_lo = ((long)(int)(c.A2)) * ((long)(int)(c.A0));
                        c.LO = (uint)_pgxp_mul_lo;
                        c.HI = (uint)(_pgxp_mul_lo >> 32);
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(6, 4, c.HI, c.LO, c.A2, c.A0, true); }
                    }
                    else
                    {
                        long _pgxp_mul_lo2 = ((long)(int)(c.A2)) * ((long)(int)(c.A0));
                        c.LO = (uint)_pgxp_mul_lo2;
                        c.HI = (uint)(_pgxp_mul_lo2 >> 32);
                        if (Pgxp.CpuTracking) { PgxpCpu.Mult(6, 4, c.HI, c.LO, c.A2, c.A0, true); }
                        uint _pgxp_tmp1_106 = c.A1;
                        // When the second record's flag is zero, the first delta becomes 3*d/2
                        // rounded toward zero: 3d plus its sign bit, then an arithmetic shift
                        // right by one. For d = 5, 15 >> 1 = 7. For d = -5, (-15 + 1) >> 1 = -7.
                        // The new value replaces SP+0x10 for every later use.
                        c.V0 = c.A1 << 1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 5, 1, c.V0, _pgxp_tmp1_106); }
                        uint _pgxp_tmp1_107 = c.V0;
                        uint _pgxp_tmp2_107 = c.A1;
                        c.V0 = c.V0 + c.A1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, _pgxp_tmp1_107, _pgxp_tmp2_107); }
                        uint _pgxp_tmp1_108 = c.V0;
                        c.V1 = c.V0 >> 31;
                        if (Pgxp.CpuTracking) { PgxpCpu.Srl(3, 2, 31, c.V1, _pgxp_tmp1_108); }
                        uint _pgxp_tmp1_109 = c.V0;
                        uint _pgxp_tmp2_109 = c.V1;
                        c.V0 = c.V0 + c.V1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _pgxp_tmp1_109, _pgxp_tmp2_109); }
                        uint _pgxp_tmp1_110 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, _pgxp_tmp1_110); }
                        mem.WriteU32(c.SP + 0x10, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x10, c.V0); }
                    }
                    // A3 is the low 32 bits of the product. It is at most zero when the old value
                    // and its change have opposite signs or either is zero, as long as the product
                    // fits in 32 bits. For example, old 10 and delta -3 give -30, so the branch
                    // runs.
                    c.A3 = c.LO;
                    if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
                    if ((int)c.A3 <= 0)
                    {
                        c.RA = 0x8012A7AC;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                        // A0 still holds the second component's delta from the subtraction above,
                        // and the branch continues only when the result is 13 or more.
                        func_800FE2A0(c, m);
                        uint _pgxp_tmp1_111 = c.V0;
                        c.V0 = ((int)(c.V0) < (int)((short)13)) ? 1u : 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)13), c.V0, _pgxp_tmp1_111); }
                        if (c.V0 == 0)
                        {
                            bool _skip_113 = false;
                            c.At = 0x801E0000;
                            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                            uint _pgxp_tmp1_113 = c.At;
                            uint _pgxp_tmp2_113 = c.S0;
                            c.At = c.At + c.S0;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, _pgxp_tmp1_113, _pgxp_tmp2_113); }
                            c.V0 = mem.ReadU8(c.At - 0x2FF7u);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            // When the second record's flag is zero, the signed halfword at
                            // GP+0x424 decides what happens next.
                            if (c.V0 == 0)
                            {
                                uint _agg_addr_t0_13_7 = c.GP + 0x424; // 1060
                                c.V0 = unchecked((uint)(short)mem.ReadU16(_agg_addr_t0_13_7));
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_7, c.V0); }
                                uint _pgxp_tmp1_115 = c.V0;
                                c.V0 = ((int)(c.V0) < (int)((short)3)) ? 1u : 0u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)3), c.V0, _pgxp_tmp1_115); }
                                // At 3 or more, A0 is set but no call is made. The branch below
                                // then fails its "less than 2" test, so nothing further happens on
                                // this path.
                                if (c.V0 == 0)
                                {
                                    c.A0 = c.S4;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                                }
                                else
                                {
                                    c.A0 = c.S4;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                                    uint _pgxp_tmp0_115 = 0u;
                                    // Below 3, func_8012AE64 is called with the first record index
                                    // and 120, and _skip_113 stops the func_8010413C path from
                                    // also running.
                                    c.A1 = 120u;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)120), c.A1, _pgxp_tmp0_115); }
                                    c.RA = 0x8012A7EC;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                    func_8012AE64(c, m);
                                    _skip_113 = true;
                                }
                            }
                            // This point is reached when the second record's flag is nonzero, or
                            // when the GP value was 3 or more.
                            if (!_skip_113)
                            {
                                uint _agg_addr_t0_13_8 = c.GP + 0x424; // 1060
                                c.V0 = unchecked((uint)(short)mem.ReadU16(_agg_addr_t0_13_8));
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_8, c.V0); }
                                uint _pgxp_tmp1_117 = c.V0;
                                c.V0 = ((int)(c.V0) < (int)((short)2)) ? 1u : 0u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)2), c.V0, _pgxp_tmp1_117); }
                                if (c.V0 != 0)
                                {
                                    // S0 is cleared first, so func_8012B4F0 runs only if bit 0 of
                                    // func_8010413C's result is set and the following check then
                                    // sets S0. This overwrites the second record offset, which
                                    // later blocks recompute.
                                    c.S0 = 0;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 0, c.S0); }
                                    c.RA = 0x8012A810;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                    func_8010413C(c, m);
                                    uint _pgxp_tmp0_117 = c.V0;
                                    c.V0 = c.V0 & 1;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)1), c.V0, _pgxp_tmp0_117); }
                                    if (c.V0 != 0)
                                    {
                                        uint _agg_addr_t0_13_9 = c.SP + 0x14; // 20
                                        // The argument for the extra check in this first branch is
                                        // the second component's delta from SP+0x14.
                                        c.A0 = mem.ReadU32(_agg_addr_t0_13_9);
                                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _agg_addr_t0_13_9, c.A0); }
                                        c.RA = 0x8012A828;
                                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                        func_800FE2A0(c, m);
                                        uint _pgxp_tmp1_119 = c.V0;
                                        c.V0 = ((int)(c.V0) < (int)((short)31)) ? 1u : 0u;
                                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)31), c.V0, _pgxp_tmp1_119); }
                                        uint _pgxp_tmp1_120 = c.V0;
                                        // S0 becomes 1 when the result is 31 or more and 0 when it
                                        // is below 31.
                                        c.S0 = c.V0 ^ 1;
                                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(16, 2, unchecked((ushort)1), c.S0, _pgxp_tmp1_120); }
                                    }
                                    if (c.S0 != 0)
                                    {
                                        c.A0 = c.S1;
                                        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                                        c.RA = 0x8012A840;
                                        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                        // func_8012B4F0 receives the first record's address in A0.
                                        func_8012B4F0(c, m);
                                    }
                                }
                            }
                        }
                    }
                    uint _agg_addr_t0_13_10 = c.SP + 0x10; // 16
                    // Two func_800FE2A0 results are added: one for the first delta (possibly
                    // scaled) and one for the second delta. The branch below runs only when their
                    // sum is 43 or more.
                    c.A0 = mem.ReadU32(_agg_addr_t0_13_10);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _agg_addr_t0_13_10, c.A0); }
                    c.RA = 0x8012A84C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FE2A0(c, m);
                    uint _agg_addr_t0_13_11 = c.SP + 0x14; // 20
                    c.A0 = mem.ReadU32(_agg_addr_t0_13_11);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, _agg_addr_t0_13_11, c.A0); }
                    // S0 carries the first result across the second call, and the code relies on
                    // it still holding that value afterward.
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
                    c.RA = 0x8012A858;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FE2A0(c, m);
                    uint _pgxp_tmp1_122 = c.S0;
                    uint _pgxp_tmp2_122 = c.V0;
                    c.S0 = c.S0 + c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(16, 16, 2, c.S0, _pgxp_tmp1_122, _pgxp_tmp2_122); }
                    uint _pgxp_tmp1_123 = c.S0;
                    c.S0 = ((int)(c.S0) < (int)((short)43)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(16, 16, unchecked((short)43), c.S0, _pgxp_tmp1_123); }
                    // When the sum is below 43, only a shift whose result is never used is done,
                    // and nothing else changes.
                    if (c.S0 != 0)
                    {
                        uint _pgxp_tmp1_124 = c.S3;
                        c.V0 = c.S3 << 5;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 5, c.V0, _pgxp_tmp1_124); }
                    }
                    else
                    {
                        // This has the same shape as the branch above. The difference is that when
                        // bit 0 of func_8010413C's result is set, func_8012B4F0 is called directly
                        // with no further delta check.
                        bool _skip_129 = false;
                        uint _pgxp_tmp1_126 = c.S3;
                        c.V0 = c.S3 << 5;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 5, c.V0, _pgxp_tmp1_126); }
                        uint _pgxp_tmp1_127 = c.V0;
                        uint _pgxp_tmp2_127 = c.S3;
                        c.V0 = c.V0 + c.S3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 19, c.V0, _pgxp_tmp1_127, _pgxp_tmp2_127); }
                        uint _pgxp_tmp1_128 = c.V0;
                        c.V0 = c.V0 << 3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, _pgxp_tmp1_128); }
                        c.At = 0x801E0000;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        uint _pgxp_tmp1_129 = c.At;
                        uint _pgxp_tmp2_129 = c.V0;
                        c.At = c.At + c.V0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, _pgxp_tmp1_129, _pgxp_tmp2_129); }
                        c.V0 = mem.ReadU8(c.At - 0x2FF7u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                        if (c.V0 == 0)
                        {
                            uint _agg_addr_t0_13_12 = c.GP + 0x424; // 1060
                            c.V0 = unchecked((uint)(short)mem.ReadU16(_agg_addr_t0_13_12));
                            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_12, c.V0); }
                            uint _pgxp_tmp1_131 = c.V0;
                            c.V0 = ((int)(c.V0) < (int)((short)3)) ? 1u : 0u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)3), c.V0, _pgxp_tmp1_131); }
                            if (c.V0 == 0)
                            {
                                c.A0 = c.S4;
                                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                            }
                            else
                            {
                                c.A0 = c.S4;
                                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                                uint _pgxp_tmp0_130 = 0u;
                                c.A1 = 120u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)120), c.A1, _pgxp_tmp0_130); }
                                c.RA = 0x8012A8A4;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                func_8012AE64(c, m);
                                _skip_129 = true;
                            }
                        }
                        if (!_skip_129)
                        {
                            uint _agg_addr_t0_13_13 = c.GP + 0x424; // 1060
                            c.V0 = unchecked((uint)(short)mem.ReadU16(_agg_addr_t0_13_13));
                            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_13, c.V0); }
                            uint _pgxp_tmp1_133 = c.V0;
                            c.V0 = ((int)(c.V0) < (int)((short)2)) ? 1u : 0u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)2), c.V0, _pgxp_tmp1_133); }
                            if (c.V0 != 0)
                            {
                                c.RA = 0x8012A8C8;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                func_8010413C(c, m);
                                uint _pgxp_tmp0_133 = c.V0;
                                c.V0 = c.V0 & 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)1), c.V0, _pgxp_tmp0_133); }
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.S1;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                                    c.RA = 0x8012A8DC;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                    func_8012B4F0(c, m);
                                }
                            }
                        }
                    }
                    // A third delta below -20 enters the same branch pattern. -25 enters, while
                    // -20 and anything higher do not.
                    uint _agg_addr_t0_13_14 = c.SP + 0x18; // 24
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_14);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_14, c.V0); }
                    uint _pgxp_tmp0_135 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-20)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-20), c.V0, _pgxp_tmp0_135); }
                    if (c.V0 == 0)
                    {
                        uint _pgxp_tmp1_137 = c.S3;
                        c.V0 = c.S3 << 5;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 5, c.V0, _pgxp_tmp1_137); }
                    }
                    else
                    {
                        bool _skip_147 = false;
                        uint _pgxp_tmp1_139 = c.S3;
                        c.V0 = c.S3 << 5;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 5, c.V0, _pgxp_tmp1_139); }
                        uint _pgxp_tmp1_140 = c.V0;
                        uint _pgxp_tmp2_140 = c.S3;
                        c.V0 = c.V0 + c.S3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 19, c.V0, _pgxp_tmp1_140, _pgxp_tmp2_140); }
                        uint _pgxp_tmp1_141 = c.V0;
                        c.V0 = c.V0 << 3;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, _pgxp_tmp1_141); }
                        c.At = 0x801E0000;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        uint _pgxp_tmp1_142 = c.At;
                        uint _pgxp_tmp2_142 = c.V0;
                        c.At = c.At + c.V0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, _pgxp_tmp1_142, _pgxp_tmp2_142); }
                        c.V0 = mem.ReadU8(c.At - 0x2FF7u);
                        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                        if (c.V0 == 0)
                        {
                            uint _agg_addr_t0_13_15 = c.GP + 0x424; // 1060
                            c.V0 = unchecked((uint)(short)mem.ReadU16(_agg_addr_t0_13_15));
                            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_15, c.V0); }
                            uint _pgxp_tmp1_144 = c.V0;
                            c.V0 = ((int)(c.V0) < (int)((short)3)) ? 1u : 0u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)3), c.V0, _pgxp_tmp1_144); }
                            if (c.V0 == 0)
                            {
                                c.A0 = c.S4;
                                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                            }
                            else
                            {
                                c.A0 = c.S4;
                                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 20, c.A0); }
                                uint _pgxp_tmp0_143 = 0u;
                                c.A1 = 120u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, unchecked((ushort)120), c.A1, _pgxp_tmp0_143); }
                                c.RA = 0x8012A92C;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                func_8012AE64(c, m);
                                _skip_147 = true;
                            }
                        }
                        if (!_skip_147)
                        {
                            uint _agg_addr_t0_13_16 = c.GP + 0x424; // 1060
                            c.V0 = unchecked((uint)(short)mem.ReadU16(_agg_addr_t0_13_16));
                            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_16, c.V0); }
                            uint _pgxp_tmp1_146 = c.V0;
                            c.V0 = ((int)(c.V0) < (int)((short)2)) ? 1u : 0u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)2), c.V0, _pgxp_tmp1_146); }
                            if (c.V0 != 0)
                            {
                                c.RA = 0x8012A950;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                func_8010413C(c, m);
                                uint _pgxp_tmp0_146 = c.V0;
                                c.V0 = c.V0 & 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, unchecked((ushort)1), c.V0, _pgxp_tmp0_146); }
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.S1;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                                    c.RA = 0x8012A964;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                    func_8012B4F0(c, m);
                                }
                            }
                        }
                    }
                    // The new vector at +0x74 is clamped only after the checks, so the deltas
                    // above were taken from unclamped values. The first component is kept within
                    // -30 to 30, and 4294967266u is -30.
                    uint _agg_addr_t0_13_17 = c.S1 + 0x74; // 116
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_17);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_17, c.V0); }
                    uint _pgxp_tmp0_148 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)31)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)31), c.V0, _pgxp_tmp0_148); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_150a = 0u;
                        c.V0 = 30u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)30), c.V0, _pgxp_tmp0_150a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_149 = 0u;
                        c.V0 = 30u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)30), c.V0, _pgxp_tmp0_149); }
                        uint _agg_addr_t0_13_18 = c.S1 + 0x74; // 116
                        mem.WriteU32(_agg_addr_t0_13_18, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_18, c.V0); }
                    }
                    uint _agg_addr_t0_13_19 = c.S1 + 0x74; // 116
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_19);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_19, c.V0); }
                    uint _pgxp_tmp0_152 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-30)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-30), c.V0, _pgxp_tmp0_152); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967266u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967266u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0_13_20 = c.S1 + 0x74; // 116
                        mem.WriteU32(_agg_addr_t0_13_20, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_20, c.V0); }
                    }
                    // The second and third components at +0x78 and +0x7C are each kept within -120
                    // to 120. 4294967176u is -120.
                    uint _agg_addr_t0_13_21 = c.S1 + 0x78; // 120
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_21);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_21, c.V0); }
                    uint _pgxp_tmp0_156 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)121)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)121), c.V0, _pgxp_tmp0_156); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_158a = 0u;
                        c.V0 = 120u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_158a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_157 = 0u;
                        c.V0 = 120u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_157); }
                        uint _agg_addr_t0_13_22 = c.S1 + 0x78; // 120
                        mem.WriteU32(_agg_addr_t0_13_22, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_22, c.V0); }
                    }
                    uint _agg_addr_t0_13_23 = c.S1 + 0x78; // 120
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_23);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_23, c.V0); }
                    uint _pgxp_tmp0_160 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-120)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-120), c.V0, _pgxp_tmp0_160); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967176u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967176u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0_13_24 = c.S1 + 0x78; // 120
                        mem.WriteU32(_agg_addr_t0_13_24, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_24, c.V0); }
                    }
                    uint _agg_addr_t0_13_25 = c.S1 + 0x7C; // 124
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_25);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_25, c.V0); }
                    uint _pgxp_tmp0_164 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)121)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)121), c.V0, _pgxp_tmp0_164); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_166a = 0u;
                        c.V0 = 120u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_166a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_165 = 0u;
                        c.V0 = 120u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_165); }
                        uint _agg_addr_t0_13_26 = c.S1 + 0x7C; // 124
                        mem.WriteU32(_agg_addr_t0_13_26, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_26, c.V0); }
                    }
                    uint _agg_addr_t0_13_27 = c.S1 + 0x7C; // 124
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_27);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_27, c.V0); }
                    uint _pgxp_tmp0_168 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-120)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-120), c.V0, _pgxp_tmp0_168); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967176u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967176u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0_13_28 = c.S1 + 0x7C; // 124
                        mem.WriteU32(_agg_addr_t0_13_28, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_28, c.V0); }
                    }
                    // The halfword at +0x58 grows by four times the first delta. A halfword of 10
                    // with a delta of 5 becomes 30, and only the low 16 bits are stored.
                    uint _agg_addr_t0_13_29 = c.SP + 0x10; // 16
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_29);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_29, c.V0); }
                    uint _agg_addr_t0_13_30 = c.S1 + 0x58; // 88
                    c.V1 = mem.ReadU16(_agg_addr_t0_13_30);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, _agg_addr_t0_13_30, c.V1); }
                    uint _pgxp_tmp0_171 = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, _pgxp_tmp0_171); }
                    uint _pgxp_tmp1_171 = c.V1;
                    uint _pgxp_tmp2_171 = c.V0;
                    c.V1 = c.V1 + c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _pgxp_tmp1_171, _pgxp_tmp2_171); }
                    uint _agg_addr_t0_13_31 = c.S1 + 0x58; // 88
                    mem.WriteU16(_agg_addr_t0_13_31, (ushort)(c.V1));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, _agg_addr_t0_13_31, c.V1); }
                    uint _agg_addr_t0_13_32 = c.SP + 0x14; // 20
                    // The second delta in SP+0x14 is clamped to -50 to 50 before it is used for
                    // the word at +0x28 below.
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_32);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_32, c.V0); }
                    uint _pgxp_tmp0_175 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)51)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)51), c.V0, _pgxp_tmp0_175); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_177a = 0u;
                        c.V0 = 50u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)50), c.V0, _pgxp_tmp0_177a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_176 = 0u;
                        c.V0 = 50u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)50), c.V0, _pgxp_tmp0_176); }
                        uint _agg_addr_t0_13_33 = c.SP + 0x14; // 20
                        mem.WriteU32(_agg_addr_t0_13_33, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_33, c.V0); }
                    }
                    uint _agg_addr_t0_13_34 = c.SP + 0x14; // 20
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_34);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_34, c.V0); }
                    uint _pgxp_tmp0_179 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-50)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-50), c.V0, _pgxp_tmp0_179); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967246u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967246u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0_13_35 = c.SP + 0x14; // 20
                        mem.WriteU32(_agg_addr_t0_13_35, (uint)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _agg_addr_t0_13_35, c.V0); }
                    }
                    // Shifting left 16 and then arithmetic-right 16 sign-extends the halfword, so
                    // 0xFF00 is read as -256. It is then kept within -256 to 256. For example, 300
                    // is stored as 256, and -256 is left alone.
                    uint _agg_addr_t0_13_36 = c.S1 + 0x58; // 88
                    c.V0 = mem.ReadU16(_agg_addr_t0_13_36);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_36, c.V0); }
                    uint _pgxp_tmp1_181 = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, _pgxp_tmp1_181); }
                    uint _pgxp_tmp1_182 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, _pgxp_tmp1_182); }
                    uint _pgxp_tmp1_183 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)257)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)257), c.V0, _pgxp_tmp1_183); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_185a = 0u;
                        c.V0 = 256u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)256), c.V0, _pgxp_tmp0_185a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_184 = 0u;
                        c.V0 = 256u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)256), c.V0, _pgxp_tmp0_184); }
                        uint _agg_addr_t0_13_37 = c.S1 + 0x58; // 88
                        mem.WriteU16(_agg_addr_t0_13_37, (ushort)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, _agg_addr_t0_13_37, c.V0); }
                    }
                    uint _agg_addr_t0_13_38 = c.S1 + 0x58; // 88
                    c.V0 = mem.ReadU16(_agg_addr_t0_13_38);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_38, c.V0); }
                    uint _pgxp_tmp1_186 = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, _pgxp_tmp1_186); }
                    uint _pgxp_tmp1_187 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, _pgxp_tmp1_187); }
                    uint _pgxp_tmp1_188 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-256)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-256), c.V0, _pgxp_tmp1_188); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294967040u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294967040u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0_13_39 = c.S1 + 0x58; // 88
                        mem.WriteU16(_agg_addr_t0_13_39, (ushort)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, _agg_addr_t0_13_39, c.V0); }
                    }
                    // The word at +0x28 grows by sixteen times the clamped second delta. A delta
                    // clamped to 50 adds 800.
                    uint _agg_addr_t0_13_40 = c.SP + 0x14; // 20
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_40);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_40, c.V0); }
                    uint _agg_addr_t0_13_41 = c.S1 + 0x28; // 40
                    c.V1 = mem.ReadU32(_agg_addr_t0_13_41);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, _agg_addr_t0_13_41, c.V1); }
                    uint _pgxp_tmp0_192 = c.V0;
                    c.V0 = c.V0 << 4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 4, c.V0, _pgxp_tmp0_192); }
                    uint _pgxp_tmp1_192 = c.V1;
                    uint _pgxp_tmp2_192 = c.V0;
                    c.V1 = c.V1 + c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _pgxp_tmp1_192, _pgxp_tmp2_192); }
                    uint _agg_addr_t0_13_42 = c.S1 + 0x28; // 40
                    mem.WriteU32(_agg_addr_t0_13_42, (uint)(c.V1));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, _agg_addr_t0_13_42, c.V1); }
                    // The halfword at +0xCE is set to sixteen times the first delta, which is not
                    // clamped. It is truncated to 16 bits, read back sign-extended, and kept
                    // within -600 to 600. For example, a delta of 7 gives 112, and a delta of 50
                    // gives 800, which is stored as 600.
                    uint _agg_addr_t0_13_43 = c.SP + 0x10; // 16
                    c.V0 = mem.ReadU32(_agg_addr_t0_13_43);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _agg_addr_t0_13_43, c.V0); }
                    uint _pgxp_tmp0_193 = c.V0;
                    c.V0 = c.V0 << 4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 4, c.V0, _pgxp_tmp0_193); }
                    mem.WriteU16(c.S1 + 0xCE, (ushort)(c.V0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0xCE, c.V0); }
                    uint _agg_addr_t0_13_44 = c.S1 + 0xCE; // 206
                    c.V0 = mem.ReadU16(_agg_addr_t0_13_44);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_44, c.V0); }
                    uint _pgxp_tmp0_194 = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, _pgxp_tmp0_194); }
                    uint _pgxp_tmp0_195 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, _pgxp_tmp0_195); }
                    uint _pgxp_tmp0_196 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)601)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)601), c.V0, _pgxp_tmp0_196); }
                    if (c.V0 != 0)
                    {
                        uint _pgxp_tmp0_198a = 0u;
                        c.V0 = 600u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)600), c.V0, _pgxp_tmp0_198a); }
                    }
                    else
                    {
                        uint _pgxp_tmp0_197 = 0u;
                        c.V0 = 600u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)600), c.V0, _pgxp_tmp0_197); }
                        uint _agg_addr_t0_13_45 = c.S1 + 0xCE; // 206
                        mem.WriteU16(_agg_addr_t0_13_45, (ushort)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, _agg_addr_t0_13_45, c.V0); }
                    }
                    uint _agg_addr_t0_13_46 = c.S1 + 0xCE; // 206
                    c.V0 = mem.ReadU16(_agg_addr_t0_13_46);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_46, c.V0); }
                    uint _pgxp_tmp0_199 = c.V0;
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, _pgxp_tmp0_199); }
                    uint _pgxp_tmp0_200 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, _pgxp_tmp0_200); }
                    uint _pgxp_tmp0_201 = c.V0;
                    c.V0 = ((int)(c.V0) < (int)((short)-600)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)-600), c.V0, _pgxp_tmp0_201); }
                    if (c.V0 == 0)
                    {
                        c.V0 = 4294966696u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    }
                    else
                    {
                        c.V0 = 4294966696u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint _agg_addr_t0_13_47 = c.S1 + 0xCE; // 206
                        mem.WriteU16(_agg_addr_t0_13_47, (ushort)(c.V0));
                        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, _agg_addr_t0_13_47, c.V0); }
                    }
                    // The second record's flag byte is checked one last time. When it is nonzero
                    // the method goes straight to the epilogue.
                    uint _pgxp_tmp1_203 = c.S3;
                    c.V0 = c.S3 << 5;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 19, 5, c.V0, _pgxp_tmp1_203); }
                    uint _pgxp_tmp1_204 = c.V0;
                    uint _pgxp_tmp2_204 = c.S3;
                    c.V0 = c.V0 + c.S3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 19, c.V0, _pgxp_tmp1_204, _pgxp_tmp2_204); }
                    uint _pgxp_tmp1_205 = c.V0;
                    c.V0 = c.V0 << 3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, _pgxp_tmp1_205); }
                    c.At = 0x801E0000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    uint _pgxp_tmp1_206 = c.At;
                    uint _pgxp_tmp2_206 = c.V0;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, _pgxp_tmp1_206, _pgxp_tmp2_206); }
                    c.V0 = mem.ReadU8(c.At - 0x2FF7u);
                    if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                    if (c.V0 == 0)
                    {
                        // The signed halfword at +0xD4 must be below 2 for the counter and the two
                        // byte/halfword writes below to happen.
                        uint _agg_addr_t0_13_48 = c.S1 + 0xD4; // 212
                        c.V0 = mem.ReadU16(_agg_addr_t0_13_48);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, _agg_addr_t0_13_48, c.V0); }
                        uint _pgxp_tmp0_207 = c.V0;
                        c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, _pgxp_tmp0_207); }
                        uint _pgxp_tmp0_208 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, _pgxp_tmp0_208); }
                        uint _pgxp_tmp0_209 = c.V0;
                        c.V0 = ((int)(c.V0) < (int)((short)2)) ? 1u : 0u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, unchecked((short)2), c.V0, _pgxp_tmp0_209); }
                        if (c.V0 != 0)
                        {
                            // The byte at +0xE0 is compared unsigned with 10 and incremented only
                            // below that, so it counts up to 10 and then stays there. For example,
                            // 9 becomes 10, and 10 stays 10.
                            c.V0 = mem.ReadU8(c.S1 + 0xE0);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            uint _pgxp_tmp0_211 = c.V0;
                            c.V0 = (c.V0 < (uint)((int)10)) ? 1u : 0u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, unchecked((ushort)10), c.V0, _pgxp_tmp0_211); }
                            if (c.V0 == 0)
                            {
                                uint _pgxp_tmp0_213a = 0u;
                                c.V0 = 120u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_213a); }
                            }
                            else
                            {
                                uint _pgxp_tmp0_212 = 0u;
                                c.V0 = 120u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_212); }
                                c.V0 = mem.ReadU8(c.S1 + 0xE0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                                uint _pgxp_tmp0_214 = c.V0;
                                c.V0 = c.V0 + 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)1), c.V0, _pgxp_tmp0_214); }
                                mem.WriteU8(c.S1 + 0xE0, (byte)c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 0xE0, c.V0); }
                                c.V0 = mem.ReadU8(c.S1 + 0xE0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                                uint _pgxp_tmp0_215 = 0u;
                                c.V0 = 120u;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)120), c.V0, _pgxp_tmp0_215); }
                            }
                            // Whether or not the counter moved, the low byte of the second record
                            // index goes to +0xE1 and 120 goes to the halfword at +0xF0, since
                            // both arms leave 120 in V0.
                            mem.WriteU8(c.S1 + 0xE1, (byte)c.S3);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S1 + 0xE1, c.S3); }
                            mem.WriteU16(c.S1 + 0xF0, (ushort)(c.V0));
                            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S1 + 0xF0, c.V0); }
                        }
                    }
                }
            }
            // Every path comes here, including the zero-flag and failed-gate exits. RA and S4..S0
            // are read back from the slots written in the prologue, so the caller gets its saved
            // registers back.
            uint _agg_addr_t0_13_49 = c.SP + 0x44; // 68
            c.RA = mem.ReadU32(_agg_addr_t0_13_49);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, _agg_addr_t0_13_49, c.RA); }
            uint _agg_addr_t0_13_50 = c.SP + 0x40; // 64
            c.S4 = mem.ReadU32(_agg_addr_t0_13_50);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, _agg_addr_t0_13_50, c.S4); }
            uint _agg_addr_t0_13_51 = c.SP + 0x3C; // 60
            c.S3 = mem.ReadU32(_agg_addr_t0_13_51);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, _agg_addr_t0_13_51, c.S3); }
            uint _agg_addr_t0_13_52 = c.SP + 0x38; // 56
            c.S2 = mem.ReadU32(_agg_addr_t0_13_52);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, _agg_addr_t0_13_52, c.S2); }
            uint _agg_addr_t0_13_53 = c.SP + 0x34; // 52
            c.S1 = mem.ReadU32(_agg_addr_t0_13_53);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, _agg_addr_t0_13_53, c.S1); }
            uint _agg_addr_t0_13_54 = c.SP + 0x30; // 48
            c.S0 = mem.ReadU32(_agg_addr_t0_13_54);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, _agg_addr_t0_13_54, c.S0); }
            // The 0x48-byte frame is released, returning SP to its value on entry.
            c.SP += 0x48;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(0x48)), c.SP, (c.SP - 0x48u)); }
        }

    }
}
