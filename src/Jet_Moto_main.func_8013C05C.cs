/*
 * Runs one long fixed sequence as a MIPS-style routine on the emulated CPU state. It builds a
 * 1016-byte stack frame and fills a series of local buffers through setup calls. It then passes
 * those buffers, in many combinations, to func_8014DF08 against the base address 2149318656 +
 * 12036. It ends with a short chain of calls, then restores the caller's registers and frame. The
 * four register arguments and six stack words steer it: the first and sixth select extra blocks,
 * and the ninth and tenth decide which buffers are handed on. State passes between steps through
 * c's registers and the frame in PSMemory.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using Pgxp = RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes its inputs the o32 way. A0–A3 arrive in c, and six more words sit in the caller's
        /// frame; once the 1016-byte frame exists these are read at SP+1032 through SP+1052 (entry
        /// SP+16 to +36, arguments five to ten). S0–S7, FP, RA and SP are saved on entry and
        /// reloaded before exit, so the caller sees them unchanged. V0 at return is whatever
        /// func_8014E4AC leaves, because nothing after that call writes V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013C05C(CpuContext c, IMemory m)
        {
            // The ReadU32/WriteU32 calls below need PSMemory, so m is cast once up front. The cast
            // throws InvalidCastException if m is some other IMemory implementation, before any
            // register is touched. Callees still receive the original m, not ps.
            PSMemory ps = (PSMemory)m;
            // Records entry under this routine's emulated start address. The loop further down
            // reports its own head address separately through ExecutionTrace.Block.
            ExecutionTrace.Enter(0x8013C05Cu);
            {
                // Allocates the frame by moving SP down 1016 bytes. Every local buffer, spill slot
                // and saved register below is SP plus an offset under 1016; anything at SP+1016 or
                // above belongs to the caller. Example: entering with SP = 100000 gives SP =
                // 98984, so the caller's word at 100016 is read as SP+1032.
                uint t;
                t = c.SP;
                c.SP = c.SP - 1016u;
                // Each "if (Pgxp.Pgxp.CpuTracking)" line replays the step just done into PgxpCpu
                // using MIPS register numbers. These are 0 = zero register, 2/3 = V0/V1, 4–7 =
                // A0–A3, 16–23 = S0–S7, 29 = SP, 30 = FP and 31 = RA. Each call receives the
                // result and, for Addi, the old source value. Each one therefore has to stay
                // directly after the step whose values it is given.
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-1016), c.SP, t);
                // V0 briefly holds the second argument because A1 is overwritten a few steps
                // later. The value moves to A3 just before the first call, so func_8014DC84 gets
                // it as its fourth register argument.
                c.V0 = c.A1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
                // The first argument is spilled to SP+960 and read straight back into A1 and, a
                // little later, A2, so func_8014DC84 receives it in both registers. The slot also
                // keeps the value across every later call. That is how the test after the large
                // block still sees it, long after A0 has been reused many times.
                ps.WriteU32(c.SP + 960u, c.A0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 960u, c.A0);
                {
                    uint ea = c.SP + 960u;
                    c.A1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
                }
                // Each callee-saved register is stored to its own slot before its first overwrite:
                // S0 at 976, then upward to RA at 1012. The epilogue reads back the same offsets.
                // Any new use of another S register needs a matching save here and restore there,
                // or the caller's value is lost.
                ps.WriteU32(c.SP + 976u, c.S0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 976u, c.S0);
                {
                    // S0 takes the word at entry SP+24, which is the seventh argument. It survives
                    // the early calls in this callee-saved register until func_801409F0 receives
                    // it as A3 for buffer code 101.
                    uint ea = c.SP + 1040u;
                    c.S0 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(16, ea, c.S0);
                }
                ps.WriteU32(c.SP + 988u, c.S3);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 988u, c.S3);
                // S3 keeps the third argument across the early calls. It becomes A3 for
                // func_8014ECA8 and the stack argument of func_80134B88. After the
                // StoreRecordFields calls, S3 is reused for the SP+704 pointer, so the third
                // argument is gone from registers after that point.
                c.S3 = c.A2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
                ps.WriteU32(c.SP + 984u, c.S2);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 984u, c.S2);
                {
                    // S2 takes the eighth argument (entry SP+28), needed as A3 of the code-102
                    // func_801409F0 call. After that call S2 is reused for a series of buffer and
                    // slot pointers.
                    uint ea = c.SP + 1044u;
                    c.S2 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(18, ea, c.S2);
                }
                {
                    // Second read of the spilled first argument, this time into A2, so the first
                    // argument occupies both A1 and A2 for func_8014DC84.
                    uint ea = c.SP + 960u;
                    c.A2 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(6, ea, c.A2);
                }
                ps.WriteU32(c.SP + 992u, c.S4);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 992u, c.S4);
                // S4 becomes the base address 2149318656 + 12036 = 2149330692, built as an
                // upper-half load plus an add. It is A0 or A1 for most calls up to the first
                // func_8014DF08 groups. Later the same sum is rebuilt into S1, S3, S0 or A0. Once
                // S4 is set to SP+704 in the second group, it no longer holds the base.
                c.S4 = 2149318656;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
                {
                    uint t2 = c.S4;
                    c.S4 = c.S4 + 12036;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 12036, c.S4, t2);
                }
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                // The fourth argument is parked at SP+968 until near the end, where func_80134DA4
                // receives it. This frees A3 at once to carry the second argument into the first
                // call.
                ps.WriteU32(c.SP + 968u, c.A3);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 968u, c.A3);
                c.A3 = c.V0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 2, c.A3);
                {
                    // V0 = 1 via an OR with the zero register. This 1 reaches func_8014DC84 as its
                    // fifth argument through the word at SP+16, stored just before the call.
                    uint vin = 0;
                    c.V0 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, vin);
                }
                // The caller's RA is saved before the first call changes c.RA. FP is saved as well
                // because it is used further on as a plain pointer register holding SP+344.
                ps.WriteU32(c.SP + 1012u, c.RA);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 1012u, c.RA);
                ps.WriteU32(c.SP + 1008u, c.FP);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 1008u, c.FP);
                ps.WriteU32(c.SP + 1004u, c.S7);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 1004u, c.S7);
                ps.WriteU32(c.SP + 1000u, c.S6);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 1000u, c.S6);
                ps.WriteU32(c.SP + 996u, c.S5);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 996u, c.S5);
                ps.WriteU32(c.SP + 980u, c.S1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 980u, c.S1);
                // Under o32, SP+16 is the outgoing fifth-argument word; SP+0 to SP+15 is the home
                // space for A0–A3. This same word is rewritten before most later calls with 1, the
                // third argument, 0 or a buffer pointer. Each callee's stack argument is therefore
                // whatever was stored there last before its call.
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                // Before every call, c.RA is set to the emulated address just past the call and
                // its delay slot, as a jal would leave it, and Pgxp records that as a constant.
                // The C# call itself returns control normally.
                c.RA = 0x8013C0C4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // First call: A0 = base, A1 = A2 = first argument, A3 = second argument, stack
                // word = 1. func_801409BC follows with the base and 0.
                func_8014DC84(c, m);
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                c.A1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x8013C0D0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801409BC(c, m);
                {
                    // The 56-byte area from SP+24 up to the buffer at SP+80 is set up in two
                    // steps: func_8014F294 with 5 and 1, then func_8014F270 with 0. The same
                    // address is later passed to func_8014DE88. A0 is rebuilt from SP each time
                    // because argument registers do not survive calls.
                    uint t2 = c.SP;
                    c.A0 = c.SP + 24u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, t2);
                }
                {
                    uint vin = 0;
                    c.A1 = 5;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 5, c.A1, vin);
                }
                {
                    uint vin = 0;
                    c.A2 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, vin);
                }
                c.RA = 0x8013C0E0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014F294(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 24u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, t2);
                }
                c.A1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x8013C0EC;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014F270(c, m);
                {
                    uint t2 = c.SP;
                    // Four buffers are set up in a row with func_801409F0: SP+80, SP+136, SP+192
                    // and SP+248, each 56 bytes apart. A1 carries codes 101 to 104, A2 is 0, and
                    // A3 carries the seventh to tenth arguments. Their addresses stay in S1, S0,
                    // S5 and S2 because those registers survive calls, and all four buffers are
                    // passed again to func_8014EE70 and func_8014DEC8.
                    c.S1 = c.SP + 80u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 80, c.S1, t2);
                }
                c.A0 = c.S1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 101;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 101, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 16, c.A3);
                c.RA = 0x8013C104;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801409F0(c, m);
                {
                    uint t2 = c.SP;
                    c.S0 = c.SP + 136u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 136, c.S0, t2);
                }
                c.A0 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 102;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 102, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
                c.RA = 0x8013C11C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801409F0(c, m);
                {
                    uint t2 = c.SP;
                    c.S5 = c.SP + 192u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, 192, c.S5, t2);
                }
                {
                    // The ninth argument is read from the caller's frame (entry SP+32) at the
                    // moment it is needed rather than held in a register. The tenth, at SP+1052,
                    // is read the same way below. Both words are read again later to decide the
                    // conditional calls and pointer choices.
                    uint ea = c.SP + 1048u;
                    c.A3 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, ea, c.A3);
                }
                c.A0 = c.S5;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 103;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 103, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x8013C134;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801409F0(c, m);
                {
                    uint t2 = c.SP;
                    c.S2 = c.SP + 248u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 248, c.S2, t2);
                }
                {
                    uint ea = c.SP + 1052u;
                    c.A3 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, ea, c.A3);
                }
                c.A0 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 104;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 104, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x8013C14C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801409F0(c, m);
                {
                    uint t2 = c.SP;
                    // S7 keeps SP+304, which func_80140A64 fills using 150. S7 is later passed to
                    // func_8013F904 and func_8014DE48. The final func_8014DA0C call gets the same
                    // address rebuilt from SP.
                    c.S7 = c.SP + 304u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(23, 29, 304, c.S7, t2);
                }
                c.A0 = c.S7;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 150;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 150, c.A1, vin);
                }
                c.RA = 0x8013C15C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80140A64(c, m);
                {
                    // SP+312 and SP+328 are 16-byte slots set from the base, by func_801405E0 and
                    // InitObjectFieldsSaveS1 respectively. Both addresses serve as stack arguments
                    // in many func_8014DF08 calls further down: SP+328 for code 9 and SP+312 for
                    // code 10.
                    uint t2 = c.SP;
                    c.A0 = c.SP + 312u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 312, c.A0, t2);
                }
                c.A1 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.RA = 0x8013C168;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801405E0(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 328u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 328, c.A0, t2);
                }
                c.A1 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.RA = 0x8013C174;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                InitObjectFieldsSaveS1(c, m);
                {
                    // FP is used here as an ordinary callee-saved register holding SP+344.
                    // func_8014ECA8 gets that buffer, the base, 0 and the third argument still
                    // kept in S3.
                    uint t2 = c.SP;
                    c.FP = c.SP + 344u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(30, 29, 344, c.FP, t2);
                }
                c.A0 = c.FP;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
                c.A1 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
                c.RA = 0x8013C18C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014ECA8(c, m);
                {
                    // S6 holds SP+368 for func_80134B88. Its A3 is the sixth argument and its
                    // stack word is the third argument. Further on, the sixth argument repeatedly
                    // chooses between this buffer and the FP buffer at SP+344.
                    uint t2 = c.SP;
                    c.S6 = c.SP + 368u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(22, 29, 368, c.S6, t2);
                }
                {
                    uint ea = c.SP + 1036u;
                    c.A3 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(7, ea, c.A3);
                }
                c.A0 = c.S6;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
                c.A1 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                ps.WriteU32(c.SP + 16u, c.S3);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
                c.RA = 0x8013C1A8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80134B88(c, m);
                {
                    // func_8013F904 receives SP+512 plus the two buffers just filled, SP+368 in A1
                    // and SP+304 in A2. It therefore has to come after both setup calls. SP+512 is
                    // reused as the stack argument of the loop near the end.
                    uint t2 = c.SP;
                    c.A0 = c.SP + 512u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 512, c.A0, t2);
                }
                c.A1 = c.S6;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 22, c.A1);
                c.A2 = c.S7;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 23, c.A2);
                c.RA = 0x8013C1B8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8013F904(c, m);
                {
                    // Three 24-byte slots, SP+536, SP+560 and SP+584, go through func_8014ED18
                    // with the base and 0, 2 and 3 in A2 respectively. All three are passed again
                    // as stack arguments in the closing func_8014DF08 calls.
                    uint t2 = c.SP;
                    c.A0 = c.SP + 536u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 536, c.A0, t2);
                }
                c.A1 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x8013C1C8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014ED18(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 560u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 560, c.A0, t2);
                }
                c.A1 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                {
                    uint vin = 0;
                    c.A2 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 2, c.A2, vin);
                }
                c.RA = 0x8013C1D8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014ED18(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 584u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 584, c.A0, t2);
                }
                c.A1 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                {
                    uint vin = 0;
                    c.A2 = 3;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 3, c.A2, vin);
                }
                c.RA = 0x8013C1E8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014ED18(c, m);
                // A1 is loaded from the word at 2149384192 − 18548 = 2149365644; the uint
                // subtraction reproduces an upper-half load followed by a negative offset. The
                // load is redone before each StoreRecordFields call because A1 does not survive
                // calls. As a result, each call sees the word as it is at that moment.
                c.A1 = 2149384192;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                {
                    uint ea = c.A1 - 18548u;
                    c.A1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
                }
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 608u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 608, c.A0, t2);
                }
                {
                    uint vin = 0;
                    c.A2 = 39;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 39, c.A2, vin);
                }
                c.A3 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C204;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                StoreRecordFields(c, m);
                // StoreRecordFields runs three times with that word in A1, A3 = 0 and stack word
                // 0. The calls are SP+608 with 39, SP+640 with 40 and SP+672 with 42, filling
                // 32-byte slots. SP+608 and SP+640 reappear below, and SP+672 is passed only when
                // the first argument is nonzero.
                c.A1 = 2149384192;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                {
                    uint ea = c.A1 - 18548u;
                    c.A1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
                }
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 640u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 640, c.A0, t2);
                }
                {
                    uint vin = 0;
                    c.A2 = 40;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 40, c.A2, vin);
                }
                c.A3 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C220;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                StoreRecordFields(c, m);
                c.A1 = 2149384192;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                {
                    uint ea = c.A1 - 18548u;
                    c.A1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
                }
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 672u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 672, c.A0, t2);
                }
                {
                    uint vin = 0;
                    c.A2 = 42;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 42, c.A2, vin);
                }
                c.A3 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C23C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                StoreRecordFields(c, m);
                {
                    // Eight func_8014EE70 calls fill 32-byte slots from SP+704 to SP+928. The
                    // first four pair SP+704/736/768/800 with buffers SP+80/136/192/248 and A3 =
                    // 1. The next four pair SP+832/864/896/928 with the same buffers in the same
                    // order and A3 = −1. Example: SP+736 gets SP+136 with 1, and SP+864 gets
                    // SP+136 with −1.
                    uint t2 = c.SP;
                    c.S3 = c.SP + 704u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, 704, c.S3, t2);
                }
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                c.A1 = c.S1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C258;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 736u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 736, c.A0, t2);
                }
                c.A1 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C270;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 768u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 768, c.A0, t2);
                }
                c.A1 = c.S5;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C288;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 800u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 800, c.A0, t2);
                }
                c.A1 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C2A0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 832u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 832, c.A0, t2);
                }
                c.A1 = c.S1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                // unchecked((uint)(-1)) gives 0xFFFFFFFF, the same bits an add of −1 to the zero
                // register produces. Without unchecked, the constant conversion of −1 to uint
                // would not compile.
                c.A3 = unchecked((uint)(-1));
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C2B8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 864u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 864, c.A0, t2);
                }
                c.A1 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = unchecked((uint)(-1));
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C2D0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 896u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 896, c.A0, t2);
                }
                c.A1 = c.S5;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = unchecked((uint)(-1));
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C2E8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                {
                    uint t2 = c.SP;
                    c.A0 = c.SP + 928u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 928, c.A0, t2);
                }
                c.A1 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = unchecked((uint)(-1));
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
                ps.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0);
                c.RA = 0x8013C300;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014EE70(c, m);
                // With the slots filled, func_8014DE88 gets the base and SP+24. func_8014DEC8 then
                // gets the base with SP+80 and with SP+136. These two buffers are always passed;
                // SP+192 and SP+248 follow only when the ninth and tenth arguments allow it.
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                {
                    uint t2 = c.SP;
                    c.A1 = c.SP + 24u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 24, c.A1, t2);
                }
                c.RA = 0x8013C30C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DE88(c, m);
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                c.A1 = c.S1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x8013C318;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DEC8(c, m);
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                c.A1 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.RA = 0x8013C324;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DEC8(c, m);
                {
                    uint ea = c.SP + 1048u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                // If the ninth argument is nonzero, func_8014DEC8 also gets SP+192. When it is
                // zero, only A0 is set to the base and no call is made, so the calls after this
                // point run in the same order either way.
                if (c.V1 == 0)
                {
                    c.A0 = c.S4;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                }
                else
                {
                    c.A0 = c.S4;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                    c.A1 = c.S5;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                    c.RA = 0x8013C33C;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DEC8(c, m);
                }
                {
                    uint ea = c.SP + 1052u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                // The same rule applies to the tenth argument: SP+248 goes to func_8014DEC8 only
                // when that word is nonzero.
                if (c.V1 == 0)
                {
                    c.A0 = c.S4;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                }
                else
                {
                    c.A0 = c.S4;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                    c.A1 = c.S2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
                    c.RA = 0x8013C354;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DEC8(c, m);
                }
                // func_8014DE48 gets the base and SP+304. The next func_8014DF08 call passes 0, 0
                // and 2, with the SP+704 slot (S3) as its stack argument.
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                c.A1 = c.S7;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 23, c.A1);
                c.RA = 0x8013C360;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DE48(c, m);
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                c.A1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S3);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
                c.RA = 0x8013C378;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                {
                    // The sixth argument picks the stack argument for the next func_8014DF08(base,
                    // 0, 0, 0). Nonzero gives SP+368, the func_80134B88 buffer in S6; zero gives
                    // SP+344, the func_8014ECA8 buffer in FP. The word is stored inside each
                    // branch, then A0–A3 are set the same way for both.
                    uint ea = c.SP + 1036u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                if (c.V1 != 0)
                {
                    ps.WriteU32(c.SP + 16u, c.S6);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 16u, c.S6);
                }
                else
                {
                    ps.WriteU32(c.SP + 16u, c.FP);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 16u, c.FP);
                }
                c.A0 = c.S4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                c.A1 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                c.RA = 0x8013C3A8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                // From here, func_8014DF08 is called in groups, one per buffer passed in A2
                // (SP+80, 136, 192, 248), with A1 = 9, 10 or 14, A3 = 2 and a chosen stack
                // pointer. Code 9 gets SP+328, the buffer's own −1 slot and the previous buffer's
                // +1 slot. Code 10 gets SP+312, the −1 slot and the next buffer's +1 slot. Code 14
                // gets the buffer's own +1 slot.
                c.S1 = 2149318656;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                {
                    uint t2 = c.S1;
                    c.S1 = c.S1 + 12036;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 12036, c.S1, t2);
                }
                c.A0 = c.S1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S0 = c.SP + 80u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 80, c.S0, t2);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    // SP+328, the slot filled by InitObjectFieldsSaveS1, is the stack argument of
                    // the first code-9 call for SP+80.
                    uint t2 = c.SP;
                    c.V0 = c.SP + 328u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 328, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C3D0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    // The second code-9 call for SP+80 gets SP+832, the −1 slot that func_8014EE70
                    // filled from SP+80.
                    uint t2 = c.SP;
                    c.V0 = c.SP + 832u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 832, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C3EC;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                {
                    uint ea = c.SP + 1052u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                // For SP+80, the "previous" +1 slot wraps round to the last buffer in use. It is
                // SP+800 if the tenth argument is nonzero, else SP+768 if the ninth is nonzero,
                // else SP+736. The first V0 in each else branch is overwritten. Example: tenth = 0
                // and ninth = 5 gives SP+768; both 0 gives SP+736.
                if (c.V1 != 0)
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 800u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 800, c.V0, t2);
                    }
                }
                else
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 800u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 800, c.V0, t2);
                    }
                    {
                        uint ea = c.SP + 1048u;
                        c.V1 = ps.ReadU32(ea);
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                    }
                    if (c.V1 != 0)
                    {
                        {
                            uint t2 = c.SP;
                            c.V0 = c.SP + 768u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 768, c.V0, t2);
                        }
                    }
                    else
                    {
                        {
                            uint t2 = c.SP;
                            c.V0 = c.SP + 768u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 768, c.V0, t2);
                        }
                        {
                            uint t2 = c.SP;
                            c.V0 = c.SP + 736u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 736, c.V0, t2);
                        }
                    }
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.A0 = c.S1;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                c.RA = 0x8013C428;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                // The base goes into S3, which carries it through all remaining groups. S1 now
                // keeps SP+312 for reuse. For SP+80, code 10 uses SP+312, SP+832 and SP+736 (the
                // next buffer's +1 slot), then code 14 uses SP+704.
                c.S3 = 2149318656;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
                {
                    uint t2 = c.S3;
                    c.S3 = c.S3 + 12036;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 12036, c.S3, t2);
                }
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S0 = c.SP + 80u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 80, c.S0, t2);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S1 = c.SP + 312u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 312, c.S1, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                c.RA = 0x8013C450;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 832u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 832, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C46C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 736u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 736, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C488;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 14;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    // From here, S4 holds SP+704 and no longer holds the base. The epilogue
                    // restores S4 from its slot, so the caller is unaffected. SP+704 in S4 is the
                    // wrap-round fallback used by the conditional choices in the next two groups.
                    uint t2 = c.SP;
                    c.S4 = c.SP + 704u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, 704, c.S4, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S4);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
                c.RA = 0x8013C4A4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                {
                    // Group for SP+136, held in S2. Code 9 uses SP+328, SP+864 and SP+704 (the
                    // previous buffer's +1 slot). Code 10 uses SP+312 and SP+864. S0 now holds
                    // SP+864 for reuse.
                    uint t2 = c.SP;
                    c.S2 = c.SP + 136u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 136, c.S2, t2);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 328u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 328, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C4C4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S0 = c.SP + 864u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 864, c.S0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                c.RA = 0x8013C4E0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S4);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
                c.RA = 0x8013C4F8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                c.RA = 0x8013C510;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                c.RA = 0x8013C528;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                {
                    // Code 10's third pointer for SP+136 is SP+768, the next buffer's +1 slot,
                    // when the ninth argument is nonzero. When it is zero, it wraps round to
                    // SP+704. V0 is set to SP+768 in both branches, but only the nonzero branch
                    // stores it.
                    uint ea = c.SP + 1048u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                if (c.V1 != 0)
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 768u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 768, c.V0, t2);
                    }
                    ps.WriteU32(c.SP + 16u, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                }
                else
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 768u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 768, c.V0, t2);
                    }
                    ps.WriteU32(c.SP + 16u, c.S4);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 16u, c.S4);
                }
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                c.RA = 0x8013C558;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                // The base is rebuilt into S3. Code 14 for SP+136 gets its own +1 slot, SP+736,
                // which stays in S1 because the next group passes it under code 9.
                c.S3 = 2149318656;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
                {
                    uint t2 = c.S3;
                    c.S3 = c.S3 + 12036;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 12036, c.S3, t2);
                }
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 14;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, vin);
                }
                {
                    uint t2 = c.SP;
                    c.A2 = c.SP + 136u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 136, c.A2, t2);
                }
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S1 = c.SP + 736u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 736, c.S1, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                c.RA = 0x8013C57C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                {
                    // Group for SP+192, held in S2. Code 9 uses SP+328, SP+896 and SP+736. Code 10
                    // uses SP+312 and SP+896, following the same neighbour pattern as the group
                    // before.
                    uint t2 = c.SP;
                    c.S2 = c.SP + 192u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 192, c.S2, t2);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 328u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 328, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C59C;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S0 = c.SP + 896u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 896, c.S0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                c.RA = 0x8013C5B8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                c.RA = 0x8013C5D0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 312u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 312, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C5EC;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                c.RA = 0x8013C604;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                {
                    // Code 10's third pointer for SP+192 is SP+800 when the tenth argument is
                    // nonzero, otherwise the wrap-round SP+704. In the else branch, the SP+800
                    // value in V0 is replaced before the store.
                    uint ea = c.SP + 1052u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                if (c.V1 != 0)
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 800u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 800, c.V0, t2);
                    }
                }
                else
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 800u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 800, c.V0, t2);
                    }
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 704u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 704, c.V0, t2);
                    }
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S2;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                c.RA = 0x8013C630;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                // Code 14 for SP+192 gets SP+768, which stays in S2 so the SP+248 group can pass
                // it as its previous-neighbour slot.
                c.S3 = 2149318656;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
                {
                    uint t2 = c.S3;
                    c.S3 = c.S3 + 12036;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 12036, c.S3, t2);
                }
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 14;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, vin);
                }
                {
                    uint t2 = c.SP;
                    c.A2 = c.SP + 192u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 192, c.A2, t2);
                }
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S2 = c.SP + 768u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 768, c.S2, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S2);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
                c.RA = 0x8013C654;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                {
                    // Group for SP+248, held in S0. Code 9 uses SP+328, SP+928 and SP+768. Code 10
                    // uses SP+312, SP+928 and SP+704, the wrap after the last buffer, taken
                    // without a test. Code 14 uses SP+800. This group runs whatever the tenth
                    // argument is.
                    uint t2 = c.SP;
                    c.S0 = c.SP + 248u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 248, c.S0, t2);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 328u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 328, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C674;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S1 = c.SP + 928u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 928, c.S1, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                c.RA = 0x8013C690;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S2);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
                c.RA = 0x8013C6A8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 312u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 312, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C6C4;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S1);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                c.RA = 0x8013C6DC;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 704u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 704, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C6F8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 14;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, vin);
                }
                c.A2 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 800u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 800, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C714;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                // Four closing calls with A2 = 0. Codes 9 and 10 use SP+608 with A3 = 2, code 14
                // uses SP+640 with A3 = 2, and code 14 uses SP+536 with A3 = 0. These slots come
                // from the StoreRecordFields and func_8014ED18 setup calls.
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 9;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.S0 = c.SP + 608u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 608, c.S0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.S0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                c.RA = 0x8013C730;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 10;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.S0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                c.RA = 0x8013C748;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 14;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 640u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 640, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C764;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S3;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 14;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 536u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 536, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C780;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                {
                    // The sixth argument is read again to choose between two blocks. Both first
                    // call code 14 with A3 = 1, then code 2 with A3 = 2 and stack argument SP+584.
                    // The zero case uses SP+344 both as that first stack argument and as A2; the
                    // nonzero case uses SP+368. Only the nonzero case adds the counted loop.
                    uint ea = c.SP + 1036u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                if (c.V1 == 0)
                {
                    c.A0 = c.S3;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    c.A1 = 14;
                    // Here the zero-register input is passed to the tracker as a literal 0 rather
                    // than through a vin local; the values recorded are the same.
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0);
                    c.A2 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    {
                        uint vin = 0;
                        c.A3 = 1;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, vin);
                    }
                    {
                        uint t2 = c.SP;
                        c.S0 = c.SP + 344u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 344, c.S0, t2);
                    }
                    ps.WriteU32(c.SP + 16u, c.S0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                    c.RA = 0x8013C818;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DF08(c, m);
                    c.A0 = c.S3;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    {
                        uint vin = 0;
                        c.A1 = 2;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, vin);
                    }
                    c.A2 = c.S0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    {
                        uint vin = 0;
                        c.A3 = 2;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                    }
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 584u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 584, c.V0, t2);
                    }
                    ps.WriteU32(c.SP + 16u, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                    c.RA = 0x8013C834;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DF08(c, m);
                }
                else
                {
                    c.A0 = c.S3;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    {
                        uint vin = 0;
                        c.A1 = 14;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, vin);
                    }
                    c.A2 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    {
                        uint vin = 0;
                        c.A3 = 1;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, vin);
                    }
                    {
                        uint t2 = c.SP;
                        c.S0 = c.SP + 368u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 368, c.S0, t2);
                    }
                    ps.WriteU32(c.SP + 16u, c.S0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
                    c.RA = 0x8013C7A8;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DF08(c, m);
                    c.A0 = c.S3;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    {
                        uint vin = 0;
                        c.A1 = 2;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, vin);
                    }
                    c.A2 = c.S0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    {
                        uint vin = 0;
                        c.A3 = 2;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                    }
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 584u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 584, c.V0, t2);
                    }
                    ps.WriteU32(c.SP + 16u, c.V0);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                    c.RA = 0x8013C7C4;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DF08(c, m);
                    // Loop setup: S0 counts from 0, and S1 = SP+512 is stored as the stack
                    // argument before the first pass. Both are callee-saved, so they survive each
                    // func_8014DF08 call inside the loop.
                    c.S0 = 0;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                    {
                        uint t2 = c.SP;
                        c.S1 = c.SP + 512u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 512, c.S1, t2);
                    }
                    ps.WriteU32(c.SP + 16u, c.S1);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                    // _L0_head is the emulated address of the loop head, used only for the
                    // ExecutionTrace.Block report at the top of each pass.
                    uint _L0_head = 0x8013C7D0;
                    for (; ; )
                    {
                        ExecutionTrace.Block(_L0_head);
                        // Interrupts.Poll is called at the top of every pass, before the body,
                        // with the same context and memory as the calls.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.A0 = 2149318656;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        {
                            uint t2 = c.A0;
                            c.A0 = c.A0 + 12036u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 12036, c.A0, t2);
                        }
                        {
                            // A1 = S0 + 17, so the passes call func_8014DF08 with codes 17 through
                            // 29, A2 = 0 and A3 = 2. A0 is rebuilt from the constant pair on each
                            // pass because it does not survive the call.
                            uint t2 = c.S0;
                            c.A1 = c.S0 + 17u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, 17, c.A1, t2);
                        }
                        c.A2 = 0;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                        {
                            uint vin = 0;
                            c.A3 = 2;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                        }
                        c.RA = 0x8013C7E8;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8014DF08(c, m);
                        {
                            // S0 is incremented after the call, and the test below ends the loop
                            // once S0 reaches 13. Trace: S0 = 12 gives A1 = 29; S0 becomes 13; 13
                            // < 13 is false, so V0 = 0 and the loop breaks, making 13 calls in
                            // all.
                            uint t2 = c.S0;
                            c.S0 = c.S0 + 1u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, t2);
                        }
                        {
                            uint t2 = c.S0;
                            // The (int) cast makes the compare signed, like slti. S0 stays within
                            // 0..13, so a signed and an unsigned compare give the same result
                            // here.
                            c.V0 = ((int)c.S0 < 13) ? 1u : 0u;
                            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, 13, c.V0, t2);
                        }
                        // The break comes before the store, so SP+16 is rewritten only when
                        // another pass follows. SP+512 is in place before each pass's call.
                        if (c.V0 == 0) break;
                        ps.WriteU32(c.SP + 16u, c.S1);
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
                    }
                }
            }
            {
                // After the sixth-argument block, the spilled first argument at SP+960 decides a
                // final group of code-13 calls. When it is zero, only V0 is set to SP+672 and no
                // call is made.
                uint ea = c.SP + 960u;
                c.V1 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
            }
            if (c.V1 == 0)
            {
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 672u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 672, c.V0, t2);
                }
            }
            else
            {
                {
                    uint t2 = c.SP;
                    c.V0 = c.SP + 672u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 672, c.V0, t2);
                }
                // Nonzero first argument: three code-13 calls, all with A2 = 0. They pass A3 = 2
                // with SP+672, A3 = 1 with SP+368 or SP+344, and A3 = 0 with SP+560. The base is
                // rebuilt into S0 for the first two.
                c.S0 = 2149318656;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                {
                    uint t2 = c.S0;
                    c.S0 = c.S0 + 12036u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 12036, c.S0, t2);
                }
                c.A0 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 13;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 13, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 2;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, vin);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.RA = 0x8013C864;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                {
                    // Same choice as before: a nonzero sixth argument gives SP+368, and zero
                    // replaces that with SP+344 in the else branch. The chosen pointer is stored
                    // only after the branches join.
                    uint ea = c.SP + 1036u;
                    c.V1 = ps.ReadU32(ea);
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
                }
                if (c.V1 != 0)
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 368u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 368, c.V0, t2);
                    }
                }
                else
                {
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 368u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 368, c.V0, t2);
                    }
                    {
                        uint t2 = c.SP;
                        c.V0 = c.SP + 344u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 344, c.V0, t2);
                    }
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.A0 = c.S0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                {
                    uint vin = 0;
                    c.A1 = 13;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 13, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                {
                    uint vin = 0;
                    c.A3 = 1;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, vin);
                }
                c.RA = 0x8013C890;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                {
                    // SP+560 is stored as the stack argument before A0 is rebuilt from the
                    // constant pair. Both must be in place before the call, and neither step
                    // depends on the other.
                    uint t2 = c.SP;
                    c.V0 = c.SP + 560u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 560, c.V0, t2);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.A0 = 2149318656;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                {
                    uint t2 = c.A0;
                    c.A0 = c.A0 + 12036u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 12036, c.A0, t2);
                }
                {
                    uint vin = 0;
                    c.A1 = 13;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 13, c.A1, vin);
                }
                c.A2 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                c.RA = 0x8013C8B0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
            }
            // func_8014D83C is called with whatever A0–A3 hold at this point, and only its V0 is
            // used. Zero leads to SetDispMask with A0 = 0; any other value skips that call.
            c.RA = 0x8013C8B8;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014D83C(c, m);
            if (c.V0 == 0)
            {
                c.A0 = 0;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x8013C8C8;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDispMask(c, m);
            }
            {
                // The fourth argument, parked at SP+968 since entry, goes to func_80134DA4 with −1
                // (0xFFFFFFFF) in A1.
                uint ea = c.SP + 968u;
                c.A0 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(4, ea, c.A0);
            }
            c.A1 = unchecked((uint)(-1));
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
            c.RA = 0x8013C8D4;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134DA4(c, m);
            {
                // The fifth argument (entry SP+16) goes to func_8014E0E4 in A1, together with the
                // rebuilt base in A0.
                uint ea = c.SP + 1032u;
                c.A1 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1);
            }
            c.A0 = 2149318656;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            {
                uint t2 = c.A0;
                c.A0 = c.A0 + 12036u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 12036, c.A0, t2);
            }
            c.RA = 0x8013C8E8;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014E0E4(c, m);
            {
                // A nonzero sixth argument leads to ReadByteSlot1020 with A0 = 2148990976 + 25196
                // = 2149016172. A zero sixth argument skips this call and the one that depends on
                // it.
                uint ea = c.SP + 1036u;
                c.V1 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1);
            }
            if (c.V1 != 0)
            {
                c.A0 = 2148990976;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                {
                    uint t2 = c.A0;
                    c.A0 = c.A0 + 25196u;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 25196, c.A0, t2);
                }
                c.RA = 0x8013C908;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ReadByteSlot1020(c, m);
                // Only a nonzero V0 from ReadByteSlot1020 leads to func_8014DA0C(SP+304, 1), on
                // the buffer func_80140A64 filled. A0 is set to SP+304 in both branches, but only
                // one branch makes the call.
                if (c.V0 == 0)
                {
                    {
                        uint t2 = c.SP;
                        c.A0 = c.SP + 304u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 304, c.A0, t2);
                    }
                }
                else
                {
                    {
                        uint t2 = c.SP;
                        c.A0 = c.SP + 304u;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 304, c.A0, t2);
                    }
                    {
                        uint vin = 0;
                        c.A1 = 1;
                        if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, vin);
                    }
                    c.RA = 0x8013C918;
                    if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014DA0C(c, m);
                }
            }
            // func_8014E4AC(base) is the last call. Nothing after it writes V0, so its V0 is what
            // this routine's caller receives.
            c.A0 = 2149318656;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            {
                uint t2 = c.A0;
                c.A0 = c.A0 + 12036u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 12036, c.A0, t2);
            }
            c.RA = 0x8013C928;
            if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014E4AC(c, m);
            {
                // The epilogue reloads RA, FP and S7 down to S0 from the offsets they were saved
                // to. This returns S3 and S4 to the caller's values even though they held the base
                // and SP+704 here. Every read must happen before SP is moved back.
                uint ea = c.SP + 1012u;
                c.RA = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(31, ea, c.RA);
            }
            {
                uint ea = c.SP + 1008u;
                c.FP = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(30, ea, c.FP);
            }
            {
                uint ea = c.SP + 1004u;
                c.S7 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(23, ea, c.S7);
            }
            {
                uint ea = c.SP + 1000u;
                c.S6 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(22, ea, c.S6);
            }
            {
                uint ea = c.SP + 996u;
                c.S5 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(21, ea, c.S5);
            }
            {
                uint ea = c.SP + 992u;
                c.S4 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(20, ea, c.S4);
            }
            {
                uint ea = c.SP + 988u;
                c.S3 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(19, ea, c.S3);
            }
            {
                uint ea = c.SP + 984u;
                c.S2 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(18, ea, c.S2);
            }
            {
                uint ea = c.SP + 980u;
                c.S1 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(17, ea, c.S1);
            }
            {
                uint ea = c.SP + 976u;
                c.S0 = ps.ReadU32(ea);
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(16, ea, c.S0);
            }
            {
                // Releases the 1016-byte frame, returning SP to its entry value. The routine never
                // writes at or above SP+1016, so the caller's argument words are left as they
                // were.
                uint t;
                t = c.SP;
                c.SP = c.SP + 1016u;
                if (Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 1016, c.SP, t);
            }
        }
    }
}
