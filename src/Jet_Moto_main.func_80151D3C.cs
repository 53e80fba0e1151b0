/*
 * Reads a line into a fixed memory area at 0x801E5078 and turns it into signed integers.
 * func_80151D3C gets successive pointers from func_80151E7C, passing the buffer on the first call
 * and zero afterwards, converts each with ParseSignedDecimal and stores the results as 32-bit
 * words in a caller-supplied array, returning how many it stored. func_80151DFC asks for three
 * values into its own stack frame and copies them to three separate destinations only when all
 * three arrived. Both pass arguments in A0–A3, return in V0, and save and restore the S registers
 * and RA they overwrite.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled
{
  public static partial class Jet_Moto_main
  {
    /// <summary>
    /// Takes the caller's A0 untouched, an output array in A1 and a maximum count in A2, and
    /// returns in V0 the number of words written, which never exceeds a positive A2; zero means the
    /// read or the first lookup found nothing, or A2 was not positive.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80151D3C(CpuContext c, IMemory m)
    {
      var p = (PSMemory)m;
      ExecutionTrace.Enter(0x80151D3Cu);
      uint t0;
      uint t1;
      uint t2;
      uint t3;
      uint t4;
      uint t5;
      uint t6;
      uint t7;
      uint t8;
      uint t9;
      uint f;
      // Opens a 40-byte frame; S0–S3 go to offsets 16–28 and RA to 32, and the end of the method
      // reloads them from the same slots before releasing the frame.
      t8 = c.SP;
      c.SP = c.SP - 40u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29, (short)(-40), c.SP, t8); }
      p.WriteU32((uint)(c.SP + 24), c.S2);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, (uint)(c.SP + 24), c.S2); }
      // S2 and S3 hold the destination array and the limit because the calls below may overwrite
      // A1 and A2.
      c.S2 = c.A1;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 5, c.S2); }
      p.WriteU32((uint)(c.SP + 28), c.S3);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, (uint)(c.SP + 28), c.S3); }
      c.S3 = c.A2;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 6, c.S3); }
      p.WriteU32((uint)(c.SP + 20), c.S1);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, (uint)(c.SP + 20), c.S1); }
      // S1 is the count of stored values and is also the value returned on every path.
      c.S1 = 0u;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 0, c.S1); }
      p.WriteU32((uint)(c.SP + 16), c.S0);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (uint)(c.SP + 16), c.S0); }
      // 0x801E0000 + 0x5078 = 0x801E5078; S0 keeps this buffer address so it can be handed to
      // func_80151E7C after the read.
      c.S0 = 0x801E0000u;
      if (Pgxp.CpuTracking) { PgxpCpu.Lui(16, c.S0); }
      t2 = c.S0;
      c.S0 = (uint)(c.S0 + 0x5078);
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(16,16, (short)(0x5078), c.S0, t2); }
      c.A1 = c.S0;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
      p.WriteU32((uint)(c.SP + 32), c.RA);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (uint)(c.SP + 32), c.RA); }
      f = 0u;
      // The read is limited to 128 bytes of the buffer.
      c.A2 = 128u;
      if (Pgxp.CpuTracking) { PgxpCpu.Ori(6,(uint)0, (ushort)(128), c.A2, f); }
      // RA is set to the address after the call so the callee sees the return address it expects
      // in the context.
      c.RA = 0x80151D74u;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      ReadLineFromRange(c, m);
      // A zero V0 from the read means no line, so the function returns 0 without looking for any
      // values.
      if (c.V0 == 0u)
      {
        c.V0 = c.S1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2,17, c.V0); }
      }
      else
      {
        c.V0 = c.S1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2,17, c.V0); }
        // 0x801D0000 − 0x4590 = 0x801CBA70; the same A1 is passed on every func_80151E7C call in
        // this method.
        c.A1 = 0x801D0000u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
        t4 = c.A1;
        c.A1 = (uint)(c.A1 - 0x4590);
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(5,5, (short)(-0x4590), c.A1, t4); }
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
        c.RA = 0x80151D8Cu;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        func_80151E7C(c, m);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
        // A zero pointer from the first lookup means the line held no value, so the count stays 0.
        if (c.A0 == 0u)
        {
          c.V0 = c.S1;
          if (Pgxp.CpuTracking) { PgxpCpu.Move(2,17, c.V0); }
        }
        else
        {
          c.V0 = c.S1;
          if (Pgxp.CpuTracking) { PgxpCpu.Move(2,17, c.V0); }
          // From here S0 is the write cursor into the caller's array, advancing 4 bytes per stored
          // value.
          c.S0 = c.S2;
          if (Pgxp.CpuTracking) { PgxpCpu.Move(16,18, c.S0); }
          t6 = c.S1;
          t7 = c.S3;
          // The loop condition is precomputed into V0 as a signed compare of count against limit,
          // e.g. count 2 and limit 3 gives 1, so the loop continues.
          c.V0 = (uint)(((int)t6 < (int)t7) ? 1 : 0);
          if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 17, 19, c.V0, t6, t7); }
          // Each pass checks the limit first, so at most S3 values are stored even if more remain
          // in the line.
          while (true) {
          ExecutionTrace.Block(0x80151DA0u);
          Interrupts.Poll(c, m);
          if (c.V0 == 0u) { break; }
          c.V0 = c.S1;
          if (Pgxp.CpuTracking) { PgxpCpu.Move(2,17, c.V0); }
          c.RA = 0x80151DB0u;
          if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
          // A0 still holds the pointer last returned by func_80151E7C, which is what gets
          // converted.
          ParseSignedDecimal(c, m);
          p.WriteU32((uint)(c.S0), c.V0);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.S0), c.V0); }
          t0 = c.S0;
          c.S0 = (uint)(c.S0 + 0x4);
          if (Pgxp.CpuTracking) { PgxpCpu.Addi(16,16, (short)(0x4), c.S0, t0); }
          t1 = c.S1;
          c.S1 = (uint)(c.S1 + 0x1);
          if (Pgxp.CpuTracking) { PgxpCpu.Addi(17,17, (short)(0x1), c.S1, t1); }
          c.A1 = 0x801D0000u;
          if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
          t3 = c.A1;
          c.A1 = (uint)(c.A1 - 0x4590);
          if (Pgxp.CpuTracking) { PgxpCpu.Addi(5,5, (short)(-0x4590), c.A1, t3); }
          // Passing 0 instead of the buffer asks func_80151E7C for the next pointer after the
          // previous one.
          c.A0 = 0u;
          if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
          c.RA = 0x80151DCCu;
          if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
          func_80151E7C(c, m);
          c.A0 = c.V0;
          if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
          // A zero pointer ends the loop early; the count already reflects every value stored.
          if (c.A0 == 0u)
          {
            t8 = c.S1;
            t9 = c.S3;
            c.V0 = (uint)(((int)t8 < (int)t9) ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 17, 19, c.V0, t8, t9); }
            break;
          }
          t4 = c.S1;
          t5 = c.S3;
          c.V0 = (uint)(((int)t4 < (int)t5) ? 1 : 0);
          if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 17, 19, c.V0, t4, t5); }
          }
          // V0 is overwritten with the count, replacing the loop's compare flag.
          c.V0 = c.S1;
          if (Pgxp.CpuTracking) { PgxpCpu.Move(2,17, c.V0); }
        }
      }
      uint addr = (uint)(c.SP + 32);
      c.RA = p.ReadU32((uint)(addr));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr, c.RA); }
      uint addr_s3 = (c.SP + 28);
      c.S3 = p.ReadU32((uint)(addr_s3));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, addr_s3, c.S3); }
      uint addr_s2 = (c.SP + 24);
      c.S2 = p.ReadU32((uint)(addr_s2));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, addr_s2, c.S2); }
      uint addr_s1 = (c.SP + 20);
      c.S1 = p.ReadU32((uint)(addr_s1));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, addr_s1, c.S1); }
      uint addr_s0 = (c.SP + 16);
      c.S0 = p.ReadU32((uint)(addr_s0));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, addr_s0, c.S0); }
      t8 = c.SP;
      c.SP = c.SP + 40u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29, (short)(0x28), c.SP, t8); }
    }
    /// <summary>
    /// Reads up to three values through func_80151D3C into a 12-byte area at SP+16 and, if exactly
    /// three were read, writes them to the addresses in A1, A2 and A3; returns 1 in V0 on success
    /// and 0 otherwise, leaving the destinations untouched on failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80151DFC(CpuContext c, IMemory m)
    {
      var p = (PSMemory)m;
      ExecutionTrace.Enter(0x80151DFCu);
      uint t0;
      uint t3;
      uint t4;
      uint t7;
      uint t8;
      t4 = c.SP;
      c.SP = c.SP - 48u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29, (short)(-48), c.SP, t4); }
      p.WriteU32((uint)(c.SP + 32), c.S0);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, (uint)(c.SP + 32), c.S0); }
      // A1–A3 are moved into S0–S2 because the call below reuses A1 and A2 for its own arguments.
      c.S0 = c.A1;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 5, c.S0); }
      p.WriteU32((uint)(c.SP + 36), c.S1);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, (uint)(c.SP + 36), c.S1); }
      c.S1 = c.A2;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 6, c.S1); }
      p.WriteU32((uint)(c.SP + 40), c.S2);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, (uint)(c.SP + 40), c.S2); }
      c.S2 = c.A3;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 7, c.S2); }
      t0 = c.SP;
      c.A1 = (uint)(c.SP + 16);
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(5,29, (short)(0x10), c.A1, t0); }
      p.WriteU32((uint)(c.SP + 44), c.RA);
      if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, (uint)(c.SP + 44), c.RA); }
      // The limit of 3 matches the three stack words at SP+16, SP+20 and SP+24.
      c.A2 = 3u;
      if (Pgxp.CpuTracking) { PgxpCpu.Ori(6,(uint)0, (ushort)(3), c.A2, 0); }
      c.RA = 0x80151E28u;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
      func_80151D3C(c, m);
      t3 = c.V0;
      // The XOR with 3 then unsigned compare with 1 yields 1 only for a count of 3: count 3 gives
      // 0, then 1; count 2 gives 1, then 0.
      c.V0 = (uint)(c.V0 ^ 0x3);
      if (Pgxp.CpuTracking) { PgxpCpu.Ori(2,2, (ushort)(0x3), c.V0, t3); }
      t8 = c.V0;
      c.V0 = (uint)((t8 < 0x1u) ? 1 : 0);
      if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, (ushort)(0x1), c.V0, t8); }
      // V1 carries the result because V0 is reused as scratch for the copies below.
      c.V1 = c.V0;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(3,2, c.V1); }
      if (c.V0 != 0u)
      {
        uint addr_x = (uint)(c.SP + 16);
        c.V0 = p.ReadU32((uint)(addr_x));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_x, c.V0); }
        p.WriteU32((uint)(c.S0), c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.S0), c.V0); }
        uint addr_y = (c.SP + 20);
        c.V0 = p.ReadU32((uint)(addr_y));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_y, c.V0); }
        p.WriteU32((uint)(c.S1), c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.S1), c.V0); }
        uint addr_z = (c.SP + 24);
        c.V0 = p.ReadU32((uint)(addr_z));
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, addr_z, c.V0); }
        p.WriteU32((uint)(c.S2), c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, (uint)(c.S2), c.V0); }
      }
      // Returns the flag saved in V1.
      c.V0 = c.V1;
      if (Pgxp.CpuTracking) { PgxpCpu.Move(2,3, c.V0); }
      uint addr_ra = (uint)(c.SP + 44);
      c.RA = p.ReadU32((uint)(addr_ra));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, addr_ra, c.RA); }
      uint addr_s2 = (uint)(c.SP + 40);
      c.S2 = p.ReadU32((uint)(addr_s2));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, addr_s2, c.S2); }
      uint addr_s1 = (uint)(c.SP + 36);
      c.S1 = p.ReadU32((uint)(addr_s1));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, addr_s1, c.S1); }
      uint addr_s0 = (uint)(c.SP + 32);
      c.S0 = p.ReadU32((uint)(addr_s0));
      if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, addr_s0, c.S0); }
      t7 = c.SP;
      c.SP = c.SP + 48u;
      if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29, (short)(0x30), c.SP, t7); }
    }
    /// <summary>
    /// Loads 0xA0 into T2 and 0x23 into T1, then lets Dispatcher.Call transfer control to the
    /// address in T2; T1 is set first so it is already in the context when the target runs, and A0,
    /// A1 and V0 pass through the shared context unchanged by this method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80151E7C(CpuContext c, IMemory m)
    {
      ExecutionTrace.Enter(0x80151E7Cu);
      c.T2 = 0xA0u;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
      c.T1 = 0x23u;
      if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
      Dispatcher.Call(c, m, c.T2);
    }
  }
}
