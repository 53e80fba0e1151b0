/*
 * Recompiled MIPS routines that run on an emulated CPU context and memory, mirroring each register
 * operation into the Pgxp tracker whenever CpuTracking is on. func_8014D7A0 turns its two
 * arguments into entry addresses in two fixed tables, passes one to func_800E8000 and the other to
 * PutDrawEnv, then stores its second argument at GP+1544, which func_8014D83C loads back into V0.
 * func_8014D848 and func_8014D874 both return their A0 argument in V0. Arguments travel in A0/A1
 * and results in V0, with S0, S1 and RA saved in a stack frame around nested calls.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8014D7A0(CpuContext c, IMemory m) {
            // Declare automatic variables for the memory interfaces.
            var __m = (PSMemory)m;
            ExecutionTrace.Enter(0x8014d7a0u);
            uint lhs, rhs;

            // Opens a 32-byte frame holding S0 at +16, S1 at +20 and RA at +24, all reloaded
            // before SP is raised again, so the caller gets those registers back unchanged.
            lhs = c.SP;
            c.SP -= 32;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, lhs);
            __m.WriteU32(c.SP + 16u, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // A0 and A1 move into S0/S1 because the nested calls may overwrite the argument
            // registers, and the second address is computed from S0/S1 after the first call
            // returns.
            c.S0 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            __m.WriteU32(c.SP + 20u, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            c.S1 = c.A1;
if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            // Shift-and-add multiply: (S1<<2)+S1 is 5*S1, and the later <<3 makes V1 = 40*S1.
            lhs = c.S1;
            c.V1 = (uint)(c.S1 << 2);
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 17, 2, c.V1, lhs);
            lhs = c.V1; rhs = c.S1;
            c.V1 = c.V1 + c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 17, c.V1, lhs, rhs);
            lhs = c.V1;
            c.V1 = (uint)(c.V1 << 3);
if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, lhs);
            // A0 becomes 20*S0, so the final offset from 0x801E3D50 is 20*(A0+2*A1), meaning A1
            // picks a pair of 20-byte entries and A0 one entry within it; for A0=1, A1=1 the
            // address is 0x801E3D50+20+40 = 0x801E3D8C.
            lhs = c.S0;
            c.A0 = (uint)(c.S0 << 2);
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 2, c.A0, lhs);
            lhs = c.A0; rhs = c.S0;
            c.A0 = c.A0 + c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 16, c.A0, lhs, rhs);
            lhs = c.A0;
            c.A0 = (uint)(c.A0 << 2);
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, lhs);
            c.V0 = 0x801E0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            lhs = c.V0;
            c.V0 = c.V0 + 15696u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)15696, c.V0, lhs);
            lhs = c.A0; rhs = c.V0;
            c.A0 = c.A0 + c.V0;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, lhs, rhs);
            __m.WriteU32(c.SP + 24u, c.RA);
if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            lhs = c.V1; rhs = c.A0;
            c.A0 = c.V1 + c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, lhs, rhs);
            // RA is loaded with the address after the call site, as a jal would, before the direct
            // C# call.
            c.RA = 0x8014D7E4;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E8000(c, m);
            // V0 = 184*S1, built as ((3*S1)<<3 - S1)<<3, that is 23*8.
            lhs = c.S1;
            c.V0 = (uint)(c.S1 << 1);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 17, 1, c.V0, lhs);
            lhs = c.V0; rhs = c.S1;
            c.V0 = c.V0 + c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 17, c.V0, lhs, rhs);
            lhs = c.V0;
            c.V0 = (uint)(c.V0 << 3);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, lhs);
            lhs = c.V0; rhs = c.S1;
            c.V0 = c.V0 - c.S1;
if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 17, c.V0, lhs, rhs);
            lhs = c.V0;
            c.V0 = (uint)(c.V0 << 3);
if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, lhs);
            // A0 = 92*S0 the same way (23*4), giving an offset of 92*(A0+2*A1) from 0x801E3BE0;
            // for A0=1, A1=1 the address is 0x801E3BE0+92+184 = 0x801E3CF4.
            lhs = c.S0;
            c.A0 = (uint)(c.S0 << 1);
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 1, c.A0, lhs);
            lhs = c.A0; rhs = c.S0;
            c.A0 = c.A0 + c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 16, c.A0, lhs, rhs);
            lhs = c.A0;
            c.A0 = (uint)(c.A0 << 3);
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 3, c.A0, lhs);
            lhs = c.A0; rhs = c.S0;
            c.A0 = c.A0 - c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 16, c.A0, lhs, rhs);
            lhs = c.A0;
            c.A0 = (uint)(c.A0 << 2);
if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, lhs);
            c.V1 = 0x801E0000u;
if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            lhs = c.V1;
            c.V1 = c.V1 + 15328u;
if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)15328, c.V1, lhs);
            lhs = c.A0; rhs = c.V1;
            c.A0 = c.A0 + c.V1;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 3, c.A0, lhs, rhs);
            lhs = c.V0; rhs = c.A0;
            c.A0 = c.V0 + c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, lhs, rhs);
            c.RA = 0x8014D820;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            PutDrawEnv(c, m);
            // Saves the second argument in the GP-relative slot that func_8014D83C reads.
            __m.WriteU32(c.GP + 1544u, c.S1);
if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.GP + 1544u, c.S1);
            c.RA = __m.ReadU32(c.SP + 24u);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24u, c.RA);
            c.S1 = __m.ReadU32(c.SP + 20u);
if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            c.S0 = __m.ReadU32(c.SP + 16u);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            lhs = c.SP;
            c.SP += 32;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, lhs);
        }

        /// <summary>
        /// Returns in V0 the word at GP+1544, the slot where func_8014D7A0 stores its A1 argument,
        /// without opening a stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8014D83C(CpuContext c, IMemory m) {
            // Declare automatic variables for the memory interfaces.
            var __m = (PSMemory)m;
            ExecutionTrace.Enter(0x8014d83c);

            c.V0 = __m.ReadU32(c.GP + 1544u);
if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 1544u, c.V0);
        }

        /// <summary>
        /// Returns its A0 argument in V0 after calling func_8014D874, using a 24-byte frame with S0
        /// at +16 and RA at +20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8014D848(CpuContext c, IMemory m) {
            // Declare automatic variables for the memory interfaces.
            var __m = (PSMemory)m;
            ExecutionTrace.Enter(0x8014d848);
            uint lhs;

            lhs = c.SP;
            c.SP -= 24;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, lhs);
            __m.WriteU32(c.SP + 16u, c.S0);
if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            __m.WriteU32(c.SP + 20u, c.RA);
if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            // A0 is kept in callee-saved S0 so the value survives the nested call.
            c.S0 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.RA = 0x8014D85C;
if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014D874(c, m);
            // V0 is set from S0 after the call, so the result is the original A0 whatever the
            // callee leaves in V0.
            c.V0 = c.S0;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            c.RA = __m.ReadU32(c.SP + 20u);
if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            c.S0 = __m.ReadU32(c.SP + 16u);
if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            lhs = c.SP;
            c.SP += 24;
if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, lhs);
        }

        /// <summary>
        /// Copies A0 into V0, returning its argument unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8014D874(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8014d874);

            c.V0 = c.A0;
if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }
    }
}
