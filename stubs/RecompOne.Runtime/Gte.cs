// Stand-in for the console's geometry coprocessor (coprocessor 2, "GTE") that the recompiled code
// drives through RecompOne.Runtime.Gte: its data and control registers with their read-back rules,
// and the commands the code issues. Written from the console's public hardware documentation; the
// perspective division follows the documented reciprocal-table method.
using System;

namespace RecompOne.Runtime;

/// <summary>
/// Models the geometry coprocessor as static registers shared by every call, so commands run on
/// whatever the recompiled code last wrote through Write and WriteControl. Each command clears
/// FLAG, computes through the Mac and Mac0 overflow checks and the Saturate helpers, which set FLAG
/// bits as they clamp, and ends with EndFlags, which sets bit 31 when any error bit is set. Results
/// shift into the screen-XY and colour FIFOs of three entries and the Z FIFO of four. The
/// perspective commands divide H by SZ3 through Divide.
/// </summary>
public static class Gte
{
    // Data registers.
    static readonly short[] vx = new short[3], vy = new short[3], vz = new short[3];
    static uint rgbc, otz, res1;
    static int ir0, ir1, ir2, ir3, mac0, mac1, mac2, mac3;
    static readonly int[] sx = new int[3], sy = new int[3];
    static readonly uint[] sz = new uint[4], rgb = new uint[3];
    static int lzcs;

    // Control registers.
    static readonly short[,] rt = new short[3, 3], llm = new short[3, 3], lcm = new short[3, 3];
    static int trx, try_, trz, rbk, gbk, bbk, rfc, gfc, bfc, ofx, ofy, dqb;
    static ushort h;
    static short dqa, zsf3, zsf4;
    static uint flag;

    static readonly byte[] unrTable = BuildUnrTable();

    static byte[] BuildUnrTable()
    {
        var table = new byte[0x101];
        for (int i = 0; i <= 0x100; i++) table[i] = (byte)Math.Max(0, (0x40000 / (i + 0x100) + 1) / 2 - 0x101);
        return table;
    }

    public static uint Read(int reg)
    {
        switch (reg & 31)
        {
            case 0: return Pack(vx[0], vy[0]);
            case 1: return (uint)vz[0];
            case 2: return Pack(vx[1], vy[1]);
            case 3: return (uint)vz[1];
            case 4: return Pack(vx[2], vy[2]);
            case 5: return (uint)vz[2];
            case 6: return rgbc;
            case 7: return otz;
            case 8: return (uint)(short)ir0;
            case 9: return (uint)(short)ir1;
            case 10: return (uint)(short)ir2;
            case 11: return (uint)(short)ir3;
            case 12: return Pack((short)sx[0], (short)sy[0]);
            case 13: return Pack((short)sx[1], (short)sy[1]);
            case 14: case 15: return Pack((short)sx[2], (short)sy[2]);
            case 16: case 17: case 18: case 19: return sz[(reg & 31) - 16];
            case 20: case 21: case 22: return rgb[(reg & 31) - 20];
            case 23: return res1;
            case 24: return (uint)mac0;
            case 25: return (uint)mac1;
            case 26: return (uint)mac2;
            case 27: return (uint)mac3;
            case 28: case 29:
                return (uint)(Math.Clamp(ir1 >> 7, 0, 0x1F) | Math.Clamp(ir2 >> 7, 0, 0x1F) << 5 | Math.Clamp(ir3 >> 7, 0, 0x1F) << 10);
            case 30: return (uint)lzcs;
            default: return (uint)LeadingCount(lzcs);
        }
    }

    public static void Write(int reg, uint value)
    {
        switch (reg & 31)
        {
            case 0: case 2: case 4: vx[(reg & 31) / 2] = (short)value; vy[(reg & 31) / 2] = (short)(value >> 16); break;
            case 1: case 3: case 5: vz[(reg & 31) / 2] = (short)value; break;
            case 6: rgbc = value; break;
            case 7: otz = value & 0xFFFF; break;
            case 8: ir0 = (short)value; break;
            case 9: ir1 = (short)value; break;
            case 10: ir2 = (short)value; break;
            case 11: ir3 = (short)value; break;
            case 12: case 13: case 14: sx[(reg & 31) - 12] = (short)value; sy[(reg & 31) - 12] = (short)(value >> 16); break;
            case 15: PushScreenXY((short)value, (short)(value >> 16)); break;
            case 16: case 17: case 18: case 19: sz[(reg & 31) - 16] = value & 0xFFFF; break;
            case 20: case 21: case 22: rgb[(reg & 31) - 20] = value; break;
            case 23: res1 = value; break;
            case 24: mac0 = (int)value; break;
            case 25: mac1 = (int)value; break;
            case 26: mac2 = (int)value; break;
            case 27: mac3 = (int)value; break;
            case 28:
                ir1 = (int)(value & 0x1F) * 0x80;
                ir2 = (int)(value >> 5 & 0x1F) * 0x80;
                ir3 = (int)(value >> 10 & 0x1F) * 0x80;
                break;
            case 30: lzcs = (int)value; break;
        }
    }

    public static uint ReadControl(int reg)
    {
        switch (reg & 31)
        {
            case 0: return Pack(rt[0, 0], rt[0, 1]);
            case 1: return Pack(rt[0, 2], rt[1, 0]);
            case 2: return Pack(rt[1, 1], rt[1, 2]);
            case 3: return Pack(rt[2, 0], rt[2, 1]);
            case 4: return (uint)rt[2, 2];
            case 5: return (uint)trx;
            case 6: return (uint)try_;
            case 7: return (uint)trz;
            case 8: return Pack(llm[0, 0], llm[0, 1]);
            case 9: return Pack(llm[0, 2], llm[1, 0]);
            case 10: return Pack(llm[1, 1], llm[1, 2]);
            case 11: return Pack(llm[2, 0], llm[2, 1]);
            case 12: return (uint)llm[2, 2];
            case 13: return (uint)rbk;
            case 14: return (uint)gbk;
            case 15: return (uint)bbk;
            case 16: return Pack(lcm[0, 0], lcm[0, 1]);
            case 17: return Pack(lcm[0, 2], lcm[1, 0]);
            case 18: return Pack(lcm[1, 1], lcm[1, 2]);
            case 19: return Pack(lcm[2, 0], lcm[2, 1]);
            case 20: return (uint)lcm[2, 2];
            case 21: return (uint)rfc;
            case 22: return (uint)gfc;
            case 23: return (uint)bfc;
            case 24: return (uint)ofx;
            case 25: return (uint)ofy;
            case 26: return (uint)(short)h;     // reads back sign-extended, as on the hardware
            case 27: return (uint)dqa;
            case 28: return (uint)dqb;
            case 29: return (uint)zsf3;
            case 30: return (uint)zsf4;
            default: return flag;
        }
    }

    public static void WriteControl(int reg, uint value)
    {
        short lo = (short)value, hi = (short)(value >> 16);
        switch (reg & 31)
        {
            case 0: rt[0, 0] = lo; rt[0, 1] = hi; break;
            case 1: rt[0, 2] = lo; rt[1, 0] = hi; break;
            case 2: rt[1, 1] = lo; rt[1, 2] = hi; break;
            case 3: rt[2, 0] = lo; rt[2, 1] = hi; break;
            case 4: rt[2, 2] = lo; break;
            case 5: trx = (int)value; break;
            case 6: try_ = (int)value; break;
            case 7: trz = (int)value; break;
            case 8: llm[0, 0] = lo; llm[0, 1] = hi; break;
            case 9: llm[0, 2] = lo; llm[1, 0] = hi; break;
            case 10: llm[1, 1] = lo; llm[1, 2] = hi; break;
            case 11: llm[2, 0] = lo; llm[2, 1] = hi; break;
            case 12: llm[2, 2] = lo; break;
            case 13: rbk = (int)value; break;
            case 14: gbk = (int)value; break;
            case 15: bbk = (int)value; break;
            case 16: lcm[0, 0] = lo; lcm[0, 1] = hi; break;
            case 17: lcm[0, 2] = lo; lcm[1, 0] = hi; break;
            case 18: lcm[1, 1] = lo; lcm[1, 2] = hi; break;
            case 19: lcm[2, 0] = lo; lcm[2, 1] = hi; break;
            case 20: lcm[2, 2] = lo; break;
            case 21: rfc = (int)value; break;
            case 22: gfc = (int)value; break;
            case 23: bfc = (int)value; break;
            case 24: ofx = (int)value; break;
            case 25: ofy = (int)value; break;
            case 26: h = (ushort)value; break;
            case 27: dqa = lo; break;
            case 28: dqb = (int)value; break;
            case 29: zsf3 = lo; break;
            case 30: zsf4 = lo; break;
            default:
                flag = value & 0x7FFF_F000;
                if ((flag & 0x7F87_E000) != 0) flag |= 0x8000_0000;
                break;
        }
    }

    /// <summary>Perspective transformation of V0.</summary>
    public static void Rtps(int shift, bool lm)
    {
        flag = 0;
        Transform(0, shift != 0, lm, true);
        EndFlags();
    }

    /// <summary>Perspective transformation of V0, V1 and V2.</summary>
    public static void Rtpt(int shift, bool lm)
    {
        flag = 0;
        for (int i = 0; i < 3; i++) Transform(i, shift != 0, lm, i == 2);
        EndFlags();
    }

    /// <summary>Normal clipping: twice the signed area of the screen triangle.</summary>
    public static void Nclip()
    {
        flag = 0;
        long v = (long)sx[0] * sy[1] + (long)sx[1] * sy[2] + (long)sx[2] * sy[0]
               - (long)sx[0] * sy[2] - (long)sx[1] * sy[0] - (long)sx[2] * sy[1];
        mac0 = Mac0(v);
        EndFlags();
    }

    /// <summary>Average of three Z values.</summary>
    public static void Avsz3()
    {
        flag = 0;
        long v = (long)zsf3 * (sz[1] + sz[2] + sz[3]);
        mac0 = Mac0(v);
        otz = (uint)SaturateZ(v >> 12);
        EndFlags();
    }

    /// <summary>Average of four Z values.</summary>
    public static void Avsz4()
    {
        flag = 0;
        long v = (long)zsf4 * (sz[0] + sz[1] + sz[2] + sz[3]);
        mac0 = Mac0(v);
        otz = (uint)SaturateZ(v >> 12);
        EndFlags();
    }

    /// <summary>Matrix times vector plus translation: matrix 0 rotation, 1 light, 2 colour;
    /// vector 0-2 V0-V2, 3 IR; translation 0 TR, 1 BK, 2 FC, 3 none.</summary>
    public static void MvmvaOp(int shift, bool lm, int matrix, int vector, int translation)
    {
        flag = 0;
        int sh = shift != 0 ? 12 : 0;
        // A matrix number of 3 gives an all-zero matrix in this stub, unlike the hardware, where
        // that selection multiplies by a fixed non-zero matrix of its own.
        short[,] mx = matrix switch { 0 => rt, 1 => llm, 2 => lcm, _ => new short[3, 3] };
        long x, y, z;
        if (vector == 3) (x, y, z) = (ir1, ir2, ir3);
        else (x, y, z) = (vx[vector], vy[vector], vz[vector]);
        (long tx, long ty, long tz) = translation switch
        {
            0 => ((long)trx, (long)try_, (long)trz),
            1 => ((long)rbk, (long)gbk, (long)bbk),
            2 => ((long)rfc, (long)gfc, (long)bfc),
            _ => (0L, 0L, 0L),
        };
        var m = new[] { tx, ty, tz };
        for (int r = 0; r < 3; r++)
        {
            // A translation number of 2 (FC) is added like TR and BK in this stub, unlike the
            // hardware, where that selection is faulty and does not give this sum.
            long sum = Mac(r, (m[r] << 12) + mx[r, 0] * x);
            sum = Mac(r, sum + mx[r, 1] * y);
            sum = Mac(r, sum + mx[r, 2] * z);
            SetMac(r, sum >> sh);
        }
        SetIrFromMac(lm);
        EndFlags();
    }

    /// <summary>Normal colour, colour, single vector (V0).</summary>
    public static void NccsOp(int shift, bool lm)
    {
        flag = 0;
        int sh = shift != 0 ? 12 : 0;
        long x = vx[0], y = vy[0], z = vz[0];
        for (int r = 0; r < 3; r++) SetMac(r, Mac(r, llm[r, 0] * x + llm[r, 1] * y + llm[r, 2] * z) >> sh);
        SetIrFromMac(lm);
        long[] bk = { rbk, gbk, bbk };
        long i1 = ir1, i2 = ir2, i3 = ir3;
        for (int r = 0; r < 3; r++) SetMac(r, Mac(r, (bk[r] << 12) + lcm[r, 0] * i1 + lcm[r, 1] * i2 + lcm[r, 2] * i3) >> sh);
        SetIrFromMac(lm);
        long red = rgbc & 0xFF, green = rgbc >> 8 & 0xFF, blue = rgbc >> 16 & 0xFF;
        SetMac(0, Mac(0, (red * ir1) << 4) >> sh);
        SetMac(1, Mac(1, (green * ir2) << 4) >> sh);
        SetMac(2, Mac(2, (blue * ir3) << 4) >> sh);
        PushColour();
        SetIrFromMac(lm);
        EndFlags();
    }

    /// <summary>Square of the IR vector.</summary>
    public static void Sqr(int shift, bool lm)
    {
        flag = 0;
        int sh = shift != 0 ? 12 : 0;
        SetMac(0, Mac(0, (long)ir1 * ir1) >> sh);
        SetMac(1, Mac(1, (long)ir2 * ir2) >> sh);
        SetMac(2, Mac(2, (long)ir3 * ir3) >> sh);
        SetIrFromMac(lm);
        EndFlags();
    }

    /// <summary>Outer product of the rotation matrix's diagonal and the IR vector.</summary>
    public static void Cross(int shift, bool lm)
    {
        flag = 0;
        int sh = shift != 0 ? 12 : 0;
        long d1 = rt[0, 0], d2 = rt[1, 1], d3 = rt[2, 2];
        SetMac(0, Mac(0, d2 * ir3 - d3 * ir2) >> sh);
        SetMac(1, Mac(1, d3 * ir1 - d1 * ir3) >> sh);
        SetMac(2, Mac(2, d1 * ir2 - d2 * ir1) >> sh);
        SetIrFromMac(lm);
        EndFlags();
    }

    /// <summary>General purpose interpolation: IR0 times the IR vector.</summary>
    public static void Gpf(int shift, bool lm)
    {
        flag = 0;
        int sh = shift != 0 ? 12 : 0;
        SetMac(0, Mac(0, (long)ir0 * ir1) >> sh);
        SetMac(1, Mac(1, (long)ir0 * ir2) >> sh);
        SetMac(2, Mac(2, (long)ir0 * ir3) >> sh);
        PushColour();
        SetIrFromMac(lm);
        EndFlags();
    }

    /// <summary>Depth cueing of the three colours in the colour FIFO.</summary>
    public static void Dpct(int shift, bool lm)
    {
        flag = 0;
        for (int i = 0; i < 3; i++)
        {
            uint c = rgb[0];
            Interpolate((long)(c & 0xFF) << 16, (long)(c >> 8 & 0xFF) << 16, (long)(c >> 16 & 0xFF) << 16, shift, lm);
        }
        EndFlags();
    }

    /// <summary>Depth cue of the colour in RGBC lit by the IR vector.</summary>
    public static void Dcpl(int shift, bool lm)
    {
        flag = 0;
        long red = rgbc & 0xFF, green = rgbc >> 8 & 0xFF, blue = rgbc >> 16 & 0xFF;
        Interpolate((red * ir1) << 4, (green * ir2) << 4, (blue * ir3) << 4, shift, lm);
        EndFlags();
    }

    /// <summary>Interpolation of the IR vector towards the far colour.</summary>
    public static void Intpl(int shift, bool lm)
    {
        flag = 0;
        Interpolate((long)ir1 << 12, (long)ir2 << 12, (long)ir3 << 12, shift, lm);
        EndFlags();
    }

    static void Interpolate(long m1, long m2, long m3, int shift, bool lm)
    {
        int sh = shift != 0 ? 12 : 0;
        long[] fc = { rfc, gfc, bfc }, start = { m1, m2, m3 };
        for (int r = 0; r < 3; r++) SetMac(r, Mac(r, (fc[r] << 12) - start[r]) >> sh);
        SetIrFromMac(false);
        long[] ir = { ir1, ir2, ir3 };
        for (int r = 0; r < 3; r++) SetMac(r, Mac(r, ir[r] * ir0 + start[r]) >> sh);
        PushColour();
        SetIrFromMac(lm);
    }

    static void Transform(int i, bool sf, bool lm, bool last)
    {
        int sh = sf ? 12 : 0;
        long x = vx[i], y = vy[i], z = vz[i];
        long[] t = { trx, try_, trz };
        for (int r = 0; r < 3; r++)
        {
            long sum = Mac(r, (t[r] << 12) + rt[r, 0] * x);
            sum = Mac(r, sum + rt[r, 1] * y);
            sum = Mac(r, sum + rt[r, 2] * z);
            SetMac(r, sum >> sh);
        }
        ir1 = SaturateIr(mac1, lm, 1u << 24);
        ir2 = SaturateIr(mac2, lm, 1u << 23);
        // IR3's saturation flag looks at MAC3 >> 12 whatever sf is.
        long z12 = (long)mac3 << sh >> 12;
        ir3 = Math.Clamp(mac3, lm ? 0 : -0x8000, 0x7FFF);
        if (z12 < -0x8000 || z12 > 0x7FFF) flag |= 1u << 22;
        sz[0] = sz[1]; sz[1] = sz[2]; sz[2] = sz[3];
        sz[3] = (uint)SaturateZ((long)mac3 << sh >> 12);
        long n = Divide(h, sz[3]);
        long px = ofx + ir1 * n, py = ofy + ir2 * n;
        Mac0(px); Mac0(py);
        PushScreenXY(SaturateScreen(px >> 16, 1u << 14), SaturateScreen(py >> 16, 1u << 13));
        if (last)
        {
            long depth = dqb + dqa * n;
            mac0 = Mac0(depth);
            long d = depth >> 12;
            if (d < 0 || d > 0x1000) flag |= 1u << 12;
            ir0 = (int)Math.Clamp(d, 0, 0x1000);
        }
    }

    /// <summary>H / SZ3 in 16.16 fixed point, by the reciprocal-table method; 0x1FFFF on overflow.</summary>
    static long Divide(uint numerator, uint divisor)
    {
        if (numerator >= divisor * 2)
        {
            flag |= 1u << 17;
            return 0x1FFFF;
        }
        int z = System.Numerics.BitOperations.LeadingZeroCount(divisor) - 16;
        long n = (long)numerator << z;
        long d = (long)divisor << z;
        long u = unrTable[(d - 0x7FC0) >> 7] + 0x101;
        d = (0x2000080 - d * u) >> 8;
        d = (0x0000080 + d * u) >> 8;
        return Math.Min(0x1FFFF, (n * d + 0x8000) >> 16);
    }

    static void PushScreenXY(short x, short y)
    {
        sx[0] = sx[1]; sy[0] = sy[1];
        sx[1] = sx[2]; sy[1] = sy[2];
        sx[2] = x; sy[2] = y;
    }

    static void PushColour()
    {
        uint r = SaturateColour(mac1 >> 4, 1u << 21), g = SaturateColour(mac2 >> 4, 1u << 20), b = SaturateColour(mac3 >> 4, 1u << 19);
        rgb[0] = rgb[1];
        rgb[1] = rgb[2];
        rgb[2] = r | g << 8 | b << 16 | (rgbc & 0xFF00_0000);
    }

    /// <summary>Checks a MAC1-3 sum against the 44-bit accumulator and flags an overflow.</summary>
    static long Mac(int r, long value)
    {
        if (value > 0x7FF_FFFF_FFFFL) flag |= 1u << (30 - r);
        else if (value < -0x800_0000_0000L) flag |= 1u << (27 - r);
        return value << 20 >> 20;
    }

    static void SetMac(int r, long value)
    {
        if (r == 0) mac1 = (int)value; else if (r == 1) mac2 = (int)value; else mac3 = (int)value;
    }

    static int Mac0(long value)
    {
        if (value > int.MaxValue) flag |= 1u << 16;
        else if (value < int.MinValue) flag |= 1u << 15;
        return (int)value;
    }

    static void SetIrFromMac(bool lm)
    {
        ir1 = SaturateIr(mac1, lm, 1u << 24);
        ir2 = SaturateIr(mac2, lm, 1u << 23);
        ir3 = SaturateIr(mac3, lm, 1u << 22);
    }

    static int SaturateIr(int value, bool lm, uint bit)
    {
        int lo = lm ? 0 : -0x8000;
        if (value < lo || value > 0x7FFF) flag |= bit;
        return Math.Clamp(value, lo, 0x7FFF);
    }

    static long SaturateZ(long value)
    {
        if (value < 0 || value > 0xFFFF) flag |= 1u << 18;
        return Math.Clamp(value, 0, 0xFFFF);
    }

    static short SaturateScreen(long value, uint bit)
    {
        if (value < -0x400 || value > 0x3FF) flag |= bit;
        return (short)Math.Clamp(value, -0x400, 0x3FF);
    }

    static uint SaturateColour(int value, uint bit)
    {
        if (value < 0 || value > 0xFF) flag |= bit;
        return (uint)Math.Clamp(value, 0, 0xFF);
    }

    static void EndFlags()
    {
        if ((flag & 0x7F87_E000) != 0) flag |= 0x8000_0000;
    }

    static int LeadingCount(int value)
    {
        uint v = value < 0 ? ~(uint)value : (uint)value;
        return System.Numerics.BitOperations.LeadingZeroCount(v);
    }

    static uint Pack(short lo, short hi) => (ushort)lo | (uint)(ushort)hi << 16;
}
