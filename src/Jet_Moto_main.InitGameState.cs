/*
 * Initializes a guest record whose base address arrives in A0. It clears single words, then two
 * arrays in counted loops (four words from +40 and seven from +56). It passes +84 and later +240
 * to func_8012FF6C, and between those calls writes constants to +216 through +236 and runs
 * ComputeFloatProduct then FloatToIntConvert six times. All state lives in the shared CpuContext
 * registers and PSMemory. S0, S1 and RA are saved in a stack frame and restored before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitGameState(CpuContext c, IMemory m) {
        // The memory interface is cast to PSMemory for direct word reads and writes; any other
        // IMemory implementation makes this cast throw InvalidCastException.
        PSMemory ram = (PSMemory)m;
        uint prev;
        // Enter records this method's guest address; the Block calls inside the loops record the
        // loop-head address on every iteration.
        ExecutionTrace.Enter(0x80130120u);
        prev = c.SP;
        // Reserves a 32-byte guest stack frame. S0 goes at +16, S1 at +20 and RA at +24, because
        // this method overwrites S0 and S1 and every nested call overwrites RA.
        c.SP -= 0x20u;
        // Each Pgxp.CpuTracking line mirrors the operation just before it into PgxpCpu, using MIPS
        // register numbers (29 = SP, 17 = S1, 16 = S0, 4 = A0, 3 = V1, 2 = V0). None of them
        // changes c or memory.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, prev);
        ram.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // S1 keeps the record base for the whole method, since A0 is reused as a loop counter and
        // as a call argument; every later offset is relative to S1.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        // A0 becomes the loop counter and V1 the walking write pointer.
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.V1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 17, c.V1);
        ram.WriteU32(c.SP + 24, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        ram.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // Clears +0 through +16 and +28 through +36; +20 and +24 are not written here.
        ram.WriteU32(c.S1 + 4, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 4u, 0u);
        ram.WriteU32(c.S1 + 0, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 0u, 0u);
        ram.WriteU32(c.S1 + 8, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 8u, 0u);
        ram.WriteU32(c.S1 + 12, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 12u, 0u);
        ram.WriteU32(c.S1 + 16, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 16u, 0u);
        ram.WriteU32(c.S1 + 28, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 28u, 0u);
        ram.WriteU32(c.S1 + 32, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 32u, 0u);
        ram.WriteU32(c.S1 + 36, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 36u, 0u);
        // Clears +40, +44, +48 and +52. The write uses V1 first, then A0 is incremented and V1
        // steps by 4 while A0 is below 4. Trace: after the fourth write A0 becomes 4, so the loop
        // exits.
        while (true) {
            ExecutionTrace.Block(0x8013015Cu);
            // Interrupts are polled once per iteration of each guest loop.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            ram.WriteU32(c.V1 + 40, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1 + 40u, 0u);
            prev = c.A0;
            c.A0 += 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, prev);
            c.V0 = (c.A0 < 4u) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, 4, c.V0, c.A0);
            if (c.V0 != 0u) {
                prev = c.V1;
                c.V1 += 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, prev);
                continue;
            }
            break;
        }
        prev = c.V1;
        c.V1 += 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, prev);
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // V1 restarts at the record base for the second loop.
        c.V1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 17, c.V1);
        // Clears seven words from +56 through +80 (56 + 6 × 4), exiting when A0 reaches 7.
        while (true) {
            ExecutionTrace.Block(0x80130178u);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            ram.WriteU32(c.V1 + 56, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1 + 56u, 0u);
            prev = c.A0;
            c.A0 += 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, prev);
            c.V0 = (c.A0 < 7u) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 4, 7, c.V0, c.A0);
            if (c.V0 != 0u) {
                prev = c.V1;
                c.V1 += 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, prev);
                continue;
            }
            break;
        }
        prev = c.V1;
        c.V1 += 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, prev);
        prev = c.S1;
        // A0 points to +84, the word right after the second cleared range. RA is set to the guest
        // return address before each call, as for every call below.
        c.A0 = c.S1 + 84u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 84, c.A0, prev);
        {
            c.RA = 0x80130194u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8012FF6C(c, m);
        }
        // S0 holds the constant that is copied into A1 before each of the six ComputeFloatProduct
        // calls.
        c.A0 = 1056964608u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        c.S0 = 1182793728u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        // Zeroes +188, +192 and +200; +196 is left as it was.
        ram.WriteU32(c.S1 + 188, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 188u, 0u);
        ram.WriteU32(c.S1 + 192, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 192u, 0u);
        ram.WriteU32(c.S1 + 200, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 200u, 0u);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        {
            c.RA = 0x801301B0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
        }
        // The product returned in V0 becomes the single argument of FloatToIntConvert.
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        {
            c.RA = 0x801301B8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
        }
        // The pattern repeats: load the next A0 argument and A1 from S0, then write a constant to
        // the record before the next product call. Here 8192 goes to +224.
        c.A0 = 3204448256u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.V0 = 8192u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 8192, c.V0, 0u);
        ram.WriteU32(c.S1 + 224, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 224u, c.V0);
        {
            c.RA = 0x801301D0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
        }
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        {
            c.RA = 0x801301D8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
        }
        // The lui/ori pair builds a full 32-bit value. 1050214400 has its low 16 bits clear, so
        // ORing in 39322 gives 1050253722.
        c.A0 = 1050214400u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        prev = c.A0;
        c.A0 |= 39322u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 39322, c.A0, prev);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // 4294959104 is 2^32 − 8192, the two's-complement form of −8192, so +228 holds the
        // negation of +224. The A0 argument loaded just before also differs from the first one
        // only in bit 31: 3204448256 = 1056964608 + 2147483648.
        c.V0 = 4294959104u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        ram.WriteU32(c.S1 + 228, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 228u, c.V0);
        {
            c.RA = 0x801301F4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
        }
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        {
            c.RA = 0x801301FCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
        }
        // 3197698048 is 1050214400 with bit 31 set, so after the same OR of 39322 this argument
        // differs from the previous one only in its top bit.
        c.A0 = 3197698048u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        prev = c.A0;
        c.A0 |= 39322u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 39322, c.A0, prev);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.V0 = 4915u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4915, c.V0, 0u);
        ram.WriteU32(c.S1 + 232, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 232u, c.V0);
        {
            c.RA = 0x80130218u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
        }
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        {
            c.RA = 0x80130220u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
        }
        c.A0 = 1028390912u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        prev = c.A0;
        c.A0 |= 52429u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 52429, c.A0, prev);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // 4294962381 is 2^32 − 4915, so +236 holds −4915 against the 4915 at +232.
        c.V0 = 4294962381u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        ram.WriteU32(c.S1 + 236, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 236u, c.V0);
        {
            c.RA = 0x8013023Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
        }
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        {
            c.RA = 0x80130244u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
        }
        c.A0 = 1033437184u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        prev = c.A0;
        c.A0 |= 39322u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 39322, c.A0, prev);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        // +216 receives 819 here and +220 receives 1228 after the next conversion.
        c.V0 = 819u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 819, c.V0, 0u);
        ram.WriteU32(c.S1 + 216, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 216u, c.V0);
        {
            c.RA = 0x80130260u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
        }
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        {
            c.RA = 0x80130268u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
        }
        prev = c.S1;
        // A0 now points to +240 for the second func_8012FF6C call.
        c.A0 = c.S1 + 240u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, 240, c.A0, prev);
        c.V0 = 1228u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1228, c.V0, 0u);
        ram.WriteU32(c.S1 + 220, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 220u, c.V0);
        {
            c.RA = 0x8013027Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8012FF6C(c, m);
        }
        // +340 and +344 are cleared only after the second func_8012FF6C call returns.
        ram.WriteU32(c.S1 + 340, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 340u, 0u);
        ram.WriteU32(c.S1 + 344, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 344u, 0u);
        // Reloads RA, S1 and S0 from the frame and releases its 32 bytes, so the caller gets back
        // its own S0, S1 and stack pointer.
        c.RA = ram.ReadU32(c.SP + 24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24u, c.RA);
        c.S1 = ram.ReadU32(c.SP + 20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        c.S0 = ram.ReadU32(c.SP + 16u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        prev = c.SP;
        c.SP += 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, prev);
        return;
    }

}
