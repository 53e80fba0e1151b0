/*
 * Boots the recompiled program: initializes the runtime, waits for a disc, attaches it to memory
 * as the CD controller, registers and loads the dispatch table, copies an executable from disc
 * into memory, prepares CPU registers and the BIOS, then calls a recompiled function by address.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Bios;
using RecompOne.Runtime.Cdrom;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Modding;

namespace Recompiled;

public static unsafe class Entry
{
    public static void Run(IMemory m, string? cuePath = null, string? title = null)
    {
        RecompOne.Runtime.Runtime.Initialize(title ?? "Jet_Moto");
        RecompOne.Runtime.Runtime.WaitForValidDisc();

        // The disc is disposed when Run returns, so all emulated work must finish inside the final
        // dispatched call.
        using var disc = DiscFs.Open(cuePath ?? RecompOne.Runtime.Runtime.CdPath);
        var cd = new CdController(disc, m);
        m.SetCd(cd);

        Dispatcher.Register("main", new MainDispatchTable());

        ModLoader.LoadAll(null);
        cd.LoadToMemory("SCUS_943.09", 0x800D_D2D0u, 0x0800, 0xE_F000);

        Dispatcher.Load("main");

        var context = new CpuContext
        {
            GP = 0u,
            SP = 0x801F_FFF0u
        };
        context.FP = context.SP;
        context.RA = 0u;

        RecompOne.Runtime.Runtime.SetContext(context, m);
        RecompOne.Runtime.Bios.Bios.Init(m);

        Dispatcher.Call(context, m, 0x800E_C310u);
    }
}
