/*
 * Builds per-frame geometry state for the index passed in A0, working on the emulated register
 * file c and PSMemory. The index picks a mode word from a 4-byte table at 0x801CBB10 and an object
 * pointer from a table at 0x801CBB00. A mode of 4 first runs an extra block that calls
 * func_800F9F10 on two global objects and adjusts two of their halfwords. Angle-to-matrix,
 * multiply and transpose helpers then build matrices in a 208-byte stack frame and in the block
 * returned by func_800FB298, reloading the current rotation and translation before each
 * MulRotMatrix0. A 96-byte record chosen by the mode word supplies three halfwords of the buffer
 * at 0x801D3050 and the arguments to SetGeomScreen and SetGeomOffset, and S0–S6 and RA are
 * restored before returning.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        // Publish the per-frame camera context, then run the original routine.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F96CC(CpuContext c, IMemory m) {
            // The typed ReadU32/WriteU16 calls below need the concrete PSMemory, so an IMemory
            // that is not a PSMemory makes this direct cast throw InvalidCastException before
            // anything else runs.
            var mem = (PSMemory)m;
            // Entry is recorded under this routine's address before any side effect, so a trace
            // still shows the call if a later step throws.
            ExecutionTrace.Enter(0x800F96CC);
            // Both hooks get the caller's index from A0 before the body touches any register; A0
            // is reused as an argument register later, so moving these calls further down would
            // hand them a different value.
            JetMoto.Widescreen.PrepareCamera(mem, c.A0);
            JetMoto.WorldLighting.BeginCamera(c.A0);
            // Scratch locals: addr holds a load address, src the value of a register before it is
            // updated, and lhs/rhs the operands of an add or subtract, kept so each PgxpCpu call
            // sees the inputs as well as the result.
            uint addr; uint src; uint lhs; uint rhs;
            // Reserves a 208-byte frame: SP+16 to SP+143 hold four 32-byte matrix buffers, SP+144
            // and SP+160 two 3-word vectors, and SP+176 to SP+207 the saved S0–S6 and RA.
            src = c.SP;
            c.SP = c.SP - 208u;
            // When Pgxp.CpuTracking is set, every step is repeated to PgxpCpu with MIPS register
            // numbers (29 is SP, 2 is V0, 16 is S0, 31 is RA) and the before and after values; the
            // arithmetic on c and mem is the same either way.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-208), c.SP, src);
            // Each callee-saved register is stored before it is reused, interleaved with the setup
            // arithmetic; the epilogue reloads the same slots, so a new use of another S register
            // needs its own save here and restore there.
            mem.WriteU32(c.SP + 200u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 200u, c.S6);
            // S6 keeps the index for the whole body, because A0 is overwritten as an argument for
            // most of the calls below.
            c.S6 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 4, c.S6);
            // 0x801D0000 - 17648 gives 0x801CBB10, the base of the table of 4-byte mode words.
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            src = c.V0;
            c.V0 = c.V0 - 17648u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-17648), c.V0, src);
            mem.WriteU32(c.SP + 176u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 176u, c.S0);
            src = c.S6;
            // S0 = index*4 is the byte offset shared by both 4-byte tables; with index 2, S0 = 8
            // and S5 = 0x801CBB18.
            c.S0 = c.S6 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 22, 2, c.S0, src);
            mem.WriteU32(c.SP + 196u, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 196u, c.S5);
            lhs = c.S0;
            rhs = c.V0;
            c.S5 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(21, 16, 2, c.S5, lhs, rhs);
            mem.WriteU32(c.SP + 204u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 204u, c.RA);
            mem.WriteU32(c.SP + 192u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 192u, c.S4);
            mem.WriteU32(c.SP + 188u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 188u, c.S3);
            mem.WriteU32(c.SP + 184u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 184u, c.S2);
            mem.WriteU32(c.SP + 180u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 180u, c.S1);
            // The mode word is read through S5 again at every later use instead of being cached,
            // so anything the calls below store into that slot changes which record is used
            // afterwards.
            addr = c.S5;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.V0 = 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4, c.V0, 0u);
            // Only mode 4 runs this block; any other value, 0 included, goes straight to the
            // common path.
            if (c.V1 == c.V0) {
                // GP+1772 and GP+1768 hold two object pointers; they are reloaded before every
                // call because A0 and A1 are argument registers the callee is free to change.
                addr = c.GP + 1772u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                addr = c.GP + 1768u;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                // Each of the four calls pairs the same field offset in both objects, 160 and then
                // 168, with A2 = 3; the last two repeat this on the objects reached through each
                // one's pointer at offset 16.
                c.A2 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, 0u);
                src = c.A0;
                c.A0 = c.A0 + 160u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)160, c.A0, src);
                src = c.A1;
                c.A1 = c.A1 + 160u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)160, c.A1, src);
                // RA is loaded with this call site's return address before every call, so a callee
                // that reads or saves RA sees the value it expects.
                c.RA = 0x800F972C; /* 2148505388 */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9F10(c, m);
                addr = c.GP + 1772u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                addr = c.GP + 1768u;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A2 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, 0u);
                src = c.A0;
                c.A0 = c.A0 + 168u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)168, c.A0, src);
                src = c.A1;
                c.A1 = c.A1 + 168u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)168, c.A1, src);
                c.RA = 0x800F9744; /* 2148505412 */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9F10(c, m);
                // Word +16 of each global object is itself a pointer, and the fields 160 and 168
                // of the object it points to are passed the same way.
                addr = c.GP + 1772u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = c.GP + 1768u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V0 + 16u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                addr = c.V1 + 16u;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A2 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, 0u);
                src = c.A0;
                c.A0 = c.A0 + 160u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)160, c.A0, src);
                src = c.A1;
                c.A1 = c.A1 + 160u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)160, c.A1, src);
                c.RA = 0x800F9764; /* 2148505444 */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9F10(c, m);
                addr = c.GP + 1772u;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = c.GP + 1768u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V0 + 16u;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                addr = c.V1 + 16u;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A2 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, 0u);
                src = c.A0;
                c.A0 = c.A0 + 168u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)168, c.A0, src);
                src = c.A1;
                c.A1 = c.A1 + 168u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)168, c.A1, src);
                c.RA = 0x800F9784; /* 2148505476 */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9F10(c, m);
                // Halfword +164 of the first global object is advanced by 2048; the add is done on
                // the zero-extended value and cut to 16 bits on store, so 0xF900 is stored as
                // 0x0100.
                addr = c.GP + 1772u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V1 + 164u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 2048u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)2048, c.V0, src);
                mem.WriteU16(c.V1 + 164u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164u, c.V0);
                // Halfword +160 is lowered by 56 with the same 16-bit wrap: a loaded 0x0010 gives
                // 0xFFFFFFD8 and is stored as 0xFFD8.
                addr = c.GP + 1772u;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.V1 + 160u;
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 - 56u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-56), c.V0, src);
                mem.WriteU16(c.V1 + 160u, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 160u, c.V0);
            }
            // 0x801D0000 - 17664 is 0x801CBB00, a table of object pointers 16 bytes below the mode
            // table, indexed with the same S0 offset.
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            src = c.V0;
            c.V0 = c.V0 - 17664u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-17664), c.V0, src);
            lhs = c.S0;
            rhs = c.V0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 2, c.V0, lhs, rhs);
            addr = c.V0;
            // S0 now holds the object pointer for this index; the index*4 offset is not needed
            // after this load.
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            src = c.S0;
            // S4 keeps the address of the object's offset 128, which RotMatrixYXZ fills from the
            // values at offset 160 and which later serves as a multiply and transpose source.
            c.S4 = c.S0 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 16, (short)128, c.S4, src);
            c.RA = 0x800F97CC; /* 2148505548 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_800FB298 gets no freshly set arguments; its return value is kept in S3 as the
            // base of a block whose offsets 20, 32, 52, 64 and 96 are written or passed below.
            func_800FB298(c, m);
            c.S3 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 2, c.S3);
            src = c.S0;
            c.A0 = c.S0 + 160u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)160, c.A0, src);
            c.A1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
            c.RA = 0x800F97DC; /* 2148505564 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The object's +128 matrix is built first, then the linked object's at *(S0+16); both
            // must be ready before any multiply or transpose reads them.
            RotMatrixYXZ(c, m);
            addr = c.S0 + 16u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.S0 + 16u;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            src = c.A0;
            c.A0 = c.A0 + 160u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)160, c.A0, src);
            src = c.A1;
            c.A1 = c.A1 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, c.A1, src);
            c.RA = 0x800F97F0; /* 2148505584 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RotMatrixYXZ(c, m);
            // Record selection: mode*2 + mode is mode*3, and the shift by 5 makes mode*96, so each
            // mode owns a 96-byte record addressed from 0x80170000; mode 4 lands 384 bytes in.
            addr = c.S5;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            src = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, src);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            src = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, src);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            // Negative offsets from that address pick fields: -6052, -6048 and -6050 are
            // halfwords, while -6084, -6068 and -6064 are words read near the end.
            addr = c.At - 6052u;
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            // S1 = 0x801D3050; only the halfwords at +0, +10 and +14 of this buffer are written
            // here, and its other bytes keep whatever was stored before.
            c.S1 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            src = c.S1;
            c.S1 = c.S1 + 12368u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)12368, c.S1, src);
            mem.WriteU16(c.S1, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1, c.V0);
            addr = c.S5;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            src = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, src);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            src = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, src);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            addr = c.At - 6048u;
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            lhs = 0u;
            rhs = c.V0;
            // The second halfword is negated before storing: a loaded 0x0010 gives 0xFFFFFFF0 and
            // is stored at 0x801D305A as 0xFFF0.
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At + 12378u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 12378u, c.V0);
            addr = c.S5;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            src = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, src);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            src = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, src);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            // The third halfword is stored unchanged at 0x801D305E.
            addr = c.At - 6050u;
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At + 12382u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At + 12382u, c.V0);
            // The same buffer is loaded as both the current rotation and the current translation
            // before the first multiply.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800F987C; /* 2148505724 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800F9884; /* 2148505732 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetTransMatrix(c, m);
            // MulRotMatrix0 takes the object's +128 matrix in A0 and writes its result into the
            // stack buffer at SP+16, which is then loaded as the current rotation and translation.
            c.A0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
            src = c.SP;
            c.A1 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, src);
            c.RA = 0x800F9890; /* 2148505744 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c, m);
            src = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, src);
            c.RA = 0x800F9898; /* 2148505752 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c, m);
            src = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, src);
            c.RA = 0x800F98A0; /* 2148505760 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetTransMatrix(c, m);
            addr = c.S0 + 16u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            src = c.S3;
            // S2 = S3+32 is kept because the same address is passed again to func_800EFC80 and to
            // func_800F9F10 below.
            c.S2 = c.S3 + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 19, (short)32, c.S2, src);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            src = c.A0;
            c.A0 = c.A0 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)128, c.A0, src);
            c.RA = 0x800F98B4; /* 2148505780 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c, m);
            // The object's words at +168, +172 and +176 are negated into the stack vector at
            // SP+160: 100 becomes 0xFFFFFF9C, which is -100 as a signed int.
            addr = c.S0 + 168u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            lhs = 0u;
            rhs = c.V0;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
            mem.WriteU32(c.SP + 160u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 160u, c.V0);
            addr = c.S0 + 172u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            lhs = 0u;
            rhs = c.V0;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
            mem.WriteU32(c.SP + 164u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 164u, c.V0);
            addr = c.S0 + 176u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            lhs = 0u;
            rhs = c.V0;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
            mem.WriteU32(c.SP + 168u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 168u, c.V0);
            // ApplyTransposeMatrixLV gets the linked object's +128 matrix, the negated vector at
            // SP+160 and the output vector at SP+144.
            addr = c.S0 + 16u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            src = c.SP;
            c.A1 = c.SP + 160u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)160, c.A1, src);
            src = c.SP;
            c.A2 = c.SP + 144u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)144, c.A2, src);
            src = c.A0;
            c.A0 = c.A0 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)128, c.A0, src);
            c.RA = 0x800F98F8; /* 2148505848 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyTransposeMatrixLV(c, m);
            // Each output component minus the linked object's matching word at +168, +172 or +176
            // is stored at S3+20, +24 and +28; the pointer at S0+16 is read again each time
            // because V1 is reused for the loaded word.
            addr = c.S0 + 16u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            addr = c.SP + 144u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.V1 + 168u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
            mem.WriteU32(c.S3 + 20u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 20u, c.V0);
            addr = c.S0 + 16u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            addr = c.SP + 148u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.V1 + 172u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
            mem.WriteU32(c.S3 + 24u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 24u, c.V0);
            addr = c.S0 + 16u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // The arguments for func_800EFC80 are set between the loads of the third component: A0
            // = S3+32, A1 = S3+20 (kept in S1), A2 = S3+52, and S3+28 is stored before the call so
            // it sees all three words.
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            addr = c.SP + 152u;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.V1 + 176u;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            src = c.S3;
            c.S1 = c.S3 + 20u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 19, (short)20, c.S1, src);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            src = c.S3;
            c.A2 = c.S3 + 52u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 19, (short)52, c.A2, src);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, lhs, rhs);
            mem.WriteU32(c.S3 + 28u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 28u, c.V0);
            c.RA = 0x800F9954; /* 2148505940 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EFC80(c, m);
            src = c.S6;
            // index*3*4 picks a 12-byte slot in the table at 0x801D3070, so index 2 gives
            // 0x801D3088; func_800F9F10 gets it with the S3+20 vector and A2 = 3.
            c.A0 = c.S6 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 22, 1, c.A0, src);
            lhs = c.A0;
            rhs = c.S6;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 22, c.A0, lhs, rhs);
            src = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, src);
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            src = c.V0;
            c.V0 = c.V0 + 12400u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)12400, c.V0, src);
            lhs = c.A0;
            rhs = c.V0;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.A2 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)3, c.A2, 0u);
            c.RA = 0x800F9978; /* 2148505976 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9F10(c, m);
            src = c.S6;
            // index*32 picks a 32-byte slot in the table at 0x801D3088, passed with the S3+32
            // block and A2 = 8.
            c.V0 = c.S6 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 22, 5, c.V0, src);
            c.A0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            src = c.A0;
            c.A0 = c.A0 + 12424u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)12424, c.A0, src);
            lhs = c.V0;
            rhs = c.A0;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, lhs, rhs);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            c.A2 = 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)8, c.A2, 0u);
            c.RA = 0x800F9994; /* 2148506004 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9F10(c, m);
            // A0 and A1 are set for TransposeMatrix first; the zero stores in between touch no
            // argument register, so they stay intact.
            c.A0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
            src = c.SP;
            c.A1 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, (short)16, c.A1, src);
            // Zeroes bytes 20 to 31 of each 32-byte stack buffer (SP+16, +48, +80, +112); no later
            // store in this method writes those words, so each holds zero unless a callee writes
            // it.
            mem.WriteU32(c.SP + 36u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 36u, 0u);
            mem.WriteU32(c.SP + 40u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 40u, 0u);
            mem.WriteU32(c.SP + 44u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 44u, 0u);
            mem.WriteU32(c.SP + 68u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 68u, 0u);
            mem.WriteU32(c.SP + 72u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 72u, 0u);
            mem.WriteU32(c.SP + 76u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 76u, 0u);
            mem.WriteU32(c.SP + 100u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 100u, 0u);
            mem.WriteU32(c.SP + 104u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 104u, 0u);
            mem.WriteU32(c.SP + 108u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 108u, 0u);
            mem.WriteU32(c.SP + 132u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 132u, 0u);
            mem.WriteU32(c.SP + 136u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 136u, 0u);
            mem.WriteU32(c.SP + 140u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 140u, 0u);
            c.RA = 0x800F99D0; /* 2148506064 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The object's +128 matrix is transposed into SP+16.
            TransposeMatrix(c, m);
            // The linked object's +128 matrix is transposed into SP+48, whose address stays in S1
            // for the second round.
            addr = c.S0 + 16u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            src = c.SP;
            c.S1 = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, (short)48, c.S1, src);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            src = c.A0;
            c.A0 = c.A0 + 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)128, c.A0, src);
            c.RA = 0x800F99E4; /* 2148506084 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            TransposeMatrix(c, m);
            // First round: with SP+16 loaded before each multiply, the object's matrices at +64
            // and +96 are multiplied into SP+80 and SP+112.
            src = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, src);
            c.RA = 0x800F99EC; /* 2148506092 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c, m);
            src = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, src);
            c.RA = 0x800F99F4; /* 2148506100 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetTransMatrix(c, m);
            src = c.S0;
            c.A0 = c.S0 + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)64, c.A0, src);
            src = c.SP;
            c.S2 = c.SP + 80u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, (short)80, c.S2, src);
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            c.RA = 0x800F9A04; /* 2148506116 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c, m);
            src = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, src);
            c.RA = 0x800F9A0C; /* 2148506124 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c, m);
            src = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, src);
            c.RA = 0x800F9A14; /* 2148506132 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetTransMatrix(c, m);
            src = c.S0;
            c.A0 = c.S0 + 96u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)96, c.A0, src);
            src = c.SP;
            // S0 is reused as SP+112; the object pointer is not read again after its +96 field is
            // passed in A0.
            c.S0 = c.SP + 112u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)112, c.S0, src);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x800F9A24; /* 2148506148 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c, m);
            // Second round: with SP+48 loaded before each multiply, the first round's results at
            // SP+80 and SP+112 are multiplied into S3+64 and S3+96, so this round must follow the
            // first.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800F9A2C; /* 2148506156 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800F9A34; /* 2148506164 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetTransMatrix(c, m);
            c.A0 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            src = c.S3;
            c.A1 = c.S3 + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 19, (short)64, c.A1, src);
            c.RA = 0x800F9A40; /* 2148506176 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800F9A48; /* 2148506184 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetRotMatrix(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800F9A50; /* 2148506192 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetTransMatrix(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            src = c.S3;
            c.A1 = c.S3 + 96u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 19, (short)96, c.A1, src);
            c.RA = 0x800F9A5C; /* 2148506204 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            MulRotMatrix0(c, m);
            // The record word at -6084 is passed to SetGeomScreen.
            addr = c.S5;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            src = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, src);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            src = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, src);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            addr = c.At - 6084u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            c.RA = 0x800F9A84; /* 2148506244 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetGeomScreen(c, m);
            // V1 and A1 both load the mode word; V1 selects the record word at -6068 and A1 the
            // word at -6064.
            addr = c.S5;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            addr = c.S5;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            src = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, src);
            lhs = c.V0;
            rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            src = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, src);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            addr = c.At - 6068u;
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            src = c.A1;
            c.V0 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, src);
            lhs = c.V0;
            rhs = c.A1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhs, rhs);
            src = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, src);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            addr = c.At - 6064u;
            c.A1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            // Each word is halved rounding toward zero: the sign bit is added before the
            // arithmetic shift, so -7 becomes -3 rather than -4, and 641 becomes 320.
            src = c.A0;
            c.V0 = c.A0 >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 4, 31, c.V0, src);
            lhs = c.A0;
            rhs = c.V0;
            c.A0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
            src = c.A0;
            c.A0 = (uint)((int)c.A0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 1, c.A0, src);
            src = c.A1;
            c.V0 = c.A1 >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 31, c.V0, src);
            lhs = c.A1;
            rhs = c.V0;
            c.A1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, lhs, rhs);
            src = c.A1;
            c.A1 = (uint)((int)c.A1 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 1, c.A1, src);
            c.RA = 0x800F9AD8; /* 2148506328 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // SetGeomOffset gets the two halved values in A0 and A1.
            SetGeomOffset(c, m);
            // RA and S6 down to S0 are reloaded from the slots written on entry, then the 208
            // bytes are released so SP matches the caller's value.
            addr = c.SP + 204u;
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 200u;
            c.S6 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
            addr = c.SP + 196u;
            c.S5 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            addr = c.SP + 192u;
            c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 188u;
            c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 184u;
            c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 180u;
            c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 176u;
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            src = c.SP;
            c.SP = c.SP + 208u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)208, c.SP, src);
        }
    }
}
