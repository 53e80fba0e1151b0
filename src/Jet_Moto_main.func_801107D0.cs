/*
 * Runs one update step for the object whose address arrives in A0, driven by a 32-byte entry
 * chosen from a table by the object's own index word. Nothing happens unless the entry's first
 * word is 1. When it is, the method copies and rescales entry fields into the object and calls
 * func_8014490C. Unless the object's state word at +200 is 4, it then scales the value at +144
 * using a 44-byte record found through A2. For a few ids it builds a three-word vector at a fixed
 * base held in S2, passes it through ApplyTransposeMatrixLV and func_80155EEC, and finally may set
 * a word in a second object. All state lives in emulated memory and in the CpuContext registers,
 * with saved registers put back before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Register contract as read by the body: A0 is the object base (kept in S1), A1 is only
        /// forwarded to helpers (kept in S5), and A2 is the base of a table of 44-byte records
        /// (kept in S4). Every register or memory operation is mirrored to PgxpCpu when
        /// Pgxp.CpuTracking is set, using standard MIPS register numbers (16–23 for S0–S7, 29 for
        /// SP, 31 for RA).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801107D0(CpuContext c, IMemory m)
        {
            // The body calls PSMemory's read and write methods directly, so the IMemory passed in
            // must actually be a PSMemory or this cast throws.
            PSMemory mem = (PSMemory)m;
            // Records entry into this method for the execution trace before any register or memory
            // is changed.
            ExecutionTrace.Enter(2148599760u);
            // Scratch values shared by every step: addr is the address of the next load, src is an
            // operand's value before it is overwritten, and lhs and rhs are the two inputs of an
            // add, subtract or multiply. They exist so the tracker receives the pre-operation
            // values.
            uint addr, src, lhs, rhs;
            // Holds the full signed 64-bit result of a 32×32 multiply before it is split into LO
            // and HI, as the hardware multiplier does.
            long product;
            // Set on each path of the id test further down; true means the vector-building block
            // runs.
            bool raiseFlag;
            // Reserves a 152-byte stack frame. Slots 112–144 save S0–S7 and RA. Slots 16–32 carry
            // the extra arguments for func_80155EEC, and slots 40–80 hold intermediate values.
            src = c.SP;
            c.SP = c.SP - 152u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-152, c.SP, src);
            // Callee-saved registers are stored before any of them is reused. The epilogue reloads
            // them from the same slots, so these offsets and the restore offsets must stay paired.
            mem.WriteU32(c.SP + 116u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 116u, c.S1);
            // S1 keeps the object base for the whole body, because A0 is overwritten later when
            // arguments are set up for the helper calls.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 144u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 144u, c.RA);
            mem.WriteU32(c.SP + 140u, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 140u, c.S7);
            mem.WriteU32(c.SP + 136u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 136u, c.S6);
            mem.WriteU32(c.SP + 132u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 132u, c.S5);
            mem.WriteU32(c.SP + 128u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 128u, c.S4);
            mem.WriteU32(c.SP + 124u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 124u, c.S3);
            mem.WriteU32(c.SP + 120u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 120u, c.S2);
            mem.WriteU32(c.SP + 112u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 112u, c.S0);
            // The entry address is (word at S1+192) + index*32 + 4, where the index is the word at
            // S1+132. For example, index 3 with a table base B gives B+100, so the entries sit 32
            // bytes apart starting 4 bytes into the table.
            addr = c.S1 + 132u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.S1 + 192u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            src = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, src);
            src = c.V0;
            c.V0 = c.V0 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)4, c.V0, src);
            lhs = c.V1;
            rhs = c.V0;
            c.S3 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(19, 3, 2, c.S3, lhs, rhs);
            addr = c.S3;
            // S0 takes the entry's first word. It is compared with 1 just below, and later the
            // same value is written into the object at +12.
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            // S5 keeps the caller's A1 so it can be passed again as A0 to SearchWordAndStore and
            // func_80155EEC after A1 has been reused.
            c.S5 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 5, c.S5);
            src = 0u;
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
            // Any first word other than 1 skips straight to the epilogue. S4 is loaded from A2 on
            // both paths, so it holds A2 whichever way the test goes.
            if (c.S0 != c.V0)
            {
                c.S4 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
            }
            else
            {
                c.S4 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
                addr = c.S3 + 24u;
                // Reads a halfword, then shifts left 16 and arithmetic-shifts right 16 to
                // sign-extend it, so 0xFFFE becomes -2. The result goes into the object at +136,
                // which later serves as the index into the 44-byte record table.
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                src = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
                mem.WriteU32(c.S1 + 136u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 136u, c.V0);
                addr = c.S3 + 30u;
                // The same sign-extension is applied to the halfword at entry+30. The result,
                // stored at S1+140, is the id tested against 600, 621 and 650 further down.
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                src = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
                mem.WriteU32(c.S1 + 140u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 140u, c.V0);
                addr = c.S3 + 4u;
                // Entry words +4, +8 and +12 are each negated and multiplied by 4 into object
                // words +164, +168 and +172. For example, 10 becomes -40 (0xFFFFFFD8). These three
                // words are later each multiplied by the +144 value.
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                lhs = 0u;
                rhs = c.V0;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                src = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, src);
                mem.WriteU32(c.S1 + 164u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 164u, c.V0);
                addr = c.S3 + 8u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = c.S1 + 28u;
                // A0 is loaded from object+28 here and only adjusted at the add of 4896 below. The
                // stores in between do not touch +28, so this interleaving does not change the
                // argument.
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                lhs = 0u;
                rhs = c.V0;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                src = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, src);
                mem.WriteU32(c.S1 + 168u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 168u, c.V0);
                addr = c.S3 + 12u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                src = c.S1;
                // Arguments for func_8014490C are the object at S1+28 offset by 4896, the address
                // S1+152, and the address S1+164. The last of these points at the three scaled
                // words just written, so those stores must come before the call.
                c.A1 = c.S1 + 152u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, (short)152, c.A1, src);
                src = c.S1;
                c.A2 = c.S1 + 164u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 17, (short)164, c.A2, src);
                src = c.A0;
                c.A0 = c.A0 + 4896u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)4896, c.A0, src);
                lhs = 0u;
                rhs = c.V0;
                c.V0 = lhs - rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                src = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, src);
                mem.WriteU32(c.S1 + 172u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 172u, c.V0);
                // Puts in RA the return address a call instruction would leave, for any code that
                // reads RA. The C# call itself returns here either way.
                c.RA = 2148599960u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014490C(c, m);
                addr = c.S3 + 16u;
                // Object+144 is set to entry word +16 doubled (a left shift by 1), so 7 becomes
                // 14. This is the value that the fixed-point scaling steps below reduce or
                // replace.
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, src);
                mem.WriteU32(c.S1 + 144u, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 144u, c.V0);
                // Copies the entry's first word into object+12. Because this path only runs when
                // that word is 1, object+12 becomes 1.
                mem.WriteU32(c.S1 + 12u, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.S1 + 12u, c.S0);
                addr = c.S1 + 200u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                src = 0u;
                c.V0 = 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, src);
                // A state word of 4 at object+200 ends the work here. Only S2 is loaded, on both
                // paths, and it is not used before the epilogue.
                if (c.V1 == c.V0)
                {
                    // S2 is loaded as an upper-half constant, so its low 16 bits are zero. That is
                    // why the later OR with 372 gives the same result as adding 372.
                    c.S2 = 528482304u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
                }
                else
                {
                    c.S2 = 528482304u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
                    addr = c.S1 + 200u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    src = 0u;
                    // A0 is set to 3 here and nothing in the following block writes A0. The later
                    // comparison against A0 is therefore a comparison with 3.
                    c.A0 = 3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, src);
                    // For any state other than 3 (and other than 4, handled above), the +144 value
                    // is reduced by a factor read from the record table.
                    if (c.V0 != c.A0)
                    {
                        addr = c.S3 + 24u;
                        c.V1 = mem.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
                        src = c.V1;
                        c.V1 = c.V1 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, src);
                        src = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, src);
                        src = c.V1;
                        // Multiplies the sign-extended index by 44 using shifts and adds: 3v, then
                        // 12v, then 11v, then 44v. For example, index 2 gives offset 88, which is
                        // added to the table base in S4.
                        c.V0 = c.V1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, src);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        src = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, src);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                        src = c.V0;
                        c.V0 = c.V0 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, src);
                        lhs = c.V0;
                        rhs = c.S4;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 20, c.V0, lhs, rhs);
                        addr = c.V0 + 28u;
                        // Reads the record's word at +28 as a fixed-point factor. It is kept in
                        // frame slots 64 and 56, but only its use in the multiply below affects
                        // the object.
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        mem.WriteU32(c.SP + 64u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64u, c.V0);
                        mem.WriteU32(c.SP + 56u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56u, c.V0);
                        addr = c.S1 + 144u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        lhs = c.V1;
                        rhs = c.V0;
                        // Signed 64-bit multiply. Combining LO>>14 with HI<<18 takes bits 14..45
                        // of the product, which divides by 16384 and rounds toward negative
                        // infinity. For example, 1000 times 8192 gives 8192000, which becomes 500;
                        // -1 times 1 gives -1.
                        product = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                        c.S6 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(22, c.S6, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        src = c.S6;
                        c.S6 = c.S6 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(22, 22, 14, c.S6, src);
                        src = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, src);
                        lhs = c.T9;
                        rhs = c.S6;
                        c.S6 = lhs | rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(22, 25, 22, c.S6, lhs, rhs);
                        c.V1 = c.S6;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 22, c.V1);
                        mem.WriteU32(c.SP + 48u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48u, c.V1);
                        addr = c.S1 + 144u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        lhs = c.V0;
                        rhs = c.V1;
                        // Subtracts the scaled amount from object+144. With factor F the value
                        // becomes x - x*F/16384, so F = 8192 halves it (1000 becomes 500). The new
                        // value is also stored in frame slot 40.
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
                        mem.WriteU32(c.SP + 40u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
                        mem.WriteU32(c.S1 + 144u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 144u, c.V0);
                    }
                    addr = c.S1 + 200u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    // Rereads the state word and compares it with A0, which still holds 3. Only
                    // state 3 reaches the replacement step below.
                    if (c.V0 == c.A0)
                    {
                        // Uses object+136 (the same sign-extended halfword from entry+24) as the
                        // record index, multiplied by 44 exactly as above. It then reads the
                        // record's word at +24.
                        addr = c.S1 + 136u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        src = c.V0;
                        c.V1 = c.V0 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        src = c.V1;
                        c.V1 = c.V1 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                        src = c.V1;
                        c.V1 = c.V1 << 2;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, src);
                        lhs = c.V1;
                        rhs = c.S4;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 20, c.V1, lhs, rhs);
                        addr = c.V1 + 24u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        mem.WriteU32(c.SP + 48u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48u, c.V0);
                        // If that record word is nonzero, object+144 is left unchanged. Only a
                        // zero word goes on to check object+204.
                        if (c.V0 != 0u)
                        {
                            mem.WriteU32(c.SP + 40u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
                        }
                        else
                        {
                            mem.WriteU32(c.SP + 40u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
                            addr = c.S1 + 204u;
                            c.V1 = mem.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                            // When object+204 is nonzero, object+144 is replaced by (+144 × +204)
                            // >> 14 using the same 64-bit fixed-point split. For example, 600
                            // times 16384 keeps 600, and 600 times 8192 gives 300. When +204 is
                            // zero, +144 is left unchanged.
                            if (c.V1 != 0u)
                            {
                                addr = c.S1 + 144u;
                                c.V0 = mem.ReadU32(addr);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                                lhs = c.V0;
                                rhs = c.V1;
                                product = (long)(int)lhs * (long)(int)rhs;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
                                c.S7 = c.LO;
                                if (Pgxp.CpuTracking) PgxpCpu.Mflo(23, c.S7, c.LO);
                                c.T9 = c.HI;
                                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                                src = c.S7;
                                c.S7 = c.S7 >> 14;
                                if (Pgxp.CpuTracking) PgxpCpu.Srl(23, 23, 14, c.S7, src);
                                src = c.T9;
                                c.T9 = c.T9 << 18;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, src);
                                lhs = c.T9;
                                rhs = c.S7;
                                c.S7 = lhs | rhs;
                                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(23, 25, 23, c.S7, lhs, rhs);
                                c.V0 = c.S7;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
                                mem.WriteU32(c.SP + 40u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
                                mem.WriteU32(c.S1 + 144u, c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 144u, c.V0);
                            }
                        }
                    }
                    // Copies entry word +20 into object+196 regardless of its value. It is then
                    // read again to decide whether to call SearchWordAndStore.
                    addr = c.S3 + 20u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    mem.WriteU32(c.S1 + 196u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 196u, c.V0);
                    addr = c.S3 + 20u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    // A zero word at entry+20 skips the call, leaving object+0 as it was.
                    if (c.V0 != 0u)
                    {
                        addr = c.S3 + 20u;
                        // Calls SearchWordAndStore with the caller's original A1, the entry+20
                        // word, and the address object+20. The value it returns in V0 is stored
                        // into the first word of the object.
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                        c.A0 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                        src = c.S1;
                        c.A2 = c.S1 + 20u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 17, (short)20, c.A2, src);
                        c.RA = 2148600300u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        SearchWordAndStore(c, m);
                        mem.WriteU32(c.S1, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
                    }
                    // A0 takes the id stored at object+140 and V1 takes the index stored at
                    // object+136. The checks below set raiseFlag from these two values.
                    addr = c.S1 + 140u;
                    c.A0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                    addr = c.S1 + 136u;
                    c.V1 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    src = 0u;
                    c.V0 = 600u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)600, c.V0, src);
                    // The flag is raised for id 600 or id 621. For other ids it is raised when the
                    // index is 9, 10, 24 or 27. A1 is cleared on every path so it can act as the
                    // flag register afterwards.
                    if (c.A0 == c.V0)
                    {
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        raiseFlag = true;
                    }
                    else
                    {
                        c.A1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        src = 0u;
                        c.V0 = 621u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)621, c.V0, src);
                        if (c.A0 == c.V0)
                        {
                            src = c.V1;
                            c.V0 = c.V1 - 9u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)-9, c.V0, src);
                            raiseFlag = true;
                        }
                        else
                        {
                            src = c.V1;
                            c.V0 = c.V1 - 9u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, (short)-9, c.V0, src);
                            src = c.V0;
                            // Subtracting 9 and comparing unsigned against 2 accepts only 9 and
                            // 10. For example, 10 gives 1, which is below 2. An index of 8 wraps
                            // to 0xFFFFFFFF and fails, and so does any negative index.
                            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, src);
                            if (c.V0 != 0u)
                            {
                                src = 0u;
                                c.V0 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
                            }
                            else
                            {
                                src = 0u;
                                c.V0 = 1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
                                src = 0u;
                                c.V0 = 24u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)24, c.V0, src);
                                // Indexes 24 and 27 leave V0 at 1 and every other index leaves it
                                // at 0. The final V0 decides raiseFlag on this path.
                                if (c.V1 == c.V0)
                                {
                                    src = 0u;
                                    c.V0 = 27u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)27, c.V0, src);
                                    src = 0u;
                                    c.V0 = 1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
                                }
                                else
                                {
                                    src = 0u;
                                    c.V0 = 27u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)27, c.V0, src);
                                    if (c.V1 != c.V0)
                                    {
                                        c.V0 = 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                                    }
                                    else
                                    {
                                        c.V0 = 0u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                                        src = 0u;
                                        c.V0 = 1u;
                                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
                                    }
                                }
                            }
                            raiseFlag = c.V0 != 0u;
                        }
                    }
                    if (raiseFlag)
                    {
                        src = 0u;
                        c.A1 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, src);
                    }
                    // Builds the vector only when the flag was raised. Skipping it leaves
                    // object+144 and object+4 unchanged, and control continues at the record check
                    // that follows the block.
                    if (c.A1 != 0u)
                    {
                        addr = c.S1 + 132u;
                        // Reads three sign-extended halfwords at (object at S1+24) + index×8 +
                        // 184, +186 and +188, where the index is object+132, and stores them as
                        // words at S2+372, +376 and +380. For example, index 2 reads at offsets
                        // 200, 202 and 204.
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.S1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = c.V0;
                        c.V0 = c.V0 << 3;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        addr = c.V1 + 184u;
                        c.V0 = mem.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                        src = c.V0;
                        c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
                        mem.WriteU32(c.S2 + 372u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 372u, c.V0);
                        addr = c.S1 + 132u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.S1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = c.V0;
                        c.V0 = c.V0 << 3;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        addr = c.V1 + 186u;
                        c.V0 = mem.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                        src = c.V0;
                        c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
                        mem.WriteU32(c.S2 + 376u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 376u, c.V0);
                        addr = c.S1 + 132u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.S1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = c.V0;
                        c.V0 = c.V0 << 3;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        addr = c.V1 + 188u;
                        c.V0 = mem.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                        src = c.V0;
                        c.V0 = c.V0 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, src);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, src);
                        mem.WriteU32(c.S2 + 380u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 380u, c.V0);
                        // Calls ApplyTransposeMatrixLV with the object at S1+24 offset by 128, the
                        // three words just built at S2+372, and S2+384. Its results are read back
                        // from S2+384..392, and S0 keeps that output address for func_80155EEC.
                        addr = c.S1 + 24u;
                        c.A0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                        src = c.S2;
                        c.A1 = c.S2 | 372u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 18, (ushort)372, c.A1, src);
                        src = c.S2;
                        c.S0 = c.S2 + 384u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 18, (short)384, c.S0, src);
                        c.A2 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                        src = c.A0;
                        c.A0 = c.A0 + 128u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)128, c.A0, src);
                        c.RA = 2148600524u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        ApplyTransposeMatrixLV(c, m);
                        // Adds the words at offsets 168, 172 and 176 of the object at S1+24 to the
                        // three result words at S2+384, +388 and +392, one component at a time.
                        addr = c.S1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        addr = c.S2 + 384u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.V1 + 168u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        mem.WriteU32(c.S2 + 384u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 384u, c.V0);
                        addr = c.S1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        addr = c.S2 + 388u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.V1 + 172u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        mem.WriteU32(c.S2 + 388u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 388u, c.V0);
                        addr = c.S1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        addr = c.S2 + 392u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.V1 + 176u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        lhs = c.V0;
                        rhs = c.V1;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                        mem.WriteU32(c.S2 + 392u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 392u, c.V0);
                        // For each of the three components, multiplies the matching word from
                        // object+164/+168/+172 by object+144 in 14-bit fixed point. The product is
                        // kept in frame slots 72/76/80, halved with an arithmetic shift, and added
                        // to the matching result word. The shift rounds toward negative infinity,
                        // so -3 becomes -2.
                        addr = c.S1 + 164u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        addr = c.S1 + 144u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.SP + 88u;
                        c.T0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                        lhs = c.V1;
                        rhs = c.V0;
                        product = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                        c.T0 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        src = c.T0;
                        c.T0 = c.T0 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, src);
                        src = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, src);
                        lhs = c.T9;
                        rhs = c.T0;
                        c.T0 = lhs | rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                        mem.WriteU32(c.SP + 72u, c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 72u, c.T0);
                        addr = c.SP + 72u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.S2 + 384u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        mem.WriteU32(c.S2 + 384u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 384u, c.V1);
                        addr = c.S1 + 168u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        addr = c.S1 + 144u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.SP + 96u;
                        c.T0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                        lhs = c.V1;
                        rhs = c.V0;
                        product = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                        c.T0 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        src = c.T0;
                        c.T0 = c.T0 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, src);
                        src = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, src);
                        lhs = c.T9;
                        rhs = c.T0;
                        c.T0 = lhs | rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                        mem.WriteU32(c.SP + 76u, c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 76u, c.T0);
                        addr = c.SP + 76u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.S2 + 388u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        mem.WriteU32(c.S2 + 388u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 388u, c.V1);
                        addr = c.S1 + 172u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        addr = c.S1 + 144u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.SP + 104u;
                        c.T0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                        lhs = c.V1;
                        rhs = c.V0;
                        product = (long)(int)lhs * (long)(int)rhs;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
                        c.T0 = c.LO;
                        if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                        c.T9 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
                        src = c.T0;
                        c.T0 = c.T0 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(8, 8, 14, c.T0, src);
                        src = c.T9;
                        c.T9 = c.T9 << 18;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, src);
                        lhs = c.T9;
                        rhs = c.T0;
                        c.T0 = lhs | rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(8, 25, 8, c.T0, lhs, rhs);
                        mem.WriteU32(c.SP + 80u, c.T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 80u, c.T0);
                        addr = c.SP + 80u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        addr = c.S2 + 392u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, src);
                        lhs = c.V1;
                        rhs = c.V0;
                        c.V1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                        mem.WriteU32(c.S2 + 392u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 392u, c.V1);
                        // Sets up func_80155EEC with A0 = the caller's A1, A1 = the id at
                        // object+140, A2 = the sign-extended halfword at entry+28, and A3 =
                        // object+144. The fifth and later arguments go on the stack at 16 and up,
                        // after the four reserved register slots.
                        addr = c.S3 + 28u;
                        c.A2 = mem.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(6, addr, c.A2);
                        addr = c.S1 + 24u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = c.S1;
                        c.V0 = c.S1 + 164u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 17, (short)164, c.V0, src);
                        // Stack arguments, in order: the object pointer at S1+24 (slot 16), the
                        // result vector at S2+384 (slot 20), the address object+164 (slot 24), the
                        // index at object+136 (slot 28), and the record table base (slot 32).
                        mem.WriteU32(c.SP + 20u, c.S0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 20u, c.S0);
                        mem.WriteU32(c.SP + 24u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
                        mem.WriteU32(c.SP + 16u, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
                        addr = c.S1 + 136u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        mem.WriteU32(c.SP + 32u, c.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
                        mem.WriteU32(c.SP + 28u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
                        addr = c.S1 + 140u;
                        c.A1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                        addr = c.S1 + 144u;
                        c.A3 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                        c.A0 = c.S5;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                        src = c.A2;
                        c.A2 = c.A2 << 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, src);
                        src = c.A2;
                        c.A2 = (uint)((int)c.A2 >> 16);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, src);
                        c.RA = 2148600836u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_80155EEC(c, m);
                        addr = c.S1 + 140u;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        src = c.V0;
                        // XOR with 650 gives zero only when the id equals 650. In that case
                        // object+144 is cleared and object+4 is set to 1; any other id changes
                        // neither.
                        c.V0 = c.V0 ^ 650u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)650, c.V0, src);
                        if (c.V0 != 0u)
                        {
                            src = 0u;
                            c.V0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
                        }
                        else
                        {
                            src = 0u;
                            c.V0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
                            mem.WriteU32(c.S1 + 144u, 0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 144u, 0u);
                            mem.WriteU32(c.S1 + 4u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4u, c.V0);
                        }
                    }
                    // Runs whenever the state is not 4, whether or not the vector was built. It
                    // finds the 44-byte record for the index at object+136 and reads its word at
                    // +4.
                    addr = c.S1 + 136u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    src = c.V0;
                    c.V1 = c.V0 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, src);
                    lhs = c.V1;
                    rhs = c.V0;
                    c.V1 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                    src = c.V1;
                    c.V1 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, src);
                    lhs = c.V1;
                    rhs = c.V0;
                    c.V1 = lhs - rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, lhs, rhs);
                    src = c.V1;
                    c.V1 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, src);
                    lhs = c.V1;
                    rhs = c.S4;
                    c.V1 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 20, c.V1, lhs, rhs);
                    addr = c.V1 + 4u;
                    c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    mem.WriteU32(c.SP + 48u, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48u, c.V0);
                    // A negative record word (sign bit set) writes 1 into the word at +120 of the
                    // object pointed to by object+28. Zero or positive leaves that object
                    // unchanged. The word also goes to frame slots 48 and 40.
                    if ((int)c.V0 >= 0)
                    {
                        mem.WriteU32(c.SP + 40u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
                    }
                    else
                    {
                        mem.WriteU32(c.SP + 40u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40u, c.V0);
                        addr = c.S1 + 28u;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        src = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, src);
                        mem.WriteU32(c.V1 + 120u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 120u, c.V0);
                    }
                }
            }
            // Reloads RA and S7 down to S0 from the slots written in the prologue. SP is raised by
            // 152 only after the last load, because every load address is relative to SP.
            addr = c.SP + 144u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 140u;
            c.S7 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c.S7);
            addr = c.SP + 136u;
            c.S6 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
            addr = c.SP + 132u;
            c.S5 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            addr = c.SP + 128u;
            c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 124u;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 120u;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 116u;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 112u;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            src = c.SP;
            c.SP = c.SP + 152u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)152, c.SP, src);
        }
    }
}
