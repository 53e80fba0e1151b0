/*
 * Two routines that follow MIPS instructions one at a time, each instruction quoted in a comment,
 * using a shared CpuContext register file and PSMemory. func_800E2694 calls func_800E2714 with its
 * two arguments. Only when that call returns -1 does it call func_800E2A48 with the same two
 * arguments. func_800E26E4 writes a new value into the word at 0x801596AC and returns the value it
 * replaced. After each register or memory change, a matching PgxpCpu call is made when
 * Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime;
using RecompOne.Runtime.Pgxp;
using Pgxp = RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// From function @  0x800E2694: 2148411028
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E2694(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is any IMemory other than PSMemory.
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(2148411028);
            JetMoto.MenuSourceTrace.Decode(c, ps);
            // addiu $sp, $sp, -0x20
            {
              uint __pred = c.SP;
              // Reserves a 32-byte frame: saved registers go at offsets 16, 20 and 24, and the
              // epilogue adds exactly 32 back.
              c.SP = c.SP - 32;
              if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-32, c.SP, __pred); }
            }
            // sw $s0, 0x10($sp)
            ps.WriteU32(c.SP + 16, c.S0);
            // s0 and s1 keep a0 and a1 across the first call, which may change the argument
            // registers; the caller's own s0 and s1 are saved first and restored at the end.
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
            // move $s0, $a0
            c.S0 = (uint)(c.A0);
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
            // sw $s1, 0x14($sp)
            ps.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20, c.S1); }
            // sw $ra, 0x18($sp)
            ps.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24, c.RA); }
            // move $s1, $a1
            c.S1 = (uint)(c.A1);
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(17, 5, c.S1); }
            // jal         0x800E2714
            c.RA = (uint)2148411056; if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // RA is set to the address after the jal and its delay slot, but control returns here
            // through the plain C# call whatever RA holds.
            func_800E2714(c, m);
            // move        $v1, $v0
            c.V1 = (uint)(c.V0);
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(3, 2, c.V1); }
            // addiu       $v0, $zero, -0x1
            c.V0 = unchecked((uint)((int)0 + (int)-1));
            // As a uint, -1 is 0xFFFFFFFF, so the comparison is on raw bits.
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
            // bnel        $v1, $v0, L_800E26D8
            if (c.V1 != c.V0) {
                {
                    // move        $v0, $v1
                    c.V0 = (uint)(c.V1);
                    // Any other result is returned unchanged; for example, 7 returns 7 and
                    // func_800E2A48 is not called.
                    if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(2, 3, c.V0); }
                }
            } else {
                // move        $v0, $v1
                c.V0 = (uint)(c.V1);
                // On -1, whatever v0 holds after func_800E2A48 becomes this routine's result.
                if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(2, 3, c.V0); }
                // move  $a0, $s0
                c.A0 = (uint)(c.S0);
                // Restored from s0 and s1 so that func_800E2A48 gets the same two inputs as the
                // first call.
                if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                // move  $a1, $s1
                c.A1 = (uint)(c.S1);
                if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                // jal   0x800e2a48
                c.RA = 2148411084; if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800E2A48(c, m);
            }
            // lw $ra, 0x18($sp)
            {
              // The saved words must be read back before the frame is released below.
              uint __pred = c.SP + 24;
              c.RA = ps.ReadU32(__pred);
              if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, __pred, c.RA); }
            }
            // lw $s1, 0x14($sp)
            {
              uint __pred = c.SP + 20;
              c.S1 = ps.ReadU32(__pred);
              if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, __pred, c.S1); }
            }
            // lw $s0, 0x10($sp)
            {
              uint __pred = c.SP + 16;
              c.S0 = ps.ReadU32(__pred);
              if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, __pred, c.S0); }
            }
            // jr $ra
            // addiu $sp, $sp, 0x20
            {
              uint __pred = c.SP;
              // This addiu sits in the jr delay slot, so it runs before the return.
              c.SP = c.SP + 32;
              if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, c.SP, __pred); }
            }
            return;
        }
        /// <summary>
        /// From function @  0x800E26E4: 2148411108
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E26E4(CpuContext c, IMemory m) {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(2148411108);
            // lui         $v1, 0x8016
            c.V1 = (uint)(((uint)0x00008016 >> 0) << 16);
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            // lw          $v1, -0x6954($v1)
            {
              // 0x80160000 minus 0x6954 gives 0x801596AC; the store below rebuilds the same
              // address through $at.
              uint __pred = c.V1 - 26964;
              // The old contents stay in v1 so they can be returned after the overwrite.
              c.V1 = ps.ReadU32(__pred);
              if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __pred, c.V1); }
            }
            // bnel        $a0, $zero, L_800E2720
            if (c.A0 != 0) {
                {
                    // sll         $v0, $a0, 1
                    {
                      uint __pred = c.A0;
                      // A nonzero input is doubled, so 5 stores 10; the top bit is lost, so
                      // 0x80000000 stores 0.
                      c.V0 = c.A0<<1;
                      if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 1, c.V0, __pred); }
                    }
                }
            } else {
                // lui         $v0, 0xff
                c.V0 = (uint)(((uint)0x000000ff >> 0) << 16);
                // With a zero input, lui followed by ori builds 0x00FFFFFF (16777215) as the
                // stored value.
                if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                // ori         $v0, $v0, 0xffff
                {
                  uint __pred = c.V0;
                  c.V0 = c.V0 | 65535;
                  if (Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, 65535, c.V0, __pred); }
                }
            }
            // lui         $at, 0x8016
            c.At = (uint)(((uint)0x00008016 >> 0) << 16);
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // sw $v0, -0x6954($at)
            ps.WriteU32(c.At - 26964, c.V0);
            // The read came before this write, so the word now holds the new value and the caller
            // gets the previous one.
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.At - 26964, c.V0); }
            // move        $v0, $v1
            c.V0 = (uint)(c.V1);
            // Returns the value read before the store.
            if (Pgxp.Pgxp.CpuTracking) { PgxpCpu.Move(2, 3, c.V0); }
            // jr          $ra
            // nop
            return;
        }
    }
}
