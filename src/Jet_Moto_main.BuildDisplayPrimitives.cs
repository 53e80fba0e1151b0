/*
 * Translated MIPS routine that runs on the CPU register context and guest memory. It keeps A0 as a
 * base record in S1 and A2 as a pointer to position words in S3. It takes a 16-bit selector from
 * the descriptor in A1: the halfword at offset 4 when the descriptor's first byte is 9, otherwise
 * the one at offset 20. Selectors 2 and 3 call func_801135B0 and then fill two entries 2220 bytes
 * apart, each through SetDrawMode plus fields copied or computed from the base record. Selector 1
 * stores the descriptor pointer in the base record, and any other selector only saves and restores
 * registers; every step is mirrored to PGXP when CPU tracking is on.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void BuildDisplayPrimitives(CpuContext @c, IMemory @m)
    {
        // The cast throws InvalidCastException when the memory is not a PSMemory.
        var @mem = (PSMemory)@m;
        // Records entry using the routine's guest address.
        ExecutionTrace.Enter(0x80118814u);
        uint @sp, @prev;

        // Opens a 48-byte frame: S0 at +24, S1 +28, S2 +32, S3 +36, S4 +40 and RA +44. The old SP
        // is kept in @sp so PGXP can see the source value of the subtraction.
        @sp = @c.SP;
        @c.SP = @c.SP - 48u;
        // PGXP calls use standard MIPS register numbers (29 = sp, 17 = s1, 31 = ra) and receive
        // both the result and the source values.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-48), @c.SP, @sp);
        // S1 is saved before it is overwritten, because it is callee-saved and the caller expects
        // it back.
        @mem.WriteU32(@c.SP + 28u, @c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, @c.SP + 28u, @c.S1);
        // The base record goes into S1 so it survives the calls to func_801135B0 and SetDrawMode.
        // A0 then takes the descriptor pointer, which is the first argument func_801135B0 receives
        // later.
        @c.S1 = @c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, @c.S1);
        @c.A0 = @c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, @c.A0);
        // These slots are reloaded in the epilogue. The nested calls overwrite RA, so RA must be
        // stored here.
        @mem.WriteU32(@c.SP + 44u, @c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, @c.SP + 44u, @c.RA);
        @mem.WriteU32(@c.SP + 40u, @c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, @c.SP + 40u, @c.S4);
        @mem.WriteU32(@c.SP + 36u, @c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, @c.SP + 36u, @c.S3);
        @mem.WriteU32(@c.SP + 32u, @c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, @c.SP + 32u, @c.S2);
        @mem.WriteU32(@c.SP + 24u, @c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, @c.SP + 24u, @c.S0);
        // The first byte of the descriptor decides where the selector halfword is read.
        @c.V0 = @mem.ReadU8(@c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        @c.V1 = 9u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)9u), @c.V1, 0u);
        @prev = @c.V0;
        @c.V0 = @c.V0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255u), @c.V0, @prev);
        // Type byte 9 reads the selector at descriptor+4, and any other byte reads it at +20. S3
        // is loaded from A2 in both arms.
        if (@c.V0 == @c.V1)
        {
            @c.S3 = @c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, @c.S3);
            @c.V0 = @mem.ReadU16(@c.A0 + 4u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.A0 + 4u, @c.V0);
        }
        else
        {
            @c.S3 = @c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, @c.S3);
            @c.V0 = @mem.ReadU16(@c.A0 + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.A0 + 20u, @c.V0);
        }
        // ReadU16 already yields 0..65535, so the mask changes nothing. For example, 0xFFFF stays
        // 65535, matches neither 2 nor 3, and leads to the path that does nothing.
        @prev = @c.V0;
        @c.V1 = @c.V0 & 65535u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, unchecked((ushort)65535u), @c.V1, @prev);
        @c.V0 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2u), @c.V0, 0u);
        // Selector 2 uses the block at base+4840 and writes entry fields at +483..+498.
        if (@c.V1 == @c.V0)
        {
            @c.V0 = (int)@c.V1 < 3 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)3u), @c.V0, @c.V1);
            // func_801135B0 receives the descriptor in A0 (set earlier), base+4840 in A1 and 1 in
            // A2. The loop below reads base+4840 onward after this call.
            @c.A1 = @c.S1 + 4840u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, unchecked((short)4840u), @c.A1, @c.S1);
            @c.A2 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)1u), @c.A2, 0u);
            // RA is set to the guest address after the call, as a jal would set it.
            @c.RA = 0x801188B4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, @c.RA);
            func_801135B0(@c, @m);
            // S2 counts entries, S4 holds the byte value 128, and S0 points at the current entry,
            // starting at the base record itself.
            @c.S2 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, @c.S2);
            @c.S4 = 128u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, unchecked((ushort)128u), @c.S4, 0u);
            @c.S0 = @c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, @c.S0);
            while (true)
            {
                // Marks the loop block for tracing and polls interrupts once per pass.
                ExecutionTrace.Block(0x801188C0u);
                Interrupts.Poll(@c, @m);
                // SetDrawMode receives entry+500 in A0, zeros in A1 through A3, and a fifth
                // argument of 0 in the outgoing slot at SP+16.
                @c.A0 = @c.S0 + 500u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)500u), @c.A0, @c.S0);
                @c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, @c.A1);
                @c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, @c.A2);
                @c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, @c.A3);
                // Before the call, byte +483 is set to 4, byte +487 to 100, and bytes +484, +485
                // and +486 each to 128.
                @c.V0 = 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)4u), @c.V0, 0u);
                @mem.WriteU8(@c.S0 + 483u, (byte)@c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 483u, @c.V0);
                @c.V0 = 100u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)100u), @c.V0, 0u);
                @mem.WriteU8(@c.S0 + 487u, (byte)@c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 487u, @c.V0);
                @mem.WriteU8(@c.S0 + 484u, (byte)@c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 484u, @c.S4);
                @mem.WriteU8(@c.S0 + 485u, (byte)@c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 485u, @c.S4);
                @mem.WriteU8(@c.S0 + 486u, (byte)@c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 486u, @c.S4);
                @mem.WriteU32(@c.SP + 16u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, @c.SP + 16u, 0u);
                @c.RA = 0x801188F4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, @c.RA);
                SetDrawMode(@c, @m);
                // Only the low byte of each halfword at base+4840 and base+4842 is kept, stored at
                // entry+492 and +493.
                @c.V0 = @mem.ReadU16(@c.S1 + 4840u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4840u, @c.V0);
                @mem.WriteU8(@c.S0 + 492u, (byte)@c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 492u, @c.V0);
                @c.V0 = @mem.ReadU16(@c.S1 + 4842u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4842u, @c.V0);
                @mem.WriteU8(@c.S0 + 493u, (byte)@c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 493u, @c.V0);
                // Entry+488 = ((pos[0] + base[4852]) >> 5) + base[7300], using a signed shift. For
                // example, 640 + 0 = 640, 640 >> 5 = 20, and with base[7300] = 100 the result is
                // 120. The store keeps the low 16 bits.
                @c.V0 = @mem.ReadU32(@c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @c.S3, @c.V0);
                @c.V1 = @mem.ReadU32(@c.S1 + 4852u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, @c.S1 + 4852u, @c.V1);
                @c.A0 = @mem.ReadU32(@c.S1 + 7300u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, @c.S1 + 7300u, @c.A0);
                @prev = @c.V0;
                @c.V0 = @prev + @c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, @c.V0, @prev, @c.V1);
                @prev = @c.V0;
                // The cast to int makes this an arithmetic shift like MIPS sra, so negative sums
                // round down: -33 >> 5 gives -2, not -1.
                @c.V0 = (uint)((int)@c.V0 >> 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, @c.V0, @prev);
                @prev = @c.V0;
                @c.V0 = @prev + @c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, @c.V0, @prev, @c.A0);
                @mem.WriteU16(@c.S0 + 488u, (ushort)@c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, @c.S0 + 488u, @c.V0);
                // Entry+490 = 2*base[7304] - (((pos[8] + base[4856]) >> 5) + base[7304]), which
                // works out to base[7304] minus the scaled value. For example, with base[7304] =
                // 200, pos[8] = 320 and base[4856] = 0: 400 - (10 + 200) = 190.
                @c.V1 = @mem.ReadU32(@c.S1 + 7304u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, @c.S1 + 7304u, @c.V1);
                @c.V0 = @mem.ReadU32(@c.S3 + 8u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @c.S3 + 8u, @c.V0);
                @c.A0 = @mem.ReadU32(@c.S1 + 4856u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, @c.S1 + 4856u, @c.A0);
                // base[7304] is loaded a second time into A1 because V1 has been reserved for the
                // doubled copy.
                @c.A1 = @mem.ReadU32(@c.S1 + 7304u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, @c.S1 + 7304u, @c.A1);
                @prev = @c.V1;
                @c.V1 = @c.V1 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, @c.V1, @prev);
                @prev = @c.V0;
                @c.V0 = @prev + @c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, @c.V0, @prev, @c.A0);
                @prev = @c.V0;
                @c.V0 = (uint)((int)@c.V0 >> 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, @c.V0, @prev);
                @prev = @c.V0;
                @c.V0 = @prev + @c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, @c.V0, @prev, @c.A1);
                @prev = @c.V1;
                @c.V1 = @prev - @c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, @c.V1, @prev, @c.V0);
                @mem.WriteU16(@c.S0 + 490u, (ushort)@c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, @c.S0 + 490u, @c.V1);
                // Halfwords from base+4844 and base+4846 are copied unchanged to entry+496 and
                // +498.
                @c.V0 = @mem.ReadU16(@c.S1 + 4844u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4844u, @c.V0);
                @mem.WriteU16(@c.S0 + 496u, (ushort)@c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, @c.S0 + 496u, @c.V0);
                @c.V0 = @mem.ReadU16(@c.S1 + 4846u);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4846u, @c.V0);
                // The counter is bumped before the last store. With the check below, the loop runs
                // for S2 = 0 and 1, which fills the entries at base and base+2220.
                @prev = @c.S2;
                @c.S2 = @c.S2 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)1u), @c.S2, @prev);
                @mem.WriteU16(@c.S0 + 498u, (ushort)@c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, @c.S0 + 498u, @c.V0);
                @c.V0 = (int)@c.S2 < 2 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, unchecked((short)2u), @c.V0, @c.S2);
                // The exit comes after the second entry, so S0 is advanced only between passes.
                if (@c.V0 == 0u) break;
                @prev = @c.S0;
                @c.S0 = @c.S0 + 2220u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)2220u), @c.S0, @prev);
            }
            // S0 ends up one more entry along, but it is reloaded from the frame in the epilogue,
            // so the caller never sees this value.
            @prev = @c.S0;
            @c.S0 = @c.S0 + 2220u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)2220u), @c.S0, @prev);
        }
        else
        {
            // This arm handles every selector other than 2. The signed compare is exact because
            // the selector is at most 65535.
            @c.V0 = (int)@c.V1 < 3 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)3u), @c.V0, @c.V1);
            if (@c.V0 == 0u)
            {
                // V0 ends as 3, which is the value compared against the selector below.
                @c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1u), @c.V0, 0u);
                @c.V0 = 3u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)3u), @c.V0, 0u);
                // A1 is set before the equality test, so the address is already in place for the
                // call. This block sits 20 bytes past the one used for selector 2.
                @c.A1 = @c.S1 + 4860u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, unchecked((short)4860u), @c.A1, @c.S1);
                // Only selector exactly 3 continues; 4 and above fall straight through to the
                // epilogue.
                if (@c.V1 == @c.V0)
                {
                    // Same call as for selector 2, with A2 = 1 and the descriptor still in A0.
                    @c.A2 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)1u), @c.A2, 0u);
                    @c.RA = 0x80118984u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, @c.RA);
                    func_801135B0(@c, @m);
                    @c.S2 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, @c.S2);
                    @c.S4 = 128u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, unchecked((ushort)128u), @c.S4, 0u);
                    @c.S0 = @c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, @c.S0);
                    // Same two-pass loop as for selector 2, with every entry field shifted 32
                    // bytes later (+500 becomes +532, +483 becomes +515, +488 becomes +520). It
                    // reads the source block at base+4860 and the addends at base+4872 and +4876,
                    // while base+7300 and +7304 stay the same.
                    while (true)
                    {
                        ExecutionTrace.Block(0x80118990u);
                        Interrupts.Poll(@c, @m);
                        @c.A0 = @c.S0 + 532u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)532u), @c.A0, @c.S0);
                        @c.A1 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, @c.A1);
                        @c.A2 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, @c.A2);
                        @c.A3 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, @c.A3);
                        @c.V0 = 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)4u), @c.V0, 0u);
                        @mem.WriteU8(@c.S0 + 515u, (byte)@c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 515u, @c.V0);
                        @c.V0 = 100u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)100u), @c.V0, 0u);
                        @mem.WriteU8(@c.S0 + 519u, (byte)@c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 519u, @c.V0);
                        @mem.WriteU8(@c.S0 + 516u, (byte)@c.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 516u, @c.S4);
                        @mem.WriteU8(@c.S0 + 517u, (byte)@c.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 517u, @c.S4);
                        @mem.WriteU8(@c.S0 + 518u, (byte)@c.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 518u, @c.S4);
                        // Fifth argument of 0 for SetDrawMode, passed in the outgoing slot at
                        // SP+16.
                        @mem.WriteU32(@c.SP + 16u, 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, @c.SP + 16u, 0u);
                        @c.RA = 0x801189C4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, @c.RA);
                        SetDrawMode(@c, @m);
                        @c.V0 = @mem.ReadU16(@c.S1 + 4860u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4860u, @c.V0);
                        @mem.WriteU8(@c.S0 + 524u, (byte)@c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 524u, @c.V0);
                        @c.V0 = @mem.ReadU16(@c.S1 + 4862u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4862u, @c.V0);
                        @mem.WriteU8(@c.S0 + 525u, (byte)@c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(@c.S0 + 525u, @c.V0);
                        @c.V0 = @mem.ReadU32(@c.S3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @c.S3, @c.V0);
                        @c.V1 = @mem.ReadU32(@c.S1 + 4872u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, @c.S1 + 4872u, @c.V1);
                        @c.A0 = @mem.ReadU32(@c.S1 + 7300u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, @c.S1 + 7300u, @c.A0);
                        @prev = @c.V0;
                        @c.V0 = @prev + @c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, @c.V0, @prev, @c.V1);
                        @prev = @c.V0;
                        // Arithmetic shift, matching sra, so negative sums round toward negative
                        // infinity.
                        @c.V0 = (uint)((int)@c.V0 >> 5);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, @c.V0, @prev);
                        @prev = @c.V0;
                        @c.V0 = @prev + @c.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, @c.V0, @prev, @c.A0);
                        @mem.WriteU16(@c.S0 + 520u, (ushort)@c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, @c.S0 + 520u, @c.V0);
                        @c.V1 = @mem.ReadU32(@c.S1 + 7304u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, @c.S1 + 7304u, @c.V1);
                        @c.V0 = @mem.ReadU32(@c.S3 + 8u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, @c.S3 + 8u, @c.V0);
                        @c.A0 = @mem.ReadU32(@c.S1 + 4876u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, @c.S1 + 4876u, @c.A0);
                        @c.A1 = @mem.ReadU32(@c.S1 + 7304u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, @c.S1 + 7304u, @c.A1);
                        @prev = @c.V1;
                        @c.V1 = @c.V1 << 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, @c.V1, @prev);
                        @prev = @c.V0;
                        @c.V0 = @prev + @c.A0;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, @c.V0, @prev, @c.A0);
                        @prev = @c.V0;
                        @c.V0 = (uint)((int)@c.V0 >> 5);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, @c.V0, @prev);
                        @prev = @c.V0;
                        @c.V0 = @prev + @c.A1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, @c.V0, @prev, @c.A1);
                        // As before, this equals base[7304] minus ((pos[8] + base[4876]) >> 5),
                        // truncated to 16 bits.
                        @prev = @c.V1;
                        @c.V1 = @prev - @c.V0;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, @c.V1, @prev, @c.V0);
                        @mem.WriteU16(@c.S0 + 522u, (ushort)@c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, @c.S0 + 522u, @c.V1);
                        @c.V0 = @mem.ReadU16(@c.S1 + 4864u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4864u, @c.V0);
                        @mem.WriteU16(@c.S0 + 528u, (ushort)@c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, @c.S0 + 528u, @c.V0);
                        @c.V0 = @mem.ReadU16(@c.S1 + 4866u);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, @c.S1 + 4866u, @c.V0);
                        @prev = @c.S2;
                        @c.S2 = @c.S2 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)1u), @c.S2, @prev);
                        @mem.WriteU16(@c.S0 + 530u, (ushort)@c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, @c.S0 + 530u, @c.V0);
                        // This pass limit matches the selector 2 loop: two entries, base and
                        // base+2220.
                        @c.V0 = (int)@c.S2 < 2 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, unchecked((short)2u), @c.V0, @c.S2);
                        if (@c.V0 == 0u) break;
                        @prev = @c.S0;
                        @c.S0 = @c.S0 + 2220u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)2220u), @c.S0, @prev);
                    }
                    // This extra advance is undone when S0 is reloaded in the epilogue.
                    @prev = @c.S0;
                    @c.S0 = @c.S0 + 2220u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)2220u), @c.S0, @prev);
                }
            }
            else
            {
                // This branch is reached for selectors 0 and 1.
                @c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1u), @c.V0, 0u);
                // Selector 1 stores the descriptor pointer, still in A0, as a word at base+7004.
                // Selector 0 changes nothing.
                if (@c.V1 == @c.V0)
                {
                    @mem.WriteU32(@c.S1 + 7004u, @c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, @c.S1 + 7004u, @c.A0);
                }
            }
        }
        // The epilogue restores RA and S0 through S4 from the frame slots written in the prologue.
        // It then releases the 48 bytes, so SP matches its value on entry on every path.
        @c.RA = @mem.ReadU32(@c.SP + 44u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, @c.SP + 44u, @c.RA);
        @c.S4 = @mem.ReadU32(@c.SP + 40u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, @c.SP + 40u, @c.S4);
        @c.S3 = @mem.ReadU32(@c.SP + 36u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, @c.SP + 36u, @c.S3);
        @c.S2 = @mem.ReadU32(@c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, @c.SP + 32u, @c.S2);
        @c.S1 = @mem.ReadU32(@c.SP + 28u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, @c.SP + 28u, @c.S1);
        @c.S0 = @mem.ReadU32(@c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, @c.SP + 24u, @c.S0);
        @sp = @c.SP;
        @c.SP = @c.SP + 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)48u), @c.SP, @sp);
    }
}
