/*
 * Reads one line through ReadLineFromRange into a buffer, converts it to 32-bit values, writes
 * them through the caller's pointer in A1, and returns the number of values written in V0 (0 when
 * the read yields zero). Each routine passes the caller's A0 straight through as the first
 * argument of ReadLineFromRange. func_80151BBC reads into a 1024-byte buffer in its own stack
 * frame and converts it with func_8015184C. func_80151CD4 reads into a fixed 128-byte buffer and
 * converts it with ParseSignedDecimal. func_80151C14 reads into that same fixed buffer, splits it
 * with repeated func_80151E7C calls, and converts each piece into an array capped by A2, so each
 * read replaces the line the other left there.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
using static RecompOne.Runtime.Interrupts;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80151BBC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory) m;
        // The traced address equals the hex value in the method name, so trace output can be
        // matched to the routine.
        Enter(2148867004);
        var ___SP = c.SP;
        // 1056-byte frame: the line buffer fills SP+16 to SP+1039, and S0, S1 and RA are saved
        // just above it at 1040, 1044 and 1048, so the buffer cannot run into the saved registers.
        c.SP = c.SP - 1056;
        // Each Pgxp.CpuTracking line repeats the step above it for the PGXP tracker, using MIPS
        // register numbers (2 V0, 4 to 6 A0 to A2, 16 to 19 S0 to S3, 29 SP, 31 RA).
        if (Pgxp.CpuTracking) Addi(29, 29, -1056, c.SP, ___SP);
        mem.WriteU32((uint) c.SP + 1044, (uint) c.S1);
        if (Pgxp.CpuTracking) Sw(17, c.SP + 1044, c.S1);
        // A1 is reused for the buffer address below, so the caller's destination pointer is kept
        // in S1, which survives both calls.
        c.S1 = (uint) c.A1;
        if (Pgxp.CpuTracking) Move(17, 5, c.S1);
        mem.WriteU32((uint) c.SP + 1040, (uint) c.S0);
        if (Pgxp.CpuTracking) Sw(16, c.SP + 1040, c.S0);
        // S0 is the result count: it stays 0 unless a value is stored.
        c.S0 = 0;
        if (Pgxp.CpuTracking) Move(16, 0, c.S0);
        var ___SP_1 = c.SP;
        c.A1 = c.SP + 16;
        if (Pgxp.CpuTracking) Addi(5, 29, 16, c.A1, ___SP_1);
        mem.WriteU32((uint) c.SP + 1048, (uint) c.RA);
        if (Pgxp.CpuTracking) Sw(31, c.SP + 1048, c.RA);
        var _at = (uint) 0;
        c.A2 = 1024;
        if (Pgxp.CpuTracking) Ori(6, 0, 1024, c.A2, _at);
        // RA is set to the address two instructions past this call site, as the caller's saved
        // return address would be.
        c.RA = 2148867040;
        if (Pgxp.CpuTracking) Const(31, c.RA);
        ReadLineFromRange(c, mem);
        // A zero V0 from the read means nothing is converted and the destination is left
        // unchanged.
        if (c.V0 == 0)
        {
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) Move(2, 16, c.V0);
        }
        else
        {
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) Move(2, 16, c.V0);
            var ___SP_2 = c.SP;
            // A0 points back at the buffer ReadLineFromRange just filled, so func_8015184C
            // converts that line.
            c.A0 = c.SP + 16;
            if (Pgxp.CpuTracking) Addi(4, 29, 16, c.A0, ___SP_2);
            c.RA = 2148867056;
            if (Pgxp.CpuTracking) Const(31, c.RA);
            func_8015184C(c, mem);
            // The converted value is stored only on this path, and the count becomes 1.
            mem.WriteU32((uint) c.S1, (uint) c.V0);
            if (Pgxp.CpuTracking) Sw(2, c.S1, c.V0);
            var _at_1 = 0u;
            c.S0 = 1;
            if (Pgxp.CpuTracking) Ori(16, 0, 1, c.S0, _at_1);
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) Move(2, 16, c.V0);
        }
        // Restores use the same offsets as the saves; the frame must be released after the loads,
        // because they are addressed from SP.
        var ___SP_3 = (uint) c.SP + 1048;
        c.RA = mem.ReadU32(___SP_3);
        if (Pgxp.CpuTracking) Lw(31, ___SP_3, c.RA);
        var ___SP_4 = (uint) c.SP + 1044;
        c.S1 = mem.ReadU32(___SP_4);
        if (Pgxp.CpuTracking) Lw(17, ___SP_4, c.S1);
        var ___SP_5 = (uint) c.SP + 1040;
        c.S0 = mem.ReadU32(___SP_5);
        if (Pgxp.CpuTracking) Lw(16, ___SP_5, c.S0);
        var ___SP_6 = c.SP;
        c.SP = c.SP + 1056;
        if (Pgxp.CpuTracking) Addi(29, 29, 1056, c.SP, ___SP_6);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80151C14(CpuContext c, IMemory m)
    {
        var mem = (PSMemory) m;
        Enter(2148867092);
        var ___SP = c.SP;
        // 40-byte frame with S0 to S3 at SP+16 to SP+28 and RA at SP+32.
        c.SP = c.SP - 40;
        if (Pgxp.CpuTracking) Addi(29, 29, -40, c.SP, ___SP);
        mem.WriteU32((uint) c.SP + 24, (uint) c.S2);
        if (Pgxp.CpuTracking) Sw(18, c.SP + 24, c.S2);
        // S2 is the start of the caller's array of 32-bit slots and S3 the slot limit, compared as
        // a signed number.
        c.S2 = (uint) c.A1;
        if (Pgxp.CpuTracking) Move(18, 5, c.S2);
        mem.WriteU32((uint) c.SP + 28, (uint) c.S3);
        if (Pgxp.CpuTracking) Sw(19, c.SP + 28, c.S3);
        c.S3 = (uint) c.A2;
        if (Pgxp.CpuTracking) Move(19, 6, c.S3);
        mem.WriteU32((uint) c.SP + 20, (uint) c.S1);
        if (Pgxp.CpuTracking) Sw(17, c.SP + 20, c.S1);
        c.S1 = 0;
        if (Pgxp.CpuTracking) Move(17, 0, c.S1);
        mem.WriteU32((uint) c.SP + 16, (uint) c.S0);
        if (Pgxp.CpuTracking) Sw(16, c.SP + 16, c.S0);
        // S0 first holds the fixed line buffer, upper half plus 20600, the same address
        // func_80151CD4 reads into.
        c.S0 = 2149449728;
        if (Pgxp.CpuTracking) Lui(16, c.S0);
        var _at = (uint) c.S0;
        c.S0 = c.S0 + 20600;
        if (Pgxp.CpuTracking) Addi(16, 16, 20600, c.S0, _at);
        c.A1 = (uint) c.S0;
        if (Pgxp.CpuTracking) Move(5, 16, c.A1);
        mem.WriteU32((uint) c.SP + 32, (uint) c.RA);
        if (Pgxp.CpuTracking) Sw(31, c.SP + 32, c.RA);
        var _at_1 = 0u;
        c.A2 = 128;
        if (Pgxp.CpuTracking) Ori(6, 0, 128, c.A2, _at_1);
        c.RA = 2148867148;
        if (Pgxp.CpuTracking) Const(31, c.RA);
        ReadLineFromRange(c, mem);
        if (c.V0 == 0)
        {
            c.V0 = c.S1;
            if (Pgxp.CpuTracking) Move(2, 17, c.V0);
        }
        else
        {
            c.V0 = (uint) c.S1;
            if (Pgxp.CpuTracking) Move(2, 17, c.V0);
            // The second argument of func_80151E7C is another fixed address, built as upper half
            // minus 17808; it is the same on every call.
            c.A1 = 2149384192;
            if (Pgxp.CpuTracking) Lui(5, c.A1);
            var _at_3 = c.A1;
            c.A1 = c.A1 - 17808;
            if (Pgxp.CpuTracking) Addi(5, 5, -17808, c.A1, _at_3);
            c.A0 = (uint) c.S0;
            if (Pgxp.CpuTracking) Move(4, 16, c.A0);
            c.RA = 2148867172;
            if (Pgxp.CpuTracking) Const(31, c.RA);
            // Only this first call passes the buffer; the calls in the loop pass 0 with the same
            // second argument.
            func_80151E7C(c, mem);
            c.A0 = (uint) c.V0;
            if (Pgxp.CpuTracking) Move(4, 2, c.A0);
            // A zero result here means the line gave no piece, so 0 is returned and the array is
            // untouched.
            if (c.A0 == 0)
            {
                c.V0 = c.S1;
                if (Pgxp.CpuTracking) Move(2, 17, c.V0);
            }
            else
            {
                c.V0 = c.S1;
                if (Pgxp.CpuTracking) Move(2, 17, c.V0);
                // S0 now becomes the write cursor into the caller's array.
                c.S0 = c.S2;
                if (Pgxp.CpuTracking) Move(16, 18, c.S0);
                var _at_4 = c.S1;
                var _at_5 = c.S3;
                // V0 is 1 while the count S1 is below the limit S3; with a limit of 0 or less the
                // loop leaves at once with 0 stored.
                c.V0 = (int) _at_4 < (int) _at_5 ? 1u : 0u;
                if (Pgxp.CpuTracking) Slt(2, 17, 19, c.V0, _at_4, _at_5);
                while (true)
                {
                    Block(2148867192);
                    // The loop-exit test reads V0 after Poll.
                    Poll(c, mem);
                    if (c.V0 == 0)
                    {
                        c.V0 = c.S1;
                        if (Pgxp.CpuTracking) Move(2, 17, c.V0);
                        break;
                    }
                    else
                    {
                        c.V0 = c.S1;
                        if (Pgxp.CpuTracking) Move(2, 17, c.V0);
                    }
                    c.RA = 2148867208;
                    if (Pgxp.CpuTracking) Const(31, c.RA);
                    // A0 still holds the non-zero pointer func_80151E7C returned, so that piece is
                    // what gets converted.
                    func_8015184C(c, mem);
                    mem.WriteU32((uint) c.S0, (uint) c.V0);
                    if (Pgxp.CpuTracking) Sw(2, c.S0, c.V0);
                    var _at_6 = c.S0;
                    // The cursor moves 4 bytes per stored value, and the count goes up by one.
                    c.S0 = c.S0 + 4;
                    if (Pgxp.CpuTracking) Addi(16, 16, 4, c.S0, _at_6);
                    var _at_7 = c.S1;
                    c.S1 = c.S1 + 1;
                    if (Pgxp.CpuTracking) Addi(17, 17, 1, c.S1, _at_7);
                    c.A1 = 2149384192;
                    if (Pgxp.CpuTracking) Lui(5, c.A1);
                    var _at_8 = c.A1;
                    c.A1 = c.A1 - 17808;
                    if (Pgxp.CpuTracking) Addi(5, 5, -17808, c.A1, _at_8);
                    c.A0 = 0;
                    if (Pgxp.CpuTracking) Move(4, 0, c.A0);
                    c.RA = 2148867236;
                    if (Pgxp.CpuTracking) Const(31, c.RA);
                    // A0 of 0 asks func_80151E7C for the next piece rather than restarting on the
                    // buffer.
                    func_80151E7C(c, mem);
                    c.A0 = (uint) c.V0;
                    if (Pgxp.CpuTracking) Move(4, 2, c.A0);
                    // No further piece ends the loop; the comparison result just below is
                    // overwritten, and the count is returned.
                    if (c.A0 == 0)
                    {
                        var _at_9 = c.S1;
                        var _at_10 = c.S3;
                        c.V0 = (int) _at_9 < (int) _at_10 ? 1u : 0u;
                        if (Pgxp.CpuTracking) Slt(2, 17, 19, c.V0, _at_9, _at_10);
                        c.V0 = (uint) c.S1;
                        if (Pgxp.CpuTracking) Move(2, 17, c.V0);
                        break;
                    }
                    var _at_11 = c.S1;
                    var _at_12 = c.S3;
                    // Example: limit 3 and a line with five pieces stores three values; after the
                    // third, 3 < 3 gives 0, the loop's next test exits, and 3 is returned.
                    c.V0 = (int) _at_11 < (int) _at_12 ? 1u : 0u;
                    if (Pgxp.CpuTracking) Slt(2, 17, 19, c.V0, _at_11, _at_12);
                }
            }
        }

        // Every exit path, including zero reads and empty lines, restores all four saved registers
        // and RA before freeing the frame.
        var ___SP_1 = (uint) c.SP + 32;
        c.RA = mem.ReadU32(___SP_1);
        if (Pgxp.CpuTracking) Lw(31, ___SP_1, c.RA);
        var ___SP_2 = (uint) c.SP + 28;
        c.S3 = mem.ReadU32(___SP_2);
        if (Pgxp.CpuTracking) Lw(19, ___SP_2, c.S3);
        var ___SP_3 = (uint) c.SP + 24;
        c.S2 = mem.ReadU32(___SP_3);
        if (Pgxp.CpuTracking) Lw(18, ___SP_3, c.S2);
        var ___SP_4 = (uint) c.SP + 20;
        c.S1 = mem.ReadU32(___SP_4);
        if (Pgxp.CpuTracking) Lw(17, ___SP_4, c.S1);
        var ___SP_5 = (uint) c.SP + 16;
        c.S0 = mem.ReadU32(___SP_5);
        if (Pgxp.CpuTracking) Lw(16, ___SP_5, c.S0);
        var ___SP_6 = c.SP;
        c.SP = c.SP + 40;
        if (Pgxp.CpuTracking) Addi(29, 29, 40, c.SP, ___SP_6);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80151CD4(CpuContext c, IMemory m)
    {
        var mem = (PSMemory) m;
        Enter(2148867284);
        var ___SP = c.SP;
        // 32-byte frame with S0, S1 and S2 at SP+16, 20 and 24 and RA at SP+28.
        c.SP = c.SP - 32;
        if (Pgxp.CpuTracking) Addi(29, 29, -32, c.SP, ___SP);
        mem.WriteU32((uint) c.SP + 24, (uint) c.S2);
        if (Pgxp.CpuTracking) Sw(18, c.SP + 24, c.S2);
        // S2 keeps the destination pointer, since A1 is reused for the buffer.
        c.S2 = (uint) c.A1;
        if (Pgxp.CpuTracking) Move(18, 5, c.S2);
        mem.WriteU32((uint) c.SP + 16, (uint) c.S0);
        if (Pgxp.CpuTracking) Sw(16, c.SP + 16, c.S0);
        c.S0 = 0;
        if (Pgxp.CpuTracking) Move(16, 0, c.S0);
        mem.WriteU32((uint) c.SP + 20, (uint) c.S1);
        if (Pgxp.CpuTracking) Sw(17, c.SP + 20, c.S1);
        // S1 holds the same fixed 128-byte buffer address used by func_80151C14.
        c.S1 = 2149449728;
        if (Pgxp.CpuTracking) Lui(17, c.S1);
        var _at = (uint) c.S1;
        c.S1 = c.S1 + 20600;
        if (Pgxp.CpuTracking) Addi(17, 17, 20600, c.S1, _at);
        c.A1 = (uint) c.S1;
        if (Pgxp.CpuTracking) Move(5, 17, c.A1);
        mem.WriteU32((uint) c.SP + 28, (uint) c.RA);
        if (Pgxp.CpuTracking) Sw(31, c.SP + 28, c.RA);
        var _at_1 = 0u;
        c.A2 = 128;
        if (Pgxp.CpuTracking) Ori(6, 0, 128, c.A2, _at_1);
        c.RA = 2148867332;
        if (Pgxp.CpuTracking) Const(31, c.RA);
        ReadLineFromRange(c, mem);
        // On a zero read, 0 is returned and nothing is written through S2.
        if (c.V0 == 0)
        {
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) Move(2, 16, c.V0);
        }
        else
        {
            c.V0 = (uint) c.S0;
            if (Pgxp.CpuTracking) Move(2, 16, c.V0);
            c.A0 = (uint) c.S1;
            if (Pgxp.CpuTracking) Move(4, 17, c.A0);
            c.RA = 2148867348;
            if (Pgxp.CpuTracking) Const(31, c.RA);
            // ParseSignedDecimal starts at the beginning of the buffer, so a line of "-42" would
            // store minus 42.
            ParseSignedDecimal(c, mem);
            // One 32-bit result is written through the caller's pointer, and the return value
            // becomes 1.
            mem.WriteU32((uint) c.S2, (uint) c.V0);
            if (Pgxp.CpuTracking) Sw(2, c.S2, c.V0);
            var _at_2 = 0u;
            c.S0 = 1;
            if (Pgxp.CpuTracking) Ori(16, 0, 1, c.S0, _at_2);
            c.V0 = (uint) c.S0;
            if (Pgxp.CpuTracking) Move(2, 16, c.V0);
        }

        // Restores mirror the saves, then SP is returned to the caller's value.
        var ___SP_1 = (uint) c.SP + 28;
        c.RA = mem.ReadU32(___SP_1);
        if (Pgxp.CpuTracking) Lw(31, ___SP_1, c.RA);
        var ___SP_2 = (uint) c.SP + 24;
        c.S2 = mem.ReadU32(___SP_2);
        if (Pgxp.CpuTracking) Lw(18, ___SP_2, c.S2);
        var ___SP_3 = (uint) c.SP + 20;
        c.S1 = mem.ReadU32(___SP_3);
        if (Pgxp.CpuTracking) Lw(17, ___SP_3, c.S1);
        var ___SP_4 = (uint) c.SP + 16;
        c.S0 = mem.ReadU32(___SP_4);
        if (Pgxp.CpuTracking) Lw(16, ___SP_4, c.S0);
        var ___SP_5 = c.SP;
        c.SP = c.SP + 32;
        if (Pgxp.CpuTracking) Addi(29, 29, 32, c.SP, ___SP_5);
    }
}
