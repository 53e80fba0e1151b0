/*
 * Walks a linked list whose head word is at GP+0x154 and sorts each node into one of three
 * outcomes: the four-call release path, the pointer array at 0x1F800000 (count at GP+0x164), or
 * the array at 0x801738C4 (count at GP+0x14C, at most 28). After the walk, func_800FFE30 gets the
 * first array's index range. The first array is then cut to the limit at GP+0x160 and the second
 * to the room left below that limit. Entries past either cut go through the same four calls.
 * func_800FFE80 is called last with the first array's base. An empty list only clears GP+0x14C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Context;
using PsMemory = RecompOne.Runtime.Memory.PSMemory;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Arguments and results travel through CpuContext registers, not C# parameters. S0–S5 and
        /// RA are saved on entry and restored on exit, so a caller's callee-saved registers come
        /// back unchanged even though the body uses them freely.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800FF880(CpuContext c, IMemory m) {
            // A direct cast, so passing any IMemory that is not a PSMemory throws
            // InvalidCastException before any guest state is touched.
            PsMemory mem = (PsMemory)m;
            // Records entry under this routine's guest address. The loops below also record their
            // own block addresses so traces can tell the three loops apart.
            ExecutionTrace.Enter(0x800FF880u);
            {
                // A0 takes the list head pointer. It is tested further down to choose between the
                // empty-list exit and the walk. It also becomes the first node in S1.
                uint gp = c.GP;
                uint t0 = gp + 0x154;
                c.A0 = mem.ReadU32(t0);
                // Every guest register change is mirrored to PgxpCpu only when tracking is
                // enabled, using MIPS register numbers (4 is A0, 29 is SP, 31 is RA). The plain C#
                // path never depends on these calls.
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(4, t0, c.A0);
                }
            }
            {
                // Opens a 48-byte frame. The saved registers occupy offsets 16 through 40, and the
                // lowest 16 bytes are not written by this routine.
                uint prev = c.SP;
                c.SP = c.SP - 48;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(29, 29, unchecked((short)-48), c.SP, prev);
                }
            }
            {
                // S5, RA and S4–S0 are stored into fixed slots. The epilogue reads each back from
                // the same offset, so moving a slot here means moving its matching load too.
                uint addr = (c.SP) + 36;
                mem.WriteU32(addr, c.S5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(21, addr, c.S5);
                }
            }
            {
                uint addr = (c.SP) + 40;
                mem.WriteU32(addr, c.RA);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(31, addr, c.RA);
                }
            }
            {
                uint addr = (c.SP) + 32;
                mem.WriteU32(addr, c.S4);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(20, addr, c.S4);
                }
            }
            {
                uint addr = (c.SP) + 28;
                mem.WriteU32(addr, c.S3);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(19, addr, c.S3);
                }
            }
            {
                uint addr = (c.SP) + 24;
                mem.WriteU32(addr, c.S2);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(18, addr, c.S2);
                }
            }
            {
                uint addr = (c.SP) + 20;
                mem.WriteU32(addr, c.S1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(17, addr, c.S1);
                }
            }
            {
                uint addr = (c.SP) + 16;
                mem.WriteU32(addr, c.S0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(16, addr, c.S0);
                }
            }
            {
                // The count of the 0x801738C4 array is cleared before the empty-list test, so even
                // an empty list leaves GP+0x14C at zero.
                uint t7 = c.GP + 0x14C;
                mem.WriteU32(t7, unchecked((uint)(0)));
            }
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(0, c.GP + 0x14C, unchecked((uint)(0)));
            }
            uint tmp;
            // With a null head only S5 is set, and control falls straight to the epilogue.
            // GP+0x164, GP+0x144 and GP+0x148 are left as they were, and none of the helper calls
            // run.
            if ((uint)(c.A0) == 0) {
                c.S5 = 0x1F80u << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(21, c.S5);
                }
            } else {
                // S5 holds 0x1F80 shifted left 16, which is 0x1F800000. It is the base of the
                // pointer array whose count lives at GP+0x164 and stays fixed for the whole
                // routine.
                c.S5 = 0x1F80u << 16;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(21, c.S5);
                }
                {
                    // The count of the 0x1F800000 array starts at zero for each walk. Entries are
                    // appended at S5 + count*4 by the bottom section of the loop.
                    uint t7 = c.GP + 0x164;
                    mem.WriteU32(t7, unchecked((uint)(0)));
                }
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(0, c.GP + 0x164, unchecked((uint)(0)));
                }
                // S1 is the current node. It moves forward through the word at node+0x38 in every
                // branch that keeps walking.
                c.S1 = c.A0;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(17, 4, c.S1);
                }
                tmp = unchecked((uint)(0));
                // S3 and S4 hold the constants 1 and 2 for the whole loop. Every comparison
                // against the state words at +0x54, +0x68 and +0x44 uses these registers rather
                // than immediates.
                c.S3 = unchecked((uint)(1));
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(19, 0, unchecked((ushort)(1)), c.S3, tmp);
                }
                tmp = unchecked((uint)(0));
                c.S4 = unchecked((uint)(2));
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(20, 0, unchecked((ushort)(2)), c.S4, tmp);
                }
                // Each pass handles one node. S2 acts as a per-node flag: zero means the bottom
                // section still has to check +0x68 and advance S1; one means a branch above
                // already advanced S1.
                do {
                    ExecutionTrace.Block(0x800FF8C0u);
                    // Interrupts are polled once per node, so long lists still let pending
                    // interrupt handlers run between nodes.
                    Interrupts.Poll(c, mem);
                    // A null node ends the walk. A0 is set to S5 here because it stays the first
                    // argument to func_800FFE30 right after the loop.
                    if (!((int)(c.S1) != 0)) {
                        c.A0 = c.S5;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(4, 21, c.A0);
                        }
                        break;
                    }
                    c.A0 = c.S5;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(4, 21, c.A0);
                    }
                    {
                        // A nonzero word at +0x68 skips every check below and leaves S2 at zero,
                        // so only the bottom section looks at the node.
                        uint t9 = c.S1 + 0x68;
                        c.V0 = mem.ReadU32(t9);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, t9, c.V0);
                        }
                    }
                    if ((uint)(c.V0) != 0) {
                        c.S2 = unchecked((uint)(0));
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(18, 0, c.S2);
                        }
                    } else {
                        c.S2 = unchecked((uint)(0));
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(18, 0, c.S2);
                        }
                        {
                            // Only when +0x54 equals 1 (S3) does the node go through the
                            // key-status and countdown checks. Any other value falls to the bottom
                            // section with +0x68 still zero, so the node is just skipped.
                            uint t1 = c.S1 + 0x54;
                            c.V0 = mem.ReadU32(t1);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(2, t1, c.V0);
                            }
                        }
                        if ((uint)(c.V0) == (uint)(c.S3)) {
                            bool release = false;
                            {
                                // Builds a one-bit mask from the word at +0x28, using only its low
                                // five bits. For example, 5 gives 1<<5 = 0x20, and 37 gives the
                                // same 0x20.
                                uint t2 = c.S1 + 0x28;
                                c.A0 = mem.ReadU32(t2);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t2, c.A0);
                                }
                            }
                            {
                                uint a = c.A0;
                                uint b = c.S3;
                                c.A0 = b << (int)(a & 31);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(4, 19, (int)(a) & 31, c.A0, b);
                                }
                            }
                            // RA is loaded with the guest address just after this call site, as a
                            // jal would, so callees and traces see a return point inside this
                            // routine.
                            c.RA = unchecked((uint)(2148530420));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            SpuGetKeyStatus(c, mem);
                            // A zero result from SpuGetKeyStatus sends the node down the release
                            // path right away.
                            if ((uint)(c.V0) == 0) {
                                c.A0 = c.S1;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(4, 17, c.A0);
                                }
                                c.RA = unchecked((uint)(2148530436));
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                // func_800FF6B0 and then func_800FFBB4 are called with the node in
                                // A0. A0 is reloaded from S1 between them because argument
                                // registers are not kept across calls.
                                func_800FF6B0(c, mem);
                                c.A0 = c.S1;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(4, 17, c.A0);
                                }
                                c.RA = unchecked((uint)(2148530444));
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FFBB4(c, mem);
                                {
                                    // The next pointer is read into S0 before func_800FEFDC and
                                    // func_800FEE4C run on this node. The walk continues from S0
                                    // without reading the node again afterwards.
                                    uint t6 = c.S1 + 0x38;
                                    c.S0 = mem.ReadU32(t6);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lw(16, t6, c.S0);
                                    }
                                }
                                release = true;
                            } else {
                                {
                                    // A nonzero halfword at +0x52 selects the countdown on +0x50.
                                    // A zero halfword selects the test of +0x44 instead.
                                    uint t8 = c.S1 + 0x52;
                                    c.V0 = mem.ReadU16(t8);
                                    if (Pgxp.CpuTracking) {
                                        PgxpCpu.Lh(2, t8, c.V0);
                                    }
                                }
                                if ((uint)(c.V0) != 0) {
                                    {
                                        uint t1 = c.S1 + 0x50;
                                        c.V0 = mem.ReadU16(t1);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lh(2, t1, c.V0);
                                        }
                                    }
                                    {
                                        // Decrements the halfword at +0x50, writes it back as 16
                                        // bits, rereads it, and shifts it into the top half so a
                                        // signed test sees the halfword's sign. For example, 1
                                        // becomes 0 and the node is released. 5 becomes 4, giving
                                        // 0x40000, which is positive, so the node is kept. 0
                                        // becomes 0xFFFF, giving 0xFFFF0000, which is negative, so
                                        // the node is released.
                                        uint a = c.V0;
                                        c.V0 = (uint)((int)c.V0 - 1);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Addi(2, 2, unchecked((short)-1), c.V0, a);
                                        }
                                    }
                                    {
                                        uint t4 = c.S1 + 0x50;
                                        mem.WriteU16(t4, unchecked((ushort)(((ushort)(c.V0)))));
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Sh(2, t4, c.V0);
                                        }
                                    }
                                    {
                                        uint t7 = c.S1 + 0x50;
                                        c.V0 = mem.ReadU16(t7);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lh(2, t7, c.V0);
                                        }
                                    }
                                    {
                                        uint a = c.V0;
                                        c.V0 = c.V0 << 16;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Sll(2, 2, 16, c.V0, a);
                                        }
                                    }
                                    // Zero or a negative halfword ends the countdown and takes the
                                    // same release route as a zero key status.
                                    if ((int)(c.V0) <= 0) {
                                        c.A0 = c.S1;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Move(4, 17, c.A0);
                                        }
                                        c.RA = unchecked((uint)(2148530516));
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Const(31, c.RA);
                                        }
                                        func_800FF6B0(c, mem);
                                        c.A0 = c.S1;
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Move(4, 17, c.A0);
                                        }
                                        c.RA = unchecked((uint)(2148530524));
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Const(31, c.RA);
                                        }
                                        func_800FFBB4(c, mem);
                                        {
                                            uint t7 = c.S1 + 0x38;
                                            c.S0 = mem.ReadU32(t7);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Lw(16, t7, c.S0);
                                            }
                                        }
                                        release = true;
                                    } else {
                                        {
                                            // A countdown still running sets +0x68 to 1. Because
                                            // S2 stays zero, the bottom section then appends the
                                            // node to the 0x1F800000 array in this same pass.
                                            uint t9 = c.S1 + 0x68;
                                            mem.WriteU32(t9, c.S3);
                                        }
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Sw(19, c.S1 + 0x68, c.S3);
                                        }
                                    }
                                } else {
                                    {
                                        // The unsigned test below 2 and the equality test with 2
                                        // together accept +0x44 values 0, 1 and 2. Any larger
                                        // value, such as 3, leaves the node to the bottom section,
                                        // where +0x68 is still zero, so it is only skipped.
                                        uint t0 = c.S1 + 0x44;
                                        c.V0 = mem.ReadU32(t0);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Lw(2, t0, c.V0);
                                        }
                                    }
                                    {
                                        uint a = c.V0;
                                        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                                        if (Pgxp.CpuTracking) {
                                            PgxpCpu.Sltiu(2, 2, unchecked((ushort)(2)), c.V0, a);
                                        }
                                    }
                                    bool queued = (uint)(c.V0) != 0;
                                    if (!queued) {
                                        {
                                            uint t1 = c.S1 + 0x44;
                                            c.V0 = mem.ReadU32(t1);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Lw(2, t1, c.V0);
                                            }
                                        }
                                        queued = (uint)(c.V0) == (uint)(c.S4);
                                    }
                                    if (queued) {
                                        {
                                            // A0 takes the current 0x801738C4 count and A1 the
                                            // count after one more entry. The array accepts at
                                            // most 28 entries: indexes 0 to 27.
                                            uint t2 = c.GP + 0x14C;
                                            c.A0 = mem.ReadU32(t2);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Lw(4, t2, c.A0);
                                            }
                                        }
                                        {
                                            uint a = c.A0;
                                            c.A1 = (uint)((int)c.A0 + 1);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Addi(5, 4, unchecked((short)1), c.A1, a);
                                            }
                                        }
                                        {
                                            uint a = c.A1;
                                            c.V0 = (uint)((int)c.A1 < 29 ? 1 : 0);
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Slti(2, 5, unchecked((short)(29)), c.V0, a);
                                            }
                                        }
                                        // With 28 entries already stored (A1 = 29), the node is
                                        // not stored. Its next pointer goes to S0 and the node
                                        // takes the release path.
                                        if ((uint)(c.V0) == 0) {
                                            {
                                                uint a1 = c.A0;
                                                uint a0 = a1;
                                                c.V0 = a0 << 2;
                                                if (Pgxp.CpuTracking) {
                                                    PgxpCpu.Sll(2, 4, 2, c.V0, a0);
                                                }
                                            }
                                            c.A0 = c.S1;
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Move(4, 17, c.A0);
                                            }
                                            {
                                                uint t5 = c.S1 + 0x38;
                                                c.S0 = mem.ReadU32(t5);
                                                if (Pgxp.CpuTracking) {
                                                    PgxpCpu.Lw(16, t5, c.S0);
                                                }
                                            }
                                            c.RA = unchecked((uint)(2148530656));
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Const(31, c.RA);
                                            }
                                            func_800FF6B0(c, mem);
                                            c.A0 = c.S1;
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Move(4, 17, c.A0);
                                            }
                                            c.RA = unchecked((uint)(2148530664));
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Const(31, c.RA);
                                            }
                                            func_800FFBB4(c, mem);
                                            release = true;
                                        } else {
                                            {
                                                uint a1 = c.A0;
                                                uint a0 = a1;
                                                c.V0 = a0 << 2;
                                                if (Pgxp.CpuTracking) {
                                                    PgxpCpu.Sll(2, 4, 2, c.V0, a0);
                                                }
                                            }
                                            // The base is 0x80170000 plus 14532 (0x38C4), giving
                                            // 0x801738C4. Index A0 times 4 is added, so entry 3
                                            // lands at 0x801738D0.
                                            c.V1 = 0x8017u << 16;
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Lui(3, c.V1);
                                            }
                                            {
                                                uint a1 = c.V1;
                                                uint a0 = a1;
                                                c.V1 = a0 + unchecked((uint)((short)(14532)));
                                                if (Pgxp.CpuTracking) {
                                                    PgxpCpu.Addi(3, 3, unchecked((short)(14532)), c.V1, a0);
                                                }
                                            }
                                            {
                                                uint a = c.V0;
                                                uint b = c.V1;
                                                c.V0 = (uint)(a + b);
                                                if (Pgxp.CpuTracking) {
                                                    PgxpCpu.Add(2, 2, 3, c.V0, a, b);
                                                }
                                            }
                                            {
                                                // Stores the node pointer in the array before S1
                                                // moves on. The new count is written back only after
                                                // S1 has been replaced.
                                                uint t0 = c.V0;
                                                mem.WriteU32(t0, c.S1);
                                                if (Pgxp.CpuTracking) {
                                                    PgxpCpu.Sw(17, c.V0, c.S1);
                                                }
                                            }
                                            {
                                                // S1 already moves to the next node here and S2
                                                // becomes 1, so the bottom section is skipped for
                                                // this node. The node is therefore not also placed
                                                // in the 0x1F800000 array.
                                                uint t2 = c.S1 + 0x38;
                                                c.S1 = mem.ReadU32(t2);
                                                if (Pgxp.CpuTracking) {
                                                    PgxpCpu.Lw(17, t2, c.S1);
                                                }
                                            }
                                            {
                                                uint t3 = c.GP + 0x14C;
                                                mem.WriteU32(t3, c.A1);
                                            }
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Sw(5, c.GP + 0x14C, c.A1);
                                            }
                                            tmp = unchecked((uint)(0));
                                            c.S2 = unchecked((uint)(1));
                                            if (Pgxp.CpuTracking) {
                                                PgxpCpu.Ori(18, 0, unchecked((ushort)(1)), c.S2, tmp);
                                            }
                                        }
                                    }
                                }
                            }
                            // The release pair runs on the node, then S1 takes the next pointer
                            // saved in S0 earlier. S2 set to 1 keeps the bottom section from
                            // reading the released node.
                            if (release) {
                                c.A0 = c.S1;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(4, 17, c.A0);
                                }
                                c.RA = unchecked((uint)(2148530672));
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FEFDC(c, mem);
                                c.A0 = c.S1;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(4, 17, c.A0);
                                }
                                c.RA = unchecked((uint)(2148530680));
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Const(31, c.RA);
                                }
                                func_800FEE4C(c, mem);
                                tmp = unchecked((uint)(0));
                                c.S2 = unchecked((uint)(1));
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Ori(18, 0, unchecked((ushort)(1)), c.S2, tmp);
                                }
                                c.S1 = c.S0;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Move(17, 16, c.S1);
                                }
                            }
                        }
                    }
                    // Runs for nodes that neither went through the release path nor entered the
                    // 0x801738C4 array. It promotes, appends and advances.
                    if ((uint)(c.S2) == 0) {
                        {
                            uint t0 = c.S1 + 0x68;
                            c.V0 = mem.ReadU32(t0);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(2, t0, c.V0);
                            }
                        }
                        // A state of 2 is turned into 1 first, so both 1 and 2 lead to the append
                        // below and the node keeps 1 afterwards.
                        if ((uint)(c.V0) == (uint)(c.S4)) {
                            {
                                uint t2 = c.S1 + 0x68;
                                mem.WriteU32(t2, c.S3);
                            }
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sw(19, c.S1 + 0x68, c.S3);
                            }
                        }
                        {
                            uint t2 = c.S1 + 0x68;
                            c.V0 = mem.ReadU32(t2);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(2, t2, c.V0);
                            }
                        }
                        // Appends the node at S5 + count*4 and stores count+1 at GP+0x164. For
                        // example, count 3 writes 0x1F80000C and leaves 4. Nothing in this loop
                        // caps this count.
                        if ((uint)(c.V0) == (uint)(c.S3)) {
                            {
                                uint t2 = c.GP + 0x164;
                                c.V0 = mem.ReadU32(t2);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2, t2, c.V0);
                                }
                            }
                            {
                                uint a = c.V0;
                                c.V1 = (uint)((int)c.V0 + 1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Addi(3, 2, unchecked((short)1), c.V1, a);
                                }
                            }
                            {
                                uint a = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sll(2, 2, 2, c.V0, a);
                                }
                            }
                            {
                                uint a = c.V0;
                                uint b = c.S5;
                                c.V0 = (uint)(a + b);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Add(2, 2, 21, c.V0, a, b);
                                }
                            }
                            {
                                uint t1 = c.GP + 0x164;
                                mem.WriteU32(t1, unchecked((uint)(c.V1)));
                            }
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sw(3, c.GP + 0x164, unchecked((uint)(c.V1)));
                            }
                            {
                                uint t5 = c.V0;
                                mem.WriteU32(t5, c.S1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Sw(17, c.V0, c.S1);
                                }
                            }
                        }
                        {
                            // Moves to the next node through +0x38. This is the only advance taken
                            // when S2 is zero.
                            uint t4 = c.S1 + 0x38;
                            c.S1 = mem.ReadU32(t4);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Lw(17, t4, c.S1);
                            }
                        }
                    }
                } while (true);
                {
                    // func_800FFE30 receives A0 = S5 (set at loop exit), A1 = 0 and A2 = count-1:
                    // the first and last index of the filled range. With no entries, A2 is -1
                    // (0xFFFFFFFF).
                    uint gp = c.GP;
                    uint t2 = gp + 0x164;
                    c.A2 = mem.ReadU32(t2);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(6, t2, c.A2);
                    }
                }
                c.A1 = unchecked((uint)(0));
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(5, 0, c.A1);
                }
                {
                    uint a = c.A2;
                    c.A2 = (uint)((int)c.A2 - 1);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Addi(6, 6, unchecked((short)-1), c.A2, a);
                    }
                }
                c.RA = unchecked((uint)(2148530788));
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FFE30(c, mem);
                {
                    uint gp = c.GP;
                    uint t6 = gp + 0x164;
                    // A0 is reloaded from GP+0x164 after the call and compared, as a signed value,
                    // with the limit at GP+0x160.
                    c.A0 = mem.ReadU32(t6);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(4, t6, c.A0);
                    }
                }
                {
                    uint gp = c.GP;
                    uint t7 = gp + 0x160;
                    c.V1 = mem.ReadU32(t7);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(3, t7, c.V1);
                    }
                }
                {
                    uint a = c.A0;
                    uint b = c.V1;
                    c.V0 = (uint)((int)a < (int)b ? 1 : 0);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Slt(2, 4, 3, c.V0, a, b);
                    }
                }
                // Below the limit, the room left is limit minus count. The 0x801738C4 count is cut
                // to that room when it is larger.
                if ((uint)(c.V0) != 0) {
                    c.S1 = c.V1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(17, 3, c.S1);
                    }
                    {
                        uint t7 = c.GP + 0x14C;
                        c.A1 = mem.ReadU32(t7);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(5, t7, c.A1);
                        }
                    }
                    {
                        // V1 becomes min(room, GP+0x14C). For example, limit 24 and count 20 give
                        // room 4; a second-array count of 6 yields 4, and a count of 3 yields 3.
                        uint a = c.V1;
                        uint b = c.A0;
                        c.V1 = (uint)(a - b);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sub(3, 3, 4, c.V1, a, b);
                        }
                    }
                    {
                        uint a = c.A1;
                        uint b = c.V1;
                        c.V0 = (uint)((int)a < (int)b ? 1 : 0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(2, 5, 3, c.V0, a, b);
                        }
                    }
                    if ((uint)(c.V0) != 0) {
                        c.V1 = c.A1;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(3, 5, c.V1);
                        }
                    }
                    {
                        // The same trimmed count goes to both GP+0x148 and GP+0x144. The second
                        // pass starts at GP+0x144, and GP+0x14C is finally set from GP+0x148.
                        uint t3 = c.GP + 0x148;
                        mem.WriteU32(t3, unchecked((uint)(c.V1)));
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(3, c.GP + 0x148, unchecked((uint)(c.V1)));
                        }
                    }
                    {
                        uint t7 = c.GP + 0x144;
                        mem.WriteU32(t7, unchecked((uint)(c.V1)));
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(3, c.GP + 0x144, unchecked((uint)(c.V1)));
                        }
                    }
                } else {
                    // At or above the limit, no room is computed and GP+0x144 and GP+0x148 are not
                    // written in this call. S1 starts at the limit index.
                    c.S1 = c.V1;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Move(17, 3, c.S1);
                    }
                    {
                        uint a = c.S1;
                        uint b = c.A0;
                        c.V0 = (uint)((int)a < (int)b ? 1 : 0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(2, 17, 4, c.V0, a, b);
                        }
                    }
                    // A count equal to the limit skips the loop, and the store to GP+0x164 below
                    // leaves it unchanged.
                    if ((uint)(c.V0) == 0) {
                        {
                            uint a1 = c.S1;
                            uint a0 = a1;
                            c.V0 = a0 << 2;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sll(2, 17, 2, c.V0, a0);
                            }
                        }
                    } else {
                        {
                            uint a1 = c.S1;
                            uint a0 = a1;
                            c.V0 = a0 << 2;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sll(2, 17, 2, c.V0, a0);
                            }
                        }
                        {
                            // S0 points at the first entry past the limit, S5 + limit*4. For
                            // example, limit 24 gives 0x1F800060.
                            uint a = c.V0;
                            uint b = c.S5;
                            c.S0 = (uint)(a + b);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(16, 2, 21, c.S0, a, b);
                            }
                        }
                        // Each entry past the limit goes through func_800FF6B0, func_800FFBB4,
                        // func_800FEFDC and func_800FEE4C. The pointer is reloaded from S0 before
                        // each call because A0 is not kept across calls.
                        do {
                            ExecutionTrace.Block(0x800FFA8Cu);
                            Interrupts.Poll(c, mem);
                            {
                                uint t7 = c.S0;
                                c.A0 = mem.ReadU32(t7);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t7, c.A0);
                                }
                            }
                            {
                                uint a = c.S1;
                                c.S1 = (uint)((int)c.S1 + 1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Addi(17, 17, unchecked((short)1), c.S1, a);
                                }
                            }
                            c.RA = unchecked((uint)(2148530840));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FF6B0(c, mem);
                            {
                                uint t6 = c.S0;
                                c.A0 = mem.ReadU32(t6);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t6, c.A0);
                                }
                            }
                            c.RA = unchecked((uint)(2148530852));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FFBB4(c, mem);
                            {
                                uint t1 = c.S0;
                                c.A0 = mem.ReadU32(t1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t1, c.A0);
                                }
                            }
                            c.RA = unchecked((uint)(2148530864));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FEFDC(c, mem);
                            {
                                uint t4 = c.S0;
                                c.A0 = mem.ReadU32(t4);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t4, c.A0);
                                }
                            }
                            {
                                uint a = c.S0;
                                c.S0 = (uint)((int)c.S0 + 4);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, a);
                                }
                            }
                            c.RA = unchecked((uint)(2148530876));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FEE4C(c, mem);
                            {
                                uint t5 = c.GP + 0x164;
                                c.V0 = mem.ReadU32(t5);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2, t5, c.V0);
                                }
                            }
                            {
                                // The bound is read again from GP+0x164 on every pass rather than
                                // cached, and the loop runs while the index stays below it.
                                uint a = c.S1;
                                uint b = c.V0;
                                c.V0 = (uint)((int)a < (int)b ? 1 : 0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slt(2, 17, 2, c.V0, a, b);
                                }
                            }
                        } while ((uint)(c.V0) != 0);
                    }
                    {
                        // Cuts the count at GP+0x164 down to the limit, after the entries past it
                        // have gone through the four calls.
                        uint t5 = c.GP + 0x160;
                        c.V0 = mem.ReadU32(t5);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(2, t5, c.V0);
                        }
                    }
                    {
                        uint t7 = c.GP + 0x164;
                        mem.WriteU32(t7, unchecked((uint)(c.V0)));
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Sw(2, c.GP + 0x164, unchecked((uint)(c.V0)));
                        }
                    }
                }
                {
                    // A zero 0x801738C4 count skips this second pass entirely.
                    uint gp = c.GP;
                    uint t7 = gp + 0x14C;
                    c.V0 = mem.ReadU32(t7);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, t7, c.V0);
                    }
                }
                if ((uint)(c.V0) != 0) {
                    {
                        // The pass starts at the index in GP+0x144. Only entries from there up to
                        // the count at GP+0x14C are processed; none when the start is not below
                        // the count.
                        uint t1 = c.GP + 0x144;
                        c.S1 = mem.ReadU32(t1);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lw(17, t1, c.S1);
                        }
                    }
                    {
                        uint a = c.S1;
                        uint b = c.V0;
                        c.V0 = (uint)((int)a < (int)b ? 1 : 0);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Slt(2, 17, 2, c.V0, a, b);
                        }
                    }
                    if ((uint)(c.V0) == 0) {
                        {
                            uint a1 = c.S1;
                            uint a0 = a1;
                            c.V0 = a0 << 2;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sll(2, 17, 2, c.V0, a0);
                            }
                        }
                    } else {
                        {
                            uint a1 = c.S1;
                            uint a0 = a1;
                            c.V0 = a0 << 2;
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Sll(2, 17, 2, c.V0, a0);
                            }
                        }
                        c.V1 = 0x8017u << 16;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Lui(3, c.V1);
                        }
                        {
                            uint a1 = c.V1;
                            uint a0 = a1;
                            c.V1 = a0 + unchecked((uint)((short)(14532)));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Addi(3, 3, unchecked((short)(14532)), c.V1, a0);
                            }
                        }
                        {
                            uint a = c.V0;
                            uint b = c.V1;
                            // S0 is the address of the first entry to process, 0x801738C4 +
                            // start*4. For example, start 4 gives 0x801738D4.
                            c.S0 = (uint)(a + b);
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Add(16, 2, 3, c.S0, a, b);
                            }
                        }
                        // Same four calls in the same order as the first trim loop, applied to
                        // each 0x801738C4 entry the trim leaves out.
                        do {
                            ExecutionTrace.Block(0x800FFB34u);
                            Interrupts.Poll(c, mem);
                            {
                                uint t2 = c.S0;
                                c.A0 = mem.ReadU32(t2);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t2, c.A0);
                                }
                            }
                            {
                                uint a = c.S1;
                                c.S1 = (uint)((int)c.S1 + 1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Addi(17, 17, unchecked((short)1), c.S1, a);
                                }
                            }
                            c.RA = unchecked((uint)(2148531008));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FF6B0(c, mem);
                            {
                                uint t7 = c.S0;
                                c.A0 = mem.ReadU32(t7);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t7, c.A0);
                                }
                            }
                            c.RA = unchecked((uint)(2148531020));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FFBB4(c, mem);
                            {
                                uint t1 = c.S0;
                                c.A0 = mem.ReadU32(t1);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t1, c.A0);
                                }
                            }
                            c.RA = unchecked((uint)(2148531032));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FEFDC(c, mem);
                            {
                                uint t4 = c.S0;
                                c.A0 = mem.ReadU32(t4);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(4, t4, c.A0);
                                }
                            }
                            {
                                uint a = c.S0;
                                c.S0 = (uint)((int)c.S0 + 4);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, a);
                                }
                            }
                            c.RA = unchecked((uint)(2148531044));
                            if (Pgxp.CpuTracking) {
                                PgxpCpu.Const(31, c.RA);
                            }
                            func_800FEE4C(c, mem);
                            {
                                // The end bound is read again from GP+0x14C each pass. That count
                                // is still the untrimmed one, because it is replaced only after
                                // this loop.
                                uint t5 = c.GP + 0x14C;
                                c.V0 = mem.ReadU32(t5);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Lw(2, t5, c.V0);
                                }
                            }
                            {
                                uint a = c.S1;
                                uint b = c.V0;
                                c.V0 = (uint)((int)a < (int)b ? 1 : 0);
                                if (Pgxp.CpuTracking) {
                                    PgxpCpu.Slt(2, 17, 2, c.V0, a, b);
                                }
                            }
                        } while ((uint)(c.V0) != 0);
                    }
                }
                {
                    // Copies the trimmed count from GP+0x148 into GP+0x14C, so the second array
                    // now counts only the entries the passes above left in place.
                    uint gp = c.GP;
                    uint t6 = gp + 0x148;
                    c.V0 = mem.ReadU32(t6);
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Lw(2, t6, c.V0);
                    }
                }
                {
                    uint t7 = c.GP + 0x14C;
                    mem.WriteU32(t7, unchecked((uint)(c.V0)));
                }
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.GP + 0x14C, unchecked((uint)(c.V0)));
                }
                // func_800FFE80 is handed the 0x1F800000 array base as its only set argument, once
                // all counts have been settled.
                c.A0 = c.S5;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(4, 21, c.A0);
                }
                c.RA = unchecked((uint)(2148531084));
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, c.RA);
                }
                func_800FFE80(c, mem);
            }
            {
                // Restores RA and S5–S0 from the slots written at entry, then releases the 48-byte
                // frame so SP matches what the caller passed in.
                uint t5 = c.SP + 40;
                c.RA = mem.ReadU32(t5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(31, t5, c.RA);
                }
            }
            {
                uint t7 = c.SP + 36;
                c.S5 = mem.ReadU32(t7);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(21, t7, c.S5);
                }
            }
            {
                uint t1 = c.SP + 32;
                c.S4 = mem.ReadU32(t1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(20, t1, c.S4);
                }
            }
            {
                uint t5 = c.SP + 28;
                c.S3 = mem.ReadU32(t5);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(19, t5, c.S3);
                }
            }
            {
                uint t0 = c.SP + 24;
                c.S2 = mem.ReadU32(t0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(18, t0, c.S2);
                }
            }
            {
                uint t4 = c.SP + 20;
                c.S1 = mem.ReadU32(t4);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(17, t4, c.S1);
                }
            }
            {
                uint t2 = c.SP + 16;
                c.S0 = mem.ReadU32(t2);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(16, t2, c.S0);
                }
            }
            {
                uint prev = c.SP;
                c.SP = c.SP + 48;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(29, 29, unchecked((short)48), c.SP, prev);
                }
            }
        }
    }
}
