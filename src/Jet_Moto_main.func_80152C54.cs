using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads a mode word and reports in V0 whether A0 falls in one of that mode's ranges (1) or not
    /// (0). Modes 0 to 8 pick a test block through a jump table; any other mode returns 0. Only V0
    /// carries the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80152C54(CpuContext c, IMemory m) {
        var psMemory = (PSMemory)m;
        ExecutionTrace.Enter(0x80152C54);
        uint address;
        uint value;
        // 0x80152C54: lw       $v1, 0x670($gp)
        address = c.GP + 0x670;
        // The mode is read from a fixed offset off GP, so this relies on GP already holding its
        // base when the routine is called.
        c.V1 = psMemory.ReadU32(address);
        // Each register write is followed by a PgxpCpu call with the same MIPS register numbers (3
        // is V1, 2 is V0, 4 is A0). Keep the pair together when editing.
        if (Pgxp.CpuTracking){PgxpCpu.Lw(3, address, c.V1);}
        // 0x80152C58: sltiu    $v0, $v1, 0x9
        c.V0 = (uint)((c.V1 < 0x9) ? 1 : 0);
        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 3, 9, c.V0, c.V1);}
        // 0x80152C5C: beqz     $v0, L_80152DA0
        if (c.V0 == 0x0) {
            // 0x80152C60: sll      $v0, $v1, 2
            c.V0 = c.V1 << 2;
            // Modes of 9 and above take this path and end at the shared return 0 below. The
            // compare is unsigned, so a mode with the top bit set lands here too. The shift is the
            // branch delay slot, so it runs on both paths.
            if (Pgxp.CpuTracking){PgxpCpu.Sll(2, 3, 2, c.V0, c.V1);}
        } else {
            // 0x80152C60: sll      $v0, $v1, 2
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking){PgxpCpu.Sll(2, 3, 2, c.V0, c.V1);}
            // 0x80152C64: lui      $at, 0x8016
            c.At = 0x80160000;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1, c.At);}
            // 0x80152C68: addu     $at, $at, $v0
            value = c.At;
            c.At = value + c.V0;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1, 1, 2, c.At, value, c.V0);}
            // 0x80152C6C: lw       $v0, -0x3F0($at)
            address = c.At - 0x3F0;
            // The table starts at 0x80160000 - 0x3F0 = 0x8015FC10, with one word per mode. For
            // example, mode 3 reads 0x8015FC10 + 3*4 = 0x8015FC1C.
            c.V0 = psMemory.ReadU32(address);
            if (Pgxp.CpuTracking){PgxpCpu.Lw(2, address, c.V0);}
            // 0x80152C70: nop
            
            // 0x80152C74: nop
            
            // 0x80152C78: jr       $v0
            // 0x80152C7C: nop
            uint target = c.V0;
            // Table words are code addresses inside this routine, so each case is one entry point.
            // Several modes may hold the same address.
            switch (target) {
                // This block accepts 0x57 to 0x58, 0x5C to 0x5D, and 0x62 to 0x64.
                case 0x80152C80:
                    // 0x80152C80: addiu    $v0, $a0, -0x57
                    c.V0 = c.A0 - 0x57;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -87, c.V0, c.A0);}
                    // 0x80152C84: sltiu    $v0, $v0, 0x2
                    value = c.V0;
                    // One unsigned subtract-and-compare tests a whole range. 0x57 gives 0 and 0x58
                    // gives 1, both below 2. 0x56 wraps to 0xFFFFFFFF and fails, so no lower-bound
                    // check is needed.
                    c.V0 = (uint)((value < 0x2) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 2, c.V0, value);}
                    // 0x80152C88: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152C8C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152C8C: li       $v0, 0x1    # 1
                    c.V0 = 0x1;
                    // The delay slot runs whether or not the branch is taken. So the 1 is written
                    // on the fall-through path as well, and the next subtraction replaces it at
                    // once.
                    if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                    // 0x80152C90: addiu    $v0, $a0, -0x5C
                    c.V0 = c.A0 - 0x5C;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -92, c.V0, c.A0);}
                    // 0x80152C94: sltiu    $v0, $v0, 0x2
                    value = c.V0;
                    c.V0 = (uint)((value < 0x2) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 2, c.V0, value);}
                    // 0x80152C98: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152C9C: addiu    $v0, $a0, -0x62
                        c.V0 = c.A0 - 0x62;
                        // This subtraction is the delay slot of the taken branch, so its value is
                        // discarded. The shared return stub then sets V0 to 1.
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -98, c.V0, c.A0);}
                        // 0x80152D98: jr       $ra
                        // 0x80152D9C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152C9C: addiu    $v0, $a0, -0x62
                    c.V0 = c.A0 - 0x62;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -98, c.V0, c.A0);}
                    // 0x80152CA0: jr       $ra
                    // 0x80152CA4: sltiu    $v0, $v0, 0x3
                    value = c.V0;
                    // The last range's compare is returned as is: 1 for 0x62 to 0x64, and 0 for
                    // anything not matched above.
                    c.V0 = (uint)((value < 0x3) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                    return;
                // This block accepts 0x11 to 0x14 and 0x46 to 0x4B.
                case 0x80152CA8:
                    // 0x80152CA8: addiu    $v0, $a0, -0x11
                    c.V0 = c.A0 - 0x11;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -17, c.V0, c.A0);}
                    // 0x80152CAC: sltiu    $v0, $v0, 0x4
                    value = c.V0;
                    c.V0 = (uint)((value < 0x4) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 4, c.V0, value);}
                    // 0x80152CB0: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152CB4: addiu    $v0, $a0, -0x46
                        c.V0 = c.A0 - 0x46;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -70, c.V0, c.A0);}
                        // 0x80152D98: jr       $ra
                        // 0x80152D9C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152CB4: addiu    $v0, $a0, -0x46
                    c.V0 = c.A0 - 0x46;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -70, c.V0, c.A0);}
                    // 0x80152CB8: jr       $ra
                    // 0x80152CBC: sltiu    $v0, $v0, 0x6
                    value = c.V0;
                    c.V0 = (uint)((value < 0x6) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 6, c.V0, value);}
                    return;
                // This block accepts 0x17 to 0x18, 0x1C to 0x1D, and 0x21 to 0x22.
                case 0x80152CC0:
                    // 0x80152CC0: addiu    $v0, $a0, -0x17
                    c.V0 = c.A0 - 0x17;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -23, c.V0, c.A0);}
                    // 0x80152CC4: sltiu    $v0, $v0, 0x2
                    value = c.V0;
                    c.V0 = (uint)((value < 0x2) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 2, c.V0, value);}
                    // 0x80152CC8: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152CCC: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152CCC: li       $v0, 0x1    # 1
                    c.V0 = 0x1;
                    if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                    // 0x80152CD0: addiu    $v0, $a0, -0x1C
                    c.V0 = c.A0 - 0x1C;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -28, c.V0, c.A0);}
                    // 0x80152CD4: sltiu    $v0, $v0, 0x2
                    value = c.V0;
                    c.V0 = (uint)((value < 0x2) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 2, c.V0, value);}
                    // 0x80152CD8: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152CDC: addiu    $v0, $a0, -0x21
                        c.V0 = c.A0 - 0x21;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -33, c.V0, c.A0);}
                        // 0x80152D98: jr       $ra
                        // 0x80152D9C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152CDC: addiu    $v0, $a0, -0x21
                    c.V0 = c.A0 - 0x21;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -33, c.V0, c.A0);}
                    // 0x80152CE0: jr       $ra
                    // 0x80152CE4: sltiu    $v0, $v0, 0x2
                    value = c.V0;
                    c.V0 = (uint)((value < 0x2) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 2, c.V0, value);}
                    return;
                // This block accepts 0x39 to 0x3B, 0x41 to 0x43, 0x49 to 0x4B, 0x4F to 0x51, and
                // 0x55 to 0x56.
                case 0x80152CE8:
                    // 0x80152CE8: addiu    $v0, $a0, -0x39
                    c.V0 = c.A0 - 0x39;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -57, c.V0, c.A0);}
                    // 0x80152CEC: sltiu    $v0, $v0, 0x3
                    value = c.V0;
                    c.V0 = (uint)((value < 0x3) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                    // 0x80152CF0: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152CF4: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152CF4: li       $v0, 0x1    # 1
                    c.V0 = 0x1;
                    if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                    // 0x80152CF8: addiu    $v0, $a0, -0x41
                    c.V0 = c.A0 - 0x41;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -65, c.V0, c.A0);}
                    // 0x80152CFC: sltiu    $v0, $v0, 0x3
                    value = c.V0;
                    c.V0 = (uint)((value < 0x3) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                    // 0x80152D00: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152D04: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152D04: li       $v0, 0x1    # 1
                    c.V0 = 0x1;
                    if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                    // 0x80152D08: addiu    $v0, $a0, -0x49
                    c.V0 = c.A0 - 0x49;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -73, c.V0, c.A0);}
                    // 0x80152D0C: sltiu    $v0, $v0, 0x3
                    value = c.V0;
                    c.V0 = (uint)((value < 0x3) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                    // 0x80152D10: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152D14: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152D14: li       $v0, 0x1    # 1
                    c.V0 = 0x1;
                    if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                    // 0x80152D18: addiu    $v0, $a0, -0x4F
                    c.V0 = c.A0 - 0x4F;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -79, c.V0, c.A0);}
                    // 0x80152D1C: sltiu    $v0, $v0, 0x3
                    value = c.V0;
                    c.V0 = (uint)((value < 0x3) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                    // 0x80152D20: bnez     $v0
                    if (c.V0 != 0x0) {
                        // 0x80152D24: addiu    $v0, $a0, -0x55
                        c.V0 = c.A0 - 0x55;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -85, c.V0, c.A0);}
                        // 0x80152D98: jr       $ra
                        // 0x80152D9C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        return;
                    }
                    // 0x80152D24: addiu    $v0, $a0, -0x55
                    c.V0 = c.A0 - 0x55;
                    if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -85, c.V0, c.A0);}
                    // 0x80152D28: jr       $ra
                    // 0x80152D2C: sltiu    $v0, $v0, 0x2
                    value = c.V0;
                    c.V0 = (uint)((value < 0x2) ? 1 : 0);
                    if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 2, c.V0, value);}
                    return;
                // These three entry points share a tail. Entering at 0x80152D30 tests 0x0D to
                // 0x0F, 0x28 to 0x2A and 0x54 to 0x56, then falls into the 0x80152D60 tests.
                // 0x80152D78 has its own two ranges.
                case 0x80152D30:
                case 0x80152D60:
                case 0x80152D78:
                    // Only the first entry point runs these three tests. A match returns 1;
                    // otherwise control continues into the 0x80152D60 block.
                    if (target == 0x80152D30) {
                        // 0x80152D30: addiu    $v0, $a0, -0xD
                        c.V0 = c.A0 - 0xD;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -13, c.V0, c.A0);}
                        // 0x80152D34: sltiu    $v0, $v0, 0x3
                        value = c.V0;
                        c.V0 = (uint)((value < 0x3) ? 1 : 0);
                        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                        // 0x80152D38: bnez     $v0
                        if (c.V0 != 0x0) {
                            // 0x80152D3C: li       $v0, 0x1    # 1
                            c.V0 = 0x1;
                            if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                            return;
                        }
                        // 0x80152D3C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        // 0x80152D40: addiu    $v0, $a0, -0x28
                        c.V0 = c.A0 - 0x28;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -40, c.V0, c.A0);}
                        // 0x80152D44: sltiu    $v0, $v0, 0x3
                        value = c.V0;
                        c.V0 = (uint)((value < 0x3) ? 1 : 0);
                        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                        // 0x80152D48: bnez     $v0
                        if (c.V0 != 0x0) {
                            // 0x80152D4C: li       $v0, 0x1    # 1
                            c.V0 = 0x1;
                            if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                            return;
                        }
                        // 0x80152D4C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        // 0x80152D50: addiu    $v0, $a0, -0x54
                        c.V0 = c.A0 - 0x54;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -84, c.V0, c.A0);}
                        // 0x80152D54: sltiu    $v0, $v0, 0x3
                        value = c.V0;
                        c.V0 = (uint)((value < 0x3) ? 1 : 0);
                        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                        // 0x80152D58: bnez     $v0
                        if (c.V0 != 0x0) {
                            // 0x80152D5C: li       $v0, 0x1    # 1
                            c.V0 = 0x1;
                            if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                            return;
                        }
                        // 0x80152D5C: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                    }
                    // Entries at 0x80152D30 and 0x80152D60 both reach here. They test 0x93 to 0x97
                    // and 0x9D to 0xA2.
                    if (target != 0x80152D78) {
                        // 0x80152D60: addiu    $v0, $a0, -0x93
                        c.V0 = c.A0 - 0x93;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -147, c.V0, c.A0);}
                        // 0x80152D64: sltiu    $v0, $v0, 0x5
                        value = c.V0;
                        c.V0 = (uint)((value < 0x5) ? 1 : 0);
                        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 5, c.V0, value);}
                        // 0x80152D68: bnez     $v0
                        if (c.V0 != 0x0) {
                            // 0x80152D6C: addiu    $v0, $a0, -0x9D
                            c.V0 = c.A0 - 0x9D;
                            if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -157, c.V0, c.A0);}
                            // 0x80152D98: jr       $ra
                            // 0x80152D9C: li       $v0, 0x1    # 1
                            c.V0 = 0x1;
                            if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                            return;
                        }
                        // 0x80152D6C: addiu    $v0, $a0, -0x9D
                        c.V0 = c.A0 - 0x9D;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -157, c.V0, c.A0);}
                        // 0x80152D70: b        L_80152D90
                        // 0x80152D74: sltiu    $v0, $v0, 0x6
                        value = c.V0;
                        // The result is not returned here. It goes to the final check at
                        // 0x80152D90, which turns it into 0 or 1.
                        c.V0 = (uint)((value < 0x6) ? 1 : 0);
                        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 6, c.V0, value);}
                    } else {
                        // 0x80152D78: addiu    $v0, $a0, -0x3A
                        c.V0 = c.A0 - 0x3A;
                        // Entry at 0x80152D78 tests 0x3A to 0x3D and 0x99 to 0x9B.
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -58, c.V0, c.A0);}
                        // 0x80152D7C: sltiu    $v0, $v0, 0x4
                        value = c.V0;
                        c.V0 = (uint)((value < 0x4) ? 1 : 0);
                        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 4, c.V0, value);}
                        // 0x80152D80: bnez     $v0
                        if (c.V0 != 0x0) {
                            // 0x80152D84: li       $v0, 0x1    # 1
                            c.V0 = 0x1;
                            if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                            return;
                        }
                        // 0x80152D84: li       $v0, 0x1    # 1
                        c.V0 = 0x1;
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                        // 0x80152D88: addiu    $v0, $a0, -0x99
                        c.V0 = c.A0 - 0x99;
                        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 4, -153, c.V0, c.A0);}
                        // 0x80152D8C: sltiu    $v0, $v0, 0x3
                        value = c.V0;
                        c.V0 = (uint)((value < 0x3) ? 1 : 0);
                        if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2, 2, 3, c.V0, value);}
                    }
                    // 0x80152D90: beqz     $v0
                    if (c.V0 == 0x0) {
                        // 0x80152D94: move     $v0, $zero
                        c.V0 = 0x0;
                        // The zero is the branch delay slot. On this path the branch is taken and
                        // nothing overwrites it, so 0 is returned.
                        if (Pgxp.CpuTracking){PgxpCpu.Move(2, 0, c.V0);}
                        return;
                    }
                    // 0x80152D94: move     $v0, $zero
                    c.V0 = 0x0;
                    // This point is reached only when the last compare gave 1. The delay-slot zero
                    // is written anyway, and the shared return stub then replaces it with 1.
                    if (Pgxp.CpuTracking){PgxpCpu.Move(2, 0, c.V0);}
                    // 0x80152D98: jr       $ra
                    // 0x80152D9C: li       $v0, 0x1    # 1
                    c.V0 = 0x1;
                    if (Pgxp.CpuTracking){PgxpCpu.Ori(2, 0, 1, c.V0, 0x0);}
                    return;
                // This address is the shared return 0, so a table word pointing here rejects every
                // A0.
                case 0x80152DA0:
                    break;
                default:
                    // A table word that matches none of the cases is handed to the dispatcher as a
                    // code address. This routine then returns without setting V0 itself.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // 0x80152DA0: jr       $ra
        // 0x80152DA4: move     $v0, $zero
        c.V0 = 0x0;
        // This is the final delay slot of the return, and the out-of-range mode path and the
        // 0x80152DA0 entry share it.
        if (Pgxp.CpuTracking){PgxpCpu.Move(2, 0, c.V0);}
    }
    
    /// <summary>
    /// Loads the word at index A0 from the table at 0x801C5218 and passes it as A1 to
    /// func_800EDF94. It also passes A0 = 0x801C5248 and A2 = 0x5558.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80152DAC(CpuContext c, IMemory m) {
        var psMemory = (PSMemory)m;
        ExecutionTrace.Enter(0x80152DAC);
        uint value;
        // 0x80152DAC: addiu    $sp, $sp, -0x18
        value = c.SP;
        c.SP = c.SP - 0x18;
        // Reserves a 0x18-byte frame. Only the slot at SP + 0x10 is used, to hold RA across the
        // call.
        if (Pgxp.CpuTracking){PgxpCpu.Addi(29, 29, -24, c.SP, value);}
        // 0x80152DB0: lui      $v0, 0x801C
        c.V0 = 2149318656;
        if (Pgxp.CpuTracking){PgxpCpu.Lui(2, c.V0);}
        // 0x80152DB4: addiu    $v0, $v0, 0x5218
        value = c.V0;
        c.V0 = c.V0 + 0x5218;
        if (Pgxp.CpuTracking){PgxpCpu.Addi(2, 2, 21016, c.V0, value);}
        // 0x80152DB8: sll      $a0, $a0, 2
        value = c.A0;
        // The table has one 4-byte word per index. For example, index 2 reads 0x801C5218 + 8 =
        // 0x801C5220.
        c.A0 = c.A0 << 2;
        if (Pgxp.CpuTracking){PgxpCpu.Sll(4, 4, 2, c.A0, value);}
        // 0x80152DBC: addu     $a0, $a0, $v0
        value = c.A0;
        c.A0 = c.A0 + c.V0;
        if (Pgxp.CpuTracking){PgxpCpu.Add(4, 4, 2, c.A0, value, c.V0);}
        // 0x80152DC0: sw       $ra, 0x10($sp)
        psMemory.WriteU32(c.SP + 0x10, c.RA);
        if (Pgxp.CpuTracking){PgxpCpu.Sw(31, c.SP + 0x10, c.RA);}
        // 0x80152DC4: lw       $a1, 0x0($a0)
        value = c.A0;
        // The entry is read before A0 is reused, because A0 is overwritten right after and the
        // index is not passed on.
        c.A1 = psMemory.ReadU32(value);
        if (Pgxp.CpuTracking){PgxpCpu.Lw(5, value, c.A1);}
        // 0x80152DC8: lui      $a0, 0x801C
        c.A0 = 2149318656;
        if (Pgxp.CpuTracking){PgxpCpu.Lui(4, c.A0);}
        // 0x80152DCC: addiu    $a0, $a0, 0x5248
        value = c.A0;
        // The first argument is a fixed address 0x30 bytes past the table base, and it does not
        // depend on the index.
        c.A0 = c.A0 + 0x5248;
        if (Pgxp.CpuTracking){PgxpCpu.Addi(4, 4, 21064, c.A0, value);}
        // 0x80152DD0: jal      0x800EDF94
        // 0x80152DD4: li       $a2, 0x5558
        c.A2 = 0x5558;
        if (Pgxp.CpuTracking){PgxpCpu.Ori(6, 0, 21848, c.A2, 0x0);}
        // The return address is set to the instruction after the delay slot, matching what the
        // call instruction would store.
        c.RA = 0x80152DD8;
        if (Pgxp.CpuTracking){PgxpCpu.Const(31, c.RA);}
        func_800EDF94(c, m);
        // 0x80152DD8: lw       $ra, 0x10($sp)
        value = c.SP + 0x10;
        // RA is restored from the frame before SP is released, because the callee may have changed
        // RA. Reading after the release would leave the saved slot outside the frame.
        c.RA = psMemory.ReadU32(value);
        if (Pgxp.CpuTracking){PgxpCpu.Lw(31, value, c.RA);}
        // 0x80152DDC: addiu    $sp, $sp, 0x18
        value = c.SP;
        c.SP = c.SP + 0x18;
        // This frees the 0x18 bytes reserved on entry, so SP is back to its value on entry.
        if (Pgxp.CpuTracking){PgxpCpu.Addi(29, 29, 24, c.SP, value);}
        // 0x80152DE0: jr       $ra
        // 0x80152DE4: nop
    }
}
