/*
 * Acts once per structure, using the word at A0+0x106A0 as a flag. While the flag is zero, the
 * word at A0+0x1069C picks the work: for 2 or 3 the routine calls func_8011E634, then calls
 * func_801196C4 twice with pointers to A0+0x10978 and A0+0x1260C; for other values it makes no
 * calls. Every path then stores 1 in the flag, so a repeat call only rewrites it. The pointer
 * lives in S0 across the calls, and the caller's S0 and RA sit in a 0x18-byte frame until return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining keeps this routine as its own .NET method frame, so it appears separately in
        /// managed stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80125D50(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the memory object is not a PSMemory.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8012_5d50);
            {
                uint t0 = c.SP;
                // The 24-byte frame holds the caller's S0 at SP+0x10 and RA at SP+0x14. The bytes
                // below those are reserved but never touched here.
                c.SP -= 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-24, (uint)((c.SP)), (uint)(t0));
                }
            }
            // $sp + 0x10 <- $s0
            mem.WriteU32(c.SP + 0x10, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, (uint)((c.SP + 0x10)), (uint)((c.S0)));
            }
            // $s0 = $a0
            c.S0 = c.A0;
            // S0 holds the structure pointer for the rest of the routine, because A0 is reused for
            // call arguments and may be changed by the callees.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, (uint)((c.S0)));
            }
            // $sp + 0x14 <- $ra
            mem.WriteU32(c.SP + 0x14, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, (uint)((c.SP + 0x14)), (uint)((c.RA)));
            }
            // $at = 0x10000
            c.At = 0x1_0000u;
            // The flag and mode words lie beyond the 0x7FFF reach of a signed 16-bit load offset,
            // so 0x10000 goes into At and is added to the base first. The load then adds 0x6A0,
            // giving S0 + 0x106A0.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, (uint)((c.At)));
            }
            // $at = $s0 + $at
            {
                uint t0 = c.S0;
                uint t1 = c.At;
                c.At = t0 + t1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    // The tracker is told the sum and both addends, under register numbers 1 (At)
                    // and 16 (S0).
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 16, 1, (uint)((c.At)), (uint)((t0)), (uint)((t1)));
                }
            }
            // $v0 = lw($at + 0x6a0)
            c.V0 = mem.ReadU32(c.At + 0x06a0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (uint)((c.At + 0x06a0)), (uint)(c.V0));
            }
            // With a nonzero flag, nothing is called and only the final store runs, writing 1
            // again. With a zero flag, the mode word decides which calls run.
            if (c.V0 != 0)
            {
                // $v0 = 0x1
                c.V0 = 0x1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, (uint)((c.V0)), (uint)(0x0u));
                }
            }
            else
            {
                // $v0 = 0x1
                c.V0 = 0x1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, (uint)((c.V0)), (uint)(0x0u));
                }
                // $at = 0x10000
                c.At = 0x1_0000u;
                // At is rebuilt as S0 + 0x10000 so the mode word at S0 + 0x1069C can be reached
                // the same way as the flag.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, (uint)((c.At)));
                }
                // $at = $s0 + $at
                {
                    uint t0 = c.S0;
                    uint t1 = c.At;
                    c.At = t0 + t1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 16, 1, (uint)((c.At)), (uint)((t0)), (uint)((t1)));
                    }
                }
                // $v1 = lw($at + 0x69c)
                c.V1 = mem.ReadU32(c.At + 0x069c);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    // V1 now holds the mode word, which is compared against 2 here and against 3
                    // in the else branch.
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, (uint)((c.At + 0x069c)), (uint)(c.V1));
                }
                // $v0 = 0x2
                c.V0 = 0x2u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)2, (uint)((c.V0)), (uint)(0x0u));
                }
                // Mode 2 calls func_8011E634 with A1 = 3, then func_801196C4 with (S0+0x10978, 3)
                // and then with (S0+0x1260C, 4).
                if (c.V1 == c.V0)
                {
                    // $a1 = 0x3
                    c.A1 = 0x3u;
                    // A0 is not set again before this call. It still holds the caller's A0, which
                    // equals S0 because nothing earlier in the routine writes A0.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)3, (uint)((c.A1)), (uint)(0x0u));
                    }
                    // $ra = 0x80125D98
                    c.RA = 0x8012_5d98u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
                    }
                    // jal 0x8011e634
                    func_8011E634(c, m);
                    // $a0 = 0x10000
                    c.A0 = 0x1_0000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, (uint)((c.A0)));
                    }
                    // $a0 = $a0 | 0x978
                    {
                        // One immediate holds only 16 bits, so 0x10978 is built as 0x10000 |
                        // 0x978. The Ori immediate 2424 passed to the tracker is 0x978 in decimal.
                        uint t0 = c.A0;
                        c.A0 = c.A0 | 0x9_78u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, (ushort)2424, (uint)((c.A0)), (uint)((t0)));
                        }
                    }
                    // $a0 = $s0 + $a0
                    {
                        uint t0 = c.S0;
                        uint t1 = c.A0;
                        // Adding S0 turns the offset into the address passed as the first
                        // argument, for example S0 = 0x80100000 gives 0x80110978.
                        c.A0 = t0 + t1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 16, 4, (uint)((c.A0)), (uint)((t0)), (uint)((t1)));
                        }
                    }
                    // $a1 = 0x3
                    c.A1 = 0x3u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)3, (uint)((c.A1)), (uint)(0x0u));
                    }
                    // $ra = 0x80125DAC
                    c.RA = 0x8012_5dacu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
                    }
                    // jal 0x801196c4
                    func_801196C4(c, m);
                    // $a0 = 0x10000
                    c.A0 = 0x1_0000u;
                    // A0 is rebuilt from S0 rather than reused, because the preceding call may
                    // have changed it. 0x10000 | 0x260C = 0x1260C, and 9756 is 0x260C in decimal.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, (uint)((c.A0)));
                    }
                    // $a0 = $a0 | 0x260c
                    {
                        uint t0 = c.A0;
                        c.A0 = c.A0 | 0x26_0cu;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, (ushort)9756, (uint)((c.A0)), (uint)((t0)));
                        }
                    }
                    // $a0 = $s0 + $a0
                    {
                        uint t0 = c.S0;
                        uint t1 = c.A0;
                        c.A0 = t0 + t1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 16, 4, (uint)((c.A0)), (uint)((t0)), (uint)((t1)));
                        }
                    }
                    // $a1 = 0x4
                    c.A1 = 0x4u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)4, (uint)((c.A1)), (uint)(0x0u));
                    }
                    // $ra = 0x80125E10
                    c.RA = 0x8012_5e10u;
                    // Both mode branches give their last func_801196C4 call this same return
                    // address, because both continue to the same flag store afterwards.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
                    }
                    // jal 0x801196c4
                    func_801196C4(c, m);
                    // $v0 = 0x1
                    c.V0 = 0x1u;
                    // V0 is set to 1 after the calls because a callee may leave its own result in
                    // V0. This 1 is the value written to the flag below.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, (uint)((c.V0)), (uint)(0x0u));
                    }
                }
                else
                {
                    // $at = 0x10000
                    c.At = 0x1_0000u;
                    // The else path re-reads the mode word at S0 + 0x1069C through a freshly
                    // rebuilt At, rather than using the V1 loaded above.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, (uint)((c.At)));
                    }
                    // $at = $s0 + $at
                    {
                        uint t0 = c.S0;
                        uint t1 = c.At;
                        c.At = t0 + t1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 16, 1, (uint)((c.At)), (uint)((t0)), (uint)((t1)));
                        }
                    }
                    // $v1 = lw($at + 0x69c)
                    c.V1 = mem.ReadU32(c.At + 0x069c);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, (uint)((c.At + 0x069c)), (uint)(c.V1));
                    }
                    // $v0 = 0x3
                    c.V0 = 0x3u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)3, (uint)((c.V0)), (uint)(0x0u));
                    }
                    // Any mode other than 2 or 3, such as 0, 1 or 4, takes this branch. No calls
                    // are made, and V0 = 1 goes straight to the flag store.
                    if (c.V1 != c.V0)
                    {
                        // $v0 = 0x1
                        c.V0 = 0x1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, (uint)((c.V0)), (uint)(0x0u));
                        }
                    }
                    else
                    {
                        // $v0 = 0x1
                        c.V0 = 0x1u;
                        // Mode 3 makes the same three calls as mode 2, with different A1 values:
                        // func_8011E634 with 2, then func_801196C4 with (S0+0x10978, 1) and
                        // (S0+0x1260C, 2).
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, (uint)((c.V0)), (uint)(0x0u));
                        }
                        // $a0 = $s0
                        c.A0 = c.S0;
                        // Unlike the mode-2 branch, A0 is set from S0 explicitly here, though it
                        // holds the same value.
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, (uint)((c.A0)));
                        }
                        // $a1 = 0x2
                        c.A1 = 0x2u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)2, (uint)((c.A1)), (uint)(0x0u));
                        }
                        // $ra = 0x80125DE4
                        c.RA = 0x8012_5de4u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
                        }
                        // jal 0x8011e634
                        func_8011E634(c, m);
                        // $a0 = 0x10000
                        c.A0 = 0x1_0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, (uint)((c.A0)));
                        }
                        // $a0 = $a0 | 0x978
                        {
                            uint t0 = c.A0;
                            // Same construction as in the mode-2 branch: 0x10000 | 0x978, then
                            // plus S0, gives the first pointer argument.
                            c.A0 = c.A0 | 0x9_78u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, (ushort)2424, (uint)((c.A0)), (uint)((t0)));
                            }
                        }
                        // $a0 = $s0 + $a0
                        {
                            uint t0 = c.S0;
                            uint t1 = c.A0;
                            c.A0 = t0 + t1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 16, 4, (uint)((c.A0)), (uint)((t0)), (uint)((t1)));
                            }
                        }
                        // $a1 = 0x1
                        c.A1 = 0x1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)1, (uint)((c.A1)), (uint)(0x0u));
                        }
                        // $ra = 0x80125DF8
                        c.RA = 0x8012_5df8u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
                        }
                        // jal 0x801196c4
                        func_801196C4(c, m);
                        // $a0 = 0x10000
                        c.A0 = 0x1_0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, (uint)((c.A0)));
                        }
                        // $a0 = $a0 | 0x260c
                        {
                            uint t0 = c.A0;
                            // Again 0x10000 | 0x260C plus S0 gives the second pointer, rebuilt
                            // because the previous call may have changed A0.
                            c.A0 = c.A0 | 0x26_0cu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, (ushort)9756, (uint)((c.A0)), (uint)((t0)));
                            }
                        }
                        // $a0 = $s0 + $a0
                        {
                            uint t0 = c.S0;
                            uint t1 = c.A0;
                            c.A0 = t0 + t1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 16, 4, (uint)((c.A0)), (uint)((t0)), (uint)((t1)));
                            }
                        }
                        // $a1 = 0x2
                        c.A1 = 0x2u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)2, (uint)((c.A1)), (uint)(0x0u));
                        }
                        // $ra = 0x80125E10
                        c.RA = 0x8012_5e10u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
                        }
                        // jal 0x801196c4
                        func_801196C4(c, m);
                        // $v0 = 0x1
                        c.V0 = 0x1u;
                        // V0 is reset to 1 for the same reason as in the mode-2 branch: the call
                        // may have changed it.
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, (uint)((c.V0)), (uint)(0x0u));
                        }
                    }
                }
            }
            // $at = 0x10000
            c.At = 0x1_0000u;
            // Every path reaches here with V0 = 1, so the flag at S0 + 0x106A0 ends up 1. A later
            // call with the same pointer makes no calls unless something clears the flag in
            // between.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, (uint)((c.At)));
            }
            // $at = $s0 + $at
            {
                uint t0 = c.S0;
                uint t1 = c.At;
                c.At = t0 + t1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 16, 1, (uint)((c.At)), (uint)((t0)), (uint)((t1)));
                }
            }
            // sw $v0, 0x6a0($at)
            mem.WriteU32(c.At + 0x06a0, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (uint)((c.At + 0x06a0)), (uint)((c.V0)));
            }
            // $ra = lw($sp + 0x14)
            c.RA = mem.ReadU32(c.SP + 0x0014);
            // RA and S0 are reloaded from the frame so the caller gets its own S0 back, after this
            // routine used S0 for the pointer.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, (uint)((c.SP + 0x0014)), (uint)(c.RA));
            }
            // $s0 = lw($sp + 0x10)
            c.S0 = mem.ReadU32(c.SP + 0x0010);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, (uint)((c.SP + 0x0010)), (uint)(c.S0));
            }
            {
                uint t0 = c.SP;
                // Releases the 24-byte frame, returning SP to its entry value.
                c.SP += 0x18;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)24, (uint)((c.SP)), (uint)(t0));
                }
            }
            // On return V0 is 1 on every path, and At holds S0 + 0x10000.
            return;
        }
        
    }
}
