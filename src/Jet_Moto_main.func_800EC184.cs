/*
 * Implements small routines on an emulated CPU register context and memory. One swaps an entry in
 * a word table at 0x8016D928 and updates a matching bit in a flag word reached through the pointer
 * stored at 0x8016D924. One zero-fills a run of words, two write and read the word at 0x8016D94C,
 * and the rest load selector registers and pass control to the dispatcher or the syscall handler.
 * Arguments arrive in A0–A3 and results leave in V0 of the shared CpuContext. Register writes are
 * followed by a Pgxp call, guarded by Pgxp.CpuTracking, that repeats the operation using register
 * numbers (2 = V0, 3 = V1, 4 = A0, 5 = A1, 6 = A2, 7 = A3) and the pre-write values saved in
 * __tmp, __lhs and __rhs.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        // Function: func_800EC184, Address: 0x800ec184
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC184(CpuContext c, IMemory m) {
            // A0 holds the table index and A1 the new value, and the previous entry comes back in
            // V0. The cast throws if the memory passed in is not a PSMemory.
            PSMemory __r = (PSMemory) m;
            ExecutionTrace.Enter(0x800ec184);
            // The index is copied to A2 because A0 is overwritten with the new value further down,
            // and the index is still needed for the entry address and the bit number.
            c.A2 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 4, c.A2); }
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            {
                uint __tmp = c.V1;
            // Adding the sign-extended 0xD928 to 0x80170000 wraps to 0x8016D928, the base of the
            // word table.
            c.V1 += 0xffffd928u;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, unchecked((short) 0xd928), c.V1, __tmp); }
            }
            {
                uint __tmp = c.A2;
            // Entry address = base + index * 4, so index 2 gives 0x8016D930.
            c.V0 = c.A2 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 6, 2, c.V0, __tmp); }
            }
            {
                uint __lhs = c.V0;
            uint __rhs = c.V1;
            c.V1 = __lhs + __rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 2, 3, c.V1, __lhs, __rhs); }
            }
            {
                uint __ptr = c.V1;
            // The old entry is kept in A3 so it survives both branches and can become the return
            // value.
            c.A3 = __r.ReadU32(__ptr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, __ptr, c.A3); }
            }
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 5, c.A0); }
            // When the new value equals the stored one, every store is skipped, so setting the
            // same value again changes neither the table nor the flag word.
            if (c.A0 != c.A3) {
                // Zero clears the entry and its flag bit; any other value is stored and its flag
                // bit is set.
                if (c.A0 == 0u) {
                    c.V0 = 0xff0000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    c.A1 = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
                    {
                        // The flag word's address is itself read from 0x8016D924, so the bit
                        // update goes through that pointer rather than a fixed address.
                        uint __ptr = c.A1 + 0xffffd924u;
                    c.A1 = __r.ReadU32(__ptr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, __ptr, c.A1); }
                    }
                    {
                        uint __tmp = c.V0;
                    // V0 becomes 0x00FFFFFF, a mask that drops the top byte of the flag word
                    // before any bit is changed.
                    c.V0 |= 0xffffu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 0xffff, c.V0, __tmp); }
                    }
                    {
                        // The table entry is zeroed before the flag word is read, and that
                        // ordering does not depend on the flag value.
                        uint __value = 0u;
                    uint __ptr = c.V1;
                    __r.WriteU32(__ptr, __value);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, __ptr, __value); }
                    }
                    {
                        uint __ptr = c.A1;
                    c.V1 = __r.ReadU32(__ptr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, __ptr, c.V1); }
                    }
                    {
                        uint __tmp = c.A2;
                    // The bit number is index + 16, and the shift below keeps only its low five
                    // bits; index 2 gives bit 18 (0x40000).
                    c.A0 = c.A2 + 0x10;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 6, 16, c.A0, __tmp); }
                    }
                    {
                        uint __lhs = c.V1;
                    uint __rhs = c.V0;
                    c.V1 = __lhs & __rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3, 3, 2, c.V1, __lhs, __rhs); }
                    }
                    c.V0 = 0x800000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    {
                        uint __lhs = c.V1;
                    uint __rhs = c.V0;
                    // Bit 23 is forced on after masking and before the index bit is removed.
                    c.V1 = __lhs | __rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3, 3, 2, c.V1, __lhs, __rhs); }
                    }
                    c.V0 = 0x1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0); }
                    {
                        uint __lhs = c.V0;
                    c.V0 = __lhs << (int)(c.A0 & 31);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, (int)(c.A0 & 31), c.V0, __lhs); }
                    }
                    {
                        uint __lhs = 0u;
                    uint __rhs = c.V0;
                    // NOR with zero inverts the single-bit value, giving a mask that clears only
                    // that bit. Trace for index 2 and flag word 0xFF040001: & 0xFFFFFF gives
                    // 0x040001, | 0x800000 gives 0x840001, & ~0x40000 gives 0x800001.
                    c.V0 = ~(__lhs | __rhs);
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 0, 2, c.V0, __lhs, __rhs); }
                    }
                    {
                        uint __lhs = c.V1;
                    uint __rhs = c.V0;
                    c.V1 = __lhs & __rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3, 3, 2, c.V1, __lhs, __rhs); }
                    }
                    {
                        uint __value = c.V1;
                    uint __ptr = c.A1;
                    __r.WriteU32(__ptr, __value);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, __ptr, __value); }
                    }
                } else {
                    c.V0 = 0xff0000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                    c.A1 = 0x80170000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
                    {
                        uint __ptr = c.A1 + 0xffffd924u;
                    c.A1 = __r.ReadU32(__ptr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, __ptr, c.A1); }
                    }
                    {
                        uint __tmp = c.V0;
                    c.V0 |= 0xffffu;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 0xffff, c.V0, __tmp); }
                    }
                    {
                        uint __value = c.A0;
                    uint __ptr = c.V1;
                    // The new non-zero value replaces the table entry before the flag word is
                    // read.
                    __r.WriteU32(__ptr, __value);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, __ptr, __value); }
                    }
                    {
                        uint __ptr = c.A1;
                    c.A0 = __r.ReadU32(__ptr);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, __ptr, c.A0); }
                    }
                    {
                        uint __tmp = c.A2;
                    c.V1 = c.A2 + 0x10;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 6, 16, c.V1, __tmp); }
                    }
                    {
                        uint __lhs = c.A0;
                    uint __rhs = c.V0;
                    // The top byte of the loaded flag word is dropped here, as in the zero branch.
                    c.A0 = __lhs & __rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 4, 2, c.A0, __lhs, __rhs); }
                    }
                    c.V0 = 0x1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0); }
                    {
                        uint __lhs = c.V0;
                    // The shift amount is index + 16 (low five bits), computed into V1 just above.
                    c.V0 = __lhs << (int)(c.V1 & 31);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, (int)(c.V1 & 31), c.V0, __lhs); }
                    }
                    c.V1 = 0x800000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                    {
                        uint __lhs = c.V0;
                    uint __rhs = c.V1;
                    c.V0 = __lhs | __rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2, 2, 3, c.V0, __lhs, __rhs); }
                    }
                    {
                        uint __lhs = c.A0;
                    uint __rhs = c.V0;
                    // The index bit and bit 23 are ORed in together; with index 2 and flag word
                    // 0x01000000 the result is 0x00840000.
                    c.A0 = __lhs | __rhs;
                    if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4, 4, 2, c.A0, __lhs, __rhs); }
                    }
                    {
                        uint __value = c.A0;
                    uint __ptr = c.A1;
                    __r.WriteU32(__ptr, __value);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, __ptr, __value); }
                    }
                }
            }
            // Both branches, and the equal-value case, return the old entry held in A3.
            c.V0 = c.A3;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 7, c.V0); }
            return;
        }

        // Function: func_800EC22C, Address: 0x800ec22c
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC22C(CpuContext c, IMemory m) {
            PSMemory __r = (PSMemory) m;
            ExecutionTrace.Enter(0x800ec22c);
            {
                uint __lhs = c.SP;
            // Eight bytes of stack are reserved and released without being used, so SP is
            // unchanged on return.
            c.SP = __lhs + unchecked((uint)((int)(-8)));
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short) (-8)), c.SP, __lhs); }
            }
            {
                uint __lhs = c.A1;
            // A0 is the start address and A1 the word count; V0 counts down from A1 - 1, and the
            // loop stops once it reaches 0xFFFFFFFF, the value loaded into V1.
            c.V0 = __lhs + unchecked((uint)((int)(-1)));
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 5, unchecked((short) (-1)), c.V0, __lhs); }
            }
            // A count of zero writes nothing and leaves A0 unchanged.
            if (c.A1 != 0u) {
                c.V1 = 0xffffffffu;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(3, c.V1); }
                while (true) {
                    ExecutionTrace.Block(0x800ec23c);
                    // Interrupts.Poll runs once for every word written.
                    Interrupts.Poll(c, m);
                    { uint __v = 0u;
              uint __ptr = c.A0;
              __r.WriteU32(__ptr, __v);
              if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, __ptr, __v); } }
                    {
                        uint __lhs = c.V0;
                    c.V0 = __lhs + unchecked((uint)((int)(-1)));
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, unchecked((short) (-1)), c.V0, __lhs); }
                    }
                    // Trace for A1 = 3: words at A0, A0+4 and A0+8 are zeroed while V0 goes 2, 1,
                    // 0, -1, and the break after the third write skips the increment below.
                    if (c.V0 == c.V1) break;
                    {
                        uint __lhs = c.A0;
                    c.A0 = __lhs + 0x4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 4, c.A0, __lhs); }
                    }
                }
                {
                    uint __lhs = c.A0;
                // This makes up the increment the break skipped, so A0 ends one word past the last
                // zeroed word, for example start + 12 for three words.
                c.A0 = __lhs + 0x4;
                if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 4, c.A0, __lhs); }
                }
            }
            {
                uint __lhs = c.SP;
            c.SP = __lhs + 0x8;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 8, c.SP, __lhs); }
            }
            return;
        }

        // Function: func_800EC258, Address: 0x800ec258
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC258(CpuContext c, IMemory m) {
            PSMemory __r = (PSMemory) m;
            ExecutionTrace.Enter(0x800ec258);
            // 0x80170000 plus the sign-extended 0xD94C addresses the word at 0x8016D94C.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            {
                uint __ptr = c.V0 + 0xffffd94cu;
            // The old value is read into V0 before A0 overwrites the word, so the caller gets the
            // previous setting back.
            c.V0 = __r.ReadU32(__ptr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __ptr, c.V0); }
            }
            // At is loaded separately to form the same address for the store.
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            {
                uint __value = c.A0;
            uint __ptr = c.At + 0xffffd94cu;
            __r.WriteU32(__ptr, __value);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, __ptr, __value); }
            }
            return;
        }

        // Function: func_800EC270, Address: 0x800ec270
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC270(CpuContext c, IMemory m) {
            PSMemory __r = (PSMemory) m;
            ExecutionTrace.Enter(0x800ec270);
            // Reads the word at 0x8016D94C that func_800EC258 writes and returns it in V0
            // unchanged.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            {
                uint __ptr = c.V0 + 0xffffd94cu;
            c.V0 = __r.ReadU32(__ptr);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __ptr, c.V0); }
            }
            return;
        }

        // Function: func_800EC280, Address: 0x800ec280
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC280(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec280);
            // T2 holds the dispatch address and T1 the selector. Dispatcher.Call receives the
            // whole context, so the caller's A0–A3 pass through, and V0 holds whatever the target
            // leaves there.
            c.T2 = 0xa0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x49u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, (uint)c.T2);
            return;
        }

        // Function: func_800EC290, Address: 0x800ec290
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC290(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec290);
            // Same dispatch address as func_800EC280, with selector 0x72.
            c.T2 = 0xa0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x72u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, (uint)c.T2);
            return;
        }

        // Function: func_800EC2A0, Address: 0x800ec2a0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC2A0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec2a0);
            // Dispatches through address 0xB0 with selector 0x17; the argument registers pass
            // through unchanged.
            c.T2 = 0xb0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x17u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, (uint)c.T2);
            return;
        }

        // Function: func_800EC2B0, Address: 0x800ec2b0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC2B0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec2b0);
            // Same address as func_800EC2A0 (0xB0), selector 0x18.
            c.T2 = 0xb0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x18u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, (uint)c.T2);
            return;
        }

        // Function: func_800EC2C0, Address: 0x800ec2c0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC2C0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec2c0);
            // Same address (0xB0), selector 0x19.
            c.T2 = 0xb0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x19u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, (uint)c.T2);
            return;
        }

        // Function: EnterCriticalSection, Address: 0x800ec2d0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void EnterCriticalSection(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec2d0);
            // A0 = 1 is the selector passed to the syscall handler; ExitCriticalSection makes the
            // same call with 2.
            c.A0 = 0x1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(4, c.A0); }
            Bios.Syscall(c, m);
            return;
        }

        // Function: ExitCriticalSection, Address: 0x800ec2e0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void ExitCriticalSection(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec2e0);
            // Selector 2 for the same syscall path; V0 is whatever the handler leaves there.
            c.A0 = 0x2u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(4, c.A0); }
            Bios.Syscall(c, m);
            return;
        }

        // Function: func_800EC2F0, Address: 0x800ec2f0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC2F0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec2f0);
            // Dispatches through 0xB0 with selector 0x5B.
            c.T2 = 0xb0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0x5bu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, (uint)c.T2);
            return;
        }

        // Function: func_800EC300, Address: 0x800ec300
        [MethodImpl(MethodImplOptions.NoInlining)]
        public unsafe static void func_800EC300(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800ec300);
            // The only dispatch in this group through address 0xC0, with selector 0x0A; argument
            // registers pass through unchanged.
            c.T2 = 0xc0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(10, c.T2); }
            c.T1 = 0xau;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(9, c.T1); }
            Dispatcher.Call(c, m, (uint)c.T2);
            return;
        }
    }
}
