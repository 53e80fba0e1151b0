/*
 * Fills in fields of a record in emulated memory whose address is in register A0, with each
 * routine updating the CPU register file as it goes. TermPrim sets the low 24 bits of the record's
 * first 32-bit word. SetSemiTrans and SetShadeTex set or clear one bit of the byte at A0+7,
 * depending on whether A1 is zero. Each remaining setter stores two fixed bytes, one at A0+3 and
 * one at A0+7. Because those setters overwrite the whole byte at A0+7, they must run before
 * SetSemiTrans or SetShadeTex, or the flag bits are lost. When Pgxp.CpuTracking is on, every
 * register or memory change is followed by a matching PGXP call, so precision tracking stays in
 * step with the values written.
 */
namespace Recompiled
{
    #region imports

    using System.Buffers.Binary;
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Pgxp;

    #endregion

    public static partial class Jet_Moto_main
    {
        #region functions

        #region absolute

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TermPrim(CpuContext c, IMemory m)
        {
            // The cast requires the memory object to be a PSMemory; any other IMemory
            // implementation makes this throw InvalidCastException before anything is written.
            var pm0 = (PSMemory)m;
            // Records entry to the routine under its guest address so that execution traces show
            // the call.
            ExecutionTrace.Enter(0x800eb0ac);
            // V1 is built in two steps, upper half then lower half, and holds 0x00ffffff after the
            // OR below.
            c.V1 = 0x00ff0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            var ea1293 = c.A0;
            c.V0 = pm0.ReadU32(ea1293);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea1293, c.V0);
            var old1294 = c.V1;
            c.V1 |= 0x0000ffff;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 0xffff, c.V1, old1294);
            var o1295 = c.V0;
            var o1296 = c.V1;
            // Worked example: if the word at A0 is 0x04123456, ORing with 0x00ffffff gives
            // 0x04ffffff. The top byte is kept and the low 24 bits all become ones, so a word that
            // already has those bits set is left unchanged.
            c.V0 = o1295 | o1296;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, o1295, o1296);
            // The result goes back to the address it was read from. V0 and V1 keep their new
            // values on return, so callers must treat both registers as clobbered.
            pm0.WriteU32(c.A0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSemiTrans(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb0c4);
            // Any nonzero A1 counts as true, not just 1; A1 = 0x100 still takes the setting
            // branch.
            if (c.A1 != 0)
            {
                {
                    var ea1297 = c.A0 + 7;
                    c.V0 = pm0.ReadU8(ea1297);
                    // After a byte load, PGXP tracking for V0 is dropped rather than carried
                    // forward.
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                }
                var old1298 = c.V0;
                // Sets only bit 1: a byte of 0x20 becomes 0x22, and a byte that already has the
                // bit stays the same.
                c.V0 |= 0x00000002;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x2, c.V0, old1298);
            }
            else
            {
                {
                    var ea1301 = c.A0 + 7;
                    c.V0 = pm0.ReadU8(ea1301);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                }
                var old1302 = c.V0;
                // Masking with 0xfd clears bit 1 and keeps the other seven bits: 0x22 becomes
                // 0x20.
                c.V0 &= 0x000000fd;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xfd, c.V0, old1302);
            }
            // Both branches meet here, so the byte is rewritten even when its value did not
            // change. No other byte of the record is touched.
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            // The stored byte is marked as untracked in PGXP memory, matching the invalidated
            // register it came from.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetShadeTex(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb0ec);
            // Follows the same pattern as SetSemiTrans but works on bit 0, so the two flags are
            // independent. After SetPolyF3 writes 0x20, calling both with nonzero A1 yields 0x23,
            // in either order.
            if (c.A1 != 0)
            {
                {
                    var ea1299 = c.A0 + 7;
                    c.V0 = pm0.ReadU8(ea1299);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                }
                var old1300 = c.V0;
                c.V0 |= 0x00000001;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x1, c.V0, old1300);
            }
            else
            {
                {
                    var ea1303 = c.A0 + 7;
                    c.V0 = pm0.ReadU8(ea1303);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                }
                var old1304 = c.V0;
                // 0xfe clears bit 0 only: 0x23 becomes 0x22, leaving the SetSemiTrans bit in
                // place.
                c.V0 &= 0x000000fe;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0xfe, c.V0, old1304);
            }
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyF3(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb114);
            // Each setter writes its own pair of constants, first at A0+3 and then at A0+7. No
            // other bytes are touched, so fields filled in elsewhere in the record survive.
            c.V0 = 0x00000004;
            // The PGXP call models the constant as an OR with register 0, which is how the value
            // is loaded into V0.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x4, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000020;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x20, c.V0, 0);
            // Storing the whole byte replaces any bits 0 and 1 that SetSemiTrans or SetShadeTex
            // set earlier. Every setter's byte here is a multiple of 4, so those flags always end
            // up cleared.
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyFT3(CpuContext c, IMemory m)
        {
            var pm0 = ( PSMemory)m;
            ExecutionTrace.Enter(0x800eb128);
            // Writes 0x07 and 0x24; the byte at A0+7 differs from SetPolyF3's 0x20 only in bit 2.
            c.V0 = 0x00000007;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000024;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x24, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyG3(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb13c);
            // Writes 0x06 and 0x30, which differ from SetPolyF3's pair in both bytes.
            c.V0 = 0x00000006;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x6, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000030;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x30, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyGT3(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb150);
            // The 0x09 stored at A0+3 is the same value SetPolyFT4 stores. The two setters differ
            // only at A0+7, 0x34 here versus 0x2c there.
            c.V0 = 0x00000009;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x9, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000034;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x34, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyF4(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb164);
            // Across the polygon setters, the byte at A0+7 takes each multiple of 4 from 0x20 to
            // 0x3c except 0x2c's neighbours 0x2c-0x30 gaps do not occur; this one is 0x28.
            c.V0 = 0x00000005;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x5, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000028;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x28, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyFT4(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb178);
            c.V0 = 0x00000009;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x9, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x0000002c;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2c, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyG4(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb18c);
            // Writes 0x08 and 0x38.
            c.V0 = 0x00000008;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x8, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000038;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x38, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPolyGT4(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb1a0);
            // 0x0c is the largest value any setter here stores at A0+3.
            c.V0 = 0x0000000c;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xc, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x0000003c;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3c, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSprt8(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb1b4);
            // SetSprt8 and SetSprt16 both write 0x03 at A0+3 and differ only at A0+7, 0x74 versus
            // 0x7c.
            c.V0 = 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000074;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x74, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSprt16(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb1c8);
            c.V0 = 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x0000007c;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7c, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSprt(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb1dc);
            // Writes 0x04 and 0x64. The 0x04 at A0+3 equals SetPolyF3's, so only the byte at A0+7
            // tells the two results apart.
            c.V0 = 0x00000004;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x4, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000064;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x64, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTile1(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb1f0);
            // SetTile1, SetTile8 and SetTile16 all write 0x02 at A0+3 and differ only at A0+7,
            // with 0x68, 0x70 and 0x78 respectively.
            c.V0 = 0x00000002;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000068;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x68, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTile8(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb204);
            c.V0 = 0x00000002;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000070;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x70, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTile16(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb218);
            c.V0 = 0x00000002;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x2, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000078;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x78, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTile(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb22c);
            // Writes 0x03 and 0x60; 0x60 is the smallest value any sprite or tile setter stores at
            // A0+7.
            c.V0 = 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000060;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x60, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLineF2(CpuContext c, IMemory m)
        {
            var pm0 = (PSMemory)m;
            ExecutionTrace.Enter(0x800eb240);
            // Writes 0x03 and 0x40. The 0x03 at A0+3 is shared with SetSprt8, SetSprt16 and
            // SetTile.
            c.V0 = 0x00000003;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3, c.V0, 0);
            pm0.WriteU8(c.A0 + 3, (byte)(c.V0));
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            c.V0 = 0x00000040;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x40, c.V0, 0);
            pm0.WriteU8(c.A0 + 7, (byte)(c.V0));
            // On return, V0 still holds the last constant written, and the caller sees it as
            // clobbered.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }

        #endregion

        #endregion
    }
}
