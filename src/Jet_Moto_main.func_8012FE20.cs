/*
 * Fills one entry from a three-word source record and clears a fixed-size block, working on
 * emulated memory and registers through CpuContext and PSMemory. func_8012FE20 gets an entry
 * pointer from func_8012FC58, may link it to a second block from func_8012FBB0 or func_8012FC04,
 * then writes three coordinates into it. Two of these coordinates are the source words shifted by
 * values from func_8010413C, and the third is offset by a caller value. func_8012FF6C zeroes 100
 * consecutive bytes starting at the address in A0. Each register or memory step is mirrored to
 * PgxpCpu only while Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes a source record pointer in A0, a subtrahend in A1 and a selector in A2. It saves
        /// S0–S3 and RA in a 0x28-byte frame at offsets 0x10–0x20 and restores them before
        /// returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012FE20(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8012FE20);
            uint __saved_sp = c.SP;
            c.SP = c.SP - 0x28;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-0x28), c.SP, __saved_sp);
            memory.WriteU32(c.SP + 0x18, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
            // The three arguments move into callee-saved registers because the calls below
            // overwrite A0–A2.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            memory.WriteU32(c.SP + 0x1C, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
            c.S3 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            memory.WriteU32(c.SP + 0x14, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
            c.S1 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 6, c.S1);
            memory.WriteU32(c.SP + 0x20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x20, c.RA);
            memory.WriteU32(c.SP + 0x10, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
            // RA is set to the return address the callee sees; the caller's RA was saved at
            // SP+0x20 and is reloaded at the end.
            c.RA = 0x8012FE48;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8012FC58(c, m);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            // When func_8012FC58 returns zero, nothing is written and V0 is still zero on return.
            if (c.S0 != 0)
            {
            uint prev;
            bool linked = false;
            // A nonzero selector picks func_8012FBB0 and the GP+0x7B0 word; zero picks
            // func_8012FC04 and the GP+0x7B4 word.
            if (c.S1 != 0)
            {
            c.RA = 0x8012FE64;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8012FBB0(c, m);
            c.V1 = memory.ReadU32(c.GP + 0x7B0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 0x7B0, c.V1);
            // The global word is only tested, never used as an address. Both it and the returned
            // pointer must be nonzero before anything is linked.
            if (c.V1 != 0 && c.V0 != 0)
            {
            memory.WriteU8(c.V0 + 0x80, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0x80, 0);
            memory.WriteU16(c.V0 + 0x82, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 0x82, 0);
            memory.WriteU32(c.V0 + 0x90, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.V0 + 0x90, c.S0);
            prev = c.V0;
            // The pointer stored into the entry is 0x74 past the returned block; a block at
            // 0x80100000 yields 0x80100074.
            c.V0 = c.V0 + 0x74;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x74, c.V0, prev);
            linked = true;
            }
            }
            else
            {
            c.RA = 0x8012FE98;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8012FC04(c, m);
            c.V1 = memory.ReadU32(c.GP + 0x7B4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.GP + 0x7B4, c.V1);
            // In this branch the returned pointer is stored unchanged, after clearing its bytes at
            // 0xC–0xF and pointing its +0x1C word back at the entry.
            if (c.V1 != 0 && c.V0 != 0)
            {
            memory.WriteU8(c.V0 + 0xC, (byte)0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 0xC, 0);
            memory.WriteU16(c.V0 + 0xE, (ushort)0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 0xE, 0);
            memory.WriteU32(c.V0 + 0x1C, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.V0 + 0x1C, c.S0);
            linked = true;
            }
            }
            // When linking was skipped, the entry's +48 pointer and +7 flag keep their old values.
            if (linked)
            {
            memory.WriteU32(c.S0 + 48, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 48, c.V0);
            c.V0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0);
            memory.WriteU8(c.S0 + 7, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 7, c.V0);
            }
            c.RA = 0x8012FED0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // This first call serves only as a sign: bit 0 set means both offsets below are added,
            // clear means subtracted.
            func_8010413C(c, m);
            prev = c.V0;
            c.V0 = c.V0 & 1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1, c.V0, prev);
            if (c.V0 != 0)
            {
            c.RA = 0x8012FEE4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            c.V1 = memory.ReadU32(c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2, c.V1);
            prev = c.V0;
            // The arithmetic shift divides by 2048, rounding toward negative infinity. A result of
            // 0x1800 gives 3, so a source word of 100 is stored as 103, while −1 stays −1.
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, prev);
            prev = c.V1;
            // The 32-bit add wraps silently on overflow.
            c.V1 = c.V1 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, prev, c.V0);
            memory.WriteU32(c.S0 + 32, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 32, c.V1);
            c.RA = 0x8012FEFC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            // The second coordinate uses a fresh func_8010413C result. It is not tied to the one
            // used for the first coordinate.
            c.V1 = memory.ReadU32(c.S2 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2 + 4, c.V1);
            prev = c.V0;
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, prev);
            prev = c.V1;
            c.V1 = c.V1 + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, prev, c.V0);
            }
            else
            {
            c.RA = 0x8012FF14;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            c.V1 = memory.ReadU32(c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2, c.V1);
            prev = c.V0;
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, prev);
            prev = c.V1;
            // Mirror of the add branch: with 0x1800 and a source word of 100, 97 is stored at
            // entry+32.
            c.V1 = unchecked((uint)((int)c.V1 - (int)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, prev, c.V0);
            memory.WriteU32(c.S0 + 32, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 32, c.V1);
            c.RA = 0x8012FF2C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010413C(c, m);
            c.V1 = memory.ReadU32(c.S2 + 4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S2 + 4, c.V1);
            prev = c.V0;
            c.V0 = (uint)((int)c.V0 >> 11);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 11, c.V0, prev);
            prev = c.V1;
            c.V1 = unchecked((uint)((int)c.V1 - (int)(c.V0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, prev, c.V0);
            }
            // Entry+36 receives the second coordinate from whichever branch ran.
            memory.WriteU32(c.S0 + 36, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 36, c.V1);
            // The third coordinate gets no offset: a source +8 word of 50 and an A1 of 20 store
            // 30. That value also stays in V0 on return.
            c.V0 = memory.ReadU32(c.S2 + 8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S2 + 8, c.V0);
            prev = c.V0;
            c.V0 = unchecked((uint)((int)c.V0 - (int)(c.S3)));
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, prev, c.S3);
            memory.WriteU32(c.S0 + 40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 40, c.V0);
            }
            // Restoring from the same slots returns every callee-saved register and RA to the
            // caller's values before SP is released.
            c.RA = memory.ReadU32(c.SP + 0x20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x20, c.RA);
            c.S3 = memory.ReadU32(c.SP + 0x1C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x1C, c.S3);
            c.S2 = memory.ReadU32(c.SP + 0x18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x18, c.S2);
            c.S1 = memory.ReadU32(c.SP + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14, c.S1);
            c.S0 = memory.ReadU32(c.SP + 0x10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10, c.S0);
            __saved_sp = c.SP;
            c.SP = c.SP + 0x28;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x28, c.SP, __saved_sp);
        }

        /// <summary>
        /// Zeroes a 100-byte block at A0 (0x00–0x63): four header words, then seven 12-byte groups
        /// of three words from 0x10 to 0x63.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012FF6C(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8012FF6C);
            c.A2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
            // A3 counts groups from 0 to 7; A1 is the byte offset of the current group from 0x10.
            c.A3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // The four header words at offsets 0–12 are cleared before the loop.
            memory.WriteU32(c.A2, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A2, 0);
            memory.WriteU32(c.A2 + 4, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A2 + 4, 0);
            memory.WriteU32(c.A2 + 8, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A2 + 8, 0);
            memory.WriteU32(c.A2 + 12, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A2 + 12, 0);
            // The loop test is computed once before entry and recomputed at the end of each pass.
            c.V0 = (uint)((int)c.A3 < 7 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 7, (short)7, c.V0, c.A3);
            while (true)
            {
            ExecutionTrace.Block(0x8012FF8C);
            // Poll runs on every pass, including the final one that only exits, so it runs 8
            // times.
            Interrupts.Poll(c, m);
            uint prev;
            if (c.V0 == 0)
            {
            // On exit A1 is 84, so A0 is left as base+0x54 and V0 as 0.
            c.A0 = c.A1 + c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 5, 6, c.A0, c.A1, c.A2);
            break;
            }
            // The three word addresses are formed before A1 advances. The first pass writes 0x10,
            // 0x14 and 0x18; the last writes 0x58, 0x5C and 0x60.
            c.A0 = c.A1 + c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 5, 6, c.A0, c.A1, c.A2);
            prev = c.A0;
            c.A0 = c.A0 + 0x10;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)0x10, c.A0, prev);
            c.V1 = c.A1 + c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 6, c.V1, c.A1, c.A2);
            prev = c.V1;
            c.V1 = c.V1 + 0x14;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)0x14, c.V1, prev);
            c.V0 = c.A1 + c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 5, 6, c.V0, c.A1, c.A2);
            prev = c.V0;
            c.V0 = c.V0 + 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x18, c.V0, prev);
            prev = c.A1;
            // A 12-byte stride keeps the groups contiguous with no gaps.
            c.A1 = c.A1 + 0xC;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0xC, c.A1, prev);
            prev = c.A3;
            c.A3 = c.A3 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)1, c.A3, prev);
            memory.WriteU32(c.A0, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0, 0);
            memory.WriteU32(c.V1, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0);
            memory.WriteU32(c.V0, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0, 0);
            c.V0 = (uint)((int)c.A3 < 7 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 7, (short)7, c.V0, c.A3);
            }
        }
    }
}
