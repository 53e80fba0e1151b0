/*
 * Runs one MIPS routine as C# against a CpuContext and PSMemory. It reserves a 13904-byte stack
 * frame and reads three values through the context at 0x8017626C. It then sets up several stack
 * buffers and the object at 0x801C2F04 through a fixed call sequence, and walks twenty 24-byte
 * records at sp+0x18, handing each to one of two routines together with the buffer at sp+0x1F8.
 * Arguments travel in A0-A3 plus the words at sp+16 and sp+20, results come back in V0, and
 * S0-S7/FP carry values across calls. The S2 and S5 values left by the first ReadWordSlot1052
 * check steer the record loop and the calls after it; V0 finally holds 0x80136B48 or 0x80135B8C.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this long method into its callers, so it keeps its
        /// own managed frame and trace entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80136B48(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException unless the IMemory passed in is a PSMemory;
            // callees still receive the uncast m.
            var mem = (PSMemory)m;
            // The traced entry value 0x80136B48 is the same number this method leaves in V0 on one
            // of its exit paths.
            ExecutionTrace.Enter(0x80136B48u);
            // tmp_1 keeps the old SP only so the PGXP mirror below can see both the source and
            // result values.
            var tmp_1 = c.SP;
            // 0xFFFFC9B0 is -13904 as a uint, so the wrapping add moves SP down by 0x3650 bytes.
            // The frame holds outgoing argument words at sp+16/20, a record table at sp+0x18,
            // buffers at 0x1F8, 0x35A0, 0x35D8, 0x35F0 and 0x3608, and saved registers from 0x3628
            // to 0x364C.
            c.SP += 0xFFFFC9B0u;                                 /* sp: addiu sp,sp,-13904 */
            // Each emulated instruction is mirrored to PgxpCpu when tracking is on, using standard
            // MIPS register numbers (2 v0, 4-7 a0-a3, 16-23 s0-s7, 29 sp, 30 fp, 31 ra).
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xC9B0u), c.SP, tmp_1);
            mem.WriteU32(c.SP + 0x3640u, c.S6);                  /* sw s6,13888(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x3640u, c.S6);
            // S6 becomes 0x80170000 + 0x626C = 0x8017626C and stays there as the first argument
            // for the slot and record calls below.
            c.S6 = 0x80170000u;                                  /* s6: lui s6,0x8017 */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(22, c.S6);
            var tmp_2 = c.S6;
            c.S6 += 0x626Cu;                                     /* s6: addiu s6,s6,25196 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, unchecked((short)0x626Cu), c.S6, tmp_2);
            c.A0 = c.S6;                                         /* a0: addu a0,s6,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            mem.WriteU32(c.SP + 0x364Cu, c.RA);                  /* sw ra,13900(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x364Cu, c.RA);
            mem.WriteU32(c.SP + 0x3648u, c.FP);                  /* sw fp,13896(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x3648u, c.FP);
            mem.WriteU32(c.SP + 0x3644u, c.S7);                  /* sw s7,13892(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x3644u, c.S7);
            mem.WriteU32(c.SP + 0x363Cu, c.S5);                  /* sw s5,13884(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x363Cu, c.S5);
            mem.WriteU32(c.SP + 0x3638u, c.S4);                  /* sw s4,13880(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x3638u, c.S4);
            mem.WriteU32(c.SP + 0x3634u, c.S3);                  /* sw s3,13876(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x3634u, c.S3);
            mem.WriteU32(c.SP + 0x3630u, c.S2);                  /* sw s2,13872(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x3630u, c.S2);
            mem.WriteU32(c.SP + 0x362Cu, c.S1);                  /* sw s1,13868(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x362Cu, c.S1);
            mem.WriteU32(c.SP + 0x3628u, c.S0);                  /* sw s0,13864(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x3628u, c.S0);
            // RA is set to the address after the jal before each direct C# call, so callees see
            // the same RA a real call would leave.
            c.RA = 0x80136B84u;                                  /* ra: jal 0x80140424 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ReadIncrementedByteAt38(c, m);
            c.A0 = c.S6;                                         /* a0: addu a0,s6,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            c.S7 = c.V0;                                         /* s7: addu s7,v0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 2, c.S7);
            c.RA = 0x80136B90u;                                  /* ra: jal 0x80140430 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // This result is kept in FP; equality with S7 makes S2 equal 2 instead of 1 in the
            // nonzero-slot branch.
            LoadByteAt37(c, m);
            c.A0 = c.S6;                                         /* a0: addu a0,s6,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            c.FP = c.V0;                                         /* fp: addu fp,v0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(30, 2, c.FP);
            c.RA = 0x80136B9Cu;                                  /* ra: jal 0x801403a8 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            LoadWordAt4(c, m);
            c.S5 = c.V0;                                         /* s5: addu s5,v0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
            // S1 = 0x801C2F04; this address is the first argument to most calls until the record
            // loop reuses S1 as a byte offset.
            c.S1 = 0x801C0000u;                                  /* s1: lui s1,0x801c */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            var tmp_3 = c.S1;
            c.S1 += 0x2F04u;                                     /* s1: addiu s1,s1,12036 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x2F04u), c.S1, tmp_3);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // A1 = 0x80130000 + 0x70B4 = 0x801370B4.
            c.A1 = 0x80130000u;                                  /* a1: lui a1,0x8013 */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            var tmp_4 = c.A1;
            c.A1 += 0x70B4u;                                     /* a1: addiu a1,a1,28852 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x70B4u), c.A1, tmp_4);
            c.A2 = 0u;                                           /* a2: addu a2,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.A3 = 0u;                                           /* a3: addu a3,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            var tmp_5 = 0u;
            // The fifth argument goes in the word at sp+16, above the four reserved argument
            // words, as the MIPS calling convention requires.
            c.V0 = 0x1u;                                         /* v0: ori v0,zero,0x1 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, tmp_5);
            mem.WriteU32(c.SP + 0x10u, c.V0);                    /* sw v0,16(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
            c.RA = 0x80136BC8u;                                  /* ra: jal 0x8014dc84 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call shape is func_8014DC84(0x801C2F04, 0x801370B4, 0, 0, 1).
            func_8014DC84(c, m);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u;                                           /* a1: addu a1,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x80136BD4u;                                  /* ra: jal 0x801409bc */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801409BC(c, m);
            var tmp_6 = c.SP;
            // S0 = sp+0x1F8; this region runs 13224 bytes up to sp+0x35A0 and is the buffer later
            // handed to every record routine.
            c.S0 = c.SP + 0x1F8u;                                /* s0: addiu s0,sp,504 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x1F8u), c.S0, tmp_6);
            c.A0 = c.S0;                                         /* a0: addu a0,s0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80136BE0u;                                  /* ra: jal 0x8013ffcc */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013FFCC(c, m);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // A2 = 0x80140000 - 0x54 = 0x8013FFAC; the PGXP mirror receives the immediate as
            // 0xFFAC, the 16-bit form of -84.
            c.A2 = 0x80140000u;                                  /* a2: lui a2,0x8014 */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            var tmp_7 = c.A2;
            c.A2 = c.A2 - 0x54u;                                 /* a2: addiu a2,a2,-84 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)0xFFACu), c.A2, tmp_7);
            c.A1 = c.S0;                                         /* a1: addu a1,s0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x80136BF4u;                                  /* ra: jal 0x80140980 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // SetRange receives the object in A0, the sp+0x1F8 buffer in A1 and 0x8013FFAC in A2.
            SetRange(c, m);
            var tmp_8 = c.SP;
            c.S0 = c.SP + 0x35A0u;                               /* s0: addiu s0,sp,13728 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x35A0u), c.S0, tmp_8);
            c.A0 = c.S0;                                         /* a0: addu a0,s0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            var tmp_9 = 0u;
            c.A1 = 0x5u;                                         /* a1: ori a1,zero,0x5 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x5, c.A1, tmp_9);
            var tmp_10 = 0u;
            c.A2 = 0x1u;                                         /* a2: ori a2,zero,0x1 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x1, c.A2, tmp_10);
            c.A3 = 0u;                                           /* a3: addu a3,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.RA = 0x80136C0Cu;                                  /* ra: jal 0x801409f0 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Call shape is func_801409F0(sp+0x35A0, 5, 1, 0).
            func_801409F0(c, m);
            c.A0 = c.S0;                                         /* a0: addu a0,s0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = 0u;                                           /* a1: addu a1,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x80136C18u;                                  /* ra: jal 0x8014f270 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014F270(c, m);
            var tmp_11 = c.SP;
            c.S2 = c.SP + 0x35D8u;                               /* s2: addiu s2,sp,13784 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, unchecked((short)0x35D8u), c.S2, tmp_11);
            c.A0 = c.S2;                                         /* a0: addu a0,s2,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A1 = c.S1;                                         /* a1: addu a1,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.A2 = 0u;                                           /* a2: addu a2,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            var tmp_12 = 0u;
            // A3 = 0x4650 is the fourth argument to func_8014ECA8; its meaning is not shown here.
            c.A3 = 0x4650u;                                      /* a3: ori a3,zero,0x4650 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x4650, c.A3, tmp_12);
            c.RA = 0x80136C30u;                                  /* ra: jal 0x8014eca8 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014ECA8(c, m);
            var tmp_13 = c.SP;
            c.S4 = c.SP + 0x35F0u;                               /* s4: addiu s4,sp,13808 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, unchecked((short)0x35F0u), c.S4, tmp_13);
            c.A0 = c.S4;                                         /* a0: addu a0,s4,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
            c.A1 = c.S1;                                         /* a1: addu a1,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.A2 = 0u;                                           /* a2: addu a2,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.RA = 0x80136C44u;                                  /* ra: jal 0x8014ed18 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014ED18(c, m);
            var tmp_14 = c.SP;
            // S3 = sp+0x3608, 32 bytes that end where the saved S0 word begins at sp+0x3628.
            c.S3 = c.SP + 0x3608u;                               /* s3: addiu s3,sp,13832 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, unchecked((short)0x3608u), c.S3, tmp_14);
            // The load address is 0x801D0000 - 0x4874 = 0x801CB78C; the word read there becomes
            // A1.
            c.A1 = 0x801D0000u;                                  /* a1: lui a1,0x801d */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            var tmp_15 = c.A1 - 0x4874u;
            c.A1 = mem.ReadU32(tmp_15);                          /* a1: lw a1,-18548(a1) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp_15, c.A1);
            c.A0 = c.S3;                                         /* a0: addu a0,s3,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            var tmp_16 = 0u;
            c.A2 = 0x28u;                                        /* a2: ori a2,zero,0x28 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x28, c.A2, tmp_16);
            c.A3 = 0u;                                           /* a3: addu a3,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            mem.WriteU32(c.SP + 0x10u, 0u);                      /* sw zero,16(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x10u, 0u);
            c.RA = 0x80136C64u;                                  /* ra: jal 0x80140764 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // StoreRecordFields receives (sp+0x3608, word at 0x801CB78C, 0x28, 0, 0).
            StoreRecordFields(c, m);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = c.S0;                                         /* a1: addu a1,s0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x80136C70u;                                  /* ra: jal 0x8014dec8 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DEC8(c, m);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u;                                           /* a1: addu a1,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0u;                                           /* a2: addu a2,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.A3 = 0u;                                           /* a3: addu a3,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            // The fifth argument word is rewritten before every func_8014DF08 call, so a callee
            // changing sp+16 cannot leak into the next call.
            mem.WriteU32(c.SP + 0x10u, c.S2);                    /* sw s2,16(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x10u, c.S2);
            c.RA = 0x80136C88u;                                  /* ra: jal 0x8014df08 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // First of four func_8014DF08 calls on the object: arguments (0, 0, 0, sp+0x35D8).
            func_8014DF08(c, m);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            var tmp_17 = 0u;
            c.A1 = 0xEu;                                         /* a1: ori a1,zero,0xe */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0xE, c.A1, tmp_17);
            c.A2 = 0u;                                           /* a2: addu a2,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            var tmp_18 = 0u;
            c.A3 = 0x2u;                                         /* a3: ori a3,zero,0x2 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x2, c.A3, tmp_18);
            mem.WriteU32(c.SP + 0x10u, c.S3);                    /* sw s3,16(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x10u, c.S3);
            c.RA = 0x80136CA0u;                                  /* ra: jal 0x8014df08 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Second call: (0xE, 0, 2, sp+0x3608).
            func_8014DF08(c, m);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            var tmp_19 = 0u;
            c.A1 = 0xEu;                                         /* a1: ori a1,zero,0xe */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0xE, c.A1, tmp_19);
            c.A2 = 0u;                                           /* a2: addu a2,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            var tmp_20 = 0u;
            c.A3 = 0x1u;                                         /* a3: ori a3,zero,0x1 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 0x1, c.A3, tmp_20);
            mem.WriteU32(c.SP + 0x10u, c.S2);                    /* sw s2,16(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x10u, c.S2);
            c.RA = 0x80136CB8u;                                  /* ra: jal 0x8014df08 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Third call: (0xE, 0, 1, sp+0x35D8).
            func_8014DF08(c, m);
            c.A0 = c.S1;                                         /* a0: addu a0,s1,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            var tmp_21 = 0u;
            c.A1 = 0xEu;                                         /* a1: ori a1,zero,0xe */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0xE, c.A1, tmp_21);
            c.A2 = 0u;                                           /* a2: addu a2,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.A3 = 0u;                                           /* a3: addu a3,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            mem.WriteU32(c.SP + 0x10u, c.S4);                    /* sw s4,16(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x10u, c.S4);
            c.RA = 0x80136CD0u;                                  /* ra: jal 0x8014df08 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Fourth call: (0xE, 0, 0, sp+0x35F0).
            func_8014DF08(c, m);
            c.A0 = c.S6;                                         /* a0: addu a0,s6,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            c.RA = 0x80136CD8u;                                  /* ra: jal 0x80140224 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ReadWordSlot1052(c, m);
            if (c.V0 != 0u) {
                c.A0 = c.S6;                                     /* a0: addu a0,s6,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
                var tmp_22 = c.SP;
                // A1 = sp+0x18, the start of the twenty 24-byte records the loop below reads.
                c.A1 = c.SP + 0x18u;                             /* a1: addiu a1,sp,24 */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)0x18u), c.A1, tmp_22);
                c.RA = 0x80136CFCu;                              /* ra: jal 0x8011c240 */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011C240(c, m);
                // For a nonzero slot, S2 ends as 1 when S7 and FP differ and 2 when they match; S5
                // keeps its LoadWordAt4 value.
                if (c.S7 != c.FP) {
                    var tmp_23 = 0u;
                    c.S2 = 0x1u;                                 /* s2: ori s2,zero,0x1 */
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 0x1, c.S2, tmp_23);
                } else {
                    var tmp_24 = 0u;
                    // Both writes run in order, so this path leaves S2 = 2.
                    c.S2 = 0x1u;                                 /* s2: ori s2,zero,0x1 */
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 0x1, c.S2, tmp_24);
                    var tmp_25 = 0u;
                    c.S2 = 0x2u;                                 /* s2: ori s2,zero,0x2 */
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 0x2, c.S2, tmp_25);
                }
            } else {
                c.A0 = c.S6;                                     /* a0: addu a0,s6,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
                var tmp_26 = c.SP;
                c.A1 = c.SP + 0x18u;                             /* a1: addiu a1,sp,24 */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)0x18u), c.A1, tmp_26);
                c.RA = 0x80136CE8u;                              /* ra: jal 0x8011c1e0 */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8011C1E0 gets the same two arguments as func_8011C240 above.
                func_8011C1E0(c, m);
                // S2 = 0 and S5 = 1 here; S5 = 1 means the loop never takes the S5 == 2 path, so
                // records whose word at +20 is zero go to func_801359D8.
                c.S2 = 0u;                                       /* s2: addu s2,zero,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
                var tmp_27 = 0u;
                c.S5 = 0x1u;                                     /* s5: ori s5,zero,0x1 */
                if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, 0x1, c.S5, tmp_27);
            }
            var tmp_28 = c.SP;
            // V0 = sp+0x35F0, the same address as S4, stored as the fifth argument.
            c.V0 = c.SP + 0x35F0u;                               /* v0: addiu v0,sp,13808 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, unchecked((short)0x35F0u), c.V0, tmp_28);
            mem.WriteU32(c.SP + 0x10u, c.V0);                    /* sw v0,16(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
            // S0 is reloaded with 0x801C2F04, the same address as S1, and is the A0 for the next
            // two object calls.
            c.S0 = 0x801C0000u;                                  /* s0: lui s0,0x801c */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            var tmp_29 = c.S0;
            c.S0 = c.S0 + 0x2F04u;                               /* s0: addiu s0,s0,12036 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x2F04u), c.S0, tmp_29);
            c.A0 = c.S0;                                         /* a0: addu a0,s0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            var tmp_30 = 0u;
            c.A1 = 0x2u;                                         /* a1: ori a1,zero,0x2 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x2, c.A1, tmp_30);
            var tmp_31 = c.SP;
            c.A2 = c.SP + 0x35D8u;                               /* a2: addiu a2,sp,13784 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)0x35D8u), c.A2, tmp_31);
            c.A3 = 0u;                                           /* a3: addu a3,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.RA = 0x80136D2Cu;                                  /* ra: jal 0x8014df08 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Fifth func_8014DF08 call: (object, 2, sp+0x35D8, 0, sp+0x35F0).
            func_8014DF08(c, m);
            c.RA = 0x80136D34u;                                  /* ra: jal 0x8014d83c */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014D83C(c, m);
            // SetDispMask is called with 0 only when func_8014D83C returns zero; otherwise the
            // display mask is left as it is.
            if (c.V0 == 0u) {
                c.A0 = 0u;                                       /* a0: addu a0,zero,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x80136D44u;                              /* ra: jal SetDispMask */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDispMask(c, m);
            }
            // A0 = 0x800E0000 - 0xCA4 = 0x800DF35C; the immediate 0xF35C is -3236 in 16 bits.
            c.A0 = 0x800E0000u;                                  /* a0: lui a0,0x800e */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var tmp_32 = c.A0;
            c.A0 = c.A0 - 0xCA4u;                                /* a0: addiu a0,a0,-3236 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xF35Cu), c.A0, tmp_32);
            // The mode in S2 (0, 1 or 2 from the branch above) is the second argument.
            c.A1 = c.S2;                                         /* a1: addu a1,s2,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            c.RA = 0x80136D54u;                                  /* ra: jal 0x80134da4 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134DA4(c, m);
            // A1 = 0x800E0000 - 0xC8C = 0x800DF374.
            c.A1 = 0x800E0000u;                                  /* a1: lui a1,0x800e */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            var tmp_33 = c.A1;
            c.A1 = c.A1 - 0xC8Cu;                                /* a1: addiu a1,a1,-3212 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xF374u), c.A1, tmp_33);
            c.A0 = c.S0;                                         /* a0: addu a0,s0,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80136D64u;                                  /* ra: jal 0x8014e0e4 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014E0E4(c, m);
            // S0 becomes the record index 0..19 and S1 the matching byte offset, always S0 * 24.
            c.S0 = 0u;                                           /* s0: addu s0,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.S1 = 0u;                                           /* s1: addu s1,zero,zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            while (true) {
                // Each pass records a trace block and polls interrupts before the bound check, so
                // the exit pass polls too.
                ExecutionTrace.Block(0x80136D6Cu);
                Interrupts.Poll(c, m);
                var tmp_34 = c.S0;
                // slti compares signed, so S0 is read as an int; it only counts up from 0 here.
                c.V0 = ((int)c.S0 < 0x14) ? 1u : 0u;             /* v0: slti v0,s0,20 */
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, 0x14, c.V0, tmp_34);
                // The loop ends once S0 reaches 20; V0 is left as sp+0x18 on exit, the same value
                // the loop body computes.
                if (c.V0 == 0u) {
                    var tmp_35 = c.SP;
                    c.V0 = c.SP + 0x18u;                         /* v0: addiu v0,sp,24 */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, unchecked((short)0x18u), c.V0, tmp_35);
                    break;
                }
                var tmp_36 = c.SP;
                // V1 = sp+0x18 + S1; index 3 gives offset 72, so the record starts at sp+0x60;
                // twenty records end exactly at sp+0x1F8.
                c.V0 = c.SP + 0x18u;                             /* v0: addiu v0,sp,24 */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, unchecked((short)0x18u), c.V0, tmp_36);
                var tmp_37 = c.V0;
                var tmp_38 = c.S1;
                c.V1 = tmp_37 + tmp_38;                          /* v1: addu v1,v0,s1 */
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 17, c.V1, tmp_37, tmp_38);
                var tmp_39 = c.V1 + 0x14u;
                c.V0 = mem.ReadU32(tmp_39);                      /* v0: lw v0,20(v1) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_39, c.V0);
                // A1 = byte +3 reaches whichever routine is called unchanged; A2 = byte +2 moves
                // to the fifth argument slot.
                c.A1 = mem.ReadU8(c.V1 + 0x3u);                  /* a1: lbu a1,3(v1) */
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                c.A2 = mem.ReadU8(c.V1 + 0x2u);                  /* a2: lbu a2,2(v1) */
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
                // useRecordWord marks the zero-word path with S5 != 2, which calls func_801359D8
                // instead of func_80135AA4.
                var useRecordWord = false;
                if (c.V0 == 0u) {
                    var tmp_40 = c.SP;
                    // A0 = sp+0x1F8 is set before the S5 test, so the func_801359D8 path below
                    // still has it when the call runs.
                    c.A0 = c.SP + 0x1F8u;                        /* a0: addiu a0,sp,504 */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x1F8u), c.A0, tmp_40);
                    var tmp_41 = 0u;
                    c.V0 = 0x2u;                                 /* v0: ori v0,zero,0x2 */
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, tmp_41);
                    // Only S5 == 2 sends a zero-word record to func_80135AA4; any other S5 value
                    // takes the func_801359D8 path.
                    if (c.S5 != c.V0) {
                        useRecordWord = true;
                    } else {
                        // A3 = byte +4 is the fourth argument for this path; the else branch
                        // passes -1 in its place.
                        c.A3 = mem.ReadU8(c.V1 + 0x4u);          /* a3: lbu a3,4(v1) */
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(7);
                        // Byte +2 is stored as the fifth argument before A2 is replaced by the
                        // record index.
                        mem.WriteU32(c.SP + 0x10u, c.A2);        /* sw a2,16(sp) */
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 0x10u, c.A2);
                        var tmp_42 = c.V1;
                        c.V0 = (uint)(short)mem.ReadU16(tmp_42); /* v0: lh v0,0(v1) */
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_42, c.V0);
                        var tmp_43 = c.SP;
                        c.A0 = c.SP + 0x1F8u;                    /* a0: addiu a0,sp,504 */
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x1F8u), c.A0, tmp_43);
                        c.A2 = c.S0;                             /* a2: addu a2,s0,zero */
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    }
                } else {
                    var tmp_44 = c.SP;
                    c.A0 = c.SP + 0x1F8u;                        /* a0: addiu a0,sp,504 */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)0x1F8u), c.A0, tmp_44);
                    // Same argument setup as the S5 == 2 path, except A3 is -1 instead of a record
                    // byte.
                    mem.WriteU32(c.SP + 0x10u, c.A2);            /* sw a2,16(sp) */
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 0x10u, c.A2);
                    var tmp_45 = c.V1;
                    c.V0 = (uint)(short)mem.ReadU16(tmp_45);     /* v0: lh v0,0(v1) */
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_45, c.V0);
                    c.A2 = c.S0;                                 /* a2: addu a2,s0,zero */
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    c.A3 = 0xFFFFFFFFu;                          /* a3: addiu a3,zero,-1 */
                    if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
                }
                // Both func_80135AA4 paths share this tail: sign flag, call, and offset step.
                if (!useRecordWord) {
                    var tmp_46 = 0u;
                    var tmp_47 = c.V0;
                    // nor with zero inverts V0 and the shift keeps bit 31, giving 1 when the
                    // halfword is >= 0 and 0 when negative: 7 becomes 0xFFFFFFF8 then 1, -5
                    // becomes 0x00000004 then 0, 0 becomes 0xFFFFFFFF then 1.
                    c.V0 = ~(tmp_46 | tmp_47);                   /* v0: nor v0,zero,v0 */
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, tmp_46, tmp_47);
                    var tmp_48 = c.V0;
                    c.V0 = c.V0 >> 31;                           /* v0: srl v0,v0,31 */
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 31, c.V0, tmp_48);
                    // The flag is the sixth argument, stored in the word at sp+20.
                    mem.WriteU32(c.SP + 0x14u, c.V0);            /* sw v0,20(sp) */
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14u, c.V0);
                    c.RA = 0x80136DD4u;                          /* ra: jal 0x80135aa4 */
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // Call shape is func_80135AA4(sp+0x1F8, byte +3, index, byte +4 or -1, byte
                    // +2, sign flag).
                    func_80135AA4(c, m);
                    var tmp_49 = c.S1;
                    // S1 moves to the next 24-byte record; S0 is stepped after the branches join.
                    c.S1 = c.S1 + 0x18u;                         /* s1: addiu s1,s1,24 */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x18u), c.S1, tmp_49);
                } else {
                    mem.WriteU32(c.SP + 0x10u, c.A2);            /* sw a2,16(sp) */
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 0x10u, c.A2);
                    var tmp_50 = c.V1;
                    // The same sign flag is computed here from the halfword at +0.
                    c.V0 = (uint)(short)mem.ReadU16(tmp_50);     /* v0: lh v0,0(v1) */
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_50, c.V0);
                    var tmp_51 = 0u;
                    var tmp_52 = c.V0;
                    c.V0 = ~(tmp_51 | tmp_52);                   /* v0: nor v0,zero,v0 */
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 2, c.V0, tmp_51, tmp_52);
                    var tmp_53 = c.V0;
                    c.V0 = c.V0 >> 31;                           /* v0: srl v0,v0,31 */
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 31, c.V0, tmp_53);
                    mem.WriteU32(c.SP + 0x14u, c.V0);            /* sw v0,20(sp) */
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x14u, c.V0);
                    var tmp_54 = c.V1 + 0x8u;
                    // A3 = word at +8 is the fourth argument on this path only.
                    c.A3 = mem.ReadU32(tmp_54);                  /* a3: lw a3,8(v1) */
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tmp_54, c.A3);
                    c.A2 = c.S0;                                 /* a2: addu a2,s0,zero */
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                    c.RA = 0x80136E00u;                          /* ra: jal 0x801359d8 */
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // Call shape is func_801359D8(sp+0x1F8, byte +3, index, word +8, byte +2, sign
                    // flag).
                    func_801359D8(c, m);
                    var tmp_55 = c.S1;
                    c.S1 = c.S1 + 0x18u;                         /* s1: addiu s1,s1,24 */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x18u), c.S1, tmp_55);
                }
                var tmp_56 = c.S0;
                // S0 is stepped after both branches rejoin, keeping S1 == S0 * 24 at the top of
                // the next pass.
                c.S0 = c.S0 + 0x1u;                              /* s0: addiu s0,s0,1 */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x1u), c.S0, tmp_56);
            }
            var tmp_57 = 0u;
            // S1 is reused as the constant 1; the code relies on callees leaving S registers as
            // they found them, as this method does in its prologue and epilogue.
            c.S1 = 0x1u;                                         /* s1: ori s1,zero,0x1 */
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 0x1, c.S1, tmp_57);
            // Only mode 1 (nonzero slot with S7 != FP) runs the two calls below; S0 = sp+0x1F8 on
            // both paths.
            if (c.S2 != c.S1) {
                var tmp_58 = c.SP;
                c.S0 = c.SP + 0x1F8u;                            /* s0: addiu s0,sp,504 */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x1F8u), c.S0, tmp_58);
            } else {
                var tmp_59 = c.SP;
                c.S0 = c.SP + 0x1F8u;                            /* s0: addiu s0,sp,504 */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)0x1F8u), c.S0, tmp_59);
                c.A0 = c.S0;                                     /* a0: addu a0,s0,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = c.S7;                                     /* a1: addu a1,s7,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 23, c.A1);
                c.RA = 0x80136E24u;                              /* ra: jal 0x8013ff8c */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8013FF8C gets the buffer and the S7 value read by ReadIncrementedByteAt38.
                func_8013FF8C(c, m);
                c.A0 = c.S0;                                     /* a0: addu a0,s0,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = c.FP;                                     /* a1: addu a1,fp,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 30, c.A1);
                c.RA = 0x80136E30u;                              /* ra: jal 0x8013ff54 */
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_8013FF54 gets the buffer and the FP value read by LoadByteAt37.
                func_8013FF54(c, m);
            }
            c.A0 = 0x801C0000u;                                  /* a0: lui a0,0x801c */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var tmp_60 = c.A0;
            c.A0 = c.A0 + 0x2F04u;                               /* a0: addiu a0,a0,12036 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x2F04u), c.A0, tmp_60);
            c.RA = 0x80136E40u;                                  /* ra: jal 0x8014e4ac */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8014E4AC receives the 0x801C2F04 object, rebuilt in A0 from constants.
            func_8014E4AC(c, m);
            c.A0 = 0x80170000u;                                  /* a0: lui a0,0x8017 */
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            var tmp_61 = c.A0;
            c.A0 = c.A0 + 0x626Cu;                               /* a0: addiu a0,a0,25196 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x626Cu), c.A0, tmp_61);
            c.RA = 0x80136E50u;                                  /* ra: jal 0x801403a8 */
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // LoadWordAt4 is read again, and S5 is replaced on both branches below, discarding the
            // value used during the loop.
            LoadWordAt4(c, m);
            var skipSlotCheck = false;
            // skipSlotCheck ends true only when S7 == 1 and the new S5 is not 2; every other
            // combination goes on to the S5 == 3 test.
            if (c.S7 != c.S1) {
                c.S5 = c.V0;                                     /* s5: addu s5,v0,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
            } else {
                c.S5 = c.V0;                                     /* s5: addu s5,v0,zero */
                if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
                var tmp_62 = 0u;
                c.V0 = 0x2u;                                     /* v0: ori v0,zero,0x2 */
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, tmp_62);
                if (c.S5 != c.V0) {
                    skipSlotCheck = true;
                }
            }
            var slotWritten = false;
            if (!skipSlotCheck) {
                var tmp_63 = 0u;
                c.V0 = 0x3u;                                     /* v0: ori v0,zero,0x3 */
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3, c.V0, tmp_63);
                // S5 == 3 skips the slot read and ends with V0 = 0x80135B8C.
                if (c.S5 != c.V0) {
                    c.S0 = 0x80170000u;                          /* s0: lui s0,0x8017 */
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                    var tmp_64 = c.S0;
                    c.S0 = c.S0 + 0x626Cu;                       /* s0: addiu s0,s0,25196 */
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x626Cu), c.S0, tmp_64);
                    c.A0 = c.S0;                                 /* a0: addu a0,s0,zero */
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x80136E80u;                          /* ra: jal 0x80140224 */
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    ReadWordSlot1052(c, m);
                    if (c.V0 != 0u) {
                        c.A0 = c.S0;                             /* a0: addu a0,s0,zero */
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    } else {
                        c.A0 = c.S0;                             /* a0: addu a0,s0,zero */
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        var tmp_65 = 0u;
                        c.A1 = 0x1u;                             /* a1: ori a1,zero,0x1 */
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x1, c.A1, tmp_65);
                        c.RA = 0x80136E90u;                      /* ra: jal 0x80140218 */
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // A zero slot leads to WriteWordSlot1052(0x8017626C, 1).
                        WriteWordSlot1052(c, m);
                        c.V0 = 0x80130000u;                      /* v0: lui v0,0x8013 */
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        var tmp_66 = c.V0;
                        c.V0 = c.V0 + 0x6B48u;                   /* v0: addiu v0,v0,27464 */
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x6B48u), c.V0, tmp_66);
                        slotWritten = true;
                    }
                }
            }
            // In every other case (skip, S5 == 3, or a nonzero slot) V0 ends as 0x80130000 +
            // 0x5B8C = 0x80135B8C.
            if (!slotWritten) {
                c.V0 = 0x80130000u;                              /* v0: lui v0,0x8013 */
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                var tmp_67 = c.V0;
                c.V0 = c.V0 + 0x5B8Cu;                           /* v0: addiu v0,v0,23436 */
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x5B8Cu), c.V0, tmp_67);
            }
            var tmp_68 = c.SP + 0x364Cu;
            c.RA = mem.ReadU32(tmp_68);                          /* ra: lw ra,13900(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_68, c.RA);
            var tmp_69 = c.SP + 0x3648u;
            c.FP = mem.ReadU32(tmp_69);                          /* fp: lw fp,13896(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, tmp_69, c.FP);
            var tmp_70 = c.SP + 0x3644u;
            c.S7 = mem.ReadU32(tmp_70);                          /* s7: lw s7,13892(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, tmp_70, c.S7);
            var tmp_71 = c.SP + 0x3640u;
            c.S6 = mem.ReadU32(tmp_71);                          /* s6: lw s6,13888(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, tmp_71, c.S6);
            var tmp_72 = c.SP + 0x363Cu;
            c.S5 = mem.ReadU32(tmp_72);                          /* s5: lw s5,13884(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, tmp_72, c.S5);
            var tmp_73 = c.SP + 0x3638u;
            c.S4 = mem.ReadU32(tmp_73);                          /* s4: lw s4,13880(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp_73, c.S4);
            var tmp_74 = c.SP + 0x3634u;
            c.S3 = mem.ReadU32(tmp_74);                          /* s3: lw s3,13876(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp_74, c.S3);
            var tmp_75 = c.SP + 0x3630u;
            c.S2 = mem.ReadU32(tmp_75);                          /* s2: lw s2,13872(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp_75, c.S2);
            var tmp_76 = c.SP + 0x362Cu;
            c.S1 = mem.ReadU32(tmp_76);                          /* s1: lw s1,13868(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp_76, c.S1);
            var tmp_77 = c.SP + 0x3628u;
            c.S0 = mem.ReadU32(tmp_77);                          /* s0: lw s0,13864(sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp_77, c.S0);
            var tmp_78 = c.SP;
            // Adding 0x3650 (13904) returns SP to its entry value, the one kept in tmp_1.
            c.SP += 0x3650u;                                     /* sp: addiu sp,sp,13904 */
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x3650u), c.SP, tmp_78);
        }
    }
}
