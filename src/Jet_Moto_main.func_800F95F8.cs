/*
 * Reads and sets a word stored at GP+292. Setting it also runs work for two slots. func_800F95F8
 * returns that word in V0. func_800F9604 takes a value in A0 and stores it there. It then computes
 * the quotient (A0 - 40) / 5 and calls func_800F937C with that quotient and the slot index for
 * each of two slots whose flag word is nonzero. Finally it replaces the GP+292 word with an entry
 * looked up by the quotient in a table of 96-byte records. func_800F96C4 only records a trace
 * entry. When Pgxp.CpuTracking is set, each emulated register or memory step is followed by a
 * mirror call into PgxpCpu that uses MIPS register numbers (2 for V0, 29 for SP, 31 for RA), so
 * each step and its mirror must be edited together.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F95F8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast assumes the IMemory passed in is a PSMemory; any other implementation makes
            // this line throw InvalidCastException.
            var s = (RecompOne.Runtime.Memory.PSMemory)m;
            // Getter: V0 receives the word at GP+292, the same slot that func_800F9604 writes both
            // before and after its loop; no other register changes.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F95F8);  uint _addr0 = c.GP + 292; c.V0 = s.ReadU32(_addr0);
        
                    // The mirror passes register 2 (V0), the address and the loaded value, so the
                    // PGXP tracker follows the same load.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _addr0, c.V0);
                    }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F9604(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var s = (RecompOne.Runtime.Memory.PSMemory)m;
            // The lui/ori pair builds 0x66666667 in V1. A signed multiply by it, keeping the high
            // word shifted right once, divides a signed 32-bit value by 5.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F9604);  c.V1 = unchecked((uint)((int)1717960704));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    }
         { uint _t7 = c.V1; c.V1 = c.V1 | 26215;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 3, 26215, c.V1, _t7);
                    }
         }uint _t8 = c.A0;  c.V0 = c.A0 - unchecked((uint)((int)40));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 4, unchecked((short)-(40)), c.V0, _t8);
                    }
        // V0 holds A0 - 40. The signed 64-bit product with 0x66666667 is split into LO and HI, and
        // only HI is used afterwards.
        ulong _m0 = unchecked((ulong)unchecked((long)(int)c.V0 * (long)(int)c.V1)); 
                    c.LO = unchecked((uint)_m0); c.HI = unchecked((uint)(_m0 >> 32));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
                    }
         { uint _t9 = c.SP;  c.SP = c.SP - unchecked((uint)((int)40));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-(40)), c.SP, _t9);
                    }
         }
                            // SP was lowered by 40 just above to make a frame. S0, S1, S2, S3 and
                            // RA are saved at SP+16 through SP+32 so they can be restored before
                            // return. S0 then becomes the slot index, starting at 0.
                            uint _addr1 = c.SP + 16; s.WriteU32(_addr1, c.S0);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, _addr1, c.S0);
                    }
                     c.S0 = unchecked((uint)((int)0));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
                    }
        
                            uint _addr2 = c.SP + 28; s.WriteU32(_addr2, c.S3);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, _addr2, c.S3);
                    }
                     // S3 and S2 point at two word arrays 16 bytes apart (0x801CBB10 and
                     // 0x801CBB00). S2 walks the flag words read on each pass, and S3 walks the
                     // entries that receive the quotient for a flagged slot.
                     c.S3 = unchecked((uint)((int)2149384192));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(19, c.S3);
                    }
         { uint _t10 = c.S3; c.S3 = c.S3 - unchecked((uint)((int)17648));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, unchecked((short)-(17648)), c.S3, _t10);
                    }
         }
                            uint _addr3 = c.SP + 24; s.WriteU32(_addr3, c.S2);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, _addr3, c.S2);
                    }
                     c.S2 = unchecked((uint)((int)2149384192));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(18, c.S2);
                    }
         { uint _t11 = c.S2; c.S2 = c.S2 - unchecked((uint)((int)17664));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)-(17664)), c.S2, _t11);
                    }
         }
                // V0 becomes the sign of A0 - 40 (0, or all ones for negative). Subtracting it
                // from the shifted high word rounds the quotient toward zero instead of down.
                uint _t12 = c.V0;  c.V0 = unchecked((uint)(((int)c.V0) >> 31));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 31, c.V0, _t12);
                    }
        
                            uint _addr4 = c.SP + 32; s.WriteU32(_addr4, c.RA);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, _addr4, c.RA);
                    }
        
                            uint _addr5 = c.SP + 20; s.WriteU32(_addr5, c.S1);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, _addr5, c.S1);
                    }
        
                            // The incoming A0 is stored at GP+292 before the loop, so the slot
                            // holds the caller's value while the func_800F937C calls run. The
                            // table entry overwrites it after the loop.
                            uint _addr6 = c.GP + 292; s.WriteU32(_addr6, c.A0);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, _addr6, c.A0);
                    }
         // Worked example: A0 = 140 gives 100 * 0x66666667 with HI = 40; 40 >> 1 = 20, the sign is
         // 0, so S1 = 20 = (140 - 40) / 5. A0 = 35 gives -5, HI = -3, -3 >> 1 = -2, the sign is
         // -1, so S1 = -1.
         c.A2 = c.HI;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(6, c.A2, c.HI);
                    }
        { uint _t13 = c.A2;  c.V1 = unchecked((uint)(((int)c.A2) >> 1));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 6, 1, c.V1, _t13);
                    }
         }uint _t14 = c.V1;  c.S1 = _t14 - c.V0;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sub(17, 3, 2, c.S1, _t14, c.V0);
                    }
        // The loop body runs exactly twice, for slot index S0 = 0 and S0 = 1, and exits through
        // the signed compare against 2 below.
        while (true)
        {
        // Each pass records a trace block and polls interrupts before reading the slot's flag
        // word.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800F9654); RecompOne.Runtime.Interrupts.Poll(c, m);
        uint _addr7 = c.S2; c.V0 = s.ReadU32(_addr7);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _addr7, c.V0);
                    }
        // A0 is loaded with the quotient on both paths, but only a nonzero flag word leads to the
        // call and the store into the S3 array.
        if (c.V0 == unchecked((uint)((int)0))){  c.A0 = c.S1;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, c.A0);
                    }
                }else{  c.A0 = c.S1;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, c.A0);
                    }
                        // func_800F937C receives the quotient in A0 and the slot index in A1. RA
                        // is set to the address following the emulated call.
                        c.A1 = c.S0;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
                    }
                        c.RA = 0x800F966C;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31,c.RA);
                    }
                        func_800F937C(c, m);
                        // After the call, the quotient is written into this slot's entry of the S3
                        // array.
                        uint _addr8 = c.S3; s.WriteU32(_addr8, c.S1);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, _addr8, c.S1);
                    }
                }
        { uint _t15 = c.S3;  c.S3 = c.S3 + unchecked((uint)((int)4));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, unchecked((short)(4)), c.S3, _t15);
                    }
                        // Both array pointers advance one word per slot. The index is incremented
                        // and then compared signed against 2 to decide whether another pass runs.
                        uint _t16 = c.S0;  c.S0 = c.S0 + unchecked((uint)((int)1));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)(1)), c.S0, _t16);
                    }
                        uint _t17 = c.S0;  c.V0 = unchecked((int)c.S0 < 2 ? 1u : 0u);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 16, unchecked((short)(2)), c.V0, _t17);
                    }
        } if (c.V0 == unchecked((uint)((int)0))){ break; }
         { uint _t18 = c.S2; c.S2 = c.S2 + unchecked((uint)((int)4));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)(4)), c.S2, _t18);
                    }
         }
        }
         { uint _t19 = c.S2; c.S2 = c.S2 + unchecked((uint)((int)4));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)(4)), c.S2, _t19);
                    }
         }{ uint _t19 = c.S1; c.V0 = c.S1 << 1;
        
                    // Through a shift, an add and a second shift, V0 becomes S1 * 3 * 32 = S1 *
                    // 96; for S1 = 20 this is 1920.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 17, 1, c.V0, _t19);
                    }
         }{ uint _t21 = c.V0; uint _t20 = c.S1; c.V0 = _t21 + c.S1;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 17, c.V0, _t21, _t20);
                    }
         }{ uint _t22 = c.V0; c.V0 = c.V0 << 5;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, _t22);
                    }
         }c.At = unchecked((uint)((int)2148990976));
        
                    // The lookup reads the word at 0x80170000 + S1 * 96 - 6092, so the quotient
                    // selects a 96-byte record and the word lies 6092 bytes below that record's
                    // offset from the base.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    }
         { uint _t24 = c.At; uint _t23 = c.V0; c.At = c.At + c.V0;
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, _t24, _t23);
                    }
         }uint _addr9 = c.At - unchecked((uint)((int)6092)); c.V0 = s.ReadU32(_addr9);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _addr9, c.V0);
                    }
        
                            // The loaded entry replaces the argument stored at GP+292 earlier, so
                            // func_800F95F8 afterwards returns this table word, not the A0 value.
                            uint _addr10 = c.GP + 292; s.WriteU32(_addr10, c.V0);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, _addr10, c.V0);
                    }
        // The epilogue reloads RA and S3 down to S0 from the frame and then releases the 40 bytes,
        // so the caller gets these registers back as they were on entry.
        uint _addr11 = c.SP + 32; c.RA = s.ReadU32(_addr11);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, _addr11, c.RA);
                    }
        uint _addr12 = c.SP + 28; c.S3 = s.ReadU32(_addr12);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, _addr12, c.S3);
                    }
        uint _addr13 = c.SP + 24; c.S2 = s.ReadU32(_addr13);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, _addr13, c.S2);
                    }
        uint _addr14 = c.SP + 20; c.S1 = s.ReadU32(_addr14);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, _addr14, c.S1);
                    }
        uint _addr15 = c.SP + 16; c.S0 = s.ReadU32(_addr15);
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, _addr15, c.S0);
                    }
         { uint _t25 = c.SP;  c.SP = c.SP + unchecked((uint)((int)40));
        
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(40)), c.SP, _t25);
                    }
         }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800F96C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Only records entry for tracing and touches no register or memory.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F96C4);
        }
    }
}
