using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ProcessEntryChain(CpuContext c, IMemory m)
    {
        // Throws InvalidCastException if m is any IMemory other than PSMemory.
        var psm = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8013_2538u);
        // 24-byte frame with S0 at SP+16 and RA at SP+20. Both are read back before SP is raised
        // again at the end.
        uint O_  =c.SP; c.SP=(c.SP - 24u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29,29,-24,c.SP,O_);}
        /* 132538: addiu sp, sp, -0x18 */
        O_  =c.SP + 16u; psm.WriteU32(O_,c.S0); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16,O_,c.S0);}/* 13253C: sw s0, 0x10(sp) */
        // S0 holds the entry pointer across the calls below, because A0 is overwritten with each
        // callee's argument.
        c.S0=(c.A0); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(16,4,c.S0);}/* 132540: or s0, a0, r0 */
        O_  =c.SP + 20u; psm.WriteU32(O_,c.RA); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31,O_,c.RA);}/* 132544: sw ra, 0x14(sp) */
        // The word at offset 0xC0 is the attached object; 0 means none. The result is returned in
        // V0 on every path.
        O_  =c.S0 + 192u; c.V0=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2,(uint)(c.S0 + 192u),c.V0);}/* 132550: lw v0, 0xC0(a0) */
        if (c.V0 == 0u)
        {
            c.RA=(2148738400u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31,0x80132560u);}/* 132554: jal 0x800fb1cc */
            func_800FB1CC(c, m);
            // The result is stored before it is checked, so a 0 result is written back too and
            // leaves the entry with no object.
            O_  =c.S0 + 192u; psm.WriteU32(O_,c.V0); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2,O_,c.V0);}/* 132560: sw v0, 0xC0(s0) */
            // This is re-read from memory rather than taken from V0. Each later step also reloads
            // offset 0xC0 instead of keeping it in a register.
            O_  =c.S0 + 192u; c.V0=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2,(uint)(c.S0 + 192u),c.V0);}/* 132564: lw v0, 0xC0(s0) */
            if (c.V0 != 0u)
            {
                O_  =c.S0 + 192u; c.A0=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4,(uint)(c.S0 + 192u),c.A0);}/* 13256C: lw a0, 0xC0(s0) */
                c.RA=(2148738432u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31,0x80132580u);}/* 132570: jal 0x800fb0e4 */
                func_800FB0E4(c, m);
                O_  =c.S0 + 192u; c.A0=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4,(uint)(c.S0 + 192u),c.A0);}/* 132574: lw a0, 0xC0(s0) */
                // The second argument is the entry's word at offset 0x28, passed on unchanged.
                O_  =c.S0 + 40u; c.A1=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5,(uint)(c.S0 + 40u),c.A1);}/* 132578: lw a1, 0x28(s0) */
                c.RA=(2148738448u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31,0x80132590u);}/* 13257C: jal 0x800fb248 */
                func_800FB248(c, m);
                O_  =c.S0 + 192u; c.A0=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4,(uint)(c.S0 + 192u),c.A0);}/* 132580: lw a0, 0xC0(s0) */
                // The second argument is always 0 here.
                c.A1=(0u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(5,0,c.A1);}/* 132584: or a1, r0, r0 */
                c.RA=(2148738460u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31,0x8013259Cu);}/* 132588: jal 0x800fb2a4 */
                func_800FB2A4(c, m);

            }

        }
        // The field is re-read, so the result is the pointer found on entry or the one just
        // stored, which may be 0.
        O_  =c.S0 + 192u; c.V0=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2,(uint)(c.S0 + 192u),c.V0);}/* 132590: lw v0, 0xC0(s0) */
        O_  =c.SP + 20u; c.RA=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31,(uint)(c.SP + 20u),c.RA);}/* 132594: lw ra, 0x14(sp) */
        O_  =c.SP + 16u; c.S0=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16,(uint)(c.SP + 16u),c.S0);}/* 132598: lw s0, 0x10(sp) */
        O_  =c.SP; c.SP=(c.SP + 24u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29,29,24,c.SP,O_);}/* 13259C: addiu sp, sp, 0x18 */
        /* 1325A0: jr ra */
        return;
        /* 1325A4: nop */

    }
    /// <summary>
    /// Two counting spins with no memory access; this always returns 1 in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801325B4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8013_25B4u);
        c.V1=(0u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(3,0,c.V1);}/* 1325B4: or v1, r0, r0 */
        { uint O_=c.V1; c.V1=(c.V1 + 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3,3,1,c.V1,O_);} } /* 1325B8: addiu v1, v1, 1 */
        while (true)
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8013_25BCu);
            // Polling on each pass lets pending interrupts be serviced while spinning.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // V1 enters at 1, so the test runs at 1, 2, 3 and 4 (four polls). V1 leaves this stage
            // at 5.
            c.V0=((c.V1 < 4 ? 1u : 0u)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2,3,4,c.V0,c.V1);}/* 1325BC: sltiu v0, v1, 4 */
            if (c.V0 == 0u) break;
            { uint O_=c.V1; c.V1=(c.V1 + 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3,3,1,c.V1,O_);} } /* 1325C4: addiu v1, v1, 1 */
        }
        { uint O_=c.V1; c.V1=(c.V1 + 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3,3,1,c.V1,O_);} } /* 1325C8: addiu v1, v1, 1 */
        c.V1=(0u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(3,0,c.V1);}/* 1325CC: or v1, r0, r0 */
        { uint O_=c.V1; c.V1=(c.V1 + 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3,3,1,c.V1,O_);} } /* 1325D0: addiu v1, v1, 1 */
        while (true)
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8013_25D0u);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // Counting restarts from 1, giving seven polls at 1 through 7. V1 ends at 8 and then
            // 7.
            c.V0=((c.V1 < 7 ? 1u : 0u)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2,3,7,c.V0,c.V1);}/* 1325D4: sltiu v0, v1, 7 */
            if (c.V0 == 0u) break;
            { uint O_=c.V1; c.V1=(c.V1 + 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3,3,1,c.V1,O_);} } /* 1325DC: addiu v1, v1, 1 */
        }
        { uint O_=c.V1; c.V1=(c.V1 + 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3,3,1,c.V1,O_);} } /* 1325E0: addiu v1, v1, 1 */
        { uint O_=c.V1; c.V1=(c.V1 - 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3,3,-1,c.V1,O_);} } /* 1325E4: addiu v1, v1, -1 */
        c.V0=(1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2,0,(ushort)1,c.V0,0u);}/* 1325EC: addiu v0, r0, 1 */
        /* 1325F0: jr ra */
        return;
        /* 1325F4: nop */

    }
    /// <summary>
    /// Spins, then passes the address built into A0 to InitListHead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801325E8(CpuContext c, IMemory m)
    {
        var psm = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8013_25E8u);
        uint O_  =c.SP; c.SP=(c.SP - 24u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29,29,-24,c.SP,O_);}
        /* 1325E8: addiu sp, sp, -0x18 */
        O_  =c.SP + 16u; psm.WriteU32(O_,c.RA); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31,O_,c.RA);}/* 1325EC: sw ra, 0x10(sp) */
        c.V0=(7u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2,0,(ushort)7,c.V0,0u);}/* 1325F0: addiu v0, r0, 7 */
        // The stop value is -1, held as uint.MaxValue, so the loop ends only when V0 wraps below
        // 0.
        c.V1=(uint.MaxValue); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(3,c.V1);}/* 1325F4: addiu v1, r0, -1 */
        { O_=c.V0; c.V0=(c.V0 - 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2,2,-1,c.V0,O_);} } /* 1325F8: addiu v0, v0, -1 */
        while (true)
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8013_25FCu);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            // V0 runs 6, 5, ..., 0 and then wraps to uint.MaxValue, so there are eight polls. This
            // relies on unchecked uint arithmetic; in a checked context, 0 - 1 would throw
            // OverflowException.
            if (c.V0 == c.V1) break;
            { O_=c.V0; c.V0=(c.V0 - 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2,2,-1,c.V0,O_);} } /* 132604: addiu v0, v0, -1 */
        }
        { O_=c.V0; c.V0=(c.V0 - 1u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2,2,-1,c.V0,O_);} } /* 132608: addiu v0, v0, -1 */
        // The upper half 0x80190000 plus the sign-extended -0x4C6C gives 0x8018B394.
        c.A0=(2149122048u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4,c.A0);}/* 13260C: lui a0, 0x8019 */
        { O_=c.A0; c.A0=(c.A0 - 19564u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4,4,(short)-19564,c.A0,O_);} } /* 132610: addiu a0, a0, -0x4c6c */
        c.RA=(2148738580u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31,0x80132614u);}/* 132614: jal 0x80132770 */
        InitListHead(c, m);
        // Only RA was saved in this frame, so only RA is restored.
        O_  =c.SP + 16u; c.RA=(psm.ReadU32(O_)); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31,(uint)(c.SP + 16u),c.RA);}/* 13261C: lw ra, 0x10(sp) */
        /* 132620: nop */
        O_  =c.SP; c.SP=(c.SP + 24u); if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29,29,24,c.SP,O_);}/* 132624: addiu sp, sp, 0x18 */
        /* 132628: jr ra */
        return;
        /* 13262C: nop */

    }
}
