// Stand-in for the runtime's console library services (RecompOne.Runtime.Sdk).
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk;

public static class LibCd
{
    public static void CdInit(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdSearchFile(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void CdControl(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdControlF(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdControlB(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdRead(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdSync(CpuContext c, IMemory m) { c.V0 = 2; }
    public static void CdReady(CpuContext c, IMemory m) { c.V0 = 2; }
    public static void CdReadSync(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void CdGetSector(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdDataSync(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void CdReadCallback(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void CdSyncCallback(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void CdReadyCallback(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void CdDataCallback(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void CdMix(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdFlush(CpuContext c, IMemory m) { }
    public static void CdReset(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void CdLastCom(CpuContext c, IMemory m) { c.V0 = 0; }
}

public static class LibCdStream
{
    public static void StSetRing(CpuContext c, IMemory m) { }
    public static void StSetStream(CpuContext c, IMemory m) { }
    public static void StSetMask(CpuContext c, IMemory m) { }
    public static void StGetNext(CpuContext c, IMemory m) { c.V0 = 1; }
    public static void StFreeRing(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void StClearRing(CpuContext c, IMemory m) { }
}

public static class LibGpu
{
    public static void LoadImage(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void StoreImage(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void MoveImage(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void ClearImage(CpuContext c, IMemory m) { c.V0 = 0; }
    public static void DrawOTag(CpuContext c, IMemory m) { }
    public static void PutDrawEnv(CpuContext c, IMemory m) { c.V0 = c.A0; }
    public static void DrawSync(CpuContext c, IMemory m) { c.V0 = 0; }
}

public static class LibEtc
{
    public static void VSync(CpuContext c, IMemory m) { c.V0 = 0; }
}

public static class LibPress
{
    public static void DecDCTin(CpuContext c, IMemory m) { }
}
