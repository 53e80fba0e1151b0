/*
 * Scales a three-component vector by a fixed-point factor and adds the result to one or more
 * three-word triples inside the structure at A0. It works entirely on the emulated registers in c
 * and the memory behind m. The vector comes from the three words at A2 and the factor from the
 * word at A3. Each product is shifted right by 14 bits into a 32-bit value kept in a 64-byte stack
 * frame. Flag bits in A1 then pick the targets: bit 32 walks a counted array of 128-byte records,
 * otherwise several other bits each add the offset to fixed triples. Every register step is
 * mirrored to PgxpCpu when tracking is on, and the stack pointer is restored before return.
 */
using System.Buffers.Binary;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Memory.PSMemory;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Arguments arrive in emulated registers: A0 is the base address of the target structure,
        /// A1 a bit mask selecting targets, A2 the address of three consecutive 32-bit components
        /// and A3 the address of a single 32-bit scale. No result is produced. V0, V1, A0 to A3, T0
        /// to T3, T9, HI and LO are left holding intermediate values, so a caller cannot rely on
        /// them afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80104DA0(CpuContext c, IMemory m) {
            // The cast requires m to be a PSMemory instance; any other IMemory implementation
            // throws InvalidCastException here, before any emulated state has changed.
            PSMemory p = (PSMemory)m;
            // Logs entry under the guest address 0x80104DA0; the loop head below logs 0x80104E44
            // on each pass.
            ExecutionTrace.Enter(0x80104DA0u);
            // The old SP is kept only so the tracker can be given both the source and the result
            // of the frame adjustment.
            uint _saveSp = c.SP;
            // Opens a 64-byte frame: offsets 0 to 60 from the new SP hold the scaled vector and
            // scratch sums. The matching += 0x40 at the end must stay equal to this amount.
            c.SP -= 0x40;
            // Each "if (Pgxp.CpuTracking)" call mirrors the operation just performed, using MIPS
            // register numbers: 29 is SP, 2 and 3 are V0 and V1, 4 to 7 are A0 to A3, 8 to 11 are
            // T0 to T3, and 25 is T9. Keep these numbers in step with the register actually
            // written if an assignment is changed.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -64, c.SP, _saveSp); }
            // First vector component, read from A2+0; the other two come from A2+4 and A2+8
            // further down.
            c.V1 = p.ReadU32((c.A2));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2, c.V1); }
            // The scale is re-read from A3 before each multiply rather than kept in a register. A3
            // only changes on the loop path, after all three products are finished.
            c.V0 = p.ReadU32((c.A3));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A3, c.V0); }
            // T0 keeps the structure base because A0 is reused as a temporary inside the loop;
            // every later target address is formed from T0.
            c.T0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(8, 4, c.T0); }
            // Both operands are reinterpreted as signed 32-bit values and multiplied into a full
            // 64-bit signed product, split below into HI (upper word) and LO (lower word).
            ulong HILO_U64 = (ulong)((long)(int)c.V1 * (long)(int)c.V0);
            c.LO = (uint)HILO_U64;
            c.HI = (uint)(HILO_U64 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true); }
            // LO and HI are copied out so the next lines can stitch together the middle 32 bits of
            // the product.
            c.T1 = c.LO; if (Pgxp.CpuTracking) { PgxpCpu.Mflo(9, c.T1, c.LO); }
            c.T9 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            {uint _rs = c.T1;
            // Together with the shift of HI by 18 and the OR below, this yields bits 14 through 45
            // of the 64-bit product. That is the product divided by 16384, rounded toward negative
            // infinity and truncated to 32 bits. Example: component 32768 times scale 8192 gives
            // 0x10000000, and 0x10000000 >> 14 is 16384.
            c.T1 = c.T1 >> 14;
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(9, 9, 14, c.T1, _rs); }}
            {uint _rs = c.T9;
            // HI supplies the upper 18 bits of the result, which keeps negative values correct.
            // For -16384 times 16384, the product is 0xFFFFFFFFF0000000: LO >> 14 is 0x0003C000,
            // HI << 18 is 0xFFFC0000, and the OR is 0xFFFFC000, which is -16384. A quotient that
            // does not fit in 32 bits loses its top bits here.
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, _rs); }}
            {uint _a = c.T9;
            uint _b = c.T1;
            // The halves do not overlap: LO >> 14 fills bits 0 to 17 and HI << 18 fills bits 18 to
            // 31, so the OR acts as concatenation.
            c.T1 = _a | _b;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(9, 25, 9, c.T1, _a, _b); }}
            c.V0 = c.T1; if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 9, c.V0); }
            p.WriteU32((uint)(c.SP + 16), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16, c.V0); }
            // SP+0 is the copy every branch below reloads as the offset for the first word of each
            // target triple.
            p.WriteU32((c.SP), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0, c.V0); }
            // Second component, from A2+4, goes through the same multiply and shift with the same
            // scale. Its result lands in SP+4, which the branches add to the middle word of each
            // triple.
            c.V1 = p.ReadU32((uint)(c.A2 + 4));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 4, c.V1); }
            c.V0 = p.ReadU32((c.A3));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A3, c.V0); }
            HILO_U64 = (ulong)((long)(int)c.V1 * (long)(int)c.V0);
            c.LO = (uint)HILO_U64;
            c.HI = (uint)(HILO_U64 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true); }
            c.T2 = c.LO; if (Pgxp.CpuTracking) { PgxpCpu.Mflo(10, c.T2, c.LO); }
            c.T9 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            {uint _rs = c.T2;
            c.T2 = c.T2 >> 14;
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(10, 10, 14, c.T2, _rs); }}
            {uint _rs = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, _rs); }}
            {uint _a = c.T9;
            uint _b = c.T2;
            c.T2 = _a | _b;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(10, 25, 10, c.T2, _a, _b); }}
            c.V0 = c.T2; if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 10, c.V0); }
            p.WriteU32((uint)(c.SP + 24), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24, c.V0); }
            p.WriteU32((uint)(c.SP + 4), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 4, c.V0); }
            // Third component, from A2+8; its scaled value in SP+8 is added to the last word of
            // each triple. From here on the three scaled values live only in the stack frame, so
            // the registers can be reused freely.
            c.V1 = p.ReadU32((uint)(c.A2 + 8));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2 + 8, c.V1); }
            c.V0 = p.ReadU32((c.A3));
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A3, c.V0); }
            HILO_U64 = (ulong)((long)(int)c.V1 * (long)(int)c.V0);
            c.LO = (uint)HILO_U64;
            c.HI = (uint)(HILO_U64 >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true); }
            c.T3 = c.LO; if (Pgxp.CpuTracking) { PgxpCpu.Mflo(11, c.T3, c.LO); }
            c.T9 = c.HI; if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            {uint _rs = c.T3;
            c.T3 = c.T3 >> 14;
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(11, 11, 14, c.T3, _rs); }}
            {uint _rs = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, _rs); }}
            {uint _a = c.T9;
            uint _b = c.T3;
            c.T3 = _a | _b;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(11, 25, 11, c.T3, _a, _b); }}
            c.V0 = c.T3; if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 11, c.V0); }
            p.WriteU32((uint)(c.SP + 32), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 32, c.V0); }
            p.WriteU32((uint)(c.SP + 8), c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 8, c.V0); }
            {uint _rs = c.A1;
            // Bit 32 chooses between two exclusive modes. When set, only the record array is
            // updated and every other mask bit is ignored. When clear, each remaining bit is
            // tested on its own.
            c.V0 = c.A1 & 32;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 32, c.V0, _rs); }}
            // T1 is the record index for the loop; it is zeroed before the branch, so it is also
            // defined as zero on the other path.
            c.T1 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(9, 0, c.T1); }
            if (c.V0 != 0) {
                // A3 now points 4 bytes past the base, and record i starts at A3 + i*128. The
                // fields touched sit at offsets 196, 200 and 204 from that start, that is T0 + 200
                // + 128*i onward.
                c.A3 = c.T0 + 4;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 8, 4, c.A3, c.T0); }
                // Runs for indices from 0 up to but not including the signed count at T0+1684. The
                // count is re-read on every pass, so a count of zero or any negative value updates
                // nothing.
                while (true) {
                    ExecutionTrace.Block(0x80104E44u);
                    // Polls emulated interrupts once per pass, the only place in this method where
                    // execution repeats.
                    Interrupts.Poll(c, m);
                    // The count word at T0+1684 is never one of the fields the loop writes: T0 +
                    // 200, 204 or 208 plus 128*i never equals T0+1684 for any whole i.
                    c.V0 = p.ReadU32((uint)(c.T0 + 1684));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 1684, c.V0); }
                    {uint _a = c.T1;
                    uint _b = c.V0;
                    // Signed comparison of index against count. The result in V0 decides the break
                    // below.
                    c.V0 = (uint)((int)_a < (int)_b ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 9, 2, c.V0, _a, _b); }}
                    // Shifting the index left by 7 gives the 128-byte record stride and replaces
                    // the mask in A1, which this path no longer needs. For index 3 the offset is
                    // 384, so the first field read is at T0 + 4 + 384 + 196 = T0 + 584.
                    c.A1 = c.T1 << 7;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 9, 7, c.A1, c.T1); }
                    // Exits once the index is no longer below the count; nothing after the loop
                    // reads the mask, so losing it in A1 has no effect.
                    if (c.V0 == 0) break;
                    // V0, V1 and later A1 are each rebuilt as A1 + A3 rather than sharing one
                    // register. V1 and A1 also get +144, so the write offsets 52, 56 and 60 from
                    // them land on the same fields (196, 200, 204) that were read through V0.
                    c.V0 = c.A1 + c.A3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 7, c.V0, c.A1, c.A3); }
                    // Loads the first word of record i's triple; the scaled X from SP+0 is added
                    // to it with 32-bit wraparound.
                    c.A0 = p.ReadU32((uint)(c.V0 + 196));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.V0 + 196, c.A0); }
                    // The scaled X is reloaded from the frame on every pass because A2 serves as
                    // the temporary that holds it.
                    c.A2 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, c.SP + 0, c.A2); }
                    c.V1 = c.A1 + c.A3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 5, 7, c.V1, c.A1, c.A3); }
                    {uint _rs = c.V1;
                    c.V1 += 144;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 144, c.V1, _rs); }}
                    c.V0 = c.A1 + c.A3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 7, c.V0, c.A1, c.A3); }
                    {uint _a = c.A0;
                    uint _b = c.A2;
                    c.A0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 6, c.A0, _a, _b); }}
                    // The sum also goes to SP+40 as scratch. Each pass overwrites it, so after the
                    // loop it holds only the last record's value.
                    p.WriteU32((uint)(c.SP + 40), c.A0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 40, c.A0); }
                    // V1 + 52 equals record start + 196, so this writes the updated X back over
                    // the word just read.
                    p.WriteU32((uint)(c.V1 + 52), c.A0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V1 + 52, c.A0); }
                    // Y field at record start + 200 is increased by the scaled value from SP+4 and
                    // written back through V1 + 56.
                    c.A0 = p.ReadU32((uint)(c.V0 + 200));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.V0 + 200, c.A0); }
                    c.A2 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, c.SP + 4, c.A2); }
                    c.V1 = c.A1 + c.A3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 5, 7, c.V1, c.A1, c.A3); }
                    {uint _rs = c.V1;
                    c.V1 += 144;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 144, c.V1, _rs); }}
                    c.V0 = c.A1 + c.A3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 5, 7, c.V0, c.A1, c.A3); }
                    {uint _a = c.A0;
                    uint _b = c.A2;
                    c.A0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 6, c.A0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.A0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 48, c.A0); }
                    // V1 + 56 is record start + 200, the same word the Y value was read from.
                    p.WriteU32((uint)(c.V1 + 56), c.A0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.V1 + 56, c.A0); }
                    {uint _addr = c.V0 + 204;
                    // Z field at record start + 204; the address is captured first because V0 is
                    // both the base and the destination of this load.
                    c.V0 = p.ReadU32(_addr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _addr, c.V0); }}
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.A1;
                    uint _b = c.A3;
                    c.A1 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(5, 5, 7, c.A1, _a, _b); }}
                    {uint _rs = c.A1;
                    c.A1 += 144;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, 144, c.A1, _rs); }}
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    // A1 + 60 is record start + 204, completing the triple. A1 is recomputed from
                    // T1 on the next pass, so changing it here does not disturb the stride.
                    p.WriteU32((uint)(c.A1 + 60), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A1 + 60, c.V0); }
                    {uint _rs = c.T1;
                    // Index grows by one; the next pass compares it against the freshly read
                    // count.
                    c.T1 = c.T1 + 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(9, 9, 1, c.T1, _rs); }}
                }
            } else {
                {uint _rs = c.A1;
                // With bit 32 clear, bits 16, 2, 1024, 8, 512, 64, 128 and 256 are each tested
                // independently, in that order, and any combination may be set; other bits have no
                // effect here. Apart from bit 16, they select triples at T0 + 200 + 128*k, the
                // same slots the loop reaches as record k. Bit 64 is k=0, 2 is k=1, 128 is k=2, 8
                // is k=3 and 256 is k=4. Bit 1024 covers k=5 and 6, and 512 covers k=7 and 8.
                c.V0 = c.A1 & 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 16, c.V0, _rs); }}
                if (c.V0 != 0) {
                    {uint _rs = c.A1;
                    c.V0 = c.A1 & 2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 2, c.V0, _rs); }}
                    // Bit 16 targets the triple at T0+4772, T0+4776 and T0+4780, which does not
                    // fall on the 128-byte spacing the other bits use. Each word gets its matching
                    // scaled component added with wraparound.
                    c.V0 = p.ReadU32((uint)(c.T0 + 4772));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 4772, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    // The SP+40, SP+48 and SP+56 stores repeat in every block as scratch copies of
                    // the newest sums. The structure receives the same register value, so they do
                    // not change what ends up in the target.
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    // Writes the sum back over the word it was read from, so repeated calls
                    // accumulate the offset rather than replace the stored value.
                    p.WriteU32((uint)(c.T0 + 4772), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 4772, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 4776));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 4776, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 4776), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 4776, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 4780));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 4780, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 4780), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 4780, c.V0); }
                }
                {uint _rs = c.A1;
                c.V0 = c.A1 & 2;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 2, c.V0, _rs); }}
                // This test runs whatever bit 16 was; the bit tests are sequential ifs, not
                // else-ifs, so one call can update several triples.
                if (c.V0 != 0) {
                    {uint _rs = c.A1;
                    c.V0 = c.A1 & 1024;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 1024, c.V0, _rs); }}
                    // Bit 2 updates the triple at T0+328..336, the same slot the loop would reach
                    // as record 1 (T0 + 4 + 128 + 196).
                    c.V0 = p.ReadU32((uint)(c.T0 + 328));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 328, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 328), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 328, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 332));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 332, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 332), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 332, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 336));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 336, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 336), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 336, c.V0); }
                }
                {uint _rs = c.A1;
                c.V0 = c.A1 & 1024;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 1024, c.V0, _rs); }}
                if (c.V0 != 0) {
                    {uint _rs = c.A1;
                    c.V0 = c.A1 & 8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 8, c.V0, _rs); }}
                    // Bit 1024 updates two triples with the same three scaled values: T0+840..848
                    // first (record slot 5), then T0+968..976 (slot 6).
                    c.V0 = p.ReadU32((uint)(c.T0 + 840));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 840, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 840), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 840, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 844));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 844, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 844), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 844, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 848));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 848, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 848), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 848, c.V0); }
                    // Second triple for bit 1024, one 128-byte stride after the first.
                    c.V0 = p.ReadU32((uint)(c.T0 + 968));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 968, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 968), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 968, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 972));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 972, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 972), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 972, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 976));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 976, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 976), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 976, c.V0); }
                }
                {uint _rs = c.A1;
                c.V0 = c.A1 & 8;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 8, c.V0, _rs); }}
                if (c.V0 != 0) {
                    {uint _rs = c.A1;
                    c.V0 = c.A1 & 512;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 512, c.V0, _rs); }}
                    // Bit 8 updates T0+584..592, record slot 3.
                    c.V0 = p.ReadU32((uint)(c.T0 + 584));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 584, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 584), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 584, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 588));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 588, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 588), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 588, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 592));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 592, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 592), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 592, c.V0); }
                }
                {uint _rs = c.A1;
                c.V0 = c.A1 & 512;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 512, c.V0, _rs); }}
                if (c.V0 != 0) {
                    {uint _rs = c.A1;
                    c.V0 = c.A1 & 64;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 64, c.V0, _rs); }}
                    // Bit 512 updates two triples: T0+1096..1104 (slot 7), then T0+1224..1232
                    // (slot 8).
                    c.V0 = p.ReadU32((uint)(c.T0 + 1096));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 1096, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 1096), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 1096, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 1100));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 1100, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 1100), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 1100, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 1104));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 1104, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 1104), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 1104, c.V0); }
                    // Second triple for bit 512, again one 128-byte stride further on.
                    c.V0 = p.ReadU32((uint)(c.T0 + 1224));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 1224, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 1224), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 1224, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 1228));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 1228, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 1228), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 1228, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 1232));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 1232, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 1232), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 1232, c.V0); }
                }
                {uint _rs = c.A1;
                c.V0 = c.A1 & 64;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 64, c.V0, _rs); }}
                if (c.V0 != 0) {
                    {uint _rs = c.A1;
                    c.V0 = c.A1 & 128;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 128, c.V0, _rs); }}
                    // Bit 64 updates T0+200..208. These are slot 0, the same words the loop
                    // changes for index 0.
                    c.V0 = p.ReadU32((uint)(c.T0 + 200));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 200, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 200), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 200, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 204));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 204, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 204), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 204, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 208));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 208, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 208), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 208, c.V0); }
                }
                {uint _rs = c.A1;
                c.V0 = c.A1 & 128;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 128, c.V0, _rs); }}
                if (c.V0 != 0) {
                    {uint _rs = c.A1;
                    c.V0 = c.A1 & 256;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 256, c.V0, _rs); }}
                    // Bit 128 updates T0+456..464, record slot 2.
                    c.V0 = p.ReadU32((uint)(c.T0 + 456));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 456, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 456), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 456, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 460));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 460, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 460), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 460, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 464));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 464, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 464), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 464, c.V0); }
                }
                {uint _rs = c.A1;
                c.V0 = c.A1 & 256;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 5, 256, c.V0, _rs); }}
                if (c.V0 != 0) {
                    // Bit 256 updates T0+712..720, record slot 4. This is the last test; both
                    // modes then meet at the frame release.
                    c.V0 = p.ReadU32((uint)(c.T0 + 712));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 712, c.V0); }
                    c.V1 = p.ReadU32((c.SP));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 40), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40, c.V0); }
                    p.WriteU32((uint)(c.T0 + 712), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 712, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 716));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 716, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 4, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 48), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48, c.V0); }
                    p.WriteU32((uint)(c.T0 + 716), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 716, c.V0); }
                    c.V0 = p.ReadU32((uint)(c.T0 + 720));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.T0 + 720, c.V0); }
                    c.V1 = p.ReadU32((uint)(c.SP + 8));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 8, c.V1); }
                    {uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = _a + _b;
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, _a, _b); }}
                    p.WriteU32((uint)(c.SP + 56), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 56, c.V0); }
                    p.WriteU32((uint)(c.T0 + 720), c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.T0 + 720, c.V0); }
                }
            }
            // Releasing the frame adds back exactly the 0x40 taken on entry, so the caller sees SP
            // unchanged; the values left in the frame are not cleared.
            _saveSp = c.SP;
            c.SP += 0x40;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 64, c.SP, _saveSp); }
        }
    }
}
