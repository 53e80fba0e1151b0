/*
 * Runs guest MIPS code against a shared CpuContext and PSMemory, and mirrors each register
 * operation to Pgxp tracking when it is enabled. func_8014DC84 sets up a record whose address is
 * in A0. It stores the results of two helper calls, clears a range of fields, keeps its fifth
 * stack argument at +36, makes a fixed series of setup calls with constant arguments, then stores
 * A1..A3 at +3644..+3652. func_8014DE48 appends A1 to a word array at record+64 and uses the word
 * at +60 as its count. func_8014DC84 sets that count to zero, so the record is set up by the first
 * method before the second appends entries to it.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes the record pointer in A0, three values in A1..A3 and a fifth word from the
        /// caller's stack, and returns with V0 holding 60. S0..S4 and RA are spilled into a 48-byte
        /// frame and reloaded before returning, so the caller gets them back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014DC84(CpuContext c, IMemory m)
        {
    var mem = (PSMemory)m;
    ExecutionTrace.Enter(0x8014DC84);
    // The frame is 48 bytes. Slots 24..44 hold S0..S4 and RA, and SP+16 is the outgoing
    // fifth-argument slot that the func_800FB73C calls below read.
    uint var = c.SP; c.SP = c.SP - 48; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, var);
    mem.WriteU32((uint)(c.SP + (int)(24)), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + (int)(24)), c.S0);;
    // S0 was saved on the line above, so it can now take the fifth argument. That argument sits in
    // the caller's frame at old SP+16, which is new SP+64 (48 + 16).
    uint var2 = (uint)(c.SP + (int)(64)); c.S0 = mem.ReadU32((uint)(var2)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, var2, c.S0);;
    mem.WriteU32((uint)(c.SP + (int)(28)), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + (int)(28)), c.S1);;
    // The arguments are copied into S1..S4 so they survive the calls below, which may overwrite
    // A0..A3.
    var var3 = c.A0; c.S1 = var3; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);;
    mem.WriteU32((uint)(c.SP + (int)(32)), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.SP + (int)(32)), c.S2);;
    var var4 = c.A1; c.S2 = var4; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);;
    mem.WriteU32((uint)(c.SP + (int)(36)), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.SP + (int)(36)), c.S3);;
    var var5 = c.A2; c.S3 = var5; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);;
    mem.WriteU32((uint)(c.SP + (int)(40)), c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.SP + (int)(40)), c.S4);;
    mem.WriteU32((uint)(c.SP + (int)(44)), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + (int)(44)), c.RA);;
    var var6 = c.A3; c.S4 = var6; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, c.S4);;
    // RA is loaded with the guest return address before each call, as a MIPS jal would set it, so
    // the callees and the trace see the expected link value.
    c.RA = 0x8014DCB8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_8014D018(c, m);
    // The result of func_8014D018 is stored at +0, read back from +0 and copied to +4, so both
    // words start out equal.
    mem.WriteU32(c.S1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);;
    uint var7 = c.S1; c.V0 = mem.ReadU32((uint)(var7)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, var7, c.V0);;
    mem.WriteU32((uint)(c.S1 + (int)(4)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + (int)(4)), c.V0);;
    c.RA = 0x8014DCD0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_8014D180(c, m);
    // The same pattern applies here: the result of func_8014D180 goes to +8 and is copied to +12.
    mem.WriteU32((uint)(c.S1 + (int)(8)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + (int)(8)), c.V0);;
    uint var8 = (uint)(c.S1 + (int)(8)); c.V0 = mem.ReadU32((uint)(var8)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, var8, c.V0);;
    mem.WriteU32((uint)(c.S1 + (int)(12)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + (int)(12)), c.V0);;
    // The words at +16..+24 and the halfwords at +28..+32 are cleared.
    mem.WriteU32((uint)(c.S1 + (int)(16)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(16)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(20)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(20)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(24)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(24)), 0x0);;
    mem.WriteU16((uint)(c.S1 + (int)(28)), (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)(c.S1 + (int)(28)), 0x0);;
    mem.WriteU16((uint)(c.S1 + (int)(30)), (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)(c.S1 + (int)(30)), 0x0);;
    mem.WriteU16((uint)(c.S1 + (int)(32)), (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, (uint)(c.S1 + (int)(32)), 0x0);;
    // The fifth argument is kept at +36, and it later picks the A1 value passed to func_800F90D4.
    mem.WriteU32((uint)(c.S1 + (int)(36)), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.S1 + (int)(36)), c.S0);;
    c.RA = 0x8014DD04; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800F9058(c, m);
    c.RA = 0x8014DD0C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB260(c, m);
    // The flag is read from +36 in memory rather than from S0, so it reflects whatever +36 holds
    // after the two calls. A nonzero value gives A1 = 7 and zero gives A1 = 1. In both cases A0 is
    // the word at +0 and A2 is 0.
    uint var9 = (uint)(c.S1 + (int)(36)); c.V0 = mem.ReadU32((uint)(var9)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, var9, c.V0);;
    if(c.V0 != 0x0)
    {
    uint var10 = c.S1; c.A0 = mem.ReadU32((uint)(var10)); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, var10, c.A0);;
    uint var11 = 0x0; c.A1 = 0x7; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, var11);;
    }
    else
    {
    uint var12 = c.S1; c.A0 = mem.ReadU32((uint)(var12)); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, var12, c.A0);;
    uint var13 = 0x0; c.A1 = 0x1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, var13);;
    }
    c.A2 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);;
    c.RA = 0x8014DD38; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800F90D4(c, m);
    c.A0 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);;
    c.A1 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);;
    uint var17 = 0x0; c.A2 = 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 255, c.A2, var17);;
    uint var18 = 0x0; c.A3 = 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 255, c.A3, var18);;
    // S0 holds 255 from here to the epilogue. Because S0 is callee-saved, the code relies on
    // callees keeping it, and re-stores it to SP+16 as the fifth argument before each of the three
    // func_800FB73C calls. Those calls pass A1 = 0, 1, 2 and A2 = A3 = 255.
    uint var19 = 0x0; c.S0 = 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 255, c.S0, var19);;
    mem.WriteU32((uint)(c.SP + (int)(16)), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + (int)(16)), c.S0);;
    c.RA = 0x8014DD54; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB73C(c, m);
    c.A0 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);;
    uint var21 = 0x0; c.A1 = 0x1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, var21);;
    uint var22 = 0x0; c.A2 = 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 255, c.A2, var22);;
    uint var23 = 0x0; c.A3 = 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 255, c.A3, var23);;
    mem.WriteU32((uint)(c.SP + (int)(16)), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + (int)(16)), c.S0);;
    c.RA = 0x8014DD6C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB73C(c, m);
    c.A0 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);;
    uint var25 = 0x0; c.A1 = 0x2; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, var25);;
    uint var26 = 0x0; c.A2 = 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 255, c.A2, var26);;
    uint var27 = 0x0; c.A3 = 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 255, c.A3, var27);;
    mem.WriteU32((uint)(c.SP + (int)(16)), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + (int)(16)), c.S0);;
    c.RA = 0x8014DD84; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB73C(c, m);
    c.A0 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);;
    c.A1 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);;
    // Three func_800FB588 calls follow with A1 = 0, 1, 2, A2 = 200 and A3 = 30. SP+16 is not
    // rewritten for them.
    uint var30 = 0x0; c.A2 = 0xC8; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 200, c.A2, var30);;
    uint var31 = 0x0; c.A3 = 0x1E; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 30, c.A3, var31);;
    c.RA = 0x8014DD98; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB588(c, m);
    c.A0 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);;
    uint var33 = 0x0; c.A1 = 0x1; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 1, c.A1, var33);;
    uint var34 = 0x0; c.A2 = 0xC8; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 200, c.A2, var34);;
    uint var35 = 0x0; c.A3 = 0x1E; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 30, c.A3, var35);;
    c.RA = 0x8014DDAC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB588(c, m);
    c.A0 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);;
    uint var37 = 0x0; c.A1 = 0x2; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, var37);;
    uint var38 = 0x0; c.A2 = 0xC8; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 200, c.A2, var38);;
    uint var39 = 0x0; c.A3 = 0x1E; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 30, c.A3, var39);;
    c.RA = 0x8014DDC0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB588(c, m);
    c.A0 = 0x0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);;
    // A single func_800FB7F8 call passes A0 = 0 and A1 = A2 = A3 = 32.
    uint var41 = 0x0; c.A1 = 0x20; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 32, c.A1, var41);;
    uint var42 = 0x0; c.A2 = 0x20; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 32, c.A2, var42);;
    uint var43 = 0x0; c.A3 = 0x20; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 32, c.A3, var43);;
    c.RA = 0x8014DDD4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);;
    func_800FB7F8(c, m);
    // V0 = 1 is written to +40 after the zeroing block. No call sits in between, so V0 keeps its
    // value until then.
    uint var44 = 0x0; c.V0 = 0x1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, var44);;
    // +60 is the count that func_8014DE48 reads, so clearing it empties that method's 64-entry
    // array at +64..+319. The word at +320 is the first one past that array.
    mem.WriteU32((uint)(c.S1 + (int)(44)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(44)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(48)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(48)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(52)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(52)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(56)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(56)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(60)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(60)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(320)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(320)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(388)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(388)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(520)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(520)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(2572)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(2572)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(2616)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(2616)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(3656)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(3656)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(40)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + (int)(40)), c.V0);;
    // V0 becomes 60, is written to +3660 and is still in V0 when the method returns.
    uint var45 = 0x0; c.V0 = 0x3C; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 60, c.V0, var45);;
    // The values passed in A1..A3, held in S2..S4 since the prologue, are stored at +3644, +3648
    // and +3652.
    mem.WriteU32((uint)(c.S1 + (int)(3644)), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, (uint)(c.S1 + (int)(3644)), c.S2);;
    mem.WriteU32((uint)(c.S1 + (int)(3648)), c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, (uint)(c.S1 + (int)(3648)), c.S3);;
    mem.WriteU32((uint)(c.S1 + (int)(3652)), c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, (uint)(c.S1 + (int)(3652)), c.S4);;
    mem.WriteU32((uint)(c.S1 + (int)(3668)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(3668)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(3672)), 0x0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S1 + (int)(3672)), 0x0);;
    mem.WriteU32((uint)(c.S1 + (int)(3660)), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S1 + (int)(3660)), c.V0);;
    // The registers are reloaded from the same slots the prologue wrote, and then the 48-byte
    // frame is popped.
    uint var46 = (uint)(c.SP + (int)(44)); c.RA = mem.ReadU32((uint)(var46)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, var46, c.RA);;
    uint var47 = (uint)(c.SP + (int)(40)); c.S4 = mem.ReadU32((uint)(var47)); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, var47, c.S4);;
    uint var48 = (uint)(c.SP + (int)(36)); c.S3 = mem.ReadU32((uint)(var48)); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, var48, c.S3);;
    uint var49 = (uint)(c.SP + (int)(32)); c.S2 = mem.ReadU32((uint)(var49)); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, var49, c.S2);;
    uint var50 = (uint)(c.SP + (int)(28)); c.S1 = mem.ReadU32((uint)(var50)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, var50, c.S1);;
    uint var51 = (uint)(c.SP + (int)(24)); c.S0 = mem.ReadU32((uint)(var51)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, var51, c.S0);;
    uint var52 = c.SP; c.SP = c.SP + 48; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, var52);
    return;
        }
        /// <summary>
        /// Appends A1 to the word array at A0+64 when the count at A0+60 is below 64, and returns
        /// in V0 the index it used. When the count is 64 or more, nothing is written and V0 is
        /// 0xFFFFFFFF. The method uses no stack frame and makes no calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014DE48(CpuContext c, IMemory m)
        {
    var mem = (PSMemory)m;
    ExecutionTrace.Enter(0x8014DE48);
    uint var = (uint)(c.A0 + (int)(60)); c.V0 = mem.ReadU32((uint)(var)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, var, c.V0);;
    // slti is a signed comparison, so the count is read as a signed int before being compared with
    // 64.
    var var2 = c.V0; c.V0 = ((int)c.V0 < (int)64U) ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 64, c.V0, var2);;
    if(c.V0 == 0x0)
    {
    // This is the full case: V0 = 0xFFFFFFFF (-1 as signed), and both the array and the count are
    // left untouched.
    var var10 = 0xFFFFFFFF; c.V0 = var10; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);;
    }
    else
    {
    var var3 = 0xFFFFFFFF; c.V0 = var3; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);;
    uint var4 = (uint)(c.A0 + (int)(60)); c.V0 = mem.ReadU32((uint)(var4)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, var4, c.V0);;
    // The slot address is A0 + 64 + count * 4. For example, a count of 5 writes A1 at A0+84 and
    // stores 6 back at +60.
    var var5 = c.V0; c.V0 = (c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, var5);;
    var var6 = c.V0; var var7 = c.A0; c.V0 = var6 + var7; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, var6, var7);;
    mem.WriteU32((uint)(c.V0 + (int)(64)), c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)(c.V0 + (int)(64)), c.A1);;
    // The count is re-read into V0 and only V1 gets the increment, so V0 returns the count before
    // the increment (5 in the example), which is the index of the slot just filled.
    uint var8 = (uint)(c.A0 + (int)(60)); c.V0 = mem.ReadU32((uint)(var8)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, var8, c.V0);;
    var var9 = c.V0; c.V1 = c.V0 + 1U; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 1, c.V1, var9);;
    mem.WriteU32((uint)(c.A0 + (int)(60)), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.A0 + (int)(60)), c.V1);;
    }
    return;
        }
    }
}
