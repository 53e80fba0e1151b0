/*
 * Maintains a table of 20-byte records inside a structure addressed by A0: a 32-bit count at
 * offset 3024, records starting at offset 1524, and a byte table at offset 3028 that holds record
 * indices. func_801561A4 appends a record at index count and fills it from A1, A2 and A3. It then
 * zeroes the byte-table entry at index A2, increments the count and returns the new record's
 * address in V0. func_801560C8 takes the record index stored in byte-table entry A1 and picks that
 * record's wrapping neighbour: the next one, or the previous one when A2 is -1. It writes
 * neighbour minus current for the first three words to the three words at A3. Both methods work on
 * guest registers in CpuContext and on PSMemory, and mirror each step into PgxpCpu while
 * Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
   /// <summary>
   /// Computes the difference vector from the current record to its neighbour. The current record's
   /// index comes from byte-table entry A1, and the neighbour is chosen by A2. The three 32-bit
   /// differences go to A3, A3+4 and A3+8. Registers A0, A1, V0, V1, T0 and At are overwritten, and
   /// SP is restored before returning.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801560C8(CpuContext c, IMemory m)
    {
        var cpu = (PSMemory)m;
        // Records entry at this guest address for execution tracing.
        ExecutionTrace.Enter(0x801560C8);
        uint _52 = c.A0;
        uint _53 = c.A1;
        // A1 becomes A0 + A1, so the byte read at offset 3028 is entry A1 of the byte table. Each
        // PgxpCpu call passes MIPS register numbers (4 = A0, 5 = A1, 8 = T0, 29 = SP) together
        // with the result and operand values.
        c.A1 = unchecked(_52 + _53); if (Pgxp.CpuTracking) PgxpCpu.Add(5, 4, 5, c.A1, _52, _53);
        c.V0 = cpu.ReadU8(unchecked(c.A1 + 3028)); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint _55 = c.V0;
        // T0 is the current record index, always in 0..255 because it comes from a byte.
        c.T0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(8, 2, 255, c.T0, _55);
        // -1 is the sentinel that selects the previous record. Any other A2 value selects the next
        // one.
        c.V0 = 4294967295u; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        if (c.A2 != c.V0)
        {
            uint _56 = c.SP;
            // Reserves a 24-byte stack frame. The else branch does the same, and SP is given back
            // before returning.
            c.SP = unchecked(c.SP - 24); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _56);
            uint _70 = unchecked(c.A0 + 3024);
            // V1 = record count, used as the divisor for the wrap-around.
            c.V1 = cpu.ReadU32(_70); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _70, c.V1);
            uint _72 = c.T0;
            // The dividend T0 + 1 lies in 1..256, so the INT_MIN case below cannot come from this
            // value.
            c.V0 = unchecked(c.T0 + 1); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 8, unchecked((short)(1)), c.V0, _72);
            uint _74 = c.V0;
            uint _75 = c.V1;
            // Example: T0 = 3 and count = 4 give LO = 1 and HI = 0, so the next record wraps to
            // index 0. With a zero count, LO and HI keep their previous values.
            if (_75 != 0)
            {
                if (_74 == 2147483648 && _75 == 4294967295)
                {
                    // overflow: MIPS produces LO=INT_MIN, HI=0
                    c.LO = 2147483648; c.HI = 0;
                }
                else
                {
                    c.LO = unchecked((uint)(((int)_74) / ((int)_75)));
                    c.HI = unchecked((uint)(((int)_74) % ((int)_75)));
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, _74, _75, true);
            // A zero count reaches Bios.Break before HI is read.
            if (c.V1 == 0u)
            {
                Bios.Break(c, m);
            }
            c.At = 4294967295u; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            // Both branches load the same value into At. Only a divisor of -1 combined with an
            // INT_MIN dividend reaches the second Bios.Break.
            if (c.V1 != c.At)
            {
                c.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            }
            else
            {
                c.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            // V1 = (T0 + 1) mod count, the index of the next record.
            c.V1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
        }
        else
        {
            uint _59 = c.SP;
            c.SP = unchecked(c.SP - 24); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _59);
            // For a nonzero T0, the previous record is simply T0 - 1.
            if (c.T0 != 0u)
            {
                uint _61 = c.T0;
                c.V1 = unchecked(c.T0 - 1); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 8, unchecked((short)(-1)), c.V1, _61);
            }
            else
            {
                // When T0 is 0, the T0 - 1 result is overwritten with count - 1, so the previous
                // record wraps to the last one. Example: count 4 gives index 3.
                uint _63 = c.T0;
                c.V1 = unchecked(c.T0 - 1); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 8, unchecked((short)(-1)), c.V1, _63);
                uint _65 = unchecked(c.A0 + 3024);
                c.V0 = cpu.ReadU32(_65); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _65, c.V0);
                uint _67 = c.V0;
                c.V1 = unchecked(c.V0 - 1); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, unchecked((short)(-1)), c.V1, _67);
            }
        }
        uint _85 = c.V1;
        // Multiplies the neighbour index by 20 as (V1 * 4 + V1) * 4. Example: index 3 becomes 60,
        // which is the record stride.
        c.A1 = unchecked(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 3, 2, c.A1, _85);
        uint _87 = c.A1;
        uint _88 = c.V1;
        c.A1 = unchecked(_87 + _88); if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 3, c.A1, _87, _88);
        uint _90 = c.A1;
        c.A1 = unchecked(c.A1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, _90);
        uint _92 = c.A0;
        uint _93 = c.A1;
        // A1 = A0 + neighbour * 20, so adding 1524, 1528 and 1532 reaches that record's first
        // three words.
        c.A1 = unchecked(_92 + _93); if (Pgxp.CpuTracking) PgxpCpu.Add(5, 4, 5, c.A1, _92, _93);
        uint _95 = c.T0;
        // The same times-20 scaling is applied to the current index T0. V1 becomes A0 + T0 * 20.
        c.V1 = unchecked(c.T0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 2, c.V1, _95);
        uint _97 = c.V1;
        uint _98 = c.T0;
        c.V1 = unchecked(_97 + _98); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 8, c.V1, _97, _98);
        uint _100 = c.V1;
        c.V1 = unchecked(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _100);
        uint _102 = c.A0;
        uint _103 = c.V1;
        c.V1 = unchecked(_102 + _103); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 3, c.V1, _102, _103);
        uint _105 = unchecked(c.A1 + 1524);
        c.V0 = cpu.ReadU32(_105); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _105, c.V0);
        uint _107 = unchecked(c.V1 + 1524);
        c.A0 = cpu.ReadU32(_107); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _107, c.A0);
        uint _109 = c.V0;
        uint _110 = c.A0;
        // Neighbour minus current, wrapping as an unsigned 32-bit subtraction.
        c.V0 = unchecked(_109 - _110); if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _109, _110);
        // Each difference goes both to the stack frame and to the caller's buffer at A3. This
        // method never reads the stack copies back.
        cpu.WriteU32(c.SP, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
        cpu.WriteU32(c.A3, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
        uint _115 = unchecked(c.A1 + 1528);
        c.V0 = cpu.ReadU32(_115); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _115, c.V0);
        uint _117 = unchecked(c.V1 + 1528);
        c.A0 = cpu.ReadU32(_117); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _117, c.A0);
        uint _119 = c.V0;
        uint _120 = c.A0;
        c.V0 = unchecked(_119 - _120); if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, _119, _120);
        cpu.WriteU32(unchecked(c.SP + 8), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.SP + 8), c.V0);
        cpu.WriteU32(unchecked(c.A3 + 4), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.A3 + 4), c.V0);
        uint _125 = unchecked(c.A1 + 1532);
        c.V0 = cpu.ReadU32(_125); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _125, c.V0);
        uint _127 = unchecked(c.V1 + 1532);
        // V1 is overwritten by the last load because the current record's address is no longer
        // needed.
        c.V1 = cpu.ReadU32(_127); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _127, c.V1);
        uint _129 = c.V0;
        uint _130 = c.V1;
        c.V0 = unchecked(_129 - _130); if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, _129, _130);
        cpu.WriteU32(unchecked(c.SP + 16), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.SP + 16), c.V0);
        cpu.WriteU32(unchecked(c.A3 + 8), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.A3 + 8), c.V0);
        uint _133 = c.SP;
        // Releases the 24-byte frame reserved in either branch.
        c.SP = unchecked(c.SP + 24); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, _133);
        return;
    }

   /// <summary>
   /// Appends a record at index count. The three words at A1 are stored doubled, A2 goes to the
   /// fourth word and A3 * 64 to the fifth. The method then zeroes byte-table entry A2, increments
   /// the count, and leaves the new record's address in V0.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801561A4(CpuContext c, IMemory m)
    {
        var cpu = (PSMemory)m;
        ExecutionTrace.Enter(0x801561A4);
        // V0 = current count, which is also the index of the slot being filled.
        uint _136 = unchecked(c.A0 + 3024);
        c.V0 = cpu.ReadU32(_136); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _136, c.V0);
        uint _138 = c.V0;
        // V1 = count * 5. It is scaled by 4 below, giving the 20-byte record offset.
        c.V1 = unchecked(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, _138);
        uint _140 = c.V1;
        uint _141 = c.V0;
        c.V1 = unchecked(_140 + _141); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, _140, _141);
        uint _143 = c.A1;
        c.V0 = cpu.ReadU32(_143); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _143, c.V0);
        uint _145 = c.V1;
        c.V1 = unchecked(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _145);
        uint _147 = c.V1;
        uint _148 = c.A0;
        c.V1 = unchecked(_147 + _148); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, _147, _148);
        uint _150 = c.V1;
        // V1 = A0 + count * 20 + 1524, the first word of the new record. Example: count 2 gives A0
        // + 1564.
        c.V1 = unchecked(c.V1 + 1524); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(1524)), c.V1, _150);
        uint _152 = c.V0;
        // Each vector component is doubled with a left shift by 1 before it is stored.
        c.V0 = unchecked(c.V0 << 1); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _152);
        cpu.WriteU32(c.V1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
        uint _155 = unchecked(c.A1 + 4);
        c.V0 = cpu.ReadU32(_155); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _155, c.V0);
        uint _157 = c.V0;
        c.V0 = unchecked(c.V0 << 1); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _157);
        cpu.WriteU32(unchecked(c.V1 + 4), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.V1 + 4), c.V0);
        uint _161 = unchecked(c.A1 + 8);
        c.V0 = cpu.ReadU32(_161); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _161, c.V0);
        uint _163 = c.V0;
        c.V0 = unchecked(c.V0 << 1); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _163);
        cpu.WriteU32(unchecked(c.V1 + 8), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.V1 + 8), c.V0);
        // The count is re-read from memory to address the fourth word, at offset 1536 of the same
        // record.
        uint _167 = unchecked(c.A0 + 3024);
        c.V1 = cpu.ReadU32(_167); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _167, c.V1);
        uint _169 = c.V1;
        c.V0 = unchecked(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, _169);
        uint _171 = c.V0;
        uint _172 = c.V1;
        c.V0 = unchecked(_171 + _172); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _171, _172);
        uint _174 = c.V0;
        c.V0 = unchecked(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _174);
        uint _176 = c.A0;
        uint _177 = c.V0;
        c.V0 = unchecked(_176 + _177); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, _176, _177);
        // Stores the A2 argument unchanged as the record's fourth word.
        cpu.WriteU32(unchecked(c.V0 + 1536), c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, unchecked(c.V0 + 1536), c.A2);
        uint _181 = unchecked(c.A0 + 3024);
        c.V1 = cpu.ReadU32(_181); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _181, c.V1);
        uint _183 = c.A3;
        // A3 is scaled by 64. Example: 3 becomes 192.
        c.A3 = unchecked(c.A3 << 6); if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 6, c.A3, _183);
        uint _185 = c.A0;
        uint _186 = c.A2;
        // A2 = A0 + A2, so that A2 addresses byte-table entry A2 at offset 3028 below.
        c.A2 = unchecked(_185 + _186); if (Pgxp.CpuTracking) PgxpCpu.Add(6, 4, 6, c.A2, _185, _186);
        uint _188 = c.V1;
        c.V0 = unchecked(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, _188);
        uint _190 = c.V0;
        uint _191 = c.V1;
        c.V0 = unchecked(_190 + _191); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _190, _191);
        uint _193 = c.V0;
        c.V0 = unchecked(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _193);
        uint _195 = c.V0;
        uint _196 = c.A0;
        c.V0 = unchecked(_195 + _196); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _195, _196);
        uint _198 = c.V0;
        c.V0 = unchecked(c.V0 + 1540); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1540)), c.V0, _198);
        // Stores the scaled A3 as the record's fifth word, at offset 1540.
        cpu.WriteU32(c.V0, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.V0, c.A3);
        // Zeroes byte-table entry A2.
        cpu.WriteU8(unchecked(c.A2 + 3028), 0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(unchecked(c.A2 + 3028), 0);
        uint _202 = unchecked(c.A0 + 3024);
        c.V0 = cpu.ReadU32(_202); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _202, c.V0);
        uint _204 = c.V0;
        // Increments the stored count only after all five words are written.
        c.V0 = unchecked(c.V0 + 1); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1)), c.V0, _204);
        cpu.WriteU32(unchecked(c.A0 + 3024), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked(c.A0 + 3024), c.V0);
        uint _208 = unchecked(c.A0 + 3024);
        c.V0 = cpu.ReadU32(_208); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _208, c.V0);
        uint _210 = unchecked(c.A0 + 3024);
        c.V1 = cpu.ReadU32(_210); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _210, c.V1);
        uint _212 = c.V1;
        c.V0 = unchecked(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, _212);
        uint _214 = c.V0;
        uint _215 = c.V1;
        c.V0 = unchecked(_214 + _215); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _214, _215);
        uint _217 = c.V0;
        c.V0 = unchecked(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _217);
        uint _219 = c.V0;
        // Adding 1504 to newCount * 20 equals (newCount - 1) * 20 + 1524. Example: new count 3
        // gives 1564, the record just written.
        c.V0 = unchecked(c.V0 + 1504); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1504)), c.V0, _219);
        uint _221 = c.A0;
        uint _222 = c.V0;
        // V0 = A0 + that offset, so the caller receives the address of the appended record.
        c.V0 = unchecked(_221 + _222); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, _221, _222);
        return;
    }
}
