/*
 * Moves a pending word at offset 7280 of a state block into a record reached through offset 7192.
 * It then pulls three running words back by three step words and writes a pair of 16-bit values
 * into two slots 2220 bytes apart. Memory is read and written only through the PSMemory view, and
 * every register move, load, store and arithmetic step is echoed to PgxpCpu when CpuTracking is
 * set. The block base arrives in A0 and stays in A3 throughout. Nothing happens when the word at
 * offset 7280 is zero, and that word is cleared once it has been consumed.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Works on the block whose base is in c.A0 and leaves V0, V1, A0–A2, T0 and T1 changed as
    /// scratch; on the active path T1 ends at 2 and T0 at base plus 4440.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void UpdateVertexBuffer(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The cast throws InvalidCastException if m is any other IMemory implementation, so
        // callers must pass the PSMemory instance.
        var mem = (RecompOne.Runtime.Memory.PSMemory)m;
        // The entry trace records this routine's fixed address, while the loop below records its
        // own block address on each pass.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80118738u);
        // A3 holds the base because A0 is reused below as a scratch register for loaded words.
        c.A3 = c.A0;
        // The register numbers passed to PgxpCpu (7 for A3, 4 for A0) match the CpuContext fields
        // being assigned, which keeps the tracker in step with the values.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 4, c.A3);
        { var ea2 = c.A3 + 7280u; c.V0 = mem.ReadU32(ea2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea2, c.V0); }
        // A zero word at base+7280 means nothing is pending, and the routine returns without
        // touching memory.
        if (c.V0 != 0U)
        {
            { var ea5 = c.A3 + 7192u; c.V0 = mem.ReadU32(ea5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea5, c.V0); }
            { var ea6 = c.V0 + 28u; c.V1 = mem.ReadU32(ea6); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea6, c.V1); }
            { var ea7 = c.A3 + 7280u; c.V0 = mem.ReadU32(ea7); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea7, c.V0); }
            // The pending word is copied to offset 20 of the record whose address sits at offset
            // 28 of the structure pointed to by base+7192; V1 must be loaded before V0 is reloaded
            // with the pending word.
            mem.WriteU32(c.V1 + 20u, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 20u, c.V0);
            // Clearing the word after the copy makes the transfer happen once, since a second call
            // sees zero and exits at the check above.
            mem.WriteU32(c.A3 + 7280u, 0U); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A3 + 7280u, 0U);
            { var ea9 = c.A3 + 4808u; c.V0 = mem.ReadU32(ea9); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea9, c.V0); }
            { var ea10 = c.A3 + 7232u; c.V1 = mem.ReadU32(ea10); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea10, c.V1); }
            { var t71 = c.V0; var t72 = c.V1; c.V0 = t71 - t72; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, t71, t72); }
            // The subtraction is unsigned and wraps, e.g. 10 - 16 stores 0xFFFFFFFA, which the
            // later arithmetic shift treats as -6.
            mem.WriteU32(c.A3 + 4808u, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 4808u, c.V0);
            { var ea12 = c.A3 + 4812u; c.V0 = mem.ReadU32(ea12); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea12, c.V0); }
            { var ea13 = c.A3 + 7236u; c.V1 = mem.ReadU32(ea13); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea13, c.V1); }
            { var t84 = c.V0; var t85 = c.V1; c.V0 = t84 - t85; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, t84, t85); }
            mem.WriteU32(c.A3 + 4812u, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 4812u, c.V0);
            { var ea15 = c.A3 + 4816u; c.V0 = mem.ReadU32(ea15); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea15, c.V0); }
            { var ea16 = c.A3 + 7240u; c.V1 = mem.ReadU32(ea16); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea16, c.V1); }
            // T1 counts passes and T0 walks the slot addresses, starting at the base.
            c.T1 = 0U; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 0, c.T1);
            c.T0 = c.A3; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(8, 7, c.T0);
            { var t107 = c.V0; var t108 = c.V1; c.V0 = t107 - t108; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, t107, t108); }
            // After these three updates, the loop adds each step back (7232+4808, 7240+4816) and
            // so recovers the values the running words had on entry; e.g. if 4808 held 64 and 7232
            // holds 16, 48 is stored and the sum is 64 again.
            mem.WriteU32(c.A3 + 4816u, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3 + 4816u, c.V0);
            // Runs exactly twice: T1 is 1 after the first pass, so the loop continues with T0
            // advanced 2220 bytes, and 2 after the second, so it breaks; both passes read the same
            // base-relative words, so base+552/554 and base+2772/2774 receive identical values.
            while (true)
            {
                // The first half word is ((w7232 + w4808 + w4800) >> 5) + w7300, cut to 16 bits;
                // e.g. 16+48+32 = 96, shifted gives 3, plus 100 gives 103. The second is 2*w7304 -
                // (((w7240 + w4816 + w4804) >> 5) + w7304); with w7304 = 120 and a sum of 160 that
                // is 240 - 125 = 115. The shift is arithmetic, so a sum of -64 gives -2.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801189bcu);
                // Interrupts are polled at the top of every pass, before any loads.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                { var ea19 = c.A3 + 7232u; c.V0 = mem.ReadU32(ea19); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea19, c.V0); }
                { var ea20 = c.A3 + 4808u; c.V1 = mem.ReadU32(ea20); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea20, c.V1); }
                { var ea21 = c.A3 + 4800u; c.A0 = mem.ReadU32(ea21); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, ea21, c.A0); }
                { var t127 = c.T1; c.T1 = c.T1 + 1U; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(9, 9, (short)1, c.T1, t127); }  // addiu
                { var ea22 = c.A3 + 7300u; c.A1 = mem.ReadU32(ea22); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, ea22, c.A1); }
                { var t131 = c.V0; var t132 = c.V1; c.V0 = t131 + t132; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t131, t132); }
                { var t134 = c.V0; var t135 = c.A0; c.V0 = t134 + t135; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, t134, t135); }
                { var t138 = c.V0; c.V0 = (uint)((int)c.V0 >> 5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 5, c.V0, t138); }
                { var t139 = c.V0; var t140 = c.A1; c.V0 = t139 + t140; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, t139, t140); }
                { var addr = (c.T0 + 552u); var val = (ushort)c.V0; mem.WriteU16(addr, val); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, addr, c.V0); }
                { var ea24 = c.A3 + 7304u; c.V1 = mem.ReadU32(ea24); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ea24, c.V1); }
                { var ea25 = c.A3 + 7240u; c.V0 = mem.ReadU32(ea25); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ea25, c.V0); }
                { var ea26 = c.A3 + 4816u; c.A0 = mem.ReadU32(ea26); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, ea26, c.A0); }
                { var ea27 = c.A3 + 4804u; c.A1 = mem.ReadU32(ea27); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, ea27, c.A1); }
                { var ea28 = c.A3 + 7304u; c.A2 = mem.ReadU32(ea28); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, ea28, c.A2); }
                { var t163 = c.V1; c.V1 = c.V1 << 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 1, c.V1, t163); }
                { var t166 = c.V0; var t167 = c.A0; c.V0 = t166 + t167; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, t166, t167); }
                { var t169 = c.V0; var t170 = c.A1; c.V0 = t169 + t170; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, t169, t170); }
                { var t172 = c.V0; c.V0 = (uint)((int)c.V0 >> 5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 5, c.V0, t172); }
                { var t174 = c.V0; var t175 = c.A2; c.V0 = t174 + t175; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 6, c.V0, t174, t175); }
                { var t177 = c.V1; var t178 = c.V0; c.V1 = t177 - t178; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, t177, t178); }
                { var addr = (c.T0 + 554u); var val = (ushort)c.V1; mem.WriteU16(addr, val); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, addr, c.V1); }
                { var t180 = c.T1; c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 9, (short)2, c.V0, t180); }
                // The slti test is signed and compares T1 with 2 after its increment.
                if (c.V0 == 0U)
                {
                    // After leaving the loop, T0 is still advanced once more by 2220 past the last
                    // slot written and ends at base+4440; nothing in this routine reads it
                    // afterward.
                    break;
                }
                { var t181 = c.T0; c.T0 = c.T0 + 2220u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 8, (short)2220, c.T0, t181); }  // addiu
            }
            { var t185 = c.T0; c.T0 = c.T0 + 2220u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 8, (short)2220, c.T0, t185); }  // addiu
        }
    }
}
