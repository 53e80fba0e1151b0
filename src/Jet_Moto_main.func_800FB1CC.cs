/*
 * Hands out 296-byte records in order from a pool that starts at 0x801D30C8, and loads GTE
 * lighting state from one of them. A counter at GP+1804 tracks the pool and allows at most 128
 * entries. func_800FB1CC takes the next record, passes it to func_800FB0F8 and returns its address
 * in V0. Once the pool is full it calls func_800E2664 and returns 0 instead. func_800FB260 resets
 * the counter, stores record 0 at GP+1792 as the primary record and clears GP+1796, which
 * func_800FB2B4 later fills on first use. func_800FB2FC reads GP+1792, so it relies on
 * func_800FB260 having stored the primary record there.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Allocates the next record. A signed counter n below 128 gives the address 0x801D30C8 +
    /// 296*n, which goes to func_800FB0F8 in A0 and comes back in V0. Otherwise V0 is 0. The
    /// counter advances only when a record is allocated.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB1CC(CpuContext c, IMemory m) {
        // The cast needs the concrete PSMemory behind IMemory; any other implementation makes the
        // cast throw InvalidCastException.
        PSMemory memory = (PSMemory)m;
        // Logs entry under the routine's MIPS address; every method here does the same with its
        // own address.
        ExecutionTrace.Enter(0x800FB1CCu);
        {
            uint a = c.GP + 1804;
            c.A1 = memory.ReadU32(a);
            // Each Pgxp call mirrors the operation into the PGXP tracker using MIPS register
            // numbers (5 is A1, 29 is SP, 31 is RA). It runs only when CPU tracking is on and does
            // not change any computed value.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, a, c.A1);
        }
        {
            uint t = c.SP;
            // Opens a 24-byte frame that keeps S0 at SP+16 and RA at SP+20. The closing steps
            // reload both and release the frame.
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        memory.WriteU32(c.SP + 20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        {
            uint a = c.A1;
            // The compare is signed, so counter values 0 to 127 take the allocation branch and 128
            // or more take the other branch.
            c.V0 = (int)(c.A1) < 128 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 128, c.V0, a);
        }
        if (c.V0 != 0) {
            memory.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            {
                uint a = c.A1;
                // The next four steps form 296*n without a multiply: n<<3 = 8n, +n = 9n, <<2 =
                // 36n, +n = 37n, <<3 = 296n. For n = 2 this gives 592, so the record sits at
                // 0x801D30C8 + 0x250 = 0x801D3318.
                c.S0 = c.A1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 5, 3, c.S0, a);
            }
            {
                uint a = c.S0;
                uint b = c.A1;
                c.S0 = a + b;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 5, c.S0, a, b);
            }
            {
                uint a = c.S0;
                c.S0 = c.S0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 2, c.S0, a);
            }
            {
                uint a = c.S0;
                uint b = c.A1;
                c.S0 = a + b;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 5, c.S0, a, b);
            }
            {
                uint v = c.S0;
                c.S0 = c.S0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 3, c.S0, v);
            }
            // 0x801D0000 + 12488 = 0x801D30C8, the address of record 0.
            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                uint a = c.V0;
                c.V0 = c.V0 + 12488;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 12488, c.V0, a);
            }
            {
                uint a = c.S0;
                uint b = c.V0;
                c.S0 = a + b;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, a, b);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // RA is set to the return point so the emulated register state matches, while the
            // callee itself is invoked as a direct C# call.
            c.RA = 0x800FB224u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB0F8(c, m);
            {
                // The counter is read again rather than reused from A1, because A1 is not kept
                // across the call. The value stored back is whatever GP+1804 holds after
                // func_800FB0F8, plus one.
                uint a = c.GP + 1804;
                c.V1 = memory.ReadU32(a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, a, c.V1);
            }
            // The record address held in S0 becomes the return value.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            {
                uint t = c.V1;
                c.V1 = c.V1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, t);
            }
            memory.WriteU32(c.GP + 1804, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1804, c.V1);
        } else {
            memory.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // 0x800E0000 - 5224 = 0x800DEB98 is passed in A0 to func_800E2664 when the pool is
            // full. The counter is left unchanged in this case.
            c.A0 = 0x800E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            {
                uint t = c.A0;
                c.A0 = c.A0 - 5224;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -5224, c.A0, t);
            }
            c.RA = 0x800FB1F4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E2664(c, m);
            // A return of 0 means no record was allocated.
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        {
            uint a = c.SP + 20;
            c.RA = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            uint a = c.SP + 16;
            c.S0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, a, c.S0);
        }
        {
            uint t = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
    }

    /// <summary>
    /// Stores A1 into field 284 of the record whose address is in A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB248(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB248u);
        memory.WriteU32(c.A0 + 284, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 284, c.A1);
    }

    /// <summary>
    /// Stores A0 into the global word at GP+1800.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB254(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB254u);
        memory.WriteU32(c.GP + 1800, c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 1800, c.A0);
    }

    /// <summary>
    /// Resets the pool and sets up the primary record. Clearing the counter makes func_800FB1CC
    /// hand out record 0, whose address is stored at GP+1792. The method then writes 8 to that
    /// record's field 280 and zeroes GP+300 and GP+1796, so func_800FB2B4 will allocate afresh.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB260(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB260u);
        {
            // Only RA is saved, at SP+16, because this method uses no callee-saved registers.
            uint t = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        memory.WriteU32(c.SP + 16, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
        // This must come before the call. With the counter at 0, func_800FB1CC takes its
        // allocating branch with index 0, the record at 0x801D30C8.
        memory.WriteU32(c.GP + 1804, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1804, 0u);
        c.RA = 0x800FB274u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB1CC(c, m);
        // V1 = 8, written to field 280 of the new record below.
        c.V1 = 0u | 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 8, c.V1, 0u);
        memory.WriteU32(c.GP + 1792, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1792, c.V0);
        memory.WriteU32(c.V0 + 280, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 280, c.V1);
        memory.WriteU32(c.GP + 300, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 300, 0u);
        memory.WriteU32(c.GP + 1796, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1796, 0u);
        {
            uint a = c.SP + 16;
            c.RA = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            uint t = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
    }

    /// <summary>
    /// Returns in V0 the primary record pointer that func_800FB260 stored at GP+1792, without
    /// touching the stack.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB298(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB298u);
        {
            uint a = c.GP + 1792;
            c.V0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a, c.V0);
        }
    }

    /// <summary>
    /// Keeps only the low byte of A1 and stores it as a full word at A0+8. For A1 = 0x1234 the
    /// stored word is 0x34.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB2A4(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB2A4u);
        {
            uint a = c.A1;
            c.A1 = c.A1 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, 255, c.A1, a);
        }
        memory.WriteU32(c.A0 + 8, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 8, c.A1);
    }

    /// <summary>
    /// Returns the secondary record from GP+1796, allocating it on first use. When the global is 0,
    /// it calls func_800FB1CC, stores the result there and writes the caller's A0 into the new
    /// record's field 284. When the global is already set, V0 keeps the loaded pointer and A0 is
    /// not used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB2B4(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB2B4u);
        {
            uint a = c.GP + 1796;
            c.V0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a, c.V0);
        }
        {
            uint t = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        }
        memory.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // A0 is copied into S0 because func_800FB1CC overwrites A0. S0 was saved first so the
        // caller's value is restored at exit.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // RA is stored in both branches so the shared closing steps can reload it from SP+20.
        if (c.V0 != 0) {
            memory.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        } else {
            memory.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            c.RA = 0x800FB2D4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB1CC(c, m);
            // The result is stored even when it is 0, so after a failed allocation a later call
            // tries again.
            memory.WriteU32(c.GP + 1796, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1796, c.V0);
            memory.WriteU32(c.V0 + 284, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.V0 + 284, c.S0);
        }
        {
            uint a = c.SP + 20;
            c.RA = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            uint a = c.SP + 16;
            c.S0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, a, c.S0);
        }
        {
            uint t = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t);
        }
    }

    /// <summary>
    /// Returns the secondary record pointer from GP+1796. This is 0 after func_800FB260 until
    /// func_800FB2B4 fills it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB2F0(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB2F0u);
        {
            uint a = c.GP + 1796;
            c.V0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a, c.V0);
        }
    }

    /// <summary>
    /// Loads GTE lighting state for the argument in A0. It fetches the primary record, passes A0 to
    /// func_800F9EE0 and func_800F9EFC, and hands both results to func_800EFC80. It then uses the
    /// func_800F9EFC result as the rotation matrix, and the block that field 4 of the primary
    /// record points to for the light matrix, color matrix and back color.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB2FC(CpuContext c, IMemory m) {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FB2FCu);
        {
            uint t = c.SP;
            // Opens a 40-byte frame that keeps S0 at SP+16, S1 at +20, S2 at +24, S3 at +28 and RA
            // at +32. The closing steps reload all of them.
            c.SP = c.SP - 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, t);
        }
        memory.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // The argument is kept in S0 because each call below may overwrite A0.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        memory.WriteU32(c.SP + 32, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
        memory.WriteU32(c.SP + 28, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
        memory.WriteU32(c.SP + 24, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        memory.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        c.RA = 0x800FB31Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FB298(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // S2 holds the primary record across the calls because it is a callee-saved register.
        c.S2 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, c.S2);
        c.RA = 0x800FB328u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F9EE0(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.S1 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
        c.RA = 0x800FB334u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F9EFC(c, m);
        c.S0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        // S3 is passed as it stood on entry, since this method never assigns it before this call.
        c.A2 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
        c.RA = 0x800FB348u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EFC80(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x800FB350u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // A0 still holds the func_800F9EFC result, which SetRotMatrix takes as the matrix to load.
        SetRotMatrix(c, m);
        {
            // The pointer at record+4 is reloaded before each libgte call because A0 and V0 are
            // not kept across calls; only S2 is. The block it points to holds back-color words at
            // 0, 4 and 8, a color matrix from 12 and a light matrix from 44.
            uint a = c.S2 + 4;
            c.A0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, a, c.A0);
        }
        {
            uint t = c.A0;
            c.A0 = c.A0 + 44;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 44, c.A0, t);
        }
        c.RA = 0x800FB35Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SetLightMatrix(c, m);
        {
            uint a = c.S2 + 4;
            c.A0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, a, c.A0);
        }
        {
            uint t = c.A0;
            c.A0 = c.A0 + 12;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 12, c.A0, t);
        }
        c.RA = 0x800FB368u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SetColorMatrix(c, m);
        {
            uint a = c.S2 + 4;
            c.V0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, a, c.V0);
        }
        {
            // SetBackColor takes the words at offsets 0, 4 and 8 as its red, green and blue
            // arguments in A0, A1 and A2.
            uint a = c.V0;
            c.A0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, a, c.A0);
        }
        {
            uint a = c.V0 + 4;
            c.A1 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, a, c.A1);
        }
        {
            uint a = c.V0 + 8;
            c.A2 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, a, c.A2);
        }
        c.RA = 0x800FB384u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SetBackColor(c, m);
        {
            uint a = c.SP + 32;
            c.RA = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, a, c.RA);
        }
        {
            uint a = c.SP + 28;
            c.S3 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, a, c.S3);
        }
        {
            uint a = c.SP + 24;
            c.S2 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, a, c.S2);
        }
        {
            uint a = c.SP + 20;
            c.S1 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, a, c.S1);
        }
        {
            uint a = c.SP + 16;
            c.S0 = memory.ReadU32(a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, a, c.S0);
        }
        {
            uint t = c.SP;
            c.SP = c.SP + 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, t);
        }
    }
}
