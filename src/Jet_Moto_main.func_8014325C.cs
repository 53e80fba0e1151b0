/*
 * Recompiled MIPS routines that each run on a CpuContext and a PSMemory image, following the
 * stack-frame and register-argument convention of the original code: A0/A1 carry pointers in, S
 * registers are saved in a fresh frame and restored before return, and RA holds the return address
 * for each call. func_8014325C walks a 3x3 table of 32-bit words and passes each value to
 * func_800E2664. func_801433BC fills the same 3x3 word layout with a diagonal pattern.
 * ApplyTransformPair and func_8014337C both run ComputeRotationAngles and then
 * ApplyRotationAndTransform on the same object. ApplyRotationAndTransform itself builds a
 * temporary block with RotMatrixYXZ and hands it to func_80142F74.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Reads a 3x3 table of 32-bit words at A0 (rows 12 bytes apart) and calls func_800E2664 13
        /// times: once with a fixed address before the table, once for each of the 9 elements with
        /// A2 set to that element, and once after each of the 3 rows. For example, row 1, column 2
        /// is read from A0 + 1*12 + 2*4 = A0 + 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014325C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014325Cu);
            // These locals hold a register's value from before an instruction, so PgxpCpu can
            // relate the new value to its source when CpuTracking is on; one local is reused for
            // unrelated registers later on.
            uint point_cpu_before_1, point_cpu_before_4, point_cpu_before_5, point_cpu_before_11, point_cpu_before_14, point_cpu_before_16;
            point_cpu_before_1 = c.SP;
            // Opens a 40-byte frame. S0 through S3 go at SP+16 to SP+28 and RA at SP+32, and all
            // five are restored in reverse at the end, so the caller sees them unchanged.
            c.SP = c.SP - 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, point_cpu_before_1);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // The table base is moved into S0 because A0 is overwritten at once for the first
            // call, and S registers survive calls to func_800E2664.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.A0 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            point_cpu_before_4 = c.A0;
            c.A0 = c.A0 - 18164u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18164, c.A0, point_cpu_before_4);
            mem.WriteU32(c.SP + 32u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32u, c.RA);
            mem.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            mem.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            mem.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            c.RA = 0x80143284u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // First call, made before the loops, with A0 = 0x801D0000 - 18164.
            func_800E2664(c, m);
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            // S3 counts rows from 0 to 3 and S2 points at the start of the current row; S2
            // advances 12 bytes per row, separately from the element pointer S0.
            c.S2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 16, c.S2);
            while (true) {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014328Cu);
                // Every loop head records a trace block and polls interrupts, so a long loop still
                // lets pending interrupts run.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                point_cpu_before_11 = c.S3;
                // Signed test S3 < 3, stored in V0. The outer loop exits once the three rows (S3 =
                // 0, 1, 2) are done.
                c.V0 = ((int)c.S3 < 3) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 3, c.V0, point_cpu_before_11);
                if (c.V0 == 0) {
                    c.S1 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    break;
                }
                // Each row restarts the column counter S1 at 0 and the element pointer S0 at the
                // row start S2.
                c.S1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                c.S0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0);
                point_cpu_before_14 = c.S1;
                // V0 is set here for the first inner test. It is set again after each call, so
                // whatever func_800E2664 leaves in V0 never decides the loop.
                c.V0 = ((int)c.S1 < 3) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 3, c.V0, point_cpu_before_14);
                while (true) {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801432A0u);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    if (c.V0 == 0) break;
                    c.A0 = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    point_cpu_before_16 = c.A0;
                    c.A0 = c.A0 - 18172u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18172, c.A0, point_cpu_before_16);
                    point_cpu_before_1 = c.S0;
                    // A2 gets the current element, and A0/A1 get the fixed addresses 0x801D0000 -
                    // 18172 and 0x801D0000 - 18160, which are the same on every element call.
                    c.A2 = mem.ReadU32(point_cpu_before_1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, point_cpu_before_1, c.A2);
                    c.A1 = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    point_cpu_before_5 = c.A1;
                    c.A1 = c.A1 - 18160u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -18160, c.A1, point_cpu_before_5);
                    point_cpu_before_4 = c.S0;
                    // The pointer and counter are advanced before the call because S0 and S1 are
                    // kept across it. After column 2, S1 is 3 and the recomputed V0 ends the inner
                    // loop.
                    c.S0 = c.S0 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, point_cpu_before_4);
                    point_cpu_before_11 = c.S1;
                    c.S1 = c.S1 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, point_cpu_before_11);
                    c.RA = 0x801432C8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                    point_cpu_before_14 = c.S1;
                    c.V0 = ((int)c.S1 < 3) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 17, 3, c.V0, point_cpu_before_14);
                }
                // After the three columns, one more call is made with A0 = 0x801D0000 - 18156, and
                // then the row pointer moves 12 bytes to the next row.
                c.A0 = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                point_cpu_before_16 = c.A0;
                c.A0 = c.A0 - 18156u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -18156, c.A0, point_cpu_before_16);
                point_cpu_before_1 = c.S2;
                c.S2 = c.S2 + 12u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 12, c.S2, point_cpu_before_1);
                c.RA = 0x801432E0u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                point_cpu_before_11 = c.S3;
                c.S3 = c.S3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, point_cpu_before_11);
            }
            // Restores RA and S0 to S3 from the frame and then releases its 40 bytes; these loads
            // read the slots written at entry.
            point_cpu_before_5 = c.SP + 32u;
            c.RA = mem.ReadU32(point_cpu_before_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, point_cpu_before_5, c.RA);
            point_cpu_before_4 = c.SP + 28u;
            c.S3 = mem.ReadU32(point_cpu_before_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, point_cpu_before_4, c.S3);
            point_cpu_before_11 = c.SP + 24u;
            c.S2 = mem.ReadU32(point_cpu_before_11);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, point_cpu_before_11, c.S2);
            point_cpu_before_14 = c.SP + 20u;
            c.S1 = mem.ReadU32(point_cpu_before_14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, point_cpu_before_14, c.S1);
            point_cpu_before_16 = c.SP + 16u;
            c.S0 = mem.ReadU32(point_cpu_before_16);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, point_cpu_before_16, c.S0);
            point_cpu_before_1 = c.SP;
            c.SP = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, point_cpu_before_1);
        }

        /// <summary>
        /// Takes a target pointer in A0 and a source pointer in A1. It fills a 32-byte scratch
        /// block at SP+16..SP+47 from the source through RotMatrixYXZ, then calls func_80142F74
        /// with the target and that block. The block lives only in this frame, so it is gone once
        /// the method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyRotationAndTransform(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80143308u);
            uint point_cpu_before_1, point_cpu_before_4, point_cpu_before_5;
            point_cpu_before_1 = c.SP;
            c.SP = c.SP - 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -56, c.SP, point_cpu_before_1);
            mem.WriteU32(c.SP + 48u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 48u, c.S0);
            // The target is parked in S0 (saved at SP+48) so it survives the RotMatrixYXZ call.
            // The source moves into A0 to be that call's first argument.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            mem.WriteU32(c.SP + 52u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 52u, c.RA);
            point_cpu_before_1 = c.SP;
            c.A1 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, point_cpu_before_1);
            c.RA = 0x80143324u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // RotMatrixYXZ is called with A0 = source and A1 = scratch block, so its output lands
            // in this frame.
            RotMatrixYXZ(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            point_cpu_before_1 = c.SP;
            // A1 is rebuilt from SP rather than reused, because the called routine need not keep
            // A1.
            c.A1 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, point_cpu_before_1);
            c.RA = 0x80143330u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_80142F74 gets the original target in A0 and the scratch block filled just above
            // in A1.
            func_80142F74(c, m);
            point_cpu_before_1 = c.SP + 52u;
            c.RA = mem.ReadU32(point_cpu_before_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, point_cpu_before_1, c.RA);
            point_cpu_before_4 = c.SP + 48u;
            c.S0 = mem.ReadU32(point_cpu_before_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, point_cpu_before_4, c.S0);
            point_cpu_before_5 = c.SP;
            c.SP = c.SP + 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 56, c.SP, point_cpu_before_5);
        }

        /// <summary>
        /// Takes one object pointer in A0. ComputeRotationAngles writes into an 8-byte scratch area
        /// at SP+16..SP+23, and that area is then passed as the source to ApplyRotationAndTransform
        /// with the same object as target. The intermediate values are discarded on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyTransformPair(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80143344u);
            uint point_cpu_before_1, point_cpu_before_4, point_cpu_before_5;
            point_cpu_before_1 = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, point_cpu_before_1);
            mem.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            // S0 keeps the object pointer across the first call, since the second call needs it
            // again as A0.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA);
            point_cpu_before_1 = c.SP;
            c.A1 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, point_cpu_before_1);
            c.RA = 0x8014335Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 here is still the caller's original pointer, because S0 was only copied from it.
            ComputeRotationAngles(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            point_cpu_before_1 = c.SP;
            c.A1 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, point_cpu_before_1);
            c.RA = 0x80143368u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyRotationAndTransform(c, m);
            point_cpu_before_1 = c.SP + 28u;
            c.RA = mem.ReadU32(point_cpu_before_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, point_cpu_before_1, c.RA);
            point_cpu_before_4 = c.SP + 24u;
            c.S0 = mem.ReadU32(point_cpu_before_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, point_cpu_before_4, c.S0);
            point_cpu_before_5 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, point_cpu_before_5);
        }

        /// <summary>
        /// Works like ApplyTransformPair, except that the caller supplies the buffer in A1.
        /// ComputeRotationAngles writes into that buffer, and ApplyRotationAndTransform then reads
        /// it, so the caller can still see the intermediate values afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014337C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014337Cu);
            uint point_cpu_before_1, point_cpu_before_4, point_cpu_before_5;
            point_cpu_before_1 = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, point_cpu_before_1);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            mem.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            // A1 is saved in S1 (S1's old value kept at SP+20) because the first call may
            // overwrite argument registers before the second one needs them.
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            c.RA = 0x80143398u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeRotationAngles(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x801433A4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Same pair of pointers as the first call: the object in A0 and the caller's buffer in
            // A1.
            ApplyRotationAndTransform(c, m);
            point_cpu_before_4 = c.SP + 24u;
            c.RA = mem.ReadU32(point_cpu_before_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, point_cpu_before_4, c.RA);
            point_cpu_before_1 = c.SP + 20u;
            c.S1 = mem.ReadU32(point_cpu_before_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, point_cpu_before_1, c.S1);
            point_cpu_before_5 = c.SP + 16u;
            c.S0 = mem.ReadU32(point_cpu_before_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, point_cpu_before_5, c.S0);
            point_cpu_before_1 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, point_cpu_before_1);
        }

        /// <summary>
        /// Leaf routine with no frame and no calls. It writes nine 32-bit words at A0 in the 3x3,
        /// 12-byte-row layout that func_8014325C reads, putting 16384 on the diagonal and zero
        /// everywhere else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801433BC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801433BCu);
            // V0 holds the diagonal value so it can be stored three times; the zero entries are
            // written straight from register 0.
            c.V0 = 16384u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 16384, c.V0, 0u);
            mem.WriteU32(c.A0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
            mem.WriteU32(c.A0 + 4u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 4u, 0u);
            mem.WriteU32(c.A0 + 8u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 8u, 0u);
            mem.WriteU32(c.A0 + 12u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 12u, 0u);
            // Offset 16 is row 1, column 1 (12 + 4), and offset 32 below is row 2, column 2 (24 +
            // 8). Offsets 0, 16 and 32 are the three diagonal slots.
            mem.WriteU32(c.A0 + 16u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 16u, c.V0);
            mem.WriteU32(c.A0 + 20u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 20u, 0u);
            mem.WriteU32(c.A0 + 24u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 24u, 0u);
            mem.WriteU32(c.A0 + 28u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 28u, 0u);
            mem.WriteU32(c.A0 + 32u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 32u, c.V0);
        }
    }
}
