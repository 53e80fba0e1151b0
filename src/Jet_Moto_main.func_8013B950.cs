/*
 * Runs one guest MIPS routine on the CPU context and PS memory. It takes one argument in A0,
 * builds a set of records inside a 3656-byte stack frame, passes them through a fixed chain of
 * helper routines, and returns in V0 whatever func_8014E4AC returned. Control goes through a short
 * two-pass loop and then a straight sequence of calls. Pointers into the frame are held in saved
 * registers S1–S7 and FP so they survive each call, and the object at 0x801C2F04 in S0 is the
 * first or second argument of most later calls. Each guest operation is also reported to PgxpCpu
 * when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Uses the MIPS calling convention on CpuContext: A0 carries the single argument and V0 the
    /// result. S0–S7, FP and RA are stored in the top 40 bytes of the frame (SP+3616 to SP+3655)
    /// and reloaded before returning, so the caller gets them back unchanged. Fifth and sixth call
    /// arguments are written at SP+16 and SP+20, just above the 16-byte home area for A0–A3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013B950(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        // Records entry under this routine's guest address. Block below records the loop head
        // address on each pass.
        ExecutionTrace.Enter(0x8013B950);

        var __oldSp = c.SP;
        // 0xE48 is 3656 bytes. The tracking call passes -3656 as the signed 16-bit immediate to
        // match the subtraction. Register numbers in these calls follow MIPS numbering: 29 SP, 31
        // RA, 16–23 S0–S7, 30 FP, 4–7 A0–A3, 2 V0, 3 V1.
        c.SP = c.SP - 0xE48;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-3656)), c.SP, __oldSp);
        ps.WriteU32(c.SP + 3628, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 3628, c.S3);
        // S3 keeps the incoming argument across the loop's calls. It is passed three times to
        // func_8014DC84 before S3 is reused for SP+64.
        c.S3 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
        ps.WriteU32(c.SP + 3620, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 3620, c.S1);
        c.S1 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, unchecked((short)(24)), c.S1, c.SP);
        ps.WriteU32(c.SP + 3616, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 3616, c.S0);
        c.S0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)(1)), c.S0, 0u);
        ps.WriteU32(c.SP + 3624, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 3624, c.S2);
        c.S2 = 0xFFFFFFFF;
        if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
        ps.WriteU32(c.SP + 3652, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 3652, c.RA);
        ps.WriteU32(c.SP + 3648, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 3648, c.FP);
        ps.WriteU32(c.SP + 3644, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 3644, c.S7);
        ps.WriteU32(c.SP + 3640, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 3640, c.S6);
        ps.WriteU32(c.SP + 3636, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 3636, c.S5);
        ps.WriteU32(c.SP + 3632, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 3632, c.S4);

        // S0 counts down from 1, and the loop stops when it equals S2, which holds 0xFFFFFFFF (0
        // minus 1 after unsigned wrap). Pass 1 calls func_801401F0 on SP+24, S0 goes from 1 to 0,
        // and S1 moves to SP+44. Pass 2 calls it on SP+44, S0 wraps to 0xFFFFFFFF, and the break
        // fires. Two 20-byte records are prepared this way.
        while (true)
        {
            ExecutionTrace.Block(0x8013B98C);
            // Interrupts are polled once per pass, so pending ones can be serviced between
            // iterations of the guest loop.
            Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // RA gets the guest address after the call site, as a jump-and-link would, so a callee
            // that saves or reads RA sees that value. The same step precedes every call below.
            c.RA = 0x8013B994;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801401F0(c, m);
            var __oldGPR16 = c.S0;
            c.S0 = c.S0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-1)), c.S0, __oldGPR16);
            if (c.S0 == c.S2)
                break;
            var __oldGPR171 = c.S1;
            c.S1 = c.S1 + 20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(20)), c.S1, __oldGPR171);
        }

        // After the exit, S1 steps once more to SP+64, the address S3 takes later. S1 itself is
        // overwritten with SP+3360 before it is read again.
        var __oldGPR172 = c.S1;
        c.S1 = c.S1 + 20;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(20)), c.S1, __oldGPR172);

        // Both loop records are handed to func_8014F4EC with indices 0 and 1, in the order the
        // loop prepared them.
        c.A0 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(24)), c.A0, c.SP);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x8013B9AC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F4EC(c, m);

        c.A0 = c.SP + 44;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(44)), c.A0, c.SP);
        c.A1 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(1)), c.A1, 0u);
        c.RA = 0x8013B9B8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F4EC(c, m);

        // Because S5 is a saved register, the constant 1 survives the calls in between. It is
        // written as the stack argument at SP+16 for func_8014DC84 and func_8013FBE8, and at SP+20
        // for func_8013FA50. After that, S5 is reused for SP+3584.
        c.S5 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, unchecked((ushort)(1)), c.S5, 0u);
        c.RA = 0x8013B9C0;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F524(c, m);

        // S0 becomes 0x801C0000 + 12036 = 0x801C2F04 and keeps that value until func_8014E4AC's
        // result replaces it. Here it goes to func_8014DC84 together with the incoming argument in
        // A1, A2 and A3 and 1 at SP+16.
        c.S0 = 0x801C0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        var __oldS0 = c.S0;
        c.S0 = c.S0 + 12036;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(12036)), c.S0, __oldS0);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
        c.A2 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
        c.A3 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 5, c.A3);
        ps.WriteU32(c.SP + 16, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16, c.S5);
        c.RA = 0x8013B9E0;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DC84(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x8013B9EC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409BC(c, m);

        // The buffer at SP+64 is set up by func_80139BB0 with 1. It is then given to SetRange
        // along with S0 and 0x8013FE08 (0x80140000 - 504) in A2, and later serves as the fourth
        // argument of the three func_8013F calls.
        c.S3 = c.SP + 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, unchecked((short)(64)), c.S3, c.SP);
        c.A0 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
        c.A1 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(1)), c.A1, 0u);
        c.RA = 0x8013B9FC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80139BB0(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A2 = 0x80140000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        var __oldA2 = c.A2;
        c.A2 = c.A2 - 504;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)(-504)), c.A2, __oldA2);
        c.A1 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
        c.RA = 0x8013BA10;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SetRange(c, m);

        // The object at SP+3304 goes through func_8014F294 with 5 and 1, then func_8014F270 with
        // 0. Later func_8014DE88 receives it together with S0.
        c.S4 = c.SP + 3304;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, unchecked((short)(3304)), c.S4, c.SP);
        c.A0 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
        c.A1 = 5;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(5)), c.A1, 0u);
        c.A2 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(1)), c.A2, 0u);
        c.RA = 0x8013BA24;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F294(c, m);

        c.A0 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x8013BA30;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F270(c, m);

        // The object at SP+3360 is set up by func_801409F0 with 201, 0 and 0x80135B8C (0x80130000
        // + 23436). It is then shared by the three func_8013F calls, func_8014DEC8 and the last
        // four func_8014DF08 calls.
        c.S1 = c.SP + 3360;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, unchecked((short)(3360)), c.S1, c.SP);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        c.A1 = 201;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(201)), c.A1, 0u);
        c.A3 = 0x80130000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        var __oldA3 = c.A3;
        c.A3 = c.A3 + 23436;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, unchecked((short)(23436)), c.A3, __oldA3);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.RA = 0x8013BA4C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409F0(c, m);

        // V1 is not a saved register, so SP+3416 is spilled to the slot at SP+3608. It is reloaded
        // from there both here and before the fifth func_8014DF08 call, which needs it after many
        // intervening calls.
        c.V1 = c.SP + 3416;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, unchecked((short)(3416)), c.V1, c.SP);
        ps.WriteU32(c.SP + 3608, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 3608, c.V1);
        c.A0 = ps.ReadU32(c.SP + 3608);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 3608, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.RA = 0x8013BA64;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Three entries at SP+3416, SP+3440 and SP+3464, 24 bytes apart, are each set up by
        // func_8014ED18 with S0 and a tag of 0, 2 or 3. Their addresses are kept in the spill
        // slot, S7 and FP respectively.
        func_8014ED18(c, m);

        c.S7 = c.SP + 3440;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 29, unchecked((short)(3440)), c.S7, c.SP);
        c.A0 = c.S7;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A2 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(2)), c.A2, 0u);
        c.RA = 0x8013BA78;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014ED18(c, m);

        c.FP = c.SP + 3464;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 29, unchecked((short)(3464)), c.FP, c.SP);
        c.A0 = c.FP;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A2 = 3;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(3)), c.A2, 0u);
        c.RA = 0x8013BA8C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014ED18(c, m);

        // Three more objects, at SP+3488, SP+3544 and SP+3584, are built from the same inputs:
        // SP+3360, the record pair at SP+24 and the buffer at SP+64. func_8013FA50 also receives
        // the SP+3488 object at SP+16 and 1 at SP+20, while func_8013F9D8 takes no stack
        // arguments.
        c.S2 = c.SP + 3488;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, unchecked((short)(3488)), c.S2, c.SP);
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.A2 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(24)), c.A2, c.SP);
        c.A3 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
        ps.WriteU32(c.SP + 16, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16, c.S5);
        c.RA = 0x8013BAA8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FBE8(c, m);

        c.S6 = c.SP + 3544;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 29, unchecked((short)(3544)), c.S6, c.SP);
        c.A0 = c.S6;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.A2 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(24)), c.A2, c.SP);
        c.A3 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
        ps.WriteU32(c.SP + 16, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16, c.S2);
        ps.WriteU32(c.SP + 20, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 20, c.S5);
        c.RA = 0x8013BAC8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FA50(c, m);

        c.S5 = c.SP + 3584;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, unchecked((short)(3584)), c.S5, c.SP);
        c.A0 = c.S5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.A2 = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(24)), c.A2, c.SP);
        c.A3 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
        c.RA = 0x8013BAE0;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013F9D8(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        c.RA = 0x8013BAEC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_8014DE88 and func_8014DEC8 pass S0 with the SP+3304 and SP+3360 objects
        // respectively, before the func_8014DF08 calls begin.
        func_8014DE88(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 0x8013BAF8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DEC8(c, m);

        // Six func_8014DF08 calls each pass S0 plus one of the six objects built above as the
        // fifth argument at SP+16. SP+3488 and SP+3544 go with 0, 0, 0; SP+3440 with 13, S1, 0;
        // SP+3584 with 2, S1, 2; SP+3416 with 2, S1, 0; and SP+3464 with 1, S1, 2.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        ps.WriteU32(c.SP + 16, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16, c.S2);
        c.RA = 0x8013BB10;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        ps.WriteU32(c.SP + 16, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 16, c.S6);
        c.RA = 0x8013BB28;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(13)), c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.A3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        ps.WriteU32(c.SP + 16, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 16, c.S7);
        c.RA = 0x8013BB40;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(2)), c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.A3 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)(2)), c.A3, 0u);
        ps.WriteU32(c.SP + 16, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16, c.S5);
        c.RA = 0x8013BB58;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.V1 = ps.ReadU32(c.SP + 3608);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 3608, c.V1);
        c.A1 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(2)), c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.A3 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        ps.WriteU32(c.SP + 16, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16, c.V1);
        c.RA = 0x8013BB74;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)(1)), c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.A3 = 2;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, unchecked((ushort)(2)), c.A3, 0u);
        ps.WriteU32(c.SP + 16, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 16, c.FP);
        c.RA = 0x8013BB8C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);

        // func_80134DA4 gets 0x800DF4A0 (0x800E0000 - 2912) and 0xFFFFFFFF. func_8014E0E4 then
        // gets S0 and 0x800DF4B4 (0x800E0000 - 2892), which is 20 bytes higher.
        c.A0 = 0x800E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        var __oldA0 = c.A0;
        c.A0 = c.A0 - 2912;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-2912)), c.A0, __oldA0);
        c.A1 = 0xFFFFFFFF;
        if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
        c.RA = 0x8013BB9C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80134DA4(c, m);

        c.A1 = 0x800E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        var __oldA1 = c.A1;
        c.A1 = c.A1 - 2892;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-2892)), c.A1, __oldA1);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x8013BBAC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014E0E4(c, m);

        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x8013BBB4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014E4AC(c, m);

        // V0 is a caller-saved register, so func_8014E4AC's result is parked in S0 across
        // func_8014F724. It is copied back to V0 as this routine's return value.
        c.S0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
        c.RA = 0x8013BBBC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F724(c, m);

        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        // Each register is reloaded from the slot it was stored to in the prologue. SP is adjusted
        // only after the last reload, because every reload addresses the frame relative to the
        // lowered SP.
        c.RA = ps.ReadU32(c.SP + 3652);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 3652, c.RA);
        c.FP = ps.ReadU32(c.SP + 3648);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 3648, c.FP);
        c.S7 = ps.ReadU32(c.SP + 3644);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 3644, c.S7);
        c.S6 = ps.ReadU32(c.SP + 3640);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 3640, c.S6);
        c.S5 = ps.ReadU32(c.SP + 3636);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 3636, c.S5);
        c.S4 = ps.ReadU32(c.SP + 3632);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 3632, c.S4);
        c.S3 = ps.ReadU32(c.SP + 3628);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 3628, c.S3);
        c.S2 = ps.ReadU32(c.SP + 3624);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 3624, c.S2);
        c.S1 = ps.ReadU32(c.SP + 3620);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 3620, c.S1);
        c.S0 = ps.ReadU32(c.SP + 3616);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 3616, c.S0);
        var __oldSpEnd = c.SP;
        c.SP = c.SP + 0xE48;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(3656)), c.SP, __oldSpEnd);
    }
}
