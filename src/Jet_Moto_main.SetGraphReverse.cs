/*
 * Four routines that swap single state bytes in a small block near 0x8016BBA0 on an emulated CPU
 * context and memory, and pass matching values to routines reached by address. SetGraphDebug
 * stores a level byte at 0x8016BBA2. SetGraphReverse and SetGraphQueue read that level first; when
 * it is 2 or more, they call the routine whose address is kept at 0x8016BB9C with a pointer and
 * their argument. Those two also read a table base from 0x8016BB98 and call its entries at offsets
 * 0x10, 0x28 and 0x34. func_800E7814 only returns the byte at 0x8016BBA0; each setter returns the
 * previous byte in V0, and most register and memory updates are mirrored into the Pgxp tracker
 * while Pgxp.CpuTracking is set.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Replaces the byte at 0x8016BBA3 with the low byte of A0 and returns the old byte in V0.
        /// After storing it, it sends the new state out: table entry +0x28 is called with A0 = 8,
        /// and its result, ORed with a flag chosen by the new byte, goes to entry +0x10. When the
        /// byte at 0x8016BBA0 equals 2, a second value, 0x20000504 or 0x20000501, also goes through
        /// entry +0x10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGraphReverse(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if the memory object is not a PSMemory; reads
            // and writes below go through ps, while dispatched calls still receive m.
            PSMemory ps = (PSMemory)m;
            // Records entry at this routine's address for execution tracing.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800e75e8);
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            // 0x80170000 - 0x445e = 0x8016BBA2, the level byte that SetGraphDebug writes; it is
            // loaded here and tested after the frame is built.
            c.V0 = ps.ReadU8(c.V0 - 0x445e);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            {
            uint gometa = c.SP;
            // Opens a 0x20-byte frame; RA, S2, S1 and S0 go to offsets 0x1C, 0x18, 0x14 and 0x10
            // and are reloaded from the same slots before returning, so the caller gets them back
            // unchanged.
            c.SP = c.SP - 0x20;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-0x20, c.SP, gometa);
            }
            ps.WriteU32(c.SP + 0x14, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
            ps.WriteU32(c.SP + 0x10, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            c.S0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
            {
            uint hometa = c.S0;
            // S0 now holds 0x8016BBA3, the byte this routine replaces, and keeps that address
            // across the calls below.
            c.S0 = c.S0 - 0x445d;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)-0x445d, c.S0, hometa);
            }
            ps.WriteU32(c.SP + 0x1c, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x1c, c.RA);
            ps.WriteU32(c.SP + 0x18, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
            // S2 keeps the old byte so it can be returned in V0 after every call has run.
            c.S2 = ps.ReadU8(c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(18);
            {
            uint iometa = c.V0;
            // Unsigned compare: levels 0 and 1 give 1 and skip the report; levels 2 through 255
            // give 0 and take the else branch.
            c.V0 = (uint)((c.V0 < (uint)((2))) ? 1 : 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, iometa);
            }
            // Both branches copy the argument into S1; only the else branch reports it.
            if (c.V0 != 0) {
            c.S1 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
            } else {
            c.S1 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);
            c.A0 = 0x800e0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            {
            uint jometa = c.A0;
            // A0 = 0x800DE58C and A1 = the argument are passed to the routine whose address is
            // read from 0x8016BB9C (0x80170000 - 0x4464).
            c.A0 = c.A0 - 0x1a74;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)-0x1a74, c.A0, jometa);
            }
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint kometa = c.V0 - 0x4464;
            c.V0 = ps.ReadU32(kometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, kometa, c.V0);
            }
            c.A1 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 17, c.A1);
            // RA gets the address that follows this call site, matching what a jump-and-link would
            // leave for the called routine.
            c.RA = 0x800e7638;
            Dispatcher.Call(c, m, c.V0);
            }
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint lometa = c.V0 - 0x4468;
            // 0x8016BB98 holds a table base; the words at +0x28 and +0x10 are used below as
            // routine addresses.
            c.V0 = ps.ReadU32(lometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, lometa, c.V0);
            }
            // Only the low byte of the argument is stored, and it is stored before the table call:
            // an argument of 0x105 stores 0x05.
            ps.WriteU8(c.S0, (byte)c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0, c.S1);
            {
            uint mometa = c.V0 + 0x28;
            c.V0 = ps.ReadU32(mometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, mometa, c.V0);
            }
            // Entry +0x28 is called with A0 = 8; its result in V0 becomes the base of the value
            // sent to entry +0x10.
            c.A0 = 8;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)8, c.A0, 0x0);
            c.RA = 0x800e7654;
            Dispatcher.Call(c, m, c.V0);
            // Rereads the byte just stored rather than testing S1, so the choice follows the
            // stored low byte.
            c.V1 = ps.ReadU8(c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
            // Zero picks result | 0x08000000; any other byte picks result | 0x08000080, so a
            // result of 0x1 with byte 1 gives 0x08000081.
            if (c.V1 == 0) {
            c.A0 = c.V0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
            c.V0 = 0x08000000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            } else {
            c.A0 = c.V0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
            c.V0 = 0x08000000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint rometa = c.V0;
            c.V0 = c.V0 | 0x80;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, (ushort)0x80, c.V0, rometa);
            }
            }
            {
            uint smetaa = c.A0;
            uint smetab = c.V0;
            c.A0 = smetaa | smetab;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(4, 4, 2, c.A0, smetaa, smetab);
            }
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint tometa = c.V0 - 0x4468;
            // V0 held the first call's result, so the table base is read again to fetch entry
            // +0x10, which receives the combined value in A0.
            c.V0 = ps.ReadU32(tometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tometa, c.V0);
            }
            {
            uint uometa = c.V0 + 0x10;
            c.V0 = ps.ReadU32(uometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, uometa, c.V0);
            }
            c.RA = 0x800e7694;
            Dispatcher.Call(c, m, c.V0);
            c.V1 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            // 0x8016BBA0 is the byte func_800E7814 returns; a second value is sent through entry
            // +0x10 only when it equals 2.
            c.V1 = ps.ReadU8(c.V1 - 0x4460);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
            c.V0 = 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0x0);
            if (c.V1 != c.V0) {
            // V0 gets the old byte on both paths; the equal path sets it again after its call,
            // which may leave another value in V0.
            c.V0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0);
            } else {
            c.V0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0);
            c.A0 = 0x20000000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint xometa = c.V0 - 0x445d;
            // Reads the stored byte at 0x8016BBA3 once more: zero sends 0x20000504, nonzero sends
            // 0x20000501.
            c.V0 = ps.ReadU8(xometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            }
            c.V1 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            {
            uint yometa = c.V1 - 0x4468;
            c.V1 = ps.ReadU32(yometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, yometa, c.V1);
            }
            if (c.V0 == 0) {
            uint zometa = c.A0;
            c.A0 = c.A0 | 0x504;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, (ushort)0x504, c.A0, zometa);
            } else {
            uint aaometa = c.A0;
            c.A0 = c.A0 | 0x504;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, (ushort)0x504, c.A0, aaometa);
            // The nonzero path first forms 0x20000504, then rebuilds A0 from 0x20000000 so only
            // the 0x501 low bits remain.
            c.A0 = 0x20000000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            uint bometa = c.A0;
            c.A0 = c.A0 | 0x501;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, (ushort)0x501, c.A0, bometa);
            }
            {
            uint cometa = c.V1 + 0x10;
            // V1 still holds the table base read from 0x8016BB98, so this fetches entry +0x10 for
            // the second send.
            c.V0 = ps.ReadU32(cometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, cometa, c.V0);
            }
            c.RA = 0x800e76dc;
            Dispatcher.Call(c, m, c.V0);
            c.V0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0);
            }
            {
            uint dometa = c.SP + 0x1c;
            // Registers are reloaded before SP is raised, so each reload still addresses this
            // frame.
            c.RA = ps.ReadU32(dometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, dometa, c.RA);
            }
            {
            uint eometa = c.SP + 0x18;
            c.S2 = ps.ReadU32(eometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, eometa, c.S2);
            }
            {
            uint fometa = c.SP + 0x14;
            c.S1 = ps.ReadU32(fometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, fometa, c.S1);
            }
            {
            uint gometa = c.SP + 0x10;
            c.S0 = ps.ReadU32(gometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, gometa, c.S0);
            }
            {
            uint hometa = c.SP;
            c.SP = c.SP + 0x20;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)0x20, c.SP, hometa);
            }
            // V0 carries the byte that was at 0x8016BBA3 on entry.
            return;
        }

        /// <summary>
        /// Replaces the level byte at 0x8016BBA2 with the low byte of A0 and returns the previous
        /// level in V0. A nonzero new level makes it report the state by calling the routine at
        /// 0x8016BB9C with A0 = 0x800DE5A4 and, in A1 to A3, the bytes at 0x8016BBA2, 0x8016BBA0
        /// and 0x8016BBA3. A zero level skips the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGraphDebug(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800e76fc);
            {
            uint iometa = c.SP;
            // A 0x18-byte frame is enough here: only RA at 0x14 and S0 at 0x10 are saved, since S0
            // is the only saved register this routine uses.
            c.SP = c.SP - 0x18;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-0x18, c.SP, iometa);
            }
            c.V1 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            {
            uint jometa = c.V1;
            c.V1 = c.V1 - 0x445e;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)-0x445e, c.V1, jometa);
            }
            ps.WriteU32(c.SP + 0x14, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x14, c.RA);
            ps.WriteU32(c.SP + 0x10, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            // The old level is read before the store and kept in S0 for the return value.
            c.S0 = ps.ReadU8(c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(16);
            ps.WriteU8(c.V1, (byte)c.A0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V1, c.A0);
            {
            uint kometa = c.A0;
            // Masking matches the byte just stored, so an argument of 0x100 stores 0, counts as
            // zero and makes no report.
            c.A0 = c.A0 & 0xff;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 4, (ushort)0xff, c.A0, kometa);
            }
            if (c.A0 == 0) {
            c.V0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
            } else {
            c.V0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint mometa = c.V0 - 0x4464;
            c.V0 = ps.ReadU32(mometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, mometa, c.V0);
            }
            // A1 rereads the byte just written, so it equals the masked argument.
            c.A1 = ps.ReadU8(c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
            c.A2 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(6, c.A2);
            {
            uint nometa = c.A2 - 0x4460;
            c.A2 = ps.ReadU8(nometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(6);
            }
            c.A3 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
            {
            uint oometa = c.A3 - 0x445d;
            c.A3 = ps.ReadU8(oometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(7);
            }
            c.A0 = 0x800e0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            {
            uint pometa = c.A0;
            c.A0 = c.A0 - 0x1a5c;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)-0x1a5c, c.A0, pometa);
            }
            // RA gets the address after this call site before control passes to the reporting
            // routine.
            c.RA = 0x800e7750;
            Dispatcher.Call(c, m, c.V0);
            // The old level is copied to V0 after the call, since the call may leave another value
            // there.
            c.V0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 16, c.V0);
            }
            {
            uint qometa = c.SP + 0x14;
            // RA and S0 are reloaded from the frame before SP is raised by 0x18.
            c.RA = ps.ReadU32(qometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, qometa, c.RA);
            }
            {
            uint rometa = c.SP + 0x10;
            c.S0 = ps.ReadU32(rometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, rometa, c.S0);
            }
            {
            uint sometaa = c.SP;
            c.SP = c.SP + 0x18;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)0x18, c.SP, sometaa);
            }
            return;
        }

        /// <summary>
        /// Replaces the byte at 0x8016BBA1 with the low byte of A0 and returns the old byte in V0.
        /// Like SetGraphReverse, it reports the argument when the level at 0x8016BBA2 is 2 or more,
        /// here with A0 = 0x800DE5D0. Further work runs only when the argument differs from the
        /// stored byte: table entry +0x34 is called with A0 = 1, the byte is stored, and
        /// DMACallback is called with A0 = 2 and A1 = 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGraphQueue(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800e7768);
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            c.V0 = ps.ReadU8(c.V0 - 0x445e);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            {
            uint wometa = c.SP;
            c.SP = c.SP - 0x20;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-0x20, c.SP, wometa);
            }
            ps.WriteU32(c.SP + 0x10, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            ps.WriteU32(c.SP + 0x14, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
            c.S1 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(17, c.S1);
            {
            uint xometa = c.S1;
            // S1 = 0x80170000 - 0x445f = 0x8016BBA1, kept across the calls below.
            c.S1 = c.S1 - 0x445f;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)-0x445f, c.S1, xometa);
            }
            ps.WriteU32(c.SP + 0x1c, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x1c, c.RA);
            ps.WriteU32(c.SP + 0x18, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
            // S2 keeps the old byte for the return value.
            c.S2 = ps.ReadU8(c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(18);
            {
            uint yometa = c.V0;
            c.V0 = (uint)((c.V0 < (uint)((2))) ? 1 : 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, yometa);
            }
            // Same unsigned level check as in SetGraphReverse: levels 0 and 1 skip the report.
            if (c.V0 != 0) {
            c.S0 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            } else {
            c.S0 = c.A0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
            c.A0 = 0x800e0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            {
            uint zometa = c.A0;
            c.A0 = c.A0 - 0x1a30;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)-0x1a30, c.A0, zometa);
            }
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint aaometa = c.V0 - 0x4464;
            c.V0 = ps.ReadU32(aaometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, aaometa, c.V0);
            }
            c.A1 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x800e77b8;
            Dispatcher.Call(c, m, c.V0);
            }
            // The byte is read after the optional report. The full 32-bit argument is compared
            // against a zero-extended byte, so an argument above 0xFF never matches: 0x101 against
            // a stored 1 still runs the update and stores 0x01.
            c.V0 = ps.ReadU8(c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            // On a match, nothing is written and no call is made; V0 just gets the old byte.
            if (c.S0 == c.V0) {
            c.V0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0);
            } else {
            c.V0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0);
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            {
            uint cometa = c.V0 - 0x4468;
            c.V0 = ps.ReadU32(cometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, cometa, c.V0);
            }
            {
            uint dometa = c.V0 + 0x34;
            // Table entry +0x34 (base at 0x8016BB98) is called with A0 = 1 while the old byte is
            // still in memory.
            c.V0 = ps.ReadU32(dometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, dometa, c.V0);
            }
            c.A0 = 0 | 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)1, c.A0, 0x0);
            c.RA = 0x800e77e4;
            Dispatcher.Call(c, m, c.V0);
            c.A0 = 0 | 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)2, c.A0, 0x0);
            c.A1 = (uint)(0x0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
            // The new byte is stored after the +0x34 call and before DMACallback, so DMACallback
            // runs with the new value in place.
            ps.WriteU8(c.S1, (byte)c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S1, c.S0);
            c.RA = 0x800e77f4;
            // DMACallback is a direct call rather than a dispatch, and RA is also passed to the
            // Pgxp tracker as a constant.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            DMACallback(c, m);
            // The return value is set after DMACallback, which may have used V0.
            c.V0 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 18, c.V0);
            }
            {
            uint eometa = c.SP + 0x1c;
            // The saved registers come back from the same offsets they were stored at, with SP
            // raised last.
            c.RA = ps.ReadU32(eometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, eometa, c.RA);
            }
            {
            uint fometa = c.SP + 0x18;
            c.S2 = ps.ReadU32(fometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, fometa, c.S2);
            }
            {
            uint gometa = c.SP + 0x14;
            c.S1 = ps.ReadU32(gometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, gometa, c.S1);
            }
            {
            uint hometa = c.SP + 0x10;
            c.S0 = ps.ReadU32(hometa);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, hometa, c.S0);
            }
            {
            uint iometa = c.SP;
            c.SP = c.SP + 0x20;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)0x20, c.SP, iometa);
            }
            return;
        }

        /// <summary>
        /// Returns in V0 the zero-extended byte at 0x8016BBA0, the byte SetGraphReverse compares
        /// with 2 and SetGraphDebug passes in A2. It builds no frame and saves no registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E7814(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800e7814);
            c.V0 = 0x80170000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            c.V0 = ps.ReadU8(c.V0 - 0x4460);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
            return;
        }
    }
}
