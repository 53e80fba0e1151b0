/*
 * Five routines act on fixed tables in main RAM, each mirroring every register and memory step to
 * PgxpCpu when PGXP CPU tracking is on. func_8012FA98 takes a record pointer in A0. When the
 * record's first byte is 3 and the pointer differs from the one cached at GP+0x7B0, it copies data
 * from the record into all 30 entries of a 0xE8-byte-stride table at 0x801E1BE8, then caches the
 * pointer. The other three routines are linear searches. Each returns in V0 the address of the
 * first free slot in its table, or 0 when every slot is occupied.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Context.GPR;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>Function at VRAM 0x8012FA98 (MIPS address 0x8012FA98)</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012FA98(CpuContext c, IMemory m)
        {
            // Every load and store goes through p, while the untyped m is still passed to
            // Interrupts.Poll and to the callee; the cast throws if m is not a PSMemory.
            PSMemory p = (PSMemory)m;
            ExecutionTrace.Enter(0x8012FA98);
            uint stackSpace = c.SP;
            // Opens a 0x30-byte frame; S0 to S3 and RA are saved at +0x18 to +0x28 and restored
            // from the same slots before the frame is popped at the end.
            c.SP -= 0x30;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(SP, SP, (short)-0x30, c.SP, stackSpace);
            p.WriteU32(c.SP + 0x18, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(S0, c.SP + 0x18, c.S0);
            // S0 keeps the caller's record pointer for the whole function; later steps read
            // offsets 0x0, 0xB, 0x12 and 0x24 onward from it.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(S0, A0, c.S0);
            p.WriteU32(c.SP + 0x28, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(RA, c.SP + 0x28, c.RA);
            p.WriteU32(c.SP + 0x24, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(S3, c.SP + 0x24, c.S3);
            p.WriteU32(c.SP + 0x20, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(S2, c.SP + 0x20, c.S2);
            p.WriteU32(c.SP + 0x1C, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(S1, c.SP + 0x1C, c.S1);
            c.V0 = p.ReadU8(c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0);
            uint sourceRegValue = 0;
            c.V1 = (uint)3;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(V1, Zero, (ushort)3, c.V1, sourceRegValue);
            uint oldV0 = c.V0;
            // Only the low byte of the record's first byte takes part in the comparison with 3;
            // any other value skips straight to the register restore with no memory changes.
            c.V0 = c.V0 & (uint)0xFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(V0, V0, (ushort)0xFF, c.V0, oldV0);
            if (c.V0 == c.V1) 
            {
                uint tempVramaddrAddr6A0C;
                // The word at GP+0x7B0 remembers the last record applied to the table, so calling
                // again with the same pointer leaves the table untouched.
                tempVramaddrAddr6A0C = c.GP + (uint)0x7B0;
                c.V0 = p.ReadU32(tempVramaddrAddr6A0C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(V0, tempVramaddrAddr6A0C, c.V0);
                if (c.V0 == c.S0) 
                {
                    c.S3 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(S3, Zero, c.S3);
                } 
                else 
                {
                    c.S3 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(S3, Zero, c.S3);
                    // S2 = 0x801E0000 + 0x1C0C = 0x801E1C0C, which is the first table entry
                    // (0x801E1BE8) plus 0x24; it tracks the word-copy destination of the current
                    // entry.
                    c.S2 = (uint)0x801E0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(S2, c.S2);
                    uint upperValue01;
                    upperValue01 = c.S2;
                    c.S2 = c.S2 + (uint)0x1C0C;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(S2, S2, (short)0x1C0C, c.S2, upperValue01);
                    c.S1 = 0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(S1, Zero, c.S1);
                    // The pointer is cached before the loop runs, so the match test above sees it
                    // on the next call.
                    p.WriteU32(c.GP + 0x7B0, c.S0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(S0, c.GP + 0x7B0, c.S0);
                    // Clears byte 0x12 of the source record before any entry is written.
                    p.WriteU8(c.S0 + 0x12, (byte)0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0x12, 0);
                    while (true) 
                    {
                        // Each pass over an entry records the block in the trace and polls
                        // interrupts, so the 30-pass loop does not hold off interrupt handling.
                        ExecutionTrace.Block(0x8012FAEC);
                        Interrupts.Poll(c, m);
                        c.A0 = (uint)0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(A0, c.A0);
                        uint upperValue02;
                        upperValue02 = c.A0;
                        c.A0 = c.A0 + (uint)0x1BE8;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, A0, (short)0x1BE8, c.A0, upperValue02);
                        uint lhsValue01;
                        uint rhsValue01;
                        lhsValue01 = c.S1;
                        rhsValue01 = c.A0;
                        // A0 = 0x801E1BE8 + S1, the current entry's address; S1 starts at 0 and
                        // grows by 0xE8 per entry, so entry 2 is at 0x801E1BE8 + 0x1D0 =
                        // 0x801E1DB8.
                        c.A0 = lhsValue01 + rhsValue01;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(A0, S1, A0, c.A0, lhsValue01, rhsValue01);
                        c.A1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(A1, S0, c.A1);
                        uint sourceRegValue01 = 0;
                        c.A2 = (uint)9;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(A2, Zero, (ushort)9, c.A2, sourceRegValue01);
                        // RA is loaded with the address after the call, as the MIPS jal would do,
                        // before func_800F0090 receives the entry address, the source record and 9
                        // in A0, A1 and A2.
                        c.RA = (uint)0x8012FB04;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(RA, c.RA);
                        func_800F0090(c, m);
            
                        // The code after the call reads S0 to S3 without reloading them from the
                        // frame, so it relies on their values surviving the call.
                        c.At = (uint)0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(At, c.At);
                        uint lhsValue02;
                        uint rhsValue02;
                        lhsValue02 = c.At;
                        rhsValue02 = c.S1;
                        c.At = lhsValue02 + rhsValue02;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(At, At, S1, c.At, lhsValue02, rhsValue02);
                        // 0x801E0000 + S1 + 0x1BFB is the entry address plus 0x13, so byte 0x13 of
                        // each entry is cleared after the call.
                        p.WriteU8(c.At + (uint)0x1BFB, (byte)0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x1BFB, 0);
                        uint tempVramaddrAddr6A58;
                        tempVramaddrAddr6A58 = c.S0 + (uint)0xB;
                        c.V0 = p.ReadU8(tempVramaddrAddr6A58);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0);
                        uint sourceRegAddrValue4;
                        sourceRegAddrValue4 = c.V0;
                        // Entry byte 5 gets the source count byte (offset 0xB) minus 1. For
                        // example, a count of 5 stores 4, while a count of 0 wraps to 0xFFFFFFFF
                        // and is stored as 0xFF.
                        c.V0 = c.V0 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(V0, V0, (short)-1, c.V0, sourceRegAddrValue4);
                        c.At = (uint)0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(At, c.At);
                        uint tempAddressValue1;
                        uint tempAddressValue2;
                        tempAddressValue1 = c.At;
                        tempAddressValue2 = c.S1;
                        c.At = tempAddressValue1 + tempAddressValue2;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(At, At, S1, c.At, tempAddressValue1, tempAddressValue2);
                        p.WriteU8(c.At + (uint)0x1BED, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At + 0x1BED, c.V0);
                        uint tempVramaddrAddr6A60;
                        tempVramaddrAddr6A60 = c.S0 + (uint)0xB;
                        c.V0 = p.ReadU8(tempVramaddrAddr6A60);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0);
                        uint sourceRegAddrValue5;
                        sourceRegAddrValue5 = c.V0;
                        c.V0 = c.V0 - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(V0, V0, (short)-1, c.V0, sourceRegAddrValue5);
                        // The same count minus 1 is tested as a signed value, so a count of 0
                        // (giving -1) or 1 (giving 0) skips the word copy entirely.
                        if ((int)c.V0 <= 0) 
                        {
                            c.V1 = (uint)0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(V1, Zero, c.V1);
                        } 
                        else 
                        {
                            c.V1 = (uint)0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(V1, Zero, c.V1);
                            // A1 walks the destination words from entry+0x24, and A0 walks the
                            // source so that A0+0x24 is the source word; both advance by 4 per
                            // pass.
                            c.A1 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(A1, S2, c.A1);
                            c.A0 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(A0, S0, c.A0);
                            while (true) 
                            {
                                ExecutionTrace.Block(0x8012FB44);
                                Interrupts.Poll(c, m);
                                uint lhsValue03;
                                lhsValue03 = c.V1;
                                // Words are copied only while the index is below 19, so at most 19
                                // words, covering offsets 0x24 to 0x6F, are written per entry even
                                // if the count is larger.
                                c.V0 = (uint)((int)c.V1 < (int)19 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, V1, (short)19, c.V0, lhsValue03);
                                if (c.V0 != 0) 
                                {
                                    uint tempVramaddrLoad;
                                    tempVramaddrLoad = c.A0 + (uint)0x24;
                                    c.V0 = p.ReadU32(tempVramaddrLoad);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lw(V0, tempVramaddrLoad, c.V0);
                                    p.WriteU32(c.A1, c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(V0, c.A1, c.V0);
                                }
                                uint tempVramaddrAddr6A68;
                                tempVramaddrAddr6A68 = c.S0 + (uint)0xB;
                                // The count byte is reloaded from the source on every pass instead
                                // of being kept in a register.
                                c.V0 = p.ReadU8(tempVramaddrAddr6A68);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0);
                                uint sourceRegAddrLoad1;
                                sourceRegAddrLoad1 = c.A1;
                                c.A1 = c.A1 + (uint)0x4;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(A1, A1, (short)0x4, c.A1, sourceRegAddrLoad1);
                                uint sourceRegAddrValue8;
                                sourceRegAddrValue8 = c.V1;
                                c.V1 = c.V1 + (uint)0x1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0x1, c.V1, sourceRegAddrValue8);
                                uint sourceRegValue2;
                                sourceRegValue2 = c.V0;
                                c.V0 = c.V0 - 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(V0, V0, (short)-1, c.V0, sourceRegValue2);
                                uint lhsAddressValue1;
                                uint rhsAddressValue1;
                                lhsAddressValue1 = c.V1;
                                rhsAddressValue1 = c.V0;
                                // The loop runs count-1 passes in total. With a count of 5 the
                                // limit is 4: after passes 0 to 2 the index becomes 1, 2 and 3,
                                // which are each below 4, and after pass 3 it becomes 4 and the
                                // loop exits having copied 4 words.
                                c.V0 = (uint)((int)lhsAddressValue1 < (int)rhsAddressValue1 ? 1 : 0);
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(V0, V1, V0, c.V0, lhsAddressValue1, rhsAddressValue1);
                                if (c.V0 == 0) 
                                {
                                    break;
                                }
                                uint sourceRegAddrValue9;
                                sourceRegAddrValue9 = c.A0;
                                c.A0 = c.A0 + (uint)0x4;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, A0, (short)0x4, c.A0, sourceRegAddrValue9);
                            }
                            uint sourceRegAddrValue10;
                            sourceRegAddrValue10 = c.A0;
                            c.A0 = c.A0 + (uint)0x4;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, A0, (short)0x4, c.A0, sourceRegAddrValue10);
                        }
                        uint sourceRegValue3;
                        sourceRegValue3 = c.S2;
                        // S2 moves to the next entry's +0x24 word, and S3 counts entries; the loop
                        // ends after exactly 30, the last starting at 0x801E1BE8 + 29*0xE8 =
                        // 0x801E3470.
                        c.S2 = c.S2 + (uint)0xE8;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(S2, S2, (short)0xE8, c.S2, sourceRegValue3);
                        uint sourceRegValue4;
                        sourceRegValue4 = c.S3;
                        c.S3 = c.S3 + (uint)0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(S3, S3, (short)0x1, c.S3, sourceRegValue4);
                        uint lhsValue04;
                        lhsValue04 = c.S3;
                        c.V0 = (uint)((int)c.S3 < (int)30 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(V0, S3, (short)30, c.V0, lhsValue04);
                        if (c.V0 == 0) 
                        {
                            break;
                        }
                        uint sourceRegValue5;
                        sourceRegValue5 = c.S1;
                        c.S1 = c.S1 + (uint)0xE8;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(S1, S1, (short)0xE8, c.S1, sourceRegValue5);
                    }
                    uint sourceRegValue6;
                    sourceRegValue6 = c.S1;
                    c.S1 = c.S1 + (uint)0xE8;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(S1, S1, (short)0xE8, c.S1, sourceRegValue6);
                    uint tempVramaddrAddr6A70;
                    tempVramaddrAddr6A70 = c.S0 + (uint)0xB;
                    // After all 30 entries are filled, the source record's count byte at 0xB is
                    // zeroed.
                    p.WriteU8(tempVramaddrAddr6A70, (byte)0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0xB, 0);
                }
            }
            uint tempVramaddrLoad1;
            tempVramaddrLoad1 = c.SP + (uint)0x28;
            // The saved registers are reloaded from the same frame offsets they were stored to,
            // and the frame is then released.
            c.RA = p.ReadU32(tempVramaddrLoad1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(RA, tempVramaddrLoad1, c.RA);
            uint tempVramaddrLoad2;
            tempVramaddrLoad2 = c.SP + (uint)0x24;
            c.S3 = p.ReadU32(tempVramaddrLoad2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(S3, tempVramaddrLoad2, c.S3);
            uint tempVramaddrLoad3;
            tempVramaddrLoad3 = c.SP + (uint)0x20;
            c.S2 = p.ReadU32(tempVramaddrLoad3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(S2, tempVramaddrLoad3, c.S2);
            uint tempVramaddrLoad4;
            tempVramaddrLoad4 = c.SP + (uint)0x1C;
            c.S1 = p.ReadU32(tempVramaddrLoad4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(S1, tempVramaddrLoad4, c.S1);
            uint tempVramaddrLoad5;
            tempVramaddrLoad5 = c.SP + (uint)0x18;
            c.S0 = p.ReadU32(tempVramaddrLoad5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(S0, tempVramaddrLoad5, c.S0);
            uint stackSpace1;
            stackSpace1 = c.SP;
            c.SP = c.SP + 0x30;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(SP, SP, (short)0x30, c.SP, stackSpace1);
        }
        /// <summary>Function at VRAM 0x8012FBB0 (MIPS address 0x8012FBB0)</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012FBB0(CpuContext c, IMemory m)
        {
            PSMemory p = (PSMemory)m;
            ExecutionTrace.Enter(0x8012FBB0);
            // Scans 30 slots of 0xE8 bytes starting at 0x801E1B74 and returns in V0 the first slot
            // whose word at +0x90 is null or points to a record with byte 7 equal to 0, else 0.
            c.V1 = (uint)0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(V1, c.V1);
            uint upperValue05;
            upperValue05 = c.V1;
            c.V1 = c.V1 + (uint)0x1B74;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0x1B74, c.V1, upperValue05);
            uint sourceRegValue7 = 0;
            c.A1 = (uint)30;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(A1, Zero, (ushort)30, c.A1, sourceRegValue7);
            uint upperValue06;
            upperValue06 = c.V1;
            c.A0 = c.V1 + 0x90;
            // A0 starts at 0x801E1B74 + 0x90 = 0x801E1C04. It advances in step with V1, so it
            // always addresses the same word that is read through V1+0x90, and that word is loaded
            // twice per pass.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, V1, (short)0x90, c.A0, upperValue06);
            while (true) 
            {
                ExecutionTrace.Block(0x8012FBC0);
                Interrupts.Poll(c, m);
                uint memoryRead;
                memoryRead = c.V1 + (uint)0x90;
                c.V0 = p.ReadU32(memoryRead);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(V0, memoryRead, c.V0);
                // A null pointer field marks the slot as free, and the slot address V1 is
                // returned.
                if (c.V0 == 0) 
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                uint tempVramaddrAddr6B0C;
                tempVramaddrAddr6B0C = c.A0;
                c.V0 = p.ReadU32(tempVramaddrAddr6B0C);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(V0, tempVramaddrAddr6B0C, c.V0);
                uint lhsAddressValue2;
                lhsAddressValue2 = c.V0 + 7;
                c.V0 = p.ReadU8(lhsAddressValue2);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0);
                // A non-null field is followed, and byte 7 of the record it points to is tested;
                // zero also counts as free.
                if (c.V0 == 0) 
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                uint sourceRegValue8;
                sourceRegValue8 = c.A1;
                // A1 counts down from 30 and is tested after the decrement, so exactly 30 slots
                // are examined before giving up.
                c.A1 = c.A1 - 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(A1, A1, (short)-1, c.A1, sourceRegValue8);
                uint sourceRegValue9;
                sourceRegValue9 = c.A0;
                c.A0 = c.A0 + (uint)0xE8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, A0, (short)0xE8, c.A0, sourceRegValue9);
                if (c.A1 == 0) 
                {
                    break;
                }
                uint sourceRegValue10;
                sourceRegValue10 = c.V1;
                c.V1 = c.V1 + (uint)0xE8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0xE8, c.V1, sourceRegValue10);
            }
            uint sourceRegValue11;
            sourceRegValue11 = c.V1;
            c.V1 = c.V1 + (uint)0xE8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0xE8, c.V1, sourceRegValue11);
            // V0 = 0 signals that no slot in the table qualified.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(V0, Zero, c.V0);
        }
        /// <summary>Function at VRAM 0x8012FC04 (MIPS address 0x8012FC04)</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012FC04(CpuContext c, IMemory m)
        {
            PSMemory p = (PSMemory)m;
            ExecutionTrace.Enter(0x8012FC04);
            // Uses the same 30-slot, 0xE8-stride table at 0x801E1B74 as func_8012FBB0, but tests
            // the pointer word at +0x1C; the result is the first free slot address in V0, or 0.
            c.V1 = (uint)0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(V1, c.V1);
            uint upperValue07;
            upperValue07 = c.V1;
            c.V1 = c.V1 + (uint)0x1B74;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0x1B74, c.V1, upperValue07);
            uint sourceRegValue12 = 0;
            c.A1 = (uint)30;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(A1, Zero, (ushort)30, c.A1, sourceRegValue12);
            uint upperValue08;
            upperValue08 = c.V1;
            // A0 starts at 0x801E1B74 + 0x1C = 0x801E1B90 and stays equal to V1+0x1C on every
            // pass.
            c.A0 = c.V1 + 0x1C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, V1, (short)0x1C, c.A0, upperValue08);
            while (true) 
            {
                ExecutionTrace.Block(0x8012FC14);
                Interrupts.Poll(c, m);
                uint memoryRead1;
                memoryRead1 = c.V1 + (uint)0x1C;
                c.V0 = p.ReadU32(memoryRead1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(V0, memoryRead1, c.V0);
                // A null pointer at +0x1C returns the slot at once, without reading through it.
                if (c.V0 == 0) 
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                uint tempVramaddrAddr6B78;
                tempVramaddrAddr6B78 = c.A0;
                c.V0 = p.ReadU32(tempVramaddrAddr6B78);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(V0, tempVramaddrAddr6B78, c.V0);
                uint lhsAddressValue3;
                lhsAddressValue3 = c.V0 + 7;
                // Otherwise, byte 7 of the pointed-to record decides: 0 returns the current slot.
                c.V0 = p.ReadU8(lhsAddressValue3);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0);
                if (c.V0 == 0) 
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                uint sourceRegValue13;
                sourceRegValue13 = c.A1;
                // The counter is decremented before being tested, so all 30 slots are checked, the
                // last at 0x801E1B74 + 29*0xE8 = 0x801E3000.
                c.A1 = c.A1 - 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(A1, A1, (short)-1, c.A1, sourceRegValue13);
                uint sourceRegValue14;
                sourceRegValue14 = c.A0;
                c.A0 = c.A0 + (uint)0xE8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, A0, (short)0xE8, c.A0, sourceRegValue14);
                if (c.A1 == 0) 
                {
                    break;
                }
                uint sourceRegValue15;
                sourceRegValue15 = c.V1;
                c.V1 = c.V1 + (uint)0xE8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0xE8, c.V1, sourceRegValue15);
            }
            uint sourceRegValue16;
            sourceRegValue16 = c.V1;
            c.V1 = c.V1 + (uint)0xE8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0xE8, c.V1, sourceRegValue16);
            // No qualifying slot was found, so 0 is returned.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(V0, Zero, c.V0);
        }
        /// <summary>Function at VRAM 0x8012FC58 (MIPS address 0x8012FC58)</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012FC58(CpuContext c, IMemory m)
        {
            PSMemory p = (PSMemory)m;
            ExecutionTrace.Enter(0x8012FC58);
            // Searches 40 entries of 0x34 bytes starting at 0x801E0000 - 0x1A24 = 0x801DE5DC
            // (spanning 0x820 bytes, up to 0x801DEDFC) for one whose byte 7 is 0, and returns its
            // address in V0, or 0.
            c.V1 = (uint)0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(V1, c.V1);
            uint upperValue09;
            upperValue09 = c.V1;
            c.V1 = c.V1 - 0x1A24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)-0x1A24, c.V1, upperValue09);
            uint sourceRegValue17 = 0;
            c.A0 = (uint)40;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(A0, Zero, (ushort)40, c.A0, sourceRegValue17);
            while (true) 
            {
                ExecutionTrace.Block(0x8012FC64);
                Interrupts.Poll(c, m);
                uint lhsAddressValue4;
                lhsAddressValue4 = c.V1 + 7;
                // Unlike the two searches above, byte 7 is read directly from the entry itself
                // rather than through a pointer field.
                c.V0 = p.ReadU8(lhsAddressValue4);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0);
                // The first entry with byte 7 clear is returned, so a lower address always wins
                // over a later free entry.
                if (c.V0 == 0) 
                {
                    c.V0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                    return;
                }
                c.V0 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(V0, V1, c.V0);
                uint sourceRegValue18;
                sourceRegValue18 = c.A0;
                c.A0 = c.A0 - 1;
                // A0 counts down from 40 and is tested after the decrement, so exactly 40 entries
                // are examined.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(A0, A0, (short)-1, c.A0, sourceRegValue18);
                if (c.A0 == 0) 
                {
                    break;
                }
                uint sourceRegValue19;
                sourceRegValue19 = c.V1;
                c.V1 = c.V1 + (uint)0x34;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0x34, c.V1, sourceRegValue19);
            }
            uint sourceRegValue20;
            sourceRegValue20 = c.V1;
            c.V1 = c.V1 + (uint)0x34;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(V1, V1, (short)0x34, c.V1, sourceRegValue20);
            // All 40 entries had a nonzero byte 7, so V0 = 0 reports that none is free.
            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(V0, Zero, c.V0);
        }
    } // class Jet_Moto_main
} // namespace Recompiled
