/*
 * Six routines run against an emulated MIPS register file c and memory m, and each mirrors its
 * register and memory steps into PgxpCpu when Pgxp.CpuTracking is on. The first three move the
 * stack pointer down for a private frame, save the callee-saved registers they use, and restore
 * them in reverse order before returning. func_8011C948 waits for vertical blank and for drawing
 * to finish, fills two display environments on its stack, passes them with its own arguments to
 * func_800E10C8, and returns that call's result in V0. func_8011CA88 and func_8011CAE0 hand fixed
 * global addresses to other routines, and the last three read one field of the structure at A0
 * into V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // 0x8011C948
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011C948(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException unless m is a PSMemory.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011C948u);
                    uint sp0=c.SP;
                    // The 136-byte frame holds outgoing arguments at 16–48, two 20-byte blocks at
                    // 56 and 76 for SetDefDispEnv, a flag byte at 96, and saved registers at
                    // 104–132.
                    c.SP=c.SP-136;if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)(-136)),c.SP,sp0);}
                    mem.WriteU32((uint)(c.SP+120),c.S4);if(Pgxp.CpuTracking){PgxpCpu.Sw(20,(uint)(c.SP+120),c.S4);}
                    c.S4=c.A1;if(Pgxp.CpuTracking){PgxpCpu.Move(20,5,(uint)c.S4);}
                    mem.WriteU32((uint)(c.SP+124),c.S5);if(Pgxp.CpuTracking){PgxpCpu.Sw(21,(uint)(c.SP+124),c.S5);}
                    c.S5=c.A2;if(Pgxp.CpuTracking){PgxpCpu.Move(21,6,(uint)c.S5);}
                    mem.WriteU32((uint)(c.SP+112),c.S2);if(Pgxp.CpuTracking){PgxpCpu.Sw(18,(uint)(c.SP+112),c.S2);}
                    c.S2=c.A3;if(Pgxp.CpuTracking){PgxpCpu.Move(18,7,(uint)c.S2);}
                    mem.WriteU32((uint)(c.SP+116),c.S3);if(Pgxp.CpuTracking){PgxpCpu.Sw(19,(uint)(c.SP+116),c.S3);}
                    c.S3=unchecked((uint)320);if(Pgxp.CpuTracking){PgxpCpu.Ori(19,0,unchecked((ushort)320),c.S3,(uint)0);}
                    // A0 = 0 makes VSync block until the next vertical blank.
                    c.A0=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(4,0,(uint)c.A0);}
                    mem.WriteU32((uint)(c.SP+104),c.S0);if(Pgxp.CpuTracking){PgxpCpu.Sw(16,(uint)(c.SP+104),c.S0);}
                    c.S0=unchecked((uint)1);if(Pgxp.CpuTracking){PgxpCpu.Ori(16,0,unchecked((ushort)1),c.S0,(uint)0);}
                    mem.WriteU32((uint)(c.SP+132),c.RA);if(Pgxp.CpuTracking){PgxpCpu.Sw(31,(uint)(c.SP+132),c.RA);}
                    mem.WriteU32((uint)(c.SP+128),c.S6);if(Pgxp.CpuTracking){PgxpCpu.Sw(22,(uint)(c.SP+128),c.S6);}
                    mem.WriteU32((uint)(c.SP+108),c.S1);if(Pgxp.CpuTracking){PgxpCpu.Sw(17,(uint)(c.SP+108),c.S1);}
                    // A byte of 1 is stored at SP+96; its address becomes the last stack argument
                    // at SP+48.
                    mem.WriteU8((uint)(c.SP+96),(byte)c.S0);if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)(c.SP+96),(uint)c.S0);}
                    // RA gets the guest return point, 68 bytes past this routine's start
                    // (2148649356 − 2148649288), so callees see the same RA a real jal would give
                    // them.
                    c.RA=unchecked((uint)2148649356);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    VSync(c,m);
                    c.A0=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(4,0,(uint)c.A0);}
                    // S6 = 320 and S1 = 240 live in callee-saved registers so they survive
                    // DrawSync and the SetDefDispEnv calls; S1 is the height used by every call
                    // below.
                    c.S6=unchecked((uint)320);if(Pgxp.CpuTracking){PgxpCpu.Ori(22,0,unchecked((ushort)320),c.S6,(uint)0);}
                    c.S1=unchecked((uint)240);if(Pgxp.CpuTracking){PgxpCpu.Ori(17,0,unchecked((ushort)240),c.S1,(uint)0);}
                    c.RA=unchecked((uint)2148649372);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    // A0 is still 0 here, so DrawSync waits until queued drawing has finished
                    // before the display setup changes.
                    DrawSync(c,m);
        // A nonzero incoming A3 picks the layout whose two buffers are 480 units apart with the
        // flag at offset 17 set; zero picks the 320-unit layout.
        if(c.S2!=0)
        {
            uint ra0=c.SP;
                                                // The first display environment goes at SP+56 with
                                                // its area starting at x = 0, y = 0, width 320.
                                                c.A0=c.SP+56;if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,unchecked((short)56),c.A0,ra0);}
                    // With the byte at offset 17 set to 1 below, which is the isrgb24 flag of
                    // libgpu's DISPENV, 320 pixels of 3 bytes fill 320 × 3 / 2 = 480 two-byte VRAM
                    // units. So the second buffer starts at x = 480 and the width passed on
                    // becomes 480.
                    c.S3=unchecked((uint)480);if(Pgxp.CpuTracking){PgxpCpu.Ori(19,0,unchecked((ushort)480),c.S3,(uint)0);}
                    c.A1=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(5,0,(uint)c.A1);}
                    c.A2=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(6,0,(uint)c.A2);}
                    c.A3=unchecked((uint)320);if(Pgxp.CpuTracking){PgxpCpu.Ori(7,0,unchecked((ushort)320),c.A3,(uint)0);}
                    // SetDefDispEnv takes its fifth argument, the height 240, from the caller's
                    // stack slot at SP+16.
                    mem.WriteU32((uint)(c.SP+16),c.S1);if(Pgxp.CpuTracking){PgxpCpu.Sw(17,(uint)(c.SP+16),c.S1);}
                    c.RA=unchecked((uint)2148649404);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    SetDefDispEnv(c,m);
            uint ra1=c.SP;
                                                // The second display environment sits directly after
                                                // the first (56 + 20 = 76), starting at x = 480.
                                                c.A0=c.SP+76;if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,unchecked((short)76),c.A0,ra1);}
                    c.A1=unchecked((uint)480);if(Pgxp.CpuTracking){PgxpCpu.Ori(5,0,unchecked((ushort)480),c.A1,(uint)0);}
                    c.A2=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(6,0,(uint)c.A2);}
                    c.A3=unchecked((uint)320);if(Pgxp.CpuTracking){PgxpCpu.Ori(7,0,unchecked((ushort)320),c.A3,(uint)0);}
                    mem.WriteU32((uint)(c.SP+16),c.S1);if(Pgxp.CpuTracking){PgxpCpu.Sw(17,(uint)(c.SP+16),c.S1);}
                    c.RA=unchecked((uint)2148649428);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    SetDefDispEnv(c,m);
                    // Offset 17 is set in both blocks (56 + 17 = 73, 76 + 17 = 93) only after both
                    // SetDefDispEnv calls, so the default values those calls write cannot replace
                    // it.
                    mem.WriteU8((uint)(c.SP+73),(byte)c.S0);if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)(c.SP+73),(uint)c.S0);}
                    mem.WriteU8((uint)(c.SP+93),(byte)c.S0);if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)(c.SP+93),(uint)c.S0);}
        }
        else
        {
            // In this layout the buffers sit side by side at x = 0 and x = 320, offset 17 keeps
            // the value SetDefDispEnv wrote, and S3 stays 320.
            uint ra2=c.SP;
                                                c.A0=c.SP+56;if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,unchecked((short)56),c.A0,ra2);}
            c.A1=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(5,0,(uint)c.A1);}
                    c.A2=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(6,0,(uint)c.A2);}
                    c.A3=unchecked((uint)320);if(Pgxp.CpuTracking){PgxpCpu.Ori(7,0,unchecked((ushort)320),c.A3,(uint)0);}
                    mem.WriteU32((uint)(c.SP+16),c.S1);if(Pgxp.CpuTracking){PgxpCpu.Sw(17,(uint)(c.SP+16),c.S1);}
                    c.RA=unchecked((uint)2148649460);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    SetDefDispEnv(c,m);
            uint ra3=c.SP;
                                                c.A0=c.SP+76;if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,unchecked((short)76),c.A0,ra3);}
                    c.A1=unchecked((uint)320);if(Pgxp.CpuTracking){PgxpCpu.Ori(5,0,unchecked((ushort)320),c.A1,(uint)0);}
                    c.A2=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(6,0,(uint)c.A2);}
                    c.A3=unchecked((uint)320);if(Pgxp.CpuTracking){PgxpCpu.Ori(7,0,unchecked((ushort)320),c.A3,(uint)0);}
                    mem.WriteU32((uint)(c.SP+16),c.S1);if(Pgxp.CpuTracking){PgxpCpu.Sw(17,(uint)(c.SP+16),c.S1);}
                    c.RA=unchecked((uint)2148649484);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    SetDefDispEnv(c,m);
        }

            // Builds the call to func_800E10C8: A0 is the caller's A1, and A3 is the caller's A3
            // cut to its low byte.
            c.A0=c.S4;if(Pgxp.CpuTracking){PgxpCpu.Move(4,20,(uint)c.A0);}
                    // SP+152 is 136 + 16, the caller's first stack-argument slot, which is this
                    // routine's own fifth argument passed straight through as A1.
                    uint ra4=c.SP+152;
                                                c.A1=mem.ReadU32((uint)ra4);if(Pgxp.CpuTracking){PgxpCpu.Lw(5,ra4,(uint)c.A1);}
                    c.A2=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(6,0,(uint)c.A2);}
                    uint andSrc=c.S2;
                    c.A3=c.S2&unchecked((uint)255);if(Pgxp.CpuTracking){PgxpCpu.Andi(7,18,unchecked((ushort)255),c.A3,andSrc);}
            uint ra5=c.SP;
                                                // SP+44 receives a pointer to the first display
                                                // block; the second lies 20 bytes after it.
                                                c.V0=c.SP+56;if(Pgxp.CpuTracking){PgxpCpu.Addi(2,29,unchecked((short)56),c.V0,ra5);}
                    mem.WriteU32((uint)(c.SP+44),c.V0);if(Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)(c.SP+44),(uint)c.V0);}
            uint ra6=c.SP;
                                                c.V0=c.SP+96;if(Pgxp.CpuTracking){PgxpCpu.Addi(2,29,unchecked((short)96),c.V0,ra6);}
                    // The stack arguments at 16 through 48 are, in order, the caller's A2, 0, 0,
                    // the width S3 (320 or 480), 0, 320, 240, the display-block pointer and the
                    // pointer to the flag byte at SP+96.
                    mem.WriteU32((uint)(c.SP+16),c.S5);if(Pgxp.CpuTracking){PgxpCpu.Sw(21,(uint)(c.SP+16),c.S5);}
                    mem.WriteU32((uint)(c.SP+20),0);if(Pgxp.CpuTracking){PgxpCpu.Sw(0,(uint)(c.SP+20),0);}
                    mem.WriteU32((uint)(c.SP+24),0);if(Pgxp.CpuTracking){PgxpCpu.Sw(0,(uint)(c.SP+24),0);}
                    mem.WriteU32((uint)(c.SP+28),c.S3);if(Pgxp.CpuTracking){PgxpCpu.Sw(19,(uint)(c.SP+28),c.S3);}
                    mem.WriteU32((uint)(c.SP+32),0);if(Pgxp.CpuTracking){PgxpCpu.Sw(0,(uint)(c.SP+32),0);}
                    mem.WriteU32((uint)(c.SP+36),c.S6);if(Pgxp.CpuTracking){PgxpCpu.Sw(22,(uint)(c.SP+36),c.S6);}
                    mem.WriteU32((uint)(c.SP+40),c.S1);if(Pgxp.CpuTracking){PgxpCpu.Sw(17,(uint)(c.SP+40),c.S1);}
                    mem.WriteU32((uint)(c.SP+48),c.V0);if(Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)(c.SP+48),(uint)c.V0);}
                    c.RA=unchecked((uint)2148649548);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    func_800E10C8(c,m);
                    c.A0=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(4,0,(uint)c.A0);}
            // The result is moved to S0 because V0 is not kept across the DrawSync call that
            // follows.
            c.S0=c.V0;if(Pgxp.CpuTracking){PgxpCpu.Move(16,2,(uint)c.S0);}
                    c.RA=unchecked((uint)2148649560);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    DrawSync(c,m);
            // The result of func_800E10C8 becomes this routine's return value.
            c.V0=c.S0;if(Pgxp.CpuTracking){PgxpCpu.Move(2,16,(uint)c.V0);}
                    uint ra7=c.SP+132;
                                                // The registers saved in the prologue are restored
                                                // before SP is raised by the same 136 bytes, so the
                                                // caller gets its registers and stack back as they
                                                // were.
                                                c.RA=mem.ReadU32((uint)ra7);if(Pgxp.CpuTracking){PgxpCpu.Lw(31,ra7,(uint)c.RA);}
                    uint ra8=c.SP+128;
                                                c.S6=mem.ReadU32((uint)ra8);if(Pgxp.CpuTracking){PgxpCpu.Lw(22,ra8,(uint)c.S6);}
                    uint ra9=c.SP+124;
                                                c.S5=mem.ReadU32((uint)ra9);if(Pgxp.CpuTracking){PgxpCpu.Lw(21,ra9,(uint)c.S5);}
                    uint ra10=c.SP+120;
                                                c.S4=mem.ReadU32((uint)ra10);if(Pgxp.CpuTracking){PgxpCpu.Lw(20,ra10,(uint)c.S4);}
                    uint ra11=c.SP+116;
                                                c.S3=mem.ReadU32((uint)ra11);if(Pgxp.CpuTracking){PgxpCpu.Lw(19,ra11,(uint)c.S3);}
                    uint ra12=c.SP+112;
                                                c.S2=mem.ReadU32((uint)ra12);if(Pgxp.CpuTracking){PgxpCpu.Lw(18,ra12,(uint)c.S2);}
                    uint ra13=c.SP+108;
                                                c.S1=mem.ReadU32((uint)ra13);if(Pgxp.CpuTracking){PgxpCpu.Lw(17,ra13,(uint)c.S1);}
                    uint ra14=c.SP+104;
                                                c.S0=mem.ReadU32((uint)ra14);if(Pgxp.CpuTracking){PgxpCpu.Lw(16,ra14,(uint)c.S0);}
                    uint sp1=c.SP;
                    c.SP=c.SP+136;if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)136),c.SP,sp1);}
        }

        // 0x8011CA88
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011CA88(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CA88u);
                    uint sp0=c.SP;
                    // The 32-byte frame saves S0, S1 and RA.
                    c.SP=c.SP-32;if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)(-32)),c.SP,sp0);}
                    mem.WriteU32((uint)(c.SP+16),c.S0);if(Pgxp.CpuTracking){PgxpCpu.Sw(16,(uint)(c.SP+16),c.S0);}
                    c.S0=c.A1;if(Pgxp.CpuTracking){PgxpCpu.Move(16,5,(uint)c.S0);}
                    mem.WriteU32((uint)(c.SP+20),c.S1);if(Pgxp.CpuTracking){PgxpCpu.Sw(17,(uint)(c.SP+20),c.S1);}
                    // S1 holds 2148990976 + 26260, the same address func_8011CAE0 passes to
                    // func_8011DEAC; it is kept in a callee-saved register so both calls below get
                    // it.
                    c.S1=unchecked((uint)2148990976);if(Pgxp.CpuTracking){PgxpCpu.Lui(17,(uint)c.S1);}
                    uint s1Hi=c.S1;
                    c.S1=c.S1+unchecked((uint)26260);if(Pgxp.CpuTracking){PgxpCpu.Addi(17,17,unchecked((short)26260),c.S1,s1Hi);}
                    mem.WriteU32((uint)(c.SP+24),c.RA);if(Pgxp.CpuTracking){PgxpCpu.Sw(31,(uint)(c.SP+24),c.RA);}
                    // The low byte of A1 is written to offset 17 of the A0 structure first,
                    // because A0 is then overwritten and not kept.
                    mem.WriteU8((uint)(c.A0+17),(byte)c.S0);if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)(c.A0+17),(uint)c.S0);}
                    c.A0=c.S1;if(Pgxp.CpuTracking){PgxpCpu.Move(4,17,(uint)c.A0);}
                    c.A1=unchecked((uint)0);if(Pgxp.CpuTracking){PgxpCpu.Move(5,0,(uint)c.A1);}
                    c.A2=c.S0;if(Pgxp.CpuTracking){PgxpCpu.Move(6,16,(uint)c.A2);}
                    c.RA=unchecked((uint)2148649656);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    // func_8011CC4C is called twice with the same address and A1 value, first with
                    // second argument 0 and then with 1.
                    func_8011CC4C(c,m);
                    c.A0=c.S1;if(Pgxp.CpuTracking){PgxpCpu.Move(4,17,(uint)c.A0);}
                    c.A1=unchecked((uint)1);if(Pgxp.CpuTracking){PgxpCpu.Ori(5,0,unchecked((ushort)1),c.A1,(uint)0);}
                    c.A2=c.S0;if(Pgxp.CpuTracking){PgxpCpu.Move(6,16,(uint)c.A2);}
                    c.RA=unchecked((uint)2148649672);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    func_8011CC4C(c,m);
                    // V0 is left as the second func_8011CC4C call set it.
                    uint ra0=c.SP+24;
                                                c.RA=mem.ReadU32((uint)ra0);if(Pgxp.CpuTracking){PgxpCpu.Lw(31,ra0,(uint)c.RA);}
                    uint ra1=c.SP+20;
                                                c.S1=mem.ReadU32((uint)ra1);if(Pgxp.CpuTracking){PgxpCpu.Lw(17,ra1,(uint)c.S1);}
                    uint ra2=c.SP+16;
                                                c.S0=mem.ReadU32((uint)ra2);if(Pgxp.CpuTracking){PgxpCpu.Lw(16,ra2,(uint)c.S0);}
                    uint sp1=c.SP;
                    c.SP=c.SP+32;if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)32),c.SP,sp1);}
        }

        // 0x8011CAE0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011CAE0(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CAE0u);
                    uint sp0=c.SP;
                    // The 24-byte frame exists only to save RA across the two calls.
                    c.SP=c.SP-24;if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)(-24)),c.SP,sp0);}
                    mem.WriteU32((uint)(c.SP+16),c.RA);if(Pgxp.CpuTracking){PgxpCpu.Sw(31,(uint)(c.SP+16),c.RA);}
                    // The first address is 2148990976 + 25196, 1064 bytes below the one passed to
                    // func_8011DEAC (26260 − 25196 = 1064).
                    c.A0=unchecked((uint)2148990976);if(Pgxp.CpuTracking){PgxpCpu.Lui(4,(uint)c.A0);}
                    uint a0Hi=c.A0;
                    c.A0=c.A0+unchecked((uint)25196);if(Pgxp.CpuTracking){PgxpCpu.Addi(4,4,unchecked((short)25196),c.A0,a0Hi);}
                    c.RA=unchecked((uint)2148649720);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    // func_8011B99C runs before func_8011DEAC.
                    func_8011B99C(c,m);
                    c.A0=unchecked((uint)2148990976);if(Pgxp.CpuTracking){PgxpCpu.Lui(4,(uint)c.A0);}
                    uint a0Hi2=c.A0;
                    c.A0=c.A0+unchecked((uint)26260);if(Pgxp.CpuTracking){PgxpCpu.Addi(4,4,unchecked((short)26260),c.A0,a0Hi2);}
                    c.RA=unchecked((uint)2148649736);
                    if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                    func_8011DEAC(c,m);
                    uint ra0=c.SP+16;
                                                c.RA=mem.ReadU32((uint)ra0);if(Pgxp.CpuTracking){PgxpCpu.Lw(31,ra0,(uint)c.RA);}
                    uint sp1=c.SP;
                    c.SP=c.SP+24;if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)24),c.SP,sp1);}
        }

        // 0x8011CB18
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011CB18(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CB18u);
                    // This is a leaf with no frame: V0 becomes the 32-bit word at A0 + 1016, and
                    // A0 must be a valid address.
                    uint ra0=c.A0+1016;
                                                c.V0=mem.ReadU32((uint)ra0);if(Pgxp.CpuTracking){PgxpCpu.Lw(2,ra0,(uint)c.V0);}
        }

        // 0x8011CB24
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011CB24(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CB24u);
                    // V0 becomes the byte at A0 + 1012, zero-extended; PGXP drops any value it was
                    // tracking for V0 because a byte load carries none.
                    c.V0=(uint)mem.ReadU8(c.A0+1012);if(Pgxp.CpuTracking){PgxpCpu.Invalidate(2);}
        }

        // 0x8011CB30
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011CB30(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011CB30u);
                    // V0 becomes the 32-bit word at A0 + 8, with no frame and no other register
                    // touched.
                    uint ra0=c.A0+8;
                                                c.V0=mem.ReadU32((uint)ra0);if(Pgxp.CpuTracking){PgxpCpu.Lw(2,ra0,(uint)c.V0);}
        }
    }
}
