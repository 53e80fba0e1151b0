/*
 * Routines that set up and use objects reached through a pointer, working directly on emulated CPU
 * registers in CpuContext and on memory in PSMemory. Each register or memory step is mirrored to
 * PgxpCpu when Pgxp.CpuTracking is on. Each routine takes its object pointer in A0 and returns in
 * V0. StoreRecordFields fills the words at +8, +16, +20, +24 and +28. func_801406B4 later reads
 * +16, +20, +24 and +28 back to make two indirect calls through a table reached from the +28
 * pointer. Any method that makes a frame moves SP down on entry and back up by the same amount on
 * exit.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes the object in A0. If its +28 pointer P is non-zero, it makes two calls through the
    /// table whose address is at P+200, with a call to func_800FE984 between them. If P is zero, it
    /// only restores registers and returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801406B4(CpuContext ctx, IMemory mem)
    {
        // The cast throws InvalidCastException unless mem is a PSMemory.
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x801406B4);
    uint _v1 = ctx.SP;
    // The 40-byte frame keeps the fifth to seventh outgoing arguments at SP+16 to SP+24, S0 at
    // SP+32 and RA at SP+36.
    ctx.SP = (uint)(((uint)(ctx.SP) - (uint)(40)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(-40),ctx.SP,_v1);}
    M.WriteU32((uint)(ctx.SP + 32), ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(16,ctx.SP + 32,ctx.S0);}
    // The object pointer is kept in S0 because A0 is overwritten before each call. The later
    // reloads of +28 rely on the callees keeping S0 unchanged.
    ctx.S0 = (uint)(ctx.A0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(16,4,ctx.S0);}
    M.WriteU32((uint)(ctx.SP + 36), ctx.RA);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(31,ctx.SP + 36,ctx.RA);}
    uint _ea_0 = (ctx.S0 + 28);
    ctx.V0 = M.ReadU32(_ea_0);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(2,_ea_0,ctx.V0);}
    // A zero +28 pointer jumps straight to the epilogue, so no table is read and no call is made.
    if (ctx.V0 != 0){
    // Table slot at +8/+12: a 16-bit adjustment at +8 and the call target at +12.
    uint _ea_1 = (ctx.V0 + 200);
    ctx.V1 = M.ReadU32(_ea_1);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(3,_ea_1,ctx.V1);}
    uint _ea_2 = (ctx.V1 + 8);
    ctx.A0 = M.ReadU16(_ea_2);
            if (Pgxp.CpuTracking){ PgxpCpu.Lh(4,_ea_2,ctx.A0);}
    uint _ea_3 = (ctx.S0 + 28);
    ctx.T0 = M.ReadU32(_ea_3);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(8,_ea_3,ctx.T0);}
    ctx.V0 = (uint)((uint)(0) | 0x63);
     if (Pgxp.CpuTracking){ PgxpCpu.Ori(2,0,(ushort)0x63,ctx.V0,0u);}
    // Stack arguments for the indirect call: 0x63 at SP+16, all ones at SP+20 and zero at SP+24.
    M.WriteU32((uint)(ctx.SP + 16), ctx.V0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(2,ctx.SP + 16,ctx.V0);}
    ctx.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking){ PgxpCpu.Const(2,ctx.V0);}
    M.WriteU32((uint)(ctx.SP + 20), ctx.V0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(2,ctx.SP + 20,ctx.V0);}
    uint _ea_4 = (ctx.V1 + 12);
    ctx.V0 = M.ReadU32(_ea_4);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(2,_ea_4,ctx.V0);}
    M.WriteU32((uint)(ctx.SP + 24), 0x0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(0,ctx.SP + 24,0x0U);}
    uint _ea_5 = (ctx.S0 + 16);
    ctx.A1 = M.ReadU32(_ea_5);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(5,_ea_5,ctx.A1);}
    uint _ea_6 = (ctx.S0 + 20);
    ctx.A2 = M.ReadU32(_ea_6);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(6,_ea_6,ctx.A2);}
    uint _ea_7 = (ctx.S0 + 24);
    ctx.A3 = M.ReadU32(_ea_7);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(7,_ea_7,ctx.A3);}
    // ReadU16 returns an unsigned value, and the shift pair sign-extends it. For example, 0xFFF8
    // becomes 0xFFF80000 and then 0xFFFFFFF8 (-8).
    uint _v2 = ctx.A0;
    ctx.A0 = (uint)((uint)(ctx.A0) << 16);
            if (Pgxp.CpuTracking){ PgxpCpu.Sll(4,4,16,ctx.A0,_v2);}
    uint _v3 = ctx.A0;
    ctx.A0 = (uint)((int)(ctx.A0) >> (int)(16));
            if (Pgxp.CpuTracking){ PgxpCpu.Sra(4,4,16,ctx.A0,_v3);}
    uint _v4 = ctx.T0;
    uint _v5 = ctx.A0;
    // The first argument is the +28 pointer plus the signed adjustment. An adjustment of -8 with P
    // = 0x80100010 gives 0x80100008.
    ctx.A0 = _v4 + _v5;
            if (Pgxp.CpuTracking){ PgxpCpu.Add(4,8,4,ctx.A0,_v4,_v5);}
    ctx.RA = (uint)(0x80140718);
            // Calls the routine whose address was loaded from table +12. A1 to A3 carry the
            // object's +16, +20 and +24 words.
            Dispatcher.Call(ctx, mem, ctx.V0);
    // The +28 pointer is read again rather than reused, so the call can see a value the first call
    // changed. It is not checked for zero again.
    uint _ea_8 = (ctx.S0 + 28);
    ctx.A0 = M.ReadU32(_ea_8);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(4,_ea_8,ctx.A0);}
    ctx.RA = (uint)(0x80140724);
            if (Pgxp.CpuTracking){ PgxpCpu.Const(31,ctx.RA);}
    func_800FE984(ctx, mem);
    uint _ea_9 = (ctx.S0 + 28);
    ctx.V0 = M.ReadU32(_ea_9);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(2,_ea_9,ctx.V0);}
    // Second table slot at +16/+20, used the same way as the first: a signed adjustment at +16 and
    // the target at +20.
    uint _ea_10 = (ctx.V0 + 200);
    ctx.V0 = M.ReadU32(_ea_10);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(2,_ea_10,ctx.V0);}
    uint _ea_11 = (ctx.V0 + 16);
    ctx.A0 = M.ReadU16(_ea_11);
            if (Pgxp.CpuTracking){ PgxpCpu.Lh(4,_ea_11,ctx.A0);}
    uint _ea_12 = (ctx.S0 + 28);
    ctx.V1 = M.ReadU32(_ea_12);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(3,_ea_12,ctx.V1);}
    uint _ea_13 = (ctx.V0 + 20);
    ctx.V0 = M.ReadU32(_ea_13);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(2,_ea_13,ctx.V0);}
    uint _v6 = ctx.A0;
    ctx.A0 = (uint)((uint)(ctx.A0) << 16);
            if (Pgxp.CpuTracking){ PgxpCpu.Sll(4,4,16,ctx.A0,_v6);}
    uint _v7 = ctx.A0;
    ctx.A0 = (uint)((int)(ctx.A0) >> (int)(16));
            if (Pgxp.CpuTracking){ PgxpCpu.Sra(4,4,16,ctx.A0,_v7);}
    uint _v8 = ctx.V1;
    uint _v9 = ctx.A0;
    ctx.A0 = _v8 + _v9;
            if (Pgxp.CpuTracking){ PgxpCpu.Add(4,3,4,ctx.A0,_v8,_v9);}
    ctx.RA = (uint)(0x80140750);
            Dispatcher.Call(ctx, mem, ctx.V0);
    }
    // Restoring RA from the frame undoes the return addresses set before each call.
    uint _ea_14 = (ctx.SP + 36);
    ctx.RA = M.ReadU32(_ea_14);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(31,_ea_14,ctx.RA);}
    uint _ea_15 = (ctx.SP + 32);
    ctx.S0 = M.ReadU32(_ea_15);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(16,_ea_15,ctx.S0);}
    uint _v10 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) + (uint)(40)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(40),ctx.SP,_v10);}
    }
    /// <summary>
    /// Stores its arguments into the object at A0 and returns that pointer in V0. It first calls
    /// func_8014084C, which writes the word at +8, then overwrites +8 with its own value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StoreRecordFields(CpuContext ctx, IMemory mem)
    {
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x80140764);
    uint _v11 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) - (uint)(40)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(-40),ctx.SP,_v11);}
    M.WriteU32((uint)(ctx.SP + 32), ctx.S4);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(20,ctx.SP + 32,ctx.S4);}
    // After the 40-byte drop, SP+56 is the caller's SP+16, which holds the fifth argument. It is
    // read before S4's old value is saved, but only into S4, whose old value is already stored at
    // SP+32.
    uint _ea_16 = (ctx.SP + 56);
    ctx.S4 = M.ReadU32(_ea_16);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(20,_ea_16,ctx.S4);}
    M.WriteU32((uint)(ctx.SP + 16), ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(16,ctx.SP + 16,ctx.S0);}
    ctx.S0 = (uint)(ctx.A0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(16,4,ctx.S0);}
    M.WriteU32((uint)(ctx.SP + 20), ctx.S1);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(17,ctx.SP + 20,ctx.S1);}
    // A1 to A3 are copied into saved registers because the call below may overwrite the argument
    // registers.
    ctx.S1 = (uint)(ctx.A1);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(17,5,ctx.S1);}
    M.WriteU32((uint)(ctx.SP + 24), ctx.S2);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(18,ctx.SP + 24,ctx.S2);}
    ctx.S2 = (uint)(ctx.A2);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(18,6,ctx.S2);}
    M.WriteU32((uint)(ctx.SP + 28), ctx.S3);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(19,ctx.SP + 28,ctx.S3);}
    M.WriteU32((uint)(ctx.SP + 36), ctx.RA);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(31,ctx.SP + 36,ctx.RA);}
    ctx.S3 = (uint)(ctx.A3);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(19,7,ctx.S3);}
    ctx.RA = (uint)(0x80140798);
            if (Pgxp.CpuTracking){ PgxpCpu.Const(31,ctx.RA);}
    // A0 still holds the object pointer here, since the moves above only read it.
    func_8014084C(ctx, mem);
    ctx.V0 = (uint)(ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(2,16,ctx.V0);}
    // 0x800E0000 - 2332 = 0x800DF6E4. This is the final +8 value, replacing the one func_8014084C
    // wrote.
    ctx.V1 = (uint)((uint)(0x800E0000));
            if (Pgxp.CpuTracking){ PgxpCpu.Lui(3,ctx.V1);}
    uint _v12 = ctx.V1;
    ctx.V1 = (uint)((uint)(ctx.V1) - (uint)(2332));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(3,3,(short)(short)(-2332),ctx.V1,_v12);}
    M.WriteU32((uint)(ctx.V0 + 8), ctx.V1);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(3,ctx.V0 + 8,ctx.V1);}
    // Field layout read back by func_801406B4: A1 goes to +28 (the pointer whose +200 holds the
    // call table), A2 to +16, A3 to +20 and the fifth argument to +24.
    M.WriteU32((uint)(ctx.V0 + 28), ctx.S1);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(17,ctx.V0 + 28,ctx.S1);}
    M.WriteU32((uint)(ctx.V0 + 16), ctx.S2);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(18,ctx.V0 + 16,ctx.S2);}
    M.WriteU32((uint)(ctx.V0 + 20), ctx.S3);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(19,ctx.V0 + 20,ctx.S3);}
    M.WriteU32((uint)(ctx.V0 + 24), ctx.S4);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(20,ctx.V0 + 24,ctx.S4);}
    uint _ea_17 = (ctx.SP + 36);
    ctx.RA = M.ReadU32(_ea_17);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(31,_ea_17,ctx.RA);}
    uint _ea_18 = (ctx.SP + 32);
    ctx.S4 = M.ReadU32(_ea_18);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(20,_ea_18,ctx.S4);}
    uint _ea_19 = (ctx.SP + 28);
    ctx.S3 = M.ReadU32(_ea_19);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(19,_ea_19,ctx.S3);}
    uint _ea_20 = (ctx.SP + 24);
    ctx.S2 = M.ReadU32(_ea_20);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(18,_ea_20,ctx.S2);}
    uint _ea_21 = (ctx.SP + 20);
    ctx.S1 = M.ReadU32(_ea_21);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(17,_ea_21,ctx.S1);}
    uint _ea_22 = (ctx.SP + 16);
    ctx.S0 = M.ReadU32(_ea_22);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(16,_ea_22,ctx.S0);}
    uint _v13 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) + (uint)(40)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(40),ctx.SP,_v13);}
    }
    /// <summary>
    /// Calls SetTypeTag on the object in A0, overwrites +8 with 0x800E0000 - 2316 = 0x800DF6F4, and
    /// returns the object in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801407DC(CpuContext ctx, IMemory mem)
    {
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x801407DC);
    uint _v14 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) - (uint)(24)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(-24),ctx.SP,_v14);}
    M.WriteU32((uint)(ctx.SP + 16), ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(16,ctx.SP + 16,ctx.S0);}
    M.WriteU32((uint)(ctx.SP + 20), ctx.RA);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(31,ctx.SP + 20,ctx.RA);}
    // S0 holds the object across the SetTypeTag call.
    ctx.S0 = (uint)(ctx.A0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(16,4,ctx.S0);}
    ctx.RA = (uint)(0x801407F0);
            if (Pgxp.CpuTracking){ PgxpCpu.Const(31,ctx.RA);}
    SetTypeTag(ctx, mem);
    ctx.V0 = (uint)((uint)(0x800E0000));
            if (Pgxp.CpuTracking){ PgxpCpu.Lui(2,ctx.V0);}
    uint _v15 = ctx.V0;
    ctx.V0 = (uint)((uint)(ctx.V0) - (uint)(2316));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(2,2,(short)(short)(-2316),ctx.V0,_v15);}
    M.WriteU32((uint)(ctx.S0 + 8), ctx.V0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(2,ctx.S0 + 8,ctx.V0);}
    ctx.V0 = (uint)(ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(2,16,ctx.V0);}
    uint _ea_23 = (ctx.SP + 20);
    ctx.RA = M.ReadU32(_ea_23);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(31,_ea_23,ctx.RA);}
    uint _ea_24 = (ctx.SP + 16);
    ctx.S0 = M.ReadU32(_ea_24);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(16,_ea_24,ctx.S0);}
    uint _v16 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) + (uint)(24)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(24),ctx.SP,_v16);}
    }
    /// <summary>
    /// Same steps as func_801407DC, except that the +8 value is 0x800E0000 - 2300 = 0x800DF704.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitHandlerTypeB(CpuContext ctx, IMemory mem)
    {
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x80140814);
    uint _v17 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) - (uint)(24)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(-24),ctx.SP,_v17);}
    M.WriteU32((uint)(ctx.SP + 16), ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(16,ctx.SP + 16,ctx.S0);}
    M.WriteU32((uint)(ctx.SP + 20), ctx.RA);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(31,ctx.SP + 20,ctx.RA);}
    ctx.S0 = (uint)(ctx.A0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(16,4,ctx.S0);}
    ctx.RA = (uint)(0x80140828);
            if (Pgxp.CpuTracking){ PgxpCpu.Const(31,ctx.RA);}
    SetTypeTag(ctx, mem);
    ctx.V0 = (uint)((uint)(0x800E0000));
            if (Pgxp.CpuTracking){ PgxpCpu.Lui(2,ctx.V0);}
    uint _v18 = ctx.V0;
    ctx.V0 = (uint)((uint)(ctx.V0) - (uint)(2300));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(2,2,(short)(short)(-2300),ctx.V0,_v18);}
    M.WriteU32((uint)(ctx.S0 + 8), ctx.V0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(2,ctx.S0 + 8,ctx.V0);}
    ctx.V0 = (uint)(ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(2,16,ctx.V0);}
    uint _ea_25 = (ctx.SP + 20);
    ctx.RA = M.ReadU32(_ea_25);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(31,_ea_25,ctx.RA);}
    uint _ea_26 = (ctx.SP + 16);
    ctx.S0 = M.ReadU32(_ea_26);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(16,_ea_26,ctx.S0);}
    uint _v19 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) + (uint)(24)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(24),ctx.SP,_v19);}
    }
    /// <summary>
    /// Same steps again, with +8 set to 0x800E0000 - 2284 = 0x800DF714. StoreRecordFields calls it
    /// and then replaces this value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014084C(CpuContext ctx, IMemory mem)
    {
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x8014084C);
    uint _v20 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) - (uint)(24)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(-24),ctx.SP,_v20);}
    M.WriteU32((uint)(ctx.SP + 16), ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(16,ctx.SP + 16,ctx.S0);}
    M.WriteU32((uint)(ctx.SP + 20), ctx.RA);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(31,ctx.SP + 20,ctx.RA);}
    ctx.S0 = (uint)(ctx.A0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(16,4,ctx.S0);}
    ctx.RA = (uint)(0x80140860);
            if (Pgxp.CpuTracking){ PgxpCpu.Const(31,ctx.RA);}
    SetTypeTag(ctx, mem);
    ctx.V0 = (uint)((uint)(0x800E0000));
            if (Pgxp.CpuTracking){ PgxpCpu.Lui(2,ctx.V0);}
    uint _v21 = ctx.V0;
    ctx.V0 = (uint)((uint)(ctx.V0) - (uint)(2284));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(2,2,(short)(short)(-2284),ctx.V0,_v21);}
    M.WriteU32((uint)(ctx.S0 + 8), ctx.V0);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(2,ctx.S0 + 8,ctx.V0);}
    ctx.V0 = (uint)(ctx.S0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(2,16,ctx.V0);}
    uint _ea_27 = (ctx.SP + 20);
    ctx.RA = M.ReadU32(_ea_27);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(31,_ea_27,ctx.RA);}
    uint _ea_28 = (ctx.SP + 16);
    ctx.S0 = M.ReadU32(_ea_28);
            if (Pgxp.CpuTracking){ PgxpCpu.Lw(16,_ea_28,ctx.S0);}
    uint _v22 = ctx.SP;
    ctx.SP = (uint)(((uint)(ctx.SP) + (uint)(24)));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(29,29,(short)(short)(24),ctx.SP,_v22);}
    }
    /// <summary>
    /// Leaf routine with no stack frame. It writes 0x800E0000 - 2268 = 0x800DF724 to +8 of the
    /// object in A0 and returns that object in V0. Every other initializer here calls it first and
    /// then overwrites the same word.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetTypeTag(CpuContext ctx, IMemory mem)
    {
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x80140884);
    ctx.V0 = (uint)(ctx.A0);
            if (Pgxp.CpuTracking){ PgxpCpu.Move(2,4,ctx.V0);}
    ctx.V1 = (uint)((uint)(0x800E0000));
            if (Pgxp.CpuTracking){ PgxpCpu.Lui(3,ctx.V1);}
    uint _v23 = ctx.V1;
    ctx.V1 = (uint)((uint)(ctx.V1) - (uint)(2268));
            if (Pgxp.CpuTracking){ PgxpCpu.Addi(3,3,(short)(short)(-2268),ctx.V1,_v23);}
    M.WriteU32((uint)(ctx.V0 + 8), ctx.V1);
            if (Pgxp.CpuTracking){ PgxpCpu.Sw(3,ctx.V0 + 8,ctx.V1);}
    }
    /// <summary>
    /// Returns in V0 the word at +56 of the object in A0, with no frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014089C(CpuContext ctx, IMemory mem)
    {
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x8014089C);
    uint _ea_29 = (ctx.A0 + 56);
            ctx.V0 = M.ReadU32(_ea_29);
                    if (Pgxp.CpuTracking){ PgxpCpu.Lw(2,_ea_29,ctx.V0);}
    }
    /// <summary>
    /// Returns in V0 the word at +52 of the object in A0, with no frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801408A8(CpuContext ctx, IMemory mem)
    {
        var M = (PSMemory)mem;
        ExecutionTrace.Enter((uint)0x801408A8);
    uint _ea_30 = (ctx.A0 + 52);
            ctx.V0 = M.ReadU32(_ea_30);
                    if (Pgxp.CpuTracking){ PgxpCpu.Lw(2,_ea_30,ctx.V0);}
    }
}
