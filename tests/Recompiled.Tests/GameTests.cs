using Xunit;

namespace Recompiled.Tests;

/// <summary>The port's hooks at their call sites (job 12) and the game's own update functions (job 11).</summary>
public class GameTests
{
    const uint Scratch = 0x1F80_0000u;          // the render work block GP+600 points at
    const uint LightBase = 0x801F_0358u;        // 32-byte entries, one per matrix slot
    const uint SlotRecords = 0x801E_53E4u;      // 16-byte pointer record per matrix slot
    const uint ScenePass = 0x8010_CC74u, SceneTree = 0x8010_E918u, SceneTable = 0x8010_CBC0u;

    static Machine RenderMachine()
    {
        var t = new Machine();
        t.M.WriteU32(Machine.Gp + 600, Scratch);
        return t;
    }

    [Fact]
    public void ScenePassCopiesEachLiveSlotsLightsToItsOwnLightEntry()
    {
        var t = RenderMachine();
        uint record = 0x8006_0000, source = 0x8006_1000, node = 0x8006_2000;
        t.M.WriteU32(Machine.Gp + 1792, record);
        t.M.WriteU32(record + 4, source);
        for (uint k = 0; k < 8; k++) t.M.WriteU32(source + 44 + 4 * k, 0x1111_0000u + k);
        t.M.WriteU8(node, 0xFF);                 // a type past 12: the tree walk skips it
        t.M.WriteU32(0x801D_CA10, node);         // live slots 0 and 1 of the 20 at 0x801DCA10
        t.M.WriteU32(0x801D_CA14, node);

        t.Call(ScenePass, 0x8006_3000, 0);

        // The slot index starts at 0 and each live slot advances it before its copy: entries 1, 2.
        for (uint e = 1; e <= 2; e++)
            for (uint k = 0; k < 8; k++) Assert.Equal(0x1111_0000u + k, t.M.ReadU32(LightBase + e * 32 + 4 * k));
        Assert.Equal(0u, t.M.ReadU32(LightBase));
        Assert.Equal(0u, t.M.ReadU32(LightBase + 3 * 32));
    }

    [Fact]
    public void ScenePassStopsTakingMatrixSlotsAt200()
    {
        var t = RenderMachine();
        uint node = 0x8006_2000, first = 0x8008_0000;
        t.M.WriteU8(node, 0xFF);
        t.M.WriteU32(Machine.Gp + 300, first);
        for (uint k = 0; k < 201; k++)           // 201 visible objects linked through +288
        {
            uint e = first + k * 296;
            t.M.WriteU32(e + 8, 1);
            t.M.WriteU32(e + 284, node);
            t.M.WriteU32(e + 288, k < 200 ? e + 296 : 0);
        }

        t.Call(ScenePass, 0x8006_3000, 0);

        // Object k takes slot k+1 while the index is below 200; the tree walk then records the
        // object's +32 block in that slot. The 201st object finds 200 and reuses it.
        Assert.Equal(first + 198 * 296 + 32, t.M.ReadU32(SlotRecords + 199 * 16));
        Assert.Equal(first + 200 * 296 + 32, t.M.ReadU32(SlotRecords + 200 * 16));
        Assert.Equal(0u, t.M.ReadU32(SlotRecords + 201 * 16));
    }

    [Fact]
    public void SceneTreeTakesNoNewSlotFrom198()
    {
        var t = RenderMachine();
        uint root = 0x8006_0000, node = 0x8006_2000;
        t.Call(SceneTable);
        t.M.WriteU32(Scratch + 8, 198);
        t.M.WriteU32(t.M.ReadU32(Scratch + 44) + 4, 0x8010_ED64);   // type 1: the rotated-group handler
        t.M.WriteU8(node, 1);
        t.M.WriteU16(node + 4, 4096); t.M.WriteU16(node + 12, 4096); t.M.WriteU16(node + 20, 4096);

        t.Call(SceneTree, root, node);

        // The call site's own test is the signed `slot < 198`, so slot 198 takes no new one.
        Assert.Equal(1u, t.M.ReadU32(Scratch + 52));  // the group was handled
        Assert.Equal(198u, t.M.ReadU32(Scratch + 8));
        Assert.Equal(0u, t.M.ReadU32(SlotRecords + 199 * 16));
    }

    [Fact]
    public void TrackAvailabilityIsTheByteRead()
    {
        var t = new Machine();
        uint menu = 0x8006_0000;
        t.M.WriteU32(menu + 1016, 3);
        t.M.WriteU8(0x8018_A9BC + 3 * 10 + 2, 0x5A);   // row 3 of the 10-byte table, byte 2

        Assert.Equal(0x5Au, t.Call(0x8014_046C, menu, 2));
    }

    [Fact]
    public void LapTimerShowsMinutesAndSecondsWithTenths()
    {
        var t = new Machine();
        uint racer = 0x8006_0000, digits = 0x8007_0000;
        t.M.WriteU32(racer + 5000, 8010);
        // Two three-digit displays at +5004 and +5216, mode 2 (all digits); each digit slot points
        // at an object whose byte 6 is the limit 10 and byte 7 the shown digit.
        uint[] displays = { racer + 5004, racer + 5216 };
        for (int d = 0; d < 2; d++)
        {
            t.M.WriteU32(displays[d] + 0xCC, 2);
            for (uint s = 0; s < 3; s++)
            {
                uint obj = digits + (uint)d * 48 + s * 16;
                t.M.WriteU32(displays[d] + 0xC8 - 4 * s, obj);
                t.M.WriteU8(obj + 6, 10);
                t.M.WriteU8(obj + 7, 0xEE);
            }
        }

        t.Call(0x8011_7810, racer);

        // 8010 frames of 1/64 s: 125 s = 2 min 5 s, and 80100 >> 6 = 1251 tenths, so 0 0 2 | 0 5 1.
        byte[] expected = { 0, 0, 2, 0, 5, 1 };
        for (uint k = 0; k < 6; k++) Assert.Equal(expected[k], t.M.ReadU8(digits + (k / 3) * 48 + (k % 3) * 16 + 7));
    }

    [Fact]
    public void TrackPositionTakesTheTrackAnglesAndPlacesTheRacer()
    {
        var t = new Machine();
        uint world = 0x8004_0000, path = 0x8007_0000, track = 0x8007_1000;
        uint racer = world + 61296 + 940;       // racer 1: 940-byte records from +61296
        uint segment = world + 10492 + 892;     // track index 1: 892-byte records from +10492
        t.M.WriteU32(racer + 832, 1);
        t.M.WriteU32(racer + 492, 7);
        t.M.WriteU32(segment + 628, path);
        t.M.WriteU32(segment + 632, track);
        t.M.WriteU32(world + 82628, 5);
        t.M.WriteU16(track + 160, 0x0100); t.M.WriteU16(track + 162, 0x0200); t.M.WriteU16(track + 164, 0xFFF0);
        t.M.WriteU32(track + 168, 1000); t.M.WriteU32(track + 172, 2000); t.M.WriteU32(track + 176, 3000);
        t.M.WriteU32(track + 8, 0xDEAD);

        t.Call(0x8012_5814, world, 1, 0);

        // No motion (A2 = 0) and +12 clear: the angles are the track's, in the entry for index 1
        // at 0x801DCEC8 + 8 and in its history copy 160 bytes on, and in the racer's object.
        ushort[] angles = { 0x0100, 0x0200, 0xFFF0 };
        for (uint k = 0; k < 3; k++)
        {
            Assert.Equal(angles[k], t.M.ReadU16(0x801D_CED0 + 2 * k));
            Assert.Equal(angles[k], t.M.ReadU16(0x801D_CF70 + 2 * k));
            Assert.Equal(angles[k], t.M.ReadU16(racer + 8 + 16 + 2 * k));
        }
        Assert.Equal(1u, t.M.ReadU32(racer + 492));             // bit 0x20 of segment+48 is clear
        Assert.Equal(1, t.M.ReadU16(racer + 22));               // path+224 zero, world+82628 set
        Assert.Equal(1000u, t.M.ReadU32(racer + 8 + 32));
        Assert.Equal(2000u, t.M.ReadU32(racer + 8 + 36));
        Assert.Equal(3128u, t.M.ReadU32(racer + 8 + 40));       // the third is raised by 128
        Assert.Equal(0u, t.M.ReadU32(track + 8));
    }

    [Fact]
    public void GameFrameScalesTheLevelFromTheDotProduct()
    {
        var t = new Machine();
        uint rec = 0x8006_0000, gp = Machine.Gp;
        t.M.WriteU32(rec + 52, 1);
        t.M.WriteU32(rec + 56, 0x56);
        t.M.WriteU32(rec + 3128, 1);            // slot 5's flag (+2088 + 208*5); slot 4's is clear
        t.M.WriteU32(rec + 3252, 0x777);        // slot 5's value (+2212 + 208*5)
        t.M.WriteU32(rec + 4740, 300);
        t.M.WriteU32(rec + 16, unchecked((uint)-40000)); t.M.WriteU32(rec + 4672, 8192);
        t.M.WriteU32(rec + 20, unchecked((uint)-31200)); t.M.WriteU32(rec + 4676, 16384);
        t.M.WriteU32(rec + 24, 12345);
        t.M.WriteU32(rec + 104, 0xABC);
        t.M.WriteU32(gp + 492, 32);
        t.M.WriteU32(gp + 496, 128);
        t.M.WriteU32(gp + 500, 1000);
        t.M.WriteU32(gp + 504, 144);

        t.Call(0x8010_5710, rec);

        // (-20000 - 31200 + 0) >> 8 = -200, below the limit 0: 200 * 32 >> 6 = 100, plus 300 = 400
        // (under the cap 1000); excess 400 - 144 = 256, level 256 * (2^30 / 128) >> 24 = 128.
        Assert.Equal(0x777u, t.M.ReadU32(rec + 5056));
        Assert.Equal(128u, t.M.ReadU32(rec + 5052));
        Assert.Equal(0xABCu, t.M.ReadU32(rec));
    }

    [Fact]
    public void ObjectUpdateHalvesTheEmitterAndStartsTheRacersEffect()
    {
        var t = new Machine();
        uint list = 0x8018_5E60, tables = 0x8018_5F08, racers = 0x8006_0000, obj = 0x8007_0000;
        uint owner = 0x8007_2000, effect = 0x8007_3000;
        t.M.WriteU32(list, racers); t.M.WriteU32(list + 4, 1); t.M.WriteU32(list + 8, 5);
        t.M.WriteU32(racers + 244, 0);
        t.M.WriteU32(racers + 632, obj);
        t.M.WriteU32(tables + 3344 + 5 * 12, 7);
        t.M.WriteU32(tables + 3348 + 5 * 12, unchecked((uint)-7));
        t.M.WriteU32(tables + 3352 + 5 * 12, 100);
        t.M.WriteU32(0x801C_B78C, owner);
        t.M.WriteU32(owner + 200, effect);
        t.M.WriteU16(effect + 8, 0xFFF8);
        t.M.WriteU32(effect + 12, 0x8010_BF40);  // a handler that stores its A0 at GP+2020

        t.Call(0x8013_3184, list, 0, 0, tables);

        Assert.Equal(5u, t.M.ReadU32(Scratch));
        Assert.Equal(Scratch + 12, t.M.ReadU32(Scratch + 4));
        Assert.Equal(obj + 168, t.M.ReadU32(Scratch + 8));
        Assert.Equal(3u, t.M.ReadU32(Scratch + 12));
        Assert.Equal(unchecked((uint)-4), t.M.ReadU32(Scratch + 16));   // -7 >> 1 floors
        Assert.Equal(50u, t.M.ReadU32(Scratch + 20));
        Assert.Equal(owner - 8, t.M.ReadU32(Machine.Gp + 2020));        // owner + (short)0xFFF8
    }

    [Fact]
    public void SlotChoiceGoesThroughTheSecondTableIntoTheFirst()
    {
        var t = new Machine();
        t.Write(0x8015_94A4, new byte[] { 7, 0, 0, 0x42, 0, 0 });   // record 0: column 7; choice 2: 0x42

        // Slot 1: func_800EEC98 writes the second table per record, func_800EECE8 copies row 1.
        t.Call(0x800E_0B84, 2, 1);

        Assert.Equal(0x42u, t.Call(0x800E_EBD4, 7, 1));
    }

    [Fact]
    public void EachKindThreeWriterFillsThePartItsFinderScans()
    {
        var t = new Machine();
        uint record = 0x8006_0000, live = 0x8006_1000;
        t.M.WriteU8(record, 3);
        t.M.WriteU32(record + 28, live);    // the first 9 words go into each slot's part
        t.M.WriteU8(live + 7, 1);
        // The parts at +0, +116 and +232 of the thirty 388-byte slots at 0x801DEDFC; each finder
        // tests its part's word +28.
        (uint, uint)[] pairs = { (0x8012_F53C, 0x8012_F8D8), (0x8012_F654, 0x8012_F884),
                                 (0x8012_F76C, 0x8012_F92C) };
        foreach (var (writer, finder) in pairs)
        {
            Assert.Equal(0x801D_EDFCu, t.Call(finder));
            t.Call(writer, record);
            Assert.Equal(0u, t.Call(finder));
        }
    }

    [Fact]
    public void SettingARiderSlotFlagsItsObjectAndStoresTheNewOne()
    {
        var t = new Machine();
        uint old = 0x8006_0000, fresh = 0x8006_1000;
        t.Call(0x8012_9D90, 2, old);        // slot 2's object word (264-byte slots, -12216)

        t.Call(0x8012_98DC, 2, fresh);

        Assert.Equal(1u, t.M.ReadU32(old + 760));
        Assert.Equal(1u, t.M.ReadU32(fresh + 8));
        Assert.Equal(fresh, t.Call(0x8012_9DB8, 2));
    }

    [Fact]
    public void ReservedVoiceCountBoundsTheVoiceSearch()
    {
        var t = new Machine();
        t.Call(0x800F_1D7C, 4);                  // SsSetReservedVoice: the count byte the search reads
        t.M.WriteU8(0x801D_2A98 + 0x1B, 1);      // record 0 of the 52-byte voice records is busy

        Assert.Equal(1u, t.Call(0x800F_1DB4, 255));
    }

    [Fact]
    public void SoundSetupLimitsScaleTheEmitterLevel()
    {
        var t = new Machine();
        uint emitter = 0x8006_0000;
        t.Call(0x800F_76A4);                     // distance limit 5815 at GP+244, pan limits +-640
        t.Call(0x8014_0F14, 100);                // the options' sound level, at GP+172
        t.M.WriteU32(emitter + 104, 1);          // attributes fetched; no voice list, no new voices
        t.M.WriteU32(emitter + 32, 1000);
        t.M.WriteU32(emitter + 36, 2000);

        t.Call(0x800F_D768, emitter);

        Assert.Equal(640u, t.M.ReadU32(Machine.Gp + 1828));                 // pan held at the limit
        Assert.Equal((5815u - 1000) * 100 / 5815, t.M.ReadU32(Machine.Gp + 1832));
    }

    [Fact]
    public void ClaimHandsOutTheRecordsTheResetKeeps()
    {
        var t = new Machine();
        t.Call(0x800F_EC7C);                     // 35 free records of 132 bytes from 0x8017399C

        Assert.Equal(0x8017_399Cu, t.Call(0x800F_ED38));
        Assert.Equal(1u, t.M.ReadU32(0x8017_399C + 64));                    // marked in use
    }

    [Fact]
    public void ViewRecordWordSetIsTheOneRead()
    {
        var t = new Machine();
        uint view = 0x8006_0000;
        t.M.WriteU32(0x801C_BB04, view);         // view slot 1's record, as func_800F90D4 fills it

        t.Call(0x800F_9B20, 0x1234, 1);

        Assert.Equal(0x1234u, t.Call(0x800F_9DC4, 1));
    }

    [Fact]
    public void SharedTripleFeedsSlotTwo()
    {
        var t = new Machine();
        t.Call(0x800F_B7F8, 0, 5, 6, 7);         // slot 0, and the shared copy func_800FBA34 reads

        t.Call(0x800F_BA34);

        uint slot2 = 0x801D_C51C + 2 * 76;
        for (uint k = 0; k < 3; k++) Assert.Equal(5u + k, t.M.ReadU32(slot2 + 4 * k));
    }

    [Fact]
    public void CopiedBlockIsTheOneBlended()
    {
        var t = new Machine();
        uint block = 0x8006_0000, result = 0x8006_1000;
        for (uint k = 0; k < 3; k++) t.M.WriteU32(block + 0x24 + 84 + 4 * k, 10 + k);   // entry 1

        t.Call(0x8015_49A8, block, 0x200);       // copies the block to 0x801C5248

        t.Call(0x8015_3FF4, 1, 1, 0, result);    // weight 0 on the second: entry 1 times 32
        for (uint k = 0; k < 3; k++) Assert.Equal((10 + k) * 32, t.M.ReadU32(result + 4 * k));
    }

    [Fact]
    public void OrientationEntryScalesDegreesBy4096Over360()
    {
        var t = new Machine();
        const uint SinTable = 0x8017_2C14;       // halfword i: 4096 * sin(i / 4096 turn), i = 0..1024
        t.M.WriteU16(SinTable + 2 * 512, 2896);  // 45 degrees
        t.M.WriteU16(SinTable + 2 * 1024, 4096); // 90 degrees (cos 0)

        t.Call(0x800F_B3A4, 0, 0, 45, 0);        // record 0, slot 0, angles 45 and 0

        // 45 degrees is 45 * 4096 / 360 = 512; the first direction component is sin(45) * cos(0).
        Assert.Equal(2896, t.M.ReadU16(0x801D_C548));
    }

    [Fact]
    public void RenderTablesTakeTheLayoutFromTheModeWord()
    {
        var t = new Machine();
        uint block = 0x8008_0000, record = block + 61296;  // record 0 of the block
        t.M.WriteU32(block + 0x1069C, 2);                  // mode 2, where func_8011E634 stores it

        t.Call(0x8012_0804, block, 0);

        // Mode 2's table stores -416 at +120 and -960 at +152; the default one -320 and -480.
        Assert.Equal(unchecked((uint)-416), t.M.ReadU32(record + 120));
        Assert.Equal(unchecked((uint)-960), t.M.ReadU32(record + 152));
    }

    [Fact]
    public void RequestTableResetClearsAllFourSlots()
    {
        var t = new Machine();
        const uint Table = 0x801E_39A4;          // 4 slots of 8 bytes: value, then code
        for (uint k = 0; k < 8; k++) t.M.WriteU32(Table + 4 * k, 0x5A5A_0000u + k);
        t.M.WriteU32(Machine.Gp + 1504, 2);      // two requests queued

        t.Call(0x8014_CE90);

        for (uint s = 0; s < 4; s++)
        {
            Assert.Equal(0xFFFF_FFFFu, t.M.ReadU32(Table + 8 * s));
            Assert.Equal(0u, t.M.ReadU32(Table + 8 * s + 4));
        }
        Assert.Equal(0u, t.M.ReadU32(Machine.Gp + 1504));
    }

    [Fact]
    public void StatusUpdateWithNoIndexAt132UsesTheRecordChosenAt136()
    {
        var t = new Machine();
        uint vehicle = 0x8006_0000, records = 0x8017_4E50;   // 16-byte records at 0x80170000+20048
        t.M.WriteU32(0x8017_4E4C, 1);            // the gate word before the records: positive, so it runs
        t.M.WriteU32(vehicle + 132, 0xFFFF_FFFF);
        t.M.WriteU32(vehicle + 136, 3);          // record 3
        t.M.WriteU32(records + 3 * 16 + 12, 100_000);
        t.M.WriteU32(vehicle + 4864, 50_000);
        t.M.WriteU32(vehicle + 256, 1);          // not 0, so bit 32 is not forced at the end

        t.Call(0x8010_3C94, vehicle);

        // Threshold = record 3's +12 + 1280 + a random part of at most 5120; 50000 is below it,
        // so bit 32. Fixed entry 2 of the word table (0 here, so record 0 with +12 = 0) would put
        // the threshold at 6400 at most and set bit 1.
        Assert.Equal(32u, t.M.ReadU32(vehicle + 5212));
    }

    [Fact]
    public void ViewpointSpawnPathHandsBackTheCallersStackAndRegisters()
    {
        var t = new Machine();
        uint obj = 0x8006_0000, owner = 0x8008_0000, entry = owner + 0x28FC, sub = 0x8006_0300;
        t.M.WriteU32(0x800D_F040, 0x8011_DDC4);  // kind 0's jump-table entry: the spawn path
        t.M.WriteU32(owner + 4, 10);             // the owner's kind 10 skips the table: no second spawn
        // Slot 0's entry: its camera at +272 has a sub-object in mode 2, so the camera reset does
        // not re-enter itself, and its input record at +640 is in mode 2, so no queries run.
        t.M.WriteU32(entry + 272 + 8, sub);
        t.M.WriteU8(sub + 20, 2);
        t.M.WriteU32(entry + 640 + 8, 2);
        t.C.S0 = 1; t.C.S1 = 0x1111_1111; t.C.S2 = owner; t.C.S3 = 0;   // S2 owner, S3 slot 0

        t.Call(0x8011_D97C, obj, 0, 0x8006_0100, 0x8006_0200);

        // The frame is 0x40 bytes with RA, S1 and S0 at +0x38, +0x34, +0x30: SP comes back where
        // it was, RA and S0/S1 as they went in, and S2/S3 are not reloaded from the frame.
        Assert.Equal(Machine.Stack, t.C.SP);
        Assert.Equal(0u, t.C.RA);                // Machine.Call enters with RA = 0
        Assert.Equal(1u, t.C.S0);
        Assert.Equal(0x1111_1111u, t.C.S1);
        Assert.Equal(owner, t.C.S2);
        Assert.Equal(0u, t.C.S3);
    }

    [Fact]
    public void PreparedPointsTakeTheRecordOfEachWeightsSign()
    {
        var t = new Machine();
        uint obj = 0x8006_0000, records = 0x8018_B074;      // base record, then 100-byte records
        t.M.WriteU32(obj + 204, 0x1000);         // positive: weight 0x2000 on its record
        t.M.WriteU32(records + 200 + 4, 600);    // the record for positive +204
        t.M.WriteU32(records + 300 + 4, 900);    // the one for negative +204

        t.Call(0x8013_1A7C, obj);                // state 0 at +200: the prepare path

        // Point 0's first word: (600 * 0x2000 >> 14) / 3, plus the base record's 0.
        Assert.Equal(100u, t.M.ReadU32(obj + 88));
    }
}
