/*
 * Three routines are here: a getter and a bounded setter for the byte at offset 7 of a structure
 * whose address is the word at A0, and a startup routine. The startup routine reserves a 5600-byte
 * stack frame holding two buffers and 35 records of 120 bytes. It publishes their addresses
 * through GP slots and a global pointer table, then passes the entries of a table at 0x800161A8 to
 * registration calls. Values move between routines only through CpuContext registers and guest
 * memory, so the call order and the callee-saved registers S0 to S3 carry state across steps. Each
 * operation is mirrored into PGXP tracking when that is enabled.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011A7EC(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8011A7ECu);
            c.V0 = p.ReadU32((c.A0 + 0U));
            // When PGXP CPU tracking is on, each operation is mirrored into the tracker using MIPS
            // register numbers (2 is V0, 4 is A0, 31 is RA). These calls receive only numbers and
            // values, not the context.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0U, c.V0);
            // The zero check comes first, so offset 6 is never read through a zero pointer; the
            // signed cast rejects negative A1.
            if (c.V0 != 0U && ((int)c.A1) >= 0)
            {
                uint __a = c.A0 + 0U;
                // A0 is overwritten here with the structure address, which the offsets 6 and 7
                // below are taken from.
                c.A0 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __a, c.A0);
                c.V0 = p.ReadU8((c.A0 + 6U));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint __b = c.A1, __c = c.V0;
                // The limit byte is zero-extended to 0..255, so a limit of 0 blocks every write.
                c.V0 = (((int)__b) < (int)__c) ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 2, c.V0, __b, __c);
                if (c.V0 != 0U)
                {
                    // Only the low 8 bits of A1 are stored, and A1 is already known to be below a
                    // byte-sized limit.
                    p.WriteU8((c.A0 + 7U), (byte)c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7U, c.A1);
                }
            }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011A82C(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8011A82Cu);
            c.V0 = p.ReadU32((c.A0 + 0U));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0U, c.V0);
            c.V0 = p.ReadU8((c.V0 + 7U));
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011A840(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x8011A840u);
            {
                // Frame layout: a buffer at SP+16, a buffer at SP+1360, 35 records from SP+1376 up
                // to SP+5576, and saved registers in SP+5576..5595.
                uint __c = c.SP; c.SP = __c - 5600U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -5600, c.SP, __c);
            }
            {
                // RA and S0 to S3 are saved because the body keeps loop state in S0 to S3 across
                // calls, and each nested call overwrites RA.
                var addr = c.SP + 5592U;
                p.WriteU32(addr, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);
            }
            {
                var addr = c.SP + 5588U;
                p.WriteU32(addr, c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, addr, c.S3);
            }
            {
                var addr = c.SP + 5584U;
                p.WriteU32(addr, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, addr, c.S2);
            }
            {
                var addr = c.SP + 5580U;
                p.WriteU32(addr, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, addr, c.S1);
            }
            {
                var addr = c.SP + 5576U;
                p.WriteU32(addr, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
            }
            // RA is set to the guest return address after each call, so callees that read or store
            // RA see the expected value.
            c.RA = 0x8011A85CU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            __main(c, m);
            // func_8011CD84 receives the SP+16 buffer, which lies inside this frame.
            c.A0 = c.SP + 16U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, c.SP);
            c.RA = 0x8011A864U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011CD84(c, m);
            c.S0 = c.SP + 1360U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, 1360, c.S0, c.SP);
            c.V0 = c.SP + 16U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 16, c.V0, c.SP);
            {
                // Stores the SP+16 buffer address in the GP slot at offset 884; the SP+1360 buffer
                // later goes to slot 888, so other routines can reach both through GP.
                var addr = c.GP + 884U;
                p.WriteU32(addr, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr, c.V0);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8011A878U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011D084(c, m);
            c.S2 = c.SP + 1376U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 1376, c.S2, c.SP);
            // S1 counts down from 34, and S3 holds -1 as the stop value, giving 35 iterations.
            c.S1 = 0U | 0x0022;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 34, c.S1, 0U);
            c.S3 = 0xFFFFFFFFU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
            {
                var addr = c.GP + 888U;
                p.WriteU32(addr, c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
            }

            // Calls func_800FD3F0 on each 120-byte record: SP+1376, SP+1496, and so on up to
            // SP+5456 on the 35th call, when S1 drops from 0 to -1.
            while (true) {
                ExecutionTrace.Block(0x8011A888u);
                Interrupts.Poll(c, m);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                c.RA = 0x8011A890U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FD3F0(c, m);
                {
                    uint __c = c.S1; c.S1 = __c - 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, __c);
                }
                if (c.S1 == c.S3) {
                    break;
                }
                {
                    uint __c = c.S2; c.S2 = __c + 120U; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 120, c.S2, __c);
                }
            }
            {
                // Performs the trailing stride step on the exit path, leaving S2 at SP+5576; S2 is
                // reloaded before it is read again.
                uint __c = c.S2; c.S2 = __c + 120U; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 120, c.S2, __c);
            }
            c.A1 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            // A0 walks a 35-word table at 0x801735B8 (0x80170000 + 13752), while V1 walks the
            // records, so entry i gets SP + 1376 + 120*i.
            c.A0 = 0x80170000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            {
                uint __c = c.A0; c.A0 = __c + 13752U; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 13752, c.A0, __c);
            }
            c.V1 = c.SP + 1376U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 29, 1376, c.V1, c.SP);

            while (true) {
                ExecutionTrace.Block(0x8011A8ACu);
                Interrupts.Poll(c, m);
                {
                    var addr = c.A0;
                    p.WriteU32(addr, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);
                }
                {
                    uint __c = c.A0; c.A0 = __c + 4U; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, __c);
                }
                {
                    uint __c = c.A1; c.A1 = __c + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, __c);
                }
                // The test uses the incremented count, so the loop stops after the write for A1 =
                // 35, whose value is SP+5456.
                c.V0 = (((int)c.A1) < ((int)35)) ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 35, c.V0, c.A1);
                if (c.V0 == 0U) {
                    break;
                }
                {
                    uint __c = c.V1; c.V1 = __c + 120U; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 120, c.V1, __c);
                }
            }
            {
                uint __c = c.V1; c.V1 = __c + 120U; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 120, c.V1, __c);
            }

            // S2 becomes the base 0x800161A8 (0x80010000 | 25000) of a table of 8-byte entries
            // starting at offset 16. The OR is completed after func_8011ADA4 returns, and S2 is
            // read only later in this routine.
            c.S2 = 0x80010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
            c.RA = 0x8011A8CCU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011ADA4(c, m);
            {
                uint __c = c.S2; c.S2 = __c | 25000U; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, 25000, c.S2, __c);
            }
            c.RA = 0x8011A8D4U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013524C(c, m);
            // 0x80176694 (0x80170000 + 26260) is also the first argument of every func_8011D888,
            // func_8011D8C8 and func_8011D958 call below.
            c.A0 = 0x80170000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            {
                uint __c = c.A0; c.A0 = __c + 26260U; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 26260, c.A0, __c);
            }
            // S0 becomes the entry index, starting at 0.
            c.S0 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.RA = 0x8011A8E4U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011E228(c, m);
            c.A0 = 0x80010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // func_800EDF28 gets the table base in A0 and 0x800DEED4 (0x800E0000 - 4396) in A1.
            c.A1 = 0x800E0000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            {
                uint __c = c.A1; c.A1 = __c - 4396U; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -4396, c.A1, __c);
            }
            {
                uint __c = c.A0; c.A0 = __c | 25000U; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 25000, c.A0, __c);
            }
            c.RA = 0x8011A8F8U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EDF28(c, m);
            // S1 is a cursor into the table, advanced 8 bytes per entry.
            c.S1 = 0x80010000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            {
                uint __c = c.S1; c.S1 = __c | 25000U; if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 17, 25000, c.S1, __c);
            }

            // Registers entries 0 to 9. For index i, A1 = i, A3 = the raw word at base + 16 + 8i,
            // and A2 = the word at base + 20 + 8i plus the base. For i = 3, the words at base + 40
            // and base + 44 are used.
            do {
                ExecutionTrace.Block(0x8011A900u);
                Interrupts.Poll(c, m);
                c.A0 = 0x80170000U;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                {
                    uint __c = c.A0; c.A0 = __c + 26260U; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 26260, c.A0, __c);
                }
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                {
                    uint __a = c.S1 + 20U; c.A2 = p.ReadU32(__a);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(6, __a, c.A2);
                }
                {
                    uint __a = c.S1 + 16U; c.A3 = p.ReadU32(__a);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, __a, c.A3);
                }
                {
                    uint __c = c.S1; c.S1 = __c + 8U; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 8, c.S1, __c);
                }
                {
                    uint __c = c.S0; c.S0 = __c + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, __c);
                }
                {
                    // Adding S2 turns a table-relative offset into an address; an offset of 0x100
                    // becomes 0x800162A8.
                    uint __b = c.S2, __c = c.A2; c.A2 = __b + __c;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 18, 6, c.A2, __b, __c);
                }
                c.RA = 0x8011A924U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8011D888(c, m);
                // The test uses the already incremented S0, so the loop ends after index 9 with S0
                // = 10.
                c.V0 = (((int)c.S0) < ((int)10)) ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, 10, c.V0, c.S0);
            } while (c.V0 != 0U);
            c.RA = 0x8011A938U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // InitGameStateTwo runs between entries 9 and 10, so the second half is registered
            // only after it returns.
            InitGameStateTwo(c, m);
            // With S0 at 10 from the loop, the else branch runs. At 20 or more, no further entries
            // are registered and only V0 is set.
            c.V0 = (((int)c.S0) < ((int)20)) ? 1U : 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, 20, c.V0, c.S0);
            if (c.V0 == 0U) {
                {
                    uint __c = c.S0; c.V0 = __c << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 3, c.V0, __c);
                }
            } else {
                {
                    uint __c = c.S0; c.V0 = __c << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 3, c.V0, __c);
                }
                {
                    // S1 is recomputed as base + 8*S0. With S0 = 10 it resumes at base + 80,
                    // reading base + 96 and base + 100.
                    uint __a = c.V0, __b = c.S2; c.S1 = __a + __b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(17, 2, 18, c.S1, __a, __b);
                }

                // Registers entries 10 to 19 the same way, ending with S0 = 20.
                do {
                    ExecutionTrace.Block(0x8011A948u);
                    Interrupts.Poll(c, m);
                    c.A0 = 0x80170000U;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    {
                        uint __c = c.A0; c.A0 = __c + 26260U; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 26260, c.A0, __c);
                    }
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    {
                        uint __a = c.S1 + 20U; c.A2 = p.ReadU32(__a);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, __a, c.A2);
                    }
                    {
                        uint __a = c.S1 + 16U; c.A3 = p.ReadU32(__a);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, __a, c.A3);
                    }
                    {
                        uint __c = c.S1; c.S1 = __c + 8U; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 8, c.S1, __c);
                    }
                    {
                        uint __c = c.S0; c.S0 = __c + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 1, c.S0, __c);
                    }
                    {
                        uint __b = c.S2, __c = c.A2; c.A2 = __b + __c;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 18, 6, c.A2, __b, __c);
                    }
                    c.RA = 0x8011A96CU;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8011D888(c, m);
                    c.V0 = (((int)c.S0) < ((int)20)) ? 1U : 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, 20, c.V0, c.S0);
                } while (c.V0 != 0U);
            }
            {
                // The entry after the 20 registered ones, at base + 176 (16 + 8*20), goes to
                // func_8011D8C8. Its second word is rebased into A1 and its first word is passed
                // raw in A2, swapping the roles of A2 and A3 in the loop calls.
                uint __a = c.S2 + 180U; c.A1 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __a, c.A1);
            }
            {
                uint __a = c.S2 + 176U; c.A2 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, __a, c.A2);
            }
            c.S0 = 0x80170000U;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            {
                uint __c = c.S0; c.S0 = __c + 26260U; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 26260, c.S0, __c);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            {
                uint __b = c.S2, __c = c.A1; c.A1 = __b + __c;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 18, 5, c.A1, __b, __c);
            }
            c.RA = 0x8011A994U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011D8C8(c, m);
            {
                // The next entry, at base + 184, is passed the same way to func_8011D958, with S0
                // still holding 0x80176694 as A0.
                uint __a = c.S2 + 188U; c.A1 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __a, c.A1);
            }
            {
                uint __a = c.S2 + 184U; c.A2 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, __a, c.A2);
            }
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            {
                uint __b = c.S2, __c = c.A1; c.A1 = __b + __c;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 18, 5, c.A1, __b, __c);
            }
            c.RA = 0x8011A9A8U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011D958(c, m);
            c.RA = 0x8011A9B0U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The remaining setup calls receive no arguments set here and run in this fixed order.
            func_80145F2C(c, m);
            c.RA = 0x8011A9B8U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetupDisplayMask(c, m);
            c.RA = 0x8011A9C0U;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013F4C8(c, m);
            // V0 = 0 is the return value; RA and S0 to S3 are then reloaded from the slots written
            // at entry.
            c.V0 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            {
                uint __a = c.SP + 5592U; c.RA = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __a, c.RA);
            }
            {
                uint __a = c.SP + 5588U; c.S3 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, __a, c.S3);
            }
            {
                uint __a = c.SP + 5584U; c.S2 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, __a, c.S2);
            }
            {
                uint __a = c.SP + 5580U; c.S1 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __a, c.S1);
            }
            {
                uint __a = c.SP + 5576U; c.S0 = p.ReadU32(__a);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __a, c.S0);
            }
            {
                // After the frame is released, the addresses stored in GP slots 884 and 888 and in
                // the table at 0x801735B8 point into freed stack space.
                uint __c = c.SP; c.SP = __c + 5600U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 5600, c.SP, __c);
            }
            return;
        }
    }
}
