/*
 * Each routine that does work copies one 32-bit word from a structure addressed by A1 into the
 * location addressed by A0, and leaves A0 in V0 so the caller gets the destination back. The
 * source is a fixed offset from A1 in most routines, and an array element picked by A2 in
 * func_80145F74. No routine reads another's result or shares any state beyond the registers and
 * memory passed in. When Pgxp.CpuTracking is set, each load, move and store is also reported to
 * PgxpCpu using MIPS register numbers (2 is V0, 3 is V1, 4 is A0, 5 is A1, 6 is A2, 29 is SP).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled {

    /// <summary>Code segment "Jet_Moto_main".</summary>
    public static partial class Jet_Moto_main {

        /// <summary>
        /// Only records entry in the trace and changes no register or memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145F2C(CpuContext c, IMemory m) {
            // The traced value is this routine's address as in its name: 2148818732 is 0x80145F2C.
            ExecutionTrace.Enter(2148818732u);
        }

        /// <summary>
        /// Copies the word at A1+1380 to address A0 and returns A0 in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145F34(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if the memory passed in is not a PSMemory.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818740u);
            // The load comes first so V1 holds the value before V0 is set and the store uses it.
            uint addr_0 = c.A1 + 1380u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            // Setting V0 to A0 is the only result the caller sees in a register; the copied value
            // also stays in V1.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            // The store goes to the address held in A0 itself.
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy as func_80145F34, but from A1+1376.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145F44(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818756u);
            uint addr_0 = c.A1 + 1376u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy, from A1+1372.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145F54(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818772u);
            uint addr_0 = c.A1 + 1372u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy, from A1+1368, the lowest of this group of offsets that steps down by 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145F64(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818788u);
            uint addr_0 = c.A1 + 1368u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Copies field 12 of element A2 in an array of 44-byte records starting at A1, then
        /// returns A0 in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145F74(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818804u);
            // Shifts, adds and subtracts build A2*44 without a multiply: 2*A2, then 3*A2, 12*A2,
            // 11*A2 and finally 44*A2. For A2 = 2 the steps give 4, 6, 24, 22 and 88.
            c.V1 = c.A2 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 6, 1, c.V1, c.A2);
            uint addrl_0 = c.V1;
            uint addrr_0 = c.A2;
            c.V1 = addrl_0 + addrr_0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 6, c.V1, addrl_0, addrr_0);
            uint addrl_1 = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, addrl_1);
            uint addrl_2 = c.V1;
            uint addrr_1 = c.A2;
            c.V1 = addrl_2 - addrr_1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 6, c.V1, addrl_2, addrr_1);
            uint addrl_3 = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, addrl_3);
            uint addrl_4 = c.V1;
            uint addrr_2 = c.A1;
            // Adding the base gives the element's address; with A2 = 2 the word is read from
            // A1+100.
            c.V1 = addrl_4 + addrr_2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, addrl_4, addrr_2);
            uint addr_0 = c.V1 + 12u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            // Opens an 8-byte stack frame so the value can be stored to a stack slot; the frame is
            // closed at the end, so SP is unchanged on return.
            uint addrt_0 = c.SP;
            c.SP = c.SP - 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-8), c.SP, addrt_0);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            // This stack slot write changes memory 8 bytes below the caller's SP, and no shown
            // code reads it back.
            mem.WriteU32(c.SP, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP, c.V1);
            // The real result goes to the address in A0, as in the fixed-offset routines.
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
            uint addrt_1 = c.SP;
            // Undoing the earlier subtraction keeps SP balanced for the caller.
            c.SP = c.SP + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)8, c.SP, addrt_1);
        }

        /// <summary>
        /// Same copy, from A1+1488.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145FAC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818860u);
            uint addr_0 = c.A1 + 1488u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy, from A1+1484.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145FBC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818876u);
            uint addr_0 = c.A1 + 1484u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy, from A1+1472.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145FCC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818892u);
            uint addr_0 = c.A1 + 1472u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy, from A1+1468.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145FDC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818908u);
            uint addr_0 = c.A1 + 1468u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy, from A1+1464.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145FEC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818924u);
            uint addr_0 = c.A1 + 1464u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

        /// <summary>
        /// Same copy, from A1+1508, the highest offset in this group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80145FFC(CpuContext c, IMemory m) {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(2148818940u);
            uint addr_0 = c.A1 + 1508u;
            c.V1 = mem.ReadU32(addr_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0, c.V1);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            mem.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        }

    }

}
