/*
 * Three routines work on one large structure passed in A0, using fields at offsets 4980 to 4996
 * from its base. func_8011744C gets a pointer from func_800FB1CC and keeps it at offset 4980. It
 * then tags the record in A1 with 5, passes both to func_800FB248, and sets the pointed-to block's
 * first word to 1 and its word at 12 to zero. func_801174B0 checks a record in A1 by its type byte
 * and a halfword, and stores its address at offset 4996 or 4988. ProcessPendingRequest passes the
 * word at 4992 and the address of the 4996 slot to func_8011A7EC, and every register and memory
 * step is mirrored to PgxpCpu when Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011744C(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011744C);
            // Opens a 32-byte frame; S0, S1 and RA are saved at SP+16, +20 and +24 and reloaded
            // before the frame is released, so the caller gets its callee-saved registers back
            // unchanged.
            c.SP = c.SP - 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, c.SP + 32u);
            mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16), c.S0);
            // A0 and A1 are copied into S0 and S1 because the calls below may overwrite the
            // argument registers.
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20), c.S1);
            mem.WriteU32(c.SP + 24, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24), c.RA);
            c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            // RA is set to the address just after the call, which is the value the emulated
            // jump-and-link would store.
            c.RA = 0x80117468; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB1CC(c, m);
            // The pointer returned in V0 by func_800FB1CC is stored at base+4980, and the later
            // steps reread it from memory instead of keeping it in a register.
            mem.WriteU32(c.S0 + 4980, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 4980), c.V0);
            c.V0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, 0u);
            // Only the low 16 bits of 5 are written, to the halfword at A1+2.
            mem.WriteU16(c.S1 + 2, (ushort)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, (uint)(c.S1 + 2), c.V0);
            c.A0 = mem.ReadU32(c.S0 + 4980); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, (uint)(c.S0 + 4980), c.A0);
            c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x80117480; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB248(c, m);
            c.V1 = mem.ReadU32(c.S0 + 4980); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.S0 + 4980), c.V1);
            c.V0 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            // After func_800FB248 has run, the word at offset 0 of the stored pointer becomes 1
            // and its word at offset 12 becomes zero.
            mem.WriteU32(c.V1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.V1), c.V0);
            c.V0 = mem.ReadU32(c.S0 + 4980); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.S0 + 4980), c.V0);
            mem.WriteU32(c.V0 + 12, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.V0 + 12), 0x0u);
            c.RA = mem.ReadU32(c.SP + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)(c.SP + 24), c.RA);
            c.S1 = mem.ReadU32(c.SP + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)(c.SP + 20), c.S1);
            c.S0 = mem.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)(c.SP + 16), c.S0);
            c.SP = c.SP + 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801174B0(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801174B0);
            uint prev;
            // Byte and halfword loads are masked to 8 and 16 bits before each compare, so no upper
            // bits can affect the match.
            c.V0 = mem.ReadU8(c.A1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 9; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 9, c.V1, 0u);
            prev = c.V0;
            c.V0 = c.V0 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
            // Type byte 9 with halfword 1 at A1+4 stores A1 at base+4996 and returns at once. If
            // the byte is 9 but the halfword differs, control falls through to the second test,
            // which fails because the byte is not 1, so nothing is written.
            if (c.V0 == c.V1) {
                c.V0 = mem.ReadU16(c.A1 + 4); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)(c.A1 + 4), c.V0);
                c.V1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0u);
                prev = c.V0;
                c.V0 = c.V0 & 0xFFFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 65535, c.V0, prev);
                if (c.V0 == c.V1) {
                    mem.WriteU32(c.A0 + 4996, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.A0 + 4996), c.A1);
                    return;
                }
            }
            c.V0 = mem.ReadU8(c.A1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0u);
            prev = c.V0;
            c.V0 = c.V0 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
            // Type byte 1 with halfword 2 at A1+22 stores A1 at base+4988.
            if (c.V0 == c.V1) {
                c.V0 = mem.ReadU16(c.A1 + 22); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, (uint)(c.A1 + 22), c.V0);
                c.V1 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2, c.V1, 0u);
                prev = c.V0;
                c.V0 = c.V0 & 0xFFFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 65535, c.V0, prev);
                if (c.V0 == c.V1) {
                    mem.WriteU32(c.A0 + 4988, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.A0 + 4988), c.A1);
                    // Rereads the pointer just stored, then copies the low byte of the word at
                    // base+4984 into the record's byte at offset 20; for example, a word of 0x123
                    // stores 0x23.
                    c.V1 = mem.ReadU32(c.A0 + 4988); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.A0 + 4988), c.V1);
                    c.V0 = mem.ReadU32(c.A0 + 4984); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0 + 4984), c.V0);
                    mem.WriteU8(c.V1 + 20, (byte)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V1 + 20), c.V0);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ProcessPendingRequest(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80117528);
            // A 24-byte frame saves only RA, since this routine uses no callee-saved registers.
            c.SP = c.SP - 0x18u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, c.SP + 24u);
            mem.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 16), c.RA);
            // A1 gets the word stored at base+4992, while A0 becomes the address of the base+4996
            // slot itself, not the pointer held there, so func_8011A7EC receives that slot by
            // reference.
            c.A1 = mem.ReadU32(c.A0 + 4992); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, (uint)(c.A0 + 4992), c.A1);
            c.A0 = c.A0 + 4996; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4996, c.A0, c.A0 - 4996u);
            c.RA = 0x8011753c; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A7EC(c, m);
            c.RA = mem.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)(c.SP + 16), c.RA);
            c.SP = c.SP + 0x18u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, c.SP - 24u);
        }

    }
}
