/*
 * Multiplies a 3x3 matrix of signed 32-bit fixed-point values by a three-component vector and
 * stores the three results, working on MIPS-style registers held in CpuContext and on the memory
 * object. A0 holds the matrix address (nine words, row by row), A2 the vector address and A1 the
 * output address. Each of the nine products is formed as a signed 64-bit value, shifted right by
 * 14 with its sign kept, and summed row by row in V1 with 32-bit wraparound. Every register and
 * memory step is followed by a matching PgxpCpu call when Pgxp.CpuTracking is on, so the tracker
 * sees the same sequence of operations.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes its inputs only from c.A0, c.A1 and c.A2 and returns no value. On return, V0, V1,
        /// A2, A3, T0 through T7, T9, LO and HI hold intermediate values, and SP is back where it
        /// started. A0 must point to thirty-six readable bytes, A2 to twelve readable bytes and A1
        /// to twelve writable bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void TransformVectorFixed(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast requires the memory passed in to be a PSMemory; any other IMemory throws
            // InvalidCastException here, before any register changes.
            var _mem = (PSMemory)m;
            // Records entry into this routine in the execution trace under its fixed address.
            ExecutionTrace.Enter(0x80144534u);
            // First term of row 0: vector x at A2+0 times matrix element 0 at A0+0.
            c.V1 = _mem.ReadU32(c.A2);
            // Each Pgxp call passes register numbers (2 for V0, 3 for V1, 6 for A2, 7 for A3, 25
            // for T9, 29 for SP) along with the values just produced, mirroring the step above it.
            // When tracking is off, these calls are skipped and the results are the same.
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2, c.V1); }
            c.V0 = _mem.ReadU32(c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.A0, c.V0); }
            { uint SP = c.SP; c.SP = (uint)((int)c.SP + -80);
              if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-80, c.SP, SP); } }
            { uint _t = c.V1, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, _t, _rt, true); } }
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(7, c.A3, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.A3; c.A3 = (uint)c.A3 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(7, 7, 14, c.A3, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.A3; c.A3 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(7, 25, 7, c.A3, _t, _rt); } }
            c.V1 = c.A3;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 7, c.V1); }
            // Scratch copy of the row 0 x term. SP+16 is reused later for the row 0 z term.
            _mem.WriteU32(c.SP + 16u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 16u, c.V1); }
            { uint _a = c.A2 + 4u; c.A3 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, _a, c.A3); } }
            { uint _a = c.A0 + 4u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.A3, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(8, c.T0, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T0; c.T0 = (uint)c.T0 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(8, 8, 14, c.T0, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T0; c.T0 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(8, 25, 8, c.T0, _t, _rt); } }
            c.V0 = c.T0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 8, c.V0); }
            { uint _t = c.V1, _rt = c.V0; c.V1 = _t + _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _t, _rt); } }
            _mem.WriteU32(c.SP + 24u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 24u, c.V0); }
            _mem.WriteU32(c.SP + 8u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8u, c.V1); }
            { uint _a = c.A2 + 8u; c.A3 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, _a, c.A3); } }
            { uint _a = c.A0 + 8u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.A3, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T1 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(9, c.T1, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T1; c.T1 = (uint)c.T1 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(9, 9, 14, c.T1, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T1; c.T1 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(9, 25, 9, c.T1, _t, _rt); } }
            c.V0 = c.T1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 9, c.V0); }
            { uint _t = c.V1, _rt = c.V0; c.V1 = _t + _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _t, _rt); } }
            _mem.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 16u, c.V0); }
            _mem.WriteU32(c.SP + 0u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0u, c.V1); }
            // Row 0 result, the dot product of matrix row 0 with the vector, goes to output word
            // 0. If A1 equals A2, this store replaces vector x, and rows 1 and 2 read the new
            // value when they reload A2+0.
            _mem.WriteU32(c.A1, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1, c.V1); }
            // Row 1 starts over. Vector x is read again from A2 because V1 served as the
            // accumulator and no longer holds it.
            c.V1 = _mem.ReadU32(c.A2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2, c.V1); }
            { uint _a = c.A0 + 12u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.V1, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T2 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(10, c.T2, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T2; c.T2 = (uint)c.T2 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(10, 10, 14, c.T2, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T2; c.T2 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(10, 25, 10, c.T2, _t, _rt); } }
            c.V1 = c.T2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 10, c.V1); }
            _mem.WriteU32(c.SP + 40u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 40u, c.V1); }
            { uint _a = c.A2 + 4u; c.A3 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, _a, c.A3); } }
            { uint _a = c.A0 + 16u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.A3, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T3 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(11, c.T3, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T3; c.T3 = (uint)c.T3 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(11, 11, 14, c.T3, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T3; c.T3 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(11, 25, 11, c.T3, _t, _rt); } }
            c.V0 = c.T3;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 11, c.V0); }
            { uint _t = c.V1, _rt = c.V0; c.V1 = _t + _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _t, _rt); } }
            _mem.WriteU32(c.SP + 48u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 48u, c.V0); }
            _mem.WriteU32(c.SP + 32u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32u, c.V1); }
            { uint _a = c.A2 + 8u; c.A3 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, _a, c.A3); } }
            { uint _a = c.A0 + 20u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.A3, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T4 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(12, c.T4, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T4; c.T4 = (uint)c.T4 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(12, 12, 14, c.T4, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T4; c.T4 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(12, 25, 12, c.T4, _t, _rt); } }
            c.V0 = c.T4;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 12, c.V0); }
            { uint _t = c.V1, _rt = c.V0; c.V1 = _t + _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _t, _rt); } }
            _mem.WriteU32(c.SP + 40u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 40u, c.V0); }
            _mem.WriteU32(c.SP + 8u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 8u, c.V1); }
            // Row 1 result goes to output word 1 at A1+4.
            _mem.WriteU32(c.A1 + 4u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 4u, c.V1); }
            // Row 2 uses the matrix elements at A0+24, A0+28 and A0+32 with the same three vector
            // components.
            c.V1 = _mem.ReadU32(c.A2);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A2, c.V1); }
            { uint _a = c.A0 + 24u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.V1, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T5 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(13, c.T5, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T5; c.T5 = (uint)c.T5 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(13, 13, 14, c.T5, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T5; c.T5 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(13, 25, 13, c.T5, _t, _rt); } }
            c.V1 = c.T5;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 13, c.V1); }
            _mem.WriteU32(c.SP + 64u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 64u, c.V1); }
            { uint _a = c.A2 + 4u; c.A3 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, _a, c.A3); } }
            { uint _a = c.A0 + 28u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.A3, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(7, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T6 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(14, c.T6, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T6; c.T6 = (uint)c.T6 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(14, 14, 14, c.T6, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T6; c.T6 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(14, 25, 14, c.T6, _t, _rt); } }
            c.V0 = c.T6;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 14, c.V0); }
            { uint _t = c.V1, _rt = c.V0; c.V1 = _t + _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _t, _rt); } }
            _mem.WriteU32(c.SP + 72u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 72u, c.V0); }
            _mem.WriteU32(c.SP + 56u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 56u, c.V1); }
            { uint _a = c.A2 + 8u; c.A2 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, _a, c.A2); } }
            { uint _a = c.A0 + 32u; c.V0 = _mem.ReadU32(_a);
              if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, _a, c.V0); } }
            { uint _t = c.A2, _rt = c.V0; long p = (long)(int)_t * (long)(int)_rt; c.LO = (uint)p; c.HI = (uint)(p >> 32);
              if (Pgxp.CpuTracking) { PgxpCpu.Mult(6, 2, c.HI, c.LO, _t, _rt, true); } }
            c.T7 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(15, c.T7, c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9, c.HI); }
            { uint ta__ = c.T7; c.T7 = (uint)c.T7 >> (int)(14);
              if (Pgxp.CpuTracking) { PgxpCpu.Srl(15, 15, 14, c.T7, ta__); } }
            { uint ta__ = c.T9; c.T9 = (uint)c.T9 << (int)(18);
              if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 18, c.T9, ta__); } }
            { uint _t = c.T9, _rt = c.T7; c.T7 = _t | _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(15, 25, 15, c.T7, _t, _rt); } }
            c.V0 = c.T7;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 15, c.V0); }
            { uint _t = c.V1, _rt = c.V0; c.V1 = _t + _rt;
              if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, _t, _rt); } }
            _mem.WriteU32(c.SP + 64u, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 64u, c.V0); }
            _mem.WriteU32(c.SP + 32u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 32u, c.V1); }
            // Row 2 result goes to output word 2 at A1+8, the last store of the product.
            _mem.WriteU32(c.A1 + 8u, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.A1 + 8u, c.V1); }
            { uint SP = c.SP; c.SP = (uint)((int)c.SP + 80);
              if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)80, c.SP, SP); } }

            return;
        }
    }
}
