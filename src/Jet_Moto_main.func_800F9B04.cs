using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Looks up word A0 in the table at 0x801CBB10 and returns it in V0. The address is
        /// 0x801D0000 - 0x44F0 = 0x801CBB10, so A0 = 3 reads 0x801CBB1C. A0 is not range-checked
        /// and is left holding the slot address, not the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9B04(CpuContext c, IMemory m) {
            // Every step mirrors its result to PgxpCpu only while Pgxp.CpuTracking is on, using
            // MIPS register numbers (2 = V0, 4 = A0). The 16-bit immediate 0xBB10 read as short is
            // -0x44F0, so the tracker sees the same sum as the C# arithmetic.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9B04);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t161 = c.V0; c.V0 = c.V0 - 0x44F0u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB10), c.V0, t161);
            // T.sll
            uint t162 = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, t162);
            // T.addu
            uint t164 = c.A0; uint t165 = c.V0; c.A0 = t164 + t165; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t164, t165);
            // T.lw
            uint addr165 = c.A0; c.V0 = mem.ReadU32(addr165); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr165, c.V0);
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Sets the word at +0x10 of the entry for index A1 in the table at 0x801CBB00. A non-zero
        /// A0 is stored as given. A zero A0 stores the word at GP+0x6E4 instead. A zero table entry
        /// means no write on either path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9B20(CpuContext c, IMemory m) {
            // With a non-zero A0 and a zero entry, control falls into the shared tail. The tail
            // reloads the same slot, finds zero again and writes nothing. V0 ends up holding
            // either the loaded entry or the value that was read.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9B20);
            // T.beq
            if (c.A0 != c.ZERO) {
                // T.sll
                uint t164 = c.A1; c.V1 = c.A1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 2, c.V1, t164);
                // T.lui
                c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // T.addiu
                uint t165 = c.V0; c.V0 = c.V0 - 0x4500u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB00), c.V0, t165);
                // T.addu
                uint t166 = c.V1; uint t167 = c.V0; c.V1 = t166 + t167; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t166, t167);
                // T.lw
                uint addr167 = c.V1; c.V0 = mem.ReadU32(addr167); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr167, c.V0);
                // T.nop
                // T.beq
                if (c.V0 != c.ZERO) {
                    // T.lw
                    uint addr171 = c.V1; c.V0 = mem.ReadU32(addr171); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr171, c.V0);
                    // T.nop
                    // T.sw
                    mem.WriteU32(c.V0 + (uint)(short)0x10, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V0 + (uint)(short)0x10, c.A0);
                    // T.jr
                    return; // MIPS caller returns via $ra
                }
            } else {
                // T.sll
                uint t168 = c.A1; c.V1 = c.A1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 2, c.V1, t168);
            }
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t169 = c.V0; c.V0 = c.V0 - 0x4500u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB00), c.V0, t169);
            // T.sll
            uint t170 = c.A1; c.V1 = c.A1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 2, c.V1, t170);
            // T.addu
            uint t171 = c.V1; uint t172 = c.V0; c.V1 = t171 + t172; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, t171, t172);
            // T.lw
            uint addr172 = c.V1; c.V0 = mem.ReadU32(addr172); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr172, c.V0);
            // T.nop
            // T.beq
            if (c.V0 != c.ZERO) {
                // T.lw
                uint addr176 = c.V1; c.V1 = mem.ReadU32(addr176); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr176, c.V1);
                // T.lw
                uint addr180 = c.GP + (uint)(short)0x6E4; c.V0 = mem.ReadU32(addr180); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr180, c.V0);
                // T.nop
                // T.sw
                mem.WriteU32(c.V1 + (uint)(short)0x10, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + (uint)(short)0x10, c.V0);
            }
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Sets up two linked buffers. A0 is kept at GP+0x11C and A1 at GP+0x128. The result of
        /// func_800FB1CC is kept at GP+0x120. The first word of both buffers is set to 0xFFF. The
        /// frame is 0x20 bytes, with S0, S1 and RA at +0x10, +0x14 and +0x18.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9B90(CpuContext c, IMemory m) {
            // S0 and S1 are saved before use because the MIPS convention requires callee-saved
            // registers to be returned unchanged. They are restored in reverse order before SP is
            // raised again.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9B90);
            // T.addiu
            uint t188 = c.SP; c.SP = c.SP - 0x20u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, t188);
            // T.sw
            mem.WriteU32(c.SP + (uint)(short)0x10, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + (uint)(short)0x10, c.S0);
            // T.move
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // T.sw
            mem.WriteU32(c.SP + (uint)(short)0x14, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + (uint)(short)0x14, c.S1);
            // T.move
            c.S1 = 0xFFFu; if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, unchecked((ushort)0xFFFu), c.S1, 0);
            // T.sw
            mem.WriteU32(c.SP + (uint)(short)0x18, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)(short)0x18, c.RA);
            // T.sw
            mem.WriteU32(c.GP + (uint)(short)0x11C, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.GP + (uint)(short)0x11C, c.S0);
            // T.sw
            mem.WriteU32(c.S0, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0, c.S1);
            // T.sw
            mem.WriteU32(c.GP + (uint)(short)0x128, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.GP + (uint)(short)0x128, c.A1);
            // T.jal
            c.RA = 0x800F9BBCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // RA gets the address just past the jal's delay slot. RA is reloaded from the frame
            // before returning, so the callee may overwrite it.
            func_800FB1CC(c, m);
            // T.sw
            mem.WriteU32(c.GP + (uint)(short)0x120, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + (uint)(short)0x120, c.V0);
            // T.sw
            mem.WriteU32(c.V0, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0, c.S1);
            // T.lw
            uint addr202 = c.GP + (uint)(short)0x120; c.A0 = mem.ReadU32(addr202); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr202, c.A0);
            // T.lw
            uint addr207 = c.S0 + (uint)(short)0x11C; c.A1 = mem.ReadU32(addr207); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr207, c.A1);
            // T.jal
            c.RA = 0x800F9BD4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 is reread from GP+0x120, so that store must come first. A1 is read from offset
            // 0x11C inside the A0 buffer (S0), not from GP+0x11C.
            func_800FB248(c, m);
            // T.lw
            uint addr209 = c.SP + (uint)(short)0x18; c.RA = mem.ReadU32(addr209); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr209, c.RA);
            // T.lw
            uint addr212 = c.SP + (uint)(short)0x14; c.S1 = mem.ReadU32(addr212); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr212, c.S1);
            // T.lw
            uint addr216 = c.SP + (uint)(short)0x10; c.S0 = mem.ReadU32(addr216); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr216, c.S0);
            // T.addiu
            uint t219 = c.SP; c.SP = c.SP + 0x20u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x20, c.SP, t219);
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Returns in V0 the word at index A0 of the table at 0x801CB534 (0x801D0000 - 0x4ACC). A0
        /// = 2 reads 0x801CB53C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9BEC(CpuContext c, IMemory m) {
            // A0 is overwritten with the slot address.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9BEC);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t221 = c.V0; c.V0 = c.V0 - 0x4ACCu; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xB534), c.V0, t221);
            // T.sll
            uint t222 = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, t222);
            // T.addu
            uint t224 = c.A0; uint t225 = c.V0; c.A0 = t224 + t225; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t224, t225);
            // T.lw
            uint addr225 = c.A0; c.V0 = mem.ReadU32(addr225); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr225, c.V0);
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Copies three words from A0, A0+4 and A0+8 into +0xA8, +0xAC and +0xB0 of the entry for
        /// index A1 in the table at 0x801CB534. A zero entry skips all three stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9C08(CpuContext c, IMemory m) {
            // The entry is reloaded from the slot before each store, so A1 must keep the slot
            // address throughout.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9C08);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t227 = c.V0; c.V0 = c.V0 - 0x4ACCu; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xB534), c.V0, t227);
            // T.sll
            uint t228 = c.A1; c.A1 = c.A1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t228);
            // T.addu
            uint t230 = c.A1; uint t231 = c.V0; c.A1 = t230 + t231; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, t230, t231);
            // T.lw
            uint addr231 = c.A1; c.V0 = mem.ReadU32(addr231); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr231, c.V0);
            // T.nop
            // T.beq
            if (c.V0 != c.ZERO) {
                // T.nop
                // T.lw
                uint addr235 = c.A1; c.V1 = mem.ReadU32(addr235); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr235, c.V1);
                // T.lw
                uint addr239 = c.A0; c.V0 = mem.ReadU32(addr239); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr239, c.V0);
                // T.nop
                // T.sw
                mem.WriteU32(c.V1 + (uint)(short)0xA8, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + (uint)(short)0xA8, c.V0);
                // T.lw
                uint addr242 = c.A1; c.V1 = mem.ReadU32(addr242); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr242, c.V1);
                // T.lw
                uint addr246 = c.A0 + (uint)(short)0x4; c.V0 = mem.ReadU32(addr246); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr246, c.V0);
                // T.nop
                // T.sw
                mem.WriteU32(c.V1 + (uint)(short)0xAC, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + (uint)(short)0xAC, c.V0);
                // T.lw
                uint addr251 = c.A1; c.V1 = mem.ReadU32(addr251); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr251, c.V1);
                // T.lw
                uint addr255 = c.A0 + (uint)(short)0x8; c.V0 = mem.ReadU32(addr255); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr255, c.V0);
                // T.nop
                // T.sw
                mem.WriteU32(c.V1 + (uint)(short)0xB0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + (uint)(short)0xB0, c.V0);
                // T.nop
            }
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Calls func_800EA0B0 with A0 unchanged. A1 is the entry for index A1 in the table at
        /// 0x801CBB00 plus 0xA0, and A2 is 8. The entry is not tested for zero, so the slot for
        /// that index must be filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9C60(CpuContext c, IMemory m) {
            // The 0x18-byte frame only holds RA, at +0x10.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9C60);
            // T.addiu
            uint t258 = c.SP; c.SP = c.SP - 0x18u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, t258);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t260 = c.V0; c.V0 = c.V0 - 0x4500u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB00), c.V0, t260);
            // T.sll
            uint t261 = c.A1; c.A1 = c.A1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t261);
            // T.addu
            uint t263 = c.A1; uint t264 = c.V0; c.A1 = t263 + t264; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, t263, t264);
            // T.sw
            mem.WriteU32(c.SP + (uint)(short)0x10, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)(short)0x10, c.RA);
            // T.lw
            uint addr264 = c.A1; c.A1 = mem.ReadU32(addr264); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr264, c.A1);
            // T.move
            c.A2 = 0x8u; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0x8u), c.A2, 0);
            // T.addiu
            uint t265 = c.A1; c.A1 = c.A1 + 0xA0u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0xA0, c.A1, t265);
            // T.jal
            c.RA = 0x800F9C88u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // RA is restored from SP+0x10 after the call, so the callee's use of RA does not
            // affect the return.
            func_800EA0B0(c, m);
            // T.lw
            uint addr269 = c.SP + (uint)(short)0x10; c.RA = mem.ReadU32(addr269); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr269, c.RA);
            // T.addiu
            uint t270 = c.SP; c.SP = c.SP + 0x18u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, t270);
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Returns in V0 the entry for index A0 in the table at 0x801CBB00 plus 0xA0. An entry of
        /// 0x80100000 gives 0x801000A0. A zero entry yields 0xA0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9C98(CpuContext c, IMemory m) {
            // A0 is left holding the slot address.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9C98);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t272 = c.V0; c.V0 = c.V0 - 0x4500u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB00), c.V0, t272);
            // T.sll
            uint t273 = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, t273);
            // T.addu
            uint t275 = c.A0; uint t276 = c.V0; c.A0 = t275 + t276; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t275, t276);
            // T.lw
            uint addr276 = c.A0; c.V0 = mem.ReadU32(addr276); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr276, c.V0);
            // T.nop
            // T.addiu
            uint t280 = c.V0; c.V0 = c.V0 + 0xA0u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0xA0, c.V0, t280);
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Same lookup as func_800F9C98, but it returns the entry plus 0x80. A zero entry yields
        /// 0x80.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9CB4(CpuContext c, IMemory m) {
            // A0 is left holding the slot address.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9CB4);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t282 = c.V0; c.V0 = c.V0 - 0x4500u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB00), c.V0, t282);
            // T.sll
            uint t283 = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, t283);
            // T.addu
            uint t285 = c.A0; uint t286 = c.V0; c.A0 = t285 + t286; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t285, t286);
            // T.lw
            uint addr286 = c.A0; c.V0 = mem.ReadU32(addr286); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr286, c.V0);
            // T.nop
            // T.addiu
            uint t290 = c.V0; c.V0 = c.V0 + 0x80u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0x80, c.V0, t290);
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Same pattern as func_800F9C60, but A1 is the entry plus 0xA8 and A2 is 12. The entry is
        /// not tested for zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9CD0(CpuContext c, IMemory m) {
            // The 0x18-byte frame only holds RA, at +0x10.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9CD0);
            // T.addiu
            uint t291 = c.SP; c.SP = c.SP - 0x18u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, t291);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t293 = c.V0; c.V0 = c.V0 - 0x4500u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB00), c.V0, t293);
            // T.sll
            uint t294 = c.A1; c.A1 = c.A1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t294);
            // T.addu
            uint t296 = c.A1; uint t297 = c.V0; c.A1 = t296 + t297; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, t296, t297);
            // T.sw
            mem.WriteU32(c.SP + (uint)(short)0x10, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + (uint)(short)0x10, c.RA);
            // T.lw
            uint addr297 = c.A1; c.A1 = mem.ReadU32(addr297); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr297, c.A1);
            // T.move
            c.A2 = 0xCu; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)0xCu), c.A2, 0);
            // T.addiu
            uint t298 = c.A1; c.A1 = c.A1 + 0xA8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)0xA8, c.A1, t298);
            // T.jal
            c.RA = 0x800F9CF8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // RA is reloaded from SP+0x10 after the call before returning.
            func_800EA0B0(c, m);
            // T.lw
            uint addr302 = c.SP + (uint)(short)0x10; c.RA = mem.ReadU32(addr302); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr302, c.RA);
            // T.addiu
            uint t303 = c.SP; c.SP = c.SP + 0x18u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x18, c.SP, t303);
            // T.jr
            return; // MIPS caller returns via $ra
        }

        /// <summary>
        /// Returns in V0 the entry for index A0 in the table at 0x801CBB00 plus 0xA8. This is the
        /// same address that func_800F9CD0 passes as A1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9D08(CpuContext c, IMemory m) {
            // A0 is left holding the slot address.
            var mem = (PSMemory)m; ExecutionTrace.Enter(0x800F9D08);
            // T.lui
            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // T.addiu
            uint t305 = c.V0; c.V0 = c.V0 - 0x4500u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xBB00), c.V0, t305);
            // T.sll
            uint t306 = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, t306);
            // T.addu
            uint t308 = c.A0; uint t309 = c.V0; c.A0 = t308 + t309; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t308, t309);
            // T.lw
            uint addr309 = c.A0; c.V0 = mem.ReadU32(addr309); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr309, c.V0);
            // T.nop
            // T.addiu
            uint t313 = c.V0; c.V0 = c.V0 + 0xA8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)0xA8, c.V0, t313);
            // T.jr
            return; // MIPS caller returns via $ra
        }
    }
}
