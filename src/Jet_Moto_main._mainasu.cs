/*
 * Runs the guest routine at 0x801526AC against the CPU context and emulated memory. It
 * bitwise-complements the words in $a1 and $a2 and passes them to _add_mant_d with $a3 = 1. It
 * then copies the two words the callee leaves at $sp+0x2C into the buffer $a0 points to, and
 * returns that pointer in $v0. When Pgxp.CpuTracking is on, every register and memory write is
 * mirrored to PGXP, and __pc follows the guest address of each step.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _mainasu(CpuContext c, IMemory m)
        {
            // Records entry at the guest address of the first instruction; __pc is then updated
            // before each instruction so diagnostics see the current guest location.
            ExecutionTrace.Enter(0x801526ACu);
            uint __pc = 0;
            PSMemory ps = (PSMemory)m;
            // t0 holds a source register's value from before the write, or 0 for $zero, so the
            // PGXP hooks receive the original operand.
            uint t0;
            // 0x801526AC: addiu $sp, $sp, -0x28
            __pc = 0x801526ACu;
            t0 = c.SP;
            // Reserves a 40-byte frame. Every stack offset used below, from 0x10 to 0x30, lies
            // inside it, and the final add must release exactly 40 bytes.
            c.SP = unchecked(c.SP + (uint)(-40));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: unchecked((short)(-40)), resultValue: c.SP, originalRs: t0);
            // 0x801526B0: sw $s0, 0x20($sp)
            __pc = 0x801526B0u;
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(32))), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 16, address: unchecked((uint)(c.SP + 32)), value: c.S0);
            // 0x801526B4: move $s0, $a0
            __pc = 0x801526B4u;
            // $s0 is callee-saved, so the output pointer from $a0 survives the call to
            // _add_mant_d. Its previous value was saved at $sp+0x20 first.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(rd: 16, rs: 4, value: c.S0);
            t0 = 0;
            // 0x801526B8: ori $v0, $zero, 1
            __pc = 0x801526B8u;
            // $v0 becomes 1. It is stored at $sp+0x18 and later reloaded into $a3 for the callee.
            c.V0 = (uint)(0 | (uint)(ushort)(short)(1));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(rt: 2, rs: 0, imm: unchecked((ushort)(short)(1)), resultValue: c.V0, originalRs: t0);
            // 0x801526BC: sw $a2, 0x30($sp)
            __pc = 0x801526BCu;
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(48))), c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 6, address: unchecked((uint)(c.SP + 48)), value: c.A2);
            t0 = 0;
            // 0x801526C0: nor $a2, $zero, $a2
            __pc = 0x801526C0u;
            // A nor with $zero is a bitwise NOT; for example, 0x00000005 becomes 0xFFFFFFFA. The
            // original $a2 was stored at $sp+0x30 just before this.
            uint _bw = 0 | c.A2; c.A2 = ~_bw;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 6, rs: 0, rt: 6, resultValue: c.A2, a: t0, b: _bw);
            // 0x801526C4: sw $a1, 0x2C($sp)
            __pc = 0x801526C4u;
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(44))), c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 5, address: unchecked((uint)(c.SP + 44)), value: c.A1);
            t0 = 0;
            // 0x801526C8: nor $a1, $zero, $a1
            __pc = 0x801526C8u;
            uint _bw_2 = 0 | c.A1; c.A1 = ~_bw_2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(rd: 5, rs: 0, rt: 5, resultValue: c.A1, a: t0, b: _bw_2);
            // 0x801526CC: sw $zero, 0x1C($sp)
            __pc = 0x801526CCu;
            // Together, the words at $sp+0x18 and $sp+0x1C form the pair {1, 0}. Under the MIPS
            // o32 convention, $sp+0x10, which also receives 0 below, is the slot for a fifth
            // argument.
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(28))), unchecked((uint)(0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, address: unchecked((uint)(c.SP + 28)), value: 0);
            // 0x801526D0: sw $v0, 0x18($sp)
            __pc = 0x801526D0u;
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(24))), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, address: unchecked((uint)(c.SP + 24)), value: c.V0);
            // 0x801526D4: sw $a2, 0x30($sp)
            __pc = 0x801526D4u;
            // The complements replace the originals at $sp+0x30 and $sp+0x2C, so the pair at
            // $sp+0x2C now holds ~a1 followed by ~a2.
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(48))), c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 6, address: unchecked((uint)(c.SP + 48)), value: c.A2);
            // 0x801526D8: sw $a1, 0x2C($sp)
            __pc = 0x801526D8u;
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(44))), c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 5, address: unchecked((uint)(c.SP + 44)), value: c.A1);
            // 0x801526DC: sw $zero, 0x10($sp)
            __pc = 0x801526DCu;
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(16))), unchecked((uint)(0)));
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 0, address: unchecked((uint)(c.SP + 16)), value: 0);
            // 0x801526E0: lw $a3, 0x18($sp)
            __pc = 0x801526E0u;
            // Reloads the arguments from the frame: $a3 = 1, $a1 = the complement of the incoming
            // $a1, and $a2 = the complement of the incoming $a2.
            c.A3 = ps.ReadU32(unchecked((uint)(c.SP + (uint)(24))));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 7, address: unchecked((uint)(c.SP + 24)), value: c.A3);
            // 0x801526E4: lw $a1, 0x2C($sp)
            __pc = 0x801526E4u;
            c.A1 = ps.ReadU32(unchecked((uint)(c.SP + (uint)(44))));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 5, address: unchecked((uint)(c.SP + 44)), value: c.A1);
            // 0x801526E8: lw $a2, 0x30($sp)
            __pc = 0x801526E8u;
            c.A2 = ps.ReadU32(unchecked((uint)(c.SP + (uint)(48))));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 6, address: unchecked((uint)(c.SP + 48)), value: c.A2);
            // 0x801526EC: sw $ra, 0x24($sp)
            __pc = 0x801526ECu;
            ps.WriteU32(unchecked((uint)(c.SP + (uint)(36))), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 31, address: unchecked((uint)(c.SP + 36)), value: c.RA);
            // $ra was saved just above because the jal overwrites it; without that save, the
            // reload at the end would not return the caller's address.
            t0 = c.SP;
            // 0x801526F4: addiu $a0, $sp, 0x2C
            __pc = 0x801526F4u;
            // This is the jal delay slot, placed before the call because MIPS executes it first.
            // It points $a0 at the pair on the stack holding ~a1 and ~a2.
            c.A0 = unchecked(c.SP + (uint)(44));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 4, rs: 29, imm: unchecked((short)(44)), resultValue: c.A0, originalRs: t0);
            // 0x801526F0: jal _add_mant_d
            __pc = 0x801526F0u;
            // 2148869880 is 0x801526F8, the instruction after the delay slot, as the callee sees
            // it; control itself comes back through the C# method return.
            c.RA = 2148869880u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(reg: 31, value: c.RA);
            _add_mant_d(c, m);
            // 0x801526F8: lw $v0, 0x2C($sp)
            __pc = 0x801526F8u;
            // Reads back the pair at $sp+0x2C, whatever _add_mant_d left there, with the lower
            // offset first.
            c.V0 = ps.ReadU32(unchecked((uint)(c.SP + (uint)(44))));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 2, address: unchecked((uint)(c.SP + 44)), value: c.V0);
            // 0x801526FC: lw $v1, 0x30($sp)
            __pc = 0x801526FCu;
            c.V1 = ps.ReadU32(unchecked((uint)(c.SP + (uint)(48))));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 3, address: unchecked((uint)(c.SP + 48)), value: c.V1);
            // 0x80152700: sw $v0, 0x0($s0)
            __pc = 0x80152700u;
            // Writes the pair to the caller's buffer at $s0 and $s0+4, so $s0 must address 8
            // writable bytes.
            ps.WriteU32(unchecked((uint)(c.S0 + (uint)(0))), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 2, address: unchecked((uint)(c.S0 + 0)), value: c.V0);
            // 0x80152704: sw $v1, 0x4($s0)
            __pc = 0x80152704u;
            ps.WriteU32(unchecked((uint)(c.S0 + (uint)(4))), c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(rt: 3, address: unchecked((uint)(c.S0 + 4)), value: c.V1);
            // 0x80152708: move $v0, $s0
            __pc = 0x80152708u;
            // Returns the buffer pointer in $v0.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(rd: 2, rs: 16, value: c.V0);
            // 0x8015270C: lw $ra, 0x24($sp)
            __pc = 0x8015270Cu;
            // Restores $ra and $s0 from the frame before the frame is released.
            c.RA = ps.ReadU32(unchecked((uint)(c.SP + (uint)(36))));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 31, address: unchecked((uint)(c.SP + 36)), value: c.RA);
            // 0x80152710: lw $s0, 0x20($sp)
            __pc = 0x80152710u;
            c.S0 = ps.ReadU32(unchecked((uint)(c.SP + (uint)(32))));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(rt: 16, address: unchecked((uint)(c.SP + 32)), value: c.S0);
            t0 = c.SP;
            // 0x80152714: jr $ra
            // 0x80152718: addiu $sp, $sp, 0x28
            __pc = 0x80152718u;
            // The jr has no statement of its own. Only its delay slot runs here, releasing the
            // 40-byte frame, and returning from this method performs the jump.
            c.SP = unchecked(c.SP + (uint)(40));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(rt: 29, rs: 29, imm: unchecked((short)(40)), resultValue: c.SP, originalRs: t0);
        }

    }
}
