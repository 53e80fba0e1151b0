using System;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

// The port's hooks at their call sites in the recompiled code. Each is a place where an enhancement
// (a larger render arena, widescreen, native textures, more rider detail, menu art) can take over.
// None is switched on, so each gives exactly what the code it stands in for gives on the console.
namespace JetMoto;

/// <summary>A scope that an enhancement may open around a call; with none on it does nothing.</summary>
public sealed class HookScope : IDisposable
{
    public static readonly HookScope None = new();
    public void Dispose() { }
}

public static class RenderArena
{
    /// <summary>The light block the code builds as the constant 0x801F0358.</summary>
    public const uint ConsoleLightBase = 0x801F_0358u;
    /// <summary>The matrix slots a frame may take on the console.</summary>
    public const uint ConsoleMatrixSlots = 200;
    /// <summary>Visible nodes are kept below this depth bucket on the console.</summary>
    public const int ConsoleVisibleLimit = 280;

    public static void PrepareEmission(CpuContext c, IMemory m) { }
    public static void Configure(IMemory m, uint table) { }
    public static void CheckPacketSpace(uint packet, uint limit) { }
    public static void CheckMatrixSlot(uint slot) { }
    /// <summary>Replaces the `slot &lt; 200` test: 1 while another matrix slot may be taken.</summary>
    public static uint AllowMatrixIncrement(uint slot) => slot < ConsoleMatrixSlots ? 1u : 0u;
    /// <summary>Replaces the `depth &lt; 280` test: 1 when the node is kept.</summary>
    public static uint AllowVisible(uint depth) => (int)depth < ConsoleVisibleLimit ? 1u : 0u;
    public static uint LightBase(IMemory m) => ConsoleLightBase;
    public static uint RedirectViewBase(IMemory m, uint viewBase) => viewBase;
}

public static class Widescreen
{
    public static void PrepareCamera(IMemory m, uint camera) { }
    public static void ObserveVisibleList(uint list) { }
    public static IDisposable EnterRace() => HookScope.None;
}

public static class WorldLighting
{
    public static void BeginCamera(uint camera) { }
}

public static class NativeTextures
{
    public static Emission BeginEmission(IMemory m, uint a1, uint a2, uint a3) => new();

    /// <summary>One pass of the packet builder; an enhancement would follow its primitives.</summary>
    public sealed class Emission : IDisposable
    {
        public void BeginPrimitive(IMemory m, uint source, uint packet, uint kind) { }
        public void Defer() { }
        public void EndPrimitive(IMemory m, uint packet) { }
        public void Dispose() { }
    }
    public static IDisposable ObserveLoad(CpuContext c, IMemory m, uint buffer, uint name) => HookScope.None;
    public static void RememberHudSource(IMemory m, uint source, uint record) { }
    public static void FinishSubdivision(IMemory m, uint s0, uint link, uint t8, uint t9, uint a3) { }
    /// <summary>The water's level-of-detail distance: the measured one.</summary>
    public static uint WaterLodDistance(uint node, uint distance) => distance;
}

public static class RiderDetail
{
    public static uint SelectRaceLod(IMemory m, uint rider, uint lod) => lod;
    public static uint SelectPreviewDistance(IMemory m, uint node, uint distance) => distance;
    public static uint SelectDrawLod(IMemory m, uint node, uint index) => index;
    public static void ObserveMatrixSlot(uint slot) { }
    public static void InitializeIdlePose(IMemory m, uint pose) { }
}

public static class MenuBackgrounds
{
    public static IDisposable Begin(CpuContext c, IMemory m) => HookScope.None;
    public static IDisposable BeginTrackUpload(CpuContext c, IMemory m) => HookScope.None;
    public static IDisposable BeginRiderUpload(CpuContext c, IMemory m) => HookScope.None;
    public static void RequestRider(CpuContext c) { }
}

/// <summary>Where menu art comes from: a tracer an enhancement may read; it records nothing here.</summary>
public static class MenuSourceTrace
{
    public static void Upload(CpuContext c, IMemory m) { }
    public static void Background(CpuContext c, IMemory m) { }
    public static void Decode(CpuContext c, IMemory m) { }
}

public static class TrackAccess
{
    /// <summary>The track's availability: the byte the code read.</summary>
    public static uint Availability(uint track, uint available) => available;
    public static uint MenuArtworkVariant(uint variant) => variant;
}

/// <summary>Defers menu work an enhancement queues until the menu routine returns; none is queued.</summary>
public sealed class DeferredMenuScope : IDisposable
{
    public void Activate() { }
    public void Dispose() { }
}

public static class GeneratedStubs
{
}
