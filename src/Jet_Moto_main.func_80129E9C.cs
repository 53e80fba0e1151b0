/*
 * Takes a structure address in A0 and reads its byte at +244 to pick a byte from a table inside
 * the block whose base GetStateBasePointer returns. It stores that byte as an index at +12 and
 * uses it to copy two words out of an 84-byte entry into +20 and +16. It then calls func_8012A004
 * with the byte at +2, zeroes a run of words in the structure and writes 76 at +148. Two halfwords
 * are cleared in a second object reached through the pointer at +60. Finally it passes two signed
 * halfwords from the entry chosen by +20 to ratan2 and stores the low 16 bits of the result at
 * +164 of that second object.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80129E9C(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the IMemory passed in is any other
            // implementation.
            PSMemory pm = (PSMemory)m;
            ExecutionTrace.Enter(0x80129E9Cu);
            // The 32-byte frame keeps S0 at +16, S1 at +20 and RA at +24; the epilogue reloads
            // those same slots, so offsets here and there must change together.
            c.SP = c.SP - 32;
            // Each guarded PgxpCpu call repeats the step above it using MIPS register numbers (29
            // sp, 31 ra, 16 s0, 17 s1, 2 v0, 3 v1, 4 a0, 5 a1), so skipping one leaves the tracker
            // out of step with the real registers.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, c.SP + 32u);
            pm.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // The argument is kept in S0 because A0 is reused as an argument for later calls,
            // while S0 is callee-saved and survives them.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            pm.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            pm.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            // RA is loaded with the return address before each call, as a jal would do; the result
            // comes back in V0.
            c.RA = 0x80129EB4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            GetStateBasePointer(c, m);

            // prev, lhs and rhs hold operands from before each update so the tracker receives the
            // old values alongside the new one.
            uint prev, lhs, rhs, addr;

            // Section index of this rider -> table byte
            c.V1 = pm.ReadU8(c.S0 + 244);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            // S1 keeps the base across func_8012A004, which is assumed to preserve callee-saved
            // registers.
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            prev = c.V1;
            // Table bytes sit at a stride of 2; for byte 3 the read is at base + 6 + 21432.
            c.V1 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, prev);
            lhs = c.S1; rhs = c.V1;
            c.V1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 17, 3, c.V1, lhs, rhs);
            c.V0 = pm.ReadU8(c.V1 + 21432);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            prev = c.V0;
            c.V0 = c.V0 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, prev);
            // The byte is widened to a full word, so +12 holds 0..255.
            pm.WriteU32(c.S0 + 12, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 12, c.V0);

            // Entry = base + index * 84; copy word at +76 to S0+20
            c.V1 = pm.ReadU32(c.S0 + 12);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 12, c.V1);
            prev = c.V1;
            // The shift-add chain computes index * 84: ((i*4 + i)*4 + i)*4. For i = 2: 8+2 = 10,
            // 40+2 = 42, 42*4 = 168, then +76 reads base+244.
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.S1; rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, lhs, rhs);
            addr = c.V0 + 76;
            c.V0 = pm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            pm.WriteU32(c.S0 + 20, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 20, c.V0);

            // Same entry; copy word at +80 to S0+16
            c.V1 = pm.ReadU32(c.S0 + 12);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 12, c.V1);
            prev = c.V1;
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.S1; rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, lhs, rhs);
            // +80 is the word right after +76 in the same 84-byte entry.
            addr = c.V0 + 80;
            c.V0 = pm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            pm.WriteU32(c.S0 + 16, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 16, c.V0);

            // ReadU8 zero-extends the argument byte into A0.
            c.A0 = pm.ReadU8(c.S0 + 2);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            c.RA = 0x80129F38u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8012A004(c, m);

            // Reset progress counters
            c.V1 = pm.ReadU32(c.S0 + 60);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 60, c.V1);
            // 76 is built with ori from register 0, so the tracker records it as a constant.
            c.V0 = 76u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 76, c.V0, 0u);
            pm.WriteU32(c.S0 + 140, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 140, 0u);
            pm.WriteU32(c.S0 + 144, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 144, 0u);
            pm.WriteU32(c.S0 + 148, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 148, c.V0);
            pm.WriteU32(c.S0 + 116, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 116, 0u);
            pm.WriteU32(c.S0 + 120, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 120, 0u);
            pm.WriteU32(c.S0 + 124, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 124, 0u);
            pm.WriteU32(c.S0 + 40, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 40, 0u);
            pm.WriteU32(c.S0 + 128, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 128, 0u);
            pm.WriteU32(c.S0 + 132, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 132, 0u);
            pm.WriteU32(c.S0 + 136, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 136, 0u);
            pm.WriteU32(c.S0 + 104, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 104, 0u);
            pm.WriteU32(c.S0 + 108, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 108, 0u);
            pm.WriteU32(c.S0 + 112, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 112, 0u);
            pm.WriteU16(c.V1 + 160, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V1 + 160, 0u);
            // +60 is reloaded, but no store above touches it, so it yields the same pointer.
            c.V0 = pm.ReadU32(c.S0 + 60);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 60, c.V0);
            pm.WriteU16(c.V0 + 162, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 162, 0u);

            // Heading vector from the entry selected by S0+20
            c.V1 = pm.ReadU32(c.S0 + 20);
            // This lookup indexes by the word copied into +20 from the first entry, not by the
            // index at +12, with the same 84-byte stride.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
            prev = c.V1;
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.S1; rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, lhs, rhs);
            addr = c.V0 + 86;
            // ReadU16 zero-extends; the shifts below turn it into a signed value the way lh would.
            c.A0 = pm.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);

            c.V1 = pm.ReadU32(c.S0 + 20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 20, c.V1);
            prev = c.V1;
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            lhs = c.S1; rhs = c.V0;
            // S1 now holds the entry address itself; the table base is no longer needed and S1 is
            // restored from the stack on exit.
            c.S1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 2, c.S1, lhs, rhs);
            addr = c.S1 + 88;
            c.A1 = pm.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);

            // Sign-extend both halfwords
            prev = c.A0;
            // Shifting left 16 then arithmetic right 16 sign-extends: 0xFFF0 becomes 0xFFF00000
            // and then 0xFFFFFFF0, which is -16.
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, prev);
            prev = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, prev);
            prev = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
            prev = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
            c.RA = 0x80129FE0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // ratan2 takes A0 and A1 and returns its result in V0.
            ratan2(c, m);

            // The pointer is reloaded after the call because V1 is caller-saved and may have been
            // overwritten.
            c.V1 = pm.ReadU32(c.S0 + 60);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S0 + 60, c.V1);
            // The cast keeps only the low 16 bits of V0.
            pm.WriteU16(c.V1 + 164, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164, c.V0);

            // Saved registers are reloaded before SP is raised, since their slots are addressed
            // from the current SP.
            c.RA = pm.ReadU32(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24, c.RA);
            c.S1 = pm.ReadU32(c.SP + 20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
            c.S0 = pm.ReadU32(c.SP + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
            c.SP = c.SP + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
            return;
        }
    }
}
