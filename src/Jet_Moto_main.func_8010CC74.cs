/*
 * Runs one routine of the Jet Moto main program against emulated PlayStation CPU state. Registers
 * live in CpuContext and memory goes through PSMemory, and each step is mirrored to PGXP when CPU
 * tracking is on. The routine keeps its two arguments in S4 and S6 and works on the structure
 * whose pointer sits at GP+600. That structure's word at +8 serves as a counter that picks 32-byte
 * slots past RenderArena.LightBase, and its word at +52 as a second counter. In turn, the routine
 * passes over one object from func_800FB298, a 20-word table, one object from func_800F9BEC and a
 * list from func_800FB0D8, handing each to func_8010C018 or func_800FAE88 and then to
 * func_8010E918. It then fills fields of the structure, calls SetDrawMode twice and four further
 * routines, and restores the registers saved in its 56-byte frame.
 */
using System.Runtime.CompilerServices;
using JetMoto;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Arguments arrive in A0 and A1 as the MIPS calling convention places them, and every call
        /// below passes its arguments the same way through c.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CC74(CpuContext c, IMemory m)
        {
            // m has to be a PSMemory; the cast throws InvalidCastException for any other IMemory.
            var ram = (PSMemory)m;
            // Records entry with the routine's own address, the same value the inner loops pass to
            // ExecutionTrace.Block.
            ExecutionTrace.Enter(0x8010CC74);
            uint addr, old, lhs, rhs;
            bool flag;

            // The structure pointer is loaded before the frame is set up; V0 holds it only until
            // S2 and S5 are derived from it a few steps later.
            addr = c.GP + 600;
            c.V0 = ram.ReadU32(addr);
            // Each PgxpCpu call repeats the step just above it for PGXP, using MIPS register
            // numbers (2 is V0, 4 to 7 are A0 to A3, 16 to 22 are S0 to S6, 29 is SP, 31 is RA),
            // and it runs only while Pgxp.CpuTracking is set.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            old = c.SP;
            // Frame layout: S0 to S6 are saved at SP+24 through SP+48, RA at SP+52, and SP+16
            // holds the fifth argument of later calls.
            c.SP = c.SP - 56;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -56, c.SP, old);
            ram.WriteU32(c.SP + 40, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40, c.S4);
            // The arguments are moved into S4 and S6 because A0 and A1 are overwritten by every
            // call; the old S4 and S6 are saved first so the epilogue can put them back.
            c.S4 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 4, c.S4);
            ram.WriteU32(c.SP + 48, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 48, c.S6);
            c.S6 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 5, c.S6);
            c.A0 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            ram.WriteU32(c.SP + 52, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 52, c.RA);
            ram.WriteU32(c.SP + 44, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 44, c.S5);
            ram.WriteU32(c.SP + 36, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36, c.S3);
            ram.WriteU32(c.SP + 32, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32, c.S2);
            ram.WriteU32(c.SP + 28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28, c.S1);
            ram.WriteU32(c.SP + 24, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
            old = c.V0;
            // S2 points at structure+8 and S5 at structure+52. Both are computed once, so later
            // passes keep using this structure even though other steps reload GP+600.
            c.S2 = c.V0 + 8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 2, 8, c.S2, old);
            old = c.V0;
            c.S5 = c.V0 + 52;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 2, 52, c.S5, old);
            // RA is set to the address just past the call, as a jal would; the caller's own RA is
            // safe in SP+52.
            c.RA = 0x8010CCB4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9B04(c, m);

            // A result of 4 from func_800F9B04 stores 500 at GP+564; any other result copies the
            // word at GP+568 there instead.
            c.V1 = 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, c.V1, 0);
            flag = c.V0 == c.V1;
            // 500 is loaded before the test, so the load inside the branch replaces it only when
            // the result was not 4.
            c.V0 = 0x1F4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 500, c.V0, 0);
            if (!flag)
            {
                addr = c.GP + 568;
                c.V0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            ram.WriteU32(c.GP + 564, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 564, c.V0);
            c.RA = 0x8010CCD4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010CBC0(c, m);
            c.RA = 0x8010CCDC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_800FB298 returns an object pointer that S0 keeps across the calls that follow.
            func_800FB298(c, m);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            addr = c.S0 + 284;
            c.V0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);

            // The object is processed only when its word at +284 is non-zero. S3 is zeroed on both
            // paths because the table loop counts from it.
            flag = c.V0 != 0;
            c.S3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            if (flag)
            {
                // A0 gets the slot address: the counter at structure+8 times 32, plus LightBase.
                // For example, a counter of 3 gives LightBase+96.
                addr = c.S2;
                c.A0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A2 = 0x8;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, 0);
                addr = c.S0 + 4;
                c.A1 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.V0 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                old = c.V0;
                c.V0 = c.V0 + 856;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 856, c.V0, old);
                // The 0x801F0000+856 value built just above is replaced by the helper's result.
                // Invalidate tells PGXP that V0 no longer comes from a mirrored instruction.
                c.V0 = RenderArena.LightBase(ram);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                old = c.A0;
                c.A0 = c.A0 << 5;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, old);
                lhs = c.A0;
                rhs = c.V0;
                c.A0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                // A1 is the pointer stored at object+4, plus 44; A2 is fixed at 8 for this call.
                old = c.A1;
                c.A1 = c.A1 + 44;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 44, c.A1, old);
                c.RA = 0x8010CD14;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010C018(c, m);
                // The word at +284 is read from memory again after func_8010C018, rather than
                // reusing the earlier load, and passed with the object to func_8010E918.
                addr = c.S0 + 284;
                c.A1 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x8010CD20;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010E918(c, m);
                c.S3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            }

            // S1 starts at 0x801DCA10, a table of 20 words, one per value of S3 from 0 to 19.
            c.S1 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            old = c.S1;
            c.S1 = c.S1 - 13808;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -13808, c.S1, old);
            while (true)
            {
                // Each iteration is traced and gives Interrupts.Poll a turn, so the loop does not
                // run all 20 entries without polling.
                ExecutionTrace.Block(0x8010CD2C);
                Interrupts.Poll(c, m);
                addr = c.S1;
                c.V0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // A zero entry is skipped, but S3 and S1 still advance below.
                if (c.V0 != 0)
                {
                    addr = c.S2;
                    c.V0 = ram.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    old = c.V0;
                    // Only the AllowMatrixIncrement result decides whether the counter at
                    // structure+8 grows. When it returns zero, the current counter value is reused
                    // as the slot index.
                    c.V0 = c.V0 < 200 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 200, c.V0, old);
                    c.V0 = RenderArena.AllowMatrixIncrement(ram.ReadU32(c.S2));
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    if (c.V0 != 0)
                    {
                        addr = c.S2;
                        c.V0 = ram.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        old = c.V0;
                        c.V0 = c.V0 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, old);
                        ram.WriteU32(c.S2, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
                    }
                    c.RA = 0x8010CD68;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // func_800FB298 is called again for every non-zero entry, and the fresh result
                    // replaces S0.
                    func_800FB298(c, m);
                    addr = c.S2;
                    c.A0 = ram.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                    c.A2 = 0x8;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, 0);
                    addr = c.S0 + 4;
                    c.A1 = ram.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                    c.V0 = 0x801F0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    old = c.V0;
                    c.V0 = c.V0 + 856;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 856, c.V0, old);
                    c.V0 = RenderArena.LightBase(ram);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    old = c.A0;
                    c.A0 = c.A0 << 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, old);
                    lhs = c.A0;
                    rhs = c.V0;
                    c.A0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
                    old = c.A1;
                    c.A1 = c.A1 + 44;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 44, c.A1, old);
                    c.RA = 0x8010CD90;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010C018(c, m);
                    // Here the table entry itself, not object+284, becomes the second argument to
                    // func_8010E918.
                    addr = c.S1;
                    c.A1 = ram.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x8010CD9C;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010E918(c, m);
                }
                // Slti compares signed, so the loop ends once S3 reaches 20. S1 steps by 4 only
                // when another pass follows, so entry k is read from 0x801DCA10+4k; for example,
                // k=19 reads 0x801DCA5C.
                old = c.S3;
                c.S3 = c.S3 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, 1, c.S3, old);
                old = c.S3;
                c.V0 = (int)c.S3 < 20 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, 20, c.V0, old);
                if (c.V0 == 0)
                {
                    break;
                }
                old = c.S1;
                c.S1 = c.S1 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 4, c.S1, old);
            }
            // This last step of S1 is not read: S1 is reloaded before its next use or restored in
            // the epilogue.
            old = c.S1;
            c.S1 = c.S1 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 4, c.S1, old);

            // The word at GP+568 is copied both to GP+564 and to structure+16, with the structure
            // pointer fetched again from GP+600.
            addr = c.GP + 568;
            c.V0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.GP + 600;
            c.V1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            ram.WriteU32(c.GP + 564, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 564, c.V0);
            ram.WriteU32(c.V1 + 16, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 16, c.V0);
            c.A0 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            c.RA = 0x8010CDC4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_800F9BEC is given the second argument; a non-zero result is one object handled
            // once, and zero skips the block.
            func_800F9BEC(c, m);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            if (c.S0 != 0)
            {
                addr = c.S2;
                c.V0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                old = c.V0;
                c.V0 = c.V0 < 200 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 200, c.V0, old);
                c.V0 = RenderArena.AllowMatrixIncrement(ram.ReadU32(c.S2));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                if (c.V0 != 0)
                {
                    addr = c.S2;
                    c.V0 = ram.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    old = c.V0;
                    c.V0 = c.V0 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, old);
                    ram.WriteU32(c.S2, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
                }
                addr = c.S2;
                c.V0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // func_800FAE88 receives the object in A0, the counter-selected slot in A1
                // (counter times 32 plus LightBase) and 1 in A2.
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A2 = 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0);
                c.A1 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                old = c.A1;
                c.A1 = c.A1 + 856;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 856, c.A1, old);
                c.A1 = RenderArena.LightBase(ram);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                old = c.V0;
                c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, old);
                lhs = c.V0;
                rhs = c.A1;
                c.A1 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 2, 5, c.A1, lhs, rhs);
                c.RA = 0x8010CE14;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FAE88(c, m);
                // The second counter at structure+52 grows by one for this object without any
                // limit check; for example, 7 becomes 8.
                addr = c.S5;
                c.V0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                old = c.V0;
                c.V0 = c.V0 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, old);
                ram.WriteU32(c.S5, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S5, c.V0);
                addr = c.S0 + 284;
                c.A1 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x8010CE30;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010E918(c, m);
            }

            // The same test as at the start, but a result of 4 now stores 1000 at GP+564 instead
            // of 500.
            c.A0 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            c.RA = 0x8010CE38;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9B04(c, m);
            c.V1 = 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, c.V1, 0);
            flag = c.V0 == c.V1;
            c.V0 = 0x3E8;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1000, c.V0, 0);
            if (!flag)
            {
                addr = c.GP + 568;
                c.V0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            ram.WriteU32(c.GP + 564, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 564, c.V0);
            // GP+564 is read back right after being written and stored at structure+16. A0 keeps
            // the structure pointer for the next two stores.
            addr = c.GP + 600;
            c.A0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            addr = c.GP + 564;
            c.V0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.GP + 596;
            c.V1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            ram.WriteU32(c.A0 + 16, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 16, c.V0);
            c.V0 = 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
            // If the word at GP+596 is zero, GP+588 is forced to 1; otherwise it keeps its value.
            // In both cases it is then copied to structure+40.
            if (c.V1 == 0)
            {
                ram.WriteU32(c.GP + 588, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 588, c.V0);
            }
            addr = c.GP + 588;
            c.V0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            ram.WriteU32(c.A0 + 40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 40, c.V0);
            c.RA = 0x8010CE80;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_800FB0D8 returns the head of a list whose nodes link through +288; a zero head
            // skips the whole pass.
            func_800FB0D8(c, m);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            if (c.S0 != 0)
            {
                c.S1 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                old = c.S1;
                c.S1 = c.S1 + 856;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 856, c.S1, old);
                // LightBase is fetched once before the list walk, unlike the earlier passes that
                // call it for every object.
                c.S1 = RenderArena.LightBase(ram);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(17);
                do
                {
                    ExecutionTrace.Block(0x8010CE94);
                    Interrupts.Poll(c, m);
                    addr = c.S0 + 8;
                    c.V0 = ram.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    // A node whose word at +8 is zero is not processed, but the walk still moves
                    // on to its successor.
                    if (c.V0 != 0)
                    {
                        addr = c.S2;
                        c.V0 = ram.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        old = c.V0;
                        c.V0 = c.V0 < 200 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 200, c.V0, old);
                        c.V0 = RenderArena.AllowMatrixIncrement(ram.ReadU32(c.S2));
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        if (c.V0 != 0)
                        {
                            addr = c.S2;
                            c.V0 = ram.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            old = c.V0;
                            c.V0 = c.V0 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, old);
                            ram.WriteU32(c.S2, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2, c.V0);
                        }
                        addr = c.S2;
                        c.A1 = ram.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                        // The third argument here is the word at GP+596, not the fixed 1 or 8 used
                        // in the other passes.
                        addr = c.GP + 596;
                        c.A2 = ram.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        old = c.A1;
                        c.A1 = c.A1 << 5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 5, c.A1, old);
                        lhs = c.A1;
                        rhs = c.S1;
                        c.A1 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 17, c.A1, lhs, rhs);
                        c.RA = 0x8010CEE0;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800FAE88(c, m);
                        addr = c.S0 + 292;
                        c.V0 = ram.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        // Only nodes with a non-zero word at +292 bump the counter at structure+52
                        // and reach func_8010E918.
                        if (c.V0 != 0)
                        {
                            addr = c.S5;
                            c.V0 = ram.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                            old = c.V0;
                            c.V0 = c.V0 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, old);
                            ram.WriteU32(c.S5, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S5, c.V0);
                            addr = c.S0 + 284;
                            c.A1 = ram.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                            c.A0 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                            c.RA = 0x8010CF0C;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8010E918(c, m);
                        }
                    }
                    // The next node comes from +288, so the walk ends only on a zero link; a list
                    // that loops back on itself would never finish.
                    addr = c.S0 + 288;
                    c.S0 = ram.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
                } while (c.S0 != 0);
            }

            addr = c.GP + 600;
            c.A0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            // After the passes, structure+40 and GP+588 are cleared. The word at structure+60 is
            // saved at GP+1908 for func_800DD2E0 below.
            ram.WriteU32(c.A0 + 40, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 40, 0);
            addr = c.A0 + 60;
            c.V0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            ram.WriteU32(c.GP + 588, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 588, 0);
            ram.WriteU32(c.GP + 1908, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1908, c.V0);
            // First SetDrawMode: A0 is structure+96, A1 the byte at S4+39, A2 the byte at S4+38,
            // A3 the 16-bit value at S4+36, and the fifth argument at SP+16 is S4+28.
            c.A1 = ram.ReadU8(c.S4 + 39);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
            c.A2 = ram.ReadU8(c.S4 + 38);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
            addr = c.S4 + 36;
            c.A3 = ram.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, addr, c.A3);
            old = c.S4;
            c.S0 = c.S4 + 28;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 20, 28, c.S0, old);
            old = c.A0;
            c.A0 = c.A0 + 96;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 96, c.A0, old);
            ram.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.RA = 0x8010CF50;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetDrawMode(c, m);

            // Second SetDrawMode targets structure+108 with A2 fixed at 1. It reuses S0 as S4+28,
            // relying on S registers being preserved across the first call.
            addr = c.GP + 600;
            c.A0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
            c.A1 = ram.ReadU8(c.S4 + 39);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
            addr = c.S4 + 36;
            c.A3 = ram.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, addr, c.A3);
            c.A2 = 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0);
            ram.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            old = c.A0;
            c.A0 = c.A0 + 108;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 108, c.A0, old);
            c.RA = 0x8010CF6C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetDrawMode(c, m);

            addr = c.GP + 600;
            c.V1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.A0 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
            // structure+76 receives 0x801ED330, the same address passed later as A1 to
            // func_8010F75C.
            c.V0 = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            old = c.V0;
            c.V0 = c.V0 - 11472;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -11472, c.V0, old);
            ram.WriteU32(c.V1 + 76, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 76, c.V0);
            c.RA = 0x8010CF88;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // structure+136 becomes 1 when func_800F9B04 returns 4 and 0 otherwise; the pointer is
            // fetched from GP+600 after the call.
            func_800F9B04(c, m);
            c.V1 = 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 4, c.V1, 0);
            flag = c.V0 != c.V1;
            c.V0 = 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
            addr = c.GP + 600;
            if (flag)
            {
                c.V0 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                ram.WriteU32(c.V0 + 136, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 136, 0);
            }
            else
            {
                c.V1 = ram.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                ram.WriteU32(c.V1 + 136, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 136, c.V0);
            }

            c.RA = 0x8010CFBC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // structure+64 is set to 70 when func_800FA0AC returns zero and to 20 otherwise.
            func_800FA0AC(c, m);
            flag = c.V0 == 0;
            c.V0 = 0x14;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 20, c.V0, 0);
            addr = c.GP + 600;
            c.V1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            if (flag)
            {
                c.V0 = 0x46;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 70, c.V0, 0);
            }
            ram.WriteU32(c.V1 + 64, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 64, c.V0);

            // func_800DD2E0 gets S4, 0x801E61A4, the word saved at GP+1908 and 0x801E84AC. Its
            // fifth argument is 0x801F0358 as computed, not a LightBase result.
            c.A0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
            addr = c.GP + 1908;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            c.A1 = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            old = c.A1;
            c.A1 = c.A1 + 24996;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 24996, c.A1, old);
            c.A3 = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            old = c.A3;
            c.A3 = c.A3 - 31572;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, -31572, c.A3, old);
            c.V0 = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            old = c.V0;
            c.V0 = c.V0 + 856;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 856, c.V0, old);
            ram.WriteU32(c.SP + 16, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
            c.RA = 0x8010D004;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800DD2E0(c, m);

            // func_8010F75C gets S4, 0x801ED330 and the word at structure+56. func_8010C0F0 then
            // runs with whatever registers that call leaves.
            addr = c.GP + 600;
            c.V0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            addr = c.V0 + 56;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            c.A1 = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            old = c.A1;
            c.A1 = c.A1 - 11472;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -11472, c.A1, old);
            c.A0 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
            c.RA = 0x8010D020;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010F75C(c, m);
            c.RA = 0x8010D028;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010C0F0(c, m);

            // The epilogue restores RA and S0 to S6 from the same slots the prologue used, then
            // releases the 56-byte frame; the offsets must stay paired with those stores.
            addr = c.SP + 52;
            c.RA = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 48;
            c.S6 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c.S6);
            addr = c.SP + 44;
            c.S5 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c.S5);
            addr = c.SP + 40;
            c.S4 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 36;
            c.S3 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 32;
            c.S2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 28;
            c.S1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 24;
            c.S0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            old = c.SP;
            c.SP = c.SP + 56;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 56, c.SP, old);
        }
    }
}
