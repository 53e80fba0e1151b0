/*
 * Builds and updates a record whose base address arrives in A0, with each block carrying out the
 * MIPS instruction named in its comment on the CpuContext registers and the PSMemory view of m.
 * func_8013FA50 fills the record from A0–A3 and two stack arguments after calling
 * InitHandlerTypeB. func_8013FB28 sets offsets 36 and 40, calls func_8013A0C4 on the word at
 * offset 24, then calls func_8013FB98 with A1 = 0; func_8013FB98 stores A1 at offset 32 and passes
 * func_8013FCCC a flag telling whether A1 was 6. func_8013FAEC returns A0 + 44, func_8013FAF4
 * hands that same address to func_801416B4, and func_8013FB74 passes the word at offset 12 to
 * func_8014DA44. Every method that calls another saves RA and the S registers it uses in its own
 * frame and restores them before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;


namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// After InitHandlerTypeB runs, fills the record at A0: offset 12 gets A1, 20 gets A2, 24
        /// gets A3, and 28 and 32 get the fifth and sixth arguments from the caller's stack.
        /// Offsets 0 and 4 both get 18000, 8 gets a fixed address and 16 is cleared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013FA50(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is any other IMemory, because the word and
            // byte reads and writes below need PSMemory.
            PSMemory ps = (PSMemory)m;
            // Records entry under this function's own address before any register changes.
            ExecutionTrace.Enter(0x8013FA50u);
            // ADDIU
            {
                // Opens a 48-byte frame; SP + 16 to SP + 43 hold the saved S0–S5 and RA, and the
                // caller's stack arguments now sit 48 bytes higher.
                var _oldSP = c.SP; c.SP = c.SP - 48u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD0), c.SP, _oldSP);
            }
            // SW
            ps.WriteU32(c.SP + 32u, c.S4);
            // S4 is saved before it is reused: SP + 64 is the caller's SP + 16, the fifth-argument
            // slot under the MIPS calling convention, and SP + 68 below is the sixth.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
            // LW
            c.S4 = ps.ReadU32(c.SP + 64u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 64u, c.S4);
            // SW
            ps.WriteU32(c.SP + 36u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36u, c.S5);
            // LW
            c.S5 = ps.ReadU32(c.SP + 68u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 68u, c.S5);
            // SW
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // OR
            c.S0 = c.A0;
            // A0–A3 are copied into S0–S3 because argument registers are not preserved across
            // calls; A0–A3 themselves stay as they are, so they also become InitHandlerTypeB's
            // arguments.
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // SW
            ps.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // OR
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            // SW
            ps.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            // OR
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
            // SW
            ps.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            // SW
            ps.WriteU32(c.SP + 40u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40u, c.RA);
            // OR
            c.S3 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
            // RA is set to the instruction after the call, as a jump-and-link would; the caller's
            // RA saved at SP + 40 is restored before exit.
            c.RA = 0x8013FA8Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Afterwards the record is reached through S0, which the convention requires callees
            // to preserve; the stores that follow take precedence over anything the call left at
            // offsets 0–32.
            InitHandlerTypeB(c, m);
            // LUI
            c.V0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // ADDIU
            {
                // With the LUI above, 0x800E0000 - 2524 gives 0x800DF624, the word stored at
                // offset 8.
                var _oldV0 = c.V0; c.V0 = (uint)c.V0 - 2524u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xF624), c.V0, _oldV0);
            }
            // SW
            ps.WriteU32(c.S0 + 8u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8u, c.V0);
            // ORI
            c.V0 = 0u | 18000u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 18000, c.V0, 0u);
            // SW
            ps.WriteU32(c.S0 + 12u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 12u, c.S1);
            // SW
            ps.WriteU32(c.S0 + 4u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 4u, c.V0);
            // LW
            c.V1 = ps.ReadU32(c.S0 + 4u);
            // Offset 0 is filled by reading offset 4 back, so both hold 18000; V0 then takes the
            // record address, which is why the remaining stores go through V0 and why V0 still
            // holds it on return.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 4u, c.V1);
            // OR
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            // SW
            ps.WriteU32(c.V0 + 0u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 0u, c.V1);
            // SW
            ps.WriteU32(c.V0 + 16u, 0u);
            // func_8013FB28 clears this same offset 16 after its calls.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 16u, 0u);
            // SW
            ps.WriteU32(c.V0 + 20u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.V0 + 20u, c.S2);
            // SW
            ps.WriteU32(c.V0 + 24u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.V0 + 24u, c.S3);
            // SW
            ps.WriteU32(c.V0 + 28u, c.S4);
            // Offsets 28 and 32 receive the stack arguments loaded into S4 and S5 at entry.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.V0 + 28u, c.S4);
            // SW
            ps.WriteU32(c.V0 + 32u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.V0 + 32u, c.S5);
            // LW
            c.RA = ps.ReadU32(c.SP + 40u);
            // Restores RA and S0–S5 from the slots they were saved to; no load depends on another,
            // so their order does not matter.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 40u, c.RA);
            // LW
            c.S5 = ps.ReadU32(c.SP + 36u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 36u, c.S5);
            // LW
            c.S4 = ps.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 32u, c.S4);
            // LW
            c.S3 = ps.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28u, c.S3);
            // LW
            c.S2 = ps.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24u, c.S2);
            // LW
            c.S1 = ps.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            // LW
            c.S0 = ps.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            // ADDIU
            {
                var _oldSP = c.SP; c.SP = (uint)c.SP + 48u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0030), c.SP, _oldSP);
            }
        }

        /// <summary>
        /// Leaves the address of offset 44 of the record in V0 without touching memory or the
        /// stack, so it needs no PSMemory cast or frame; for a record at 0x1000 it yields 0x102C.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013FAEC(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8013FAECu);
            // ADDIU
            {
                var _oldA0 = c.A0; c.V0 = (uint)c.A0 + 44u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 4, 44, c.V0, _oldA0);
            }
        }

        /// <summary>
        /// Calls func_801416B4 with A0 = record + 44, A2 = 8 and the caller's A1 unchanged, then
        /// clears the byte at offset 52, which is 44 + 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013FAF4(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FAF4u);
            // ADDIU
            {
                // 24-byte frame: S0 goes to SP + 16 and RA to SP + 20.
                var _oldSP = c.SP; c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _oldSP);
            }
            // SW
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // OR
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // ADDIU
            {
                // S0 keeps the record base; A0 becomes the offset-44 address, the same value
                // func_8013FAEC returns.
                var _oldS0 = c.S0; c.A0 = (uint)c.S0 + 44u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 44, c.A0, _oldS0);
            }
            // SW
            ps.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            // ORI
            c.A2 = 0u | 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, 0u);
            c.RA = 0x8013FB10u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801416B4(c, m);
            // SB
            ps.WriteU8(((uint)c.S0 + 52u), (byte)0u);
            // A byte store has no word value to track, so the shadow entry for that address is
            // invalidated instead.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 52u, 0u);
            // LW
            c.RA = ps.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            // LW
            c.S0 = ps.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            // ADDIU
            {
                var _oldSP = c.SP; c.SP = (uint)c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0018), c.SP, _oldSP);
            }
        }

        /// <summary>
        /// Stores A1 at offset 36 and 1 at offset 40, calls func_8013A0C4 on the word at offset 24,
        /// then calls func_8013FB98 on the record with A1 = 0, and clears offset 16 last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013FB28(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FB28u);
            // ADDIU
            {
                var _oldSP = c.SP; c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _oldSP);
            }
            // SW
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // OR
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // ORI
            c.V0 = 0u | 1u;
            // V0 only supplies the constant 1 stored at offset 40.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            // SW
            ps.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            // SW
            ps.WriteU32(c.S0 + 36u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 36u, c.A1);
            // SW
            ps.WriteU32(c.S0 + 40u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 40u, c.V0);
            // LW
            c.A0 = ps.ReadU32(c.S0 + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S0 + 24u, c.A0);
            c.RA = 0x8013FB50u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 now holds the word at offset 24, while A1 still holds the caller's argument, so
            // func_8013A0C4 receives both.
            func_8013A0C4(c, m);
            // OR
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // With A1 = 0, func_8013FB98 stores 0 at offset 32 and passes a flag of 0, because 0 ^
            // 6 = 6 is not below 1.
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x8013FB5Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FB98(c, m);
            // SW
            ps.WriteU32(c.S0 + 16u, 0u);
            // Offset 16 is cleared only after both calls return.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 16u, 0u);
            // LW
            c.RA = ps.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            // LW
            c.S0 = ps.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            // ADDIU
            {
                var _oldSP = c.SP; c.SP = (uint)c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0018), c.SP, _oldSP);
            }
        }

        /// <summary>
        /// Calls func_8014DA44 with A0 replaced by the word at offset 12 and A1–A3 unchanged; V0 is
        /// not touched here, so whatever the callee leaves in it reaches the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013FB74(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FB74u);
            // ADDIU
            {
                var _oldSP = c.SP; c.SP = c.SP - 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _oldSP);
            }
            // SW
            ps.WriteU32(c.SP + 16u, c.RA);
            // Only RA needs saving, since no S register is used.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            // LW
            {
                // The address is computed before A0 is overwritten, because A0 is both the base
                // and the destination.
                var _addr = (uint)c.A0 + 12u; c.A0 = ps.ReadU32(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr, c.A0);
            }
            c.RA = 0x8013FB88u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA44(c, m);
            // LW
            c.RA = ps.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            // ADDIU
            {
                var _oldSP = c.SP; c.SP = (uint)c.SP + 24u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0018), c.SP, _oldSP);
            }
        }

        /// <summary>
        /// Calls func_8014DA0C on the word at offset 12 and stores A1 at offset 32. It then calls
        /// func_8013FCCC on the word at offset 24 with a flag that is 1 only when A1 was 6, and
        /// finally clears the byte at offset 44.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013FB98(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8013FB98u);
            // ADDIU
            {
                var _oldSP = c.SP; c.SP = c.SP - 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, _oldSP);
            }
            // SW
            ps.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // OR
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            // SW
            ps.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            // SW
            ps.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // LW
            c.A0 = ps.ReadU32(c.S1 + 12u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 12u, c.A0);
            // OR
            c.S0 = c.A1;
            // A1 goes into S0 so it survives func_8014DA0C.
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            c.RA = 0x8013FBB8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DA0C(c, m);
            // SW
            ps.WriteU32(c.S1 + 32u, c.S0);
            // The store uses S0 because A1 is not preserved across the call.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.S1 + 32u, c.S0);
            // LW
            c.A0 = ps.ReadU32(c.S1 + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24u, c.A0);
            // XORI
            {
                var _oldS0 = c.S0;
                // XORI with 6 leaves zero only when S0 was 6; for example 6 ^ 6 = 0 but 2 ^ 6 = 4.
                c.S0 = unchecked((uint)c.S0 ^ 6u);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, 6, c.S0, _oldS0);
            }
            // SLTIU
            {
                // SLTIU against 1 turns the XOR result into a flag that is 1 when the result is 0
                // and 0 otherwise, so A1 = 1 exactly when the original A1 was 6.
                var _oldS0 = c.S0; c.A1 = (c.S0 < 1u) ? 1u : 0;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(5, 16, 1, c.A1, _oldS0);
            }
            c.RA = 0x8013FBCCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FCCC(c, m);
            // SB
            ps.WriteU8(((uint)c.S1 + 44u), (byte)0u);
            // Clears the byte at offset 44, the same offset whose address func_8013FAEC returns.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 44u, 0u);
            // LW
            c.RA = ps.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24u, c.RA);
            // LW
            c.S1 = ps.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            // LW
            c.S0 = ps.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            // ADDIU
            {
                // Releases the 32-byte frame after S0, S1 and RA are restored.
                var _oldSP = c.SP; c.SP = (uint)c.SP + 32u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0020), c.SP, _oldSP);
            }
        }
    }
}
