/*
 * Two routines work on one structure whose address arrives in c.A0, and they change it only
 * through memory writes. func_801465F4 sets the structure up from six arguments: it hands A1 and
 * A2 to func_800EA0B0 with the fields at +836 and +848, copies the word at +460 into +632, and
 * stores the remaining arguments at +256, +260 and +628, calling helpers in between and
 * ResetObjectState last. func_8014653C uses the same +632 and +628 fields. It zeros the two
 * halfwords at +160 and +162 of the block that +632 points to and passes that block to
 * RotMatrixYXZ, then clears a set of word fields. When Pgxp.CpuTracking is on, each register move,
 * load and store is mirrored to PgxpCpu, so each operation must stay paired with its tracking
 * call.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Numerics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes the structure address in c.A0 and returns nothing in registers. S0 and RA are saved in
    /// a 24-byte frame at SP+16 and SP+20. S0 then holds the structure address for the whole body
    /// and is restored from the frame before returning, so the caller gets its own S0 back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014653C(CpuContext c, IMemory m)
    {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8014653Cu);
        uint tra;
        uint loc;
        tra = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -24, c.SP, tra); }
        ps.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
        ps.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20u, c.RA); }
        loc = c.S0 + 828u;
        c.V0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, loc, c.V0); }

        // A non-zero word at +828 is passed to func_8014C894 in A0 and then cleared. On a second
        // call on the same structure this call is skipped, so the same word is not passed again.
        if ((int)(c.V0) != 0)
        {
            loc = c.S0 + 828u;
            c.A0 = ps.ReadU32(loc);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, loc, c.A0); }

            // Before every call, RA is loaded with a constant return address, and PgxpCpu.Const
            // records it as a known value rather than a computed one.
            c.RA = 0x80146568u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8014C894(c, m);
            ps.WriteU32(c.S0 + 828u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 828u, 0u); }
        }
        tra = c.S0;
        // func_8013234C gets the address of the region at +272, the same offset that func_801465F4
        // passes to func_801325B4.
        c.A0 = c.S0 + 272u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 16, 272, c.A0, tra); }
        c.RA = 0x80146574u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_8013234C(c, m);

        // +632 holds a pointer that func_801465F4 copies from +460. It is read here without a test
        // for zero, so it must hold a usable address before this method runs.
        loc = c.S0 + 632u;
        c.V0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, loc, c.V0); }

        // The halfword at +162 is zeroed, then read back into V1 and stored at +160. The value
        // read back is the 0 just written, so both halfwords end up 0.
        ps.WriteU16(c.V0 + 162u, (ushort)0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.V0 + 162u, 0u); }
        loc = c.V0 + 162u;
        c.V1 = ps.ReadU16(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, loc, c.V1); }

        ps.WriteU16(c.V0 + 160u, (ushort)c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.V0 + 160u, c.V1); }
        loc = c.S0 + 632u;
        c.A0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, loc, c.A0); }
        loc = c.S0 + 632u;
        c.A1 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, loc, c.A1); }

        // A0 and A1 come from two separate loads of the same +632 pointer. With P stored there,
        // RotMatrixYXZ receives P+160 (the two zeroed halfwords) in A0 and P+128 in A1.
        tra = c.A0;
        c.A0 = c.A0 + 160u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 160, c.A0, tra); }
        tra = c.A1;
        c.A1 = c.A1 + 128u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 128, c.A1, tra); }
        c.RA = 0x801465A0u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        RotMatrixYXZ(c, m);
        // After RotMatrixYXZ returns, the word fields at +8, +12, +16, +28, +32, +36, +40, +44 and
        // +820 are set to 0.
        ps.WriteU32(c.S0 + 12u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 12u, 0u); }
        ps.WriteU32(c.S0 + 8u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 8u, 0u); }
        ps.WriteU32(c.S0 + 16u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 16u, 0u); }
        ps.WriteU32(c.S0 + 32u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 32u, 0u); }
        ps.WriteU32(c.S0 + 36u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 36u, 0u); }
        ps.WriteU32(c.S0 + 40u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 40u, 0u); }
        ps.WriteU32(c.S0 + 44u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 44u, 0u); }
        ps.WriteU32(c.S0 + 28u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 28u, 0u); }
        ps.WriteU32(c.S0 + 820u, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S0 + 820u, 0u); }
        loc = c.S0 + 628u;
        c.V0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, loc, c.V0); }

        // +628 is an optional pointer that func_801465F4 fills from its sixth argument. When it is
        // 0 nothing more is written; otherwise its words at +80, +76 and +88 are cleared.
        if (c.V0 != 0u)
        {
            ps.WriteU32(c.V0 + 80u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 80u, 0u); }
            ps.WriteU32(c.V0 + 76u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 76u, 0u); }
            ps.WriteU32(c.V0 + 88u, 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.V0 + 88u, 0u); }
        }
        // Restores RA and S0 from the frame and pops the 24 bytes, undoing the prologue.
        loc = c.SP + 20u;
        c.RA = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, loc, c.RA); }
        loc = c.SP + 16u;
        c.S0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, loc, c.S0); }
        tra = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 24, c.SP, tra); }
        return;
    }
    /// <summary>
    /// Takes the structure in A0, two addresses in A1 and A2, a word in A3, and two more words from
    /// the caller's stack. After SP drops by 48, the caller's words at its SP+16 and SP+20 sit at
    /// SP+64 and SP+68 (48 + 16 = 64), which is why those offsets fetch the fifth and sixth
    /// arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801465F4(CpuContext c, IMemory m)
    {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x801465F4u);
        uint tra;
        uint loc;
        tra = c.SP;
        c.SP = c.SP - 48u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -48, c.SP, tra); }
        ps.WriteU32(c.SP + 24u, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }
        loc = c.SP + 64u;
        c.S2 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, loc, c.S2); }
        ps.WriteU32(c.SP + 28u, c.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 28u, c.S3); }
        loc = c.SP + 68u;
        c.S3 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, loc, c.S3); }
        ps.WriteU32(c.SP + 36u, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 36u, c.S5); }
        // Each argument register is copied into a saved register (A0→S5, A1→S0, A2→S1, A3→S4) as
        // soon as that register's old value is stored. A0–A3 are overwritten while setting up the
        // calls below.
        c.S5 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(21, 4, c.S5); }
        ps.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 5, c.S0); }
        ps.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
        c.S1 = c.A2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 6, c.S1); }
        ps.WriteU32(c.SP + 32u, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 32u, c.S4); }
        c.S4 = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 7, c.S4); }
        ps.WriteU32(c.SP + 40u, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 40u, c.RA); }
        tra = c.S5;
        c.A0 = c.S5 + 272u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 21, 272, c.A0, tra); }
        c.RA = 0x80146634u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_801325B4(c, m);
        // func_800EA0B0 is called twice: with +836, A1 and 12, then with +848, A2 and 8. Since 836
        // + 12 = 848, a 12-byte region at +836 would end exactly where +848 begins.
        tra = c.S5;
        c.A0 = c.S5 + 836u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 21, 836, c.A0, tra); }
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
        tra = 0u;
        c.A2 = 12u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 12, c.A2, tra); }
        c.RA = 0x80146644u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800EA0B0(c, m);

        tra = c.S5;
        c.A0 = c.S5 + 848u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 21, 848, c.A0, tra); }
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
        tra = 0u;
        c.A2 = 8u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 8, c.A2, tra); }
        c.RA = 0x80146654u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800EA0B0(c, m);

        // The word at +460 is copied to +632 before func_8014630C runs. func_801298DC later
        // receives it, and func_8014653C dereferences it.
        loc = c.S5 + 460u;
        c.V0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, loc, c.V0); }
        c.A0 = c.S5;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 21, c.A0); }
        ps.WriteU32(c.S5 + 632u, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S5 + 632u, c.V0); }
        c.RA = 0x80146668u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_8014630C(c, m);
        // The fourth, fifth and sixth arguments are stored at +256, +260 and +628 only after
        // func_8014630C returns. Then func_80129E34 is called with the word at +248.
        ps.WriteU32(c.S5 + 256u, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.S5 + 256u, c.S4); }
        ps.WriteU32(c.S5 + 260u, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.S5 + 260u, c.S2); }
        ps.WriteU32(c.S5 + 628u, c.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.S5 + 628u, c.S3); }
        loc = c.S5 + 248u;
        c.A0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, loc, c.A0); }
        c.RA = 0x80146680u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80129E34(c, m);

        // +628 is re-read from memory rather than taken from S3, so any change func_80129E34 made
        // to it is seen. A value of zero leads to the +244 test; any other value just sets +252 to
        // 2.
        loc = c.S5 + 628u;
        c.V0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, loc, c.V0); }

        if (c.V0 == 0u)
        {
            c.V0 = 2u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, 0u); }
            loc = c.S5 + 244u;
            c.V1 = ps.ReadU32(loc);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, loc, c.V1); }
            c.V0 = 2u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, 0u); }
            // The four calls run only when the word at +244 equals 2, and each gets the word at
            // +248 in A0. func_801298DC also gets the +632 word in A1, and func_80129D90 also gets
            // the structure itself.
            if (c.V1 == c.V0)
            {
                loc = c.S5 + 248u;
                c.A0 = ps.ReadU32(loc);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, loc, c.A0); }
                loc = c.S5 + 632u;
                c.A1 = ps.ReadU32(loc);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, loc, c.A1); }
                c.RA = 0x801466BCu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801298DC(c, m);

                loc = c.S5 + 248u;
                c.A0 = ps.ReadU32(loc);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, loc, c.A0); }
                c.A1 = c.S5;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 21, c.A1); }
                c.RA = 0x801466C8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80129D90(c, m);

                loc = c.S5 + 248u;
                c.A0 = ps.ReadU32(loc);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, loc, c.A0); }
                c.RA = 0x801466D4u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80129DF8(c, m);

                loc = c.S5 + 248u;
                c.A0 = ps.ReadU32(loc);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, loc, c.A0); }
                c.RA = 0x801466E0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801299F0(c, m);
            }
        } else
        {
            // With a non-zero +628, the +244 test and the four calls are skipped, and only +252
            // changes.
            c.V0 = 2u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, 0u); }
            ps.WriteU32(c.S5 + 252u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S5 + 252u, c.V0); }
        }

        // Both branches end the same way: func_801462B8 and then ResetObjectState run on the
        // structure, in that order.
        c.A0 = c.S5;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 21, c.A0); }
        c.RA = 0x801466E8u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_801462B8(c, m);
        c.A0 = c.S5;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 21, c.A0); }
        c.RA = 0x801466F0u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        ResetObjectState(c, m);
        // Saved registers are restored in reverse of the save order and the 48-byte frame is
        // popped. The fifth and sixth argument words in the caller's frame were only read, never
        // written.
        loc = c.SP + 40u;
        c.RA = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, loc, c.RA); }
        loc = c.SP + 36u;
        c.S5 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, loc, c.S5); }
        loc = c.SP + 32u;
        c.S4 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, loc, c.S4); }
        loc = c.SP + 28u;
        c.S3 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, loc, c.S3); }
        loc = c.SP + 24u;
        c.S2 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, loc, c.S2); }
        loc = c.SP + 20u;
        c.S1 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, loc, c.S1); }
        loc = c.SP + 16u;
        c.S0 = ps.ReadU32(loc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, loc, c.S0); }
        tra = c.SP;
        c.SP = c.SP + 48u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 48, c.SP, tra); }
        return;
    }
}
