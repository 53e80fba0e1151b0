/*
 * Scans a table of up to 128 entries, each 44 bytes long, for an entry that matches both
 * arguments, and leaves the result in V0. The first word of an entry must equal A0. func_800E648C
 * is then given A1 and a pointer 8 bytes into that entry, and a zero result counts as a match. The
 * loop stops at the first entry whose first word is zero, or after 128 entries. Callee-saved
 * registers S0–S4 and RA are spilled to a 40-byte stack frame and restored before returning.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled {
public static partial class Jet_Moto_main {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_800E6084(CpuContext c, IMemory m) {
var mem = (PSMemory)m;
             ExecutionTrace.Enter(0x800E6084);
           // The 40-byte frame holds S0–S4 and RA at offsets 16 through 36, and every exit path
           // restores them.
           c.SP = (uint)(c.SP - 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)-40,c.SP,(uint)(c.SP + 40u));
            mem.WriteU32((uint)(c.SP + 28u), (uint)(c.S3)); if (Pgxp.CpuTracking) PgxpCpu.Sw(19,(uint)(c.SP + 28u),(uint)(c.S3));
            // A0 and A1 are rewritten before each call, so the key stays in S3 and the second
            // argument stays in S4 for the whole scan.
            c.S3 = (uint)(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Move(19,4,(uint)(c.S3));
            mem.WriteU32((uint)(c.SP + 32u), (uint)(c.S4)); if (Pgxp.CpuTracking) PgxpCpu.Sw(20,(uint)(c.SP + 32u),(uint)(c.S4));
            c.S4 = (uint)(c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Move(20,5,(uint)(c.S4));
            mem.WriteU32((uint)(c.SP + 16u), (uint)(c.S0)); if (Pgxp.CpuTracking) PgxpCpu.Sw(16,(uint)(c.SP + 16u),(uint)(c.S0));
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16,0,(uint)(c.S0));
            mem.WriteU32((uint)(c.SP + 24u), (uint)(c.S2)); if (Pgxp.CpuTracking) PgxpCpu.Sw(18,(uint)(c.SP + 24u),(uint)(c.S2));
            // 0x801D0000 minus 15712 gives 0x801CC2A0. That is 8 bytes past the table base
            // 0x801CC298 used for the key word, so S2 points at the part of the current entry that
            // is passed to the callee.
            c.S2 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18,(uint)(c.S2));
                   c.S2 = (uint)(c.S2 - 15712u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18,18,(short)-15712,(uint)(c.S2),(uint)((uint)(c.S2 + 15712u)));
            mem.WriteU32((uint)(c.SP + 20u), (uint)(c.S1)); if (Pgxp.CpuTracking) PgxpCpu.Sw(17,(uint)(c.SP + 20u),(uint)(c.S1));
            // S1 is the byte offset of the current entry and S0 is its index; they advance
            // together by 44 and 1.
            c.S1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17,0,(uint)(c.S1));
            mem.WriteU32((uint)(c.SP + 36u), (uint)(c.RA)); if (Pgxp.CpuTracking) PgxpCpu.Sw(31,(uint)(c.SP + 36u),(uint)(c.RA));
            while (true) {
                ExecutionTrace.Block(0x800E60B8);
                // Polling on every pass lets pending interrupts run during a long scan.
                Interrupts.Poll(c, mem);
            c.At = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1,(uint)(c.At));
                   c.At = (uint)(c.At - 15720u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1,1,(short)-15720,(uint)(c.At),(uint)((uint)(c.At + 15720u)));
            // Entry address is the base plus S1; entry 2, for example, is at 0x801CC298 + 88 =
            // 0x801CC2F0.
            c.At = (uint)(c.At + c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,17,(uint)(c.At),(uint)((uint)(c.At - c.S1)),(uint)(c.S1));
            c.V0 = mem.ReadU32((uint)(c.At + 0)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2,(uint)(c.At),(uint)(c.V0));
            // A zero first word ends the table, and the result is -1.
            if (c.V0 == 0u) {
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2,(uint)(c.V0));
                break;
            }
            // When the key differs, no call is made and the scan moves to the next entry.
            if (c.V0 != c.S3) {
                c.A0 = (uint)(c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Move(4,20,(uint)(c.A0));
            } else {
                c.A0 = (uint)(c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Move(4,20,(uint)(c.A0));
                c.A1 = (uint)(c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Move(5,18,(uint)(c.A1));
                c.RA = 2148425956u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31,(uint)(c.RA));
                // Receives A0 = the caller's second argument and A1 = entry + 8; V0 of zero means
                // this entry matches.
                func_800E648C(c, mem);
                if (c.V0 == 0u) {
                       c.S2 = (uint)(c.S2 + 44u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18,18,(short)44,(uint)(c.S2),(uint)((uint)(c.S2 - 44u)));
                    // A match returns S0 + 1, so the first entry yields 1. The S2 advance just
                    // above has no effect because S2 is restored from the stack.
                    c.V0 = (uint)(c.S0 + 1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2,16,(short)1,(uint)(c.V0),(uint)((uint)(c.V0 - 1u)));
                    break;
                }
            }
                   c.S2 = (uint)(c.S2 + 44u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18,18,(short)44,(uint)(c.S2),(uint)((uint)(c.S2 - 44u)));
                   c.S0 = (uint)(c.S0 + 1u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16,16,(short)1,(uint)(c.S0),(uint)((uint)(c.S0 - 1u)));
            // The signed compare allows indices 0–127; after entry 127 is checked without a match,
            // the result is -1.
            c.V0 = ((int)c.S0 < 128) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2,16,(short)128,(uint)(c.V0),(uint)(c.S0));
            if (c.V0 == 0u) {
                   c.S1 = (uint)(c.S1 + 44u);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17,17,(short)44,(uint)(c.S1),(uint)((uint)(c.S1 - 44u)));
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2,(uint)(c.V0));
                break;
            }
                   c.S1 = (uint)(c.S1 + 44u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17,17,(short)44,(uint)(c.S1),(uint)((uint)(c.S1 - 44u)));
            }
            // The saved registers are reloaded from the same offsets they were stored at, then the
            // 40-byte frame is released.
            c.RA = mem.ReadU32((uint)(c.SP + 36u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31,(uint)(c.SP + 36u),(uint)(c.RA));
            c.S4 = mem.ReadU32((uint)(c.SP + 32u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(20,(uint)(c.SP + 32u),(uint)(c.S4));
            c.S3 = mem.ReadU32((uint)(c.SP + 28u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(19,(uint)(c.SP + 28u),(uint)(c.S3));
            c.S2 = mem.ReadU32((uint)(c.SP + 24u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(18,(uint)(c.SP + 24u),(uint)(c.S2));
            c.S1 = mem.ReadU32((uint)(c.SP + 20u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17,(uint)(c.SP + 20u),(uint)(c.S1));
            c.S0 = mem.ReadU32((uint)(c.SP + 16u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16,(uint)(c.SP + 16u),(uint)(c.S0));
            c.SP = (uint)(c.SP + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)40,(uint)(c.SP),(uint)((uint)(c.SP - 40u)));
            return;
}
}
}
