/*
 * Fills a run of fixed-size records with fixed values, one record per index from zero up to a
 * count byte at 0x801EA068, and calls func_800F2544 once per index. For each index it writes a
 * 52-byte entry in a table at 0x801D2A98 and a 16-byte entry in a table whose base pointer is read
 * from 0x8016DBFC. It then stores the index in the halfword at 0x801EA0C2 and calls func_800F2544
 * with A0 set to 1. The count is read again after every call, so anything the callee writes there
 * changes how many records are filled. RA, S0 and S1 are kept in a 32-byte stack frame, and V0 is
 * zero on every return path.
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
        /// NoInlining keeps each translated routine as its own frame. Shared state goes only
        /// through the CpuContext registers and emulated memory, not through C# locals or return
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F6B90(CpuContext c, IMemory m)
        {
            // The IMemory argument is cast to PSMemory to reach the typed reads and writes. The
            // unwrapped m is still what gets passed to Interrupts.Poll and to the callee.
            PSMemory mem = (PSMemory)m;
            // 2148494224 is 0x800F6B90, the address this routine is named after, so traces line up
            // with the original code.
            ExecutionTrace.Enter(2148494224u);
            // 0x801F0000 - 0x5F98 = 0x801EA068. The unsigned byte read there is the loop count, 0
            // to 255. It is read before the stack frame is built, and the zero test comes only
            // after the saves.
            c.V0 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000002, c.V0);
            c.V0 = mem.ReadU8(c.V0 - 0x5F98u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x00000002);
            // The old SP is kept only so the PGXP shadow call can mirror the 32-byte frame
            // allocation. Every Pgxp call below does the same for its own instruction when
            // tracking is on.
            uint var_sp_0028_i2_lo = c.SP;
            c.SP -= 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0000001D, 0x0000001D, -32, c.SP, var_sp_0028_i2_lo);
            // RA is saved because the loop overwrites it before each call. S0 and S1 are saved
            // because this routine uses them as its loop index and its 0xFF constant. All three
            // are restored from the same offsets at the end.
            mem.WriteU32(c.SP + 0x18u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x0000001F, c.SP + 0x18u, c.RA);
            mem.WriteU32(c.SP + 0x14u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x00000011, c.SP + 0x14u, c.S1);
            mem.WriteU32(c.SP + 0x10u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0x00000010, c.SP + 0x10u, c.S0);
            uint var_a0_i0_lo, var_v0_i0_lo, var_v1_i0_lo, var_at_i0_lo, var_addr_i0_lo, var_zero_lo;
            // A count of zero skips the loop entirely. V0 is already zero in that case, which
            // matches the value left by the loop's exit test.
            if (c.V0 == 0x00000000u)
            {
                c.S0 = 0x00000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x00000010, 0x00000000, c.S0);
            }
            else
            {
                c.S0 = 0x00000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x00000010, 0x00000000, c.S0);
                var_zero_lo = 0u;
                // S1 holds 0xFF for the whole loop. It is stored into four halfword fields of
                // every 52-byte entry.
                c.S1 = 0x000000FFu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x00000011, 0x00000000, (ushort)0x00FF, c.S1, var_zero_lo);
                // The index is shifted up by 16 here, and arithmetically shifted back at the top
                // of the loop. That pair sign-extends its low 16 bits, so the index is treated as
                // a signed short.
                var_a0_i0_lo = c.S0;
                c.A0 = c.S0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000004, 0x00000010, 16, c.A0, var_a0_i0_lo);
                while (true)
                {
                    // 2148494264 is 0x800F6BB8, the address of the loop head.
                    ExecutionTrace.Block(2148494264u);
                    // Interrupts are polled once per pass, before any writes, so pending events
                    // can run during long loops.
                    Interrupts.Poll(c, m);
                    var_a0_i0_lo = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x00000004, 0x00000004, 16, c.A0, var_a0_i0_lo);
                    var_a0_i0_lo = c.A0;
                    // These shifts and adds compute ((i*2 + i)*4 + i)*4 = 52*i, the byte offset of
                    // entry i. For example, i = 2 gives 104 (0x68), and the entry starts at
                    // 0x801D2A98 + 0x68 = 0x801D2B00.
                    c.V0 = c.A0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000002, 0x00000004, 1, c.V0, var_a0_i0_lo);
                    var_v0_i0_lo = c.V0;
                    c.V0 = c.V0 + c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000002, 0x00000002, 0x00000004, c.V0, var_v0_i0_lo, c.A0);
                    var_v0_i0_lo = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000002, 0x00000002, 2, c.V0, var_v0_i0_lo);
                    var_v0_i0_lo = c.V0;
                    c.V0 = c.V0 + c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000002, 0x00000002, 0x00000004, c.V0, var_v0_i0_lo, c.A0);
                    var_v0_i0_lo = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000002, 0x00000002, 2, c.V0, var_v0_i0_lo);
                    var_zero_lo = 0u;
                    // Each store below rebuilds its absolute address from 0x801D0000 plus a field
                    // offset plus 52*i. Relative to the entry base 0x801D2A98, the fields are +2 =
                    // 0x18, +0 = 0xFF, +0x1B = byte 0, +4 = 0, +6 = 0, +0xE = 0xFF, +0x10 = 0,
                    // +0x12 = 0, and +0x14 = 0xFF.
                    c.V1 = 0x00000018u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(0x00000003, 0x00000000, (ushort)0x0018, c.V1, var_zero_lo);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002A9Au;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10906, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU16(c.At, (ushort)c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000003, c.At, c.V1);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002A98u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10904, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU16(c.At, (ushort)c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000011, c.At, c.S1);
                    // This is the only byte-wide store in the entry, at offset 0x1B. It is an odd
                    // offset, so a halfword store there would be misaligned.
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002AB3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10931, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU8(c.At, (byte)0x00000000);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, 0x00000000u);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002A9Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10908, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    // Halfword stores of zero are mirrored to PGXP as stores from register 0.
                    mem.WriteU16(c.At, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000000, c.At, 0u);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002A9Eu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10910, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU16(c.At, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000000, c.At, 0u);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002AA6u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10918, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU16(c.At, (ushort)c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000011, c.At, c.S1);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002AA8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10920, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU16(c.At, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000000, c.At, 0u);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002AAAu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10922, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU16(c.At, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000000, c.At, 0u);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    var_at_i0_lo = c.At;
                    c.At = c.At + 0x00002AACu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000001, 0x00000001, 10924, c.At, var_at_i0_lo);
                    var_at_i0_lo = c.At;
                    c.At = c.At + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000001, 0x00000001, 0x00000002, c.At, var_at_i0_lo, c.V0);
                    mem.WriteU16(c.At, (ushort)c.S1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000011, c.At, c.S1);
                    // 0x80170000 - 0x2404 = 0x8016DBFC. The 32-bit word there is used as the base
                    // address of the second table, so it must already hold a valid pointer when
                    // this runs.
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000002, c.V0);
                    var_addr_i0_lo = c.V0 - 0x2404u;
                    c.V0 = mem.ReadU32(var_addr_i0_lo);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x00000002, var_addr_i0_lo, c.V0);
                    var_a0_i0_lo = c.A0;
                    // Shifting left 19 and then arithmetically right 15 gives i*16 with sign taken
                    // from bit 12 of i. For counts up to 255 this is just 16*i, so i = 2 lands
                    // 0x20 bytes past the base.
                    c.A0 = c.A0 << 19;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000004, 0x00000004, 19, c.A0, var_a0_i0_lo);
                    var_a0_i0_lo = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 15);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x00000004, 0x00000004, 15, c.A0, var_a0_i0_lo);
                    var_a0_i0_lo = c.A0;
                    c.A0 = c.A0 + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(0x00000004, 0x00000004, 0x00000002, c.A0, var_a0_i0_lo, c.V0);
                    // Fields of the 16-byte entry are set to +0 = 0, +2 = 0, +4 = 0x1000, +6 =
                    // 0x200, +8 = 0x80FF and +0xA = 0x4000. Bytes +0xC to +0xF are left unchanged.
                    mem.WriteU16(c.A0, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000000, c.A0, 0u);
                    mem.WriteU16(c.A0 + 0x2u, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000000, c.A0 + 0x2u, 0u);
                    var_zero_lo = 0u;
                    c.V0 = 0x00000200u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(0x00000002, 0x00000000, (ushort)0x0200, c.V0, var_zero_lo);
                    mem.WriteU16(c.A0 + 0x6u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000002, c.A0 + 0x6u, c.V0);
                    var_zero_lo = 0u;
                    c.V0 = 0x00001000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(0x00000002, 0x00000000, (ushort)0x1000, c.V0, var_zero_lo);
                    mem.WriteU16(c.A0 + 0x4u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000002, c.A0 + 0x4u, c.V0);
                    var_zero_lo = 0u;
                    c.V0 = 0x000080FFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(0x00000002, 0x00000000, (ushort)0x80FF, c.V0, var_zero_lo);
                    mem.WriteU16(c.A0 + 0x8u, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000002, c.A0 + 0x8u, c.V0);
                    var_zero_lo = 0u;
                    c.V0 = 0x00004000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(0x00000002, 0x00000000, (ushort)0x4000, c.V0, var_zero_lo);
                    mem.WriteU16(c.A0 + 0xAu, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000002, c.A0 + 0xAu, c.V0);
                    // 0x801F0000 - 0x5F3E = 0x801EA0C2. The current index is stored there just
                    // before the call.
                    c.At = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000001, c.At);
                    mem.WriteU16(c.At - 0x5F3Eu, (ushort)c.S0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0x00000010, c.At - 0x5F3Eu, c.S0);
                    var_zero_lo = 0u;
                    // A0 = 1 is the only argument set for the callee. A0 no longer holds the entry
                    // address after this.
                    c.A0 = 0x00000001u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(0x00000004, 0x00000000, (ushort)0x0001, c.A0, var_zero_lo);
                    // 2148494512 is 0x800F6CB0, the address the original call returns to. RA must
                    // hold it before the call and is saved on the stack so the final restore is
                    // unaffected.
                    c.RA = 2148494512u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(0x0000001F, c.RA);
                    func_800F2544(c, m);
                    var_a0_i0_lo = c.S0;
                    // S0 is incremented after the call. This relies on the callee preserving S0
                    // and S1, which the loop needs across iterations.
                    c.V0 = c.S0 + 0x00000001u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x00000002, 0x00000010, 1, c.V0, var_a0_i0_lo);
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(0x00000010, 0x00000002, c.S0);
                    // The count byte is read again instead of reused. If func_800F2544 lowers it,
                    // the loop stops early; if it raises it, more entries are filled.
                    c.V1 = 0x801F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(0x00000003, c.V1);
                    c.V1 = mem.ReadU8(c.V1 - 0x5F98u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x00000003);
                    var_v0_i0_lo = c.V0;
                    // The new index is sign-extended from 16 bits before a signed comparison
                    // against the count. Because the count is 0 to 255, the loop ends once the
                    // index reaches it.
                    c.V0 = c.V0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000002, 0x00000002, 16, c.V0, var_v0_i0_lo);
                    var_v0_i0_lo = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x00000002, 0x00000002, 16, c.V0, var_v0_i0_lo);
                    var_v0_i0_lo = c.V0;
                    var_v1_i0_lo = c.V1;
                    c.V0 = (uint)((int)var_v0_i0_lo < (int)var_v1_i0_lo ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(0x00000002, 0x00000002, 0x00000003, c.V0, var_v0_i0_lo, var_v1_i0_lo);
                    // On exit V0 is the comparison result, zero. This is why V0 is zero however
                    // the routine returns.
                    if (c.V0 == 0x00000000u)
                    {
                        break;
                    }
                    // The index is prepared here for the sign-extending shift at the top of the
                    // next pass.
                    var_a0_i0_lo = c.S0;
                    c.A0 = c.S0 << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000004, 0x00000010, 16, c.A0, var_a0_i0_lo);
                }
                // This runs once after the loop. It leaves A0 holding the final index shifted left
                // 16, and nothing later in this routine reads it.
                var_a0_i0_lo = c.S0;
                c.A0 = c.S0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(0x00000004, 0x00000010, 16, c.A0, var_a0_i0_lo);
            }
            // RA, S1 and S0 are restored from the same frame offsets they were saved to. The frame
            // is then popped, leaving SP as it was on entry.
            c.RA = mem.ReadU32(c.SP + 0x18u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x0000001F, c.SP + 0x18u, c.RA);
            c.S1 = mem.ReadU32(c.SP + 0x14u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x00000011, c.SP + 0x14u, c.S1);
            c.S0 = mem.ReadU32(c.SP + 0x10u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x00000010, c.SP + 0x10u, c.S0);
            uint var_sp_0020_i0_lo = c.SP;
            c.SP += 0x20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x0000001D, 0x0000001D, 32, c.SP, var_sp_0020_i0_lo);
        }
    }
}
