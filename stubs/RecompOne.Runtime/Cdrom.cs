// Stand-in for the runtime's disc access (RecompOne.Runtime.Cdrom): reads a .cue sheet and its .bin
// image (MODE1/2048, MODE1/2352 and MODE2/2352 data tracks), finds files by ISO9660 path, and copies
// sectors and files into guest RAM. Written from the public ISO9660 and CD-ROM XA layouts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Cdrom;

/// <summary>A file found on the disc: its first sector (LBA) and its size in bytes.</summary>
public readonly record struct DiscFile(string Name, uint Lba, uint Size);

public sealed class DiscFs : IDisposable
{
    public const int SectorSize = 2048;
    readonly FileStream image;
    readonly int rawSize, dataOffset;

    DiscFs(FileStream image, int rawSize, int dataOffset)
    {
        this.image = image;
        this.rawSize = rawSize;
        this.dataOffset = dataOffset;
    }

    public long SectorCount => image.Length / rawSize;

    /// <summary>Opens a .cue sheet and the image its FILE line names.</summary>
    public static DiscFs Open(string cuePath)
    {
        string why = Check(cuePath);
        if (why != null) throw new InvalidDataException(why);
        return OpenChecked(cuePath);
    }

    /// <summary>Null when the path is a disc image that opens, otherwise why it is not.</summary>
    public static string Check(string cuePath)
    {
        if (string.IsNullOrEmpty(cuePath)) return "no disc image given.";
        if (!File.Exists(cuePath)) return $"{cuePath} does not exist.";
        try
        {
            using var disc = OpenChecked(cuePath);
            disc.ReadSector(16, out byte[] pvd);
            if (pvd[0] != 1 || Encoding.ASCII.GetString(pvd, 1, 5) != "CD001")
                return $"{cuePath} is not a disc image: its data track holds no ISO9660 volume.";
            return null;
        }
        catch (Exception e) when (e is InvalidDataException or IOException or ArgumentException)
        {
            return $"{cuePath} is not a disc image: {e.Message}";
        }
    }

    static DiscFs OpenChecked(string cuePath)
    {
        string bin = null, mode = null;
        foreach (var raw in File.ReadLines(cuePath))
        {
            var line = raw.Trim();
            if (line.StartsWith("FILE ", StringComparison.OrdinalIgnoreCase) && bin == null)
            {
                int q1 = line.IndexOf('"'), q2 = line.LastIndexOf('"');
                bin = q1 >= 0 && q2 > q1 ? line.Substring(q1 + 1, q2 - q1 - 1) : line.Split(' ')[1];
            }
            else if (line.StartsWith("TRACK ", StringComparison.OrdinalIgnoreCase) && mode == null)
                mode = line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[^1].ToUpperInvariant();
        }
        if (bin == null || mode == null) throw new InvalidDataException("the .cue sheet names no FILE and TRACK.");
        (int size, int offset) = mode switch
        {
            "MODE1/2048" => (2048, 0),
            "MODE1/2352" => (2352, 16),
            "MODE2/2352" => (2352, 24),
            _ => throw new InvalidDataException($"track mode {mode} is not a data track this reads."),
        };
        string binPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(cuePath)) ?? ".", bin);
        if (!File.Exists(binPath)) throw new InvalidDataException($"the image {bin} named by the .cue sheet is missing.");
        return new DiscFs(File.OpenRead(binPath), size, offset);
    }

    /// <summary>The 2048 user-data bytes of a sector.</summary>
    public void ReadSector(long lba, out byte[] data)
    {
        data = new byte[SectorSize];
        ReadSector(lba, data, 0);
    }

    public void ReadSector(long lba, byte[] buffer, int offset)
    {
        if (lba < 0 || lba >= SectorCount) throw new IOException($"sector {lba} lies past the end of the image.");
        image.Position = lba * rawSize + dataOffset;
        image.ReadExactly(buffer, offset, SectorSize);
    }

    /// <summary>Finds a file by ISO9660 path ("\\DIR\\NAME.EXT;1", "NAME.EXT"); null when absent.</summary>
    public DiscFile? Find(string path)
    {
        ReadSector(16, out byte[] pvd);
        uint lba = BitConverter.ToUInt32(pvd, 156 + 2), size = BitConverter.ToUInt32(pvd, 156 + 10);
        var parts = path.Replace('/', '\\').Split('\\', StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < parts.Length; i++)
        {
            var entry = FindInDirectory(lba, size, parts[i]);
            if (entry == null) return null;
            if (i == parts.Length - 1) return entry;
            (lba, size) = (entry.Value.Lba, entry.Value.Size);
        }
        return null;
    }

    DiscFile? FindInDirectory(uint lba, uint size, string name)
    {
        string want = StripVersion(name);
        for (uint s = 0; s * SectorSize < size; s++)
        {
            ReadSector(lba + s, out byte[] sector);
            for (int p = 0; p < SectorSize && sector[p] != 0; p += sector[p])
            {
                int nameLength = sector[p + 32];
                string entry = Encoding.ASCII.GetString(sector, p + 33, nameLength);
                if (string.Equals(StripVersion(entry), want, StringComparison.OrdinalIgnoreCase))
                    return new DiscFile(entry, BitConverter.ToUInt32(sector, p + 2), BitConverter.ToUInt32(sector, p + 10));
            }
        }
        return null;
    }

    static string StripVersion(string name)
    {
        int semi = name.IndexOf(';');
        return (semi >= 0 ? name[..semi] : name).TrimEnd('.');
    }

    public void Dispose() => image.Dispose();
}

/// <summary>The CD drive on an open disc: serves file loads and the CD library's sector reads.</summary>
public sealed class CdController
{
    public DiscFs Disc { get; }
    readonly IMemory memory;

    public CdController(DiscFs disc, IMemory m)
    {
        Disc = disc;
        memory = m;
    }

    /// <summary>Copies size bytes of a file, from byte skip on, into RAM at address.</summary>
    public void LoadToMemory(string name, uint address, uint skip, uint size)
    {
        var file = Disc.Find(name) ?? throw new FileNotFoundException($"{name} is not on the disc.");
        if (skip + size > file.Size)
            size = file.Size > skip ? file.Size - skip : 0;
        var bytes = ReadBytes(file.Lba, skip, size);
        for (int i = 0; i < bytes.Length; i++) memory.WriteU8(address + (uint)i, bytes[i]);
    }

    /// <summary>count bytes from byte skip of the run of sectors that starts at lba.</summary>
    public byte[] ReadBytes(uint lba, uint skip, uint count)
    {
        var result = new byte[count];
        var sector = new byte[DiscFs.SectorSize];
        for (uint done = 0; done < count;)
        {
            uint at = skip + done;
            Disc.ReadSector(lba + at / DiscFs.SectorSize, sector, 0);
            uint within = at % DiscFs.SectorSize;
            uint n = Math.Min(count - done, DiscFs.SectorSize - within);
            Array.Copy(sector, within, result, done, n);
            done += n;
        }
        return result;
    }

    /// <summary>Copies whole sectors into RAM; the CD library's reads go through here.</summary>
    public void ReadSectors(uint lba, int sectors, uint address)
    {
        var bytes = ReadBytes(lba, 0, (uint)(sectors * DiscFs.SectorSize));
        for (int i = 0; i < bytes.Length; i++) memory.WriteU8(address + (uint)i, bytes[i]);
    }
}
