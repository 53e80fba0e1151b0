/*
 * Two guest MIPS routines run here as C# over a shared CpuContext register set and the guest
 * memory image, and both follow the MIPS calling convention. Each grows SP, spills RA and the
 * callee-saved S registers into the frame, loads RA with the guest return address before every
 * direct call, then reloads the registers and pops the frame. InitDisplayState makes a fixed
 * sequence of calls, mostly passing 0x8017628C (held in S2) or 0x80176694 (held in S0) as the
 * first argument, and hands its own incoming A0 back in V0. GetStateTableAddress combines two
 * results of one call, runs RunOnceInit and returns the constant 0x801370B4. When Pgxp.CpuTracking
 * is on, every register step is also reported to PgxpCpu under its MIPS register number.
 */
using System.Runtime.CompilerServices;
using RecompOne;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using static RecompOne.Runtime.Runtime;

namespace Recompiled
{
    
        public static partial class Jet_Moto_main
    
        {
            /// <summary>
            /// Returns its incoming A0 unchanged in V0, and restores S0 to S3 and RA before
            /// returning, so a caller sees only V0 and memory changes. The 40-byte frame holds S0
            /// at SP+16, S1 at +20, S2 at +24, S3 at +28 and RA at +32.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void InitDisplayState(CpuContext c, IMemory m)
            {
                // A plain C# cast, so passing an IMemory that is not a PSMemory throws
                // InvalidCastException before any guest state is touched.
                var ps = (PSMemory)m;
                ExecutionTrace.Enter(0x80135454);
                uint temp_at;
                uint temp_s2;
                uint temp_v0;
                uint uVar1;
                uint uVar2;
                // temp_at keeps the old SP only for the PGXP record; 0xFFD8 read as a signed short
                // is -40, the same 0x28 subtracted on the next line.
                temp_at = c.SP;
                c.SP = c.SP - 0x28;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0xFFD8), c.SP, temp_at); }
                // S3 is spilled before it is overwritten with A0 because it is callee-saved; the
                // caller's A0 then lives in S3 across every call that clobbers A0.
                ps.WriteU32(c.SP + 28, c.S3);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 28, c.S3); }
                c.S3 = c.A0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 4, c.S3); }
                ps.WriteU32(c.SP + 24, c.S2);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24, c.S2); }
                // LUI/ADDIU pair: 0x80170000 + 0x628C = 0x8017628C. The low half is below 0x8000,
                // so its sign extension adds a positive amount. S2 is callee-saved, so this
                // address survives all the calls below.
                c.S2 = 0x80170000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(18, c.S2); }
                temp_s2 = c.S2;
                c.S2 += unchecked((uint)(short)0x628C);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(18, 18, unchecked((short)0x628C), c.S2, temp_s2); }
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
                // ORI from register 0 loads the constant 1 into A1; temp_v0 is set to 0, the value
                // of register 0, only for the PGXP record.
                temp_v0 = 0u;
                c.A1 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)1, c.A1, temp_v0); }
                ps.WriteU32(c.SP + 32, c.RA);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 32, c.RA); }
                ps.WriteU32(c.SP + 20, c.S1);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20, c.S1); }
                ps.WriteU32(c.SP + 16, c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
                // Before each direct call RA gets the guest address of the following instruction,
                // matching what a jal leaves there.
                c.RA = 0x80135484;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // First call is (0x8017628C, 1); the same call is made again near the end with A1
                // = 0.
                StoreByteAt1056(c, m);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
                c.A1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                c.RA = 0x80135490;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                StoreByteAt36AndClear1057(c, m);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
                c.RA = 0x80135498;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011BD8C(c, m);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
                c.RA = 0x801354A0;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011BD08(c, m);
                // S1 keeps the result of func_8011BD08 across later calls; it is passed as A0 to
                // func_80134F20 and as A1 to func_8011AF68 and func_8011E984.
                c.S1 = c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 2, c.S1); }
                c.RA = 0x801354A8;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011A9E4(c, m);
                c.A0 = 0x801D0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                // 0x801D0000 - 18548 = 0x801CB78C; the word stored there is passed as A0 with A1 =
                // 38. The same word is read again later for func_800FEB38.
                uVar1 = c.A0 - 18548;
                c.A0 = ps.ReadU32(uVar1);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, uVar1, c.A0); }
                temp_v0 = 0u;
                c.A1 = 38u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)38, c.A1, temp_v0); }
                c.RA = 0x801354B8;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801575F8(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                c.RA = 0x801354C0;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // DrawSync and VSync are each called with A0 = 0; the same pair follows the
                // indirect call further down.
                DrawSync(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                c.RA = 0x801354C8;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                VSync(c, m);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
                c.A1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                c.RA = 0x801354D4;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80134F20(c, m);
                c.RA = 0x801354DC;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011AA8C(c, m);
                // The result of func_8011AA8C becomes A0 for func_8011AF68, and the word at
                // GP+1216 is cleared before that call runs.
                c.A0 = c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                // GP is not changed here, so this address depends on the GP value the caller left
                // in the context.
                ps.WriteU32(c.GP + 1216, 0u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.GP + 1216, 0u); }
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                c.RA = 0x801354EC;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011AF68(c, m);
                // 0x80170000 + 0x6694 = 0x80176694, held in callee-saved S0 and passed as A0 to
                // each of the next calls.
                c.S0 = 0x80170000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(16, c.S0); }
                temp_s2 = c.S0;
                c.S0 += unchecked((uint)(short)0x6694);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, unchecked((short)0x6694), c.S0, temp_s2); }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                // Arguments here are (0x80176694, 15, 8); the following calls use A2 values of 15,
                // 1 and 2 with A1 = 0.
                temp_v0 = 0u;
                c.A1 = 15u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)15, c.A1, temp_v0); }
                temp_v0 = 0u;
                c.A2 = 8u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)8, c.A2, temp_v0); }
                c.RA = 0x80135504;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80125E34(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                temp_v0 = 0u;
                c.A2 = 15u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)15, c.A2, temp_v0); }
                c.RA = 0x80135514;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801256D0(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                temp_v0 = 0u;
                c.A2 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)1, c.A2, temp_v0); }
                c.RA = 0x80135524;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140E3C(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                temp_v0 = 0u;
                c.A2 = 2u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)2, c.A2, temp_v0); }
                c.RA = 0x80135534;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140E08(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                temp_v0 = 0u;
                c.A1 = 1u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)1, c.A1, temp_v0); }
                c.RA = 0x80135540;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011E634(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                c.RA = 0x8013554C;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011E984(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.RA = 0x80135554;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80127FA8(c, m);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
                c.RA = 0x8013555C;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // LoadByteAt13 gets the 0x8017628C base, and its V0 becomes A1 for func_80140E98,
                // with 0x80176694 as A0.
                LoadByteAt13(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
                c.RA = 0x80135568;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140E98(c, m);
                // Indirect call setup: 0x801D0000 - 18544 = 0x801CB790. V1 is the pointer stored
                // there, V0 the word at V1+8, and from that record come a halfword at +24 and the
                // call target at +28.
                c.V1 = 0x801D0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                uVar2 = c.V1 - 18544;
                c.V1 = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, uVar2, c.V1); }
                c.V0 = ps.ReadU32(c.V1 + 8);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.V1 + 8, c.V0); }
                // ReadU16 zero-extends the halfword, so the shift left 16 and arithmetic shift
                // right 16 sign-extend it. For example, 0xFFF8 becomes 0xFFFFFFF8 (-8), giving A0
                // = V1 - 8, while 0x0010 gives V1 + 16.
                c.A0 = ps.ReadU16(c.V0 + 24);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, c.V0 + 24, c.A0); }
                temp_v0 = 0u;
                c.A1 = 5u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)5, c.A1, temp_v0); }
                // The address V0+28 is formed before V0 is overwritten, so it still uses the
                // record pointer and not the loaded target.
                uVar2 = c.V0 + 28;
                c.V0 = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, uVar2, c.V0); }
                temp_v0 = c.A0;
                c.A0 = c.A0 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 16, c.A0, temp_v0); }
                temp_v0 = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, temp_v0); }
                temp_v0 = c.V1;
                uint temp_at_1 = c.A0;
                // The uint addition wraps like the MIPS add, so a negative offset lowers the
                // pointer. The adjusted pointer goes out as A0, with A1 = 5.
                c.A0 = temp_v0 + temp_at_1;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 3, 4, c.A0, temp_v0, temp_at_1); }
                c.RA = 0x80135598;
                // Unlike the direct calls, the target is the address loaded into V0 and is
                // resolved by Dispatcher.Call at run time. Here RA is set without a matching PGXP
                // record.
                Dispatcher.Call(c, m, c.V0);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                c.RA = 0x801355A0;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                DrawSync(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                c.RA = 0x801355A8;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                VSync(c, m);
                c.RA = 0x801355B0;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // func_8014CA18 and func_8014CE90 get no argument setup of their own here, while
                // func_80140F74 gets A0 = 0.
                func_8014CA18(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                c.RA = 0x801355B8;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140F74(c, m);
                c.RA = 0x801355C0;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8014CE90(c, m);
                c.A0 = 0x801D0000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                // The word at 0x801CB78C is reloaded rather than kept, since A0 is not preserved
                // across the calls since its first read.
                uVar2 = c.A0 - 18548;
                c.A0 = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, uVar2, c.A0); }
                c.RA = 0x801355D0;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800FEB38(c, m);
                c.RA = 0x801355D8;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_801570E4(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.RA = 0x801355E0;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_8011E80C(c, m);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
                c.A1 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0, c.A1); }
                c.RA = 0x801355EC;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // Same call as the first one on the 0x8017628C base, now with A1 = 0 instead of 1.
                StoreByteAt1056(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                c.RA = 0x801355F4;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                DrawSync(c, m);
                c.RA = 0x801355FC;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                RunOnceInit(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                c.RA = 0x80135604;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                // SetDispMask is the last call, made with A0 = 0.
                SetDispMask(c, m);
                // V0 must take S3 before S3 is reloaded on the lines below; swapping the order
                // would return the caller's old S3 instead of this method's original A0.
                c.V0 = c.S3;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 19, c.V0); }
                uVar2 = c.SP + 32;
                c.RA = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, uVar2, c.RA); }
                uVar2 = c.SP + 28;
                c.S3 = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, uVar2, c.S3); }
                uVar2 = c.SP + 24;
                c.S2 = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, uVar2, c.S2); }
                uVar2 = c.SP + 20;
                c.S1 = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, uVar2, c.S1); }
                uVar2 = c.SP + 16;
                c.S0 = ps.ReadU32(uVar2);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, uVar2, c.S0); }
                temp_at = c.SP;
                // Popping 40 bytes returns SP to its value on entry, which the caller relies on
                // for its own frame.
                c.SP = c.SP + 40;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)40, c.SP, temp_at); }
            }

            /// <summary>
            /// Returns 0x801370B4 in V0 after calling func_80156D08 twice, then func_80140FF4 on
            /// the two results, then RunOnceInit. The 24-byte frame saves S0 at SP+16 and RA at
            /// SP+20.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void GetStateTableAddress(CpuContext c, IMemory m)
            {
                var ps = (PSMemory)m;
                ExecutionTrace.Enter(0x80135628);
                uint temp_at;
                uint uVar1;
                temp_at = c.SP;
                c.SP = c.SP - 24;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-24, c.SP, temp_at); }
                ps.WriteU32(c.SP + 20, c.RA);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20, c.RA); }
                ps.WriteU32(c.SP + 16, c.S0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
                c.RA = 0x80135638;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80156D08(c, m);
                // The first result is kept in callee-saved S0 because the second call overwrites
                // V0; without it func_80140FF4 would not receive the first value.
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
                c.RA = 0x80135640;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80156D08(c, m);
                // func_80140FF4 receives the first result as A0 and the second as A1.
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.A1 = c.V0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
                c.RA = 0x8013564C;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_80140FF4(c, m);
                c.RA = 0x80135654;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                RunOnceInit(c, m);
                // 0x80130000 + 0x70B4 = 0x801370B4. V0 is loaded after RunOnceInit returns, so
                // that call's own V0 cannot replace the return value.
                c.V0 = 0x80130000u;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                uVar1 = c.V0;
                c.V0 += unchecked((uint)(short)0x70B4);
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short)0x70B4), c.V0, uVar1); }
                uVar1 = c.SP + 20;
                // RA and S0 are reloaded from the same offsets used at entry, then the 24-byte
                // frame is popped.
                c.RA = ps.ReadU32(uVar1);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, uVar1, c.RA); }
                uVar1 = c.SP + 16;
                c.S0 = ps.ReadU32(uVar1);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, uVar1, c.S0); }
                temp_at = c.SP;
                c.SP = c.SP + 24;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, temp_at); }
            }
        }
}
