namespace Recompiled;

using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main {
  /// <summary>Entry 2148722768u (0x8012E850)</summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void func_8012E850(CpuContext c, IMemory m) {
  // Throws InvalidCastException when m is not a PSMemory. A0 is the racer index, and A0 * 264
  // selects its record; index 3 starts 792 bytes in.
  PSMemory mem = (PSMemory)m;
  ExecutionTrace.Enter(2148722768u);
  uint @addr;
  {
    /* 0x8012E850 sll */ c.V0 = c.A0 << 5;
    /* pgxp0 */ if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 5, c.V0, c.A0);
  }
  {
    uint v0r = c.V0;
    uint t0r = c.A0;
    /* 0x8012E854 addu */ c.V0 = v0r + t0r;
    /* pgxp1 */ if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, v0r, t0r);
  }
  {
    uint v0r = c.V0;
    /* 0x8012E858 sll */ c.V1 = v0r << 3;
    /* pgxp2 */ if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 3, c.V1, v0r);
  }
  /* 0x8012E85C lui */ c.At = 2149449728u;
  /* pgxp3 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
  {
    uint atr = c.At;
    uint v1r = c.V1;
    /* 0x8012E860 addu */ c.At = atr + v1r;
    /* pgxp4 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, atr, v1r);
  }
  /* 0x8012E864 lbu */ c.V0 = mem.ReadU8(c.At - 12279u);
  /* pgxp5 */ if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
  // A zero flag byte leaves memory untouched. V0 is set to 1 on both paths, so the routine always
  // returns with V0 = 1.
  if (c.V0 == 0u) {
    /* 0x8012E868 beq */ // delay:
    /* 0x8012E86C addiu */ c.V0 = 1u;
    /* pgxp6 */ if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
  } else /* regions: linear */ {
    /* 0x8012E86C addiu */ c.V0 = 1u;
    /* pgxp7 */ if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
    /* 0x8012E870 lui */ c.At = 2149449728u;
    /* pgxp8 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    {
      uint atr = c.At;
      uint v1r = c.V1;
      /* 0x8012E874 addu */ c.At = atr + v1r;
      /* pgxp9 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, atr, v1r);
    }
    /* 0x8012E878 sh */ @addr = c.At - 12084u; mem.WriteU16(@addr, (ushort)c.V0);
    /* pgxp10 */ if (Pgxp.CpuTracking) PgxpCpu.Sh(2, @addr, c.V0);
  }
  }
}
