namespace Recompiled;

using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main {
  /// <summary>Entry 2148722392u (0x8012E6D8)</summary>
  /// <remarks>NoInlining: method contains an irreducible region (goto-based control flow).</remarks>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void func_8012E6D8(CpuContext c, IMemory m) {
  // Throws InvalidCastException when m is not a PSMemory. The rest of this routine reads and
  // writes only through this cast.
  PSMemory mem = (PSMemory)m;
  ExecutionTrace.Enter(2148722392u);
  uint @addr;
  /* 0x8012E6D8 lw */ @addr = c.GP + 1076u; c.V0 = mem.ReadU32(@addr);
  /* pgxp0 */ if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @addr, c.V0);
  // When the word at GP+1076 is zero, the timer scaling is skipped and control goes to the
  // clearing loop after this block. T2 still receives A0, because the delay-slot move runs on both
  // paths.
  if (c.V0 == 0u) {
    /* 0x8012E6DC beq */ // delay:
    /* 0x8012E6E0 addu */ c.T2 = c.A0;
    /* pgxp1 */ if (Pgxp.CpuTracking) PgxpCpu.Move(10, 4, c.T2);
  } else /* regions: linear */ {
    /* 0x8012E6E0 addu */ c.T2 = c.A0;
    /* pgxp2 */ if (Pgxp.CpuTracking) PgxpCpu.Move(10, 4, c.T2);
    /* 0x8012E6E4 lui */ c.V0 = 458096640u;
    /* pgxp3 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    { uint __t = c.V0; /* 0x8012E6E8 ori */ c.V0 = c.V0 | 33205u;
      /* pgxp4 */ if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)33205, c.V0, __t); }
    /* 0x8012E6EC multu */ {
      // The high word of A2 * 458129845, shifted right by 3, equals unsigned A2 / 75. This is
      // exact for every 32-bit A2, since 458129845 * 75 = 2^35 + 7. Example: A2 = 750 gives HI =
      // 80, then 10.
      uint @lhs = c.A2; uint @rhs = c.V0;
      ulong @prod = (ulong)@lhs * @rhs;
      uint @lo = (uint)@prod;
      uint @hi = (uint)(@prod >> 32);
      c.LO = @lo; c.HI = @hi;
      /* pgxp5 */ if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, @hi, @lo, @lhs, @rhs, false);
    }
    /* 0x8012E6F0 mfhi */ c.T5 = c.HI;
    /* pgxp6 */ if (Pgxp.CpuTracking) PgxpCpu.Mfhi(13, c.T5, c.HI);
    {
      uint t6 = c.T5;
    /* 0x8012E6F4 srl */ c.V0 = c.T5 >> 3;
    /* pgxp7 */ if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 13, 3, c.V0, t6);
    }
    {
      // Negates the quotient, so 10 becomes -10 (0xFFFFFFF6) before the clamps.
      uint t2 = 0;
      uint t3 = c.V0;
    /* 0x8012E6F8 subu */ c.V0 = t2 - t3;
    /* pgxp8 */ if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, t2, t3);
    }
    /* 0x8012E6FC sw */ @addr = c.GP + 1056u; mem.WriteU32(@addr, c.V0);
    /* pgxp9 */ if (Pgxp.CpuTracking) PgxpCpu.Sw(2, @addr, c.V0);
    // Signed test: a positive result is stored as zero, so the value never exceeds 0.
    if ((int)c.V0 > 0) /* regions: join_start */ {
      /* 0x8012E700 sw */ @addr = c.GP + 1056u; mem.WriteU32(@addr, 0u);
      /* pgxp10 */ if (Pgxp.CpuTracking) PgxpCpu.Sw(0, @addr, 0u);
    }
    /* 0x8012E704 lw */ @addr = c.GP + 1056u; c.V0 = mem.ReadU32(@addr);
    /* pgxp11 */ if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @addr, c.V0);
    /* 0x8012E708 lw */ @addr = c.GP + 1068u; c.V1 = mem.ReadU32(@addr);
    /* pgxp12 */ if (Pgxp.CpuTracking) PgxpCpu.Lw(3, @addr, c.V1);
    {
      // Signed lower clamp: a value below the word at GP+1068 is replaced by that floor. The later
      // loads re-read GP+1056, so these stores must stay before them.
      uint v0r = c.V0;
      uint v1r = c.V1;
      /* 0x8012E70C slt */ c.V0 = (int)v0r < (int)v1r ? 1u : 0u;
      /* pgxp13 */ if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, v0r, v1r);
    }
    if (c.V0 != 0u) {
      {
        /* 0x8012E710 sw */ @addr = c.GP + 1056u; mem.WriteU32(@addr, c.V1);
        /* pgxp14 */ if (Pgxp.CpuTracking) PgxpCpu.Sw(3, @addr, c.V1);
      }
    }
    /* 0x8012E714 lw */ @addr = c.GP + 1048u; c.V0 = mem.ReadU32(@addr);
    /* pgxp15 */ if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @addr, c.V0);
    /* 0x8012E718 lw */ @addr = c.GP + 1056u; c.T1 = mem.ReadU32(@addr);
    /* pgxp16 */ if (Pgxp.CpuTracking) PgxpCpu.Lw(9, @addr, c.T1);
    /* 0x8012E71C addu */ c.T0 = 0u;
    /* pgxp17 */ if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
    {
      // T4 and T3 come from the word at GP+1048 and decide which field value survives below. Under
      // 2 keeps T1, exactly 2 keeps the halved value, and 3 or more leaves 0. Both compares are
      // signed.
      uint v0r = c.V0;
      /* 0x8012E720 slti */ c.T4 = (int)v0r < 2 ? 1u : 0u;
      /* pgxp18 */ if (Pgxp.CpuTracking) PgxpCpu.Slti(12, 2, (short)2, c.T4, v0r);
    }
    {
      // Halves the low 16 bits of T1 as a signed short, rounding toward zero: sign-extend, add the
      // sign bit, then shift arithmetically. Example: -7 gives -3, not -4.
      uint t1r = c.T1;
      /* 0x8012E724 sll */ c.V1 = t1r << 16;
      /* pgxp19 */ if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 9, 16, c.V1, t1r);
    }
    {
      uint v1r = c.V1;
      /* 0x8012E728 sra */ c.A0 = unchecked((uint)((int)v1r >> 16));
      /* pgxp20 */ if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 3, 16, c.A0, v1r);
    }
    {
      uint v1r = c.V1;
      /* 0x8012E72C srl */ c.V1 = v1r >> 31;
      /* pgxp21 */ if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 31, c.V1, v1r);
    }
    {
      uint a0r = c.A0;
      uint v1r = c.V1;
      /* 0x8012E730 addu */ c.A0 = a0r + v1r;
      /* pgxp22 */ if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, c.A0, a0r, v1r);
    }
    {
      uint a0r = c.A0;
      /* 0x8012E734 sra */ c.A0 = unchecked((uint)((int)a0r >> 1));
      /* pgxp23 */ if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 1, c.A0, a0r);
    }
    {
      uint v0r = c.V0;
      /* 0x8012E738 slti */ c.T3 = (int)v0r < 3 ? 1u : 0u;
      /* pgxp24 */ if (Pgxp.CpuTracking) PgxpCpu.Slti(11, 2, (short)3, c.T3, v0r);
    }
    // Runs exactly 20 passes. A1 walks a word list of racer indices, and T0 counts passes,
    // compared against A0 held in T2.
    while (true) {
      ExecutionTrace.Block(2148722516u);
      Interrupts.Poll(c, m);
      /* 0x8012E73C lw */ @addr = c.A1; c.A2 = mem.ReadU32(@addr);
      /* pgxp25 */ if (Pgxp.CpuTracking) PgxpCpu.Lw(6, @addr, c.A2);
      {
        // Index * 33 * 8 = index * 264, the stride between per-racer records. Example: index 2
        // gives 528.
        uint a2r = c.A2;
        /* 0x8012E740 sll */ c.V0 = a2r << 5;
        /* pgxp26 */ if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 5, c.V0, a2r);
      }
      {
        uint v0r = c.V0;
        uint a2r = c.A2;
        /* 0x8012E744 addu */ c.V0 = v0r + a2r;
        /* pgxp27 */ if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 6, c.V0, v0r, a2r);
      }
      {
        uint v0r = c.V0;
        /* 0x8012E748 sll */ c.A3 = v0r << 3;
        /* pgxp28 */ if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 2, 3, c.A3, v0r);
      }
      /* 0x8012E74C lui */ c.At = 2149449728u;
      /* pgxp29 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
      {
        uint atr = c.At;
        uint a3r = c.A3;
        /* 0x8012E750 addu */ c.At = atr + a3r;
        /* pgxp30 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 7, c.At, atr, a3r);
      }
      /* 0x8012E754 lbu */ c.V0 = mem.ReadU8(c.At - 12279u);
      /* pgxp31 */ if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
      // A zero flag byte means nothing is written. The difference is discarded and control falls
      // to L0, so T0 still advances.
      if (c.V0 == 0u) {
        {
          uint t2r = c.T2;
          uint t0r = c.T0;
          /* 0x8012E75C subu */ c.V0 = t2r - t0r;
          /* pgxp33 */ if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 10, 8, c.V0, t2r, t0r);
        }
      } else /* regions: linear */ {
        {
          uint t2r = c.T2;
          uint t0r = c.T0;
          /* 0x8012E758 subu */ c.V0 = t2r - t0r;
          /* pgxp34 */ if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 10, 8, c.V0, t2r, t0r);
        }
        // Signed: passes before T2 take the scaled value. Later passes take a capped distance
        // instead.
        if ((int)c.V0 > 0) {
          /* 0x8012E75C lui */ c.At = 2149449728u;
          /* pgxp35 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
          {
            uint atr = c.At;
            uint a3r = c.A3;
            /* 0x8012E760 addu */ c.At = atr + a3r;
            /* pgxp36 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 7, c.At, atr, a3r);
          }
          /* 0x8012E764 sh */ @addr = c.At - 12038u; mem.WriteU16(@addr, (ushort)c.T1);
          /* pgxp37 */ if (Pgxp.CpuTracking) PgxpCpu.Sh(9, @addr, c.T1);
          // All three stores hit the same halfword, so only the last one stays: T1, the halved
          // value, or 0, chosen by T4 and T3.
          if (c.T4 != 0u) {
            goto L0;
          }
          /* 0x8012E768 lui */ c.At = 2149449728u;
          /* pgxp38 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
          {
            uint atr = c.At;
            uint a3r = c.A3;
            /* 0x8012E76C addu */ c.At = atr + a3r;
            /* pgxp39 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 7, c.At, atr, a3r);
          }
          /* 0x8012E770 sh */ @addr = c.At - 12038u; mem.WriteU16(@addr, (ushort)c.A0);
          /* pgxp40 */ if (Pgxp.CpuTracking) PgxpCpu.Sh(4, @addr, c.A0);
          if (c.T3 != 0u) {
            goto L0;
          }
          /* 0x8012E774 lui */ c.At = 2149449728u;
          /* pgxp41 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
          {
            uint atr = c.At;
            uint a3r = c.A3;
            /* 0x8012E778 addu */ c.At = atr + a3r;
            /* pgxp42 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 7, c.At, atr, a3r);
          }
          /* 0x8012E77C sh */ @addr = c.At - 12038u; mem.WriteU16(@addr, (ushort)0u);
          /* pgxp43 */ if (Pgxp.CpuTracking) PgxpCpu.Sh(0, @addr, 0u);
          {
            uint t0r = c.T0;
            /* 0x8012E780 addiu */ c.T0 = t0r + 1u;
            /* pgxp44 */ if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, t0r);
          }
          // Skips L0 because T0 was already incremented here, so each pass adds exactly one.
          goto L1;
        } else {
          /* 0x8012E784 lw */ @addr = c.GP + 1064u; c.A2 = mem.ReadU32(@addr);
          /* pgxp45 */ if (Pgxp.CpuTracking) PgxpCpu.Lw(6, @addr, c.A2);
          {
            // (T0 - T2) / 2, rounded toward zero, then capped by the signed word at GP+1064.
            // Example: T0 = 7 and T2 = 3 give 2; with a cap of 1 the field gets 1.
            uint t0r = c.T0;
            uint t2r = c.T2;
            /* 0x8012E788 subu */ c.V0 = t0r - t2r;
            /* pgxp46 */ if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 8, 10, c.V0, t0r, t2r);
          }
          {
            uint v0r = c.V0;
            /* 0x8012E78C srl */ c.V1 = v0r >> 31;
            /* pgxp47 */ if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, v0r);
          }
          {
            uint v0r = c.V0;
            uint v1r = c.V1;
            /* 0x8012E790 addu */ c.V0 = v0r + v1r;
            /* pgxp48 */ if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, v0r, v1r);
          }
          {
            uint v0r = c.V0;
            /* 0x8012E794 sra */ c.V1 = unchecked((uint)((int)v0r >> 1));
            /* pgxp49 */ if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 1, c.V1, v0r);
          }
          {
            uint v1r = c.V1;
            uint a2r = c.A2;
            /* 0x8012E798 slt */ c.V0 = (int)v1r < (int)a2r ? 1u : 0u;
            /* pgxp50 */ if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 6, c.V0, v1r, a2r);
          }
          if (c.V0 != 0u) {
            {
              /* 0x8012E79C addu */ c.A2 = c.V1;
              /* pgxp51 */ if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
            }
          }
          /* 0x8012E7A0 lui */ c.At = 2149449728u;
          /* pgxp52 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
          {
            uint atr = c.At;
            uint a3r = c.A3;
            /* 0x8012E7A4 addu */ c.At = atr + a3r;
            /* pgxp53 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 7, c.At, atr, a3r);
          }
          /* 0x8012E7A8 sh */ @addr = c.At - 12038u; mem.WriteU16(@addr, (ushort)c.A2);
          /* pgxp54 */ if (Pgxp.CpuTracking) PgxpCpu.Sh(6, @addr, c.A2);
        }
      }
      L0:;
      {
        uint t0r = c.T0;
        /* 0x8012E7AC addiu */ c.T0 = t0r + 1u;
        /* pgxp55 */ if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, (short)1, c.T0, t0r);
      }
      L1:;
      {
        uint t0r = c.T0;
        /* 0x8012E7B0 slti */ c.V0 = (int)t0r < 20 ? 1u : 0u;
        /* pgxp56 */ if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 8, (short)20, c.V0, t0r);
      }
      // A1 steps only when another pass follows.
      if (c.V0 != 0u) /* regions: irreducible */ {
        uint a1r = c.A1;
        /* 0x8012E7B4 addiu */ c.A1 = a1r + 4u;
        /* pgxp57 */ if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4, c.A1, a1r);
        continue;
      }
      break;
    }
    /* 0x8012E7BC jr */
    {
      // A1 takes one more step on the way out. The caller sees it 20 words (80 bytes) past its
      // starting value.
      uint a1r = c.A1;
      c.A1 = a1r + 4u;
      /* pgxp58 */ if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)4, c.A1, a1r);
    }
    return;
  }
  {
    /* 0x8012E7C0 addu */ c.A2 = 0u;
    /* pgxp59 */ if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
  }
  {
    /* 0x8012E7C4 addu */ c.V1 = 0u;
    /* pgxp60 */ if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
  }
  // Clearing path: walks slots 0..19 directly by the 264-byte stride, not through the A1 list. It
  // zeroes the field only where the flag byte is nonzero.
  while (true) {
    ExecutionTrace.Block(2148722708u);
    Interrupts.Poll(c, m);
    /* 0x8012E7C8 lui */ c.At = 2149449728u;
    /* pgxp61 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    {
      uint atr = c.At;
      uint v1r = c.V1;
      /* 0x8012E7CC addu */ c.At = atr + v1r;
      /* pgxp62 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, atr, v1r);
    }
    /* 0x8012E7D0 lbu */ c.V0 = mem.ReadU8(c.At - 12279u);
    /* pgxp63 */ if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    if (c.V0 != 0u) {
      /* 0x8012E7D8 lui */ c.At = 2149449728u;
      /* pgxp64 */ if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
      {
        uint atr = c.At;
        uint v1r = c.V1;
        /* 0x8012E7DC addu */ c.At = atr + v1r;
        /* pgxp65 */ if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, atr, v1r);
      }
      /* 0x8012E7E0 sh */ @addr = c.At - 12038u; mem.WriteU16(@addr, (ushort)0u);
      /* pgxp66 */ if (Pgxp.CpuTracking) PgxpCpu.Sh(0, @addr, 0u);
    }
    {
      uint a2r = c.A2;
      /* 0x8012E7E8 addiu */ c.A2 = a2r + 1u;
      /* pgxp67 */ if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, (short)1, c.A2, a2r);
    }
    /* 0x8012E7EC slti */ c.V0 = (int)c.A2 < 20 ? 1u : 0u;
    /* pgxp68 */ if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 6, (short)20, c.V0, c.A2);
    // Exits with A2 = 20 and V1 = 19 * 264. The extra step after the loop leaves V1 at 5280.
    if (c.V0 == 0u) break;
    {
      uint v1r = c.V1;
      /* 0x8012E7F4 addiu */ c.V1 = v1r + 264u;
      /* pgxp69 */ if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)264, c.V1, v1r);
    }
  }
  {
    uint v1r = c.V1;
  /* 0x8012E820 addiu */ c.V1 = v1r + 264u;
  /* pgxp70 */ if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)264, c.V1, v1r);
  }
  }
}
