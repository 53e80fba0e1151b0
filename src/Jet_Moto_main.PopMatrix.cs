/*
 * Runs a set of guest geometry routines against the shared CpuContext registers and guest memory.
 * PopMatrix restores GTE control registers 0–7 from a 32-byte slot of a stack kept in guest
 * memory, whose byte offset is stored at 0x8016E510. ReadRotMatrix, ReadLightMatrix and
 * ReadColorMatrix each copy a block of eight GTE control registers into the 32 bytes at the
 * address in A0. The three func_ methods turn an index in A0 into a table entry and return in V0
 * one word of a 96-byte record. Every method traces its entry and carries out each guest
 * instruction on the context and PSMemory, and when Pgxp CPU tracking is on it reports the same
 * operation to the tracker using MIPS register numbers (1 = AT, 2 = V0, 3 = V1, 4 = A0, 8–12 =
 * T0–T4, 14 = T6, 15 = T7, 31 = RA).
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using Diagnostics = RecompOne.Runtime.Diagnostics;
using Pgxp = RecompOne.Runtime.Pgxp;

#pragma warning disable CS1591

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Pops one 32-byte entry off a matrix stack and loads it into GTE control registers 0–7.
        /// If the stack offset is not positive, it calls func_800E2664 instead and leaves both the
        /// stack and the GTE unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PopMatrix(CpuContext c, IMemory m)
        {
            // The cast requires the memory passed in to be a PSMemory; any other IMemory throws
            // InvalidCastException here.
            PSMemory r = (PSMemory)m;
            // Records entry under the routine's guest address so execution traces can name it.
            Diagnostics.ExecutionTrace.Enter(0x800F8C88u);
            c.T6 = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(14, c.T6);
            }
            // 0x80170000 + 0xFFFFE510 wraps in 32-bit arithmetic to 0x8016E510, the word that
            // holds the current stack offset in bytes.
            uint stackOffsetAddress = c.T6 + 0xFFFFE510u;
            c.T6 = r.ReadU32(stackOffsetAddress);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(14, stackOffsetAddress, c.T6);
            }
            // The comparison is signed, so a zero offset and any offset with the high bit set both
            // take the else branch; only a positive offset has an entry to pop.
            if ((int)c.T6 > 0)
            {
                c.At = 0x80170000u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lui(1, c.At);
                }
            }
            else
            {
                // AT gets the same value in both branches; this branch uses it to form the save
                // slot for RA.
                c.At = 0x80170000u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lui(1, c.At);
                }
                // RA is saved at the fixed word 0x8016E504 because setting the return address for
                // the call below overwrites it.
                r.WriteU32(c.At + 0xFFFFE504u, c.RA);
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Sw(31, c.At + 0xFFFFE504u, c.RA);
                }
                c.A0 = 0x80170000u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lui(4, c.A0);
                }
                uint previousA0 = c.A0;
                // 0x80170000 − 0x183B gives A0 = 0x8016E7C5, the only argument set up for the
                // call; the Addi immediate 0xE7C5 is the same −0x183B as a signed 16-bit value.
                c.A0 = c.A0 - 0x0000183Bu;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)0xE7C5), c.A0, previousA0);
                }
                // Sets RA to the guest return address the call would have stored, so the callee
                // sees the same register state as on hardware.
                c.RA = 0x800F8CACu;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
                // RA is rebuilt from 0x80170000 and reloaded from 0x8016E504, so the caller's
                // return address is back in RA on exit.
                c.RA = 0x80170000u;
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lui(31, c.RA);
                }
                uint savedReturnAddress = c.RA + 0xFFFFE504u;
                c.RA = r.ReadU32(savedReturnAddress);
                if (Pgxp.Pgxp.CpuTracking)
                {
                    Pgxp.PgxpCpu.Lw(31, savedReturnAddress, c.RA);
                }
                // Returns without writing the offset word or any GTE register.
                return;
            }
            uint previousT6 = c.T6;
            // One entry is 0x20 bytes, eight words. The offset is lowered before the read, so it
            // ends up pointing at the entry being popped. For example, an offset of 0x40 becomes
            // 0x20.
            c.T6 = c.T6 - 0x00000020u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Addi(14, 14, unchecked((short)0xFFE0), c.T6, previousT6);
            }
            c.At = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            // The lowered offset is written back before the entry is read, so the next pop or push
            // sees the stack one entry shorter.
            r.WriteU32(c.At + 0xFFFFE510u, c.T6);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(14, c.At + 0xFFFFE510u, c.T6);
            }
            c.T7 = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(15, c.T7);
            }
            uint baseT7 = c.T7;
            uint offsetT6 = c.T6;
            // Adds the new offset to 0x80170000 before subtracting 0x1AEC, so T7 = 0x8016E514 +
            // offset. The entries therefore start just after the offset word.
            c.T7 = baseT7 + offsetT6;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(15, 15, 14, c.T7, baseT7, offsetT6);
            }
            uint previousT7 = c.T7;
            // Worked case: offset 0x20 gives T7 = 0x80170020 − 0x1AEC = 0x8016E534, the second
            // entry; offset 0 gives 0x8016E514, the first.
            c.T7 = c.T7 - 0x00001AECu;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Addi(15, 15, unchecked((short)0xE514), c.T7, previousT7);
            }
            // Words are loaded in pairs into T0 and T1 and handed to the GTE before the next pair
            // reuses those registers. Only T0–T2 and T6–T7 are changed on this path.
            c.T0 = r.ReadU32(c.T7 + 0x00000000u);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(8, 0x00000000u + c.T7, c.T0);
            }
            c.T1 = r.ReadU32(c.T7 + 0x00000004u);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(9, 0x00000004u + c.T7, c.T1);
            }
            // In the standard PlayStation GTE layout, control registers 0–4 hold the rotation
            // matrix as packed 16-bit pairs and 5–7 hold the translation vector. Word i of the
            // entry goes to register i.
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            c.T0 = r.ReadU32(c.T7 + 0x00000008u);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(8, 0x00000008u + c.T7, c.T0);
            }
            c.T1 = r.ReadU32(c.T7 + 0x0000000Cu);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(9, 0x0000000Cu + c.T7, c.T1);
            }
            Gte.WriteControl(2, c.T0);
            Gte.WriteControl(3, c.T1);
            c.T0 = r.ReadU32(c.T7 + 0x00000010u);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(8, 0x00000010u + c.T7, c.T0);
            }
            // Register 4 is written alone because the entry's fifth word is an odd one out between
            // the two pairs.
            Gte.WriteControl(4, c.T0);
            c.T0 = r.ReadU32(c.T7 + 0x00000014u);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(8, 0x00000014u + c.T7, c.T0);
            }
            c.T1 = r.ReadU32(c.T7 + 0x00000018u);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(9, 0x00000018u + c.T7, c.T1);
            }
            c.T2 = r.ReadU32(c.T7 + 0x0000001Cu);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(10, 0x0000001Cu + c.T7, c.T2);
            }
            // The last three words, at offsets 0x14 to 0x1C, go to control registers 5–7. This is
            // the same layout ReadRotMatrix writes, so a buffer it fills has the shape of one
            // stack entry.
            Gte.WriteControl(5, c.T0);
            Gte.WriteControl(6, c.T1);
            Gte.WriteControl(7, c.T2);
        }

        /// <summary>
        /// Copies GTE control registers 0–7, the rotation matrix and translation vector, into eight
        /// consecutive words starting at A0. A0 must address 32 writable bytes, and it is left
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadRotMatrix(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            Diagnostics.ExecutionTrace.Enter(0x800F8D28u);
            // GTE reads are reported to the tracker as Invalidate on the destination register
            // rather than as a recorded operation.
            c.T0 = Gte.ReadControl(0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(8);
            }
            c.T1 = Gte.ReadControl(1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(9);
            }
            c.T2 = Gte.ReadControl(2);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(10);
            }
            c.T3 = Gte.ReadControl(3);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(11);
            }
            c.T4 = Gte.ReadControl(4);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(12);
            }
            // All five matrix words are read before any store, and they are then stored at A0 + 0
            // through A0 + 0x10 in register order.
            r.WriteU32(c.A0 + 0x00000000u, c.T0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(8, 0x00000000u + c.A0, c.T0);
            }
            r.WriteU32(c.A0 + 0x00000004u, c.T1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(9, 0x00000004u + c.A0, c.T1);
            }
            r.WriteU32(c.A0 + 0x00000008u, c.T2);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(10, 0x00000008u + c.A0, c.T2);
            }
            r.WriteU32(c.A0 + 0x0000000Cu, c.T3);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(11, 0x0000000Cu + c.A0, c.T3);
            }
            r.WriteU32(c.A0 + 0x00000010u, c.T4);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(12, 0x00000010u + c.A0, c.T4);
            }
            // T0–T2 are reused for registers 5–7, so they must be stored before anything else
            // reads them. They land at A0 + 0x14 through 0x1C.
            c.T0 = Gte.ReadControl(5);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(8);
            }
            c.T1 = Gte.ReadControl(6);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(9);
            }
            c.T2 = Gte.ReadControl(7);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(10);
            }
            r.WriteU32(c.A0 + 0x00000014u, c.T0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(8, 0x00000014u + c.A0, c.T0);
            }
            r.WriteU32(c.A0 + 0x00000018u, c.T1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(9, 0x00000018u + c.A0, c.T1);
            }
            r.WriteU32(c.A0 + 0x0000001Cu, c.T2);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(10, 0x0000001Cu + c.A0, c.T2);
            }
        }

        /// <summary>
        /// Same copy as ReadRotMatrix but for GTE control registers 8–15. In the standard layout
        /// these are the light-direction matrix (8–12) followed by the background color (13–15).
        /// The 32-byte result goes to A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadLightMatrix(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            Diagnostics.ExecutionTrace.Enter(0x800F8D70u);
            // Register 8 lands at A0 + 0, so register n is stored at A0 + 4 × (n − 8).
            c.T0 = Gte.ReadControl(8);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(8);
            }
            c.T1 = Gte.ReadControl(9);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(9);
            }
            c.T2 = Gte.ReadControl(10);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(10);
            }
            c.T3 = Gte.ReadControl(11);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(11);
            }
            c.T4 = Gte.ReadControl(12);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(12);
            }
            r.WriteU32(c.A0 + 0x00000000u, c.T0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(8, 0x00000000u + c.A0, c.T0);
            }
            r.WriteU32(c.A0 + 0x00000004u, c.T1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(9, 0x00000004u + c.A0, c.T1);
            }
            r.WriteU32(c.A0 + 0x00000008u, c.T2);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(10, 0x00000008u + c.A0, c.T2);
            }
            r.WriteU32(c.A0 + 0x0000000Cu, c.T3);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(11, 0x0000000Cu + c.A0, c.T3);
            }
            r.WriteU32(c.A0 + 0x00000010u, c.T4);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(12, 0x00000010u + c.A0, c.T4);
            }
            // The second group, registers 13–15, fills A0 + 0x14 through 0x1C using T0–T2 again.
            c.T0 = Gte.ReadControl(13);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(8);
            }
            c.T1 = Gte.ReadControl(14);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(9);
            }
            c.T2 = Gte.ReadControl(15);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(10);
            }
            r.WriteU32(c.A0 + 0x00000014u, c.T0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(8, 0x00000014u + c.A0, c.T0);
            }
            r.WriteU32(c.A0 + 0x00000018u, c.T1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(9, 0x00000018u + c.A0, c.T1);
            }
            r.WriteU32(c.A0 + 0x0000001Cu, c.T2);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(10, 0x0000001Cu + c.A0, c.T2);
            }
        }

        /// <summary>
        /// Same copy for GTE control registers 16–23, which in the standard layout are the light
        /// color matrix (16–20) followed by the far color (21–23). They are written as eight words
        /// at A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadColorMatrix(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            Diagnostics.ExecutionTrace.Enter(0x800F8DB8u);
            // Register 16 lands at A0 + 0, so register n is stored at A0 + 4 × (n − 16).
            c.T0 = Gte.ReadControl(16);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(8);
            }
            c.T1 = Gte.ReadControl(17);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(9);
            }
            c.T2 = Gte.ReadControl(18);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(10);
            }
            c.T3 = Gte.ReadControl(19);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(11);
            }
            c.T4 = Gte.ReadControl(20);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(12);
            }
            r.WriteU32(c.A0 + 0x00000000u, c.T0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(8, 0x00000000u + c.A0, c.T0);
            }
            r.WriteU32(c.A0 + 0x00000004u, c.T1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(9, 0x00000004u + c.A0, c.T1);
            }
            r.WriteU32(c.A0 + 0x00000008u, c.T2);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(10, 0x00000008u + c.A0, c.T2);
            }
            r.WriteU32(c.A0 + 0x0000000Cu, c.T3);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(11, 0x0000000Cu + c.A0, c.T3);
            }
            r.WriteU32(c.A0 + 0x00000010u, c.T4);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(12, 0x00000010u + c.A0, c.T4);
            }
            // The last three registers reuse T0–T2 and fill A0 + 0x14 through 0x1C.
            c.T0 = Gte.ReadControl(21);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(8);
            }
            c.T1 = Gte.ReadControl(22);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(9);
            }
            c.T2 = Gte.ReadControl(23);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Invalidate(10);
            }
            r.WriteU32(c.A0 + 0x00000014u, c.T0);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(8, 0x00000014u + c.A0, c.T0);
            }
            r.WriteU32(c.A0 + 0x00000018u, c.T1);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(9, 0x00000018u + c.A0, c.T1);
            }
            r.WriteU32(c.A0 + 0x0000001Cu, c.T2);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sw(10, 0x0000001Cu + c.A0, c.T2);
            }
        }

        /// <summary>
        /// Calls Bios.Break, then maps the index in A0 through a word table to a record number and
        /// returns in V0 the word at 0x8016E83C + record × 96. This is the same lookup as
        /// func_800F8E48. A0 is overwritten with the table entry's address, and V1 holds the record
        /// number on exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8E0C(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            Diagnostics.ExecutionTrace.Enter(0x800F8E0Cu);
            // The break call comes before any register or memory access; the lookup only runs once
            // it returns.
            Bios.Break(c, m);
            c.V0 = 0x801D0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(2, c.V0);
            }
            uint previousV0 = c.V0;
            // 0x801D0000 − 0x44F0 gives the table base 0x801CBB10; the immediate 0xBB10 is the
            // same negative value as a signed 16-bit number.
            c.V0 = c.V0 - 0x000044F0u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)0xBB10), c.V0, previousV0);
            }
            uint previousA0 = c.A0;
            // The index is scaled by 4 because the table holds 32-bit words. The shift wraps in
            // uint arithmetic, so an index of 0x40000000 or above folds back to a low offset.
            c.A0 = c.A0 << 2;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(4, 4, 2, c.A0, previousA0);
            }
            uint indexOffset = c.A0;
            uint tableBase = c.V0;
            c.A0 = indexOffset + tableBase;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, indexOffset, tableBase);
            }
            uint entryAddress = c.A0;
            // The word read here is the record number that selects the 96-byte record.
            c.V1 = r.ReadU32(entryAddress);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(3, entryAddress, c.V1);
            }
            uint entry = c.V1;
            // Multiplying by 96 is done as (v1 × 2 + v1) × 32: a shift, an add and a second shift,
            // all wrapping in uint.
            c.V0 = c.V1 << 1;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, entry);
            }
            uint doubled = c.V0;
            uint single = c.V1;
            c.V0 = doubled + single;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, doubled, single);
            }
            uint tripled = c.V0;
            // Worked case: A0 = 2 reads the entry at 0x801CBB18; if it holds 1, V0 goes 2, 3,
            // 0x60.
            c.V0 = c.V0 << 5;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, tripled);
            }
            c.At = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            uint recordBase = c.At;
            uint recordOffset = c.V0;
            c.At = recordBase + recordOffset;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(1, 1, 2, c.At, recordBase, recordOffset);
            }
            // 0x80170000 + 0x60 + 0xFFFFE83C wraps to 0x8016E89C, that is 0x8016E83C + 0x60 for
            // record 1. Record 0 reads 0x8016E83C itself.
            uint valueAddress = c.At + 0xFFFFE83Cu;
            // The result is returned in V0, as the guest calling convention expects; no other
            // memory is read or written.
            c.V0 = r.ReadU32(valueAddress);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(2, valueAddress, c.V0);
            }
        }

        /// <summary>
        /// Performs the same table-and-record lookup as func_800F8E0C without the break call. It
        /// returns in V0 the word at 0x8016E83C + record × 96, where the record number is the table
        /// word at 0x801CBB10 + A0 × 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8E48(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            Diagnostics.ExecutionTrace.Enter(0x800F8E48u);
            c.V0 = 0x801D0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(2, c.V0);
            }
            uint previousV0 = c.V0;
            c.V0 = c.V0 - 0x000044F0u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)0xBB10), c.V0, previousV0);
            }
            uint previousA0 = c.A0;
            // A0 is replaced by the scaled index and then by the entry address, so callers cannot
            // rely on it keeping the original index.
            c.A0 = c.A0 << 2;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(4, 4, 2, c.A0, previousA0);
            }
            uint indexOffset = c.A0;
            uint tableBase = c.V0;
            c.A0 = indexOffset + tableBase;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, indexOffset, tableBase);
            }
            uint entryAddress = c.A0;
            c.V1 = r.ReadU32(entryAddress);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(3, entryAddress, c.V1);
            }
            uint entry = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, entry);
            }
            uint doubled = c.V0;
            uint single = c.V1;
            c.V0 = doubled + single;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, doubled, single);
            }
            uint tripled = c.V0;
            // record × 3 × 32 = record × 96. For example, record 2 gives 0xC0.
            c.V0 = c.V0 << 5;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, tripled);
            }
            c.At = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            uint recordBase = c.At;
            uint recordOffset = c.V0;
            c.At = recordBase + recordOffset;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(1, 1, 2, c.At, recordBase, recordOffset);
            }
            // With record 2 this resolves to 0x80170000 + 0xC0 + 0xFFFFE83C, which wraps to
            // 0x8016E8FC.
            uint valueAddress = c.At + 0xFFFFE83Cu;
            c.V0 = r.ReadU32(valueAddress);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(2, valueAddress, c.V0);
            }
        }

        /// <summary>
        /// Uses the same lookup as func_800F8E48 but reads the next word of the selected record,
        /// 0x8016E840 + record × 96. The two methods therefore return adjacent fields of one record
        /// for the same index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F8E80(CpuContext c, IMemory m)
        {
            PSMemory r = (PSMemory)m;
            Diagnostics.ExecutionTrace.Enter(0x800F8E80u);
            c.V0 = 0x801D0000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(2, c.V0);
            }
            uint previousV0 = c.V0;
            c.V0 = c.V0 - 0x000044F0u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)0xBB10), c.V0, previousV0);
            }
            uint previousA0 = c.A0;
            // The index scaling and record × 96 arithmetic match the other two lookups step for
            // step. Only the final displacement differs.
            c.A0 = c.A0 << 2;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(4, 4, 2, c.A0, previousA0);
            }
            uint indexOffset = c.A0;
            uint tableBase = c.V0;
            c.A0 = indexOffset + tableBase;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(4, 4, 2, c.A0, indexOffset, tableBase);
            }
            uint entryAddress = c.A0;
            c.V1 = r.ReadU32(entryAddress);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(3, entryAddress, c.V1);
            }
            uint entry = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, entry);
            }
            uint doubled = c.V0;
            uint single = c.V1;
            c.V0 = doubled + single;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, doubled, single);
            }
            uint tripled = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, tripled);
            }
            c.At = 0x80170000u;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lui(1, c.At);
            }
            uint recordBase = c.At;
            uint recordOffset = c.V0;
            c.At = recordBase + recordOffset;
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Add(1, 1, 2, c.At, recordBase, recordOffset);
            }
            // 0xFFFFE840 is four bytes past 0xFFFFE83C. For record 1 this reads 0x8016E8A0 instead
            // of 0x8016E89C.
            uint valueAddress = c.At + 0xFFFFE840u;
            // Like the other lookups, the only memory reads are the table entry and this word, and
            // the result is left in V0.
            c.V0 = r.ReadU32(valueAddress);
            if (Pgxp.Pgxp.CpuTracking)
            {
                Pgxp.PgxpCpu.Lw(2, valueAddress, c.V0);
            }
        }


    }
}
