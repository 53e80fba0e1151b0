// Stand-in for the runtime's precision tracking (RecompOne.Runtime.Pgxp), which a renderer would use
// to keep sub-pixel vertex positions. There is no renderer here: CpuTracking is false and every
// recording call the recompiled files make exists, in each argument shape they use, and does nothing.
namespace RecompOne.Runtime.Pgxp;

public static class Pgxp
{
    public static bool CpuTracking => false;
}

/// <summary>MIPS register numbers, under the names the files use.</summary>
public static class GprReg
{
    public const int ZERO = 0, AT = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6, A3 = 7, T0 = 8;
    public const int S0 = 16, S1 = 17, S2 = 18, S3 = 19, S4 = 20, S5 = 21, S6 = 22, S7 = 23;
    public const int SP = 29, FP = 30, RA = 31;
}

public static class PgxpReg
{
    public const int Zero = 0, ZERO = 0, At = 1, AT = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6, A3 = 7, T0 = 8;
}

public static class PgxpCpu
{
    public const int R0 = 0, At = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6, A3 = 7, T0 = 8, S0 = 16, S1 = 17, S2 = 18, S3 = 19, SP = 29, RA = 31;
    public const int Reg_0 = 0, Reg_2 = 2, Reg_3 = 3, Reg_4 = 4, Reg_5 = 5, Reg_6 = 6, Reg_7 = 7;
    public const int Reg_16 = 16, Reg_17 = 17, Reg_18 = 18, Reg_29 = 29, Reg_31 = 31;

    public static class Rs
    {
        public const int ZERO = 0, AT = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6, A3 = 7, T0 = 8, T1 = 9, SP = 29, RA = 31;
    }

    // Each recording call takes any positional arguments and each named one the files pass, in the
    // positions they pass them; with no tracking there is no tracked value (null).
    public static ulong? Add(object rd = null, object rs = null, object rt = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object regLhs = null, object regRhs = null, object value = null, object lhs = null, object rhs = null, object result = null, object rsBefore = null, object rtBefore = null, object aVal = null, object bVal = null, object cpu = null, object op1 = null, object op2 = null) => null;
    public static ulong? Addi(object rt = null, object rs = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object reg = null, object immValue = null, object value = null, object lhs = null, object imm = null, object result = null, object rsBefore = null, object srcVal = null, object cpu = null, object @op = null, object resultValue = null, object originalRs = null) => null;
    public static ulong? Andi(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object reg = null, object immValue = null, object value = null, object lhs = null, object rt = null, object rs = null, object imm = null, object result = null, object rsBefore = null, object srcVal = null, object input = null, object a = null) => null;
    public static ulong? Bitwise(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object regLhs = null, object regRhs = null, object value = null, object lhs = null, object rhs = null, object rd = null, object rs = null, object rt = null, object result = null, object rsBefore = null, object rtBefore = null, object resultValue = null, object a = null, object b = null) => null;
    public static ulong? Const(object cop0r = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object immValue = null, object r = null, object value = null, object cpu = null, object reg = null) => null;
    public static ulong? Div(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object isSigned = null, object signed = null, object cpu = null, object rs = null, object hi = null, object lo = null, object numVal = null, object denVal = null) => null;
    public static ulong? Invalidate(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null) => null;
    public static ulong? InvalidateMem(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null) => null;
    public static ulong? Lh(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object addr = null, object value = null, object rt = null, object result = null, object rs = null, object virtAddr = null) => null;
    public static ulong? Lui(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object immValue = null, object rt = null, object result = null, object r = null, object value = null, object cpu = null) => null;
    public static ulong? Lw(object rt = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object addr = null, object value = null, object result = null, object @base = null, object virtAddr = null, object cpu = null, object address = null) => null;
    public static ulong? Lwc2(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null) => null;
    public static ulong? Mfc2(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object cgpr = null, object dataRegister = null, object value = null) => null;
    public static ulong? Mfhi(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object cpu = null, object value = null, object hi = null) => null;
    public static ulong? Mflo(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object cpu = null, object value = null, object lo = null) => null;
    public static ulong? Move(object cop0r = null, object rs = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object rd = null, object result = null, object r = null, object n = null, object value = null, object rtDest = null, object rsSrc = null, object cpu = null) => null;
    public static ulong? Mtc2(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object reg = null, object value = null) => null;
    public static ulong? Mult(object rs = null, object rt = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object signed = null, object cpu = null, object hi = null, object lo = null, object rsVal = null, object rtVal = null) => null;
    public static ulong? Ori(object rt = null, object rs = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object reg = null, object immValue = null, object value = null, object lhs = null, object imm = null, object result = null, object rsBefore = null, object srcVal = null, object input = null, object cpu = null, object @op = null, object resultValue = null, object originalRs = null) => null;
    public static ulong? Sh(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object rt = null, object addr = null, object result = null, object value = null, object virtAddr = null) => null;
    public static ulong? Sll(object rd = null, object rt = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object sa = null, object value = null, object lhs = null, object result = null, object rtBefore = null, object rtVal = null, object cpu = null, object @op = null, object rs = null, object a = null) => null;
    public static ulong? Slt(object rd = null, object rs = null, object rt = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object value = null, object aVal = null, object bVal = null, object ls = null, object rs32 = null, object cpu = null, object op1 = null, object op2 = null) => null;
    public static ulong? Slti(object rt = null, object rs = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object imm = null, object result = null, object rsBefore = null) => null;
    public static ulong? Sltiu(object rt = null, object rs = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object imm = null, object value = null, object srcVal = null, object input = null) => null;
    public static ulong? Sltu(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null) => null;
    public static ulong? Sra(object rd = null, object rt = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object reg = null, object sa = null, object value = null, object lhs = null, object result = null, object rtBefore = null, object rtVal = null, object cpu = null, object @op = null) => null;
    public static ulong? Srl(object rd = null, object rt = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object sa = null, object value = null, object lhs = null, object result = null, object rtBefore = null, object cpu = null, object @op = null) => null;
    public static ulong? Sub(object rd = null, object rs = null, object rt = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object regLhs = null, object regRhs = null, object value = null, object lhs = null, object rhs = null, object input1 = null, object input2 = null, object cpu = null, object op1 = null, object op2 = null) => null;
    public static ulong? Sw(object rt = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null, object recGpr = null, object addr = null, object value = null, object result = null, object virtAddr = null, object cpu = null, object address = null) => null;
    public static ulong? Swc2(object p0 = null, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null, object p6 = null, object p7 = null, object p8 = null, object p9 = null) => null;
}
