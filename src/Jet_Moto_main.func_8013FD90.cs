/*
 * Guest MIPS routines run against the CpuContext registers and PSMemory guest memory. Each one
 * opens a stack frame, saves the callee-saved registers it uses plus RA, works with arguments
 * passed in A0–A3, calls one helper, and restores everything before shrinking the frame. Two
 * routines turn an index into the address A0 + index*8 + 0x780 before calling a helper. Two others
 * run a setup call and then fill a record at A0 with a constant address, -1 markers and their
 * arguments, returning the record in V0. When Pgxp.CpuTracking is set, each register or memory
 * step is also reported to PgxpCpu using MIPS register numbers (2–3 V0–V1, 4–7 A0–A3, 16–20 S0–S4,
 * 29 SP, 31 RA).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // Jet_Moto: 0x8013FD90 -> 0x8013FDE0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013FD90(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the memory passed in is not a PSMemory,
            // because every load and store below goes through its U32 accessors.
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FD90u);
            {
                // Opens a 32-byte frame; the saved S0, S1 and RA live at SP+16, +20 and +24 and
                // are read back in reverse just before the frame is released.
                uint v1 = c.SP;
                c.SP = c.SP - 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, v1);
            }
            ps.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // The first two arguments move into S0 and S1 so they survive func_80139E98, which may
            // clobber A0–A3.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.A2 = 0x800e0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            {
              uint newAddr = c.A2;
              // Builds A2 = 0x800E0000 - 0xB98 = 0x800DF468 as the third argument for
              // func_80139E98; A0 and A1 still hold the caller's values at that call.
              c.A2 = (uint)(c.A2 - 0xb98);
              if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0xF468), c.A2, newAddr);
            }
            ps.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            // RA is set to the guest address after the call site, so any callee that saves and
            // restores RA on the guest stack returns to the matching point.
            c.RA = 0x8013FDB4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80139E98(c, m);
            {
              uint oldVal = c.S0;
              // Offset = index*8 + 0x780, so 8-byte entries begin 0x780 bytes into the block at
              // the first argument; index 2 gives 16 + 0x780 = 0x790.
              c.S0 = c.S0 * 8u;
              if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 3, c.S0, oldVal);
            }
            {
              uint oldVal = c.S0;
              c.S0 = (uint)(c.S0 + 0x780u);
              if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x780), c.S0, oldVal);
            }
            {
                uint t0 = c.S1;
                uint t1 = c.S0;
                // A0 = base + offset, computed with wrapping 32-bit arithmetic, so a large index
                // wraps around instead of throwing.
                c.A0 = unchecked(t0 + t1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 16, c.A0, t0, t1);
            }
            // func_8014DA0C receives A1 = 0 together with the entry address.
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x8013FDC8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA0C(c, m);
            {
                // Restoring RA, S1 and S0 from their slots hands the caller back its own register
                // values; the result of func_8014DA0C is left in whatever registers it set.
                uint addr = c.SP + 24u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint addr = c.SP + 20u;
                c.S1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            }
            {
                uint addr = c.SP + 16u;
                c.S0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                uint v1 = c.SP;
                c.SP = c.SP + 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x20, c.SP, v1);
            }
        }


        // Jet_Moto: 0x8013FDE0 -> 0x8013FE08
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013FDE0(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FDE0u);
            {
                // A 24-byte frame that only needs RA, saved at SP+16.
                uint v1 = c.SP;
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, v1);
            }
            ps.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            {
              uint oldVal = c.A1;
              // Uses the same entry addressing as func_8013FD90 (A0 + A1*8 + 0x780), but A1 still
              // holds the offset, not zero, when func_8014DA44 runs; index 1 gives offset 0x788.
              c.A1 = c.A1 << 3;
              if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 3, c.A1, oldVal);
            }
            {
              uint oldVal = c.A1;
              c.A1 = (uint)(c.A1 + 0x780u);
              if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x780), c.A1, oldVal);
            }
            {
                uint t0 = c.A0;
                uint t1 = c.A1;
                c.A0 = unchecked(t0 + t1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, t0, t1);
            }
            c.RA = 0x8013FDF8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA44(c, m);
            {
                uint addr = c.SP + 16u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint v1 = c.SP;
                c.SP = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, v1);
            }
        }


        // Jet_Moto: 0x8013FE08 -> 0x8013FE28
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013FE08(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FE08u);
            {
                uint v1 = c.SP;
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, v1);
            }
            // A pure pass-through: A0–A3 reach func_80139D48 unchanged, and only RA needs saving
            // because no other register is touched here.
            ps.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            c.RA = 0x8013FE18u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80139D48(c, m);
            {
                uint addr = c.SP + 16u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint v1 = c.SP;
                c.SP = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, v1);
            }
        }


        // Jet_Moto: 0x8013FE28 -> 0x8013FEA0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013FE28(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FE28u);
            {
                uint v1 = c.SP;
                c.SP = c.SP - 40u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD8), c.SP, v1);
            }
            // The four arguments are parked in S0 (record pointer), S2, S3 and S1 after saving the
            // caller's values, because InitHandlerTypeB may overwrite A0–A3.
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            c.S2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
            ps.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            c.S3 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
            ps.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            ps.WriteU32(c.SP + 32u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32u, c.RA);
            c.S1 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 7, c.S1);
            c.RA = 0x8013FE54u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // InitHandlerTypeB gets the same four arguments first; the field writes that follow
            // come after it, so they overwrite anything it may have put at offsets 0–20.
            InitHandlerTypeB(c, m);
            c.V0 = 0x800e0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
              uint oldVal = c.V0;
              // 0x800E0000 - 0x9BC = 0x800DF644, stored at record offset 8.
              c.V0 = (uint)(c.V0 - 0x9bc);
              if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xF644), c.V0, oldVal);
            }
            ps.WriteU32(c.S0 + 8u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8u, c.V0);
            c.V0 = 0xffffffffu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // Field layout after this: +12 = fourth argument, +16 = second, +20 = third.
            ps.WriteU32(c.S0 + 12u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 12u, c.S1);
            ps.WriteU32(c.S0 + 16u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 16u, c.S2);
            ps.WriteU32(c.S0 + 20u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.S0 + 20u, c.S3);
            // Offset 4 gets 0xFFFFFFFF, and the load and store that follow copy it to offset 0, so
            // both of the first two words end up as -1.
            ps.WriteU32(c.S0 + 4u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 4u, c.V0);
            {
                uint addr = c.S0 + 4u;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            // V0 returns the record pointer to the caller.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            ps.WriteU32(c.V0 + 0u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 0u, c.V1);
            {
                uint addr = c.SP + 32u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint addr = c.SP + 28u;
                c.S3 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            }
            {
                uint addr = c.SP + 24u;
                c.S2 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            }
            {
                uint addr = c.SP + 20u;
                c.S1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            }
            {
                uint addr = c.SP + 16u;
                c.S0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                // The frame is released only after S0–S3 and RA are restored from offsets 16–32.
                uint v1 = c.SP;
                c.SP = c.SP + 40u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x28, c.SP, v1);
            }
        }


        // Jet_Moto: 0x8013FEA0 -> 0x8013FEC4
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013FEA0(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FEA0u);
            {
                uint v1 = c.SP;
                c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, v1);
            }
            ps.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            {
                // Reads the word at offset 16 of the record in A0 (where func_8013FE28 and
                // func_8013FEC4 store their second argument) and passes it to DecodeBlock as its
                // only register argument.
                uint addr = c.A0 + 16u;
                c.A0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            c.RA = 0x8013FEB4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            DecodeBlock(c, m);
            {
                uint addr = c.SP + 16u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint v1 = c.SP;
                c.SP = c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, v1);
            }
        }


        // Jet_Moto: 0x8013FEC4
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013FEC4(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FEC4u);
            {
                uint v1 = c.SP;
                c.SP = c.SP - 40u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD8), c.SP, v1);
            }
            // S4 must be saved before it is reused to hold a fifth argument.
            ps.WriteU32(c.SP + 32u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
            {
                // SP+56 in the new 40-byte frame is the caller's SP+16, the first stack-passed
                // argument slot in the MIPS calling convention, so S4 receives the fifth argument.
                uint addr = c.SP + 56u;
                c.S4 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            }
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            ps.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
            ps.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            ps.WriteU32(c.SP + 36u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36u, c.RA);
            c.S3 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
            c.RA = 0x8013FEF8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8014084C gets the untouched A0–A3 before any field of the record is written.
            func_8014084C(c, m);
            c.V0 = 0x800e0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
              uint oldVal = c.V0;
              // 0x800E0000 - 0x99C = 0x800DF664, a different constant from the one func_8013FE28
              // stores at the same offset 8.
              c.V0 = (uint)(c.V0 - 0x99c);
              if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xF664), c.V0, oldVal);
            }
            ps.WriteU32(c.S0 + 8u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8u, c.V0);
            c.V0 = 0xffffffffu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // Unlike func_8013FE28, offset 12 is not written here; +16 and +20 take the second and
            // third arguments.
            ps.WriteU32(c.S0 + 16u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 16u, c.S1);
            ps.WriteU32(c.S0 + 20u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 20u, c.S2);
            // As in func_8013FE28, offsets 4 and 0 both end up holding 0xFFFFFFFF through this
            // store-then-copy sequence.
            ps.WriteU32(c.S0 + 4u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 4u, c.V0);
            {
                uint addr = c.S0 + 4u;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            ps.WriteU32(c.V0 + 0u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 0u, c.V1);
            {
                uint rsVal = 0u;
                // V1 = 0 | 1 = 1, written to offset 32 below.
                c.V1 = 0u | 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, rsVal);
            }
            // The extended part of the record: +24 = fourth argument, +28 = fifth (stack)
            // argument, +32 = 1. V0 still holds the record pointer and is returned to the caller.
            ps.WriteU32(c.V0 + 24u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V0 + 24u, c.S3);
            ps.WriteU32(c.V0 + 28u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.V0 + 28u, c.S4);
            ps.WriteU32(c.V0 + 32u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 32u, c.V1);
            {
                // Saved registers come back from offsets 36 down to 16 before the 40-byte frame is
                // released.
                uint addr = c.SP + 36u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint addr = c.SP + 32u;
                c.S4 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            }
            {
                uint addr = c.SP + 28u;
                c.S3 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            }
            {
                uint addr = c.SP + 24u;
                c.S2 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            }
            {
                uint addr = c.SP + 20u;
                c.S1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            }
            {
                uint addr = c.SP + 16u;
                c.S0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                uint v1 = c.SP;
                c.SP = c.SP + 40u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x28, c.SP, v1);
            }
        }
    }
}
