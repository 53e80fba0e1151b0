/*
 * Keeps a stack of 28-byte records whose depth is the word at GP+0x77C: func_8010D064 pushes a
 * record, func_8010D110 pops the top one into a caller buffer, and func_8010D054 sets the word at
 * GP+0x268. Depths below 35 use the table whose address is stored at GP+0x264, and deeper entries
 * use the one at GP+0x268. Both tables are indexed by the full depth, so a record always sits at
 * base + depth*28. Whenever Pgxp.CpuTracking is on, each guest register or memory change is
 * mirrored to PgxpCpu, keeping its per-register tracking in step with the CPU context.
 */
using System.Runtime.CompilerServices;
using JetMoto;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Stores the caller's A0, after passing it through RenderArena.RedirectViewBase, at
        /// GP+0x780, and stores A1 at GP+0x268. The push and pop below read GP+0x268 as the table
        /// base for depths 35 and up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010D054(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;

            ExecutionTrace.Enter(0x8010D054u);
            // A0 is replaced by a host-side call rather than a guest instruction, so PGXP has no
            // record of how the new value was made.
            c.A0 = RenderArena.RedirectViewBase(mem, c.A0);

            if (Pgxp.CpuTracking) {
                // Register 4 is A0. Invalidating it keeps the store below from carrying tracking
                // data left over from the old A0 value.
                PgxpCpu.Invalidate(4);
            }

            mem.WriteU32(c.GP + 0x780u, c.A0);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(4, c.GP + 0x780u, c.A0);
            }

            // A1 is stored as given, with no redirection.
            mem.WriteU32(c.GP + 0x268u, c.A1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(5, c.GP + 0x268u, c.A1);
            }

            return;
        }

        /// <summary>
        /// Pushes one record: word 0 is A0, word 1 is A1, words 2 to 4 are copied from the three
        /// words A2 points to, word 5 is A3 and word 6 is the fifth argument taken from the
        /// caller's stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010D064(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;

            ExecutionTrace.Enter(0x8010D064u);

            uint tmp0 = c.SP;

            // This is a 24-byte frame whose only used slot is SP+0x10, which holds RA across the
            // possible call to func_800E2664.
            c.SP = c.SP - 24u;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, tmp0);
            }

            uint tmp1 = c.GP + 0x77Cu;

            c.T0 = mem.ReadU32(tmp1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(8, tmp1, c.T0);
            }

            // After the 24-byte drop, SP+0x28 is the caller's SP+0x10. Under the MIPS calling
            // convention that is the first stack-passed argument, so T1 is the fifth argument.
            uint tmp2 = c.SP + 0x28u;

            c.T1 = mem.ReadU32(tmp2);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(9, tmp2, c.T1);
            }

            uint tmp3 = c.T0;

            // An unsigned compare of the current depth against 35 chooses which table base to
            // load.
            c.V0 = (c.T0 < 0x23u) ? 1u : 0u;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sltiu(2, 8, 0x23, c.V0, tmp3);
            }

            // For depth 35 or more, the base comes from GP+0x268. Both branches save RA to the
            // same slot and compute depth*8, so the shared tail works the same after either one.
            if (c.V0 == 0u) {
                mem.WriteU32(c.SP + 0x10u, c.RA);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
                }

                uint tmp6 = c.GP + 0x268u;

                c.V1 = mem.ReadU32(tmp6);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp6, c.V1);
                }

                uint tmp7 = c.T0;

                c.V0 = c.T0 << 3;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 8, 3, c.V0, tmp7);
                }
            }
            else {
                mem.WriteU32(c.SP + 0x10u, c.RA);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(31, c.SP + 0x10u, c.RA);
                }

                uint tmp4 = c.GP + 0x264u;

                c.V1 = mem.ReadU32(tmp4);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp4, c.V1);
                }

                uint tmp5 = c.T0;

                c.V0 = c.T0 << 3;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 8, 3, c.V0, tmp5);
                }
            }

            // The result is (depth*8 - depth)*4 = depth*28. For example, depth 2 gives 16 - 2 =
            // 14, then 14*4 = 56. V0 ends up as the record's address.
            uint tmp8 = c.V0;
            uint tmp9 = c.T0;

            c.V0 = tmp8 - tmp9;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sub(2, 2, 8, c.V0, tmp8, tmp9);
            }

            uint tmp10 = c.V0;

            c.V0 = c.V0 << 2;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 2, c.V0, tmp10);
            }

            uint tmp11 = c.V0;
            uint tmp12 = c.V1;

            c.V0 = tmp11 + tmp12;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, tmp11, tmp12);
            }

            // Seven consecutive words are written here, in the same layout that func_8010D110
            // reads back.
            mem.WriteU32(c.V0, c.A0);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(4, c.V0, c.A0);
            }

            mem.WriteU32(c.V0 + 0x4u, c.A1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(5, c.V0 + 0x4u, c.A1);
            }

            // A2 must point at three readable words. Their values are copied, not the pointer.
            uint tmp13 = c.A2;

            c.V1 = mem.ReadU32(tmp13);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(3, tmp13, c.V1);
            }

            mem.WriteU32(c.V0 + 0x8u, c.V1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(3, c.V0 + 0x8u, c.V1);
            }

            uint tmp14 = c.A2 + 0x4u;

            c.V1 = mem.ReadU32(tmp14);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(3, tmp14, c.V1);
            }

            mem.WriteU32(c.V0 + 0xCu, c.V1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(3, c.V0 + 0xCu, c.V1);
            }

            uint tmp15 = c.A2 + 0x8u;

            c.V1 = mem.ReadU32(tmp15);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(3, tmp15, c.V1);
            }

            mem.WriteU32(c.V0 + 0x10u, c.V1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(3, c.V0 + 0x10u, c.V1);
            }

            mem.WriteU32(c.V0 + 0x14u, c.A3);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(7, c.V0 + 0x14u, c.A3);
            }

            mem.WriteU32(c.V0 + 0x18u, c.T1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(9, c.V0 + 0x18u, c.T1);
            }

            // The depth is read again and compared, as a signed value, against 320 to decide
            // whether it advances.
            uint tmp16 = c.GP + 0x77Cu;

            c.V1 = mem.ReadU32(tmp16);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(3, tmp16, c.V1);
            }

            uint tmp17 = c.V1;

            c.V0 = ((int)c.V1 < 0x140) ? 1u : 0u;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 3, 0x140, c.V0, tmp17);
            }

            // At depth 320 or more the record has already been written, but this branch does not
            // store the new depth. It calls func_800E2664 with A0 = 0x800E0000 - 0x12C0 =
            // 0x800DED40, while V0 holds depth+1.
            if (c.V0 == 0u) {
                uint tmp18 = c.V1;

                c.V0 = c.V1 + 0x1u;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 3, 0x1, c.V0, tmp18);
                }

                c.A0 = 0x800E0000u;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(4, c.A0);
                }

                uint tmp22 = c.A0;

                c.A0 = c.A0 - 0x12C0u;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(4, 4, unchecked((short)0xED40), c.A0, tmp22);
                }

                // RA is set to the guest return point, matching what the original jump-and-link
                // would leave for the callee.
                c.RA = 0x8010D100u;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }

                func_800E2664(c, m);
            }
            else {
                // Below 320, depth+1 is written back. For example, 0 becomes 1, so the next push
                // lands at offset 28.
                uint tmp20 = c.V1;

                c.V0 = c.V1 + 0x1u;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 3, 0x1, c.V0, tmp20);
                }

                mem.WriteU32(c.GP + 0x77Cu, c.V0);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.GP + 0x77Cu, c.V0);
                }
            }

            uint tmp23 = c.SP + 0x10u;

            // RA is restored from the frame slot because the call to func_800E2664 overwrote it.
            c.RA = mem.ReadU32(tmp23);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, tmp23, c.RA);
            }

            uint tmp24 = c.SP;

            c.SP = c.SP + 24u;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, 0x18, c.SP, tmp24);
            }

            return;
        }

        /// <summary>
        /// Pops the top record. It decrements the depth at GP+0x77C and stores it, and if the
        /// result is not negative it copies the 28-byte record at that index into the buffer at A0.
        /// It makes no calls and keeps no frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010D110(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;

            ExecutionTrace.Enter(0x8010D110u);

            uint tmp25 = c.GP + 0x77Cu;

            c.V0 = mem.ReadU32(tmp25);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, tmp25, c.V0);
            }

            uint tmp26 = c.V0;

            c.A1 = c.V0 - 0x1u;

            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(5, 2, unchecked((short)0xFFFF), c.A1, tmp26);
            }

            // The decremented depth is stored even when it goes negative, so popping an empty
            // stack leaves -1 there and copies nothing.
            mem.WriteU32(c.GP + 0x77Cu, c.A1);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(5, c.GP + 0x77Cu, c.A1);
            }

            // On a negative depth the compare result is computed but never used, and no record is
            // read.
            if ((int)c.A1 < 0) {
                uint tmp27 = c.A1;

                c.V0 = (c.A1 < 0x23u) ? 1u : 0u;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sltiu(2, 5, 0x23, c.V0, tmp27);
                }
            }
            else {
                uint tmp28 = c.A1;

                c.V0 = (c.A1 < 0x23u) ? 1u : 0u;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sltiu(2, 5, 0x23, c.V0, tmp28);
                }

                // Table choice matches the push: index 35 and above reads from the base stored at
                // GP+0x268.
                if (c.V0 == 0u) {
                    uint tmp29 = c.A1;

                    c.V0 = c.A1 << 3;

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 5, 3, c.V0, tmp29);
                    }

                    uint tmp33 = c.GP + 0x268u;

                    c.V1 = mem.ReadU32(tmp33);

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, tmp33, c.V1);
                    }
                }
                else {
                    uint tmp31 = c.A1;

                    c.V0 = c.A1 << 3;

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Sll(2, 5, 3, c.V0, tmp31);
                    }

                    uint tmp32 = c.GP + 0x264u;

                    c.V1 = mem.ReadU32(tmp32);

                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, tmp32, c.V1);
                    }
                }

                // The offset is index*28, matching the push layout. For example, after pushes at
                // depths 0 and 1 the depth is 2; the decrement gives 1, and the read is at
                // base+28.
                uint tmp34 = c.V0;
                uint tmp35 = c.A1;

                c.V0 = tmp34 - tmp35;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sub(2, 2, 5, c.V0, tmp34, tmp35);
                }

                uint tmp36 = c.V0;

                c.V0 = c.V0 << 2;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 2, c.V0, tmp36);
                }

                uint tmp37 = c.V0;
                uint tmp38 = c.V1;

                c.V0 = tmp37 + tmp38;

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(2, 2, 3, c.V0, tmp37, tmp38);
                }

                uint tmp39 = c.V0;

                c.V1 = mem.ReadU32(tmp39);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp39, c.V1);
                }

                // Words are copied one at a time in ascending order, so A0 must have room for 28
                // bytes.
                mem.WriteU32(c.A0, c.V1);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.A0, c.V1);
                }

                uint tmp40 = c.V0 + 0x4u;

                c.V1 = mem.ReadU32(tmp40);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp40, c.V1);
                }

                mem.WriteU32(c.A0 + 0x4u, c.V1);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.A0 + 0x4u, c.V1);
                }

                uint tmp41 = c.V0 + 0x8u;

                c.V1 = mem.ReadU32(tmp41);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp41, c.V1);
                }

                mem.WriteU32(c.A0 + 0x8u, c.V1);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.A0 + 0x8u, c.V1);
                }

                uint tmp42 = c.V0 + 0xCu;

                c.V1 = mem.ReadU32(tmp42);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp42, c.V1);
                }

                mem.WriteU32(c.A0 + 0xCu, c.V1);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.A0 + 0xCu, c.V1);
                }

                uint tmp43 = c.V0 + 0x10u;

                c.V1 = mem.ReadU32(tmp43);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp43, c.V1);
                }

                mem.WriteU32(c.A0 + 0x10u, c.V1);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.A0 + 0x10u, c.V1);
                }

                uint tmp44 = c.V0 + 0x14u;

                c.V1 = mem.ReadU32(tmp44);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, tmp44, c.V1);
                }

                mem.WriteU32(c.A0 + 0x14u, c.V1);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(3, c.A0 + 0x14u, c.V1);
                }

                uint tmp45 = c.V0 + 0x18u;

                c.V0 = mem.ReadU32(tmp45);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, tmp45, c.V0);
                }

                mem.WriteU32(c.A0 + 0x18u, c.V0);

                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.A0 + 0x18u, c.V0);
                }
            }

            // V0 returns the depth after the decrement, read back from memory, so a caller sees -1
            // when the stack was empty.
            uint tmp46 = c.GP + 0x77Cu;

            c.V0 = mem.ReadU32(tmp46);

            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, tmp46, c.V0);
            }

            return;
        }
    }
}
