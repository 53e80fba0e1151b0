/*
 * Decides, after a VSync query, whether to run a reset sequence on shared words kept in the block
 * at 0x80170000, and returns -1 in V0 when it runs or 0 when it does not. The VSync result is
 * compared with a stored word. If that word is not below the result, a retry counter is bumped,
 * and the sequence runs only once the counter's old value has passed 983040. The sequence passes
 * two sets of values to func_800E2664. It then calls SetIntrMask(0), zeroes two counters, writes
 * fixed values through three stored pointers, and hands the saved SetIntrMask result back. Every
 * MIPS register lives in the CpuContext, and each PGXP call mirrors the operation before it only
 * when CPU tracking is on.
 */
using Recompiled;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>VRAM 0x800E9E38 → RAM 0x000E9E38</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E9E38(CpuContext c, IMemory m) {
            // The cast gives access to PSMemory's word accessors; if the IMemory passed in is not
            // a PSMemory, it throws InvalidCastException.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E9E38);
            // The old SP is kept so the PGXP tracker can record the adjustment from its source
            // value; the 32-byte frame holds the saved RA at SP+24 and a fifth call argument at
            // SP+16.
            var o93260 = c.SP;
            c.SP -= 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, o93260);
            { var a = c.SP + 24; mem.WriteU32(a, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, a, c.RA); }
            // A0 = -1 is VSync's only argument here; its result comes back in V0, which is what
            // the signed compare below reads.
            c.A0 = unchecked((uint)(-1));
            if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            // RA is set to the link address a MIPS jal at this point would produce, so callees and
            // the trace see a matching return address; the same pattern precedes every call below.
            c.RA = unchecked((uint)(2148441668)) + unchecked((uint)(4));
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            VSync(c, m);
            // 0x80170000 is the base for every global word used here; each access adds a negative
            // offset, e.g. -17224 gives 0x8016BCB8.
            c.V1 = unchecked((uint)(-2145976320));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var oPtr93275 = c.V1 + unchecked((uint)(-17224));
            c.V1 = mem.ReadU32(oPtr93275);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93275, c.V1);
            var oL93280 = c.V1;
            var oR93281 = c.V0;
            // V1 becomes 1 when the stored word is below the VSync result. Example: stored 100 and
            // VSync 120 give 1, so the counter block is skipped and the sequence runs; stored 130
            // gives 0, and the counter block decides.
            c.V1 = unchecked((int)oL93280) < unchecked((int)oR93281) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, oL93280, oR93281);
            var keepWaiting = false;
            if (c.V1 == 0) {
                c.V1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var oPtr93284 = c.V1 + unchecked((uint)(-17220));
                // V1 keeps the counter's value from before the increment, so the limit test below
                // uses the old count.
                c.V1 = mem.ReadU32(oPtr93284);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93284, c.V1);
                var oAddRs93285 = c.V1;
                c.V0 = oAddRs93285 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(1)), c.V0, oAddRs93285);
                c.At = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var a = c.At + unchecked((uint)(-17220)); mem.WriteU32(a, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, a, c.V0); }
                // Example: an old count of 983040 makes 983040 < 983040 false, so keepWaiting is
                // true and the function returns 0; only an old count of 983041 or more lets the
                // sequence run. The counter is not cleared anywhere in this function.
                c.V0 = unchecked((uint)(983040));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var oL93291 = c.V0;
                var oR93292 = c.V1;
                c.V0 = unchecked((int)oL93291) < unchecked((int)oR93292) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, oL93291, oR93292);
                keepWaiting = c.V0 == 0;
            }
            // Runs when the stored word was below the VSync result, or when the retry counter had
            // passed its limit.
            if (!keepWaiting) {
                c.V1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // The word at offset -17292 is a pointer; the value it points to becomes A2 for
                // the first call, and the two fixed stores near the end also go through it.
                var oPtr93295 = c.V1 + unchecked((uint)(-17292));
                c.V1 = mem.ReadU32(oPtr93295);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93295, c.V1);
                c.A0 = unchecked((uint)(-2146566144));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                var oAddRs93297 = c.A0;
                c.A0 = oAddRs93297 + unchecked((uint)(-6416));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-6416)), c.A0, oAddRs93297);
                var oPtr93299 = c.V1;
                c.V0 = mem.ReadU32(oPtr93299);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, oPtr93299, c.V0);
                c.A1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                var oPtr93301 = c.A1 + unchecked((uint)(-17244));
                c.A1 = mem.ReadU32(oPtr93301);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, oPtr93301, c.A1);
                c.V0 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var oPtr93304 = c.V0 + unchecked((uint)(-17288));
                c.V0 = mem.ReadU32(oPtr93304);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, oPtr93304, c.V0);
                c.T0 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(8, c.T0);
                var oPtr93307 = c.T0 + unchecked((uint)(-17240));
                c.T0 = mem.ReadU32(oPtr93307);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, oPtr93307, c.T0);
                var oPtr93310 = c.V0;
                c.V0 = mem.ReadU32(oPtr93310);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, oPtr93310, c.V0);
                // A1 becomes the word at -17244 minus the word at -17240, masked below to 6 bits,
                // so it always lies in 0..63. For example, 70 - 3 = 67 gives 3, and 2 - 5 wraps to
                // 0xFFFFFFFD, which gives 61.
                var oL93311 = c.A1;
                var oR93312 = c.T0;
                c.A1 = oL93311 - oR93312;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 8, c.A1, oL93311, oR93312);
                { var a = c.SP + 16; mem.WriteU32(a, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, a, c.V0); }
                c.V0 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var oPtr93315 = c.V0 + unchecked((uint)(-17280));
                c.V0 = mem.ReadU32(oPtr93315);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, oPtr93315, c.V0);
                var oPtr93318 = c.V1;
                c.A2 = mem.ReadU32(oPtr93318);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, oPtr93318, c.A2);
                var oPtr93321 = c.V0;
                c.A3 = mem.ReadU32(oPtr93321);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, oPtr93321, c.A3);
                var oL93324 = c.A1;
                c.A1 = oL93324 & unchecked((uint)(63));
                if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, unchecked((ushort)(63)), c.A1, oL93324);
                // First call: A0 is 0x800E0000 - 6416, A1 is the masked difference, A2 is the
                // value behind the -17292 pointer, and A3 is the value behind the -17280 pointer.
                c.RA = unchecked((uint)(2148441808)) + unchecked((uint)(8));
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.V0 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // The second call uses A0 = 0x800E0000 - 6364 and the three plain words at offsets
                // -17260, -17256 and -17252; SP+16 still holds the earlier fifth argument, since
                // nothing rewrites it.
                var oAddRs93337 = c.V0;
                c.V0 = oAddRs93337 + unchecked((uint)(-17260));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-17260)), c.V0, oAddRs93337);
                var oPtr93339 = c.V0;
                c.A1 = mem.ReadU32(oPtr93339);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, oPtr93339, c.A1);
                c.A2 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                var oPtr93344 = c.A2 + unchecked((uint)(-17256));
                c.A2 = mem.ReadU32(oPtr93344);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, oPtr93344, c.A2);
                c.A3 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
                var oPtr93349 = c.A3 + unchecked((uint)(-17252));
                c.A3 = mem.ReadU32(oPtr93349);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, oPtr93349, c.A3);
                c.A0 = unchecked((uint)(-2146566144));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                var oAddRs93354 = c.A0;
                c.A0 = oAddRs93354 + unchecked((uint)(-6364));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-6364)), c.A0, oAddRs93354);
                c.RA = unchecked((uint)(2148441852)) + unchecked((uint)(8));
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                // SetIntrMask(0) is called before the stores below; its V0 result is saved at
                // offset -17228 and passed back to SetIntrMask after them.
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = unchecked((uint)(2148441860)) + unchecked((uint)(8));
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetIntrMask(c, m);
                c.At = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var a = c.At + unchecked((uint)(-17240)); mem.WriteU32(a, 0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, a, 0); }
                // Reading the just-zeroed word back puts 0 in V1, so the word at -17244 is also
                // set to 0, and the next masked difference starts from 0 - 0 = 0.
                c.V1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var oPtr93373 = c.V1 + unchecked((uint)(-17240));
                c.V1 = mem.ReadU32(oPtr93373);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93373, c.V1);
                c.At = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var a = c.At + unchecked((uint)(-17228)); mem.WriteU32(a, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, a, c.V0); }
                c.At = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { var a = c.At + unchecked((uint)(-17244)); mem.WriteU32(a, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, a, c.V1); }
                c.V1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var oPtr93378 = c.V1 + unchecked((uint)(-17280));
                c.V1 = mem.ReadU32(oPtr93378);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93378, c.V1);
                // 1025 is written through the pointer at -17280, the same pointer whose target
                // supplied A3 to the first call.
                c.V0 = unchecked((uint)(1024)) + unchecked((uint)(1));
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(1025)), c.V0, unchecked((uint)(0)));
                var oAddr93382 = c.V1;
                mem.WriteU32(oAddr93382, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, oAddr93382, c.V0);
                c.V1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // This is a read-modify-write that sets only bit 0x800 in the word behind the
                // -17264 pointer and keeps the other bits.
                var oPtr93384 = c.V1 + unchecked((uint)(-17264));
                c.V1 = mem.ReadU32(oPtr93384);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93384, c.V1);
                var oPtr93387 = c.V1;
                c.V0 = mem.ReadU32(oPtr93387);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, oPtr93387, c.V0);
                var oOt93388 = c.V0;
                c.V0 = oOt93388 | unchecked((uint)(2048));
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)(2048)), c.V0, oOt93388);
                var oAddr93390 = c.V1;
                mem.WriteU32(oAddr93390, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, oAddr93390, c.V0);
                c.V1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var oPtr93392 = c.V1 + unchecked((uint)(-17292));
                c.V1 = mem.ReadU32(oPtr93392);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93392, c.V1);
                // The -17292 pointer is reloaded, and 0x02000000 and then 0x01000000 are written
                // through it in that order; the word ends as 0x01000000.
                c.V0 = unchecked((uint)(33554432));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var oAddr93395 = c.V1;
                mem.WriteU32(oAddr93395, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, oAddr93395, c.V0);
                c.V1 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var oPtr93397 = c.V1 + unchecked((uint)(-17292));
                c.V1 = mem.ReadU32(oPtr93397);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, oPtr93397, c.V1);
                c.V0 = unchecked((uint)(16777216));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var oAddr93400 = c.V1;
                mem.WriteU32(oAddr93400, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, oAddr93400, c.V0);
                // The saved SetIntrMask result is read back from memory, because the calls in
                // between overwrite V0.
                c.A0 = unchecked((uint)(-2145976320));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                var oPtr93402 = c.A0 + unchecked((uint)(-17228));
                c.A0 = mem.ReadU32(oPtr93402);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, oPtr93402, c.A0);
                c.RA = unchecked((uint)(2148441984)) + unchecked((uint)(8));
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetIntrMask(c, m);
                // V0 = -1 (0xFFFFFFFF) tells the caller that the sequence ran; the other branch
                // returns 0.
                c.V0 = unchecked((uint)(-1));
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            } else {
                c.V0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
            // On both paths, RA is reloaded from SP+24 and the 32-byte frame is released, so SP
            // matches its value on entry.
            var oPtr93409 = c.SP + 24;
            c.RA = mem.ReadU32(oPtr93409);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, oPtr93409, c.RA);
            var oAddRs93413 = c.SP;
            c.SP = oAddRs93413 + 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(32)), c.SP, oAddRs93413);
            return;
        }
    }
}
