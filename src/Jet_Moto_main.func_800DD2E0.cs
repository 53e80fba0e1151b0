/*
 * Turns a list of 32-byte records into GPU drawing packets using the PlayStation geometry
 * coprocessor (GTE). For each record it loads rotation, light and colour matrices and a
 * translation into GTE control registers. It caches the last keys in the scratchpad at 0x1F800000
 * so repeated values are not reloaded. For each primitive it projects the vertices, culls by
 * winding and depth, and fills the packet at the cursor with screen coordinates and colours. It
 * then links the packet into the depth-indexed ordering table at A0 or logs it in a deferred list,
 * stopping when the records run out or the packet limit is passed.
 */
#pragma warning disable
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800DD2E0(CpuContext c, IMemory m) {
          var mem = (PSMemory)m;
          // Runtime hooks run before any guest work. The arena is prepared, the entry address is
          // traced, and the record count in A2 is reported before the emission scope opens over
          // A1, A2 and A3 as received.
          JetMoto.RenderArena.PrepareEmission(c, mem);
          ExecutionTrace.Enter(0x800DD2E0);
          JetMoto.Widescreen.ObserveVisibleList(c.A2);
          // The emission scope is disposed when the method returns, on every exit path including
          // the packet-space break. The BeginPrimitive, EndPrimitive and Defer calls below report
          // to it for each primitive.
          using var _emit = JetMoto.NativeTextures.BeginEmission(mem, c.A1, c.A2, c.A3);
          // src, lhs, word and product keep an operand's value from before a register is
          // overwritten, so the PgxpCpu mirror calls can be given both the input and the result.
          // packetSpaceExhausted carries the inner loop's out-of-space exit to the outer loop.
          uint src, lhs, word;
          long product;
          bool packetSpaceExhausted = false;
          // T0 stays at the scratchpad base throughout and every scratch offset below is relative
          // to it. The offsets used are: 0-40 saved registers, 48 and 52 cache keys, 56
          // deferred-record count, 60 packet limit, 80 primitive counter, 84 a projected point,
          // 120-128 per-record flags and depth overrides, 132 light-colour cache key, 140-156
          // registers parked around calls, and 160 plus 164 onward for the record list. Offsets
          // 64, 76, 96-116 and 136 are only read here.
          c.T0 = 0x1F800000u;
          // Each call guarded by Pgxp.CpuTracking repeats the preceding operation for the PgxpCpu
          // tracker, passing the register numbers, address and values that operation used. The
          // Lwc2 and Swc2 mirrors further down are issued without that guard.
          if (Pgxp.CpuTracking) { PgxpCpu.Lui(8, c.T0); }
          // S0-S7, T8, T9 and RA are spilled to scratchpad offsets 0-40 because the body reuses
          // all of them as temporaries. They are reloaded from the same offsets just before
          // returning.
          mem.WriteU32(c.T0, c.S0);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.T0, c.S0); }
          mem.WriteU32(c.T0 + 4u, c.S1);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.T0 + 4u, c.S1); }
          mem.WriteU32(c.T0 + 8u, c.S2);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 8u, c.S2); }
          mem.WriteU32(c.T0 + 12u, c.S3);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.T0 + 12u, c.S3); }
          mem.WriteU32(c.T0 + 16u, c.S4);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.T0 + 16u, c.S4); }
          mem.WriteU32(c.T0 + 20u, c.S5);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.T0 + 20u, c.S5); }
          mem.WriteU32(c.T0 + 24u, c.S6);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.T0 + 24u, c.S6); }
          mem.WriteU32(c.T0 + 28u, c.S7);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.T0 + 28u, c.S7); }
          mem.WriteU32(c.T0 + 32u, c.T8);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(24, c.T0 + 32u, c.T8); }
          mem.WriteU32(c.T0 + 36u, c.T9);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(25, c.T0 + 36u, c.T9); }
          mem.WriteU32(c.T0 + 40u, c.RA);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.T0 + 40u, c.RA); }
          // -1 is stored as the starting key at offset 48 (translation key) and offset 52 (matrix
          // index). The first record therefore differs from both caches and loads its matrices and
          // translation, unless its own key is 0xFFFFFFFF.
          c.S0 = uint.MaxValue;
          if (Pgxp.CpuTracking) { PgxpCpu.Const(16, c.S0); }
          mem.WriteU32(c.T0 + 48u, c.S0);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.T0 + 48u, c.S0); }
          // Offset 56 counts deferred records written during this call. It is compared with 71 and
          // 200 in the deferral step and is only incremented there.
          mem.WriteU32(c.T0 + 56u, 0u);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.T0 + 56u, 0u); }
          mem.WriteU32(c.T0 + 52u, c.S0);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.T0 + 52u, c.S0); }
          // A0 points to a block whose word at +12 becomes the packet limit, kept at offset 60.
          // Its word at +8 is the packet cursor, held in T2 until it is stored back to A0+8 at the
          // end. Word 0 of the same block is the ordering-table base used when linking.
          c.S1 = mem.ReadU32(c.A0 + 12u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.A0 + 12u, c.S1); }
          c.T2 = mem.ReadU32(c.A0 + 8u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(10, c.A0 + 8u, c.T2); }
          mem.WriteU32(c.T0 + 60u, c.S1);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.T0 + 60u, c.S1); }
          // Offset 132 caches the last light-block pointer. Starting it at 0 means any nonzero
          // pointer forces a load on first use.
          mem.WriteU32(c.T0 + 132u, 0u);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.T0 + 132u, 0u); }
          // Offset 160 is the write pointer for deferred 12-byte records, starting at scratchpad
          // offset 164. The first 71 records fill offsets 164 to 1015, just under the 1024-byte
          // scratchpad, after which records switch to the pointer at offset 76.
          c.S2 = c.T0 + 164u;
          if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 8, (short)164, c.S2, c.T0); }
          mem.WriteU32(c.T0 + 160u, c.S2);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 160u, c.S2); }
          // One pass per 32-byte record at A1, which advances by 32 at the bottom. A2 is the
          // remaining count, tested as a signed value, so a count of zero or a negative count
          // processes no records.
          while (true) {
              // Each loop head marks its guest block for the trace and polls interrupts before
              // doing any work.
              ExecutionTrace.Block(0x800DD338);
              RecompOne.Runtime.Interrupts.Poll(c, m);
              if ((int)c.A2 <= 0) {
                  src = c.A2; c.A2 = src - 1u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 6, (short)(-1), c.A2, src); }
                  break;
              }
              src = c.A2; c.A2 = src - 1u;
              if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 6, (short)(-1), c.A2, src); }
              // Word +24 of the record indexes 32-byte matrix entries. When it equals the index
              // cached at offset 52, the GTE already holds those matrices and both reloads are
              // skipped. Word 0 of the record, kept in T6, is the header block used for the rest
              // of this pass.
              c.S0 = mem.ReadU32(c.T0 + 52u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T0 + 52u, c.S0); }
              c.S2 = mem.ReadU32(c.A1 + 24u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.A1 + 24u, c.S2); }
              c.T6 = mem.ReadU32(c.A1);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(14, c.A1, c.T6); }
              if (c.S2 == c.S0) {
                  // Index × 32 gives the byte offset into both matrix tables; index 3, for
                  // example, reads 96 bytes past each table base.
                  c.S3 = c.S2 << 5;
                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(19, 18, 5, c.S3, c.S2); }
              } else {
                  c.S3 = c.S2 << 5;
                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(19, 18, 5, c.S3, c.S2); }
                  c.S4 = c.S3 + c.A3;
                  if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 19, 7, c.S4, c.S3, c.A3); }
                  c.S5 = mem.ReadU32(c.S4);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S4, c.S5); }
                  c.S6 = mem.ReadU32(c.S4 + 4u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.S4 + 4u, c.S6); }
                  c.S7 = mem.ReadU32(c.S4 + 8u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.S4 + 8u, c.S7); }
                  c.T8 = mem.ReadU32(c.S4 + 12u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(24, c.S4 + 12u, c.T8); }
                  c.T9 = mem.ReadU32(c.S4 + 16u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(25, c.S4 + 16u, c.T9); }
                  // The five words at A3 + index×32 go to GTE control registers 0-4, the rotation
                  // matrix. The RTPT and RTPS projections below use it, and so does the
                  // translation product.
                  Gte.WriteControl(0, c.S5);
                  Gte.WriteControl(1, c.S6);
                  Gte.WriteControl(2, c.S7);
                  Gte.WriteControl(3, c.T8);
                  Gte.WriteControl(4, c.T9);
                  // The second table's base is the fifth argument, read from the caller's stack at
                  // SP+16. The same index selects its entry, which fills control registers 8-12,
                  // the light matrix used by NCCS in the lit colour loop.
                  c.S4 = mem.ReadU32(c.SP + 16u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.SP + 16u, c.S4); }
                  mem.WriteU32(c.T0 + 52u, c.S2);
                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 52u, c.S2); }
                  lhs = c.S4; c.S4 = lhs + c.S3;
                  if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 20, 19, c.S4, lhs, c.S3); }
                  c.S5 = mem.ReadU32(c.S4);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S4, c.S5); }
                  c.S6 = mem.ReadU32(c.S4 + 4u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.S4 + 4u, c.S6); }
                  c.S7 = mem.ReadU32(c.S4 + 8u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.S4 + 8u, c.S7); }
                  c.T8 = mem.ReadU32(c.S4 + 12u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(24, c.S4 + 12u, c.T8); }
                  c.T9 = mem.ReadU32(c.S4 + 16u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(25, c.S4 + 16u, c.T9); }
                  Gte.WriteControl(8, c.S5);
                  Gte.WriteControl(9, c.S6);
                  Gte.WriteControl(10, c.S7);
                  Gte.WriteControl(11, c.T8);
                  Gte.WriteControl(12, c.T9);
              }
              // Word +28 of the record is the translation key, and the cache at offset 48 is
              // rewritten in both branches. Only when the key changes are the record's three
              // 32-bit components at +4, +8 and +12 rotated and loaded as the translation.
              c.S0 = mem.ReadU32(c.T0 + 48u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T0 + 48u, c.S0); }
              c.S3 = mem.ReadU32(c.A1 + 28u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.A1 + 28u, c.S3); }
              if (c.S3 == c.S0) {
                  mem.WriteU32(c.T0 + 48u, c.S3);
                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.T0 + 48u, c.S3); }
              } else {
                  mem.WriteU32(c.T0 + 48u, c.S3);
                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.T0 + 48u, c.S3); }
                  c.S1 = mem.ReadU32(c.A1 + 4u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.A1 + 4u, c.S1); }
                  c.S6 = mem.ReadU32(c.A1 + 8u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.A1 + 8u, c.S6); }
                  c.S7 = mem.ReadU32(c.A1 + 12u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.A1 + 12u, c.S7); }
                  // Each component is split into a high part (value >> 15) and a low 15-bit part
                  // so that both fit the GTE's 16-bit inputs. A negative value is split from its
                  // magnitude and then both parts are negated, so the parts share its sign. For
                  // example, −100000 becomes −3 and −1696, since 3×32768 + 1696 = 100000.
                  if ((int)c.S1 >= 0) {
                      c.T8 = (uint)((int)c.S1 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(24, 17, 15, c.T8, c.S1); }
                      src = c.S1; c.S1 = src & 32767u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(17, 17, (ushort)32767, c.S1, src); }
                  } else {
                      c.T8 = (uint)((int)c.S1 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(24, 17, 15, c.T8, c.S1); }
                      src = c.S1; c.S1 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(17, 0, 17, c.S1, 0u, src); }
                      c.T8 = (uint)((int)c.S1 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(24, 17, 15, c.T8, c.S1); }
                      src = c.S1; c.S1 = src & 32767u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(17, 17, (ushort)32767, c.S1, src); }
                      src = c.T8; c.T8 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(24, 0, 24, c.T8, 0u, src); }
                      src = c.S1; c.S1 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(17, 0, 17, c.S1, 0u, src); }
                  }
                  // The second component is split the same way: its high part goes to V0 and its
                  // low part stays in S6.
                  if ((int)c.S6 >= 0) {
                      c.V0 = (uint)((int)c.S6 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 22, 15, c.V0, c.S6); }
                      src = c.S6; c.S6 = src & 32767u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(22, 22, (ushort)32767, c.S6, src); }
                  } else {
                      c.V0 = (uint)((int)c.S6 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 22, 15, c.V0, c.S6); }
                      src = c.S6; c.S6 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(22, 0, 22, c.S6, 0u, src); }
                      c.V0 = (uint)((int)c.S6 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 22, 15, c.V0, c.S6); }
                      src = c.S6; c.S6 = src & 32767u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(22, 22, (ushort)32767, c.S6, src); }
                      src = c.V0; c.V0 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 2, c.V0, 0u, src); }
                      src = c.S6; c.S6 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(22, 0, 22, c.S6, 0u, src); }
                  }
                  // The third component is split the same way: its high part goes to V1 and its
                  // low part stays in S7.
                  if ((int)c.S7 >= 0) {
                      c.V1 = (uint)((int)c.S7 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 23, 15, c.V1, c.S7); }
                      src = c.S7; c.S7 = src & 32767u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(23, 23, (ushort)32767, c.S7, src); }
                  } else {
                      c.V1 = (uint)((int)c.S7 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 23, 15, c.V1, c.S7); }
                      src = c.S7; c.S7 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(23, 0, 23, c.S7, 0u, src); }
                      c.V1 = (uint)((int)c.S7 >> 15);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 23, 15, c.V1, c.S7); }
                      src = c.S7; c.S7 = src & 32767u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(23, 23, (ushort)32767, c.S7, src); }
                      src = c.V1; c.V1 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 0, 3, c.V1, 0u, src); }
                      src = c.S7; c.S7 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(23, 0, 23, c.S7, 0u, src); }
                  }
                  // The high parts go into IR1-IR3 (data registers 9-11) and are multiplied by the
                  // rotation matrix with shift argument 0. MAC1-MAC3 (data registers 25-27) are
                  // read back before the low parts overwrite IR1-IR3.
                  Gte.Write(9, c.T8);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(9, 24, c.T8); }
                  Gte.Write(10, c.V0);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(10, 2, c.V0); }
                  Gte.Write(11, c.V1);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(11, 3, c.V1); }
                  Gte.MvmvaOp(0, false, 0, 3, 3);
                  c.T8 = Gte.Read(25);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(24, 25, c.T8); }
                  c.V0 = Gte.Read(26);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(2, 26, c.V0); }
                  c.V1 = Gte.Read(27);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(3, 27, c.V1); }
                  // The low parts are multiplied by the same matrix with shift argument 12. This
                  // leaves their rotated contribution in MAC1-MAC3, which is read after the high
                  // results are rescaled.
                  Gte.Write(9, c.S1);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(9, 17, c.S1); }
                  Gte.Write(10, c.S6);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(10, 22, c.S6); }
                  Gte.Write(11, c.S7);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(11, 23, c.S7); }
                  Gte.MvmvaOp(12, false, 0, 3, 3);
                  // The high-part results are multiplied by 8, the ratio of 32768 to 4096, which
                  // puts both products at the 12-bit scale. For 100000 and an identity row of
                  // 4096, the high part 3 gives 12288 and ×8 gives 98304; the low part 1696 gives
                  // 1696, and the sum is 100000 again. Negative values are shifted from their
                  // magnitude and then negated, which is also ×8.
                  if ((int)c.T8 < 0) {
                      src = c.T8; c.T8 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(24, 0, 24, c.T8, 0u, src); }
                      src = c.T8; c.T8 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(24, 24, 3, c.T8, src); }
                      src = c.T8; c.T8 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(24, 0, 24, c.T8, 0u, src); }
                  } else {
                      src = c.T8; c.T8 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(24, 24, 3, c.T8, src); }
                  }
                  if ((int)c.V0 < 0) {
                      src = c.V0; c.V0 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 2, c.V0, 0u, src); }
                      src = c.V0; c.V0 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, src); }
                      src = c.V0; c.V0 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 2, c.V0, 0u, src); }
                  } else {
                      src = c.V0; c.V0 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 3, c.V0, src); }
                  }
                  if ((int)c.V1 < 0) {
                      src = c.V1; c.V1 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 0, 3, c.V1, 0u, src); }
                      src = c.V1; c.V1 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 3, c.V1, src); }
                      src = c.V1; c.V1 = 0u - src;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 0, 3, c.V1, 0u, src); }
                  } else {
                      src = c.V1; c.V1 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 3, c.V1, src); }
                  }
                  // The rotated translation, high plus low contributions, is loaded into control
                  // registers 5-7. Every projection for this record then includes its position.
                  c.S1 = Gte.Read(25);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(17, 25, c.S1); }
                  c.S6 = Gte.Read(26);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(22, 26, c.S6); }
                  c.S7 = Gte.Read(27);
                  if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(23, 27, c.S7); }
                  lhs = c.S1; c.S1 = lhs + c.T8;
                  if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 17, 24, c.S1, lhs, c.T8); }
                  lhs = c.S6; c.S6 = lhs + c.V0;
                  if (Pgxp.CpuTracking) { PgxpCpu.Add(22, 22, 2, c.S6, lhs, c.V0); }
                  lhs = c.S7; c.S7 = lhs + c.V1;
                  if (Pgxp.CpuTracking) { PgxpCpu.Add(23, 23, 3, c.S7, lhs, c.V1); }
                  Gte.WriteControl(5, c.S1);
                  Gte.WriteControl(6, c.S6);
                  Gte.WriteControl(7, c.S7);
              }
              // Word +20 of the record points to a block whose second word points to light-colour
              // data. That pointer is compared with the cache at offset 132 so that an unchanged
              // block is not reloaded.
              c.S1 = mem.ReadU32(c.A1 + 20u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.A1 + 20u, c.S1); }
              c.S3 = mem.ReadU32(c.T0 + 132u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.T0 + 132u, c.S3); }
              c.S2 = mem.ReadU32(c.S1 + 4u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.S1 + 4u, c.S2); }
              if (c.S2 == c.S3) {
                  c.S0 = c.S2 + 12u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 18, (short)12, c.S0, c.S2); }
              } else {
                  c.S0 = c.S2 + 12u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 18, (short)12, c.S0, c.S2); }
                  c.S4 = mem.ReadU32(c.S2);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.S2, c.S4); }
                  c.S5 = mem.ReadU32(c.S2 + 4u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S2 + 4u, c.S5); }
                  c.S6 = mem.ReadU32(c.S2 + 8u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.S2 + 8u, c.S6); }
                  // The three words at the data pointer are shifted left by 4 before going to
                  // control registers 13-15, the background colour. A stored 255, for example,
                  // becomes 4080.
                  src = c.S4; c.S4 = src << 4;
                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 20, 4, c.S4, src); }
                  src = c.S5; c.S5 = src << 4;
                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 21, 4, c.S5, src); }
                  src = c.S6; c.S6 = src << 4;
                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(22, 22, 4, c.S6, src); }
                  Gte.WriteControl(13, c.S4);
                  Gte.WriteControl(14, c.S5);
                  Gte.WriteControl(15, c.S6);
                  // The five words starting 12 bytes into the same data fill control registers
                  // 16-20, the light colour matrix. NCCS uses it together with the light matrix.
                  c.S3 = mem.ReadU32(c.S0);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.S0, c.S3); }
                  c.S4 = mem.ReadU32(c.S0 + 4u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.S0 + 4u, c.S4); }
                  c.S5 = mem.ReadU32(c.S0 + 8u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S0 + 8u, c.S5); }
                  c.S6 = mem.ReadU32(c.S0 + 12u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.S0 + 12u, c.S6); }
                  c.S7 = mem.ReadU32(c.S0 + 16u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.S0 + 16u, c.S7); }
                  Gte.WriteControl(16, c.S3);
                  Gte.WriteControl(17, c.S4);
                  Gte.WriteControl(18, c.S5);
                  Gte.WriteControl(19, c.S6);
                  Gte.WriteControl(20, c.S7);
                  // The cache key is updated only after both loads, so the value at offset 132
                  // matches what the GTE registers now hold.
                  mem.WriteU32(c.T0 + 132u, c.S2);
                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 132u, c.S2); }
              }
              // The signed halfword at header +26 holds per-record flags. Bit 1 (value 2) is
              // stored at offset 120; it negates deferred keys and selects the second packet
              // template. Bits 3-14 go to offset 124 as a depth override. Bit 2 (value 4) is read
              // again later to allow deferral.
              c.S0 = (uint)(short)mem.ReadU16(c.T6 + 26u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lh(16, c.T6 + 26u, c.S0); }
              c.S1 = mem.ReadU32(c.A1 + 20u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.A1 + 20u, c.S1); }
              c.S2 = c.S0 & 2u;
              if (Pgxp.CpuTracking) { PgxpCpu.Andi(18, 16, (ushort)2, c.S2, c.S0); }
              // The first word of the block at record +20 is stored at offset 128 as a second
              // depth override. When it is nonzero it takes priority over offset 124.
              c.S3 = mem.ReadU32(c.S1);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.S1, c.S3); }
              mem.WriteU32(c.T0 + 120u, c.S2);
              if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 120u, c.S2); }
              c.S2 = c.S0 >> 3;
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(18, 16, 3, c.S2, c.S0); }
              mem.WriteU32(c.T0 + 128u, c.S3);
              if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.T0 + 128u, c.S3); }
              src = c.S2; c.S2 = src & 4095u;
              if (Pgxp.CpuTracking) { PgxpCpu.Andi(18, 18, (ushort)4095, c.S2, src); }
              mem.WriteU32(c.T0 + 124u, c.S2);
              if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 124u, c.S2); }
              // The header supplies four values: the vertex table (+4, T5), the normal table (+8,
              // kept at offset 72), the primitive stream (+12, T1) and the primitive count (+16,
              // T9). Offset 80 counts primitives handled from this header.
              c.T5 = mem.ReadU32(c.T6 + 4u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(13, c.T6 + 4u, c.T5); }
              c.S0 = mem.ReadU32(c.T6 + 8u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T6 + 8u, c.S0); }
              c.T1 = mem.ReadU32(c.T6 + 12u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(9, c.T6 + 12u, c.T1); }
              mem.WriteU32(c.T0 + 72u, c.S0);
              if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.T0 + 72u, c.S0); }
              c.T9 = mem.ReadU32(c.T6 + 16u);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(25, c.T6 + 16u, c.T9); }
              mem.WriteU32(c.T0 + 80u, 0u);
              if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.T0 + 80u, 0u); }
              // One pass per primitive in the stream at T1. The loop ends when the count is
              // reached or when the packet cursor has passed the limit. A primitive rejected by
              // culling still counts toward the total.
              while (true) {
                  ExecutionTrace.Block(0x800DD594);
                  RecompOne.Runtime.Interrupts.Poll(c, m);
                  c.S0 = mem.ReadU32(c.T0 + 80u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T0 + 80u, c.S0); }
                  c.S1 = mem.ReadU32(c.T0 + 60u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.T0 + 60u, c.S1); }
                  // The counter is compared before it is incremented, so a count of zero handles
                  // nothing. With T9 = 2, for example, passes run with counter 0 and 1 and the
                  // loop exits when it reads 2.
                  if (c.T9 == c.S0) {
                      src = c.S0; c.S0 = src + 1u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)1, c.S0, src); }
                      break;
                  }
                  src = c.S0; c.S0 = src + 1u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, (short)1, c.S0, src); }
                  mem.WriteU32(c.T0 + 80u, c.S0);
                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.T0 + 80u, c.S0); }
                  // When the limit at offset 60 is below the cursor T2, the flag is set and both
                  // loops stop. The cursor reached so far is what gets written back to A0+8.
                  JetMoto.RenderArena.CheckPacketSpace(c.T2, c.S1);
                  c.S0 = (uint)(c.S1 < c.T2 ? 1 : 0);
                  if (Pgxp.CpuTracking) { PgxpCpu.Sltu(16, 17, 10, c.S0, c.S1, c.T2); }
                  if (c.S0 != 0u) {
                      // T3 points at the first vertex slot, 8 bytes into the packet. The link word
                      // sits at T2 and the first colour slot at T2+4.
                      c.T3 = c.T2 + 8u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(11, 10, (short)8, c.T3, c.T2); }
                      packetSpaceExhausted = true;
                      break;
                  }
                  c.T3 = c.T2 + 8u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(11, 10, (short)8, c.T3, c.T2); }
                  _emit.BeginPrimitive(mem, c.T1, c.T2, c.T6);
                  // The header word at stream +12 selects the primitive kind in bits 16-18. Kind 3
                  // is a triangle, 4 a quad, 1 a quad built around two projected points, and
                  // anything else a single-point rectangle. Bits 22-23 × 4 give the byte stride
                  // between vertex slots, so 2 means 8 bytes. Bit 31 turns off the winding test.
                  c.S0 = mem.ReadU32(c.T1 + 12u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T1 + 12u, c.S0); }
                  c.S1 = 3u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Ori(17, 0, (ushort)3, c.S1, 0u); }
                  c.S2 = c.S0 >> 22;
                  if (Pgxp.CpuTracking) { PgxpCpu.Srl(18, 16, 22, c.S2, c.S0); }
                  c.S3 = c.S0 >> 16;
                  if (Pgxp.CpuTracking) { PgxpCpu.Srl(19, 16, 16, c.S3, c.S0); }
                  src = c.S3; c.S3 = src & 7u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Andi(19, 19, (ushort)7, c.S3, src); }
                  c.T4 = c.S2 & 3u;
                  if (Pgxp.CpuTracking) { PgxpCpu.Andi(12, 18, (ushort)3, c.T4, c.S2); }
                  // finished marks a primitive that is rejected or already fully handled, which
                  // skips the colour and linking steps. rangeCheck sends triangles and quads to
                  // one shared depth-bounds test after the kind branches.
                  bool finished = false;
                  bool rangeCheck = false;
                  // Kind 3, triangle: the stride is scaled to bytes first because the packet
                  // writes below step by it.
                  if (c.S1 == c.S3) {
                      src = c.T4; c.T4 = src << 2;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(12, 12, 2, c.T4, src); }
                      // Vertex indices are packed as signed halfwords: the high and low halves of
                      // the word at +4, plus the halfword at +8.
                      c.S4 = mem.ReadU32(c.T1 + 4u);
                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.T1 + 4u, c.S4); }
                      c.S2 = (uint)(short)mem.ReadU16(c.T1 + 8u);
                      if (Pgxp.CpuTracking) { PgxpCpu.Lh(18, c.T1 + 8u, c.S2); }
                      c.S1 = (uint)((int)c.S4 >> 16);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(17, 20, 16, c.S1, c.S4); }
                      src = c.S4; c.S4 = src << 16;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 20, 16, c.S4, src); }
                      src = c.S4; c.S4 = (uint)((int)src >> 16);
                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(20, 20, 16, c.S4, src); }
                      // Each index is multiplied by 8 and added to the vertex table base, so index
                      // 5 addresses the vertex 40 bytes in.
                      src = c.S4; c.S4 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 20, 3, c.S4, src); }
                      lhs = c.S4; c.S4 = lhs + c.T5;
                      if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 20, 13, c.S4, lhs, c.T5); }
                      src = c.S1; c.S1 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 3, c.S1, src); }
                      lhs = c.S1; c.S1 = lhs + c.T5;
                      if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 17, 13, c.S1, lhs, c.T5); }
                      src = c.S2; c.S2 = src << 3;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(18, 18, 3, c.S2, src); }
                      lhs = c.S2; c.S2 = lhs + c.T5;
                      if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 18, 13, c.S2, lhs, c.T5); }
                      // S5 is 1 when header bit 31 is set, and in that case the winding test is
                      // skipped.
                      c.S5 = (uint)((int)c.S0 < 0 ? 1 : 0);
                      if (Pgxp.CpuTracking) { PgxpCpu.Slt(21, 16, 0, c.S5, c.S0, 0u); }
                      // The three 8-byte vertices load into V0-V2, and one RTPT projects them with
                      // the record's rotation and translation. This leaves screen XY in SXY0-SXY2
                      // (data registers 12-14) and depths in SZ1-SZ3 (17-19).
                      word = mem.ReadU32(c.S4);
                      Gte.Write(0, word);
                      PgxpCpu.Lwc2(0, c.S4, word);
                      word = mem.ReadU32(c.S4 + 4u);
                      Gte.Write(1, word);
                      PgxpCpu.Lwc2(1, c.S4 + 4u, word);
                      word = mem.ReadU32(c.S1);
                      Gte.Write(2, word);
                      PgxpCpu.Lwc2(2, c.S1, word);
                      word = mem.ReadU32(c.S1 + 4u);
                      Gte.Write(3, word);
                      PgxpCpu.Lwc2(3, c.S1 + 4u, word);
                      word = mem.ReadU32(c.S2);
                      Gte.Write(4, word);
                      PgxpCpu.Lwc2(4, c.S2, word);
                      word = mem.ReadU32(c.S2 + 4u);
                      Gte.Write(5, word);
                      PgxpCpu.Lwc2(5, c.S2 + 4u, word);
                      Gte.Rtpt(12, false);
                      // NCLIP leaves the winding determinant in MAC0 (data register 24). The flag
                      // at offset 136 chooses which sign is rejected. With the flag 0, a negative
                      // MAC0 drops the triangle; with it nonzero, a zero or positive MAC0 drops
                      // it.
                      if (c.S5 == 0u) {
                          Gte.Nclip();
                          c.S6 = Gte.Read(24);
                          if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(22, 24, c.S6); }
                          c.S7 = mem.ReadU32(c.T0 + 136u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 136u, c.S7); }
                          if ((int)c.S6 >= 0) {
                              if (c.S7 != 0u) { finished = true; }
                          } else if (c.S7 == 0u) {
                              finished = true;
                          }
                      }
                      // A surviving triangle has its three screen XY words stored at T3, T3 +
                      // stride and T3 + 2×stride.
                      if (!finished) {
                          word = Gte.Read(12);
                          mem.WriteU32(c.T3, word);
                          PgxpCpu.Swc2(12, c.T3, word);
                          c.S6 = c.T3 + c.T4;
                          if (Pgxp.CpuTracking) { PgxpCpu.Add(22, 11, 12, c.S6, c.T3, c.T4); }
                          word = Gte.Read(13);
                          mem.WriteU32(c.S6, word);
                          PgxpCpu.Swc2(13, c.S6, word);
                          lhs = c.S6; c.S6 = lhs + c.T4;
                          if (Pgxp.CpuTracking) { PgxpCpu.Add(22, 22, 12, c.S6, lhs, c.T4); }
                          word = Gte.Read(14);
                          mem.WriteU32(c.S6, word);
                          PgxpCpu.Swc2(14, c.S6, word);
                          // The largest of the three depths is kept in V1 as the sort key.
                          c.S4 = Gte.Read(17);
                          if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(20, 17, c.S4); }
                          c.S5 = Gte.Read(18);
                          if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(21, 18, c.S5); }
                          c.S6 = Gte.Read(19);
                          if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(22, 19, c.S6); }
                          c.S2 = mem.ReadU32(c.A1 + 16u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.A1 + 16u, c.S2); }
                          c.S7 = (uint)((int)c.S4 < (int)c.S5 ? 1 : 0);
                          if (Pgxp.CpuTracking) { PgxpCpu.Slt(23, 20, 21, c.S7, c.S4, c.S5); }
                          if (c.S7 != 0u) {
                              c.V0 = c.S5;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21, c.V0); }
                          } else {
                              c.V0 = c.S5;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21, c.V0); }
                              c.V0 = c.S4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 20, c.V0); }
                          }
                          c.S7 = (uint)((int)c.V0 < (int)c.S6 ? 1 : 0);
                          if (Pgxp.CpuTracking) { PgxpCpu.Slt(23, 2, 22, c.S7, c.V0, c.S6); }
                          if (c.S7 != 0u) {
                              c.V1 = c.S6;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 22, c.V1); }
                          } else {
                              c.V1 = c.S6;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 22, c.V1); }
                              c.V1 = c.V0;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 2, c.V1); }
                          }
                          // The sort key is shifted right by the record's word +16 and then
                          // compressed into table indices. Below 1024 it stays as is, apart from
                          // the bias below. 1024-4095 maps to 1024 + (d−1024)/4, 4096-16383 maps
                          // to 1792 + (d−4096)/8, and 16384 and up maps to 3328 + (d−16384)/32.
                          // The segments join up: 4096 gives 1792, 16384 gives 3328, and 8192
                          // gives 2304.
                          c.T7 = (uint)((int)c.V1 >> ((int)c.S2 & 31));
                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 3, (int)c.S2 & 31, c.T7, c.V1); }
                          c.S5 = (uint)((int)c.T7 < 1024 ? 1 : 0);
                          if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)1024, c.S5, c.T7); }
                          if (c.S5 != 0u) {
                              c.S5 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)4096, c.S5, c.T7); }
                              // A key of 0 or below skips the bias and stays as it is, so the
                              // bounds test later rejects it.
                              if ((int)c.T7 <= 0) {
                                  c.S5 = mem.ReadU16(c.T1 + 12u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.T1 + 12u, c.S5); }
                              } else {
                                  c.S5 = mem.ReadU16(c.T1 + 12u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.T1 + 12u, c.S5); }
                                  // The bias is the signed 6-bit field in bits 7-12 of the
                                  // header's low halfword, isolated by shifting it to the top and
                                  // back, so it ranges from −32 to 31. A positive key that the
                                  // bias pushes to 0 or below is raised to 1. A key of 20 with
                                  // bias −32 therefore becomes 1 rather than −12.
                                  src = c.S5; c.S5 = src << 19;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 21, 19, c.S5, src); }
                                  src = c.S5; c.S5 = (uint)((int)src >> 26);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sra(21, 21, 26, c.S5, src); }
                                  lhs = c.T7; c.T7 = lhs + c.S5;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Add(15, 15, 21, c.T7, lhs, c.S5); }
                                  if ((int)c.T7 <= 0) {
                                      c.T7 = 1u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Ori(15, 0, (ushort)1, c.T7, 0u); }
                                  }
                              }
                          } else {
                              c.S5 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)4096, c.S5, c.T7); }
                              if (c.S5 == 0u) {
                                  c.S5 = c.T7 - 1024u;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-1024), c.S5, c.T7); }
                                  c.S5 = (uint)((int)c.T7 < 16384 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)16384, c.S5, c.T7); }
                                  if (c.S5 == 0u) {
                                      c.S5 = c.T7 - 4096u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-4096), c.S5, c.T7); }
                                      c.S5 = c.T7 - 16384u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-16384), c.S5, c.T7); }
                                      // This is the top segment: 20000 gives (3616 >> 5) + 3328 =
                                      // 3441. Keys from 40960 upward map to 4096 or more and fail
                                      // the bounds test.
                                      c.T7 = (uint)((int)c.S5 >> 5);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 5, c.T7, c.S5); }
                                      src = c.T7; c.T7 = src + 3328u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)3328, c.T7, src); }
                                  } else {
                                      c.S5 = c.T7 - 4096u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-4096), c.S5, c.T7); }
                                      c.T7 = (uint)((int)c.S5 >> 3);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 3, c.T7, c.S5); }
                                      src = c.T7; c.T7 = src + 1792u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1792, c.T7, src); }
                                  }
                              } else {
                                  c.S5 = c.T7 - 1024u;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-1024), c.S5, c.T7); }
                                  c.T7 = (uint)((int)c.S5 >> 2);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 2, c.T7, c.S5); }
                                  // This is the middle-low segment: 2048 gives (1024 >> 2) + 1024
                                  // = 1280, and 4095 gives 1791, just below where the next segment
                                  // starts.
                                  src = c.T7; c.T7 = src + 1024u;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1024, c.T7, src); }
                              }
                          }
                          // S1 = key − 1 feeds the shared bounds test. Mapped keys 1 to 4095 are
                          // accepted, so a key of 0 or below, or one of 4096 and up, drops the
                          // triangle.
                          c.S1 = c.T7 - 1u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 15, (short)(-1), c.S1, c.T7); }
                          rangeCheck = true;
                      }
                  } else {
                      // The stride is scaled here for every kind other than the triangle, because
                      // the quad, two-point and rectangle writes all step by it.
                      src = c.T4; c.T4 = src << 2;
                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(12, 12, 2, c.T4, src); }
                      c.S1 = 4u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Ori(17, 0, (ushort)4, c.S1, 0u); }
                      // Kind 4, quad: the four indices are the halves of +4 and +8. Vertices are
                      // taken in the order low(+4), high(+4), low(+8), high(+8), and the first
                      // three go through RTPT.
                      if (c.S1 == c.S3) {
                          c.S1 = 1u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u); }
                          c.S4 = mem.ReadU32(c.T1 + 4u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.T1 + 4u, c.S4); }
                          c.S2 = mem.ReadU32(c.T1 + 8u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.T1 + 8u, c.S2); }
                          c.S1 = (uint)((int)c.S4 >> 16);
                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(17, 20, 16, c.S1, c.S4); }
                          c.S5 = (uint)((int)c.S2 >> 16);
                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(21, 18, 16, c.S5, c.S2); }
                          src = c.S4; c.S4 = src << 16;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 20, 16, c.S4, src); }
                          src = c.S4; c.S4 = (uint)((int)src >> 16);
                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(20, 20, 16, c.S4, src); }
                          src = c.S2; c.S2 = src << 16;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(18, 18, 16, c.S2, src); }
                          src = c.S2; c.S2 = (uint)((int)src >> 16);
                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(18, 18, 16, c.S2, src); }
                          src = c.S4; c.S4 = src << 3;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 20, 3, c.S4, src); }
                          lhs = c.S4; c.S4 = lhs + c.T5;
                          if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 20, 13, c.S4, lhs, c.T5); }
                          src = c.S1; c.S1 = src << 3;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 3, c.S1, src); }
                          lhs = c.S1; c.S1 = lhs + c.T5;
                          if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 17, 13, c.S1, lhs, c.T5); }
                          src = c.S2; c.S2 = src << 3;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(18, 18, 3, c.S2, src); }
                          lhs = c.S2; c.S2 = lhs + c.T5;
                          if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 18, 13, c.S2, lhs, c.T5); }
                          src = c.S5; c.S5 = src << 3;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 21, 3, c.S5, src); }
                          lhs = c.S5; c.S5 = lhs + c.T5;
                          if (Pgxp.CpuTracking) { PgxpCpu.Add(21, 21, 13, c.S5, lhs, c.T5); }
                          // As with triangles, header bit 31 skips the winding test. That test
                          // uses only the first three projected vertices.
                          c.S6 = (uint)((int)c.S0 < 0 ? 1 : 0);
                          if (Pgxp.CpuTracking) { PgxpCpu.Slt(22, 16, 0, c.S6, c.S0, 0u); }
                          word = mem.ReadU32(c.S4);
                          Gte.Write(0, word);
                          PgxpCpu.Lwc2(0, c.S4, word);
                          word = mem.ReadU32(c.S4 + 4u);
                          Gte.Write(1, word);
                          PgxpCpu.Lwc2(1, c.S4 + 4u, word);
                          word = mem.ReadU32(c.S1);
                          Gte.Write(2, word);
                          PgxpCpu.Lwc2(2, c.S1, word);
                          word = mem.ReadU32(c.S1 + 4u);
                          Gte.Write(3, word);
                          PgxpCpu.Lwc2(3, c.S1 + 4u, word);
                          word = mem.ReadU32(c.S2);
                          Gte.Write(4, word);
                          PgxpCpu.Lwc2(4, c.S2, word);
                          word = mem.ReadU32(c.S2 + 4u);
                          Gte.Write(5, word);
                          PgxpCpu.Lwc2(5, c.S2 + 4u, word);
                          Gte.Rtpt(12, false);
                          if (c.S6 == 0u) {
                              Gte.Nclip();
                              c.S7 = Gte.Read(24);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(23, 24, c.S7); }
                              c.V0 = mem.ReadU32(c.T0 + 136u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 136u, c.V0); }
                              if ((int)c.S7 >= 0) {
                                  if (c.V0 != 0u) { finished = true; }
                              } else if (c.V0 == 0u) {
                                  finished = true;
                              }
                          }
                          // After the first three XY words are written, the fourth vertex is
                          // projected on its own with RTPS. Its SXY2 goes to T3 + 3×stride.
                          if (!finished) {
                              word = Gte.Read(12);
                              mem.WriteU32(c.T3, word);
                              PgxpCpu.Swc2(12, c.T3, word);
                              c.S7 = c.T3 + c.T4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(23, 11, 12, c.S7, c.T3, c.T4); }
                              word = Gte.Read(13);
                              mem.WriteU32(c.S7, word);
                              PgxpCpu.Swc2(13, c.S7, word);
                              lhs = c.S7; c.S7 = lhs + c.T4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(23, 23, 12, c.S7, lhs, c.T4); }
                              word = Gte.Read(14);
                              mem.WriteU32(c.S7, word);
                              PgxpCpu.Swc2(14, c.S7, word);
                              word = mem.ReadU32(c.S5);
                              Gte.Write(0, word);
                              PgxpCpu.Lwc2(0, c.S5, word);
                              word = mem.ReadU32(c.S5 + 4u);
                              Gte.Write(1, word);
                              PgxpCpu.Lwc2(1, c.S5 + 4u, word);
                              Gte.Rtps(12, false);
                              lhs = c.S7; c.S7 = lhs + c.T4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(23, 23, 12, c.S7, lhs, c.T4); }
                              word = Gte.Read(14);
                              mem.WriteU32(c.S7, word);
                              PgxpCpu.Swc2(14, c.S7, word);
                              // Data registers 16-19 are read and their maximum becomes the sort
                              // key. The same shift and compression used for triangles follow.
                              c.S4 = Gte.Read(16);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(20, 16, c.S4); }
                              c.S5 = Gte.Read(17);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(21, 17, c.S5); }
                              c.S6 = Gte.Read(18);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(22, 18, c.S6); }
                              c.S7 = Gte.Read(19);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(23, 19, c.S7); }
                              c.V1 = (uint)((int)c.S4 < (int)c.S5 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slt(3, 20, 21, c.V1, c.S4, c.S5); }
                              if (c.V1 != 0u) {
                                  c.V0 = c.S5;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21, c.V0); }
                              } else {
                                  c.V0 = c.S5;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21, c.V0); }
                                  c.V0 = c.S4;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 20, c.V0); }
                              }
                              c.V1 = (uint)((int)c.V0 < (int)c.S6 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slt(3, 2, 22, c.V1, c.V0, c.S6); }
                              if (c.V1 != 0u) {
                                  c.T8 = c.S6;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(24, 22, c.T8); }
                              } else {
                                  c.T8 = c.S6;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(24, 22, c.T8); }
                                  c.T8 = c.V0;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(24, 2, c.T8); }
                              }
                              c.V1 = (uint)((int)c.T8 < (int)c.S7 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slt(3, 24, 23, c.V1, c.T8, c.S7); }
                              if (c.V1 != 0u) {
                                  c.V0 = c.S7;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 23, c.V0); }
                              } else {
                                  c.V0 = c.S7;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 23, c.V0); }
                                  c.V0 = c.T8;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 24, c.V0); }
                              }
                              c.S4 = mem.ReadU32(c.A1 + 16u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.A1 + 16u, c.S4); }
                              c.T7 = (uint)((int)c.V0 >> ((int)c.S4 & 31));
                              if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 2, (int)c.S4 & 31, c.T7, c.V0); }
                              c.S5 = (uint)((int)c.T7 < 1024 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)1024, c.S5, c.T7); }
                              if (c.S5 != 0u) {
                                  c.S5 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)4096, c.S5, c.T7); }
                                  if ((int)c.T7 <= 0) {
                                      c.S5 = mem.ReadU16(c.T1 + 12u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.T1 + 12u, c.S5); }
                                  } else {
                                      c.S5 = mem.ReadU16(c.T1 + 12u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.T1 + 12u, c.S5); }
                                      src = c.S5; c.S5 = src << 19;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 21, 19, c.S5, src); }
                                      src = c.S5; c.S5 = (uint)((int)src >> 26);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(21, 21, 26, c.S5, src); }
                                      lhs = c.T7; c.T7 = lhs + c.S5;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(15, 15, 21, c.T7, lhs, c.S5); }
                                      if ((int)c.T7 <= 0) {
                                          c.T7 = 1u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Ori(15, 0, (ushort)1, c.T7, 0u); }
                                      }
                                  }
                              } else {
                                  c.S5 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)4096, c.S5, c.T7); }
                                  if (c.S5 == 0u) {
                                      c.S5 = c.T7 - 1024u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-1024), c.S5, c.T7); }
                                      c.S5 = (uint)((int)c.T7 < 16384 ? 1 : 0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)16384, c.S5, c.T7); }
                                      if (c.S5 == 0u) {
                                          c.S5 = c.T7 - 4096u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-4096), c.S5, c.T7); }
                                          c.S5 = c.T7 - 16384u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-16384), c.S5, c.T7); }
                                          c.T7 = (uint)((int)c.S5 >> 5);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 5, c.T7, c.S5); }
                                          src = c.T7; c.T7 = src + 3328u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)3328, c.T7, src); }
                                      } else {
                                          c.S5 = c.T7 - 4096u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-4096), c.S5, c.T7); }
                                          c.T7 = (uint)((int)c.S5 >> 3);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 3, c.T7, c.S5); }
                                          src = c.T7; c.T7 = src + 1792u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1792, c.T7, src); }
                                      }
                                  } else {
                                      c.S5 = c.T7 - 1024u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-1024), c.S5, c.T7); }
                                      c.T7 = (uint)((int)c.S5 >> 2);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 2, c.T7, c.S5); }
                                      src = c.T7; c.T7 = src + 1024u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1024, c.T7, src); }
                                  }
                              }
                              // The mapped key minus 1 goes to the shared bounds test, exactly as
                              // for triangles.
                              c.S1 = c.T7 - 1u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 15, (short)(-1), c.S1, c.T7); }
                              rangeCheck = true;
                          }
                      } else {
                          // Kind 1: one vertex, given by the signed halfword index at +4, and a
                          // size, given by the signed halfword at +8. S2 takes GTE control
                          // register 26, the projection-plane distance, which later scales the
                          // width.
                          c.S1 = 1u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u); }
                          if (c.S1 == c.S3) {
                              c.S1 = (uint)(short)mem.ReadU16(c.T1 + 4u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lh(17, c.T1 + 4u, c.S1); }
                              c.S2 = Gte.ReadControl(26);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(18); }
                              src = c.S1; c.S1 = src << 3;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 3, c.S1, src); }
                              lhs = c.S1; c.S1 = lhs + c.T5;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 17, 13, c.S1, lhs, c.T5); }
                              c.S3 = (uint)(short)mem.ReadU16(c.T1 + 8u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lh(19, c.T1 + 8u, c.S3); }
                              c.S4 = mem.ReadU32(c.S1);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.S1, c.S4); }
                              c.S5 = mem.ReadU32(c.S1 + 4u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S1 + 4u, c.S5); }
                              // The size is added to and subtracted from the vertex's second word,
                              // whose low half loads as Z. This gives points at Z + size and Z −
                              // size that share X and Y, and the third RTPT input repeats the
                              // second. SXY0 and SXY1 become the two ends the quad is built
                              // around.
                              c.S7 = c.S5 + c.S3;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(23, 21, 19, c.S7, c.S5, c.S3); }
                              c.S6 = c.S5 - c.S3;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sub(22, 21, 19, c.S6, c.S5, c.S3); }
                              Gte.Write(0, c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(0, 20, c.S4); }
                              Gte.Write(1, c.S7);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(1, 23, c.S7); }
                              Gte.Write(2, c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(2, 20, c.S4); }
                              Gte.Write(3, c.S6);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(3, 22, c.S6); }
                              Gte.Write(4, c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(4, 20, c.S4); }
                              Gte.Write(5, c.S6);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mtc2(5, 22, c.S6); }
                              Gte.Rtpt(12, false);
                              c.S5 = Gte.Read(12);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(21, 12, c.S5); }
                              c.T8 = Gte.Read(13);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(24, 13, c.T8); }
                              c.S1 = Gte.Read(17);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(17, 17, c.S1); }
                              c.S3 = Gte.Read(18);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(19, 18, c.S3); }
                              c.S4 = Gte.Read(19);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(20, 19, c.S4); }
                              c.V0 = mem.ReadU32(c.A1 + 16u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A1 + 16u, c.V0); }
                              // The sort key here is the larger of SZ1 and SZ2 (data registers 17
                              // and 18), both compared against S3.
                              c.S6 = (uint)((int)c.S1 < (int)c.S3 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slt(22, 17, 19, c.S6, c.S1, c.S3); }
                              if (c.S6 != 0u) {
                                  c.S7 = c.S3;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(23, 19, c.S7); }
                              } else {
                                  c.S7 = c.S3;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(23, 19, c.S7); }
                                  c.S7 = c.S1;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(23, 17, c.S7); }
                              }
                              c.S6 = (uint)((int)c.S7 < (int)c.S3 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slt(22, 23, 19, c.S6, c.S7, c.S3); }
                              if (c.S6 != 0u) {
                                  c.S4 = c.S3;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 19, c.S4); }
                              } else {
                                  c.S4 = c.S3;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 19, c.S4); }
                                  c.S4 = c.S7;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 23, c.S4); }
                              }
                              c.T7 = (uint)((int)c.S4 >> ((int)c.V0 & 31));
                              if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 20, (int)c.V0 & 31, c.T7, c.S4); }
                              c.S4 = (uint)((int)c.T7 < 1024 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 15, (short)1024, c.S4, c.T7); }
                              if (c.S4 != 0u) {
                                  c.S4 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 15, (short)4096, c.S4, c.T7); }
                                  if ((int)c.T7 <= 0) {
                                      c.S4 = mem.ReadU16(c.T1 + 12u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lh(20, c.T1 + 12u, c.S4); }
                                  } else {
                                      c.S4 = mem.ReadU16(c.T1 + 12u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lh(20, c.T1 + 12u, c.S4); }
                                      src = c.S4; c.S4 = src << 19;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 20, 19, c.S4, src); }
                                      src = c.S4; c.S4 = (uint)((int)src >> 26);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(20, 20, 26, c.S4, src); }
                                      lhs = c.T7; c.T7 = lhs + c.S4;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(15, 15, 20, c.T7, lhs, c.S4); }
                                      if ((int)c.T7 <= 0) {
                                          c.T7 = 1u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Ori(15, 0, (ushort)1, c.T7, 0u); }
                                      }
                                  }
                              } else {
                                  c.S4 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 15, (short)4096, c.S4, c.T7); }
                                  if (c.S4 == 0u) {
                                      c.S4 = c.T7 - 1024u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 15, (short)(-1024), c.S4, c.T7); }
                                      c.S4 = (uint)((int)c.T7 < 16384 ? 1 : 0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 15, (short)16384, c.S4, c.T7); }
                                      if (c.S4 == 0u) {
                                          c.S4 = c.T7 - 4096u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 15, (short)(-4096), c.S4, c.T7); }
                                          c.S4 = c.T7 - 16384u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 15, (short)(-16384), c.S4, c.T7); }
                                          c.T7 = (uint)((int)c.S4 >> 5);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 20, 5, c.T7, c.S4); }
                                          src = c.T7; c.T7 = src + 3328u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)3328, c.T7, src); }
                                      } else {
                                          c.S4 = c.T7 - 4096u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 15, (short)(-4096), c.S4, c.T7); }
                                          c.T7 = (uint)((int)c.S4 >> 3);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 20, 3, c.T7, c.S4); }
                                          src = c.T7; c.T7 = src + 1792u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1792, c.T7, src); }
                                      }
                                  } else {
                                      c.S4 = c.T7 - 1024u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 15, (short)(-1024), c.S4, c.T7); }
                                      c.T7 = (uint)((int)c.S4 >> 2);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 20, 2, c.T7, c.S4); }
                                      src = c.T7; c.T7 = src + 1024u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1024, c.T7, src); }
                                  }
                              }
                              // Here S4 = key − 1 must be above 0, so a mapped key of 1 is
                              // rejected as well. Only keys 2 to 4095 go on to build the quad.
                              c.S4 = c.T7 - 1u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 15, (short)(-1), c.S4, c.T7); }
                              if ((int)c.S4 <= 0) {
                                  finished = true;
                              } else {
                                  src = c.S4; c.S4 = (uint)((int)src < 4095 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 20, (short)4095, c.S4, src); }
                                  if (c.S4 == 0u) {
                                      finished = true;
                                  } else {
                                      // A0-A3 and S0 are parked at scratchpad offsets 140-156. The
                                      // calls below take their inputs in A0 and A1, and S0 is
                                      // reused for a product, so these values are reloaded once
                                      // the corners are written.
                                      mem.WriteU32(c.T0 + 140u, c.A0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.T0 + 140u, c.A0); }
                                      mem.WriteU32(c.T0 + 144u, c.A1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, c.T0 + 144u, c.A1); }
                                      mem.WriteU32(c.T0 + 148u, c.A2);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(6, c.T0 + 148u, c.A2); }
                                      mem.WriteU32(c.T0 + 152u, c.A3);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.T0 + 152u, c.A3); }
                                      mem.WriteU32(c.T0 + 156u, c.S0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.T0 + 156u, c.S0); }
                                      // The two projected points are unpacked into signed
                                      // coordinates: S4 and S7 hold x and y of SXY0, and S6 and S3
                                      // hold x and y of SXY1.
                                      c.S7 = (uint)((int)c.S5 >> 16);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(23, 21, 16, c.S7, c.S5); }
                                      c.S3 = (uint)((int)c.T8 >> 16);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(19, 24, 16, c.S3, c.T8); }
                                      c.S4 = c.S5 << 16;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 21, 16, c.S4, c.S5); }
                                      src = c.S4; c.S4 = (uint)((int)src >> 16);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(20, 20, 16, c.S4, src); }
                                      c.S6 = c.T8 << 16;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sll(22, 24, 16, c.S6, c.T8); }
                                      src = c.S6; c.S6 = (uint)((int)src >> 16);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(22, 22, 16, c.S6, src); }
                                      // ratan2 receives the y difference in A0 and the x
                                      // difference in A1. Its V0 result is kept in T8 and passed
                                      // in A0 to both RotSin and func_800FC6B8.
                                      c.A0 = c.S7 - c.S3;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(4, 23, 19, c.A0, c.S7, c.S3); }
                                      c.A1 = c.S4 - c.S6;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(5, 20, 22, c.A1, c.S4, c.S6); }
                                      c.RA = 0x800DD9E4u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                      ratan2(c, m);
                                      // The signed halfword at +6 is multiplied by the projection
                                      // distance and later divided by S1, which still holds SZ1
                                      // from the projection. This gives the on-screen width; for
                                      // example, 8 × 256 / 512 = 4.
                                      c.V1 = (uint)(short)mem.ReadU16(c.T1 + 6u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, c.T1 + 6u, c.V1); }
                                      c.A0 = c.V0;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                                      c.T8 = c.V0;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(24, 2, c.T8); }
                                      product = (long)(int)c.V1 * (int)c.S2;
                                      c.LO = (uint)product;
                                      c.HI = (uint)(product >> 32);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 18, c.HI, c.LO, c.V1, c.S2, true); }
                                      c.S0 = c.LO;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Mflo(16, c.S0, c.LO); }
                                      c.RA = 0x800DDA00u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                      RotSin(c, m);
                                      c.S2 = c.V0;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 2, c.S2); }
                                      // The zero-divisor guard leaves LO and HI untouched. The
                                      // −2147483648 ÷ −1 case is given a fixed result, because C#
                                      // integer division would throw an OverflowException there.
                                      // The two divisions in the rectangle case use the same
                                      // guards.
                                      if (c.S1 != 0u) {
                                          if (c.S0 == 0x80000000u && c.S1 == uint.MaxValue) {
                                              c.LO = 0x80000000u;
                                              c.HI = 0u;
                                          } else {
                                              c.LO = (uint)((int)c.S0 / (int)c.S1);
                                              c.HI = (uint)((int)c.S0 % (int)c.S1);
                                          }
                                      }
                                      if (Pgxp.CpuTracking) { PgxpCpu.Div(16, 17, c.HI, c.LO, c.S0, c.S1, true); }
                                      c.A0 = c.T8;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 24, c.A0); }
                                      c.S1 = c.LO;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Mflo(17, c.S1, c.LO); }
                                      // The width is clamped to at least 1 and at most twice the
                                      // halfword at +6. V1 is doubled in both branches so that it
                                      // can serve as the upper bound.
                                      if ((int)c.S1 > 0) {
                                          src = c.V1; c.V1 = src + src;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 3, c.V1, src, src); }
                                      } else {
                                          src = c.V1; c.V1 = src + src;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 3, c.V1, src, src); }
                                          c.S1 = 1u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u); }
                                      }
                                      c.S5 = (uint)((int)c.S1 < (int)c.V1 ? 1 : 0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Slt(21, 17, 3, c.S5, c.S1, c.V1); }
                                      if (c.S5 == 0u) {
                                          c.S1 = c.V1;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 3, c.S1); }
                                      }
                                      c.RA = 0x800DDA34u;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                      func_800FC6B8(c, m);
                                      // Each width × factor product is divided by 4096 with
                                      // rounding toward zero. Negative values get 4095 added
                                      // before the arithmetic shift, so −5000 gives −1 rather than
                                      // the −2 that a plain shift would give.
                                      product = (long)(int)c.S1 * (int)c.S2;
                                      c.LO = (uint)product;
                                      c.HI = (uint)(product >> 32);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Mult(17, 18, c.HI, c.LO, c.S1, c.S2, true); }
                                      c.S5 = c.LO;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Mflo(21, c.S5, c.LO); }
                                      if ((int)c.S5 < 0) {
                                          src = c.S5; c.S5 = src + 4095u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 21, (short)4095, c.S5, src); }
                                      }
                                      src = c.S5; c.S5 = (uint)((int)src >> 12);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(21, 21, 12, c.S5, src); }
                                      product = (long)(int)c.S1 * (int)c.V0;
                                      c.LO = (uint)product;
                                      c.HI = (uint)(product >> 32);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Mult(17, 2, c.HI, c.LO, c.S1, c.V0, true); }
                                      c.V0 = c.LO;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
                                      if ((int)c.V0 < 0) {
                                          src = c.V0; c.V0 = src + 4095u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)4095, c.V0, src); }
                                      }
                                      src = c.V0; c.V0 = (uint)((int)src >> 12);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, src); }
                                      // The four corners are the two ends moved by +(S5, −V0) and
                                      // −(S5, −V0), in the order end 1 plus, end 1 minus, end 2
                                      // plus, end 2 minus. They are written as 16-bit x,y pairs at
                                      // T3 and at each stride after it.
                                      c.S1 = c.S4 + c.S5;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 20, 21, c.S1, c.S4, c.S5); }
                                      mem.WriteU16(c.T3, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.T3, c.S1); }
                                      c.S1 = c.S7 - c.V0;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(17, 23, 2, c.S1, c.S7, c.V0); }
                                      mem.WriteU16(c.T3 + 2u, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.T3 + 2u, c.S1); }
                                      c.S2 = c.T3 + c.T4;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 11, 12, c.S2, c.T3, c.T4); }
                                      c.S1 = c.S4 - c.S5;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(17, 20, 21, c.S1, c.S4, c.S5); }
                                      mem.WriteU16(c.S2, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.S2, c.S1); }
                                      c.S1 = c.S7 + c.V0;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 23, 2, c.S1, c.S7, c.V0); }
                                      mem.WriteU16(c.S2 + 2u, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.S2 + 2u, c.S1); }
                                      lhs = c.S2; c.S2 = lhs + c.T4;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 18, 12, c.S2, lhs, c.T4); }
                                      c.S1 = c.S6 + c.S5;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 22, 21, c.S1, c.S6, c.S5); }
                                      mem.WriteU16(c.S2, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.S2, c.S1); }
                                      c.S1 = c.S3 - c.V0;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(17, 19, 2, c.S1, c.S3, c.V0); }
                                      mem.WriteU16(c.S2 + 2u, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.S2 + 2u, c.S1); }
                                      lhs = c.S2; c.S2 = lhs + c.T4;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 18, 12, c.S2, lhs, c.T4); }
                                      c.S1 = c.S6 - c.S5;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(17, 22, 21, c.S1, c.S6, c.S5); }
                                      mem.WriteU16(c.S2, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.S2, c.S1); }
                                      c.S1 = c.S3 + c.V0;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 19, 2, c.S1, c.S3, c.V0); }
                                      mem.WriteU16(c.S2 + 2u, (ushort)c.S1);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.S2 + 2u, c.S1); }
                                      // The parked argument registers and S0, the header word, are
                                      // restored because the colour and linking steps read them.
                                      c.A0 = mem.ReadU32(c.T0 + 140u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.T0 + 140u, c.A0); }
                                      c.A1 = mem.ReadU32(c.T0 + 144u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.T0 + 144u, c.A1); }
                                      c.A2 = mem.ReadU32(c.T0 + 148u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, c.T0 + 148u, c.A2); }
                                      c.A3 = mem.ReadU32(c.T0 + 152u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.T0 + 152u, c.A3); }
                                      c.S0 = mem.ReadU32(c.T0 + 156u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T0 + 156u, c.S0); }
                                  }
                              }
                          } else {
                              // Any other kind: a single vertex is projected with RTPS and
                              // expanded into a screen-aligned rectangle. Its half-sizes come from
                              // the halfwords at +6 and +8.
                              c.S1 = (uint)(short)mem.ReadU16(c.T1 + 4u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lh(17, c.T1 + 4u, c.S1); }
                              c.S2 = Gte.ReadControl(26);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(18); }
                              src = c.S1; c.S1 = src << 3;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 3, c.S1, src); }
                              lhs = c.S1; c.S1 = lhs + c.T5;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 17, 13, c.S1, lhs, c.T5); }
                              word = mem.ReadU32(c.S1);
                              Gte.Write(0, word);
                              PgxpCpu.Lwc2(0, c.S1, word);
                              word = mem.ReadU32(c.S1 + 4u);
                              Gte.Write(1, word);
                              PgxpCpu.Lwc2(1, c.S1 + 4u, word);
                              Gte.Rtps(12, false);
                              c.S3 = Gte.Read(19);
                              if (Pgxp.CpuTracking) { PgxpCpu.Mfc2(19, 19, c.S3); }
                              // SXY2 is saved at offset 84 on both paths. A zero SZ3 rejects the
                              // point before the divisions by SZ3 below.
                              if (c.S3 == 0u) {
                                  word = Gte.Read(14);
                                  mem.WriteU32(c.T0 + 84u, word);
                                  PgxpCpu.Swc2(14, c.T0 + 84u, word);
                                  finished = true;
                              } else {
                                  word = Gte.Read(14);
                                  mem.WriteU32(c.T0 + 84u, word);
                                  PgxpCpu.Swc2(14, c.T0 + 84u, word);
                                  c.S4 = mem.ReadU32(c.A1 + 16u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.A1 + 16u, c.S4); }
                                  c.T7 = (uint)((int)c.S3 >> ((int)c.S4 & 31));
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 19, (int)c.S4 & 31, c.T7, c.S3); }
                                  c.S5 = (uint)((int)c.T7 < 1024 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)1024, c.S5, c.T7); }
                                  if (c.S5 != 0u) {
                                      c.S5 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)4096, c.S5, c.T7); }
                                      if ((int)c.T7 <= 0) {
                                          c.S5 = mem.ReadU16(c.T1 + 12u);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.T1 + 12u, c.S5); }
                                      } else {
                                          c.S5 = mem.ReadU16(c.T1 + 12u);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.T1 + 12u, c.S5); }
                                          src = c.S5; c.S5 = src << 19;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 21, 19, c.S5, src); }
                                          src = c.S5; c.S5 = (uint)((int)src >> 26);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(21, 21, 26, c.S5, src); }
                                          lhs = c.T7; c.T7 = lhs + c.S5;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(15, 15, 21, c.T7, lhs, c.S5); }
                                          if ((int)c.T7 <= 0) {
                                              c.T7 = 1u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(15, 0, (ushort)1, c.T7, 0u); }
                                          }
                                      }
                                  } else {
                                      c.S5 = (uint)((int)c.T7 < 4096 ? 1 : 0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)4096, c.S5, c.T7); }
                                      if (c.S5 == 0u) {
                                          c.S5 = c.T7 - 1024u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-1024), c.S5, c.T7); }
                                          c.S5 = (uint)((int)c.T7 < 16384 ? 1 : 0);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Slti(21, 15, (short)16384, c.S5, c.T7); }
                                          if (c.S5 == 0u) {
                                              c.S5 = c.T7 - 4096u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-4096), c.S5, c.T7); }
                                              c.S5 = c.T7 - 16384u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-16384), c.S5, c.T7); }
                                              c.T7 = (uint)((int)c.S5 >> 5);
                                              if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 5, c.T7, c.S5); }
                                              src = c.T7; c.T7 = src + 3328u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)3328, c.T7, src); }
                                          } else {
                                              c.S5 = c.T7 - 4096u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-4096), c.S5, c.T7); }
                                              c.T7 = (uint)((int)c.S5 >> 3);
                                              if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 3, c.T7, c.S5); }
                                              src = c.T7; c.T7 = src + 1792u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1792, c.T7, src); }
                                          }
                                      } else {
                                          c.S5 = c.T7 - 1024u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(21, 15, (short)(-1024), c.S5, c.T7); }
                                          c.T7 = (uint)((int)c.S5 >> 2);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sra(15, 21, 2, c.T7, c.S5); }
                                          src = c.T7; c.T7 = src + 1024u;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(15, 15, (short)1024, c.T7, src); }
                                      }
                                  }
                                  c.S4 = c.T7 - 1u;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 15, (short)(-1), c.S4, c.T7); }
                                  // As for kind 1, the key minus 1 must be above 0 and below 4095,
                                  // so only mapped keys 2 to 4095 build a rectangle.
                                  if ((int)c.S4 <= 0) {
                                      finished = true;
                                  } else {
                                      src = c.S4; c.S4 = (uint)((int)src < 4095 ? 1 : 0);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 20, (short)4095, c.S4, src); }
                                      if (c.S4 == 0u) {
                                          c.S4 = (uint)(short)mem.ReadU16(c.T1 + 6u);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(20, c.T1 + 6u, c.S4); }
                                          finished = true;
                                      } else {
                                          c.S4 = (uint)(short)mem.ReadU16(c.T1 + 6u);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(20, c.T1 + 6u, c.S4); }
                                          // The half-width and half-height are the halfwords at +6
                                          // and +8, each multiplied by the projection distance and
                                          // divided by SZ3. A half-width of 16 with distance 256
                                          // at depth 1024, for example, becomes 4.
                                          product = (long)(int)c.S4 * (int)c.S2;
                                          c.LO = (uint)product;
                                          c.HI = (uint)(product >> 32);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Mult(20, 18, c.HI, c.LO, c.S4, c.S2, true); }
                                          c.S6 = c.LO;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Mflo(22, c.S6, c.LO); }
                                          c.S5 = (uint)(short)mem.ReadU16(c.T1 + 8u);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.T1 + 8u, c.S5); }
                                          if (c.S3 != 0u) {
                                              if (c.S6 == 0x80000000u && c.S3 == uint.MaxValue) {
                                                  c.LO = 0x80000000u;
                                                  c.HI = 0u;
                                              } else {
                                                  c.LO = (uint)((int)c.S6 / (int)c.S3);
                                                  c.HI = (uint)((int)c.S6 % (int)c.S3);
                                              }
                                          }
                                          if (Pgxp.CpuTracking) { PgxpCpu.Div(22, 19, c.HI, c.LO, c.S6, c.S3, true); }
                                          c.S6 = c.LO;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Mflo(22, c.S6, c.LO); }
                                          product = (long)(int)c.S5 * (int)c.S2;
                                          c.LO = (uint)product;
                                          c.HI = (uint)(product >> 32);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Mult(21, 18, c.HI, c.LO, c.S5, c.S2, true); }
                                          c.S7 = c.LO;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Mflo(23, c.S7, c.LO); }
                                          if (c.S3 != 0u) {
                                              if (c.S7 == 0x80000000u && c.S3 == uint.MaxValue) {
                                                  c.LO = 0x80000000u;
                                                  c.HI = 0u;
                                              } else {
                                                  c.LO = (uint)((int)c.S7 / (int)c.S3);
                                                  c.HI = (uint)((int)c.S7 % (int)c.S3);
                                              }
                                          }
                                          if (Pgxp.CpuTracking) { PgxpCpu.Div(23, 19, c.HI, c.LO, c.S7, c.S3, true); }
                                          c.S7 = c.LO;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Mflo(23, c.S7, c.LO); }
                                          // Each half-size is clamped to 1..500: values of 0 or
                                          // below become 1, and values above 500 become 500. The
                                          // comparison is taken before the value is set to 1, and
                                          // since 1 < 501 the upper clamp then leaves it alone.
                                          if ((int)c.S6 > 0) {
                                              c.S4 = (uint)((int)c.S6 < 501 ? 1 : 0);
                                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 22, (short)501, c.S4, c.S6); }
                                          } else {
                                              c.S4 = (uint)((int)c.S6 < 501 ? 1 : 0);
                                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 22, (short)501, c.S4, c.S6); }
                                              c.S6 = 1u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(22, 0, (ushort)1, c.S6, 0u); }
                                          }
                                          if (c.S4 == 0u) {
                                              c.S6 = 500u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(22, 0, (ushort)500, c.S6, 0u); }
                                          }
                                          if ((int)c.S7 > 0) {
                                              c.S4 = (uint)((int)c.S7 < 501 ? 1 : 0);
                                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 23, (short)501, c.S4, c.S7); }
                                          } else {
                                              c.S4 = (uint)((int)c.S7 < 501 ? 1 : 0);
                                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(20, 23, (short)501, c.S4, c.S7); }
                                              c.S7 = 1u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(23, 0, (ushort)1, c.S7, 0u); }
                                          }
                                          if (c.S4 == 0u) {
                                              c.S7 = 500u;
                                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(23, 0, (ushort)500, c.S7, 0u); }
                                          }
                                          // The corners come from the saved XY at offsets 84 and
                                          // 86: (x−w, y−h), (x+w, y−h), (x−w, y+h), (x+w, y+h),
                                          // written at T3 and at each stride after it. With x 160,
                                          // y 120, w 10 and h 5 they are (150,115), (170,115),
                                          // (150,125) and (170,125).
                                          c.S1 = mem.ReadU16(c.T0 + 84u);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(17, c.T0 + 84u, c.S1); }
                                          c.S2 = mem.ReadU16(c.T0 + 86u);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(18, c.T0 + 86u, c.S2); }
                                          c.S3 = c.S1 - c.S6;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sub(19, 17, 22, c.S3, c.S1, c.S6); }
                                          mem.WriteU16(c.T3, (ushort)c.S3);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(19, c.T3, c.S3); }
                                          c.S4 = c.S2 - c.S7;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sub(20, 18, 23, c.S4, c.S2, c.S7); }
                                          mem.WriteU16(c.T3 + 2u, (ushort)c.S4);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(20, c.T3 + 2u, c.S4); }
                                          src = c.S6; c.S6 = src << 1;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(22, 22, 1, c.S6, src); }
                                          src = c.S7; c.S7 = src << 1;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(23, 23, 1, c.S7, src); }
                                          c.S1 = c.S3 + c.S6;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(17, 19, 22, c.S1, c.S3, c.S6); }
                                          c.V0 = c.T3 + c.T4;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 11, 12, c.V0, c.T3, c.T4); }
                                          mem.WriteU16(c.V0, (ushort)c.S1);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.V0, c.S1); }
                                          mem.WriteU16(c.V0 + 2u, (ushort)c.S4);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(20, c.V0 + 2u, c.S4); }
                                          lhs = c.V0; c.V0 = lhs + c.T4;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 12, c.V0, lhs, c.T4); }
                                          c.S2 = c.S4 + c.S7;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 20, 23, c.S2, c.S4, c.S7); }
                                          mem.WriteU16(c.V0, (ushort)c.S3);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(19, c.V0, c.S3); }
                                          mem.WriteU16(c.V0 + 2u, (ushort)c.S2);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(18, c.V0 + 2u, c.S2); }
                                          lhs = c.V0; c.V0 = lhs + c.T4;
                                          if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 12, c.V0, lhs, c.T4); }
                                          mem.WriteU16(c.V0, (ushort)c.S1);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(17, c.V0, c.S1); }
                                          mem.WriteU16(c.V0 + 2u, (ushort)c.S2);
                                          if (Pgxp.CpuTracking) { PgxpCpu.Sh(18, c.V0 + 2u, c.S2); }
                                      }
                                  }
                              }
                          }
                      }
                  }
                  // This is the shared bounds test for triangles and quads. S1 holds key − 1, and
                  // only mapped keys 1 to 4095 go on to colouring.
                  if (rangeCheck) {
                      if ((int)c.S1 < 0) {
                          finished = true;
                      } else {
                          src = c.S1; c.S1 = (uint)((int)src < 4095 ? 1 : 0);
                          if (Pgxp.CpuTracking) { PgxpCpu.Slti(17, 17, (short)4095, c.S1, src); }
                          if (c.S1 == 0u) {
                              c.S1 = mem.ReadU8(c.T1 + 1u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(17); }
                              finished = true;
                          }
                      }
                  }
                  // The colour stage starts here. Byte +1 of the primitive gives the colour count
                  // and header bits 19-21 the normal count, where 0 means unlit. Colour data
                  // starts at stream +16, and the first packet colour slot is T2+4, with later
                  // slots one stride apart.
                  if (!finished) {
                      c.S1 = mem.ReadU8(c.T1 + 1u);
                      if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(17); }
                      c.S2 = c.S0 >> 19;
                      if (Pgxp.CpuTracking) { PgxpCpu.Srl(18, 16, 19, c.S2, c.S0); }
                      src = c.S2; c.S2 = src & 7u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(18, 18, (ushort)7, c.S2, src); }
                      c.S3 = c.T1 + 16u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 9, (short)16, c.S3, c.T1); }
                      c.S4 = c.T2 + 4u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(20, 10, (short)4, c.S4, c.T2); }
                      // Unlit case: colour words are copied straight into the packet. The copy
                      // runs at least once. S3 is left on the last word read, and the step after
                      // the colour branch moves it past.
                      if (c.S2 == 0u) {
                          c.V0 = c.S0 >> 24;
                          if (Pgxp.CpuTracking) { PgxpCpu.Srl(2, 16, 24, c.V0, c.S0); }
                          while (true) {
                              ExecutionTrace.Block(0x800DDCE8);
                              RecompOne.Runtime.Interrupts.Poll(c, m);
                              c.S5 = mem.ReadU32(c.S3);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S3, c.S5); }
                              src = c.S1; c.S1 = src - 1u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, (short)(-1), c.S1, src); }
                              mem.WriteU32(c.S4, c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.S4, c.S5); }
                              if (c.S1 == 0u) {
                                  lhs = c.S4; c.S4 = lhs + c.T4;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 20, 12, c.S4, lhs, c.T4); }
                                  break;
                              }
                              lhs = c.S4; c.S4 = lhs + c.T4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 20, 12, c.S4, lhs, c.T4); }
                              src = c.S3; c.S3 = src + 4u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, (short)4, c.S3, src); }
                          }
                      } else {
                          // Lit case: header bits 24-27 give the offset in words from the colour
                          // data to the normal indices, so a value of 3 puts them 12 bytes in.
                          c.V0 = c.S0 >> 24;
                          if (Pgxp.CpuTracking) { PgxpCpu.Srl(2, 16, 24, c.V0, c.S0); }
                          src = c.V0; c.V0 = src & 15u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)15, c.V0, src); }
                          src = c.V0; c.V0 = src << 2;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, src); }
                          c.S5 = c.V0 + c.S3;
                          if (Pgxp.CpuTracking) { PgxpCpu.Add(21, 2, 19, c.S5, c.V0, c.S3); }
                          // The step sizes let one input be shared. With a single normal the index
                          // pointer stays put (step 0, otherwise 2 bytes). With a single colour
                          // the colour pointer stays put (step 0, otherwise 4 bytes).
                          c.S6 = 1u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Ori(22, 0, (ushort)1, c.S6, 0u); }
                          if (c.S6 != c.S2) {
                              c.S7 = 1u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(23, 0, (ushort)1, c.S7, 0u); }
                          } else {
                              c.S7 = 1u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(23, 0, (ushort)1, c.S7, 0u); }
                              c.S6 = 0u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(22, 0, c.S6); }
                          }
                          if (c.S7 != c.S1) {
                              src = c.S6; c.S6 = src << 1;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(22, 22, 1, c.S6, src); }
                          } else {
                              src = c.S6; c.S6 = src << 1;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(22, 22, 1, c.S6, src); }
                              c.S7 = 0u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(23, 0, c.S7); }
                          }
                          src = c.S7; c.S7 = src << 2;
                          if (Pgxp.CpuTracking) { PgxpCpu.Sll(23, 23, 2, c.S7, src); }
                          // The loop runs max(colours, normals) times. One colour with three
                          // normals, for example, lights three vertices from the same base colour.
                          c.V0 = (uint)((int)c.S1 < (int)c.S2 ? 1 : 0);
                          if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 17, 18, c.V0, c.S1, c.S2); }
                          if (c.V0 != 0u) {
                              c.V0 = c.S2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 18, c.V0); }
                          } else {
                              c.V0 = c.S2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 18, c.V0); }
                              c.V0 = c.S1;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 17, c.V0); }
                          }
                          c.V1 = mem.ReadU32(c.T0 + 72u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.T0 + 72u, c.V1); }
                          // Each pass multiplies a normal index by 8 to address the table at
                          // offset 72 and loads that normal into V0. It loads the colour word into
                          // RGBC and runs NCCS with the light, colour and background registers set
                          // up earlier. The lit RGB2 (data register 22) is then stored into the
                          // current colour slot.
                          while (true) {
                              ExecutionTrace.Block(0x800DDCAC);
                              RecompOne.Runtime.Interrupts.Poll(c, m);
                              c.T8 = (uint)(short)mem.ReadU16(c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lh(24, c.S5, c.T8); }
                              src = c.T8; c.T8 = src << 3;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(24, 24, 3, c.T8, src); }
                              lhs = c.T8; c.T8 = lhs + c.V1;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(24, 24, 3, c.T8, lhs, c.V1); }
                              word = mem.ReadU32(c.T8);
                              Gte.Write(0, word);
                              PgxpCpu.Lwc2(0, c.T8, word);
                              word = mem.ReadU32(c.T8 + 4u);
                              Gte.Write(1, word);
                              PgxpCpu.Lwc2(1, c.T8 + 4u, word);
                              word = mem.ReadU32(c.S3);
                              Gte.Write(6, word);
                              PgxpCpu.Lwc2(6, c.S3, word);
                              Gte.NccsOp(12, true);
                              src = c.V0; c.V0 = src - 1u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)(-1), c.V0, src); }
                              if (c.V0 == 0u) {
                                  word = Gte.Read(22);
                                  mem.WriteU32(c.S4, word);
                                  PgxpCpu.Swc2(22, c.S4, word);
                                  break;
                              }
                              word = Gte.Read(22);
                              mem.WriteU32(c.S4, word);
                              PgxpCpu.Swc2(22, c.S4, word);
                              lhs = c.S5; c.S5 = lhs + c.S6;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(21, 21, 22, c.S5, lhs, c.S6); }
                              lhs = c.S3; c.S3 = lhs + c.S7;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(19, 19, 23, c.S3, lhs, c.S7); }
                              lhs = c.S4; c.S4 = lhs + c.T4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 20, 12, c.S4, lhs, c.T4); }
                          }
                      }
                      // The low 7 bits of the primitive's first halfword count further words,
                      // which are copied into the slot after each XY, starting at T2+12.
                      c.S1 = (uint)(short)mem.ReadU16(c.T1);
                      if (Pgxp.CpuTracking) { PgxpCpu.Lh(17, c.T1, c.S1); }
                      src = c.S3; c.S3 = src + 4u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, (short)4, c.S3, src); }
                      src = c.S1; c.S1 = src & 127u;
                      if (Pgxp.CpuTracking) { PgxpCpu.Andi(17, 17, (ushort)127, c.S1, src); }
                      if (c.S1 == 0u) {
                          c.S2 = c.T2 + 12u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 10, (short)12, c.S2, c.T2); }
                      } else {
                          c.S2 = c.T2 + 12u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 10, (short)12, c.S2, c.T2); }
                          // The upper halfword of the second of those words is kept in T8. It is
                          // used by the deferred record and by the bit-7 packet below.
                          c.T8 = (uint)(short)mem.ReadU16(c.S3 + 6u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(24, c.S3 + 6u, c.T8); }
                          while (true) {
                              ExecutionTrace.Block(0x800DDD1C);
                              RecompOne.Runtime.Interrupts.Poll(c, m);
                              c.S5 = mem.ReadU32(c.S3);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S3, c.S5); }
                              src = c.S1; c.S1 = src - 1u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, (short)(-1), c.S1, src); }
                              mem.WriteU32(c.S2, c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.S2, c.S5); }
                              lhs = c.S2; c.S2 = lhs + c.T4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 18, 12, c.S2, lhs, c.T4); }
                              if (c.S1 == 0u) {
                                  break;
                              }
                              src = c.S3; c.S3 = src + 4u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, (short)4, c.S3, src); }
                          }
                          // S3 is moved past the last copied word. The bit-7 packet reads the word
                          // it now points at.
                          src = c.S3; c.S3 = src + 4u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Addi(19, 19, (short)4, c.S3, src); }
                      }
                      // Deferral needs three things: the mapped key, before any override, below
                      // the threshold at offset 64; model flag bit 2 set; and fewer than 200
                      // records written. Otherwise the primitive goes to the ordering table.
                      c.S2 = mem.ReadU32(c.T0 + 64u);
                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.T0 + 64u, c.S2); }
                      c.S1 = (uint)((int)c.T7 < (int)c.S2 ? 1 : 0);
                      if (Pgxp.CpuTracking) { PgxpCpu.Slt(17, 15, 18, c.S1, c.T7, c.S2); }
                      if (c.S1 == 0u) {
                          c.S2 = (uint)(short)mem.ReadU16(c.T6 + 26u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(18, c.T6 + 26u, c.S2); }
                      } else {
                          c.S2 = (uint)(short)mem.ReadU16(c.T6 + 26u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lh(18, c.T6 + 26u, c.S2); }
                          c.S1 = mem.ReadU32(c.T0 + 56u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.T0 + 56u, c.S1); }
                          src = c.S2; c.S2 = src & 4u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Andi(18, 18, (ushort)4, c.S2, src); }
                          if (c.S2 == 0u) {
                              c.S2 = (uint)((int)c.S1 < 200 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(18, 17, (short)200, c.S2, c.S1); }
                          } else {
                              c.S2 = (uint)((int)c.S1 < 200 ? 1 : 0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Slti(18, 17, (short)200, c.S2, c.S1); }
                              if (c.S2 == 0u) {
                                  c.V0 = (uint)((int)c.S1 < 71 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 17, (short)71, c.V0, c.S1); }
                              } else {
                                  c.V0 = (uint)((int)c.S1 < 71 ? 1 : 0);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 17, (short)71, c.V0, c.S1); }
                                  // The first 71 records go to the scratchpad list at offset 160.
                                  // From the 72nd on, the pointer at offset 76 is used and
                                  // advanced instead, and offset 160 is also set just past that
                                  // record.
                                  c.S2 = mem.ReadU32(c.T0 + 160u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.T0 + 160u, c.S2); }
                                  if (c.V0 == 0u) {
                                      c.S2 = mem.ReadU32(c.T0 + 76u);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.T0 + 76u, c.S2); }
                                  }
                                  c.S5 = mem.ReadU32(c.T0 + 120u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.T0 + 120u, c.S5); }
                                  // Each 12-byte record holds the primitive stream pointer at +0,
                                  // the packet address at +4, the T8 halfword at +8 and a 16-bit
                                  // key at +10.
                                  mem.WriteU16(c.S2 + 8u, (ushort)c.T8);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sh(24, c.S2 + 8u, c.T8); }
                                  mem.WriteU32(c.S2, c.T1);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(9, c.S2, c.T1); }
                                  mem.WriteU32(c.S2 + 4u, c.T2);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.S2 + 4u, c.T2); }
                                  c.S6 = mem.ReadU32(c.T0 + 124u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 124u, c.S6); }
                                  c.S4 = mem.ReadU32(c.T0 + 128u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.T0 + 128u, c.S4); }
                                  // The key is the override at offset 128 if nonzero, otherwise
                                  // the one at 124 if nonzero, otherwise the mapped depth. It is
                                  // negated when model flag bit 1 is set.
                                  if (c.S6 == 0u) {
                                      c.S3 = c.T7;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 15, c.S3); }
                                  } else {
                                      c.S3 = c.T7;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 15, c.S3); }
                                      c.S3 = c.S6;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 22, c.S3); }
                                  }
                                  if (c.S4 != 0u) {
                                      c.S3 = c.S4;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 20, c.S3); }
                                  }
                                  if (c.S5 != 0u) {
                                      src = c.S3; c.S3 = 0u - src;
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sub(19, 0, 19, c.S3, 0u, src); }
                                  }
                                  mem.WriteU16(c.S2 + 10u, (ushort)c.S3);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sh(19, c.S2 + 10u, c.S3); }
                                  src = c.S2; c.S2 = src + 12u;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, (short)12, c.S2, src); }
                                  mem.WriteU32(c.T0 + 160u, c.S2);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 160u, c.S2); }
                                  if (c.V0 == 0u) {
                                      mem.WriteU32(c.T0 + 76u, c.S2);
                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.T0 + 76u, c.S2); }
                                  }
                                  src = c.S1; c.S1 = src + 1u;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, (short)1, c.S1, src); }
                                  mem.WriteU32(c.T0 + 56u, c.S1);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.T0 + 56u, c.S1); }
                                  // Defer notifies the emission scope. The packet stays in the
                                  // buffer unlinked, and the cursor skips it by byte +3 of the
                                  // primitive in words plus the link word, so 6 gives 28 bytes.
                                  _emit.Defer();
                                  c.S1 = mem.ReadU8(c.T1 + 3u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(17); }
                                  src = c.S1; c.S1 = src << 2;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 2, c.S1, src); }
                                  lhs = c.T2; c.T2 = lhs + c.S1;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Add(10, 10, 17, c.T2, lhs, c.S1); }
                                  src = c.T2; c.T2 = src + 4u;
                                  if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, (short)4, c.T2, src); }
                                  finished = true;
                              }
                          }
                      }
                      // The table index for linking uses the same priority as the record key: the
                      // override at offset 128, then 124, then the mapped depth. Table entries are
                      // 4 bytes each, starting at the word at A0.
                      if (!finished) {
                          c.S1 = mem.ReadU32(c.T0 + 128u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.T0 + 128u, c.S1); }
                          c.S2 = mem.ReadU32(c.T0 + 124u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.T0 + 124u, c.S2); }
                          if (c.S1 != 0u) {
                              c.T7 = c.S1;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(15, 17, c.T7); }
                          } else if (c.S2 != 0u) {
                              c.T7 = c.S2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(15, 18, c.T7); }
                          }
                          c.S2 = mem.ReadU32(c.T1);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.T1, c.S2); }
                          c.S1 = mem.ReadU32(c.T0 + 120u);
                          if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.T0 + 120u, c.S1); }
                          src = c.S2; c.S2 = src & 128u;
                          if (Pgxp.CpuTracking) { PgxpCpu.Andi(18, 18, (ushort)128, c.S2, src); }
                          // When model flag bit 1 or bit 7 of the primitive's first word is set,
                          // the primitive is bracketed by two 12-byte packets. The first is placed
                          // after it in the buffer from offsets 96-104. The second follows that
                          // one, taken from 96-104 or from 108-116.
                          if (c.S1 != 0u || c.S2 != 0u) {
                              c.S0 = c.T2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 10, c.S0); }
                              c.S4 = mem.ReadU8(c.T1 + 3u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(20); }
                              src = c.S4; c.S4 = src << 2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(20, 20, 2, c.S4, src); }
                              lhs = c.T2; c.T2 = lhs + c.S4;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(10, 10, 20, c.T2, lhs, c.S4); }
                              src = c.T2; c.T2 = src + 4u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, (short)4, c.T2, src); }
                              c.S4 = mem.ReadU32(c.T0 + 96u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.T0 + 96u, c.S4); }
                              c.S5 = mem.ReadU32(c.T0 + 100u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.T0 + 100u, c.S5); }
                              c.S6 = mem.ReadU32(c.T0 + 104u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 104u, c.S6); }
                              mem.WriteU32(c.T2, c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.T2, c.S4); }
                              mem.WriteU32(c.T2 + 4u, c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.T2 + 4u, c.S5); }
                              mem.WriteU32(c.T2 + 8u, c.S6);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.T2 + 8u, c.S6); }
                              // Each packet is inserted at the head of its table entry. The new
                              // packet's link word takes the entry's word and gets length byte 2.
                              // The entry takes the packet address but keeps its own top byte, so
                              // every later insert at the same entry becomes the new head.
                              c.S4 = mem.ReadU32(c.A0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.A0, c.S4); }
                              c.S5 = c.T7;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(21, 15, c.S5); }
                              src = c.S5; c.S5 = src << 2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(21, 21, 2, c.S5, src); }
                              lhs = c.S4; c.S4 = lhs + c.S5;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(20, 20, 21, c.S4, lhs, c.S5); }
                              c.S6 = 2u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(22, 0, (ushort)2, c.S6, 0u); }
                              c.S5 = mem.ReadU32(c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S4, c.S5); }
                              c.S7 = (uint)(sbyte)mem.ReadU8(c.S4 + 3u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(23); }
                              mem.WriteU32(c.T2, c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.T2, c.S5); }
                              mem.WriteU8(c.T2 + 3u, (byte)c.S6);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T2 + 3u, c.S6); }
                              mem.WriteU32(c.S4, c.T2);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.S4, c.T2); }
                              mem.WriteU8(c.S4 + 3u, (byte)c.S7);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S4 + 3u, c.S7); }
                              // The primitive itself is linked next, with its length taken from
                              // byte +3. Because each insert replaces the head, the chain from
                              // this entry runs second template, then primitive, then first
                              // template.
                              src = c.T2; c.T2 = src + 12u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, (short)12, c.T2, src); }
                              c.S6 = mem.ReadU8(c.T1 + 3u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(22); }
                              c.S5 = mem.ReadU32(c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S4, c.S5); }
                              c.S7 = (uint)(sbyte)mem.ReadU8(c.S4 + 3u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(23); }
                              mem.WriteU32(c.S0, c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.S0, c.S5); }
                              mem.WriteU8(c.S0 + 3u, (byte)c.S6);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 + 3u, c.S6); }
                              mem.WriteU32(c.S4, c.S0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.S4, c.S0); }
                              mem.WriteU8(c.S4 + 3u, (byte)c.S7);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S4 + 3u, c.S7); }
                              // The second template comes from offsets 96-104 when model flag bit
                              // 1 is clear and from 108-116 when it is set.
                              if (c.S1 == 0u) {
                                  c.S0 = mem.ReadU32(c.T0 + 96u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T0 + 96u, c.S0); }
                                  c.S5 = mem.ReadU32(c.T0 + 100u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.T0 + 100u, c.S5); }
                                  c.S6 = mem.ReadU32(c.T0 + 104u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 104u, c.S6); }
                              } else {
                                  c.S0 = mem.ReadU32(c.T0 + 108u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T0 + 108u, c.S0); }
                                  c.S5 = mem.ReadU32(c.T0 + 112u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.T0 + 112u, c.S5); }
                                  c.S6 = mem.ReadU32(c.T0 + 116u);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 116u, c.S6); }
                              }
                              mem.WriteU32(c.T2, c.S0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.T2, c.S0); }
                              mem.WriteU32(c.T2 + 4u, c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.T2 + 4u, c.S5); }
                              mem.WriteU32(c.T2 + 8u, c.S6);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.T2 + 8u, c.S6); }
                              // With primitive bit 7 set, the second template is patched. Byte +4
                              // takes the low byte of T8, and word +8 takes the word just past the
                              // copied texture data.
                              if (c.S2 != 0u) {
                                  c.S7 = mem.ReadU32(c.S3);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.S3, c.S7); }
                                  mem.WriteU8(c.T2 + 4u, (byte)c.T8);
                                  if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T2 + 4u, c.T8); }
                                  mem.WriteU32(c.T2 + 8u, c.S7);
                                  if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.T2 + 8u, c.S7); }
                              }
                              c.S6 = 2u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Ori(22, 0, (ushort)2, c.S6, 0u); }
                              c.S5 = mem.ReadU32(c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.S4, c.S5); }
                              c.S7 = (uint)(sbyte)mem.ReadU8(c.S4 + 3u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(23); }
                              mem.WriteU32(c.T2, c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.T2, c.S5); }
                              mem.WriteU8(c.T2 + 3u, (byte)c.S6);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T2 + 3u, c.S6); }
                              mem.WriteU32(c.S4, c.T2);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.S4, c.T2); }
                              mem.WriteU8(c.S4 + 3u, (byte)c.S7);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S4 + 3u, c.S7); }
                              src = c.T2; c.T2 = src + 12u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, (short)12, c.T2, src); }
                          } else {
                              // Plain case: the primitive alone is inserted at the head of its
                              // table entry, with its length from byte +3. The cursor moves past
                              // it by length × 4 + 4 bytes, so 6 gives 28.
                              c.S1 = mem.ReadU8(c.T1 + 3u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(17); }
                              c.S2 = mem.ReadU32(c.A0);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.A0, c.S2); }
                              c.S3 = c.T7;
                              if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 15, c.S3); }
                              src = c.S3; c.S3 = src << 2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(19, 19, 2, c.S3, src); }
                              lhs = c.S2; c.S2 = lhs + c.S3;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(18, 18, 19, c.S2, lhs, c.S3); }
                              c.S4 = mem.ReadU32(c.S2);
                              if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.S2, c.S4); }
                              c.S5 = (uint)(sbyte)mem.ReadU8(c.S2 + 3u);
                              if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(21); }
                              mem.WriteU32(c.T2, c.S4);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.T2, c.S4); }
                              mem.WriteU8(c.T2 + 3u, (byte)c.S1);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.T2 + 3u, c.S1); }
                              mem.WriteU32(c.S2, c.T2);
                              if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.S2, c.T2); }
                              mem.WriteU8(c.S2 + 3u, (byte)c.S5);
                              if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S2 + 3u, c.S5); }
                              src = c.S1; c.S1 = src << 2;
                              if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 2, c.S1, src); }
                              lhs = c.T2; c.T2 = lhs + c.S1;
                              if (Pgxp.CpuTracking) { PgxpCpu.Add(10, 10, 17, c.T2, lhs, c.S1); }
                              src = c.T2; c.T2 = src + 4u;
                              if (Pgxp.CpuTracking) { PgxpCpu.Addi(10, 10, (short)4, c.T2, src); }
                          }
                      }
                  }
                  // EndPrimitive receives the cursor after this primitive. For a rejected
                  // primitive the cursor is unchanged, so the next one is built over the same
                  // bytes. The stream then advances by byte +2 of the primitive in words, so 7
                  // moves 28 bytes.
                  _emit.EndPrimitive(mem, c.T2);
                  c.S1 = mem.ReadU8(c.T1 + 2u);
                  if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(17); }
                  src = c.S1; c.S1 = src << 2;
                  if (Pgxp.CpuTracking) { PgxpCpu.Sll(17, 17, 2, c.S1, src); }
                  lhs = c.T1; c.T1 = lhs + c.S1;
                  if (Pgxp.CpuTracking) { PgxpCpu.Add(9, 9, 17, c.T1, lhs, c.S1); }
              }
              // Out of packet space: the remaining records are skipped.
              if (packetSpaceExhausted) {
                  break;
              }
              // Records are 32 bytes apart, which matches the ×32 indexing used for the matrix
              // tables.
              src = c.A1; c.A1 = src + 32u;
              if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, (short)32, c.A1, src); }
          }
          // The final cursor is stored back to A0+8 so that the block records how far the packet
          // buffer has been filled.
          mem.WriteU32(c.A0 + 8u, c.T2);
          if (Pgxp.CpuTracking) { PgxpCpu.Sw(10, c.A0 + 8u, c.T2); }
          // S0-S7, T8, T9 and RA are reloaded from the scratchpad slots they were saved to on
          // entry.
          c.S0 = mem.ReadU32(c.T0);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.T0, c.S0); }
          c.S1 = mem.ReadU32(c.T0 + 4u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.T0 + 4u, c.S1); }
          c.S2 = mem.ReadU32(c.T0 + 8u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.T0 + 8u, c.S2); }
          c.S3 = mem.ReadU32(c.T0 + 12u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.T0 + 12u, c.S3); }
          c.S4 = mem.ReadU32(c.T0 + 16u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.T0 + 16u, c.S4); }
          c.S5 = mem.ReadU32(c.T0 + 20u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.T0 + 20u, c.S5); }
          c.S6 = mem.ReadU32(c.T0 + 24u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.T0 + 24u, c.S6); }
          c.S7 = mem.ReadU32(c.T0 + 28u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.T0 + 28u, c.S7); }
          c.T8 = mem.ReadU32(c.T0 + 32u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(24, c.T0 + 32u, c.T8); }
          c.T9 = mem.ReadU32(c.T0 + 36u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(25, c.T0 + 36u, c.T9); }
          c.RA = mem.ReadU32(c.T0 + 40u);
          if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.T0 + 40u, c.RA); }
        }
    }
}
