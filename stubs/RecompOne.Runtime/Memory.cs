// Stand-in for the runtime's guest memory (RecompOne.Runtime.Memory): the console's 2 MiB main RAM
// (seen at 0x00000000, 0x80000000 and 0xA0000000, mirrored up to 8 MiB), the 1 KiB scratchpad at
// 0x1F800000 and the I/O ports at 0x1F801000-0x1F802FFF as a register file. Little-endian.
// Written from the callers and the console's public hardware documentation.
using System;
using System.Buffers.Binary;
using RecompOne.Runtime.Cdrom;

namespace RecompOne.Runtime.Memory;

public interface IMemory
{
    byte ReadU8(uint address);
    ushort ReadU16(uint address);
    uint ReadU32(uint address);
    int ReadS32(uint address);
    void WriteU8(uint address, byte value);
    void WriteU16(uint address, ushort value);
    void WriteU32(uint address, uint value);
    /// <summary>LWL: merges the word's high bytes into the register's.</summary>
    uint ReadWordLeft(uint register, uint address);
    /// <summary>LWR: merges the word's low bytes into the register's.</summary>
    uint ReadWordRight(uint register, uint address);
    /// <summary>SWL: stores the register's high bytes.</summary>
    void WriteWordLeft(uint address, uint register);
    /// <summary>SWR: stores the register's low bytes.</summary>
    void WriteWordRight(uint address, uint register);
    void SetCd(CdController cd);
}

public class PSMemory : IMemory
{
    public const int RamSize = 2 * 1024 * 1024;
    public const uint ScratchBase = 0x1F80_0000, IoBase = 0x1F80_1000, IoEnd = 0x1F80_3000;

    public readonly byte[] Ram = new byte[RamSize];
    public readonly byte[] Scratchpad = new byte[1024];
    public readonly byte[] Io = new byte[(int)(IoEnd - IoBase)];
    public CdController Cd { get; private set; }

    public void SetCd(CdController cd) => Cd = cd;

    /// <summary>Finds the bytes behind an address, or null for an address no device holds.</summary>
    protected byte[] Map(uint address, out int offset)
    {
        uint phys = address & 0x1FFF_FFFF;
        if (phys < 0x0080_0000) { offset = (int)(phys & (RamSize - 1)); return Ram; }
        if (phys >= ScratchBase && phys < ScratchBase + 0x400) { offset = (int)(phys - ScratchBase); return Scratchpad; }
        if (phys >= IoBase && phys < IoEnd) { offset = (int)(phys - IoBase); return Io; }
        offset = 0;
        return null;
    }

    public byte ReadU8(uint address)
    {
        var b = Map(address, out int o);
        if (b == Io) return (byte)(ReadIo(address & ~3u) >> (int)((address & 3) * 8));
        return b == null ? (byte)0 : b[o];
    }

    public ushort ReadU16(uint address)
    {
        var b = Map(address, out int o);
        if (b == Io) return (ushort)(ReadIo(address & ~3u) >> (int)((address & 2) * 8));
        return b == null ? (ushort)0 : BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(o));
    }

    public uint ReadU32(uint address)
    {
        var b = Map(address, out int o);
        if (b == Io) return ReadIo(address & ~3u);
        return b == null ? 0u : BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(o));
    }

    public int ReadS32(uint address) => (int)ReadU32(address);

    public void WriteU8(uint address, byte value)
    {
        var b = Map(address, out int o);
        uint old = b == Io ? IoWord(address) : 0;
        if (b != null) b[o] = value;
        if (b == Io) Devices.Written(this, address & 0x1FFF_FFFC, old);
    }

    public void WriteU16(uint address, ushort value)
    {
        var b = Map(address, out int o);
        uint old = b == Io ? IoWord(address) : 0;
        if (b != null) BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(o), value);
        if (b == Io) Devices.Written(this, address & 0x1FFF_FFFC, old);
    }

    public void WriteU32(uint address, uint value)
    {
        var b = Map(address, out int o);
        uint old = b == Io ? IoWord(address) : 0;
        if (b != null) BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(o), value);
        if (b == Io) Devices.Written(this, address & 0x1FFF_FFFC, old);
    }

    public uint ReadWordLeft(uint register, uint address)
    {
        int shift = (int)(address & 3) * 8;
        uint word = ReadU32(address & ~3u);
        return (register & (0x00FF_FFFFu >> shift)) | (word << (24 - shift));
    }

    public uint ReadWordRight(uint register, uint address)
    {
        int shift = (int)(address & 3) * 8;
        uint word = ReadU32(address & ~3u);
        return (register & (uint)(0xFFFF_FF00UL << (24 - shift))) | (word >> shift);
    }

    public void WriteWordLeft(uint address, uint register)
    {
        int shift = (int)(address & 3) * 8;
        uint word = ReadU32(address & ~3u);
        WriteU32(address & ~3u, (word & (uint)(0xFFFF_FF00UL << shift)) | (register >> (24 - shift)));
    }

    public void WriteWordRight(uint address, uint register)
    {
        int shift = (int)(address & 3) * 8;
        uint word = ReadU32(address & ~3u);
        WriteU32(address & ~3u, (word & (0x00FF_FFFFu >> (24 - shift))) | (register << shift));
    }

    /// <summary>The register as last written, raw (no device rule applied).</summary>
    public uint IoWord(uint address) => BinaryPrimitives.ReadUInt32LittleEndian(Io.AsSpan((int)((address & 0x1FFF_FFFC) - IoBase)));

    public void SetIoWord(uint address, uint value) => BinaryPrimitives.WriteUInt32LittleEndian(Io.AsSpan((int)((address & 0x1FFF_FFFC) - IoBase)), value);

    uint ReadIo(uint address) => Devices.Read(this, address & 0x1FFF_FFFC);
}
