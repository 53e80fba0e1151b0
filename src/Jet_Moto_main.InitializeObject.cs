/*
 * Emulates routines that reset and configure an object whose base address arrives in register A0,
 * working on the shared CpuContext registers and emulated PSMemory. InitializeObject zeroes
 * several fields, passes the pointers stored at +628 and +828 to other routines when they are
 * nonzero, and finally calls func_801467C0. That call clears the flag word at +48 and fills the
 * three slots at +52, +56 and +60 with all-ones. func_801467DC later sets one bit in that flag
 * word and, for some selector values, writes A2 into one of those slots. func_801468CC copies and
 * scales values from the structure linked at +628 into +796 to +804, and every register change is
 * mirrored to PgxpCpu when tracking is on.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Resets the object at A0 and restores S0, S1 and RA from a 32-byte frame before
        /// returning, so the caller sees them unchanged. The object pointer in S0 and the value
        /// S0+640 in S1 are reused after each call, which relies on the called routines keeping S0
        /// and S1 as MIPS callee-saved registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void InitializeObject (CpuContext c, IMemory m) {
                var mem = (PSMemory)m;
                ExecutionTrace.Enter(0x80146718);
                var _prevSP = c.SP;
                c.SP = c.SP - 32;
                // PGXP calls use MIPS register numbers; here 29 is SP, and later 16 is S0, 17 is
                // S1, 31 is RA, 2 is V0 and 4 to 6 are A0 to A2.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, _prevSP);
                // S0, RA and S1 are saved at SP+16, SP+24 and SP+20 because this method overwrites
                // all three.
                mem.WriteU32((uint)((uint)((int)c.SP + 16)), c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)((uint)((int)c.SP + 16)), c.S0);
                // From here on S0 holds the object base, since A0 is reused for call arguments.
                c.S0 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                mem.WriteU32((uint)((uint)((int)c.SP + 24)), c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)((uint)((int)c.SP + 24)), c.RA);
                mem.WriteU32((uint)((uint)((int)c.SP + 20)), c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)((uint)((int)c.SP + 20)), c.S1);
                var _addr0 = (uint)((uint)((int)c.S0 + 628));
                c.V0 = mem.ReadU32(_addr0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr0, c.V0);
                // A zero word at +628 means there is no linked structure, so its routine is
                // skipped.
                if (c.V0 != 0)
                {
                    _addr0 = (uint)((uint)((int)c.S0 + 628));
                    c.A0 = mem.ReadU32(_addr0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr0, c.A0);
                    // JAL func_80102FCC
                    c.RA = 0x80146748;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80102FCC(c, m);
                }
                // The word at +468 is cleared only after the +628 call, so anything that call left
                // there is overwritten.
                mem.WriteU32((uint)((uint)((int)c.S0 + 468)), (uint)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)((int)c.S0 + 468)), 0);
                var _addr1 = (uint)((uint)((int)c.S0 + 828));
                c.V0 = mem.ReadU32(_addr1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr1, c.V0);
                {
                    var _prevS0 = c.S0;
                    // ADDIU $s1, $s0, 640
                    c.S1 = (uint)((uint)((int)c.S0 + (short)640));
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 16, 640, c.S1, _prevS0);
                }
                if (c.V0 != 0)
                {
                    _addr1 = (uint)((uint)((int)c.S0 + 828));
                    c.A0 = mem.ReadU32(_addr1);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr1, c.A0);
                    // JAL func_8014C730
                    c.RA = 0x80146768;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8014C730(c, m);
                }
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                // The word at +156 is cleared before func_80154A5C runs, so that routine sees it
                // as zero.
                mem.WriteU32((uint)((uint)((int)c.S0 + 156)), (uint)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)((int)c.S0 + 156)), 0);
                // JAL func_80154A5C
                c.RA = 0x80146778;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80154A5C(c, m);
                // The word at +628 is read again instead of reusing the earlier value because the
                // calls in between can change it.
                var _addr2 = (uint)((uint)((int)c.S0 + 628));
                c.V0 = mem.ReadU32(_addr2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr2, c.V0);
                // A1 receives S0+640 whether or not func_80154E04 is called.
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                if (c.V0 != 0)
                {
                    _addr2 = (uint)((uint)((int)c.S0 + 628));
                    c.A0 = mem.ReadU32(_addr2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr2, c.A0);
                    {
                        uint _ea_base_84 = c.A0;
                        // ADDIU $a0, $a0, 5212
                        c.A0 = (uint)((int)c.A0 + 5212);
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 5212, c.A0, _ea_base_84);
                    }
                    // JAL func_80154E04
                    c.RA = 0x80146794;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_80154E04(c, m);
                }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // The word at +8 is cleared before func_801467C0, which then resets the flag and
                // slot fields starting at +48.
                mem.WriteU32((uint)((uint)((int)c.S0 + 8)), (uint)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)((int)c.S0 + 8)), 0);
                // JAL func_801467C0
                c.RA = 0x801467A4;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801467C0(c, m);
                // The word at +160 is cleared last, after every call has returned.
                mem.WriteU32((uint)((uint)((int)c.S0 + 160)), (uint)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)((int)c.S0 + 160)), 0);
                // The saved registers are reloaded before SP is raised back by 32, so the frame
                // slots are read while they are still in place.
                c.RA = mem.ReadU32((uint)((uint)((int)c.SP + 24)));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)((uint)((int)c.SP + 24)), c.RA);
                c.S1 = mem.ReadU32((uint)((uint)((int)c.SP + 20)));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)((uint)((int)c.SP + 20)), c.S1);
                c.S0 = mem.ReadU32((uint)((uint)((int)c.SP + 16)));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)((uint)((int)c.SP + 16)), c.S0);
                var _prevSP1 = c.SP;
                c.SP = c.SP + 32;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _prevSP1);
                return;
        }


        /// <summary>
        /// Clears the flag word at A0+48 and sets the words at +52, +56 and +60 to 0xFFFFFFFF,
        /// leaving 0xFFFFFFFF in V0. These are the fields that func_801467DC later fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_801467C0 (CpuContext c, IMemory m) {
                var mem = (PSMemory)m;
                ExecutionTrace.Enter(0x801467C0);
                c.V0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                mem.WriteU32((uint)((uint)((int)c.A0 + 48)), (uint)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)((uint)((int)c.A0 + 48)), 0);
                mem.WriteU32((uint)((uint)((int)c.A0 + 52)), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.A0 + 52)), c.V0);
                mem.WriteU32((uint)((uint)((int)c.A0 + 56)), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.A0 + 56)), c.V0);
                mem.WriteU32((uint)((uint)((int)c.A0 + 60)), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.A0 + 60)), c.V0);
                return;
        }


        /// <summary>
        /// Chooses by A1: 620 sets bit 16 in A0+48; 400 or 401 set 4 or 8 and store A2 at +60; 800
        /// sets 2 and stores A2 at +56; 700 sets 1 and stores A2 at +52; 900 sets 32. Any other
        /// value writes no memory. The unsigned tests against 621 and 801 split the cases into
        /// ranges before the exact matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_801467DC (CpuContext c, IMemory m) {
                var mem = (PSMemory)m;
                ExecutionTrace.Enter(0x801467DC);
                c.V0 = 620;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 620, c.V0, (uint)0);
                if (c.A1 == c.V0)
                {
                    OrStatusFlag(c, mem, 16);
                    return;
                }
                c.V0 = (uint)(c.A1 < 621u ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 5, 621, c.V0, c.A1);
                c.V0 = 400;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 400, c.V0, (uint)0);
                if (c.A1 < 621u)
                {
                    if (c.A1 == c.V0)
                    {
                        OrStatusFlag(c, mem, 4);
                        StoreCode(c, mem, 60);
                        return;
                    }
                    c.V0 = 401;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 401, c.V0, (uint)0);
                    if (c.A1 == c.V0)
                    {
                        OrStatusFlag(c, mem, 8);
                        StoreCode(c, mem, 60);
                    }
                    return;
                }
                c.V0 = 800;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 800, c.V0, (uint)0);
                // The match with 800 and the below-801 result are both captured before V0 is
                // reused for the next constant.
                bool _isMatch800 = c.A1 == c.V0;
                c.V0 = (uint)(c.A1 < 801u ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 5, 801, c.V0, c.A1);
                if (_isMatch800)
                {
                    OrStatusFlag(c, mem, 2);
                    StoreCode(c, mem, 56);
                    return;
                }
                bool _below801 = c.V0 != 0;
                c.V0 = 700;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 700, c.V0, (uint)0);
                // Example: A1=700 is not 620, is not below 621, is not 800 but is below 801, then
                // equals 700, so bit 1 is set and A2 goes to +52. A1=750 reaches this same branch
                // and returns with nothing written.
                if (_below801)
                {
                    if (c.A1 == c.V0)
                    {
                        OrStatusFlag(c, mem, 1);
                        StoreCode(c, mem, 52);
                    }
                    return;
                }
                c.V0 = 900;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 900, c.V0, (uint)0);
                // Values above 800 other than 900 return here with no write.
                if (c.A1 != c.V0)
                    return;
                OrStatusFlag(c, mem, 32);
        }


        /// <summary>
        /// Performs a read-modify-write of the word at A0+48 and leaves the new value in V0. The
        /// flag is a ushort so that it fits the 16-bit ORI immediate passed to the mirror.
        /// </summary>
        private static void OrStatusFlag (CpuContext c, PSMemory mem, ushort flag) {
                var _addr = (uint)((uint)((int)c.A0 + 48));
                c.V0 = mem.ReadU32(_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0);
                var _prevV0 = c.V0;
                c.V0 = c.V0 | flag;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, flag, c.V0, _prevV0);
                mem.WriteU32(_addr, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, _addr, c.V0);
        }


        /// <summary>
        /// Writes A2 unchanged to A0+offset; the callers pass offsets 52, 56 and 60.
        /// </summary>
        private static void StoreCode (CpuContext c, PSMemory mem, int offset) {
                var _addr = (uint)((uint)((int)c.A0 + offset));
                mem.WriteU32(_addr, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, _addr, c.A2);
        }


        /// <summary>
        /// Copies from the structure linked at A0+628: its word at +68 goes to A0+796, its word at
        /// +5204 times 100 and divided by 64 goes to A0+800, and its word at +5208 goes to A0+804.
        /// When +628 is zero the object is left untouched. The 24-byte frame is taken and released
        /// on both paths, and RA is not saved because no call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_801468CC (CpuContext c, IMemory m) {
                var mem = (PSMemory)m;
                ExecutionTrace.Enter(0x801468CC);
                var _addr0 = (uint)((uint)((int)c.A0 + 628));
                c.V0 = mem.ReadU32(_addr0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr0, c.V0);
                var _prevSP = c.SP;
                c.SP = c.SP - 24;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _prevSP);
                if (c.V0 != 0)
                {
                    _addr0 = (uint)((uint)((int)c.A0 + 628));
                    c.V0 = mem.ReadU32(_addr0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr0, c.V0);
                    _addr0 = (uint)((uint)((int)c.A0 + 628));
                    c.V1 = mem.ReadU32(_addr0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr0, c.V1);
                    {
                        var _addr1 = (uint)((uint)((int)c.V0 + 68));
                        c.V0 = mem.ReadU32(_addr1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr1, c.V0);
                        mem.WriteU32((uint)((uint)((int)c.A0 + 796)), c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.A0 + 796)), c.V0);
                        _addr1 = (uint)((uint)((int)c.V1 + 5204));
                        c.V0 = mem.ReadU32(_addr1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr1, c.V0);
                        // V1 is reused for the constant multiplier 100 once the linked pointer in
                        // it has served its load.
                        c.V1 = (uint)100;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 100, c.V1, (uint)0);
                    }
                    {
                        // The signed 64-bit product is split into HI and LO; only LO is read
                        // below, so products outside the 32-bit range wrap.
                        var _mul = (long)(int)c.V0 * (long)(int)c.V1;
                        c.LO = (uint)_mul;
                        c.HI = (uint)(_mul >> 32);
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
                    }
                    mem.WriteU32((uint)((uint)((int)c.SP + 16)), c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.SP + 16)), c.V0);
                    mem.WriteU32((uint)((uint)((int)c.SP + 8)), c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.SP + 8)), c.V0);
                    c.A1 = c.LO;
                    if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
                    // The product is stored to the stack slot at SP+0 and read back into V0.
                    mem.WriteU32((uint)c.SP, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, (uint)c.SP, c.A1);
                    {
                        var _addr2 = (uint)c.SP;
                        c.V0 = mem.ReadU32(_addr2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr2, c.V0);
                    }
                    _addr0 = (uint)((uint)((int)c.A0 + 628));
                    // V1 is reloaded with the linked pointer because it held 100 for the multiply.
                    c.V1 = mem.ReadU32(_addr0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr0, c.V1);
                    {
                        var _prevV02 = c.V0;
                        // SRA $v0, $v0, 6
                        c.V0 = (uint)((int)c.V0 >> (int)6);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 6, c.V0, (uint)_prevV02);
                    }
                    mem.WriteU32((uint)((uint)((int)c.A0 + 800)), c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.A0 + 800)), c.V0);
                    {
                        var _addr1 = (uint)((uint)((int)c.V1 + 5208));
                        c.V0 = mem.ReadU32(_addr1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr1, c.V0);
                    }
                    mem.WriteU32((uint)((uint)((int)c.A0 + 804)), c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)((uint)((int)c.A0 + 804)), c.V0);
                }
                var _prevSP1 = c.SP;
                // The frame is released on both paths, so SP returns to its value on entry.
                c.SP = c.SP + 24;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _prevSP1);
                return;
        }

    }
}
