// Stand-in for the console's I/O ports (0x1F801000-0x1F802FFF): a register file.
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime;

static class Devices
{
    public static uint Read(PSMemory m, uint address) => m.IoWord(address);
    public static void Written(PSMemory m, uint address) { }
}
