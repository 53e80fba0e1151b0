/*
 * Reproduces a group of guest MIPS routines on a CpuContext register set and PSMemory. Each
 * routine logs its guest entry address to ExecutionTrace, and when Pgxp.CpuTracking is on it
 * mirrors every register move, load and store to PgxpCpu using MIPS register numbers. The small
 * copy routines read one word at a fixed offset from the base in A1, store it through the pointer
 * in A0 and return that pointer in V0. RunPipeline and ProcessRecordBatch build stack frames and
 * pass stack slots in A0 to a chain of callees, reading each slot back as the next call's
 * arguments before storing one final word through their own A0. They spill callee-saved S
 * registers and RA on entry and restore them before popping SP.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Memory.PSMemory;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Copies the 32-bit word at A1+1372 to the address in A0 and leaves A0 in V0. Example:
    /// A1=0x80100000 reads 0x8010055C. The sum is unchecked uint arithmetic, so it wraps instead of
    /// throwing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CopyWordFromOffset1372(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80141160u);
        uint v_tmp_0 = c.A1 + 1372;
        c.V1 = mem.ReadU32(v_tmp_0);
        // Pgxp hooks take MIPS register numbers (2 is V0, 3 is V1, 4 is A0) and run only when
        // Pgxp.CpuTracking is true.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v_tmp_0, c.V1);
        c.V0 = (uint)c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        // V0 is both the store address and the return value, so the caller gets the destination
        // pointer back.
        mem.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
    }
    /// <summary>
    /// Same as CopyWordFromOffset1372, but it reads A1+1368, the word four bytes lower.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CopyWordFromOffset1368(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80141170u);
        uint v_tmp_1 = c.A1 + 1368;
        c.V1 = mem.ReadU32(v_tmp_1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v_tmp_1, c.V1);
        c.V0 = (uint)c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        mem.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
    }
    /// <summary>
    /// Computes one word for the output pointer in A0 from the base in A1 through four chained
    /// calls. Slots SP+32, +40, +24 and +16 are handed out in A0 and read back afterwards, while S1
    /// and S0 keep the output pointer and base across the calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void RunPipeline(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80141180u);
        uint v_sp_0 = c.SP;
        // The 64-byte frame holds S1, S0 and RA at SP+52, +48 and +56. They are written before S0
        // and S1 are reused and read back before SP is restored.
        c.SP = c.SP - 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, v_sp_0);
        mem.WriteU32(c.SP + 52, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 52, c.S1);
        c.S1 = (uint)c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        mem.WriteU32(c.SP + 48, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 48, c.S0);
        c.S0 = (uint)c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        uint v_sp_1 = c.SP;
        c.A0 = c.SP + 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 32, c.A0, v_sp_1);
        mem.WriteU32(c.SP + 56, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 56, c.RA);
        // A2=0 selects record index 0, so LoadIndexedRecord adds no offset to A1, which still
        // holds the caller's base.
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // RA is set to the guest return address before each call, so a callee that spills RA
        // stores the value the guest would.
        c.RA = 0x801411A4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadIndexedRecord(c, m);
        uint v_sp_2 = c.SP;
        c.A0 = c.SP + 40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 40, c.A0, v_sp_2);
        // A1 is reloaded from S0, the copy of the base kept across the previous call.
        c.A1 = (uint)c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 0x801411B0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ForwardCallResult(c, m);
        // The words read back from SP+32 and SP+40 become A1 and A2 for PackScaledWord. A0 points
        // that call at SP+24, which is read back next.
        uint v_tmp_3 = c.SP + 32;
        c.A1 = mem.ReadU32(v_tmp_3);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, v_tmp_3, c.A1);
        uint v_tmp_4 = c.SP + 40;
        c.A2 = mem.ReadU32(v_tmp_4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, v_tmp_4, c.A2);
        uint v_sp_3 = c.SP;
        c.A0 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, v_sp_3);
        c.RA = 0x801411C0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        PackScaledWord(c, m);
        uint v_tmp_5 = c.SP + 24;
        c.A1 = mem.ReadU32(v_tmp_5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, v_tmp_5, c.A1);
        uint v_sp_4 = c.SP;
        c.A0 = c.SP + 16;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, v_sp_4);
        c.RA = 0x801411CCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ShiftRightByEightAndStore(c, m);
        uint v_tmp_6 = c.SP + 16;
        c.V1 = mem.ReadU32(v_tmp_6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v_tmp_6, c.V1);
        // The word read from SP+16 goes through the caller's output pointer, and V0 returns that
        // pointer.
        c.V0 = (uint)c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
        mem.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        uint v_tmp_7 = c.SP + 56;
        c.RA = mem.ReadU32(v_tmp_7);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v_tmp_7, c.RA);
        uint v_tmp_8 = c.SP + 52;
        c.S1 = mem.ReadU32(v_tmp_8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, v_tmp_8, c.S1);
        uint v_tmp_9 = c.SP + 48;
        c.S0 = mem.ReadU32(v_tmp_9);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v_tmp_9, c.S0);
        uint v_sp_5 = c.SP;
        c.SP = c.SP + 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 64, c.SP, v_sp_5);
    }
    /// <summary>
    /// Treats A1 as an array of 44-byte records and A2 as an index. It calls CopyWordFrom12 with
    /// A0=SP+16 and A1 pointing at the chosen record. It then copies whatever word is in SP+16 to
    /// the caller's A0 pointer and returns that pointer in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void LoadIndexedRecord(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801411F0u);
        uint v_sp_0 = c.SP;
        c.SP = c.SP - 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, v_sp_0);
        mem.WriteU32(c.SP + 24, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
        c.S0 = (uint)c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // Multiplies A2 by 44 using only shifts and adds: 2*A2+A2 gives 3*A2, <<2 gives 12*A2,
        // minus A2 gives 11*A2, and <<2 gives 44*A2. Example: A2=3 yields 6, 9, 36, 33 and then
        // 132. The math is uint and wraps for large A2.
        uint v_tmp_0 = c.A2;
        c.V0 = c.A2 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 1, c.V0, v_tmp_0);
        uint v_tmp_1 = c.V0;
        uint v_tmp_2 = (uint)(c.A2);
        c.V0 = v_tmp_1 + v_tmp_2;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 6, c.V0, v_tmp_1, v_tmp_2);
        uint v_tmp_3 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v_tmp_3);
        uint v_tmp_4 = c.V0;
        uint v_tmp_5 = (uint)(c.A2);
        c.V0 = v_tmp_4 - v_tmp_5;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 6, c.V0, v_tmp_4, v_tmp_5);
        uint v_tmp_6 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v_tmp_6);
        uint v_sp_1 = c.SP;
        c.A0 = c.SP + 16;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, v_sp_1);
        // RA is saved after the index math but before the call overwrites it.
        mem.WriteU32(c.SP + 28, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
        // A1 becomes base plus record offset. For example, base 0x80100000 with A2=3 gives
        // 0x80100084.
        uint v_tmp_7 = (uint)(c.A1);
        uint v_tmp_8 = (uint)(c.V0);
        c.A1 = v_tmp_7 + v_tmp_8;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, v_tmp_7, v_tmp_8);
        c.RA = 0x80141220u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        CopyWordFrom12(c, m);
        uint v_tmp_9 = c.SP + 16;
        c.V0 = mem.ReadU32(v_tmp_9);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v_tmp_9, c.V0);
        // S0 holds the caller's A0, because A0 was repointed at the stack slot for the call.
        mem.WriteU32(c.S0, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
        c.V0 = (uint)c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        uint v_tmp_10 = c.SP + 28;
        c.RA = mem.ReadU32(v_tmp_10);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v_tmp_10, c.RA);
        uint v_tmp_11 = c.SP + 24;
        c.S0 = mem.ReadU32(v_tmp_11);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v_tmp_11, c.S0);
        uint v_sp_2 = c.SP;
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, v_sp_2);
    }
    /// <summary>
    /// Reads words at offsets 1464, 1468, 1472, 1484 and 1488 from the base in A1 and folds them
    /// left through func_801415EC. Each fold gets the running result in A1 and the next word in A2.
    /// The fourth result and the ForwardCallResult word go to PackScaledWordCopy, and the word then
    /// in SP+24 is stored through the caller's A0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ProcessRecordBatch(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80141244u);
        uint v_sp_0 = c.SP;
        // The 88-byte frame keeps S0 to S4 at SP+64 through +80 and RA at +84. SP+16 to +56 are
        // 8-byte scratch slots.
        c.SP = c.SP - 88;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-88), c.SP, v_sp_0);
        mem.WriteU32(c.SP + 76, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 76, c.S3);
        c.S3 = (uint)c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
        mem.WriteU32(c.SP + 68, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 68, c.S1);
        c.S1 = (uint)c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        mem.WriteU32(c.SP + 64, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 64, c.S0);
        uint v_sp_1 = c.SP;
        // S0 and S2 alternate as pointers to the slot for the next word and the slot for the next
        // result. A slot is refilled only after its old value has been loaded into A1 or A2, so
        // the call order matters.
        c.S0 = c.SP + 48;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 48, c.S0, v_sp_1);
        c.A0 = (uint)c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        mem.WriteU32(c.SP + 84, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 84, c.RA);
        mem.WriteU32(c.SP + 80, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 80, c.S4);
        mem.WriteU32(c.SP + 72, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 72, c.S2);
        c.RA = 0x80141274u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // A0 points CopyWordFrom1464 at SP+48, and A1 still equals S1 here. The next call is
        // pointed at SP+56.
        CopyWordFrom1464(c, m);
        uint v_sp_2 = c.SP;
        c.A0 = c.SP + 56;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 56, c.A0, v_sp_2);
        c.A1 = (uint)c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x80141280u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        CopyWordFrom1468(c, m);
        uint v_tmp_0 = c.SP + 48;
        c.A1 = mem.ReadU32(v_tmp_0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, v_tmp_0, c.A1);
        uint v_tmp_1 = c.SP + 56;
        c.A2 = mem.ReadU32(v_tmp_1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, v_tmp_1, c.A2);
        uint v_sp_3 = c.SP;
        // The first fold takes A1 from SP+48 and A2 from SP+56, and its result is read back from
        // SP+40.
        c.S2 = c.SP + 40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 40, c.S2, v_sp_3);
        c.A0 = (uint)c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.RA = 0x80141294u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801415EC(c, m);
        c.A0 = (uint)c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = (uint)c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x801412A0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // SP+48 is free again once its word is in A1, so CopyWordFrom1472 is pointed at it.
        CopyWordFrom1472(c, m);
        uint v_tmp_2 = c.SP + 40;
        c.A1 = mem.ReadU32(v_tmp_2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, v_tmp_2, c.A1);
        uint v_tmp_3 = c.SP + 48;
        c.A2 = mem.ReadU32(v_tmp_3);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, v_tmp_3, c.A2);
        uint v_sp_4 = c.SP;
        c.S0 = c.SP + 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 32, c.S0, v_sp_4);
        c.A0 = (uint)c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x801412B4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The second fold combines the running result from SP+40 with the SP+48 word and is read
        // back from SP+32.
        func_801415EC(c, m);
        c.A0 = (uint)c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = (uint)c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x801412C0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // SP+40 is reused for the 1484 word, since the previous result has already been consumed.
        CopyWordFrom1484(c, m);
        uint v_tmp_4 = c.SP + 32;
        c.A1 = mem.ReadU32(v_tmp_4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, v_tmp_4, c.A1);
        uint v_tmp_5 = c.SP + 40;
        c.A2 = mem.ReadU32(v_tmp_5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, v_tmp_5, c.A2);
        uint v_sp_5 = c.SP;
        c.S2 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 24, c.S2, v_sp_5);
        c.A0 = (uint)c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.RA = 0x801412D4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The third fold combines SP+32 with the SP+40 word into SP+24.
        func_801415EC(c, m);
        c.A0 = (uint)c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = (uint)c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x801412E0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // CopyWordFromOffset1488 writes the word at base+1488 into SP+32.
        CopyWordFromOffset1488(c, m);
        uint v_tmp_6 = c.SP + 24;
        c.A1 = mem.ReadU32(v_tmp_6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, v_tmp_6, c.A1);
        uint v_tmp_7 = c.SP + 32;
        c.A2 = mem.ReadU32(v_tmp_7);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, v_tmp_7, c.A2);
        uint v_sp_6 = c.SP;
        c.A0 = c.SP + 16;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, v_sp_6);
        c.RA = 0x801412F0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The fourth fold lands in SP+16. Its value is kept in S4 because SP+16 is not read again.
        func_801415EC(c, m);
        uint v_tmp_8 = c.SP + 16;
        c.S4 = mem.ReadU32(v_tmp_8);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, v_tmp_8, c.S4);
        c.A0 = (uint)c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = (uint)c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x80141300u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // ForwardCallResult refills SP+32, which then becomes A2 for PackScaledWordCopy. A1 is the
        // fourth fold result from S4, and A0 points at SP+24.
        ForwardCallResult(c, m);
        uint v_tmp_9 = c.SP + 32;
        c.A2 = mem.ReadU32(v_tmp_9);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, v_tmp_9, c.A2);
        c.A0 = (uint)c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = (uint)c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        c.RA = 0x80141310u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        PackScaledWordCopy(c, m);
        uint v_tmp_10 = c.SP + 24;
        c.S4 = mem.ReadU32(v_tmp_10);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, v_tmp_10, c.S4);
        c.V0 = (uint)c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);
        // S3 is the caller's A0, so the result word lands in the caller's buffer and the same
        // address is returned in V0.
        mem.WriteU32(c.S3, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.S3, c.S4);
        // Registers are reloaded from the offsets where they were saved, and then SP is raised by
        // 88.
        uint v_tmp_11 = c.SP + 84;
        c.RA = mem.ReadU32(v_tmp_11);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, v_tmp_11, c.RA);
        uint v_tmp_12 = c.SP + 80;
        c.S4 = mem.ReadU32(v_tmp_12);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, v_tmp_12, c.S4);
        uint v_tmp_13 = c.SP + 76;
        c.S3 = mem.ReadU32(v_tmp_13);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, v_tmp_13, c.S3);
        uint v_tmp_14 = c.SP + 72;
        c.S2 = mem.ReadU32(v_tmp_14);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, v_tmp_14, c.S2);
        uint v_tmp_15 = c.SP + 68;
        c.S1 = mem.ReadU32(v_tmp_15);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, v_tmp_15, c.S1);
        uint v_tmp_16 = c.SP + 64;
        c.S0 = mem.ReadU32(v_tmp_16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v_tmp_16, c.S0);
        uint v_sp_7 = c.SP;
        c.SP = c.SP + 88;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 88, c.SP, v_sp_7);
    }
    /// <summary>
    /// Copies the word at A1+1488 to the address in A0 and returns A0 in V0. For example,
    /// A1=0x80100000 reads 0x801005D0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CopyWordFromOffset1488(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80141340u);
        uint v_tmp_0 = c.A1 + 1488;
        c.V1 = mem.ReadU32(v_tmp_0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v_tmp_0, c.V1);
        c.V0 = (uint)c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        mem.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
    }
}
