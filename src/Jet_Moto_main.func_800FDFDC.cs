/*
 * Maintains a doubly linked list whose head pointer sits at offset 0x6C of an owner record, with
 * each node's next link at 0x30 and previous link at 0x34. The routines append a node at the tail,
 * unlink a given node, report whether the list is empty, find the smallest byte at node offset 2,
 * and drain the list. Draining repeatedly takes the head, passes it to GsSetLsMatrix, unlinks it
 * through func_800FE0DC and hands it to func_800FEE4C. Registers follow the MIPS convention held
 * in CpuContext: arguments arrive in A0 and A1, results leave in V0, and routines that make calls
 * save RA and S registers in a stack frame. Register and memory writes are mirrored to PgxpCpu
 * when Pgxp.CpuTracking is on, and every loop iteration polls interrupts.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // func_800FDFDC (0x800FDFDC)
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FDFDC(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            // fr holds an instruction's source operand value so the PGXP call beside it can
            // receive both input and result.
            uint fr = 0U;

            ExecutionTrace.Enter(0x800FDFDC);
            // A1 is the running minimum and starts at 99, which is also the result for an empty
            // list or one where every byte is 99 or more.
            c.A1 = 0x00000063U;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)0x0063, c.A1, fr);
            // V1 walks the list starting from the owner's head pointer; A0 is overwritten later,
            // so the owner address is not kept.
            c.V1 = mem.ReadU32(c.A0 + 0x0000006CU); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0 + 0x0000006CU, c.V1);

while (true) {
ExecutionTrace.Block(0x800FDFE4);
Interrupts.Poll(c, m);
                if (c.V1 == 0) {
                    break;
                }
                // ReadU8 already yields 0..255, so the 0xFF mask leaves the value unchanged, and
                // the signed comparison acts like an unsigned one because both values are small
                // and non-negative.
                c.V0 = mem.ReadU8(c.V1 + 0x00000002U); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                fr = c.V0;
                c.A0 = c.V0 & 0xFFU; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 2, (ushort)0x00FF, c.A0, fr);
                fr = c.A0;
                c.V0 = ((int)c.A0 < (int)c.A1) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 5, c.V0, fr, c.A1);
                // Worked case: node bytes 40, 12, 70 lower A1 from 99 to 40, then to 12, and 70
                // leaves it at 12, so the result is 12.
                if (c.V0 != 0) {
                    c.A1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
}
// Advances through the next link at 0x30; a null link ends the loop at the check above.
c.V1 = mem.ReadU32(c.V1 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V1 + 0x00000030U, c.V1);
}

// The minimum is returned in V0, and A0 is left holding the last byte read.
c.V0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 5, c.V0);
}

        // func_800FE020 (0x800FE020)
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FE020(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            uint fr;

            ExecutionTrace.Enter(0x800FE020);
            fr = c.SP;
            // A 0x20-byte frame keeps S0, S1 and RA, because the calls inside the loop would
            // otherwise clobber the owner and node pointers.
            c.SP = c.SP - 0x00000020U;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)unchecked((short)0xFFE0), c.SP, fr);
            mem.WriteU32(c.SP + 0x00000014U, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x00000014U, c.S1);
            c.S1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 0x00000018U, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000018U, c.RA);
            mem.WriteU32(c.SP + 0x00000010U, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010U, c.S0);
            // S0 is the current head; an empty list skips the loop and goes straight to clearing
            // the head.
            c.S0 = mem.ReadU32(c.S1 + 0x0000006CU); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.S1 + 0x0000006CU, c.S0);

if (c.S0 != 0) {
do {
ExecutionTrace.Block(0x800FE044);
Interrupts.Poll(c, m);
                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x800FE04CU;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // GsSetLsMatrix receives the head node's address in A0.
                GsSetLsMatrix(c, m);
                c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.RA = 0x800FE058U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Unlinking with owner in A0 and node in A1 moves the head to the node's
                // successor, which is what lets the loop reach an empty list and stop.
                func_800FE0DC(c, m);
                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x800FE060U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The detached node is passed on to func_800FEE4C after it has left the list.
                func_800FEE4C(c, m);
                // The head is reread from the owner rather than taken from the node, because the
                // unlink step has already cleared the node's next link.
                c.S0 = mem.ReadU32(c.S1 + 0x0000006CU); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.S1 + 0x0000006CU, c.S0);
} while (c.S0 != 0);
}

// The head is written to zero on every exit path, including when the list was already empty.
mem.WriteU32(c.S1 + 0x0000006CU, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 0x0000006CU, 0U);
            c.RA = mem.ReadU32(c.SP + 0x00000018U); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x00000018U, c.RA);
            c.S1 = mem.ReadU32(c.SP + 0x00000014U); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x00000014U, c.S1);
            c.S0 = mem.ReadU32(c.SP + 0x00000010U); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x00000010U, c.S0);
            fr = c.SP;
            c.SP = c.SP + 0x00000020U;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x0020, c.SP, fr);
}

        // func_800FE08C (0x800FE08C)
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FE08C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;

            ExecutionTrace.Enter(0x800FE08C);
            // A non-zero head means the list has nodes, and the new node in A1 is attached after
            // the last one.
            c.V0 = mem.ReadU32(c.A0 + 0x0000006CU); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x0000006CU, c.V0);
            if (c.V0 != 0) {
                c.A0 = mem.ReadU32(c.A0 + 0x0000006CU); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A0 + 0x0000006CU, c.A0);

// Finds the tail by following next links until a node's link at 0x30 is null, so the cost grows
// with list length.
while (true) {
ExecutionTrace.Block(0x800FE0A0);
Interrupts.Poll(c, m);
                c.V0 = mem.ReadU32(c.A0 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x00000030U, c.V0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = mem.ReadU32(c.A0 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.A0 + 0x00000030U, c.A0);
}

// Links tail to new node and writes the new node's previous link back to the tail; the new node's
// own next link is not written, so it must already be zero for the list to stay terminated.
mem.WriteU32(c.A0 + 0x00000030U, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x00000030U, c.A1);
                mem.WriteU32(c.A1 + 0x00000034U, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A1 + 0x00000034U, c.A0);
            }
            else {
                // For an empty list the new node becomes the head, and none of its links are
                // written here.
                mem.WriteU32(c.A0 + 0x0000006CU, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x0000006CU, c.A1);
            }
}

        // func_800FE0DC (0x800FE0DC)
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FE0DC(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            uint fr;

            ExecutionTrace.Enter(0x800FE0DC);
            // V1 ends as 1 only when the node has no previous link and no next link, meaning it is
            // the only node.
            c.V0 = mem.ReadU32(c.A1 + 0x00000034U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000034U, c.V0);
            if (c.V0 != 0) {
                c.V1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            }
            else {
                c.V1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
                c.V0 = mem.ReadU32(c.A1 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000030U, c.V0);
                fr = c.V0;
                c.V1 = (uint)(fr < 1 ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Sltiu(3, 2, (ushort)0x0001, c.V1, fr);
            }
            if (c.V1 != 0) {
                // Sole node: only the owner's head is cleared, since both of the node's links are
                // already zero.
                mem.WriteU32(c.A0 + 0x0000006CU, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 0x0000006CU, 0U);
                return;
}
c.V0 = mem.ReadU32(c.A1 + 0x00000034U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000034U, c.V0);
            // No previous link means the node is the head, so the head moves to its successor, and
            // that successor's previous link is cleared.
            if (c.V0 == 0) {
                c.V0 = mem.ReadU32(c.A1 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000030U, c.V0);
                mem.WriteU32(c.A0 + 0x0000006CU, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 0x0000006CU, c.V0);
                c.V0 = mem.ReadU32(c.A1 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000030U, c.V0);
                mem.WriteU32(c.V0 + 0x00000034U, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 0x00000034U, 0U);
            }
            else {
                c.V0 = mem.ReadU32(c.A1 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000030U, c.V0);
                // Tail with a predecessor: the predecessor's next link is cut and the node's
                // previous link is cleared; its next link is already zero, so the function returns
                // early.
                if (c.V0 == 0) {
                    c.V0 = mem.ReadU32(c.A1 + 0x00000034U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000034U, c.V0);
                    mem.WriteU32(c.V0 + 0x00000030U, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 0x00000030U, 0U);
                    mem.WriteU32(c.A1 + 0x00000034U, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1 + 0x00000034U, 0U);
                    return;
                }
                // Middle node: predecessor and successor are linked to each other, then the node's
                // previous link is cleared.
                c.V1 = mem.ReadU32(c.A1 + 0x00000034U); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A1 + 0x00000034U, c.V1);
                c.V0 = mem.ReadU32(c.A1 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000030U, c.V0);
                mem.WriteU32(c.V1 + 0x00000030U, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x00000030U, c.V0);
                c.V1 = mem.ReadU32(c.A1 + 0x00000030U); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A1 + 0x00000030U, c.V1);
                c.V0 = mem.ReadU32(c.A1 + 0x00000034U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 0x00000034U, c.V0);
                mem.WriteU32(c.V1 + 0x00000034U, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x00000034U, c.V0);
                mem.WriteU32(c.A1 + 0x00000034U, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1 + 0x00000034U, 0U);
            }
            // Clears the detached node's next link so it carries no forward link.
            mem.WriteU32(c.A1 + 0x00000030U, 0U); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1 + 0x00000030U, 0U);
}

        // func_800FE194 (0x800FE194)
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FE194(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            uint fr;

            ExecutionTrace.Enter(0x800FE194);
            fr = c.SP;
            c.SP = c.SP - 0x00000018U;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)unchecked((short)0xFFE8), c.SP, fr);
            mem.WriteU32(c.SP + 0x00000010U, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010U, c.S0);
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 0x00000014U, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000014U, c.RA);
            // The pointer at object offset 0x38 leads to a record whose halfword at 0x20 is an
            // offset and whose word at 0x24 is a code address.
            c.V0 = mem.ReadU32(c.S0 + 0x00000038U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 0x00000038U, c.V0);
            c.A0 = mem.ReadU16(c.V0 + 0x00000020U); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, c.V0 + 0x00000020U, c.A0);
            c.V0 = mem.ReadU32(c.V0 + 0x00000024U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V0 + 0x00000024U, c.V0);
            fr = c.A0;
            // The shift left and arithmetic shift right by 16 sign-extend the halfword: 0xFFF8
            // becomes -8, so A0 becomes the object address minus 8.
            c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, fr);
            fr = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, fr);
            fr = c.A0;
            c.A0 = c.S0 + fr; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 16, 4, c.A0, c.S0, fr);
            c.RA = 0x800FE1C4U;
            // Control transfers to the code address read from the record, with the adjusted object
            // address as its argument.
            Dispatcher.Call(c, m, c.V0);
            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x800FE1CCU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // S0 still holds the original object because it is callee-saved, so func_800FD5B8
            // receives the unadjusted address.
            func_800FD5B8(c, m);
            c.RA = mem.ReadU32(c.SP + 0x00000014U); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x00000014U, c.RA);
            c.S0 = mem.ReadU32(c.SP + 0x00000010U); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x00000010U, c.S0);
            fr = c.SP;
            c.SP = c.SP + 0x00000018U;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x0018, c.SP, fr);
}

        // func_800FE1E0 (0x800FE1E0)
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FE1E0(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            uint fr;

            ExecutionTrace.Enter(0x800FE1E0);
            // Yields 1 when the owner's head pointer is null and 0 otherwise, so it reports an
            // empty list.
            c.V0 = mem.ReadU32(c.A0 + 0x0000006CU); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x0000006CU, c.V0);
            fr = c.V0;
            c.V0 = (uint)(fr < 1 ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)0x0001, c.V0, fr);
}

        // func_800FE1EC (0x800FE1EC)
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FE1EC(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            uint fr;

            ExecutionTrace.Enter(0x800FE1EC);
            // The XOR with 1 followed by the zero test yields 1 only when the word at 0x74 is
            // exactly 1: 1 becomes 0 and gives 1, while 0 becomes 1 and 3 becomes 2, and both give
            // 0.
            c.V0 = mem.ReadU32(c.A0 + 0x00000074U); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0 + 0x00000074U, c.V0);
            fr = c.V0;
            c.V0 = c.V0 ^ 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)0x0001, c.V0, fr);
            fr = c.V0;
            c.V0 = (uint)(fr < 1 ? 1 : 0);
if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)0x0001, c.V0, fr);
}
}
}
