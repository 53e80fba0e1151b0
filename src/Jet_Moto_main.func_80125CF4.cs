/*
 * Runs UpdateTrackPosition on the structure whose address arrives in A0, first with A1 = 0, then a
 * second time with A1 = 1 only if the structure's first word is 2 or more. Both calls receive the
 * caller's A1 as A2. A0 and A1 are parked in S0 and S1 so they survive the first call. The
 * caller's S0, S1 and RA are saved in a 0x20-byte stack frame and restored before returning. Each
 * register change is mirrored to the PGXP tracker when CpuTracking is on, using MIPS register
 * numbers: 4 = A0, 5 = A1, 6 = A2, 16 = S0, 17 = S1, 29 = SP, 31 = RA.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80125CF4(CpuContext c, IMemory m)
        {
            // The cast requires the memory passed in to be a PSMemory; any other IMemory
            // implementation throws InvalidCastException here, before anything is traced.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8012_5cf4);
            {
                // The old SP is kept in t0 so the tracker can be given both the value before the
                // adjustment and the value after it.
                uint t0 = c.SP;
                // Reserves 32 bytes of stack, of which only offsets 0x10, 0x14 and 0x18 are used
                // (for S0, S1 and RA); the matching add before return must use the same size or
                // the caller's SP ends up wrong.
                c.SP -= 0x20;
                // These tracking blocks pass copies of register values and register numbers to the
                // tracker, and they do not write to c or mem themselves.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-32, (uint)((c.SP)), (uint)(t0));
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
            // From here S0 carries the structure pointer across both calls. The caller's S0 was
            // stored at SP+0x10 first, so it can be put back at the end.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, (uint)((c.S0)));
            }
            // $sp + 0x14 <- $s1
            mem.WriteU32(c.SP + 0x14, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, (uint)((c.SP + 0x14)), (uint)((c.S1)));
            }
            // $s1 = $a1
            c.S1 = c.A1;
            // S1 keeps the caller's A1 so it can be handed again as A2 to the second call, after
            // the first call may have changed A2.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 5, (uint)((c.S1)));
            }
            // $a1 = 0x0
            c.A1 = 0u;
            // A1 is cleared so the first call always receives 0 as its second argument.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, (uint)((c.A1)));
            }
            // $sp + 0x18 <- $ra
            mem.WriteU32(c.SP + 0x18, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, (uint)((c.SP + 0x18)), (uint)((c.RA)));
            }
            // $a2 = $s1
            c.A2 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 17, (uint)((c.A2)));
            }
            // $ra = 0x80125D18
            c.RA = 0x8012_5d18u;
            // RA gets the address that follows the call, as a jal would set it. Control actually
            // comes back through the C# method return, and the caller's RA is reloaded from the
            // frame before leaving.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
            }
            // jal 0x80125814
            UpdateTrackPosition(c, m);
            // $v0 = lw($s0, 0x0)
            c.V0 = mem.ReadU32(c.S0 + 0x0000);
            // The first word is read only after the first call, so any change that call makes to
            // it decides whether the second call happens.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (uint)((c.S0 + 0x0000)), (uint)(c.V0));
            }
            // $v0 = ($v0 < 0x2) ? 1 : 0
            {
                uint t0 = c.V0;
                // The compare is unsigned. A word of 0 or 1 gives 1 and skips the second call,
                // while 2 gives 0 and runs it. A negative word such as 0xFFFFFFFF also counts as
                // very large and runs it.
                c.V0 = (c.V0 < 0x2u) ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)2, (uint)((c.V0)), (uint)(t0));
                }
            }
            // Both paths set A0 to S0, so A0 holds the structure pointer at this point whether or
            // not the second call is made.
            if (c.V0 != 0)
            {
                // $a0 = $s0
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, (uint)((c.A0)));
                }
            }
            else
            {
                // $a0 = $s0
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, (uint)((c.A0)));
                }
                // $a1 = 0x1
                c.A1 = 0x1u;
                // The second call repeats the first one with A1 = 1 instead of 0, keeping the same
                // pointer and the same A2.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)1, (uint)((c.A1)), (uint)(0x0u));
                }
                // $a2 = $s1
                c.A2 = c.S1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 17, (uint)((c.A2)));
                }
                // $ra = 0x80125D38
                c.RA = 0x8012_5d38u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, (uint)((c.RA)));
                }
                // jal 0x80125814
                UpdateTrackPosition(c, m);
            }
            // $ra = lw($sp + 0x18)
            c.RA = mem.ReadU32(c.SP + 0x0018);
            // The saved registers are reloaded from the same offsets they were stored at. SP still
            // has its post-prologue value here because nothing in between changes it.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, (uint)((c.SP + 0x0018)), (uint)(c.RA));
            }
            // $s1 = lw($sp + 0x14)
            c.S1 = mem.ReadU32(c.SP + 0x0014);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, (uint)((c.SP + 0x0014)), (uint)(c.S1));
            }
            // $s0 = lw($sp + 0x10)
            c.S0 = mem.ReadU32(c.SP + 0x0010);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, (uint)((c.SP + 0x0010)), (uint)(c.S0));
            }
            {
                uint t0 = c.SP;
                // Releases the 32-byte frame, bringing SP back to its value on entry.
                c.SP += 0x20;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, (uint)((c.SP)), (uint)(t0));
                }
            }
            return;
        }
        
    }
}
