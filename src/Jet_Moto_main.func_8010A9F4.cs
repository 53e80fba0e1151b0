/*
 * Fills a 14-word table at the address in A0, storing one 32-bit address in each slot from offset
 * 0x00 to 0x34. Each address is built the same way: load 0x80110000 into V0, subtract a constant,
 * then store V0. When Pgxp CPU tracking is enabled, each of these steps is mirrored to PgxpCpu so
 * the tracker sees the same register and memory effects. No memory is read and nothing branches,
 * so the result depends only on A0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using Pgxp = RecompOne.Runtime.Pgxp;
using Diagnostics = RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A9F4(CpuContext c, IMemory m) {
            // This cast throws if the memory passed in is not a PSMemory, because the word stores
            // below are called on y.
            PSMemory y = (PSMemory)m;
// Records entry to this routine for the execution trace, keyed by its own address.
Diagnostics.ExecutionTrace.Enter(0x8010A9F4);
// Each pair of lines like this one and the next builds a full 32-bit address in V0. For example,
// 0x80110000 minus 21832 (0x5548) gives 0x8010AAB8. That value is in the same region as this
// routine's own address.
c.V0 = 0x80110000;
// Register 2 in the Pgxp calls is V0. The Addi call passes the subtracted constant as negative,
// together with the old value held in __tmp.
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21832);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21832, c.V0, __tmp); }
// A0 must point to at least 0x38 writable bytes, since the last store lands at offset 0x34.
y.WriteU32((uint)(c.A0 + 0x0U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x0U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21692);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21692, c.V0, __tmp); }
// 0x80110000 minus 21692 (0x54BC) gives 0x8010AB44.
y.WriteU32((uint)(c.A0 + 0x4U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x4U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21484);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21484, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x8U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x8U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(20900);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -20900, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0xCU), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0xCU), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21324);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21324, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x10U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x10U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21228);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21228, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x14U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x14U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21832);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21832, c.V0, __tmp); }
// This slot gets 0x8010AAB8 again, as do the slots at 0x00, 0x1C, 0x28 and 0x34. That makes five
// slots sharing one address among nine distinct values.
y.WriteU32((uint)(c.A0 + 0x18U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x18U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21832);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21832, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x1CU), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x1CU), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21044);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21044, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x20U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x20U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(20956);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -20956, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x24U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x24U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21832);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21832, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x28U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x28U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(20844);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -20844, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x2CU), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x2CU), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(20732);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -20732, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x30U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x30U), c.V0);
c.V0 = 0x80110000;
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(2, c.V0);
{ var __tmp = c.V0; c.V0 = c.V0 - (ushort)(21832);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(2, 2, -21832, c.V0, __tmp); }
y.WriteU32((uint)(c.A0 + 0x34U), c.V0);
if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, (uint)(c.A0 + 0x34U), c.V0);
// On return, V0 still holds the last address stored, 0x8010AAB8. A0 is unchanged.
return;
        }
    }
}
