using System.Linq;
using RecompOne.Runtime;
using RecompOne.Runtime.Sdk;
using Xunit;

namespace Recompiled.Tests;

/// <summary>Jobs 7-10 (graphics, sound, movie decode, timing) through the recompiled library code,
/// with the executable's data words (register pointers, routine tables) set as the game holds them.</summary>
public class DeviceTests
{
    // I/O registers, from the console's hardware documentation.
    const uint IStat = 0x1F80_1070, IMask = 0x1F80_1074, Dpcr = 0x1F80_10F0, Dicr = 0x1F80_10F4;
    const uint Gp0 = 0x1F80_1810, Gp1 = 0x1F80_1814, Mdec0 = 0x1F80_1820, Mdec1 = 0x1F80_1824;
    const uint Dma0 = 0x1F80_1080, Dma1 = 0x1F80_1090, Dma2 = 0x1F80_10A0, Dma6 = 0x1F80_10E0;
    const uint Timers = 0x1F80_1100, Spu = 0x1F80_1C00;

    static void Words(Machine t, uint at, params uint[] words)
    {
        for (int i = 0; i < words.Length; i++) t.M.WriteU32(at + 4 * (uint)i, words[i]);
    }

    /// <summary>libgpu's data: the register pointers its driver writes through (0x8016BC70-0x8016BC90,
    /// in the order func_800E9488, func_800E94D8 and func_800E8C4C use them), the driver's routine
    /// table at the word 0x8016BB98 points to, and the terminator packet ClearOTag(R) link to.</summary>
    static void LibGpuData(Machine t)
    {
        Words(t, 0x8016_BC70, Gp0, Gp1, Dma2, Dma2 + 4, Dma2 + 8, Dma6, Dma6 + 4, Dma6 + 8, Dpcr);
        const uint table = 0x8001_0000;                 // where the table lies is not in the code; any RAM serves
        t.M.WriteU32(0x8016_BB98, table);
        t.M.WriteU32(table + 16, 0x800E_9444);          // GP1 command out (SetDispMask, func_800E8000)
        t.M.WriteU32(table + 44, 0x800E_8C4C);          // OTC DMA (ClearOTagR)
        t.M.WriteU32(0x8016_BC5C, 0x00FF_FFFF);         // the terminator: a packet that ends the list
    }

    /// <summary>libetc's data: the routine table at the word 0x8016D8E8 points to (ResetCallback's
    /// comments: +8 Interrupt, +12 Reset, +16 Stop, +24 Restart; +4 DMA and +20 VSync the reset fills
    /// in) and the register pointers the reset and its handlers use.</summary>
    static void LibEtcData(Machine t)
    {
        const uint table = 0x8001_0100;
        t.M.WriteU32(0x8016_D8E8, table);
        Words(t, table + 8, 0x800E_BBBC, 0x800E_B8F8, 0x800E_BD10, 0, 0x800E_BDC0);
        Words(t, 0x8016_D8EC, IStat, IMask, Dpcr);
        Words(t, 0x8016_D920, Timers + 0x14, Dicr);     // timer 1's mode (263: hblank clock, counted from VBlank); DMA interrupts
    }

    [Fact]
    public void PrimitivesBuiltBySettersAndLinkedByClearOTagRAndAddPrimAreEachHandedOnInOrder()
    {
        var t = new Machine();
        LibGpuData(t);
        const uint poly = 0x8010_0000, sprt = 0x8010_0020, tile = 0x8010_0040, ot = 0x8010_0100;
        t.Call(0x800E_B114, poly);                      // SetPolyF3
        t.Call(0x800E_B1DC, sprt);                      // SetSprt
        t.Call(0x800E_B22C, tile);                      // SetTile
        Assert.Equal(0x20, t.M.ReadU8(poly + 7));
        Assert.Equal(0x64, t.M.ReadU8(sprt + 7));
        Assert.Equal(0x03, t.M.ReadU8(tile + 3));

        Assert.Equal(ot, t.Call(0x800E_7D98, ot, 4));   // ClearOTagR(ot, 4): the OTC DMA links each entry to the one below
        Assert.Equal((ot + 8) & 0xFF_FFFF, t.M.ReadU32(ot + 12));
        Assert.Equal(0x16_BC5Cu, t.M.ReadU32(ot));      // and the first to the terminator

        t.Call(0x800E_B010, ot + 8, poly);              // AddPrim: the last added to an entry comes first
        t.Call(0x800E_B010, ot + 8, sprt);
        t.Call(0x800E_B010, ot, tile);
        t.Call(0x800E_94D8, ot + 12);                   // the driver's linked-list GPU DMA from the last entry
        Assert.Equal(new[] { sprt, poly, tile }, LibGpu.Packets);
    }

    [Fact]
    public void LoadClutThenStoreImageReadsTheSamePixelsBack()
    {
        var t = new Machine();
        const uint clut = 0x8010_0000, back = 0x8010_1000;
        for (uint i = 0; i < 256; i++) t.M.WriteU16(clut + 2 * i, (ushort)(0x8000 | i * 97));
        // LoadClut(clut, 320, 480) loads a 256x1 rectangle and returns GetClut: 480 << 6 | 320 >> 4.
        Assert.Equal(30740u, t.Call(0x800E_AC84, clut, 320, 480));
        t.Call(0x800E_E228, back, 336, 480, 8);         // StoreImage of 8 pixels from x = 336, then DrawSync
        for (uint i = 0; i < 8; i++) Assert.Equal(t.M.ReadU16(clut + 2 * (16 + i)), t.M.ReadU16(back + 2 * i));
    }

    [Fact]
    public void DumpFontPrintsWhatSetDispMaskReportsIntoTheChosenStreamWhichFntFlushDrawsAndEmpties()
    {
        var t = new Machine();
        LibGpuData(t);
        t.Call(0x800E_A100, 960, 256);                  // FntLoad: empties the stream table and its count
        Words(t, t.C.SP + 16, 0, 64);                   // FntOpen's stack arguments: no tile, 64 characters
        Assert.Equal(0u, t.Call(0x800E_A1A4, 16, 16, 256, 200));
        Assert.Equal(1u, t.Call(0x800E_A1A4, 16, 120, 256, 100));
        Assert.Equal(384 << 6 | 960 >> 4, t.M.ReadU16(0x801C_E5D8 + 14));  // stream 0's first glyph has FntLoad's CLUT (at y + 128)
        t.Call(0x800E_A0C0, 1);                         // SetDumpFnt(1): within the count, so 0x8016BB9C = 0x800EA7A0
        t.M.WriteU8(0x8016_BBA2, 2);                    // the library's report level
        t.WriteString(0x800D_E600, "mask %d ok\n");    // stands for the format SetDispMask passes
        t.Call(0x800E_7890, 1);                         // SetDispMask(1) reports through the print pointer
        t.WriteString(0x800D_E600, "lap %02d");
        t.Call(0x800E_7890, 7);
        const uint slot = 0x8016_BCC0 + 48;             // stream 1: its buffer at +36, its glyphs from +32
        uint buffer = t.M.ReadU32(slot + 36), glyphs = t.M.ReadU32(slot + 32);
        Assert.Equal("mask 1 ok\nlap 07", t.ReadString(buffer));

        t.Call(0x800E_A478, 0xFFFF_FFFF);               // FntFlush(-1) draws the dump stream
        Assert.Equal(12, LibGpu.Packets.Count(p => p >= glyphs && p < glyphs + 64 * 16));  // one a character but space and newline
        Assert.Equal(0, t.M.ReadU8(buffer));
        Assert.Equal(0u, t.M.ReadU32(slot + 40));

        Words(t, t.C.SP + 16, 0, 4);                    // a stream of 4 characters takes 3 and the NUL
        Assert.Equal(2u, t.Call(0x800E_A1A4, 16, 220, 256, 8));
        t.Call(0x800E_A0C0, 2);
        t.Call(0x800E_7890, 1);
        Assert.Equal("lap", t.ReadString(t.M.ReadU32(slot + 48 + 36)));
    }

    [Fact]
    public void FrameStepWaitsOneVBlankWhoseInterruptRunsTheVSyncCallbackThenDraws()
    {
        var t = new Machine();
        LibGpuData(t);
        LibEtcData(t);
        t.Call(0x800E_B760);                            // ResetCallback: installs the game's interrupt handlers
        t.Call(0x800E_B7F0, 0x800E_9E04);               // VSyncCallback(f); f stores VSync(-1) + 240 at 0x8016BCB8
        const uint state = 0x8012_0000, frame = 0x8010_0000, other = 0x8013_0000, ot = 0x8014_0000;
        t.M.WriteU32(frame, ot);
        t.M.WriteU32(state + 12, other);
        t.M.WriteU32(other, 0x8015_0000);
        long before = Interrupts.VBlanks;

        t.Call(0x8014_E318, state, frame);              // the game's frame step: ClearOTagR x2, DrawSync, VSync(0), PutDrawEnv, DrawOTag

        Assert.Equal(before + 1, Interrupts.VBlanks);
        Assert.Equal(0x16_BC5Cu, t.M.ReadU32(ot));
        Assert.Equal(frame + 16, LibGpu.DrawEnv);
        Assert.Equal((uint)Interrupts.VBlanks + 240, t.M.ReadU32(0x8016_BCB8));
    }

    [Fact]
    public void GameClockCountsTimer2AtTheSystemClockOverEight()
    {
        var t = new Machine();
        t.M.WriteU32(0x800D_DB9C, IStat);               // the status/mask pair StartRCnt writes (+4)
        t.M.WriteU32(0x800D_DBA0, Timers);              // the counter blocks
        t.M.WriteU32(0x800D_DBAC, 0x40);                // counter 2's interrupt bit (IRQ6)
        t.Call(0x800F_01E4);                            // the game's clock set-up: SetRCnt(RCntCNT2, 0xFFFF, RCntMdINTR), StartRCnt
        Assert.Equal(0x258, t.M.ReadU16(Timers + 0x24));  // reset and IRQ at target, repeat, system clock / 8
        Assert.Equal(0xFFFF, t.M.ReadU16(Timers + 0x28));
        Assert.Equal(0x40u, t.M.ReadU32(IMask) & 0x40);

        t.Call(0x800F_0684, 0xF200_0002);               // ResetRCnt(RCntCNT2)
        t.Call(0x800E_BF84, 0x8010_0000, 1000);         // clears 1000 words, one poll (64 cycles) each
        Assert.Equal(64_000u / 8, t.Call(0x800F_02C0)); // the game's clock: GetRCnt(RCntCNT2) + overflows
    }

    [Fact]
    public void SpuSetVoiceAttrWritesPitchAndEnvelopeIntoTheVoiceRegisters()
    {
        var t = new Machine();
        t.M.WriteU32(0x8016_D984, Spu);                 // libspu's register base
        const uint attr = 0x8010_0000;
        t.M.WriteU32(attr, 1u << 5);                    // voice 5
        t.M.WriteU32(attr + 4, 0x10 | 0x100 | 0x800 | 0x1000 | 0x8000);  // pitch, attack mode and rate, decay, sustain level
        t.M.WriteU16(attr + 20, 0x0800);
        t.M.WriteU32(attr + 36, 5);                     // exponential attack: bit 15
        t.M.WriteU16(attr + 48, 200);                   // attack rate, kept to 127
        t.M.WriteU16(attr + 50, 20);                    // decay rate, kept to 15
        t.M.WriteU16(attr + 56, 9);                     // sustain level
        Assert.Equal(0u, t.Call(0x8010_01B0, attr));
        Assert.Equal(0x0800, t.M.ReadU16(Spu + 5 * 16 + 4));
        Assert.Equal((127 | 128) << 8 | 15 << 4 | 9, t.M.ReadU16(Spu + 5 * 16 + 8));
        Assert.Equal(0, t.M.ReadU16(Spu + 4 * 16 + 4));
    }

    [Fact]
    public void SsUtSetReverbDepthWritesTheReverbOutputVolumes()
    {
        var t = new Machine();
        t.M.WriteU32(0x8016_D984, Spu);
        t.Call(0x8012_8AAC, 64, 64);                    // SsUtSetReverbDepth(64, 64): 64 * 32767 / 127 = 16512
        Assert.Equal(16512, t.M.ReadU16(Spu + 0x184));
        Assert.Equal(16512, t.M.ReadU16(Spu + 0x186));
    }

    [Fact]
    public void StillImageDecodeRunsToItsEndThroughTheMdecDmaChannels()
    {
        var t = new Machine();
        LibEtcData(t);
        t.M.WriteU16(0x8016_C860, 1);                   // libetc's set-up already ran, so ResetCallback returns at once
        // libpress's register pointers (0x80160000 - 27024 ... - 26968): DMA 0 and 1, MDEC0, MDEC1, DPCR.
        Words(t, 0x8015_9670, Dma0, Dma0 + 4, Dma0 + 8, Dma1, Dma1 + 4, Dma1 + 8);
        Words(t, 0x8015_96A0, Mdec0, Mdec1, Dpcr);
        // func_8013F51C(stream, width 16, height 16, x 640, y 0): DecDCTReset(0), DecDCTvlc, DecDCTin,
        // then per 16-pixel strip DecDCTout(buffer, 16 * 16 / 2 words), DecDCToutSync and LoadImage.
        t.Call(0x8013_F51C, 0x8010_0000, 16, 16, 640);
        // DecDCTReset sent its second table (0x801595EC) through DMA 0: address past its first word, 1 block of 32 words.
        Assert.Equal(0x8015_95F0u, t.M.ReadU32(Dma0));
        Assert.Equal(0x0001_0020u, t.M.ReadU32(Dma0 + 4));
        Assert.Equal(0x0000_0201u, t.M.ReadU32(Dma0 + 8)); // started (0x01000201), read back done
        // DecDCTout took the strip into the 30720-byte buffer at the callee's SP + 16: 128 words, 4 blocks of 32.
        Assert.Equal(Machine.Stack - 30768 + 16, t.M.ReadU32(Dma1));
        Assert.Equal(0x0004_0020u, t.M.ReadU32(Dma1 + 4));
        Assert.Equal(0x0000_0200u, t.M.ReadU32(Dma1 + 8));
    }
}
