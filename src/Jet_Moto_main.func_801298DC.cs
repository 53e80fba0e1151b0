/*
 * Initializes one entry of a 20-entry table of 264-byte slots near 0x801DD000, chosen by the index
 * in A0, and stores the pointer from A1 in it. An index of 20 or more changes nothing but the
 * saved-register area of its own stack frame. For a valid index it sets flag words to 1 at offset
 * 8 of the A1 target and at offset 0x2F8 of a pointer already held in the slot. It then calls
 * GetStateBasePointer three times and derives three slot fields from the word at offset 8 of the
 * address it leaves in V0. Other slot fields and three GP-relative globals are zeroed or set to 1,
 * and each register operation is mirrored into the PGXP tracker when CPU tracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;


namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801298DC(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if the memory passed in is not a PSMemory.
            PSMemory mem = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801298DCu);
            uint oldSp = c.SP;
            // Adding 0xFFFFFFE8 lowers SP by 24 bytes. This opens the frame that holds the saved
            // RA at +0x14 and S0 at +0x10.
            c.SP = (c.SP + (0xFFFFFFE8u));
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, oldSp); }
            mem.WriteU32(c.SP + (0x14u), c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + (0x14u), c.RA); }
            // This compare is unsigned, so any A0 that would be negative as a signed value also
            // counts as 20 or more and skips the whole body.
            c.V0 = (uint)(c.A0 < (0x14u) ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 4, 0x14, c.V0, c.A0); }
            mem.WriteU32(c.SP + (0x10u), c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + (0x10u), c.S0); }
            // S0 is saved before this branch, so the epilogue restores it whether or not the body
            // runs.
            if (c.V0 != 0u) {
                // A0 << 5 plus A0 is A0 * 33, and shifting left by 3 gives A0 * 264. For A0 = 2
                // that is 66 * 8 = 528 (0x210), which S0 holds for every slot access below.
                c.V0 = (uint)((uint)c.A0 << 5);
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 4, 5, c.V0, c.A0); }
                uint oldV0 = c.V0;
                c.V0 = (uint)(c.V0 + c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, oldV0, c.A0); }
                c.S0 = (uint)((uint)c.V0 << 3);
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 2, 3, c.S0, c.V0); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                // 0x801E0000 plus the sign-extended 0xFFFFD048 is 0x801DD048, so this reads the
                // slot word at 0x801DD048 + index * 264. It is read before A1 is stored at the
                // neighbouring offset.
                c.V1 = mem.ReadU32((uint)((int)c.At + (0xFFFFD048u)));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.At + (0xFFFFD048u), c.V1); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                // A1 goes to the slot word at 0x801DD044 + index * 264.
                mem.WriteU32((uint)((int)c.At + (0xFFFFD044u)), c.A1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.At + (0xFFFFD044u), c.A1); }
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, 0u); }
                // The flag at +0x2F8 is written only through a nonzero pointer. A slot word of
                // zero skips this write.
                if (c.V1 != 0u) {
                    mem.WriteU32((uint)((int)c.V1 + (0x2F8u)), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1 + (0x2F8u), c.V0); }
                }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                // This reads back the A1 just stored, so the next write sets offset 8 of the A1
                // target to 1. No zero check guards it.
                c.V1 = mem.ReadU32((uint)((int)c.At + (0xFFFFD044u)));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.At + (0xFFFFD044u), c.V1); }
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, 0u); }
                mem.WriteU32((uint)((int)c.V1 + (0x8u)), c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1 + (0x8u), c.V0); }
                // RA is set to the address just after each call site, as a MIPS jal would leave
                // it. The value saved on entry is reloaded at the end.
                c.RA = 0x8012993Cu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                GetStateBasePointer(c, mem);
                uint stateAddress = c.V0 + (0x8u);
                c.V0 = mem.ReadU32(stateAddress);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, stateAddress, c.V0); }
                oldV0 = c.V0;
                // The immediate 0xFFFD sign-extends to -3, so the slot word at offset 0xD014 gets
                // the loaded value minus 3.
                c.V0 = (uint)((uint)((int)c.V0 + (int)(short)unchecked((short)0xFFFD)));
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(0xFFFD)), c.V0, oldV0); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                mem.WriteU32((uint)((int)c.At + (0xFFFFD014u)), c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.At + (0xFFFFD014u), c.V0); }
                c.RA = 0x8012995Cu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                GetStateBasePointer(c, mem);
                stateAddress = c.V0 + (0x8u);
                c.V0 = mem.ReadU32(stateAddress);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, stateAddress, c.V0); }
                oldV0 = c.V0;
                // The immediate 0xFFFE sign-extends to -2, so the slot word at offset 0xD018 gets
                // the loaded value minus 2.
                c.V0 = (uint)((uint)((int)c.V0 + (int)(short)unchecked((short)0xFFFE)));
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(0xFFFE)), c.V0, oldV0); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                mem.WriteU32((uint)((int)c.At + (0xFFFFD018u)), c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.At + (0xFFFFD018u), c.V0); }
                c.RA = 0x8012997Cu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                GetStateBasePointer(c, mem);
                // The third call's word at offset 8 is kept in V1 for the final store, while V0
                // becomes 1 for the halfword at 0xD0CC.
                c.V1 = mem.ReadU32((uint)((int)c.V0 + (0x8u)));
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.V0 + (0x8u), c.V1); }
                c.V0 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, 0u); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                // These writes clear the halfwords at 0xD062 and 0xD0D6, the word at 0xD0D8 and
                // the byte at 0xD0F7, and set the halfword at 0xD0CC to 1, all within the selected
                // slot.
                mem.WriteU16((uint)((int)c.At + (0xFFFFD062u)), (ushort)(0u & 0xFFFF));
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.At + (0xFFFFD062u), 0u); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                mem.WriteU16((uint)((int)c.At + (0xFFFFD0CCu)), unchecked((ushort)(c.V0 & 0xFFFF)));
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.At + (0xFFFFD0CCu), c.V0); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                mem.WriteU16((uint)((int)c.At + (0xFFFFD0D6u)), (ushort)(0u & 0xFFFF));
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.At + (0xFFFFD0D6u), 0u); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                mem.WriteU32((uint)((int)c.At + (0xFFFFD0D8u)), (0u & 0xFFFF));
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.At + (0xFFFFD0D8u), 0u); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                mem.WriteU8((uint)((int)c.At + (0xFFFFD0F7u)), (byte)(0u & 0xFF));
                // A byte store has no PGXP Sb call, so the tracker only marks that address as
                // invalidated.
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At + (0xFFFFD0F7u), 0u); }
                // These three GP-relative globals are not indexed by A0. Every valid call clears
                // them, whichever slot it sets up.
                mem.WriteU32((uint)((int)c.GP + (0x414u)), (0u & 0xFFFF));
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.GP + (0x414u), 0u); }
                mem.WriteU16((uint)((int)c.GP + (0x424u)), (ushort)(0u & 0xFFFF));
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.GP + (0x424u), 0u); }
                mem.WriteU32((uint)((int)c.GP + (0x420u)), (0u & 0xFFFF));
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.GP + (0x420u), 0u); }
                uint oldV1 = c.V1;
                // The immediate 0xFFFC sign-extends to -4, so the slot word at offset 0xD01C gets
                // the third loaded value minus 4.
                c.V1 = (uint)((uint)((int)c.V1 + (int)(short)unchecked((short)0xFFFC)));
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short)(0xFFFC)), c.V1, oldV1); }
                c.At = 0x801E0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                c.At = (uint)(c.At + c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 16, c.At, 0x801E0000u, c.S0); }
                mem.WriteU32((uint)((int)c.At + (0xFFFFD01Cu)), c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.At + (0xFFFFD01Cu), c.V1); }
            }
            // The epilogue runs on both paths and restores RA and S0 from the frame. It must read
            // them before SP moves back.
            c.RA = mem.ReadU32((uint)((int)c.SP + (0x14u)));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.SP + (0x14u), c.RA); }
            c.S0 = mem.ReadU32((uint)((int)c.SP + (0x10u)));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP + (0x10u), c.S0); }
            oldSp = c.SP;
            // Adding 0x18 undoes the 24-byte frame opened on entry, leaving SP as the caller had
            // it.
            c.SP = (uint)((uint)((int)c.SP + (int)(short)unchecked((short)0x18)));
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(0x18)), c.SP, oldSp); }
        }
    }
}
