/*
 * Runs a MIPS routine that takes a mode code in A0 and returns a status in V0. The status is 0 on
 * success and for codes it does not handle, and 0xFFFFFFFE (-2 as signed) when a wait times out.
 * A0–A3 are first spilled to the four stack words at SP, as a variadic call would, so later code
 * can read the second and third arguments back from SP+4 and SP+8. Modes 0 and 1 wait for the
 * halfword at offset 422 of the structure whose address is held at 0x80170000-9852 to equal a
 * halfword kept at 0x80170000-9856. They then record a flag of 1 or 0 at 0x80170000-9776 and set
 * the 0x30 bits of the halfword at offset 426 to 0x30 or 0x20. Mode 2 shifts the second argument
 * and stores it into both compared halfwords; mode 3 waits on the 0x30 bits and, steered by the
 * flag, writes four words through addresses held in globals.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// A0 selects the mode (0, 1, 2 or 3); A1 and A2 are only read back from the stack by modes 2
    /// and 3. The result is left in c.V0, and every wait loop polls interrupts once per pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800ED728(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if the memory passed in is not a PSMemory.
        PSMemory ps = (PSMemory)m;

        // Records entry at the routine's MIPS address; the wait loops below log block addresses
        // relative to it.
        ExecutionTrace.Enter(0x800ED728);

        // SW: A2 at sp={c.SP + 8}
        ps.WriteU32((uint)(c.SP + 8), c.A2);
        // Register arguments to PgxpCpu are MIPS register indices (1 At, 2 V0, 3 V1, 4–7 A0–A3, 29
        // SP, 0 the zero register). The t_ locals hold the source value as it was before the
        // operation, which the tracker receives alongside the result.
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(6, (uint)(c.SP + 8), c.A2); }
        uint t_38 = c.SP;
        // A2 now points at the spilled A1 word. Mode 3 advances it by 4 to step through the
        // argument words at SP+4 and SP+8.
        c.A2 = c.SP + 4;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 29, (short)4, c.A2, t_38); }
        // SW: A3 at sp={c.SP + 12}
        ps.WriteU32((uint)(c.SP + 12), c.A3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, (uint)(c.SP + 12), c.A3); }
        uint t_39 = 0;
        // The constant 1 in A3 serves three uses: it is the mode-1 test, the flag value mode 0
        // stores, and the value mode 3 compares that flag against.
        c.A3 = 1;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(7, 0, (ushort)1, c.A3, t_39); }
        // SW: A0 at sp={c.SP}
        ps.WriteU32(c.SP, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP, c.A0); }
        // SW: A1 at sp={c.SP + 4}
        ps.WriteU32((uint)(c.SP + 4), c.A1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, (uint)(c.SP + 4), c.A1); }

        // Code 1 skips this whole block and runs the path after it, which is the mode-1 wait.
        if (c.A0 != c.A3)
        {
            // SW: A0 at sp={c.SP}
            ps.WriteU32(c.SP, c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP, c.A0); }
            uint t_45 = c.A0;
            // The comparison is signed, so negative codes also enter this branch.
            c.V0 = ((int)c.A0 < 2) ? 1u : 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 4, (short)2, c.V0, t_45); }
            if (c.V0 != 0)
            {
                // Here A0 is below 2 and not 1, so a nonzero value is negative; such codes return
                // 0 without touching memory.
                if (c.A0 != 0)
                {
                    c.V0 = 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                    return;
                }
                c.V0 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }

                // Mode 0. A1 keeps the structure address through the wait loop so the halfword at
                // offset 422 can be re-read on each pass.
                c.A1 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
                uint t_74 = c.A1 - 9852;
                c.A1 = ps.ReadU32(t_74);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t_74, c.A1); }
                c.A0 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                uint t_81 = c.A0 - 9856;
                // Both sides of the comparison come from ReadU16 and are zero-extended, so the
                // test is an exact 16-bit equality.
                c.A0 = ps.ReadU16(t_81);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t_81, c.A0); }
                uint t_82 = c.A1 + 422;
                c.V0 = ps.ReadU16(t_82);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t_82, c.V0); }
                c.At = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                // The flag is set to 1 before waiting, so it stays 1 even when the wait times out.
                ps.WriteU32(c.At - 9776, c.A3);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.At - 9776, c.A3); }
                uint t_83 = c.V0;
                c.V0 = c.V0 & 0xFFFF;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)65535, c.V0, t_83); }
                // An immediate match skips the loop and its interrupt polling entirely.
                if (c.V0 == c.A0)
                {
                    c.V1 = 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
                }
                else
                {
                    c.V1 = 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
                    // V1 counts passes and starts at 1.
                    uint t_85 = c.V1;
                    c.V1 = c.V1 + 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_85); }
                    while (true)
                    {
                        ExecutionTrace.Block(0x800ED728 + 0x120);
                        Interrupts.Poll(c, m);
                        uint t_86 = c.V1;
                        // The loop re-reads for V1 = 1..3840, which with the first read makes 3841
                        // reads at most. When V1 reaches 3841 the routine returns 0xFFFFFFFE and
                        // skips the bit update below.
                        c.V0 = ((int)c.V1 < 3841) ? 1u : 0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 3, (short)3841, c.V0, t_86); }
                        if (c.V0 == 0)
                        {
                            c.V0 = 4294967294u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                            return;
                        }
                        c.V0 = 4294967294u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint t_87 = c.A1 + 422;
                        c.V0 = ps.ReadU16(t_87);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t_87, c.V0); }
                        // Exits as soon as the halfword at offset 422 equals the value kept at
                        // 0x80170000-9856.
                        if (c.V0 == c.A0) break;
                        uint t_89 = c.V1;
                        c.V1 = c.V1 + 1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_89); }
                    }
                    uint t_90 = c.V1;
                    c.V1 = c.V1 + 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_90); }
                }
                // Re-reads the structure address from the global rather than reusing A1.
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                uint t_92 = c.V0 - 9852;
                c.V0 = ps.ReadU32(t_92);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_92, c.V0); }
                uint t_93 = c.V0 + 426;
                c.A0 = ps.ReadU16(t_93);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t_93, c.A0); }
                uint t_94 = c.A0;
                // ORs 0x30 into the halfword and keeps its other bits, e.g. 0x0005 becomes 0x0035.
                c.A0 = c.A0 | 48;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)48, c.A0, t_94); }
                ps.WriteU16(c.V0 + 426, (ushort)c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.V0 + 426, c.A0); }
                c.V0 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                return;
            }
            // From here A0 is at least 2. Code 2 jumps past the code-3 block to the shift path
            // further down.
            uint t_47 = 0;
            c.V0 = 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)2, c.V0, t_47); }
            if (c.A0 != c.V0)
            {
                uint t_48 = 0;
                c.V0 = 3;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)3, c.V0, t_48); }
                // Only code 3 goes on; 4 and higher return 0 with no writes.
                if (c.A0 != c.V0)
                {
                    c.V0 = 0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                    return;
                }
                c.V0 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }

                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                // Reads the flag: 1 after mode 0 and 0 after mode 1. Any value other than 1 is
                // handled like mode 1's 0.
                uint t_109 = c.V0 - 9776;
                c.V0 = ps.ReadU32(t_109);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_109, c.V0); }
                // Sets the target for the 0x30 bits: 0x20 when the flag is not 1 (mode 1's
                // pattern), 0x30 when it is 1 (mode 0's pattern).
                if (c.V0 != c.A3)
                {
                    uint t_110 = 0;
                    c.A0 = 32;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)32, c.A0, t_110); }
                }
                else
                {
                    uint t_111 = 0;
                    c.A0 = 32;
                    // The 32 is replaced at once, so this branch ends with A0 = 48.
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)32, c.A0, t_111); }
                    uint t_112 = 0;
                    c.A0 = 48;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)48, c.A0, t_112); }
                }

                c.A1 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
                uint t_113 = c.A1 - 9852;
                c.A1 = ps.ReadU32(t_113);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t_113, c.A1); }
                c.V1 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
                uint t_114 = c.A1 + 426;
                c.V0 = ps.ReadU16(t_114);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t_114, c.V0); }
                uint t_115 = c.A0;
                // A0 is already 32 or 48, so this mask leaves it unchanged.
                c.A0 = c.A0 & 0xFFFF;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(4, 4, (ushort)65535, c.A0, t_115); }
                uint t_116 = c.V0;
                // Only bits 4 and 5 of the halfword at offset 426 take part in the comparison.
                c.V0 = c.V0 & 0x30;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)48, c.V0, t_116); }
                if (c.V0 == c.A0)
                {
                    uint t_117 = c.V1;
                    c.V1 = c.V1 + 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_117); }
                }
                else
                {
                    uint t_118 = c.V1;
                    c.V1 = c.V1 + 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_118); }
                    // Uses the same 3841-read limit and -2 return as the other waits, here on the
                    // masked bits.
                    while (true)
                    {
                        ExecutionTrace.Block(0x800ED728 + 0x198);
                        Interrupts.Poll(c, m);
                        uint t_119 = c.V1;
                        c.V0 = ((int)c.V1 < 3841) ? 1u : 0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 3, (short)3841, c.V0, t_119); }
                        if (c.V0 == 0)
                        {
                            c.V0 = 4294967294u;
                            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                            return;
                        }
                        c.V0 = 4294967294u;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                        uint t_120 = c.A1 + 426;
                        c.V0 = ps.ReadU16(t_120);
                        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t_120, c.V0); }
                        uint t_121 = c.V0;
                        c.V0 = c.V0 & 0x30;
                        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)48, c.V0, t_121); }
                        if (c.V0 == c.A0) break;
                        uint t_123 = c.V1;
                        c.V1 = c.V1 + 1;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_123); }
                    }
                    uint t_124 = c.V1;
                    c.V1 = c.V1 + 1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_124); }
                }

                // The flag is read again to pick the high-bit pattern for the word written next.
                c.V1 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                uint t_125 = c.V1 - 9776;
                c.V1 = ps.ReadU32(t_125);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_125, c.V1); }
                uint t_126 = 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t_126); }
                if (c.V1 != c.V0)
                {
                    // 0xF0FF0000 ORed with 0xFFFF below gives the mask 0xF0FFFFFF, which clears
                    // bits 24–27 of the word at the address held in 0x80170000-9832.
                    c.V1 = 4043243520u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                    c.A0 = 2148990976u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                    uint t_132 = c.A0 - 9832;
                    c.A0 = ps.ReadU32(t_132);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_132, c.A0); }
                    uint t_134 = c.A0;
                    c.V0 = ps.ReadU32(t_134);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_134, c.V0); }
                    uint t_135 = c.V1;
                    c.V1 = c.V1 | 0xFFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, (ushort)65535, c.V1, t_135); }
                    uint t_136 = c.V0;
                    uint t_137 = c.V1;
                    c.V0 = t_136 & t_137;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, t_136, t_137); }
                    // When the flag is not 1, bit 29 (0x20000000) is ORed in.
                    c.V1 = 536870912u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                }
                else
                {
                    c.V1 = 4043243520u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                    c.A0 = 2148990976u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                    uint t_127 = c.A0 - 9832;
                    c.A0 = ps.ReadU32(t_127);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_127, c.A0); }
                    uint t_128 = c.A0;
                    c.V0 = ps.ReadU32(t_128);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_128, c.V0); }
                    uint t_129 = c.V1;
                    c.V1 = c.V1 | 0xFFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 3, (ushort)65535, c.V1, t_129); }
                    uint t_130 = c.V0;
                    uint t_131 = c.V1;
                    c.V0 = t_130 & t_131;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, t_130, t_131); }
                    // When the flag is 1, bits 29 and 25 (0x22000000) are ORed in.
                    c.V1 = 570425344u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                }

                uint t_141 = c.V0;
                uint t_142 = c.V1;
                // For example, 0x1A001234 masked to 0x10001234 and ORed with 0x22000000 gives
                // 0x32001234.
                c.V0 = t_141 | t_142;
                if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, t_141, t_142); }
                // A0 still holds the address the word was read from, so this completes a
                // read-modify-write of that word.
                ps.WriteU32(c.A0, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.A0, c.V0); }
                uint t_143 = c.A2;
                // A2 moves from SP+4 to SP+8. The second argument is read at A2-4 and the third at
                // A2.
                c.A2 = c.A2 + 4;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 6, (short)4, c.A2, t_143); }
                uint t_147 = c.A2 - 4;
                c.A0 = ps.ReadU32(t_147);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_147, c.A0); }
                c.A1 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
                uint t_148 = c.A1 - 9848;
                c.A1 = ps.ReadU32(t_148);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t_148, c.A1); }
                c.At = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                // Stores the second argument at 0x80170000-9772; it is read back from there before
                // being written through the address held at 0x80170000-9848.
                ps.WriteU32(c.At - 9772, c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.At - 9772, c.A0); }
                uint t_151 = c.A2;
                c.A0 = ps.ReadU32(t_151);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_151, c.A0); }
                c.A2 = 16777216u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(6, c.A2); }
                uint t_153 = c.A0;
                // Logical shift, so the third argument is treated as unsigned.
                c.V1 = c.A0 >> 6;
                if (Pgxp.CpuTracking) { PgxpCpu.Srl(3, 4, 6, c.V1, t_153); }
                uint t_154 = c.A0;
                c.V0 = c.A0 & 63;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 4, (ushort)63, c.V0, t_154); }
                uint t_157 = 0;
                uint t_158 = c.V0;
                // V0 becomes 1 exactly when the low 6 bits are nonzero.
                c.V0 = (t_157 < t_158) ? 1u : 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 0, 2, c.V0, t_157, t_158); }
                c.A0 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                uint t_160 = c.A0 - 9772;
                c.A0 = ps.ReadU32(t_160);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_160, c.A0); }
                uint t_159 = c.V1;
                uint t_162 = c.V0;
                // Produces the third argument divided by 64 and rounded up: 100 gives 1+1 = 2, 128
                // gives 2+0 = 2, and 0 gives 0.
                c.V1 = t_159 + t_162;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, t_159, t_162); }
                c.At = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                // Keeps the rounded count at 0x80170000-9768 for the next word.
                ps.WriteU32(c.At - 9768, c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.At - 9768, c.V1); }
                ps.WriteU32(c.A1, c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.A1, c.A0); }
                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                uint t_163 = c.V0 - 9768;
                c.V0 = ps.ReadU32(t_163);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_163, c.V0); }
                c.V1 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                uint t_168 = c.V1 - 9844;
                c.V1 = ps.ReadU32(t_168);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_168, c.V1); }
                uint t_169 = c.V0;
                // Any bits of the count above bit 15 are shifted out here.
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 16, c.V0, t_169); }
                uint t_170 = c.V0;
                // With a count of 2 the stored word is 0x00020010.
                c.V0 = c.V0 | 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, (ushort)16, c.V0, t_170); }
                // Written to the address held at 0x80170000-9844.
                ps.WriteU32(c.V1, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
                c.V1 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                uint t_171 = c.V1 - 9776;
                c.V1 = ps.ReadU32(t_171);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_171, c.V1); }
                uint t_172 = 0;
                c.V0 = 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t_172); }
                // A2 starts as 0x01000000. A flag other than 1 yields 0x01000201; a flag of 1
                // yields 0x01000200 after A2 is reset and ORed with 512.
                if (c.V1 != c.V0)
                {
                    uint t_180 = c.A2;
                    c.A2 = c.A2 | 513;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 6, (ushort)513, c.A2, t_180); }
                }
                else
                {
                    uint t_173 = c.A2;
                    c.A2 = c.A2 | 513;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 6, (ushort)513, c.A2, t_173); }
                    c.A2 = 16777216u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(6, c.A2); }
                    uint t_175 = c.A2;
                    c.A2 = c.A2 | 512;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 6, (ushort)512, c.A2, t_175); }
                }

                c.V0 = 2148990976u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                uint t_181 = c.V0 - 9840;
                c.V0 = ps.ReadU32(t_181);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_181, c.V0); }
                // Written last, to the address held at 0x80170000-9840, after the mask word, the
                // address word and the count word.
                ps.WriteU32(c.V0, c.A2);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(6, c.V0, c.A2); }
                c.V0 = 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
                return;
            }
            uint t_46 = 0;
            c.V0 = 3;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)3, c.V0, t_46); }

            // Mode 2 reads its second argument from the spilled A1 at SP+4.
            uint t_49 = (uint)(c.SP + 4);
            c.A0 = ps.ReadU32(t_49);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t_49, c.A0); }
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            uint t_51 = c.V0 - 9816;
            c.V0 = ps.ReadU32(t_51);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, t_51, c.V0); }
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            uint t_52 = c.V1 - 9852;
            c.V1 = ps.ReadU32(t_52);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_52, c.V1); }
            uint t_53 = c.V0;
            uint t_54 = c.A0;
            // The shift amount is the low 5 bits of the word at 0x80170000-9816, as MIPS SRLV
            // does. A value of 0x1234 shifted by 4 gives 0x123.
            c.V0 = t_54 >> ((int)t_53 & 0x1F);
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(2, 4, (int)t_53 & 0x1F, c.V0, t_54); }
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // Only the low 16 bits are kept. They go into both halfwords that modes 0 and 1
            // compare: the one at 0x80170000-9856 and the one at structure offset 422.
            ps.WriteU16(c.At - 9856, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.At - 9856, c.V0); }
            ps.WriteU16(c.V1 + 422, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 422, c.V0); }
            c.V0 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            return;
        }

        // SW: A0 at sp={c.SP}
        ps.WriteU32(c.SP, c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP, c.A0); }

        c.A1 = 2148990976u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
        uint t_50 = c.A1 - 9852;
        c.A1 = ps.ReadU32(t_50);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, t_50, c.A1); }
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
        uint t_59 = c.A0 - 9856;
        c.A0 = ps.ReadU16(t_59);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t_59, c.A0); }
        uint t_60 = c.A1 + 422;
        c.V0 = ps.ReadU16(t_60);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t_60, c.V0); }
        c.At = 2148990976u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        // Mode 1 writes a flag of 0, which makes mode 3 choose the 0x20 pattern and the 0x20000000
        // and 0x01000201 words. The flag is written before waiting, so it is kept even on timeout.
        ps.WriteU32(c.At - 9776, 0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.At - 9776, 0); }
        uint t_61 = c.V0;
        c.V0 = c.V0 & 0xFFFF;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)65535, c.V0, t_61); }
        if (c.V0 == c.A0)
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
        }
        else
        {
            c.V1 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 0, c.V1); }
            uint t_63 = c.V1;
            c.V1 = c.V1 + 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_63); }
            while (true)
            {
                // Logs this loop's block address each pass; a match ends the loop, and reaching V1
                // = 3841 returns -2.
                ExecutionTrace.Block(0x800ED728 + 0xB0);
                Interrupts.Poll(c, m);
                uint t_64 = c.V1;
                c.V0 = ((int)c.V1 < 3841) ? 1u : 0;
                if (Pgxp.CpuTracking) { PgxpCpu.Slti(2, 3, (short)3841, c.V0, t_64); }
                if (c.V0 == 0)
                {
                    c.V0 = 4294967294u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                    return;
                }
                c.V0 = 4294967294u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                uint t_65 = c.A1 + 422;
                c.V0 = ps.ReadU16(t_65);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, t_65, c.V0); }
                if (c.V0 == c.A0) break;
                uint t_67 = c.V1;
                c.V1 = c.V1 + 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_67); }
            }
            uint t_68 = c.V1;
            c.V1 = c.V1 + 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)1, c.V1, t_68); }
        }
        c.V1 = 2148990976u;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        uint t_199 = c.V1 - 9852;
        c.V1 = ps.ReadU32(t_199);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t_199, c.V1); }
        uint t_200 = c.V1 + 426;
        c.A0 = ps.ReadU16(t_200);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t_200, c.A0); }
        uint t_201 = c.A0;
        // 65487 is 0xFFCF, which clears bits 4–5 before 0x20 is ORed in. For example, 0x0035
        // becomes 0x0005 and then 0x0025.
        c.V0 = c.A0 & 65487;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 4, (ushort)65487, c.V0, t_201); }
        uint t_203 = c.V0;
        c.A0 = c.V0 | 32;
        if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 2, (ushort)32, c.A0, t_203); }
        ps.WriteU16(c.V1 + 426, (ushort)c.A0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.V1 + 426, c.A0); }
        // The method ends here without a return statement, leaving V0 = 0 as the success status.
        c.V0 = 0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
    }
}
