// Stand-in for the runtime's console library services (RecompOne.Runtime.Sdk) for the devices this
// machine lacks: the GPU, timing and the movie decoder. Plain stand-ins: they accept every call the
// code makes, keep the state a later call reads back, and draw, play and decode nothing.
using System;
using System.Collections.Generic;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk;

/// <summary>The GPU as a plain stand-in: a 1024x512 16-bit VRAM that the image calls fill, copy and
/// read back, and ordering tables walked packet by packet to a renderer that draws nothing.</summary>
public static class LibGpu
{
    public const int Width = 1024, Height = 512;
    public static readonly ushort[] Vram = new ushort[Width * Height];
    /// <summary>The packets the last DrawOTag handed to the renderer, by address.</summary>
    public static readonly List<uint> Packets = new();
    /// <summary>The drawing environment PutDrawEnv last set (its address).</summary>
    public static uint DrawEnv { get; private set; }

    static (int x, int y, int w, int h) Rect(IMemory m, uint rect) =>
        ((short)m.ReadU16(rect), (short)m.ReadU16(rect + 2), (short)m.ReadU16(rect + 4), (short)m.ReadU16(rect + 6));

    static int At(int x, int y) => (y & (Height - 1)) * Width + (x & (Width - 1));

    /// <summary>LoadImage(RECT *rect, u_long *p): RAM to VRAM.</summary>
    public static void LoadImage(CpuContext c, IMemory m)
    {
        var (x, y, w, h) = Rect(m, c.A0);
        uint p = c.A1;
        for (int j = 0; j < h; j++)
            for (int i = 0; i < w; i++, p += 2) Vram[At(x + i, y + j)] = m.ReadU16(p);
        c.V0 = 0;
    }

    /// <summary>StoreImage(RECT *rect, u_long *p): VRAM to RAM.</summary>
    public static void StoreImage(CpuContext c, IMemory m)
    {
        var (x, y, w, h) = Rect(m, c.A0);
        uint p = c.A1;
        for (int j = 0; j < h; j++)
            for (int i = 0; i < w; i++, p += 2) m.WriteU16(p, Vram[At(x + i, y + j)]);
        c.V0 = 0;
    }

    /// <summary>MoveImage(RECT *rect, x, y): VRAM to VRAM.</summary>
    public static void MoveImage(CpuContext c, IMemory m)
    {
        var (x, y, w, h) = Rect(m, c.A0);
        var copy = new ushort[w * h];
        for (int j = 0; j < h; j++)
            for (int i = 0; i < w; i++) copy[j * w + i] = Vram[At(x + i, y + j)];
        for (int j = 0; j < h; j++)
            for (int i = 0; i < w; i++) Vram[At((int)c.A1 + i, (int)c.A2 + j)] = copy[j * w + i];
        c.V0 = 0;
    }

    /// <summary>ClearImage(RECT *rect, r, g, b): fills with the 15-bit colour.</summary>
    public static void ClearImage(CpuContext c, IMemory m)
    {
        var (x, y, w, h) = Rect(m, c.A0);
        ushort colour = (ushort)((c.A1 & 0xFF) >> 3 | ((c.A2 & 0xFF) >> 3) << 5 | ((c.A3 & 0xFF) >> 3) << 10);
        for (int j = 0; j < h; j++)
            for (int i = 0; i < w; i++) Vram[At(x + i, y + j)] = colour;
        c.V0 = 0;
    }

    /// <summary>DrawOTag(u_long *ot): follows the links (low 24 bits; 0xFFFFFF ends) and hands each
    /// packet with a body (its word count in the top 8 bits) to the renderer.</summary>
    public static void DrawOTag(CpuContext c, IMemory m) => Walk(m, c.A0);

    internal static void Walk(IMemory m, uint ot)
    {
        Packets.Clear();
        uint p = ot & 0x00FF_FFFF;
        for (int guard = 0; p != 0x00FF_FFFF && guard < 0x10_0000; guard++)
        {
            uint tag = m.ReadU32(0x8000_0000 | p);
            if (tag >> 24 != 0) Packets.Add(0x8000_0000 | p);
            p = tag & 0x00FF_FFFF;
        }
    }

    public static void PutDrawEnv(CpuContext c, IMemory m)
    {
        DrawEnv = c.A0;
        c.V0 = c.A0;
    }

    /// <summary>DrawSync(mode): drawing is done at once here, so idle (0).</summary>
    public static void DrawSync(CpuContext c, IMemory m) => c.V0 = 0;
}

/// <summary>Timing: VSync on the emulated clock.</summary>
public static class LibEtc
{
    static long lastVSync;

    /// <summary>VSync(mode): 0 waits for the next VBlank and returns the count; 1 returns the time
    /// since the last VSync (in horizontal lines); a negative mode returns the VBlank count; n &gt; 1
    /// waits n VBlanks from the last one.</summary>
    public static void VSync(CpuContext c, IMemory m)
    {
        int mode = (int)c.A0;
        if (mode < 0) { c.V0 = (uint)Interrupts.VBlanks; return; }
        if (mode == 1) { c.V0 = (uint)((Interrupts.Cycles - lastVSync * Interrupts.CyclesPerVBlank) / 2172); return; }
        long target = Math.Max(Interrupts.VBlanks + 1, lastVSync + Math.Max(mode, 1));
        while (Interrupts.VBlanks < target) Interrupts.WaitVBlank(c, m);
        lastVSync = Interrupts.VBlanks;
        c.V0 = (uint)Interrupts.VBlanks;
    }
}

public static class LibPress
{
    public static void DecDCTin(CpuContext c, IMemory m) { }
}
