// Stand-in for the runtime's CD library services (RecompOne.Runtime.Sdk.LibCd and LibCdStream), which
// the game's CD library wrappers forward to with their arguments in A0-A3 (and the stack). They work
// on the open disc image: searches fill the caller's CdlFILE, reads copy sectors into RAM, syncs
// report done, and callbacks run through Interrupts.Poll when their event comes, as an interrupt
// would deliver them. Written from the callers and the library's public interface.
using System;
using RecompOne.Runtime.Cdrom;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk;

public static class LibCd
{
    // Interrupt kinds the library reports (CdlNoIntr, CdlDataReady, CdlComplete).
    public const uint NoIntr = 0, DataReady = 1, Complete = 2;
    // Commands that move the head.
    const uint Setloc = 0x02, ReadN = 0x06, Stop = 0x08, Pause = 0x09, Init = 0x0A,
        GetlocL = 0x10, GetlocP = 0x11, GetTN = 0x13, GetTD = 0x14, SeekL = 0x15, SeekP = 0x16, ReadS = 0x1B;
    const byte StatMotorOn = 0x02, StatReading = 0x20;

    static uint position, lastCommand, readCallback, syncCallback, readyCallback, dataCallback;
    static bool reading;
    /// <summary>The status the drive gave with the last data sector of the last CdRead.</summary>
    static byte readStatus = StatMotorOn;
    static readonly byte[] sector = new byte[DiscFs.SectorSize];
    static int sectorOffset;

    /// <summary>The drive's head position as a sector number (LBA).</summary>
    public static uint Position => position;

    internal static CdController Drive(IMemory m) =>
        (m as PSMemory)?.Cd ?? throw new InvalidOperationException("No disc is open (IMemory.SetCd was not called).");

    static uint Status => (uint)(StatMotorOn | (reading ? StatReading : 0));

    public static void CdInit(CpuContext c, IMemory m)
    {
        position = lastCommand = 0;
        reading = false;
        readStatus = StatMotorOn;
        readCallback = syncCallback = readyCallback = dataCallback = 0;
        c.V0 = 1;
    }

    public static void CdReset(CpuContext c, IMemory m) => CdInit(c, m);

    static string? lastMissing;

    /// <summary>CdSearchFile(CdlFILE *fp, char *name): fills fp and returns it, or 0 when absent.</summary>
    public static void CdSearchFile(CpuContext c, IMemory m)
    {
        string name = Bios.Bios.ReadString(m, c.A1);
        var file = Drive(m).Disc.Find(name);
        if (file == null)
        {
            // Said once for a run of searches for the same name, as the game's loader retries.
            if (name != lastMissing) Console.Error.WriteLine($"CdSearchFile: no file \"{name}\" (name at 0x{c.A1:X8}) on the disc.");
            lastMissing = name;
            c.V0 = 0;
            return;
        }
        lastMissing = null;
        WriteLocation(m, c.A0, file.Value.Lba);
        m.WriteU32(c.A0 + 4, file.Value.Size);
        string shortName = name[(name.LastIndexOf('\\') + 1)..];
        for (int i = 0; i < 16; i++) m.WriteU8(c.A0 + 8 + (uint)i, i < shortName.Length ? (byte)shortName[i] : (byte)0);
        c.V0 = c.A0;
    }

    /// <summary>CdControl(com, param, result): runs the command; 1 when it was accepted.</summary>
    public static void CdControl(CpuContext c, IMemory m)
    {
        Command(c, m, c.A0, c.A1, c.A2);
        if (syncCallback != 0) Interrupts.Schedule(0, (cc, mm) => Interrupts.RunHandler(cc, mm, syncCallback, Complete, 0));
    }

    public static void CdControlB(CpuContext c, IMemory m) => Command(c, m, c.A0, c.A1, c.A2);

    public static void CdControlF(CpuContext c, IMemory m)
    {
        Command(c, m, c.A0, c.A1, 0);
        if (syncCallback != 0) Interrupts.Schedule(0, (cc, mm) => Interrupts.RunHandler(cc, mm, syncCallback, Complete, 0));
    }

    static void Command(CpuContext c, IMemory m, uint com, uint param, uint result)
    {
        lastCommand = com & 0xFF;
        switch (lastCommand)
        {
            case Setloc: case SeekL: case SeekP:
                if (param != 0) position = ReadLocation(m, param);
                break;
            case ReadN: case ReadS:
                if (param != 0) position = ReadLocation(m, param);
                reading = true;
                if (readyCallback != 0) ScheduleReady();
                break;
            case Pause: case Stop: case Init:
                reading = false;
                break;
        }
        if (result != 0)
        {
            m.WriteU8(result, (byte)Status);
            switch (lastCommand)
            {
                case GetlocL: WriteLocation(m, result, position, false); break;
                case GetlocP: WriteLocation(m, result + 5, position, false); break;   // absolute mm:ss:ff
                case GetTN: m.WriteU8(result + 1, 1); m.WriteU8(result + 2, 1); break;
                case GetTD: m.WriteU8(result + 1, 0); m.WriteU8(result + 2, 2); break;
            }
        }
        c.V0 = 1;
    }

    /// <summary>CdRead(sectors, buf, mode): copies the sectors at the head into RAM; 1 when started.</summary>
    public static void CdRead(CpuContext c, IMemory m)
    {
        int count = (int)c.A0;
        Drive(m).ReadSectors(position, count, c.A1);
        position += (uint)count;
        reading = false;
        readStatus = StatMotorOn | StatReading;
        if (readCallback != 0) Interrupts.Schedule(0, (cc, mm) => Interrupts.RunHandler(cc, mm, readCallback, Complete, 0));
        c.V0 = 1;
    }

    /// <summary>CdReadSync(mode, result): sectors still to read, 0 when the read is done.</summary>
    public static void CdReadSync(CpuContext c, IMemory m)
    {
        if (c.A1 != 0) m.WriteU8(c.A1, readStatus);
        c.V0 = 0;
    }

    /// <summary>CdSync(mode, result): commands complete at once here, so CdlComplete.</summary>
    public static void CdSync(CpuContext c, IMemory m)
    {
        if (c.A1 != 0) m.WriteU8(c.A1, (byte)Status);
        c.V0 = Complete;
    }

    /// <summary>CdReady(mode, result): while reading, the next sector is ready (CdlDataReady).</summary>
    public static void CdReady(CpuContext c, IMemory m)
    {
        if (c.A1 != 0) m.WriteU8(c.A1, (byte)Status);
        if (!reading) { c.V0 = NoIntr; return; }
        NextSector(m);
        c.V0 = DataReady;
    }

    /// <summary>CdGetSector(madr, size): the next size words of the ready sector.</summary>
    public static void CdGetSector(CpuContext c, IMemory m)
    {
        int bytes = (int)c.A1 * 4;
        for (int i = 0; i < bytes && sectorOffset < sector.Length; i++, sectorOffset++)
            m.WriteU8(c.A0 + (uint)i, sector[sectorOffset]);
        if (dataCallback != 0) Interrupts.Schedule(0, (cc, mm) => Interrupts.RunHandler(cc, mm, dataCallback, 0, 0));
        c.V0 = 1;
    }

    public static void CdDataSync(CpuContext c, IMemory m) => c.V0 = 0;

    public static void CdReadCallback(CpuContext c, IMemory m) { c.V0 = readCallback; readCallback = c.A0; }
    public static void CdSyncCallback(CpuContext c, IMemory m) { c.V0 = syncCallback; syncCallback = c.A0; }
    public static void CdReadyCallback(CpuContext c, IMemory m) { c.V0 = readyCallback; readyCallback = c.A0; if (reading && c.A0 != 0) ScheduleReady(); }
    public static void CdDataCallback(CpuContext c, IMemory m) { c.V0 = dataCallback; dataCallback = c.A0; }

    public static void CdMix(CpuContext c, IMemory m) => c.V0 = 1;
    public static void CdFlush(CpuContext c, IMemory m) { }
    public static void CdLastCom(CpuContext c, IMemory m) => c.V0 = lastCommand;

    /// <summary>While reading with a ready callback, one sector a 1/75 s of the clock.</summary>
    static void ScheduleReady() => Interrupts.Schedule(Interrupts.CpuClock / 75, (cc, mm) =>
    {
        if (!reading || readyCallback == 0) return;
        NextSector(mm);
        Interrupts.RunHandler(cc, mm, readyCallback, DataReady, 0);
        ScheduleReady();
    });

    static void NextSector(IMemory m)
    {
        Drive(m).Disc.ReadSector(position++, sector, 0);
        sectorOffset = 0;
    }

    internal static void Seek(uint lba) => position = lba;

    /// <summary>A CdlLOC (BCD minute, second, sector) as an LBA.</summary>
    static uint ReadLocation(IMemory m, uint address)
    {
        static uint Bcd(byte b) => (uint)(b >> 4) * 10 + (uint)(b & 0xF);
        uint msf = Bcd(m.ReadU8(address)) * 4500 + Bcd(m.ReadU8(address + 1)) * 75 + Bcd(m.ReadU8(address + 2));
        return msf - 150;
    }

    /// <summary>A CdlLOC (BCD minute, second, sector, and the track byte when withTrack).</summary>
    static void WriteLocation(IMemory m, uint address, uint lba, bool withTrack = true)
    {
        static byte Bcd(uint v) => (byte)((v / 10) << 4 | v % 10);
        uint msf = lba + 150;
        m.WriteU8(address, Bcd(msf / 4500));
        m.WriteU8(address + 1, Bcd(msf / 75 % 60));
        m.WriteU8(address + 2, Bcd(msf % 75));
        if (withTrack) m.WriteU8(address + 3, 0);
    }
}

/// <summary>Streaming: a ring of sectors read from the disc at the drive's position.</summary>
public static class LibCdStream
{
    public const int HeaderSize = 32;
    static uint ring, ringSectors;

    /// <summary>StSetRing(ring, sectors): the ring buffer in RAM and its size in sectors.</summary>
    public static void StSetRing(CpuContext c, IMemory m)
    {
        ring = c.A0;
        ringSectors = c.A1;
    }

    /// <summary>StSetStream(mode, start frame, end frame, func1, func2): starts a new stream.</summary>
    public static void StSetStream(CpuContext c, IMemory m) { }

    public static void StSetMask(CpuContext c, IMemory m) { }

    public static void StClearRing(CpuContext c, IMemory m) { }

    /// <summary>StGetNext(&amp;addr, &amp;header): reads the next frame into the ring (its sectors' header,
    /// then their data after it); 0 with the two pointers set, 1 while no frame can be had.</summary>
    public static void StGetNext(CpuContext c, IMemory m)
    {
        if (ring == 0 || ringSectors == 0) { c.V0 = 1; return; }
        var drive = LibCd.Drive(m);
        uint lba = LibCd.Position;
        var header = drive.ReadBytes(lba, 0, HeaderSize);
        uint sectors = BitConverter.ToUInt16(header, 6);
        if (sectors == 0 || sectors > ringSectors) sectors = 1;
        for (int i = 0; i < HeaderSize; i++) m.WriteU8(ring + (uint)i, header[i]);
        uint data = ring + HeaderSize, perSector = DiscFs.SectorSize - HeaderSize;
        for (uint s = 0; s < sectors; s++)
        {
            var bytes = drive.ReadBytes(lba + s, HeaderSize, perSector);
            for (int i = 0; i < bytes.Length; i++) m.WriteU8(data + s * perSector + (uint)i, bytes[i]);
        }
        LibCd.Seek(lba + sectors);
        m.WriteU32(c.A0, data);
        m.WriteU32(c.A1, ring);
        c.V0 = 0;
    }

    /// <summary>StFreeRing(addr): the frame's sectors may be reused; 0.</summary>
    public static void StFreeRing(CpuContext c, IMemory m) => c.V0 = 0;
}
