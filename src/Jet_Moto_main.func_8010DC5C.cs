/*
 * Runs a command loop on emulated MIPS registers and guest memory. It first calls func_8010DAAC
 * once, then keeps asking func_8010DB30 for the next command through a stack slot. It reads an
 * opcode byte from that command and jumps through a table in guest memory to one of nine handler
 * blocks, or straight back to the loop head. The handlers read fields of the command record,
 * change words in the block the slot points to, and call helpers, often in counted loops over
 * arrays of words. The loop ends when the word at S3+16 becomes nonzero or func_8010DB30 returns a
 * negative value; the epilogue then restores the saved registers and SP. When CpuTracking is on,
 * each guest operation is mirrored by a Pgxp call, and every block polls interrupts.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Uses three incoming values. A0 is a structure whose word at +284 becomes the first
        /// argument of the initial func_8010DAAC call. A1 goes unchanged to that same call. A2 is
        /// kept in S3 for the whole run, and its words at +0 and +16 steer the loop. The frame is
        /// 104 bytes: RA and S3..S0 at SP+96..80, the fifth outgoing argument at SP+16, the command
        /// slot at SP+24, two signed halfwords at SP+28 and SP+30, and a three-word copy at
        /// SP+32..40. On a normal exit V0 holds either the nonzero word from S3+16 or the negative
        /// result of func_8010DB30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010DC5C(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any other IMemory implementation. The
            // uncast m is still what callees and Interrupts.Poll receive.
            var q = (PSMemory)m;
            // Records entry under this routine's guest address; blocks further down log their own
            // guest addresses through ExecutionTrace.Block.
            ExecutionTrace.Enter(0x8010DC5Cu);
            // This read happens before the frame is built, using the caller's GP. The value is
            // parked at SP+16 below and becomes the fifth argument of the first func_8010DAAC
            // call.
            uint d = c.GP + 624;
            c.V0 = q.ReadU32(d);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, d, c.V0);
            }
            // e keeps the SP from before the 104-byte drop, so the Pgxp Addi record gets both the
            // source and the result value.
            uint e = c.SP;
            c.SP = c.SP - 104;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, -104, c.SP, e);
            }
            // RA and S3, S2, S1, S0 are saved in descending slots and reloaded at LFuncEnd. The
            // handlers keep S3 and loop state in S0..S2 across calls, so the caller's values must
            // be put back on exit.
            q.WriteU32(c.SP + 96, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 96, c.RA);
            }
            q.WriteU32(c.SP + 92, c.S3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(19, c.SP + 92, c.S3);
            }
            q.WriteU32(c.SP + 88, c.S2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(18, c.SP + 88, c.S2);
            }
            q.WriteU32(c.SP + 84, c.S1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(17, c.SP + 84, c.S1);
            }
            q.WriteU32(c.SP + 80, c.S0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(16, c.SP + 80, c.S0);
            }
            // The command slot at SP+24 starts at zero before its address is first handed to
            // func_8010DB30. After every such call it is read back as the pointer P that all
            // handlers start from.
            q.WriteU32(c.SP + 24, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.SP + 24, 0u);
            }
            // SP+16 is the outgoing fifth-argument word. It is rewritten before every later call
            // that needs a fifth argument.
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            // A0 is replaced by the word at incoming A0+284. Only this word, not the incoming
            // structure itself, is passed on.
            uint f = c.A0 + 284;
            c.A0 = q.ReadU32(f);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, f, c.A0);
            }
            // S3 carries the incoming A2 through every call. Its +0 and +16 words are the loop's
            // control fields, and it is also passed to func_8010E404 and func_8010E7A4.
            c.S3 = c.A2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(19, 6, c.S3);
            }
            // A2 and A3 are zeroed only for the initial func_8010DAAC call. Later calls reach L0
            // with A2 and A3 loaded from SP+28 and SP+30 instead.
            c.A2 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 0, c.A2);
            }
            c.A3 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(7, 0, c.A3);
            }
            // Clears the global word at GP+1928 before any command is processed.
            q.WriteU32(c.GP + 1928, 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(0, c.GP + 1928, 0u);
            }
        // L0 is reached from the prologue and also as the tail of the L7 and L8 handlers. Those
        // handlers load A0..A3 and SP+16 and jump here, so one call site serves all three cases
        // before control falls into L1.
        L0:
            ;
            ExecutionTrace.Block(0x8010DC94u);
            // Interrupts are polled once at the start of each block, including every pass of the
            // inner loops, so long command streams still service them.
            Interrupts.Poll(c, m);
            // RA is set to the guest address of the next block before each call, as a jal would
            // leave in register 31. Pgxp records it as a constant.
            c.RA = 0x8010DC9Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DAAC(c, m);
        // L1 is the loop head. Every handler returns here, either directly, through L0 after a
        // final func_8010DAAC call, or through the shared exit L93.
        L1:
            ;
            ExecutionTrace.Block(0x8010DC9Cu);
            Interrupts.Poll(c, m);
            // First stop test: a nonzero word at S3+16 ends the loop. The L2 handler stores
            // func_8010E404's result there, so a nonzero result from that call stops processing at
            // the next pass.
            uint g = c.S3 + 16;
            c.V0 = q.ReadU32(g);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, g, c.V0);
            }
            if (c.V0 != 0)
            {
                goto LFuncEnd;
            }
            uint h = c.SP;
            // A0 is the address of the SP+24 slot, so func_8010DB30 can leave the next command
            // pointer there; the code reads the slot back right after the call.
            c.A0 = c.SP + 24;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 24, c.A0, h);
            }
            c.RA = 0x8010DCB4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DB30(c, m);
            // Second stop test: a negative signed V0 ends the loop. For example, 0xFFFFFFFF is -1
            // and exits, while 0 or any positive value carries on. V0 is left unchanged for the
            // caller.
            if ((int)c.V0 < 0)
            {
                goto LFuncEnd;
            }
            // Two levels of indirection: the slot holds P, the word at P is the record R, and the
            // first byte of R is the opcode. Handlers reload P from the slot rather than keeping
            // it, because the argument and result registers do not survive calls.
            uint i = c.SP + 24;
            c.V0 = q.ReadU32(i);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, i, c.V0);
            }
            uint j = c.V0;
            c.V0 = q.ReadU32(j);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, j, c.V0);
            }
            c.V0 = q.ReadU8(c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint l = c.V0;
            // ReadU8 already yields 0..255, so the 0xFF mask leaves the value as is; it mirrors
            // the guest operation and gives Pgxp its record.
            c.V1 = c.V0 & 0xFF;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(3, 2, 0xFF, c.V1, l);
            }
            uint m0 = c.V1;
            // Unsigned test V1 < 14: opcodes 0 to 13 index the table, and anything from 14 to 255
            // goes back to the loop head without running a handler.
            c.V0 = (uint)(c.V1 < 0xE ? 1 : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sltiu(2, 3, 0xE, c.V0, m0);
            }
            if (c.V0 == 0)
            {
                // Out-of-range opcode path: V0 gets the opcode times four, as on the in-range
                // path, then control returns to L1 to fetch the next command.
                uint n0 = c.V1;
                c.V0 = c.V1 << 2;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 3, 2, c.V0, n0);
                }
                goto L1;
            }
            uint n = c.V1;
            // Each table entry is one word, so the byte offset is opcode times four; opcode 5
            // gives offset 20.
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 3, 2, c.V0, n);
            }
            // The table starts at 0x800E0000 - 4584, which is 0x800DEE18. For opcode 3 the entry
            // is read from 0x800DEE18 + 12 = 0x800DEE24.
            c.At = 0x800E0000;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint o = c.At;
            uint p = c.V0;
            c.At = o + p;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 1, 2, c.At, o, p);
            }
            uint q2 = c.At - 4584;
            c.V0 = q.ReadU32(q2);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, q2, c.V0);
            }
            uint r = c.V0;
            // The table holds guest code addresses, and each known one maps to a block here. An
            // entry equal to 0x8010DC9C is the loop head itself, so that opcode does nothing and
            // the next command is fetched.
            switch (r)
            {
                case 0x8010DC9Cu: goto L1;
                case 0x8010DCFCu: goto L2;
                case 0x8010DDA0u: goto L3;
                case 0x8010DE58u: goto L4;
                case 0x8010DE74u: goto L5;
                case 0x8010DF50u: goto L6;
                case 0x8010E05Cu: goto L7;
                case 0x8010E0C0u: goto L8;
                case 0x8010E11Cu: goto L9;
                case 0x8010E17Cu: goto L10;
            }
            // A table value that matches none of the listed blocks is passed to Dispatcher.Call
            // with the current context, and this method returns right after it.
            Dispatcher.Call(c, m, c.V0);
            return;
        L2:
            ;
            // L2 handler: A1 = P and S0 = R. S0 is used because R must survive the calls to
            // func_8010E404 and func_8010E7A4.
            uint s = c.SP + 24;
            c.A1 = q.ReadU32(s);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, s, c.A1);
            }
            uint t = c.A1;
            c.S0 = q.ReadU32(t);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, t, c.S0);
            }
            // The command is skipped when the byte at R+7 equals 1; V1 is set to 1 just for this
            // comparison.
            c.V0 = q.ReadU8(c.S0 + 7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint u = 0;
            c.V1 = 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(3, 0, 1, c.V1, u);
            }
            uint v = c.V0;
            c.V0 = c.V0 & 0xFF;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 2, 0xFF, c.V0, v);
            }
            if (c.V0 == c.V1)
            {
                goto L1;
            }
            // A3 becomes a flag that is 1 only when the byte at R+5, read as a signed byte, is -2.
            // The shift pair sign-extends the byte, the XOR with 0xFFFFFFFE gives zero only on a
            // match, and sltiu turns zero into 1.
            c.A3 = q.ReadU8(c.S0 + 5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(7);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }
            uint w = c.A1;
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 4, c.A1, w);
            }
            c.A2 = c.S3;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(6, 19, c.A2);
            }
            c.V0 = 0xFFFFFFFE;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(2, c.V0);
            }
            uint x = c.A3;
            // Worked example: byte 0xFE shifts to 0xFE000000 and back to 0xFFFFFFFE; XOR gives 0,
            // so the flag is 1. Byte 0x02 stays 2; XOR gives 0xFFFFFFFC, so the flag is 0.
            c.A3 = c.A3 << 24;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 24, c.A3, x);
            }
            uint y = c.A3;
            c.A3 = (uint)((int)c.A3 >> 24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 24, c.A3, y);
            }
            uint z = c.A3;
            uint aa = c.V0;
            c.A3 = z ^ aa;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Bitwise(7, 7, 2, c.A3, z, aa);
            }
            uint ab = c.A3;
            c.A3 = (uint)(c.A3 < 1 ? 1 : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sltiu(7, 7, 1, c.A3, ab);
            }
            c.RA = 0x8010DD48u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // Calls func_8010E404 with A0 = R, A1 = P+4, A2 = S3 and A3 = the flag.
            func_8010E404(c, m);
            uint ac = c.S3 + 16;
            // The result is stored at S3+16, the same word the loop head tests, so a nonzero
            // result ends the loop after this handler finishes.
            q.WriteU32(ac, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.S3 + 16, c.V0);
            }
            uint ad = c.S3;
            // If the word at S3 is zero, the rest of this handler is skipped and the loop goes on.
            c.V0 = q.ReadU32(ad);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, ad, c.V0);
            }
            if (c.V0 == 0)
            {
                goto L1;
            }
            uint ae = c.S0 + 2;
            // ReadU16 zero-extends, and the shift pair below makes the value signed. For example,
            // 0xFFF0 becomes 0xFFF00000 and then 0xFFFFFFF0, which is -16.
            c.A1 = q.ReadU16(ae);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(5, ae, c.A1);
            }
            c.A0 = c.S3;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 19, c.A0);
            }
            c.A2 = q.ReadU8(c.S0 + 6);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(6);
            }
            uint af = c.SP + 24;
            // A3 is P again, reloaded from the slot because A1 was advanced to P+4 earlier.
            c.A3 = q.ReadU32(af);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(7, af, c.A3);
            }
            uint ag = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(5, 5, 16, c.A1, ag);
            }
            uint ah = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(5, 5, 16, c.A1, ah);
            }
            c.RA = 0x8010DD78u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // Calls func_8010E7A4 with A0 = S3, A1 = the signed halfword at R+2, A2 = the byte at
            // R+6 and A3 = P.
            func_8010E7A4(c, m);
            uint ai = c.S0 + 12;
            // If the word at R+12 is nonzero, func_8010C980 is called with that word as A0 and the
            // byte at R+11 as A1. Either way the handler returns to L1.
            c.V0 = q.ReadU32(ai);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, ai, c.V0);
            }
            if (c.V0 == 0)
            {
                goto L1;
            }
            c.A1 = q.ReadU8(c.S0 + 11);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(5);
            }
            uint aj = c.S0 + 12;
            c.A0 = q.ReadU32(aj);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, aj, c.A0);
            }
            c.RA = 0x8010DD98u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010C980(c, m);
            goto L1;
        L3:
            ;
            // L3 handler: A2 = P and S0 = R. S0 is later advanced by 4 per pass to walk the word
            // array that starts at R+24.
            uint ak = c.SP + 24;
            c.A2 = q.ReadU32(ak);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, ak, c.A2);
            }
            uint al = c.A2;
            c.S0 = q.ReadU32(al);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, al, c.S0);
            }
            // If bit 0 of the byte at R+21 is set, the command is skipped.
            c.V0 = q.ReadU8(c.S0 + 21);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint am = c.V0;
            c.V0 = c.V0 & 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 2, 1, c.V0, am);
            }
            if (c.V0 != 0)
            {
                goto L1;
            }
            uint an = c.S0 + 16;
            // Calls func_8010DBC0 with A0 = R+4, A1 = the word at R+16 and A2 = P+4.
            c.A1 = q.ReadU32(an);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, an, c.A1);
            }
            uint ao = c.S0;
            c.A0 = c.S0 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 16, 4, c.A0, ao);
            }
            uint ap = c.A2;
            c.A2 = c.A2 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(6, 6, 4, c.A2, ap);
            }
            c.RA = 0x8010DDD4u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DBC0(c, m);
            uint aq = c.SP;
            // A1 = SP+30 is set before the zero test. On the continuing path it is already the
            // second argument of func_8010DB7C; on the skip path nothing reads it.
            c.A1 = c.SP + 30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 29, 30, c.A1, aq);
            }
            // A zero result from func_8010DBC0 skips the rest of this handler.
            if (c.V0 == 0)
            {
                goto L1;
            }
            uint ar = c.S0 + 2;
            // Prepares func_8010DB7C with A0 = SP+28, A1 = SP+30, A2 = P, A3 = the signed halfword
            // at R+2, and a fifth argument at SP+16 of the signed halfword at R+22.
            c.A3 = q.ReadU16(ar);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, ar, c.A3);
            }
            uint as1 = c.S0 + 22;
            c.V0 = q.ReadU16(as1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, as1, c.V0);
            }
            uint at = c.SP;
            c.A0 = c.SP + 28;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 28, c.A0, at);
            }
            uint au = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 0x10, c.V0, au);
            }
            uint av = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, 0x10, c.V0, av);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            uint aw = c.SP + 24;
            c.A2 = q.ReadU32(aw);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, aw, c.A2);
            }
            uint ax = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 16, c.A3, ax);
            }
            uint ay = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 16, c.A3, ay);
            }
            c.RA = 0x8010DE04u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // After this call the halfwords at SP+28 and SP+30 are read back, sign-extended, as A2
            // and A3 of every func_8010DAAC call in the loop below.
            func_8010DB7C(c, m);
            // S2 holds the pass count, the byte at R+20, and S1 counts up from 0. Both are
            // callee-saved registers, so they survive the calls inside the loop. A count of zero
            // skips the loop.
            uint az = c.S0 + 20;
            c.V0 = q.ReadU8(az);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint ba = c.V0;
            c.S2 = c.V0 & 0xFF;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(18, 2, 0xFF, c.S2, ba);
            }
            c.S1 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 0, c.S1);
            }
            if (c.S2 == 0)
            {
                goto L1;
            }
        // One pass of the loop: func_8010DAAC is called with A0 = the next array word, A1 = P+4,
        // A2 and A3 from SP+28 and SP+30, and a fifth argument of the word at P+20.
        L118:
            ;
            ExecutionTrace.Block(0x8010DE18u);
            Interrupts.Poll(c, m);
            uint bb = c.SP + 24;
            c.A1 = q.ReadU32(bb);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, bb, c.A1);
            }
            uint bc = c.SP + 28;
            c.A2 = (uint)(short)q.ReadU16(bc);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(6, bc, c.A2);
            }
            uint bd = c.SP + 30;
            c.A3 = (uint)(short)q.ReadU16(bd);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, bd, c.A3);
            }
            uint be = c.A1 + 20;
            // P is reread from the slot and the word at P+20 is reloaded on every pass, so a
            // callee that changes either is seen on the next pass.
            c.V0 = q.ReadU32(be);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, be, c.V0);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            uint bf = c.S0 + 24;
            // A0 is read before S0 advances, so pass k uses the word at R+24+4k. With a count of
            // 3, the words at R+24, R+28 and R+32 are passed in turn.
            c.A0 = q.ReadU32(bf);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, bf, c.A0);
            }
            uint bg = c.S1;
            c.S1 = c.S1 + 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 17, 1, c.S1, bg);
            }
            uint bh = c.A1;
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 4, c.A1, bh);
            }
            uint bi = c.S0;
            c.S0 = c.S0 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 16, 4, c.S0, bi);
            }
            c.RA = 0x8010DE44u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DAAC(c, m);
            uint bj = c.S1;
            uint bk = c.S2;
            // Signed compare S1 < S2. Since S2 is 1 to 255 here and S1 starts at 1 after the first
            // increment, the loop runs exactly S2 times.
            c.V0 = (uint)((int)bj < (int)bk ? 1 : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slt(2, 17, 18, c.V0, bj, bk);
            }
            if (c.V0 != 0)
            {
                goto L118;
            }
            goto L1;
        L4:
            ;
            // L4 handler: calls func_8010E294 with A0 = R and A1 = P, then fetches the next
            // command.
            uint bl = c.SP + 24;
            c.A1 = q.ReadU32(bl);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, bl, c.A1);
            }
            uint bm = c.A1;
            c.A0 = q.ReadU32(bm);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, bm, c.A0);
            }
            c.RA = 0x8010DE6Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010E294(c, m);
            goto L1;
        L5:
            ;
            // L5 handler: A2 = P stays in A2 until the func_8010DB7C call, and S2 = R is kept
            // across calls.
            uint bn = c.SP + 24;
            c.A2 = q.ReadU32(bn);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, bn, c.A2);
            }
            uint bo = c.A2;
            c.S2 = q.ReadU32(bo);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, bo, c.S2);
            }
            // If bit 0 of the byte at R+19 is set, the command is skipped.
            c.V0 = q.ReadU8(c.S2 + 19);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint bp = c.V0;
            c.V0 = c.V0 & 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 2, 1, c.V0, bp);
            }
            if (c.V0 != 0)
            {
                goto L1;
            }
            // The three words at P+4, P+8 and P+12 each have the matching word at R+4, R+8 or R+12
            // subtracted from them in place, with 32-bit wraparound. For example, 100 minus 30
            // leaves 70, and 5 minus 7 leaves 0xFFFFFFFE.
            uint bq = c.A2 + 4;
            c.V0 = q.ReadU32(bq);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, bq, c.V0);
            }
            uint br = c.S2 + 4;
            c.V1 = q.ReadU32(br);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, br, c.V1);
            }
            uint bs = c.V0;
            uint bt = c.V1;
            c.V0 = bs - bt;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, bs, bt);
            }
            q.WriteU32(c.A2 + 4, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A2 + 4, c.V0);
            }
            uint bu = c.A2 + 8;
            c.V0 = q.ReadU32(bu);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, bu, c.V0);
            }
            uint bv = c.S2 + 8;
            c.V1 = q.ReadU32(bv);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, bv, c.V1);
            }
            uint bw = c.V0;
            uint bx = c.V1;
            c.V0 = bw - bx;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, bw, bx);
            }
            q.WriteU32(c.A2 + 8, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A2 + 8, c.V0);
            }
            uint by = c.A2 + 12;
            c.V0 = q.ReadU32(by);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, by, c.V0);
            }
            uint bz = c.S2 + 12;
            c.V1 = q.ReadU32(bz);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, bz, c.V1);
            }
            uint ca = c.V0;
            uint cb = c.V1;
            c.V0 = ca - cb;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, ca, cb);
            }
            q.WriteU32(c.A2 + 12, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A2 + 12, c.V0);
            }
            uint cc = c.S2 + 2;
            // Prepares func_8010DB7C with A0 = SP+28, A1 = SP+30, A2 = P, A3 = the signed halfword
            // at R+2, and a fifth argument of the signed halfword at R+16.
            c.A3 = q.ReadU16(cc);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, cc, c.A3);
            }
            uint cd = c.SP;
            c.A0 = c.SP + 28;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 28, c.A0, cd);
            }
            uint ce = c.S2 + 16;
            c.V0 = q.ReadU16(ce);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, ce, c.V0);
            }
            uint cf = c.SP;
            c.A1 = c.SP + 30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 29, 30, c.A1, cf);
            }
            uint cg = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 16, c.A3, cg);
            }
            uint ch = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 16, c.A3, ch);
            }
            uint ci = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 16, c.V0, ci);
            }
            uint cj = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, 16, c.V0, cj);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            c.RA = 0x8010DEFCu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DB7C(c, m);
            uint ck = c.S2 + 18;
            // The pass count is the byte at R+18. Because it is a byte, the <= 0 test skips the
            // loop only when it is zero.
            c.V0 = q.ReadU8(ck);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            c.S0 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 0, c.S0);
            }
            if ((int)c.V0 <= 0)
            {
                goto L1;
            }
            // S1 walks the array: pass k reads its A0 from S1+20, which is R+20+4k, for example
            // R+20, R+24, R+28 for a count of 3.
            c.S1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 18, c.S1);
            }
        L130:
            ;
            ExecutionTrace.Block(0x8010DF10u);
            Interrupts.Poll(c, m);
            uint cl = c.SP + 24;
            c.A1 = q.ReadU32(cl);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, cl, c.A1);
            }
            uint cm = c.SP + 28;
            c.A2 = (uint)(short)q.ReadU16(cm);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(6, cm, c.A2);
            }
            uint cn = c.SP + 30;
            c.A3 = (uint)(short)q.ReadU16(cn);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, cn, c.A3);
            }
            uint co = c.A1 + 20;
            c.V0 = q.ReadU32(co);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, co, c.V0);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            uint cp = c.S1 + 20;
            c.A0 = q.ReadU32(cp);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, cp, c.A0);
            }
            uint cq = c.A1;
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 4, c.A1, cq);
            }
            c.RA = 0x8010DF34u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DAAC(c, m);
            // The count at R+18 is reread after every call, so a callee that changes that byte
            // changes how many passes run.
            c.V0 = q.ReadU8(c.S2 + 18);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint cr = c.S0;
            c.S0 = c.S0 + 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 16, 1, c.S0, cr);
            }
            uint cs = c.S0;
            uint ct = c.V0;
            c.V0 = (uint)((int)cs < (int)ct ? 1 : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slt(2, 16, 2, c.V0, cs, ct);
            }
            // When S0 reaches the count, the loop leaves through L93; otherwise S1 steps to the
            // next word and the loop repeats.
            if (c.V0 == 0)
            {
                goto L93;
            }
            uint cu = c.S1;
            c.S1 = c.S1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 17, 4, c.S1, cu);
            }
            goto L130;
        // L93 is the shared exit of the three counted loops in L5, L6 and L10. It steps S1 once
        // more, as the loop tail does, and returns to the loop head.
        L93:
            ;
            uint cv = c.S1;
            c.S1 = c.S1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 17, 4, c.S1, cv);
            }
            goto L1;
        L6:
            ;
            // L6 handler: it matches L5 but uses other record offsets. The flag is bit 0 of the
            // byte at R+39, the subtracted words are at R+24, R+28 and R+32, and there is an extra
            // ApplyMatrixLV call.
            uint cw = c.SP + 24;
            c.A2 = q.ReadU32(cw);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, cw, c.A2);
            }
            uint cx = c.A2;
            c.S2 = q.ReadU32(cx);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, cx, c.S2);
            }
            c.V0 = q.ReadU8(c.S2 + 39);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint cy = c.V0;
            c.V0 = c.V0 & 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 2, 1, c.V0, cy);
            }
            if (c.V0 != 0)
            {
                goto L1;
            }
            uint cz = c.A2 + 4;
            // P+4, P+8 and P+12 have the words at R+24, R+28 and R+32 subtracted in place. For
            // example, P+4 = 10 and R+24 = 4 leave 6.
            c.V0 = q.ReadU32(cz);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, cz, c.V0);
            }
            uint da = c.S2 + 24;
            c.V1 = q.ReadU32(da);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, da, c.V1);
            }
            uint db = c.V0;
            uint dc = c.V1;
            c.V0 = db - dc;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, db, dc);
            }
            q.WriteU32(c.A2 + 4, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A2 + 4, c.V0);
            }
            uint dd = c.A2 + 8;
            c.V0 = q.ReadU32(dd);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, dd, c.V0);
            }
            uint de = c.S2 + 28;
            c.V1 = q.ReadU32(de);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, de, c.V1);
            }
            uint df = c.V0;
            uint dg = c.V1;
            c.V0 = df - dg;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, df, dg);
            }
            q.WriteU32(c.A2 + 8, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A2 + 8, c.V0);
            }
            uint dh = c.A2 + 12;
            c.V0 = q.ReadU32(dh);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, dh, c.V0);
            }
            uint di = c.S2 + 32;
            c.V1 = q.ReadU32(di);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, di, c.V1);
            }
            uint dj = c.V0;
            uint dk = c.V1;
            c.V0 = dj - dk;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(2, 2, 3, c.V0, dj, dk);
            }
            q.WriteU32(c.A2 + 12, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A2 + 12, c.V0);
            }
            uint dl = c.A2 + 4;
            // The three updated words are copied to SP+32, SP+36 and SP+40. This makes the second
            // ApplyMatrixLV argument a snapshot in the frame, separate from P+4, which is passed
            // as the third.
            c.V0 = q.ReadU32(dl);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, dl, c.V0);
            }
            q.WriteU32(c.SP + 32, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 32, c.V0);
            }
            uint dm = c.A2 + 8;
            c.V0 = q.ReadU32(dm);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, dm, c.V0);
            }
            uint dn = c.S2;
            c.A0 = c.S2 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 18, 4, c.A0, dn);
            }
            q.WriteU32(c.SP + 36, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 36, c.V0);
            }
            uint dp = c.A2 + 12;
            c.V0 = q.ReadU32(dp);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, dp, c.V0);
            }
            uint dq = c.SP;
            // Calls ApplyMatrixLV with A0 = R+4, A1 = SP+32 and A2 = P+4.
            c.A1 = c.SP + 32;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 29, 32, c.A1, dq);
            }
            uint dr = c.A2;
            c.A2 = c.A2 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(6, 6, 4, c.A2, dr);
            }
            q.WriteU32(c.SP + 40, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 40, c.V0);
            }
            c.RA = 0x8010DFDCu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            ApplyMatrixLV(c, m);
            uint ds = c.S2 + 2;
            // Prepares func_8010DB7C with A0 = SP+28, A1 = SP+30, A2 = P reread from the slot, A3
            // = the signed halfword at R+2, and a fifth argument of the signed halfword at R+36.
            c.A3 = q.ReadU16(ds);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, ds, c.A3);
            }
            uint dt = c.S2 + 36;
            c.V0 = q.ReadU16(dt);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, dt, c.V0);
            }
            uint du = c.SP;
            c.A0 = c.SP + 28;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 28, c.A0, du);
            }
            uint dv = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 16, c.V0, dv);
            }
            uint dw = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, 16, c.V0, dw);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            uint dx = c.SP + 24;
            c.A2 = q.ReadU32(dx);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, dx, c.A2);
            }
            uint dx2 = c.SP;
            c.A1 = c.SP + 30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 29, 30, c.A1, dx2);
            }
            uint dy = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 16, c.A3, dy);
            }
            uint dz = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 16, c.A3, dz);
            }
            c.RA = 0x8010E008u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DB7C(c, m);
            uint ea = c.S2 + 38;
            // The pass count is the byte at R+38, and a count of zero skips the loop. Pass k reads
            // its A0 from S1+40, which is R+40+4k.
            c.V0 = q.ReadU8(ea);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            c.S0 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 0, c.S0);
            }
            if ((int)c.V0 <= 0)
            {
                goto L1;
            }
            c.S1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 18, c.S1);
            }
        L183:
            ;
            ExecutionTrace.Block(0x8010E01Cu);
            Interrupts.Poll(c, m);
            uint eb = c.SP + 24;
            c.A1 = q.ReadU32(eb);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, eb, c.A1);
            }
            uint ec = c.SP + 28;
            c.A2 = (uint)(short)q.ReadU16(ec);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(6, ec, c.A2);
            }
            uint ed = c.SP + 30;
            c.A3 = (uint)(short)q.ReadU16(ed);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, ed, c.A3);
            }
            uint ee = c.A1 + 20;
            c.V0 = q.ReadU32(ee);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, ee, c.V0);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            uint ef = c.S1 + 40;
            c.A0 = q.ReadU32(ef);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, ef, c.A0);
            }
            uint eg = c.A1;
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 4, c.A1, eg);
            }
            c.RA = 0x8010E040u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DAAC(c, m);
            // The count at R+38 is reread after each call, just as the L5 loop rereads R+18.
            c.V0 = q.ReadU8(c.S2 + 38);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint eh = c.S0;
            c.S0 = c.S0 + 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 16, 1, c.S0, eh);
            }
            uint ei = c.S0;
            uint ej = c.V0;
            c.V0 = (uint)((int)ei < (int)ej ? 1 : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slt(2, 16, 2, c.V0, ei, ej);
            }
            if (c.V0 == 0)
            {
                goto L93;
            }
            uint ek = c.S1;
            c.S1 = c.S1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 17, 4, c.S1, ek);
            }
            goto L183;
        L7:
            ;
            // L7 handler: there is no skip flag. It calls func_8010DB7C, then sets up one
            // func_8010DAAC call and reaches it by jumping to L0.
            uint el = c.SP + 24;
            c.A2 = q.ReadU32(el);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, el, c.A2);
            }
            uint em = c.A2;
            c.S0 = q.ReadU32(em);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, em, c.S0);
            }
            uint en = c.S0 + 2;
            // Prepares func_8010DB7C with A0 = SP+28, A1 = SP+30, A2 = P, A3 = the signed halfword
            // at R+2, and a fifth argument of the signed halfword at R+4.
            c.A3 = q.ReadU16(en);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, en, c.A3);
            }
            uint eo = c.SP;
            c.A0 = c.SP + 28;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 28, c.A0, eo);
            }
            uint ep = c.S0 + 4;
            c.V0 = q.ReadU16(ep);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, ep, c.V0);
            }
            uint eq = c.SP;
            c.A1 = c.SP + 30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 29, 30, c.A1, eq);
            }
            uint er = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 16, c.A3, er);
            }
            uint es = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 16, c.A3, es);
            }
            uint et = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 16, c.V0, et);
            }
            uint eu = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, 16, c.V0, eu);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            c.RA = 0x8010E094u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DB7C(c, m);
            uint ev = c.SP + 24;
            c.A1 = q.ReadU32(ev);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, ev, c.A1);
            }
            // The byte at R+7 selects a word: A0 = the word at R + 4*index + 16. For example,
            // index 2 gives R+24.
            c.V0 = q.ReadU8(c.S0 + 7);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint ew = c.SP + 28;
            c.A2 = (uint)(short)q.ReadU16(ew);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(6, ew, c.A2);
            }
            uint ex = c.SP + 30;
            c.A3 = (uint)(short)q.ReadU16(ex);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, ex, c.A3);
            }
            uint ey = c.A1 + 20;
            // The fifth argument for the func_8010DAAC call at L0 is the word at P+20, stored at
            // SP+16. A2 and A3 come from SP+28 and SP+30, and A1 is P+4.
            c.V1 = q.ReadU32(ey);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, ey, c.V1);
            }
            uint ez = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 2, c.V0, ez);
            }
            uint fa = c.V0;
            uint fb2 = c.S0;
            c.V0 = fa + fb2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(2, 2, 16, c.V0, fa, fb2);
            }
            q.WriteU32(c.SP + 16, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.SP + 16, c.V1);
            }
            uint fc = c.V0 + 16;
            c.A0 = q.ReadU32(fc);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, fc, c.A0);
            }
            uint fd = c.A1;
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 4, c.A1, fd);
            }
            // Jumps back to L0 instead of calling here, so this handler's last call shares the
            // prologue's call site and then falls into L1.
            goto L0;
        L8:
            ;
            // L8 handler: it matches L7, except that the fifth argument to func_8010DB7C is the
            // unsigned byte at R+4 and the selector sits at R+12 with the array at R+32.
            uint fe = c.SP + 24;
            c.A2 = q.ReadU32(fe);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, fe, c.A2);
            }
            uint ff = c.A2;
            c.S0 = q.ReadU32(ff);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, ff, c.S0);
            }
            uint fg = c.S0 + 2;
            c.A3 = q.ReadU16(fg);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, fg, c.A3);
            }
            uint fh = c.SP;
            c.A0 = c.SP + 28;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 28, c.A0, fh);
            }
            // The byte at R+4 is stored at SP+16 without sign extension, so values 0 to 255 reach
            // the callee as they are.
            c.V0 = q.ReadU8(c.S0 + 4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint fi = c.SP;
            c.A1 = c.SP + 30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 29, 30, c.A1, fi);
            }
            uint fj = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 16, c.A3, fj);
            }
            uint fk = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 16, c.A3, fk);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            c.RA = 0x8010E0F0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DB7C(c, m);
            uint fl = c.SP + 24;
            c.A1 = q.ReadU32(fl);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, fl, c.A1);
            }
            // The selector is the byte at R+12, and A0 = the word at R + 4*index + 32. For
            // example, index 1 gives R+36.
            c.V0 = q.ReadU8(c.S0 + 12);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint fm = c.SP + 28;
            c.A2 = (uint)(short)q.ReadU16(fm);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(6, fm, c.A2);
            }
            uint fn = c.SP + 30;
            c.A3 = (uint)(short)q.ReadU16(fn);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, fn, c.A3);
            }
            uint fo = c.A1 + 20;
            c.V1 = q.ReadU32(fo);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, fo, c.V1);
            }
            uint fp = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, 2, c.V0, fp);
            }
            uint fq = c.V0;
            uint fr = c.S0;
            c.V0 = fq + fr;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(2, 2, 16, c.V0, fq, fr);
            }
            q.WriteU32(c.SP + 16, c.V1);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(3, c.SP + 16, c.V1);
            }
            uint fs = c.V0 + 32;
            c.A0 = q.ReadU32(fs);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, fs, c.A0);
            }
            uint ft = c.A1;
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 4, c.A1, ft);
            }
            goto L0;
        L9:
            ;
            // L9 handler: V1 = R. It is skipped when bit 0 of the byte at R+4 is set. It calls
            // func_8010DB7C and then func_8010E574.
            uint fu = c.SP + 24;
            c.A2 = q.ReadU32(fu);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(6, fu, c.A2);
            }
            uint fv = c.A2;
            c.V1 = q.ReadU32(fv);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(3, fv, c.V1);
            }
            c.V0 = q.ReadU8(c.V1 + 4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint fw = c.V0;
            c.V0 = c.V0 & 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 2, 1, c.V0, fw);
            }
            if (c.V0 != 0)
            {
                goto L1;
            }
            uint fx = c.V1 + 2;
            // Prepares func_8010DB7C with A0 = SP+28, A1 = SP+30, A2 = P, A3 = the signed halfword
            // at R+2, and a fifth argument of the unsigned byte at R+5.
            c.A3 = q.ReadU16(fx);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, fx, c.A3);
            }
            uint fy = c.SP;
            c.A0 = c.SP + 28;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 29, 28, c.A0, fy);
            }
            c.V0 = q.ReadU8(c.V1 + 5);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Invalidate(2);
            }
            uint fz = c.SP;
            c.A1 = c.SP + 30;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 29, 30, c.A1, fz);
            }
            uint ga = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 16, c.A3, ga);
            }
            uint gb = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 16, c.A3, gb);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            c.RA = 0x8010E160u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DB7C(c, m);
            uint gc = c.SP + 24;
            // Calls func_8010E574 with A0 = P and A1, A2 = the two signed halfwords that
            // func_8010DB7C left at SP+28 and SP+30.
            c.A0 = q.ReadU32(gc);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, gc, c.A0);
            }
            uint gd = c.SP + 28;
            c.A1 = (uint)(short)q.ReadU16(gd);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(5, gd, c.A1);
            }
            uint ge = c.SP + 30;
            c.A2 = (uint)(short)q.ReadU16(ge);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(6, ge, c.A2);
            }
            c.RA = 0x8010E174u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010E574(c, m);
            goto L1;
        L10:
            ;
            // L10 handler: A0 = P and S2 = R. It rescales the three words at P+4, P+8 and P+12 by
            // a shift, then loops over an array of R.
            uint gf = c.SP + 24;
            c.A0 = q.ReadU32(gf);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, gf, c.A0);
            }
            uint gg = c.A0;
            c.S2 = q.ReadU32(gg);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, gg, c.S2);
            }
            uint gh = c.S2 + 4;
            // The halfword at R+4 is used zero-extended, since no shift pair follows here. The
            // shift distance is d = (word at P+20) - that halfword.
            c.V1 = q.ReadU16(gh);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(3, gh, c.V1);
            }
            uint gi = c.A0 + 20;
            c.V0 = q.ReadU32(gi);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, gi, c.V0);
            }
            uint gj = c.V0;
            uint gk = c.V1;
            c.V1 = gj - gk;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(3, 2, 3, c.V1, gj, gk);
            }
            // A non-negative d goes to L261; a negative d falls through to the left-shift path.
            if ((int)c.V1 >= 0)
            {
                goto L261;
            }
            uint gl = c.A0 + 4;
            c.V0 = q.ReadU32(gl);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, gl, c.V0);
            }
            if ((int)c.V1 >= 0)
            {
                goto L246;
            }
            // d is negative on this path and is negated here to get a positive left-shift count.
            // For example, a word at P+20 of 8 and a halfword of 12 give d = -4, which becomes 4.
            uint gm = 0;
            uint gn = c.V1;
            c.V1 = gm - gn;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sub(3, 0, 3, c.V1, gm, gn);
            }
        // Each of the three words is shifted left by |d|, with the last store done at L41. For
        // example, with |d| = 4 a word of 3 becomes 48. C# masks an int shift count to 5 bits, and
        // % 32 gives the same count for the values used here.
        L246:
            ;
            uint go = c.V1;
            uint gp = c.V0;
            c.V0 = (uint)((int)gp << ((int)go % 32));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, (int)(go) % 32, c.V0, gp);
            }
            q.WriteU32(c.A0 + 4, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 4, c.V0);
            }
            uint gq = c.A0 + 8;
            c.V0 = q.ReadU32(gq);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, gq, c.V0);
            }
            uint gr = c.V1;
            uint gs = c.V0;
            c.V0 = (uint)((int)gs << ((int)gr % 32));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, (int)(gr) % 32, c.V0, gs);
            }
            q.WriteU32(c.A0 + 8, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 8, c.V0);
            }
            uint gt = c.A0 + 12;
            c.V0 = q.ReadU32(gt);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, gt, c.V0);
            }
            uint gu = c.V1;
            uint gv = c.V0;
            c.V0 = (uint)((int)gv << ((int)gu % 32));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(2, 2, (int)(gu) % 32, c.V0, gv);
            }
            goto L41;
        L261:
            ;
            // d = 0 leaves the three words untouched and goes straight to the loop. A positive d
            // shifts each word arithmetically right, keeping its sign.
            if ((int)c.V1 <= 0)
            {
                goto L270;
            }
            uint gw = c.A0 + 4;
            c.V0 = q.ReadU32(gw);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, gw, c.V0);
            }
            uint gx = c.V1;
            uint gy = c.V0;
            // Worked example: a word at P+20 of 12 and a halfword of 8 give d = 4, so -256 becomes
            // -16 and 100 becomes 6.
            c.V0 = (uint)((int)gy >> ((int)gx % 32));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, (int)(gx) % 32, c.V0, gy);
            }
            q.WriteU32(c.A0 + 4, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 4, c.V0);
            }
            uint gz = c.A0 + 8;
            c.V0 = q.ReadU32(gz);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, gz, c.V0);
            }
            uint ha = c.V1;
            uint hb = c.V0;
            c.V0 = (uint)((int)hb >> ((int)ha % 32));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, (int)(ha) % 32, c.V0, hb);
            }
            q.WriteU32(c.A0 + 8, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 8, c.V0);
            }
            uint hc = c.A0 + 12;
            c.V0 = q.ReadU32(hc);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, hc, c.V0);
            }
            uint hd = c.V1;
            uint he = c.V0;
            c.V0 = (uint)((int)he >> ((int)hd % 32));
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(2, 2, (int)(hd) % 32, c.V0, he);
            }
        // L41 is the shared store of the third word (P+12) for both shift directions.
        L41:
            ;
            q.WriteU32(c.A0 + 12, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.A0 + 12, c.V0);
            }
        L270:
            ;
            // The pass count is the unsigned halfword at R+6, and zero skips the loop. Pass k
            // reads its A0 from S1+8, which is R+8+4k.
            uint hf = c.S2 + 6;
            c.V0 = q.ReadU16(hf);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, hf, c.V0);
            }
            c.S0 = 0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 0, c.S0);
            }
            if ((int)c.V0 <= 0)
            {
                goto L1;
            }
            c.S1 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(17, 18, c.S1);
            }
        L139:
            ;
            ExecutionTrace.Block(0x8010E224u);
            Interrupts.Poll(c, m);
            uint hg = c.SP + 24;
            c.A1 = q.ReadU32(hg);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, hg, c.A1);
            }
            uint hh = c.A1 + 16;
            // Unlike the other loops, A2 and A3 here are the signed halfwords at P+16 and P+18,
            // not the SP+28 and SP+30 pair. The fifth argument is the unsigned halfword at R+4.
            c.A2 = q.ReadU16(hh);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(6, hh, c.A2);
            }
            uint hi = c.A1 + 18;
            c.A3 = q.ReadU16(hi);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(7, hi, c.A3);
            }
            uint hj = c.S2 + 4;
            c.V0 = q.ReadU16(hj);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, hj, c.V0);
            }
            uint hk = c.A1;
            c.A1 = c.A1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 5, 4, c.A1, hk);
            }
            q.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(2, c.SP + 16, c.V0);
            }
            uint hl = c.S1 + 8;
            c.A0 = q.ReadU32(hl);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(4, hl, c.A0);
            }
            uint hm = c.A2;
            c.A2 = c.A2 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(6, 6, 16, c.A2, hm);
            }
            uint hn = c.A2;
            c.A2 = (uint)((int)c.A2 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(6, 6, 16, c.A2, hn);
            }
            uint ho = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(7, 7, 16, c.A3, ho);
            }
            uint hp = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(7, 7, 16, c.A3, hp);
            }
            c.RA = 0x8010E258u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            func_8010DAAC(c, m);
            uint hq = c.S2 + 6;
            // The count at R+6 is reread after each call. The loop uses a signed compare against
            // the zero-extended halfword, so counts up to 65535 are honoured.
            c.V0 = q.ReadU16(hq);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lh(2, hq, c.V0);
            }
            uint hr = c.S0;
            c.S0 = c.S0 + 1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 16, 1, c.S0, hr);
            }
            uint hs = c.S0;
            uint ht = c.V0;
            c.V0 = (uint)((int)hs < (int)ht ? 1 : 0);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slt(2, 16, 2, c.V0, hs, ht);
            }
            if (c.V0 == 0)
            {
                goto L93;
            }
            uint hu = c.S1;
            c.S1 = c.S1 + 4;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(17, 17, 4, c.S1, hu);
            }
            goto L139;
        LFuncEnd:
            ;
            // The epilogue reloads RA and S3..S0 from the same slots the prologue wrote. V0 is not
            // touched, so the loop's stop value reaches the caller.
            uint hv = c.SP + 96;
            c.RA = q.ReadU32(hv);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, hv, c.RA);
            }
            uint hw = c.SP + 92;
            c.S3 = q.ReadU32(hw);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(19, hw, c.S3);
            }
            uint hx = c.SP + 88;
            c.S2 = q.ReadU32(hx);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(18, hx, c.S2);
            }
            uint hy = c.SP + 84;
            c.S1 = q.ReadU32(hy);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(17, hy, c.S1);
            }
            uint hz = c.SP + 80;
            c.S0 = q.ReadU32(hz);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(16, hz, c.S0);
            }
            uint ia = c.SP;
            // SP is raised by 104 only after every reload, because each reload address is computed
            // from the lowered SP.
            c.SP = c.SP + 104;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, 104, c.SP, ia);
            }
        }
    }
}
