/*
 * Walks a tree of typed nodes, starting from the node passed in A1. It uses the block at
 * 0x1F800000 as shared working memory for saved registers, counters, table pointers and a stack of
 * pending entries. The first byte of each node, when below 13, picks a code address from a table
 * reached through offset 44 of that block, and the switch turns that address into a jump to the
 * matching handler. Handlers do one of several things: cull a node against three computed values
 * and append a 32-byte record, compose the matrices for a new 32-byte slot on the GTE, rescale or
 * rotate the offset vector, choose one child by distance, flag byte or region test, or pass each
 * child pointer in A0 to func_8010E8B0. The walker state (T0–T9), the work block and the tables it
 * points to are shared through the CpuContext and memory with every callee. The walk pops 28-byte
 * entries until the count in T7 goes negative, then restores the caller's registers.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
/// <summary>
/// A0 brings a pointer to a root block: its words at +20..+28 seed the offset vector, and +32, +64
/// and +96 become matrix pointers. A1 brings the first node. All working values live in the
/// CpuContext registers and the work block rather than in C# locals, so callees read and change the
/// same state. There are two ways out. Block_110 restores the saved registers and writes the record
/// cursor back. Block_14 hands an unlisted jump target to the runtime dispatcher and returns
/// straight away.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(
    System.Runtime.CompilerServices.MethodImplOptions.NoInlining)
]

public static void func_8010E918(CpuContext c, IMemory m) {
    // Every read and write goes through this PlayStation memory view; the cast throws
    // InvalidCastException if m is any other IMemory implementation.
    var r = (PSMemory)m;
    // Records entry under this method's address. The ExecutionTrace.Block calls further down mark
    // each loop head with the address of the block it begins.
    ExecutionTrace.Enter(0x8010E918u);
    // lhs, rhs and addr keep the operands of one step so the tracking call after it still sees
    // them when the destination is also an operand, as in S2 = S2 + S3. product holds the full
    // 64-bit signed result of each multiply before it is split into LO and HI.
    uint addr, lhs, rhs, value;
    long product;

Block_0:
    c.T0 = 0x1F800000u;
    // Each block guarded by Pgxp.CpuTracking repeats the step just performed for the precision
    // tracker, naming registers by number (8 is T0, 16 is S0, 29 is SP, 31 is RA). When a step is
    // changed, its tracking call has to be changed with it so both name the same registers and
    // values.
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lui(8, c.T0);
    }

    r.WriteU32(c.T0 + 76u, c.S0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(16, c.T0 + 76u, c.S0);
    }

    // S1 is saved here while it still holds the caller's value; it becomes the work-block base
    // only after all of these stores.
    r.WriteU32(c.T0 + 80u, c.S1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(17, c.T0 + 80u, c.S1);
    }

    r.WriteU32(c.T0 + 84u, c.S2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(18, c.T0 + 84u, c.S2);
    }

    r.WriteU32(c.T0 + 88u, c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(19, c.T0 + 88u, c.S3);
    }

    r.WriteU32(c.T0 + 92u, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(20, c.T0 + 92u, c.S4);
    }

    r.WriteU32(c.T0 + 96u, c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(21, c.T0 + 96u, c.S5);
    }

    r.WriteU32(c.T0 + 100u, c.S6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(22, c.T0 + 100u, c.S6);
    }

    r.WriteU32(c.T0 + 104u, c.S7);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(23, c.T0 + 104u, c.S7);
    }

    // SP and GP are saved and then restored in Block_110, so whatever the calls made during the
    // walk do to them, the caller gets its own values back.
    r.WriteU32(c.T0 + 108u, c.SP);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(29, c.T0 + 108u, c.SP);
    }

    r.WriteU32(c.T0 + 112u, c.GP);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(28, c.T0 + 112u, c.GP);
    }

    r.WriteU32(c.T0 + 116u, c.A2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(6, c.T0 + 116u, c.A2);
    }

    r.WriteU32(c.T0 + 120u, c.A3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(7, c.T0 + 120u, c.A3);
    }

    // From here on S1 holds the work-block base for the whole walk. Every work-block field is
    // addressed as S1 plus an offset, which is why Block_110 restores S1 last.
    c.S1 = c.T0;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(17, 8, c.S1);
    }

    lhs = c.S1;
    // T8 is the top of the first pending-entry stack, which starts at offset 124, just past the
    // register save area. Block_6 steps it down by 28 before each read, so entry i sits at 124 +
    // 28·i, and the 32 entries it holds end at offset 1020.
    c.T8 = c.S1 + 124u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(24, 17, 124, c.T8, lhs);
    }

    addr = c.S1;
    // T9 is the top of the second pending-entry stack, whose address is kept at offset 0 of the
    // work block. Block_7 pops it the same 28-byte way once the index in T7 reaches 32 or more.
    c.T9 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(25, addr, c.T9);
    }

    addr = c.S1 + 32u;
    // S0 is the write cursor for 32-byte visible records. Block_28 advances it and Block_110
    // stores it back to offset 32, so a later walk appends after the records of this one.
    c.S0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(16, addr, c.S0);
    }

    // RA and A0 are stored in the work block because each call made during the walk overwrites RA
    // and A0 in the context. Block_110 reloads both from offsets 64 and 48, and Block_27 copies
    // the saved A0 into every record.
    r.WriteU32(c.S1 + 64u, c.RA);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(31, c.S1 + 64u, c.RA);
    }

    r.WriteU32(c.S1 + 48u, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(4, c.S1 + 48u, c.A0);
    }

    // S2 is the base of the 32-byte-per-slot matrix table at offset 24, and S7 is the current slot
    // index, read from offset 8.
    addr = c.S1 + 24u;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

    addr = c.S1 + 8u;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    // CheckMatrixSlot is given the slot index before that index is used to address any table.
    JetMoto.RenderArena.CheckMatrixSlot(c.S7);
    lhs = c.A0;
    // S4 = A0 + 32 is the source of the root matrix. S3 = slot × 32 is this slot's byte offset in
    // every 32-byte table: slot 3 gives 96, so the copy below writes at the offset-24 table + 96.
    // S3 is kept, because Block_3 reuses it for the offset-28 table.
    c.S4 = c.A0 + 32u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 4, 32, c.S4, lhs);
    }

    lhs = c.S7;
    c.S3 = c.S7 << 5;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(19, 23, 5, c.S3, lhs);
    }

    lhs = c.S2;
    rhs = c.S3;
    c.S2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(18, 18, 19, c.S2, lhs, rhs);
    }

    lhs = 0u;
    // S5 counts the words to copy. Eight words of 4 bytes each make 32 bytes, exactly one slot. A2
    // is the destination and A3 the source.
    c.S5 = 8u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Ori(21, 0, 8, c.S5, lhs);
    }

    c.A2 = c.S2;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(6, 18, c.A2);
    }

    c.A3 = c.S4;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(7, 20, c.A3);
    }

Block_1:
    ExecutionTrace.Block(0x8010E984u);
    Interrupts.Poll(c, m);
    // The signed test ends the loop as soon as the count reaches zero.
    if ((int)c.S5 <= 0) {
        addr = c.A3;
        c.S6 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(22, addr, c.S6);
        }
        goto Block_3;
    }

    addr = c.A3;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

Block_2:
    lhs = c.A3;
    // Both cursors move 4 bytes per word and the count drops by 1. Starting from 8, the store runs
    // eight times, at destination offsets 0, 4, … 28.
    c.A3 = c.A3 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(7, 7, 4, c.A3, lhs);
    }

    r.WriteU32(c.A2, c.S6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(22, c.A2, c.S6);
    }

    lhs = c.S5;
    c.S5 = c.S5 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(21, 21, -1, c.S5, lhs);
    }

    lhs = c.A2;
    c.A2 = c.A2 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(6, 6, 4, c.A2, lhs);
    }
    goto Block_1;

Block_3:
    addr = c.S1 + 4u;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

    addr = c.S1 + 28u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    lhs = c.S7;
    c.V0 = c.S7 << 4;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(2, 23, 4, c.V0, lhs);
    }

    lhs = c.S2;
    rhs = c.V0;
    c.S6 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(22, 18, 2, c.S6, lhs, rhs);
    }

    lhs = c.S5;
    rhs = c.S3;
    c.S5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(21, 21, 19, c.S5, lhs, rhs);
    }

    r.WriteU32(c.S6, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(20, c.S6, c.S4);
    }

    r.WriteU32(c.S6 + 4u, c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(21, c.S6 + 4u, c.S5);
    }

    lhs = c.A0;
    c.S4 = c.A0 + 64u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 4, 64, c.S4, lhs);
    }

    lhs = c.A0;
    c.S5 = c.A0 + 96u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(21, 4, 96, c.S5, lhs);
    }

    r.WriteU32(c.S6 + 8u, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(20, c.S6 + 8u, c.S4);
    }

    r.WriteU32(c.S6 + 12u, c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(21, c.S6 + 12u, c.S5);
    }

    // Sets up the walker state. T0 is the current node (A1) and T1 its matrix slot. T2 is the
    // counter from offset 52. T3–T5 are a three-component offset vector taken from the root block
    // at +20, +24 and +28. T6 is a shift taken from offset 56. T7 is the number of pending
    // entries.
    c.T0 = c.A1;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(8, 5, c.T0);
    }

    c.T1 = c.S7;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(9, 23, c.T1);
    }

    addr = c.S1 + 52u;
    c.T2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(10, addr, c.T2);
    }

    addr = c.A0 + 20u;
    c.T3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(11, addr, c.T3);
    }

    addr = c.A0 + 24u;
    c.T4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(12, addr, c.T4);
    }

    addr = c.A0 + 28u;
    c.T5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(13, addr, c.T5);
    }

    addr = c.S1 + 56u;
    c.T6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(14, addr, c.T6);
    }

    // T7 starts at zero, so the first pass through Block_4 turns it into −1 and ends the walk.
    // Anything beyond the root node is reached only when a call made while handling a node raises
    // T7.
    c.T7 = 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(15, 0, c.T7);
    }
    goto Block_9;

Block_4:
    ExecutionTrace.Block(0x8010E9F0u);
    Interrupts.Poll(c, m);
    lhs = c.T7;
    c.T7 = c.T7 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(15, 15, -1, c.T7, lhs);
    }

    if ((int)c.T7 < 0) {
        lhs = c.T7;
        // On this path S2 is set only to match the other path; Block_8 decides on T7 alone.
        c.S2 = c.T7 < 32u ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sltiu(18, 15, 32, c.S2, lhs);
        }
        goto Block_8;
    }

    lhs = c.T7;
    c.S2 = c.T7 < 32u ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sltiu(18, 15, 32, c.S2, lhs);
    }

Block_5:
    if (c.S2 == 0u) {
        goto Block_7;
    }

Block_6:
    lhs = c.T8;
    c.T8 = c.T8 - 28u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(24, 24, -28, c.T8, lhs);
    }

    addr = c.T8;
    c.T0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(8, addr, c.T0);
    }

    addr = c.T8 + 4u;
    c.T1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(9, addr, c.T1);
    }

    addr = c.T8 + 8u;
    c.T3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(11, addr, c.T3);
    }

    addr = c.T8 + 12u;
    c.T4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(12, addr, c.T4);
    }

    addr = c.T8 + 16u;
    c.T5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(13, addr, c.T5);
    }

    addr = c.T8 + 20u;
    c.T2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(10, addr, c.T2);
    }

    addr = c.T8 + 24u;
    c.T6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(14, addr, c.T6);
    }
    goto Block_8;

Block_7:
    lhs = c.T9;
    c.T9 = c.T9 - 28u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(25, 25, -28, c.T9, lhs);
    }

    addr = c.T9;
    c.T0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(8, addr, c.T0);
    }

    addr = c.T9 + 4u;
    c.T1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(9, addr, c.T1);
    }

    addr = c.T9 + 8u;
    c.T3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(11, addr, c.T3);
    }

    addr = c.T9 + 12u;
    c.T4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(12, addr, c.T4);
    }

    addr = c.T9 + 16u;
    c.T5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(13, addr, c.T5);
    }

    addr = c.T9 + 20u;
    c.T2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(10, addr, c.T2);
    }

    addr = c.T9 + 24u;
    c.T6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(14, addr, c.T6);
    }

Block_8:
    if ((int)c.T7 < 0) {
        goto Block_110;
    }

Block_9:
Block_10:
    c.S2 = r.ReadU8(c.T0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    addr = c.S1 + 44u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    lhs = c.S2;
    // The unsigned < 13 test also screens the index before the table read, so only the first 13
    // words of the table are ever fetched.
    c.S4 = c.S2 < 13u ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sltiu(20, 18, 13, c.S4, lhs);
    }

    if (c.S4 == 0u) {
        lhs = c.S2;
        c.S2 = c.S2 << 2;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sll(18, 18, 2, c.S2, lhs);
        }
        goto Block_4;
    }

    lhs = c.S2;
    c.S2 = c.S2 << 2;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(18, 18, 2, c.S2, lhs);
    }

Block_JumpTable:
    lhs = c.S3;
    rhs = c.S2;
    c.S2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(18, 19, 18, c.S2, lhs, rhs);
    }

    addr = c.S2;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

    // Maps each handler address fetched from the table to a label in this method. Four addresses
    // lead to Block_4, so those node types are only skipped, and two lead to Block_100. An address
    // not listed here leaves through Block_14.
    switch (c.S2) {
    case 0x8010E918u: goto Block_0;
    case 0x8010E984u: goto Block_1;
    case 0x8010E98Cu: goto Block_2;
    case 0x8010E9A0u: goto Block_3;
    case 0x8010E9F0u: goto Block_4;
    case 0x8010E9FCu: goto Block_5;
    case 0x8010EA04u: goto Block_6;
    case 0x8010EA28u: goto Block_7;
    case 0x8010EA48u: goto Block_8;
    case 0x8010EA50u: goto Block_10;
    case 0x8010EA64u: goto Block_JumpTable;
    case 0x8010EA78u: goto Block_15;
    case 0x8010EA8Cu: goto Block_16;
    case 0x8010EAA8u: goto Block_17;
    case 0x8010EAD4u: goto Block_18;
    case 0x8010EAE0u: goto Block_19;
    case 0x8010EAE8u: goto Block_20;
    case 0x8010EAF0u: goto Block_21;
    case 0x8010EAFCu: goto Block_22;
    case 0x8010EB08u: goto Block_23;
    case 0x8010EB10u: goto Block_24;
    case 0x8010EB2Cu: goto Block_25;
    case 0x8010EB30u: goto Block_26;
    case 0x8010EB3Cu: goto Block_27;
    case 0x8010EB44u: goto Block_28;
    case 0x8010EB74u: goto Block_29;
    case 0x8010EB88u: goto Block_30;
    case 0x8010EB94u: goto Block_31;
    case 0x8010EBB0u: goto Block_32;
    case 0x8010EBDCu: goto Block_33;
    case 0x8010EBE8u: goto Block_34;
    case 0x8010EBF0u: goto Block_35;
    case 0x8010EBF8u: goto Block_36;
    case 0x8010EC04u: goto Block_37;
    case 0x8010EC10u: goto Block_38;
    case 0x8010EC18u: goto Block_39;
    case 0x8010EC34u: goto Block_40;
    case 0x8010EC38u: goto Block_41;
    case 0x8010EC40u: goto Block_42;
    case 0x8010EC44u: goto Block_43;
    case 0x8010EC4Cu: goto Block_44;
    case 0x8010EC58u: goto Block_45;
    case 0x8010EC60u: goto Block_46;
    case 0x8010ECBCu: goto Block_47;
    case 0x8010ECC0u: goto Block_48;
    case 0x8010ECCCu: goto Block_49;
    case 0x8010ECE8u: goto Block_50;
    case 0x8010ECF4u: goto Block_51;
    case 0x8010ED00u: goto Block_4;
    case 0x8010ED08u: goto Block_52;
    case 0x8010ED1Cu: goto Block_53;
    case 0x8010ED48u: goto Block_54;
    case 0x8010ED50u: goto Block_55;
    case 0x8010ED5Cu: goto Block_56;
    case 0x8010ED64u: goto Block_57;
    case 0x8010ED78u: goto Block_58;
    case 0x8010EDD4u: goto Block_59;
    case 0x8010EDD8u: goto Block_60;
    case 0x8010EE18u: goto Block_61;
    case 0x8010EE1Cu: goto Block_62;
    case 0x8010EE5Cu: goto Block_63;
    case 0x8010EE60u: goto Block_64;
    case 0x8010EE70u: goto Block_65;
    case 0x8010F194u: goto Block_66;
    case 0x8010F1B4u: goto Block_67;
    case 0x8010F1BCu: goto Block_68;
    case 0x8010F1C8u: goto Block_69;
    case 0x8010F1D0u: goto Block_70;
    case 0x8010F1F0u: goto Block_4;
    case 0x8010F1F8u: goto Block_71;
    case 0x8010F208u: goto Block_72;
    case 0x8010F240u: goto Block_73;
    case 0x8010F270u: goto Block_74;
    case 0x8010F28Cu: goto Block_4;
    case 0x8010F294u: goto Block_75;
    case 0x8010F2ACu: goto Block_76;
    case 0x8010F2B0u: goto Block_77;
    case 0x8010F300u: goto Block_78;
    case 0x8010F304u: goto Block_79;
    case 0x8010F344u: goto Block_80;
    case 0x8010F348u: goto Block_81;
    case 0x8010F388u: goto Block_82;
    case 0x8010F38Cu: goto Block_83;
    case 0x8010F3A8u: goto Block_84;
    case 0x8010F3B0u: goto Block_85;
    case 0x8010F3B8u: goto Block_86;
    case 0x8010F3CCu: goto Block_87;
    case 0x8010F418u: goto Block_88;
    case 0x8010F41Cu: goto Block_89;
    case 0x8010F45Cu: goto Block_90;
    case 0x8010F460u: goto Block_91;
    case 0x8010F4A0u: goto Block_92;
    case 0x8010F4A4u: goto Block_93;
    case 0x8010F4BCu: goto Block_94;
    case 0x8010F4C4u: goto Block_95;
    case 0x8010F4D4u: goto Block_96;
    case 0x8010F4DCu: goto Block_97;
    case 0x8010F4ECu: goto Block_100;
    case 0x8010F4F4u: goto Block_98;
    case 0x8010F504u: goto Block_99;
    case 0x8010F50Cu: goto Block_100;
    case 0x8010F514u: goto Block_101;
    case 0x8010F51Cu: goto Block_4;
    case 0x8010F524u: goto Block_102;
    case 0x8010F538u: goto Block_103;
    case 0x8010F550u: goto Block_104;
    case 0x8010F558u: goto Block_105;
    case 0x8010F564u: goto Block_106;
    case 0x8010F578u: goto Block_107;
    case 0x8010F580u: goto Block_108;
    case 0x8010F58Cu: goto Block_109;
    case 0x8010F594u: goto Block_110;
    default: goto Block_14;
    }

Block_14:
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.S2);
    return;

Block_15:
    addr = c.T0 + 24u;
    c.S2 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(18, addr, c.S2);
    }

    lhs = c.S2;
    c.S2 = c.S2 & 0x2000u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Andi(18, 18, 0x2000, c.S2, lhs);
    }

    if (c.S2 != 0u) {
        lhs = 0u;
        c.S2 = 1u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(18, 0, 1, c.S2, lhs);
        }
        goto Block_26;
    }

    lhs = 0u;
    c.S2 = 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Ori(18, 0, 1, c.S2, lhs);
    }

Block_16:
    addr = c.T0 + 40u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    lhs = c.T0;
    c.S4 = c.T0 + 28u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 8, 28, c.S4, lhs);
    }

    addr = c.S1 + 40u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    addr = c.S4;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    lhs = 0u;
    c.S2 = 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Ori(18, 0, 1, c.S2, lhs);
    }

    if (c.A0 != 0u) {
        addr = c.S4 + 4u;
        c.S6 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(22, addr, c.S6);
        }
        goto Block_26;
    }

    addr = c.S4 + 4u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

Block_17:
    addr = c.S4 + 8u;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    lhs = c.T3;
    rhs = c.S5;
    c.S5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(21, 11, 21, c.S5, lhs, rhs);
    }

    lhs = c.T4;
    rhs = c.S6;
    c.S6 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(22, 12, 22, c.S6, lhs, rhs);
    }

    addr = c.S1 + 4u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    lhs = c.T5;
    rhs = c.S7;
    c.S7 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(23, 13, 23, c.S7, lhs, rhs);
    }

    lhs = c.T1;
    c.A1 = c.T1 << 4;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(5, 9, 4, c.A1, lhs);
    }

    lhs = c.A0;
    rhs = c.A1;
    c.A0 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(4, 4, 5, c.A0, lhs, rhs);
    }

    addr = c.A0 + 8u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

    lhs = 0u;
    rhs = c.S3;
    c.S3 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(19, 0, 19, c.S3, lhs, rhs);
    }

    c.RA = 0x8010EAD4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    // func_8010F5D8 runs with RA set to the next block's address, and the three values tested
    // afterwards are the ones it leaves in A2, A3 and S4.
    func_8010F5D8(c, m);

Block_18:
    lhs = c.A2;
    rhs = c.S3;
    c.A2 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(6, 6, 19, c.A2, lhs, rhs);
    }

    if (c.A2 != 0u) {
        lhs = c.A3;
        rhs = c.S3;
        c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
        }
        goto Block_25;
    }

    lhs = c.A3;
    rhs = c.S3;
    c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
    }

Block_19:
    if (c.A3 != 0u) {
        lhs = c.S4;
        rhs = c.S3;
        c.S4 = (int)lhs < (int)rhs ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(20, 20, 19, c.S4, lhs, rhs);
        }
        goto Block_25;
    }

    lhs = c.S4;
    rhs = c.S3;
    c.S4 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(20, 20, 19, c.S4, lhs, rhs);
    }

Block_20:
    if (c.S4 != 0u) {
        addr = c.A0 + 12u;
        c.A1 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(5, addr, c.A1);
        }
        goto Block_25;
    }

    addr = c.A0 + 12u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

Block_21:
    c.RA = 0x8010EAFCu;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010F5D8(c, m);

Block_22:
    lhs = c.A2;
    rhs = c.S3;
    c.A2 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(6, 6, 19, c.A2, lhs, rhs);
    }

    if (c.A2 != 0u) {
        lhs = c.A3;
        rhs = c.S3;
        c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
        }
        goto Block_25;
    }

    lhs = c.A3;
    rhs = c.S3;
    c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
    }

Block_23:
    if (c.A3 != 0u) {
        addr = c.S1 + 16u;
        c.A1 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(5, addr, c.A1);
        }
        goto Block_25;
    }

    addr = c.S1 + 16u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

Block_24:
    lhs = c.T6;
    rhs = c.A1;
    c.A1 = rhs << ((int)lhs & 31);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(5, 5, (int)lhs & 31, c.A1, rhs);
    }

    lhs = 0u;
    rhs = c.A1;
    c.A1 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(5, 0, 5, c.A1, lhs, rhs);
    }

    lhs = c.A1;
    rhs = c.S3;
    c.A1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(5, 5, 19, c.A1, lhs, rhs);
    }

    lhs = c.S4;
    rhs = c.A1;
    c.A1 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(5, 20, 5, c.A1, lhs, rhs);
    }

    if (c.A1 == 0u) {
        goto Block_26;
    }

Block_25:
    c.S2 = 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(18, 0, c.S2);
    }

Block_26:
    addr = c.S1 + 60u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    if (c.S2 == 0u) {
        lhs = c.S3;
        c.S4 = (int)c.S3 < 280 ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slti(20, 19, 280, c.S4, lhs);
        }
        goto Block_4;
    }

    lhs = c.S3;
    c.S4 = (int)c.S3 < 280 ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slti(20, 19, 280, c.S4, lhs);
    }

Block_27:
    c.S4 = JetMoto.RenderArena.AllowVisible(c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(20);
    }

    if (c.S4 == 0u) {
        addr = c.S1 + 48u;
        c.S2 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, addr, c.S2);
        }
        goto Block_4;
    }

    addr = c.S1 + 48u;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

Block_28:
    r.WriteU32(c.S0, c.T0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(8, c.S0, c.T0);
    }

    r.WriteU32(c.S0 + 4u, c.T3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(11, c.S0 + 4u, c.T3);
    }

    r.WriteU32(c.S0 + 8u, c.T4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(12, c.S0 + 8u, c.T4);
    }

    r.WriteU32(c.S0 + 12u, c.T5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(13, c.S0 + 12u, c.T5);
    }

    r.WriteU32(c.S0 + 16u, c.T6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(14, c.S0 + 16u, c.T6);
    }

    r.WriteU32(c.S0 + 20u, c.S2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(18, c.S0 + 20u, c.S2);
    }

    r.WriteU32(c.S0 + 24u, c.T1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(9, c.S0 + 24u, c.T1);
    }

    r.WriteU32(c.S0 + 28u, c.T2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(10, c.S0 + 28u, c.T2);
    }

    lhs = c.S3;
    c.S3 = c.S3 + 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, 1, c.S3, lhs);
    }

    r.WriteU32(c.S1 + 60u, c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(19, c.S1 + 60u, c.S3);
    }

    lhs = c.S0;
    c.S0 = c.S0 + 32u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(16, 16, 32, c.S0, lhs);
    }
    goto Block_4;

Block_29:
    c.S2 = r.ReadU8(c.T0 + 21u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    lhs = c.S2;
    c.S3 = c.S2 & 2u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Andi(19, 18, 2, c.S3, lhs);
    }

    if (c.S3 != 0u) {
        goto Block_4;
    }

Block_30:
    lhs = c.S2;
    c.S3 = c.S2 & 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Andi(19, 18, 4, c.S3, lhs);
    }

    if (c.S3 != 0u) {
        lhs = 0u;
        c.S2 = 1u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(18, 0, 1, c.S2, lhs);
        }
        goto Block_41;
    }

    lhs = 0u;
    c.S2 = 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Ori(18, 0, 1, c.S2, lhs);
    }

Block_31:
    addr = c.T0 + 16u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    lhs = c.T0;
    c.S4 = c.T0 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 8, 4, c.S4, lhs);
    }

    addr = c.S1 + 40u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    addr = c.S4;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    lhs = 0u;
    c.S2 = 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Ori(18, 0, 1, c.S2, lhs);
    }

    if (c.A0 != 0u) {
        addr = c.S4 + 4u;
        c.S6 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(22, addr, c.S6);
        }
        goto Block_41;
    }

    addr = c.S4 + 4u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

Block_32:
    addr = c.S4 + 8u;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    lhs = c.T3;
    rhs = c.S5;
    c.S5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(21, 11, 21, c.S5, lhs, rhs);
    }

    lhs = c.T4;
    rhs = c.S6;
    c.S6 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(22, 12, 22, c.S6, lhs, rhs);
    }

    addr = c.S1 + 4u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    lhs = c.T5;
    rhs = c.S7;
    c.S7 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(23, 13, 23, c.S7, lhs, rhs);
    }

    lhs = c.T1;
    c.A1 = c.T1 << 4;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(5, 9, 4, c.A1, lhs);
    }

    lhs = c.A0;
    rhs = c.A1;
    c.A0 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(4, 4, 5, c.A0, lhs, rhs);
    }

    addr = c.A0 + 8u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

    lhs = 0u;
    rhs = c.S3;
    c.S3 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(19, 0, 19, c.S3, lhs, rhs);
    }

    c.RA = 0x8010EBDCu;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010F5D8(c, m);

Block_33:
    lhs = c.A2;
    rhs = c.S3;
    c.A2 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(6, 6, 19, c.A2, lhs, rhs);
    }

    if (c.A2 != 0u) {
        lhs = c.A3;
        rhs = c.S3;
        c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
        }
        goto Block_40;
    }

    lhs = c.A3;
    rhs = c.S3;
    c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
    }

Block_34:
    if (c.A3 != 0u) {
        lhs = c.S4;
        rhs = c.S3;
        c.S4 = (int)lhs < (int)rhs ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(20, 20, 19, c.S4, lhs, rhs);
        }
        goto Block_40;
    }

    lhs = c.S4;
    rhs = c.S3;
    c.S4 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(20, 20, 19, c.S4, lhs, rhs);
    }

Block_35:
    if (c.S4 != 0u) {
        addr = c.A0 + 12u;
        c.A1 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(5, addr, c.A1);
        }
        goto Block_40;
    }

    addr = c.A0 + 12u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

Block_36:
    c.RA = 0x8010EC04u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010F5D8(c, m);

Block_37:
    lhs = c.A2;
    rhs = c.S3;
    c.A2 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(6, 6, 19, c.A2, lhs, rhs);
    }

    if (c.A2 != 0u) {
        lhs = c.A3;
        rhs = c.S3;
        c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
        }
        goto Block_40;
    }

    lhs = c.A3;
    rhs = c.S3;
    c.A3 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(7, 7, 19, c.A3, lhs, rhs);
    }

Block_38:
    if (c.A3 != 0u) {
        addr = c.S1 + 16u;
        c.A1 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(5, addr, c.A1);
        }
        goto Block_40;
    }

    addr = c.S1 + 16u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

Block_39:
    lhs = c.T6;
    rhs = c.A1;
    c.A1 = rhs << ((int)lhs & 31);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(5, 5, (int)lhs & 31, c.A1, rhs);
    }

    lhs = 0u;
    rhs = c.A1;
    c.A1 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(5, 0, 5, c.A1, lhs, rhs);
    }

    lhs = c.A1;
    rhs = c.S3;
    c.A1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(5, 5, 19, c.A1, lhs, rhs);
    }

    lhs = c.S4;
    rhs = c.A1;
    c.A1 = (int)lhs < (int)rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slt(5, 20, 5, c.A1, lhs, rhs);
    }

    if (c.A1 == 0u) {
        goto Block_41;
    }

Block_40:
    c.S2 = 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(18, 0, c.S2);
    }

Block_41:
    if (c.S2 == 0u) {
        c.S2 = r.ReadU8(c.T0 + 20u);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Invalidate(18);
        }
        goto Block_4;
    }

    c.S2 = r.ReadU8(c.T0 + 20u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

Block_42:
    lhs = c.T0;
    // Child pointers start at +24, four bytes apart.
    c.S3 = c.T0 + 24u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 8, 24, c.S3, lhs);
    }

Block_43:
    ExecutionTrace.Block(0x8010EC44u);
    Interrupts.Poll(c, m);
    if ((int)c.S2 <= 0) {
        addr = c.S3;
        c.A0 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(4, addr, c.A0);
        }
        goto Block_4;
    }

    addr = c.S3;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

Block_44:
    lhs = c.S2;
    c.S2 = c.S2 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(18, 18, -1, c.S2, lhs);
    }

    c.RA = 0x8010EC58u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);

Block_45:
    lhs = c.S3;
    c.S3 = c.S3 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, 4, c.S3, lhs);
    }
    goto Block_43;

Block_46:
    addr = c.T0 + 4u;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

    addr = c.T0 + 8u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    addr = c.T0 + 12u;
    c.S4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(20, addr, c.S4);
    }

    lhs = c.S2;
    rhs = c.T3;
    c.S2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(18, 18, 11, c.S2, lhs, rhs);
    }

    lhs = c.S3;
    rhs = c.T4;
    c.S3 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(19, 19, 12, c.S3, lhs, rhs);
    }

    lhs = c.S4;
    rhs = c.T5;
    c.S4 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(20, 20, 13, c.S4, lhs, rhs);
    }

    lhs = c.T6;
    rhs = c.S2;
    c.S2 = (uint)((int)rhs >> ((int)lhs & 31));
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(18, 18, (int)lhs & 31, c.S2, rhs);
    }

    lhs = c.T6;
    rhs = c.S3;
    c.S3 = (uint)((int)rhs >> ((int)lhs & 31));
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(19, 19, (int)lhs & 31, c.S3, rhs);
    }

    lhs = c.T6;
    rhs = c.S4;
    c.S4 = (uint)((int)rhs >> ((int)lhs & 31));
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(20, 20, (int)lhs & 31, c.S4, rhs);
    }

    Gte.Write(9, c.S2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(9, 18, c.S2);
    }

    Gte.Write(10, c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(10, 19, c.S3);
    }

    Gte.Write(11, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(11, 20, c.S4);
    }

    Gte.Sqr(0, true);

    addr = c.T0 + 16u;
    // S3 is the entry count at +16 plus one, because the loop below decrements before it tests. S6
    // is the word at work-block offset 36.
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    addr = c.S1 + 36u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

    lhs = c.S3;
    c.S3 = c.S3 + 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, 1, c.S3, lhs);
    }

    c.S2 = Gte.Read(25);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(18, 25, c.S2);
    }

    c.S5 = Gte.Read(26);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(21, 26, c.S5);
    }

    c.S4 = Gte.Read(27);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(20, 27, c.S4);
    }

    lhs = c.S2;
    rhs = c.S5;
    c.S2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(18, 18, 21, c.S2, lhs, rhs);
    }

    lhs = c.S2;
    rhs = c.S4;
    c.S2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(18, 18, 20, c.S2, lhs, rhs);
    }

    // WaterLodDistance receives the node and the sum of squares, and its result is the distance
    // used to choose an entry.
    c.S2 = JetMoto.NativeTextures.WaterLodDistance(c.T0, c.S2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    if (c.S6 == 0u) {
        lhs = c.T0;
        c.S4 = c.T0 + 20u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(20, 8, 20, c.S4, lhs);
        }
        goto Block_48;
    }

    lhs = c.T0;
    c.S4 = c.T0 + 20u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 8, 20, c.S4, lhs);
    }

Block_47:
    lhs = 0u;
    c.S2 = 100u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Ori(18, 0, 100, c.S2, lhs);
    }

Block_48:
    ExecutionTrace.Block(0x8010ECC0u);
    Interrupts.Poll(c, m);
    c.S2 = JetMoto.RiderDetail.SelectPreviewDistance(r, c.T0, c.S2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    lhs = c.S3;
    c.S3 = c.S3 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, -1, c.S3, lhs);
    }

    if ((int)c.S3 <= 0) {
        goto Block_4;
    }

Block_49:
    addr = c.S4;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    addr = c.S7 + 4u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    addr = c.S7;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

    lhs = c.S2;
    rhs = c.S5;
    c.S5 = lhs < rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sltu(21, 18, 21, c.S5, lhs, rhs);
    }

    if (c.S5 != 0u) {
        lhs = c.S4;
        c.S4 = c.S4 + 4u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(20, 20, 4, c.S4, lhs);
        }
        goto Block_48;
    }

    lhs = c.S4;
    c.S4 = c.S4 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 20, 4, c.S4, lhs);
    }

Block_50:
    lhs = c.S2;
    rhs = c.S6;
    c.S6 = lhs < rhs ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sltu(22, 18, 22, c.S6, lhs, rhs);
    }

    if (c.S6 == 0u) {
        goto Block_48;
    }

Block_51:
    addr = c.S7 + 8u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    c.RA = 0x8010ED00u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);
    goto Block_4;

Block_52:
    c.S2 = r.ReadU8(c.T0 + 19u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    lhs = c.S2;
    c.S2 = c.S2 & 2u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Andi(18, 18, 2, c.S2, lhs);
    }

    if (c.S2 != 0u) {
        addr = c.T0 + 4u;
        c.S2 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, addr, c.S2);
        }
        goto Block_4;
    }

    addr = c.T0 + 4u;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

Block_53:
    addr = c.T0 + 8u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    addr = c.T0 + 12u;
    c.S4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(20, addr, c.S4);
    }

    addr = c.S1 + 52u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    lhs = c.T3;
    rhs = c.S2;
    c.T3 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(11, 11, 18, c.T3, lhs, rhs);
    }

    lhs = c.T4;
    rhs = c.S3;
    c.T4 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(12, 12, 19, c.T4, lhs, rhs);
    }

    lhs = c.T5;
    rhs = c.S4;
    c.T5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(13, 13, 20, c.T5, lhs, rhs);
    }

    lhs = c.T0;
    c.S3 = c.T0 + 20u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 8, 20, c.S3, lhs);
    }

    c.S4 = r.ReadU8(c.T0 + 18u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(20);
    }

    lhs = c.S5;
    c.S5 = c.S5 + 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(21, 21, 1, c.S5, lhs);
    }

    r.WriteU32(c.S1 + 52u, c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(21, c.S1 + 52u, c.S5);
    }

    c.T2 = c.S5;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(10, 21, c.T2);
    }

Block_54:
    ExecutionTrace.Block(0x8010ED48u);
    Interrupts.Poll(c, m);
    if ((int)c.S4 <= 0) {
        addr = c.S3;
        c.A0 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(4, addr, c.A0);
        }
        goto Block_4;
    }

    addr = c.S3;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

Block_55:
    lhs = c.S4;
    c.S4 = c.S4 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 20, -1, c.S4, lhs);
    }

    c.RA = 0x8010ED5Cu;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);

Block_56:
    lhs = c.S3;
    c.S3 = c.S3 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, 4, c.S3, lhs);
    }
    goto Block_54;

Block_57:
    c.S2 = r.ReadU8(c.T0 + 39u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    lhs = c.S2;
    c.S2 = c.S2 & 2u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Andi(18, 18, 2, c.S2, lhs);
    }

    if (c.S2 != 0u) {
        addr = c.T0 + 24u;
        c.S2 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, addr, c.S2);
        }
        goto Block_4;
    }

    addr = c.T0 + 24u;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

Block_58:
    addr = c.T0 + 28u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    addr = c.T0 + 32u;
    c.S4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(20, addr, c.S4);
    }

    lhs = c.T3;
    rhs = c.S2;
    c.S2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(18, 11, 18, c.S2, lhs, rhs);
    }

    lhs = c.T4;
    rhs = c.S3;
    c.S3 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(19, 12, 19, c.S3, lhs, rhs);
    }

    lhs = c.T5;
    rhs = c.S4;
    c.S4 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(20, 13, 20, c.S4, lhs, rhs);
    }

    lhs = c.T0;
    c.S5 = c.T0 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(21, 8, 4, c.S5, lhs);
    }

    addr = c.S1 + 8u;
    // S7 is the highest slot taken so far, read from offset 8 for the slot test below.
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    addr = c.S5;
    // Row 0: T3 = h(+4)·S2 + h(+6)·S3 + h(+8)·S4, with the halfwords sign-extended. Only the low
    // 32 bits of each product in LO are kept, so a sum outside the int range wraps.
    c.T3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(11, addr, c.T3);
    }

    lhs = c.T3;
    rhs = c.S2;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(11, 18, c.HI, c.LO, lhs, rhs, true);
    }

    c.T3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(11, c.T3, c.LO);
    }

    addr = c.S5 + 2u;
    c.S6 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    lhs = c.S6;
    rhs = c.S3;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(22, 19, c.HI, c.LO, lhs, rhs, true);
    }

    c.S6 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(22, c.S6, c.LO);
    }

    lhs = c.S6;
    rhs = c.T3;
    c.T3 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(11, 22, 11, c.T3, lhs, rhs);
    }

    addr = c.S5 + 4u;
    c.S6 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    lhs = c.S6;
    rhs = c.S4;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(22, 20, c.HI, c.LO, lhs, rhs, true);
    }

    c.S6 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(22, c.S6, c.LO);
    }

    lhs = c.T3;
    rhs = c.S6;
    c.T3 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(11, 11, 22, c.T3, lhs, rhs);
    }

    // An arithmetic shift by 12 rounds down, so a negative sum first gets 4095 added, which makes
    // the division by 4096 round toward zero. For −1, 4094 >> 12 = 0. For −4097, −2 >> 12 = −1,
    // where a plain shift would give −2.
    if ((int)c.T3 >= 0) {
        goto Block_60;
    }

Block_59:
    lhs = c.T3;
    c.T3 = c.T3 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(11, 11, 4095, c.T3, lhs);
    }

Block_60:
    addr = c.S5 + 6u;
    c.T4 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(12, addr, c.T4);
    }

    lhs = c.T3;
    c.T3 = (uint)((int)c.T3 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(11, 11, 12, c.T3, lhs);
    }

    lhs = c.T4;
    rhs = c.S2;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(12, 18, c.HI, c.LO, lhs, rhs, true);
    }

    c.T4 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(12, c.T4, c.LO);
    }

    addr = c.S5 + 8u;
    c.S6 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    lhs = c.S6;
    rhs = c.S3;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(22, 19, c.HI, c.LO, lhs, rhs, true);
    }

    c.S6 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(22, c.S6, c.LO);
    }

    lhs = c.S6;
    rhs = c.T4;
    c.T4 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(12, 22, 12, c.T4, lhs, rhs);
    }

    addr = c.S5 + 10u;
    c.S6 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    lhs = c.S6;
    rhs = c.S4;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(22, 20, c.HI, c.LO, lhs, rhs, true);
    }

    c.S6 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(22, c.S6, c.LO);
    }

    lhs = c.T4;
    rhs = c.S6;
    c.T4 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(12, 12, 22, c.T4, lhs, rhs);
    }

    if ((int)c.T4 >= 0) {
        goto Block_62;
    }

Block_61:
    lhs = c.T4;
    c.T4 = c.T4 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(12, 12, 4095, c.T4, lhs);
    }

Block_62:
    addr = c.S5 + 12u;
    c.T5 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(13, addr, c.T5);
    }

    lhs = c.T4;
    c.T4 = (uint)((int)c.T4 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(12, 12, 12, c.T4, lhs);
    }

    lhs = c.T5;
    rhs = c.S2;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(13, 18, c.HI, c.LO, lhs, rhs, true);
    }

    c.T5 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(13, c.T5, c.LO);
    }

    addr = c.S5 + 14u;
    c.S6 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    lhs = c.S6;
    rhs = c.S3;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(22, 19, c.HI, c.LO, lhs, rhs, true);
    }

    c.S6 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(22, c.S6, c.LO);
    }

    lhs = c.S6;
    rhs = c.T5;
    c.T5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(13, 22, 13, c.T5, lhs, rhs);
    }

    addr = c.S5 + 16u;
    c.S6 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    lhs = c.S6;
    rhs = c.S4;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(22, 20, c.HI, c.LO, lhs, rhs, true);
    }

    c.S6 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(22, c.S6, c.LO);
    }

    lhs = c.T5;
    rhs = c.S6;
    c.T5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(13, 13, 22, c.T5, lhs, rhs);
    }

    if ((int)c.T5 >= 0) {
        goto Block_64;
    }

Block_63:
    lhs = c.T5;
    c.T5 = c.T5 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(13, 13, 4095, c.T5, lhs);
    }

Block_64:
    lhs = c.T5;
    c.T5 = (uint)((int)c.T5 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(13, 13, 12, c.T5, lhs);
    }

    // S7 is the highest slot taken so far. A new slot for this node's matrices is taken only when
    // AllowMatrixIncrement returns nonzero. Its test is `< 200`; this walk's own is `< 198`, so it
    // is asked about S7 + 2.
    JetMoto.RiderDetail.ObserveMatrixSlot(c.S7);
    lhs = c.S7;
    c.S2 = (int)c.S7 < 198 ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Slti(18, 23, 198, c.S2, lhs);
    }

    // Only the call's result reaches the test; the < 198 flag set just before is overwritten. When
    // the result is zero, no slot is taken and T3–T5 stay rotated, and Block_66 still runs, taking
    // T1 from offset 8.
    c.S2 = JetMoto.RenderArena.AllowMatrixIncrement(c.S7 + 2u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    if (c.S2 == 0u) {
        addr = c.S1 + 24u;
        c.A2 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(6, addr, c.A2);
        }
        goto Block_66;
    }

    addr = c.S1 + 24u;
    c.A2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(6, addr, c.A2);
    }

Block_65:
    lhs = c.S7;
    c.S7 = c.S7 + 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(23, 23, 1, c.S7, lhs);
    }

    r.WriteU32(c.S1 + 8u, c.S7);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(23, c.S1 + 8u, c.S7);
    }

    lhs = c.S7;
    c.A3 = c.S7 << 4;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(7, 23, 4, c.A3, lhs);
    }

    lhs = c.S7;
    c.S7 = c.S7 << 5;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(23, 23, 5, c.S7, lhs);
    }

    addr = c.S1 + 4u;
    c.V1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(3, addr, c.V1);
    }

    lhs = c.T1;
    c.S3 = c.T1 << 4;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(19, 9, 4, c.S3, lhs);
    }

    lhs = c.V1;
    rhs = c.S3;
    c.S2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(18, 3, 19, c.S2, lhs, rhs);
    }

    addr = c.S2;
    // The parent's first matrix is loaded as five words into GTE control registers 0–4. Those
    // words cover its nine halfwords. The product goes to the offset-24 table at A2.
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    lhs = c.V1;
    rhs = c.A3;
    c.V1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(3, 3, 7, c.V1, lhs, rhs);
    }

    addr = c.S3;
    c.S4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(20, addr, c.S4);
    }

    addr = c.S3 + 4u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

    addr = c.S3 + 8u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    addr = c.S3 + 12u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

    addr = c.S3 + 16u;
    c.V0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(2, addr, c.V0);
    }

    Gte.WriteControl(0, c.S4);
    Gte.WriteControl(1, c.S6);
    Gte.WriteControl(2, c.A0);
    Gte.WriteControl(3, c.A1);
    Gte.WriteControl(4, c.V0);

    lhs = c.A2;
    rhs = c.S7;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 6, 23, c.A2, lhs, rhs);
    }

    // V0 gets the first three halfwords of the node matrix. The word at +0 holds the first two,
    // and the word at +4 holds the third in its low half.
    value = r.ReadU32(c.S5);
    Gte.Write(0, value);
    PgxpCpu.Lwc2(0, c.S5, value);

    value = r.ReadU32(c.S5 + 4u);
    Gte.Write(1, value);
    PgxpCpu.Lwc2(1, c.S5 + 4u, value);

    addr = c.S5 + 6u;
    // The next row starts at +6, which is not word-aligned, so it is built from the halfwords at
    // +6 and +8 packed as low | high << 16, with +10 on its own for register 1.
    c.A0 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(4, addr, c.A0);
    }

    // Each MvmvaOp combines the control-register matrix with V0. The three results read from data
    // registers 9–11 fill one column of the new matrix: offsets 0, 6 and 12, then 2, 8 and 14,
    // then 4, 10 and 16. So column j of the new matrix is the parent matrix times stored row j of
    // the node matrix.
    Gte.MvmvaOp(12, false, 0, 0, 3);

    addr = c.S5 + 8u;
    c.A1 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(5, addr, c.A1);
    }

    addr = c.S5 + 10u;
    c.V0 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(2, addr, c.V0);
    }

    lhs = c.A1;
    c.A1 = c.A1 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(5, 5, 16, c.A1, lhs);
    }

    lhs = c.A0;
    rhs = c.A1;
    c.A0 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(4, 4, 5, c.A0, lhs, rhs);
    }

    c.S3 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(19, 9, c.S3);
    }

    c.S4 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(20, 10, c.S4);
    }

    c.S6 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(22, 11, c.S6);
    }

    r.WriteU16(c.A2, (ushort)c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(19, c.A2, c.S3);
    }

    r.WriteU16(c.A2 + 6u, (ushort)c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(20, c.A2 + 6u, c.S4);
    }

    r.WriteU16(c.A2 + 12u, (ushort)c.S6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(22, c.A2 + 12u, c.S6);
    }

    Gte.Write(0, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 4, c.A0);
    }

    Gte.Write(1, c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 2, c.V0);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    c.S3 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(19, 9, c.S3);
    }

    c.S4 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(20, 10, c.S4);
    }

    c.S6 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(22, 11, c.S6);
    }

    r.WriteU16(c.A2 + 2u, (ushort)c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(19, c.A2 + 2u, c.S3);
    }

    r.WriteU16(c.A2 + 8u, (ushort)c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(20, c.A2 + 8u, c.S4);
    }

    r.WriteU16(c.A2 + 14u, (ushort)c.S6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(22, c.A2 + 14u, c.S6);
    }

    value = r.ReadU32(c.S5 + 12u);
    Gte.Write(0, value);
    PgxpCpu.Lwc2(0, c.S5 + 12u, value);

    value = r.ReadU32(c.S5 + 16u);
    Gte.Write(1, value);
    PgxpCpu.Lwc2(1, c.S5 + 16u, value);

    // The third row, at +12 and +16 as words, gives the last column.
    Gte.MvmvaOp(12, false, 0, 0, 3);

    c.S3 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(19, 9, c.S3);
    }

    c.S4 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(20, 10, c.S4);
    }

    r.WriteU16(c.A2 + 4u, (ushort)c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(19, c.A2 + 4u, c.S3);
    }

    r.WriteU16(c.A2 + 10u, (ushort)c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(20, c.A2 + 10u, c.S4);
    }

    value = Gte.Read(11);
    // The last result is written as a full word at +16, covering +16 and +18; the other eight
    // results are halfwords.
    r.WriteU32(c.A2 + 16u, value);
    PgxpCpu.Swc2(11, c.A2 + 16u, value);

    // The finished matrix's address becomes word 0 of the new slot entry, so a later lookup
    // through the new slot finds it.
    r.WriteU32(c.V1, c.A2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(6, c.V1, c.A2);
    }

    addr = c.S2 + 4u;
    // The same product with the parent's second matrix (entry +4). It is written to the offset-28
    // table and stored as word 1 of the new entry.
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    addr = c.S1 + 28u;
    c.A2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(6, addr, c.A2);
    }

    addr = c.S3;
    c.S4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(20, addr, c.S4);
    }

    addr = c.S3 + 4u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

    addr = c.S3 + 8u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    addr = c.S3 + 12u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

    addr = c.S3 + 16u;
    c.V0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(2, addr, c.V0);
    }

    Gte.WriteControl(0, c.S4);
    Gte.WriteControl(1, c.S6);
    Gte.WriteControl(2, c.A0);
    Gte.WriteControl(3, c.A1);
    Gte.WriteControl(4, c.V0);

    lhs = c.A2;
    rhs = c.S7;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 6, 23, c.A2, lhs, rhs);
    }

    value = r.ReadU32(c.S5);
    Gte.Write(0, value);
    PgxpCpu.Lwc2(0, c.S5, value);

    value = r.ReadU32(c.S5 + 4u);
    Gte.Write(1, value);
    PgxpCpu.Lwc2(1, c.S5 + 4u, value);

    addr = c.S5 + 6u;
    c.A0 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(4, addr, c.A0);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    addr = c.S5 + 8u;
    c.A1 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(5, addr, c.A1);
    }

    addr = c.S5 + 10u;
    c.V0 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(2, addr, c.V0);
    }

    lhs = c.A1;
    c.A1 = c.A1 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(5, 5, 16, c.A1, lhs);
    }

    lhs = c.A0;
    rhs = c.A1;
    c.A0 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(4, 4, 5, c.A0, lhs, rhs);
    }

    c.S3 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(19, 9, c.S3);
    }

    c.S4 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(20, 10, c.S4);
    }

    c.S6 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(22, 11, c.S6);
    }

    r.WriteU16(c.A2, (ushort)c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(19, c.A2, c.S3);
    }

    r.WriteU16(c.A2 + 6u, (ushort)c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(20, c.A2 + 6u, c.S4);
    }

    r.WriteU16(c.A2 + 12u, (ushort)c.S6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(22, c.A2 + 12u, c.S6);
    }

    Gte.Write(0, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 4, c.A0);
    }

    Gte.Write(1, c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 2, c.V0);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    c.S3 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(19, 9, c.S3);
    }

    c.S4 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(20, 10, c.S4);
    }

    c.S6 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(22, 11, c.S6);
    }

    r.WriteU16(c.A2 + 2u, (ushort)c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(19, c.A2 + 2u, c.S3);
    }

    r.WriteU16(c.A2 + 8u, (ushort)c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(20, c.A2 + 8u, c.S4);
    }

    r.WriteU16(c.A2 + 14u, (ushort)c.S6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(22, c.A2 + 14u, c.S6);
    }

    value = r.ReadU32(c.S5 + 12u);
    Gte.Write(0, value);
    PgxpCpu.Lwc2(0, c.S5 + 12u, value);

    value = r.ReadU32(c.S5 + 16u);
    Gte.Write(1, value);
    PgxpCpu.Lwc2(1, c.S5 + 16u, value);

    Gte.MvmvaOp(12, false, 0, 0, 3);

    c.S3 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(19, 9, c.S3);
    }

    c.S4 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(20, 10, c.S4);
    }

    r.WriteU16(c.A2 + 4u, (ushort)c.S3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(19, c.A2 + 4u, c.S3);
    }

    r.WriteU16(c.A2 + 10u, (ushort)c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(20, c.A2 + 10u, c.S4);
    }

    value = Gte.Read(11);
    r.WriteU32(c.A2 + 16u, value);
    PgxpCpu.Swc2(11, c.A2 + 16u, value);

    r.WriteU32(c.V1 + 4u, c.A2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(6, c.V1 + 4u, c.A2);
    }

    addr = c.S5;
    // For the other two tables the roles swap. The node matrix goes into the control registers,
    // and the parent matrix supplies the vectors, one column at a time (halfwords 0/6/12, 2/8/14
    // and 4/10/16). Column j of the result is the node matrix times column j of the parent, which
    // makes the whole product node × parent.
    c.S4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(20, addr, c.S4);
    }

    addr = c.S5 + 4u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

    addr = c.S5 + 8u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    addr = c.S5 + 12u;
    c.A1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(5, addr, c.A1);
    }

    addr = c.S5 + 16u;
    c.V0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(2, addr, c.V0);
    }

    Gte.WriteControl(0, c.S4);
    Gte.WriteControl(1, c.S6);
    Gte.WriteControl(2, c.A0);
    Gte.WriteControl(3, c.A1);
    Gte.WriteControl(4, c.V0);

    // Destination is the offset-68 table at the new slot's 32-byte offset; the parent's third
    // matrix (entry +8) supplies the columns.
    addr = c.S1 + 68u;
    c.A2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(6, addr, c.A2);
    }

    addr = c.S2 + 8u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    lhs = c.A2;
    rhs = c.S7;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 6, 23, c.A2, lhs, rhs);
    }

    addr = c.S3;
    c.S4 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(20, addr, c.S4);
    }

    addr = c.S3 + 6u;
    c.S6 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    addr = c.S3 + 12u;
    // The third element of each column is taken from a word or halfword read at +12, +14 or +16;
    // register 1 receives it the same way as in the row products above.
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    lhs = c.S6;
    c.S6 = c.S6 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(22, 22, 16, c.S6, lhs);
    }

    lhs = c.S4;
    rhs = c.S6;
    c.S4 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(20, 20, 22, c.S4, lhs, rhs);
    }

    Gte.Write(0, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 20, c.S4);
    }

    Gte.Write(1, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 4, c.A0);
    }

    addr = c.S3 + 2u;
    c.S4 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(20, addr, c.S4);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    addr = c.S3 + 8u;
    c.S6 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    addr = c.S3 + 14u;
    c.A0 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(4, addr, c.A0);
    }

    lhs = c.S6;
    c.S6 = c.S6 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(22, 22, 16, c.S6, lhs);
    }

    lhs = c.S4;
    rhs = c.S6;
    c.S4 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(20, 20, 22, c.S4, lhs, rhs);
    }

    c.A1 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(5, 9, c.A1);
    }

    c.V0 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(2, 10, c.V0);
    }

    c.S5 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(21, 11, c.S5);
    }

    r.WriteU16(c.A2, (ushort)c.A1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(5, c.A2, c.A1);
    }

    r.WriteU16(c.A2 + 6u, (ushort)c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(2, c.A2 + 6u, c.V0);
    }

    Gte.Write(0, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 20, c.S4);
    }

    Gte.Write(1, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 4, c.A0);
    }

    r.WriteU16(c.A2 + 12u, (ushort)c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(21, c.A2 + 12u, c.S5);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    addr = c.S3 + 4u;
    c.S4 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(20, addr, c.S4);
    }

    addr = c.S3 + 10u;
    c.S6 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    addr = c.S3 + 16u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    lhs = c.S6;
    c.S6 = c.S6 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(22, 22, 16, c.S6, lhs);
    }

    lhs = c.S4;
    rhs = c.S6;
    c.S4 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(20, 20, 22, c.S4, lhs, rhs);
    }

    c.A1 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(5, 9, c.A1);
    }

    c.V0 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(2, 10, c.V0);
    }

    c.S5 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(21, 11, c.S5);
    }

    r.WriteU16(c.A2 + 2u, (ushort)c.A1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(5, c.A2 + 2u, c.A1);
    }

    r.WriteU16(c.A2 + 8u, (ushort)c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(2, c.A2 + 8u, c.V0);
    }

    Gte.Write(0, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 20, c.S4);
    }

    Gte.Write(1, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 4, c.A0);
    }

    r.WriteU16(c.A2 + 14u, (ushort)c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(21, c.A2 + 14u, c.S5);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    c.A1 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(5, 9, c.A1);
    }

    c.V0 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(2, 10, c.V0);
    }

    r.WriteU16(c.A2 + 4u, (ushort)c.A1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(5, c.A2 + 4u, c.A1);
    }

    r.WriteU16(c.A2 + 10u, (ushort)c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(2, c.A2 + 10u, c.V0);
    }

    value = Gte.Read(11);
    r.WriteU32(c.A2 + 16u, value);
    PgxpCpu.Swc2(11, c.A2 + 16u, value);

    // Stores the result as word 2 of the new entry.
    r.WriteU32(c.V1 + 8u, c.A2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(6, c.V1 + 8u, c.A2);
    }

    addr = c.S1 + 72u;
    // The same node × parent product for the parent's fourth matrix (entry +12). It is written to
    // the offset-72 table and stored as word 3 of the new entry.
    c.A2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(6, addr, c.A2);
    }

    addr = c.S2 + 12u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    lhs = c.A2;
    rhs = c.S7;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 6, 23, c.A2, lhs, rhs);
    }

    addr = c.S3;
    c.S4 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(20, addr, c.S4);
    }

    addr = c.S3 + 6u;
    c.S6 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    addr = c.S3 + 12u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    lhs = c.S6;
    c.S6 = c.S6 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(22, 22, 16, c.S6, lhs);
    }

    lhs = c.S4;
    rhs = c.S6;
    c.S4 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(20, 20, 22, c.S4, lhs, rhs);
    }

    Gte.Write(0, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 20, c.S4);
    }

    Gte.Write(1, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 4, c.A0);
    }

    addr = c.S3 + 2u;
    c.S4 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(20, addr, c.S4);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    addr = c.S3 + 8u;
    c.S6 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    addr = c.S3 + 14u;
    c.A0 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(4, addr, c.A0);
    }

    lhs = c.S6;
    c.S6 = c.S6 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(22, 22, 16, c.S6, lhs);
    }

    lhs = c.S4;
    rhs = c.S6;
    c.S4 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(20, 20, 22, c.S4, lhs, rhs);
    }

    c.A1 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(5, 9, c.A1);
    }

    c.V0 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(2, 10, c.V0);
    }

    c.S5 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(21, 11, c.S5);
    }

    r.WriteU16(c.A2, (ushort)c.A1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(5, c.A2, c.A1);
    }

    r.WriteU16(c.A2 + 6u, (ushort)c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(2, c.A2 + 6u, c.V0);
    }

    Gte.Write(0, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 20, c.S4);
    }

    Gte.Write(1, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 4, c.A0);
    }

    r.WriteU16(c.A2 + 12u, (ushort)c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(21, c.A2 + 12u, c.S5);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    addr = c.S3 + 4u;
    c.S4 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(20, addr, c.S4);
    }

    addr = c.S3 + 10u;
    c.S6 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(22, addr, c.S6);
    }

    addr = c.S3 + 16u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    lhs = c.S6;
    c.S6 = c.S6 << 16;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(22, 22, 16, c.S6, lhs);
    }

    lhs = c.S4;
    rhs = c.S6;
    c.S4 = lhs | rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Bitwise(20, 20, 22, c.S4, lhs, rhs);
    }

    c.A1 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(5, 9, c.A1);
    }

    c.V0 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(2, 10, c.V0);
    }

    c.S5 = Gte.Read(11);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(21, 11, c.S5);
    }

    r.WriteU16(c.A2 + 2u, (ushort)c.A1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(5, c.A2 + 2u, c.A1);
    }

    r.WriteU16(c.A2 + 8u, (ushort)c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(2, c.A2 + 8u, c.V0);
    }

    Gte.Write(0, c.S4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(0, 20, c.S4);
    }

    Gte.Write(1, c.A0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mtc2(1, 4, c.A0);
    }

    r.WriteU16(c.A2 + 14u, (ushort)c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(21, c.A2 + 14u, c.S5);
    }

    Gte.MvmvaOp(12, false, 0, 0, 3);

    c.A1 = Gte.Read(9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(5, 9, c.A1);
    }

    c.V0 = Gte.Read(10);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mfc2(2, 10, c.V0);
    }

    r.WriteU16(c.A2 + 4u, (ushort)c.A1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(5, c.A2 + 4u, c.A1);
    }

    r.WriteU16(c.A2 + 10u, (ushort)c.V0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sh(2, c.A2 + 10u, c.V0);
    }

    value = Gte.Read(11);
    r.WriteU32(c.A2 + 16u, value);
    PgxpCpu.Swc2(11, c.A2 + 16u, value);

    r.WriteU32(c.V1 + 12u, c.A2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(6, c.V1 + 12u, c.A2);
    }

Block_66:
    addr = c.S1 + 52u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    c.S4 = r.ReadU8(c.T0 + 38u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(20);
    }

    lhs = c.T0;
    c.S3 = c.T0 + 40u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 8, 40, c.S3, lhs);
    }

    lhs = c.S5;
    c.S5 = c.S5 + 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(21, 21, 1, c.S5, lhs);
    }

    r.WriteU32(c.S1 + 52u, c.S5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(21, c.S1 + 52u, c.S5);
    }

    addr = c.S1 + 8u;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    c.T2 = c.S5;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(10, 21, c.T2);
    }

    c.T1 = c.S7;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(9, 23, c.T1);
    }

Block_67:
    ExecutionTrace.Block(0x8010F1B4u);
    Interrupts.Poll(c, m);
    if ((int)c.S4 <= 0) {
        addr = c.S3;
        c.A0 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(4, addr, c.A0);
        }
        goto Block_4;
    }

    addr = c.S3;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

Block_68:
    lhs = c.S4;
    c.S4 = c.S4 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 20, -1, c.S4, lhs);
    }

    c.RA = 0x8010F1C8u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);

Block_69:
    lhs = c.S3;
    c.S3 = c.S3 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, 4, c.S3, lhs);
    }
    goto Block_67;

Block_70:
    c.S2 = r.ReadU8(c.T0 + 7u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    c.S2 = JetMoto.RiderDetail.SelectDrawLod(r, c.T0, c.S2);
    lhs = c.T0;
    c.S3 = c.T0 + 16u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 8, 16, c.S3, lhs);
    }

    lhs = c.S2;
    c.S2 = c.S2 << 2;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(18, 18, 2, c.S2, lhs);
    }

    lhs = c.S3;
    rhs = c.S2;
    c.S3 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(19, 19, 18, c.S3, lhs, rhs);
    }

    addr = c.S3;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    c.RA = 0x8010F1F0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);
    goto Block_4;

Block_71:
    c.S2 = r.ReadU8(c.T0 + 18u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    if (c.S2 != 0u) {
        goto Block_74;
    }

Block_72:
    addr = c.S1 + 12u;
    c.V0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(2, addr, c.V0);
    }

    c.A0 = c.T0;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(4, 8, c.A0);
    }

    r.WriteU32(c.V0, c.T0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(8, c.V0, c.T0);
    }

    r.WriteU32(c.V0 + 4u, c.T1);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(9, c.V0 + 4u, c.T1);
    }

    r.WriteU32(c.V0 + 8u, c.T2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(10, c.V0 + 8u, c.T2);
    }

    r.WriteU32(c.V0 + 12u, c.T3);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(11, c.V0 + 12u, c.T3);
    }

    r.WriteU32(c.V0 + 16u, c.T4);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(12, c.V0 + 16u, c.T4);
    }

    r.WriteU32(c.V0 + 20u, c.T5);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(13, c.V0 + 20u, c.T5);
    }

    r.WriteU32(c.V0 + 24u, c.T6);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(14, c.V0 + 24u, c.T6);
    }

    r.WriteU32(c.V0 + 28u, c.T7);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(15, c.V0 + 28u, c.T7);
    }

    r.WriteU32(c.V0 + 32u, c.T8);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(24, c.V0 + 32u, c.T8);
    }

    r.WriteU32(c.V0 + 36u, c.T9);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(25, c.V0 + 36u, c.T9);
    }

    c.RA = 0x8010F240u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010C2D8(c, m);

Block_73:
    addr = c.S1 + 12u;
    c.V0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(2, addr, c.V0);
    }

    addr = c.V0;
    c.T0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(8, addr, c.T0);
    }

    addr = c.V0 + 4u;
    c.T1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(9, addr, c.T1);
    }

    addr = c.V0 + 8u;
    c.T2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(10, addr, c.T2);
    }

    addr = c.V0 + 12u;
    c.T3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(11, addr, c.T3);
    }

    addr = c.V0 + 16u;
    c.T4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(12, addr, c.T4);
    }

    addr = c.V0 + 20u;
    c.T5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(13, addr, c.T5);
    }

    addr = c.V0 + 24u;
    c.T6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(14, addr, c.T6);
    }

    addr = c.V0 + 28u;
    c.T7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(15, addr, c.T7);
    }

    addr = c.V0 + 32u;
    c.T8 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(24, addr, c.T8);
    }

    addr = c.V0 + 36u;
    c.T9 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(25, addr, c.T9);
    }

Block_74:
    c.S2 = r.ReadU8(c.T0 + 12u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    lhs = c.T0;
    c.S3 = c.T0 + 32u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 8, 32, c.S3, lhs);
    }

    lhs = c.S2;
    c.S2 = c.S2 << 2;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(18, 18, 2, c.S2, lhs);
    }

    lhs = c.S3;
    rhs = c.S2;
    c.S3 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(19, 19, 18, c.S3, lhs, rhs);
    }

    addr = c.S3;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    c.RA = 0x8010F28Cu;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);
    goto Block_4;

Block_75:
    c.S2 = r.ReadU8(c.T0 + 4u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(18);
    }

    c.S3 = r.ReadU8(c.T0 + 6u);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(19);
    }

    addr = c.T0 + 12u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    lhs = c.S2;
    c.S2 = c.S2 & 2u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Andi(18, 18, 2, c.S2, lhs);
    }

    if (c.S2 != 0u) {
        lhs = c.T0;
        c.S4 = c.T0 + 16u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(20, 8, 16, c.S4, lhs);
        }
        goto Block_4;
    }

    lhs = c.T0;
    c.S4 = c.T0 + 16u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 8, 16, c.S4, lhs);
    }

Block_76:
    addr = c.S4;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

Block_77:
    ExecutionTrace.Block(0x8010F2B0u);
    Interrupts.Poll(c, m);
    lhs = 0u;
    rhs = c.T3;
    c.S5 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(21, 0, 11, c.S5, lhs, rhs);
    }

    lhs = 0u;
    rhs = c.T4;
    c.S6 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(22, 0, 12, c.S6, lhs, rhs);
    }

    lhs = c.S2;
    c.S2 = c.S2 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(18, 18, 4, c.S2, lhs);
    }

    lhs = 0u;
    rhs = c.T5;
    c.S7 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(23, 0, 13, c.S7, lhs, rhs);
    }

    addr = c.S2;
    c.V1 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(3, addr, c.V1);
    }

    lhs = c.V1;
    rhs = c.S5;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(3, 21, c.HI, c.LO, lhs, rhs, true);
    }

    c.V1 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(3, c.V1, c.LO);
    }

    addr = c.S2 + 2u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S6;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 22, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A3;
    rhs = c.V1;
    c.V1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(3, 7, 3, c.V1, lhs, rhs);
    }

    addr = c.S2 + 4u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S7;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 23, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.V1;
    rhs = c.A3;
    c.V1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(3, 3, 7, c.V1, lhs, rhs);
    }

    if ((int)c.V1 >= 0) {
        goto Block_79;
    }

Block_78:
    lhs = c.V1;
    c.V1 = c.V1 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(3, 3, 4095, c.V1, lhs);
    }

Block_79:
    addr = c.S2 + 6u;
    c.A1 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(5, addr, c.A1);
    }

    lhs = c.V1;
    c.V1 = (uint)((int)c.V1 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(3, 3, 12, c.V1, lhs);
    }

    lhs = c.A1;
    rhs = c.S5;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(5, 21, c.HI, c.LO, lhs, rhs, true);
    }

    c.A1 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(5, c.A1, c.LO);
    }

    addr = c.S2 + 8u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S6;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 22, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A3;
    rhs = c.A1;
    c.A1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(5, 7, 5, c.A1, lhs, rhs);
    }

    addr = c.S2 + 10u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S7;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 23, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A1;
    rhs = c.A3;
    c.A1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(5, 5, 7, c.A1, lhs, rhs);
    }

    if ((int)c.A1 >= 0) {
        goto Block_81;
    }

Block_80:
    lhs = c.A1;
    c.A1 = c.A1 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(5, 5, 4095, c.A1, lhs);
    }

Block_81:
    addr = c.S2 + 12u;
    c.A2 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(6, addr, c.A2);
    }

    lhs = c.A1;
    c.A1 = (uint)((int)c.A1 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(5, 5, 12, c.A1, lhs);
    }

    lhs = c.A2;
    rhs = c.S5;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(6, 21, c.HI, c.LO, lhs, rhs, true);
    }

    c.A2 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(6, c.A2, c.LO);
    }

    addr = c.S2 + 14u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S6;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 22, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A3;
    rhs = c.A2;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 7, 6, c.A2, lhs, rhs);
    }

    addr = c.S2 + 16u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S7;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 23, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A2;
    rhs = c.A3;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 6, 7, c.A2, lhs, rhs);
    }

    if ((int)c.A2 >= 0) {
        goto Block_83;
    }

Block_82:
    lhs = c.A2;
    c.A2 = c.A2 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(6, 6, 4095, c.A2, lhs);
    }

Block_83:
    lhs = c.A2;
    c.A2 = (uint)((int)c.A2 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(6, 6, 12, c.A2, lhs);
    }

    addr = c.S2 + 20u;
    // Each rotated component plus the record's word at +24, +28 or +32 must come out above zero.
    // The first that does not fails the record through Block_98; for example, a rotated −50 plus
    // 40 gives −10.
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    addr = c.S2 + 24u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

    addr = c.S2 + 28u;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    lhs = c.V1;
    rhs = c.S5;
    c.S5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(21, 3, 21, c.S5, lhs, rhs);
    }

    if ((int)c.S5 <= 0) {
        lhs = c.A1;
        rhs = c.S6;
        c.S6 = lhs + rhs;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(22, 5, 22, c.S6, lhs, rhs);
        }
        goto Block_98;
    }

    lhs = c.A1;
    rhs = c.S6;
    c.S6 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(22, 5, 22, c.S6, lhs, rhs);
    }

Block_84:
    if ((int)c.S6 <= 0) {
        lhs = c.A2;
        rhs = c.S7;
        c.S7 = lhs + rhs;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Add(23, 6, 23, c.S7, lhs, rhs);
        }
        goto Block_98;
    }

    lhs = c.A2;
    rhs = c.S7;
    c.S7 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(23, 6, 23, c.S7, lhs, rhs);
    }

Block_85:
    if ((int)c.S7 <= 0) {
        lhs = c.S2;
        c.S2 = c.S2 - 4u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(18, 18, -4, c.S2, lhs);
        }
        goto Block_98;
    }

    lhs = c.S2;
    c.S2 = c.S2 - 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(18, 18, -4, c.S2, lhs);
    }

Block_86:
    c.V0 = r.ReadU8(c.S2);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Invalidate(2);
    }

    lhs = c.S2;
    c.S2 = c.S2 + 36u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(18, 18, 36, c.S2, lhs);
    }

    lhs = c.V0;
    c.S5 = c.V0 < 4u ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sltiu(21, 2, 4, c.S5, lhs);
    }

    if (c.S5 != 0u) {
        goto Block_100;
    }

Block_87:
    lhs = 0u;
    rhs = c.T3;
    c.S5 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(21, 0, 11, c.S5, lhs, rhs);
    }

    lhs = 0u;
    rhs = c.T4;
    c.S6 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(22, 0, 12, c.S6, lhs, rhs);
    }

    lhs = 0u;
    rhs = c.T5;
    c.S7 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(23, 0, 13, c.S7, lhs, rhs);
    }

    addr = c.S2;
    c.V1 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(3, addr, c.V1);
    }

    lhs = c.V1;
    rhs = c.S5;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(3, 21, c.HI, c.LO, lhs, rhs, true);
    }

    c.V1 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(3, c.V1, c.LO);
    }

    addr = c.S2 + 2u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S6;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 22, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A3;
    rhs = c.V1;
    c.V1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(3, 7, 3, c.V1, lhs, rhs);
    }

    addr = c.S2 + 4u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S7;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 23, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.V1;
    rhs = c.A3;
    c.V1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(3, 3, 7, c.V1, lhs, rhs);
    }

    if ((int)c.V1 >= 0) {
        goto Block_89;
    }

Block_88:
    lhs = c.V1;
    c.V1 = c.V1 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(3, 3, 4095, c.V1, lhs);
    }

Block_89:
    addr = c.S2 + 6u;
    c.A1 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(5, addr, c.A1);
    }

    lhs = c.V1;
    c.V1 = (uint)((int)c.V1 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(3, 3, 12, c.V1, lhs);
    }

    lhs = c.A1;
    rhs = c.S5;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(5, 21, c.HI, c.LO, lhs, rhs, true);
    }

    c.A1 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(5, c.A1, c.LO);
    }

    addr = c.S2 + 8u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S6;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 22, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A3;
    rhs = c.A1;
    c.A1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(5, 7, 5, c.A1, lhs, rhs);
    }

    addr = c.S2 + 10u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S7;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 23, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A1;
    rhs = c.A3;
    c.A1 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(5, 5, 7, c.A1, lhs, rhs);
    }

    if ((int)c.A1 >= 0) {
        goto Block_91;
    }

Block_90:
    lhs = c.A1;
    c.A1 = c.A1 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(5, 5, 4095, c.A1, lhs);
    }

Block_91:
    addr = c.S2 + 12u;
    c.A2 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(6, addr, c.A2);
    }

    lhs = c.A1;
    c.A1 = (uint)((int)c.A1 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(5, 5, 12, c.A1, lhs);
    }

    lhs = c.A2;
    rhs = c.S5;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(6, 21, c.HI, c.LO, lhs, rhs, true);
    }

    c.A2 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(6, c.A2, c.LO);
    }

    addr = c.S2 + 14u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S6;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 22, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A3;
    rhs = c.A2;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 7, 6, c.A2, lhs, rhs);
    }

    addr = c.S2 + 16u;
    c.A3 = (uint)(short)r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(7, addr, c.A3);
    }

    lhs = c.A3;
    rhs = c.S7;
    product = (long)(int)lhs * (long)(int)rhs;
    c.LO = (uint)product;
    c.HI = (uint)(product >> 32);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mult(7, 23, c.HI, c.LO, lhs, rhs, true);
    }

    c.A3 = c.LO;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Mflo(7, c.A3, c.LO);
    }

    lhs = c.A2;
    rhs = c.A3;
    c.A2 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(6, 6, 7, c.A2, lhs, rhs);
    }

    if ((int)c.A2 >= 0) {
        goto Block_93;
    }

Block_92:
    lhs = c.A2;
    c.A2 = c.A2 + 4095u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(6, 6, 4095, c.A2, lhs);
    }

Block_93:
    lhs = c.A2;
    c.A2 = (uint)((int)c.A2 >> 12);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(6, 6, 12, c.A2, lhs);
    }

    addr = c.S2 + 20u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    lhs = c.V1;
    rhs = c.S5;
    c.S5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(21, 3, 21, c.S5, lhs, rhs);
    }

    if ((int)c.S5 <= 0) {
        // Test 4 always runs. After it, the record passes if the count is below 5; test 5 follows,
        // and the record passes there if the count is below 6; otherwise test 6 decides. A count
        // of 5 tests rows 0 and 1 of the second matrix and passes without testing row 2.
        lhs = c.V0;
        c.S5 = c.V0 < 5u ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sltiu(21, 2, 5, c.S5, lhs);
        }
        goto Block_98;
    }

    lhs = c.V0;
    c.S5 = c.V0 < 5u ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sltiu(21, 2, 5, c.S5, lhs);
    }

Block_94:
    if (c.S5 != 0u) {
        addr = c.S2 + 24u;
        c.S5 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(21, addr, c.S5);
        }
        goto Block_100;
    }

    addr = c.S2 + 24u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

Block_95:
    lhs = c.A1;
    rhs = c.S5;
    c.S5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(21, 5, 21, c.S5, lhs, rhs);
    }

    if ((int)c.S5 <= 0) {
        lhs = c.V0;
        c.S5 = c.V0 < 6u ? 1u : 0u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sltiu(21, 2, 6, c.S5, lhs);
        }
        goto Block_98;
    }

    lhs = c.V0;
    c.S5 = c.V0 < 6u ? 1u : 0u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sltiu(21, 2, 6, c.S5, lhs);
    }

Block_96:
    if (c.S5 != 0u) {
        addr = c.S2 + 28u;
        c.S5 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(21, addr, c.S5);
        }
        goto Block_100;
    }

    addr = c.S2 + 28u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

Block_97:
    lhs = c.A2;
    rhs = c.S5;
    c.S5 = lhs + rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Add(21, 6, 21, c.S5, lhs, rhs);
    }

    if ((int)c.S5 > 0) {
        goto Block_100;
    }

Block_98:
    lhs = c.S3;
    c.S3 = c.S3 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, -1, c.S3, lhs);
    }

    lhs = c.S4;
    c.S4 = c.S4 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(20, 20, 4, c.S4, lhs);
    }

    if ((int)c.S3 > 0) {
        addr = c.S4;
        c.S2 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(18, addr, c.S2);
        }
        goto Block_77;
    }

    addr = c.S4;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

Block_99:
    addr = c.T0 + 8u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

Block_100:
    if (c.A0 == 0u) {
        goto Block_4;
    }

Block_101:
    c.RA = 0x8010F51Cu;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);
    goto Block_4;

Block_102:
    addr = c.T0 + 4u;
    c.S2 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(18, addr, c.S2);
    }

    addr = c.S1 + 52u;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    lhs = c.T6;
    rhs = c.S2;
    c.S4 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(20, 14, 18, c.S4, lhs, rhs);
    }

    // The counter from offset 52 is incremented on both paths before the shift is chosen.
    if ((int)c.S4 >= 0) {
        lhs = c.S7;
        c.S7 = c.S7 + 1u;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Addi(23, 23, 1, c.S7, lhs);
        }
        goto Block_104;
    }

    lhs = c.S7;
    c.S7 = c.S7 + 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(23, 23, 1, c.S7, lhs);
    }

Block_103:
    lhs = 0u;
    rhs = c.S4;
    c.S4 = lhs - rhs;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sub(20, 0, 20, c.S4, lhs, rhs);
    }

    lhs = c.S4;
    rhs = c.T3;
    c.T3 = rhs << ((int)lhs & 31);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(11, 11, (int)lhs & 31, c.T3, rhs);
    }

    lhs = c.S4;
    rhs = c.T4;
    c.T4 = rhs << ((int)lhs & 31);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(12, 12, (int)lhs & 31, c.T4, rhs);
    }

    lhs = c.S4;
    rhs = c.T5;
    c.T5 = rhs << ((int)lhs & 31);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sll(13, 13, (int)lhs & 31, c.T5, rhs);
    }
    goto Block_106;

Block_104:
    if ((int)c.S4 <= 0) {
        goto Block_106;
    }

Block_105:
    lhs = c.S4;
    rhs = c.T3;
    c.T3 = (uint)((int)rhs >> ((int)lhs & 31));
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(11, 11, (int)lhs & 31, c.T3, rhs);
    }

    lhs = c.S4;
    rhs = c.T4;
    c.T4 = (uint)((int)rhs >> ((int)lhs & 31));
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(12, 12, (int)lhs & 31, c.T4, rhs);
    }

    lhs = c.S4;
    rhs = c.T5;
    c.T5 = (uint)((int)rhs >> ((int)lhs & 31));
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sra(13, 13, (int)lhs & 31, c.T5, rhs);
    }

Block_106:
    c.T6 = c.S2;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(14, 18, c.T6);
    }

    addr = c.T0 + 6u;
    c.S2 = r.ReadU16(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lh(18, addr, c.S2);
    }

    lhs = c.T0;
    c.S3 = c.T0 + 8u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 8, 8, c.S3, lhs);
    }

    r.WriteU32(c.S1 + 52u, c.S7);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(23, c.S1 + 52u, c.S7);
    }

    c.T2 = c.S7;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Move(10, 23, c.T2);
    }

Block_107:
    ExecutionTrace.Block(0x8010F578u);
    Interrupts.Poll(c, m);
    if ((int)c.S2 <= 0) {
        addr = c.S3;
        c.A0 = r.ReadU32(addr);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Lw(4, addr, c.A0);
        }
        goto Block_4;
    }

    addr = c.S3;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

Block_108:
    lhs = c.S2;
    c.S2 = c.S2 - 1u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(18, 18, -1, c.S2, lhs);
    }

    c.RA = 0x8010F58Cu;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Const(31, c.RA);
    }

    func_8010E8B0(c, m);

Block_109:
    lhs = c.S3;
    c.S3 = c.S3 + 4u;
    if (Pgxp.CpuTracking) {
        PgxpCpu.Addi(19, 19, 4, c.S3, lhs);
    }
    goto Block_107;

Block_110:
    addr = c.S1 + 64u;
    c.RA = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(31, addr, c.RA);
    }

    addr = c.S1 + 48u;
    c.A0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(4, addr, c.A0);
    }

    r.WriteU32(c.S1 + 32u, c.S0);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Sw(16, c.S1 + 32u, c.S0);
    }

    addr = c.S1 + 76u;
    // The caller's registers are restored from offsets 76 through 120; S1 comes last because every
    // other restore is addressed through it.
    c.S0 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(16, addr, c.S0);
    }

    addr = c.S1 + 84u;
    c.S2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(18, addr, c.S2);
    }

    addr = c.S1 + 88u;
    c.S3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(19, addr, c.S3);
    }

    addr = c.S1 + 92u;
    c.S4 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(20, addr, c.S4);
    }

    addr = c.S1 + 96u;
    c.S5 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(21, addr, c.S5);
    }

    addr = c.S1 + 100u;
    c.S6 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(22, addr, c.S6);
    }

    addr = c.S1 + 104u;
    c.S7 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(23, addr, c.S7);
    }

    addr = c.S1 + 108u;
    c.SP = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(29, addr, c.SP);
    }

    addr = c.S1 + 112u;
    c.GP = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(28, addr, c.GP);
    }

    addr = c.S1 + 116u;
    c.A2 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(6, addr, c.A2);
    }

    addr = c.S1 + 120u;
    c.A3 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(7, addr, c.A3);
    }

    addr = c.S1 + 80u;
    c.S1 = r.ReadU32(addr);
    if (Pgxp.CpuTracking) {
        PgxpCpu.Lw(17, addr, c.S1);
    }
}
}
