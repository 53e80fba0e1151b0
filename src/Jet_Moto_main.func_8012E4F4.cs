/*
 * Three routines over a table of 20 records, each 264 bytes long, selected by an index in A0. The
 * state they share is an emulated CPU register file in CpuContext and memory reached through
 * PSMemory, and every arithmetic step and memory access is mirrored to Pgxp.PgxpCpu whenever
 * CpuTracking is on. func_8012E598 walks all 20 records and stores a 0/1 flag in each record and
 * in a parallel array with an 892-byte stride at A1. func_8012E614 acts on one record only when
 * that flag is 1, adding a three-word result from ApplyMatrixLV into three record words.
 * func_8012E4F4 copies three words from A1 into an object the record points to, then hands that
 * object and other record fields to TransformVertices.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using Pgxp = RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes a record index in A0 and a three-word source at A1. Builds a 24-byte stack frame
        /// that holds only the saved RA, so TransformVertices can overwrite RA without losing this
        /// routine's own return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012E4F4(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            // Records entry under this routine's address; every routine here starts this way.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8012E4F4);
            {
                uint _t = c.SP;
                c.SP = c.SP - 24u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _t);
            }
            {
                uint _t = c.A0;
                // Together with the next two steps this gives V0 = ((A0 << 5) + A0) << 3 = A0 *
                // 264, the record's byte offset. For example, index 2 becomes 66 * 8 = 528.
                c.V0 = c.A0 << 5;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 4, 5, c.V0, _t);
            }
            {
                uint _a = c.V0;
                uint _b = c.A0;
                c.V0 = c.V0 + c.A0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, _a, _b);
            }
            {
                uint _t = c.V0;
                c.V0 = c.V0 << 3;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, _t);
            }
// RA goes to SP+16 before any call, and the epilogue reads it back from the same slot.
r.WriteU32(c.SP + 16u, c.RA);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
            {
                uint _a = c.At;
                uint _b = c.V0;
                c.At = c.At + c.V0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
            }
// Record field at 0x80200000 - 12220 + offset: a pointer to the object whose words at +168, +172
// and +176 receive the copy.
c.A0 = r.ReadU32(c.At - 12220u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(4, c.At - 12220u, c.A0);
// The three source words are taken from A1, A1+4 and A1+8, in that order.
c.V1 = r.ReadU32(c.A1);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, c.A1, c.V1);
r.WriteU32(c.A0 + 168u, c.V1);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(3, c.A0 + 168u, c.V1);
            { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
            {
                uint _a = c.At;
                uint _b = c.V0;
                c.At = c.At + c.V0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
            }
// The pointer is read from the record again before each store instead of being kept in a register.
// Each copy therefore uses the pointer's current value, even if an earlier store changed it.
c.A0 = r.ReadU32(c.At - 12220u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(4, c.At - 12220u, c.A0);
c.V1 = r.ReadU32(c.A1 + 4u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, c.A1 + 4u, c.V1);
r.WriteU32(c.A0 + 172u, c.V1);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(3, c.A0 + 172u, c.V1);
            { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
            {
                uint _a = c.At;
                uint _b = c.V0;
                c.At = c.At + c.V0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
            }
c.A0 = r.ReadU32(c.At - 12220u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(4, c.At - 12220u, c.A0);
c.V1 = r.ReadU32(c.A1 + 8u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, c.A1 + 8u, c.V1);
r.WriteU32(c.A0 + 176u, c.V1);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(3, c.A0 + 176u, c.V1);
            { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
            {
                uint _a = c.At;
                uint _b = c.V0;
                c.At = c.At + c.V0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
            }
// The same pointer goes into A2 this time. Adding 168 below makes A2 the address of the three
// words just written.
c.A2 = r.ReadU32(c.At - 12220u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(6, c.At - 12220u, c.A2);
            { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
            {
                uint _a = c.At;
                uint _b = c.V0;
                c.At = c.At + c.V0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
            }
// A0 becomes the word at record displacement -12260, and A1 the single byte at -12256. The byte
// load is zero-extended.
c.A0 = r.ReadU32(c.At - 12260u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(4, c.At - 12260u, c.A0);
            { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
            {
                uint _a = c.At;
                uint _b = c.V0;
                c.At = c.At + c.V0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _a, _b);
            }
c.A1 = r.ReadU8(c.At - 12256u);
    // A byte load has no precise value to track, so Pgxp drops what it holds for register 5
    // instead of updating it.
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(5);
            { c.A3 = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(7, c.A3); }
            {
                uint _t = c.A3;
                // A3 = 0x80200000 - 12140, and the next step adds the record offset, so A3 holds
                // the address of a record field, not its contents.
                c.A3 = c.A3 - 12140u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(7, 7, unchecked((short)(-12140)), c.A3, _t);
            }
            {
                uint _a = c.V0;
                uint _b = c.A3;
                c.A3 = c.V0 + c.A3;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(7, 2, 7, c.A3, _a, _b);
            }
            {
                uint _t = c.A2;
                c.A2 = c.A2 + 168u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(6, 6, unchecked((short)168), c.A2, _t);
            }
            { c.RA = 2148722056u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(31, c.RA); }
            // The four argument registers are set up above: A0 holds a word, A1 a byte, A2 the
            // copied triple and A3 a record address. RA holds a fixed address within this routine,
            // standing for the point just after the call.
            TransformVertices(c, m);
// RA and SP are restored in the reverse order of the prologue, leaving SP exactly as the caller
// had it.
c.RA = r.ReadU32(c.SP + 16u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            {
                uint _t = c.SP;
                c.SP = c.SP + 24u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, _t);
            }
            return;
        }
        /// <summary>
        /// Takes a base pointer in A1. Its registers are not saved, so A0, A1, V0 and V1 reach the
        /// caller in their final loop state, with A0 = 20 and A1 moved on by 20 * 892 = 17840.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012E598(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8012E598);
            // A0 counts records from 0 to 19, and V1 holds the matching offset into the 264-byte
            // table.
            c.A0 = 0u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(4, 0, c.A0);
            c.V1 = 0u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Move(3, 0, c.V1);
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8012E5A0u);
                // Interrupts are polled once per pass, before any work, so a long loop still
                // services pending events.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                {
                    uint _a = c.A0;
                    // This is a signed comparison, so the loop runs exactly 20 times starting from
                    // A0 = 0.
                    c.V0 = ((int)c.A0 < 20) ? 1u : 0u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Slti(2, 4, unchecked((short)20), c.V0, _a);
                }
                if (c.V0 == 0u) break;
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.V1;
                    c.At = c.At + c.V1;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 3, c.At, _a, _b);
                }
// A byte at displacement -12279 decides whether this record is processed. When it is zero, both
// flags stay as they were and only the three counters advance.
c.V0 = r.ReadU8(c.At - 12279u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(2);
                if (c.V0 != 0u) 
                {
                    { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                    {
                        uint _a = c.At;
                        uint _b = c.V1;
                        c.At = c.At + c.V1;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 3, c.At, _a, _b);
                    }
                    {
                        uint _t = c.At - 12216u;
// Two pointers are followed here: the record word at -12216, then the word at +276 in the object
// it points to. The byte at +7 of the second object is what gets tested.
c.V0 = r.ReadU32(c.At - 12216u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, _t, c.V0);
                    }
                    {
                        uint _t = c.V0 + 276u;
c.V0 = r.ReadU32(c.V0 + 276u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, _t, c.V0);
                    }
c.V0 = r.ReadU8(c.V0 + 7u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Invalidate(2);
                    {
                        uint _a = c.V0;
                        // XOR with 1 followed by an unsigned "< 1" test gives 1 only when the byte
                        // equals 1. A byte of 1 gives 1, and bytes of 0 or 2 give 0.
                        c.V0 = c.V0 ^ 1u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 2, unchecked((ushort)1), c.V0, _a);
                    }
                    {
                        uint _a = c.V0;
                        c.V0 = (c.V0 < 1u) ? 1u : 0u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)1), c.V0, _a);
                    }
                    { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                    {
                        uint _a = c.At;
                        uint _b = c.V1;
                        c.At = c.At + c.V1;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 3, c.At, _a, _b);
                    }
// The same flag is stored in the record at -12212 and at A1+252. func_8012E614 reads the record
// copy.
r.WriteU32(c.At - 12212u, c.V0);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, c.At - 12212u, c.V0);
r.WriteU32(c.A1 + 252u, c.V0);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, c.A1 + 252u, c.V0);
                }
                {
                    uint _t = c.A1;
                    // A1 moves by 892 and V1 by 264 on every pass, whether or not the record was
                    // processed. This keeps record i paired with entry i of the A1 array. For
                    // example, on the fourth pass (i = 3) V1 = 792 and A1 = start + 2676.
                    c.A1 = c.A1 + 892u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)892), c.A1, _t);
                }
                {
                    uint _t = c.V1;
                    c.V1 = c.V1 + 264u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)264), c.V1, _t);
                }
                {
                    uint _t = c.A0;
                    c.A0 = c.A0 + 1u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)1), c.A0, _t);
                }
            }
            return;
        }
        /// <summary>
        /// Takes a record index in A0, and passes the caller's A1 on unchanged as the second
        /// argument to ApplyMatrixLV. The 40-byte frame holds a three-word buffer at SP+16..24, the
        /// saved S0 at SP+32 and the saved RA at SP+36.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012E614(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8012E614);
            {
                uint _t = c.SP;
                c.SP = c.SP - 40u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, _t);
            }
            {
                uint _t = c.A0;
                c.V0 = c.A0 << 5;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(2, 4, 5, c.V0, _t);
            }
            {
                uint _a = c.V0;
                uint _b = c.A0;
                c.V0 = c.V0 + c.A0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, _a, _b);
            }
// S0 has to be saved because it is overwritten next. It keeps the record offset (A0 * 264) across
// the ApplyMatrixLV call, which is free to change V0.
r.WriteU32(c.SP + 32u, c.S0);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(16, c.SP + 32u, c.S0);
            {
                uint _t = c.V0;
                c.S0 = c.V0 << 3;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sll(16, 2, 3, c.S0, _t);
            }
r.WriteU32(c.SP + 36u, c.RA);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(31, c.SP + 36u, c.RA);
            { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
            {
                uint _a = c.At;
                uint _b = c.S0;
                c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
            }
// The flag stored by func_8012E598 is compared with 1. A record whose flag is 0, or was never set,
// skips all the work and only unwinds the frame.
c.V1 = r.ReadU32(c.At - 12212u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, c.At - 12212u, c.V1);
            {
                uint _a = 0u;
                c.V0 = 1u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, _a);
            }
            if (c.V1 != c.V0) 
            {
                {
                    uint _t = c.SP;
                    // A2 is set on both paths. Only the flagged path goes on to use it as the
                    // address of the stack buffer.
                    c.A2 = c.SP + 16u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)16), c.A2, _t);
                }
            }
            else
            {
                {
                    uint _t = c.SP;
                    c.A2 = c.SP + 16u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)16), c.A2, _t);
                }
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.S0;
                    c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
                }
// A0 = the record's object pointer (displacement -12220) plus 128.
c.A0 = r.ReadU32(c.At - 12220u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(4, c.At - 12220u, c.A0);
                {
                    uint _t = c.A0;
                    c.A0 = c.A0 + 128u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)128), c.A0, _t);
                }
                { c.RA = 2148722264u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Const(31, c.RA); }
                // Whatever the call leaves at SP+16, SP+20 and SP+24 is read back below.
                ApplyMatrixLV(c, m);
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.S0;
                    c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
                }
                {
                    uint _t = c.At - 12164u;
c.V0 = r.ReadU32(c.At - 12164u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, _t, c.V0);
                }
// Each of the three buffer words is added to the record words at -12164, -12160 and -12156 in
// turn. The additions are unsigned 32-bit and wrap around on overflow.
c.V1 = r.ReadU32(c.SP + 16u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, c.SP + 16u, c.V1);
                {
                    uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = c.V0 + c.V1;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _a, _b);
                }
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.S0;
                    c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
                }
r.WriteU32(c.At - 12164u, c.V0);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, c.At - 12164u, c.V0);
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.S0;
                    c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
                }
                {
                    uint _t = c.At - 12160u;
c.V0 = r.ReadU32(c.At - 12160u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, _t, c.V0);
                }
c.V1 = r.ReadU32(c.SP + 20u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, c.SP + 20u, c.V1);
                {
                    uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = c.V0 + c.V1;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _a, _b);
                }
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.S0;
                    c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
                }
r.WriteU32(c.At - 12160u, c.V0);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, c.At - 12160u, c.V0);
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.S0;
                    c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
                }
                {
                    uint _t = c.At - 12156u;
c.V0 = r.ReadU32(c.At - 12156u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(2, _t, c.V0);
                }
c.V1 = r.ReadU32(c.SP + 24u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(3, c.SP + 24u, c.V1);
                {
                    uint _a = c.V0;
                    uint _b = c.V1;
                    c.V0 = c.V0 + c.V1;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, _a, _b);
                }
                { c.At = 2149449728u; if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lui(1, c.At); }
                {
                    uint _a = c.At;
                    uint _b = c.S0;
                    c.At = c.At + c.S0;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _a, _b);
                }
r.WriteU32(c.At - 12156u, c.V0);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Sw(2, c.At - 12156u, c.V0);
            }
// S0 and RA are reloaded from the slots written in the prologue before SP is released, so the
// caller's S0 is intact on both paths.
c.RA = r.ReadU32(c.SP + 36u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(31, c.SP + 36u, c.RA);
c.S0 = r.ReadU32(c.SP + 32u);
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Lw(16, c.SP + 32u, c.S0);
            {
                uint _t = c.SP;
                c.SP = c.SP + 40u;
    if (Pgxp.Pgxp.CpuTracking) Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)40), c.SP, _t);
            }
            return;
        }
    }
}
