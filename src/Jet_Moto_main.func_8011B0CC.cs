/*
 * Ports machine-code routines onto a CpuContext register file and PSMemory. Each method changes
 * registers in c and memory, logs its entry address with ExecutionTrace, and, when
 * Pgxp.CpuTracking is set, repeats every step to PgxpCpu using MIPS register numbers (2 = V0,
 * 16–18 = S0–S2, 29 = SP, 31 = RA). func_8011B0CC calls func_8011BD08 and uses its result to pick
 * a group of up to three codes from a jump table in memory. It then moves the word at GP+0x398 on
 * to the next code in that group and returns it in V0. The other methods take arguments in A0/A1
 * and return a constant or a linear formula in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Builds a 0x20-byte stack frame holding S0, S1, S2 and RA. S0–S2 start at 0xFFFFFFFF, which
    /// here means "no code", and the table below fills them in. After the state update, all four
    /// registers are reloaded from the frame so the caller gets them back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011B0CC(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException unless the IMemory passed in really is a PSMemory.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8011B0CCu);
        uint sp_old;
        uint rt_old;
        uint rt_old0;
        uint rt_old1;
        uint rt_old2;
        sp_old = c.SP;
        c.SP = c.SP - 0x20u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)(-32), c.SP, sp_old);
        }
        mem.WriteU32(c.SP + 0x10u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 0x10u, c.S0);
        }
        // S0 is set to 0xFFFFFFFF only after its old value is stored at SP+0x10, so the caller's
        // value can be restored at the end.
        c.S0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(16, c.S0);
        }
        mem.WriteU32(c.SP + 0x14u, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 0x14u, c.S1);
        }
        c.S1 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(17, c.S1);
        }
        mem.WriteU32(c.SP + 0x18u, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + 0x18u, c.S2);
        }
        // The constant is built in two steps, a high half and then an add: 0x80170000 + 0x626C =
        // 0x8017626C. It is the A0 argument for func_8011BD08.
        c.A0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        rt_old = c.A0;
        c.A0 = c.A0 + 0x626Cu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, (short)0x626C, c.A0, rt_old);
        }
        mem.WriteU32(c.SP + 0x1Cu, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 0x1Cu, c.RA);
        }
        c.S2 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(18, c.S2);
        }
        // Holds the return address for the call; the caller's RA is already saved at SP+0x1C.
        c.RA = 0x8011B0F8u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011BD08(c, m);
        rt_old0 = c.V0;
        // Adding 1 moves the result into table indices: a result of -1 (0xFFFFFFFF) wraps to index
        // 0, and 9 becomes index 10.
        c.V1 = c.V0 + 1u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(3, 2, (short)0x0001, c.V1, rt_old0);
        }
        rt_old1 = c.V1;
        // The unsigned compare accepts only indices 0–10, so any other result fails it, including
        // negative results below -1, which wrap to large values.
        c.V0 = (c.V1 < 0x0000000Bu) ? 1u : 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sltiu(2, 3, 0x000B, c.V0, rt_old1);
        }
        // When the index is out of range the table is skipped, so S0, S1 and S2 all stay
        // 0xFFFFFFFF. The shift still runs, but V0 is overwritten before it is read.
        if (c.V0 == 0u)
        {
            rt_old = c.V1;
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 3, 2, c.V0, rt_old);
            }
        }
        else
        {
            rt_old0 = c.V1;
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 3, 2, c.V0, rt_old0);
            }
            c.At = 0x800E0000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            rt_old1 = c.At;
            rt_old2 = c.V0;
            c.At = rt_old1 + rt_old2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 1, 2, c.At, rt_old1, rt_old2);
            }
            // The entry address is 0x800E0000 + index*4 - 0x107C = 0x800DEF84 + index*4. For
            // example, index 10 reads the word at 0x800DEFAC. sp_old is reused here as a scratch
            // address.
            sp_old = c.At - 0x107Cu;
            c.V0 = mem.ReadU32(sp_old);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, sp_old, c.V0);
            }
            // The word read from memory is a code address. Each known address sets the group's
            // codes in S0, then S1, then optionally S2. Groups with only two codes leave S2 at
            // 0xFFFFFFFF.
            switch (c.V0)
            {
                case 0x8011B120u:
                    c.S0 = 0x00000002u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0002, c.S0, 0u);
                    }
                    c.S1 = 0x00000003u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0003, c.S1, 0u);
                    }
                    break;
                case 0x8011B12Cu:
                    c.S0 = 0x00000003u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0003, c.S0, 0u);
                    }
                    c.S1 = 0x00000002u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0002, c.S1, 0u);
                    }
                    break;
                case 0x8011B138u:
                    c.S0 = 0x00000004u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0004, c.S0, 0u);
                    }
                    c.S1 = 0x00000002u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0002, c.S1, 0u);
                    }
                    break;
                case 0x8011B144u:
                    c.S0 = 0x00000005u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0005, c.S0, 0u);
                    }
                    c.S1 = 0x00000006u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0006, c.S1, 0u);
                    }
                    c.S2 = 0x00000007u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(18, 0, (ushort)0x0007, c.S2, 0u);
                    }
                    break;
                case 0x8011B154u:
                    c.S0 = 0x00000006u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0006, c.S0, 0u);
                    }
                    c.S1 = 0x00000007u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0007, c.S1, 0u);
                    }
                    c.S2 = 0x00000005u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(18, 0, (ushort)0x0005, c.S2, 0u);
                    }
                    break;
                case 0x8011B164u:
                    c.S0 = 0x00000007u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0007, c.S0, 0u);
                    }
                    c.S1 = 0x00000006u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0006, c.S1, 0u);
                    }
                    c.S2 = 0x00000005u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(18, 0, (ushort)0x0005, c.S2, 0u);
                    }
                    break;
                case 0x8011B174u:
                    c.S0 = 0x00000008u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0008, c.S0, 0u);
                    }
                    c.S1 = 0x00000009u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0009, c.S1, 0u);
                    }
                    c.S2 = 0x0000000Au;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(18, 0, (ushort)0x000A, c.S2, 0u);
                    }
                    break;
                case 0x8011B184u:
                    c.S0 = 0x00000009u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x0009, c.S0, 0u);
                    }
                    c.S1 = 0x0000000Au;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x000A, c.S1, 0u);
                    }
                    c.S2 = 0x00000008u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(18, 0, (ushort)0x0008, c.S2, 0u);
                    }
                    break;
                case 0x8011B194u:
                    c.S0 = 0x0000000Au;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x000A, c.S0, 0u);
                    }
                    c.S1 = 0x00000008u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0008, c.S1, 0u);
                    }
                    c.S2 = 0x00000009u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(18, 0, (ushort)0x0009, c.S2, 0u);
                    }
                    break;
                case 0x8011B1A4u:
                    c.S0 = 0x0000000Bu;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(16, 0, (ushort)0x000B, c.S0, 0u);
                    }
                    c.S1 = 0x00000009u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(17, 0, (ushort)0x0009, c.S1, 0u);
                    }
                    break;
                // This target assigns nothing, so S0–S2 stay 0xFFFFFFFF, the same as an
                // out-of-range index.
                case 0x8011B1ACu:
                    break;
                // Any other table word is passed to Dispatcher.Call, and the method returns at
                // once. The frame is not popped, and S0–S2 and RA are not reloaded.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // The word at GP+0x398 is the current code, and GP+0x39C receives the next code on most
        // paths. Before anything else, a stored value of 1 resets the state to S0.
        rt_old = c.GP + 0x0398u;
        c.V1 = mem.ReadU32(rt_old);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, rt_old, c.V1);
        }
        c.V0 = 0x00000001u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, (ushort)0x0001, c.V0, 0u);
        }
        // For example, with the group 5/6/7: a stored 1 becomes 5, 5 becomes 6, 6 becomes 7, and 7
        // wraps back to 5. A stored value outside the group, such as 3, is left unchanged and
        // returned.
        if (c.V1 != c.V0)
        {
            // This branch is taken when the current code is not the first in the group. V0 =
            // 0xFFFFFFFF is the "no code" marker used by the S2 test below.
            if (c.V1 != c.S0)
            {
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(2, c.V0);
                }
                if (c.V1 != c.S1)
                {
                    // The last code of a three-code group wraps around, writing S0 to both words.
                    // If all three are 0xFFFFFFFF, a stored 0xFFFFFFFF already matched S0 above,
                    // so this branch is never reached that way.
                    if (c.V1 == c.S2)
                    {
                        mem.WriteU32(c.GP + 0x39Cu, c.S0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(16, c.GP + 0x39Cu, c.S0);
                        }
                        mem.WriteU32(c.GP + 0x0398u, c.S0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(16, c.GP + 0x0398u, c.S0);
                        }
                    }
                }
                else
                {
                    // If the group has no third code, S1 wraps back to S0. With the group 2/3, a
                    // stored 3 becomes 2.
                    if (c.S2 != c.V0)
                    {
                        mem.WriteU32(c.GP + 0x39Cu, c.S2);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(18, c.GP + 0x39Cu, c.S2);
                        }
                    }
                    else
                    {
                        mem.WriteU32(c.GP + 0x39Cu, c.S0);
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Sw(16, c.GP + 0x39Cu, c.S0);
                        }
                    }
                    // The next code is read back from GP+0x39C so that both words end up equal.
                    rt_old = c.GP + 0x39Cu;
                    c.V0 = mem.ReadU32(rt_old);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(2, rt_old, c.V0);
                    }
                    mem.WriteU32(c.GP + 0x0398u, c.V0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(2, c.GP + 0x0398u, c.V0);
                    }
                }
            }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(2, c.V0);
                }
                // When S0 matches the stored code, it moves on to S1. If S1 is 0xFFFFFFFF, S0 is
                // written back, so an empty group keeps 0xFFFFFFFF.
                if (c.S1 != c.V0)
                {
                    mem.WriteU32(c.GP + 0x39Cu, c.S1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(17, c.GP + 0x39Cu, c.S1);
                    }
                }
                else
                {
                    mem.WriteU32(c.GP + 0x39Cu, c.S0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sw(16, c.GP + 0x39Cu, c.S0);
                    }
                }
                rt_old = c.GP + 0x39Cu;
                c.V0 = mem.ReadU32(rt_old);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, rt_old, c.V0);
                }
                mem.WriteU32(c.GP + 0x0398u, c.V0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(2, c.GP + 0x0398u, c.V0);
                }
            }
        }
        else
        {
            // The reset path writes only GP+0x398 and leaves GP+0x39C as it was.
            mem.WriteU32(c.GP + 0x0398u, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.GP + 0x0398u, c.S0);
            }
        }
        // The return value in V0 is whatever GP+0x398 now holds, whether or not it was changed.
        rt_old = c.GP + 0x0398u;
        c.V0 = mem.ReadU32(rt_old);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, rt_old, c.V0);
        }
        // Registers are reloaded from the same frame slots used by the prologue, and SP is raised
        // by 0x20 last, after every slot has been read.
        rt_old0 = c.SP + 0x1Cu;
        c.RA = mem.ReadU32(rt_old0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, rt_old0, c.RA);
        }
        rt_old1 = c.SP + 0x18u;
        c.S2 = mem.ReadU32(rt_old1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, rt_old1, c.S2);
        }
        rt_old2 = c.SP + 0x14u;
        c.S1 = mem.ReadU32(rt_old2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, rt_old2, c.S1);
        }
        sp_old = c.SP + 0x10u;
        c.S0 = mem.ReadU32(sp_old);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, sp_old, c.S0);
        }
        rt_old = c.SP;
        c.SP = c.SP + 0x20u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)0x0020, c.SP, rt_old);
        }
    }

    /// <summary>
    /// Returns the constant 13 in V0 and changes no other register or memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011B23C(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8011B23Cu);
        c.V0 = 0x0000000Du;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, (ushort)0x000D, c.V0, 0u);
        }
    }

    /// <summary>
    /// Returns the constant 14 in V0 and changes no other register or memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011B244(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8011B244u);
        c.V0 = 0x0000000Eu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, (ushort)0x000E, c.V0, 0u);
        }
    }

    /// <summary>
    /// Computes V0 = 205 - 22*(A1 - A0 - 1) using only shifts, adds and subtracts. It leaves A0
    /// increased by one, A1 holding the difference, and V1 = 205. For example, A0 = 0 and A1 = 5
    /// give a difference of 4 and V0 = 205 - 88 = 117.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011B24C(CpuContext c, IMemory m)
    {
        uint rt_old;
        uint rt_old0;
        uint rt_old1;
        ExecutionTrace.Enter(0x8011B24Cu);
        rt_old = c.A0;
        c.A0 = c.A0 + 0x00000001u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, (short)0x0001, c.A0, rt_old);
        }
        // The difference is unsigned and wraps. With A0 = A1 = 5 it becomes 0xFFFFFFFF, and the
        // final result works out as 205 + 22 = 227 modulo 2^32.
        rt_old0 = c.A1;
        rt_old1 = c.A0;
        c.A1 = rt_old0 - rt_old1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(5, 5, 4, c.A1, rt_old0, rt_old1);
        }
        rt_old = c.A1;
        // The steps build 22 times the difference: *2 + d gives 3d, <<2 gives 12d, -d gives 11d,
        // and <<1 gives 22d.
        c.V0 = c.A1 << 1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 5, 1, c.V0, rt_old);
        }
        rt_old0 = c.V0;
        rt_old1 = c.A1;
        c.V0 = rt_old0 + rt_old1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 5, c.V0, rt_old0, rt_old1);
        }
        rt_old = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 2, 2, c.V0, rt_old);
        }
        rt_old0 = c.V0;
        rt_old1 = c.A1;
        c.V0 = rt_old0 - rt_old1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(2, 2, 5, c.V0, rt_old0, rt_old1);
        }
        rt_old = c.V0;
        c.V0 = c.V0 << 1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 2, 1, c.V0, rt_old);
        }
        c.V1 = 0x000000CDu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 0, (ushort)0x00CD, c.V1, 0u);
        }
        rt_old = c.V1;
        rt_old0 = c.V0;
        // The result is the constant 205 minus 22 times the difference, so each extra unit of
        // difference lowers V0 by 22.
        c.V0 = rt_old - rt_old0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(2, 3, 2, c.V0, rt_old, rt_old0);
        }
    }
}
