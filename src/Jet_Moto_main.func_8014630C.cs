/*
 * Three routines work on an object record whose address arrives in A0 and is kept in S0 across
 * calls. func_801463A8 stores three words and three halfwords from caller buffers into the record
 * at offsets 836–853, then runs func_8014630C. That routine passes those stored bytes, and a
 * second record reached through the pointer at +632, to func_800EA0B0, calls RotMatrixYXZ on that
 * second record, and may copy three words back. ResetObjectState clears and seeds many record
 * fields and calls InitCameraParams on the block at +272. It may also update the record reached
 * through +628, and it ends by running func_8014630C, func_8014653C and InitializeObject on the
 * same record. Each routine builds a small stack frame for the callee-saved registers it uses, and
 * it mirrors its register and memory operations to PgxpCpu when Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 to point to the record, and the word at +632 to hold the address of a second
        /// record, which is dereferenced without a check. S0 and RA come back as they were on
        /// entry; A0–A2, V0 and V1 are overwritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014630C(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(2148819724u);
            uint t1;
            uint t2;
            uint t3;
            uint t5;
            uint t6;
            uint t7;
            // Opens a 24-byte frame with S0 at SP+16 and RA at SP+20. The epilogue reloads both
            // from the same slots before SP is raised by 24 again.
            var ___old_sp = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, ___old_sp);
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), (uint)c.S0);
            // S0 carries the record pointer through the calls below. A0 cannot do this, because it
            // is reused as an argument register and callees may change it.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 20u), (uint)c.RA);
            { uint ___tmp_addr = c.S0 + 632u; c.A0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ___tmp_addr, c.A0); }
            // The first call gets A0 = [+632] + 168, A1 = record + 836 and A2 = 12. Twelve is the
            // byte count of the three words func_801463A8 stores at +836, +840 and +844.
            t1 = c.S0;
            c.A1 = c.S0 + 836u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, unchecked((short)836), c.A1, t1);
            t2 = 0u;
            c.A2 = 12u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, t2);
            t3 = c.A0;
            c.A0 = c.A0 + 168u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)168), c.A0, t3);
            c.RA = 2148819760u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            { uint ___tmp_addr = c.S0 + 632u; c.A0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ___tmp_addr, c.A0); }
            // The second call repeats the pattern with A0 = [+632] + 160, A1 = record + 848 and A2
            // = 8. The eight bytes starting at +848 cover the halfwords at +848, +850 and +852
            // plus the two bytes at +854.
            t5 = c.S0;
            c.A1 = c.S0 + 848u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, unchecked((short)848), c.A1, t5);
            t6 = 0u;
            c.A2 = 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, t6);
            t7 = c.A0;
            c.A0 = c.A0 + 160u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)160), c.A0, t7);
            c.RA = 2148819780u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            { uint ___tmp_addr = c.S0 + 632u; c.A0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ___tmp_addr, c.A0); }
            { uint ___tmp_addr = c.S0 + 632u; c.A1 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ___tmp_addr, c.A1); }
            // The pointer at +632 is reloaded into A0 and A1 because argument registers are not
            // preserved across the call just made. RotMatrixYXZ gets A0 = [+632] + 160, the block
            // the second call targeted, and A1 = [+632] + 128. For example, if [+632] is 0x1000,
            // then A0 = 0x10A0 and A1 = 0x1080.
            t2 = c.A0;
            c.A0 = c.A0 + 160u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)160), c.A0, t2);
            t3 = c.A1;
            c.A1 = c.A1 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)128), c.A1, t3);
            c.RA = 2148819800u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RotMatrixYXZ(c, m);
            { uint ___tmp_addr = c.S0 + 656u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
            // The three words at [+632] + 168, +172 and +176 are copied into the record at the
            // same offsets only when the word at +656 is nonzero. A zero word skips the copy and
            // leaves those record fields untouched.
            if (c.V0 != 0)
            {
                { uint ___tmp_addr = c.S0 + 632u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
                { uint ___tmp_addr = c.S0 + 632u; c.V1 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ___tmp_addr, c.V1); }
                { uint ___tmp_addr = c.V0 + 168u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
                ps.WriteU32(c.S0 + 168u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 168u), (uint)c.V0);
                { uint ___tmp_addr = c.V1 + 172u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
                { uint ___tmp_addr = c.S0 + 632u; c.V1 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ___tmp_addr, c.V1); }
                ps.WriteU32(c.S0 + 172u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 172u), (uint)c.V0);
                { uint ___tmp_addr = c.V1 + 176u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
                ps.WriteU32(c.S0 + 176u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 176u), (uint)c.V0);
            }
            { uint ___tmp_addr = c.SP + 20u; c.RA = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___tmp_addr, c.RA); }
            { uint ___tmp_addr = c.SP + 16u; c.S0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___tmp_addr, c.S0); }
            var ___old_sp_2 = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, ___old_sp_2);
        }

        /// <summary>
        /// Takes the record in A0, a source of three 32-bit words in A1 and a source of three
        /// 16-bit values in A2. It then runs func_8014630C with A0 still holding the record, since
        /// A0 is copied into S0 but never overwritten before that call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801463A8(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(2148819880u);
            var ___old_sp = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, ___old_sp);
            // The frame layout matches func_8014630C: RA at SP+20 and S0 at SP+16 of a 24-byte
            // frame, restored in the epilogue.
            ps.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 20u), (uint)c.RA);
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), (uint)c.S0);
            { uint ___tmp_addr = c.A1; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // Words at offsets 0, 4 and 8 of the A1 buffer land at +836, +840 and +844, in that
            // order.
            ps.WriteU32(c.S0 + 836u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 836u), (uint)c.V0);
            { uint ___tmp_addr = c.A1 + 4u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
            ps.WriteU32(c.S0 + 840u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 840u), (uint)c.V0);
            { uint ___tmp_addr = c.A1 + 8u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
            ps.WriteU32(c.S0 + 844u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 844u), (uint)c.V0);
            { uint ___tmp_addr = c.A2; c.V0 = ps.ReadU16(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ___tmp_addr, c.V0); }
            // Only the low 16 bits of each loaded value are stored. The halfwords at A2, A2+2 and
            // A2+4 therefore reach +848, +850 and +852 unchanged.
            ps.WriteU16(c.S0 + 848u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.S0 + 848u), (uint)c.V0);
            { uint ___tmp_addr = c.A2 + 2u; c.V0 = ps.ReadU16(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ___tmp_addr, c.V0); }
            ps.WriteU16(c.S0 + 850u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.S0 + 850u), (uint)c.V0);
            { uint ___tmp_addr = c.A2 + 4u; c.V0 = ps.ReadU16(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ___tmp_addr, c.V0); }
            ps.WriteU16(c.S0 + 852u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.S0 + 852u), (uint)c.V0);
            c.RA = 2148819972u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014630C(c, m);
            { uint ___tmp_addr = c.S0 + 244u; c.V1 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ___tmp_addr, c.V1); }
            c.V0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
            if (c.V1 == c.V0)
            {
                { uint ___tmp_addr = c.S0 + 248u; c.A0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ___tmp_addr, c.A0); }
                c.RA = 2148820000u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801299F0(c, m);
            }
            { uint ___tmp_addr = c.SP + 20u; c.RA = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___tmp_addr, c.RA); }
            { uint ___tmp_addr = c.SP + 16u; c.S0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___tmp_addr, c.S0); }
            var ___old_sp_2 = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, ___old_sp_2);
        }

        /// <summary>
        /// Uses a 32-byte frame holding S0 at SP+16, S1 at SP+20 and RA at SP+24. S1 is set to 1
        /// and is still relied on after InitCameraParams and func_80102F54, because as a saved
        /// register it must survive those calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ResetObjectState(CpuContext c, IMemory m)
        {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(2148820020u);
            uint t1;
            uint t5;
            uint t6;
            var ___old_sp = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, ___old_sp);
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), (uint)c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24u), (uint)c.RA);
            ps.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20u), (uint)c.S1);
            c.RA = 2148820044u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8014A924 runs first, with A0 still the record pointer. The fields written below
            // therefore end up with the values set here, whatever that call stored in them.
            func_8014A924(c, m);
            // A0 = record + 272 is set here and stays untouched through the stores that follow,
            // which makes it the argument InitCameraParams receives.
            t1 = c.S0;
            c.A0 = c.S0 + 272u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)272), c.A0, t1);
            t5 = 0u;
            c.S1 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 1, c.S1, t5);
            t6 = 0u;
            c.V0 = 6400u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6400, c.V0, t6);
            // Clears +108 and the run of words from +120 to +164, except +136 and +140, which
            // receive 1 from S1. It also clears +764, +788, +792 and +800.
            ps.WriteU32(c.S0 + 108u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 108u), (uint)(0u));
            ps.WriteU32(c.S0 + 120u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 120u), (uint)(0u));
            ps.WriteU32(c.S0 + 124u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 124u), (uint)(0u));
            ps.WriteU32(c.S0 + 128u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 128u), (uint)(0u));
            ps.WriteU32(c.S0 + 132u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 132u), (uint)(0u));
            ps.WriteU32(c.S0 + 136u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.S0 + 136u), (uint)(c.S1));
            ps.WriteU32(c.S0 + 140u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.S0 + 140u), (uint)(c.S1));
            ps.WriteU32(c.S0 + 144u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 144u), (uint)(0u));
            ps.WriteU32(c.S0 + 148u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 148u), (uint)(0u));
            ps.WriteU32(c.S0 + 152u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 152u), (uint)(0u));
            ps.WriteU32(c.S0 + 156u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 156u), (uint)(0u));
            ps.WriteU32(c.S0 + 160u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 160u), (uint)(0u));
            ps.WriteU32(c.S0 + 164u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 164u), (uint)(0u));
            ps.WriteU32(c.S0 + 792u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 792u), (uint)(0u));
            ps.WriteU32(c.S0 + 788u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 788u), (uint)(0u));
            ps.WriteU32(c.S0 + 800u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 800u), (uint)(0u));
            ps.WriteU32(c.S0 + 764u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 764u), (uint)(0u));
            // The value 6400, loaded into V0 earlier, goes to a fixed address formed as the
            // upper-half constant in At minus 18676. This store changes a location outside the
            // record.
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            ps.WriteU32(c.At - 18676u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.At - 18676u), (uint)c.V0);
            // +812 receives the upper-immediate constant 1638400 and +816 is zeroed, so both words
            // are reset before InitCameraParams runs.
            c.V0 = 1638400u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            ps.WriteU32(c.S0 + 812u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 812u), (uint)(c.V0));
            ps.WriteU32(c.S0 + 816u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 816u), (uint)(0u));
            c.RA = 2148820152u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            InitCameraParams(c, m);
            { uint ___tmp_addr = c.S0 + 628u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
            // The record addressed by the pointer at +628 is touched only when that pointer is
            // nonzero. In that case func_80102F54 gets A0 = [+628], A1 = [+632] and A2 = [+260].
            if (c.V0 != 0)
            {
                { uint ___tmp_addr = c.S0 + 628u; c.A0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ___tmp_addr, c.A0); }
                { uint ___tmp_addr = c.S0 + 632u; c.A1 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ___tmp_addr, c.A1); }
                { uint ___tmp_addr = c.S0 + 260u; c.A2 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, ___tmp_addr, c.A2); }
                c.RA = 2148820188u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80102F54(c, m);
                { uint ___tmp_addr = c.S0 + 244u; c.V1 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ___tmp_addr, c.V1); }
                c.V0 = 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 8, c.V0, 0u);
                if (c.V1 == c.V0)
                {
                    { uint ___tmp_addr = c.S0 + 628u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
                    ps.WriteU32(c.V0 + 96u, c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.V0 + 96u), (uint)(c.S1));
                }
                else
                {
                    { uint ___tmp_addr = c.S0 + 628u; c.V0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___tmp_addr, c.V0); }
                    ps.WriteU32(c.V0 + 96u, 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.V0 + 96u), (uint)(0u));
                }
            }
            // The closing sequence runs whether or not +628 was set. func_8014630C, func_8014653C
            // and InitializeObject each receive the record in A0, reloaded from S0 before every
            // call because callees may change A0.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148820244u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014630C(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148820252u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014653C(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148820260u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            InitializeObject(c, m);
            { uint ___tmp_addr = c.SP + 24u; c.RA = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___tmp_addr, c.RA); }
            { uint ___tmp_addr = c.SP + 20u; c.S1 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ___tmp_addr, c.S1); }
            { uint ___tmp_addr = c.SP + 16u; c.S0 = ps.ReadU32(___tmp_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___tmp_addr, c.S0); }
            var ___old_sp_2 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, ___old_sp_2);
        }
    }
}
