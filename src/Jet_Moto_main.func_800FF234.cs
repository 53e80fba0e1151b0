/*
 * Updates a record whose address arrives in A0, working on the emulated MIPS registers in c and
 * the memory in m. Depending on the words at offsets 68 and 84, it first hands the record to
 * func_800FF488 or func_800FF66C. Then, if the halfword at 88 is set and the word at 84 is 1, it
 * fills a block at 0x80173884 from two limited bytes, calls SpuSetVoiceAttr and clears offset 88.
 * Finally it clamps the signed halfwords at 98 and 100 to a range held in two globals. It passes
 * them, with the low half of offset 40, to SsUtSetVVol. S0 holds the record across every call, and
 * S0 and RA live in a 32-byte stack frame that is restored at the end.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FF234(CpuContext c, IMemory m)
    {
        // The IMemory is cast to PSMemory, so it must be one for direct reads and writes; the
        // uncast m is still what each callee receives.
        PSMemory mem = (PSMemory)m;
        // Records entry at this routine's address in the execution trace before any register or
        // memory is touched.
        ExecutionTrace.Enter(0x800FF234);
        {
            // Opens a 32-byte frame: S0 goes to SP+24 and RA to SP+28, and both are reloaded
            // before SP is raised again, so the caller gets its S0 and return address back despite
            // the nested calls. SP+16 and SP+17 serve as two byte slots further down.
            uint old_sp = c.SP;
            c.SP -= 32;
            // Each guarded Pgxp line reports the operation just done to the PGXP tracker when
            // CpuTracking is on, using MIPS register numbers (29 SP, 16 S0, 4 A0, 31 RA) and the
            // values involved.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, old_sp);
            mem.WriteU32(c.SP + 24, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
            // S0 keeps the record address for the whole routine, because A0 is reloaded for every
            // call and reused as scratch.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 28, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
            {
                uint addr = c.S0 + 68;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            // A nonzero word at offset 68 selects the first branch; zero falls to the branch that
            // tests offset 84 instead.
            if (c.V0 != 0)
            {
                // The sign is taken before V0 is overwritten by the compare, so func_800FF488 runs
                // only when the word is 1 or 2. For example, 2 is not negative and below 3, so it
                // calls; 3 or -1 call nothing.
                bool negative = (int)c.V0 < 0;
                {
                    uint rhs = c.V0;
                    c.V0 = ((int)c.V0 < 3) ? 1u : 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 3, c.V0, rhs);
                }
                if (!negative && c.V0 != 0)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    // RA gets the return address the callee would see; overwriting it is harmless
                    // because the caller's RA is already saved at SP+28.
                    c.RA = 0x800FF294;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FF488(c, m);
                }
            }
            else
            {
                {
                    uint addr = c.S0 + 84;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                c.V0 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0x0);
                // With offset 68 zero, a word of exactly 1 at offset 84 goes to func_800FF66C, and
                // every other value goes to func_800FF488, always with the record in A0.
                if (c.V1 == c.V0)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x800FF284;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FF66C(c, m);
                }
                else
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x800FF294;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FF488(c, m);
                }
            }
            {
                // The halfword at 88 acts as a pending flag. It is cleared only after
                // SpuSetVoiceAttr, so it stays set while offset 84 holds anything but 1. Offset 84
                // is read afresh below, so a change made by the calls above is seen.
                uint addr = c.S0 + 88;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            if (c.V0 != 0)
            {
                {
                    uint addr = c.S0 + 84;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                c.V0 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0x0);
                if (c.V1 == c.V0)
                {
                    {
                        uint addr = c.S0 + 124;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    // called records whether func_800FF1B4 ran; if it did not, the two byte slots
                    // are filled from bytes 6 and 7 of the record instead.
                    bool called = false;
                    // func_800FF1B4 is used only when both words at 124 and 120 are nonzero. If
                    // 124 is nonzero but 120 is zero, A0 is loaded without a call, and the byte
                    // copy below runs.
                    if (c.V0 != 0)
                    {
                        {
                            uint addr = c.S0 + 120;
                            c.V0 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        }
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        if (c.V0 != 0)
                        {
                            {
                                uint old_a1 = c.A1;
                                // A1 and A2 point at the frame bytes SP+16 and SP+17, which are
                                // read back below as the two values the callee leaves there.
                                c.A1 = c.SP + 16;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, old_a1);
                            }
                            {
                                uint old_a2 = c.A2;
                                c.A2 = c.SP + 17;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 17, c.A2, old_a2);
                            }
                            c.RA = 0x800FF2E0;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800FF1B4(c, m);
                            called = true;
                        }
                    }
                    if (!called)
                    {
                        c.V0 = mem.ReadU8(c.S0 + 6);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        mem.WriteU8(c.SP + 16, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16, c.V0);
                        c.V0 = mem.ReadU8(c.S0 + 7);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        mem.WriteU8(c.SP + 17, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 17, c.V0);
                    }
                    // The first byte is limited by a global: V1 becomes the smaller of the SP+16
                    // byte and the word 0x4b54 below 0x801D0000, compared as signed. For example,
                    // byte 0x50 with limit 0x40 gives 0x40, while 0x30 stays 0x30.
                    c.V0 = mem.ReadU8(c.SP + 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    c.A0 = 0x801D0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, 0x801D0000);
                    c.A0 -= 0x4b54;
                    {
                        uint addr = c.A0;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.V1 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                    {
                        uint lhs = c.V1;
                        uint rhs = c.A0;
                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 4, c.V0, lhs, rhs);
                    }
                    if (c.V0 == 0)
                    {
                        c.V1 = c.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
                    }
                    // Likewise A2 becomes the smaller of the SP+17 byte and the word 0x4b64 below
                    // 0x801D0000, compared as signed.
                    c.V0 = mem.ReadU8(c.SP + 17);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    c.A0 = 0x801D0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, 0x801D0000);
                    c.A0 -= 0x4b64;
                    {
                        uint addr = c.A0;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                    }
                    c.A2 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
                    {
                        uint lhs = c.A2;
                        uint rhs = c.A0;
                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 4, c.V0, lhs, rhs);
                    }
                    // Both arms store the first limited value back to SP+16; only the else arm
                    // replaces A2 with the limit, as the byte was not below it.
                    if (c.V0 != 0)
                    {
                        mem.WriteU8(c.SP + 16, (byte)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16, c.V1);
                    }
                    else
                    {
                        mem.WriteU8(c.SP + 16, (byte)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 16, c.V1);
                        c.A2 = c.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
                    }
                    {
                        // The low 5 bits of the word at offset 40 pick which single bit is set in
                        // the mask written at 0x80173884. For example, 5 gives 1 << 5 = 0x20, and
                        // 37 gives the same.
                        uint addr = c.S0 + 40;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                    }
                    // Fills a block at 0x80173884 with 0x60 at +4, the two limited bytes packed
                    // into a halfword at +0x16, the single bit at +0, and the shifted word from
                    // offset 128 at +0x18. Its address stays in A0 as the argument to
                    // SpuSetVoiceAttr.
                    c.V0 = 0x60;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x60, c.V0, 0x0);
                    c.At = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x80170000);
                    mem.WriteU32(c.At + 0x3888, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x3888, c.V0);
                    {
                        uint old_v0 = c.V0;
                        // Packs the first limited value into the high byte and the second into the
                        // low byte: 0x40 and 0x30 give 0x4030. Masking with 0xFF keeps only the
                        // low byte of each.
                        c.V0 = c.V1 & 0xFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 0xFF, c.V0, old_v0);
                    }
                    {
                        uint old_v0 = c.V0;
                        c.V0 = c.V0 << 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 8, c.V0, old_v0);
                    }
                    {
                        uint old_v1 = c.V1;
                        c.V1 = c.A2 & 0xFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 6, 0xFF, c.V1, old_v1);
                    }
                    {
                        uint lhs = c.V0;
                        uint rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                    }
                    c.A0 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, 0x80170000);
                    {
                        uint old_a0 = c.A0;
                        c.A0 = c.A0 + 0x3884;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x3884, c.A0, old_a0);
                    }
                    c.At = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x80170000);
                    mem.WriteU16(c.At + 0x389A, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 0x389A, c.V0);
                    c.V0 = 0x1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0x0);
                    {
                        uint old_v0 = c.V0;
                        c.V0 = c.V0 << (int)(c.A1 & 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)(c.A1 & 0x1F), c.V0, old_v0);
                    }
                    mem.WriteU32(c.A0, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
                    {
                        uint addr = c.S0 + 128;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    // Stores the second limited byte back to SP+17, so both slots end up holding
                    // the limited values.
                    mem.WriteU8(c.SP + 17, (byte)c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 17, c.A2);
                    {
                        // Only bits 0-7 of the word at offset 128 survive the halfword store after
                        // this shift. For example, 0x12 becomes 0x1200, and 0x112 also becomes
                        // 0x1200.
                        uint old_v0 = c.V0;
                        c.V0 = c.V0 << 8;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 8, c.V0, old_v0);
                    }
                    c.At = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x80170000);
                    mem.WriteU16(c.At + 0x389C, (ushort)c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 0x389C, c.V0);
                    c.RA = 0x800FF398;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    SpuSetVoiceAttr(c, m);
                    // Clears the flag at 88 once the attribute call returns, so this block does
                    // not run again until the flag is set anew.
                    mem.WriteU16(c.S0 + 88, 0x0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S0 + 88, 0u);
                }
            }
            // The signed halfwords at 98 and then 100 are clamped to a range from two globals. A0
            // holds the lower limit (0x4b2c below 0x801D0000) and V1 the upper (0x4b28 below).
            // Both registers stay unchanged through all four compares.
            c.A0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, 0x801D0000);
            c.A0 -= 0x4b2c;
            {
                uint addr = c.A0;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            {
                uint addr = c.S0 + 98;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                // Shifting left 16 and then arithmetic right 16 sign-extends the halfword, so
                // 0xFFFB compares as -5 against the limit.
                uint old_v0 = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_v0);
            }
            {
                uint old_v0 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old_v0);
            }
            {
                uint lhs = c.A0;
                uint rhs = c.V0;
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, lhs, rhs);
            }
            // A lower limit that is not below the field replaces it; otherwise the field is
            // reloaded and kept. For example, with limits 0 and 100, -5 becomes 0, while 150 is
            // kept for now.
            if (c.V0 == 0)
            {
                c.V1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
            }
            else
            {
                c.V1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
                {
                    uint addr = c.S0 + 98;
                    c.V1 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
                }
            }
            mem.WriteU16(c.S0 + 98, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 98, c.V1);
            c.V1 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 0x801D0000);
            c.V1 -= 0x4b28;
            {
                uint addr = c.V1;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            {
                uint addr = c.S0 + 98;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old_v0 = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_v0);
            }
            {
                uint old_v0 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old_v0);
            }
            {
                uint lhs = c.V0;
                uint rhs = c.V1;
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
            }
            // Upper bound: a field that is not below V1 takes V1, so 150 with an upper limit of
            // 100 becomes 100. Because the upper bound is applied last, it wins if the lower limit
            // exceeds it.
            if (c.V0 == 0)
            {
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
            }
            else
            {
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                {
                    uint addr = c.S0 + 98;
                    c.A1 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);
                }
            }
            mem.WriteU16(c.S0 + 98, (ushort)c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.S0 + 98, c.A1);
            {
                // The same two steps clamp the halfword at offset 100 against the same lower and
                // upper limits, lower bound first.
                uint addr = c.S0 + 100;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old_v0 = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_v0);
            }
            {
                uint old_v0 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old_v0);
            }
            {
                uint lhs = c.A0;
                uint rhs = c.V0;
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, lhs, rhs);
            }
            if (c.V0 == 0)
            {
                c.A1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            }
            else
            {
                c.A1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
                {
                    uint addr = c.S0 + 100;
                    c.A1 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);
                }
            }
            mem.WriteU16(c.S0 + 100, (ushort)c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.S0 + 100, c.A1);
            {
                uint addr = c.S0 + 100;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old_v0 = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, old_v0);
            }
            {
                uint old_v0 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, old_v0);
            }
            {
                uint lhs = c.V0;
                uint rhs = c.V1;
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
            }
            if (c.V0 == 0)
            {
                c.A0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
            }
            else
            {
                c.A0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                {
                    uint addr = c.S0 + 100;
                    c.A0 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr, c.A0);
                }
            }
            mem.WriteU16(c.S0 + 100, (ushort)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.S0 + 100, c.A0);
            {
                // Sets the arguments for SsUtSetVVol: A0 is the sign-extended low half of the word
                // at offset 40, and A1 and A2 are the clamped halfwords at 98 and 100, each
                // sign-extended.
                uint addr = c.S0 + 40;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            {
                uint addr = c.S0 + 98;
                c.A1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);
            }
            {
                uint addr = c.S0 + 100;
                c.A2 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(6, addr, c.A2);
            }
            {
                uint old_a0 = c.A0;
                c.A0 = c.A0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, old_a0);
            }
            {
                uint old_a0 = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, old_a0);
            }
            {
                uint old_a1 = c.A1;
                c.A1 = c.A1 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, old_a1);
            }
            {
                uint old_a1 = c.A1;
                c.A1 = (uint)((int)c.A1 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, old_a1);
            }
            {
                uint old_a2 = c.A2;
                c.A2 = c.A2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, old_a2);
            }
            {
                uint old_a2 = c.A2;
                c.A2 = (uint)((int)c.A2 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, old_a2);
            }
            c.RA = 0x800FF474;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SsUtSetVVol(c, m);
            {
                // Reloads the caller's RA and S0 from the frame and releases the 32 bytes, undoing
                // the prologue in reverse.
                uint addr = c.SP + 28;
                c.RA = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint addr = c.SP + 24;
                c.S0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            {
                old_sp = c.SP;
                c.SP += 32;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, old_sp);
            }
        }
    }
}
