/*
 * Sets up an object passed in A0 (kept in S0), using a second structure from A1 (kept in S3) and a
 * third from A2 (kept in S1). It clears a word in the second structure and derives two scaled
 * fields from a word of the third. It then passes parts of the object to four helper routines and
 * fills a block of GP-relative global words. Guest registers live in CpuContext and guest memory
 * in PSMemory. When Pgxp.CpuTracking is on, each register move, load, store and arithmetic step is
 * mirrored into PgxpCpu with its MIPS register number (29 SP, 16 S0, 31 RA). Six
 * ComputeFloatProduct then FloatToIntConvert pairs are interleaved with the global stores, each
 * fed a constant in A0 and a second operand in A1.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {

    public static partial class Jet_Moto_main {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801043A4(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is some other IMemory; p performs every
            // load and store here, while m is only forwarded to the callees.
            PSMemory p = (PSMemory)m;
            ExecutionTrace.Enter(0x801043A4);
            uint prevValue;
            uint address;
            uint lhs;
            uint rhs;
            long product;
            // Prologue reserves a 0x48-byte frame: slots 0x28 through 0x40 hold the caller's S0,
            // S1, S2, S3, S4, S5 and RA, restored in the epilogue, and 0x10, 0x18 and 0x20 serve
            // as scratch locals below.
            prevValue = c.SP;
            c.SP = c.SP - 0x48;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)-0x48, c.SP, prevValue); }
            p.WriteU32(c.SP + 0x28, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x28, c.S0); }
            // The arguments are copied into callee-saved registers because A0 to A2 are reused for
            // every call; S0 stays the object base for the whole routine, S3 the second argument,
            // and S1 the third until it is repointed after the multiplications.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4,                              c.S0); }
            // The constant is built in two halves, upper 16 bits by LUI and lower 16 by ORI, and
            // becomes the first operand of the first ComputeFloatProduct call.
            c.A0 = 0x3E4C0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            prevValue = c.A0;
            c.A0 = c.A0 | 0xCCCD;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)0xCCCD, c.A0, prevValue); }
            p.WriteU32(c.SP + 0x30, c.S2);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 0x30, c.S2); }
            // S2 holds this second operand across all calls, so the four places that reload A1
            // from S2 pass the same value each time.
            c.S2 = 0x42800000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(18, c.S2); }
            p.WriteU32(c.SP + 0x34, c.S3);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 0x34, c.S3); }
            c.S3 = c.A1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 5, c.S3); }
            p.WriteU32(c.SP + 0x2C, c.S1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 0x2C, c.S1); }
            c.S1 = c.A2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 6,                              c.S1); }
            c.V0 = 0x190000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            p.WriteU32(c.SP + 0x40, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x40, c.RA); }
            p.WriteU32(c.SP + 0x3C, c.S5);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 0x3C, c.S5); }
            p.WriteU32(c.SP + 0x38, c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 0x38, c.S4); }
            // Clears the word at offset 0xB4 of the second argument before any helper runs.
            p.WriteU32(c.S3 + 0xB4, 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.S3 + 0xB4, 0x0); }
            // First of the GP-relative globals written here; offsets 0x1D8 through 0x1FC are
            // filled later, after the object helpers have run.
            p.WriteU32(c.GP + 0x1D4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1D4, c.V0); }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18,                              c.A1); }
            // RA is loaded with the guest return address before each call, matching what the
            // callee would see on hardware; the caller's own RA was saved at SP+0x40 beforehand.
            c.RA = 0x801043F0;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ComputeFloatProduct(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2,                               c.A0); }
            c.RA = 0x801043F8;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            FloatToIntConvert(c, m);
            // A0 = 12, built by ORI from the zero register. The same 12 is stored at S0+0x1388 now
            // and, still held in A0, at S0+0x138C further down.
            prevValue = 0;
            c.A0 = 0xC;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)0xC, c.A0, prevValue); }
            p.WriteU32(c.S0 + 0x1388, c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.S0 + 0x1388, c.A0); }
            // Reads a scale word from offset 0x5E4 of the third argument and keeps a copy in the
            // local at SP+0x18; the word is read again from memory for the second field.
            address = c.S1 + 0x5E4;
            c.V1 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, address, c.V1); }
            p.WriteU32(c.SP + 0x18, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0x18, c.V1); }
            address = c.S0 + 0x1388;
            c.V0 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, address, c.V0); }
            // The field just stored is read back and multiplied by the scale word as signed 32-bit
            // values; the 64-bit result is split into LO and HI as the MIPS MULT instruction does.
            lhs = c.V0;
            rhs = c.V1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true); }
            c.S4 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(20, c.S4,                                c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9,                                c.HI); }
            // Combining LO >> 6 with HI << 26 yields bits 6 to 37 of the 64-bit product, that is,
            // the product shifted right by 6 and cut to 32 bits. Example: 12 × 4096 = 49152, HI =
            // 0, LO = 49152, result 768.
            prevValue = c.S4;
            c.S4 = c.S4 >> 6;
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(20, 20, 6, c.S4, prevValue); }
            prevValue = c.T9;
            c.T9 = c.T9 << 26;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 26, c.T9, prevValue); }
            lhs = c.T9;
            rhs = c.S4;
            c.S4 = lhs | rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(20, 25, 20, c.S4, lhs, rhs); }
            c.V0 = c.S4;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 20,                              c.V0); }
            // The scaled value replaces the 12 at S0+0x1388 and is also kept in the local at
            // SP+0x10.
            p.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x10, c.V0); }
            p.WriteU32(c.S0 + 0x1388, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 0x1388, c.V0); }
            // A0 still holds 12 from before the multiply, so the second field starts from the same
            // value as the first.
            p.WriteU32(c.S0 + 0x138C, c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.S0 + 0x138C, c.A0); }
            // The scale word is read again into V1 and copied to the local at SP+0x20; that local
            // is overwritten later by the global difference.
            address = c.S1 + 0x5E4;
            c.V1 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, address, c.V1); }
            p.WriteU32(c.SP + 0x20, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0x20, c.V1); }
            address = c.S0 + 0x138C;
            c.V0 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, address, c.V0); }
            lhs = c.V0;
            rhs = c.V1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true); }
            c.S5 = c.LO;
            if (Pgxp.CpuTracking) { PgxpCpu.Mflo(21, c.S5,                                c.LO); }
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) { PgxpCpu.Mfhi(25, c.T9,                                c.HI); }
            // Same shift-by-6 combination as above, applied to the product for the field at
            // S0+0x138C.
            prevValue = c.S5;
            c.S5 = c.S5 >> 6;
            if (Pgxp.CpuTracking) { PgxpCpu.Srl(21, 21, 6, c.S5, prevValue); }
            prevValue = c.T9;
            c.T9 = c.T9 << 26;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(25, 25, 26, c.T9, prevValue); }
            lhs = c.T9;
            rhs = c.S5;
            c.S5 = lhs | rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(21, 25, 21, c.S5, lhs, rhs); }
            c.V0 = c.S5;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 21,                              c.V0); }
            // S1 now points 4 bytes into the object. Because S1 is callee-saved, it still holds
            // S0+4 after func_80105EC4 and is passed again to func_8010637C. The third argument is
            // not used after this point.
            prevValue = c.S0;
            c.S1 = c.S0 + 4;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 16, (short)4,                       c.S1, prevValue); }
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17,                              c.A0); }
            c.A1 = c.S3;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 19,                              c.A1); }
            prevValue = c.S0;
            // func_80105EC4 receives A0 = S0+4, A1 = the second argument, A2 = S0+0x1390 and A3 =
            // 0.
            c.A2 = c.S0 + 0x1390;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(6, 16, (short)0x1390,                   c.A2, prevValue); }
            // Both stores run before the call, so the callee already sees the scaled value at
            // S0+0x138C; the local at SP+0x18 is overwritten with it.
            p.WriteU32(c.SP + 0x18, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x18, c.V0); }
            p.WriteU32(c.S0 + 0x138C, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 0x138C, c.V0); }
            c.A3 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 0,                               c.A3); }
            c.RA = 0x8010448C;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_80105EC4(c, m);
            prevValue = c.S0;
            // func_800EA0B0 receives two addresses inside the object, S0+0x137C and S0+0xB0, plus
            // 12 in A2, built by ORI from zero.
            c.A0 = c.S0 + 0x137C;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 16, (short)0x137C,                   c.A0, prevValue); }
            prevValue = c.S0;
            c.A1 = c.S0 + 0xB0;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 16, (short)0xB0,                     c.A1, prevValue); }
            prevValue = 0;
            c.A2 = 0xC;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, (ushort)0xC,                     c.A2, prevValue); }
            c.RA = 0x8010449C;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_800EA0B0(c, m);
            // The next two helpers each take a single pointer: the object base for func_801045D0,
            // then S0+4 from S1 for func_8010637C.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16,                              c.A0); }
            c.RA = 0x801044A4;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_801045D0(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17,                              c.A0); }
            c.RA = 0x801044AC;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8010637C(c, m);
            // Second product pair: a new LUI/ORI constant in A0 with the shared S2 operand in A1.
            c.A0 = 0x3F330000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            prevValue = c.A0;
            c.A0 = c.A0 | 0x3333;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)0x3333,                    c.A0, prevValue); }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18,                              c.A1); }
            c.RA = 0x801044BC;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ComputeFloatProduct(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2,                               c.A0); }
            c.RA = 0x801044C4;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            FloatToIntConvert(c, m);
            // A0 is prepared here for the third ComputeFloatProduct call; the global stores that
            // follow change only V0, V1 and A2, leaving A0 intact.
            c.A0 = 0xBF340000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            prevValue = c.A0;
            c.A0 = c.A0 | 0xFDF4;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)0xFDF4,                    c.A0, prevValue); }
            prevValue = 0;
            c.V0 = 0x2C;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0x2C,                    c.V0, prevValue); }
            p.WriteU32(c.GP + 0x1FC, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1FC, c.V0); }
            prevValue = 0;
            c.V0 = 0x40;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0x40,                    c.V0, prevValue); }
            p.WriteU32(c.GP + 0x1F8, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1F8, c.V0); }
            prevValue = 0;
            c.V0 = 0x1400;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0x1400,                    c.V0, prevValue); }
            p.WriteU32(c.GP + 0x1F4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1F4, c.V0); }
            // The two globals just written are read back and subtracted, so GP+0x1F0 is derived
            // from their stored values: 0x1400 - 0x40 = 0x13C0 (5120 - 64 = 5056). Unsigned
            // subtraction wraps like MIPS SUBU if the second is larger.
            address = c.GP + 0x1F4;
            c.V1 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, address, c.V1); }
            address = c.GP + 0x1F8;
            c.A2 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, address, c.A2); }
            // A1 is reloaded from S2 for the third product, because A2 was just used as a scratch
            // register for the read-back.
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18,                              c.A1); }
            prevValue = 0;
            c.V0 = 0xB40;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0xB40,                   c.V0, prevValue); }
            p.WriteU32(c.GP + 0x1EC, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1EC, c.V0); }
            prevValue = 0;
            c.V0 = 0xA00;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0xA00,                   c.V0, prevValue); }
            p.WriteU32(c.GP + 0x1E8, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1E8, c.V0); }
            lhs = c.V1;
            rhs = c.A2;
            c.V1 = lhs - rhs;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 6,                                 c.V1, lhs, rhs); }
            // The difference goes both to the local at SP+0x20, replacing the earlier scale-word
            // copy, and to the global at GP+0x1F0.
            p.WriteU32(c.SP + 0x20, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0x20, c.V1); }
            p.WriteU32(c.GP + 0x1F0, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.GP + 0x1F0, c.V1); }
            c.RA = 0x80104514;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ComputeFloatProduct(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2,                               c.A0); }
            c.RA = 0x8010451C;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            FloatToIntConvert(c, m);
            // Fourth product pair: its A0 constant shares the low half 0xCCCD with the first pair
            // but has a different upper half.
            c.A0 = 0x3ECC0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            prevValue = c.A0;
            c.A0 = c.A0 | 0xCCCD;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)0xCCCD,                    c.A0, prevValue); }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18,                              c.A1); }
            // 0xFFFFFFD3 is -45 as a signed word, loaded whole because it does not fit one ORI
            // immediate.
            c.V0 = 0xFFFFFFD3;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
            p.WriteU32(c.GP + 0x1E4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1E4, c.V0); }
            c.RA = 0x80104538;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ComputeFloatProduct(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2,                               c.A0); }
            c.RA = 0x80104540;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            FloatToIntConvert(c, m);
            // A0 = 0x80170000 + 0x5870 = 0x80175870; the immediate is positive, so no adjustment
            // of the upper half is needed. With A1 = 0, A2 = 0 and A3 = 1 these form the arguments
            // to func_8011348C.
            c.A0 = 0x80170000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            prevValue = c.A0;
            c.A0 = c.A0 + 0x5870;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)0x5870,                    c.A0, prevValue); }
            c.A1 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 0,                               c.A1); }
            c.A2 = 0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 0,                               c.A2); }
            prevValue = 0;
            c.A3 = 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(7, 0, (ushort)1,                     c.A3, prevValue); }
            prevValue = 0;
            c.V0 = 0x19;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0x19,                    c.V0, prevValue); }
            // GP+0x1E0 = 0x19 is stored before func_8011348C runs, so the callee sees it already
            // set.
            p.WriteU32(c.GP + 0x1E0, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1E0, c.V0); }
            c.RA = 0x80104564;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            func_8011348C(c, m);
            c.A0 = 0x3DCC0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            prevValue = c.A0;
            c.A0 = c.A0 | 0xCCCD;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 4, (ushort)0xCCCD,                    c.A0, prevValue); }
            // Only this fifth pair uses a second operand other than S2; it is loaded directly with
            // LUI.
            c.A1 = 0x46800000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
            c.RA = 0x80104578;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ComputeFloatProduct(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2,                               c.A0); }
            c.RA = 0x80104580;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            FloatToIntConvert(c, m);
            // Sixth pair: A0 needs only the LUI half because its low 16 bits are zero.
            c.A0 = 0x40600000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 18,                              c.A1); }
            prevValue = 0;
            c.V0 = 0x666;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0x666,                   c.V0, prevValue); }
            p.WriteU32(c.GP + 0x1DC, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1DC, c.V0); }
            c.RA = 0x80104598;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            ComputeFloatProduct(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2,                               c.A0); }
            c.RA = 0x801045A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            FloatToIntConvert(c, m);
            prevValue = 0;
            // Last global, GP+0x1D8 = 0xE0, written after the final FloatToIntConvert call.
            c.V0 = 0xE0;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0xE0,                    c.V0, prevValue); }
            p.WriteU32(c.GP + 0x1D8, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.GP + 0x1D8, c.V0); }
            // Epilogue restores RA and S5 through S0 from the slots filled in the prologue, then
            // releases the 0x48-byte frame. Values left in V0, V1, A0 to A3 and T9 by this routine
            // and its callees are not restored.
            address = c.SP + 0x40;
            c.RA = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, address, c.RA); }
            address = c.SP + 0x3C;
            c.S5 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, address, c.S5); }
            address = c.SP + 0x38;
            c.S4 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, address, c.S4); }
            address = c.SP + 0x34;
            c.S3 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, address, c.S3); }
            address = c.SP + 0x30;
            c.S2 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, address, c.S2); }
            address = c.SP + 0x2C;
            c.S1 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, address, c.S1); }
            address = c.SP + 0x28;
            c.S0 = p.ReadU32(address);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, address, c.S0); }
            prevValue = c.SP;
            c.SP = c.SP + 0x48;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)0x48,                    c.SP, prevValue); }
        }
    }

}
