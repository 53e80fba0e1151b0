/*
 * Two guest routines run here as C#, reading and writing emulated RAM through PSMemory at offsets
 * from the context's GP register. When Pgxp.CpuTracking is set, each register operation is also
 * reported to PgxpCpu, using MIPS register numbers (2 for V0, 29 for SP, 31 for RA). func_8010CB84
 * flips the flag word at GP+580, keeps its previous value at GP+584, calls func_800F03F4 and
 * stores that call's sign-extended low halfword at GP+1912. func_8010CBC0 fills the 19-word block
 * addressed by the GP+600 word with built constants, four GP-slot copies and zeros, then passes
 * the block to RenderArena.Configure. The two routines touch different GP offsets.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using JetMoto;

#pragma warning disable CS0162
#pragma warning disable CS1701

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Builds a 24-byte guest stack frame only to keep RA across the nested call, because
        /// setting up that call overwrites RA. RA and SP are both restored before returning, so the
        /// caller sees them unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CB84(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            // Records entry under this routine's guest address, 0x8010CB84.
            ExecutionTrace.Enter(2148584324u);
            // The old flag is read once, and that one value feeds both the backup store and the
            // toggle.
            uint flagAddr = c.GP + 580u;
            c.V0 = mem.ReadU32(flagAddr);
            // Each tracking block runs after the operation has already updated the context or
            // memory. It is given the register numbers, the address or operands, and the value
            // produced.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, flagAddr, c.V0);
            }
            uint oldSp = c.SP;
            // Of the 24 reserved bytes, only SP+16 is used, to hold the saved RA.
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)(-24), c.SP, oldSp);
            }
            // The save must come before RA is overwritten with the call's return address, or the
            // restore at the end would reload the wrong RA.
            mem.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            // Keeps the untouched pre-toggle value, so a flag that held 5 leaves 5 here even
            // though the flag itself becomes 0.
            mem.WriteU32(c.GP + 584u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.GP + 584u, c.V0);
            }
            uint oldV0 = c.V0;
            // An unsigned compare against 1 is a zero test: 0 gives 1, and any nonzero value,
            // including 0x80000000, gives 0. A flag holding only 0 or 1 therefore alternates on
            // each call.
            c.V0 = ((c.V0 < 1) ? 1u : 0u);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sltiu(2, 2, (ushort)1, c.V0, oldV0);
            }
            mem.WriteU32(c.GP + 580u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.GP + 580u, c.V0);
            }
            // Guest return address 0x8010CBA4, 32 bytes past this routine's start, set the way a
            // jal would set it before entering func_800F03F4.
            c.RA = 2148584356u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_800F03F4(c, m);
            uint beforeShl = c.V0;
            // Shifting left then arithmetic-right by 16 sign-extends the low halfword of the
            // callee's V0. For example, 0x0001FFFF becomes 0xFFFFFFFF (-1) and 0x00001234 stays
            // 0x1234, and the upper 16 bits are discarded.
            c.V0 <<= 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 16, c.V0, beforeShl);
            }
            uint beforeSra = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, 16, c.V0, beforeSra);
            }
            mem.WriteU32(c.GP + 1912u, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.GP + 1912u, c.V0);
            }
            uint addr3 = c.SP + 16u;
            // Reloads the caller's RA from the frame and releases the 24 bytes, mirroring the
            // prologue.
            c.RA = mem.ReadU32(addr3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, addr3, c.RA);
            }
            uint spBeforeRestore = c.SP;
            c.SP += 24u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)24, c.SP, spBeforeRestore);
            }
        }

        /// <summary>
        /// Leaf routine that makes no guest calls and leaves SP and RA alone, so it builds no
        /// frame. Every store goes through the pointer held at GP+600, at offsets 0 to 72 in steps
        /// of 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CBC0(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148584384u);
            uint addr0 = c.GP + 600u;
            // The first word is written through this copy of the base. The base is then read again
            // into V0 for the remaining offsets, which gives the same pointer unless that first
            // store hit the GP+600 word itself.
            c.V1 = mem.ReadU32(addr0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, addr0, c.V1);
            }
            // Constants are built MIPS-style as an upper half plus a signed 16-bit add. Here
            // 0x801F0000 - 11472 = 0x801ED330, which becomes the block's word at offset 0.
            c.V0 = 2149515264u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(2, c.V0);
            }
            uint t2 = c.V0;
            c.V0 -= 11472u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(2, 2, (short)(-11472), c.V0, t2);
            }
            mem.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.V1, c.V0);
            }
            uint addr1 = c.GP + 600u;
            c.V0 = mem.ReadU32(addr1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr1, c.V0);
            }
            uint addr2 = c.GP + 564u;
            // The GP slots at 564, 592, 588 and 576 are read into A0 to A3 up front and copied
            // later to offsets 16, 36, 40 and 56 respectively.
            c.A0 = mem.ReadU32(addr2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, addr2, c.A0);
            }
            uint addr3 = c.GP + 592u;
            c.A1 = mem.ReadU32(addr3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, addr3, c.A1);
            }
            uint addr4 = c.GP + 588u;
            c.A2 = mem.ReadU32(addr4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, addr4, c.A2);
            }
            uint addr5 = c.GP + 576u;
            c.A3 = mem.ReadU32(addr5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, addr5, c.A3);
            }
            // Values built on 0x801E0000 go to offsets 4, 12 and 32, and the rest built on
            // 0x801F0000 go to 0, 24, 28, 44, 68 and 72.
            c.V1 = 2149449728u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL0 = c.V1;
            c.V1 += 21476u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)21476, c.V1, tmpL0);
            }
            mem.WriteU32(c.V0 + 4u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 4u, c.V1);
            }
            c.V1 = 2149449728u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL1 = c.V1;
            // This value is computed before the zero store at offset 8 but only written at offset
            // 12. The interleaving follows the guest instruction order and leaves the stored
            // contents the same.
            c.V1 -= 13856u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)(-13856), c.V1, tmpL1);
            }
            // Zero words go to offsets 8, 20, 48, 52, 60 and 64. PgxpCpu is told the source is
            // register 0, the guest's hard-wired zero.
            mem.WriteU32(c.V0 + 8u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.V0 + 8u, 0);
            }
            mem.WriteU32(c.V0 + 12u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 12u, c.V1);
            }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL2 = c.V1;
            c.V1 -= 31572u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)(-31572), c.V1, tmpL2);
            }
            mem.WriteU32(c.V0 + 16u, c.A0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(4, c.V0 + 16u, c.A0);
            }
            mem.WriteU32(c.V0 + 20u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.V0 + 20u, 0);
            }
            mem.WriteU32(c.V0 + 24u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 24u, c.V1);
            }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL3 = c.V1;
            c.V1 += 856u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)856, c.V1, tmpL3);
            }
            mem.WriteU32(c.V0 + 28u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 28u, c.V1);
            }
            c.V1 = 2149449728u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL4 = c.V1;
            c.V1 += 24996u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)24996, c.V1, tmpL4);
            }
            mem.WriteU32(c.V0 + 32u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 32u, c.V1);
            }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL5 = c.V1;
            c.V1 -= 24536u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)(-24536), c.V1, tmpL5);
            }
            mem.WriteU32(c.V0 + 36u, c.A1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(5, c.V0 + 36u, c.A1);
            }
            mem.WriteU32(c.V0 + 40u, c.A2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(6, c.V0 + 40u, c.A2);
            }
            mem.WriteU32(c.V0 + 44u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 44u, c.V1);
            }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL6 = c.V1;
            c.V1 -= 24276u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)(-24276), c.V1, tmpL6);
            }
            mem.WriteU32(c.V0 + 48u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.V0 + 48u, 0);
            }
            mem.WriteU32(c.V0 + 52u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.V0 + 52u, 0);
            }
            mem.WriteU32(c.V0 + 56u, c.A3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(7, c.V0 + 56u, c.A3);
            }
            mem.WriteU32(c.V0 + 60u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.V0 + 60u, 0);
            }
            mem.WriteU32(c.V0 + 64u, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.V0 + 64u, 0);
            }
            mem.WriteU32(c.V0 + 68u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 68u, c.V1);
            }
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(3, c.V1);
            }
            uint tmpL7 = c.V1;
            c.V1 -= 17876u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(3, 3, (short)(-17876), c.V1, tmpL7);
            }
            mem.WriteU32(c.V0 + 72u, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.V0 + 72u, c.V1);
            }

            // V0 still holds the block base here, so Configure receives the table just filled, and
            // this call must come after all nineteen stores.
            RenderArena.Configure(mem, c.V0);
        }
    }
}
