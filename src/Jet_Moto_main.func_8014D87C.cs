/*
 * Scans three lists in the structure at 0x801C2F04 for elements whose 16-bit key matches the
 * halfword at offset 2 of the record in A0. Each match, with that record, goes to func_8014F33C.
 * If nothing matched, an optional callback stored at 0x801C3D5C is called instead. Three small
 * accessors read or write a byte field of an object reached through the pointer at A0+4, but only
 * when that object's first byte is 9. All methods pass values through emulated MIPS registers in
 * CpuContext: arguments in A0 and A1, results in V0, and S0 to S4 and RA saved on the stack.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Runs the same scan over three lists in turn, each with its own count function
        /// (func_8014F0BC, func_8014F09C, func_8014F07C) and element getter (func_8014F0A8,
        /// func_8014F088, func_8014F068). S1 starts at 0 and is set to 1 on a match in any list,
        /// and it alone decides whether the fallback at the end runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014D87C(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014D87C);
            // Opens a 40-byte frame: S0 to S4 go to offsets 16 to 32 and RA to 36, and the lowest
            // 16 bytes are not written here. The epilogue reads back the same offsets, so both
            // must change together.
            c.SP = c.SP - 40;
            // Register numbers in PgxpCpu calls follow MIPS numbering: 29 is SP, 31 is RA, 16 to
            // 20 are S0 to S4, 2 is V0, and 4 and 5 are A0 and A1.
            if(Pgxp.CpuTracking)PgxpCpu.Addi(29, 29, -40, c.SP, c.SP + 40);
            mem.WriteU32(c.SP + 24, c.S2);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(18,c.SP+24,c.S2);
            // S2 keeps the record pointer for the whole call, because A0 is reloaded before every
            // nested call.
            c.S2 = c.A0;
            if(Pgxp.CpuTracking)PgxpCpu.Move(18,4,c.S2);
            mem.WriteU32(c.SP + 36, c.RA);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(31,c.SP+36,c.RA);
            mem.WriteU32(c.SP + 32, c.S4);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(20,c.SP+32,c.S4);
            mem.WriteU32(c.SP + 28, c.S3);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(19,c.SP+28,c.S3);
            mem.WriteU32(c.SP + 20, c.S1);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(17,c.SP+20,c.S1);
            mem.WriteU32(c.SP + 16, c.S0);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(16,c.SP+16,c.S0);
            // The key is the halfword at record offset 2. Masking it into S4 keeps only its low 16
            // bits, so every comparison below works on 16-bit values.
            c.V0 = mem.ReadU16(c.S2 + 2);
            if(Pgxp.CpuTracking)PgxpCpu.Lh(2,c.S2+2,c.V0);
            c.S1 = 0;
            if(Pgxp.CpuTracking)PgxpCpu.Move(17,0,c.S1);
            c.S0 = 0;
            if(Pgxp.CpuTracking)PgxpCpu.Move(16,0,c.S0);
            c.S3 = 0x801C0000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(19, c.S3);
            // 0x801C0000 + 12036 = 0x801C2F04, the structure passed in A0 to every count and
            // getter call. The same address is loaded again before the second and third loops.
            c.S3 = 0x801C0000 + 12036;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(19, 19, (short)(12036), c.S3, 0x801C0000);
            c.S4 = (uint)((uint)(c.V0) & 0xFFFF);
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(20, 2, (ushort)(0xFFFF), c.S4, c.V0);
            while (true)
            {
                ExecutionTrace.Block(0x8014D8B4);
                // Polled once per iteration, before the count is fetched.
                Interrupts.Poll(c, m);
                c.A0 = c.S3;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                c.RA = 0x8014D8BC;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D8BC);
                // The count is fetched again on every pass, so if func_8014F33C changes the list
                // size, the new bound applies from the next index on.
                func_8014F0BC(c,m);
                uint index = c.S0;
                uint count = c.V0;
                // Signed compare: a count of 0, or one that is negative as a signed value such as
                // 0xFFFFFFFF (-1), ends the loop before any element is read.
                c.V0 = (uint)((int)(index) < (int)(count) ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 16, 2, c.V0, index, count);
                if ((c.V0) == 0)
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                    break;
                }
                c.A0 = c.S3;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                c.A1 = c.S0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(5,16,c.A1);
                c.RA = 0x8014D8D0;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D8D0);
                // Gets the element at index S0. The value that LoadHalfwordAt0_8014F348 returns
                // for it, masked to 16 bits, is the candidate key.
                func_8014F0A8(c,m);
                c.A0 = c.V0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,2,c.A0);
                c.RA = 0x8014D8D8;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D8D8);
                LoadHalfwordAt0_8014F348(c,m);
                uint unmasked = c.V0;
                c.V0 = (uint)((uint)(c.V0) & 0xFFFF);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)(0xFFFF), c.V0, unmasked);
                // Example: if the record holds 0x0123 at offset 2, an element whose value is
                // 0x0123 or 0xFFFF0123 matches after masking, but 0x0124 does not.
                if ((c.S4) != (c.V0))
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                }
                else
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                    c.A1 = c.S0;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(5,16,c.A1);
                    c.RA = 0x8014D8EC;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D8EC);
                    // The getter is called again with the same index because V0 was overwritten by
                    // the key load. The element and the record (A1 = S2) then go to func_8014F33C.
                    func_8014F0A8(c,m);
                    c.A0 = c.V0;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,2,c.A0);
                    c.A1 = c.S2;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(5,18,c.A1);
                    c.RA = 0x8014D8F8;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D8F8);
                    func_8014F33C(c,m);
                    // Records that a match happened. The scan does not stop here, so every
                    // matching element in all three lists is processed.
                    c.S1 = 1;
                    if(Pgxp.CpuTracking)PgxpCpu.Ori(17,0,(ushort)(1),c.S1, 0);
                }
                // The index grows by one each pass; only the signed compare at the loop head
                // bounds it.
                c.S0 = (uint)((int)(c.S0) + 1);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(16, 16, (short)(1), c.S0, c.S0 - 1);
            }
            // Second list: func_8014F09C gives the count and func_8014F088 the element. S0
            // restarts at 0, but S1 carries over from the first list.
            c.S0 = 0;
            if(Pgxp.CpuTracking)PgxpCpu.Move(16,0,c.S0);
            c.S3 = 0x801C0000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(19, c.S3);
            c.S3 = 0x801C0000 + 12036;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(19, 19, (short)(12036), c.S3, 0x801C0000);
            while (true)
            {
                ExecutionTrace.Block(0x8014D910);
                Interrupts.Poll(c, m);
                c.A0 = c.S3;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                c.RA = 0x8014D918;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D918);
                func_8014F09C(c,m);
                uint index = c.S0;
                uint count = c.V0;
                c.V0 = (uint)((int)(index) < (int)(count) ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 16, 2, c.V0, index, count);
                if ((c.V0) == 0)
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                    break;
                }
                c.A0 = c.S3;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                c.A1 = c.S0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(5,16,c.A1);
                c.RA = 0x8014D92C;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D92C);
                func_8014F088(c,m);
                c.A0 = c.V0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,2,c.A0);
                c.RA = 0x8014D934;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D934);
                LoadHalfwordAt0_8014F348(c,m);
                uint unmasked = c.V0;
                c.V0 = (uint)((uint)(c.V0) & 0xFFFF);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)(0xFFFF), c.V0, unmasked);
                if ((c.S4) != (c.V0))
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                }
                else
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                    c.A1 = c.S0;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(5,16,c.A1);
                    c.RA = 0x8014D948;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D948);
                    func_8014F088(c,m);
                    c.A0 = c.V0;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,2,c.A0);
                    c.A1 = c.S2;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(5,18,c.A1);
                    c.RA = 0x8014D954;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D954);
                    func_8014F33C(c,m);
                    c.S1 = 1;
                    if(Pgxp.CpuTracking)PgxpCpu.Ori(17,0,(ushort)(1),c.S1, 0);
                }
                c.S0 = (uint)((int)(c.S0) + 1);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(16, 16, (short)(1), c.S0, c.S0 - 1);
            }
            // Third list: func_8014F07C counts and func_8014F068 fetches elements. S1 is again not
            // reset.
            c.S0 = 0;
            if(Pgxp.CpuTracking)PgxpCpu.Move(16,0,c.S0);
            c.S3 = 0x801C0000;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(19, c.S3);
            c.S3 = 0x801C0000 + 12036;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(19, 19, (short)(12036), c.S3, 0x801C0000);
            while (true)
            {
                ExecutionTrace.Block(0x8014D96C);
                Interrupts.Poll(c, m);
                c.A0 = c.S3;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                c.RA = 0x8014D974;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D974);
                func_8014F07C(c,m);
                uint index = c.S0;
                uint count = c.V0;
                c.V0 = (uint)((int)(index) < (int)(count) ? 1 : 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slt(2, 16, 2, c.V0, index, count);
                if ((c.V0) == 0)
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                    break;
                }
                c.A0 = c.S3;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                c.A1 = c.S0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(5,16,c.A1);
                c.RA = 0x8014D988;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D988);
                func_8014F068(c,m);
                c.A0 = c.V0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(4,2,c.A0);
                c.RA = 0x8014D990;
                if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D990);
                LoadHalfwordAt0_8014F348(c,m);
                uint unmasked = c.V0;
                c.V0 = (uint)((uint)(c.V0) & 0xFFFF);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)(0xFFFF), c.V0, unmasked);
                if ((c.S4) != (c.V0))
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                }
                else
                {
                    c.A0 = c.S3;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,19,c.A0);
                    c.A1 = c.S0;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(5,16,c.A1);
                    c.RA = 0x8014D9A4;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D9A4);
                    func_8014F068(c,m);
                    c.A0 = c.V0;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(4,2,c.A0);
                    c.A1 = c.S2;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(5,18,c.A1);
                    c.RA = 0x8014D9B0;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(31,0x8014D9B0);
                    func_8014F33C(c,m);
                    c.S1 = 1;
                    if(Pgxp.CpuTracking)PgxpCpu.Ori(17,0,(ushort)(1),c.S1, 0);
                }
                c.S0 = (uint)((int)(c.S0) + 1);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(16, 16, (short)(1), c.S0, c.S0 - 1);
            }
            // The fallback runs only when no element in any of the three lists matched the key.
            if ((c.S1) == 0)
            {
                c.V0 = 0x801C0000;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(2, c.V0);
                // 0x801C0000 + 15708 = 0x801C3D5C holds a code address. Zero there means nothing
                // is called.
                uint handlerAddr = unchecked((uint)(0x801C0000 + 15708));
                c.V0 = (uint)(mem.ReadU32(handlerAddr));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lw(2, handlerAddr, c.V0);
                if ((c.V0) != 0)
                {
                    c.A0 = 0x801C0000;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lui(4, c.A0);
                    // The word at 0x801C3D58, just before the callback address, becomes the first
                    // argument, and the record becomes the second.
                    uint argAddr = unchecked((uint)(0x801C0000 + 15704));
                    c.A0 = (uint)(mem.ReadU32(argAddr));
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(4, argAddr, c.A0);
                    c.A1 = c.S2;
                    if(Pgxp.CpuTracking)PgxpCpu.Move(5,18,c.A1);
                    c.RA = 0x8014D9E8;
                    // Indirect call through Dispatcher to the address read into V0, with RA set to
                    // the address after the emulated call.
                    Dispatcher.Call(c,m,c.V0);
                }
            }
            // Reloads the saved registers from the prologue's offsets, then releases the 40 bytes.
            c.RA = mem.ReadU32(c.SP + 36);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(31,(uint)((uint)(c.SP) + 36),c.RA);
            c.S4 = mem.ReadU32(c.SP + 32);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(20,(uint)((uint)(c.SP) + 32),c.S4);
            c.S3 = mem.ReadU32(c.SP + 28);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(19,(uint)((uint)(c.SP) + 28),c.S3);
            c.S2 = mem.ReadU32(c.SP + 24);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(18,(uint)((uint)(c.SP) + 24),c.S2);
            c.S1 = mem.ReadU32(c.SP + 20);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(17,(uint)((uint)(c.SP) + 20),c.S1);
            c.S0 = mem.ReadU32(c.SP + 16);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(16,(uint)((uint)(c.SP) + 16),c.S0);
            c.SP = c.SP + 40;
            if(Pgxp.CpuTracking)PgxpCpu.Addi(29,29,(short)(40),c.SP, c.SP-40);
            return;
        }

        /// <summary>
        /// Writes the low byte of A1 to offset 7 of the object whose pointer is at A0+4. It does so
        /// only when that pointer is nonzero and the object's first byte is 9; otherwise memory is
        /// unchanged. V0 ends holding a scratch value, not a result. func_8014DA44 reads the same
        /// byte back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014DA0C(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014DA0C);
            c.V0 = mem.ReadU32(c.A0 + 4);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(2,(uint)((uint)(c.A0) + 4),c.V0);
            if ((c.V0) != 0)
            {
                c.V0 = mem.ReadU8((uint)((uint)(c.V0)));
                // After a byte load, the tracker's entry for register 2 is invalidated rather than
                // recorded.
                if (Pgxp.CpuTracking)
                    PgxpCpu.Invalidate(2);
                uint loaded = c.V0;
                // Only the low 8 bits of the tag byte are compared with the 9 held in V1.
                c.V0 = (uint)((uint)(c.V0) & 0xFF);
                c.V1 = 9;
                if(Pgxp.CpuTracking)PgxpCpu.Ori(3,0,(ushort)(9),c.V1, 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)(255), c.V0, loaded);
                if ((c.V0) == (c.V1))
                {
                    c.V0 = mem.ReadU32(c.A0 + 4);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(2,(uint)((uint)(c.A0) + 4),c.V0);
                    // The unchecked cast keeps only the low 8 bits of A1; for example, A1 = 0x1F5
                    // stores 0xF5.
                    mem.WriteU8((uint)((uint)(c.V0) + 7), unchecked((byte)(c.A1)));
                    if(Pgxp.CpuTracking)PgxpCpu.InvalidateMem(c.V0+7,c.A1);
                }
            }
        }

        /// <summary>
        /// Returns the byte at offset 7 of the object pointed to by A0+4, zero-extended to 0
        /// through 255. It returns 0xFFFFFFFF when the pointer is zero or the object's first byte
        /// is not 9, so that result never collides with a stored byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014DA44(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014DA44);
            c.V0 = mem.ReadU32(c.A0 + 4);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(2,(uint)((uint)(c.A0) + 4),c.V0);
            if ((c.V0) != 0)
            {
                c.V0 = mem.ReadU8((uint)((uint)(c.V0)));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Invalidate(2);
                uint loaded = c.V0;
                c.V0 = (uint)((uint)(c.V0) & 0xFF);
                c.V1 = 9;
                if(Pgxp.CpuTracking)PgxpCpu.Ori(3,0,(ushort)(9),c.V1, 0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Andi(2, 2, (ushort)(255), c.V0, loaded);
                if ((c.V0) != (c.V1))
                {
                    c.V0 = 0xFFFFFFFF;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(2,0xFFFFFFFF);
                }
                else
                {
                    // The -1 written first is replaced by the loads below, so this path always
                    // returns the stored byte.
                    c.V0 = 0xFFFFFFFF;
                    if(Pgxp.CpuTracking)PgxpCpu.Const(2,0xFFFFFFFF);
                    // The pointer is reloaded from A0+4 because V0 was reused for the tag byte.
                    c.V0 = mem.ReadU32(c.A0 + 4);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(2,(uint)((uint)(c.A0) + 4),c.V0);
                    c.V0 = mem.ReadU8((uint)((uint)(c.V0) + 7));
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Invalidate(2);
                }
            }
            else
            {
                c.V0 = 0xFFFFFFFF;
                if(Pgxp.CpuTracking)PgxpCpu.Const(2,0xFFFFFFFF);
            }
        }

        /// <summary>
        /// Returns the byte at offset 6 of the object pointed to by A0+4 when its first byte is 9,
        /// and 0 otherwise, so a stored 0 looks the same as a tag mismatch. Unlike the two methods
        /// above, the pointer at A0+4 is read through directly, with no branch on zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014DA88(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8014DA88);
            c.V0 = mem.ReadU32(c.A0 + 4);
            if(Pgxp.CpuTracking)PgxpCpu.Lw(2,(uint)((uint)(c.A0) + 4),c.V0);
            c.V0 = mem.ReadU8((uint)((uint)(c.V0)));
            if (Pgxp.CpuTracking)
                PgxpCpu.Invalidate(2);
            uint loaded = c.V0;
            c.V0 = (uint)((uint)(c.V0) & 0xFF);
            c.V1 = 9;
            if(Pgxp.CpuTracking)PgxpCpu.Ori(3,0,(ushort)(9),c.V1, 0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Andi(2, 2, (ushort)(255), c.V0, loaded);
            if ((c.V0) != (c.V1))
            {
                c.V0 = 0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(2,0,c.V0);
            }
            else
            {
                c.V0 = 0;
                if(Pgxp.CpuTracking)PgxpCpu.Move(2,0,c.V0);
                c.V0 = mem.ReadU32(c.A0 + 4);
                if(Pgxp.CpuTracking)PgxpCpu.Lw(2,(uint)((uint)(c.A0) + 4),c.V0);
                // Offset 6 sits next to the offset-7 byte that func_8014DA0C writes and
                // func_8014DA44 reads.
                c.V0 = mem.ReadU8((uint)((uint)(c.V0) + 6));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Invalidate(2);
            }
        }

    }
}
