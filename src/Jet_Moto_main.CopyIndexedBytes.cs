using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CopyIndexedBytes(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) => LoadUnsignedToTheByte(c, m);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010019C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) => EpilogueRestore(c, m);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SpuSetVoiceAttr(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) => SpuSetVoiceAttr_Impl(c, m);

    private static bool Tracking => RecompOne.Runtime.Pgxp.Pgxp.CpuTracking;

    /// <summary>
    /// Copies bytes 2 to 0xD and halfwords 0x10 to 0x16 of one table record into the record at S0,
    /// then returns 0 and pops its caller's 0x20-byte frame. On entry V0 must hold the table base
    /// and V1 the record's byte offset. Bytes 0, 1, 0xE and 0xF at S0 are never written.
    /// </summary>
    private static void LoadUnsignedToTheByte(RecompOne.Runtime.Context.CpuContext cpu, RecompOne.Runtime.Memory.IMemory memory)
    {
        // The cast throws InvalidCastException unless the memory passed in is a PSMemory.
        var mem = (RecompOne.Runtime.Memory.PSMemory)memory;
        ExecutionTrace.Enter(0x80100018);
        uint lhs, rhs, addr;

        // Each step adds the record offset in V1 to the base in V0. V1 stays unchanged until the
        // halfword part.
        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x2); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        // Only the low 8 bits of V0 are stored. ReadU8 already returns 0..255, so nothing is lost.
        mem.WriteU8(cpu.S0 + 0x2, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x2, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        // 0x801F0000 - 0x610C = 0x801E9EF4, the word that holds the table base. With base
        // 0x80080000 and V1 = 0x40, byte 2 comes from 0x80080042.
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        // The base must be read again here because the byte load above overwrote V0. Removing a
        // reload would index from a byte value instead.
        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x3); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0x3, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x3, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x4); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0x4, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x4, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x5); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0x5, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x5, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        // Offset 7 is copied before 6. This matters only if the source and destination records
        // overlap.
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x7); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0x7, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x7, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x6); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0x6, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x6, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x8); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0x8, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x8, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0x9); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0x9, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0x9, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0xA); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0xA, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0xA, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0xB); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0xB, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0xB, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0xC); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0xC, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0xC, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        cpu.V0 = lhs + rhs; // Add V0 = V1 + V0
        if (Tracking) PgxpCpu.Add(2, 3, 2, cpu.V0, lhs, rhs);
        cpu.V0 = mem.ReadU8(cpu.V0 + 0xD); // Load Unsigned Byte
        if (Tracking) PgxpCpu.Invalidate(2);
        mem.WriteU8(cpu.S0 + 0xD, (byte)cpu.V0); // Store Byte
        if (Tracking) PgxpCpu.InvalidateMem(cpu.S0 + 0xD, cpu.V0);
        cpu.V0 = 0x801F0000; // Load Upper Immediate
        if (Tracking) PgxpCpu.Lui(2, cpu.V0);
        addr = cpu.V0 - 0x610C;
        cpu.V0 = mem.ReadU32(addr); // Load Word
        if (Tracking) PgxpCpu.Lw(2, addr, cpu.V0);

        lhs = cpu.V1; rhs = cpu.V0;
        // V1 now holds the record's absolute address, so the halfwords below use fixed offsets
        // from it. With the example numbers they start at 0x80080050.
        cpu.V1 = lhs + rhs; // Add V1 = V1 + V0
        if (Tracking) PgxpCpu.Add(3, 3, 2, cpu.V1, lhs, rhs);
        addr = cpu.V1 + 0x10;
        cpu.V0 = mem.ReadU16(addr); // Load Halfword
        if (Tracking) PgxpCpu.Lh(2, addr, cpu.V0);
        mem.WriteU16(cpu.S0 + 0x10, (ushort)cpu.V0); // Store Halfword
        if (Tracking) PgxpCpu.Sh(2, cpu.S0 + 0x10, cpu.V0);
        addr = cpu.V1 + 0x12;
        cpu.V0 = mem.ReadU16(addr); // Load Halfword
        if (Tracking) PgxpCpu.Lh(2, addr, cpu.V0);
        mem.WriteU16(cpu.S0 + 0x12, (ushort)cpu.V0); // Store Halfword
        if (Tracking) PgxpCpu.Sh(2, cpu.S0 + 0x12, cpu.V0);
        addr = cpu.V1 + 0x14;
        cpu.V0 = mem.ReadU16(addr); // Load Halfword
        if (Tracking) PgxpCpu.Lh(2, addr, cpu.V0);
        mem.WriteU16(cpu.S0 + 0x14, (ushort)cpu.V0); // Store Halfword
        if (Tracking) PgxpCpu.Sh(2, cpu.S0 + 0x14, cpu.V0);
        addr = cpu.V1 + 0x16;
        // The last halfword goes into V1 so V0 can be cleared before the store. The store must
        // write V1, not V0.
        cpu.V1 = mem.ReadU16(addr); // Load Halfword
        if (Tracking) PgxpCpu.Lh(3, addr, cpu.V1);
        // V0 = 0 is the value returned to the caller. It must come after the last use of V0 as
        // data.
        cpu.V0 = 0; // Move V0 = 0
        if (Tracking) PgxpCpu.Move(2, 0, cpu.V0);
        mem.WriteU16(cpu.S0 + 0x16, (ushort)cpu.V1); // Store Halfword
        if (Tracking) PgxpCpu.Sh(3, cpu.S0 + 0x16, cpu.V1);
        // This body never creates the frame it tears down. SP must already point at a 0x20-byte
        // frame with S0 at +0x10, S1 at +0x14 and RA at +0x18.
        addr = cpu.SP + 0x18;
        cpu.RA = mem.ReadU32(addr); // Load Word at 0x18 (R29)
        if (Tracking) PgxpCpu.Lw(31, addr, cpu.RA);
        addr = cpu.SP + 0x14;
        cpu.S1 = mem.ReadU32(addr); // Load Word at 0x14 (R29)
        if (Tracking) PgxpCpu.Lw(17, addr, cpu.S1);
        addr = cpu.SP + 0x10;
        // S0 is restored only after every store through it, since until then it is the destination
        // pointer.
        cpu.S0 = mem.ReadU32(addr); // Load Word at 0x10 (R29)
        if (Tracking) PgxpCpu.Lw(16, addr, cpu.S0);
        uint oldSp = cpu.SP;
        // SP is moved only after all three reads, which address the frame through the old SP.
        cpu.SP = cpu.SP + 0x20; // Add Immediate SP = SP + 0x20
        if (Tracking) PgxpCpu.Addi(29, 29, (short)32, cpu.SP, oldSp);
        return;
    }

    /// <summary>
    /// Same frame teardown as the end of the copy routine. V0 is left untouched, so the caller sees
    /// whatever V0 already held.
    /// </summary>
    private static void EpilogueRestore(RecompOne.Runtime.Context.CpuContext cpu, RecompOne.Runtime.Memory.IMemory memory)
    {
        var mem = (RecompOne.Runtime.Memory.PSMemory)memory;
        ExecutionTrace.Enter(0x8010019C);
        uint addr = cpu.SP + 0x18;
        cpu.RA = mem.ReadU32(addr); // Load Word at 0x18 (R29)
        if (Tracking) PgxpCpu.Lw(31, addr, cpu.RA);
        addr = cpu.SP + 0x14;
        cpu.S1 = mem.ReadU32(addr); // Load Word at 0x14 (R29)
        if (Tracking) PgxpCpu.Lw(17, addr, cpu.S1);
        addr = cpu.SP + 0x10;
        cpu.S0 = mem.ReadU32(addr); // Load Word at 0x10 (R29)
        if (Tracking) PgxpCpu.Lw(16, addr, cpu.S0);
        uint oldSp = cpu.SP;
        cpu.SP = cpu.SP + 0x20; // Add Immediate SP = SP + 0x20
        if (Tracking) PgxpCpu.Addi(29, 29, (short)32, cpu.SP, oldSp);
    }

    /// <summary>
    /// SpuSetVoiceAttr: setter para attributes da voz.
    /// Mantém o wrapper original: chama 0x801001D8 com A1 = 0, A2 = 0x17, A3 = 0.
    /// </summary>
    private static void SpuSetVoiceAttr_Impl(RecompOne.Runtime.Context.CpuContext cpu, RecompOne.Runtime.Memory.IMemory memory)
    {
        var mem = (RecompOne.Runtime.Memory.PSMemory)memory;
        ExecutionTrace.Enter(0x801001B0);

        // Opens a 24-byte frame. It must come before the RA save so that the save lands inside the
        // frame.
        uint oldSp = cpu.SP;
        cpu.SP += unchecked((uint)-24);
        if (Tracking) PgxpCpu.Addi(29, 29, (short)(-24), cpu.SP, oldSp);
        // RA is saved because setting up the call below overwrites it.
        mem.WriteU32(cpu.SP + 16, cpu.RA);
        if (Tracking) PgxpCpu.Sw(31, cpu.SP + 16, cpu.RA);

        // Mantém o wrapper original
        cpu.A1 = 0;
        if (Tracking) PgxpCpu.Move(5, 0, cpu.A1);
        cpu.A2 = 0x17;
        if (Tracking) PgxpCpu.Ori(6, 0, (ushort)0x17, cpu.A2, 0u);
        cpu.A3 = 0;
        if (Tracking) PgxpCpu.Move(7, 0, cpu.A3);
        // 0x801001C8 is the address 8 past a jal at 0x801001C0, the point where execution resumes.
        cpu.RA = 0x801001C8; // jal 0x801001D8
        if (Tracking) PgxpCpu.Const(31, cpu.RA);

        // The callee must return with SP as it found it, or the RA reload and frame pop below read
        // the wrong slot.
        func_801001D8(cpu, memory);

        uint addr = cpu.SP + 16;
        // The caller's RA is restored from the same slot at SP + 16. The += 24 then undoes the -24
        // above.
        cpu.RA = mem.ReadU32(addr);
        if (Tracking) PgxpCpu.Lw(31, addr, cpu.RA);
        oldSp = cpu.SP;
        cpu.SP += 24;
        if (Tracking) PgxpCpu.Addi(29, 29, (short)24, cpu.SP, oldSp);
    }
}
