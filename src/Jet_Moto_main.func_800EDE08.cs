/*
 * Reads data into memory in whole 2048-byte sectors. func_800EDF28 calls func_800EDBF8 and, unless
 * that returns -1, hands a byte count and a destination buffer to func_800EDE08. func_800EDE08
 * converts the count to sectors, calls CdRead, waits with CdReadSync and retries until the status
 * byte equals 0x22. func_800EDECC starts the same kind of read without waiting, and func_800EDEFC
 * checks for completion. The methods follow a MIPS-style convention on CpuContext: arguments
 * arrive in A0–A2 and results leave in V0. Saved registers and RA go into a stack frame taken from
 * SP and are restored before return, and each register change is mirrored to PgxpCpu when
 * CpuTracking is on.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context; using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using HN = System.Runtime.CompilerServices.MethodImplOptions;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled {
public static partial class Jet_Moto_main {
    /// <summary>
    /// Reads A2 bytes into the buffer at A1 as whole sectors, repeating the read until the status
    /// byte is 0x22, and returns A2 in V0; the incoming A0 is ignored because it is overwritten
    /// before any use.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDE08(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800EDE08u);
        uint t0, t1;
        {
            t0 = c.SP;
            // 48-byte frame: RA at +44, S4 at +40, S3 at +36, S2 at +32, S1 at +28 and S0 at +24,
            // while the byte at +16 receives the CdReadSync result.
            c.SP = c.SP - 48;
            if (CpuTracking) PgxpCpu.Addi(29, 29, (short)-48, c.SP, t0);
            var addr_0 = c.SP + 36;
            mem.WriteU32(addr_0, c.S3);
            if (CpuTracking) PgxpCpu.Sw(19, addr_0, c.S3);
            c.S3 = c.A1;
            if (CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            var addr_1 = c.SP + 28;
            mem.WriteU32(addr_1, c.S1);
            if (CpuTracking) PgxpCpu.Sw(17, addr_1, c.S1);
            c.S1 = c.A2;
            if (CpuTracking) PgxpCpu.Move(17, 6, c.S1);
            t0 = c.S1;
            // Adding 2047 makes the later shift by 11 round the byte count up to whole 2048-byte
            // sectors: 5000 bytes gives 7047 >> 11 = 3 sectors, and 2048 gives 4095 >> 11 = 1.
            c.A0 = c.S1 + 2047;
            if (CpuTracking) PgxpCpu.Addi(4, 17, (short)2047, c.A0, t0);
            var addr_2 = c.SP + 44;
            mem.WriteU32(addr_2, c.RA);
            if (CpuTracking) PgxpCpu.Sw(31, addr_2, c.RA);
            var addr_3 = c.SP + 40;
            mem.WriteU32(addr_3, c.S4);
            if (CpuTracking) PgxpCpu.Sw(20, addr_3, c.S4);
            var addr_4 = c.SP + 32;
            mem.WriteU32(addr_4, c.S2);
            if (CpuTracking) PgxpCpu.Sw(18, addr_4, c.S2);
        }
        // For a negative sum, adding 2047 more makes the arithmetic shift truncate toward zero
        // like a signed division by 2048. Both branches save S0 at SP+24; only A0 differs.
        if ((int)(c.A0) < 0) {
            var addr_5 = c.SP + 24;
            mem.WriteU32(addr_5, c.S0);
            if (CpuTracking) PgxpCpu.Sw(16, addr_5, c.S0);
            t0 = c.S1;
            c.A0 = c.S1 + 4094;
            if (CpuTracking) PgxpCpu.Addi(4, 17, (short)4094, c.A0, t0);
        } else {
            var addr_6 = c.SP + 24;
            mem.WriteU32(addr_6, c.S0);
            if (CpuTracking) PgxpCpu.Sw(16, addr_6, c.S0);
        }
        t0 = c.A0;
        // S2 keeps the sector count for every retry of the read.
        c.S2 = (uint)(((int)c.A0 >> 11));
        if (CpuTracking) PgxpCpu.Sra(18, 4, 11, c.S2, t0);
        // S0 is the done flag and S4 holds 0x22, the status byte that ends the loop.
        c.S0 = 0;
        if (CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        t1 = 0;
        c.S4 = 0x22;
        if (CpuTracking) PgxpCpu.Ori(20, 0, (ushort)0x22, c.S4, t1);
        while (true) { ExecutionTrace.Block(0x800EDE44);
            Interrupts.Poll(c, m);
            // S0 is nonzero only after a pass that saw status 0x22. That pass left S1 in V0, so
            // the method returns the requested byte count, with A0 reloaded with the sector count.
            if (c.S0 != 0) {
                c.A0 = c.S2;
                if (CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                break;
            }
            c.A0 = c.S2;
            if (CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A1 = c.S3;
            if (CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            t1 = 0;
            c.A2 = 0x81;
            if (CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x81, c.A2, t1);
            c.RA = 0x800EDE58;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            // CdRead receives the sector count in A0, the destination buffer in A1 and the mode
            // value 0x81 in A2.
            CdRead(c, m);
            c.A0 = 0;
            if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            t0 = c.SP;
            c.A1 = c.SP + 16;
            if (CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, t0);
            c.RA = 0x800EDE64;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            // CdReadSync gets 0 in A0 and SP+16 as its result slot; only the first byte of that
            // slot is checked.
            CdReadSync(c, m);
            c.V0 = mem.ReadU8(c.SP + 16);
            if (CpuTracking) PgxpCpu.Invalidate(2);
            // Any status other than 0x22 runs the inner loop, after which the same sectors are
            // read again.
            if (c.V0 != c.S4) {
                c.V0 = c.S1;
                if (CpuTracking) PgxpCpu.Move(2, 17, c.V0);
            } else {
                c.V0 = c.S1;
                if (CpuTracking) PgxpCpu.Move(2, 17, c.V0);
                t1 = 0;
                c.S0 = 1;
                if (CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x1, c.S0, t1);
                // Jumps back to the loop top, where the set flag causes the exit.
                continue;
            }
            while (true) { ExecutionTrace.Block(0x800EDE7C);
                Interrupts.Poll(c, m);
                c.RA = 0x800EDE84;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EE034(c, m);
                t1 = 0;
                c.A0 = 2;
                if (CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x2, c.A0, t1);
                c.A1 = 0x801D0000;
                if (CpuTracking) PgxpCpu.Lui(5, c.A1);
                t0 = c.A1;
                c.A1 = c.A1 + 9696;
                if (CpuTracking) PgxpCpu.Addi(5, 5, (short)9696, c.A1, t0);
                c.A2 = 0;
                if (CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x800EDE98;
                if (CpuTracking) PgxpCpu.Const(31, c.RA);
                CdControl(c, m);
                if (c.V0 != 0) {
                    break;
                }
                c.V0 = 0;
                if (CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            // V0 is cleared and the outer loop issues the read again.
            c.V0 = 0;
            if (CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        // Reloads RA and S4 through S0 from their frame slots and pops 48 bytes, leaving V0 as set
        // in the loop.
        t0 = c.SP + 44;
        c.RA = mem.ReadU32(t0);
        if (CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t1 = c.SP + 40;
        c.S4 = mem.ReadU32(t1);
        if (CpuTracking) PgxpCpu.Lw(20, t1, c.S4);
        t0 = c.SP + 36;
        c.S3 = mem.ReadU32(t0);
        if (CpuTracking) PgxpCpu.Lw(19, t0, c.S3);
        t1 = c.SP + 32;
        c.S2 = mem.ReadU32(t1);
        if (CpuTracking) PgxpCpu.Lw(18, t1, c.S2);
        t0 = c.SP + 28;
        c.S1 = mem.ReadU32(t0);
        if (CpuTracking) PgxpCpu.Lw(17, t0, c.S1);
        t1 = c.SP + 24;
        c.S0 = mem.ReadU32(t1);
        if (CpuTracking) PgxpCpu.Lw(16, t1, c.S0);
        t0 = c.SP;
        c.SP = c.SP + 48;
        if (CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, t0);
        return;
    }
    /// <summary>
    /// Starts a read of A2 bytes, rounded up to 2048-byte sectors, into the buffer already in A1
    /// with mode 0x81, without waiting. V0 is whatever CdRead returns, and the incoming A0 is
    /// discarded.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDECC(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800EDECC);
        uint t0;
        {
            t0 = c.SP;
            c.SP = c.SP - 24;
            if (CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t0);
            t0 = c.A2;
            c.A0 = c.A2 + 2047;
            if (CpuTracking) PgxpCpu.Addi(4, 6, (short)2047, c.A0, t0);
            var addr_0 = c.SP + 16;
            mem.WriteU32(addr_0, c.RA);
            if (CpuTracking) PgxpCpu.Sw(31, addr_0, c.RA);
        }
        // Same toward-zero correction for a negative sum as in func_800EDE08.
        if ((int)(c.A0) < 0) {
            t0 = c.A2;
            c.A0 = c.A2 + 4094;
            if (CpuTracking) PgxpCpu.Addi(4, 6, (short)4094, c.A0, t0);
        }
        t0 = c.A0;
        c.A0 = (uint)(((int)c.A0 >> 11));
        if (CpuTracking) PgxpCpu.Sra(4, 4, 11, c.A0, t0);
        t0 = 0;
        c.A2 = 0x81;
        if (CpuTracking) PgxpCpu.Ori(6, 0, (ushort)0x81, c.A2, t0);
        c.RA = 0x800EDEEC;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        CdRead(c, m);
        t0 = c.SP + 16;
        c.RA = mem.ReadU32(t0);
        if (CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t0 = c.SP;
        c.SP = c.SP + 24;
        if (CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, t0);
        return;
    }
    /// <summary>
    /// Calls CdReadSync with A0 = 1 and SP+16 as the result slot, then returns 1 in V0 only when
    /// CdReadSync returned 0, else 0.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDEFC(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800EDEFC);
        uint t0, t1;
        t0 = c.SP;
        c.SP = c.SP - 32;
        if (CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, t0);
        var addr_0 = c.SP + 24;
        mem.WriteU32(addr_0, c.RA);
        if (CpuTracking) PgxpCpu.Sw(31, addr_0, c.RA);
        t1 = 0;
        c.A0 = 0x1;
        if (CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x1, c.A0, t1);
        t0 = c.SP;
        c.A1 = c.SP + 16;
        if (CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, t0);
        c.RA = 0x800EDF10;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        CdReadSync(c, m);
        t0 = c.SP + 24;
        c.RA = mem.ReadU32(t0);
        if (CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t1 = c.V0;
        // sltiu against 1 is an unsigned compare, so only exactly 0 yields 1; any other value,
        // 0xFFFFFFFF included, yields 0.
        c.V0 = (uint)(c.V0 < 0x1 ? 1 : 0);
        if (CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)0x1, c.V0, t1);
        t0 = c.SP;
        c.SP = c.SP + 32;
        if (CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, t0);
        return;
    }
    /// <summary>
    /// Always returns 0 in V0 and changes nothing else.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDF20(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800EDF20);
        c.V0 = 0;
        if (CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        return;
    }
    /// <summary>
    /// Calls func_800EDBF8 on A1 and, unless that returns -1, reads into the buffer at A0. It
    /// returns func_800EDE08's byte count, or 0 on -1.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDF28(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800EDF28);
        // The ObserveLoad scope covers the whole body, so it is disposed only after the registers
        // are restored, on both the success and the -1 path.
        using (JetMoto.NativeTextures.ObserveLoad(c, mem, c.A0, c.A1))
        {
        uint t0, t1;
        {
            t0 = c.SP;
            c.SP = c.SP - 40;
            if (CpuTracking) PgxpCpu.Addi(29, 29, (short)-40, c.SP, t0);
            var addr_0 = c.SP + 28;
            mem.WriteU32(addr_0, c.S1);
            if (CpuTracking) PgxpCpu.Sw(17, addr_0, c.S1);
            // S1 keeps the destination buffer across the call, A0 takes the incoming A1, and A1
            // points at the word at SP+16, which is later used as the byte count.
            c.S1 = c.A0;
            if (CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            c.A0 = c.A1;
            if (CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            t0 = c.SP;
            c.A1 = c.SP + 16;
            if (CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, t0);
            var addr_1 = c.SP + 32;
            mem.WriteU32(addr_1, c.RA);
            if (CpuTracking) PgxpCpu.Sw(31, addr_1, c.RA);
            var addr_2 = c.SP + 24;
            mem.WriteU32(addr_2, c.S0);
            if (CpuTracking) PgxpCpu.Sw(16, addr_2, c.S0);
            c.RA = 0x800EDF48;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDBF8(c, m);
            c.S0 = c.V0;
            if (CpuTracking) PgxpCpu.Move(16, 2, c.S0);
        }
        // On -1 no read happens and 0 is returned.
        c.V0 = 0xFFFFFFFF;
        if (CpuTracking) PgxpCpu.Const(2, c.V0);
        if (c.S0 != c.V0) {
            // func_800EDE08 gets the lookup result in A0, which it ignores, the buffer in A1 and
            // the word at SP+16 as the byte count.
            c.A0 = c.S0;
            if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            t0 = c.SP + 16;
            c.A2 = mem.ReadU32(t0);
            if (CpuTracking) PgxpCpu.Lw(6, t0, c.A2);
            c.A1 = c.S1;
            if (CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x800EDF64;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDE08(c, m);
            // The byte count returned by func_800EDE08 is held in S0 while func_800EDF20, which
            // zeroes V0, runs with the lookup result in A0. The count is then moved back into V0.
            c.A0 = c.S0;
            if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.S0 = c.V0;
            if (CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            c.RA = 0x800EDF70;
            if (CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDF20(c, m);
            c.V0 = c.S0;
            if (CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        } else {
            c.A0 = c.S0;
            if (CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.V0 = 0;
            if (CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        t1 = c.SP + 32;
        c.RA = mem.ReadU32(t1);
        if (CpuTracking) PgxpCpu.Lw(31, t1, c.RA);
        t0 = c.SP + 28;
        c.S1 = mem.ReadU32(t0);
        if (CpuTracking) PgxpCpu.Lw(17, t0, c.S1);
        t1 = c.SP + 24;
        c.S0 = mem.ReadU32(t1);
        if (CpuTracking) PgxpCpu.Lw(16, t1, c.S0);
        t0 = c.SP;
        c.SP = c.SP + 40;
        if (CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, t0);
        return;
        }
    }
    /// <summary>
    /// Returns at once with no effect on the context.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDF94(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800EDF94);
        return;
    }
    /// <summary>
    /// Stores A0 and A1 in the words at GP+52 and GP+56, then calls CdInit and CdSetDebug with 0;
    /// only RA is saved, and V0 is whatever CdSetDebug leaves.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDF9C(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800EDF9C);
        uint t0;
        {
            t0 = c.SP;
            c.SP = c.SP - 24;
            if (CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t0);
            var addr_0 = c.SP + 16;
            mem.WriteU32(addr_0, c.RA);
            if (CpuTracking) PgxpCpu.Sw(31, addr_0, c.RA);
        }
        var addr_1 = c.GP + 52;
        mem.WriteU32(addr_1, c.A0);
        if (CpuTracking) PgxpCpu.Sw(4, addr_1, c.A0);
        var addr_2 = c.GP + 56;
        mem.WriteU32(addr_2, c.A1);
        if (CpuTracking) PgxpCpu.Sw(5, addr_2, c.A1);
        c.RA = 0x800EDFB4;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        CdInit(c, m);
        c.A0 = 0;
        if (CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x800EDFBC;
        if (CpuTracking) PgxpCpu.Const(31, c.RA);
        CdSetDebug(c, m);
        t0 = c.SP + 16;
        c.RA = mem.ReadU32(t0);
        if (CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t0 = c.SP;
        c.SP = c.SP + 24;
        if (CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, t0);
        return;
    }
    /// <summary>
    /// Always returns 1 in V0.
    /// </summary>
    [MethodImpl(HN.NoInlining)]
    public static void func_800EDFCC(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800EDFCC);
        uint t0 = 0;
        c.V0 = 0x1;
        if (CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x1, c.V0, t0);
        return;
    }
}
}
