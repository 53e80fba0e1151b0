// Stand-in for the console's geometry coprocessor (RecompOne.Runtime.Gte, coprocessor 2).
namespace RecompOne.Runtime;

public static class Gte
{
    static readonly uint[] data = new uint[32], control = new uint[32];

    public static uint Read(int reg) => data[reg & 31];
    public static void Write(int reg, uint value) => data[reg & 31] = value;
    public static uint ReadControl(int reg) => control[reg & 31];
    public static void WriteControl(int reg, uint value) => control[reg & 31] = value;

    public static void Rtps(int shift, bool lm) { }
    public static void Rtpt(int shift, bool lm) { }
    public static void Nclip() { }
    public static void MvmvaOp(int shift, bool lm, int matrix, int vector, int translation) { }
    public static void NccsOp(int shift, bool lm) { }
    public static void Sqr(int shift, bool lm) { }
    public static void Cross(int shift, bool lm) { }
    public static void Gpf(int shift, bool lm) { }
    public static void Dpct(int shift, bool lm) { }
    public static void Dcpl(int shift, bool lm) { }
    public static void Intpl(int shift, bool lm) { }
    public static void Avsz3() { }
    public static void Avsz4() { }
}
