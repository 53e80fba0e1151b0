using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Scans the course entry table. An entry matches when its kind equals the low 16 bits of
        /// A3 and its three coordinates equal the low 16 bits of A2, A0 and A1. Each match runs one
        /// handler, and V0 returns how many entries were handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F4F98(CpuContext c, IMemory m)
        {
            // The cast throws if the memory passed in is not a PSMemory.
            var mem = (PSMemory)m;
            // ======== Function Entry Marker ========
            ExecutionTrace.Enter(0x800F4F98);

            // ======== PROLOGUE ========
            {
                uint oldSp = c.SP;
                // 56-byte frame, with RA and S0–S5 saved at offsets 24–48. RA has to be saved
                // because the handler calls overwrite it.
                c.SP = c.SP - 56;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.SP, Gpr.SP, -56, c.SP, oldSp);
            }
            // Prologue: save RA and S-registers
            mem.WriteU32(c.SP + 48, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(Gpr.RA, c.SP + 48, c.RA); // Save RA
            mem.WriteU32(c.SP + 44, c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(Gpr.S5, c.SP + 44, c.S5); // Save S5
            mem.WriteU32(c.SP + 40, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(Gpr.S4, c.SP + 40, c.S4); // Save S4
            mem.WriteU32(c.SP + 36, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(Gpr.S3, c.SP + 36, c.S3); // Save S3
            mem.WriteU32(c.SP + 32, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(Gpr.S2, c.SP + 32, c.S2); // Save S2
            mem.WriteU32(c.SP + 28, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(Gpr.S1, c.SP + 28, c.S1); // Save S1
            mem.WriteU32(c.SP + 24, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(Gpr.S0, c.SP + 24, c.S0); // Save S0
            // Delay slot
            c.S0 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(Gpr.S0, Gpr.ZERO, c.S0); // move S0, ZERO
            // Load upper immediate: $v0 = 0x801F
            c.V0 = unchecked((uint)(0x801F0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.V0, c.V0); // lui V0, 32799
            // Load byte
            c.V0 = mem.ReadU8(c.V0 + unchecked((uint)(-24472))); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(Gpr.V0); // lb V0, -0x5f98(V0)
            // Delay slot
            c.S1 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(Gpr.S1, Gpr.ZERO, c.S1); // move S1, ZERO
            // Branch if equal
            if (c.V0 == 0)
            {
                // Delay slot
                c.S5 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(Gpr.S5, Gpr.A3, c.S5); // move S5, A3
            }
            else
            {
                // Delay slot
                c.S5 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(Gpr.S5, Gpr.A3, c.S5); // move S5, A3
                // Shift left logical: $v0 = $a2 << 16
                {
                    // Each coordinate is cut to its low 16 bits and sign-extended so it can equal
                    // a sign-extended halfword load. For example, 0x0001FFFE becomes 0xFFFFFFFE,
                    // which is -2. This is done once before the loop because S registers survive
                    // the handler calls.
                    uint __rt = c.A2;
                    c.V0 = unchecked((uint)(__rt << 16)); if (Pgxp.CpuTracking) PgxpCpu.Sll(Gpr.V0, Gpr.A2, 16, c.V0, __rt);
                }
                // Shift right arithmetic: $s4 = $v0 >> 16
                {
                    uint __rt = c.V0;
                    c.S4 = unchecked((uint)((int)__rt >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(Gpr.S4, Gpr.V0, 16, c.S4, __rt);
                }
                // Shift left logical: $v0 = $a0 << 16
                {
                    uint __rt = c.A0;
                    c.V0 = unchecked((uint)(__rt << 16)); if (Pgxp.CpuTracking) PgxpCpu.Sll(Gpr.V0, Gpr.A0, 16, c.V0, __rt);
                }
                // Shift right arithmetic: $s3 = $v0 >> 16
                {
                    uint __rt = c.V0;
                    c.S3 = unchecked((uint)((int)__rt >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(Gpr.S3, Gpr.V0, 16, c.S3, __rt);
                }
                // Shift left logical: $v0 = $a1 << 16
                {
                    uint __rt = c.A1;
                    c.V0 = unchecked((uint)(__rt << 16)); if (Pgxp.CpuTracking) PgxpCpu.Sll(Gpr.V0, Gpr.A1, 16, c.V0, __rt);
                }
                // Shift right arithmetic: $s2 = $v0 >> 16
                {
                    uint __rt = c.V0;
                    c.S2 = unchecked((uint)((int)__rt >> 16)); if (Pgxp.CpuTracking) PgxpCpu.Sra(Gpr.S2, Gpr.V0, 16, c.S2, __rt);
                }
                // This is reached only when the count byte at 0x801EA068 is non-zero. With a zero
                // count the loop is skipped and the function returns 0.
                do
                {
                    // Interrupts are polled once per entry, before that entry is examined.
                    ExecutionTrace.Block(0x800F4FE8);
                    // ---- Interrupt poll ----
                    Interrupts.Poll(c, m);
                    // And immediate
                    {
                        // The index is held to 8 bits, the same width as the count byte it is
                        // compared against.
                        uint __rs = c.S0;
                        c.A0 = unchecked(__rs & (uint)0xFF); if (Pgxp.CpuTracking) PgxpCpu.Andi(Gpr.A0, Gpr.S0, (ushort)0xFF, c.A0, __rs); // andi A0, S0, 0xff
                    }
                    // Shift left logical: $v0 = $a0 << 1
                    {
                        // The next shifts and adds multiply the index by 52, the entry stride,
                        // without a multiply: ((i*2+i)*4+i)*4. For index 2 this gives
                        // ((4+2)*4+2)*4 = 104.
                        uint __rt = c.A0;
                        c.V0 = unchecked((uint)(__rt << 1)); if (Pgxp.CpuTracking) PgxpCpu.Sll(Gpr.V0, Gpr.A0, 1, c.V0, __rt);
                    }
                    // Add words (no overflow trap)
                    {
                        uint __rs = c.V0, __rt = c.A0;
                        c.V0 = unchecked(__rs + __rt); if (Pgxp.CpuTracking) PgxpCpu.Add(Gpr.V0, Gpr.V0, Gpr.A0, c.V0, __rs, __rt);
                    }
                    // Shift left logical: $v0 = $v0 << 2
                    {
                        uint __rt = c.V0;
                        c.V0 = unchecked((uint)(__rt << 2)); if (Pgxp.CpuTracking) PgxpCpu.Sll(Gpr.V0, Gpr.V0, 2, c.V0, __rt);
                    }
                    // Add words (no overflow trap)
                    {
                        uint __rs = c.V0, __rt = c.A0;
                        c.V0 = unchecked(__rs + __rt); if (Pgxp.CpuTracking) PgxpCpu.Add(Gpr.V0, Gpr.V0, Gpr.A0, c.V0, __rs, __rt);
                    }
                    // Shift left logical: $a1 = $v0 << 2
                    {
                        uint __rt = c.V0;
                        c.A1 = unchecked((uint)(__rt << 2)); if (Pgxp.CpuTracking) PgxpCpu.Sll(Gpr.A1, Gpr.V0, 2, c.A1, __rt);
                    }
                    // Load upper immediate: $at = 0x801D
                    c.At = unchecked((uint)(0x801D0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.AT, c.At); // lui AT, 32797
                    // Add immediate unsigned: AT = AT + 10916
                    c.At = unchecked(c.At + (uint)((short)10916)); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.AT, Gpr.AT, (short)10916, c.At, unchecked(c.At - (uint)(short)10916)); // addiu AT, AT, 0x2aa4
                    // Add words (no overflow trap)
                    {
                        // Each field address is the fixed table base plus the entry offset in A1.
                        // A1 is not touched again before the handler call, so every field load for
                        // this entry reuses it.
                        uint __rs = c.At, __rt = c.A1;
                        c.At = unchecked(__rs + __rt); if (Pgxp.CpuTracking) PgxpCpu.Add(Gpr.AT, Gpr.AT, Gpr.A1, c.At, __rs, __rt);
                    }
                    // Load halfword (sign-extended)
                    c.V1 = unchecked((uint)((int)(short)mem.ReadU16(c.At))); if (Pgxp.CpuTracking) PgxpCpu.Lh(Gpr.V1, c.At, c.V1); // lh V1, 0(AT)
                    // And immediate
                    {
                        // Only the low 16 bits of the kind argument take part; the upper bits of
                        // A3 are ignored.
                        uint __rs = c.S5;
                        c.V0 = unchecked(__rs & (uint)0xFFFF); if (Pgxp.CpuTracking) PgxpCpu.Andi(Gpr.V0, Gpr.S5, (ushort)0xFFFF, c.V0, __rs); // andi V0, S5, 0xffff
                    }
                    // The fields are checked in order: kind at 0x2AA4, then 0x2AAA against the
                    // third argument, 0x2AA6 against the first, and 0x2AAE against the second. The
                    // first mismatch moves straight on to the next index without counting the
                    // entry.
                    if (c.V1 == c.V0)
                    {
                        // Load upper immediate: $at = 0x801D
                        c.At = unchecked((uint)(0x801D0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.AT, c.At); // lui AT, 32797
                        // Add immediate unsigned: AT = AT + 10922
                        c.At = unchecked(c.At + (uint)((short)10922)); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.AT, Gpr.AT, (short)10922, c.At, unchecked(c.At - (uint)(short)10922)); // addiu AT, AT, 0x2aaa
                        // Add words (no overflow trap)
                        {
                            uint __rs = c.At, __rt = c.A1;
                            c.At = unchecked(__rs + __rt); if (Pgxp.CpuTracking) PgxpCpu.Add(Gpr.AT, Gpr.AT, Gpr.A1, c.At, __rs, __rt);
                        }
                        // Load halfword (sign-extended)
                        c.V0 = unchecked((uint)((int)(short)mem.ReadU16(c.At))); if (Pgxp.CpuTracking) PgxpCpu.Lh(Gpr.V0, c.At, c.V0); // lh V0, 0(AT)
                        if (c.V0 == c.S4)
                        {
                            // Load upper immediate: $at = 0x801D
                            c.At = unchecked((uint)(0x801D0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.AT, c.At); // lui AT, 32797
                            // Add immediate unsigned: AT = AT + 10918
                            c.At = unchecked(c.At + (uint)((short)10918)); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.AT, Gpr.AT, (short)10918, c.At, unchecked(c.At - (uint)(short)10918)); // addiu AT, AT, 0x2aa6
                            // Add words (no overflow trap)
                            {
                                uint __rs = c.At, __rt = c.A1;
                                c.At = unchecked(__rs + __rt); if (Pgxp.CpuTracking) PgxpCpu.Add(Gpr.AT, Gpr.AT, Gpr.A1, c.At, __rs, __rt);
                            }
                            // Load halfword (sign-extended)
                            c.V0 = unchecked((uint)((int)(short)mem.ReadU16(c.At))); if (Pgxp.CpuTracking) PgxpCpu.Lh(Gpr.V0, c.At, c.V0); // lh V0, 0(AT)
                            if (c.V0 == c.S3)
                            {
                                // Load upper immediate: $at = 0x801D
                                c.At = unchecked((uint)(0x801D0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.AT, c.At); // lui AT, 32797
                                // Add immediate unsigned: AT = AT + 10926
                                c.At = unchecked(c.At + (uint)((short)10926)); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.AT, Gpr.AT, (short)10926, c.At, unchecked(c.At - (uint)(short)10926)); // addiu AT, AT, 0x2aae
                                // Add words (no overflow trap)
                                {
                                    uint __rs = c.At, __rt = c.A1;
                                    c.At = unchecked(__rs + __rt); if (Pgxp.CpuTracking) PgxpCpu.Add(Gpr.AT, Gpr.AT, Gpr.A1, c.At, __rs, __rt);
                                }
                                // Load halfword (sign-extended)
                                c.V0 = unchecked((uint)((int)(short)mem.ReadU16(c.At))); if (Pgxp.CpuTracking) PgxpCpu.Lh(Gpr.V0, c.At, c.V0); // lh V0, 0(AT)
                                // The halfword at table offset 0x2A98 chooses the handler. A value
                                // of 255 sends the entry to func_800F2F98, and any other value
                                // records the index and calls func_800F2544.
                                if (c.V0 != c.S2)
                                {
                                    // Load immediate: $v0 = 255
                                    c.V0 = unchecked((uint)(0 | (uint)(ushort)(0xFF))); if (Pgxp.CpuTracking) PgxpCpu.Ori(Gpr.V0, Gpr.ZERO, (ushort)0xFF, c.V0, 0u); // li V0, 0xff
                                }
                                else
                                {
                                    // Load immediate: $v0 = 255
                                    c.V0 = unchecked((uint)(0 | (uint)(ushort)(0xFF))); if (Pgxp.CpuTracking) PgxpCpu.Ori(Gpr.V0, Gpr.ZERO, (ushort)0xFF, c.V0, 0u); // li V0, 0xff
                                    // Load upper immediate: $at = 0x801D
                                    c.At = unchecked((uint)(0x801D0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.AT, c.At); // lui AT, 32797
                                    // Add immediate unsigned: AT = AT + 10904
                                    c.At = unchecked(c.At + (uint)((short)10904)); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.AT, Gpr.AT, (short)10904, c.At, unchecked(c.At - (uint)(short)10904)); // addiu AT, AT, 0x2a98
                                    // Add words (no overflow trap)
                                    {
                                        uint __rs = c.At, __rt = c.A1;
                                        c.At = unchecked(__rs + __rt); if (Pgxp.CpuTracking) PgxpCpu.Add(Gpr.AT, Gpr.AT, Gpr.A1, c.At, __rs, __rt);
                                    }
                                    // Load halfword (sign-extended)
                                    c.V1 = unchecked((uint)((int)(short)mem.ReadU16(c.At))); if (Pgxp.CpuTracking) PgxpCpu.Lh(Gpr.V1, c.At, c.V1); // lh V1, 0(AT)
                                    // Reg compare
                                    if (c.V1 != c.V0)
                                    {
                                        // And immediate
                                        {
                                            // The found index is written as a halfword to
                                            // 0x801EA0C2 before func_800F2544 runs, and A0 is
                                            // cleared rather than carrying the index.
                                            uint __rs = c.S0;
                                            c.V0 = unchecked(__rs & (uint)0xFF); if (Pgxp.CpuTracking) PgxpCpu.Andi(Gpr.V0, Gpr.S0, (ushort)0xFF, c.V0, __rs); // andi V0, S0, 0xff
                                        }
                                        // Load upper immediate: $at = 0x801F
                                        c.At = unchecked((uint)(0x801F0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.AT, c.At); // lui AT, 32799
                                        // Store halfword
                                        mem.WriteU16(c.At + unchecked((uint)(-24382)), (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(Gpr.V0, c.At + unchecked((uint)(-24382)), c.V0); // sh V0, -0x5f3e(AT)
                                        // Delay slot
                                        c.A0 = unchecked((uint)(0)); if (Pgxp.CpuTracking) PgxpCpu.Move(Gpr.A0, Gpr.ZERO, c.A0); // move A0, ZERO
                                        // Set return address to 0x800F50AC
                                        c.RA = unchecked((uint)(0x800F50AC)); if (Pgxp.CpuTracking) PgxpCpu.Const(Gpr.RA, c.RA);
                                        func_800F2544(c, m);
                                        // This runs after the call returns. S1 is a callee-saved
                                        // register, so the running total survives the handler.
                                        c.S1 = unchecked(c.S1 + (uint)1); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.S1, Gpr.S1, (short)1, c.S1, unchecked(c.S1 - (uint)(short)1)); // addi S1, S1, 1
                                    }
                                    else
                                    {
                                        // And immediate
                                        {
                                            // A0 still holds this entry's index from the top of
                                            // the pass, and that is what func_800F2F98 receives.
                                            // V0 also gets a copy.
                                            uint __rs = c.S0;
                                            c.V0 = unchecked(__rs & (uint)0xFF); if (Pgxp.CpuTracking) PgxpCpu.Andi(Gpr.V0, Gpr.S0, (ushort)0xFF, c.V0, __rs); // andi V0, S0, 0xff
                                        }
                                        // Here the count is taken before the call. Either order
                                        // gives the same total because the handler preserves S1.
                                        c.S1 = unchecked(c.S1 + (uint)1); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.S1, Gpr.S1, (short)1, c.S1, unchecked(c.S1 - (uint)(short)1)); // addi S1, S1, 1
                                        // Set return address to 0x800F5094
                                        c.RA = unchecked((uint)(0x800F5094)); if (Pgxp.CpuTracking) PgxpCpu.Const(Gpr.RA, c.RA);
                                        func_800F2F98(c, m);
                                    }
                                }
                            }
                        }
                    }
                    // Load upper immediate: $v1 = 0x801F
                    c.V1 = unchecked((uint)(0x801F0000)); if (Pgxp.CpuTracking) PgxpCpu.Lui(Gpr.V1, c.V1); // lui V1, 32799
                    // Load byte
                    c.V1 = mem.ReadU8(c.V1 + unchecked((uint)(-24472))); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(Gpr.V1); // lb V1, -0x5f98(V1)
                    // Add immediate: S0 = S0 + 1
                    c.S0 = unchecked(c.S0 + (uint)1); if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.S0, Gpr.S0, (short)1, c.S0, unchecked(c.S0 - (uint)(short)1)); // addi S0, S0, 1
                    // And immediate
                    {
                        // The count byte at 0x801EA068 is read again on every pass, so a handler
                        // that changes it changes how many entries are visited.
                        uint __rs = c.S0;
                        c.V0 = unchecked(__rs & (uint)0xFF); if (Pgxp.CpuTracking) PgxpCpu.Andi(Gpr.V0, Gpr.S0, (ushort)0xFF, c.V0, __rs); // andi V0, S0, 0xff
                    }
                    // Reg compare
                    {
                        // This is an unsigned compare of the next 8-bit index against the count.
                        // The loop stops once the index reaches the count.
                        uint __rs = c.V0, __rt = c.V1;
                        c.V0 = unchecked((__rs < __rt) ? 1u : 0u); if (Pgxp.CpuTracking) PgxpCpu.Sltu(Gpr.V0, Gpr.V0, Gpr.V1, c.V0, __rs, __rt);
                    }
                    // Branch if NOT equal
                } while (c.V0 != 0);
            }
            // Move between registers
            c.V0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(Gpr.V0, Gpr.S1, c.V0); // move V0, S1
            // ======== EPILOGUE ========
            // Epilogue: restore RA and S-registers
            c.RA = mem.ReadU32(c.SP + 48); if (Pgxp.CpuTracking) PgxpCpu.Lw(Gpr.RA, c.SP + 48, c.RA); // Restore RA
            // V0 was copied from S1 before this point, so restoring the caller's S registers does
            // not lose the returned total.
            c.S5 = mem.ReadU32(c.SP + 44); if (Pgxp.CpuTracking) PgxpCpu.Lw(Gpr.S5, c.SP + 44, c.S5); // Restore S5
            c.S4 = mem.ReadU32(c.SP + 40); if (Pgxp.CpuTracking) PgxpCpu.Lw(Gpr.S4, c.SP + 40, c.S4); // Restore S4
            c.S3 = mem.ReadU32(c.SP + 36); if (Pgxp.CpuTracking) PgxpCpu.Lw(Gpr.S3, c.SP + 36, c.S3); // Restore S3
            c.S2 = mem.ReadU32(c.SP + 32); if (Pgxp.CpuTracking) PgxpCpu.Lw(Gpr.S2, c.SP + 32, c.S2); // Restore S2
            c.S1 = mem.ReadU32(c.SP + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(Gpr.S1, c.SP + 28, c.S1); // Restore S1
            c.S0 = mem.ReadU32(c.SP + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(Gpr.S0, c.SP + 24, c.S0); // Restore S0
            // Deallocate stack
            {
                // The frame is released by the same 56 bytes it was opened with. A different
                // amount would leave the caller with a wrong SP.
                uint oldSp = c.SP;
                c.SP = c.SP + 56;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(Gpr.SP, Gpr.SP, 56, c.SP, oldSp);
            }
        }
    }
}
