/*
 * Maintains up to three 16-byte slot records reached through a pointer stored at 0x800DDBA0, plus
 * a 32-bit word reached through a pointer at 0x800DDB9C and a table of per-index masks at
 * 0x800DDBA4. Arguments arrive in A0–A2 of the CpuContext and results leave in V0, following MIPS
 * register use. SetRCnt fills a slot's 16-bit fields at offsets 4 and 8, GetRCnt reads offset 0
 * and ResetRCnt zeroes it, while the two mask functions set or clear bits of the word at offset 4
 * of the second pointer's record. The three short stubs hand control to whatever the Dispatcher
 * runs at 0xB0, with a selector in T1. Each operation is mirrored to PgxpCpu only while
 * Pgxp.CpuTracking is on, passing register numbers and source values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Puts the call target 0xB0 in T2 and selector 9 in T1; the next two stubs differ only in
        /// the selector (0xC and 0xD), and the caller's A registers reach the target unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800F050C(CpuContext c, IMemory m) { ExecutionTrace.Enter(0x800F050Cu);
        c.T2 = 0xB0u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
        c.T1 = 0x9u; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
        Dispatcher.Call(c, m, c.T2);
    }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800F051C(CpuContext c, IMemory m) { ExecutionTrace.Enter(0x800F051Cu);
        c.T2 = 0xB0u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
        c.T1 = 0xCu; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
        Dispatcher.Call(c, m, c.T2);
    }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800F052C(CpuContext c, IMemory m) { ExecutionTrace.Enter(0x800F052Cu);
        c.T2 = 0xB0u; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
        c.T1 = 0xDu; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
        Dispatcher.Call(c, m, c.T2);
    }

        /// <summary>
        /// Programs slot A0 (low 16 bits) with A1 at offset 8 and a mode built from flag bits of A2
        /// at offset 4, returning 1 in V0, or 0 with no memory written when the index is 3 or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetRCnt(CpuContext c, IMemory m) { var p = (PSMemory)m; ExecutionTrace.Enter(0x800F053Cu);
        uint _4 = c.A0;
    // Masking to 16 bits keeps the index non-negative, so the signed compare below rejects exactly
    // the values 3 and up.
    c.T0 = c.A0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 4, (ushort)65535, c.T0, _4);
    uint _752 = c.T0;
    c.V0 = ((int)c.T0 < 3) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 8, (short)3, c.V0, _752);
    if (c.V0 != 0u) {
        var _271 = 0u;
        c.A3 = 0x48u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)72, c.A3, _271);
    } else { var _275 = 0u;
        c.A3 = 0x48u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)72, c.A3, _275);
        // Out-of-range index: A3 still holds 0x48, but nothing is stored and V0 is 0.
        c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            return;
        } c.V0 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    // Loads the slot-array base from 0x800E0000 - 9312 = 0x800DDBA0; slots are 16 bytes apart, so
    // index 2 lands at base + 32.
    uint _282 = c.V0 - 9312u;; c.V0 = p.ReadU32(_282); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _282, c.V0);
    uint _434 = c.T0;
    c.V1 = c.T0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 4, c.V1, _434);
    uint _296 = c.V1;
    uint _299 = c.V0;
    c.V1 = _296 + _299; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _296, _299);
    uint _439 = c.T0;
    c.V0 = (c.T0 < 2u) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 8, (ushort)2, c.V0, _439);
    // Offset 4 is cleared first and rewritten with the finished mode at the end, so it reads 0
    // while A1 is being stored at offset 8.
    p.WriteU16(c.V1 + 4u, (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V1 + 4u, 0u);
    p.WriteU16(c.V1 + 8u, (ushort)c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.V1 + 8u, c.A1);
    // V0 holds T0 < 2 from above; zero here means index 2, while indices 0 and 1 take the outer
    // else.
    if (c.V0 == 0u) {
        uint _497 = c.A2;
        c.V0 = c.A2 & 16u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)16, c.V0, _497);
        uint _350 = 0u;
        // For index 2 bit 0x10 of A2 has no effect, since the masked value is overwritten with 2;
        // T0 equals 2 on this path, so the else below is the one taken.
        c.V0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, _350);
    if (c.T0 != c.V0) {
        uint _355 = c.A2;
        c.V0 = c.A2 & 4096u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)4096, c.V0, _355);
    } else { uint _363 = c.A2;
        c.V0 = c.A2 & 4096u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)4096, c.V0, _363);
        uint _367 = c.A2;
        c.V0 = c.A2 & 1u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)1, c.V0, _367);
    // Bit 0 of A2 clear switches the mode to 0x248; set leaves it at 0x48.
    if (c.V0 != 0u) {
        uint _372 = c.A2;
        c.V0 = c.A2 & 4096u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)4096, c.V0, _372);
    } else { uint _374 = c.A2;
        c.V0 = c.A2 & 4096u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)4096, c.V0, _374);
        uint _378 = 0u;
        c.A3 = 0x248u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)584, c.A3, _378);
        } }
    } else { uint _507 = c.A2;
        // Indices 0 and 1: bit 0x10 of A2 turns 0x48 into 0x49, and bit 0 of A2 clear adds 0x100.
        c.V0 = c.A2 & 16u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)16, c.V0, _507);
    if (c.V0 == 0u) {
        uint _314 = c.A2;
        c.V0 = c.A2 & 1u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)1, c.V0, _314);
    } else { uint _319 = c.A2;
        c.V0 = c.A2 & 1u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)1, c.V0, _319);
        uint _323 = 0u;
        c.A3 = 0x49u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)73, c.A3, _323);
        } if (c.V0 != 0u) {
        uint _328 = c.A2;
        c.V0 = c.A2 & 4096u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)4096, c.V0, _328);
    } else { uint _330 = c.A2;
        c.V0 = c.A2 & 4096u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 6, (ushort)4096, c.V0, _330);
        uint _338 = c.A3;
        c.A3 = c.A3 | 256u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 7, (ushort)256, c.A3, _338);
        } }
     // Every path leaves A2 & 0x1000 in V0 here, and when it is set 0x10 is ORed into the mode.
     // Example: index 1 with A2 = 0x1010 gives 0x49, then 0x149, then 0x159.
     if (c.V0 == 0u) {
        uint _387 = c.T0;
        c.V1 = c.T0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 4, c.V1, _387);
    } else { uint _391 = c.T0;
        c.V1 = c.T0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 4, c.V1, _391);
        uint _401 = c.A3;
        c.A3 = c.A3 | 16u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 7, (ushort)16, c.A3, _401);
        } uint _403 = 0u;
    // Success result; the base pointer is read again because V0, which held it, was reused for the
    // flag tests.
    c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, _403);
    c.A0 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    uint _410 = c.A0 - 9312u;; c.A0 = p.ReadU32(_410); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _410, c.A0);
    uint _413 = c.V1;
    uint _416 = c.A0;
    c.V1 = _413 + _416; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, _413, _416);
    // Stores the low 16 bits of the mode at base + index*16 + 4.
    p.WriteU16(c.V1 + 4u, (ushort)c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sh(7, c.V1 + 4u, c.A3);
    }

        /// <summary>
        /// Returns in V0 the 16-bit field at offset 0 of slot A0, or 0 when the index is 3 or more;
        /// the shift in the out-of-range branch has no effect on the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void GetRCnt(CpuContext c, IMemory m) { var p = (PSMemory)m; ExecutionTrace.Enter(0x800F05DCu);
        uint _4 = c.A0;
    c.V1 = c.A0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, (ushort)65535, c.V1, _4);
    uint _84 = c.V1;
    c.V0 = ((int)c.V1 < 3) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)3, c.V0, _84);
    if (c.V0 == 0u) {
        uint _87 = c.V1;
        c.V1 = c.V1 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, _87);
    } else { uint _89 = c.V1;
        c.V1 = c.V1 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, _89);
        c.V0 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
    uint _93 = c.V0 - 9312u;; c.V0 = p.ReadU32(_93); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _93, c.V0);
    uint _96 = c.V1;
    uint _99 = c.V0;
    c.V1 = _96 + _99; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _96, _99);
    uint _102 = c.V1;
    c.V0 = p.ReadU16(_102);
    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _102, c.V0);
    return;
        } c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }

        /// <summary>
        /// ORs the 32-bit mask for index A0 (low 16 bits) into the word at offset 4 of the record
        /// pointed to from 0x800DDB9C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800F0614(CpuContext c, IMemory m) { var p = (PSMemory)m; ExecutionTrace.Enter(0x800F0614u);
        uint _5 = c.A0;
    c.V0 = c.A0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, (ushort)65535, c.V0, _5);
    uint _9 = c.V0;
    c.A0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, 2, c.A0, _9);
    c.A1 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
    // Pointer read from 0x800E0000 - 9316 = 0x800DDB9C; the word at its offset 4 is read, updated
    // and written back below.
    uint _13 = c.A1 - 9316u;; c.A1 = p.ReadU32(_13); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _13, c.A1);
    c.At = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    uint _17 = c.At;
    // Mask table at 0x800E0000 - 9308 = 0x800DDBA4, four bytes per index, so index 2 reads the
    // word at 0x800DDBAC.
    c.At = c.At - 9308u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-9308), c.At, _17);
    uint _20 = c.At;
    uint _22 = c.A0;
    c.At = _20 + _22; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _20, _22);
    uint _25 = c.At;
    c.A0 = p.ReadU32(_25); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _25, c.A0);
    uint _29 = c.A1 + 4u;; c.V1 = p.ReadU32(_29); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _29, c.V1);
    uint _31 = c.V0;
    // V0 becomes 1 for indices 0–2 and 0 otherwise and is left as the result; the OR and store
    // below run for any index.
    c.V0 = ((int)c.V0 < 3) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, (short)3, c.V0, _31);
    uint _38 = c.V1;
    uint _40 = c.A0;
    c.V1 = _38 | _40; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 4, c.V1, _38, _40);
    p.WriteU32(c.A1 + 4u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A1 + 4u, c.V1);
     }

        /// <summary>
        /// Clears the bits that func_800F0614 sets, using the same pointer and mask table: mask
        /// 0x30 on word 0xF1 leaves 0xC1. V0 is 1 on return for every index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800F064C(CpuContext c, IMemory m) { var p = (PSMemory)m; ExecutionTrace.Enter(0x800F064Cu);
        uint _5 = c.A0;
    c.A0 = c.A0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, (ushort)65535, c.A0, _5);
    uint _9 = c.A0;
    c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, _9);
    c.A1 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
    uint _13 = c.A1 - 9316u;; c.A1 = p.ReadU32(_13); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _13, c.A1);
    c.At = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
    uint _17 = c.At;
    c.At = c.At - 9308u; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)(-9308), c.At, _17);
    uint _20 = c.At;
    uint _22 = c.A0;
    c.At = _20 + _22; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _20, _22);
    uint _25 = c.At;
    c.V0 = p.ReadU32(_25); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _25, c.V0);
    uint _28 = c.A1 + 4u;; c.V1 = p.ReadU32(_28); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _28, c.V1);
    uint _31 = 0u;
    uint _33 = c.V0;
    // NOR with zero is the bitwise complement of the mask.
    c.V0 = ~(_31 | _33); if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, _31, _33);
    uint _36 = c.V0;
    uint _38 = c.V1;
    c.V0 = _36 & _38; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, _36, _38);
    p.WriteU32(c.A1 + 4u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 4u, c.V0);
    uint _41 = 0u;
    c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, _41);
     }

        /// <summary>
        /// Zeroes the 16-bit field at offset 0 of slot A0, the one GetRCnt reads, and returns 1;
        /// index 3 and up writes nothing and returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ResetRCnt(CpuContext c, IMemory m) { var p = (PSMemory)m; ExecutionTrace.Enter(0x800F0684u);
        uint _4 = c.A0;
    c.V1 = c.A0 & 65535u; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, (ushort)65535, c.V1, _4);
    uint _50 = c.V1;
    c.V0 = ((int)c.V1 < 3) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)3, c.V0, _50);
    if (c.V0 == 0u) {
        uint _53 = 0u;
        c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, _53);
    } else { uint _55 = 0u;
        c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, _55);
        c.A0 = 0x800E0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
    uint _59 = c.A0 - 9312u;; c.A0 = p.ReadU32(_59); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _59, c.A0);
    uint _62 = c.V1;
    c.V1 = c.V1 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, _62);
    uint _64 = c.V1;
    uint _67 = c.A0;
    c.V1 = _64 + _67; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, _64, _67);
    // Only offset 0 changes; the offsets 4 and 8 written by SetRCnt keep their values.
    p.WriteU16(c.V1, (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V1, 0u);
    return;
        } c.V0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
    }
}
