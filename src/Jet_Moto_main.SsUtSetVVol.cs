namespace Recompiled;

using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;


// SsUtSetVVol @ 0x800F6A50
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SsUtSetVVol(CpuContext c, IMemory m_) {
        var m = (PSMemory)m_;
        ExecutionTrace.Enter(0x800F6A50);

        // The 8-byte stack frame is popped again after both branches, so SP leaves exactly as it
        // came in.
        uint entrySp = c.SP;
        c.SP = c.SP - 8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-8)), c.SP, entrySp);

        c.V0 = c.A0 & 0xffff;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, 0xffff, c.V0, c.A0);

        uint masked = c.V0;
        // An unsigned compare of the low 16 bits against 0x18 accepts indices 0 to 23 only.
        c.V0 = (uint)(c.V0 < 0x18 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x18, c.V0, masked);
        if (c.V0 != 0) {
            // A1's value is kept in A3 because A1 is reused below to hold the sign-extended index.
            c.A3 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 5, c.A3);

            // Shifting left by 16 and then arithmetically right by 16 sign-extends the low half of
            // A2.
            c.V0 = c.A2 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, c.A2);

            uint leftShifted = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, leftShifted);

            // (v << 7) + v multiplies by 129, so 127 becomes 16256 + 127 = 16383 (0x3FFF). The
            // store keeps only 16 bits, so 300 × 129 = 38700 is written as 0x972C.
            c.V1 = c.V0 << 7;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 7, c.V1, c.V0);

            uint leftScaled = c.V1;
            c.V1 += c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, leftScaled, c.V0);

            c.A1 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 4, 16, c.A1, c.A0);

            uint voiceShifted = c.A1;
            // The index has already passed the range check, so its sign-extended form is 0 to 23.
            // That makes A2 = index × 16 a non-negative record offset.
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, voiceShifted);

            c.A2 = c.A1 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 5, 4, c.A2, c.A1);

            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            uint atHi1 = c.At;
            // 0x2902 is positive, so At becomes 0x801D2902, which is offset 2 of the record for
            // index 0.
            c.At += (uint)unchecked((short)(0x2902));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(0x2902)), c.At, atHi1);
            uint atLo1 = c.At;
            c.At += c.A2; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 6, c.At, atLo1, c.A2);

            m.WriteU16(c.At + 0, (ushort)(c.V1)); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At, c.V1);

            c.V1 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 7, 16, c.V1, c.A3);

            uint rightShifted = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, rightShifted);

            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            uint atHi2 = c.At;
            c.At += (uint)unchecked((short)(0x2a80));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(0x2a80)), c.At, atHi2);
            uint atLo2 = c.At;
            c.At += c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, atLo2, c.A1);

            // The per-index byte at 0x801D2A80 plus index is read here and written back further
            // down, after the offset-0 store.
            c.A0 = m.ReadU8(c.At + 0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);

            c.V0 = c.V1 << 7;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 7, c.V0, c.V1);

            uint rightScaled = c.V0;
            c.V0 += c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, rightScaled, c.V1);

            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            uint atHi3 = c.At;
            c.At += (uint)unchecked((short)(0x2900));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(0x2900)), c.At, atHi3);
            uint atLo3 = c.At;
            c.At += c.A2; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 6, c.At, atLo3, c.A2);

            // The offset-0 store completes the record before the flag byte is updated.
            m.WriteU16(c.At + 0, (ushort)(c.V0)); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At, c.V0);

            c.V0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);

            uint flags = c.A0;
            // OR with 3 sets bits 0 and 1 and keeps the rest of the byte, so 0x40 becomes 0x43.
            c.A0 = c.A0 | 0x3;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 0x3, c.A0, flags);

            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);

            uint atHi4 = c.At;
            c.At += (uint)unchecked((short)(0x2a80));
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)(0x2a80)), c.At, atHi4);
            uint atLo4 = c.At;
            c.At += c.A1; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c.At, atLo4, c.A1);

            m.WriteU8(c.At + 0, (byte)(c.A0)); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.A0);
        } else {
            c.A3 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 5, c.A3);
            // For an invalid index, only A3 and V0 change and no memory is written.
            c.V0 = unchecked((uint)-1);
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }

        uint frameSp = c.SP;
        c.SP = c.SP + 8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(8)), c.SP, frameSp);
    }
}
