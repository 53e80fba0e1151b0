// Stand-in for the runtime's mod loader (RecompOne.Runtime.Modding): lists what a mods folder holds.
// No mod format is defined by the project and none is shipped, so it finds nothing and says so.
using System;
using System.IO;

namespace RecompOne.Runtime.Modding;

public static class ModLoader
{
    public const string DefaultFolder = "mods";

    /// <summary>Loads the mods in a folder (null: the mods folder beside the program) and returns how many it loaded.</summary>
    public static int LoadAll(string folder)
    {
        folder ??= Path.Combine(AppContext.BaseDirectory, DefaultFolder);
        if (!Directory.Exists(folder))
        {
            Console.WriteLine($"Mods: no mods folder at {folder}; none loaded.");
            return 0;
        }
        var entries = Directory.GetFileSystemEntries(folder);
        Console.WriteLine($"Mods: {entries.Length} entries in {folder}, none in a form this runtime loads.");
        return 0;
    }
}
