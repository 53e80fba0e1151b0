/*
 * Fills in a record whose address comes in the first argument, using eight arguments (A0–A3 plus
 * four words from the caller's stack), then works out an integer length for the three-word vector
 * at the record's offset 0xB0. The length is built by summing the fixed-point squares of the three
 * words, scaling the sum by a shift count found through byte-table lookups, taking SquareRoot0 of
 * it and shifting the root back by half that count. The vector is also packed as three halfwords
 * into an eight-byte slot of the record held at field +0x18, and a counter there is incremented.
 * Several GP-relative globals are set, and every saved register is restored before return.
 */
namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

public static partial class Jet_Moto_main {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801101D8(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless the IMemory passed in is a PSMemory. All
        // loads and stores below go through this typed reference.
        var memory = (PSMemory)m;
        ExecutionTrace.Enter(0x801101D8);
        // __opa keeps an operand's value from before a register is overwritten, so that the
        // CpuTracking call can report both the old and the new value.
        uint __opa;
        __opa = c.SP;
        // Reserves a 0x58-byte frame. RA and S0–S4 are saved at 0x40–0x54 and restored in the same
        // slots at the end.
        c.SP -= 0x58;
        if (CpuTracking) Addi(29, 29, unchecked((short)0xFFA8), c.SP, __opa);
        memory.WriteU32(c.SP + 0x40, c.S0);
        if (CpuTracking) Sw(16, c.SP + 0x40, c.S0);
        // S0 holds the record address for the whole body because A0 is reused as a scratch and
        // argument register.
        c.S0 = c.A0;
        if (CpuTracking) Move(16, 4, c.S0);
        // Constants are built in two steps, as an upper half and then an OR of the low half. For
        // example, 0x20000 | 0xEE00 gives 0x2EE00.
        c.T0 = 0x20000;
        if (CpuTracking) Lui(8, c.T0);
        __opa = c.T0;
        c.T0 |= (ushort)0xEE00;
        if (CpuTracking) Ori(8, 8, (ushort)0xEE00, c.T0, __opa);
        c.A0 = 0x30000;
        if (CpuTracking) Lui(4, c.A0);
        memory.WriteU32(c.SP + 0x48, c.S2);
        if (CpuTracking) Sw(18, c.SP + 0x48, c.S2);
        // The frame is 0x58 bytes, so SP+0x68 is the caller's SP+0x10, the fifth argument slot
        // after the 16 bytes reserved for A0–A3. In the same way, 0x6C is the sixth argument, 0x70
        // the seventh and 0x74 the eighth.
        c.S2 = memory.ReadU32(c.SP + 0x68U);
        if (CpuTracking) Lw(18, c.SP + 0x68, c.S2);
        c.T2 = memory.ReadU32(c.SP + 0x70U);
        if (CpuTracking) Lw(10, c.SP + 0x70, c.T2);
        c.T1 = memory.ReadU32(c.SP + 0x74U);
        if (CpuTracking) Lw(9, c.SP + 0x74, c.T1);
        __opa = c.A0;
        c.A0 |= (ushort)0x6B00;
        if (CpuTracking) Ori(4, 4, (ushort)0x6B00, c.A0, __opa);
        c.V1 = 0x40000;
        if (CpuTracking) Lui(3, c.V1);
        __opa = c.V1;
        c.V1 |= (ushort)0x9E40;
        if (CpuTracking) Ori(3, 3, (ushort)0x9E40, c.V1, __opa);
        c.V0 = 0xFFFFFFFF;
        if (CpuTracking) Const(2, c.V0);
        memory.WriteU32(c.SP + 0x54, c.RA);
        if (CpuTracking) Sw(31, c.SP + 0x54, c.RA);
        memory.WriteU32(c.SP + 0x50, c.S4);
        if (CpuTracking) Sw(20, c.SP + 0x50, c.S4);
        memory.WriteU32(c.SP + 0x4C, c.S3);
        if (CpuTracking) Sw(19, c.SP + 0x4C, c.S3);
        memory.WriteU32(c.SP + 0x44, c.S1);
        if (CpuTracking) Sw(17, c.SP + 0x44, c.S1);
        // Initialises the record. A1 goes to +0x18, A2 to +0x1C, the fifth argument to +0x84, A3
        // to +0xC0, and −1 to +0x88. Fields +0xC, +0x10, +0x80, +0x90–+0xA0 and +0xC4 are zeroed.
        memory.WriteU32(c.S0 + 0xC, 0);
        if (CpuTracking) Sw(0, c.S0 + 0xC, 0);
        memory.WriteU32(c.S0 + 0x10, 0);
        if (CpuTracking) Sw(0, c.S0 + 0x10, 0);
        memory.WriteU32(c.S0 + 0x18, c.A1);
        if (CpuTracking) Sw(5, c.S0 + 0x18, c.A1);
        memory.WriteU32(c.S0 + 0x1C, c.A2);
        if (CpuTracking) Sw(6, c.S0 + 0x1C, c.A2);
        memory.WriteU32(c.S0 + 0x80, 0);
        if (CpuTracking) Sw(0, c.S0 + 0x80, 0);
        memory.WriteU32(c.S0 + 0x84, c.S2);
        if (CpuTracking) Sw(18, c.S0 + 0x84, c.S2);
        memory.WriteU32(c.S0 + 0x88, c.V0);
        if (CpuTracking) Sw(2, c.S0 + 0x88, c.V0);
        memory.WriteU32(c.S0 + 0x90, 0);
        if (CpuTracking) Sw(0, c.S0 + 0x90, 0);
        memory.WriteU32(c.S0 + 0x94, 0);
        if (CpuTracking) Sw(0, c.S0 + 0x94, 0);
        memory.WriteU32(c.S0 + 0x98, 0);
        if (CpuTracking) Sw(0, c.S0 + 0x98, 0);
        memory.WriteU32(c.S0 + 0x9C, 0);
        if (CpuTracking) Sw(0, c.S0 + 0x9C, 0);
        memory.WriteU32(c.S0 + 0xA0, 0);
        if (CpuTracking) Sw(0, c.S0 + 0xA0, 0);
        memory.WriteU32(c.S0 + 0xC0, c.A3);
        if (CpuTracking) Sw(7, c.S0 + 0xC0, c.A3);
        memory.WriteU32(c.S0 + 0xC4, 0);
        if (CpuTracking) Sw(0, c.S0 + 0xC4, 0);
        // Three GP-relative globals get the constants built above: 0x2EE00 at +0x2B4, 0x36B00 at
        // +0x2B0 and 0x49E40 at +0x2AC.
        memory.WriteU32(c.GP + 0x2B4, c.T0);
        if (CpuTracking) Sw(8, c.GP + 0x2B4, c.T0);
        memory.WriteU32(c.GP + 0x2B0, c.A0);
        if (CpuTracking) Sw(4, c.GP + 0x2B0, c.A0);
        memory.WriteU32(c.GP + 0x2AC, c.V1);
        if (CpuTracking) Sw(3, c.GP + 0x2AC, c.V1);
        // Sets up the arguments for func_800EA0B0: the record address plus 0xB0, the sixth
        // argument, and 12. The code after the call reads the three words at +0xB0, +0xB4 and
        // +0xB8.
        c.A1 = memory.ReadU32(c.SP + 0x6CU);
        if (CpuTracking) Lw(5, c.SP + 0x6C, c.A1);
        __opa = 0;
        c.A2 = 0xC;
        if (CpuTracking) Ori(6, 0, (ushort)0xC, c.A2, __opa);
        __opa = c.S0;
        c.A0 = c.S0 + 0xB0;
        if (CpuTracking) Addi(4, 16, unchecked((short)0xB0), c.A0, __opa);
        // The eighth argument goes to +0xC8 and the seventh to +0xCC.
        memory.WriteU32(c.S0 + 0xC8, c.T1);
        if (CpuTracking) Sw(9, c.S0 + 0xC8, c.T1);
        memory.WriteU32(c.S0 + 0xCC, c.T2);
        if (CpuTracking) Sw(10, c.S0 + 0xCC, c.T2);
        // RA gets the return address before each call, so the callee sees the same link value it
        // would get from a real jump-and-link.
        c.RA = 0x80110280;
        if (CpuTracking) Const(31, c.RA);
        func_800EA0B0(c, m);
        // Squares the first component as a signed 64-bit product. (LO >> 14) | (HI << 18) takes
        // bits 14–45, which is the product shifted right by 14 and cut to 32 bits. For example,
        // 0x20000 squared is 0x400000000: LO is 0, HI is 4, and 4 << 18 gives 0x100000.
        c.V0 = memory.ReadU32(c.S0 + 0xB0U);
        if (CpuTracking) Lw(2, c.S0 + 0xB0, c.V0);
        c.V1 = c.S1;
        if (CpuTracking) Move(3, 17, c.V1);
        __opa = c.V0;
        var tmp0_c = c.V0;
        long tmp0_r;
        tmp0_r = (long)(int)__opa * (long)(int)tmp0_c;
        c.LO = (uint)tmp0_r;
        c.HI = (uint)(tmp0_r >> 32);
        if (CpuTracking) Mult(2, 2, c.HI, c.LO, __opa, tmp0_c, true);
        c.V1 = c.LO;
        if (CpuTracking) Mflo(3, c.V1, c.LO);
        c.T9 = c.HI;
        if (CpuTracking) Mfhi(25, c.T9, c.HI);
        __opa = c.V1;
        c.V1 >>= 14;
        if (CpuTracking) Srl(3, 3, 14, c.V1, __opa);
        __opa = c.T9;
        c.T9 <<= 18;
        if (CpuTracking) Sll(25, 25, 18, c.T9, __opa);
        var tmp1_t25 = c.T9;
        var tmp1_v1 = c.V1;
        c.V1 = tmp1_t25 | tmp1_v1;
        if (CpuTracking) Bitwise(3, 25, 3, c.V1, tmp1_t25, tmp1_v1);
        // Stack scratch use: 0x30 holds x² here and is later replaced by z², 0x38 holds y², 0x28
        // holds x²+y², and 0x20 holds the full sum.
        memory.WriteU32(c.SP + 0x30, c.V1);
        if (CpuTracking) Sw(3, c.SP + 0x30, c.V1);
        // The second and third components are squared the same way into S3 and S4, and each is
        // added to the running sum in V1.
        c.V0 = memory.ReadU32(c.S0 + 0xB4U);
        if (CpuTracking) Lw(2, c.S0 + 0xB4, c.V0);
        __opa = c.V0;
        var tmp2_c = c.V0;
        long tmp2_r;
        tmp2_r = (long)(int)__opa * (long)(int)tmp2_c;
        c.LO = (uint)tmp2_r;
        c.HI = (uint)(tmp2_r >> 32);
        if (CpuTracking) Mult(2, 2, c.HI, c.LO, __opa, tmp2_c, true);
        c.S3 = c.LO;
        if (CpuTracking) Mflo(19, c.S3, c.LO);
        c.T9 = c.HI;
        if (CpuTracking) Mfhi(25, c.T9, c.HI);
        __opa = c.S3;
        c.S3 >>= 14;
        if (CpuTracking) Srl(19, 19, 14, c.S3, __opa);
        __opa = c.T9;
        c.T9 <<= 18;
        if (CpuTracking) Sll(25, 25, 18, c.T9, __opa);
        var tmp3_t25 = c.T9;
        var tmp3_s3 = c.S3;
        c.S3 = tmp3_t25 | tmp3_s3;
        if (CpuTracking) Bitwise(19, 25, 19, c.S3, tmp3_t25, tmp3_s3);
        c.V0 = c.S3;
        if (CpuTracking) Move(2, 19, c.V0);
        __opa = c.V1;
        var tmp4_c = c.V0;
        c.V1 = __opa + tmp4_c;
        if (CpuTracking) Add(3, 3, 2, c.V1, __opa, tmp4_c);
        memory.WriteU32(c.SP + 0x38, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x38, c.V0);
        memory.WriteU32(c.SP + 0x28, c.V1);
        if (CpuTracking) Sw(3, c.SP + 0x28, c.V1);
        c.V0 = memory.ReadU32(c.S0 + 0xB8U);
        if (CpuTracking) Lw(2, c.S0 + 0xB8, c.V0);
        __opa = c.V0;
        var tmp5_c = c.V0;
        long tmp5_r;
        tmp5_r = (long)(int)__opa * (long)(int)tmp5_c;
        c.LO = (uint)tmp5_r;
        c.HI = (uint)(tmp5_r >> 32);
        if (CpuTracking) Mult(2, 2, c.HI, c.LO, __opa, tmp5_c, true);
        c.S4 = c.LO;
        if (CpuTracking) Mflo(20, c.S4, c.LO);
        c.T9 = c.HI;
        if (CpuTracking) Mfhi(25, c.T9, c.HI);
        __opa = c.S4;
        c.S4 >>= 14;
        if (CpuTracking) Srl(20, 20, 14, c.S4, __opa);
        __opa = c.T9;
        c.T9 <<= 18;
        if (CpuTracking) Sll(25, 25, 18, c.T9, __opa);
        var tmp6_t25 = c.T9;
        var tmp6_s4 = c.S4;
        c.S4 = tmp6_t25 | tmp6_s4;
        if (CpuTracking) Bitwise(20, 25, 20, c.S4, tmp6_t25, tmp6_s4);
        c.V0 = c.S4;
        if (CpuTracking) Move(2, 20, c.V0);
        __opa = c.V1;
        var tmp7_c = c.V0;
        c.V1 = __opa + tmp7_c;
        if (CpuTracking) Add(3, 3, 2, c.V1, __opa, tmp7_c);
        memory.WriteU32(c.SP + 0x30, c.V0);
        if (CpuTracking) Sw(2, c.SP + 0x30, c.V0);
        memory.WriteU32(c.SP + 0x20, c.V1);
        if (CpuTracking) Sw(3, c.SP + 0x20, c.V1);
        // The length is computed only when the sum is positive as a signed word. A zero vector, or
        // a sum that passes 0x7FFFFFFF and reads as negative, falls to the else branch and gives
        // 0.
        if ((int)c.V1 > 0) {
            // The sum is written to 0x28 so that its bytes can be read one at a time, starting
            // from the top byte.
            memory.WriteU32(c.SP + 0x28, c.V1);
            if (CpuTracking) Sw(3, c.SP + 0x28, c.V1);
            // On the little-endian layout, the byte at 0x2B is the top byte of the sum. It indexes
            // the table at 0x801C0000 − 0x60D8. The entry is sign-extended by shifting left 24 and
            // then arithmetic right 24, and it becomes the count in V1. S1 is always set to the
            // count plus 14.
            c.V0 = memory.ReadU8(c.SP + 0x2BU);
            if (CpuTracking) Invalidate(2);
            __opa = c.V0;
            c.V0 &= 0xFF;
            if (CpuTracking) Andi(2, 2, (ushort)0xFF, c.V0, __opa);
            c.At = 0x801C0000;
            if (CpuTracking) Lui(1, c.At);
            __opa = c.At;
            var tmp8_c = c.V0;
            c.At = __opa + tmp8_c;
            if (CpuTracking) Add(1, 1, 2, c.At, __opa, tmp8_c);
            c.V0 = memory.ReadU8(c.At - 0x60D8U);
            if (CpuTracking) Invalidate(2);
            __opa = c.V0;
            c.V0 <<= 24;
            if (CpuTracking) Sll(2, 2, 24, c.V0, __opa);
            c.V1 = (uint)((int)c.V0 >> 24);
            if (CpuTracking) Sra(3, 2, 24, c.V1, c.V0);
            __opa = 0;
            c.V0 = 7;
            if (CpuTracking) Ori(2, 0, (ushort)0x7, c.V0, __opa);
            c.S1 = c.V1 + 14;
            if (CpuTracking) Addi(17, 3, unchecked((short)0xE), c.S1, c.V1);
            // An entry of exactly 7 moves to the next lower byte, through the table at 0x801C0000
            // − 0x6248. There the count is entry + 7 and is tested against 15, then entry + 15 is
            // tested against 23, then the lowest byte gives entry + 23. So at each deeper level
            // the second table's entry must be 8 for the search to continue.
            if (c.V1 == c.V0) {
                c.V0 = memory.ReadU8(c.SP + 0x2AU);
                if (CpuTracking) Invalidate(2);
                c.A0 = 0x801C0000;
                if (CpuTracking) Lui(4, c.A0);
                __opa = c.A0;
                c.A0 -= 0x6248;
                if (CpuTracking) Addi(4, 4, unchecked((short)0x9DB8), c.A0, __opa);
                __opa = c.V0;
                var tmp9_c = c.A0;
                c.V0 = __opa + tmp9_c;
                if (CpuTracking) Add(2, 2, 4, c.V0, __opa, tmp9_c);
                c.V0 = memory.ReadU8(c.V0);
                if (CpuTracking) Invalidate(2);
                __opa = c.V0;
                c.V0 <<= 24;
                if (CpuTracking) Sll(2, 2, 24, c.V0, __opa);
                __opa = c.V0;
                c.V0 = (uint)((int)c.V0 >> 24);
                if (CpuTracking) Sra(2, 2, 24, c.V0, __opa);
                c.V1 = c.V0 + 7;
                if (CpuTracking) Addi(3, 2, (short)0x7, c.V1, c.V0);
                __opa = 0;
                c.V0 = 0xF;
                if (CpuTracking) Ori(2, 0, (ushort)0xF, c.V0, __opa);
                c.S1 = c.V1 + 14;
                if (CpuTracking) Addi(17, 3, unchecked((short)0xE), c.S1, c.V1);
                // The same A0 table base is reused for byte 0x29, with the running offset raised
                // to 15.
                if (c.V1 == c.V0) {
                    c.V0 = memory.ReadU8(c.SP + 0x29U);
                    if (CpuTracking) Invalidate(2);
                    __opa = c.V0;
                    var tmp10_c = c.A0;
                    c.V0 = __opa + tmp10_c;
                    if (CpuTracking) Add(2, 2, 4, c.V0, __opa, tmp10_c);
                    c.V0 = memory.ReadU8(c.V0);
                    if (CpuTracking) Invalidate(2);
                    __opa = c.V0;
                    c.V0 <<= 24;
                    if (CpuTracking) Sll(2, 2, 24, c.V0, __opa);
                    __opa = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 24);
                    if (CpuTracking) Sra(2, 2, 24, c.V0, __opa);
                    c.V1 = c.V0 + 0xF;
                    if (CpuTracking) Addi(3, 2, (short)0xF, c.V1, c.V0);
                    __opa = 0;
                    c.V0 = 0x17;
                    if (CpuTracking) Ori(2, 0, (ushort)0x17, c.V0, __opa);
                    c.S1 = c.V1 + 14;
                    if (CpuTracking) Addi(17, 3, unchecked((short)0xE), c.S1, c.V1);
                    // The last step, on the lowest byte (0x28), always stops the search, with the
                    // count equal to entry + 23.
                    if (c.V1 == c.V0) {
                        c.V0 = memory.ReadU8(c.SP + 0x28U);
                        if (CpuTracking) Invalidate(2);
                        __opa = c.V0;
                        var tmp11_c = c.A0;
                        c.V0 = __opa + tmp11_c;
                        if (CpuTracking) Add(2, 2, 4, c.V0, __opa, tmp11_c);
                        c.V0 = memory.ReadU8(c.V0);
                        if (CpuTracking) Invalidate(2);
                        __opa = c.V0;
                        c.V0 <<= 24;
                        if (CpuTracking) Sll(2, 2, 24, c.V0, __opa);
                        __opa = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 24);
                        if (CpuTracking) Sra(2, 2, 24, c.V0, __opa);
                        c.V1 = c.V0 + 0x17;
                        if (CpuTracking) Addi(3, 2, (short)0x17, c.V1, c.V0);
                        c.S1 = c.V1 + 14;
                        if (CpuTracking) Addi(17, 3, unchecked((short)0xE), c.S1, c.V1);
                    }
                }
            }
            // S1 is the count plus 14, and 14 is even, so S1 has the same parity as the count. The
            // odd case is adjusted so that S1 ends even, which makes S1 >> 1 an exact half when
            // the root is shifted back.
            __opa = c.S1;
            c.V0 = c.S1 & 1u;
            if (CpuTracking) Andi(2, 17, (ushort)0x1, c.V0, __opa);
            if (c.V0 != 0) {
                // When the count is odd and not positive, the sum is halved once by an arithmetic
                // shift. When the count is odd and positive, the sum is shifted left by the count
                // minus 1. For example, a count of 5 shifts left by 4, and S1 drops from 19 to 18.
                if ((int)c.V1 <= 0) {
                    __opa = c.V1;
                    c.V1 -= 1;
                    if (CpuTracking) Addi(3, 3, unchecked((short)0xFFFF), c.V1, __opa);
                    c.V0 = memory.ReadU32(c.SP + 0x28U);
                    if (CpuTracking) Lw(2, c.SP + 0x28, c.V0);
                    __opa = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 1);
                    if (CpuTracking) Sra(2, 2, 1, c.V0, __opa);
                } else {
                    __opa = c.V1;
                    c.V1 -= 1;
                    if (CpuTracking) Addi(3, 3, unchecked((short)0xFFFF), c.V1, __opa);
                    c.V0 = memory.ReadU32(c.SP + 0x28U);
                    if (CpuTracking) Lw(2, c.SP + 0x28, c.V0);
                    __opa = c.V1;
                    var tmp12_c = c.V0;
                    c.V0 = tmp12_c << ((int)__opa & 0x1F);
                    if (CpuTracking) Sll(2, 2, (int)(__opa) & 0x1F, c.V0, tmp12_c);
                }
                memory.WriteU32(c.SP + 0x28, c.V0);
                if (CpuTracking) Sw(2, c.SP + 0x28, c.V0);
                __opa = c.S1;
                c.S1 = c.S1 - 1;
                if (CpuTracking) Addi(17, 17, unchecked((short)0xFFFF), c.S1, __opa);
            } else {
                // When the count is even, the sum is shifted left by the count itself. Only its
                // low five bits are used, and S1 keeps its value.
                c.V0 = memory.ReadU32(c.SP + 0x28U);
                if (CpuTracking) Lw(2, c.SP + 0x28, c.V0);
                __opa = c.V1;
                var tmp13_c = c.V0;
                c.V0 = tmp13_c << ((int)__opa & 0x1F);
                if (CpuTracking) Sll(2, 2, (int)(__opa) & 0x1F, c.V0, tmp13_c);
                memory.WriteU32(c.SP + 0x28, c.V0);
                if (CpuTracking) Sw(2, c.SP + 0x28, c.V0);
            }
            // The scaled sum is passed to SquareRoot0 in A0, and the result is taken from V0 into
            // A1.
            c.A0 = memory.ReadU32(c.SP + 0x28U);
            if (CpuTracking) Lw(4, c.SP + 0x28, c.A0);
            c.RA = 0x80110418;
            if (CpuTracking) Const(31, c.RA);
            SquareRoot0(c, m);
            c.A1 = c.V0;
            if (CpuTracking) Move(5, 2, c.A1);
            // The root is shifted by 14 − (S1 >> 1). For example, S1 = 18 gives 14 − 9 = 5, a left
            // shift by 5, while S1 = 34 gives −3, an arithmetic right shift by 3. V0 holds the
            // negated amount ready for the right-shift branch.
            c.V1 = (uint)((int)c.S1 >> 1);
            if (CpuTracking) Sra(3, 17, 1, c.V1, c.S1);
            __opa = 0;
            c.V0 = 0xE;
            if (CpuTracking) Ori(2, 0, (ushort)0xE, c.V0, __opa);
            var tmp14_c = c.V0;
            var tmp14_c1 = c.V1;
            c.V1 = tmp14_c - tmp14_c1;
            if (CpuTracking) Sub(3, 2, 3, c.V1, tmp14_c, tmp14_c1);
            __opa = 0;
            var tmp15_c = c.V1;
            c.V0 = __opa - tmp15_c;
            if (CpuTracking) Sub(2, 0, 3, c.V0, __opa, tmp15_c);
            if ((int)c.V1 >= 0) {
                __opa = c.V1;
                var tmp17_c = c.A1;
                c.A1 = tmp17_c << ((int)__opa & 0x1F);
                if (CpuTracking) Sll(5, 5, (int)(__opa) & 0x1F, c.A1, tmp17_c);
            } else {
                __opa = c.V0;
                var tmp16_c = c.A1;
                c.A1 = (uint)((int)tmp16_c >> ((int)__opa & 0x1F));
                if (CpuTracking) Sra(5, 5, (int)(__opa) & 0x1F, c.A1, tmp16_c);
            }
        } else {
            // A non-positive sum gives a length of zero.
            c.A1 = 0;
            if (CpuTracking) Move(5, 0, c.A1);
        }
        // The length is stored in two stack slots, and the length arithmetic-shifted right by 8
        // goes to record field +0xBC.
        memory.WriteU32(c.SP + 0x18, c.A1);
        if (CpuTracking) Sw(5, c.SP + 0x18, c.A1);
        memory.WriteU32(c.SP + 0x10, c.A1);
        if (CpuTracking) Sw(5, c.SP + 0x10, c.A1);
        // A0 is the record address that was stored at +0x18 from the A1 argument.
        c.A0 = memory.ReadU32(c.S0 + 0x18U);
        if (CpuTracking) Lw(4, c.S0 + 0x18, c.A0);
        __opa = c.A1;
        c.V0 = (uint)((int)c.A1 >> 8);
        if (CpuTracking) Sra(2, 5, 8, c.V0, __opa);
        memory.WriteU32(c.S0 + 0xBC, c.V0);
        if (CpuTracking) Sw(2, c.S0 + 0xBC, c.V0);
        c.V0 = memory.ReadU32(c.S0 + 0xB0U);
        if (CpuTracking) Lw(2, c.S0 + 0xB0, c.V0);
        // The slot address is the +0x18 record address, plus the fifth argument times 8, plus
        // 0xB8. For example, an index of 3 gives offset 0xD0. The three components, each
        // arithmetic-shifted right by 9, are written as halfwords at +0, +2 and +4, and WriteU16
        // keeps only the low 16 bits of each.
        __opa = c.S2;
        c.V1 = c.S2 << 3;
        if (CpuTracking) Sll(3, 18, 3, c.V1, __opa);
        __opa = c.V1;
        var tmp18_c = c.A0;
        c.V1 = __opa + tmp18_c;
        if (CpuTracking) Add(3, 3, 4, c.V1, __opa, tmp18_c);
        __opa = c.V1;
        c.V1 = c.V1 + 0xB8;
        if (CpuTracking) Addi(3, 3, unchecked((short)0xB8), c.V1, __opa);
        __opa = c.V0;
        c.V0 = (uint)((int)c.V0 >> 9);
        if (CpuTracking) Sra(2, 2, 9, c.V0, __opa);
        memory.WriteU16(c.V1, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.V1, c.V0);
        c.V0 = memory.ReadU32(c.S0 + 0xB4U);
        if (CpuTracking) Lw(2, c.S0 + 0xB4, c.V0);
        __opa = c.V0;
        c.V0 = (uint)((int)c.V0 >> 9);
        if (CpuTracking) Sra(2, 2, 9, c.V0, __opa);
        memory.WriteU16(c.V1 + 0x2U, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.V1 + 0x2U, c.V0);
        c.V0 = memory.ReadU32(c.S0 + 0xB8U);
        if (CpuTracking) Lw(2, c.S0 + 0xB8, c.V0);
        __opa = c.V0;
        c.V0 = (uint)((int)c.V0 >> 9);
        if (CpuTracking) Sra(2, 2, 9, c.V0, __opa);
        memory.WriteU16(c.V1 + 0x4U, (ushort)c.V0);
        if (CpuTracking) Sh(2, c.V1 + 0x4U, c.V0);
        // Increments the word at +0xB4 of the +0x18 record and reads it back into V0.
        c.V1 = memory.ReadU32(c.S0 + 0x18U);
        if (CpuTracking) Lw(3, c.S0 + 0x18, c.V1);
        c.V0 = memory.ReadU32(c.V1 + 0xB4U);
        if (CpuTracking) Lw(2, c.V1 + 0xB4, c.V0);
        c.A0 = 0x42800000;
        if (CpuTracking) Lui(4, c.A0);
        __opa = c.V0;
        c.V0 = __opa + 1;
        if (CpuTracking) Addi(2, 2, unchecked((short)0x1), c.V0, __opa);
        memory.WriteU32(c.V1 + 0xB4U, c.V0);
        if (CpuTracking) Sw(2, c.V1 + 0xB4U, c.V0);
        c.V0 = memory.ReadU32(c.V1 + 0xB4U);
        if (CpuTracking) Lw(2, c.V1 + 0xB4, c.V0);
        // 0x3E800 and 0x500 are held in S1 and S0, which the calling convention requires callees
        // to preserve, so the same values can be stored again after FloatToIntConvert. The
        // caller's S0 and S1 come back from the frame at the end.
        c.S1 = 0x30000;
        if (CpuTracking) Lui(17, c.S1);
        __opa = c.S1;
        c.S1 |= (ushort)0xE800;
        if (CpuTracking) Ori(17, 17, (ushort)0xE800, c.S1, __opa);
        __opa = 0;
        c.S0 = 0x500;
        if (CpuTracking) Ori(16, 0, (ushort)0x500, c.S0, __opa);
        memory.WriteU32(c.GP + 0x2A8, 0);
        if (CpuTracking) Sw(0, c.GP + 0x2A8, 0);
        memory.WriteU32(c.GP + 0x2A4, c.S1);
        if (CpuTracking) Sw(17, c.GP + 0x2A4, c.S1);
        memory.WriteU32(c.GP + 0x2A0, c.S0);
        if (CpuTracking) Sw(16, c.GP + 0x2A0, c.S0);
        c.RA = 0x801104C4;
        if (CpuTracking) Const(31, c.RA);
        // FloatToIntConvert is called with A0 set to 0x42800000.
        FloatToIntConvert(c, m);
        __opa = 0;
        // The GP globals form repeating triples at falling addresses: 0x500 and 0x3E800 followed
        // by 0 at 0x2A0–0x2A8, then followed by 0x40 at 0x294–0x29C and again at 0x288–0x290. A
        // last 0x40 goes to 0x284.
        c.V0 = 0x40;
        if (CpuTracking) Ori(2, 0, (ushort)0x40, c.V0, __opa);
        memory.WriteU32(c.GP + 0x29C, c.V0);
        if (CpuTracking) Sw(2, c.GP + 0x29C, c.V0);
        memory.WriteU32(c.GP + 0x298, c.S1);
        if (CpuTracking) Sw(17, c.GP + 0x298, c.S1);
        memory.WriteU32(c.GP + 0x294, c.S0);
        if (CpuTracking) Sw(16, c.GP + 0x294, c.S0);
        memory.WriteU32(c.GP + 0x290, c.V0);
        if (CpuTracking) Sw(2, c.GP + 0x290, c.V0);
        memory.WriteU32(c.GP + 0x28C, c.S1);
        if (CpuTracking) Sw(17, c.GP + 0x28C, c.S1);
        memory.WriteU32(c.GP + 0x288, c.S0);
        if (CpuTracking) Sw(16, c.GP + 0x288, c.S0);
        memory.WriteU32(c.GP + 0x284, c.V0);
        if (CpuTracking) Sw(2, c.GP + 0x284, c.V0);
        // Restores RA and S0–S4 from the same slots they were saved in, then releases the
        // 0x58-byte frame so that SP matches its value at entry.
        c.RA = memory.ReadU32(c.SP + 0x54U);
        if (CpuTracking) Lw(31, c.SP + 0x54, c.RA);
        c.S4 = memory.ReadU32(c.SP + 0x50U);
        if (CpuTracking) Lw(20, c.SP + 0x50, c.S4);
        c.S3 = memory.ReadU32(c.SP + 0x4CU);
        if (CpuTracking) Lw(19, c.SP + 0x4C, c.S3);
        c.S2 = memory.ReadU32(c.SP + 0x48U);
        if (CpuTracking) Lw(18, c.SP + 0x48, c.S2);
        c.S1 = memory.ReadU32(c.SP + 0x44U);
        if (CpuTracking) Lw(17, c.SP + 0x44, c.S1);
        c.S0 = memory.ReadU32(c.SP + 0x40U);
        if (CpuTracking) Lw(16, c.SP + 0x40, c.S0);
        __opa = c.SP;
        c.SP += 0x58;
        if (CpuTracking) Addi(29, 29, (short)0x58, c.SP, __opa);
    }
}
