/*
 * Works on an emulated MIPS register file (CpuContext) and memory (PSMemory) to set four status
 * words in the object whose address arrives in A0, at offsets 780, 784, 788 and 792, each of which
 * is first cleared to 0. If the pointer at +628 is non-zero, that record's flag (+2656) and kind
 * (+2780) pick one of two rule sets, which test its words at +4864, +4992 and +4932 against fixed
 * bounds and write 1 or 2 into +788 and then into +792. If that pointer is zero, the object's own
 * words +244 and +216, a byte reached through +276, and the result of func_8012F388 applied to
 * +248 decide +788 and +792 instead. Every path then reaches l_checkPartner, where a non-zero
 * pointer at +828 and the word at +256 go to func_8014C8B4 or, if that returns 0, to
 * func_8014C934, and the same bounds tests on that record's +4716, +4844 and +4784 set +780 and
 * then +784. A 104-byte stack frame holds the saved S0, S1, S2 and RA, which are restored at
 * l_epilogue before the single return.
 */
using Pgxp = RecompOne.Runtime.Pgxp; using RecompOne.Runtime.Diagnostics; using RecompOne.Runtime.Memory; using RecompOne.Runtime.Pgxp; using System.Runtime.CompilerServices;using System.Text;using RecompOne.Runtime.Context;
namespace Recompiled;
public static partial class Jet_Moto_main {
/// <summary>
/// Stops the JIT from inlining this method, so it stays a separate frame between its callers and
/// the func_ methods it calls.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801490AC(CpuContext c, IMemory m) {
    // This is a plain cast, so an IMemory that is not a PSMemory throws InvalidCastException
    // before any state changes.
    var ps = (PSMemory)m;
    // Logs entry under this method's own address, the same constant as in its name.
    ExecutionTrace.Enter(0x801490ACu);
    // The old SP is kept in the local v0 only so the tracker can record the source value of the
    // stack adjustment.
    uint v0 = c.SP;
    // The 104-byte frame uses +88..+100 for saved registers and +16..+80 as scratch slots for the
    // bounds and band values worked out below.
    c.SP -= 104;
    // Each guarded PgxpCpu call mirrors the operation just done, using MIPS register numbers:
    // 2=V0, 3=V1, 4=A0, 5=A1, 16..18=S0..S2, 29=SP, 31=RA and 0 for the zero register. When
    // CpuTracking is off, none of them run.
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -104, c.SP, v0);
    // S0 is saved before it is overwritten on the next step and is reloaded from SP+88 at
    // l_epilogue.
    ps.WriteU32(c.SP + 88, c.S0);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 88, c.S0);
    // From here on S0 is the object's base address, and every +offset field access below is
    // relative to it. The code reads S0 again after each of its three calls and treats it as
    // unchanged.
    c.S0 = c.A0;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
    // RA has to be saved because the calls below overwrite it, and the value reloaded from SP+100
    // is what the caller gets back.
    ps.WriteU32(c.SP + 100, c.RA);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 100, c.RA);
    ps.WriteU32(c.SP + 96, c.S2);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 96, c.S2);
    ps.WriteU32(c.SP + 92, c.S1);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 92, c.S1);
    // Clears the four result words so that any condition that never matches leaves its word at 0.
    // Later steps write only the values 1 or 2, or the byte and result values on
    // l_compareDistance.
    ps.WriteU32(c.S0 + 792, 0);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 792, 0);
    ps.WriteU32(c.S0 + 788, 0);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 788, 0);
    ps.WriteU32(c.S0 + 784, 0);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 784, 0);
    ps.WriteU32(c.S0 + 780, 0);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 780, 0);
    {
        // A non-zero pointer at +628 (called P in the comments below) selects the record-based
        // rules. A zero pointer jumps to the block at the object's +244.
        uint addr = c.S0 + 628;
        c.V0 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    }
    if (c.V0 != 0) {
        {
            uint addr = c.S0 + 628;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        {
            // When P's flag word at +2656 is 0, A0 stays 0 and the kind at +2780 is never read on
            // this first test.
            uint addr = c.V1 + 2656;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        // A1 is the result of the kind test: it becomes 1 at l_rangeTested's predecessor only when
        // the kind is one of 5, 14, 25, 15 or 16.
        c.A1 = 0;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        if (c.V0 == 0) {
            c.A0 = 0;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        } else {
            c.A0 = 0;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            {
                // V1 changes from holding P to holding P's kind word. The second test at 92
                // reloads P from +628 because of this.
                uint addr = c.V1 + 2780;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            // Compares the kind with 5, then 14, then 25. Any match falls through to V0 = 1, and a
            // miss on all three jumps to l_kindTested with V0 = 0. For example, kind 14 fails the
            // first compare, matches the second, and ends with V0 = 1. Kind 7 fails all three.
            c.V0 = 5;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, (uint)(0));
            if (c.V1 == c.V0) {
                c.V0 = 14;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 14, c.V0, (uint)(0));
            } else {
                c.V0 = 14;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 14, c.V0, (uint)(0));
                if (c.V1 == c.V0) {
                    c.V0 = 25;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 25, c.V0, (uint)(0));
                } else {
                    c.V0 = 25;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 25, c.V0, (uint)(0));
                    if (c.V1 != c.V0) {
                        c.V0 = 0;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                        goto l_kindTested;
                    }
                    // This zero is overwritten by V0 = 1 at 82. Only the jump at 76 carries a 0 to
                    // l_kindTested.
                    c.V0 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
            }
            c.V0 = 1;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
        l_kindTested:
            if (c.V0 != 0) {
                c.A0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, (uint)(0));
            }
        }
        // Reached only when the first kind test failed. It tries kinds 15 and 16 with the same
        // flag check.
        if (c.A0 == 0) {
            {
                uint addr = c.S0 + 628;
                c.A0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            {
                uint addr = c.A0 + 2656;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            if (c.V0 == 0) {
                c.V1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            } else {
                c.V1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                {
                    uint addr = c.A0 + 2780;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint rs = c.V0;
                    // Subtracts 15 and compares unsigned against 2, which is true only for 15 and
                    // 16. For example, kind 14 gives 0xFFFFFFFF and kind 17 gives 2, and both
                    // fail.
                    c.V0 = c.V0 - 15;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -15, c.V0, rs);
                }
                c.V1 = c.V0 < 2 ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 2, 2, c.V1, (uint)(c.V0));
            }
            // A miss leaves A1 at 0, which sends control past the five-kind block to the two-kind
            // block at 352.
            if (c.V1 == 0) {goto l_rangeTested;}
        }
        // Reached when either test matched, which makes A1 = 1 for the five kinds.
        c.A1 = 1;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, (uint)(0));
    l_rangeTested:
        if (c.A1 != 0) {
            {
                uint addr = c.S0 + 628;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // P's word at +4864 becomes the band value below. It is stored at SP+16 and read
                // back into A1.
                uint addr = c.V0 + 4864;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            // Together with the OR at 147, A0 becomes 0x110000 | 0x8000 = 1146880. With the OR at
            // 154, V1 becomes 0x20000 | 0x7100 = 160000. Both are kept at SP+40 and SP+44 as the
            // two bounds for the tests that follow.
            c.A0 = 1114112;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            ps.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
            {
                uint addr = c.SP + 16;
                c.A1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            }
            {
                uint rs = c.A0;
                c.A0 = c.A0 | 32768;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 32768, c.A0, rs);
            }
            c.V1 = 131072;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            {
                uint rs = c.V1;
                c.V1 = c.V1 | 28928;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 28928, c.V1, rs);
            }
            ps.WriteU32(c.SP + 32, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
            ps.WriteU32(c.SP + 24, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
            ps.WriteU32(c.SP + 40, c.A0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 40, c.A0);
            ps.WriteU32(c.SP + 44, c.V1);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 44, c.V1);
            {
                uint rt = c.A1;
                // An arithmetic shift right by 6 divides by 64 and rounds toward minus infinity.
                // For example, 2624 gives 41, 1023 gives 15 and -1 stays -1. A1 keeps this band
                // value through both ladders below.
                c.A1 = (uint)((int)c.A1 >> 6);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 6, c.A1, rt);
            }
            // The +4992 test runs only for bands of 16 or more, that is, +4864 ≥ 1024.
            c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 16, c.V0, (uint)(c.A1));
            if (c.V0 == 0) {
                {
                    uint addr = c.S0 + 628;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint addr = c.V0 + 4992;
                    // First half of an absolute-value test: a positive +4992 above 1146880 sets
                    // +788 to 1.
                    c.V1 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                {
                    uint addr = c.SP + 40;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint rs = c.V0, rt = c.V1;
                    c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
                }
                if (c.V0 == 0) {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                } else {
                    // Both branches load V0 = 1, but only this one stores it.
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    ps.WriteU32(c.S0 + 788, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
                }
                {
                    uint addr = c.S0 + 628;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint addr = c.V0 + 4992;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                // For a negative +4992, the second half compares 1146880 with its negation. Taken
                // with the test above, +788 becomes 1 when |+4992| > 1146880. For example,
                // -1200000 negates to 1200000 and sets the flag. int.MinValue negates to itself,
                // so it never passes this check.
                if ((int)c.V0 >= 0) {
                    c.V1 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                } else {
                    c.V1 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    {
                        uint addr = c.SP + 40;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    }
                    {
                        uint rt = c.V0;
                        c.V0 = (uint)(0) - rt;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, (uint)(0), rt);
                    }
                    ps.WriteU32(c.SP + 24, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                    {
                        uint rs = c.V1, rt = c.V0;
                        c.V1 = ((int)rs < (int)rt) ? 1u : 0u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, rs, rt);
                    }
                }
                // V1 is 0 for a non-negative +4992, so this store happens only on the negative
                // case.
                if (c.V1 == 0) {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                } else {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    ps.WriteU32(c.S0 + 788, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
                }
            }
            {
                uint addr = c.S0 + 628;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // This check does not depend on the band: +4932 above 160000 (signed) sets +788 to
                // 1.
                uint addr = c.V0 + 4932;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            {
                uint addr = c.SP + 44;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint rs = c.V0, rt = c.V1;
                c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
            }
            if (c.V0 == 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            } else {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                ps.WriteU32(c.S0 + 788, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
            }
            // The band ladder turns the flag F in +788 (0 or 1 at this point) into its final
            // value. For band < 40, F = 1 becomes 2 and F = 0 stays 0. Band 40 leaves F as it is.
            // Bands 41..65 turn 0 into 2 and keep 1. Band ≥ 66 turns 0 into 1. For example, +4864
            // = 3000 gives band 46, so with no bound exceeded +788 becomes 2.
            c.V0 = ((int)c.A1 < 40) ? 1u : 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 40, c.V0, (uint)(c.A1));
            if (c.V0 == 0) {
                c.V0 = ((int)c.A1 < 66) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 66, c.V0, (uint)(c.A1));
            } else {
                c.V0 = ((int)c.A1 < 66) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 66, c.V0, (uint)(c.A1));
                {
                    uint addr = c.S0 + 788;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                // Band below 40 with the flag already set: the flag is raised to 2.
                if (c.V0 != 0) {
                    c.V0 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
                    goto l_store788;
                }
                c.V0 = 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
                // The flag is clear and the band is below 40, so this yields 1, then 41 yields 1
                // at 299, and the jump at 320 skips any store.
                c.V0 = ((int)c.A1 < 66) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 66, c.V0, (uint)(c.A1));
            }
            if (c.V0 != 0) {
                // A band of 40..65 reaches here. Only 40 gives 1 and skips the store.
                c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
            } else {
                c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
                {
                    // A band of 66 or more: a clear flag jumps to store 1, and a set flag falls
                    // through with V0 = 0, then reaches the read at 322 and keeps its value.
                    uint addr = c.S0 + 788;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                if (c.V0 != 0) {
                    c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
                } else {
                    c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    goto l_store788;
                }
            }
            // When the band is 41 or more, a set flag is left alone (326), while a clear flag is
            // stored as 2.
            if (c.V0 != 0) {goto l_test788;}
            {
                uint addr = c.S0 + 788;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            if (c.V0 != 0) {
                c.V0 = 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
                goto l_test788;
            }
            c.V0 = 2;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
        // The shared store for the ladder. V0 is 1 or 2 depending on the path that jumped here.
        l_store788:
            ps.WriteU32(c.S0 + 788, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
        l_test788:
            {
                uint addr = c.S0 + 788;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            // A non-zero +788 makes +792 equal 1 through l_store792, which the null-pointer path
            // shares. When +788 is zero, +792 stays 0.
            if (c.V0 == 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                goto l_checkPartner;
            }
            c.V0 = 1;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            goto l_store792;
        }
        {
            // Two-kind rules, reached when A1 stayed 0. With a non-zero flag, kinds 2 and 26
            // qualify.
            uint addr = c.S0 + 628;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        {
            uint addr = c.V1 + 2656;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        if (c.V0 == 0) {
            c.A0 = 0;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        } else {
            c.A0 = 0;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            {
                uint addr = c.V1 + 2780;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            c.V0 = 2;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
            // Same ladder pattern as at 59: kind 2 falls through after loading 26, kind 26 matches
            // the second compare, and any other kind jumps to l_modeTested with V0 = 0.
            if (c.V1 == c.V0) {
                c.V0 = 26;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 26, c.V0, (uint)(0));
            } else {
                c.V0 = 26;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 26, c.V0, (uint)(0));
                if (c.V1 != c.V0) {
                    c.V0 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    goto l_modeTested;
                }
                c.V0 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            c.V0 = 1;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
        l_modeTested:
            if (c.V0 != 0) {
                c.A0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, (uint)(0));
            }
        }
        // Any other kind, or a zero flag, leaves +788 and +792 at 0 and moves on to the partner
        // check.
        if (c.A0 == 0) {goto l_checkPartner;}
        {
            uint addr = c.S0 + 628;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            // Sets up the same band and bounds as the five-kind block, this time in scratch slots
            // SP+48, SP+52 and SP+56.
            uint addr = c.V0 + 4864;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        c.A0 = 1114112;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        ps.WriteU32(c.SP + 48, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
        {
            uint addr = c.SP + 48;
            c.A1 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
        }
        {
            uint rs = c.A0;
            c.A0 = c.A0 | 32768;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 32768, c.A0, rs);
        }
        c.V1 = 131072;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            uint rs = c.V1;
            c.V1 = c.V1 | 28928;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 28928, c.V1, rs);
        }
        ps.WriteU32(c.SP + 32, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
        ps.WriteU32(c.SP + 24, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
        ps.WriteU32(c.SP + 52, c.A0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 52, c.A0);
        ps.WriteU32(c.SP + 56, c.V1);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56, c.V1);
        {
            uint rt = c.A1;
            c.A1 = (uint)((int)c.A1 >> 6);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 6, c.A1, rt);
        }
        c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 16, c.V0, (uint)(c.A1));
        // Same rule as at 170: for bands of 16 or more, |+4992| > 1146880 sets +788 to 1.
        if (c.V0 == 0) {
            {
                uint addr = c.S0 + 628;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint addr = c.V0 + 4992;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            {
                uint addr = c.SP + 52;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint rs = c.V0, rt = c.V1;
                c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
            }
            if (c.V0 == 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            } else {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                ps.WriteU32(c.S0 + 788, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
            }
            {
                uint addr = c.S0 + 628;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint addr = c.V0 + 4992;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            if ((int)c.V0 >= 0) {
                c.V1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            } else {
                c.V1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                {
                    uint addr = c.SP + 52;
                    c.V1 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                {
                    uint rt = c.V0;
                    c.V0 = (uint)(0) - rt;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, (uint)(0), rt);
                }
                ps.WriteU32(c.SP + 24, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                {
                    uint rs = c.V1, rt = c.V0;
                    c.V1 = ((int)rs < (int)rt) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, rs, rt);
                }
            }
            if (c.V1 == 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            } else {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                ps.WriteU32(c.S0 + 788, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
            }
        }
        {
            uint addr = c.S0 + 628;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            // Unlike the five-kind ladder, the rule here gives only 1: +788 becomes 1 if +4932 >
            // 160000 or the band is 41 or more. Otherwise the earlier +4992 result stands.
            uint addr = c.V0 + 4932;
            c.V1 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        {
            uint addr = c.SP + 56;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        {
            uint rs = c.V0, rt = c.V1;
            c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
        }
        if (c.V0 != 0) {
            c.V0 = 1;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
        } else {
            c.V0 = 1;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
            // A band below 41 skips the store, so +788 keeps whatever the +4992 test left.
            if (c.V0 != 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                goto l_test788Again;
            }
            c.V0 = 1;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
        }
        ps.WriteU32(c.S0 + 788, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
    l_test788Again:
        {
            uint addr = c.S0 + 788;
            c.V0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        // A non-zero +788 sets +792 to 2 on this path, compared with 1 on the five-kind path, so
        // +792 records which rule set matched.
        if (c.V0 == 0) {
            c.V0 = 2;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
            goto l_checkPartner;
        }
        c.V0 = 2;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
        ps.WriteU32(c.S0 + 792, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 792, c.V0);
        goto l_checkPartner;
    }
    {
        // Null-pointer rules. S1 takes the word at +244 and must equal 2, otherwise the method
        // goes on to the partner check with +788 and +792 still 0.
        uint addr = c.S0 + 244;
        c.S1 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
    }
    c.V0 = 2;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
    if (c.S1 != c.V0) {goto l_checkPartner;}
    {
        uint addr = c.S0 + 276;
        c.V0 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    }
    {
        // Reads the byte at offset 7 of the record pointed to by +276. A byte load has no tracked
        // value, so the tracker invalidates V0 instead of recording a load.
        c.V0 = ps.ReadU8(c.V0 + 7);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    }
    // S2 keeps this byte (0..255) across the call and must equal 1. On l_compareDistance it is the
    // value written into +788.
    c.S2 = c.V0 & 255;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Andi(18, 2, 255, c.S2, (uint)(c.V0));
    c.V0 = 1;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
    if (c.S2 != c.V0) {goto l_checkPartner;}
    {
        uint addr = c.S0 + 248;
        // The word at +248 is passed as the only argument to func_8012F388.
        c.A0 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
    }
    // Loads RA with the address that follows the call, as a real call would, and restores the
    // caller's RA at l_epilogue.
    c.RA = 0x80149410;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
    func_8012F388(c, m);
    {
        uint rt = c.V0;
        // Shifting left by 16 and then arithmetically right by 16 sign-extends the low 16 bits of
        // the result. For example, 0x0001FFFB becomes -5 and 0x00000005 stays 5.
        c.V0 = c.V0 << 16;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, rt);
    }
    c.A0 = (uint)((int)c.V0 >> 16);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 16, c.A0, (uint)(c.V0));
    c.V0 = 5;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, (uint)(0));
    // Result 5 or 15 goes on to the two-threshold test at 632. Result 2 goes to l_compareDistance
    // with V0 = 2560. Any other value goes to the partner check. The compare against 6 at 612 is
    // loaded and not used when the result is 5.
    if (c.A0 == c.V0) {
        c.V0 = ((int)c.A0 < 6) ? 1u : 0u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 6, c.V0, (uint)(c.A0));
    } else {
        c.V0 = ((int)c.A0 < 6) ? 1u : 0u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 6, c.V0, (uint)(c.A0));
        if (c.V0 != 0) {
            // S1 is known to be 2 at this point, so this compare picks out result 2.
            if (c.A0 == c.S1) {
                c.V0 = 2560;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2560, c.V0, (uint)(0));
                goto l_compareDistance;
            }
            c.V0 = 2560;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2560, c.V0, (uint)(0));
            goto l_checkPartner;
        }
        c.V0 = 15;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, (uint)(0));
        if (c.A0 != c.V0) {goto l_checkPartner;}
    }
    {
        uint addr = c.S0 + 216;
        // For results 5 and 15, the signed word at +216 is tested against two thresholds. Above
        // 4160, +788 and +792 both become 1. From 2561 to 4160, +788 becomes 2 and +792 becomes 1.
        // At 2560 or below, nothing is written. For example, 3000 gives +788 = 2 and +792 = 1.
        c.V1 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    }
    c.V0 = 4160;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4160, c.V0, (uint)(0));
    {
        uint rs = c.V0, rt = c.V1;
        c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
    }
    if (c.V0 == 0) {
        c.V0 = 1;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
    } else {
        c.V0 = 1;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
        ps.WriteU32(c.S0 + 788, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
        ps.WriteU32(c.S0 + 792, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 792, c.V0);
        // This exit skips l_store792 because +792 has already been written with the same value 1.
        goto l_checkPartner;
    }
    c.V0 = 2560;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2560, c.V0, (uint)(0));
    {
        uint rs = c.V0, rt = c.V1;
        c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
    }
    if (c.V0 == 0) {
        c.V0 = 2;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
        goto l_checkPartner;
    }
    c.V0 = 2;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
    ps.WriteU32(c.S0 + 788, c.V0);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 788, c.V0);
    // V0 = 1 is the value that l_store792 writes into +792.
    c.V0 = 1;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
// Shared by the five-kind path and the 2561..4160 case above, and in both +792 receives 1.
l_store792:
    ps.WriteU32(c.S0 + 792, c.V0);
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 792, c.V0);
    goto l_checkPartner;
// Result 2: when +216 exceeds 2560, +788 takes the byte from S2, which is 1, and +792 takes the
// result 2. At 2560 or below, both stay 0.
l_compareDistance:
    {
        uint addr = c.S0 + 216;
        c.V1 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
    }
    {
        uint rs = c.V0, rt = c.V1;
        c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
    }
    if (c.V0 != 0) {
        ps.WriteU32(c.S0 + 788, c.S2);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 788, c.S2);
        ps.WriteU32(c.S0 + 792, c.A0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 792, c.A0);
    }
// Every earlier path arrives here. A non-zero pointer at +828 (called Q below) brings in the
// partner rules, and a zero pointer leaves +780 and +784 at 0.
l_checkPartner:
    {
        uint addr = c.S0 + 828;
        c.V0 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    }
    if (c.V0 != 0) {
        {
            uint addr = c.S0 + 828;
            c.A0 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        }
        {
            uint addr = c.S0 + 256;
            // The object's word at +256 is the second argument to both test calls, with Q as the
            // first.
            c.A1 = ps.ReadU32(addr);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
        }
        c.RA = 0x801494CC;
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // A non-zero result runs the first rule set and sets +784 to 1. A zero result tries
        // func_8014C934 at 949, which leads to +784 = 2.
        func_8014C8B4(c, m);
        if (c.V0 != 0) {
            {
                uint addr = c.S0 + 828;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint addr = c.V0 + 4716;
                // Q's word at +4716 gives the band, found as A1 = value >> 6. The bounds are the
                // same 1146880 and 160000, kept at SP+64 and SP+68.
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            c.A0 = 1114112;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            ps.WriteU32(c.SP + 60, c.V1);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 60, c.V1);
            {
                uint addr = c.SP + 60;
                c.A1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            }
            {
                uint rs = c.A0;
                c.A0 = c.A0 | 32768;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 32768, c.A0, rs);
            }
            c.V0 = 131072;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                uint rs = c.V0;
                c.V0 = c.V0 | 28928;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 28928, c.V0, rs);
            }
            ps.WriteU32(c.SP + 24, c.V1);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
            ps.WriteU32(c.SP + 64, c.A0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 64, c.A0);
            ps.WriteU32(c.SP + 68, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 68, c.V0);
            {
                uint rt = c.A1;
                c.A1 = (uint)((int)c.A1 >> 6);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 6, c.A1, rt);
            }
            c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 16, c.V0, (uint)(c.A1));
            // As on P: for bands of 16 or more, |Q+4844| > 1146880 sets +780 to 1, tested as a
            // positive and then a negated comparison.
            if (c.V0 == 0) {
                {
                    uint addr = c.S0 + 828;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint addr = c.V0 + 4844;
                    c.V1 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                {
                    uint addr = c.SP + 64;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint rs = c.V0, rt = c.V1;
                    c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
                }
                if (c.V0 == 0) {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                } else {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    ps.WriteU32(c.S0 + 780, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 780, c.V0);
                }
                {
                    uint addr = c.S0 + 828;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint addr = c.V0 + 4844;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                // A negative Q+4844 is negated before the comparison. For example, -1146881
                // becomes 1146881 and sets +780.
                if ((int)c.V0 >= 0) {
                    c.V1 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                } else {
                    c.V1 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    {
                        uint addr = c.SP + 64;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    }
                    {
                        uint rt = c.V0;
                        c.V0 = (uint)(0) - rt;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, (uint)(0), rt);
                    }
                    ps.WriteU32(c.SP + 24, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                    {
                        uint rs = c.V1, rt = c.V0;
                        c.V1 = ((int)rs < (int)rt) ? 1u : 0u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, rs, rt);
                    }
                }
                if (c.V1 == 0) {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                } else {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    ps.WriteU32(c.S0 + 780, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 780, c.V0);
                }
            }
            {
                uint addr = c.S0 + 828;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                // Q's word at +4784 above 160000 sets +780 to 1, whatever the band.
                uint addr = c.V0 + 4784;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            {
                uint addr = c.SP + 68;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint rs = c.V0, rt = c.V1;
                c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
            }
            if (c.V0 == 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            } else {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                ps.WriteU32(c.S0 + 780, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 780, c.V0);
            }
            // Same band ladder as on +788, now applied to +780. Band < 40 raises 1 to 2. Band 40
            // leaves it unchanged. Bands 41..65 turn 0 into 2. Band ≥ 66 turns 0 into 1.
            c.V0 = ((int)c.A1 < 40) ? 1u : 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 40, c.V0, (uint)(c.A1));
            if (c.V0 == 0) {
                c.V0 = ((int)c.A1 < 66) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 66, c.V0, (uint)(c.A1));
            } else {
                c.V0 = ((int)c.A1 < 66) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 66, c.V0, (uint)(c.A1));
                {
                    uint addr = c.S0 + 780;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                // Band below 40 with +780 already set: the value becomes 2.
                if (c.V0 != 0) {
                    c.V0 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
                    goto l_store780;
                }
                c.V0 = 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
                c.V0 = ((int)c.A1 < 66) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 66, c.V0, (uint)(c.A1));
            }
            if (c.V0 != 0) {
                c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
            } else {
                c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
                {
                    uint addr = c.S0 + 780;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                // Band of 66 or more with +780 set keeps its value, reaching l_test780 through 907
                // and 913.
                if (c.V0 != 0) {
                    c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
                } else {
                    c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    goto l_store780;
                }
            }
            if (c.V0 != 0) {goto l_test780;}
            {
                uint addr = c.S0 + 780;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            if (c.V0 != 0) {
                c.V0 = 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
                goto l_test780;
            }
            c.V0 = 2;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
        // V0 is 1 or 2 depending on which branch jumped here.
        l_store780:
            ps.WriteU32(c.S0 + 780, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 780, c.V0);
        l_test780:
            {
                uint addr = c.S0 + 780;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            // A zero +780 skips the +784 store and exits. A non-zero value leaves V0 = 1, which
            // the store at 1121 writes into +784.
            if (c.V0 == 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                goto l_epilogue;
            }
            c.V0 = 1;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
        } else {
            {
                uint addr = c.S0 + 828;
                c.A0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            {
                uint addr = c.S0 + 256;
                c.A1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            }
            c.RA = 0x80149614;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Second test call with the same arguments. A zero result exits with +780 and +784
            // left at 0.
            func_8014C934(c, m);
            if (c.V0 == 0) {goto l_epilogue;}
            {
                uint addr = c.S0 + 828;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint addr = c.V0 + 4716;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            // Same setup from Q+4716 as at 722, kept in scratch slots SP+72, SP+76 and SP+80.
            c.A0 = 1114112;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            ps.WriteU32(c.SP + 72, c.V1);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 72, c.V1);
            {
                uint addr = c.SP + 72;
                c.A1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            }
            {
                uint rs = c.A0;
                c.A0 = c.A0 | 32768;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 32768, c.A0, rs);
            }
            c.V0 = 131072;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                uint rs = c.V0;
                c.V0 = c.V0 | 28928;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 28928, c.V0, rs);
            }
            ps.WriteU32(c.SP + 24, c.V1);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
            ps.WriteU32(c.SP + 76, c.A0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 76, c.A0);
            ps.WriteU32(c.SP + 80, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 80, c.V0);
            {
                uint rt = c.A1;
                c.A1 = (uint)((int)c.A1 >> 6);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 6, c.A1, rt);
            }
            c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 16, c.V0, (uint)(c.A1));
            if (c.V0 == 0) {
                {
                    uint addr = c.S0 + 828;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint addr = c.V0 + 4844;
                    c.V1 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                }
                {
                    uint addr = c.SP + 76;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint rs = c.V0, rt = c.V1;
                    c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
                }
                // Same |Q+4844| > 1146880 rule for bands of 16 or more.
                if (c.V0 == 0) {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                } else {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    ps.WriteU32(c.S0 + 780, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 780, c.V0);
                }
                {
                    uint addr = c.S0 + 828;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                {
                    uint addr = c.V0 + 4844;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                if ((int)c.V0 >= 0) {
                    c.V1 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                } else {
                    c.V1 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                    {
                        uint addr = c.SP + 76;
                        c.V1 = ps.ReadU32(addr);
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    }
                    {
                        uint rt = c.V0;
                        c.V0 = (uint)(0) - rt;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, (uint)(0), rt);
                    }
                    ps.WriteU32(c.SP + 24, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                    {
                        uint rs = c.V1, rt = c.V0;
                        c.V1 = ((int)rs < (int)rt) ? 1u : 0u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, rs, rt);
                    }
                }
                if (c.V1 == 0) {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                } else {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    ps.WriteU32(c.S0 + 780, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 780, c.V0);
                }
            }
            {
                uint addr = c.S0 + 828;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint addr = c.V0 + 4784;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            {
                uint addr = c.SP + 80;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint rs = c.V0, rt = c.V1;
                c.V0 = ((int)rs < (int)rt) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, rs, rt);
            }
            // On this path the rule gives only 1: +780 becomes 1 if Q+4784 > 160000 or the band is
            // 41 or more, which mirrors the two-kind path at 537.
            if (c.V0 != 0) {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            } else {
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                c.V0 = ((int)c.A1 < 41) ? 1u : 0u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 41, c.V0, (uint)(c.A1));
                // A band below 41 skips the store, so +780 keeps the result of the +4844 test.
                if (c.V0 != 0) {
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
                    goto l_test780Again;
                }
                c.V0 = 1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, (uint)(0));
            }
            ps.WriteU32(c.S0 + 780, c.V0);
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 780, c.V0);
        l_test780Again:
            {
                uint addr = c.S0 + 780;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            // A non-zero +780 makes V0 = 2 reach the shared store, so +784 records which test call
            // succeeded: 1 for func_8014C8B4, 2 for func_8014C934.
            if (c.V0 == 0) {
                c.V0 = 2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
                goto l_epilogue;
            }
            c.V0 = 2;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, (uint)(0));
        }
        // The only write to +784. It runs only when +780 ended non-zero on one of the two partner
        // paths.
        ps.WriteU32(c.S0 + 784, c.V0);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 784, c.V0);
    }
// The single exit. It restores RA, S2, S1 and S0 from the frame, whatever path led here.
l_epilogue:
    {
        uint addr = c.SP + 100;
        c.RA = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
    }
    {
        uint addr = c.SP + 96;
        c.S2 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
    }
    {
        uint addr = c.SP + 92;
        c.S1 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
    }
    {
        uint addr = c.SP + 88;
        c.S0 = ps.ReadU32(addr);
        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
    }
    v0 = c.SP;
    // Releases the 104-byte frame, so SP ends at the value the caller passed in.
    c.SP += 104;
    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 104, c.SP, (uint)(v0));
    return;
}
}
