/*
 * Fills a table of twenty 16-bit partner indices with 0xFFFF, then pairs flagged 264-byte records
 * with each other and with objects reached through a pointer array. For each record index 0 to 18
 * whose flag byte is nonzero and whose table entry is still negative, it takes the differences of
 * three words at offsets 168, 172 and 176 between that record's object and each candidate's
 * object. It then sums func_800FE2A0 over those differences and tests the sum against 701 for
 * later records or 801 for pointer-array entries. A candidate that passes has the difference
 * vector, kept in a stack scratch area at sp+16, passed by address to func_8012B8C0. If the same
 * sum over the vector after that call is below 180, both table slots are written with each other's
 * index.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;
using System.Runtime.CompilerServices;

public static partial class Jet_Moto_main {
  /// <summary>
  /// Takes no arguments and returns no result in v0. It builds an 80-byte frame: sp+16..24 is the
  /// difference vector, sp+32 a copy of the pointer-array count, and sp+40..76 the saved s0 to s7,
  /// fp and ra. All of these are restored before return.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void func_8012E890(CpuContext c, IMemory m) {
    // m must be a PSMemory at run time; any other IMemory makes this cast throw
    // InvalidCastException before any register or memory is touched.
    PSMemory mem = (PSMemory)m;
    uint addr;
    // Holds a register's value from before an in-place update, so the tracking calls can report
    // both the old and the new value.
    uint prev;
    // Enter marks this function's address. Each Block call marks the head of one loop, and each
    // Interrupts.Poll lets pending interrupts run once per iteration.
    ExecutionTrace.Enter(0x8012E890);
    // t0 = 0x80180000
    c.T0 = 0x80180000;
    // Every guarded PgxpCpu call repeats the operation just performed, using MIPS register numbers
    // (8 is t0, 29 is sp, 19 is s3). They only run while Pgxp.CpuTracking is on and never change
    // the emulated result.
    if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
    // t0 = m[0x8017D7DC]
    addr = c.T0 - 10276U;
    // 0x80180000 - 10276 gives 0x8017D7DC. The word read here bounds the pointer-array loop and is
    // saved to sp+32 below.
    c.T0 = mem.ReadU32(addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
    // sp = sp - 80
    c.SP = c.SP - 80;
    // The frame must be reserved before the stores below, which use sp offsets 16 to 76 inside it.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -80, c.SP, c.SP + 80);
    // sw m[sp + 52] = s3
    mem.WriteU32(c.SP + 52U, c.S3);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 52U, c.S3);
    // s3 = 0
    c.S3 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
    // a0 = 0xFFFFFFFF
    c.A0 = 0xFFFFFFFF;
    // Only the low half, 0xFFFF, reaches memory. As a signed halfword it is negative, and the
    // pairing pass treats a negative entry as still unpaired.
    if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
    // v1 = 0x801E0000
    c.V1 = 0x801E0000;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
    // v1 = v1 - 7000
    c.V1 = c.V1 - 7000;
    // 0x801E0000 - 7000 gives 0x801DE4A8, the base of the twenty-entry halfword table that s6, s5
    // and s4 later index as base + 2*index.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -7000, c.V1, c.V1 + 7000);
    // sw m[sp + 76] = ra
    mem.WriteU32(c.SP + 76U, c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 76U, c.RA);
    // sw m[sp + 72] = fp
    mem.WriteU32(c.SP + 72U, c.FP);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 72U, c.FP);
    // sw m[sp + 68] = s7
    mem.WriteU32(c.SP + 68U, c.S7);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 68U, c.S7);
    // sw m[sp + 64] = s6
    mem.WriteU32(c.SP + 64U, c.S6);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 64U, c.S6);
    // sw m[sp + 60] = s5
    mem.WriteU32(c.SP + 60U, c.S5);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 60U, c.S5);
    // sw m[sp + 56] = s4
    mem.WriteU32(c.SP + 56U, c.S4);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 56U, c.S4);
    // sw m[sp + 48] = s2
    mem.WriteU32(c.SP + 48U, c.S2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 48U, c.S2);
    // sw m[sp + 44] = s1
    mem.WriteU32(c.SP + 44U, c.S1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 44U, c.S1);
    // sw m[sp + 40] = s0
    mem.WriteU32(c.SP + 40U, c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 40U, c.S0);
    // sw m[sp + 32] = t0
    mem.WriteU32(c.SP + 32U, c.T0);
    // The count is kept in the frame, so writes to 0x8017D7DC by the called functions do not
    // change how many pointer-array entries are scanned. It is reloaded from here on each pass.
    if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 32U, c.T0);
    // Writes 0xFFFF to entries 0 to 19. s3 runs 1 to 20 after each write, so the 20th write
    // happens at 0x801DE4A8 + 38.
    while (true) {
      ExecutionTrace.Block(0x8012E8D8);
      Interrupts.Poll(c, m);
      // sh m[v1] = a0
      mem.WriteU16(c.V1, (ushort)c.A0);
      if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.V1, c.A0);
      // s3 = s3 + 1
      c.S3 = c.S3 + 1U;
      if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, c.S3 - 1U);
      // v0 = s3 < 20
      c.V0 = ((int)c.S3 < (int)20) ? 1U : 0U;
      if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, c.S3);
      // if v0 == 0 leave the loop
      if (c.V0 == 0U) {
        // Leaves before v1 advances, so the add after the loop supplies the last step. v1 is
        // overwritten before it is read again.
        break;
      }
      // v1 = v1 + 2
      c.V1 = c.V1 + 2U;
      if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 2, c.V1, c.V1 - 2U);
    }
    // v1 = v1 + 2
    c.V1 = c.V1 + 2U;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 2, c.V1, c.V1 - 2U);
    // s3 = 0
    c.S3 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
    // s6 = 0x801E0000
    c.S6 = 0x801E0000;
    if (Pgxp.CpuTracking) PgxpCpu.Lui(22, c.S6);
    // s6 = s6 - 7000
    c.S6 = c.S6 - 7000;
    // s6 tracks table[s3] and s7 tracks s3*264, the byte offset of record s3. All three advance
    // together at the bottom of the outer loop.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, -7000, c.S6, c.S6 + 7000);
    // s7 = 0
    c.S7 = 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
    // Only indices 0 to 18 start a search. Index 19 can only be found as a later candidate.
    while (true) {
      ExecutionTrace.Block(0x8012E8FC);
      Interrupts.Poll(c, m);
      // v0 = s3 < 19
      c.V0 = ((int)c.S3 < (int)19) ? 1U : 0U;
      if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 19, c.V0, c.S3);
      // if v0 == 0 leave the loop
      if (c.V0 == 0U) {
        break;
      }
      // at = 0x801E0000
      c.At = 0x801E0000;
      if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
      // at = at + s7
      c.At = c.At + c.S7;
      if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 23, c.At, c.At - c.S7, c.S7);
      // v0 = m[at - 0x2FF7]
      c.V0 = mem.ReadU8(c.At - 12279U);
      if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
      // The flag byte lives at 0x801DD009 + s3*264. For example, s3 = 2 reads 0x801DD219. A zero
      // flag skips the record entirely, and the loop moves to the next index.
      if (c.V0 != 0U) {
        // v0 = m[s6]
        c.V0 = mem.ReadU16(c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S6, c.V0);
        // v0 = v0 << 16
        prev = c.V0;
        c.V0 = c.V0 << 16;
        // ReadU16 zero-extends, so shifting left by 16 puts bit 15 in the sign bit. 0xFFFF becomes
        // 0xFFFF0000, which is negative, so the search runs. An entry of 5 becomes 0x00050000,
        // which is not negative, so the record is skipped.
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
        // if v0 >= 0 skip the pairing
        if ((int)c.V0 >= 0) {
          // s2 = s3 + 1
          c.S2 = c.S3 + 1U;
          if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 19, 1, c.S2, c.S3);
        } else {
          // s2 = s3 + 1
          c.S2 = c.S3 + 1U;
          // Candidates start just after s3, so each pair of record indices is tested only once,
          // from its lower index.
          if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 19, 1, c.S2, c.S3);
          // v0 = s2 < 20
          c.V0 = ((int)c.S2 < (int)20) ? 1U : 0U;
          if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, 20, c.V0, c.S2);
          // s3 is at most 18 here, so s2 is at most 19 and this test always takes the search
          // branch.
          if (c.V0 == 0U) {
            // fp = s7
            c.FP = c.S7;
            if (Pgxp.CpuTracking) PgxpCpu.Move(30, 23, c.FP);
          } else {
            // fp = s7
            c.FP = c.S7;
            // fp keeps record s3's byte offset for the whole candidate loop and the pointer-array
            // loop that follows.
            if (Pgxp.CpuTracking) PgxpCpu.Move(30, 23, c.FP);
            // v0 = s2 << 1
            c.V0 = c.S2 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 1, c.V0, c.S2);
            // t0 = 0x801E0000
            c.T0 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
            // t0 = t0 - 7000
            c.T0 = c.T0 - 7000;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, -7000, c.T0, c.T0 + 7000);
            // s5 = v0 + t0
            c.S5 = c.V0 + c.T0;
            // s5 = &table[s2]. For example, s2 = 3 gives 0x801DE4A8 + 6 = 0x801DE4AE.
            if (Pgxp.CpuTracking) PgxpCpu.Add(21, 2, 8, c.S5, c.V0, c.T0);
            // v0 = s2 << 5
            c.V0 = c.S2 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 5, c.V0, c.S2);
            // v0 = v0 + s2
            c.V0 = c.V0 + c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 18, c.V0, c.V0 - c.S2, c.S2);
            // s4 = v0 << 3
            c.S4 = c.V0 << 3;
            // Computes s2*264 as ((s2 << 5) + s2) << 3. For example, s2 = 3 gives (96 + 3) * 8 =
            // 792.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(20, 2, 3, c.S4, c.V0);
            while (true) {
              ExecutionTrace.Block(0x8012E95C);
              Interrupts.Poll(c, m);
              // at = 0x801E0000
              c.At = 0x801E0000;
              if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
              // at = at + s4
              c.At = c.At + c.S4;
              if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 20, c.At, c.At - c.S4, c.S4);
              // v0 = m[at - 0x2FF7]
              c.V0 = mem.ReadU8(c.At - 12279U);
              if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
              // A candidate with a zero flag byte is skipped without any calls. Its table entry is
              // not checked before it is paired.
              if (c.V0 != 0U) {
                // at = 0x801E0000
                c.At = 0x801E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // at = at + fp
                c.At = c.At + c.FP;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 30, c.At, c.At - c.FP, c.FP);
                // a1 = m[at - 0x2FBC]
                c.A1 = mem.ReadU32(c.At - 12220U);
                // The pointer word at 0x801DD044 + offset is read for each record: a1 for record
                // s3 and a2 for the candidate. Both are reread on every pass because the calls may
                // change a1 and a2.
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.At - 12220U, c.A1);
                // at = 0x801E0000
                c.At = 0x801E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // at = at + s4
                c.At = c.At + c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 20, c.At, c.At - c.S4, c.S4);
                // a2 = m[at - 0x2FBC]
                c.A2 = mem.ReadU32(c.At - 12220U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.At - 12220U, c.A2);
                // a0 = m[a1 + 168]
                c.A0 = mem.ReadU32(c.A1 + 168U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A1 + 168U, c.A0);
                // v0 = m[a2 + 168]
                c.V0 = mem.ReadU32(c.A2 + 168U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 168U, c.V0);
                // a0 = a0 - v0
                c.A0 = c.A0 - c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, c.A0 + c.V0, c.V0);
                // sw m[sp + 16] = a0
                mem.WriteU32(c.SP + 16U, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 16U, c.A0);
                // v0 = m[a1 + 172]
                c.V0 = mem.ReadU32(c.A1 + 172U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 172U, c.V0);
                // v1 = m[a2 + 172]
                c.V1 = mem.ReadU32(c.A2 + 172U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A2 + 172U, c.V1);
                // v0 = v0 - v1
                c.V0 = c.V0 - c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, c.V0 + c.V1, c.V1);
                // sw m[sp + 20] = v0
                mem.WriteU32(c.SP + 20U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20U, c.V0);
                // v0 = m[a1 + 176]
                c.V0 = mem.ReadU32(c.A1 + 176U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 176U, c.V0);
                // v1 = m[a2 + 176]
                c.V1 = mem.ReadU32(c.A2 + 176U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A2 + 176U, c.V1);
                // v0 = v0 - v1
                c.V0 = c.V0 - c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, c.V0 + c.V1, c.V1);
                // sw m[sp + 24] = v0
                mem.WriteU32(c.SP + 24U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24U, c.V0);
                // ra = 0x8012E9CC
                c.RA = 2148723148;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // call func_800FE2A0
                func_800FE2A0(c, m);
                // a0 = m[sp + 20]
                c.A0 = mem.ReadU32(c.SP + 20U);
                // Each func_800FE2A0 call takes one component in a0 and returns a value in v0. The
                // three results are gathered in s0, s1 and v0, and a0 is reloaded from the frame
                // before each call.
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 20U, c.A0);
                // s0 = v0
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                // ra = 0x8012E9D8
                c.RA = 2148723160;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // call func_800FE2A0
                func_800FE2A0(c, m);
                // a0 = m[sp + 24]
                c.A0 = mem.ReadU32(c.SP + 24U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 24U, c.A0);
                // s1 = v0
                c.S1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                // ra = 0x8012E9E4
                c.RA = 2148723172;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // call func_800FE2A0
                func_800FE2A0(c, m);
                // s0 = s0 + s1
                c.S0 = c.S0 + c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, c.S0 - c.S1, c.S1);
                // s0 = s0 + v0
                c.S0 = c.S0 + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, c.S0 - c.V0, c.V0);
                // s0 = s0 < 701
                prev = c.S0;
                // The comparison is signed. A sum of 700 continues, while 701, or any value with
                // the top bit set, ends this candidate.
                c.S0 = ((int)c.S0 < (int)701) ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(16, 16, 701, c.S0, prev);
                // Both branches load a0 with s3. Only the passing branch uses it, as the first
                // argument to func_8012B8C0.
                if (c.S0 == 0U) {
                  // a0 = s3
                  c.A0 = c.S3;
                  if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                } else {
                  // a0 = s3
                  c.A0 = c.S3;
                  if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                  // a1 = s2
                  c.A1 = c.S2;
                  if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                  // a2 = sp + 16
                  c.A2 = c.SP + 16U;
                  // The first call passes (s3, s2, &vector). func_8012B8C0 may rewrite the three
                  // words at sp+16, which is why they are read back afterwards.
                  if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, c.A2, c.SP);
                  // ra = 0x8012EA04
                  c.RA = 2148723204;
                  if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                  // call func_8012B8C0
                  func_8012B8C0(c, m);
                  // a0 = s2
                  c.A0 = c.S2;
                  if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                  // v0 = m[sp + 16]
                  c.V0 = mem.ReadU32(c.SP + 16U);
                  if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.SP + 16U, c.V0);
                  // v1 = m[sp + 20]
                  c.V1 = mem.ReadU32(c.SP + 20U);
                  if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.SP + 20U, c.V1);
                  // a3 = m[sp + 24]
                  c.A3 = mem.ReadU32(c.SP + 24U);
                  if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.SP + 24U, c.A3);
                  // a1 = s3
                  c.A1 = c.S3;
                  if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
                  // a2 = sp + 16
                  c.A2 = c.SP + 16U;
                  if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, c.A2, c.SP);
                  // v0 = 0 - v0
                  prev = c.V0;
                  // Each component is negated in two's complement, so 5 becomes 0xFFFFFFFB. The
                  // second call then passes (s2, s3, &vector) with the roles reversed.
                  c.V0 = 0U - c.V0;
                  if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0U, prev);
                  // v1 = 0 - v1
                  prev = c.V1;
                  c.V1 = 0U - c.V1;
                  if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0U, prev);
                  // a3 = 0 - a3
                  prev = c.A3;
                  c.A3 = 0U - c.A3;
                  if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 0, 7, c.A3, 0U, prev);
                  // sw m[sp + 16] = v0
                  mem.WriteU32(c.SP + 16U, c.V0);
                  if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16U, c.V0);
                  // sw m[sp + 20] = v1
                  mem.WriteU32(c.SP + 20U, c.V1);
                  if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 20U, c.V1);
                  // sw m[sp + 24] = a3
                  mem.WriteU32(c.SP + 24U, c.A3);
                  if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 24U, c.A3);
                  // ra = 0x8012EA38
                  c.RA = 2148723256;
                  if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                  // call func_8012B8C0
                  func_8012B8C0(c, m);
                  // a0 = m[sp + 16]
                  c.A0 = mem.ReadU32(c.SP + 16U);
                  // Sums func_800FE2A0 over the vector as left by the second func_8012B8C0 call,
                  // not over the original differences.
                  if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 16U, c.A0);
                  // ra = 0x8012EA44
                  c.RA = 2148723268;
                  if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                  // call func_800FE2A0
                  func_800FE2A0(c, m);
                  // a0 = m[sp + 20]
                  c.A0 = mem.ReadU32(c.SP + 20U);
                  if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 20U, c.A0);
                  // s0 = v0
                  c.S0 = c.V0;
                  if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                  // ra = 0x8012EA50
                  c.RA = 2148723280;
                  if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                  // call func_800FE2A0
                  func_800FE2A0(c, m);
                  // a0 = m[sp + 24]
                  c.A0 = mem.ReadU32(c.SP + 24U);
                  if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 24U, c.A0);
                  // s1 = v0
                  c.S1 = c.V0;
                  if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
                  // ra = 0x8012EA5C
                  c.RA = 2148723292;
                  if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                  // call func_800FE2A0
                  func_800FE2A0(c, m);
                  // s0 = s0 + s1
                  c.S0 = c.S0 + c.S1;
                  if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, c.S0 - c.S1, c.S1);
                  // s0 = s0 + v0
                  c.S0 = c.S0 + c.V0;
                  if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, c.S0 - c.V0, c.V0);
                  // s0 = s0 < 180
                  prev = c.S0;
                  c.S0 = ((int)c.S0 < (int)180) ? 1U : 0U;
                  if (Pgxp.CpuTracking) PgxpCpu.Slti(16, 16, 180, c.S0, prev);
                  // On success, table[s3] = s2 and table[s2] = s3. table[s3] is not tested again
                  // inside this loop, so a later candidate that also passes replaces the stored
                  // partner.
                  if (c.S0 != 0U) {
                    // sh m[s6] = s2
                    mem.WriteU16(c.S6, (ushort)c.S2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.S6, c.S2);
                    // sh m[s5] = s3
                    mem.WriteU16(c.S5, (ushort)c.S3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(19, c.S5, c.S3);
                  }
                }
              }
              // s5 = s5 + 2
              c.S5 = c.S5 + 2U;
              // s5 steps 2 bytes and s4 steps 264 bytes per candidate, so they stay at &table[s2]
              // and s2's record offset.
              if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 21, 2, c.S5, c.S5 - 2U);
              // s2 = s2 + 1
              c.S2 = c.S2 + 1U;
              if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, c.S2 - 1U);
              // v0 = s2 < 20
              c.V0 = ((int)c.S2 < (int)20) ? 1U : 0U;
              if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, 20, c.V0, c.S2);
              // if v0 == 0 leave the loop
              if (c.V0 == 0U) {
                // Leaves before s4 advances, so the add after the loop supplies the last step. s4
                // is reset below, so the value is not used.
                break;
              }
              // s4 = s4 + 264
              c.S4 = c.S4 + 264U;
              if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 264, c.S4, c.S4 - 264U);
            }
            // s4 = s4 + 264
            c.S4 = c.S4 + 264U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 264, c.S4, c.S4 - 264U);
          }
          // s2 = 0
          c.S2 = 0;
          // Sets up the pointer-array scan. s5 = &table[s3] and s4 = &table[0], which advances 2
          // bytes per entry as s2 counts up.
          if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
          // fp = s7
          c.FP = c.S7;
          if (Pgxp.CpuTracking) PgxpCpu.Move(30, 23, c.FP);
          // s5 = s6
          c.S5 = c.S6;
          if (Pgxp.CpuTracking) PgxpCpu.Move(21, 22, c.S5);
          // s4 = 0x801E0000
          c.S4 = 0x801E0000;
          if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
          // s4 = s4 - 7000
          c.S4 = c.S4 - 7000;
          if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, -7000, c.S4, c.S4 + 7000);
          // Runs s2 from 0 while s2 < count, using a signed comparison. A count of zero, or one
          // with the top bit set, skips the scan.
          while (true) {
            ExecutionTrace.Block(0x8012EAA0);
            Interrupts.Poll(c, m);
            // t0 = m[sp + 32]
            c.T0 = mem.ReadU32(c.SP + 32U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, c.SP + 32U, c.T0);
            // v0 = s2 < t0
            c.V0 = ((int)c.S2 < (int)c.T0) ? 1U : 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 8, c.V0, c.S2, c.T0);
            // if v0 == 0 leave the loop
            if (c.V0 == 0U) {
              // v0 = s2 << 2
              c.V0 = c.S2 << 2;
              if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 2, c.V0, c.S2);
              break;
            }
            // v0 = s2 << 2
            c.V0 = c.S2 << 2;
            // The next three steps form 0x80170000 + 26260 + 28984 + s2*4 = 0x8017D7CC + s2*4. For
            // example, s2 = 1 reads the pointer at 0x8017D7D0. The word at offset 632 of the
            // structure it points to is the object compared against record s3.
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 2, c.V0, c.S2);
            // v1 = 0x80170000
            c.V1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // v1 = v1 + 26260
            c.V1 = c.V1 + 26260U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 26260, c.V1, c.V1 - 26260U);
            // v0 = v0 + v1
            c.V0 = c.V0 + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, c.V0 - c.V1, c.V1);
            // v0 = m[v0 + 0x7138]
            addr = c.V0 + 28984U;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // at = 0x801E0000
            c.At = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // at = at + fp
            c.At = c.At + c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 30, c.At, c.At - c.FP, c.FP);
            // a1 = m[at - 0x2FBC]
            c.A1 = mem.ReadU32(c.At - 12220U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.At - 12220U, c.A1);
            // a2 = m[v0 + 632]
            c.A2 = mem.ReadU32(c.V0 + 632U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.V0 + 632U, c.A2);
            // a0 = m[a1 + 168]
            c.A0 = mem.ReadU32(c.A1 + 168U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A1 + 168U, c.A0);
            // v0 = m[a2 + 168]
            c.V0 = mem.ReadU32(c.A2 + 168U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A2 + 168U, c.V0);
            // a0 = a0 - v0
            c.A0 = c.A0 - c.V0;
            // Same three differences, taken as record s3's object minus the pointer-array object,
            // kept at sp+16, sp+20 and sp+24.
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, c.A0 + c.V0, c.V0);
            // sw m[sp + 16] = a0
            mem.WriteU32(c.SP + 16U, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 16U, c.A0);
            // v0 = m[a1 + 172]
            c.V0 = mem.ReadU32(c.A1 + 172U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 172U, c.V0);
            // v1 = m[a2 + 172]
            c.V1 = mem.ReadU32(c.A2 + 172U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A2 + 172U, c.V1);
            // v0 = v0 - v1
            c.V0 = c.V0 - c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, c.V0 + c.V1, c.V1);
            // sw m[sp + 20] = v0
            mem.WriteU32(c.SP + 20U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20U, c.V0);
            // v0 = m[a1 + 176]
            c.V0 = mem.ReadU32(c.A1 + 176U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 176U, c.V0);
            // v1 = m[a2 + 176]
            c.V1 = mem.ReadU32(c.A2 + 176U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A2 + 176U, c.V1);
            // v0 = v0 - v1
            c.V0 = c.V0 - c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, c.V0 + c.V1, c.V1);
            // sw m[sp + 24] = v0
            mem.WriteU32(c.SP + 24U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24U, c.V0);
            // ra = 0x8012EB14
            c.RA = 2148723476;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // call func_800FE2A0
            func_800FE2A0(c, m);
            // a0 = m[sp + 20]
            c.A0 = mem.ReadU32(c.SP + 20U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 20U, c.A0);
            // s0 = v0
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            // ra = 0x8012EB20
            c.RA = 2148723488;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // call func_800FE2A0
            func_800FE2A0(c, m);
            // a0 = m[sp + 24]
            c.A0 = mem.ReadU32(c.SP + 24U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 24U, c.A0);
            // s1 = v0
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            // ra = 0x8012EB2C
            c.RA = 2148723500;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // call func_800FE2A0
            func_800FE2A0(c, m);
            // s0 = s0 + s1
            c.S0 = c.S0 + c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, c.S0 - c.S1, c.S1);
            // s0 = s0 + v0
            c.S0 = c.S0 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, c.S0 - c.V0, c.V0);
            // s0 = s0 < 801
            prev = c.S0;
            // This path uses the larger limit, 801, and calls func_8012B8C0 only once, with (s3,
            // s2, &vector) and no negated second call.
            c.S0 = ((int)c.S0 < (int)801) ? 1U : 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(16, 16, 801, c.S0, prev);
            if (c.S0 == 0U) {
              // a0 = s3
              c.A0 = c.S3;
              if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            } else {
              // a0 = s3
              c.A0 = c.S3;
              if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
              // a1 = s2
              c.A1 = c.S2;
              if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
              // a2 = sp + 16
              c.A2 = c.SP + 16U;
              if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, c.A2, c.SP);
              // ra = 0x8012EB4C
              c.RA = 2148723532;
              if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
              // call func_8012B8C0
              func_8012B8C0(c, m);
              // a0 = m[sp + 16]
              c.A0 = mem.ReadU32(c.SP + 16U);
              if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 16U, c.A0);
              // ra = 0x8012EB58
              c.RA = 2148723544;
              if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
              // call func_800FE2A0
              func_800FE2A0(c, m);
              // a0 = m[sp + 20]
              c.A0 = mem.ReadU32(c.SP + 20U);
              if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 20U, c.A0);
              // s0 = v0
              c.S0 = c.V0;
              if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
              // ra = 0x8012EB64
              c.RA = 2148723556;
              if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
              // call func_800FE2A0
              func_800FE2A0(c, m);
              // a0 = m[sp + 24]
              c.A0 = mem.ReadU32(c.SP + 24U);
              if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.SP + 24U, c.A0);
              // s1 = v0
              c.S1 = c.V0;
              if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
              // ra = 0x8012EB70
              c.RA = 2148723568;
              if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
              // call func_800FE2A0
              func_800FE2A0(c, m);
              // s0 = s0 + s1
              c.S0 = c.S0 + c.S1;
              if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 17, c.S0, c.S0 - c.S1, c.S1);
              // s0 = s0 + v0
              c.S0 = c.S0 + c.V0;
              if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, c.S0 - c.V0, c.V0);
              // s0 = s0 < 180
              prev = c.S0;
              // Uses the vector as left by func_8012B8C0. The signed limit of 180 matches the
              // record path.
              c.S0 = ((int)c.S0 < (int)180) ? 1U : 0U;
              if (Pgxp.CpuTracking) PgxpCpu.Slti(16, 16, 180, c.S0, prev);
              // Writes table[s3] = s2 and table[s2] = s3, where s2 is a pointer-array index. These
              // slots are the same table entries that record indices use.
              if (c.S0 != 0U) {
                // sh m[s5] = s2
                mem.WriteU16(c.S5, (ushort)c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(18, c.S5, c.S2);
                // sh m[s4] = s3
                mem.WriteU16(c.S4, (ushort)c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(19, c.S4, c.S3);
              }
            }
            // s4 = s4 + 2
            c.S4 = c.S4 + 2U;
            // Keeps s4 at &table[s2] for the next pass. The only exit is the count test at the
            // loop head.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 2, c.S4, c.S4 - 2U);
            // s2 = s2 + 1
            c.S2 = c.S2 + 1U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, c.S2 - 1U);
          }
        }
      }
      // s6 = s6 + 2
      c.S6 = c.S6 + 2U;
      // These three advance together so that s6 = &table[s3] and s7 = s3*264 stay matched for the
      // next outer pass.
      if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, 2, c.S6, c.S6 - 2U);
      // s7 = s7 + 264
      c.S7 = c.S7 + 264U;
      if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, 264, c.S7, c.S7 - 264U);
      // s3 = s3 + 1
      c.S3 = c.S3 + 1U;
      if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, c.S3 - 1U);
    }
    // ra = m[sp + 76]
    c.RA = mem.ReadU32(c.SP + 76U);
    // Restores ra, fp and s0 to s7 from the slots written on entry. sp must still hold the value
    // set at the frame setup for these reads to hit the right slots.
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 76U, c.RA);
    // fp = m[sp + 72]
    c.FP = mem.ReadU32(c.SP + 72U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 72U, c.FP);
    // s7 = m[sp + 68]
    c.S7 = mem.ReadU32(c.SP + 68U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 68U, c.S7);
    // s6 = m[sp + 64]
    c.S6 = mem.ReadU32(c.SP + 64U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 64U, c.S6);
    // s5 = m[sp + 60]
    c.S5 = mem.ReadU32(c.SP + 60U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 60U, c.S5);
    // s4 = m[sp + 56]
    c.S4 = mem.ReadU32(c.SP + 56U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 56U, c.S4);
    // s3 = m[sp + 52]
    c.S3 = mem.ReadU32(c.SP + 52U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 52U, c.S3);
    // s2 = m[sp + 48]
    c.S2 = mem.ReadU32(c.SP + 48U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 48U, c.S2);
    // s1 = m[sp + 44]
    c.S1 = mem.ReadU32(c.SP + 44U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 44U, c.S1);
    // s0 = m[sp + 40]
    c.S0 = mem.ReadU32(c.SP + 40U);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 40U, c.S0);
    // sp = sp + 80
    c.SP = c.SP + 80U;
    // Releases the 80-byte frame. at, v0, v1, a0 to a3 and t0 are left holding whatever the last
    // steps put there.
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 80, c.SP, c.SP - 80U);
    return;
  }

}
