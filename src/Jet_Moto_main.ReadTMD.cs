/*
 * Fills two groups of 16-bit fields in a record from two shared tables of 8-byte entries, after
 * calling func_80141CE0 with the word at 0x801F3930 and the record address. ReadTMD gets the
 * record address in A0 and keeps it in S0 across the call. If the call returns a negative value,
 * the routine returns 0 and leaves the record and 0x801F3930 alone. Otherwise it stores the table
 * bases from 0x801F3928 and 0x801F392C in the record and adds the result to 0x801F3930. Four
 * indices at +0x70..+0x76 and four at +0x68..+0x6E each pick an entry, and the entry's first three
 * halfwords are copied into the record, which is then returned in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Record address comes in A0; V0 holds it again on success and 0 on failure. S0 and RA are
    /// saved in a 24-byte stack frame and restored on both paths, so the caller's S0 and SP look
    /// unchanged on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReadTMD(CpuContext c, IMemory m)
    {
        // The cast needs m to be a PSMemory, or it throws InvalidCastException. The original m,
        // not the cast, is what is passed on to func_80141CE0.
        PSMemory mem = (PSMemory)m;
        // Logs entry with this routine's guest address before any register or memory change.
        ExecutionTrace.Enter(0x80140F7Cu); // ReadTMD
        {
            uint old = c.SP;
            // The frame is 24 bytes, with S0 at SP+16 and RA at SP+20. The other bytes of the
            // frame are not touched here.
            c.SP -= 24u;
            // Each guarded PgxpCpu call reports the step just done, using MIPS register numbers:
            // 29 is SP, 16 S0, 4 to 6 A0 to A2, 2 and 3 V0 and V1, 31 RA and 1 At.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, old);
        }
        // S0 is saved before it is overwritten because it is callee-saved. It is restored from
        // SP+16 at the end on both paths.
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // S0 keeps the record address through the call and the copy. Argument and result registers
        // are reused freely after the call, so S0 is the only stable copy.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // Lui sets the high half, and the load adds 0x3930 to reach the word that is passed as the
        // first argument.
        c.A0 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        {
            uint addr = (c.A0 + 0x3930u);
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        }
        // RA must be saved before it is set for the call below, or the restore at the end would
        // bring back the wrong value.
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // RA gets the guest return address that a real call would leave. The C# call still returns
        // here whatever RA holds.
        c.RA = 0x80140F9Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Called with A0 set to the word at 0x801F3930 and A1 set to the record address; its
        // result comes back in V0.
        func_80141CE0(c, m);
        // A2 holds the result for two uses: the sign test just below, and the amount added to
        // 0x801F3930 later.
        c.A2 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 2, c.A2);
        // Signed test. A result of 0xFFFFFFFF reads as -1 and takes the else path; 0 and any
        // positive value take the copy path.
        if ((int)c.A2 >= 0)
        {
            // This 0 in V0 is overwritten at once by the index load, so the success path returns
            // only the copy of S0 made at the end.
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            c.A1 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            {
                // A1 is the base of the table for the second group of fields. It is stored at
                // +0x60 and stays fixed for the rest of the routine.
                uint addr = (c.A1 + 0x3928u);
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            }
            {
                // The halfword at +0x70 is an entry index, zero-extended by ReadU16. Shifting by 3
                // turns it into a byte offset into 8-byte entries. For example, index 5 gives 40,
                // so the entry starts at A0+40.
                uint addr = (c.S0 + 0x70u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            c.A0 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            {
                // A0 is now the base of the table for the first group. It is stored at +0x64 and
                // is not changed again, so every later A0-relative address uses this value.
                uint addr = (c.A0 + 0x392Cu);
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            // Both table bases are written into the record before any field is copied.
            mem.WriteU32(c.S0 + 0x60u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 0x60u, c.A1);
            mem.WriteU32(c.S0 + 0x64u, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 0x64u, c.A0);
            {
                uint addr = (c.V0);
                // First halfword of the entry picked by +0x70. Because V0 is reused, the entry
                // address is rebuilt from the same index before each further read. Each store
                // lands one step after the next address is rebuilt.
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x70u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            // The entry picked by +0x70 fills +0x40, +0x42 and +0x44. Destination slots repeat
            // every 8 bytes but only three halfwords are written, so +0x46 is left as it was.
            mem.WriteU16(c.S0 + 0x40u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x40u, c.V1);
            {
                uint addr = (c.V0 + 0x0002u);
                // Offset 2 gives the entry's second halfword. The address was rebuilt just above
                // from the same +0x70 index.
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x70u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x42u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x42u, c.V1);
            {
                uint addr = (c.V0 + 0x0004u);
                // Offset 4 gives the third halfword. Bytes 6 and 7 of each entry are never copied.
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                // The index at +0x72 picks the next entry, which fills +0x48, +0x4A and +0x4C.
                // Example: index 3 reads A0+24, A0+26 and A0+28.
                uint addr = (c.S0 + 0x72u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            // Stores the last field of the +0x70 entry; V0 already points at the +0x72 entry.
            mem.WriteU16(c.S0 + 0x44u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x44u, c.V1);
            {
                uint addr = (c.V0);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x72u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x48u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x48u, c.V1);
            {
                uint addr = (c.V0 + 0x0002u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x72u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x4Au, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x4Au, c.V1);
            {
                uint addr = (c.V0 + 0x0004u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                // The index at +0x74 picks the entry that fills +0x50, +0x52 and +0x54.
                uint addr = (c.S0 + 0x74u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x4Cu, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x4Cu, c.V1);
            {
                uint addr = (c.V0);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x74u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x50u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x50u, c.V1);
            {
                uint addr = (c.V0 + 0x0002u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x74u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x52u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x52u, c.V1);
            {
                // V1 and V0 swap roles here. V1 takes the +0x76 index while V0 still points at the
                // +0x74 entry, whose third halfword is read next.
                uint addr = (c.S0 + 0x76u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.V0 + 0x0004u);
                // Third halfword of the +0x74 entry, read into V0 and stored at +0x54.
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V1;
                // V1 becomes the address of the +0x76 entry in the first table: index times 8 plus
                // A0.
                c.V1 = c.V1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, old);
            }
            {
                uint lhsV = c.V1;
                uint rhsV = c.A0;
                c.V1 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x54u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x54u, c.V0);
            // 0x801F3930 is read again from memory here. The advance below adds A2 to whatever it
            // holds now, not to the value passed to func_80141CE0 earlier.
            c.V0 = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {
                uint addr = (c.V0 + 0x3930u);
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            {
                uint addr = (c.V1);
                // First halfword of the +0x76 entry, held in V1 while the cursor update is done.
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint lhsV = c.A2;
                uint rhsV = c.V0;
                // Adds the call's result to the word at 0x801F3930. Example: 0x80100000 plus a
                // result of 0x200 gives 0x80100200; a result of 0 leaves it unchanged. The sum is
                // computed in uint.
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 2, c.V0, lhsV, rhsV);
            }
            c.At = 0x801F0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The new value goes back to 0x801F3930. The table bases in A0 and A1 were loaded
            // earlier, so this write does not change the addresses used for the remaining reads.
            mem.WriteU32(c.At + 0x3930u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x3930u, c.V0);
            // The +0x76 entry fills +0x58, +0x5A and +0x5C, which ends the first group.
            mem.WriteU16(c.S0 + 0x58u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x58u, c.V1);
            {
                uint addr = (c.S0 + 0x76u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            {
                uint addr = (c.V0 + 0x0002u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x76u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A0;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x5Au, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x5Au, c.V1);
            {
                uint addr = (c.V0 + 0x0004u);
                // Third halfword of the +0x76 entry, stored at +0x5C once the next address is
                // built.
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                // Second group starts here. Indices at +0x68 to +0x6E pick entries from the A1
                // table and fill +0x20 to +0x3C in the same three-of-four layout. Example: index 2
                // at +0x68 reads A1+16, A1+18 and A1+20 into +0x20, +0x22 and +0x24.
                uint addr = (c.S0 + 0x68u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x5Cu, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x5Cu, c.V1);
            {
                uint addr = (c.V0);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x68u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            // First field of the second group. Slots +0x26, +0x2E and +0x36 are never written.
            mem.WriteU16(c.S0 + 0x20u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x20u, c.V1);
            {
                uint addr = (c.V0 + 0x0002u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x68u);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x22u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x22u, c.V1);
            {
                uint addr = (c.V0 + 0x0004u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                // The index at +0x6A picks the entry that fills +0x28, +0x2A and +0x2C.
                uint addr = (c.S0 + 0x6Au);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x24u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x24u, c.V1);
            {
                uint addr = (c.V0);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x6Au);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x28u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x28u, c.V1);
            {
                uint addr = (c.V0 + 0x0002u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x6Au);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x2Au, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x2Au, c.V1);
            {
                uint addr = (c.V0 + 0x0004u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                // The index at +0x6C picks the entry that fills +0x30, +0x32 and +0x34.
                uint addr = (c.S0 + 0x6Cu);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x2Cu, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x2Cu, c.V1);
            {
                uint addr = (c.V0);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x6Cu);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x30u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x30u, c.V1);
            {
                uint addr = (c.V0 + 0x0002u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x6Cu);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x32u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x32u, c.V1);
            {
                uint addr = (c.V0 + 0x0004u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                // The index at +0x6E picks the last entry, which fills +0x38, +0x3A and +0x3C.
                uint addr = (c.S0 + 0x6Eu);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x34u, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x34u, c.V1);
            {
                uint addr = (c.V0);
                // This halfword is loaded straight into V0 and stored right away. The entry
                // address is lost, so it is rebuilt below before the second read.
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            mem.WriteU16(c.S0 + 0x38u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 0x38u, c.V0);
            {
                uint addr = (c.S0 + 0x6Eu);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            {
                uint addr = (c.V0 + 0x0002u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            {
                uint addr = (c.S0 + 0x6Eu);
                c.V0 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            }
            {
                uint old = c.V0;
                c.V0 = c.V0 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, old);
            }
            {
                uint lhsV = c.V0;
                uint rhsV = c.A1;
                c.V0 = (lhsV + rhsV);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhsV, rhsV);
            }
            mem.WriteU16(c.S0 + 0x3Au, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 0x3Au, c.V1);
            {
                uint addr = (c.V0 + 0x0004u);
                c.V1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
            }
            // V0 becomes the record address, which is the return value. The last store below uses
            // V0 as its base, which is the same address as S0.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            mem.WriteU16(c.V0 + 0x3Cu, (ushort)c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 0x3Cu, c.V1);
        }
        else
        {
            // Failure path: returns 0. The record fields, including +0x60 and +0x64, and the word
            // at 0x801F3930 are left unwritten.
            c.V0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        }
        {
            // Both paths meet here. RA and S0 are reloaded from the frame before SP is released,
            // since the loads are relative to the lowered SP.
            uint addr = (c.SP + 20u);
            c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        }
        {
            uint addr = (c.SP + 16u);
            c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        }
        {
            uint old = c.SP;
            // SP goes back to its value on entry and ends the 24-byte frame.
            c.SP += 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, old);
        }
    }
}
