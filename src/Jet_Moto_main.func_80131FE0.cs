/*
 * Holds three routines that work on guest structures in emulated memory through a shared CPU
 * context, and each one keeps PGXP tracking in step with every register or memory operation
 * whenever tracking is on. func_80131FE0 takes the object pointer in A0. It copies three position
 * words, shifted down, into a structure the object points to, then calls RotMatrixYXZ seven times,
 * once for each 12-byte angle record. func_801320B4 checks a list of ids against an 8-entry table.
 * It then sets the word at offset 0xC8 of the object in A0 to 2 or 0, or leaves it alone.
 * ClearSegmentStatus writes that same word to zero.
 */
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 to point at an object. It uses the words at +0x24, +0x58 to +0x60, seven
        /// pointers at +0x38 and seven 12-byte records at +0x64. S0 to S3 and RA are saved and
        /// restored, so only V0, V1, A0, A1 and whatever RotMatrixYXZ changes are left modified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80131FE0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The runtime type must be PSMemory, or the cast throws InvalidCastException before
            // any guest state is touched.
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80131FE0u);
            uint ___sp_old = c.SP;
            // The 0x30-byte frame holds a three-halfword scratch vector at SP+0x10..0x15 and the
            // saved registers at SP+0x18..0x28. The frame is released by the matching +0x30 just
            // before return.
            c.SP = c.SP - 0x30;
            // PGXP register numbers follow MIPS numbering (29 is SP, 31 is RA, 16 to 19 are S0 to
            // S3), and each mirror call receives the value both after and before the change.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, ___sp_old); }
            mem.WriteU32(c.SP + 0x18, c.S0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x18, c.S0); }
            c.S0 = c.A0;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, (uint)(c.S0)); }
            mem.WriteU32(c.SP + 0x28, c.RA);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x28, c.RA); }
            mem.WriteU32(c.SP + 0x24, c.S3);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 0x24, c.S3); }
            mem.WriteU32(c.SP + 0x20, c.S2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x20, c.S2); }
            mem.WriteU32(c.SP + 0x1C, c.S1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x1C, c.S1); }
            // V1 is loaded from +0x24 and used as the base address for the three stores that
            // follow.
            uint ___addr_v8c_1 = (c.S0 + (ushort)(0x58));
            c.V0 = mem.ReadU32(___addr_v8c_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (c.S0 + (ushort)(0x58)), (c.V0)); }
            uint ___addr_v54_1 = (c.S0 + (ushort)(0x24));
            c.V1 = mem.ReadU32(___addr_v54_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, (c.S0 + (ushort)(0x24)), (c.V1)); }
            // The shift is arithmetic, so the sign is kept. For example 0x1200 >> 9 gives 9, and
            // -512 >> 9 gives -1.
            uint ___sa_v8c_2 = c.V0; c.V0 = (uint)(((int)c.V0) >> 9);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 9, (c.V0), ___sa_v8c_2); }
            mem.WriteU32((c.V1 + (ushort)(0x4)), c.V0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.V1 + (ushort)(0x4)), c.V0); }
            uint ___addr_v90_1 = (c.S0 + (ushort)(0x5c));
            c.V0 = mem.ReadU32(___addr_v90_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (c.S0 + (ushort)(0x5c)), (c.V0)); }
            uint ___sa_v90_3 = c.V0; c.V0 = (uint)(((int)c.V0) >> 9);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 9, (c.V0), ___sa_v90_3); }
            mem.WriteU32((c.V1 + (ushort)(0x8)), c.V0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.V1 + (ushort)(0x8)), c.V0); }
            uint ___addr_v94_1 = (c.S0 + (ushort)(0x60));
            c.V0 = mem.ReadU32(___addr_v94_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (c.S0 + (ushort)(0x60)), (c.V0)); }
            // S3 counts the passes from 0. S2 walks the pointer words at S0+0x38 four bytes at a
            // time. S1 is a byte offset that grows by 12 per pass into the records at S0+100.
            c.S3 = 0;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, (uint)(c.S3)); }
            c.S2 = c.S0;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 16, (uint)(c.S2)); }
            c.S1 = 0;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, (uint)(c.S1)); }
            uint ___sa_v98_4 = c.V0; c.V0 = (uint)(((int)c.V0) >> 9);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 9, (c.V0), ___sa_v98_4); }
            mem.WriteU32((c.V1 + (ushort)(0xc)), c.V0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, (c.V1 + (ushort)(0xc)), c.V0); }
            uint ___set_v1bc_1_l = c.S3;
            // The test is run once before the loop and again at the end of each pass. With S3
            // starting at 0, the body runs exactly seven times, for S3 = 0 to 6.
            c.V0 = (uint)((int)(c.S3) < (int)(7) ? 1 : 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 19, (short)(7), c.V0, ___set_v1bc_1_l); }
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80132038u);
                // Pending interrupts are polled once per pass, before the exit test.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                if (c.V0 == 0)
                {
                    { uint ___rs = c.S1; uint ___rt = c.S0; c.V1 = ___rs + ___rt; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 17, 16, (uint)(c.V1), (uint)(c.S1), (uint)(c.S0)); }
                    break;
                }
                { uint ___rs = c.S1; uint ___rt = c.S0; c.V1 = ___rs + ___rt; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 17, 16, (uint)(c.V1), (uint)(c.S1), (uint)(c.S0)); }
                uint ___addr_v80_1 = c.V1;
                { var ___v = unchecked((uint)((short)(100))); uint ___rs = c.V1; c.V1 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)(100)), (uint)(c.V1), (uint)(___addr_v80_1)); }
                c.V0 = mem.ReadU32(c.V1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, c.V1, (c.V0)); }
                // Each record word is divided by 4 with an arithmetic shift. For example 1024
                // becomes 256, and -3 becomes -1.
                uint ___sa_v80_5 = c.V0; c.V0 = (uint)(((int)c.V0) >> 2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 2, (c.V0), ___sa_v80_5); }
                // Only the low 16 bits are stored, so any shifted value outside the signed 16-bit
                // range wraps around.
                mem.WriteU16(c.SP + 0x10, unchecked((ushort)(c.V0)));  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (c.SP + 0x10), c.V0); }
                uint ___addr_v84_2 = (c.V1 + (ushort)(0x4));
                c.V0 = mem.ReadU32(___addr_v84_2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (c.V1 + (ushort)(0x4)), (c.V0)); }
                uint ___sa_v84_6 = c.V0; c.V0 = (uint)(((int)c.V0) >> 2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 2, (c.V0), ___sa_v84_6); }
                mem.WriteU16((c.SP + 0x12), unchecked((ushort)(c.V0)));  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (c.SP + 0x12), c.V0); }
                uint ___addr_v88_1 = (c.V1 + (ushort)(0x8));
                c.V0 = mem.ReadU32(___addr_v88_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (c.V1 + (ushort)(0x8)), (c.V0)); }
                uint ___addr_v48_1 = c.S1;
                { var ___v = unchecked((uint)((short)(12))); uint ___rs = c.S1; c.S1 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, unchecked((short)(12)), (uint)(c.S1), (uint)(___addr_v48_1)); }
                uint ___sa_v88_7 = c.V0; c.V0 = (uint)(((int)c.V0) >> 2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 2, (c.V0), ___sa_v88_7); }
                mem.WriteU16((c.SP + 0x14), unchecked((ushort)(c.V0)));  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, (c.SP + 0x14), c.V0); }
                uint ___addr_va4_1 = (c.S2 + (ushort)(0x38));
                // The pointer for this pass is read through S2 before S2 moves on, so pass i uses
                // the word at S0+0x38+4*i.
                c.A1 = mem.ReadU32(___addr_va4_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, (c.S2 + (ushort)(0x38)), (c.A1)); }
                uint ___addr_v58_1 = c.S3;
                { var ___v = unchecked((uint)((short)(1))); uint ___rs = c.S3; c.S3 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, unchecked((short)(1)), (uint)(c.S3), (uint)(___addr_v58_1)); }
                uint ___addr_v10_2 = c.SP;
                { var ___v = unchecked((uint)((short)(16))); uint ___rs = c.SP; c.A0 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)(16)), (uint)(c.A0), (uint)(___addr_v10_2)); }
                uint ___addr_v12_2 = c.S2;
                { var ___v = unchecked((uint)((short)(4))); uint ___rs = c.S2; c.S2 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(18, 18, unchecked((short)(4)), (uint)(c.S2), (uint)(___addr_v12_2)); }
                uint ___addr_va8_1 = c.A1;
                { var ___v = unchecked((uint)((short)(4))); uint ___rs = c.A1; c.A1 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, unchecked((short)(4)), (uint)(c.A1), (uint)(___addr_va8_1)); }
                // RA is set to the guest address after the call, so the callee saves the same
                // return address that the hardware call would leave.
                c.RA = 0x8013208Cu;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                RotMatrixYXZ(c, m);
                uint ___set_v1bc_2_l = c.S3;
                c.V0 = (uint)((int)(c.S3) < (int)(7) ? 1 : 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 19, (short)(7), c.V0, ___set_v1bc_2_l); }
            }
            uint ___addr_v1b4_1 = (c.SP + (ushort)(0x28));
            // The saved registers are reloaded from the same slots they were stored in, and then
            // the frame is released.
            c.RA = mem.ReadU32(___addr_v1b4_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, (c.SP + (ushort)(0x28)), (c.RA)); }
            uint ___addr_v1b0_1 = (c.SP + (ushort)(0x24));
            c.S3 = mem.ReadU32(___addr_v1b0_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, (c.SP + (ushort)(0x24)), (c.S3)); }
            uint ___addr_v1ac_1 = (c.SP + (ushort)(0x20));
            c.S2 = mem.ReadU32(___addr_v1ac_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, (c.SP + (ushort)(0x20)), (c.S2)); }
            uint ___addr_v1a8_1 = (c.SP + (ushort)(0x1c));
            c.S1 = mem.ReadU32(___addr_v1a8_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, (c.SP + (ushort)(0x1c)), (c.S1)); }
            uint ___addr_v1a4_1 = (c.SP + (ushort)(0x18));
            c.S0 = mem.ReadU32(___addr_v1a4_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, (c.SP + (ushort)(0x18)), (c.S0)); }
            uint ___addr_v1b8_1 = c.SP;
            c.SP = c.SP + 0x30;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 0x30, c.SP, ___addr_v1b8_1); }
            return;
        }

        /// <summary>
        /// Expects A1 to point at a list: a signed count at +4, then one id word per entry starting
        /// at +8. A0 points at the object whose words at +0xC8, +0x154 and +0x158 are updated. Only
        /// RA and S0 are saved on the 0x18-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801320B4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801320B4u);
            uint ___sp_old = c.SP;
            c.SP = c.SP - 0x18;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, ___sp_old); }
            mem.WriteU32(c.SP + 0x14, c.RA);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x14, c.RA); }
            mem.WriteU32(c.SP + 0x10, c.S0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x10, c.S0); }
            uint ___addr_va4_1 = (c.A1 + (ushort)(0x4));
            c.V0 = mem.ReadU32(___addr_va4_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (c.A1 + (ushort)(0x4)), (c.V0)); }
            // The count is compared as signed, so zero or any value with the top bit set goes to
            // the clearing branch.
            bool ___proceed = (int)c.V0 > 0;
            if (___proceed)
            {
                c.S0 = c.A0;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, (uint)(c.S0)); }
            }
            else
            {
                c.S0 = c.A0;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, (uint)(c.S0)); }
                // With no entries, the status word is cleared and the method goes straight to the
                // epilogue without calling anything.
                mem.WriteU32(c.S0 + (ushort)(0xc8), 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + (ushort)(0xc8), 0); }
            }

            if (___proceed)
            {
                c.A2 = 0;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, (uint)(c.A2)); }
                // T0 holds the 0xFFFFFFFF id that is exempt from the table check.
                c.T0 = 0xffffffff;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(8, c.T0); }
                c.A3 = 0x801d0000;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3); }
                uint ___addr_v41a0_1 = c.A3;
                { var ___v = unchecked((uint)((short)(-19476))); uint ___rs = c.A3; c.A3 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, unchecked((short)(-19476)), (uint)(c.A3), (uint)(___addr_v41a0_1)); }
                // A0 is the entry cursor; entry i is read at A1+8+4*i while A2 counts i.
                c.A0 = c.A1;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 5, (uint)(c.A0)); }
                while (true)
                {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801320F0u);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    uint ___addr_va4_2 = (c.A1 + (ushort)(0x4));
                    // The count is read again from memory on every pass rather than held in a
                    // register.
                    c.V0 = mem.ReadU32(___addr_va4_2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, (c.A1 + (ushort)(0x4)), (c.V0)); }
                    uint ___slt_rs = c.A2; uint ___slt_rt = c.V0;
                    c.V0 = (uint)(((int)___slt_rs) < ((int)___slt_rt) ? 1 : 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 6, 2, c.V0, ___slt_rs, ___slt_rt); }
                    if (c.V0 == 0) break;
                    uint ___addr_v8_1 = (c.A0 + (ushort)(0x8));
                    c.V1 = mem.ReadU32(___addr_v8_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, (c.A0 + (ushort)(0x8)), (c.V1)); }
                    // A -1 entry skips both checks. Without this branch, 0xFFFFFFFF would fail the
                    // unsigned "< 8" test and end the scan.
                    if (c.V1 == c.T0)
                    {
                        uint ___set_v184_2_l = c.V1;
                        c.V0 = (uint)((c.V1) < (uint)(8) ? 1 : 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 3, unchecked((ushort)(8)), c.V0, ___set_v184_2_l); }
                    }
                    else
                    {
                        uint ___set_v184_3_l = c.V1;
                        c.V0 = (uint)((c.V1) < (uint)(8) ? 1 : 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 3, unchecked((ushort)(8)), c.V0, ___set_v184_3_l); }
                        // Ids of 8 or more end the scan with failure. Id 3, for example, goes on
                        // to read the table word at 0x801CB3EC + 12 = 0x801CB3F8.
                        if (c.V0 == 0)
                        {
                            { uint ___sa_v8_2 = c.V1; c.V0 = (uint)(c.V1 << 2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 2, (c.V0), ___sa_v8_2); } }
                            // On this failure path, and on the zero-table-word failure below, the
                            // word at +0xC8 is left as it was, whereas an empty list writes 0 to
                            // it.
                            ___proceed = false;
                            break;
                        }
                        { uint ___sa_v8_3 = c.V1; c.V0 = (uint)(c.V1 << 2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 2, (c.V0), ___sa_v8_3); } }
                        uint ___add_rs = c.V0; uint ___add_rt = c.A3;
                        c.V0 = ___add_rs + ___add_rt;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 7, c.V0, ___add_rs, ___add_rt); }
                        uint ___addr_v0_1 = c.V0;
                        c.V0 = mem.ReadU32(___addr_v0_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, ___addr_v0_1, (c.V0)); }
                        // A zero table word for the id also ends the scan with failure.
                        if (c.V0 == 0)
                        {
                            ___proceed = false;
                            break;
                        }
                    }
                    uint ___addr_v70_1 = c.A0;
                    { var ___v = unchecked((uint)((short)(4))); uint ___rs = c.A0; c.A0 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, unchecked((short)(4)), (uint)(c.A0), (uint)(___addr_v70_1)); }
                    uint ___addr_v40_1 = c.A2;
                    { var ___v = unchecked((uint)((short)(1))); uint ___rs = c.A2; c.A2 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, unchecked((short)(1)), (uint)(c.A2), (uint)(___addr_v40_1)); }
                }
                // This point is reached only when every entry up to the count was -1 or had a
                // nonzero table word.
                if (___proceed)
                {
                    uint ___ori_v18c_1 = 0;
                    c.V0 = (uint)(((ushort)(___ori_v18c_1)) | ((ushort)(0x2)));  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(0x2)), (c.V0), ___ori_v18c_1); }
                    uint ___addr_v90_1 = c.S0;
                    { var ___v = unchecked((uint)((short)(240))); uint ___rs = c.S0; c.A0 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)(240)), (uint)(c.A0), (uint)(___addr_v90_1)); }
                    // The status word at +0xC8 becomes 2 before the call.
                    mem.WriteU32(c.S0 + (ushort)(0xc8), c.V0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + (ushort)(0xc8), c.V0); }
                    // The list pointer from A1 is kept at +0x154 before A1 is reused as an
                    // argument.
                    mem.WriteU32(c.S0 + (ushort)(0x154), c.A1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.S0 + (ushort)(0x154), c.A1); }
                    uint ___addr_v4c_1 = c.S0;
                    { var ___v = unchecked((uint)((short)(84))); uint ___rs = c.S0; c.A1 = ___rs + ___v; }  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 16, unchecked((short)(84)), (uint)(c.A1), (uint)(___addr_v4c_1)); }
                    uint ___ori_v64_1 = 0;
                    c.A2 = (uint)(((ushort)(___ori_v64_1)) | ((ushort)(0x64)));  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)(0x64)), (c.A2), ___ori_v64_1); }
                    c.RA = 0x80132158u;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                    func_800EA0B0(c, m);
                    // +0x158 is zeroed only after func_800EA0B0 returns.
                    mem.WriteU32(c.S0 + (ushort)(0x158), 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + (ushort)(0x158), 0); }
                }
            }
            // Every path, success or not, ends here and restores RA and S0 from the frame.
            uint ___addr_v94_1 = (c.SP + (ushort)(0x14));
            c.RA = mem.ReadU32(___addr_v94_1);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, (c.SP + (ushort)(0x14)), (c.RA)); }
            uint ___addr_v90_2 = (c.SP + (ushort)(0x10));
            c.S0 = mem.ReadU32(___addr_v90_2);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, (c.SP + (ushort)(0x10)), (c.S0)); }
            uint ___addr_va0_1 = c.SP;
            c.SP = c.SP + 0x18;  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 0x18, c.SP, ___addr_va0_1); }
            return;
        }

        /// <summary>
        /// Writes zero to the word at A0+0xC8, the same word func_801320B4 sets to 2 or 0. No stack
        /// frame is made and no registers are changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClearSegmentStatus(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80132170u);
            mem.WriteU32(c.A0 + (ushort)(0xc8), 0);  if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.A0 + (ushort)(0xc8), 0); }
            return;
        }

    }
}
