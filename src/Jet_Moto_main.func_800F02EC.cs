using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Measures the time since the last call and clamps it to a frame step of 1..5, stored as a
        /// halfword at h8017-9336. It then divides the word at h801D+10492 by that step and stores
        /// the quotient as a rate at h8017-9334, and counts the call at h8017-9332.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F02EC(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F02ECu);
        {
            // addiu r29, r29, -24  # fused with next instr
            uint _t0 = c.SP;
            // A 24-byte frame keeps the caller's RA at SP+16 across the nested call; RA is
            // restored and the frame popped at the end.
            c.SP = c.SP - 24;
            // Each Pgxp call mirrors the instruction just above it and is passed the register's
            // new value along with the saved old one, so it must stay after the write and keep
            // using the saved copy.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, _t0);
            // sw r31, 16(r29)
            _pg.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            // RA now holds the emulated return address, 16 bytes past this routine's entry.
            c.RA = 2148467452u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        }
            // The V0 returned here is the value treated as the current time in the steps below.
            func_800F02C0(c, m);
        {
            // lui r5, h8017
            c.A1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // lw r5, -9324(r5)  # fused with next instr
            uint _ta = c.A1 - 9324u;
            // The previous baseline must be read before the stores below overwrite this slot with
            // the current time.
            c.A1 = _pg.ReadU32(_ta);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _ta, c.A1);
            // ori r0, r0, 0  # fused with next instr
            uint _th = 0;
            // ori r3, r0, 35309  # fused with next instr
            c.V1 = 35309u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)35309), c.V1, _th);
            // lui r4, hED93  # fused with next instr
            c.A0 = 3985833984u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // ori r4, r4, 47473  # fused with next instr
            uint _tm = c.A0;
            c.A0 = c.A0 | 47473u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, unchecked((ushort)47473), c.A0, _tm);
            // subu r5, r2, r5  # fused with next instr
            uint _tq = c.V0;
            uint _tr = c.A1;
            // Unsigned subtraction wraps, so a counter that rolled over between calls still gives
            // the small forward difference.
            c.A1 = _tq - _tr;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 2, 5, c.A1, _tq, _tr);
            // addu r3, r5, r3  # fused with next instr
            uint _tw = c.A1;
            uint _tx = c.V1;
            // An offset is added before scaling. Example: a delta of 0 gives 35309, whose scaled
            // value shifts down to 0, and that 0 is later replaced by 3.
            c.V1 = _tw + _tx;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 5, 3, c.V1, _tw, _tx);
            // multu r3, r4  # fused with next instr
            uint _t10 = c.V1;
            uint _t2 = c.A0;
            // Only the high 32 bits of the product are used, read through mfhi after the three
            // stores below.
            ulong p_t12 = (ulong)_t10 * (ulong)_t2;
            c.LO = (uint)p_t12; c.HI = (uint)(p_t12 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, _t10, _t2, false);
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw r2, -9320(r1)
            _pg.WriteU32(c.At - 9320u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 9320u, c.V0);
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw r2, -9324(r1)
            _pg.WriteU32(c.At - 9324u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 9324u, c.V0);
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw r5, -9328(r1)
            _pg.WriteU32(c.At - 9328u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At - 9328u, c.A1);
            // mfhi r6  # fused with next instr
            c.A2 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(6, c.A2, c.HI);
            // srl r2, r6, 16  # fused with next instr
            uint _t15 = c.A2;
            c.V0 = c.A2 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 6, 16, c.V0, _t15);
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sh r2, -9336(r1)
            _pg.WriteU16(c.At - 9336u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 9336u, c.V0);
            // sll r2, r2, 16  # fused with next instr
            uint _t18 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _t18);
        }
            // bgtz r2, pc+12
            bool _b19 = (int)c.V0 > (int)0;
        {
            // ori r0, r0, 0  # fused with next instr
            uint _t1a = 0;
            // ori r2, r0, 3  # fused with next instr
            c.V0 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)3), c.V0, _t1a);
        }
            // A step that is zero or negative as a signed 16-bit value is replaced with 3.
            if (!_b19) {
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sh r2, -9336(r1)
            _pg.WriteU16(c.At - 9336u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 9336u, c.V0);
            }
        {
            // lui r2, h8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lh r2, -9336(r2)
            uint _t22 = c.V0 - 9336u;
            c.V0 = (uint)(short)_pg.ReadU16(_t22);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _t22, c.V0);
        }
            // slti r2, r2, 6
            uint _t24 = c.V0;
            // After the first clamp, a step of 6 or more becomes 5, so the stored step is always
            // in 1..5 from here on.
            c.V0 = ((int)c.V0 < (int)6) ? 1u : 0;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)6), c.V0, _t24);
            // bnez r2, pc+12
            bool _b25 = c.V0 != 0;
        {
            // ori r0, r0, 0  # fused with next instr
            uint _t26 = 0;
            // ori r2, r0, 5  # fused with next instr
            c.V0 = 5u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, _t26);
        }
            if (!_b25) {
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sh r2, -9336(r1)
            _pg.WriteU16(c.At - 9336u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 9336u, c.V0);
            }
        {
            // lui r3, h8017
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lh r3, -9336(r3)
            uint _t2b = c.V1 - 9336u;
            // The clamped step is read back as the divisor. It is in 1..5, so the zero-divisor
            // break below is not reached on this path.
            c.V1 = (uint)(short)_pg.ReadU16(_t2b);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _t2b, c.V1);
            // lui r2, h801D
            c.V0 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw r2, 10492(r2)
            uint _t2f = c.V0 + 10492u;
            c.V0 = _pg.ReadU32(_t2f);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t2f, c.V0);
            // div r2, r3  # fused with next instr
            uint n_t31 = c.V0, d_t32 = c.V1;
            if (d_t32 != 0) { c.LO = n_t31 / d_t32; c.HI = n_t31 % d_t32; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, n_t31, d_t32, false);
            if (c.V1 == 0) Bios.Break(c, m);
            // mflo r2  # fused with next instr
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sh r2, -9334(r1)
            _pg.WriteU16(c.At - 9334u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 9334u, c.V0);
            // sll r2, r2, 16  # fused with next instr
            uint _t36 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _t36);
        }
            // bgtz r2, pc+12
            bool _b37 = (int)c.V0 > (int)0;
        {
            // ori r0, r0, 0  # fused with next instr
            uint _t38 = 0;
            // ori r2, r0, 1  # fused with next instr
            c.V0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, _t38);
        }
            // A quotient whose low 16 bits are zero or negative as signed is replaced by 1, so the
            // rate read back signed is at least 1.
            if (!_b37) {
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sh r2, -9334(r1)
            _pg.WriteU16(c.At - 9334u, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 9334u, c.V0);
            }
        {
            // lui r2, h8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw r2, -9332(r2)
            uint _t3a = c.V0 - 9332u;
            c.V0 = _pg.ReadU32(_t3a);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t3a, c.V0);
            // addiu r2, r2, 1  # fused with next instr
            uint _t40 = c.V0;
            // The call counter wraps at 2^32.
            c.V0 = c.V0 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)1), c.V0, _t40);
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw r2, -9332(r1)
            _pg.WriteU32(c.At - 9332u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 9332u, c.V0);
            // lw r31, 16(r29)
            uint _t44 = c.SP + 16;
            c.RA = _pg.ReadU32(_t44);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t44, c.RA);
            // addiu r29, r29, 24  # fused with next instr
            uint _t48 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, _t48);
        }
        }
        
        /// <summary>
        /// Stores the low 16 bits of A0 as the frame step directly, without the 1..5 clamp;
        /// func_800F02EC re-clamps before it divides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuVmCheck(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F03E4u);
        {
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sh r4, -9336(r1)
            _pg.WriteU16(c.At - 9336u, (ushort)c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.At - 9336u, c.A0);
        }
        }
        
        /// <summary>
        /// Returns the frame step in V0, sign-extended from 16 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F03F4(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F03F4u);
        {
            // lui r2, h8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lh r2, -9336(r2)
            uint _t1 = c.V0 - 9336u;
            c.V0 = (uint)(short)_pg.ReadU16(_t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _t1, c.V0);
        }
        }
        
        /// <summary>
        /// Returns the stored rate in V0, sign-extended from 16 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0404(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F0404u);
        {
            // lui r2, h8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lh r2, -9334(r2)
            uint _t1 = c.V0 - 9334u;
            c.V0 = (uint)(short)_pg.ReadU16(_t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _t1, c.V0);
        }
        }
        
        /// <summary>
        /// Returns a scaled form of the raw delta from h8017-9328. The delta is first multiplied by
        /// 236 using shifts: 16x-x=15x, times 4 is 60x, minus x is 59x, times 4 is 236x. Then the
        /// high word of its product with 0x10624DD3 is shifted right by 6. Example: delta 1000
        /// gives 236000, then 15104, then 236.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0414(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F0414u);
        {
            // lui r3, h8017
            c.V1 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lw r3, -9328(r3)
            uint _t1 = c.V1 - 9328u;
            c.V1 = _pg.ReadU32(_t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t1, c.V1);
            // lui r4, h1062
            c.A0 = 274857984u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // ori r4, r4, 19923  # fused with next instr
            uint _t5 = c.A0;
            c.A0 = c.A0 | 19923u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, unchecked((ushort)19923), c.A0, _t5);
            // sll r2, r3, 4  # fused with next instr
            uint _t7 = c.V1;
            c.V0 = c.V1 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 4, c.V0, _t7);
            // subu r2, r2, r3  # fused with next instr
            uint _t9 = c.V0;
            uint _ta = c.V1;
            c.V0 = _t9 - _ta;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, _t9, _ta);
            // sll r2, r2, 2  # fused with next instr
            uint _tc = c.V0;
            // The 236x product wraps in 32 bits once the delta exceeds 18,199,013.
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _tc);
            // subu r2, r2, r3  # fused with next instr
            uint _te = c.V0;
            uint _tf = c.V1;
            c.V0 = _te - _tf;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, _te, _tf);
            // sll r2, r2, 2  # fused with next instr
            uint _t11 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _t11);
            // multu r2, r4  # fused with next instr
            uint _t12 = c.V0;
            uint _t4 = c.A0;
            ulong p_t14 = (ulong)_t12 * (ulong)_t4;
            c.LO = (uint)p_t14; c.HI = (uint)(p_t14 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, _t12, _t4, false);
            // mfhi r5  # fused with next instr
            c.A1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(5, c.A1, c.HI);
            // srl r2, r5, 6  # fused with next instr
            uint _t18 = c.A1;
            c.V0 = c.A1 >> 6;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 5, 6, c.V0, _t18);
        }
        }
        
        /// <summary>
        /// Returns the call counter kept by func_800F02EC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0448(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F0448u);
        {
            // lui r2, h8017
            c.V0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw r2, -9332(r2)
            uint _t1 = c.V0 - 9332u;
            c.V0 = _pg.ReadU32(_t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t1, c.V0);
        }
        }
        
        /// <summary>
        /// Resets the baseline at h8017-9324 to the value returned by func_800F02C0, so the next
        /// func_800F02EC delta counts from here; h8017-9320 is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0458(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F0458u);
        {
            // addiu r29, r29, -24  # fused with next instr
            uint _t0 = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, _t0);
            // sw r31, 16(r29)
            _pg.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            c.RA = 2148467816u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        }
            func_800F02C0(c, m);
        {
            // lui r1, h8017
            c.At = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw r2, -9324(r1)
            _pg.WriteU32(c.At - 9324u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 9324u, c.V0);
            // lw r31, 16(r29)
            uint _td = c.SP + 16;
            c.RA = _pg.ReadU32(_td);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _td, c.RA);
            // addiu r29, r29, 24  # fused with next instr
            uint _t11 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, _t11);
        }
        }
        
        /// <summary>
        /// Adds 65535 to the word at h801F+7256, wrapping modulo 2^32. This is not a decrement by
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0480(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F0480u);
        {
            // lui r2, h801F
            c.V0 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw r2, 7256(r2)
            uint _t1 = c.V0 + 7256u;
            c.V0 = _pg.ReadU32(_t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t1, c.V0);
            // ori r0, r0, 0  # fused with next instr
            uint _t3 = 0;
            // ori r3, r0, 65535  # fused with next instr
            c.V1 = 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)65535), c.V1, _t3);
            // addu r2, r2, r3  # fused with next instr
            uint _t5 = c.V0;
            uint _t6 = c.V1;
            c.V0 = _t5 + _t6;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _t5, _t6);
            // lui r1, h801F
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // sw r2, 7256(r1)
            _pg.WriteU32(c.At + 7256u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 7256u, c.V0);
        }
        }
        
        /// <summary>
        /// Takes the time value in A0 through the same scaling and division as func_800F02EC and
        /// returns the quotient in V0, at least 1. It stores nothing and applies no 1..5 clamp to
        /// the divisor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F04A0(CpuContext c, IMemory m) {
        var _pg = (PSMemory)m;
            ExecutionTrace.Enter(0x800F04A0u);
        {
            // ori r0, r0, 0  # fused with next instr
            uint _t0 = 0;
            // ori r2, r0, 35309  # fused with next instr
            c.V0 = 35309u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)35309), c.V0, _t0);
            // addu r4, r4, r2  # fused with next instr
            uint _t2 = c.A0;
            uint _t3 = c.V0;
            c.A0 = _t2 + _t3;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, _t2, _t3);
            // lui r2, hED93  # fused with next instr
            c.V0 = 3985833984u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // ori r2, r2, 47473  # fused with next instr
            uint _t9 = c.V0;
            c.V0 = c.V0 | 47473u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)47473), c.V0, _t9);
            // multu r4, r2  # fused with next instr
            uint _tc = c.A0;
            uint _td = c.V0;
            ulong p_tf = (ulong)_tc * (ulong)_td;
            c.LO = (uint)p_tf; c.HI = (uint)(p_tf >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, _tc, _td, false);
            // mfhi r5  # fused with next instr
            c.A1 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(5, c.A1, c.HI);
            // srl r3, r5, 16  # fused with next instr
            uint _t11 = c.A1;
            // The high word shifted right 16 is at most 65535, so the signed test below fails only
            // when it is zero.
            c.V1 = c.A1 >> 16;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 5, 16, c.V1, _t11);
        }
            // Division runs only for a positive divisor, so the zero-divisor break is never taken
            // here.
            if ((int)c.V1 > (int)0) {
            // lui r2, h801D
            c.V0 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lw r2, 10492(r2)
            uint _t20 = c.V0 + 10492u;
            c.V0 = _pg.ReadU32(_t20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _t20, c.V0);
            // div r2, r3  # fused with next instr
            uint n_t22 = c.V0, d_t23 = c.V1;
            if (d_t23 != 0) { c.LO = n_t22 / d_t23; c.HI = n_t22 % d_t23; }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, n_t22, d_t23, false);
            if (c.V1 == 0) Bios.Break(c, m);
            // mflo r3  # fused with next instr
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            }
            // bgtz r3, pc+12
            if ((int)c.V1 <= (int)0) {
            // ori r0, r0, 0  # fused with next instr
            uint _t29 = 0;
            // ori r3, r0, 1  # fused with next instr
            c.V1 = 1u;
            // V1 becomes 1 when the scaled value was zero or the quotient is not positive as a
            // signed 32-bit value. This test covers all 32 bits, not only the low 16 as in
            // func_800F02EC.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)1), c.V1, _t29);
            }
        {
            // move r2, r3  # fused with next instr
            c.V0 = c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
        }
        }
        
        /// <summary>
        /// Loads 176 into T2 and 8 into T1, then transfers control to address 176 through the
        /// dispatcher. RA is not changed, so the callee returns straight to this routine's caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F04FC(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800F04FCu);
        {
            // ori r10, r0, 176  # fused with next instr
            c.T2 = 176u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            // ori r9, r0, 8  # fused with next instr
            c.T1 = 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
        }
            Dispatcher.Call(c, m, c.T2);
        }
        
    }
}
