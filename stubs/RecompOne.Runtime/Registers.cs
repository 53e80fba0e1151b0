// Stand-in for the runtime's register-index names (Gpr, GPR, RegIndex, GprIndex, CpuReg): the MIPS
// register numbers under each name the recompiled files use.
namespace RecompOne.Runtime.Context;

public static class Gpr
{
    public const int ZERO = 0, AT = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6, A3 = 7;
    public const int S0 = 16, S1 = 17, S2 = 18, S3 = 19, S4 = 20, S5 = 21, SP = 29, RA = 31;
}

public static class RegIndex
{
    public const int ZERO = 0, AT = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6, A3 = 7;
    public const int S0 = 16, S1 = 17, S2 = 18, S3 = 19, S4 = 20, S5 = 21, S6 = 22, S7 = 23;
    public const int SP = 29, FP = 30, RA = 31;
}

public static class GprIndex
{
    public const int ZERO = 0, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6, A3 = 7;
    public const int S0 = 16, S1 = 17, S2 = 18, S3 = 19, S4 = 20, S5 = 21, SP = 29, RA = 31;
}

public static class GPR
{
    public const int Zero = 0, At = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5, A2 = 6;
    public const int S0 = 16, S1 = 17, S2 = 18, S3 = 19, SP = 29, RA = 31;
}

public static class CpuReg
{
    public const int Zero = 0, At = 1, V0 = 2, V1 = 3, A0 = 4, A1 = 5;
    public const int T0 = 8, T1 = 9, T2 = 10, T3 = 11, T4 = 12, T5 = 13;
}
