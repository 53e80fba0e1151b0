using System;
using System.Linq;
using System.Text.RegularExpressions;
using RecompOne.Runtime.Bios;
using RecompOne.Runtime.Dispatch;
using Xunit;

namespace Recompiled.Tests;

/// <summary>Jobs 3 and 4: indirect calls, BIOS calls and the kernel services, through the game's wrappers.</summary>
public class DispatchBiosTests
{
    // __main's start-up handler table (four words), its done flag, and where the handlers are called from.
    const uint Main = 0x800E_C3B8, HandlerTable = 0x800D_D2D0, MainFlag = 0x8016_D950, MainCallRa = 0x800E_C408;
    const uint Srand = 0x8012_89AC, Rand = 0x8010_413C;
    const uint Buf = 0x801F_3000, Buf2 = 0x801F_3100; // in the heap, past the cleared BSS

    static void Table(Machine t, params uint[] entries)
    {
        for (int i = 0; i < entries.Length; i++) t.M.WriteU32(HandlerTable + (uint)i * 4, entries[i]);
    }

    [Fact]
    public void HandlerTableCallsLandOnTheFunctionsAtTheirAddresses()
    {
        var t = new Machine();
        // srand, then rand three times: by KSEG0, KSEG1 and KUSEG address of the same function.
        Table(t, Srand, Rand, 0xA010_413C, 0x0010_413C);
        t.Call(Main, 1);
        // seed(n+1) = seed(n) * 0x41C64E6D + 0x3039, rand = seed >> 16 & 0x7FFF; from seed 1:
        // 0x41C67EA6 -> 16838, 0x967EB0E7 -> 5758 (0x167E), 0x2781E494 -> 10113 (0x2781).
        Assert.Equal(10113u, t.C.V0);
        Assert.Equal(1u, t.M.ReadU32(MainFlag));
    }

    [Fact]
    public void EveryFunctionNamedByItsAddressIsInTheMainTable()
    {
        var table = new MainDispatchTable();
        var missing = typeof(Jet_Moto_main).GetMethods()
            .Where(f => Regex.IsMatch(f.Name, "^func_[0-9A-F]{8}$"))
            .Select(f => f.Name)
            .Where(name => !table.TryGet(Convert.ToUInt32(name[5..], 16), out _));
        Assert.Empty(missing);
    }

    [Fact]
    public void CallToAnAddressNothingHoldsNamesItAndTheCaller()
    {
        var t = new Machine();
        Table(t, Srand, 0x800D_D2D4, Rand, Rand); // 0x800DD2D4: inside func_800DD2D0, not an entry
        var e = Assert.Throws<DispatchException>(() => t.Call(Main, 1));
        Assert.Equal(0x800D_D2D4u, e.Address);
        Assert.Contains("0x800DD2D4", e.Message);
        Assert.Contains($"0x{MainCallRa:X8}", e.Message);
    }

    [Fact]
    public void CriticalSectionsReportWhetherInterruptsWereOn()
    {
        var t = new Machine();
        const uint enter = 0x800E_C2D0, exit = 0x800E_C2E0;
        Assert.Equal(1u, t.Call(enter));
        Assert.Equal(0u, t.Call(enter));
        t.Call(exit);
        Assert.Equal(1u, t.Call(enter));
    }

    [Fact]
    public void LibraryFunctionsComputeOnRam()
    {
        var t = new Machine();
        t.WriteString(Buf, "track07.dat");
        Assert.Equal(11u, t.Call(0x800E_1ED0, Buf));                  // strlen

        t.WriteString(Buf, "abcdef");
        Assert.Equal(Buf + 3, t.Call(0x800E_1EE0, Buf, 'd', 6));      // memchr
        Assert.Equal(0u, t.Call(0x800E_1EE0, Buf, 'd', 3));

        t.Write(Buf2, new byte[] { 0xEE, 0xEE, 0xEE, 0xEE, 0xEE, 0xEE });
        Assert.Equal(Buf2, t.Call(0x800E_A0B0, Buf2, Buf, 5));        // memcpy
        Assert.Equal(new byte[] { (byte)'a', (byte)'b', (byte)'c', (byte)'d', (byte)'e', 0xEE }, t.Read(Buf2, 6));

        const uint strtok = 0x8015_1E7C;
        t.WriteString(Buf, "  a,b;;c");
        t.WriteString(Buf2, ", ;");
        Assert.Equal(Buf + 2, t.Call(strtok, Buf, Buf2));
        Assert.Equal("a", t.ReadString(Buf + 2));
        Assert.Equal(Buf + 4, t.Call(strtok, 0, Buf2));
        Assert.Equal("b", t.ReadString(Buf + 4));
        Assert.Equal(Buf + 7, t.Call(strtok, 0, Buf2));
        Assert.Equal(0u, t.Call(strtok, 0, Buf2));

        const uint abs = 0x800F_E2A0;
        Assert.Equal(5u, t.Call(abs, unchecked((uint)-5)));
        Assert.Equal(0x8000_0000u, t.Call(abs, 0x8000_0000u));     // -(-2^31) wraps to itself
    }

    [Fact]
    public void InitHeapTakesTheRangeTheStartUpCodeHandsIt()
    {
        var t = new Machine();
        // As 0x800EC310 passes them: BSS end + 4, and 0x200000 - 8 - 0x8000 - 0x1F25E8 = 0x5A10.
        t.Call(0x800E_C490, 0x801F_25EC, 0x5A10);
        Assert.Equal(0x801F_25ECu, Bios.HeapStart);
        Assert.Equal(0x5A10u, Bios.HeapSize);
    }

    [Fact]
    public void EventsAreWaitedForOnlyWhileOpenAndEnabled()
    {
        var t = new Machine();
        const uint open = 0x800F_04FC, deliver = 0x800E_DBE8, wait = 0x8012_9768,
            enable = 0x800F_051C, disable = 0x800F_052C, close = 0x800F_050C;
        const uint cls = 0xF000_0009, spec = 0x20; // as the sound library opens its event
        uint h = t.Call(open, cls, spec, 0x2000, 0);
        Assert.Equal(0xF1u, h >> 24);
        Assert.Equal(0u, t.Call(wait, h));
        Assert.Equal(1u, t.Call(enable, h));
        t.Call(deliver, cls, spec);
        Assert.Equal(1u, t.Call(wait, h));
        Assert.Equal(1u, t.Call(disable, h));
        Assert.Equal(0u, t.Call(wait, h));
        Assert.Equal(1u, t.Call(close, h));
        Assert.Equal(0u, t.Call(wait, h));
    }

    [Fact]
    public void PatchGteCopiesIntoTheHandlerTheC0TableNames()
    {
        var t = new Machine();
        // The 14 words at 0x8011D03C-0x8011D070 go to the exception handler, C0 table (0x674) entry 6 = 0xC80.
        for (uint i = 0; i < 14; i++) t.M.WriteU32(0x8011_D03C + i * 4, 0x1111_0000 + i);
        t.Call(0x8011_CFD4);
        for (uint i = 0; i < 14; i++) Assert.Equal(0x1111_0000 + i, t.M.ReadU32(0x0000_0C80 + i * 4));
        Assert.Equal(0u, t.M.ReadU32(0x0000_0C80 + 14 * 4));
        Assert.False(Bios.InCriticalSection);
    }

    [Fact]
    public void PrintfFormatsArgumentsFromRegistersAndTheStack()
    {
        var t = new Machine();
        t.WriteString(Buf, "lap %s %05d %04x %c%-3d|");
        t.WriteString(Buf2, "two");
        t.M.WriteU32(Machine.Stack + 16, 'Z');  // 5th and 6th arguments
        t.M.WriteU32(Machine.Stack + 20, 7);
        Bios.Output.Clear();
        Assert.Equal(24u, t.Call(0x800E_2664, Buf, Buf2, unchecked((uint)-42), 0x1F));
        Assert.Equal("lap two -0042 001f Z7  |", Bios.Output.ToString());
    }

    [Fact]
    public void InterruptStopAndRestartSetTheExceptionExit()
    {
        var t = new Machine();
        const uint flag = 0x8016_C860;
        Assert.Equal(flag, t.Call(0x800E_BDC0));    // restart: SetCustomExitFromException(flag + 56)
        Assert.Equal(flag + 56, Bios.CustomExit);
        Assert.Equal(1, t.M.ReadU16(flag));
        Assert.Equal(flag, t.Call(0x800E_BD10));    // stop: SetDefaultExitFromException
        Assert.Equal(0u, Bios.CustomExit);
        Assert.Equal(0, t.M.ReadU16(flag));
    }

    [Fact]
    public void BreakTrapLetsTheFunctionCarryOn()
    {
        var t = new Machine();
        // func_801415FC stores A1 / A2 at A0 and returns A0; a zero divisor reaches the break.
        Assert.Equal(Buf, t.Call(0x8014_15FC, Buf, 7, 0));
    }

    [Fact]
    public void ServicesWithoutAResultAreReachedByTheirWrappers()
    {
        var t = new Machine();
        t.WriteString(Buf, "bu00:FILE");
        Assert.Equal(0u, t.Call(0x8015_1770, Buf));   // delete: no card, fails
        t.Call(0x800E_C280, 0x0100_0000);             // GPU_cw
        t.Call(0x800E_C290);                          // CdRemove
        t.Call(0x800E_C2A0);                          // ReturnFromException
        t.Call(0x800E_C2F0, 0);                       // ChangeClearPad
        t.Call(0x800E_C300, 3, 0);                    // ChangeClearRCnt
    }
}
