/*
 * Looks up entry A1 in a table at A0: a 12-byte header followed by 28-byte entries starting at
 * A0+12. It writes three of the entry's offset words, each turned into an address by adding A0+12,
 * through the A3, fifth (stack) and A2 pointer arguments, and returns the entry's word at +0x14 in
 * V0. Before the lookup it calls func_800E7824 five times. Each time it returns 2, func_800E2664
 * is called with an address constant in A0 and header or entry words. Every step is also reported
 * to PgxpCpu when Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;
public static partial class Jet_Moto_main {

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80141B48(CpuContext c, IMemory m) {
        // The cast throws InvalidCastException unless the memory passed in is a PSMemory.
        PSMemory psMemory = (PSMemory)m;
        // Records entry under this function's address before any register or memory is touched.
        ExecutionTrace.Enter(0x80141B48);
        // 80141B48	27bdffc8	addiu           $29, $29, -0x38
        {
            // Opens a 56-byte frame: S0..S6 are saved at 0x18..0x30, RA at 0x34, and 0x10 is the
            // outgoing fifth-argument slot used below.
            uint p0=c.SP;
            c.SP = c.SP-56;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,-56,c.SP,p0);
        }
        // 80141B4C	afb60030	sw              $22, 0x30($29)
        psMemory.WriteU32(c.SP + 0x30, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22,c.SP + 0x30,c.S6);
        // 80141B50	8fb60048	lw              $22, 0x48($29)
        {
            // The caller's fifth argument sits at the caller's SP+0x10, which is the new SP+0x48
            // after the 56-byte drop; it is the output pointer that receives the +8 result.
            uint p0=c.SP + 0x48;
            c.S6 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22,p0,c.S6);
        }
        // 80141B54	afb00018	sw              $16, 0x18($29)
        psMemory.WriteU32(c.SP + 0x18, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16,c.SP + 0x18,c.S0);
        // 80141B58	00808021	addu            $16, $4, $0
        {
            // The arguments are moved into callee-saved registers so they survive the nested
            // calls: S0 is the table base, S1 the entry index, S5 and S4 the output pointers.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16,4,c.S0);
        }
        // 80141B5C	afb1001c	sw              $17, 0x1c($29)
        psMemory.WriteU32(c.SP + 0x1C, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17,c.SP + 0x1C,c.S1);
        // 80141B60	00a08821	addu            $17, $5, $0
        {
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17,5,c.S1);
        }
        // 80141B64	afb5002c	sw              $21, 0x2c($29)
        psMemory.WriteU32(c.SP + 0x2C, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21,c.SP + 0x2C,c.S5);
        // 80141B68	00c0a821	addu            $21, $6, $0
        {
            c.S5 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(21,6,c.S5);
        }
        // 80141B6C	afb40028	sw              $20, 0x28($29)
        psMemory.WriteU32(c.SP + 0x28, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20,c.SP + 0x28,c.S4);
        // 80141B70	00e0a021	addu            $20, $7, $0
        {
            c.S4 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20,7,c.S4);
        }
        // 80141B74	afbf0034	sw              $31, 0x34($29)
        psMemory.WriteU32(c.SP + 0x34, c.RA);
        // RA must be saved because every call below overwrites it.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31,c.SP + 0x34,c.RA);
        // 80141B78	afb30024	sw              $19, 0x24($29)
        psMemory.WriteU32(c.SP + 0x24, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19,c.SP + 0x24,c.S3);
        // 80141B7C	afb20020	sw              $18, 0x20($29)
        psMemory.WriteU32(c.SP + 0x20, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18,c.SP + 0x20,c.S2);
        // 80141B80	0c039e09	jal             0x800E7824
        c.RA = 0x80141B84;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
        func_800E7824(c,m);
        {
            uint p0=0;
            // The constant 2 is kept in S3 because V0 from func_800E7824 is compared against it
            // five times.
            c.S3 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(19,0,2,c.S3,p0);
        }
        // S2 = base+12 is set on both paths because all entry addresses and stored results below
        // are built from it.
        if (c.V0 != c.S3) {
            uint p0=c.S0;
            c.S2 = c.S0 + 12;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18,16,12,c.S2,p0);
        } else {
            {
                uint p0=c.S0;
                c.S2 = c.S0 + 12;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18,16,12,c.S2,p0);
            }
            // Upper half 0x800E0000 plus -2168 gives 0x800DF788; only A0 is set here, so the other
            // argument registers keep whatever the previous call left in them.
            c.A0 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            {
                uint p0=c.A0;
                c.A0 = c.A0-2168;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-2168,c.A0,p0);
            }
            c.RA = 0x80141BA0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800E2664(c,m);
        }
        c.RA = 0x80141BA8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
        func_800E7824(c,m);
        if (c.V0 == c.S3) {
            // Puts the index in the stack slot that func_800E2664 reads as its fifth argument.
            psMemory.WriteU32(c.SP + 0x10, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17,c.SP + 0x10,c.S1);
            {
                uint p0=c.S0;
                // A1..A3 get the three header words at base+0, +4 and +8.
                c.A1 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5,p0,c.A1);
            }
            {
                uint p0=c.S0 + 0x4;
                c.A2 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6,p0,c.A2);
            }
            {
                uint p0=c.S0 + 0x8;
                c.A3 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7,p0,c.A3);
            }
            c.A0 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            {
                uint p0=c.A0;
                // 0x800E0000 - 2148 = 0x800DF79C.
                c.A0 = c.A0-2148;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-2148,c.A0,p0);
            }
            c.RA = 0x80141BD0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800E2664(c,m);
        }
        c.RA = 0x80141BD8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
        func_800E7824(c,m);
        // V0 = index*8 is computed on both paths, but only the equal-to-2 path goes on to use it.
        if (c.V0 != c.S3) {
            uint p0=c.S1;
            c.V0 = c.S1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,17,3,c.V0,p0);
        } else {
            {
                uint p0=c.S1;
                // Entry address = S2 + ((i<<3) - i)<<2 = base + 12 + i*28; for i = 3: 24, then 21,
                // then 84, so the entry is at base+96.
                c.V0 = c.S1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,17,3,c.V0,p0);
            }
            {
                uint p0=c.V0;
                uint p1=c.S1;
                c.V0 = p0 - p1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,17,c.V0,p0,p1);
            }
            {
                uint p0=c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,p0);
            }
            {
                uint p0=c.V0;
                uint p1=c.S2;
                c.V0 = p0 + p1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,18,c.V0,p0,p1);
            }
            {
                uint p0=c.V0;
                // Passes the entry's first two words (+0, +4).
                c.A1 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5,p0,c.A1);
            }
            {
                uint p0=c.V0 + 0x4;
                c.A2 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6,p0,c.A2);
            }
            c.A0 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            {
                uint p0=c.A0;
                // 0x800E0000 - 2108 = 0x800DF7C4.
                c.A0 = c.A0-2108;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-2108,c.A0,p0);
            }
            c.RA = 0x80141C04;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800E2664(c,m);
        }
        c.RA = 0x80141C0C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
        func_800E7824(c,m);
        if (c.V0 != c.S3) {
            uint p0=c.S1;
            c.V0 = c.S1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2,17,3,c.V0,p0);
        } else {
            {
                uint p0=c.S1;
                c.V0 = c.S1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,17,3,c.V0,p0);
            }
            {
                uint p0=c.V0;
                uint p1=c.S1;
                c.V0 = p0 - p1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,17,c.V0,p0,p1);
            }
            {
                uint p0=c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,p0);
            }
            {
                uint p0=c.V0;
                uint p1=c.S2;
                c.V0 = p0 + p1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,18,c.V0,p0,p1);
            }
            {
                // Same entry address, but this call passes the words at +8 and +0xC.
                uint p0=c.V0 + 0x8;
                c.A1 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5,p0,c.A1);
            }
            {
                uint p0=c.V0 + 0xC;
                c.A2 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6,p0,c.A2);
            }
            c.A0 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            {
                uint p0=c.A0;
                // 0x800E0000 - 2084 = 0x800DF7DC.
                c.A0 = c.A0-2084;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-2084,c.A0,p0);
            }
            c.RA = 0x80141C38;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800E2664(c,m);
        }
        c.RA = 0x80141C40;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
        func_800E7824(c,m);
        if (c.V0 != c.S3) {
            uint p0=c.S1;
            // V1 = index*8 must hold on both paths because the code after the join finishes the
            // entry address from it.
            c.V1 = c.S1 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3,17,3,c.V1,p0);
        } else {
            {
                uint p0=c.S1;
                c.V1 = c.S1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3,17,3,c.V1,p0);
            }
            {
                uint p0=c.S1;
                c.V0 = c.S1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,17,3,c.V0,p0);
            }
            {
                uint p0=c.V0;
                uint p1=c.S1;
                c.V0 = p0 - p1;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,17,c.V0,p0,p1);
            }
            {
                uint p0=c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2,c.V0,p0);
            }
            {
                uint p0=c.V0;
                uint p1=c.S2;
                c.V0 = p0 + p1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,18,c.V0,p0,p1);
            }
            {
                // This call passes the words at +0x10 and +0x14.
                uint p0=c.V0 + 0x10;
                c.A1 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5,p0,c.A1);
            }
            {
                uint p0=c.V0 + 0x14;
                c.A2 = psMemory.ReadU32(p0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6,p0,c.A2);
            }
            c.A0 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4,c.A0);
            {
                uint p0=c.A0;
                // 0x800E0000 - 2060 = 0x800DF7F4.
                c.A0 = c.A0-2060;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,-2060,c.A0,p0);
            }
            c.RA = 0x80141C70;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
            func_800E2664(c,m);
            {
                // V1 is recomputed after the call because func_800E2664 may overwrite it, and the
                // join expects index*8.
                uint p0=c.S1;
                c.V1 = c.S1 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3,17,3,c.V1,p0);
            }
        }
        {
            // Finishes V1 = base + 12 + index*28. The index is used as given, so callers must keep
            // it inside the table.
            uint p0=c.V1;
            uint p1=c.S1;
            c.V1 = p0 - p1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3,3,17,c.V1,p0,p1);
        }
        {
            uint p0=c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3,3,2,c.V1,p0);
        }
        {
            uint p0=c.V1;
            uint p1=c.S2;
            c.V1 = p0 + p1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,18,c.V1,p0,p1);
        }
        {
            uint p0=c.V1;
            // The entry's +0 word is an offset from base+12; for example, base 0x80100000 and
            // offset 0x40 give 0x8010004C, which is stored through the A3 pointer.
            c.V0 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2,p0,c.V0);
        }
        {
            uint p0=c.S2;
            uint p1=c.V0;
            c.V0 = p0 + p1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2,18,2,c.V0,p0,p1);
        }
        psMemory.WriteU32(c.S4, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S4,c.V0);
        {
            uint p0=c.V1 + 0x8;
            // The +8 offset, rebased the same way, is written through the fifth-argument pointer.
            c.V0 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2,p0,c.V0);
        }
        {
            uint p0=c.S2;
            uint p1=c.V0;
            c.V0 = p0 + p1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2,18,2,c.V0,p0,p1);
        }
        psMemory.WriteU32(c.S6, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S6,c.V0);
        {
            uint p0=c.V1 + 0x10;
            // The +0x10 offset, rebased the same way, is written through the A2 pointer.
            c.V0 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2,p0,c.V0);
        }
        {
            uint p0=c.S2;
            uint p1=c.V0;
            c.V0 = p0 + p1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2,18,2,c.V0,p0,p1);
        }
        psMemory.WriteU32(c.S5, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,c.S5,c.V0);
        {
            uint p0=c.V1 + 0x14;
            // The +0x14 word is returned as-is in V0; the restores below leave V0 untouched.
            c.V0 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2,p0,c.V0);
        }
        {
            uint p0=c.SP + 0x34;
            // Saved registers are reloaded from the same slots they were stored to, so the caller
            // sees S0..S6 and RA unchanged.
            c.RA = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31,p0,c.RA);
        }
        {
            uint p0=c.SP + 0x30;
            c.S6 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22,p0,c.S6);
        }
        {
            uint p0=c.SP + 0x2C;
            c.S5 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21,p0,c.S5);
        }
        {
            uint p0=c.SP + 0x28;
            c.S4 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20,p0,c.S4);
        }
        {
            uint p0=c.SP + 0x24;
            c.S3 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19,p0,c.S3);
        }
        {
            uint p0=c.SP + 0x20;
            c.S2 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18,p0,c.S2);
        }
        {
            uint p0=c.SP + 0x1C;
            c.S1 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17,p0,c.S1);
        }
        {
            uint p0=c.SP + 0x18;
            c.S0 = psMemory.ReadU32(p0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16,p0,c.S0);
        }
        {
            uint p0=c.SP;
            // Releases the 56-byte frame, returning SP to its value on entry.
            c.SP = c.SP+56;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,56,c.SP,p0);
        }
    }
}
