/*
 * Three guest routines run here as straight-line C#, each following the guest MIPS stack
 * discipline. Each one lowers SP, saves RA and any callee-saved S registers into its frame, loads
 * A0–A3, calls other routines directly, then restores the registers and pops the frame.
 * InitSoundStateA and InitSoundStateB differ only in the A1 value (0 or 1) they pass with the
 * shared address 2149016172 to StoreByteAt1057. RegisterSoundSlotHandler feeds that same address
 * through LoadByteAt1057, func_801402A8 and func_80134FBC, and calls WriteByteSlot1013AndInvoke
 * only when func_80134FBC does not return uint.MaxValue. When Pgxp.CpuTracking is on, each
 * register write is mirrored into PgxpCpu using MIPS register numbers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Numerics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitSoundStateA(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException unless m is a PSMemory; memory serves the frame
        // reads and writes, while m is passed unchanged to callees.
        PSMemory memory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148767064u);

        // A 24-byte frame with RA saved at SP+16; SP must be raised by the same 24 at exit, or the
        // caller's stack would be misaligned.
        uint oldSp = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)(-24), c.SP, oldSp);
        }
        memory.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }

        // The lui/addi pair builds A0 as 2148990976 + 25196 = 2149016172.
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint upperA0 = c.A0;
        c.A0 = c.A0 + 25196u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, (short)25196, c.A0, upperA0);
        }
        c.A1 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 0, c.A1);
        }
        // RA is set to 2148767088, the entry 2148767064 plus 24, the guest address after the call.
        // A callee that saves and restores RA therefore sees this routine's own return point.
        c.RA = 2148767088u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        StoreByteAt1057(c, m);

        // 2148794368 − 27208 = 2148767160, the same number RegisterSoundSlotHandler passes to
        // ExecutionTrace.Enter; it is left in V0 as the result.
        c.V0 = 2148794368u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint upperV0 = c.V0;
        c.V0 = c.V0 - 27208u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(2, 2, (short)(-27208), c.V0, upperV0);
        }

        // RA is reloaded from the frame because the call above overwrote it.
        uint raSlot = c.SP + 16u;
        c.RA = memory.ReadU32(raSlot);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, raSlot, c.RA);
        }
        uint frameSp = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)24, c.SP, frameSp);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitSoundStateB(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148767112u);

        uint oldSp = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)(-24), c.SP, oldSp);
        }
        memory.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }

        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint upperA0 = c.A0;
        c.A0 = c.A0 + 25196u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, (short)25196, c.A0, upperA0);
        }
        uint zero = 0u;
        // A1 = 1 is built by ori with the zero register, so PGXP is fed a zero source. This value
        // and the return address are the only differences from InitSoundStateA.
        c.A1 = 1u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(5, 0, (ushort)1, c.A1, zero);
        }
        c.RA = 2148767136u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        StoreByteAt1057(c, m);

        c.V0 = 2148794368u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint upperV0 = c.V0;
        c.V0 = c.V0 - 27208u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(2, 2, (short)(-27208), c.V0, upperV0);
        }

        uint raSlot = c.SP + 16u;
        c.RA = memory.ReadU32(raSlot);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, raSlot, c.RA);
        }
        uint frameSp = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)24, c.SP, frameSp);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RegisterSoundSlotHandler(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory)(object)m;
        ExecutionTrace.Enter(2148767160u);

        uint oldSp = c.SP;
        // A 40-byte frame: S0 at +24, S1 at +28, RA at +32. Bytes +16..+19 hold the outgoing fifth
        // argument.
        c.SP = c.SP - 40u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)(-40), c.SP, oldSp);
        }
        memory.WriteU32(c.SP + 28u, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        }

        // S1 is callee-saved, so 2149016172 survives every call below and is reused as A0 each
        // time.
        c.S1 = 2148990976u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(17, c.S1);
        }
        uint upperS1 = c.S1;
        c.S1 = c.S1 + 25196u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(17, 17, (short)25196, c.S1, upperS1);
        }
        c.A0 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 17, c.A0);
        }
        memory.WriteU32(c.SP + 32u, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 32u, c.RA);
        }
        memory.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        }
        c.RA = 2148767192u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        LoadByteAt1057(c, m);

        c.A0 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 17, c.A0);
        }
        // S0 keeps LoadByteAt1057's V0 across the later calls: it becomes A1 here, then the stack
        // argument, then A2.
        c.S0 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 2, c.S0);
        }
        c.A1 = c.S0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 16, c.A1);
        }
        c.RA = 2148767208u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_801402A8(c, m);

        // A0 = 2148401152 − 3060 = 2148398092, with A1 = 5, A2 = func_801402A8's result and A3 =
        // 1.
        c.A0 = 2148401152u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }
        uint upperA0 = c.A0;
        c.A0 = c.A0 - 3060u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, (short)(-3060), c.A0, upperA0);
        }
        uint zeroA1 = 0u;
        c.A1 = 5u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(5, 0, (ushort)5, c.A1, zeroA1);
        }
        c.A2 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 2, c.A2);
        }
        uint zeroA3 = 0u;
        c.A3 = 1u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(7, 0, (ushort)1, c.A3, zeroA3);
        }
        // Under the MIPS o32 layout the first 16 bytes of the outgoing area are reserved for
        // A0–A3, so a fifth argument goes at SP+16.
        memory.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        }
        c.RA = 2148767236u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_80134FBC(c, m);

        c.A1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 2, c.A1);
        }
        // uint.MaxValue is −1 as a signed word. On that result only A0 is loaded and no call
        // follows; otherwise A0 = 2149016172, A1 = the result and A2 = S0 go to
        // WriteByteSlot1013AndInvoke.
        c.V0 = uint.MaxValue;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(2, c.V0);
        }
        if (c.A1 == c.V0)
        {
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
        }
        else
        {
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }
            c.A2 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 16, c.A2);
            }
            c.RA = 2148767260u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            WriteByteSlot1013AndInvoke(c, m);
        }

        // V0 = 2148728832 + 30712 = 2148759544 on both branches, so the result does not depend on
        // the comparison.
        c.V0 = 2148728832u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint upperV0 = c.V0;
        c.V0 = c.V0 + 30712u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(2, 2, (short)30712, c.V0, upperV0);
        }

        // All saved registers are read before SP is raised, because every slot address is relative
        // to the current SP.
        uint raSlot = c.SP + 32u;
        c.RA = memory.ReadU32(raSlot);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, raSlot, c.RA);
        }
        uint s1Slot = c.SP + 28u;
        c.S1 = memory.ReadU32(s1Slot);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, s1Slot, c.S1);
        }
        uint s0Slot = c.SP + 24u;
        c.S0 = memory.ReadU32(s0Slot);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, s0Slot, c.S0);
        }
        uint frameSp = c.SP;
        c.SP = c.SP + 40u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, (short)40, c.SP, frameSp);
        }
    }
}
