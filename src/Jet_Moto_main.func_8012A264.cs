/*
 * Advances one 264-byte record, chosen by the index in A0, inside a table addressed below a fixed
 * base. The record's word at offset 8 becomes its word at 0, the old word at 0 moves to 4, and the
 * byte at 12 moves to 13 and is then cleared. The new word at 8 is read from an 84-byte entry
 * picked by the old word at 0, in a block whose start is the V0 value left by GetStateBasePointer.
 * S0 and RA are kept in a 24-byte stack frame across that call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled;
public static partial class Jet_Moto_main
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8012A264(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148704868);
        // Opens the 24-byte frame; the exit code releases exactly 24 bytes and reloads S0 and RA
        // from offsets 16 and 20, so these three values must change together.
        var cross_00=unchecked((c.SP)-(24));
        var srcbase=c.SP;
        c.SP = cross_00;
        // Each Pgxp call repeats the register or memory step just before it for precision tracking
        // and is skipped entirely when tracking is off.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,-24,cross_00,srcbase);
        var cross_01=unchecked((c.SP)+(16));
        srcbase=c.S0;
        mem.WriteU32(cross_01,c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16,cross_01,srcbase);
        var cross_02=unchecked((c.SP)+(20));
        srcbase=c.RA;
        mem.WriteU32(cross_02,c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31,cross_02,srcbase);
        // The index is copied into S0, which survives the call, because A0 is free to change
        // inside GetStateBasePointer.
        c.S0=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16,4,c.S0);
        // RA is set to the guest return address before the call, as a hardware call would leave
        // it, so guest code that reads RA sees the expected value.
        c.RA=2148704888;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31,c.RA);
        GetStateBasePointer(c, m);
        srcbase=c.S0;
        // A0 becomes index*264 through shifts and an add ((S0<<5)+S0)<<3. For example, index 2
        // gives 66*8 = 528.
        c.A0=c.S0<<(5);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4,16,5,c.A0,srcbase);
        srcbase=c.A0;
        var r16410base=c.S0;
        c.A0+=c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4,4,16,c.A0,srcbase,r16410base);
        srcbase=c.A0;
        c.A0<<=(3);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4,4,3,c.A0,srcbase);
        // Each field is addressed from this base plus the record offset minus a constant. The
        // constants -12268, -12264, -12260, -12256 and -12255 are offsets 0, 4, 8, 12 and 13 of
        // the record.
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16414base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16414base);
        var cross_12421=unchecked((c.At)-(12260));
        c.A1=mem.ReadU32(cross_12421);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5,cross_12421,c.A1);
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16417base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16417base);
        var cross_12431=unchecked((c.At)-(12268));
        c.V1=mem.ReadU32(cross_12431);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3,cross_12431,c.V1);
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16420base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16420base);
        var cross_12438=unchecked((c.At)-(12256));
        // The byte at offset 12 is held in A2 before it is cleared, so it can be stored at offset
        // 13 afterwards.
        c.A2=mem.ReadU8(cross_12438);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16425base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16425base);
        var cross_12444=unchecked((c.At)-(12256));
        mem.WriteU8(cross_12444,(byte)0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cross_12444,0);
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16430base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16430base);
        var cross_12452=unchecked((c.At)-(12264));
        srcbase=c.V1;
        mem.WriteU32(cross_12452,c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3,cross_12452,srcbase);
        srcbase=c.A1;
        // V1 becomes A1*84 in steps 5, 21, 84. The value read from offset 0 (3, say) selects entry
        // 3 at byte 252 of the block at V0.
        c.V1=c.A1;
        c.V1<<=(2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3,5,2,c.V1,srcbase);
        srcbase=c.V1;
        var r16441base=c.A1;
        c.V1+=c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,5,c.V1,srcbase,r16441base);
        srcbase=c.V1;
        c.V1<<=(2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3,3,2,c.V1,srcbase);
        srcbase=c.V1;
        var r16446base=c.A1;
        c.V1+=c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,5,c.V1,srcbase,r16446base);
        srcbase=c.V1;
        c.V1<<=(2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3,3,2,c.V1,srcbase);
        srcbase=c.V0;
        var r16452base=c.V1;
        c.V0+=c.V1;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,3,c.V0,srcbase,r16452base);
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16456base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16456base);
        var cross_12466=unchecked((c.At)-(12268));
        srcbase=c.A1;
        // The old offset-8 word goes to offset 0 only after offset 0 has been copied to offset 4,
        // so neither value is lost.
        mem.WriteU32(cross_12466,c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5,cross_12466,srcbase);
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16460base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16460base);
        var cross_12471=unchecked((c.At)-(12255));
        mem.WriteU8(cross_12471,(byte)c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(cross_12471,c.A2);
        // Reads the word at offset 76 of the selected entry. With the example above this is
        // V0+328. That value stays in V0 on return as well as being stored at offset 8.
        var cross_0=unchecked((c.V0)+(76));
        c.V0=mem.ReadU32(cross_0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2,cross_0,c.V0);
        c.At=2149449728;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1,c.At);
        srcbase=c.At;
        var r16477base=c.A0;
        c.At+=c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1,1,4,c.At,srcbase,r16477base);
        var cross_12480=unchecked((c.At)-(12260));
        srcbase=c.V0;
        mem.WriteU32(cross_12480,c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2,cross_12480,srcbase);
        // Restores RA and S0 from the frame before the frame is released, matching the stores at
        // entry.
        var cross_4=unchecked((c.SP)+(20));
        c.RA=mem.ReadU32(cross_4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31,cross_4,c.RA);
        var cross_5=unchecked((c.SP)+(16));
        c.S0=mem.ReadU32(cross_5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16,cross_5,c.S0);
        var cross_06=unchecked((c.SP)+(24));
        srcbase=c.SP;
        c.SP = cross_06;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,(short)24,cross_06,srcbase);
        return;
    }
}
