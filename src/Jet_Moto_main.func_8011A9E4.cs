/*
 * Runs fixed sequences of calls to other routines in this class, each step written as an update to
 * CpuContext registers or a word read or write through PSMemory, with register changes and stores
 * also reported to PgxpCpu when Pgxp.CpuTracking is set. func_8011A9E4 runs three rounds: it takes
 * a value from a producer, passes it with the address 0x800161A8 to func_800EDF28, then calls a
 * consumer with 0x80176694, 0x800161A8 and the V0 left after that call. func_8011AA8C, AddCOMB and
 * func_8011AB88 call func_8011BD08 with 0x8017626C. func_8011AA8C, func_8011AB6C and func_8011AB88
 * index the table of 32-bit words at 0x80176244. Routines that call others save RA, and S0 when
 * they change it, on the stack and reload both before returning.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Runs three rounds of producer, func_800EDF28, consumer: func_8011ACCC/func_8011D8EC, then
    /// func_8011AC60/func_8011D910, then func_8011AD38/func_8011D934. It returns nothing of its
    /// own; V0 is whatever func_8011D934 leaves.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011A9E4(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        // The trace id 2148641252 is 0x8011A9E4, the routine's own entry address; every routine
        // here passes its entry address the same way.
        ExecutionTrace.Enter(2148641252u);
        uint oldSp = c.SP;
        // Opens a 24-byte frame with RA at SP+20 and S0 at SP+16. SP+0..SP+15 is not written here,
        // which matches the MIPS o32 argument area.
        c.SP = c.SP + unchecked((uint)-24);
        if (Pgxp.CpuTracking)
        {
            // PgxpCpu calls use MIPS register numbers (29 SP, 31 RA, 16 S0, 4 to 7 A0 to A3, 2 and
            // 3 V0 and V1) and pass both the new value and the old one.
            PgxpCpu.Addi(29, 29, -24, c.SP, oldSp);
        }
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        }
        // S0 must be saved because it is overwritten with 0x80176694 below and the caller expects
        // it back unchanged.
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }
        // RA is set to 0x8011A9F4, the entry address plus 16, before each call. Code that reads RA
        // therefore sees a return address inside this routine.
        c.RA = 2148641268u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011ACCC(c, m);
        // The lui and ori pair builds 0x80010000 | 0x61A8 = 0x800161A8. That address is the first
        // argument to every func_800EDF28 call here and the second argument to every consumer.
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_5 = c.A0;
        c.A0 = c.A0 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, 25000, c.A0, oldA0_5);
        }
        // A1 receives the V0 that func_8011ACCC returned.
        c.A1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 2, c.A1);
        }
        c.RA = 2148641284u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EDF28(c, m);
        // S0 = 0x80170000 + 0x6694 = 0x80176694. It is kept in a callee-saved register so the
        // three consumer calls can reuse it as A0 without building it again.
        c.S0 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(16, c.S0);
        }
        uint oldS0_6 = c.S0;
        c.S0 = c.S0 + 26260u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(16, 16, 26260, c.S0, oldS0_6);
        }
        c.A0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 16, c.A0);
        }
        c.A1 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(5, c.A1);
        }
        uint oldA1_7 = c.A1;
        c.A1 = c.A1 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(5, 5, 25000, c.A1, oldA1_7);
        }
        // A2 takes the V0 left by func_800EDF28, not the func_8011ACCC result that went into A1
        // above.
        c.A2 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 2, c.A2);
        }
        c.RA = 2148641312u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011D8EC(c, m);
        c.RA = 2148641320u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // The second round repeats the first round's argument set-up, with func_8011AC60 as
        // producer and func_8011D910 as consumer.
        func_8011AC60(c, m);
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_8 = c.A0;
        c.A0 = c.A0 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, 25000, c.A0, oldA0_8);
        }
        c.A1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 2, c.A1);
        }
        c.RA = 2148641336u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EDF28(c, m);
        // This reuses S0 without reloading it, so it relies on func_8011AC60, func_800EDF28 and
        // func_8011D8EC having preserved S0.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 16, c.A0);
        }
        c.A1 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(5, c.A1);
        }
        uint oldA1_9 = c.A1;
        c.A1 = c.A1 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(5, 5, 25000, c.A1, oldA1_9);
        }
        c.A2 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 2, c.A2);
        }
        c.RA = 2148641356u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011D910(c, m);
        c.RA = 2148641364u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // The third round uses func_8011AD38 as producer and func_8011D934 as consumer.
        func_8011AD38(c, m);
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_10 = c.A0;
        c.A0 = c.A0 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, 25000, c.A0, oldA0_10);
        }
        c.A1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 2, c.A1);
        }
        c.RA = 2148641380u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EDF28(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 16, c.A0);
        }
        c.A1 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(5, c.A1);
        }
        uint oldA1_11 = c.A1;
        c.A1 = c.A1 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(5, 5, 25000, c.A1, oldA1_11);
        }
        c.A2 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 2, c.A2);
        }
        c.RA = 2148641400u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011D934(c, m);
        uint tmp_addr_12 = c.SP + 20u;
        // Reloads RA and S0 from the entry slots and then releases the 24 bytes. Both loads use
        // the same SP, so they must come before the SP adjustment.
        c.RA = mem.ReadU32(tmp_addr_12);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, tmp_addr_12, c.RA);
        }
        uint tmp_addr_13 = c.SP + 16u;
        c.S0 = mem.ReadU32(tmp_addr_13);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, tmp_addr_13, c.S0);
        }
        uint oldSp_14 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 24, c.SP, oldSp_14);
        }
    }

    /// <summary>
    /// Returns in V0 the value func_800EEA50 returned, and calls about a dozen other routines
    /// around it. A 104-byte frame holds RA and S0 and gives an 80-byte scratch area at
    /// SP+16..SP+95.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011AA8C(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(2148641420u);
        uint oldSp_15 = c.SP;
        // Frame layout: RA at SP+100, S0 at SP+96, and scratch from SP+16 up to SP+95.
        c.SP = c.SP + unchecked((uint)-104);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -104, c.SP, oldSp_15);
        }
        mem.WriteU32(c.SP + 100u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 100u, c.RA);
        }
        mem.WriteU32(c.SP + 96u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 96u, c.S0);
        }
        c.RA = 2148641436u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // The first step passes func_8011ABF4's result, with 0x800161A8, to func_800EDF28.
        func_8011ABF4(c, m);
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_16 = c.A0;
        c.A0 = c.A0 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, 25000, c.A0, oldA0_16);
        }
        c.A1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 2, c.A1);
        }
        c.RA = 2148641452u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EDF28(c, m);
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_17 = c.A0;
        c.A0 = c.A0 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, 25000, c.A0, oldA0_17);
        }
        c.RA = 2148641464u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // func_800EEA50 receives 0x800161A8, rebuilt just above. Its V0 is moved into S0 below so
        // that later calls cannot overwrite it before the return.
        func_800EEA50(c, m);
        // A0 is loaded from the global word at GP+884 as the argument for func_800FEB38. The load
        // sits before the S0 move, but the two steps do not depend on each other.
        uint tmp_addr_18 = c.GP + 884u;
        c.A0 = mem.ReadU32(tmp_addr_18);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(4, tmp_addr_18, c.A0);
        }
        c.S0 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 2, c.S0);
        }
        c.RA = 2148641476u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800FEB38(c, m);
        c.RA = 2148641484u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // No arguments are set up for func_801570E4 here. It gets whatever registers func_800FEB38
        // leaves.
        func_801570E4(c, m);
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_19 = c.A0;
        c.A0 = c.A0 + 25196u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, 25196, c.A0, oldA0_19);
        }
        c.RA = 2148641500u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // func_8011BD08 gets 0x8017626C. Its V0 is used next as an index.
        func_8011BD08(c, m);
        c.V1 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        uint oldV1_20 = c.V1;
        c.V1 = c.V1 + 25156u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(3, 3, 25156, c.V1, oldV1_20);
        }
        uint oldV0_21 = c.V0;
        // The address is index*4 + 0x80176244; for example, V0 = 3 reads the word at 0x80176250
        // into A2. Nothing here limits the index.
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_21);
        }
        uint tmp_left_22 = c.V0;
        uint tmp_right_22 = c.V1;
        c.V0 = tmp_left_22 + tmp_right_22;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, tmp_left_22, tmp_right_22);
        }
        uint tmp_addr_23 = c.V0;
        c.A2 = mem.ReadU32(tmp_addr_23);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(6, tmp_addr_23, c.A2);
        }
        // A1 = 0x800E0000 - 0x1114 = 0x800DEEEC.
        c.A1 = 2148401152u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(5, c.A1);
        }
        uint oldA1_24 = c.A1;
        c.A1 = c.A1 + unchecked((uint)-4372);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(5, 5, -4372, c.A1, oldA1_24);
        }
        uint oldSp_25 = c.SP;
        // A0 points at the scratch area, so func_800E1390 is called with (SP+16, 0x800DEEEC, table
        // word).
        c.A0 = c.SP + 16u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 29, 16, c.A0, oldSp_25);
        }
        c.RA = 2148641536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800E1390(c, m);
        // A0 is only the lui value 0x80010000, with no ori. A1 passes the scratch area at SP+16 to
        // func_800EDF28.
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldSp_26 = c.SP;
        c.A1 = c.SP + 16u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(5, 29, 16, c.A1, oldSp_26);
        }
        c.RA = 2148641548u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EDF28(c, m);
        // func_8015703C receives A0 = 0x80010000.
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        c.RA = 2148641556u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8015703C(c, m);
        c.RA = 2148641564u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        // func_8011AB88, shown below, returns 0x801DCC20. That address goes to func_800EDF28 as
        // A1, with 0x800161A8 as A0.
        func_8011AB88(c, m);
        c.A0 = 2147549184u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_27 = c.A0;
        c.A0 = c.A0 | 25000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 4, 25000, c.A0, oldA0_27);
        }
        c.A1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 2, c.A1);
        }
        c.RA = 2148641580u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EDF28(c, m);
        // Copies func_800EEA50's result back from S0 into V0 as the return value, replacing the V0
        // left by func_800EDF28.
        c.V0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 16, c.V0);
        }
        // Reloads RA and S0 and then releases the 104-byte frame, which also drops the scratch
        // area.
        uint tmp_addr_28 = c.SP + 100u;
        c.RA = mem.ReadU32(tmp_addr_28);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, tmp_addr_28, c.RA);
        }
        uint tmp_addr_29 = c.SP + 96u;
        c.S0 = mem.ReadU32(tmp_addr_29);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, tmp_addr_29, c.S0);
        }
        uint oldSp_30 = c.SP;
        c.SP = c.SP + 104u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 104, c.SP, oldSp_30);
        }
    }

    /// <summary>
    /// Calls func_8011BD08 with 0x8017626C and returns its V0 unchanged, because nothing after the
    /// call writes V0. The 24-byte frame saves only RA, at SP+16, since no callee-saved register is
    /// touched.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void AddCOMB(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(2148641604u);
        uint oldSp_31 = c.SP;
        c.SP = c.SP + unchecked((uint)-24);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -24, c.SP, oldSp_31);
        }
        mem.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_32 = c.A0;
        c.A0 = c.A0 + 25196u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, 25196, c.A0, oldA0_32);
        }
        c.RA = 2148641628u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011BD08(c, m);
        uint tmp_addr_33 = c.SP + 16u;
        c.RA = mem.ReadU32(tmp_addr_33);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, tmp_addr_33, c.RA);
        }
        uint oldSp_34 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 24, c.SP, oldSp_34);
        }
    }

    /// <summary>
    /// A leaf routine: it returns in V0 the word at 0x80176244 + 4*A0. For example, A0 = 2 reads
    /// 0x8017624C. It opens no frame and leaves RA alone, but A0 comes back holding the computed
    /// address, not the index.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011AB6C(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(2148641644u);
        c.V0 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint oldV0_35 = c.V0;
        c.V0 = c.V0 + 25156u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(2, 2, 25156, c.V0, oldV0_35);
        }
        uint oldA0_36 = c.A0;
        // The shift keeps only A0's low 30 bits, and the sum wraps modulo 2^32. Nothing here keeps
        // the index inside the table.
        c.A0 = c.A0 << 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(4, 4, 2, c.A0, oldA0_36);
        }
        uint tmp_left_37 = c.A0;
        uint tmp_right_37 = c.V0;
        c.A0 = tmp_left_37 + tmp_right_37;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(4, 4, 2, c.A0, tmp_left_37, tmp_right_37);
        }
        uint tmp_addr_38 = c.A0;
        c.V0 = mem.ReadU32(tmp_addr_38);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, tmp_addr_38, c.V0);
        }
    }

    /// <summary>
    /// Looks up a table word using func_8011BD08's result, then calls func_800E1390 with
    /// 0x801DCC20, 0x800DEEFC, that word twice and a fifth value on the stack. It always returns
    /// 0x801DCC20 in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011AB88(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(2148641672u);
        uint oldSp_39 = c.SP;
        c.SP = c.SP + unchecked((uint)-32);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -32, c.SP, oldSp_39);
        }
        // A0 is set before RA and S0 are saved. The two stores do not read A0, so this order has
        // no effect.
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint oldA0_40 = c.A0;
        c.A0 = c.A0 + 25196u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, 25196, c.A0, oldA0_40);
        }
        // The 32-byte frame keeps RA at SP+28 and S0 at SP+24. SP+16 is used below for an outgoing
        // value.
        mem.WriteU32(c.SP + 28u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 28u, c.RA);
        }
        mem.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        }
        c.RA = 2148641696u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_8011BD08(c, m);
        c.V1 = 2149384192u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        uint oldV1_41 = c.V1;
        c.V1 = c.V1 + unchecked((uint)-18540);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(3, 3, -18540, c.V1, oldV1_41);
        }
        // 0x801D0000 - 0x486C = 0x801CB794 is stored at SP+16. Under o32 that is the slot for a
        // fifth argument, and it is written before the call so func_800E1390 finds it there.
        mem.WriteU32(c.SP + 16u, c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.SP + 16u, c.V1);
        }
        c.V1 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        uint oldV1_42 = c.V1;
        c.V1 = c.V1 + 25156u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(3, 3, 25156, c.V1, oldV1_42);
        }
        uint oldV0_43 = c.V0;
        // The index is func_8011BD08's V0, scaled by 4 onto the table at 0x80176244, the same
        // lookup func_8011AB6C performs.
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_43);
        }
        uint tmp_left_44 = c.V0;
        uint tmp_right_44 = c.V1;
        c.V0 = tmp_left_44 + tmp_right_44;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, tmp_left_44, tmp_right_44);
        }
        uint tmp_addr_45 = c.V0;
        c.A2 = mem.ReadU32(tmp_addr_45);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(6, tmp_addr_45, c.A2);
        }
        // The same address is read a second time, so A3 holds the same table word as A2.
        uint tmp_addr_46 = c.V0;
        c.A3 = mem.ReadU32(tmp_addr_46);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(7, tmp_addr_46, c.A3);
        }
        // S0 = 0x801E0000 - 0x33E0 = 0x801DCC20. It is held in S0 so it survives func_800E1390,
        // and it serves as both the first argument and the return value.
        c.S0 = 2149449728u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(16, c.S0);
        }
        uint oldS0_47 = c.S0;
        c.S0 = c.S0 + unchecked((uint)-13280);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(16, 16, -13280, c.S0, oldS0_47);
        }
        c.A1 = 2148401152u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(5, c.A1);
        }
        uint oldA1_48 = c.A1;
        // A1 = 0x800E0000 - 0x1104 = 0x800DEEFC, 16 bytes past the 0x800DEEEC that func_8011AA8C
        // passes.
        c.A1 = c.A1 + unchecked((uint)-4356);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(5, 5, -4356, c.A1, oldA1_48);
        }
        c.A0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 16, c.A0);
        }
        c.RA = 2148641756u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800E1390(c, m);
        // Returns 0x801DCC20 whatever func_800E1390 left in V0.
        c.V0 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 16, c.V0);
        }
        // Reloads RA and S0 from their slots before releasing the 32-byte frame.
        uint tmp_addr_49 = c.SP + 28u;
        c.RA = mem.ReadU32(tmp_addr_49);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, tmp_addr_49, c.RA);
        }
        uint tmp_addr_50 = c.SP + 24u;
        c.S0 = mem.ReadU32(tmp_addr_50);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, tmp_addr_50, c.S0);
        }
        uint oldSp_51 = c.SP;
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 32, c.SP, oldSp_51);
        }
    }
}
