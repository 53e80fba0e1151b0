/*
 * Claims the next of eight 48-byte slot records starting at 0x8016BCC0, indexed by the word
 * counter at 0x8016BE40, and fills it with a draw-mode block, an optional tile set-up, the four
 * register arguments and a run of 16-byte sprite entries taken from a shared pool of 1024. The
 * pool's next free index is the word at 0x8016C848; it is reset to zero whenever the slot counter
 * is 0, and the requested entry count (the sixth argument) is clamped so the index written back is
 * at most 1024. The slot stores pointers into two parallel pool arrays at the current index:
 * 16-byte entries at 0x801CE5D8 and bytes at 0x801CE1D8. On success the slot counter goes up by
 * one, the pool index advances by the clamped count, and V0 returns the slot number used. When
 * eight slots are already taken it returns -1 and writes nothing outside its own stack frame.
 */
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Arguments follow the MIPS register convention. A0..A3 carry the first four values. The
        /// fifth and sixth are read from the caller's stack, which lies at sp+0x60 and sp+0x64 once
        /// the 80-byte frame exists. The result comes back in V0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800EA1A4(global::RecompOne.Runtime.Context.CpuContext c, global::RecompOne.Runtime.Memory.IMemory m) {
            // The cast throws InvalidCastException if the memory object is not a PSMemory; every
            // memory access below goes through this typed reference.
            var memory = (PSMemory)m;
            uint addr, prev;
            // Records entry into this routine for the runtime's execution trace; the loop further
            // down records its own block address.
            global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800EA1A4);
            // Builds 0x80170000 so the next load can reach the slot counter at 0x80170000-0x41C0 =
            // 0x8016BE40.
            c.V1 = 0x80170000u;
            // Each Pgxp line mirrors the preceding register or memory operation into the PGXP
            // tracking state, and only when CPU tracking is enabled; it never changes the emulated
            // registers.
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
            addr = c.V1 - 0x41C0u;
            // V1 now holds the slot counter N. The eight 48-byte records span 0x8016BCC0 + 8*48 =
            // 0x8016BE40, so they end exactly at this counter.
            c.V1 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1); }
            prev = c.SP;
            // Opens an 80-byte frame. Offsets 0x10..0x1F hold an outgoing argument and a local
            // four-halfword block, and 0x28..0x48 hold the saved registers that the epilogue
            // restores.
            c.SP = c.SP - 80;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(0xFFB0)), c.SP, prev); }
            // S2 is saved before it is overwritten, because the caller expects callee-saved
            // registers unchanged on return.
            memory.WriteU32(c.SP + 0x0030, c.S2);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x0030, c.S2); }
            addr = c.SP + 0x0064;
            // sp+0x64 is the caller's sp+0x14, the sixth argument: the number of sprite entries
            // requested, kept in S2 and later clamped.
            c.S2 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, addr, c.S2); }
            memory.WriteU32(c.SP + 0x0040, c.S6);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 0x0040, c.S6); }
            addr = c.SP + 0x0060;
            // sp+0x60 is the caller's sp+0x10, the fifth argument. It is kept in S6 and decides
            // whether a tile is set up and whether semi-transparency is on.
            c.S6 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, addr, c.S6); }
            memory.WriteU32(c.SP + 0x0038, c.S4);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 0x0038, c.S4); }
            // The first four arguments are moved into callee-saved S4, S5, S3 and S7, because the
            // calls below reuse A0..A3. They are written into the record as halfwords after those
            // calls.
            c.S4 = c.A0;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 4, c.S4); }
            memory.WriteU32(c.SP + 0x003C, c.S5);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 0x003C, c.S5); }
            c.S5 = c.A1;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 5, c.S5); }
            memory.WriteU32(c.SP + 0x0034, c.S3);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 0x0034, c.S3); }
            c.S3 = c.A2;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 6, c.S3); }
            memory.WriteU32(c.SP + 0x0044, c.S7);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, c.SP + 0x0044, c.S7); }
            c.S7 = c.A3;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(23, 7, c.S7); }
            // RA must be saved because this routine makes several calls that overwrite it; the
            // epilogue reloads it from sp+0x48.
            memory.WriteU32(c.SP + 0x0048, c.RA);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x0048, c.RA); }
            memory.WriteU32(c.SP + 0x002C, c.S1);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x002C, c.S1); }
            prev = c.V1;
            // Signed test N < 8. Only then is a slot free; otherwise control goes to the final
            // else, which returns -1.
            c.V0 = (int)c.V1 < 8 ? 1u : 0;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, unchecked((short)(0x0008)), c.V0, prev); }
            if (c.V0 != 0) {
                // S0 is saved on both paths so that the shared epilogue can restore it
                // unconditionally.
                memory.WriteU32(c.SP + 0x0028, c.S0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x0028, c.S0); }
                // Both branches compute V0 = N*2. Only the N == 0 branch also resets the pool.
                if (c.V1 != 0) {
                    prev = c.V1;
                    c.V0 = c.V1 << 1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, prev); }
                } else {
                    prev = c.V1;
                    c.V0 = c.V1 << 1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, prev); }
                    // With N == 0 this is the first slot, so the pool index word at
                    // 0x80170000-0x37B8 = 0x8016C848 is zeroed before it is read below.
                    c.At = 0x80170000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                    memory.WriteU32(c.At - 0x37B8u, 0);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 0x37B8u, 0u); }
                }
                prev = c.V0;
                // V0 = N*3, and shifting by 4 gives A0 = N*48, the byte offset of slot N. For
                // example, N = 3 gives 144 (0x90).
                c.V0 = c.V0 + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1); }
                prev = c.V0;
                c.A0 = c.V0 << 4;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 2, 4, c.A0, prev); }
                c.V1 = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
                addr = c.V1 - 0x37B8u;
                // V1 = pool index T, which is zero if it was just reset above.
                c.V1 = memory.ReadU32(addr);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1); }
                prev = c.S3;
                // V0 = 1 only when the third argument is zero (unsigned S3 < 1).
                c.V0 = c.S3 < 1 ? 1u : 0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 19, unchecked((ushort)(0x0001)), c.V0, prev); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                prev = c.At;
                c.At = c.At - 0x4314u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)(0xBCEC)), c.At, prev); }
                prev = c.At;
                c.At = c.At + c.A0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, prev, c.A0); }
                // Stores that flag at 0x8016BCEC + N*48, which is offset 0x2C of the slot record
                // based at 0x8016BCC0.
                memory.WriteU32(c.At, c.V0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At, c.V0); }
                prev = c.S2;
                // Requested count plus current pool index, tested signed against 1025 to see
                // whether the request fits in the 1024-entry pool.
                c.V0 = c.S2 + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 18, 3, c.V0, prev, c.V1); }
                prev = c.V0;
                c.V0 = (int)c.V0 < 1025 ? 1u : 0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, unchecked((short)(0x0401)), c.V0, prev); }
                if (c.V0 != 0) {
                    // A1 = 0 becomes the second argument of SetDrawMode on both branches.
                    c.A1 = 0x00000000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1); }
                } else {
                    c.A1 = 0x00000000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1); }
                    prev = 0u;
                    c.V0 = 0x00000400u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0400)), c.V0, prev); }
                    // Clamps the count to what is left, S2 = 1024 - T. Example: T = 1000 and a
                    // request of 40 gives 1040, which fails the test, so S2 = 24 and T ends at
                    // 1024. If T were already above 1024, S2 would go negative and no entries
                    // would be set up.
                    c.S2 = c.V0 - c.V1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(18, 2, 3, c.S2, c.V0, c.V1); }
                }
                c.S1 = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(17, c.S1); }
                prev = c.S1;
                // S1 = 0x8016BCD0, offset 0x10 of slot 0. Adding N*48 gives the draw-mode block of
                // slot N, which is passed as A0.
                c.S1 = c.S1 - 0x4330u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, unchecked((short)(0xBCD0)), c.S1, prev); }
                prev = c.A0;
                c.A0 = c.A0 + c.S1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 17, c.A0, prev, c.S1); }
                // Builds the local four-halfword block at sp+0x18 as 0, 0, 0x100, 0x100. The zero
                // halfwords are written a few lines below.
                c.V0 = 0x00000100u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0100)), c.V0, 0u); }
                memory.WriteU16(c.SP + 0x001C, (ushort)c.V0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.SP + 0x001C, c.V0); }
                memory.WriteU16(c.SP + 0x001E, (ushort)c.V0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.SP + 0x001E, c.V0); }
                prev = c.SP;
                c.V0 = c.SP + 0x0018;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 29, unchecked((short)(0x0018)), c.V0, prev); }
                c.A3 = 0x801D0000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3); }
                addr = c.A3 + 0x25D8u;
                // The fourth argument, A3, is the halfword read from 0x801D25D8.
                c.A3 = memory.ReadU16(addr);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(7, addr, c.A3); }
                // The third argument, A2, is zero.
                c.A2 = 0x00000000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2); }
                memory.WriteU16(c.SP + 0x0018, 0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.SP + 0x0018, 0); }
                memory.WriteU16(c.SP + 0x001A, 0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.SP + 0x001A, 0); }
                // Stores the address of the local block sp+0x18 in the fifth-argument slot
                // sp+0x10, which is how a fifth value is passed under this convention.
                memory.WriteU32(c.SP + 0x0010, c.V0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 0x0010, c.V0); }
                // RA is loaded with the address the original call would have returned to before
                // each direct call, so the callee sees the same link value.
                c.RA = 0x800EA280u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                // SetDrawMode gets the slot's block at offset 0x10, the zeros in A1 and A2, the
                // halfword from 0x801D25D8 and the pointer to the local block.
                SetDrawMode(c, m);
                // A zero fifth argument skips the tile set-up entirely. Only S0 is set, and it is
                // replaced before its next use.
                if (c.S6 == 0) {
                    prev = c.S1;
                    c.S0 = c.S1 - 16;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 17, unchecked((short)(0xFFF0)), c.S0, prev); }
                } else {
                    prev = c.S1;
                    // S0 = 0x8016BCC0, the base of the slot records. Each call below gets S0 +
                    // N*48, the start of slot N.
                    c.S0 = c.S1 - 16;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 17, unchecked((short)(0xFFF0)), c.S0, prev); }
                    c.V0 = 0x80170000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
                    // N is read again from memory rather than kept in a register, because V0 and
                    // V1 are not preserved across the call just made.
                    addr = c.V0 - 0x41C0u;
                    c.V0 = memory.ReadU32(addr);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0); }
                    prev = c.V0;
                    c.A0 = c.V0 << 1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 2, 1, c.A0, prev); }
                    prev = c.A0;
                    c.A0 = c.A0 + c.V0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, prev, c.V0); }
                    prev = c.A0;
                    c.A0 = c.A0 << 4;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 4, c.A0, prev); }
                    prev = c.A0;
                    c.A0 = c.A0 + c.S0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 16, c.A0, prev, c.S0); }
                    c.RA = 0x800EA2A8u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                    // SetTile is given the start of slot N.
                    SetTile(c, m);
                    c.V1 = 0x80170000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
                    addr = c.V1 - 0x41C0u;
                    c.V1 = memory.ReadU32(addr);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1); }
                    prev = c.V1;
                    c.V0 = c.V1 << 1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, prev); }
                    prev = c.V0;
                    c.V0 = c.V0 + c.V1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1); }
                    prev = c.V0;
                    c.V0 = c.V0 << 4;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 4, c.V0, prev); }
                    prev = c.V0;
                    c.V0 = c.V0 + c.S0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 16, c.V0, prev, c.S0); }
                    // Zeroes the bytes at offsets 4, 5 and 6 of slot N. The slot address is
                    // recomputed from memory each time, as V0 and V1 do not survive the earlier
                    // call.
                    memory.WriteU8(c.V0 + 0x0004, 0);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0 + 0x0004, 0u); }
                    c.V1 = 0x80170000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
                    addr = c.V1 - 0x41C0u;
                    c.V1 = memory.ReadU32(addr);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1); }
                    prev = c.V1;
                    c.V0 = c.V1 << 1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, prev); }
                    prev = c.V0;
                    c.V0 = c.V0 + c.V1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1); }
                    prev = c.V0;
                    c.V0 = c.V0 << 4;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 4, c.V0, prev); }
                    prev = c.V0;
                    c.V0 = c.V0 + c.S0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 16, c.V0, prev, c.S0); }
                    memory.WriteU8(c.V0 + 0x0005, 0);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0 + 0x0005, 0u); }
                    c.V1 = 0x80170000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
                    addr = c.V1 - 0x41C0u;
                    c.V1 = memory.ReadU32(addr);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1); }
                    prev = c.S6;
                    // XOR with 2 and the "< 1" test below set A1 to 1 only when the fifth argument
                    // is exactly 2. Any other non-zero value passes 0.
                    c.A1 = c.S6 ^ 0x00000002u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 22, unchecked((ushort)(0x0002)), c.A1, prev); }
                    prev = c.V1;
                    c.V0 = c.V1 << 1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, prev); }
                    prev = c.V0;
                    c.V0 = c.V0 + c.V1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1); }
                    prev = c.V0;
                    c.V0 = c.V0 << 4;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 4, c.V0, prev); }
                    prev = c.V0;
                    c.V0 = c.V0 + c.S0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 16, c.V0, prev, c.S0); }
                    memory.WriteU8(c.V0 + 0x0006, 0);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0 + 0x0006, 0u); }
                    c.V0 = 0x80170000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
                    addr = c.V0 - 0x41C0u;
                    c.V0 = memory.ReadU32(addr);
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0); }
                    prev = c.A1;
                    c.A1 = c.A1 < 1 ? 1u : 0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(5, 5, unchecked((ushort)(0x0001)), c.A1, prev); }
                    prev = c.V0;
                    c.A0 = c.V0 << 1;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 2, 1, c.A0, prev); }
                    prev = c.A0;
                    c.A0 = c.A0 + c.V0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, prev, c.V0); }
                    prev = c.A0;
                    c.A0 = c.A0 << 4;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 4, c.A0, prev); }
                    prev = c.A0;
                    c.A0 = c.A0 + c.S0;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 16, c.A0, prev, c.S0); }
                    c.RA = 0x800EA328u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                    // SetSemiTrans is given the start of slot N and that 0/1 flag.
                    SetSemiTrans(c, m);
                }
                c.A0 = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0); }
                addr = c.A0 - 0x41C0u;
                // Reloads N after the calls and recomputes N*48 in V1 for the remaining record
                // fields.
                c.A0 = memory.ReadU32(addr);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, addr, c.A0); }
                prev = c.S1;
                c.V0 = c.S1 - 16;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 17, unchecked((short)(0xFFF0)), c.V0, prev); }
                prev = c.A0;
                c.V1 = c.A0 << 1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 4, 1, c.V1, prev); }
                prev = c.V1;
                c.V1 = c.V1 + c.A0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 4, c.V1, prev, c.A0); }
                prev = c.V1;
                c.V1 = c.V1 << 4;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 4, c.V1, prev); }
                c.A0 = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0); }
                addr = c.A0 - 0x37B8u;
                // A0 = pool index T, already clamped or reset above; it locates this slot's share
                // of both pool arrays.
                c.A0 = memory.ReadU32(addr);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, addr, c.A0); }
                prev = c.V0;
                c.V0 = c.V1 + c.V0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 3, 2, c.V0, c.V1, prev); }
                // The first four arguments are stored as halfwords at offsets 8, 0xA, 0xC and 0xE
                // of slot N. These writes happen whether or not the tile was set up.
                memory.WriteU16(c.V0 + 0x0008, (ushort)c.S4);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(20, c.V0 + 0x0008, c.S4); }
                memory.WriteU16(c.V0 + 0x000A, (ushort)c.S5);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(21, c.V0 + 0x000A, c.S5); }
                memory.WriteU16(c.V0 + 0x000C, (ushort)c.S3);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(19, c.V0 + 0x000C, c.S3); }
                memory.WriteU16(c.V0 + 0x000E, (ushort)c.S7);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(23, c.V0 + 0x000E, c.S7); }
                c.V0 = 0x801D0000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
                prev = c.V0;
                // V0 = 0x801CE1D8, the base of the byte-per-entry pool array.
                c.V0 = c.V0 - 0x1E28u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)(0xE1D8)), c.V0, prev); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                prev = c.At;
                c.At = c.At - 0x4324u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)(0xBCDC)), c.At, prev); }
                prev = c.At;
                c.At = c.At + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1); }
                // Offset 0x1C of slot N receives the clamped entry count S2.
                memory.WriteU32(c.At, c.S2);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.At, c.S2); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                prev = c.At;
                c.At = c.At - 0x4318u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)(0xBCE8)), c.At, prev); }
                prev = c.At;
                c.At = c.At + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1); }
                // Offset 0x28 of slot N is zeroed.
                memory.WriteU32(c.At, 0x00000000u);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At, 0u); }
                prev = c.V0;
                // V0 = 0x801CE1D8 + T, which is stored at offset 0x24 of slot N. The byte array is
                // indexed without scaling.
                c.V0 = c.A0 + c.V0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 4, 2, c.V0, c.A0, prev); }
                prev = c.A0;
                // A0 = T*16, the byte offset of entry T in the 16-byte pool array.
                c.A0 = c.A0 << 4;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 4, c.A0, prev); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                prev = c.At;
                c.At = c.At - 0x431Cu;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)(0xBCE4)), c.At, prev); }
                prev = c.At;
                c.At = c.At + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1); }
                memory.WriteU32(c.At, c.V0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At, c.V0); }
                c.V0 = 0x801D0000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
                prev = c.V0;
                // V0 = 0x801CE5D8. That array holds 1024 entries of 16 bytes and ends at
                // 0x801CE5D8 + 0x4000 = 0x801D25D8.
                c.V0 = c.V0 - 0x1A28u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)(0xE5D8)), c.V0, prev); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                prev = c.At;
                c.At = c.At - 0x431Cu;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)(0xBCE4)), c.At, prev); }
                prev = c.At;
                c.At = c.At + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1); }
                // Reads back the byte pointer just stored at offset 0x24, so A1 = 0x801CE1D8 + T.
                c.A1 = memory.ReadU32(c.At);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, c.At, c.A1); }
                prev = c.A0;
                c.A0 = c.A0 + c.V0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, prev, c.V0); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                prev = c.At;
                c.At = c.At - 0x4320u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)(0xBCE0)), c.At, prev); }
                prev = c.At;
                c.At = c.At + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1); }
                // Offset 0x20 of slot N receives 0x801CE5D8 + T*16. Example: T = 1000 gives
                // 0x801CE5D8 + 0x3E80 = 0x801D2458.
                memory.WriteU32(c.At, c.A0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.At, c.A0); }
                // Zeroes only the single byte at the pool's current index, not one per entry
                // claimed.
                memory.WriteU8(c.A1, 0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A1, 0u); }
                c.V1 = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
                addr = c.V1 - 0x41C0u;
                c.V1 = memory.ReadU32(addr);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1); }
                prev = c.V1;
                c.V0 = c.V1 << 1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, prev); }
                prev = c.V0;
                c.V0 = c.V0 + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1); }
                prev = c.V0;
                c.V0 = c.V0 << 4;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 4, c.V0, prev); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                prev = c.At;
                c.At = c.At - 0x4320u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, unchecked((short)(0xBCE0)), c.At, prev); }
                prev = c.At;
                c.At = c.At + c.V0;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, prev, c.V0); }
                // S0 = the slot's first pool entry, read back from offset 0x20. It walks the
                // entries in the loop.
                c.S0 = memory.ReadU32(c.At);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.At, c.S0); }
                // A count of zero or less, including a negative one produced by the clamp, sets up
                // no entries; S1 is still zeroed.
                if ((int)c.S2 <= 0) {
                    c.S1 = 0x00000000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1); }
                } else {
                    c.S1 = 0x00000000u;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1); }
                    // Runs once per claimed entry. S1 counts from 0 and S0 steps 16 bytes each
                    // time, so the loop covers entries T .. T+S2-1.
                    while (true) {
                        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800EA3FC);
                        // Lets the runtime service pending interrupts once per iteration during a
                        // long run of entries.
                        global::RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.A0 = c.S0;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0); }
                        c.RA = 0x800EA404u;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                        // SetSprt8 initialises the 16-byte entry at S0.
                        SetSprt8(c, m);
                        c.V0 = 0x801D0000u;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
                        addr = c.V0 + 0x25DCu;
                        // Each entry's halfword at offset 0xE is then overwritten with the
                        // halfword from 0x801D25DC. This write must follow the SetSprt8 call so
                        // that it is not undone.
                        c.V0 = memory.ReadU16(addr);
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0); }
                        prev = c.S1;
                        c.S1 = c.S1 + 1;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 1, c.S1, prev); }
                        memory.WriteU16(c.S0 + 0x000E, (ushort)c.V0);
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.S0 + 0x000E, c.V0); }
                        prev = c.S1;
                        // Signed S1 < S2. The loop ends after exactly S2 entries.
                        c.V0 = (int)c.S1 < (int)c.S2 ? 1u : 0;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 17, 18, c.V0, prev, c.S2); }
                        if (c.V0 == 0) {
                            break;
                        }
                        prev = c.S0;
                        // 16-byte stride to the next pool entry.
                        c.S0 = c.S0 + 16;
                        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 16, c.S0, prev); }
                    }
                    prev = c.S0;
                    c.S0 = c.S0 + 16;
                    if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 16, c.S0, prev); }
                }
                c.V1 = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
                addr = c.V1 - 0x37B8u;
                c.V1 = memory.ReadU32(addr);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1); }
                c.V0 = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0); }
                addr = c.V0 - 0x41C0u;
                c.V0 = memory.ReadU32(addr);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0); }
                prev = c.V1;
                // Advances the pool index by the clamped count. Example: T = 1000 and S2 = 24
                // store 1024, so the next slot gets no room unless the index is reset.
                c.V1 = c.S2 + c.V1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 18, 3, c.V1, c.S2, prev); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                memory.WriteU32(c.At - 0x37B8u, c.V1);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.At - 0x37B8u, c.V1); }
                prev = c.V0;
                // The slot counter becomes N+1, while V0 keeps the old N as the return value, the
                // slot number just filled.
                c.V1 = c.V0 + 1;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 2, 1, c.V1, prev); }
                c.At = 0x80170000u;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                memory.WriteU32(c.At - 0x41C0u, c.V1);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.At - 0x41C0u, c.V1); }
            } else {
                // No free slot: S0 is still saved so the shared epilogue's restore reads a valid
                // value.
                memory.WriteU32(c.SP + 0x0028, c.S0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x0028, c.S0); }
                // Returns -1 (0xFFFFFFFF) to signal that all eight slots are in use.
                c.V0 = 0xFFFFFFFFu;
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0); }
            }
            // Shared epilogue: reloads RA and S0..S7 from the offsets where they were saved, on
            // both paths.
            addr = c.SP + 0x0048;
            c.RA = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA); }
            addr = c.SP + 0x0044;
            c.S7 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, addr, c.S7); }
            addr = c.SP + 0x0040;
            c.S6 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, addr, c.S6); }
            addr = c.SP + 0x003C;
            c.S5 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, addr, c.S5); }
            addr = c.SP + 0x0038;
            c.S4 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, addr, c.S4); }
            addr = c.SP + 0x0034;
            c.S3 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, addr, c.S3); }
            addr = c.SP + 0x0030;
            c.S2 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, addr, c.S2); }
            addr = c.SP + 0x002C;
            c.S1 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, addr, c.S1); }
            addr = c.SP + 0x0028;
            c.S0 = memory.ReadU32(addr);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, addr, c.S0); }
            prev = c.SP;
            // Releases the 80-byte frame, returning SP to the caller's value.
            c.SP = c.SP + 80;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(0x0050)), c.SP, prev); }
            // V0 holds either the slot index used or -1.
            return;
        }
    }
}
