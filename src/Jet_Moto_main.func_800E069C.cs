/*
 * Three routines that run translated CPU code against emulated memory: the first two copy a pair
 * of 32-bit words between offsets 16 and 20 from GP and two caller pointers, and func_800E06CC
 * looks up three values for a byte code and writes them through three caller pointers.
 * func_800E06CC takes an index in A0 and the code in A1, with output pointers in A2, A3 and two
 * stack arguments. The code 8, 10, 13 and 32 get fixed handling. Any other code goes through
 * func_800DFC7C and then indexes a table of 6-byte records. Every step also reports its register
 * effect to the PGXP tracker when CPU tracking is on.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads the two-word global at GP+16 and GP+20 and stores it through the pointers in A0 and
    /// A1. It is the read side of func_800E06BC, which writes the same two words.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E069C(CpuContext c, IMemory m)
    {
        // The cast assumes the memory passed in is always a PSMemory; any other IMemory throws
        // here.
        PSMemory ram = (PSMemory)m;
        ExecutionTrace.Enter(0x800E069Cu);
        // Each PGXP call right after a load or store reports that effect to the tracker only when
        // CpuTracking is on, and leaves the emulated values unchanged.
        uint t_c28 = c.GP + 16u;
        c.V0 = ram.ReadU32(t_c28);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_c28, c.V0); }
        ram.WriteU32(c.A0, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0, c.V0); }
        uint t_c34 = c.GP + 20u;
        c.V0 = ram.ReadU32(t_c34);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_c34, c.V0); }
        ram.WriteU32(c.A1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A1, c.V0); }
    }
    
    /// <summary>
    /// Stores A0 and A1 into the two words at GP+16 and GP+20, which func_800E069C reads back in
    /// the same order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E06BC(CpuContext c, IMemory m)
    {
        PSMemory ram = (PSMemory)m;
        ExecutionTrace.Enter(0x800E06BCu);
        ram.WriteU32(c.GP + 16u, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.GP + 16u, c.A0); }
        ram.WriteU32(c.GP + 20u, c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.GP + 20u, c.A1); }
    }
    
    /// <summary>
    /// Writes three values through A2, A3 and the fifth stack argument for the index in A0 and the
    /// byte code in A1. It first stores a table word for that index through the sixth stack
    /// argument. The saved S registers and RA are restored at L3 on every path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E06CC(CpuContext c, IMemory m)
    {
        PSMemory ram = (PSMemory)m;
        ExecutionTrace.Enter(0x800E06CCu);
        uint t_a0cw = c.SP;
        // Opens a 40-byte frame, so the caller's stack arguments now start at SP+56: the fifth at
        // SP+56 and the sixth at SP+60.
        c.SP = c.SP - 40u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(uint)(-40)), c.SP, t_a0cw); }
        uint t_a038 = c.SP + 28u;
        ram.WriteU32(t_a038, c.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, t_a038, c.S3); }
        c.S3 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 4, c.S3); }
        // The sixth stack argument is the pointer that receives the first table word below.
        uint t_9ecd = c.SP + 60u;
        c.V1 = ram.ReadU32(t_9ecd);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_9ecd, c.V1); }
        // 0x801D0000 - 17708 is the base of a word table indexed by A0*4. The second table used
        // later, at 0x801D0000 - 17700, starts 8 bytes higher.
        c.V0 = 0x801D0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        uint t_a030 = c.V0;
        c.V0 = c.V0 - 17708u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(uint)(-17708)), c.V0, t_a030); }
        uint t_a048 = c.S3;
        c.T0 = c.S3 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(8, 19, 2, c.T0, t_a048); }
        uint t_a050 = c.T0;
        uint t_a064 = c.V0;
        c.V0 = t_a050 + t_a064;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 8, 2, c.V0, t_a050, t_a064); }
        uint t_9ed7 = c.SP + 36u;
        ram.WriteU32(t_9ed7, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, t_9ed7, c.RA); }
        uint t_a02c = c.SP + 32u;
        ram.WriteU32(t_a02c, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, t_a02c, c.S4); }
        uint t_9ed3 = c.SP + 24u;
        ram.WriteU32(t_9ed3, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, t_9ed3, c.S2); }
        uint t_a024 = c.SP + 20u;
        ram.WriteU32(t_a024, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, t_a024, c.S1); }
        uint t_a028 = c.SP + 16u;
        ram.WriteU32(t_a028, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, t_a028, c.S0); }
        uint t_9f16 = c.V0;
        c.V0 = ram.ReadU32(t_9f16);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_9f16, c.V0); }
        // S4 holds the fifth stack argument, and S1 and S2 take A2 and A3. These three pointers
        // receive the outputs on every path.
        uint t_9ede = c.SP + 56u;
        c.S4 = ram.ReadU32(t_9ede);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, t_9ede, c.S4); }
        c.S1 = c.A2;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 6, c.S1); }
        c.S2 = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 7, c.S2); }
        ram.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
        // Only the low byte of A1 is compared. For example, 0x10A is treated as 10.
        uint t_9ed0 = c.A1;
        c.V1 = c.A1 & 255u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 5, 255, c.V1, t_9ed0); }
        uint t_9f4d = 0u;
        c.V0 = 10u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 10, c.V0, t_9f4d); }
        // Codes 10 and 13 both fall through to the block after this if, code 8 goes to L1, code 32
        // goes to L0, and every other code goes to L2. The Slti results set here are overwritten
        // before anyone reads them.
        if (c.V1 == c.V0)
        {
            uint t_9f4f = c.V1;
            c.V0 = (uint)((int)c.V1 < 11 ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 3, 11, c.V0, t_9f4f); }
        }
        else
        {
            uint t_9f3f = c.V1;
            c.V0 = (uint)((int)c.V1 < 11 ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 3, 11, c.V0, t_9f3f); }
            // At this point V0 is 1 for codes below 11 and 0 for codes of 11 and above. Because
            // the compare is signed, the masked byte 0..255 never reads as negative.
            if (c.V0 == 0u)
            {
                uint t_9f4b = 0u;
                c.V0 = 8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 8, c.V0, t_9f4b); }
            }
            else
            {
                uint t_9f47 = 0u;
                c.V0 = 8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 8, c.V0, t_9f47); }
                // Code 8 writes 0xFFFFFFFF to the A2 target and zero to the other two targets by
                // way of L1.
                if (c.V1 == c.V0)
                {
                    c.V0 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    goto L1;
                }
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                uint t_9f63 = c.A1;
                c.S0 = c.A1 & 255u;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(16, 5, 255, c.S0, t_9f63); }
                goto L2;
            }
            // Reached only for codes of 11 and above.
            uint t_9f43 = 0u;
            c.V0 = 13u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 13, c.V0, t_9f43); }
            if (c.V1 == c.V0)
            {
                uint t_9f3b = 0u;
                c.V0 = 32u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 32, c.V0, t_9f3b); }
            }
            else
            {
                uint t_9f37 = 0u;
                c.V0 = 32u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 32, c.V0, t_9f37); }
                // Code 32 continues at L0 and reads its first output from the record. Other codes
                // of 11 and above go to L2 with the code kept in S0.
                if (c.V1 == c.V0)
                {
                    uint t_9f5d = c.A1;
                    c.S0 = c.A1 & 255u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(16, 5, 255, c.S0, t_9f5d); }
                    goto L0;
                }
                uint t_9f53 = c.A1;
                c.S0 = c.A1 & 255u;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(16, 5, 255, c.S0, t_9f53); }
                goto L2;
            }
        }
        // For codes 10 and 13, the pointer comes from the second table at index*4. Its byte at
        // +261 becomes the A3 output, while the A2 and fifth-argument targets are set to zero.
        c.V0 = 0x801D0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        uint t_9f88 = c.V0;
        c.V0 = c.V0 - 17700u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(uint)(-17700)), c.V0, t_9f88); }
        uint t_9f58 = c.T0;
        uint t_9f68 = c.V0;
        c.V0 = t_9f58 + t_9f68;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 8, 2, c.V0, t_9f58, t_9f68); }
        // The A2 target gets zero here, unlike the L0 path, which stores a looked-up byte there.
        ram.WriteU32(c.S1, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S1, 0u); }
        uint t_9f40 = c.V0;
        c.V0 = ram.ReadU32(t_9f40);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_9f40, c.V0); }
        c.V0 = ram.ReadU8(c.V0 + 261u);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint t_9f93 = c.V0;
        c.V0 = c.V0 & 255u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, t_9f93); }
        ram.WriteU32(c.S2, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S2, c.V0); }
        ram.WriteU32(c.S4, 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.S4, 0u);
        }
        goto L3;
    // For code 32, the byte at +284 of the second table's record for this index goes to the A2
    // target at L1.
    L0:
        
        c.V0 = 0x801D0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        uint t_9fa9 = c.V0;
        c.V0 = c.V0 - 17700u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(uint)(-17700)), c.V0, t_9fa9); }
        uint t_9f73 = c.T0;
        uint t_9f89 = c.V0;
        c.V0 = t_9f73 + t_9f89;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 8, 2, c.V0, t_9f73, t_9f89); }
        uint t_9f95 = c.V0;
        c.V0 = ram.ReadU32(t_9f95);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_9f95, c.V0); }
        c.V0 = ram.ReadU8(c.V0 + 284u);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint t_9fae = c.V0;
        c.V0 = c.V0 & 255u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, t_9fae); }
    // Shared tail for codes 8 and 32: V0 goes to the A2 target, and the A3 and fifth-argument
    // targets are zeroed.
    L1:
        
        ram.WriteU32(c.S1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1, c.V0); }
        ram.WriteU32(c.S2, 0u);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S2, 0u); }
        ram.WriteU32(c.S4, 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.S4, 0u);
        }
        goto L3;
    // General path: the code in S0 is passed to func_800DFC7C, and the low byte of its result
    // picks a 6-byte entry.
    L2:
        
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        // RA is set to the address after the call so the translated callee sees the same return
        // address register.
        c.RA = 0x800E07C8u;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_800DFC7C(c,m);
        uint t_9fbc = c.V0;
        c.V0 = c.V0 & 255u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, t_9fbc); }
        uint t_9fc4 = c.V0;
        c.V0 = (uint)(c.V0 < 48u ? 1 : 0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 48, c.V0, t_9fc4); }
        // A result below 48 or of 127 and above leaves the entry index at 47. A1 is set to 47 in
        // both arms, so the fallback is in place before any further test.
        if (c.V0 != 0u)
        {
            uint t_a008 = 0u;
            c.A1 = 47u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 47, c.A1, t_a008); }
        }
        else
        {
            uint t_a00c = 0u;
            c.A1 = 47u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 47, c.A1, t_a00c); }
            // A0 is reloaded from S0 before each call, because the callee may change A0.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
            c.RA = 0x800E07E0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800DFC7C(c,m);
            uint t_9fd7 = c.V0;
            c.V0 = c.V0 & 255u;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, t_9fd7); }
            uint t_9fdf = c.V0;
            c.V0 = (uint)(c.V0 < 127u ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, 127, c.V0, t_9fdf); }
            if (c.V0 == 0u)
            {
                uint t_9fe6 = 0u;
                c.A1 = 47u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 47, c.A1, t_9fe6); }
            }
            else
            {
                uint t_9feb = 0u;
                c.A1 = 47u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 47, c.A1, t_9feb); }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.RA = 0x800E07F8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800DFC7C(c,m);
                uint t_9ff4 = c.V0;
                c.V0 = c.V0 & 255u;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, t_9ff4); }
                uint t_9ffc = c.V0;
                // For results 48..126, the entry index is result - 48, so it ranges over 0..78.
                // For example, a result of 65 gives index 17.
                c.A1 = c.V0 - 48u;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 2, unchecked((short)(uint)(-48)), c.A1, t_9ffc); }
            }
        }
        c.V0 = 0x801D0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        uint t_a01f = c.V0;
        c.V0 = c.V0 - 17700u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)(uint)(-17700)), c.V0, t_a01f); }
        uint t_a02b = c.S3;
        // A0 becomes the address of this index's slot in the second table. That slot is reread
        // before each of the three field reads below.
        c.A0 = c.S3 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 19, 2, c.A0, t_a02b); }
        uint t_a033 = c.A0;
        uint t_a047 = c.V0;
        c.A0 = t_a033 + t_a047;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 2, c.A0, t_a033, t_a047); }
        uint t_a07b = c.A0;
        c.V0 = ram.ReadU32(t_a07b);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_a07b, c.V0); }
        uint t_a02f = c.A1;
        // V1 = (A1*2 + A1)*2 = A1*6, the entry size. Index 17 gives a byte offset of 102.
        c.V1 = c.A1 << 1;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 5, 1, c.V1, t_a02f); }
        uint t_a03f = c.V1;
        uint t_a05b = c.A1;
        c.V1 = t_a03f + t_a05b;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 5, c.V1, t_a03f, t_a05b); }
        uint t_a07f = c.V1;
        c.V1 = c.V1 << 1;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 1, c.V1, t_a07f); }
        uint t_a043 = c.V1;
        uint t_a083 = c.V0;
        c.V0 = t_a043 + t_a083;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 3, 2, c.V0, t_a043, t_a083); }
        // The entry's byte at +2 goes to the A2 target. With offset 102, it is read at
        // pointer+104.
        c.V0 = ram.ReadU8(c.V0 + 2u);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint t_a04b = c.V0;
        c.V0 = c.V0 & 255u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, t_a04b); }
        ram.WriteU32(c.S1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1, c.V0); }
        uint t_a08b = c.A0;
        c.V0 = ram.ReadU32(t_a08b);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_a08b, c.V0); }
        uint t_a097 = c.V1;
        uint t_a09f = c.V0;
        c.V0 = t_a097 + t_a09f;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 3, 2, c.V0, t_a097, t_a09f); }
        // The entry's byte at +3 goes to the A3 target, at pointer+105 in the example.
        c.V0 = ram.ReadU8(c.V0 + 3u);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        uint t_a053 = c.V0;
        c.V0 = c.V0 & 255u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 255, c.V0, t_a053); }
        ram.WriteU32(c.S2, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S2, c.V0); }
        uint t_a0ab = c.A0;
        c.V0 = ram.ReadU32(t_a0ab);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_a0ab, c.V0); }
        uint t_a0b3 = c.V1;
        uint t_a0bb = c.V0;
        c.V1 = t_a0b3 + t_a0bb;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, t_a0b3, t_a0bb); }
        // V1 now holds the full entry address, and the halfword at +4 of the entry is read from
        // it, at pointer+106..107 in the example.
        uint t_a0c3 = c.V1 + 4u;
        c.V0 = ram.ReadU16(t_a0c3);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t_a0c3, c.V0); }
        uint t_a073 = c.V0;
        // Shifting left 16 and then arithmetic right 16 sign-extends the halfword. For example,
        // 0xFFF0 becomes 0xFFFFFFF0, or -16, before it is stored through the fifth argument.
        c.V0 = c.V0 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t_a073); }
        uint t_a07c = c.V0;
        c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t_a07c); }
        ram.WriteU32(c.S4, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S4, c.V0);
        }
    // Every path ends here: RA and S0..S4 are reloaded from the slots saved at entry before the
    // frame is released.
    L3:
        
        uint t_a003 = c.SP + 36u;
        c.RA = ram.ReadU32(t_a003);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t_a003, c.RA); }
        uint t_a007 = c.SP + 32u;
        c.S4 = ram.ReadU32(t_a007);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, t_a007, c.S4); }
        uint t_a00b = c.SP + 28u;
        c.S3 = ram.ReadU32(t_a00b);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, t_a00b, c.S3); }
        uint t_a00f = c.SP + 24u;
        c.S2 = ram.ReadU32(t_a00f);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, t_a00f, c.S2); }
        uint t_a013 = c.SP + 20u;
        c.S1 = ram.ReadU32(t_a013);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t_a013, c.S1); }
        uint t_a017 = c.SP + 16u;
        c.S0 = ram.ReadU32(t_a017);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, t_a017, c.S0); }
        uint t_c2c = c.SP;
        // Releases the 40-byte frame opened at entry, which returns SP to the caller's value.
        c.SP = c.SP + 40u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 40, c.SP, t_c2c); }
    }
}
