// Function: func_80141A28
namespace Recompiled
{
  using RecompOne.Runtime.Context;
  using RecompOne.Runtime.Diagnostics;
  using RecompOne.Runtime.Memory;
  using RecompOne.Runtime.Pgxp;
  using System.Runtime.CompilerServices;

  public static partial class Jet_Moto_main
  {
    /// <summary>
    /// Parses a tagged header in the buffer at A0 into the record at A1. It returns a word count in
    /// V0, or 0xFFFFFFFF when the first word is not 0x10. After the tag, the next word is copied to
    /// the record's first field, and three calls to func_800E7824 each gate a call to func_800E2664
    /// when the result equals 2. Bit 0x8 of the copied word decides whether an optional section is
    /// present, and the pointers of that section and a following one fill record fields 1 through
    /// 4. S0 walks the buffer, S1 holds the record, and S0, S1, S2 and RA are saved in a 32-byte
    /// frame and restored at L1 on both exits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80141A28(CpuContext c, IMemory m)
    {
      PSMemory mem = (PSMemory)m;
      ExecutionTrace.Enter(0x80141A28);

      // The frame holds S0 at +0x10, S1 at +0x14, S2 at +0x18 and RA at +0x1C; each Pgxp call
      // mirrors the preceding register or memory operation only when CPU tracking is enabled.
      uint t = c.SP;
      c.SP -= 0x20u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -32, c.SP, t); }
      mem.WriteU32(c.SP + 0x10u, c.S0);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x10u, c.S0); }
      c.S0 = c.A0;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
      mem.WriteU32(c.SP + 0x14u, c.S1);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 0x14u, c.S1); }
      c.S1 = c.A1;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
      mem.WriteU32(c.SP + 0x1Cu, c.RA);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x1Cu, c.RA); }
      mem.WriteU32(c.SP + 0x18u, c.S2);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 0x18u, c.S2); }
      t = c.S0;
      c.V1 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t, c.V1); }
      uint pgxp_imm16; uint pgxp_a; uint pgxp_b;
      { pgxp_imm16 = 0u;
        c.V0 = 0x10u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 16, c.V0, pgxp_imm16); } }
      t = c.S0;
      c.S0 += 4u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, 4, c.S0, t); }
      // Any tag other than 0x10 skips all parsing and leaves the record untouched, so the caller
      // gets 0xFFFFFFFF after the frame is restored.
      if (c.V1 != c.V0)
      { c.V0 = uint.MaxValue;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
        goto L1; }
      t = c.S0;
      c.V0 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t, c.V0); }
      t = c.S0;
      c.S0 += 4u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, 4, c.S0, t); }
      mem.WriteU32(c.S1, c.V0);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1, c.V0); }
      // RA is set to the address after the call, matching what a jump-and-link would leave for the
      // callee.
      c.RA = 0x80141A6Cu;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      func_800E7824(c, m);
      { pgxp_imm16 = 0u;
        // S2 holds the constant 2 compared against each func_800E7824 result; under the MIPS
        // convention callees preserve S2, so it is set only once.
        c.S2 = 0x2u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(18, 0, 2, c.S2, pgxp_imm16); } }
      if (c.V0 != c.S2) goto L8;
      c.A0 = 0x800E0000u;
      if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
      t = c.A0;
      c.A0 -= 0x8A0u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, -2208, c.A0, t); }
      { pgxp_imm16 = 0u;
        c.A1 = 0x10u;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 16, c.A1, pgxp_imm16); } }
      c.RA = 0x80141A88u;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      func_800E2664(c, m);
      L8: ;
      c.RA = 0x80141A90u;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      func_800E7824(c, m);
      if (c.V0 != c.S2) goto L10;
      // The second argument here is the record's first field, the word just copied from the
      // buffer.
      t = c.S1;
      c.A1 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t, c.A1); }
      c.A0 = 0x800E0000u;
      if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
      t = c.A0;
      c.A0 -= 0x894u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, -2196, c.A0, t); }
      c.RA = 0x80141AACu;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      func_800E2664(c, m);
      L10: ;
      c.RA = 0x80141AB4u;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      func_800E7824(c, m);
      if (c.V0 != c.S2) goto L14;
      c.A0 = 0x800E0000u;
      if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
      t = c.A0;
      c.A0 -= 0x888u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, -2184, c.A0, t); }
      // The second argument here is the buffer cursor, now pointing past the tag and the copied
      // word.
      c.A1 = c.S0;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
      c.RA = 0x80141ACCu;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      func_800E2664(c, m);
      L14: ;
      t = c.S1;
      c.V0 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t, c.V0); }
      { pgxp_a = c.V0;
        // Bit 0x8 of the copied word selects whether the optional section follows; S0 + 4 is
        // computed on both paths but only stored on the set path.
        c.V0 &= 0x8u;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 8, c.V0, pgxp_a); } }
      if (c.V0 != 0u) goto L18;
      t = c.S0;
      c.V0 = c.S0 + 4u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 16, 4, c.V0, t); }
      goto L19;
      L18: ;
      t = c.S0;
      c.V0 = c.S0 + 4u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 16, 4, c.V0, t); }
      t = c.S0;
      c.V1 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t, c.V1); }
      // Fields 1 and 2 get S0+4 and S0+12; S0 then advances by the section's leading word rounded
      // down to a multiple of 4, and A0 keeps that word divided by 4, e.g. 0x41 gives A0 = 0x10
      // and a 0x40-byte advance.
      mem.WriteU32(c.S1 + 4u, c.V0);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1 + 4u, c.V0); }
      t = c.S0;
      c.V0 = c.S0 + 12u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 16, 12, c.V0, t); }
      mem.WriteU32(c.S1 + 8u, c.V0);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S1 + 8u, c.V0); }
      { pgxp_a = c.V1;
        c.A0 = c.V1 >> 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(4, 3, 2, c.A0, pgxp_a); } }
      { pgxp_a = c.A0;
        c.V0 = c.A0 << 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 4, 2, c.V0, pgxp_a); } }
      { pgxp_a = c.S0;
        pgxp_b = c.V0;
        c.S0 = pgxp_a + pgxp_b;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(16, 16, 2, c.S0, pgxp_a, pgxp_b); } }
      goto L20;
      L19: ;
      // Without the section, fields 1 and 2 are zeroed, A0 adds nothing to the count and S0 does
      // not move.
      c.A0 = 0u;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
      mem.WriteU32(c.S1 + 4u, 0u);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S1 + 4u, 0u); }
      mem.WriteU32(c.S1 + 8u, 0u);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S1 + 8u, 0u); }
      L20: ;
      t = c.S0;
      c.V0 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t, c.V0); }
      t = c.S0;
      // The second section is read on every successful path; fields 3 and 4 get pointers 4 and 12
      // bytes past its leading word.
      c.V1 = c.S0 + 4u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 16, 4, c.V1, t); }
      mem.WriteU32(c.S1 + 12u, c.V1);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.S1 + 12u, c.V1); }
      t = c.S0;
      c.V1 = c.S0 + 12u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 16, 12, c.V1, t); }
      mem.WriteU32(c.S1 + 16u, c.V1);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.S1 + 16u, c.V1); }
      { pgxp_a = c.V0;
        // The result is A0 + (second leading word >> 2) + 2; for example, first and second words
        // of 0x40 and 0x20 give 16 + 8 + 2 = 26.
        c.V0 = c.V0 >> 2;
        if (Pgxp.CpuTracking) { PgxpCpu.Srl(2, 2, 2, c.V0, pgxp_a); } }
      { pgxp_a = c.V0;
        c.V0 = c.V0 + 2u;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 2, c.V0, pgxp_a); } }
      { pgxp_a = c.A0;
        pgxp_b = c.V0;
        c.V0 = pgxp_a + pgxp_b;
        if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 4, 2, c.V0, pgxp_a, pgxp_b); } }
      L1: ;
      // Both exits arrive here with V0 already holding the result, so only the saved registers and
      // SP are restored.
      t = c.SP + 0x1Cu;
      c.RA = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t, c.RA); }
      t = c.SP + 0x18u;
      c.S2 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, t, c.S2); }
      t = c.SP + 0x14u;
      c.S1 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t, c.S1); }
      t = c.SP + 0x10u;
      c.S0 = mem.ReadU32(t);
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, t, c.S0); }
      t = c.SP;
      c.SP += 0x20u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 32, c.SP, t); }
    }
  }
}
