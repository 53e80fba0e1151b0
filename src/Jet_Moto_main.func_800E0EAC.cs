/*
 * Three routines, each running on a CpuContext and PSMemory, that step a CD data stream and copy
 * values from what it delivers. func_800E0EAC calls StGetNext up to 0x800000 times. On success it
 * copies halfwords at offsets 0x10 and 0x12 of the returned header into globals at GP+0x20/GP+0x24
 * and into the record passed in A0, and returns a pointer; on timeout it returns 0. func_800E0FD0
 * waits for a flag word at A0+0x2C, with a countdown timeout; on timeout it sets the flag itself
 * and flips a 0/1 selector at A0+0x20. func_800E107C retries CdControl, then CdRead2, until each
 * returns nonzero. Each register and memory step is mirrored to Pgxp only when Pgxp.CpuTracking is
 * on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes A0 as the address of a record to fill and A1 as an unsigned threshold. On success
        /// it returns in V0 the word StGetNext stored at SP+0x10; after 0x800000 unsuccessful calls
        /// it returns 0. S0–S2 and RA are saved in a 0x28-byte frame and restored on both paths, so
        /// callers see them unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E0EAC(CpuContext c, IMemory m)
        {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(0x800E0EACu);
            {uint tmp = c.SP; c.SP = (uint)(c.SP - 0x28u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFD8), c.SP, tmp);}
            // The prologue saves S1, S2, S0 and RA interleaved with the argument moves; the
            // epilogue reloads them from the same frame offsets.
            M.WriteU32(c.SP + 0x001Cu, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x001Cu, c.S1);
            // A0 and A1 are about to be reused as StGetNext's out-pointer arguments, so the inputs
            // move to callee-saved S1 and S2, which survive that call.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            M.WriteU32(c.SP + 0x0020u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x0020u, c.S2);
            c.S2 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
            M.WriteU32(c.SP + 0x0018u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x0018u, c.S0);
            // S0 is the retry budget: 0x800000 (8,388,608) calls before giving up.
            c.S0 = 0x800000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            M.WriteU32(c.SP + 0x0024u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x0024u, c.RA);
            {uint tmp = c.SP; c.A0 = (uint)(c.SP + 0x0010u); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x0010u), c.A0, tmp);}
            // gotSector records which exit the loop took: StGetNext returning 0, which is treated
            // as success, or the budget running out.
            bool gotSector;
            while (true)
            {
                ExecutionTrace.Block(0x800E0ED0u);
                Interrupts.Poll(c, m);
                {uint tmp = c.SP; c.A1 = (uint)(c.SP + 0x0014u); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)0x0014u), c.A1, tmp);}
                // RA is loaded with the address after the call, as a jump-and-link would, before
                // StGetNext runs.
                c.RA = 0x800E0ED8u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // StGetNext gets A0 = SP+0x10 and A1 = SP+0x14, two stack slots it fills. A0 is
                // reset before each retry, and A1 is rebuilt at the top of every pass.
                Jet_Moto_main.StGetNext(c, m);
                {uint tmp = c.S0; c.S0 = (uint)(c.S0 - 0x00000001u); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0xFFFFu), c.S0, tmp);}
                // V0 is tested before the budget, so a success on the last allowed call still
                // counts. The counter drops before either test, so with a budget of 1 the first
                // failing call ends the loop.
                if (c.V0 == 0) { gotSector = true; break; }
                if (c.S0 == 0) { gotSector = false; break; }
                {uint tmp = c.SP; c.A0 = (uint)(c.SP + 0x0010u); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x0010u), c.A0, tmp);}
            }
            if (!gotSector)
            {
                {uint tmp = c.SP; c.A0 = (uint)(c.SP + 0x0010u); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x0010u), c.A0, tmp);}
                // Zero tells the caller that no data arrived; the record at S1 and the globals are
                // left untouched.
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            else
            {
                {var tmp = (uint)(c.SP + 0x0014u); c.A0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);}
                {var tmp = (uint)(c.A0 + 0x00000008u); c.V1 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);}
                {var tmp = (uint)(c.A0 + 0x00000008u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                {uint tmp1 = c.V0; uint tmp2 = c.S2; c.V0 = (uint)(tmp1 < tmp2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 18, c.V0, tmp1, tmp2);}
                {uint tmp = c.GP + 0x0000001cu; M.WriteU32(tmp, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, tmp, c.V1);}
                // The word at header+8 is first saved to GP+0x1C, and V0 is 1 if that word is
                // unsigned-less than the A1 threshold. Only when it is not below the threshold
                // (for example 10 with A1 = 10) is 1 written to GP+0x6D4; this flag is never
                // cleared here.
                if (c.V0 != 0)
                {
                    c.V0 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001u), c.V0, 0u);
                }
                else
                {
                    c.V0 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001u), c.V0, 0u);
                    {uint tmp = c.GP + 0x000006d4u; M.WriteU32(tmp, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, tmp, c.V0);}
                }
                {var tmp = (uint)(c.A0 + 0x00000010u); c.V1 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, tmp, c.V1);}
                {var tmp = (uint)(c.GP + 0x00000020u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                // The globals at GP+0x20 and GP+0x24 are rewritten only when either header
                // halfword differs from them. If the first one already differs, the second is not
                // compared, and both are stored.
                bool sameSize = false;
                if (c.V0 == c.V1)
                {
                    {var tmp = (uint)(c.A0 + 0x00000012u); c.V1 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, tmp, c.V1);}
                    {var tmp = (uint)(c.GP + 0x00000024u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                    sameSize = c.V0 == c.V1;
                }
                if (!sameSize)
                {
                    {var tmp = (uint)(c.A0 + 0x00000010u); c.V0 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp, c.V0);}
                    {var tmp = (uint)(c.A0 + 0x00000012u); c.V1 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, tmp, c.V1);}
                    {uint tmp = c.GP + 0x00000020u; M.WriteU32(tmp, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, tmp, c.V0);}
                    {uint tmp = c.GP + 0x00000024u; M.WriteU32(tmp, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, tmp, c.V1);}
                }
                // When the byte at GP+0x6CC is nonzero, the value used is GP+0x20 times 3/2,
                // rounded toward zero as a signed number: v*3, plus its sign bit, then an
                // arithmetic shift right by 1. For 320 that gives 960+0 → 480; for -3 it gives
                // -9+1 = -8 → -4. Otherwise GP+0x20 is used unchanged.
                c.V0 = M.ReadU8(c.GP + 0x000006ccu); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // The chosen value is stored as a halfword at S1+0x1C and, once reread, at
                // S1+0x14. The GP+0x24 value goes to S1+0x1E, S1+0x16 and S1+0x2A. Only the low 16
                // bits survive each store. V0 is then reloaded from SP+0x10 and becomes the return
                // value, replacing the 1 set above.
                if (c.V0 != 0)
                {
                    {var tmp = (uint)(c.GP + 0x00000020u); c.V1 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp, c.V1);}
                    {var tmp1 = c.V1; c.V0 = c.V1 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, tmp1);}
                    {var tmp1 = c.V0; var tmp2 = c.V1; c.V0 = tmp1 + tmp2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp1, tmp2);}
                    {var tmp1 = c.V0; c.V1 = c.V0 >> 31; if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, tmp1);}
                    {var tmp1 = c.V0; var tmp2 = c.V1; c.V0 = tmp1 + tmp2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp1, tmp2);}
                    {var tmp1 = c.V0; c.V0 = (uint)((int)c.V0 >> 1); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, tmp1);}
                }
                else
                {
                    {var tmp = (uint)(c.GP + 0x00000020u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                }
                {uint tmp = c.S1 + 0x0000001cu; M.WriteU16(tmp, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, tmp, c.V0);}
                {var tmp = (uint)(c.S1 + 0x0000001cu); c.V0 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp, c.V0);}
                {uint tmp = c.S1 + 0x00000014u; M.WriteU16(tmp, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, tmp, c.V0);}
                {var tmp = (uint)(c.GP + 0x00000024u); c.A0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp, c.A0);}
                {var tmp = (uint)(c.SP + 0x00000010u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                {uint tmp = c.S1 + 0x0000001eu; M.WriteU16(tmp, (ushort)c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sh(4, tmp, c.A0);}
                {var tmp = (uint)(c.S1 + 0x0000001eu); c.V1 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, tmp, c.V1);}
                {uint tmp = c.S1 + 0x00000016u; M.WriteU16(tmp, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, tmp, c.V1);}
                {uint tmp = c.S1 + 0x0000002au; M.WriteU16(tmp, (ushort)c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sh(4, tmp, c.A0);}
            }
            {var tmp = (uint)(c.SP + 0x00000024u); c.RA = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp, c.RA);}
            {var tmp = (uint)(c.SP + 0x00000020u); c.S2 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp, c.S2);}
            {var tmp = (uint)(c.SP + 0x0000001cu); c.S1 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp, c.S1);}
            {var tmp = (uint)(c.SP + 0x00000018u); c.S0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp, c.S0);}
            {uint tmp = c.SP; c.SP = (uint)(c.SP + 0x00000028u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0028u), c.SP, tmp);}
        }

        /// <summary>
        /// Takes A0 as a control block with a flag word at +0x2C. If the flag is already nonzero,
        /// the method only clears it. Otherwise it spins, rereading the flag from memory each pass,
        /// so a write made during the wait ends it early. A countdown of 0x800000 kept in the stack
        /// slot serves as the timeout. The flag is always left at 0 on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E0FD0(CpuContext c, IMemory m)
        {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(0x800E0FD0u);
            {uint tmp = c.SP; c.SP = (uint)(c.SP - 0x00000008u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFF8u), c.SP, tmp);}
            // The countdown lives in memory at SP, not in a register, and is reloaded after every
            // store, as a volatile local would be.
            c.V0 = 0x800000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            {uint tmp = c.SP; M.WriteU32(tmp, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, tmp, c.V0);}
            {var tmp = (uint)(c.A0 + 0x0000002cu); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
            if (c.V0 == 0)
            {
                // V1 = 1 is the value written to the flag when the countdown expires.
                c.V1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)0x0001u), c.V1, 0u);
                // Each pass decrements the countdown once. When it reaches 0 the flag is set,
                // which ends the loop, so the counter never wraps below zero.
                do
                {
                    ExecutionTrace.Block(0x800E0FF0u);
                    Interrupts.Poll(c, m);
                    {var tmp = (uint)(c.SP); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                    {var tmp1 = c.V0; c.V0 = c.V0 - 0x00000001u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xFFFFu), c.V0, tmp1);}
                    {uint tmp = c.SP; M.WriteU32(tmp, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, tmp, c.V0);}
                    {var tmp = (uint)(c.SP); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                    // Timeout path: sets the flag, then flips A0+0x20 (0 becomes 1, any nonzero
                    // value becomes 0) and multiplies it by 8 to pick one of two 8-byte entries.
                    // Selector 1 copies the halfwords at A0+0x18/0x1A to A0+0x24/0x26; selector 0
                    // copies those at A0+0x10/0x12.
                    if (c.V0 == 0)
                    {
                        {uint tmp = c.A0 + 0x0000002cu; M.WriteU32(tmp, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, tmp, c.V1);}
                        {var tmp = (uint)(c.A0 + 0x00000020u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                        {var tmp1 = c.V0; c.V0 = (uint)(c.V0 < 0x00000001u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)0x0001u), c.V0, tmp1);}
                        {uint tmp = c.A0 + 0x00000020u; M.WriteU32(tmp, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, tmp, c.V0);}
                        {var tmp = (uint)(c.A0 + 0x00000020u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                        {var tmp1 = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, tmp1);}
                        {var tmp1 = c.A0; var tmp2 = c.V0; c.V0 = tmp1 + tmp2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, tmp1, tmp2);}
                        {var tmp = (uint)(c.V0 + 0x00000010u); c.V0 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp, c.V0);}
                        {uint tmp = c.A0 + 0x00000024u; M.WriteU16(tmp, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, tmp, c.V0);}
                        {var tmp = (uint)(c.A0 + 0x00000020u); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                        {var tmp1 = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, tmp1);}
                        {var tmp1 = c.A0; var tmp2 = c.V0; c.V0 = tmp1 + tmp2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, tmp1, tmp2);}
                        {var tmp = (uint)(c.V0 + 0x00000012u); c.V0 = M.ReadU16(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp, c.V0);}
                        {uint tmp = c.A0 + 0x00000026u; M.WriteU16(tmp, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, tmp, c.V0);}
                    }
                    {var tmp = (uint)(c.A0 + 0x0000002cu); c.V0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp, c.V0);}
                }
                while (c.V0 == 0);
            }
            {uint tmp = c.A0 + 0x0000002cu; M.WriteU32(tmp, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, tmp, 0u);}
            {uint tmp = c.SP; c.SP = (uint)(c.SP + 0x00000008u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x0008u, c.SP, tmp);}
        }

        /// <summary>
        /// Takes A0 as the second argument for CdControl, kept in S0 across calls. Issues
        /// CdControl(0x15, S0, 0) until it returns nonzero, then CdRead2(0x1C0) until it returns
        /// nonzero. Neither loop has a retry limit, so the method returns only after both calls
        /// report nonzero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E107C(CpuContext c, IMemory m)
        {
            var M = (PSMemory)m;
            ExecutionTrace.Enter(0x800E107Cu);
            {uint tmp = c.SP; c.SP = (uint)(c.SP - 0x00000018u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8u), c.SP, tmp);}
            {uint tmp = c.SP + 0x00000010u; M.WriteU32(tmp, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, tmp, c.S0);}
            // S0 is callee-saved, so the argument survives each CdControl call while A0–A2 are
            // rebuilt before every attempt.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            {uint tmp = c.SP + 0x00000014u; M.WriteU32(tmp, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, tmp, c.RA);}
            {uint tmp = 0; c.A0 = 0x00000015u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)0x0015u), c.A0, tmp);}
            while (true)
            {
                ExecutionTrace.Block(0x800E1090u);
                Interrupts.Poll(c, m);
                c.RA = 0x800E109Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                Jet_Moto_main.CdControl(c, m);
                // A nonzero V0 from CdControl moves on to the read step; zero repeats the call
                // with the same three arguments.
                if (c.V0 != 0) break;
                {uint tmp = 0; c.A0 = 0x00000015u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)0x0015u), c.A0, tmp);}
            }
            {uint tmp = 0; c.A0 = 0x00000015u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)0x0015u), c.A0, tmp);}
            while (true)
            {
                ExecutionTrace.Block(0x800E10A4u);
                Interrupts.Poll(c, m);
                c.RA = 0x800E10ACu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                {uint tmp = 0; c.A0 = 0x000001C0u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)0x01C0u), c.A0, tmp);}
                Jet_Moto_main.CdRead2(c, m);
                // A zero from CdRead2 repeats the call with the same argument; the saved S0 and RA
                // are restored only after it returns nonzero.
                if (c.V0 == 0) continue;
                break;
            }
            {var tmp = (uint)(c.SP + 0x00000014u); c.RA = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp, c.RA);}
            {var tmp = (uint)(c.SP + 0x00000010u); c.S0 = (uint)M.ReadU32(tmp); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp, c.S0);}
            {uint tmp = c.SP; c.SP = (uint)(c.SP + 0x00000018u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0018u), c.SP, tmp);}
        }
    }
}
