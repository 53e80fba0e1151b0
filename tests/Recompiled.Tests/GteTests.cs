using Xunit;

namespace Recompiled.Tests;

/// <summary>Job 6: the geometry library functions, run by address against the GTE.</summary>
public class GteTests
{
    const uint InitGeom = 0x8011_CF54, SetGeomOffset = 0x800F_A6B0, SetGeomScreen = 0x800F_A6C8,
        SetDQA = 0x800F_A6D4, SetDQB = 0x800F_A6E0, SetRotMatrix = 0x800F_A4C4, SetTransMatrix = 0x800F_A554,
        RotMatrixYXZ = 0x800F_A748, ApplyMatrix = 0x800F_A2D0, ApplyMatrixLV = 0x800F_8934,
        TransRotPers = 0x800F_AB78, SquareRoot0 = 0x800F_00C4, SquareRoot12 = 0x800F_0148,
        AverageZ3 = 0x800F_D2E0, BuildPackets = 0x800D_D2E0;

    // The executable's tables (not on the stand-in disc): only the entries a test reads are written,
    // with the values the tables hold by definition.
    const uint SinCosTable = 0x8016_EBF4;  // word i: sin(i) low half, cos(i) high half, 4096 = 1.0
    const uint SqrtTable = 0x8016_DA08;    // halfword i: sqrt(i + 64) * 512

    const uint Mat = 0x8001_0000, Vec = 0x8001_0100, Out = 0x8001_0200;

    /// <summary>The geometry set-up the game makes: InitGeom, then offset and screen distance.</summary>
    static Machine Geom(int ofx = 160, int ofy = 120, uint h = 512)
    {
        var t = new Machine();
        t.Call(InitGeom);
        t.Call(SetGeomOffset, (uint)ofx, (uint)ofy);
        t.Call(SetGeomScreen, h);
        return t;
    }

    static void WriteMatrix(Machine t, uint at, params short[] rowMajor)
    {
        for (int i = 0; i < 9; i++) t.M.WriteU16(at + (uint)(2 * i), (ushort)rowMajor[i]);
    }

    static short[] ReadMatrix(Machine t, uint at)
    {
        var m = new short[9];
        for (int i = 0; i < 9; i++) m[i] = (short)t.M.ReadU16(at + (uint)(2 * i));
        return m;
    }

    static void WriteShorts(Machine t, uint at, params short[] v)
    {
        for (int i = 0; i < v.Length; i++) t.M.WriteU16(at + (uint)(2 * i), (ushort)v[i]);
    }

    static int[] ReadInts(Machine t, uint at, int n)
    {
        var v = new int[n];
        for (int i = 0; i < n; i++) v[i] = (int)t.M.ReadU32(at + (uint)(4 * i));
        return v;
    }

    [Fact]
    public void RotMatrixYXZBuildsRyRxRzFromTheSineTable()
    {
        var t = new Machine();
        t.M.WriteU32(SinCosTable + 4 * 512, 2896u << 16 | 2896u);  // 45 degrees: 4096 * 0.7071 = 2896
        t.M.WriteU32(SinCosTable + 4 * 1024, 0u << 16 | 4096u);    // 90 degrees
        WriteShorts(t, Vec, 512, 1024, -512);                        // x 45, y 90, z -45 (negative branch)
        Assert.Equal(Out, t.Call(RotMatrixYXZ, Vec, Out));
        // sX = cX = 2896, sY = 4096, cY = 0, sZ = -2896, cZ = 2896; each product is >> 12 (floor):
        // row 0 = cYcZ + (sYsX)sZ, -cYsZ + (sYsX)cZ, sYcX; row 1 = sZcX, cZcX, -sX;
        // row 2 = -sYcZ + (cYsX)sZ, sYsZ + (cYsX)cZ, cYcX. 2896*2896 >> 12 = 2047, its negative -2048.
        Assert.Equal(new short[] { -2048, 2047, 2896, -2048, 2047, -2896, -2896, -2896, 0 }, ReadMatrix(t, Out));
    }

    [Fact]
    public void ApplyMatrixGivesTheFullProductAndApplyMatrixLVSplitsLongComponents()
    {
        var t = new Machine();
        WriteMatrix(t, Mat, 4096, 0, 0, 0, 0, -4096, 2048, -2048, 1024);
        WriteShorts(t, Vec, 30000, -30000, 20001, 0);
        Assert.Equal(Out, t.Call(ApplyMatrix, Mat, Vec, Out));
        // Row 2: (2048*30000 + 2048*30000 + 1024*20001) >> 12 = 35000, kept past IR's 32767 limit.
        Assert.Equal(new[] { 30000, -20001, 35000 }, ReadInts(t, Out, 3));

        // 40000 = 1*32768 + 7232, -40000 = -1*32768 - 7232, 70000 = 2*32768 + 4464: high parts times
        // the matrix times 8, plus (low parts times the matrix) >> 12.
        t.M.WriteU32(Vec, 40000u);
        t.M.WriteU32(Vec + 4, unchecked((uint)-40000));
        t.M.WriteU32(Vec + 8, 70000u);
        Assert.Equal(Out, t.Call(ApplyMatrixLV, Mat, Vec, Out));
        // Row 2: 6144*8 + (2048*7232*2 + 1024*4464) >> 12 = 49152 + 8348 = 57500.
        Assert.Equal(new[] { 40000, -70000, 57500 }, ReadInts(t, Out, 3));
    }

    [Fact]
    public void TransRotPersTranslatesThenRotatesAndProjects()
    {
        var t = Geom(160, 120, 512);
        t.Call(SetDQA, unchecked((uint)-128));
        t.Call(SetDQB, 0x80_0000);
        // Rotation of -90 degrees about Y, translation (24, -10, -200).
        WriteMatrix(t, Mat, 0, 0, -4096, 0, 4096, 0, 4096, 0, 0);
        t.M.WriteU32(Mat + 20, 24u);
        t.M.WriteU32(Mat + 24, unchecked((uint)-10));
        t.M.WriteU32(Mat + 28, unchecked((uint)-200));
        t.Call(SetRotMatrix, Mat);
        t.Call(SetTransMatrix, Mat);
        WriteShorts(t, Vec, 1000, -30, 60, 0);
        const uint sxy = Out, p = Out + 4, flag = Out + 8;
        uint otz = t.Call(TransRotPers, Vec, sxy, p, flag);
        // V + T = (1024, -40, -140); R(V + T) = (140, -40, 1024). H/SZ3 = 512/1024 = 0x8000 exactly,
        // so SX = 160 + 140/2 = 230, SY = 120 - 40/2 = 100; IR0 = (0x800000 - 128*0x8000) >> 12.
        Assert.Equal(100u << 16 | 230u, t.M.ReadU32(sxy));
        Assert.Equal(1024u, t.M.ReadU32(p));
        Assert.Equal(0u, t.M.ReadU32(flag));
        Assert.Equal(1024u >> 2, otz);
    }

    [Fact]
    public void SquareRootsNormaliseTheInputAndScaleTheTableEntry()
    {
        var t = new Machine();
        t.M.WriteU16(SqrtTable + 2 * 0, 8 * 512);    // sqrt(64)
        t.M.WriteU16(SqrtTable + 2 * 36, 10 * 512);  // sqrt(100)
        t.M.WriteU16(SqrtTable + 2 * 80, 12 * 512);  // sqrt(144)
        Assert.Equal(0u, t.Call(SquareRoot0, 0));
        Assert.Equal(5u, t.Call(SquareRoot0, 25));           // normalised up to 100
        Assert.Equal(768u, t.Call(SquareRoot0, 144u << 12));  // normalised down to 144
        // 20.12 fixed point: sqrt(9/4096) = 3/64, sqrt(0.25) = 0.5, sqrt(4) = 2.
        Assert.Equal(0u, t.Call(SquareRoot12, 0));
        Assert.Equal(192u, t.Call(SquareRoot12, 9));
        Assert.Equal(2048u, t.Call(SquareRoot12, 0x400));
        Assert.Equal(8192u, t.Call(SquareRoot12, 0x4000));
    }

    [Fact]
    public void AverageZ3ScalesTheSumByInitGeomsZsf3()
    {
        var t = Geom();
        // ZSF3 = 341: (1000 + 2000 + 3000) * 341 >> 12 = 2046000 >> 12 = 499.
        Assert.Equal(499u, t.Call(AverageZ3, 1000, 2000, 3000));
    }

    [Fact]
    public void PacketBuilderKeepsFrontFacingTrianglesByNclip()
    {
        var t = Geom(160, 120, 512);
        const uint desc = 0x8002_0000, ot = 0x8002_1000, packets = 0x8003_0000, part = 0x8002_0100,
            light = 0x8002_0140, model = 0x8002_0180, verts = 0x8002_0200, prims = 0x8002_0300, mats = 0x8002_0400;
        const uint scratch = 0x1F80_0000;
        t.M.WriteU32(desc, ot);
        t.M.WriteU32(desc + 8, packets);
        t.M.WriteU32(desc + 12, packets + 0x1000);
        t.M.WriteU32(ot + 4 * 1024, 0x00FF_FFFF);
        WriteMatrix(t, mats, 4096, 0, 0, 0, 4096, 0, 0, 0, 4096);
        t.M.WriteU32(Machine.Stack + 16, mats);        // light matrix table
        t.M.WriteU32(scratch + 64, 0);                 // no set-aside
        t.M.WriteU32(scratch + 136, 0);                // keep a non-negative NCLIP
        // One part: model, translation (0, 0, 1024), depth shift 0, light record, matrix 0, key 0.
        t.M.WriteU32(part, model);
        t.M.WriteU32(part + 12, 1024);
        t.M.WriteU32(part + 20, light);
        t.M.WriteU32(model + 4, verts);
        t.M.WriteU32(model + 12, prims);
        t.M.WriteU32(model + 16, 2);
        WriteShorts(t, verts, 0, 0, 0, 0, 100, 0, 0, 0, 0, 100, 0, 0);
        // Two flat triangles, one colour word, 5-word records, 4-word packets, kind 3, stride 1 word:
        // vertices 0,1,2 then the same ones wound the other way.
        for (uint i = 0; i < 2; i++)
        {
            uint r = prims + 20 * i;
            t.M.WriteU32(r, 0x0405_0100);
            t.M.WriteU32(r + 4, i == 0 ? 1u << 16 : 2u << 16);
            t.M.WriteU32(r + 8, i == 0 ? 2u : 1u);
            t.M.WriteU32(r + 12, 0x0043_0000);
            t.M.WriteU32(r + 16, 0x20FF_8040);
        }
        t.Call(BuildPackets, desc, part, 1, mats);
        // Screen points: (160,120), (210,120), (160,170); NCLIP = 50*50 - 0*0 = 2500 keeps the first,
        // -2500 drops the second. Depth 1024 falls in bucket (1024-1024)/4 + 1024 = 1024.
        Assert.Equal(packets + 20, t.M.ReadU32(desc + 8));
        Assert.Equal(packets & 0x00FF_FFFF, t.M.ReadU32(ot + 4 * 1024));
        Assert.Equal(new[] { 0x04FF_FFFF, 0x20FF_8040, 120 << 16 | 160, 120 << 16 | 210, 170 << 16 | 160 },
            ReadInts(t, packets, 5));
    }
}
