/*
 * Sets up a rotation matrix and then fills part of a record at A0, either by copying from a record
 * at A1 or through a helper, before running three helpers on that record. The five incoming
 * arguments (A0–A3 plus one passed on the stack) are kept in the callee-saved registers S1, S0,
 * S3, S4 and S5 so they survive the calls. The word at A0+4 picks the path: zero copies fields
 * from A1, 1 or 2 hands the work to func_80158B80, and 3 or more skips the update. Every register
 * and memory step is mirrored to PGXP when CPU tracking is on. All saved registers are restored
 * before the frame is released.
 */
namespace Recompiled;

using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80158A64(CpuContext c, IMemory m) {
            // The cast assumes the memory passed in is a PSMemory. R is used for direct reads and
            // writes, while m is still passed on to callees.
            PSMemory R = (PSMemory)m;
            // The trace key is this routine's own address, 0x80158A64, written in decimal.
            ExecutionTrace.Enter(2148895332u);
            uint T0 = c.SP;
            // Reserves a 56-byte frame. S0–S5 are saved at offsets 24–44 and RA at 48, and offset
            // 16 is the outgoing slot for a fifth argument.
            c.SP = c.SP - 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(int)(-56)), c.SP, T0);
            R.WriteU32(c.SP + 44u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 44u, c.S5);
            uint T;
            // SP+72 is the caller's SP+16 before this frame was pushed, which is the fifth
            // argument given to this routine. It is held in S5 for the later call to
            // func_80158B80.
            T = c.SP + 72u;
            c.S5 = R.ReadU32(T);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, T, c.S5);
            R.WriteU32(c.SP + 28u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            R.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            R.WriteU32(c.SP + 36u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36u, c.S3);
            c.S3 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
            R.WriteU32(c.SP + 40u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40u, c.S4);
            c.S4 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, c.S4);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            // A1 is built from an upper half plus a 16-bit offset (0x801E0000 + 0x5138 =
            // 0x801E5138) and becomes the second argument to RotMatrixYXZ; A0 is the incoming
            // third argument.
            c.A1 = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint T1;
            T1 = c.A1;
            c.A1 = c.A1 + 20792u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(ushort)(uint)(int)(20792u)), c.A1, T1);
            R.WriteU32(c.SP + 48u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 48u, c.RA);
            R.WriteU32(c.SP + 32u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);
            // RA is set to the address the call returns to, so callees that save or read RA see
            // the expected value.
            c.RA = 2148895400u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RotMatrixYXZ(c, m);
            uint T2;
            T2 = c.S1 + 4u;
            c.V0 = R.ReadU32(T2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, T2, c.V0);
            // The word at offset 4 of the A0 record selects the path, and both branches compute S2
            // = A1+168.
            if (c.V0 != 0) {
                uint T3;
                T3 = c.S0;
                c.S2 = c.S0 + 168u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 16, unchecked((short)(ushort)(uint)(int)(168u)), c.S2, T3);
                uint T12;
                T12 = c.V0;
                // This is an unsigned compare. A value of 1 or 2 gives V0 = 1 and takes the helper
                // call, while 3 or more gives 0 and only sets A0, leaving the record untouched.
                c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 3, c.V0, T12);
                if (c.V0 == 0) {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                } else {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                    // The fifth argument received on the stack is passed on unchanged in the
                    // outgoing slot at SP+16.
                    R.WriteU32(c.SP + 16u, c.S5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
                    c.A1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    c.A2 = c.S3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
                    c.A3 = c.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 20, c.A3);
                    c.RA = 2148895536u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80158B80(c, m);
                }
            } else {
                // On the zero path, three words are copied from A1+168..176 to A0+32..40 and three
                // halfwords from A1+160..164 to A0+16..20.
                uint T4;
                T4 = c.S0;
                c.S2 = c.S0 + 168u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 16, unchecked((short)(ushort)(uint)(int)(168u)), c.S2, T4);
                uint T5;
                T5 = c.S0 + 168u;
                c.V0 = R.ReadU32(T5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, T5, c.V0);
                R.WriteU32(c.S1 + 32u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 32u, c.V0);
                uint T6;
                T6 = c.S0 + 172u;
                c.V0 = R.ReadU32(T6);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, T6, c.V0);
                R.WriteU32(c.S1 + 36u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 36u, c.V0);
                uint T7;
                T7 = c.S0 + 176u;
                c.V0 = R.ReadU32(T7);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, T7, c.V0);
                uint T8;
                T8 = c.V0;
                // Only the third word is offset. For example, 1000 at A1+176 becomes 1128 at
                // A0+40.
                c.V0 = c.V0 + 128u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(ushort)(uint)(int)(128u)), c.V0, T8);
                R.WriteU32(c.S1 + 40u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 40u, c.V0);
                uint T9;
                T9 = c.S0 + 160u;
                c.V0 = R.ReadU16(T9);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, T9, c.V0);
                R.WriteU16(c.S1 + 16u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 16u, c.V0);
                uint T10;
                T10 = c.S0 + 162u;
                c.V0 = R.ReadU16(T10);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, T10, c.V0);
                R.WriteU16(c.S1 + 18u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 18u, c.V0);
                uint T11;
                T11 = c.S0 + 164u;
                c.V0 = R.ReadU16(T11);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, T11, c.V0);
                R.WriteU16(c.S1 + 20u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 20u, c.V0);
                // The word at A1+8 is cleared after the copy.
                R.WriteU32(c.S0 + 8u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 8u, 0u);
            }
            uint T13;
            T13 = c.S1;
            // The first word of the A0 record is the second argument to all three helpers. It is
            // reloaded before each call because A1 is not preserved across calls.
            c.A1 = R.ReadU32(T13);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, T13, c.A1);
            uint T14;
            T14 = c.S1;
            // func_800F9D24 receives the address of the halfword triple at A0+16.
            c.A0 = c.S1 + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)(ushort)(uint)(int)(16u)), c.A0, T14);
            c.RA = 2148895548u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9D24(c, m);
            uint T15;
            T15 = c.S1;
            c.A1 = R.ReadU32(T15);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, T15, c.A1);
            uint T16;
            T16 = c.S1;
            // S0 now holds A0+32, so both later helpers receive the word triple at A0+32. Its
            // saved value is restored at exit.
            c.S0 = c.S1 + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 17, unchecked((short)(ushort)(uint)(int)(32u)), c.S0, T16);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148895564u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9D74(c, m);
            uint T17;
            T17 = c.S1;
            c.A1 = R.ReadU32(T17);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, T17, c.A1);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148895576u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9C08(c, m);
            uint T18;
            T18 = c.SP + 48u;
            // Restores RA and S0–S5 from the same offsets they were saved to, then pops the 56
            // bytes so the caller's SP is as it was before the call.
            c.RA = R.ReadU32(T18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, T18, c.RA);
            uint T19;
            T19 = c.SP + 44u;
            c.S5 = R.ReadU32(T19);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, T19, c.S5);
            uint T20;
            T20 = c.SP + 40u;
            c.S4 = R.ReadU32(T20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, T20, c.S4);
            uint T21;
            T21 = c.SP + 36u;
            c.S3 = R.ReadU32(T21);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, T21, c.S3);
            uint T22;
            T22 = c.SP + 32u;
            c.S2 = R.ReadU32(T22);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, T22, c.S2);
            uint T23;
            T23 = c.SP + 28u;
            c.S1 = R.ReadU32(T23);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, T23, c.S1);
            uint T24;
            T24 = c.SP + 24u;
            c.S0 = R.ReadU32(T24);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, T24, c.S0);
            uint T25;
            T25 = c.SP;
            c.SP = c.SP + 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(ushort)(uint)(int)(56u)), c.SP, T25);
        }
    }
