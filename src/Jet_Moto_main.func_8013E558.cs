/*
 * Runs one routine of a recompiled MIPS program against the CPU register context and emulated
 * memory. It takes a base address in A0 and an index in A1, and queries the structure at
 * 0x8017626C with func_8011BCBC. Depending on that result, it passes the index to func_8011BC14 or
 * AppendEntryByte, then calls func_8014DA0C on the 8-byte slot at base + 0x48 + index*8 with 0 or
 * 1. Next it calls func_8014DA0C with 10 on ten slots from base + 0x98. It then calls it again on
 * the leading slots from that offset with per-entry bytes, as many as LoadByteAt37 reports. S0 to
 * S3 and RA sit in a 40-byte stack frame until the end, and every register change is mirrored to
 * the tracker when CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Interrupts;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // func_8013E558 at 0x8013E558
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013E558(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        Enter(0x8013E558u);
        uint l_8013E558_new = c.SP;
        // Opens a 40-byte frame; offsets 16 through 32 hold S0, S1, S2, S3 and RA, which are read
        // back from the same slots before returning.
        c.SP -= 40;
        if (CpuTracking) { Addi(29, 29, -40, c.SP, l_8013E558_new); }
        mem.WriteU32(c.SP + 28u, c.S3);
        if (CpuTracking) { Sw(19, c.SP + 28u, c.S3); }
        // S3 keeps the caller's base address and S0 the index, because both are needed after the
        // calls below, which may overwrite the argument registers.
        c.S3 = c.A0;
        if (CpuTracking) { Move(19, 4, c.S3); }
        mem.WriteU32(c.SP + 16u, c.S0);
        if (CpuTracking) { Sw(16, c.SP + 16u, c.S0); }
        c.S0 = c.A1;
        if (CpuTracking) { Move(16, 5, c.S0); }
        mem.WriteU32(c.SP + 20u, c.S1);
        if (CpuTracking) { Sw(17, c.SP + 20u, c.S1); }
        // S1 becomes 0x80170000 + 0x626C = 0x8017626C, the structure address passed to the next
        // calls; a saved register keeps it across func_8011BCBC.
        c.S1 = 0x80170000u;
        if (CpuTracking) { Lui(17, c.S1); }
        uint l_8013E570_new = c.S1;
        c.S1 += 0x626Cu;
        if (CpuTracking) { Addi(17, 17, 25196, c.S1, l_8013E570_new); }
        c.A0 = c.S1;
        if (CpuTracking) { Move(4, 17, c.A0); }
        mem.WriteU32(c.SP + 32u, c.RA);
        if (CpuTracking) { Sw(31, c.SP + 32u, c.RA); }
        mem.WriteU32(c.SP + 24u, c.S2);
        if (CpuTracking) { Sw(18, c.SP + 24u, c.S2); }
        // RA is set to the return address the original jump-and-link would load; control still
        // returns through the plain C# call.
        c.RA = 0x8013E588u;
        if (CpuTracking) { Const(31, c.RA); }
        func_8011BCBC(c, m);
        // A nonzero V0 from func_8011BCBC selects func_8011BC14 with flag 0; zero selects
        // AppendEntryByte with flag 1.
        if (c.V0 != 0)
        {
            c.A0 = c.S1;
            if (CpuTracking) { Move(4, 17, c.A0); }
            c.A1 = c.S0;
            if (CpuTracking) { Move(5, 16, c.A1); }
            c.RA = 0x8013E598u;
            if (CpuTracking) { Const(31, c.RA); }
            func_8011BC14(c, m);
            uint l_8013E560_new = c.S0;
            // Slot address is base + index*8 + 0x48; for index 3, 3<<3 = 24 and 24 + 72 = 96, so
            // A0 = S3 + 0x60. S0 still holds the index because callee-saved registers survive the
            // call.
            c.A0 = c.S0 << 3;
            if (CpuTracking) { Sll(4, 16, 3, c.A0, l_8013E560_new); }
            uint l_8013E574_new = c.A0;
            c.A0 += 0x48u;
            if (CpuTracking) { Addi(4, 4, 72, c.A0, l_8013E574_new); }
            uint l_8013E578_v1 = c.S3;
            uint l_8013E578_a0 = c.A0;
            c.A0 = l_8013E578_v1 + l_8013E578_a0;
            if (CpuTracking) { Add(4, 19, 4, c.A0, l_8013E578_v1, l_8013E578_a0); }
            c.A1 = 0u;
            if (CpuTracking) { Move(5, 0, c.A1); }
        }
        else
        {
            c.A0 = c.S1;
            if (CpuTracking) { Move(4, 17, c.A0); }
            c.A1 = c.S0;
            if (CpuTracking) { Move(5, 16, c.A1); }
            c.RA = 0x8013E5B4u;
            if (CpuTracking) { Const(31, c.RA); }
            AppendEntryByte(c, m);
            uint l_8013E5BC_new = c.S0;
            c.A0 = c.S0 << 3;
            if (CpuTracking) { Sll(4, 16, 3, c.A0, l_8013E5BC_new); }
            uint l_8013E5D0_new = c.A0;
            c.A0 += 0x48u;
            if (CpuTracking) { Addi(4, 4, 72, c.A0, l_8013E5D0_new); }
            uint l_8013E5D4_v1 = c.S3;
            uint l_8013E5D4_a0 = c.A0;
            c.A0 = l_8013E5D4_v1 + l_8013E5D4_a0;
            if (CpuTracking) { Add(4, 19, 4, c.A0, l_8013E5D4_v1, l_8013E5D4_a0); }
            // Same slot address as the other branch; only the second argument differs, 1 here
            // instead of 0.
            uint l_8013E5D8_a1 = 0u;
            c.A1 = 1u;
            if (CpuTracking) { Ori(5, 0, 1, c.A1, l_8013E5D8_a1); }
        }
        c.S0 = 0u;
        if (CpuTracking) { Move(16, 0, c.S0); }
        c.RA = 0x8013E5CCu;
        if (CpuTracking) { Const(31, c.RA); }
        // Both branches meet here with A0 as the slot address and A1 as the 0/1 flag.
        func_8014DA0C(c, m);
        uint l_8013E5F8_s0 = 0u;
        // S1 is the byte offset from the base, starting at 0x98 and growing by 8 per slot, while
        // S0 counts the passes.
        c.S1 = 0x98u;
        if (CpuTracking) { Ori(17, 0, 152, c.S1, l_8013E5F8_s0); }
        while (true)
        {
            // Block records the loop head for the execution trace, and Poll runs once at the start
            // of every pass.
            Block(0x8013E5D0u);
            Poll(c, m);
            uint l_8013E600_v1 = c.S3;
            uint l_8013E600_s1 = c.S1;
            c.A0 = l_8013E600_v1 + l_8013E600_s1;
            if (CpuTracking) { Add(4, 19, 17, c.A0, l_8013E600_v1, l_8013E600_s1); }
            uint l_8013E610_a1 = 0u;
            c.A1 = 10u;
            if (CpuTracking) { Ori(5, 0, 10, c.A1, l_8013E610_a1); }
            c.RA = 0x8013E5DCu;
            if (CpuTracking) { Const(31, c.RA); }
            func_8014DA0C(c, m);
            uint l_8013E618_new = c.S0;
            c.S0 += 1u;
            if (CpuTracking) { Addi(16, 16, 1, c.S0, l_8013E618_new); }
            uint l_8013E61C_s0 = c.S0;
            // The signed test ends the loop after the tenth call, so offsets 0x98, 0xA0 up to 0xE0
            // each receive 10; S1 only advances when another pass follows.
            c.V0 = (int)c.S0 < 10 ? 1u : 0u;
            if (CpuTracking) { Slti(2, 16, 10, c.V0, l_8013E61C_s0); }
            if (c.V0 == 0) { break; }
            uint l_8013E62C_new = c.S1;
            c.S1 += 8u;
            if (CpuTracking) { Addi(17, 17, 8, c.S1, l_8013E62C_new); }
        }
        uint l_8013E640_new = c.S1;
        c.S1 += 8u;
        if (CpuTracking) { Addi(17, 17, 8, c.S1, l_8013E640_new); }
        c.S0 = 0u;
        if (CpuTracking) { Move(16, 0, c.S0); }
        c.S2 = 0x80170000u;
        if (CpuTracking) { Lui(18, c.S2); }
        uint l_8013E648_new = c.S2;
        c.S2 += 0x626Cu;
        if (CpuTracking) { Addi(18, 18, 25196, c.S2, l_8013E648_new); }
        uint l_8013E654_s0 = 0u;
        // The second loop restarts at offset 0x98, so it calls func_8014DA0C again on the first
        // slots handled by the loop above.
        c.S1 = 0x98u;
        if (CpuTracking) { Ori(17, 0, 152, c.S1, l_8013E654_s0); }
        while (true)
        {
            Block(0x8013E5FCu);
            Poll(c, m);
            c.A0 = c.S2;
            if (CpuTracking) { Move(4, 18, c.A0); }
            c.RA = 0x8013E604u;
            if (CpuTracking) { Const(31, c.RA); }
            // The count is fetched again on every pass, so the bound follows what LoadByteAt37
            // returns each time; a count of zero or below, compared signed, leaves the loop before
            // any call.
            LoadByteAt37(c, m);
            uint l_8013E664_s0 = c.S0;
            uint l_8013E664_v0 = c.V0;
            c.V0 = (int)l_8013E664_s0 < (int)l_8013E664_v0 ? 1u : 0u;
            if (CpuTracking) { Slt(2, 16, 2, c.V0, l_8013E664_s0, l_8013E664_v0); }
            if (c.V0 == 0)
            {
                c.A0 = c.S2;
                if (CpuTracking) { Move(4, 18, c.A0); }
                break;
            }
            c.A0 = c.S2;
            if (CpuTracking) { Move(4, 18, c.A0); }
            c.A1 = c.S0;
            if (CpuTracking) { Move(5, 16, c.A1); }
            c.RA = 0x8013E618u;
            if (CpuTracking) { Const(31, c.RA); }
            // Reads the byte for entry S0 of the structure; its V0 becomes the value passed for
            // slot base + 0x98 + S0*8.
            LoadEntryByte(c, m);
            uint l_8013E68C_s3 = c.S3;
            uint l_8013E68C_s1 = c.S1;
            c.A0 = l_8013E68C_s3 + l_8013E68C_s1;
            if (CpuTracking) { Add(4, 19, 17, c.A0, l_8013E68C_s3, l_8013E68C_s1); }
            c.A1 = c.V0;
            if (CpuTracking) { Move(5, 2, c.A1); }
            c.RA = 0x8013E624u;
            if (CpuTracking) { Const(31, c.RA); }
            func_8014DA0C(c, m);
            uint l_8013E698_new = c.S1;
            c.S1 += 8u;
            if (CpuTracking) { Addi(17, 17, 8, c.S1, l_8013E698_new); }
            uint l_8013E69C_new = c.S0;
            c.S0 += 1u;
            if (CpuTracking) { Addi(16, 16, 1, c.S0, l_8013E69C_new); }
        }
        // Reloads RA and S3 to S0 from the offsets the prologue used, then releases the 40-byte
        // frame.
        uint l_8013E6F0_addr = c.SP + 32u;
        c.RA = mem.ReadU32(l_8013E6F0_addr);
        if (CpuTracking) { Lw(31, l_8013E6F0_addr, c.RA); }
        uint l_8013E6F4_addr = c.SP + 28u;
        c.S3 = mem.ReadU32(l_8013E6F4_addr);
        if (CpuTracking) { Lw(19, l_8013E6F4_addr, c.S3); }
        uint l_8013E6F8_addr = c.SP + 24u;
        c.S2 = mem.ReadU32(l_8013E6F8_addr);
        if (CpuTracking) { Lw(18, l_8013E6F8_addr, c.S2); }
        uint l_8013E6FC_addr = c.SP + 20u;
        c.S1 = mem.ReadU32(l_8013E6FC_addr);
        if (CpuTracking) { Lw(17, l_8013E6FC_addr, c.S1); }
        uint l_8013E700_addr = c.SP + 16u;
        c.S0 = mem.ReadU32(l_8013E700_addr);
        if (CpuTracking) { Lw(16, l_8013E700_addr, c.S0); }
        uint l_8013E708_new = c.SP;
        c.SP += 40u;
        if (CpuTracking) { Addi(29, 29, 40, c.SP, l_8013E708_new); }
    }
}
