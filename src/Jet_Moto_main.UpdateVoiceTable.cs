/*
 * Resets per-entry fields in a table of 940-byte entries whose base address is in S2, then makes a
 * fixed run of calls and pops the guest stack frame. A first loop clears byte 38 of the object
 * that each early entry points to, until S3 reaches 2. The main loop visits entries up to the
 * count word at S2: it clears the same byte, runs the vector (0, -8000, 960) through
 * ApplyTransposeMatrixLV, adds three words from the entry's object, stores the sums, calls
 * func_800EA0B0 three times and zeroes several fields. Loop state lives in S0 to S5, which the
 * MIPS convention keeps across the calls.
 */
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// The JIT will not inline this method, so it always shows up as its own frame in stack
        /// traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateVoiceTable(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) 
        {
            // The cast throws InvalidCastException if m is any other IMemory implementation. All
            // reads and writes below go through this PSMemory view, while m itself is what gets
            // passed on to Interrupts.Poll and to every callee.
            var memory = (RecompOne.Runtime.Memory.PSMemory)m;
            // Records entry into the traced routine with a fixed identifier, and each loop pass
            // adds its own Block record. The next statement copies S2 into V1, which becomes the
            // cursor of the first loop.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148664168u);
            { uint ____t_16 = c.S2; c.V1 = c.S2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 18, c.V1); }
            // The bound is tested after the body, so the body runs at least once even if S3
            // already holds 2 or more. S3 is not set before this loop, so the number of passes
            // depends on the value it holds on entry. Starting at 0, the body handles the entries
            // at S2 and S2 + 940 and then stops. Starting at 1, it handles only the first.
            do {
                // Marks each pass of the first loop in the execution trace.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148664172u);
                // Polling once per pass lets pending interrupts be serviced while the loop runs.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                // Loading 0x10000 into At and then subtracting 3312 forms V1 + 62224. That offset
                // is beyond the signed 16-bit range a single load displacement can hold. The word
                // read there is used as the address of the entry's object, with zero meaning there
                // is none.
                c.At = (uint)(1 << 16);
                // Each step mirrors itself into PgxpCpu when CpuTracking is on, naming registers
                // by their MIPS number (1 is At, 3 is V1, 18 is S2). With tracking off, only the
                // plain register and memory effects happen.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_17 = c.V1; uint ____t_18 = c.At; c.At = (uint)(____t_17 + ____t_18); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 3, 1, c.At, ____t_17, ____t_18); }
                { uint ____t_19 = (uint)(int)((short)3312); uint ____t_20 = c.At - ____t_19; c.V0 = memory.ReadU32(____t_20); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_20, c.V0); }
                // A zero word skips the write. Otherwise byte 38 of the object is set to 0, since
                // the sbyte offset 38 sign-extends to plain 38.
                if (c.V0 != 0) {
                    { uint ____t_21 = c.V0; memory.WriteU8(____t_21 + (uint)(int)(sbyte)38, (byte)0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(____t_21 + (uint)(int)(sbyte)38, 0); }
                }
                { uint ____t_22 = c.S3; c.S3 = c.S3 + 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, (short)1, c.S3, ____t_22); }
                { uint ____t_23 = c.S3; c.V0 = (c.S3 < 2) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 19, (ushort)(short)2, c.V0, ____t_23); }
                // S3 was just incremented and compared unsigned against 2, so V0 is 1 only while
                // S3 < 2. V1 steps to the next 940-byte entry only when the loop continues. The
                // exit pass leaves V1 on the last entry it handled.
                if (c.V0 != 0) {
                    { uint ____t_24 = c.V1; c.V1 = c.V1 + 940; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)940, c.V1, ____t_24); }
                }
            } while (c.V0 != 0);
            { uint ____t_25 = c.V1; c.V1 = c.V1 + 940; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)940, c.V1, ____t_25); }
            { uint ____t_26 = 0; c.S3 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, c.S3); }
            // The statement above resets S3 to 0 because the main loop uses it as the entry index
            // checked against the count at S2. S4 becomes 0x801E0000 - 12624 = 0x801DCEB0, a
            // three-word block that is refilled with the input vector on every pass.
            c.S4 = 0x801E0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(20, c.S4);
            { uint ____t_27 = c.S4; c.S4 = (uint)(____t_27 - (uint)(int)((short)12624)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(20, 20, (short)(-12624), c.S4, ____t_27); }
            // S5 becomes 0x801E0000 - 12612 = 0x801DCEBC, exactly 12 bytes past S4, so the output
            // words sit right after the input words. The results are later read at S5, 0x801E0000
            // - 12608 and 0x801E0000 - 12604, which are S5, S5 + 4 and S5 + 8. S1 is then set to
            // S2 and advances 940 bytes per entry.
            c.S5 = 0x801E0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(21, c.S5);
            { uint ____t_28 = c.S5; c.S5 = (uint)(____t_28 - (uint)(int)((short)12612)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(21, 21, (short)(-12612), c.S5, ____t_28); }
            { uint ____t_29 = c.S2; c.S1 = c.S2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 18, c.S1); }
            // Each pass handles entry S3, whose 940-byte slice starts at S1 = S2 + 940 * S3. S0 to
            // S5 carry the state across the calls inside, so those calls must leave them intact.
            do {
                // Marks each pass of the main loop in the execution trace.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(2148664240u);
                // Same per-pass interrupt poll as in the first loop.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                { uint ____t_30 = c.S2; c.V0 = memory.ReadU32(____t_30); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_30, c.V0); }
                { uint ____t_31 = c.S3; uint ____t_32 = c.V0; c.V0 = (uint)((____t_31 < ____t_32) ? 1 : 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 19, 2, c.V0, ____t_31, ____t_32); }
                // The count word at S2 is reread on every pass and compared unsigned. A count of 0
                // therefore exits before any work is done. Example: a count of 3 runs passes for
                // S3 = 0, 1 and 2, then exits when 3 < 3 fails.
                if (c.V0 == 0) {
                    break;
                }
                // Reads the word at S1 + 62128 (0x10000 - 3408) as an index. V1 = 223 * index is
                // then built from shifts and subtractions: 8x - x = 7x, 7x << 5 = 224x, and 224x -
                // x = 223x. For index 2 this gives 446.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_33 = c.S1; uint ____t_34 = c.At; c.At = (uint)(____t_33 + ____t_34); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_33, ____t_34); }
                { uint ____t_35 = (uint)(int)((short)3408); uint ____t_36 = c.At - ____t_35; c.V0 = memory.ReadU32(____t_36); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_36, c.V0); }
                { uint ____t_37 = c.V0; c.V1 = (uint)(____t_37 << 3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 2, 3, c.V1, ____t_37); }
                { uint ____t_38 = c.V1; uint ____t_39 = c.V0; c.V1 = (uint)(____t_38 - ____t_39); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, ____t_38, ____t_39); }
                { uint ____t_40 = c.V1; c.V1 = (uint)(____t_40 << 5); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 5, c.V1, ____t_40); }
                { uint ____t_41 = c.V1; uint ____t_42 = c.V0; c.V1 = (uint)(____t_41 - ____t_42); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, ____t_41, ____t_42); }
                // Rereads the object word at S1 + 62224, the same field the first loop tested. V1
                // is then scaled by 4 and increased by 10492, giving 892 * index + 10492. For
                // index 2 that is 1784 + 10492 = 12276, so S0 below becomes S2 + 12276. That is a
                // record in an array of 892-byte records starting at S2 + 10492.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_43 = c.S1; uint ____t_44 = c.At; c.At = (uint)(____t_43 + ____t_44); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_43, ____t_44); }
                { uint ____t_45 = (uint)(int)((short)3312); uint ____t_46 = c.At - ____t_45; c.V0 = memory.ReadU32(____t_46); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_46, c.V0); }
                { uint ____t_47 = c.V1; c.V1 = (uint)(____t_47 << 2); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, ____t_47); }
                { uint ____t_48 = c.V1; c.V1 = c.V1 + 10492; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)10492, c.V1, ____t_48); }
                // Both branches set S0 = S2 + V1 in the same way. Only the nonzero branch also
                // reloads the object word from S1 + 62224 and clears byte 38 of that object.
                if (c.V0 == 0) {
                    { uint ____t_49 = c.S2; uint ____t_50 = c.V1; c.S0 = (uint)(____t_49 + ____t_50); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 18, 3, c.S0, ____t_49, ____t_50); }
                } else {
                    { uint ____t_51 = c.S2; uint ____t_52 = c.V1; c.S0 = (uint)(____t_51 + ____t_52); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 18, 3, c.S0, ____t_51, ____t_52); }
                    c.At = (uint)(1 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    { uint ____t_53 = c.S1; uint ____t_54 = c.At; c.At = (uint)(____t_53 + ____t_54); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_53, ____t_54); }
                    { uint ____t_55 = (uint)(int)((short)3312); uint ____t_56 = c.At - ____t_55; c.V0 = memory.ReadU32(____t_56); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_56, c.V0); }
                    { uint ____t_57 = c.V0; memory.WriteU8(____t_57 + (uint)(int)(sbyte)38, (byte)0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(____t_57 + (uint)(int)(sbyte)38, 0); }
                }
                // Writes the words 0, -8000 and 960 at S4, S4 + 4 and S4 + 8 on every pass, with
                // -8000 stored as its 32-bit two's-complement pattern. The constant 960 is loaded
                // by ORI from the zero register.
                c.V0 = unchecked((uint)(-8000));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
                { uint ____t_58 = c.V0; uint ____t_59 = c.S4 + (uint)(int)((short)4); memory.WriteU32(____t_59, ____t_58); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_59, ____t_58); }
                { uint ____t_60 = 0; c.V0 = 960; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)960, c.V0, ____t_60); }
                { uint ____t_61 = c.S4; uint ____t_62 = 0; memory.WriteU32(____t_61, ____t_62); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ____t_61, ____t_62); }
                { uint ____t_63 = c.S4 + (uint)(int)((short)8); uint ____t_64 = c.V0; memory.WriteU32(____t_63, ____t_64); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_63, ____t_64); }
                { uint ____t_65 = c.S0 + (uint)(int)((short)632); c.A0 = memory.ReadU32(____t_65); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, ____t_65, c.A0); }
                { uint ____t_66 = c.S4; c.A1 = c.S4; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 20, c.A1); }
                { uint ____t_67 = c.S5; c.A2 = c.S5; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 21, c.A2); }
                { uint ____t_68 = c.A0; c.A0 = c.A0 + 128; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)128, c.A0, ____t_68); }
                // For this call, A0 holds the word at S0 + 632 plus 128, A1 holds the input block
                // S4 and A2 holds the output block S5. RA is set to the fixed value a
                // jump-and-link would leave, for callees that read or save it.
                c.RA = 2148664380u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // The steps after this call read S5, S5 + 4 and S5 + 8 and add them into the
                // stored sums.
                ApplyTransposeMatrixLV(c, m);
                { uint ____t_69 = c.S0 + (uint)(int)((short)632); c.V0 = memory.ReadU32(____t_69); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_69, c.V0); }
                { uint ____t_70 = c.S5; c.V1 = memory.ReadU32(____t_70); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ____t_70, c.V1); }
                { uint ____t_71 = c.V0 + (uint)(int)((short)168); c.V0 = memory.ReadU32(____t_71); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_71, c.V0); }
                { uint ____t_72 = c.V0; uint ____t_73 = c.V1; c.V0 = (uint)(____t_72 + ____t_73); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, ____t_72, ____t_73); }
                // V0 is the word at offset 168 of the object addressed by the word at S0 + 632,
                // plus the output word at S5. The sum is stored at S1 + 61336 (0x10000 - 4200).
                // The object address at S0 + 632 is reloaded from memory before each use rather
                // than kept in a register.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_74 = c.S1; uint ____t_75 = c.At; c.At = (uint)(____t_74 + ____t_75); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_74, ____t_75); }
                { uint ____t_76 = c.At - (uint)(int)((short)4200); memory.WriteU32(____t_76, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_76, c.V0); }
                { uint ____t_77 = c.S0 + (uint)(int)((short)632); c.V0 = memory.ReadU32(____t_77); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_77, c.V0); }
                // Second component: offset 172 of the same object plus the output word at
                // 0x801E0000 - 12608 = S5 + 4. It is stored at S1 + 61340.
                c.V1 = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                { uint ____t_78 = c.V1 - (uint)(int)((short)12608); c.V1 = memory.ReadU32(____t_78); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ____t_78, c.V1); }
                { uint ____t_79 = c.V0 + (uint)(int)((short)172); c.V0 = memory.ReadU32(____t_79); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_79, c.V0); }
                { uint ____t_80 = c.V0; uint ____t_81 = c.V1; c.V0 = (uint)(____t_80 + ____t_81); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, ____t_80, ____t_81); }
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_82 = c.S1; uint ____t_83 = c.At; c.At = (uint)(____t_82 + ____t_83); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_82, ____t_83); }
                { uint ____t_84 = c.At - (uint)(int)((short)4196); memory.WriteU32(____t_84, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_84, c.V0); }
                { uint ____t_85 = c.S0 + (uint)(int)((short)632); c.V0 = memory.ReadU32(____t_85); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_85, c.V0); }
                // Third component: offset 176 plus the output word at S5 + 8, stored at S1 +
                // 61344, so the three sums occupy consecutive words. S3 is incremented in the
                // middle of this group but is not read again in this pass, so the increment only
                // affects the next loop test. A2 is set to 8 here for the call that follows.
                c.V1 = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                { uint ____t_86 = c.V1 - (uint)(int)((short)12604); c.V1 = memory.ReadU32(____t_86); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, ____t_86, c.V1); }
                { uint ____t_87 = c.V0 + (uint)(int)((short)176); c.V0 = memory.ReadU32(____t_87); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_87, c.V0); }
                { uint ____t_88 = c.S3; c.S3 = c.S3 + 1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, (short)1, c.S3, ____t_88); }
                { uint ____t_89 = 0; c.A2 = 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)8, c.A2, ____t_89); }
                { uint ____t_90 = c.V0; uint ____t_91 = c.V1; c.V0 = (uint)(____t_90 + ____t_91); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, ____t_90, ____t_91); }
                // After the third store, A1 is set to the word at S0 + 632 plus 160. S0 is then
                // repointed to S1 + 61320, built with ORI and an add because 61320 does not fit a
                // signed 16-bit immediate. From here on, S0 no longer addresses the 892-byte
                // record.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_92 = c.S1; uint ____t_93 = c.At; c.At = (uint)(____t_92 + ____t_93); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_92, ____t_93); }
                { uint ____t_94 = c.At - (uint)(int)((short)4192); memory.WriteU32(____t_94, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_94, c.V0); }
                { uint ____t_95 = c.S0 + (uint)(int)((short)632); c.A1 = memory.ReadU32(____t_95); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, ____t_95, c.A1); }
                { uint ____t_96 = 0; c.S0 = 61320; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, (ushort)61320, c.S0, ____t_96); }
                { uint ____t_97 = c.S1; uint ____t_98 = c.S0; c.S0 = (uint)(____t_97 + ____t_98); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 17, 16, c.S0, ____t_97, ____t_98); }
                { uint ____t_99 = c.S0; c.A0 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0); }
                { uint ____t_100 = c.A1; c.A1 = c.A1 + 160; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)160, c.A1, ____t_100); }
                // Calls func_800EA0B0 with A0 = S1 + 61320, A1 = object word + 160 and A2 = 8.
                c.RA = 2148664512u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                // Reloads the index from S1 + 62128, since A0 is not preserved across a call under
                // the MIPS convention. The index is shifted left by 3 to pick an 8-byte slot of
                // the table at 0x801E0000 - 12600 = 0x801DCEC8. For index 2 the slot is
                // 0x801DCED8.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_101 = c.S1; uint ____t_102 = c.At; c.At = (uint)(____t_101 + ____t_102); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_101, ____t_102); }
                { uint ____t_103 = c.At - (uint)(int)((short)3408); c.A0 = memory.ReadU32(____t_103); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, ____t_103, c.A0); }
                { uint ____t_104 = c.S0; c.A1 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1); }
                { uint ____t_105 = 0; c.A2 = 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)8, c.A2, ____t_105); }
                c.V0 = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                { uint ____t_106 = c.V0; uint ____t_107 = c.V0 - 12600; c.V0 = (uint)(____t_107); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)(-12600), c.V0, ____t_106); }
                { uint ____t_108 = c.A0; c.A0 = (uint)(____t_108 << 3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 3, c.A0, ____t_108); }
                { uint ____t_109 = c.A0; uint ____t_110 = c.V0; c.A0 = (uint)(____t_109 + ____t_110); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, ____t_109, ____t_110); }
                // This call passes the table slot in A0 and S1 + 61320 in A1, with A2 = 8, so the
                // S1 + 61320 area is now the second argument rather than the first.
                c.RA = 2148664552u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                // Repeats the same pattern with the table at 0x801E0000 - 12440 = 0x801DCF68,
                // which is 160 bytes past the first table. For index 2 the slot is 0x801DCF78.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_111 = c.S1; uint ____t_112 = c.At; c.At = (uint)(____t_111 + ____t_112); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_111, ____t_112); }
                { uint ____t_113 = c.At - (uint)(int)((short)3408); c.A0 = memory.ReadU32(____t_113); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, ____t_113, c.A0); }
                { uint ____t_114 = c.S0; c.A1 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1); }
                { uint ____t_115 = 0; c.A2 = 8; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)8, c.A2, ____t_115); }
                c.V0 = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                { uint ____t_116 = c.V0; uint ____t_117 = c.V0 - 12440; c.V0 = (uint)(____t_117); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)(-12440), c.V0, ____t_116); }
                { uint ____t_118 = c.A0; c.A0 = (uint)(____t_118 << 3); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 3, c.A0, ____t_118); }
                { uint ____t_119 = c.A0; uint ____t_120 = c.V0; c.A0 = (uint)(____t_119 + ____t_120); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, ____t_119, ____t_120); }
                c.RA = 2148664592u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
                { uint ____t_121 = 0; c.V0 = 284; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)284, c.V0, ____t_121); }
                // After the three calls, stores the halfword 284 at S1 + 61320, the start of the
                // area those calls were given. This replaces whatever they left in those two
                // bytes.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_122 = c.S1; uint ____t_123 = c.At; c.At = (uint)(____t_122 + ____t_123); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_122, ____t_123); }
                { uint ____t_124 = c.At - (uint)(int)((short)4216); memory.WriteU16(____t_124, (ushort)c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, ____t_124, c.V0); }
                // Clears the halfwords at S1 + 61360, 61362 and 61364, which are 0x10000 minus
                // 4176, 4174 and 4172.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_125 = c.S1; uint ____t_126 = c.At; c.At = (uint)(____t_125 + ____t_126); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_125, ____t_126); }
                { uint ____t_127 = c.At - (uint)(int)((short)4176); memory.WriteU16(____t_127, (ushort)0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, ____t_127, 0); }
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_128 = c.S1; uint ____t_129 = c.At; c.At = (uint)(____t_128 + ____t_129); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_128, ____t_129); }
                { uint ____t_130 = c.At - (uint)(int)((short)4174); memory.WriteU16(____t_130, (ushort)0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, ____t_130, 0); }
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_131 = c.S1; uint ____t_132 = c.At; c.At = (uint)(____t_131 + ____t_132); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_131, ____t_132); }
                { uint ____t_133 = c.At - (uint)(int)((short)4172); memory.WriteU16(____t_133, (ushort)0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, ____t_133, 0); }
                // Clears the word at S1 + 62228, immediately after the object word at 62224. S1
                // then steps to the next 940-byte entry, which keeps S1 = S2 + 940 * S3 true for
                // the next pass.
                c.At = (uint)(1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                { uint ____t_134 = c.S1; uint ____t_135 = c.At; c.At = (uint)(____t_134 + ____t_135); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 17, 1, c.At, ____t_134, ____t_135); }
                { uint ____t_136 = c.At - (uint)(int)((short)3308); memory.WriteU32(____t_136, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, ____t_136, 0); }
                { uint ____t_137 = c.S1; c.S1 = c.S1 + 940; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)940, c.S1, ____t_137); }
            } while (true);
            // After the main loop, reads the word at S2 + 82656 (0x10000 + 17120) and stores it at
            // S2 + 74700 (0x10000 + 9164). These displacements are added to the 0x10000 base, so
            // they reach past it.
            c.At = (uint)(1 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            { uint ____t_138 = c.S2; uint ____t_139 = c.At; c.At = (uint)(____t_138 + ____t_139); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, ____t_138, ____t_139); }
            { uint ____t_140 = c.At + (uint)(int)((short)17120); c.V0 = memory.ReadU32(____t_140); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_140, c.V0); }
            c.At = (uint)(1 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            { uint ____t_141 = c.S2; uint ____t_142 = c.At; c.At = (uint)(____t_141 + ____t_142); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, ____t_141, ____t_142); }
            { uint ____t_143 = c.At + (uint)(int)((short)9164); uint ____t_144 = c.V0; memory.WriteU32(____t_143, ____t_144); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_143, ____t_144); }
            // Reads the same source word at S2 + 82656 again and stores it at S2 + 82032 (0x10000
            // + 16496), so both destinations receive that value.
            c.At = (uint)(1 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            { uint ____t_145 = c.S2; uint ____t_146 = c.At; c.At = (uint)(____t_145 + ____t_146); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, ____t_145, ____t_146); }
            { uint ____t_147 = c.At + (uint)(int)((short)17120); c.V0 = memory.ReadU32(____t_147); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ____t_147, c.V0); }
            c.At = (uint)(1 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            { uint ____t_148 = c.S2; uint ____t_149 = c.At; c.At = (uint)(____t_148 + ____t_149); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, ____t_148, ____t_149); }
            { uint ____t_150 = c.At + (uint)(int)((short)16496); uint ____t_151 = c.V0; memory.WriteU32(____t_150, ____t_151); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_150, ____t_151); }
            { uint ____t_152 = 0; c.V0 = 20; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)20, c.V0, ____t_152); }
            // Stores the 20 just loaded into V0 at S2 + 63440 (0x10000 - 2096).
            c.At = (uint)(1 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            { uint ____t_153 = c.S2; uint ____t_154 = c.At; c.At = (uint)(____t_153 + ____t_154); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, ____t_153, ____t_154); }
            { uint ____t_155 = c.At - (uint)(int)((short)2096); memory.WriteU32(____t_155, c.V0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, ____t_155, c.V0); }
            // A0 to A2 are not set for this call, so func_8012E35C sees whatever the loop or the
            // steps above left in them.
            c.RA = 2148664736u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_8012E35C(c, m);
            { uint ____t_156 = 0; c.A0 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0); }
            { uint ____t_157 = 0; c.A1 = 0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1); }
            // SsUtSetReverbDepth receives 0 in both A0 and A1.
            c.RA = 2148664748u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            SsUtSetReverbDepth(c, m);
            { uint ____t_158 = 0; c.A0 = 5; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)5, c.A0, ____t_158); }
            // func_801295C8 is called with A0 = 5.
            c.RA = 2148664756u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_801295C8(c, m);
            // No argument register is set before func_801289DC.
            c.RA = 2148664764u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // After this last call, RA, FP and S7 down to S0 are reloaded from SP + 100 down to SP
            // + 64, and SP rises by 104. On entry, SP must therefore point at a frame that holds
            // those saved values. The caller then gets back its own S registers, including the S2
            // base used throughout.
            func_801289DC(c, m);
            { uint ____t_159 = c.SP + (uint)(int)((short)100); c.RA = memory.ReadU32(____t_159); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, ____t_159, c.RA); }
            { uint ____t_160 = c.SP + (uint)(int)((short)96); c.FP = memory.ReadU32(____t_160); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(30, ____t_160, c.FP); }
            { uint ____t_161 = c.SP + (uint)(int)((short)92); c.S7 = memory.ReadU32(____t_161); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, ____t_161, c.S7); }
            { uint ____t_162 = c.SP + (uint)(int)((short)88); c.S6 = memory.ReadU32(____t_162); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, ____t_162, c.S6); }
            { uint ____t_163 = c.SP + (uint)(int)((short)84); c.S5 = memory.ReadU32(____t_163); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, ____t_163, c.S5); }
            { uint ____t_164 = c.SP + (uint)(int)((short)80); c.S4 = memory.ReadU32(____t_164); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, ____t_164, c.S4); }
            { uint ____t_165 = c.SP + (uint)(int)((short)76); c.S3 = memory.ReadU32(____t_165); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, ____t_165, c.S3); }
            { uint ____t_166 = c.SP + (uint)(int)((short)72); c.S2 = memory.ReadU32(____t_166); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, ____t_166, c.S2); }
            { uint ____t_167 = c.SP + (uint)(int)((short)68); c.S1 = memory.ReadU32(____t_167); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, ____t_167, c.S1); }
            { uint ____t_168 = c.SP + (uint)(int)((short)64); c.S0 = memory.ReadU32(____t_168); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, ____t_168, c.S0); }
            { uint ____t_169 = c.SP; c.SP = c.SP + 104; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)104, c.SP, ____t_169); }
        }
    }
}
