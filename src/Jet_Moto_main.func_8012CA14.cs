/*
 * Maps a per-record kind to a state code stored at offset 0xC0 of the record in $a0, and mirrors
 * each register change into PGXP tracking when it is on. The record's word at 0xC is an index into
 * a table of 84-byte entries starting at $a1, and word 0x40 of the selected entry is the kind. A
 * nonzero byte at 0xA8 or word at 0x30 forces state 0. Otherwise kinds 2, 3 and 8 give 5, kinds 7
 * and 10 give 2, and kinds 11 to 14 give 15. Signed kinds below 2 give 0, and any other kind
 * leaves the stored state unchanged.
 */
namespace Recompiled {
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Pgxp;
    
    
    public static partial class Jet_Moto_main {
        
        /// <summary>
        /// Function func_8012CA14 at 0x8012CA14
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012CA14(CpuContext c, IMemory m) {
            // The typed reads and writes below need PSMemory, so passing any other IMemory makes
            // this cast throw InvalidCastException.
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8012CA14);

            // Loads the entry index at 0xc($a0), builds $a1 + index * 84 in $v1 and reads 0x40 of it into $v0
            void LoadEntryKindToV0() {
                uint _addr = c.A0 + 12u;
                c.V0 = ps.ReadU32(_addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, _addr, c.V0);
                }
                uint _t1 = c.V0;
                // The index is scaled by shifts and adds rather than a multiply: 4i, plus i gives
                // 5i, shifted gives 20i, plus i gives 21i, shifted gives 84i. For index 3 the
                // entry starts at $a1 + 252, and the unsigned math wraps modulo 2^32.
                c.V1 = c.V0 << 2; // Sll
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 2, 2, c.V1, _t1);
                }
                _t1 = c.V1;
                uint _t2 = c.V0;
                c.V1 = _t1 + _t2; // Add
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(3, 3, 2, c.V1, _t1, _t2);
                }
                _t1 = c.V1;
                c.V1 = c.V1 << 2; // Sll
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 2, c.V1, _t1);
                }
                _t1 = c.V1;
                _t2 = c.V0;
                c.V1 = _t1 + _t2; // Add
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(3, 3, 2, c.V1, _t1, _t2);
                }
                _t1 = c.V1;
                c.V1 = c.V1 << 2; // Sll
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(3, 3, 2, c.V1, _t1);
                }
                _t1 = c.A1;
                _t2 = c.V1;
                c.V1 = _t1 + _t2; // Add
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(3, 5, 3, c.V1, _t1, _t2);
                }
                // Offset 0x40 of the entry holds the kind that every comparison in the main body
                // tests.
                _addr = c.V1 + 64u;
                c.V0 = ps.ReadU32(_addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, _addr, c.V0);
                }
            }

            // Loads the entry index at 0xc($a0), builds $a1 + index * 84 in $v0 and reads 0x40 of it into $v1
            void LoadEntryKindToV1() {
                // Uses the same 84-byte address arithmetic as LoadEntryKindToV0 with $v0 and $v1
                // swapped, so the kind lands in $v1 and can be compared against a constant placed
                // in $v0.
                uint _addr = c.A0 + 12u;
                c.V1 = ps.ReadU32(_addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, _addr, c.V1);
                }
                uint _t1 = c.V1;
                c.V0 = c.V1 << 2; // Sll
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 3, 2, c.V0, _t1);
                }
                _t1 = c.V0;
                uint _t2 = c.V1;
                c.V0 = _t1 + _t2; // Add
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(2, 2, 3, c.V0, _t1, _t2);
                }
                _t1 = c.V0;
                c.V0 = c.V0 << 2; // Sll
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 2, c.V0, _t1);
                }
                _t1 = c.V0;
                _t2 = c.V1;
                c.V0 = _t1 + _t2; // Add
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(2, 2, 3, c.V0, _t1, _t2);
                }
                _t1 = c.V0;
                c.V0 = c.V0 << 2; // Sll
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 2, 2, c.V0, _t1);
                }
                _t1 = c.A1;
                _t2 = c.V0;
                c.V0 = _t1 + _t2; // Add
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(2, 5, 2, c.V0, _t1, _t2);
                }
                _addr = c.V0 + 64u;
                c.V1 = ps.ReadU32(_addr);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(3, _addr, c.V1);
                }
            }

            // addiu $v0, $zero, value
            void SetV0(uint value) {
                // The constant is an or-immediate with $zero, so PGXP records register 0 as the
                // source. The ushort cast keeps only the low 16 bits, which covers every constant
                // passed here, since all are below 16.
                c.V0 = value; // Ori
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, (ushort)value, c.V0, 0u);
                }
            }

            // sw reg, 0xc0($a0)
            void StoreState(int reg, uint value) {
                // The reg argument only tells PGXP which register supplied the value: 0 for the
                // zero register, 2 for $v0 and 6 for $a2.
                uint _addr = c.A0 + 192u;
                ps.WriteU32(_addr, value);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(reg, _addr, value);
                }
            }

            // lbu $v0, 0xa8($a0)
            c.V0 = ps.ReadU8(c.A0 + 168u);
            // The byte load is not recorded as a tracked load, so $v0's PGXP state is invalidated
            // instead.
            if (Pgxp.CpuTracking) {
                PgxpCpu.Invalidate(2); // PGXP
            }
            // A nonzero flag byte at 0xA8 forces state 0 before the kind is read at all.
            if (c.V0 != 0u) {
                StoreState(0, 0u);
                return;
            }

            // lw $v0, 0x30($a0)
            uint _addr_flags = c.A0 + 48u;
            c.V0 = ps.ReadU32(_addr_flags);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(2, _addr_flags, c.V0);
            }
            // Any nonzero word at 0x30 likewise forces state 0.
            if (c.V0 != 0u) {
                StoreState(0, 0u);
                return;
            }

            LoadEntryKindToV0();
            // addiu $a2, $zero, 0x2
            c.A2 = 2u; // Ori
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(6, 0, (ushort)2, c.A2, 0u);
            }
            if (c.V0 == c.A2) {
                SetV0(5u);
                StoreState(2, c.V0);
                return;
            }

            SetV0(5u);
            LoadEntryKindToV1();
            // Kinds 8 and, next, 3 map to state 5, the same as kind 2.
            SetV0(8u);
            if (c.V1 == c.V0) {
                SetV0(5u);
                StoreState(2, c.V0);
                return;
            }

            SetV0(5u);
            LoadEntryKindToV1();
            SetV0(3u);
            if (c.V1 == c.V0) {
                SetV0(5u);
                StoreState(2, c.V0);
                return;
            }

            SetV0(5u);
            LoadEntryKindToV1();
            SetV0(7u);
            if (c.V1 == c.V0) {
                // Kinds 7 and 10 store the 2 still held in $a2, so PGXP records register 6 as the
                // source.
                StoreState(6, c.A2);
                return;
            }

            LoadEntryKindToV1();
            SetV0(10u);
            if (c.V1 == c.V0) {
                StoreState(6, c.A2);
                return;
            }

            LoadEntryKindToV0();
            uint _t3 = c.V0;
            // Subtracting 11 and then comparing unsigned against 2 tests kind 11 or 12 in one
            // step. Kind 12 gives 1 and passes, while kind 5 wraps to 0xFFFFFFFA and fails.
            c.V0 = c.V0 - 11u; // Addi
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, (short)(-11), c.V0, _t3);
            }
            uint _t4 = c.V0;
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0); // Sltiu
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, _t4);
            }
            if (c.V0 != 0u) {
                SetV0(15u);
                StoreState(2, c.V0);
                return;
            }

            SetV0(15u);
            LoadEntryKindToV0();
            uint _t5 = c.V0;
            // The same range trick matches kinds 13 and 14.
            c.V0 = c.V0 - 13u; // Addi
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(2, 2, (short)(-13), c.V0, _t5);
            }
            uint _t6 = c.V0;
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0); // Sltiu
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, _t6);
            }
            if (c.V0 != 0u) {
                SetV0(15u);
                StoreState(2, c.V0);
                return;
            }

            SetV0(15u);
            LoadEntryKindToV0();
            uint _t7 = c.V0;
            // This compare is signed, so kind 1, kind 0 or a negative value such as 0xFFFFFFFF
            // (-1) sets $v0 to 1.
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0); // Slti
            if (Pgxp.CpuTracking) {
                PgxpCpu.Slti(2, 2, (short)2, c.V0, _t7);
            }
            // Kinds of 2 or more that matched no case above, such as 4, 5, 6, 9 or 15, return
            // without writing 0xC0, so its previous value stays.
            if (c.V0 == 0u) {
                return;
            }

            // Lower kinds reset the state to 0, just as the flag checks do.
            StoreState(0, 0u);
        }
    }
}
