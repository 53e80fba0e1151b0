/*
 * Guest routines over structures reached from a base pointer in A0, sharing state only through the
 * CpuContext registers and guest memory. The first two find an element at stride 1532 and offset
 * 29124 from A0, then chain helpers through words of an 80-byte stack frame, each helper's stored
 * output feeding the next; they differ only in the first helper and the global-copy helpers.
 * func_80140D64 reads a word from an array of 892-byte entries, func_80140D88 stores A1 at a fixed
 * large offset, and func_80140D9C passes A1 on and then fills a region inside the structure. Each
 * register step is mirrored to PgxpCpu when Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes a base pointer in A0 and an index in A1, builds A0 + 1532*A1 + 29124 and passes it
        /// in A1 to ForwardCallResult with A0 pointing at the word at sp+32. Two func_801415DC
        /// calls each take two words by value and write to a slot; PackScaledWordCopy merges their
        /// outputs into sp+16, whose word goes with A2 = 99 to func_8014167C on the buffer at
        /// sp+64, and func_801415D0 then receives that buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140C0C(CpuContext c, IMemory m) {
            // The cast requires the memory object to be a PSMemory; any other IMemory
            // implementation makes it throw InvalidCastException.
            var ram = (PSMemory)m;
            // Records the guest entry address for tracing before any register is changed.
            ExecutionTrace.Enter(0x80140C0C);
            uint sp = c.SP;
            // Reserves an 80-byte frame: words at sp+16 through sp+56 are scratch slots, sp+64 is
            // the buffer handed to func_8014167C, and sp+72 and sp+76 hold the caller's S0 and RA.
            c.SP = c.SP - 80u;
            // The PgxpCpu calls use MIPS register numbers (29 = SP, 16 = S0, 31 = RA, 4 to 6 = A0
            // to A2, 2 = V0, 1 = AT) plus before and after values so the tracker can follow each
            // register; they do not change the result.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-80), c.SP, sp);
            // S0 is saved before reuse so the caller gets its value back on return.
            ram.WriteU32(c.SP + 72u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 72u, c.S0);
            sp = c.SP;
            // S0 keeps the sp+32 slot address across the helper calls, relying on callees
            // preserving S0 as the MIPS convention requires, while A0 is reloaded before each
            // call.
            c.S0 = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)32, c.S0, sp);
            uint a1 = c.A1;
            // The shift-and-add chain multiplies the index by 1532 without a multiply: A1*2 + A1 =
            // 3*A1, shifting left 7 gives 384*A1, minus A1 gives 383*A1, shifting left 2 gives
            // 1532*A1. For index 2: 6, 768, 766, 3064.
            c.V0 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, a1);
            uint v0 = c.V0;
            a1 = c.A1;
            c.V0 = v0 + a1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, v0, a1);
            v0 = c.V0;
            c.V0 = c.V0 << 7;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 7, c.V0, v0);
            v0 = c.V0;
            a1 = c.A1;
            c.V0 = v0 - a1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, v0, a1);
            v0 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
            v0 = c.V0;
            // Adds the field offset; with index 2 and base B the element address becomes B + 3064
            // + 29124 = B + 32188. The arithmetic wraps modulo 2^32 with no overflow check.
            c.V0 = c.V0 + 29124u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)29124, c.V0, v0);
            uint a0 = c.A0;
            v0 = c.V0;
            c.A1 = a0 + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 4, 2, c.A1, a0, v0);
            // RA is saved here, after the address math but before the first call overwrites it.
            ram.WriteU32(c.SP + 76u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 76u, c.RA);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // Each RA load sets the guest return address of the call site so callees that save and
            // restore RA see the expected value; control itself returns through the C# call.
            c.RA = 0x80140C40u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ForwardCallResult(c, m);
            sp = c.SP;
            // sp+40 receives a word copied from a global and becomes the second operand (A2) of
            // the next func_801415DC call.
            c.A0 = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)40, c.A0, sp);
            c.RA = 0x80140C48u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CopyWordFromGlobal18116(c, m);
            // The two words go by value in A1 and A2, while A0 = sp+24 is the slot read back later
            // as this call's output.
            uint addr = c.SP + 32u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            addr = c.SP + 40u;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            sp = c.SP;
            c.A0 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)24, c.A0, sp);
            c.RA = 0x80140C58u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415DC(c, m);
            sp = c.SP;
            c.A0 = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)48, c.A0, sp);
            c.RA = 0x80140C60u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The second operand pair is built the same way: sp+48 from one global and sp+56 from
            // the same global that filled sp+40.
            CopyWordFromGlobal18100(c, m);
            sp = c.SP;
            c.A0 = c.SP + 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)56, c.A0, sp);
            c.RA = 0x80140C68u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CopyWordFromGlobal18116(c, m);
            addr = c.SP + 48u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            addr = c.SP + 56u;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            // The output goes to sp+32 through S0, overwriting the ForwardCallResult word after
            // its single use as the first call's operand.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80140C78u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415DC(c, m);
            // Both func_801415DC outputs, sp+24 and sp+32, become the operands of
            // PackScaledWordCopy, whose output lands at sp+16.
            addr = c.SP + 24u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            addr = c.SP + 32u;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            sp = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, sp);
            c.RA = 0x80140C88u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            PackScaledWordCopy(c, m);
            addr = c.SP + 16u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            sp = c.SP;
            // S0 is repointed to the sp+64 buffer so the same address survives the func_8014167C
            // call and can be passed to func_801415D0.
            c.S0 = c.SP + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)64, c.S0, sp);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // ORI from register 0 loads the constant 99, zero-extended, into A2.
            c.A2 = 99u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)99, c.A2, 0u);
            c.RA = 0x80140C9Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014167C(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80140CA4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415D0(c, m);
            // Restores RA and S0 from the slots written at entry, then releases the frame; the 80
            // added back must match the 80 subtracted at entry or the caller's SP would be wrong.
            addr = c.SP + 76u;
            c.RA = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 72u;
            c.S0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            sp = c.SP;
            c.SP = c.SP + 80u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)80, c.SP, sp);
        }
        
        /// <summary>
        /// Same frame layout, element address and helper chain as func_80140C0C, except that A0 +
        /// 1532*A1 + 29124 goes first to ProcessRecordBatch, and the operands come from
        /// CopyWordFromGlobal18120 and CopyWordFromGlobal18104 instead of the 18116 and 18100
        /// copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140CB8(CpuContext c, IMemory m) {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80140CB8);
            uint sp = c.SP;
            c.SP = c.SP - 80u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-80), c.SP, sp);
            ram.WriteU32(c.SP + 72u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 72u, c.S0);
            sp = c.SP;
            c.S0 = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)32, c.S0, sp);
            uint a1 = c.A1;
            // Same 1532-stride multiply; index 1 gives 3, 384, 383, 1532, so the address passed on
            // is A0 + 1532 + 29124 = A0 + 30656.
            c.V0 = c.A1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 1, c.V0, a1);
            uint v0 = c.V0;
            a1 = c.A1;
            c.V0 = v0 + a1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, v0, a1);
            v0 = c.V0;
            c.V0 = c.V0 << 7;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 7, c.V0, v0);
            v0 = c.V0;
            a1 = c.A1;
            c.V0 = v0 - a1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, v0, a1);
            v0 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
            v0 = c.V0;
            c.V0 = c.V0 + 29124u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)29124, c.V0, v0);
            uint a0 = c.A0;
            v0 = c.V0;
            c.A1 = a0 + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 4, 2, c.A1, a0, v0);
            ram.WriteU32(c.SP + 76u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 76u, c.RA);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80140CECu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 = sp+32 is the output slot; its word then becomes the first operand of the first
            // func_801415DC call.
            ProcessRecordBatch(c, m);
            sp = c.SP;
            c.A0 = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)40, c.A0, sp);
            c.RA = 0x80140CF4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CopyWordFromGlobal18120(c, m);
            uint addr = c.SP + 32u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            addr = c.SP + 40u;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            sp = c.SP;
            c.A0 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)24, c.A0, sp);
            c.RA = 0x80140D04u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415DC(c, m);
            sp = c.SP;
            c.A0 = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)48, c.A0, sp);
            c.RA = 0x80140D0Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // sp+48 comes from the 18104 global and sp+56 from the 18120 global again, matching
            // the operand stored at sp+40.
            CopyWordFromGlobal18104(c, m);
            sp = c.SP;
            c.A0 = c.SP + 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)56, c.A0, sp);
            c.RA = 0x80140D14u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CopyWordFromGlobal18120(c, m);
            addr = c.SP + 48u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            addr = c.SP + 56u;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80140D24u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The output is written into sp+32 through S0, replacing the ProcessRecordBatch word
            // after its one use.
            func_801415DC(c, m);
            addr = c.SP + 24u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            addr = c.SP + 32u;
            c.A2 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            sp = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, (short)16, c.A0, sp);
            c.RA = 0x80140D34u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            PackScaledWordCopy(c, m);
            addr = c.SP + 16u;
            c.A1 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
            sp = c.SP;
            c.S0 = c.SP + 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, (short)64, c.S0, sp);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // Same fixed argument 99 as in func_80140C0C, loaded zero-extended with ORI.
            c.A2 = 99u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)99, c.A2, 0u);
            c.RA = 0x80140D48u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014167C(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80140D50u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801415D0(c, m);
            // Restores RA and S0 and drops the 80-byte frame, mirroring the entry sequence.
            addr = c.SP + 76u;
            c.RA = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 72u;
            c.S0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            sp = c.SP;
            c.SP = c.SP + 80u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)80, c.SP, sp);
        }
        
        /// <summary>
        /// Leaf routine with no frame: returns in V0 the word at A0 + 892*A1 + 11116 and leaves A0
        /// advanced by 892*A1, so callers cannot expect A0 unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140D64(CpuContext c, IMemory m) {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80140D64);
            uint a1 = c.A1;
            // A1*8 - A1 = 7*A1, shifting left 5 gives 224*A1, minus A1 gives 223*A1, shifting left
            // 2 gives 892*A1. For index 3: 21, 672, 669, 2676.
            c.V0 = c.A1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 3, c.V0, a1);
            uint v0 = c.V0;
            a1 = c.A1;
            c.V0 = v0 - a1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, v0, a1);
            v0 = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, v0);
            v0 = c.V0;
            a1 = c.A1;
            c.V0 = v0 - a1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, v0, a1);
            v0 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, v0);
            uint a0 = c.A0;
            v0 = c.V0;
            c.A0 = a0 + v0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, a0, v0);
            // With index 3 the word is read from A0 + 2676 + 11116 = A0 + 13792.
            uint addr = c.A0 + 11116u;
            c.V0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
        
        /// <summary>
        /// Leaf routine that stores A1 as a word at A0 + 82624; A0 and A1 are left as passed, and
        /// AT is overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140D88(CpuContext c, IMemory m) {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80140D88);
            // 82624 does not fit the signed 16-bit store offset, so 0x10000 (65536) goes into AT
            // first and the remaining 17088 rides in the store: 65536 + 17088 = 82624.
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint a0 = c.A0;
            uint at = c.At;
            c.At = a0 + at;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 4, 1, c.At, a0, at);
            ram.WriteU32(c.At + 17088u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At + 17088u, c.A1);
        }
        
        /// <summary>
        /// Keeps the base pointer from A0, calls StoreGlobalPointer with the incoming A1 as its A0
        /// argument, then calls FillTwentyEntries with A0 = base + 63436.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80140D9C(CpuContext c, IMemory m) {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80140D9C);
            uint sp = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, sp);
            ram.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // The base goes in S0 because A0 is overwritten with A1 for the first call; S0 was
            // saved first so the caller's value comes back on return.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ram.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            c.RA = 0x80140DB4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreGlobalPointer(c, m);
            // ORI zero-extends 63436, so the offset stays positive, whereas a signed 16-bit
            // immediate add would make it negative. For example, base 0x80100000 gives 0x8010F7CC.
            c.A0 = 63436u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)63436, c.A0, 0u);
            uint s0 = c.S0;
            uint a0 = c.A0;
            c.A0 = s0 + a0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 16, 4, c.A0, s0, a0);
            c.RA = 0x80140DC0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FillTwentyEntries(c, m);
            // Restores RA and S0 from the 24-byte frame and releases it.
            uint addr = c.SP + 20u;
            c.RA = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 16u;
            c.S0 = ram.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            sp = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, sp);
        }
    }
}
