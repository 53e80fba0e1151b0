/*
 * Two recompiled guest routines that run on a CPU register context and PlayStation memory,
 * mirroring each register operation into the PGXP tracker when tracking is on. func_8011B274 takes
 * an index, a count, a second index and a table address; it pairs func_8011B24C with func_800DFE24
 * for one table entry or, given -1, for each of the first count entries, then does a final pairing
 * for the second index. func_8011B370 keeps calling func_800EF9D8 with a byte and a signed
 * halfword until its result's low byte is zero, calling VSync and func_800EFADC between tries.
 */
using RecompOne.Runtime.Pgxp;
using System.Buffers.Binary;
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static unsafe partial class Jet_Moto_main
    {
        /// <summary>
        /// Arguments arrive in A0 to A3 and are moved into S2 (count), S0 (index or -1), S5 (second
        /// index) and S3 (word-table base) so they survive the nested calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011B274(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException unless the memory object is a PSMemory, whose
            // ReadU32 and WriteU32 serve every stack and table access below.
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8011B274);
        uint oldSp = c.SP;
        // Reserves a 56-byte guest frame; S0 to S5 and RA are stored at offsets 24 through 48 and
        // read back from the same offsets before the frame is released.
        c.SP = c.SP - 56;
// Each such guarded line repeats the preceding operation for the PGXP tracker using standard MIPS
// register numbers (4 to 7 arguments, 16 to 21 S registers, 29 SP, 31 RA), so its operands must
// match the real operation.
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-0x38)), c.SP, oldSp);
        ps.WriteU32(c.SP + 32, c.S2);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 32, c.S2);
        c.S2 = c.A0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 4, c.S2);
        ps.WriteU32(c.SP + 24, c.S0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24, c.S0);
        c.S0 = c.A1;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 5, c.S0);
        ps.WriteU32(c.SP + 44, c.S5);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 44, c.S5);
        c.S5 = c.A2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 6, c.S5);
        ps.WriteU32(c.SP + 36, c.S3);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 36, c.S3);
        c.S3 = c.A3;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 7, c.S3);
        ps.WriteU32(c.SP + 40, c.S4);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 40, c.S4);
        // 0xa0 is passed as the second argument of every func_800DFE24 call; the first branch
        // loads the same value as a literal rather than from S4.
        c.S4 = 0xa0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 0, unchecked((ushort)(0xa0)), c.S4, 0);
        c.V0 = unchecked((uint)-1);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
        ps.WriteU32(c.SP + 48, c.RA);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 48, c.RA);
        // An index of -1 selects the loop over entries 0 to count-1; any other value handles only
        // that single entry.
        if (c.S0 != c.V0)
        {
        // S1 is saved in both branches because the restore sequence at the end reads it back from
        // offset 28 on every path.
        ps.WriteU32(c.SP + 28, c.S1);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28, c.S1);
        c.A0 = c.S0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 18, c.A1);
        // RA is loaded with the guest return address of the call site so callees that save or
        // compare RA see what the guest code expects.
        c.RA = 0x8011B304;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_8011B24C(c, m);
        // The index times 4 plus the table base gives the entry address: index 3 with base B reads
        // the word at B + 12.
        c.V1 = c.S0 << 2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 16, 2, c.V1, c.S0);
        uint shifted = c.V1;
        c.V1 = c.V1 + c.S3;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 19, c.V1, shifted, c.S3);
        c.A3 = ps.ReadU32(c.V1 + 0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, c.V1 + 0, c.A3);
        c.A0 = 0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
        c.A1 = 0xa0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(0xa0)), c.A1, 0);
        // A2 takes whatever func_8011B24C left in V0, so that call must come first.
        c.A2 = c.V0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 2, c.A2);
        c.RA = 0x8011B320;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800DFE24(c, m);
        }
        else
        {
        ps.WriteU32(c.SP + 28, c.S1);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28, c.S1);
        // Signed compare, so a count of zero or any negative value skips the loop and goes
        // straight to the final pairing.
        if ((int)c.S2 <= (int)0)
        {
        c.S0 = 0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
        }
        else
        {
        c.S0 = 0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
        // S1 walks the table in 4-byte steps in parallel with the counter S0, avoiding a multiply
        // on each pass.
        c.S1 = c.S3;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 19, c.S1);
        c.A0 = c.S0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
        while (true)
        {
        // Marks the loop head for tracing and polls pending interrupts once per entry.
        ExecutionTrace.Block(0x8011B2C0);
        RecompOne.Runtime.Interrupts.Poll(c, m);
        c.A1 = c.S2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 18, c.A1);
        c.RA = 0x8011B2C8;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_8011B24C(c, m);
        c.A0 = 0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
        c.A1 = c.S4;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 20, c.A1);
        // The entry word is loaded before S1 is advanced, so the increments below do not change
        // which entry is passed.
        c.A3 = ps.ReadU32(c.S1 + 0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, c.S1 + 0, c.A3);
        c.A2 = c.V0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 2, c.A2);
        uint oldS1 = c.S1;
        c.S1 = c.S1 + 4;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, oldS1);
        uint oldS0 = c.S0;
        c.S0 = c.S0 + 1;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(0x1)), c.S0, oldS0);
        c.RA = 0x8011B2E4;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800DFE24(c, m);
        // Signed less-than on the already incremented counter; with count 3 the passes use indices
        // 0, 1 and 2 and the loop exits when S0 reaches 3.
        c.V0 = (uint)((int)(c.S0) < (int)(c.S2) ? 1 : 0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 16, 18, c.V0, c.S0, c.S2);
        if (c.V0 == 0)
        {
        break;
        }
        // The next index is loaded into A0 only when the loop continues, ready for func_8011B24C
        // at the top.
        c.A0 = c.S0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
        }
        c.A0 = c.S0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
        }
        }
        // Every path ends here: the second index from S5 gets its own func_8011B24C call and its
        // table entry at S3 + 4 times S5.
        c.A0 = c.S5;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 21, c.A0);
        c.A1 = c.S2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 18, c.A1);
        c.RA = 0x8011B32C;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_8011B24C(c, m);
        c.V1 = c.S5 << 2;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 21, 2, c.V1, c.S5);
        uint shiftedS5 = c.V1;
        c.V1 = c.V1 + c.S3;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 19, c.V1, shiftedS5, c.S3);
        c.A3 = ps.ReadU32(c.V1 + 0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, c.V1 + 0, c.A3);
        // A first argument of 1 sets this call apart from the per-entry calls above, which pass 0.
        c.A0 = 1;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(0x1)), c.A0, 0);
        c.A1 = c.S4;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 20, c.A1);
        c.A2 = c.V0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 2, c.A2);
        c.RA = 0x8011B348;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800DFE24(c, m);
        // Restores RA and S0 to S5 from the frame so the caller sees its registers unchanged.
        c.RA = ps.ReadU32(c.SP + 48);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 48, c.RA);
        c.S5 = ps.ReadU32(c.SP + 44);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, c.SP + 44, c.S5);
        c.S4 = ps.ReadU32(c.SP + 40);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, c.SP + 40, c.S4);
        c.S3 = ps.ReadU32(c.SP + 36);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, c.SP + 36, c.S3);
        c.S2 = ps.ReadU32(c.SP + 32);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, c.SP + 32, c.S2);
        c.S1 = ps.ReadU32(c.SP + 28);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, c.SP + 28, c.S1);
        c.S0 = ps.ReadU32(c.SP + 24);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.SP + 24, c.S0);
        uint spBefore = c.SP;
        // Releases the 56 bytes reserved on entry; SP must match its value on entry before
        // returning.
        c.SP = c.SP + 56;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(0x38)), c.SP, spBefore);
        return;
        }

        /// <summary>
        /// Polls func_800EF9D8 with fixed arguments until its result's low byte is zero, performing
        /// a VSync(0) and func_800EFADC step between attempts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011B370(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8011B370);
        uint oldSp = c.SP;
        // 32-byte frame holding S0, S1 and RA at offsets 16, 20 and 24.
        c.SP = c.SP - 32;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-0x20)), c.SP, oldSp);
        ps.WriteU32(c.SP + 16, c.S0);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
        c.S0 = c.A0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
        ps.WriteU32(c.SP + 20, c.S1);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // Shifting left 16 here and arithmetic-shifting right 16 in the loop sign-extends the low
        // halfword of A1: 0x0001FFFF becomes 0xFFFF0000 and then -1.
        c.S1 = c.A1 << 16;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(17, 5, 16, c.S1, c.A1);
        ps.WriteU32(c.SP + 24, c.RA);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 24, c.RA);
        // Only the low byte of the first argument is passed; 0x1234 yields 0x34.
        c.A0 = c.S0 & 0xff;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 16, unchecked((ushort)(0xff)), c.A0, c.S0);
        while (true)
        {
        ExecutionTrace.Block(0x8011B38C);
        RecompOne.Runtime.Interrupts.Poll(c, m);
        c.A1 = (uint)((int)(c.S1) >> 16);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 17, 16, c.A1, c.S1);
        c.RA = 0x8011B394;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800EF9D8(c, m);
        uint result = c.V0;
        // Only the result's low byte is tested, so 0x100 counts as zero and ends the loop.
        c.V0 = c.V0 & 0xff;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)(0xff)), c.V0, result);
        if (c.V0 == 0)
        {
        break;
        }
        c.A0 = 0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x8011B3A8;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        // Between attempts VSync is called with 0 and then func_800EFADC, before func_800EF9D8 is
        // tried again.
        VSync(c, m);
        c.RA = 0x8011B3B0;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        func_800EFADC(c, m);
        // A0 is rebuilt from S0 each pass because it is an argument register the calls above may
        // change, while S0 keeps the original value.
        c.A0 = c.S0 & 0xff;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(4, 16, unchecked((ushort)(0xff)), c.A0, c.S0);
        }
        // Restores RA, S1 and S0, then releases the 32-byte frame.
        c.RA = ps.ReadU32(c.SP + 24);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 24, c.RA);
        c.S1 = ps.ReadU32(c.SP + 20);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, c.SP + 20, c.S1);
        c.S0 = ps.ReadU32(c.SP + 16);
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.SP + 16, c.S0);
        uint spBefore = c.SP;
        c.SP = c.SP + 32;
if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(0x20)), c.SP, spBefore);
        return;
        }
    }
}
