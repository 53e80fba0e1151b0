using System;
using System.Threading;
using RecompOne.Runtime;
using RecompOne.Runtime.Cdrom;
using RecompOne.Runtime.Sdk;
using Xunit;

namespace Recompiled.Tests;

/// <summary>The CD library on the stand-in disc. Its wrappers (CdSearchFile, CdRead, StGetNext, ...)
/// carry no address in MainDispatchTable, so each is reached through the game's function that calls it.</summary>
public sealed class DiscTests : IDisposable
{
    // stubs/disc/make_disc.py: the executable (0x800 + 0xEF000 bytes = 479 sectors) starts at LBA 22,
    // so DATA\TEST.DAT is at LBA 501 (00:08:51 with the 150-sector lead-in) and DATA\MOVIE.STR at 504.
    const uint TestLba = 501, Buffer = 0x8018_0000u, Name = 0x8012_0000u, Size = 0x8012_0100u,
        NameTemplate = 0x801C_B440u, FileRecord = 0x801D_25E0u;

    readonly DiscFs disc = DiscFs.Open(Machine.Cue);
    readonly Machine t = new();

    public DiscTests()
    {
        t.M.SetCd(new CdController(disc, t.M));
        // The game's CD start-up (0x800EDF9C): CdInit, then CdSetDebug(0).
        t.Call(0x800E_DF9Cu, 0, 0);
        // The name template func_800EDBF8 formats each file name with lives in the executable's data,
        // which the stand-in leaves zero: "%s" passes the name on as it is.
        t.WriteString(NameTemplate, "%s");
    }

    public void Dispose() => disc.Dispose();

    static byte TestByte(int i) => (byte)(i * 7 + i / 2048);

    [Fact]
    public void SearchFillsTheFileRecordOrReportsAMissingFile()
    {
        // func_800EDBF8(name, &size): CdSearchFile into 0x801D25E0, then CdControl(CdlSetloc) there.
        t.WriteString(Name, @"\DATA\TEST.DAT;1");
        Assert.Equal(1u, t.Call(0x800E_DBF8u, Name, Size));
        Assert.Equal(3u * 2048, t.M.ReadU32(Size));
        Assert.Equal(new byte[] { 0x00, 0x08, 0x51 }, t.Read(FileRecord, 3));
        Assert.Equal(3u * 2048, t.M.ReadU32(FileRecord + 4));

        // An absent file: 301 searches fail, the size is cleared and 0 returned.
        t.WriteString(Name, @"\DATA\NONE.DAT;1");
        Assert.Equal(0u, t.Call(0x800E_DBF8u, Name, Size));
        Assert.Equal(0u, t.M.ReadU32(Size));
    }

    [Fact]
    public void ReadOfTwoSectorsFillsRamAndSyncs()
    {
        t.Write(Buffer + 2 * 2048, new byte[] { 0xEE });
        // func_800E63EC(sectors, lba, buffer): CdIntToPos, CdControl(CdlSetloc), CdRead, then 1 only
        // when CdReadSync reports no sector left.
        Assert.Equal(1u, t.Call(0x800E_63ECu, 2, TestLba, Buffer));
        var bytes = t.Read(Buffer, 2 * 2048);
        for (int i = 0; i < bytes.Length; i++) Assert.True(TestByte(i) == bytes[i], $"byte {i}");
        Assert.Equal(0xEE, t.M.ReadU8(Buffer + 2 * 2048));
    }

    [Fact]
    public void LoadReadsAWholeFileByName()
    {
        // func_800EDF28(buffer, name), the game's file loader: the search above, then func_800EDE08
        // reads the reported size and retries until CdReadSync's status byte is 0x22.
        t.WriteString(Name, @"\DATA\TEST.DAT;1");
        Assert.Equal(3u * 2048, CallWithin(0x800E_DF28u, Buffer, Name));
        var bytes = t.Read(Buffer, 3 * 2048);
        for (int i = 0; i < bytes.Length; i++) Assert.True(TestByte(i) == bytes[i], $"byte {i}");
    }

    [Fact]
    public void StreamDeliversFramesInOrder()
    {
        const uint Ring = 0x8019_0000u, Location = 0x8012_0200u, Descriptor = 0x8012_0300u,
            Callbacks = 0x8012_0400u, Return = 0x800E_DF94u;
        // DecDCTReset and DMACallback forward through the table the word at 0x8016D8E8 points to,
        // which is executable data (zero on the stand-in): here every entry is func_800EDF94, which
        // only returns.
        t.M.WriteU32(0x8016_D8E8u, Callbacks);
        for (uint i = 0; i < 7; i++) t.M.WriteU32(Callbacks + i * 4, Return);
        // func_800E0C6C(location, DMA callback) takes the ring from GP+1752 and the mode from GP+1740:
        // StSetRing(ring, 32), StSetStream, then a seek to the location and CdRead2(0x1C0).
        t.M.WriteU32(Machine.Gp + 1752, Ring);
        t.Write(Location, new byte[] { 0x00, 0x08, 0x54, 0x00 });
        t.Call(0x800E_0C6Cu, Location, 0);
        // func_800E0EAC(descriptor, limit) waits on StGetNext; V0 is the frame's data, and the
        // frame number (header word 8) goes to GP+0x1C. Each sector's 2016 data bytes are
        // frame * 16 + sector + 1.
        for (uint frame = 0; frame < 2; frame++)
        {
            uint data = t.Call(0x800E_0EACu, Descriptor, 0);
            Assert.NotEqual(0u, data);
            Assert.Equal(frame + 1, t.M.ReadU32(Machine.Gp + 0x1C));
            Assert.All(t.Read(data, 2016), b => Assert.Equal(frame * 16 + 1, b));
            Assert.All(t.Read(data + 2016, 2016), b => Assert.Equal(frame * 16 + 2, b));
        }
    }

    [Fact]
    public void DriveReadGivesTheCallersCallbacksBackAfterItsLastSector()
    {
        const uint SyncSlot = 0x8016_B754u, ReadySlot = 0x8016_B758u, Sync = 0x800E_DF94u, Ready = 0x800E_DFCCu;
        // The library's register pointers are executable data (zero on the stand-in): at 0x8016BA18
        // the drive's four ports and COM_DELAY, at 0x8016BA7C the CD delay/size register, DPCR and
        // DMA channel 3's address, block and control registers.
        uint[] drive = { 0x1F80_1800, 0x1F80_1801, 0x1F80_1802, 0x1F80_1803, 0x1F80_1020 },
            dma = { 0x1F80_1018, 0x1F80_10F0, 0x1F80_10B0, 0x1F80_10B4, 0x1F80_10B8 };
        for (uint i = 0; i < 5; i++)
        {
            t.M.WriteU32(0x8016_BA18u + i * 4, drive[i]);
            t.M.WriteU32(0x8016_BA7Cu + i * 4, dma[i]);
        }
        // The caller's sync and ready callbacks: two of the game's functions, neither runs here.
        t.M.WriteU32(SyncSlot, Sync);
        t.M.WriteU32(ReadySlot, Ready);
        // func_800E521C(buffer, sectors, mode) keeps the caller's callbacks and its retry count for
        // func_800E4EA0, which sends ReadN and puts the sector handler 0x800E5908 in the ready slot.
        Assert.Equal(0u, t.Call(0x800E_521Cu, Buffer, 1, 0));
        Assert.Equal(0x800E_5908u, t.M.ReadU32(ReadySlot));
        Assert.Equal(0u, t.M.ReadU32(SyncSlot));
        // The drive's data-ready interrupt runs the handler. After the last sector it puts the kept
        // callbacks back and pauses; the stand-in drive never answers, so the pause times out and
        // func_800E4944 resets the drive. A reset still running after 10 s of the clock fails.
        bool done = false;
        Interrupts.Schedule(Interrupts.CpuClock * 10, (_, _) => Assert.True(done, "The drive reset did not end."));
        t.Call(t.M.ReadU32(ReadySlot), LibCd.DataReady, 0);
        done = true;
        Assert.Equal(Sync, t.M.ReadU32(SyncSlot));
        Assert.Equal(Ready, t.M.ReadU32(ReadySlot));
    }

    /// <summary>Calls a function whose wait loop may never end; after the limit the disc is taken
    /// away, so the loop's next CdRead throws and the call ends.</summary>
    uint CallWithin(uint address, params uint[] args)
    {
        Exception error = null;
        uint result = 0;
        var run = new Thread(() => { try { result = t.Call(address, args); } catch (Exception e) { error = e; } }, 16 << 20);
        run.Start();
        if (!run.Join(10_000))
        {
            t.M.SetCd(null);
            run.Join();
            Assert.Fail($"0x{address:X8} did not return in 10 s.");
        }
        if (error != null) throw error;
        return result;
    }
}
