/*
 * Translated MIPS routines that work on a shared structure at one fixed guest address, built in
 * every use as the upper half 2148990976 plus 25196. func_8013BED0 takes an object pointer in A0
 * and turns the index that func_801400DC returns into a one-bit mask. For masks 1024, 2048 and
 * 4096 it tests words and bytes of the structure through the LoadWordAt/Read helpers; any other
 * mask is gated only by ReadByteSlot1020. When the tests pass, the mask goes in A1 to
 * func_8011C794 with A0 set to the structure, either directly (1024) or through func_8013BEA0,
 * which then also calls func_80134E88 with 43. Each routine keeps a guest stack frame for RA and
 * saved registers, and when Pgxp.CpuTracking is on every register change is mirrored into PgxpCpu
 * using MIPS register numbers (4 a0, 16–18 s0–s2, 29 sp, 31 ra).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Calls func_8011C794 with A0 set to the shared structure and A1 left exactly as the
        /// caller set it, then calls func_80134E88 with A0 = 43. The caller's A0 is overwritten, so
        /// A1 is the only argument that reaches func_8011C794 from outside; func_8013BED0 uses it
        /// to pass 2048, 4096 or a raw bit mask.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013BEA0(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013BEA0u);

            // Opens a 24-byte guest frame. PGXP receives both the new SP and the old value t so it
            // can follow the addiu on register 29.
            uint t = c.SP;
            c.SP -= 24u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, (short)(-24), c.SP, t);
            // RA must be saved because the nested calls below load c.RA with their own return
            // addresses; it is read back from the same slot at SP+16 before returning.
            mem.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            // The structure address is built in two steps, as lui then addiu, and each step is
            // reported to PGXP separately.
            c.A0 = 2148990976u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(4, c.A0);
            uint t2 = c.A0;
            c.A0 += 25196u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(4, 4, (short)25196, c.A0, t2);
            // RA receives the guest address 24 bytes past this routine's entry, the value a jal at
            // this call site would leave. The C# call itself returns natively and does not use it.
            c.RA = 2148777656u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_8011C794(c, m);

            uint t3 = 0u;
            // Built as ori from the zero register, so the PGXP source value t3 is 0.
            c.A0 = 43u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(4, 0, (ushort)43, c.A0, t3);
            c.RA = 2148777664u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_80134E88(c, m);

            // Restores RA, then pops the frame, undoing the prologue in reverse order.
            uint t5 = c.SP + 16u;
            c.RA = mem.ReadU32(t5);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, t5, c.RA);
            uint t6 = c.SP;
            c.SP += 24u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, (short)24, c.SP, t6);
        }

        /// <summary>
        /// Chooses an action from the bit that func_801400DC selects for the object in A0, checking
        /// state in the shared structure before passing that bit on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013BED0(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8013BED0u);

            // A 32-byte frame: S0, S1, S2 and RA are stored at offsets 16, 20, 24 and 28.
            uint t = c.SP;
            c.SP -= 32u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, (short)(-32), c.SP, t);
            mem.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            // S2 holds the object pointer for the whole routine, because A0 is reused for every
            // call. S2's old value was stored just before so it can be restored at the end.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(18, 4, c.S2);
            mem.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(31, c.SP + 28u, c.RA);
            mem.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            mem.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // The word at object+16 is the argument to func_801400DC.
            uint t7 = c.S2 + 16u;
            c.A0 = mem.ReadU32(t7);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(4, t7, c.A0);
            c.RA = 2148777716u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_801400DC(c, m);

            uint t8 = 0u;
            c.V1 = 1u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(3, 0, (ushort)1, c.V1, t8);
            uint t9 = c.V0;
            uint t10 = c.V1;
            // The shift count is masked to 5 bits, as sllv does. For example, V0 = 10 gives 1024,
            // 11 gives 2048, 12 gives 4096, and 35 gives 8.
            c.S0 = t10 << (int)(t9 & 31u);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(16, 3, (int)(t9 & 31u), c.S0, t10);
            uint t11 = 0u;
            c.V0 = 2048u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, (ushort)2048, c.V0, t11);

            // mode picks one of four branches. 2048 is matched exactly. A mask above 2048 by
            // signed compare becomes 4096 only if it equals 4096, and otherwise 0. A smaller mask
            // becomes 1024 only if it equals 1024. Because 1 << 31 is negative as an int, it takes
            // the lower path and ends in mode 0.
            uint mode;
            if (c.S0 == c.V0)
            {
                uint t12 = c.S0;
                // Both arms compute the slt result into V0, but only the else arm branches on it.
                c.V0 = (int)c.S0 < 2049 ? 1u : 0u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slti(2, 16, (short)2049, c.V0, t12);
                mode = 2048u;
            }
            else
            {
                uint t13 = c.S0;
                c.V0 = (int)c.S0 < 2049 ? 1u : 0u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Slti(2, 16, (short)2049, c.V0, t13);
                if (c.V0 == 0u)
                {
                    uint t14 = 0u;
                    c.V0 = 1024u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, (ushort)1024, c.V0, t14);
                    uint t15 = 0u;
                    c.V0 = 4096u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, (ushort)4096, c.V0, t15);
                    mode = c.S0 == c.V0 ? 4096u : 0u;
                }
                else
                {
                    uint t16 = 0u;
                    c.V0 = 1024u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 0, (ushort)1024, c.V0, t16);
                    mode = c.S0 == c.V0 ? 1024u : 0u;
                }
            }

            // Mode 2048 and mode 0 defer their func_8013BEA0 call to the shared tail at the end,
            // with A0 and A1 already loaded.
            bool callSetup = false;
            if (mode == 1024u)
            {
                // In this branch S0 is the flag and S1 the structure address. S0 stays 0 if the
                // word at offset 8 is nonzero.
                c.S0 = 0u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(16, 0, c.S0);
                c.S1 = 2148990976u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(17, c.S1);
                uint t17 = c.S1;
                c.S1 += 25196u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 17, (short)25196, c.S1, t17);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(4, 17, c.A0);
                c.RA = 2148777800u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                LoadWordAt8(c, m);
                if (c.V0 == 0u)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 17, c.A0);
                    c.RA = 2148777816u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    LoadWordAt20(c, m);
                    uint t22 = c.V0;
                    // Xor with 2 followed by an unsigned compare below 1 yields 1 only when the
                    // loaded word was 2. For example, 2 ^ 2 = 0 gives 1, while 3 ^ 2 = 1 gives 0.
                    c.V0 = c.V0 ^ 2u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 2, (ushort)2, c.V0, t22);
                    uint t23 = c.V0;
                    c.S0 = (uint)c.V0 < 1u ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sltiu(16, 2, (ushort)1, c.S0, t23);
                }

                // A0 is set before the test so the call below receives the structure address.
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(4, 17, c.A0);
                if (c.S0 != 0u)
                {
                    uint t24 = 0u;
                    c.A1 = 1024u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(5, 0, (ushort)1024, c.A1, t24);
                    c.RA = 2148777840u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    // This mode calls func_8011C794 directly with A1 = 1024, so func_80134E88 is
                    // not reached on this path.
                    func_8011C794(c, m);
                }
            }
            else if (mode == 2048u)
            {
                // The register roles are swapped from mode 1024: S1 is the flag and S0 is the
                // structure address.
                c.S1 = 0u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(17, 0, c.S1);
                c.S0 = 2148990976u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(16, c.S0);
                uint t35 = c.S0;
                c.S0 += 25196u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(16, 16, (short)25196, c.S0, t35);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(4, 16, c.A0);
                c.RA = 2148777868u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                LoadWordAt8(c, m);

                uint t36 = 0u;
                c.V1 = 2u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(3, 0, (ushort)2, c.V1, t36);
                // Both conditions must hold for the flag: the word at offset 8 must equal 2, and
                // the word at offset 20 must equal 0 (sltiu below 1).
                if (c.V0 == c.V1)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 2148777888u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    LoadWordAt20(c, m);
                    uint t39 = c.V0;
                    c.S1 = (uint)c.V0 < 1u ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sltiu(17, 2, (ushort)1, c.S1, t39);
                }

                if (c.S1 != 0u)
                {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 2148777908u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    ReadWordSlot1048(c, m);
                    uint t41 = c.V0;
                    // Only bit 1024 of ReadWordSlot1048's result decides whether the call happens.
                    c.V0 = c.V0 & 1024u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Andi(2, 2, (ushort)1024, c.V0, t41);

                    c.A0 = c.S2;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 18, c.A0);
                    if (c.V0 != 0u)
                    {
                        uint t42 = 0u;
                        c.A1 = 2048u;
                        if (Pgxp.CpuTracking)
                            PgxpCpu.Ori(5, 0, (ushort)2048, c.A1, t42);
                        callSetup = true;
                    }
                }
            }
            else if (mode == 4096u)
            {
                // Mode 4096 requires the word at offset 8 to equal 2 and the byte from
                // LoadByteAt13 to equal 6.
                c.S0 = 0u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(16, 0, c.S0);
                c.S1 = 2148990976u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(17, c.S1);
                uint t46 = c.S1;
                c.S1 += 25196u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(17, 17, (short)25196, c.S1, t46);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(4, 17, c.A0);
                c.RA = 2148777948u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                LoadWordAt8(c, m);

                uint t47 = 0u;
                c.V1 = 2u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(3, 0, (ushort)2, c.V1, t47);
                if (c.V0 == c.V1)
                {
                    c.A0 = c.S1;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(4, 17, c.A0);
                    c.RA = 2148777968u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    LoadByteAt13(c, m);
                    uint t50 = c.V0;
                    c.V0 = c.V0 ^ 6u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(2, 2, (ushort)6, c.V0, t50);
                    uint t51 = c.V0;
                    c.S0 = (uint)c.V0 < 1u ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Sltiu(16, 2, (ushort)1, c.S0, t51);
                }

                c.A0 = c.S2;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(4, 18, c.A0);
                if (c.S0 != 0u)
                {
                    uint t53 = 0u;
                    c.A1 = 4096u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(5, 0, (ushort)4096, c.A1, t53);
                    c.RA = 2148777992u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    // func_8013BEA0 does not change S2, so after this call S2 still points to the
                    // object. The word at object+20 is then passed with A1 = 1 to func_8014DA0C.
                    func_8013BEA0(c, m);
                    uint t54 = c.S2 + 20u;
                    c.A0 = mem.ReadU32(t54);
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Lw(4, t54, c.A0);
                    uint t55 = 0u;
                    c.A1 = 1u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Ori(5, 0, (ushort)1, c.A1, t55);
                    c.RA = 2148778004u;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Const(31, c.RA);
                    func_8014DA0C(c, m);
                }
            }
            else
            {
                // This branch handles every mask other than 1024, 2048 and 4096, and its only gate
                // is a nonzero result from ReadByteSlot1020.
                c.A0 = 2148990976u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Lui(4, c.A0);
                uint t56 = c.A0;
                c.A0 += 25196u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 4, (short)25196, c.A0, t56);
                c.RA = 2148778028u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                ReadByteSlot1020(c, m);

                c.A0 = c.S2;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(4, 18, c.A0);
                if (c.V0 != 0u)
                {
                    // A1 carries the raw mask itself. For example, an index of 3 passes 8 to
                    // func_8013BEA0 and from there to func_8011C794.
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking)
                        PgxpCpu.Move(5, 16, c.A1);
                    callSetup = true;
                }
            }

            // The single call site for the two deferred paths. Mode 1024 and mode 4096 never set
            // callSetup.
            if (callSetup)
            {
                c.RA = 2148778048u;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                func_8013BEA0(c, m);
            }

            // Reloads RA, S2, S1 and S0 from the frame, so the caller sees its saved registers
            // unchanged, and then releases the 32 bytes.
            uint t57 = c.SP + 28u;
            c.RA = mem.ReadU32(t57);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(31, t57, c.RA);
            uint t58 = c.SP + 24u;
            c.S2 = mem.ReadU32(t58);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(18, t58, c.S2);
            uint t59 = c.SP + 20u;
            c.S1 = mem.ReadU32(t59);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(17, t59, c.S1);
            uint t60 = c.SP + 16u;
            c.S0 = mem.ReadU32(t60);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(16, t60, c.S0);
            uint t61 = c.SP;
            c.SP += 32u;
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(29, 29, (short)32, c.SP, t61);
        }
    }
}
