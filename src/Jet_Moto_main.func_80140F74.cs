/*
 * Recompiled MIPS routines that work on a shared CpuContext register file and the emulated bus.
 * Arguments arrive in A0 to A2 and results return in V0, and routines that call others build a
 * stack frame by moving SP and spilling RA and saved registers first. Each register or memory step
 * is followed by a PgxpCpu call, made only when Pgxp.CpuTracking is on, that repeats the step with
 * MIPS register numbers (1 At, 2 V0, 4 A0, 16 S0, 29 SP, 31 RA and so on), so a step and its
 * tracking call must be changed together. func_80140F74 bounds its argument against globals,
 * records the result and forwards it as a sign-extended halfword, and func_80140FF4 sign-extends
 * two arguments before a call. ProcessVectorPair chains reads based on its A1 pointer through
 * stack slots into a word stored at the caller's A0 pointer, and the remaining routines read or
 * write a single word or forward A0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        /// <summary>
        /// Builds a value from A0 and two words near 0x801CB4D0, stores it at 0x801CB4B8, and calls
        /// func_800EC534 with A0 = 0 and A1 = A2 = that value sign-extended from 16 bits. RA is
        /// kept at SP+16 in a 24-byte frame across the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140F74(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80140F74u);

            // 0x801D0000 - 0x4B30 = 0x801CB4D0, the first word, which is compared signed against
            // A0.
            c.V1 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint at09154 = c.V1 - 0x4B30u;
            c.V1 = (uint) bus.ReadU32(at09154);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at09154, c.V1);
            uint before0915C = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, before0915C);
            c.A1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            uint t4 = c.V1;
            uint t5 = c.A0;
            c.V0 = (uint)(((int)t4 < (int)t5) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 4, c.V0, t4, t5);
            // Both arms spill RA to SP+16, and only the arm where the word is below A0 replaces
            // A1, so A1 becomes the signed smaller of the two. Example: A0 = 300 and word = 200
            // give A1 = 200, while A0 = -5 keeps -5.
            if (c.V0 == 0)
            {
                uint at09160 = c.SP + 16u;
                bus.WriteU32(at09160, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, at09160, c.RA);
            }
            else
            {
                uint at09174 = c.SP + 16u;
                bus.WriteU32(at09174, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, at09174, c.RA);
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
            }
            // Loads the second word from 0x801CB4D4, and the smaller value from above is written
            // to 0x801CB4B8 (0x801D0000 - 0x4B48) first.
            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint at09150 = c.V0 - 0x4B2Cu;
            c.V0 = (uint) bus.ReadU32(at09150);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at09150, c.V0);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at09154_2 = c.At - 0x4B48u;
            bus.WriteU32(at09154_2, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, at09154_2, c.A1);
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            // This compare uses the original A0, not the first result. When A0 is below the second
            // word, A1 keeps that word, otherwise A1 = A0, which gives the signed maximum.
            // Example: A0 = 300 and word = 100 give 300.
            uint t4_2 = c.A0;
            uint t5_2 = c.A1;
            c.V0 = (uint)(((int)t4_2 < (int)t5_2) ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 5, c.V0, t4_2, t5_2);
            if (c.V0 == 0)
            {
                c.A1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            }
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at09154_3 = c.At - 0x4B48u;
            // Same address as the earlier store, so the value left at 0x801CB4B8 is the one from
            // the second comparison.
            bus.WriteU32(at09154_3, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, at09154_3, c.A1);
            // Shifting left then arithmetically right by 16 keeps the low halfword with its sign:
            // 0x00012345 becomes 0x2345, and 0x0000FFFF becomes 0xFFFFFFFF.
            uint shval1 = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, shval1);
            uint shval2 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, shval2);
            c.A0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.A2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
            // RA is set to the address just past the call site, so nested code sees the same
            // return address a jal would leave.
            c.RA = 0x80140FD4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EC534(c, m);
            // Reload RA from the frame and pop it. This code does not touch V0 after the call.
            uint at09158 = c.SP + 16u;
            c.RA = (uint) bus.ReadU32(at09158);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, at09158, c.RA);
            uint after0913C = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, after0913C);
        }

        /// <summary>
        /// Returns in V0 the word at 0x801CB4D8 (0x801D0000 - 0x4B28), next to the two words read
        /// by func_80140F74. It calls nothing, so it needs no frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140FE4(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80140FE4u);

            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint at09150 = c.V0 - 0x4B28u;
            c.V0 = (uint) bus.ReadU32(at09150);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at09150, c.V0);
        }

        /// <summary>
        /// Sign-extends the low 16 bits of A0 and A1 and passes them to func_800F085C, keeping RA
        /// at SP+16 in a 24-byte frame. Whatever the callee leaves in V0 reaches the caller
        /// unchanged. Example: A0 = 0x0001FFFE becomes 0xFFFFFFFE (-2).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140FF4(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80140FF4u);

            uint before09154 = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, before09154);
            uint at09158 = c.SP + 16u;
            bus.WriteU32(at09158, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, at09158, c.RA);
            uint shval1 = c.A0;
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, shval1);
            uint shval2 = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, shval2);
            uint shval3 = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, shval3);
            uint shval4 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, shval4);
            c.RA = 0x80141010u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F085C(c, m);
            uint at09174 = c.SP + 16u;
            c.RA = (uint) bus.ReadU32(at09174);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, at09174, c.RA);
            uint after09154 = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, after09154);
        }

        /// <summary>
        /// Returns its own A0 in V0 after calling func_8014104C. The argument is parked in S0,
        /// whose old value is spilled at SP+16 with RA at SP+20 and reloaded before return, so the
        /// caller's S0 survives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ForwardFirstArgument(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80141020u);

            uint before09174 = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, before09174);
            uint at09178 = c.SP + 16u;
            bus.WriteU32(at09178, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, at09178, c.S0);
            uint at09180 = c.SP + 20u;
            bus.WriteU32(at09180, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, at09180, c.RA);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.RA = 0x80141034u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014104C(c, m);
            // V0 is taken from S0, so the result is the original A0 no matter what the callee left
            // in V0.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            uint at09184 = c.SP + 20u;
            c.RA = (uint) bus.ReadU32(at09184);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, at09184, c.RA);
            uint at09178_2 = c.SP + 16u;
            c.S0 = (uint) bus.ReadU32(at09178_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, at09178_2, c.S0);
            uint after09174 = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, after09174);
        }

        /// <summary>
        /// Copies A0 to V0. It touches no memory and has no frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014104C(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x8014104Cu);

            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }

        /// <summary>
        /// Writes A0 to the word at 0x801CBA8C (0x801D0000 - 0x4574) and sets no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreGlobalPointer(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80141054u);

            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint at09154 = c.At - 0x4574u;
            bus.WriteU32(at09154, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, at09154, c.A0);
        }

        /// <summary>
        /// Uses an 80-byte frame: word slots at SP+16, 24, 32, 40 and 48 hold intermediate values,
        /// S0 to S4 are spilled at SP+56 to 72 and RA at SP+76, and all are reloaded before return.
        /// S1 keeps the caller's A1 and S3 the caller's A0 through every call. The word finally
        /// read from SP+24 is stored at the address in S3, which is also returned in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ProcessVectorPair(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80141064u);

            uint before18F7C = c.SP;
            c.SP = c.SP - 80u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-80, c.SP, before18F7C);
            uint at18F80 = c.SP + 68u;
            bus.WriteU32(at18F80, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, at18F80, c.S3);
            c.S3 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            uint at18F84 = c.SP + 60u;
            bus.WriteU32(at18F84, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, at18F84, c.S1);
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            uint at18F88 = c.SP + 64u;
            bus.WriteU32(at18F88, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, at18F88, c.S2);
            uint before18F8C = c.SP;
            // S2 = SP+40 is the slot handed to CopyWordFromOffset1368, and A1 still holds the
            // caller's A1 at this call.
            c.S2 = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)40, c.S2, before18F8C);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            uint at18F90 = c.SP + 76u;
            bus.WriteU32(at18F90, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, at18F90, c.RA);
            uint at18F94 = c.SP + 72u;
            bus.WriteU32(at18F94, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, at18F94, c.S4);
            uint at18F98 = c.SP + 56u;
            bus.WriteU32(at18F98, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, at18F98, c.S0);
            c.RA = 0x80141094u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CopyWordFromOffset1368(c, m);
            uint before18F98 = c.SP;
            // The second slot, SP+48, goes to CopyWordFromOffset1372 with the same A1 pointer.
            c.A0 = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)48, c.A0, before18F98);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x801410A0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CopyWordFromOffset1372(c, m);
            // func_801415EC is called three times in the same shape: A0 is a slot address, and A1
            // and A2 are words read back from two other slots. This first call takes the words at
            // SP+40 and SP+48 and names SP+32, which is kept in S0.
            uint at18FA8 = c.SP + 40u;
            c.A1 = (uint) bus.ReadU32(at18FA8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, at18FA8, c.A1);
            uint at18FB0 = c.SP + 48u;
            c.A2 = (uint) bus.ReadU32(at18FB0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, at18FB0, c.A2);
            uint before18FB8 = c.SP;
            c.S0 = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)32, c.S0, before18FB8);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x801410B4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415EC(c, m);
            // StoreIndexedSlotB overwrites SP+40 with the word at S1+0x560, so the old SP+40 word
            // is used only by the call above.
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x801410C0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreIndexedSlotB(c, m);
            // Second call: it takes the words at SP+32 and the new SP+40 and names slot SP+24. S2
            // now points at SP+24 instead of SP+40.
            uint after18FB8 = c.SP + 32u;
            c.A1 = (uint) bus.ReadU32(after18FB8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, after18FB8, c.A1);
            uint after18FC0 = c.SP + 40u;
            c.A2 = (uint) bus.ReadU32(after18FC0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, after18FC0, c.A2);
            uint before18FC8 = c.SP;
            c.S2 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)24, c.S2, before18FC8);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.RA = 0x801410D4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415EC(c, m);
            // StoreIndexedSlotA overwrites SP+32 with the word at S1+0x564.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x801410E0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreIndexedSlotA(c, m);
            // Third call: it takes the words at SP+24 and the new SP+32 and names slot SP+16,
            // whose word is read into S4 right after.
            uint after18FC8 = c.SP + 24u;
            c.A1 = (uint) bus.ReadU32(after18FC8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, after18FC8, c.A1);
            uint after18FB0 = c.SP + 32u;
            c.A2 = (uint) bus.ReadU32(after18FB0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, after18FB0, c.A2);
            uint before18FC0 = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, before18FC0);
            c.RA = 0x801410F0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415EC(c, m);
            uint after18FC0_2 = c.SP + 16u;
            c.S4 = (uint) bus.ReadU32(after18FC0_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, after18FC0_2, c.S4);
            // ForwardCallResult gets SP+32 and S1, and the word at SP+32 is read again afterwards
            // instead of being reused.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x80141100u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ForwardCallResult(c, m);
            // PackScaledWordCopy gets slot SP+24 in A0, the SP+16 word in A1 and the SP+32 word in
            // A2.
            uint after18FB0_2 = c.SP + 32u;
            c.A2 = (uint) bus.ReadU32(after18FB0_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, after18FB0_2, c.A2);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
            c.RA = 0x80141110u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            PackScaledWordCopy(c, m);
            // The word now at SP+24 is the result, and it is written through the caller's A0
            // pointer held in S3.
            uint after18FC8_2 = c.SP + 24u;
            c.S4 = (uint) bus.ReadU32(after18FC8_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, after18FC8_2, c.S4);
            c.V0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);
            bus.WriteU32(c.S3, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S3, c.S4);
            // Reload RA and S4 to S0 from their spill slots before releasing the 80 bytes. S4 is
            // overwritten here only after its value has been stored.
            uint at1901C = c.SP + 76u;
            c.RA = (uint) bus.ReadU32(at1901C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, at1901C, c.RA);
            uint at19018 = c.SP + 72u;
            c.S4 = (uint) bus.ReadU32(at19018);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, at19018, c.S4);
            uint at19014 = c.SP + 68u;
            c.S3 = (uint) bus.ReadU32(at19014);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, at19014, c.S3);
            uint at19010 = c.SP + 64u;
            c.S2 = (uint) bus.ReadU32(at19010);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, at19010, c.S2);
            uint at1900C = c.SP + 60u;
            c.S1 = (uint) bus.ReadU32(at1900C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, at1900C, c.S1);
            uint at19008 = c.SP + 56u;
            c.S0 = (uint) bus.ReadU32(at19008);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, at19008, c.S0);
            uint after1901C = c.SP;
            c.SP = c.SP + 80u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)80, c.SP, after1901C);
        }

        /// <summary>
        /// Reads the word at A1+0x564, stores it at address A0 and returns A0 in V0.
        /// ProcessVectorPair uses it to refill a stack slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreIndexedSlotA(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80141140u);

            uint at19130 = c.A1 + 0x564u;
            c.V1 = (uint) bus.ReadU32(at19130);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at19130, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            bus.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same steps as StoreIndexedSlotA, but it reads from A1+0x560, the word just before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StoreIndexedSlotB(CpuContext c, IMemory m)
        {
            PSMemory bus = (PSMemory)m;
            ExecutionTrace.Enter(0x80141150u);

            uint at19140 = c.A1 + 0x560u;
            c.V1 = (uint) bus.ReadU32(at19140);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at19140, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            bus.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }
    }
}
