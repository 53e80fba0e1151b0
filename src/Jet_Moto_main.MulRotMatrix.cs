namespace Recompiled {
    using RecompOne.Runtime;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Context;
    using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
    using System.Runtime.CompilerServices;
    using static RecompOne.Runtime.Pgxp.Pgxp;
    using static RecompOne.Runtime.Pgxp.PgxpCpu;

    public static partial class Jet_Moto_main {
        /// <summary>
        /// Computes R·M, where R is the GTE rotation matrix and M is the matrix at a0, and
        /// overwrites M with the product. M is nine int16 values stored row-major, so element (r,c)
        /// sits at offset 2·(3r+c). Each MVMVA multiplies R by one column of M. a0 is returned in
        /// v0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MulRotMatrix(CpuContext c, IMemory m) {
            // Throws InvalidCastException if m is any IMemory other than PSMemory.
            var ps = (PSMemory)m;
            Enter(0x800F873C);
            uint rs, rt;
            // addr: 0x800F873C  Lw $t0, 0($a0)
            c.T0 = (uint)(int)ps.ReadU32(c.A0);
            // Tracking calls use MIPS register numbers (8 = t0, 24 = t8). rs and rt capture the
            // source values before the destination is overwritten, since the destination is often
            // a source too.
            if (CpuTracking) Lw(8, c.A0, c.T0);
            // addr: 0x800F8740  Lw $t1, 0x4($a0)
            c.T1 = (uint)(int)ps.ReadU32((uint)(c.A0 + 4));
            if (CpuTracking) Lw(9, (uint)(c.A0 + 4), c.T1);
            // addr: 0x800F8744  Lw $t2, 0xC($a0)
            c.T2 = (uint)(int)ps.ReadU32((uint)(c.A0 + 12));
            if (CpuTracking) Lw(10, (uint)(c.A0 + 12), c.T2);
            // addr: 0x800F8748  Andi $t0, $t0, 0xFFFF
            rs = c.T0;
            // Column 0 is packed into V0 as (0,0), the low half of word 0, and (1,0), the high
            // half of word 4 at offset 6.
            c.T0 = (uint)(((uint)(c.T0)) & 65535);
            if (CpuTracking) Andi(8, 8, 0xFFFF, c.T0, rs);
            // addr: 0x800F874C  Lui $at, 0xFFFF
            c.At = 0xFFFF0000;
            if (CpuTracking) Lui(1, c.At);
            // addr: 0x800F8750  And $t1, $t1, $at
            rs = c.T1; rt = c.At;
            c.T1 = (uint)(((uint)(c.T1)) & ((uint)(c.At)));
            if (CpuTracking) Bitwise(9, 9, 1, c.T1, rs, rt);
            // addr: 0x800F8754  Or $t0, $t0, $t1
            rs = c.T0; rt = c.T1;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T1)));
            if (CpuTracking) Bitwise(8, 8, 9, c.T0, rs, rt);
            // addr: 0x800F8758  Mtc2 $t0, $0
            Gte.Write(0, c.T0);
            if (CpuTracking) Mtc2(0, 8, c.T0);
            // addr: 0x800F875C  Mtc2 $t2, $1
            Gte.Write(1, c.T2);
            if (CpuTracking) Mtc2(1, 10, c.T2);
            // addr: 0x800F8760  Gte_MVMVA 0, 0, 3, 0, 1
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // addr: 0x800F8764  Lhu $t0, 0x2($a0)
            c.T0 = (uint)ps.ReadU16((uint)(c.A0 + 2));
            // Column 1 is (0,1) at offset 2, plus (1,1) from the low half of word 8 shifted into
            // the high half, plus (2,1) at offset 14.
            if (CpuTracking) Lh(8, (uint)(c.A0 + 2), c.T0);
            // addr: 0x800F8768  Lw $t1, 0x8($a0)
            c.T1 = (uint)(int)ps.ReadU32((uint)(c.A0 + 8));
            if (CpuTracking) Lw(9, (uint)(c.A0 + 8), c.T1);
            // addr: 0x800F876C  Lh $t2, 0xE($a0)
            c.T2 = unchecked((uint)(short)ps.ReadU16((uint)(c.A0 + 14)));
            if (CpuTracking) Lh(10, (uint)(c.A0 + 14), c.T2);
            // addr: 0x800F8770  Sll $t1, $t1, 16
            rs = c.T1;
            c.T1 = (uint)(((uint)(int)(c.T1)) << 16);
            if (CpuTracking) Sll(9, 9, 16, c.T1, rs);
            // addr: 0x800F8774  Or $t0, $t0, $t1
            rs = c.T0; rt = c.T1;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T1)));
            if (CpuTracking) Bitwise(8, 8, 9, c.T0, rs, rt);
            // addr: 0x800F8778  Mfc2 $t3, $9
            c.T3 = (uint)(int)Gte.Read(9);
            if (CpuTracking) Mfc2(11, 9, c.T3);
            // addr: 0x800F877C  Mfc2 $t4, $10
            c.T4 = (uint)(int)Gte.Read(10);
            if (CpuTracking) Mfc2(12, 10, c.T4);
            // addr: 0x800F8780  Mfc2 $t5, $11
            c.T5 = (uint)(int)Gte.Read(11);
            if (CpuTracking) Mfc2(13, 11, c.T5);
            // addr: 0x800F8784  Mtc2 $t0, $0
            Gte.Write(0, c.T0);
            if (CpuTracking) Mtc2(0, 8, c.T0);
            // addr: 0x800F8788  Mtc2 $t2, $1
            Gte.Write(1, c.T2);
            if (CpuTracking) Mtc2(1, 10, c.T2);
            // addr: 0x800F878C  Gte_MVMVA 0, 0, 3, 0, 1
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // addr: 0x800F8790  Lhu $t0, 0x4($a0)
            c.T0 = (uint)ps.ReadU16((uint)(c.A0 + 4));
            // Column 2 is (0,2), the low half of word 4, plus (1,2), the high half of word 8 at
            // offset 10, plus (2,2), the low half of word 16.
            if (CpuTracking) Lh(8, (uint)(c.A0 + 4), c.T0);
            // addr: 0x800F8794  Lw $t1, 0x8($a0)
            c.T1 = (uint)(int)ps.ReadU32((uint)(c.A0 + 8));
            if (CpuTracking) Lw(9, (uint)(c.A0 + 8), c.T1);
            // addr: 0x800F8798  Lw $t2, 0x10($a0)
            c.T2 = (uint)(int)ps.ReadU32((uint)(c.A0 + 16));
            if (CpuTracking) Lw(10, (uint)(c.A0 + 16), c.T2);
            // addr: 0x800F879C  Lui $at, 0xFFFF
            c.At = 0xFFFF0000;
            if (CpuTracking) Lui(1, c.At);
            // addr: 0x800F87A0  And $t1, $t1, $at
            rs = c.T1; rt = c.At;
            c.T1 = (uint)(((uint)(c.T1)) & ((uint)(c.At)));
            if (CpuTracking) Bitwise(9, 9, 1, c.T1, rs, rt);
            // addr: 0x800F87A4  Or $t0, $t0, $t1
            rs = c.T0; rt = c.T1;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T1)));
            if (CpuTracking) Bitwise(8, 8, 9, c.T0, rs, rt);
            // addr: 0x800F87A8  Mfc2 $t6, $9
            c.T6 = (uint)(int)Gte.Read(9);
            if (CpuTracking) Mfc2(14, 9, c.T6);
            // addr: 0x800F87AC  Mfc2 $t7, $10
            c.T7 = (uint)(int)Gte.Read(10);
            if (CpuTracking) Mfc2(15, 10, c.T7);
            // addr: 0x800F87B0  Mfc2 $t8, $11
            c.T8 = (uint)(int)Gte.Read(11);
            if (CpuTracking) Mfc2(24, 11, c.T8);
            // addr: 0x800F87B4  Mtc2 $t0, $0
            Gte.Write(0, c.T0);
            if (CpuTracking) Mtc2(0, 8, c.T0);
            // addr: 0x800F87B8  Mtc2 $t2, $1
            Gte.Write(1, c.T2);
            if (CpuTracking) Mtc2(1, 10, c.T2);
            // addr: 0x800F87BC  Gte_MVMVA 0, 0, 3, 0, 1
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // addr: 0x800F87C0  Andi $t3, $t3, 0xFFFF
            rs = c.T3;
            // IR values read back sign-extended, so each low half is masked before the Or. IR = -1
            // reads 0xFFFFFFFF, and without the Andi it would set every bit of the high element.
            // Example: t3 = 0x00001000 (4096) and t6 = 0xFFFFF800 (-2048) pack to 0xF8001000. This
            // word is (0,0) low and (0,1) high.
            c.T3 = (uint)(((uint)(c.T3)) & 65535);
            if (CpuTracking) Andi(11, 11, 0xFFFF, c.T3, rs);
            // addr: 0x800F87C4  Sll $t6, $t6, 16
            rs = c.T6;
            c.T6 = (uint)(((uint)(int)(c.T6)) << 16);
            if (CpuTracking) Sll(14, 14, 16, c.T6, rs);
            // addr: 0x800F87C8  Or $t6, $t6, $t3
            rs = c.T6; rt = c.T3;
            c.T6 = (uint)(((uint)(c.T6)) | ((uint)(c.T3)));
            if (CpuTracking) Bitwise(14, 14, 11, c.T6, rs, rt);
            // addr: 0x800F87CC  Sw $t6, 0($a0)
            ps.WriteU32(c.A0, c.T6);
            if (CpuTracking) Sw(14, c.A0, c.T6);
            // addr: 0x800F87D0  Andi $t5, $t5, 0xFFFF
            rs = c.T5;
            c.T5 = (uint)(((uint)(c.T5)) & 65535);
            if (CpuTracking) Andi(13, 13, 0xFFFF, c.T5, rs);
            // addr: 0x800F87D4  Sll $t8, $t8, 16
            rs = c.T8;
            c.T8 = (uint)(((uint)(int)(c.T8)) << 16);
            if (CpuTracking) Sll(24, 24, 16, c.T8, rs);
            // addr: 0x800F87D8  Or $t8, $t8, $t5
            rs = c.T8; rt = c.T5;
            c.T8 = (uint)(((uint)(c.T8)) | ((uint)(c.T5)));
            if (CpuTracking) Bitwise(24, 24, 13, c.T8, rs, rt);
            // addr: 0x800F87DC  Sw $t8, 0xC($a0)
            ps.WriteU32((uint)(c.A0 + 12), c.T8);
            if (CpuTracking) Sw(24, (uint)(c.A0 + 12), c.T8);
            // addr: 0x800F87E0  Mfc2 $t0, $9
            c.T0 = (uint)(int)Gte.Read(9);
            if (CpuTracking) Mfc2(8, 9, c.T0);
            // addr: 0x800F87E4  Mfc2 $t1, $10
            c.T1 = (uint)(int)Gte.Read(10);
            if (CpuTracking) Mfc2(9, 10, c.T1);
            // addr: 0x800F87E8  Andi $t0, $t0, 0xFFFF
            rs = c.T0;
            c.T0 = (uint)(((uint)(c.T0)) & 65535);
            if (CpuTracking) Andi(8, 8, 0xFFFF, c.T0, rs);
            // addr: 0x800F87EC  Sll $t4, $t4, 16
            rs = c.T4;
            c.T4 = (uint)(((uint)(int)(c.T4)) << 16);
            if (CpuTracking) Sll(12, 12, 16, c.T4, rs);
            // addr: 0x800F87F0  Or $t0, $t0, $t4
            rs = c.T0; rt = c.T4;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T4)));
            if (CpuTracking) Bitwise(8, 8, 12, c.T0, rs, rt);
            // addr: 0x800F87F4  Sw $t0, 0x4($a0)
            ps.WriteU32((uint)(c.A0 + 4), c.T0);
            if (CpuTracking) Sw(8, (uint)(c.A0 + 4), c.T0);
            // addr: 0x800F87F8  Andi $t7, $t7, 0xFFFF
            rs = c.T7;
            c.T7 = (uint)(((uint)(c.T7)) & 65535);
            if (CpuTracking) Andi(15, 15, 0xFFFF, c.T7, rs);
            // addr: 0x800F87FC  Sll $t1, $t1, 16
            rs = c.T1;
            c.T1 = (uint)(((uint)(int)(c.T1)) << 16);
            if (CpuTracking) Sll(9, 9, 16, c.T1, rs);
            // addr: 0x800F8800  Or $t1, $t1, $t7
            rs = c.T1; rt = c.T7;
            c.T1 = (uint)(((uint)(c.T1)) | ((uint)(c.T7)));
            if (CpuTracking) Bitwise(9, 9, 15, c.T1, rs, rt);
            // addr: 0x800F8804  Sw $t1, 0x8($a0)
            ps.WriteU32((uint)(c.A0 + 8), c.T1);
            if (CpuTracking) Sw(9, (uint)(c.A0 + 8), c.T1);
            // addr: 0x800F8808  Swc2 $11, 0x10($a0)
            uint data = Gte.Read(11);
            ps.WriteU32((uint)(c.A0 + 16), data);
            Swc2(11, (uint)(c.A0 + 16), data);
            // delay slot: addr: 0x800F8810  Addu $v0, $a0, $zero
            c.V0 = c.A0;
            if (CpuTracking) Move(2, 4, c.V0);
        }

        /// <summary>
        /// Loads matrix A at a0 as the rotation matrix, multiplies it by matrix B at a1 one column
        /// at a time, and loads A·B as the new rotation matrix. Neither matrix in memory is
        /// written. a0 is returned in v0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMulMatrix(CpuContext c, IMemory m) {
            var ps = (PSMemory)m;
            Enter(0x800F8824);
            uint rs, rt;
            // addr: 0x800F8824  Lw $t0, 0($a0)
            c.T0 = (uint)(int)ps.ReadU32(c.A0);
            if (CpuTracking) Lw(8, c.A0, c.T0);
            // addr: 0x800F8828  Lw $t1, 0x4($a0)
            c.T1 = (uint)(int)ps.ReadU32((uint)(c.A0 + 4));
            if (CpuTracking) Lw(9, (uint)(c.A0 + 4), c.T1);
            // addr: 0x800F882C  Lw $t2, 0x8($a0)
            c.T2 = (uint)(int)ps.ReadU32((uint)(c.A0 + 8));
            if (CpuTracking) Lw(10, (uint)(c.A0 + 8), c.T2);
            // addr: 0x800F8830  Lw $t3, 0xC($a0)
            c.T3 = (uint)(int)ps.ReadU32((uint)(c.A0 + 12));
            if (CpuTracking) Lw(11, (uint)(c.A0 + 12), c.T3);
            // addr: 0x800F8834  Lw $t4, 0x10($a0)
            c.T4 = (uint)(int)ps.ReadU32((uint)(c.A0 + 16));
            // Row-major int16 storage already matches the packing of control registers 0–4, so the
            // five words are copied over without repacking. The high half of the fifth word does
            // not belong to A.
            if (CpuTracking) Lw(12, (uint)(c.A0 + 16), c.T4);
            // addr: 0x800F8838  Ctc2 $t0, $0
            Gte.WriteControl(0, c.T0);
            // addr: 0x800F883C  Ctc2 $t1, $1
            Gte.WriteControl(1, c.T1);
            // addr: 0x800F8840  Ctc2 $t2, $2
            Gte.WriteControl(2, c.T2);
            // addr: 0x800F8844  Ctc2 $t3, $3
            Gte.WriteControl(3, c.T3);
            // addr: 0x800F8848  Ctc2 $t4, $4
            Gte.WriteControl(4, c.T4);
            // addr: 0x800F884C  Lhu $t0, 0($a1)
            c.T0 = (uint)ps.ReadU16(c.A1);
            // Same column extraction as MulRotMatrix, reading B at a1 instead of a0.
            if (CpuTracking) Lh(8, c.A1, c.T0);
            // addr: 0x800F8850  Lw $t1, 0x4($a1)
            c.T1 = (uint)(int)ps.ReadU32((uint)(c.A1 + 4));
            if (CpuTracking) Lw(9, (uint)(c.A1 + 4), c.T1);
            // addr: 0x800F8854  Lw $t2, 0xC($a1)
            c.T2 = (uint)(int)ps.ReadU32((uint)(c.A1 + 12));
            if (CpuTracking) Lw(10, (uint)(c.A1 + 12), c.T2);
            // addr: 0x800F8858  Lui $at, 0xFFFF
            c.At = 0xFFFF0000;
            if (CpuTracking) Lui(1, c.At);
            // addr: 0x800F885C  And $t1, $t1, $at
            rs = c.T1; rt = c.At;
            c.T1 = (uint)(((uint)(c.T1)) & ((uint)(c.At)));
            if (CpuTracking) Bitwise(9, 9, 1, c.T1, rs, rt);
            // addr: 0x800F8860  Or $t0, $t0, $t1
            rs = c.T0; rt = c.T1;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T1)));
            if (CpuTracking) Bitwise(8, 8, 9, c.T0, rs, rt);
            // addr: 0x800F8864  Mtc2 $t0, $0
            Gte.Write(0, c.T0);
            if (CpuTracking) Mtc2(0, 8, c.T0);
            // addr: 0x800F8868  Mtc2 $t2, $1
            Gte.Write(1, c.T2);
            if (CpuTracking) Mtc2(1, 10, c.T2);
            // addr: 0x800F886C  Gte_MVMVA 0, 0, 3, 0, 1
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // addr: 0x800F8870  Lhu $t0, 0x2($a1)
            c.T0 = (uint)ps.ReadU16((uint)(c.A1 + 2));
            if (CpuTracking) Lh(8, (uint)(c.A1 + 2), c.T0);
            // addr: 0x800F8874  Lw $t1, 0x8($a1)
            c.T1 = (uint)(int)ps.ReadU32((uint)(c.A1 + 8));
            if (CpuTracking) Lw(9, (uint)(c.A1 + 8), c.T1);
            // addr: 0x800F8878  Lh $t2, 0xE($a1)
            c.T2 = unchecked((uint)(short)ps.ReadU16((uint)(c.A1 + 14)));
            if (CpuTracking) Lh(10, (uint)(c.A1 + 14), c.T2);
            // addr: 0x800F887C  Sll $t1, $t1, 16
            rs = c.T1;
            c.T1 = (uint)(((uint)(int)(c.T1)) << 16);
            if (CpuTracking) Sll(9, 9, 16, c.T1, rs);
            // addr: 0x800F8880  Or $t0, $t0, $t1
            rs = c.T0; rt = c.T1;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T1)));
            if (CpuTracking) Bitwise(8, 8, 9, c.T0, rs, rt);
            // addr: 0x800F8884  Mfc2 $t3, $9
            c.T3 = (uint)(int)Gte.Read(9);
            if (CpuTracking) Mfc2(11, 9, c.T3);
            // addr: 0x800F8888  Mfc2 $t4, $10
            c.T4 = (uint)(int)Gte.Read(10);
            if (CpuTracking) Mfc2(12, 10, c.T4);
            // addr: 0x800F888C  Mfc2 $t5, $11
            c.T5 = (uint)(int)Gte.Read(11);
            if (CpuTracking) Mfc2(13, 11, c.T5);
            // addr: 0x800F8890  Mtc2 $t0, $0
            Gte.Write(0, c.T0);
            if (CpuTracking) Mtc2(0, 8, c.T0);
            // addr: 0x800F8894  Mtc2 $t2, $1
            Gte.Write(1, c.T2);
            if (CpuTracking) Mtc2(1, 10, c.T2);
            // addr: 0x800F8898  Gte_MVMVA 0, 0, 3, 0, 1
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // addr: 0x800F889C  Lhu $t0, 0x4($a1)
            c.T0 = (uint)ps.ReadU16((uint)(c.A1 + 4));
            if (CpuTracking) Lh(8, (uint)(c.A1 + 4), c.T0);
            // addr: 0x800F88A0  Lw $t1, 0x8($a1)
            c.T1 = (uint)(int)ps.ReadU32((uint)(c.A1 + 8));
            if (CpuTracking) Lw(9, (uint)(c.A1 + 8), c.T1);
            // addr: 0x800F88A4  Lw $t2, 0x10($a1)
            c.T2 = (uint)(int)ps.ReadU32((uint)(c.A1 + 16));
            if (CpuTracking) Lw(10, (uint)(c.A1 + 16), c.T2);
            // addr: 0x800F88A8  Lui $at, 0xFFFF
            c.At = 0xFFFF0000;
            if (CpuTracking) Lui(1, c.At);
            // addr: 0x800F88AC  And $t1, $t1, $at
            rs = c.T1; rt = c.At;
            c.T1 = (uint)(((uint)(c.T1)) & ((uint)(c.At)));
            if (CpuTracking) Bitwise(9, 9, 1, c.T1, rs, rt);
            // addr: 0x800F88B0  Or $t0, $t0, $t1
            rs = c.T0; rt = c.T1;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T1)));
            if (CpuTracking) Bitwise(8, 8, 9, c.T0, rs, rt);
            // addr: 0x800F88B4  Mfc2 $t6, $9
            c.T6 = (uint)(int)Gte.Read(9);
            if (CpuTracking) Mfc2(14, 9, c.T6);
            // addr: 0x800F88B8  Mfc2 $t7, $10
            c.T7 = (uint)(int)Gte.Read(10);
            if (CpuTracking) Mfc2(15, 10, c.T7);
            // addr: 0x800F88BC  Mfc2 $t8, $11
            c.T8 = (uint)(int)Gte.Read(11);
            if (CpuTracking) Mfc2(24, 11, c.T8);
            // addr: 0x800F88C0  Mtc2 $t0, $0
            Gte.Write(0, c.T0);
            if (CpuTracking) Mtc2(0, 8, c.T0);
            // addr: 0x800F88C4  Mtc2 $t2, $1
            Gte.Write(1, c.T2);
            if (CpuTracking) Mtc2(1, 10, c.T2);
            // addr: 0x800F88C8  Gte_MVMVA 0, 0, 3, 0, 1
            Gte.MvmvaOp(12, false, 0, 0, 3);
            // addr: 0x800F88CC  Andi $t3, $t3, 0xFFFF
            rs = c.T3;
            // Same masking and packing as in MulRotMatrix. t6 holds (0,0)/(0,1) and t8 holds
            // (2,0)/(2,1).
            c.T3 = (uint)(((uint)(c.T3)) & 65535);
            if (CpuTracking) Andi(11, 11, 0xFFFF, c.T3, rs);
            // addr: 0x800F88D0  Sll $t6, $t6, 16
            rs = c.T6;
            c.T6 = (uint)(((uint)(int)(c.T6)) << 16);
            if (CpuTracking) Sll(14, 14, 16, c.T6, rs);
            // addr: 0x800F88D4  Or $t6, $t6, $t3
            rs = c.T6; rt = c.T3;
            c.T6 = (uint)(((uint)(c.T6)) | ((uint)(c.T3)));
            if (CpuTracking) Bitwise(14, 14, 11, c.T6, rs, rt);
            // addr: 0x800F88D8  Andi $t5, $t5, 0xFFFF
            rs = c.T5;
            c.T5 = (uint)(((uint)(c.T5)) & 65535);
            if (CpuTracking) Andi(13, 13, 0xFFFF, c.T5, rs);
            // addr: 0x800F88DC  Sll $t8, $t8, 16
            rs = c.T8;
            c.T8 = (uint)(((uint)(int)(c.T8)) << 16);
            if (CpuTracking) Sll(24, 24, 16, c.T8, rs);
            // addr: 0x800F88E0  Or $t8, $t8, $t5
            rs = c.T8; rt = c.T5;
            c.T8 = (uint)(((uint)(c.T8)) | ((uint)(c.T5)));
            if (CpuTracking) Bitwise(24, 24, 13, c.T8, rs, rt);
            // addr: 0x800F88E4  Mfc2 $t0, $9
            c.T0 = (uint)(int)Gte.Read(9);
            if (CpuTracking) Mfc2(8, 9, c.T0);
            // addr: 0x800F88E8  Mfc2 $t1, $10
            c.T1 = (uint)(int)Gte.Read(10);
            if (CpuTracking) Mfc2(9, 10, c.T1);
            // addr: 0x800F88EC  Mfc2 $t2, $11
            c.T2 = (uint)(int)Gte.Read(11);
            if (CpuTracking) Mfc2(10, 11, c.T2);
            // addr: 0x800F88F0  Andi $t0, $t0, 0xFFFF
            rs = c.T0;
            c.T0 = (uint)(((uint)(c.T0)) & 65535);
            if (CpuTracking) Andi(8, 8, 0xFFFF, c.T0, rs);
            // addr: 0x800F88F4  Sll $t4, $t4, 16
            rs = c.T4;
            c.T4 = (uint)(((uint)(int)(c.T4)) << 16);
            if (CpuTracking) Sll(12, 12, 16, c.T4, rs);
            // addr: 0x800F88F8  Or $t0, $t0, $t4
            rs = c.T0; rt = c.T4;
            c.T0 = (uint)(((uint)(c.T0)) | ((uint)(c.T4)));
            if (CpuTracking) Bitwise(8, 8, 12, c.T0, rs, rt);
            // addr: 0x800F88FC  Andi $t7, $t7, 0xFFFF
            rs = c.T7;
            c.T7 = (uint)(((uint)(c.T7)) & 65535);
            if (CpuTracking) Andi(15, 15, 0xFFFF, c.T7, rs);
            // addr: 0x800F8900  Sll $t1, $t1, 16
            rs = c.T1;
            c.T1 = (uint)(((uint)(int)(c.T1)) << 16);
            if (CpuTracking) Sll(9, 9, 16, c.T1, rs);
            // addr: 0x800F8904  Or $t1, $t1, $t7
            rs = c.T1; rt = c.T7;
            c.T1 = (uint)(((uint)(c.T1)) | ((uint)(c.T7)));
            // Control registers 0–4 are the matrix every MVMVA above multiplied by, so they are
            // rewritten only after the third MVMVA has run. Writing any earlier would multiply
            // later columns of B by a partly updated matrix. The five words go out in the same
            // row-major packing that was loaded from a0.
            if (CpuTracking) Bitwise(9, 9, 15, c.T1, rs, rt);
            // addr: 0x800F8908  Ctc2 $t6, $0
            Gte.WriteControl(0, c.T6);
            // addr: 0x800F890C  Ctc2 $t0, $1
            Gte.WriteControl(1, c.T0);
            // addr: 0x800F8910  Ctc2 $t1, $2
            Gte.WriteControl(2, c.T1);
            // addr: 0x800F8914  Ctc2 $t8, $3
            Gte.WriteControl(3, c.T8);
            // addr: 0x800F8918  Ctc2 $t2, $4
            Gte.WriteControl(4, c.T2);
            // delay slot: addr: 0x800F8920  Addu $v0, $a0, $zero
            c.V0 = c.A0;
            // Returns the pointer to A, not the product.
            if (CpuTracking) Move(2, 4, c.V0);
        }
    }
}
