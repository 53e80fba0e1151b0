/*
 * Loads values into the Gte coprocessor, either straight from the argument registers A0–A3 or from
 * 32-bit words those registers point to, and copies a 3x3 block of 16-bit values in transposed
 * order. Each method first records its entry with ExecutionTrace.Enter. Most then call Gte.Write
 * for data registers or Gte.WriteControl for control registers. When CpuTracking is set, each
 * register move, load, shift or store is also passed to the Pgxp helpers with the same register
 * numbers, address and value, so the tracking state follows the real one. SetBackColor,
 * SetFarColor and SetGeomOffset shift their argument registers in place, and TransposeMatrix
 * leaves the destination address in V0.
 */
#nullable enable
#pragma warning disable CS1591

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Pgxp.PgxpCpu;
using static RecompOne.Runtime.Pgxp.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{

    /// <summary>
    /// Reads the words at A0 and A0+4 into Gte data registers 4 and 5. Lwc2 reports each load as
    /// register, address and value, and unlike the Mtc2 calls below it runs whether or not
    /// CpuTracking is set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetVertex2(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FA598);
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A0 + 0);
            Gte.Write(4, t9);
            Lwc2(4, c.A0 + 0, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A0 + 4);
            Gte.Write(5, t9);
            Lwc2(5, c.A0 + 4, t9);
        }
    }

    /// <summary>
    /// Copies two words from each of three pointers: A0 and A0+4 go to data registers 0 and 1, the
    /// A1 pair to 2 and 3, and the A2 pair to 4 and 5. Registers 4 and 5 are the same ones
    /// SetVertex2 fills, so a later SetVertex2 call replaces only the third pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetVertexTri(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FA5A8);
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A0 + 0);
            Gte.Write(0, t9);
            Lwc2(0, c.A0 + 0, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A0 + 4);
            Gte.Write(1, t9);
            Lwc2(1, c.A0 + 4, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A1 + 0);
            Gte.Write(2, t9);
            Lwc2(2, c.A1 + 0, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A1 + 4);
            Gte.Write(3, t9);
            Lwc2(3, c.A1 + 4, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A2 + 0);
            Gte.Write(4, t9);
            Lwc2(4, c.A2 + 0, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A2 + 4);
            Gte.Write(5, t9);
            Lwc2(5, c.A2 + 4, t9);
        }
    }

    /// <summary>
    /// Reads a single word at each of A0, A1 and A2, with no +4 offset, into data registers 20, 21
    /// and 22 in that order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetRGBfifo(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FA5C8);
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A0 + 0);
            Gte.Write(20, t9);
            Lwc2(20, c.A0 + 0, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A1 + 0);
            Gte.Write(21, t9);
            Lwc2(21, c.A1 + 0, t9);
        }
        {
            uint t9 = ((PSMemory)(object)m).ReadU32(c.A2 + 0);
            Gte.Write(22, t9);
            Lwc2(22, c.A2 + 0, t9);
        }
    }

    /// <summary>
    /// Writes the register values themselves, not memory, to data registers 9–11. In each Mtc2 call
    /// the second number is the CPU register the value came from: 4, 5 and 6 for A0, A1 and A2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetIR123(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA5DC);
        Gte.Write(9, c.A0 + 0);
        if (CpuTracking) Mtc2(9, 4, c.A0 + 0);
        Gte.Write(10, c.A1 + 0);
        if (CpuTracking) Mtc2(10, 5, c.A1 + 0);
        Gte.Write(11, c.A2 + 0);
        if (CpuTracking) Mtc2(11, 6, c.A2 + 0);
    }

    /// <summary>
    /// Same pattern with one value: A0 goes to data register 8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetIR0(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA5F0);
        Gte.Write(8, c.A0 + 0);
        if (CpuTracking) Mtc2(8, 4, c.A0 + 0);
    }

    /// <summary>
    /// Shifts each of A0–A2 left by 4 before writing them to control registers 13–15. For example,
    /// A0 = 0x80 is stored as 0x800. Bits 28–31 of each input are lost. The shifted values stay in
    /// A0–A2 after the method returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetBackColor(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA5FC);
        {
            uint t9 = c.A0;
            c.A0 <<= (int)((uint)(int)4 & 31);
            // Sll receives the destination and source register numbers, the shift amount, the new
            // value and the value before the shift.
            if (CpuTracking) Sll(4, 4, (int)((uint)(int)4 & 31), c.A0, t9);
        }
        {
            uint t9 = c.A1;
            c.A1 <<= (int)((uint)(int)4 & 31);
            if (CpuTracking) Sll(5, 5, (int)((uint)(int)4 & 31), c.A1, t9);
        }
        {
            uint t9 = c.A2;
            c.A2 <<= (int)((uint)(int)4 & 31);
            if (CpuTracking) Sll(6, 6, (int)((uint)(int)4 & 31), c.A2, t9);
        }
        Gte.WriteControl(13, c.A0 + 0);
        Gte.WriteControl(14, c.A1 + 0);
        Gte.WriteControl(15, c.A2 + 0);
    }

    /// <summary>
    /// Same steps as SetBackColor, a shift left by 4 of A0–A2, but the results go to control
    /// registers 21–23.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetFarColor(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA61C);
        {
            uint t9 = c.A0;
            c.A0 <<= (int)((uint)(int)4 & 31);
            if (CpuTracking) Sll(4, 4, (int)((uint)(int)4 & 31), c.A0, t9);
        }
        {
            uint t9 = c.A1;
            c.A1 <<= (int)((uint)(int)4 & 31);
            if (CpuTracking) Sll(5, 5, (int)((uint)(int)4 & 31), c.A1, t9);
        }
        {
            uint t9 = c.A2;
            c.A2 <<= (int)((uint)(int)4 & 31);
            if (CpuTracking) Sll(6, 6, (int)((uint)(int)4 & 31), c.A2, t9);
        }
        Gte.WriteControl(21, c.A0 + 0);
        Gte.WriteControl(22, c.A1 + 0);
        Gte.WriteControl(23, c.A2 + 0);
    }

    /// <summary>
    /// Writes A0–A2 to data registers 17–19.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetSZfifo3(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA63C);
        Gte.Write(17, c.A0 + 0);
        if (CpuTracking) Mtc2(17, 4, c.A0 + 0);
        Gte.Write(18, c.A1 + 0);
        if (CpuTracking) Mtc2(18, 5, c.A1 + 0);
        Gte.Write(19, c.A2 + 0);
        if (CpuTracking) Mtc2(19, 6, c.A2 + 0);
    }

    /// <summary>
    /// Writes A0–A3 to data registers 16–19, a superset of the three that SetSZfifo3 writes. A3 is
    /// reported to tracking as CPU register 7.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetSZfifo4(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA650);
        Gte.Write(16, c.A0 + 0);
        if (CpuTracking) Mtc2(16, 4, c.A0 + 0);
        Gte.Write(17, c.A1 + 0);
        if (CpuTracking) Mtc2(17, 5, c.A1 + 0);
        Gte.Write(18, c.A2 + 0);
        if (CpuTracking) Mtc2(18, 6, c.A2 + 0);
        Gte.Write(19, c.A3 + 0);
        if (CpuTracking) Mtc2(19, 7, c.A3 + 0);
    }

    /// <summary>
    /// Writes A0–A2 to data registers 12–14.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetSXSYfifo(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA668);
        Gte.Write(12, c.A0 + 0);
        if (CpuTracking) Mtc2(12, 4, c.A0 + 0);
        Gte.Write(13, c.A1 + 0);
        if (CpuTracking) Mtc2(13, 5, c.A1 + 0);
        Gte.Write(14, c.A2 + 0);
        if (CpuTracking) Mtc2(14, 6, c.A2 + 0);
    }

    /// <summary>
    /// Writes only the even control registers 0, 2 and 4. These are control-register writes, so
    /// there are no tracking calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetRii(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA67C);
        Gte.WriteControl(0, c.A0 + 0);
        Gte.WriteControl(2, c.A1 + 0);
        Gte.WriteControl(4, c.A2 + 0);
    }

    /// <summary>
    /// Writes A0–A2 to data registers 25–27.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetMAC123(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA690);
        Gte.Write(25, c.A0 + 0);
        if (CpuTracking) Mtc2(25, 4, c.A0 + 0);
        Gte.Write(26, c.A1 + 0);
        if (CpuTracking) Mtc2(26, 5, c.A1 + 0);
        Gte.Write(27, c.A2 + 0);
        if (CpuTracking) Mtc2(27, 6, c.A2 + 0);
    }

    /// <summary>
    /// Writes A0 to data register 30.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetData32(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA6A4);
        Gte.Write(30, c.A0 + 0);
        if (CpuTracking) Mtc2(30, 4, c.A0 + 0);
    }

    /// <summary>
    /// Shifts A0 and A1 left by 16 before writing control registers 24 and 25, so only the low 16
    /// bits of each input survive. For example, A0 = 160 (0xA0) becomes 0xA00000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetGeomOffset(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA6B0);
        {
            uint t9 = c.A0;
            c.A0 <<= (int)((uint)(int)16 & 31);
            if (CpuTracking) Sll(4, 4, (int)((uint)(int)16 & 31), c.A0, t9);
        }
        {
            uint t9 = c.A1;
            c.A1 <<= (int)((uint)(int)16 & 31);
            if (CpuTracking) Sll(5, 5, (int)((uint)(int)16 & 31), c.A1, t9);
        }
        Gte.WriteControl(24, c.A0 + 0);
        Gte.WriteControl(25, c.A1 + 0);
    }

    /// <summary>
    /// Writes A0 unchanged to control register 26.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetGeomScreen(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA6C8);
        Gte.WriteControl(26, c.A0 + 0);
    }

    /// <summary>
    /// Writes A0 unchanged to control register 27.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDQA(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA6D4);
        Gte.WriteControl(27, c.A0 + 0);
    }

    /// <summary>
    /// Writes A0 unchanged to control register 28.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDQB(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800FA6E0);
        Gte.WriteControl(28, c.A0 + 0);
    }

    /// <summary>
    /// Treats A0 as nine 16-bit values at byte offsets 0–16, in three rows of 6 bytes, and writes
    /// them to A1 with rows and columns swapped. For example, the value at source offset 6 (row 1,
    /// column 0) goes to destination offset 2 (row 0, column 1). Bytes past offset 17 are not
    /// touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void TransposeMatrix(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FA6F8);
        {
            // Holds the source address in a local, so the reads use a fixed base throughout.
            uint t1 = c.A0;
            {
                // Sign-extends each halfword into a T register. The store truncates it back to 16
                // bits, so memory values copy bit for bit. Afterward T1, T2 and T3 hold the last
                // three values read, sign-extended.
                c.T1 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 0)));
                if (CpuTracking) Lh(9, t1 + 0, c.T1);
            }
            // Returns the destination address in V0.
            c.V0 = c.A1;
            if (CpuTracking) Move(2, 5, c.V0);
            ((PSMemory)(object)m).WriteU16(c.A1 + 0, (ushort)(c.T1));
            if (CpuTracking) Sh(9, c.A1 + 0, c.T1);
            {
                // Reads and stores are interleaved, so the output is a true transpose only when
                // the source and destination do not overlap. With A0 equal to A1, offset 2 is
                // overwritten with the value from offset 6 before offset 2 is read at the step
                // below.
                c.T2 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 6)));
                if (CpuTracking) Lh(10, t1 + 6, c.T2);
            }
            {
                c.T1 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 12)));
                if (CpuTracking) Lh(9, t1 + 12, c.T1);
            }
            ((PSMemory)(object)m).WriteU16(c.A1 + 2, (ushort)(c.T2));
            if (CpuTracking) Sh(10, c.A1 + 2, c.T2);
            {
                c.T3 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 2)));
                if (CpuTracking) Lh(11, t1 + 2, c.T3);
            }
            ((PSMemory)(object)m).WriteU16(c.A1 + 4, (ushort)(c.T1));
            if (CpuTracking) Sh(9, c.A1 + 4, c.T1);
            {
                c.T2 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 8)));
                if (CpuTracking) Lh(10, t1 + 8, c.T2);
            }
            ((PSMemory)(object)m).WriteU16(c.A1 + 6, (ushort)(c.T3));
            if (CpuTracking) Sh(11, c.A1 + 6, c.T3);
            {
                c.T1 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 14)));
                if (CpuTracking) Lh(9, t1 + 14, c.T1);
            }
            ((PSMemory)(object)m).WriteU16(c.A1 + 8, (ushort)(c.T2));
            if (CpuTracking) Sh(10, c.A1 + 8, c.T2);
            {
                c.T3 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 4)));
                if (CpuTracking) Lh(11, t1 + 4, c.T3);
            }
            ((PSMemory)(object)m).WriteU16(c.A1 + 10, (ushort)(c.T1));
            if (CpuTracking) Sh(9, c.A1 + 10, c.T1);
            {
                c.T2 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 10)));
                if (CpuTracking) Lh(10, t1 + 10, c.T2);
            }
            ((PSMemory)(object)m).WriteU16(c.A1 + 12, (ushort)(c.T3));
            if (CpuTracking) Sh(11, c.A1 + 12, c.T3);
            {
                c.T1 = ((uint)(int)(short)(((PSMemory)(object)memory).ReadU16(t1 + 16)));
                if (CpuTracking) Lh(9, t1 + 16, c.T1);
            }
            ((PSMemory)(object)m).WriteU16(c.A1 + 14, (ushort)(c.T2));
            if (CpuTracking) Sh(10, c.A1 + 14, c.T2);
            ((PSMemory)(object)m).WriteU16(c.A1 + 16, (ushort)(c.T1));
            if (CpuTracking) Sh(9, c.A1 + 16, c.T1);
        }
    }
}
