/*
 * Runs one guest routine that takes its inputs in registers A0, A1 and A2 and writes to memory
 * found through a table of pointers near guest address 0x8016D984. It stores A1's low half into a
 * structure and runs two 240-pass wait loops. It then sets bits 0x30 in another halfword of that
 * structure and runs two more wait loops. Last, it rewrites one word through a pointer, stores A0,
 * a word built from A2, a flag of 1 and the constant 0x01000200. State lives in the CpuContext
 * registers, guest memory and an 8-byte stack frame holding a loop counter and a scratch product.
 * When Pgxp.CpuTracking is on, each register and memory step is also reported to PgxpCpu with
 * guest register numbers, so that shadow state follows the same order.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Uses A0 (kept in A3 and stored near the end), A1 (low 16 bits stored at offset 0x1A6 of
        /// the structure) and A2 (shifted into the upper half of a stored word).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800ED538(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the IMemory passed in is not a PSMemory,
            // because the routine needs its typed 16- and 32-bit accessors.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800ED538u);
            // V0 becomes the word at 0x8016D984 (0x80170000 - 0x267C), the structure base used for
            // offsets 0x1A6 here and 0x1AA later.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                uint vaddr = c.V0 - 0x267Cu;
                c.V0 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
            }
            uint t6 = c.SP;
            // Opens an 8-byte frame: [SP] is the loop counter and [SP+4] the running product. The
            // frame is released at the end, so both adjustments must stay paired.
            c.SP = c.SP - 8;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -8, c.SP, t6); }
            // Only the low 16 bits of A1 are kept; for example A1 = 0x12345678 stores 0x5678 at
            // base+0x1A6.
            mem.WriteU16(c.V0 + 0x1A6, (ushort)(c.A1 & 0xFFFF));
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(5, c.V0 + 0x1A6, c.A1); }
            // off830 is the zero-register operand handed to the Pgxp trace, since V0 is formed as
            // 0 | 13.
            uint off830 = 0u;
            c.V0 = 13;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 13, c.V0, off830); }
            // Each wait loop starts with product 13 at [SP+4] and counter 0 at [SP].
            mem.WriteU32(c.SP + 0x4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
            mem.WriteU32(c.SP, 0x0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP, 0); }
            {
                uint vaddr = c.SP;
                c.V0 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
            }
            uint t7 = c.V0;
            // Signed compare against 240; the counter was just set to 0, so this entry test passes
            // and the do-while body runs.
            c.V0 = ((int)c.V0 < 0xF0) ? 1u : 0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, 240, c.V0, t7); }
            // A0 is copied to A3 because A0 is reused for a table pointer further down, and the
            // caller's value is stored from A3 at the end.
            c.A3 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 4, c.A3); }
            if (c.V0 != 0u)
            {
                do
                {
                    ExecutionTrace.Block(0x800ED568u);
                    // Polling on every pass lets pending interrupts be serviced while the loop
                    // spins.
                    Interrupts.Poll(c, m);
                    {
                        uint vaddr = c.SP + 0x4;
                        c.V1 = mem.ReadU32(vaddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vaddr, c.V1); }
                    }
                    uint t8 = c.V1;
                    // (v << 1) + v triples the product, wrapping modulo 2^32: 13, 39, 117, 351 and
                    // so on over 240 passes.
                    c.V0 = c.V1 << 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t8); }
                    uint t9 = c.V0;
                    uint t0 = c.V1;
                    c.V0 = t9 + t0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t9, t0); }
                    mem.WriteU32(c.SP + 0x4, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
                    {
                        uint vaddr = c.SP;
                        c.V0 = mem.ReadU32(vaddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                    }
                    uint t1 = c.V0;
                    // The counter is kept in memory, incremented and read back for the test. It
                    // runs 0 to 239, so the loop exits after exactly 240 passes.
                    c.V0 = c.V0 + 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 1, c.V0, t1); }
                    mem.WriteU32(c.SP, c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP, c.V0); }
                    {
                        uint vaddr = c.SP;
                        c.V0 = mem.ReadU32(vaddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                    }
                    {
                        uint vaddr = c.SP;
                        c.V0 = mem.ReadU32(vaddr);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                    }
                    uint t2 = c.V0;
                    c.V0 = ((int)c.V0 < 0xF0) ? 1u : 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, 240, c.V0, t2); }
                } while (c.V0 != 0u);
            }
            // The second loop resets the same two slots and tests at the top rather than the
            // bottom. Because the counter starts at 0, it still makes 240 passes.
            uint off836 = 0u;
            c.V0 = 13;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 13, c.V0, off836); }
            mem.WriteU32(c.SP + 0x4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
            mem.WriteU32(c.SP, 0x0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP, 0); }
            while (true)
            {
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
                uint ta4 = c.V0;
                c.V0 = ((int)c.V0 < 0xF0) ? 1u : 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, 240, c.V0, ta4); }
                // Exit once the counter reaches 240 or more.
                if (c.V0 == 0u) break;
                ExecutionTrace.Block(0x800ED5BCu);
                Interrupts.Poll(c, m);
                {
                    uint vaddr = c.SP + 0x4;
                    c.V1 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vaddr, c.V1); }
                }
                uint t4 = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t4); }
                uint t5 = c.V0;
                uint t3 = c.V1;
                c.V0 = t5 + t3;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t5, t3); }
                mem.WriteU32(c.SP + 0x4, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
                uint ta1 = c.V0;
                c.V0 = c.V0 + 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 1, c.V0, ta1); }
                mem.WriteU32(c.SP, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP, c.V0); }
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
            }
            // The structure pointer is loaded again from 0x8016D984 because V0 was reused by the
            // loops.
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            {
                uint vaddr = c.V1 - 0x267Cu;
                c.V1 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vaddr, c.V1); }
            }
            {
                uint vaddr = c.V1 + 0x1AA;
                c.V0 = mem.ReadU16(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, vaddr, c.V0); }
            }
            uint ta9 = c.V0;
            // Sets bits 4 and 5 while keeping the rest; for example 0x0001 becomes 0x0031, and
            // only the low 16 bits are written back to base+0x1AA.
            c.V0 = c.V0 | 0x30u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 48, c.V0, ta9); }
            mem.WriteU16(c.V1 + 0x1AA, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 0x1AA, c.V0); }
            // Only this third loop sets up its slots before it starts; the fourth loop's starting
            // product comes from inside this loop's exit test.
            uint off884 = 0u;
            c.V0 = 13;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 13, c.V0, off884); }
            mem.WriteU32(c.SP + 0x4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
            mem.WriteU32(c.SP, 0x0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP, 0); }
            while (true)
            {
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
                uint tg = c.V0;
                c.V0 = ((int)c.V0 < 0xF0) ? 1u : 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, 240, c.V0, tg); }
                bool again = c.V0 != 0u;
                uint off8A4 = 0u;
                c.V0 = 13;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 13, c.V0, off8A4); }
                if (!again) break;
                ExecutionTrace.Block(0x800ED62Cu);
                Interrupts.Poll(c, m);
                {
                    uint vaddr = c.SP + 0x4;
                    c.V1 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vaddr, c.V1); }
                }
                uint tc = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, tc); }
                uint td = c.V0;
                uint te = c.V1;
                c.V0 = td + te;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, td, te); }
                mem.WriteU32(c.SP + 0x4, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
                uint tf = c.V0;
                c.V0 = c.V0 + 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 1, c.V0, tf); }
                mem.WriteU32(c.SP, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP, c.V0); }
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
            }
            // V0 still holds 13 from the third loop's final test, so the fourth loop starts from
            // the same 13 and 0 as the others.
            mem.WriteU32(c.SP + 0x4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
            mem.WriteU32(c.SP, 0x0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP, 0); }
            while (true)
            {
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
                uint tv = c.V0;
                c.V0 = ((int)c.V0 < 0xF0) ? 1u : 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 2, 240, c.V0, tv); }
                // V1 = 0xF0FF0000 is set before the break. The body overwrites V1, so only the
                // value from the exiting test reaches the mask built below.
                bool repeat = c.V0 != 0u;
                c.V1 = 0xF0FF0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                if (!repeat) break;
                ExecutionTrace.Block(0x800ED67Cu);
                Interrupts.Poll(c, m);
                {
                    uint vaddr = c.SP + 0x4;
                    c.V1 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vaddr, c.V1); }
                }
                uint tp = c.V1;
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, tp); }
                uint tq = c.V0;
                uint tr = c.V1;
                c.V0 = tq + tr;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, tq, tr); }
                mem.WriteU32(c.SP + 0x4, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x4, c.V0); }
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
                uint ts = c.V0;
                c.V0 = c.V0 + 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 1, c.V0, ts); }
                mem.WriteU32(c.SP, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP, c.V0); }
                {
                    uint vaddr = c.SP;
                    c.V0 = mem.ReadU32(vaddr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
                }
            }
            c.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            {
                // A0 becomes the pointer stored at 0x8016D998, whose target word is rewritten
                // below.
                uint vaddr = c.A0 - 0x2668u;
                c.A0 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, vaddr, c.A0); }
            }
            uint th = c.V1;
            // Completes the mask 0xF0FFFFFF, which clears bits 24 to 27 and keeps the rest.
            c.V1 = c.V1 | 0xFFFFu;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, 65535, c.V1, th); }
            {
                uint vaddr = c.A0;
                c.V0 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
            }
            // A1 starts as 0x01000000 and gets 0x200 added below, giving 0x01000200 for the final
            // store.
            c.A1 = 0x1000000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
            uint ti = c.V0;
            uint tj = c.V1;
            // Example: a target word of 0x0F0000FF is masked to 0x000000FF, then ORed with
            // 0x22000000 to give 0x220000FF.
            c.V0 = ti & tj;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, ti, tj); }
            c.V1 = 0x22000000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            uint tk = c.V0;
            uint tl = c.V1;
            c.V0 = tk | tl;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, tk, tl); }
            mem.WriteU32(c.A0, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0, c.V0); }
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            {
                // V0 becomes the pointer at 0x8016D988, which receives the caller's A0 kept in A3.
                uint vaddr = c.V0 - 0x2678u;
                c.V0 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, vaddr, c.V0); }
            }
            uint tm = c.A1;
            c.A1 = c.A1 | 0x200u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 5, 512, c.A1, tm); }
            mem.WriteU32(c.V0, c.A3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.V0, c.A3); }
            uint tw = c.A2;
            // A2 is moved into the upper half, and bits of A2 above 16 are lost. For example A2 =
            // 0x0040 becomes 0x00400000, then 0x00400010 after the OR below; it is stored through
            // the pointer at 0x8016D98C.
            c.V0 = c.A2 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 6, 16, c.V0, tw); }
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            {
                uint vaddr = c.V1 - 0x2674u;
                c.V1 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vaddr, c.V1); }
            }
            uint tn = c.V0;
            c.V0 = c.V0 | 0x10u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 16, c.V0, tn); }
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            {
                // V1 becomes the pointer at 0x8016D990, the target of the last store.
                uint vaddr = c.V1 - 0x2670u;
                c.V1 = mem.ReadU32(vaddr);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, vaddr, c.V1); }
            }
            uint off948 = 0u;
            c.V0 = 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, off948); }
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // Writes 1 straight to the fixed word at 0x8016D9D0 (0x80170000 - 0x2630), not through
            // the table. This happens before the 0x01000200 store, and the order of these stores
            // is kept as the routine runs it.
            mem.WriteU32(c.At - 0x2630u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.At - 0x2630u, c.V0); }
            // Last memory write: 0x01000200 to the address read from 0x8016D990.
            mem.WriteU32(c.V1, c.A1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.V1, c.A1); }
            uint to = c.SP;
            // Releases the 8-byte frame so the caller sees SP unchanged.
            c.SP = c.SP + 8;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 8, c.SP, to); }
        }
    }
}
