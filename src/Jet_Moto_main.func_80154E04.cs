/*
 * Three routines that act on guest memory through a MIPS-style register context. func_80154E04
 * copies the 32-bit words at offsets 0, 4 and 12 from the record at A1 to the record at A0, and
 * returns the destination in V0. func_80154E58 resets a large structure whose base arrives in A0:
 * it zeroes several word ranges, fills a byte range with 0xFF and calls func_8011348C on the block
 * at offset 0xCDC. func_80154E28 wraps that reset and returns the base in V0. Each register or
 * memory operation is also reported to the PGXP tracker when Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime.Memory;
using PsCPUContext = RecompOne.Runtime.Context.CpuContext;
using PsTrace = RecompOne.Runtime.Diagnostics.ExecutionTrace;
using PsCPU = RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static void func_80154E04(PsCPUContext c, IMemory m)
        { 
            // The cast throws InvalidCastException if m is some other IMemory implementation.
            PSMemory a = (PSMemory) m;

            PsTrace.Enter(0x80154E04);

            // V0 keeps the destination pointer as the return value, because A0 is reused below to
            // hold a loaded word.
            c.V0 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(2, 4, c.V0);

            // All three source words are read before any write, so a destination that overlaps the
            // source still gets the original values. The word at offset 8 is neither read nor
            // written.
            uint _n; _n = c.A1; c.V1 = a.ReadU32(_n); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Lw(3, _n, c.V1);

            uint _n0; _n0 = c.A1 + 0xCu; c.A0 = a.ReadU32(_n0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Lw(4, _n0, c.A0);

            // A1 is overwritten last because it is the source base that the two earlier reads
            // still needed.
            uint _n1; _n1 = c.A1 + 0x4u; c.A1 = a.ReadU32(_n1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Lw(5, _n1, c.A1);

            a.WriteU32(c.V0, c.V1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(3, c.V0, c.V1);

            a.WriteU32(c.V0 + 0xCu, c.A0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(4, c.V0 + 0xCu, c.A0);

            a.WriteU32(c.V0 + 0x4u, c.A1); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(5, c.V0 + 0x4u, c.A1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80154E28(PsCPUContext c, IMemory m) {
            PSMemory a = (PSMemory)m;

            PsTrace.Enter(0x80154E28);

            // Opens a 24-byte frame with S0 saved at SP+0x10 and RA at SP+0x14. The three loads at
            // the end undo this in reverse.
            uint n11 = c.SP; c.SP -= 0x18u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(29, 29, unchecked((short)-24), c.SP, n11);

            uint n12 = c.SP + 0x10u; a.WriteU32(n12, c.S0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(16, n12, c.S0);

            // S0 keeps the structure base across the call, since func_80154E58 reuses A0 for other
            // values.
            c.S0 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(16, 4, c.S0);

            uint n13 = c.SP + 0x14u; a.WriteU32(n13, c.RA); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(31, n13, c.RA);

            c.A1 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(5, 0, c.A1);

            // RA gets the guest return address of this call site so the callee can save and
            // restore it like a real jal.
            c.RA = unchecked((uint) 0x80154E40);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Const(31, c.RA);
            func_80154E58(c, m);

            // The result is the base pointer, replacing the 0 that func_80154E58 leaves in V0 from
            // its last loop test.
            c.V0 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(2, 16, c.V0);

            uint n14 = c.SP + 0x14u; c.RA = a.ReadU32(n14); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Lw(31, n14, c.RA);

            uint n15 = c.SP + 0x10u; c.S0 = a.ReadU32(n15); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Lw(16, n15, c.S0);

            uint n16 = c.SP; c.SP += 0x18u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(29, 29, unchecked((short)24), c.SP, n16);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80154E58(PsCPUContext c, IMemory m) {
            PSMemory a = (PSMemory)m;

            PsTrace.Enter(0x80154E58);

            // Uses the same 24-byte frame layout as func_80154E28, with S0 at SP+0x10 and RA at
            // SP+0x14.
            uint n17 = c.SP; c.SP -= 0x18u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(29, 29, unchecked((short)-24), c.SP, n17);

            uint n18 = c.SP + 0x10u; a.WriteU32(n18, c.S0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(16, n18, c.S0);

            c.S0 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(16, 4, c.S0);

            // Sets up the arguments for func_8011348C: A0 = base+0xCDC, A1 = 0, A2 = 0, and A3 =
            // -32 (0xFFFFFFE0), set just before the call.
            uint n19 = c.S0; c.A0 = c.S0 + 0xCDCu; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(4, 16, (short)0xCDC, c.A0, n19);

            c.A1 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(5, 0, c.A1);

            c.A2 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(6, 0, c.A2);

            uint n20 = c.SP + 0x14u; a.WriteU32(n20, c.RA); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(31, n20, c.RA);

            // These twelve stores, though not in address order, clear every word from base+0xCA8
            // through base+0xCD4 (48 bytes). All of this happens before the call.
            uint n21 = c.S0 + 0xCA8u; a.WriteU32(n21, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n21, 0u);

            uint n22 = c.S0 + 0xCACu; a.WriteU32(n22, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n22, 0u);

            uint n23 = c.S0 + 0xCB0u; a.WriteU32(n23, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n23, 0u);

            uint n24 = c.S0 + 0xCB4u; a.WriteU32(n24, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n24, 0u);

            uint n25 = c.S0 + 0xCB8u; a.WriteU32(n25, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n25, 0u);

            uint n26 = c.S0 + 0xCBCu; a.WriteU32(n26, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n26, 0u);

            uint n27 = c.S0 + 0xCCCu; a.WriteU32(n27, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n27, 0u);

            uint n28 = c.S0 + 0xCD0u; a.WriteU32(n28, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n28, 0u);

            uint n29 = c.S0 + 0xCD4u; a.WriteU32(n29, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n29, 0u);

            uint n30 = c.S0 + 0xCC0u; a.WriteU32(n30, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n30, 0u);

            uint n31 = c.S0 + 0xCC4u; a.WriteU32(n31, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n31, 0u);

            uint n32 = c.S0 + 0xCC8u; a.WriteU32(n32, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n32, 0u);

            c.A3 = unchecked((uint) -32);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Const(7, c.A3);

            c.RA = unchecked((uint) 0x80154EAC);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Const(31, c.RA);
            // The code after this call uses S0 as the base again, so it relies on the callee
            // keeping S0 intact, as the save and restore pattern of these functions does.
            func_8011348C(c, m);

            c.V1 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(3, 0, c.V1);

            c.A0 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(4, 16, c.A0);

            // These nine stores clear the contiguous words base+0xCE8 through base+0xD08.
            uint n33 = c.S0 + 0xCE8u; a.WriteU32(n33, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n33, 0u);

            uint n34 = c.S0 + 0xCECu; a.WriteU32(n34, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n34, 0u);

            uint n35 = c.S0 + 0xCF0u; a.WriteU32(n35, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n35, 0u);

            uint n36 = c.S0 + 0xD00u; a.WriteU32(n36, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n36, 0u);

            uint n37 = c.S0 + 0xD04u; a.WriteU32(n37, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n37, 0u);

            uint n38 = c.S0 + 0xD08u; a.WriteU32(n38, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n38, 0u);

            uint n39 = c.S0 + 0xCF4u; a.WriteU32(n39, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n39, 0u);

            uint n40 = c.S0 + 0xCF8u; a.WriteU32(n40, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n40, 0u);

            uint n41 = c.S0 + 0xCFCu; a.WriteU32(n41, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n41, 0u);

            // This word is addressed from GP, not from the structure base, so it is a global
            // value.
            uint n42 = c.GP + 0x68C; a.WriteU32(n42, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n42, 0u);

            // Zeroes 20 words at base+0x00 through base+0x4C. V1 is incremented before the signed
            // test against 20, so the loop stops after the store made with V1 = 19. A0 advances
            // only when the loop continues.
            for (; ; ) {

                PsTrace.Block(0x80154EDC);

                RecompOne.Runtime.Interrupts.Poll(c, m);

                a.WriteU32(c.A0, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, c.A0, 0u);

                uint n43 = c.V1; c.V1 = c.V1 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(3, 3, 1, c.V1, n43);

                uint n44 = c.V1; c.V0 = (unchecked((int) n44) < unchecked((int) ((uint) 20))) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Slti(2, 3, unchecked((short)0x14), c.V0, n44);

                if (c.V0 == 0) break;

                uint n45 = c.A0; c.A0 = c.A0 + 0x4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(4, 4, 4, c.A0, n45);
            }

            // Makes the same A0 increment on exit that the loop makes when it continues, leaving
            // A0 = base+0x50. A0 is then replaced with 255.
            uint n46 = c.A0; c.A0 = c.A0 + 0x4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(4, 4, 4, c.A0, n46);

            c.V1 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(3, 0, c.V1);

            uint n47 = 0u;
            c.A0 = 255u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Ori(4, 0, unchecked((ushort)0xFF), c.A0, n47);

            // Clears three separate words: base+0xDB0 (the start of the range the third loop
            // finishes), base+0x5F0, and base+0xBD0 (the word just before the byte fill).
            uint n48 = c.S0 + 0xDB0u; a.WriteU32(n48, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n48, 0u);

            uint n49 = c.S0 + 0x5F0u; a.WriteU32(n49, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n49, 0u);

            uint n50 = c.S0 + 0xBD0u; a.WriteU32(n50, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n50, 0u);

            uint n51 = c.S0;
            uint n52 = c.V1;
            // V0 = base + V1 is the byte pointer for the fill loop. Each pass recomputes it from
            // the index instead of incrementing it.
            c.V0 = n51 + n52; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Add(2, 16, 3, c.V0, n51, n52);

            // Writes the low byte of A0 (0xFF) to base+0xBD4+i for i = 0 to 149, which fills
            // base+0xBD4 through base+0xC69. The test is unsigned: with V1 = 150 it fails and the
            // loop exits.
            for (; ; ) {

                PsTrace.Block(0x80154F08);

                RecompOne.Runtime.Interrupts.Poll(c, m);

                a.WriteU8(c.V0 + 0xBD4u, unchecked((byte) c.A0)); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.InvalidateMem(c.V0 + 0xBD4u, c.A0);

                uint n53 = c.V1; c.V1 = c.V1 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(3, 3, 1, c.V1, n53);

                uint n54 = c.V1;
                c.V0 = (n54 < (uint) 150) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sltiu(2, 3, unchecked((ushort)0x96), c.V0, n54);

                if (c.V0 == 0) break;

                uint n55 = c.S0;
                uint n56 = c.V1;
                c.V0 = n55 + n56; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Add(2, 16, 3, c.V0, n55, n56);
            }

            uint n57 = c.S0;
            uint n58 = c.V1;
            // Recomputes base+150 the way the loop does on exit. The next loop's test overwrites
            // V0 before anything reads it.
            c.V0 = n57 + n58; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Add(2, 16, 3, c.V0, n57, n58);

            // Together with the earlier store to 0xDB0 and the loop below, this leaves every word
            // from base+0xDB0 through base+0xE04 zero.
            uint n59 = c.S0 + 0xE04u; a.WriteU32(n59, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n59, 0u);

            c.V1 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(3, 0, c.V1);

            c.A0 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Move(4, 16, c.A0);

            // Zeroes 20 words at base+0xDB4 through base+0xE00. A0 walks from the base while the
            // offset stays fixed, and the count and exit work as in the first loop.
            for (; ; ) {

                PsTrace.Block(0x80154F28);

                RecompOne.Runtime.Interrupts.Poll(c, m);

                uint n60 = c.A0 + 0xDB4u; a.WriteU32(n60, 0); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n60, 0u);

                uint n61 = c.V1; c.V1 = c.V1 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(3, 3, 1, c.V1, n61);

                uint n62 = c.V1; c.V0 = (unchecked((int) n62) < unchecked((int) ((uint) 20))) ? 1u : 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Slti(2, 3, unchecked((short)0x14), c.V0, n62);

                if (c.V0 == 0) break;

                uint n63 = c.A0; c.A0 = c.A0 + 4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(4, 4, 4, c.A0, n63);
            }

            // The exit-path increment again, leaving A0 = base+0x50. The function ends without
            // reading A0 again.
            uint n64 = c.A0; c.A0 = c.A0 + 4u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(4, 4, 4, c.A0, n64);

            // The last two cleared words are base+0xC6C and base+0xCA4, separate from the ranges
            // above.
            uint n65 = c.S0 + 0xC6Cu; a.WriteU32(n65, 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n65, 0u);

            uint n66 = c.S0 + 0xCA4u; a.WriteU32(n66, 0u); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Sw(0, n66, 0u);

            // Restores RA and S0 from the frame and then releases it. V0 is left at 0 from the
            // final loop test.
            uint n67 = c.SP + 0x14u; c.RA = a.ReadU32(n67); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Lw(31, n67, c.RA);

            uint n68 = c.SP + 0x10u; c.S0 = a.ReadU32(n68); if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Lw(16, n68, c.S0);

            uint n69 = c.SP; c.SP += 0x18u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PsCPU.Addi(29, 29, unchecked((short)24), c.SP, n69);
        }
    }
}
