/*
 * Three routines work on memory reached through a table of pointers at 0x8016BA18 to 0x8016BA8C,
 * and through two callback words at 0x8016B754 and 0x8016B758. func_800E5738 clears one byte and
 * writes a fixed series of words, including its A0 and A1 arguments. It then writes 0x11000000 and
 * spins until bit 0x01000000 of that word clears. func_800E5818 only stores A0 at 0x8016B9FC.
 * func_800E5828 repeatedly takes a status word from func_800E38AC and passes bits 4 and 2 to
 * optional callbacks until the status is zero. It then writes back the low two bits of the byte it
 * read at entry through the same pointer func_800E5738 cleared. Whenever Pgxp.CpuTracking is on,
 * each register or memory step is also reported to PgxpCpu.
 */
namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main {
    // Function: 0x800E5738
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E5738(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        // Every access goes through PSMemory, so the IMemory passed in must be one; the direct
        // cast throws otherwise.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E5738);
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        {
            // 0x80170000 - 0x45E8 = 0x8016BA18, and the word there is itself a pointer whose
            // target byte is cleared next. Each later block follows the same pattern: load the
            // high half, subtract, read the pointer, then write through it.
            var addr = c.V0 - 0x45E8;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        
        // A2 is built in two steps, 0x00020000 here and OR 0x943 below, giving 0x00020943 for the
        // word behind the pointer at 0x8016BA7C.
        c.A2 = 0x00020000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        
        mem.WriteU8((uint)(c.V0), (byte)(0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V0), 0);
        
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            var addr = c.V1 - 0x45DC;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        
        // Byte 0x80 goes to the location whose address is read from 0x8016BA24.
        c.V0 = 0x00000080;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x0080, c.V0, 0x00000000);
        mem.WriteU8((uint)(c.V1), (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V1), c.V0);
        
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        {
            var addr = c.V0 - 0x4584;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        
        {
            var prev = c.A2;
            c.A2 = c.A2 | 0x00000943;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 0x0943, c.A2, prev);
        }
        mem.WriteU32((uint)(c.V0), (uint)(c.A2));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (uint)(c.V0), c.A2);
        
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            // The location behind the pointer at 0x8016BA28 gets 0x1323 now and 0x1325 after the
            // busy wait.
            var addr = c.V1 - 0x45D8;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        
        c.V0 = 0x00001323;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1323, c.V0, 0x00000000);
        mem.WriteU32((uint)(c.V1), (uint)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.V1), c.V0);
        
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            var addr = c.V1 - 0x4580;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        
        // Read-modify-write: the word behind the pointer at 0x8016BA80 keeps its other bits and
        // gains bit 0x8000.
        c.V0 = mem.ReadU32((uint)(c.V1));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.V1), c.V0);
        
        {
            var prev = c.V0;
            c.V0 = c.V0 | 0x00008000;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x8000, c.V0, prev);
        }
        mem.WriteU32((uint)(c.V1), (uint)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.V1), c.V0);
        
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        {
            var addr = c.V0 - 0x457C;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        
        // The caller's A0 is stored unchanged behind the pointer at 0x8016BA84.
        mem.WriteU32((uint)(c.V0), (uint)(c.A0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.V0), c.A0);
        
        c.V0 = 0x00010000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            var addr = c.V1 - 0x4578;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        
        {
            // A1 with bit 16 forced on goes behind the pointer at 0x8016BA88; for example, A1 =
            // 0x40 is stored as 0x10040, and A1 keeps that combined value afterwards.
            var lhs = c.A1;
            var rhs = c.V0;
            c.A1 = lhs | rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 5, 2, c.A1, lhs, rhs);
        }
        mem.WriteU32((uint)(c.V1), (uint)(c.A1));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.V1), c.A1);
        
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            var addr = c.V1 - 0x4574;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        
        // 0x11000000 includes bit 0x01000000, the bit the loop below waits on.
        c.V0 = 0x11000000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        
        mem.WriteU32((uint)(c.V1), (uint)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.V1), c.V0);
        
        c.A0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        {
            var addr = c.A0 - 0x4574;
            // A0 now holds the pointer from 0x8016BA8C; the caller's A0 was already stored, so its
            // value is not needed again.
            c.A0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        }
        
        c.V0 = mem.ReadU32((uint)(c.A0));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.A0), c.V0);
        
        c.V1 = 0x01000000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        
        {
            var lhs = c.V0;
            var rhs = c.V1;
            c.V0 = lhs & rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, lhs, rhs);
        }
        // If bit 0x01000000 is already clear on the first read, there is no wait. Otherwise the
        // word is reread through V1 until the bit drops, with no iteration limit.
        if (c.V0 == 0)
        {
            c.V1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
        }
        else
        {
            c.V1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
            
            c.A0 = 0x01000000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            do
            {
                ExecutionTrace.Block(0x800E57EC);
                // Interrupts are polled on every pass, before the word is reread.
                Interrupts.Poll(c, m);

                c.V0 = mem.ReadU32((uint)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.V1), c.V0);
                
                var lhs = c.V0;
                var rhs = c.A0;
                c.V0 = lhs & rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 4, c.V0, lhs, rhs);
            }
            while (c.V0 != 0);
        }
        
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        {
            var addr = c.V1 - 0x45D8;
            c.V1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        }
        
        // Final write of 0x1325 through the pointer at 0x8016BA28, replacing the 0x1323 written
        // before the wait.
        c.V0 = 0x00001325;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1325, c.V0, 0x00000000);
        mem.WriteU32((uint)(c.V1), (uint)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.V1), c.V0);
        
        // V0 = 0 on every return from this routine.
        c.V0 = 0x00000000;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        return;
    }
    
    // Function: 0x800E5818
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E5818(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E5818);
        c.At = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // The word at 0x80170000 - 0x4604 = 0x8016B9FC receives A0; At serves only as the base
        // register.
        mem.WriteU32((uint)(c.At - 0x4604), (uint)(c.A0));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.At - 0x4604), c.A0);
        return;
    }
    
    // Function: 0x800E5828
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E5828(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E5828);
        
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        
        {
            // Pointer at 0x8016BA18, the same one whose target byte func_800E5738 clears.
            var addr = c.V0 - 0x45E8;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        
        // A 32-byte frame saves RA, S2, S1 and S0 at offsets 0x1C down to 0x10, and they are
        // restored from the same slots before returning. The loop keeps its state in these S
        // registers across calls.
        c.SP = c.SP - 0x00000020;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, c.SP + 0x00000020);
        
        mem.WriteU32(c.SP + 0x0000001C, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x0000001C, c.RA);
        
        mem.WriteU32(c.SP + 0x00000018, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x00000018, c.S2);
        
        mem.WriteU32(c.SP + 0x00000014, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x00000014, c.S1);
        
        mem.WriteU32(c.SP + 0x00000010, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010, c.S0);
        
        // The byte behind the pointer is read once at entry, and only its low two bits, kept in
        // S1, are written back after the loop. For example, a byte of 0x87 comes back as 0x03.
        c.V0 = mem.ReadU8(c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        
        c.S2 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
        // S2 = 0x8016BA31, the address of the byte passed as A0 to the bit-4 callback; the byte is
        // reread before each call.
        c.S2 = c.S2 - 0x000045CF;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)(-17871), c.S2, c.S2 + 0x000045CF);
        
        c.S1 = c.V0 & 0x00000003;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(17, 2, 0x0003, c.S1, c.V0);
        do
        {
            ExecutionTrace.Block(0x800E5854);
            Interrupts.Poll(c, m);

            c.RA = 0x800E585C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            
            // func_800E38AC returns a status word in V0, and S0 keeps a copy because V0 is then
            // reused for callback addresses.
            func_800E38AC(c, m);
            
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            
            // A zero status ends the loop. Any nonzero status keeps it going, even one with
            // neither bit 4 nor bit 2 set, in which case func_800E38AC is simply called again.
            if (c.S0 == 0)
            {
                c.V0 = c.S0 & 0x00000004;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x0004, c.V0, c.S0);
                break;
            }
            else
            {
                c.V0 = c.S0 & 0x00000004;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x0004, c.V0, c.S0);
                
                // Bit 4 path: the word at 0x8016B758 is a callback address, and a zero there skips
                // the call while bit 2 is still checked.
                if (c.V0 == 0)
                {
                    c.V0 = c.S0 & 0x00000002;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x0002, c.V0, c.S0);
                }
                else
                {
                    c.V0 = c.S0 & 0x00000002;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x0002, c.V0, c.S0);
                    
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    
                    {
                        var addr = c.V0 - 0x48A8;
                        c.V0 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    }
                    
                    if (c.V0 != 0)
                    {
                        // Callback arguments are A0 = byte at 0x8016BA31 and A1 = 0x801D0000 -
                        // 0x4388 = 0x801CBC78; Dispatcher.Call runs the code at the address in V0.
                        c.A0 = mem.ReadU8(c.S2);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                        
                        c.A1 = 0x801D0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                        
                        c.A1 = c.A1 - 0x00004388;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-17288), c.A1, c.A1 + 0x00004388);
                        
                        c.RA = 0x800E5898;
                        
                        Dispatcher.Call(c, m, c.V0);
                    }
                    
                    // Bit 2 is recomputed from S0 because V0 now holds the callback address or
                    // whatever the callback left there.
                    c.V0 = c.S0 & 0x00000002;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x0002, c.V0, c.S0);
                }
                
                // Bit 2 path uses the callback word at 0x8016B754, with A0 = byte at 0x8016BA30
                // and A1 = 0x801CBC70. Both paths can run in one pass, bit 4 first: status 0x6
                // runs both, while 0x2 runs only this one.
                if (c.V0 != 0)
                {
                    c.V1 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    
                    {
                        var addr = c.V1 - 0x48AC;
                        c.V1 = mem.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                    }
                    
                    if (c.V1 != 0)
                    {
                        c.V0 = 0x80170000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        
                        c.V0 = c.V0 - 0x000045D0;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(-17872), c.V0, c.V0 + 0x000045D0);
                        
                        c.A0 = mem.ReadU8(c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                        
                        c.A1 = 0x801D0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                        
                        c.A1 = c.A1 - 0x00004390;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-17296), c.A1, c.A1 + 0x00004390);
                        
                        c.RA = 0x800E58D4;
                        
                        Dispatcher.Call(c, m, c.V1);
                    }
                }
            }
        } while (true);
        
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        {
            var addr = c.V0 - 0x45E8;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        
        // S1, the entry byte masked with 3, is written through the pointer reread from 0x8016BA18.
        mem.WriteU8((uint)(c.V0), (byte)(c.S1));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V0), c.S1);
        
        // The saved registers are restored and the 32-byte frame is freed, while V0 still holds
        // the pointer read from 0x8016BA18.
        c.RA = mem.ReadU32(c.SP + 0x0000001C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x0000001C, c.RA);
        
        c.S2 = mem.ReadU32(c.SP + 0x00000018);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x00000018, c.S2);
        
        c.S1 = mem.ReadU32(c.SP + 0x00000014);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x00000014, c.S1);
        
        c.S0 = mem.ReadU32(c.SP + 0x00000010);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x00000010, c.S0);
        
        c.SP = c.SP + 0x00000020;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, c.SP - 0x00000020);
        return;
    }
}
