/*
 * Resets one 264-byte record in a table at 0x801DD008, picked by the index in A0, but only when
 * its halfword at +196 is nonzero, its word at +48 is zero or negative, and its halfword at +260
 * read as signed is zero or negative; otherwise the only memory written is the method's own stack
 * frame. The reset writes 1000 through the pointer at +64, stores A1 into +48, copies three words
 * to a second slot, bumps a 16-bit counter at GP+1060, and refills the halfwords +198 and +202
 * from fields +116, +124 and +136 plus the low six bits of values returned by func_8010413C. S0
 * holds the record address for the whole body, and every field access after a call to
 * func_8010413C goes through it. Each tracking call runs only when CpuTracking is set and passes
 * along the operands and result of the statement before it.
 */
namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8012AE64(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            // The cast assumes the memory passed in is a PSMemory; any other IMemory makes this
            // line throw before any state changes.
            RecompOne.Runtime.Memory.PSMemory a = (RecompOne.Runtime.Memory.PSMemory)(object)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8012AE64);
        // The frame is 0x18 bytes; only the slots at +16 (S0) and +20 (RA) are used, and the same
        // size is added back at the end.
        uint oldSp = c.SP;
        c.SP = c.SP - 0x18U;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, oldSp); }
        // These three steps scale the index by 264 without a multiply: (A0 << 5) is 32·A0, adding
        // A0 gives 33·A0, and << 3 gives 264·A0. For A0 = 2 this is 64 + 2 = 66, then 528.
        uint indexValue = c.A0;
        c.V0 = c.A0 << 5;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 5, c.V0, indexValue); }
        uint scaledIndex = c.V0;
        uint plainIndex = c.A0;
        c.V0 = scaledIndex + plainIndex;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, scaledIndex, plainIndex); }
        uint indexSum = c.V0;
        c.V0 = c.V0 << 3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 3, c.V0, indexSum); }
        // The base is built in two steps: the high half 0x801E0000, then minus 0x2FF8, giving
        // 0x801DD008.
        c.V1 = 0x801E0000U;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
        uint tableHigh = c.V1;
        c.V1 = c.V1 - 0x2FF8U;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)0xD008), c.V1, tableHigh); }
        // S0 is saved before it is overwritten, so the caller's S0 can be restored at the end.
        a.WriteU32(c.SP + 16U, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16U, c.S0); }
        uint entryOffset = c.V0;
        uint tableBase = c.V1;
        // S0 now points at the selected record. For A0 = 2 it is 0x801DD008 + 528 = 0x801DD218.
        c.S0 = entryOffset + tableBase;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 2, 3, c.S0, entryOffset, tableBase); }
        // RA must be saved here because the later calls to func_8010413C set RA to their own
        // return addresses.
        a.WriteU32(c.SP + 20U, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 20U, c.RA); }
        uint activeAddress = c.S0 + 196U;
        c.V0 = a.ReadU16(activeAddress);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, activeAddress, c.V0); }
        // A zero halfword at +196 skips all record work and goes straight to the epilogue.
        if (c.V0 != 0U) {
            uint counterAddress = c.S0 + 48U;
            c.V0 = a.ReadU32(counterAddress);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, counterAddress, c.V0); }
            // The word at +48 is compared as signed, so a value with the top bit set counts as
            // zero or below and lets the reset go ahead.
            if ((int)c.V0 <= 0) {
                uint timerAddress = c.S0 + 260U;
                c.V0 = a.ReadU16(timerAddress);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, timerAddress, c.V0); }
                uint timerValue = c.V0;
                // Shifting left by 16 puts the halfword's sign bit in bit 31, so the signed test
                // below treats it as a 16-bit signed number. For example, 0x0005 becomes
                // 0x00050000 and skips the reset, while 0x0000 or 0x8000 fall through to it.
                c.V0 = c.V0 << 16;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 16, c.V0, timerValue); }
                if ((int)c.V0 > 0) {
                    // With the timer halfword positive, only V0 is set to 1000 and the record is
                    // left unchanged.
                    c.V0 = 1000U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x03E8), c.V0, 0U); }
                } else {
                    c.V0 = 1000U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x03E8), c.V0, 0U); }
                    uint linkAddress = c.S0 + 64U;
                    // The word at +64 is used as a pointer, and 1000 is stored 800 bytes past it.
                    // The code does not check it for zero.
                    c.V1 = a.ReadU32(linkAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, linkAddress, c.V1); }
                    a.WriteU32(c.V1 + 800U, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1 + 800U, c.V0); }
                    c.V0 = 1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001), c.V0, 0U); }
                    // These writes clear the +260 halfword and the +238 byte, set +52 to 1, and
                    // store A1 into +48. While +48 stays positive, later calls for this record
                    // skip the reset.
                    a.WriteU16(c.S0 + 260U, (ushort)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.S0 + 260U, 0x00000000U); }
                    a.WriteU8(c.S0 + 238U, (byte)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 238U, 0x00000000U); }
                    a.WriteU32(c.S0 + 52U, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 52U, c.V0); }
                    a.WriteU32(c.S0 + 48U, c.A1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.S0 + 48U, c.A1); }
                    // The words at +140, +144 and +148 are copied, in order, to +248, +252 and
                    // +256. The +148 copy has to happen here, because the height step below may
                    // overwrite +148 with 76.
                    uint savedFirstAddress = c.S0 + 140U;
                    c.V0 = a.ReadU32(savedFirstAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, savedFirstAddress, c.V0); }
                    a.WriteU32(c.S0 + 248U, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 248U, c.V0); }
                    uint savedSecondAddress = c.S0 + 144U;
                    c.V0 = a.ReadU32(savedSecondAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, savedSecondAddress, c.V0); }
                    a.WriteU32(c.S0 + 252U, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 252U, c.V0); }
                    uint savedThirdAddress = c.S0 + 148U;
                    c.V0 = a.ReadU32(savedThirdAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, savedThirdAddress, c.V0); }
                    a.WriteU32(c.S0 + 256U, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 256U, c.V0); }
                    // The counter at GP+1060 is read first but written back only after the three
                    // halfwords are cleared. It is stored as 16 bits, so 0xFFFF wraps to 0.
                    uint globalCounterAddress = c.GP + 1060U;
                    c.V0 = a.ReadU16(globalCounterAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, globalCounterAddress, c.V0); }
                    // +198, +200 and +202 start at zero. Below, +198 is kept at zero when the mode
                    // word is 1, and +200 is not written again.
                    a.WriteU16(c.S0 + 198U, (ushort)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.S0 + 198U, 0x00000000U); }
                    a.WriteU16(c.S0 + 200U, (ushort)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.S0 + 200U, 0x00000000U); }
                    a.WriteU16(c.S0 + 202U, (ushort)0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.S0 + 202U, 0x00000000U); }
                    uint directionAddress = c.S0 + 116U;
                    c.V1 = a.ReadU32(directionAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, directionAddress, c.V1); }
                    uint globalCounter = c.V0;
                    c.V0 = c.V0 + 1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)1, c.V0, globalCounter); }
                    a.WriteU16(c.GP + 1060U, (ushort)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.GP + 1060U, c.V0); }
                    // The sign of the word at +116 picks the branch. A value of zero or more moves
                    // the result further up, and a negative value moves it further down. Both
                    // branches make the same call first.
                    if ((int)c.V1 >= 0) {
                        c.RA = 0x8012AF2CU;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                        // Only the low six bits of the value func_8010413C returns in V0 are used,
                        // so the added amount is 0 to 63. The reload of +116 relies on S0 still
                        // holding the record address after the call.
                        func_8010413C(c, m);
                        uint forwardAddress = c.S0 + 116U;
                        c.V1 = a.ReadU32(forwardAddress);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, forwardAddress, c.V1); }
                        uint forwardRandom = c.V0;
                        c.V0 = c.V0 & 63U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0x003F), c.V0, forwardRandom); }
                        uint forwardBase = c.V1;
                        uint forwardJitter = c.V0;
                        // Forward result = field + jitter + 24. For +116 = 100 and jitter 10, this
                        // gives 134.
                        c.V1 = forwardBase + forwardJitter;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, forwardBase, forwardJitter); }
                        uint forwardSum = c.V1;
                        c.V1 = c.V1 + 24U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)24, c.V1, forwardSum); }
                    } else {
                        c.RA = 0x8012AF48U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                        func_8010413C(c, m);
                        uint backwardAddress = c.S0 + 116U;
                        c.V1 = a.ReadU32(backwardAddress);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, backwardAddress, c.V1); }
                        uint backwardRandom = c.V0;
                        c.V0 = c.V0 & 63U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0x003F), c.V0, backwardRandom); }
                        uint backwardBase = c.V1;
                        uint backwardJitter = c.V0;
                        // Backward result = field − jitter − 24. For +116 = −100 and jitter 10,
                        // this gives −134, which is stored as the 16-bit value 0xFF7A.
                        c.V1 = backwardBase - backwardJitter;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, backwardBase, backwardJitter); }
                        uint backwardDifference = c.V1;
                        c.V1 = c.V1 - 24U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)0xFFE8), c.V1, backwardDifference); }
                    }
                    // Only the low 16 bits of the result are stored. The height step below may
                    // replace this value at +202.
                    a.WriteU16(c.S0 + 202U, (ushort)c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.S0 + 202U, c.V1); }
                    uint modeAddress = c.S0 + 124U;
                    c.V1 = a.ReadU32(modeAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, modeAddress, c.V1); }
                    c.V0 = 1U;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001), c.V0, 0U); }
                    // When the mode word at +124 equals 1, +198 keeps the zero written above.
                    if (c.V1 != c.V0) {
                        c.RA = 0x8012AF74U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                        func_8010413C(c, m);
                        uint modeReloadAddress = c.S0 + 124U;
                        c.V1 = a.ReadU32(modeReloadAddress);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, modeReloadAddress, c.V1); }
                        uint modeRandom = c.V0;
                        c.V0 = c.V0 & 63U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0x003F), c.V0, modeRandom); }
                        uint modeJitter = c.V0;
                        // +198 = mode word + (returned value & 63) + 32, so it lies 32 to 95 above
                        // the mode word, truncated to 16 bits. For a mode word of 3 and jitter 7,
                        // this gives 42.
                        c.V0 = c.V0 + 32U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)32, c.V0, modeJitter); }
                        uint modeBase = c.V1;
                        uint modeOffset = c.V0;
                        c.V1 = modeBase + modeOffset;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, modeBase, modeOffset); }
                        a.WriteU16(c.S0 + 198U, (ushort)c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.S0 + 198U, c.V1); }
                    }
                    uint heightAddress = c.S0 + 136U;
                    c.V0 = a.ReadU32(heightAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, heightAddress, c.V0); }
                    // A negative height word at +136 is clamped to zero in memory, so the record
                    // keeps the clamped value.
                    if ((int)c.V0 < 0) {
                        a.WriteU32(c.S0 + 136U, 0x00000000U);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S0 + 136U, 0x00000000U); }
                    }
                    uint heightCheckAddress = c.S0 + 136U;
                    c.V0 = a.ReadU32(heightCheckAddress);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, heightCheckAddress, c.V0); }
                    // The word is read again after the clamp. Zero (including a clamped negative)
                    // skips the height step, which leaves +148 and the +202 value from the
                    // direction step unchanged.
                    if ((int)c.V0 <= 0) {
                        c.V0 = 76U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x004C), c.V0, 0U); }
                    } else {
                        c.V0 = 76U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)0x004C), c.V0, 0U); }
                        // With a positive height, +148 is set to 76 after its old value was saved
                        // at +256.
                        a.WriteU32(c.S0 + 148U, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0 + 148U, c.V0); }
                        c.RA = 0x8012AFB8U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                        // This call comes after the store to +148, and +136 is re-read through S0
                        // after it returns.
                        func_8010413C(c, m);
                        uint heightReloadAddress = c.S0 + 136U;
                        c.V1 = a.ReadU32(heightReloadAddress);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, heightReloadAddress, c.V1); }
                        uint heightRandom = c.V0;
                        c.V0 = c.V0 & 63U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, unchecked((ushort)0x003F), c.V0, heightRandom); }
                        uint heightJitter = c.V0;
                        c.V0 = c.V0 + 32U;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)32, c.V0, heightJitter); }
                        uint heightBase = c.V1;
                        uint heightOffset = c.V0;
                        c.V1 = heightBase + heightOffset;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, heightBase, heightOffset); }
                        // This overwrites the direction-based +202 with height + (returned value &
                        // 63) + 32. For a height of 200 and jitter 5, this gives 237.
                        a.WriteU16(c.S0 + 202U, (ushort)c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.S0 + 202U, c.V1); }
                    }
                }
            }
        }
        // Every path through the body reaches this epilogue, which restores RA and S0 from the
        // slots saved at entry.
        uint raAddress = c.SP + 20U;
        c.RA = a.ReadU32(raAddress);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, raAddress, c.RA); }
        uint s0Address = c.SP + 16U;
        c.S0 = a.ReadU32(s0Address);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, s0Address, c.S0); }
        // Popping the same 0x18 bytes brings SP back to its value at entry.
        uint frameSp = c.SP;
        c.SP = c.SP + 0x18U;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x0018), c.SP, frameSp); }
        }
    }
}
