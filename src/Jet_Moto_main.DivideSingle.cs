/*
 * Provides three register-level routines that take arguments in the A0–A3 fields of a CpuContext
 * (plus the stack) and work on an IMemory address space. DivideSingle divides two single-precision
 * float bit patterns using integer arithmetic, InitListHead writes a fixed two-word header, and
 * CopyWordBlock fills a record from two source arrays. Each statement updates the context and,
 * when Pgxp.CpuTracking is set, reports the same operation to PgxpCpu with register numbers (29 is
 * SP, 31 is RA, 16 is S0) and the prior value, so the tracker stays in step with the registers.
 * ExecutionTrace marks each routine entry and loop head, and Interrupts.Poll runs once per loop
 * pass. Any SP adjustment or saved register is undone before each routine returns.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        // Soft-float single-precision division: a0 / a1, result in v0.
        // A zero divisor or zero dividend returns early; an exponent overflow is
        // reported through _err_math and yields a signed infinity.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DivideSingle(CpuContext _c, IMemory _m) {
            // m is the same memory object cast to PSMemory for its word reads and writes; the cast
            // throws InvalidCastException if _m is any other IMemory implementation.
            var m = (PSMemory)_m;
            ExecutionTrace.Enter(0x80132624u);

            {uint __t0=_c.SP;_c.SP-=24; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29,unchecked((short)-24),_c.SP,__t0);}} // frame
            // The dividend is kept in a2 because a0 is overwritten with the magnitude mask further
            // down. Each exponent is taken by an arithmetic shift right by 23 followed by a mask
            // with 0xFF, which removes the copied sign bits.
            _c.A2 =_c.A0;                                                                            if (Pgxp.CpuTracking) { PgxpCpu.Move(6,4,_c.A2); } // a2 = dividend
            {uint __t0=_c.A2;_c.V1=unchecked((uint)((int)_c.A2>>23)); if (Pgxp.CpuTracking) { PgxpCpu.Sra(3,6,23,_c.V1,__t0);}}
            {uint __t0=_c.V1;_c.V1&=0x000000FF;                     if (Pgxp.CpuTracking) { PgxpCpu.Andi(3,3,0x000000FF,_c.V1,__t0);}} // v1 = exponent(dividend)
            {uint __t0=_c.A1;_c.V0=unchecked((uint)((int)_c.A1>>23)); if (Pgxp.CpuTracking) { PgxpCpu.Sra(2,5,23,_c.V0,__t0);}}
            {uint __t0=_c.V0;_c.V0&=0x000000FF;                     if (Pgxp.CpuTracking) { PgxpCpu.Andi(2,2,0x000000FF,_c.V0,__t0);}} // v0 = exponent(divisor)
            {uint __a=_c.V1;uint __b=_c.V0;_c.T0=__a-__b;           if (Pgxp.CpuTracking) { PgxpCpu.Sub(8,3,2,_c.T0,__a,__b);}} // t0 = exponent difference
            {uint __t0=_c.T0;_c.A3=_c.T0+0x0000007E;                if (Pgxp.CpuTracking) { PgxpCpu.Addi(7,8,0x7E,_c.A3,__t0);}} // a3 = biased result exponent
            _c.A0 =0x7FFF0000;                                                                       if (Pgxp.CpuTracking) { PgxpCpu.Lui(4,_c.A0);}
            {uint __t0=_c.A0;_c.A0|=0x0000FFFF;                     if (Pgxp.CpuTracking) { PgxpCpu.Ori(4,4,0xFFFF,_c.A0,__t0);}} // a0 = 0x7FFFFFFF (magnitude mask)
            _c.V0 =0x80000000;                                                                       if (Pgxp.CpuTracking) { PgxpCpu.Lui(2,_c.V0);} // v0 = sign mask
            {uint __a=_c.A2;uint __b=_c.V0;_c.V1=__a&__b;           if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3,6,2,_c.V1,__a,__b);}} // v1 = dividend sign
            {uint __a=_c.A1;uint __b=_c.V0;_c.V0=__a&__b;           if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2,5,2,_c.V0,__a,__b);}} // v0 = divisor sign
            // s0 is saved before it is reused to hold the result sign, and it is reloaded from the
            // same slot in the shared epilogue.
            m.WriteU32(_c.SP+0x10u, _c.S0);                                                          if (Pgxp.CpuTracking) { PgxpCpu.Sw(16,_c.SP+0x10u,_c.S0); } // [sp+10h] = s0
            {uint __a=_c.V1;uint __b=_c.V0;_c.S0=__a^__b;           if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(16,3,2,_c.S0,__a,__b);}} // s0 = result sign
            {uint __a=_c.A1;uint __b=_c.A0;_c.V0=__a&__b;           if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2,5,4,_c.V0,__a,__b);}} // v0 = divisor magnitude
            // The test uses the magnitude, so +0 and -0 divisors both take the zero-divisor
            // branch. It runs before the dividend test, so 0/0 also lands there.
            if (_c.V0 != 0) {
                // ra must be saved on this path because the overflow branch loads RA before
                // calling _err_math. The zero-divisor branch saves it too, so the common epilogue
                // can always reload it.
                m.WriteU32(_c.SP+0x14u, _c.RA);                                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(31,_c.SP+0x14u,_c.RA); } // [sp+14h] = ra
                {uint __a=_c.A2;uint __b=_c.A0;_c.V0=__a&__b;       if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2,6,4,_c.V0,__a,__b);}} // v0 = dividend magnitude
                if (_c.V0 != 0) {
                    _c.V0 =0x007F0000;                                                               if (Pgxp.CpuTracking) { PgxpCpu.Lui(2,_c.V0);}
                    {uint __t0=_c.V0;_c.V0|=0x0000FFFF;             if (Pgxp.CpuTracking) { PgxpCpu.Ori(2,2,0xFFFF,_c.V0,__t0);}} // v0 = mantissa mask
                    {uint __a=_c.A2;uint __b=_c.V0;_c.V1=__a&__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(3,6,2,_c.V1,__a,__b);}}
                    // OR-ing in bit 23 gives each operand a 24-bit mantissa between 0x800000 and
                    // 0xFFFFFF. Both values stay far below 2^31, so the signed comparisons that
                    // follow behave like unsigned ones.
                    _c.A0 =0x00800000;                                                               if (Pgxp.CpuTracking) { PgxpCpu.Lui(4,_c.A0);} // a0 = implicit leading bit
                    {uint __a=_c.V1;uint __b=_c.A0;_c.A2=__a|__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(6,3,4,_c.A2,__a,__b);}} // a2 = dividend mantissa
                    {uint __a=_c.A1;uint __b=_c.V0;_c.V0=__a&__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2,5,2,_c.V0,__a,__b);}}
                    {uint __a=_c.V0;uint __b=_c.A0;_c.A1=__a|__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(5,2,4,_c.A1,__a,__b);}} // a1 = divisor mantissa
                    {uint __a=_c.A2;uint __b=_c.A1;_c.V0=(uint)((int)__a<(int)__b?1:0);if (Pgxp.CpuTracking) { PgxpCpu.Slt(2,6,5,_c.V0,__a,__b);}}
                    // When the dividend mantissa is at least the divisor mantissa, the quotient
                    // lies in [1,2) and its top bit is 0x01000000, with exponent t0+126. Otherwise
                    // the dividend is doubled so the quotient again lies in [1,2), and the
                    // exponent becomes t0+125. Either value is one below the final biased
                    // exponent; the rounding step adds that one back.
                    if (_c.V0 == 0) {
                        _c.V1 =0x01000000;                                                           if (Pgxp.CpuTracking) { PgxpCpu.Lui(3,_c.V1);} // v1 = quotient bit
                    } else {
                        _c.V1 =0x01000000;                                                           if (Pgxp.CpuTracking) { PgxpCpu.Lui(3,_c.V1);}
                        {uint __t0=_c.A2;_c.A2=_c.A2<<1;            if (Pgxp.CpuTracking) { PgxpCpu.Sll(6,6,1,_c.A2,__t0);}} // dividend mantissa smaller: shift up
                        {uint __t0=_c.T0;_c.A3=_c.T0+0x0000007D;    if (Pgxp.CpuTracking) { PgxpCpu.Addi(7,8,0x7D,_c.A3,__t0);}} // and lower the exponent by one
                    }
                    // This is restoring long division. On each pass, if the remainder is at least
                    // the divisor, the current bit is set and the divisor is subtracted. v1 walks
                    // from bit 24 down to bit 0, giving 25 passes: 24 mantissa bits plus one extra
                    // bit for rounding.
                    _c.A0 =0;                                                                        if (Pgxp.CpuTracking) { PgxpCpu.Move(4,0,_c.A0);} // a0 = quotient accumulator

                    while (true) {
                        ExecutionTrace.Block(0x801326C8u);
                        // Interrupts are polled on every pass, which is 25 times per division.
                        Interrupts.Poll(_c, _m);
                        {uint __a=_c.A2;uint __b=_c.A1;_c.V0=(uint)((int)__a<(int)__b?1:0);if (Pgxp.CpuTracking) { PgxpCpu.Slt(2,6,5,_c.V0,__a,__b);}}
                        if (_c.V0 == 0) {
                            {uint __a=_c.A0;uint __b=_c.V1;_c.A0=__a|__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4,4,3,_c.A0,__a,__b);}} // set quotient bit
                            {uint __a=_c.A2;uint __b=_c.A1;_c.A2=__a-__b;   if (Pgxp.CpuTracking) { PgxpCpu.Sub(6,6,5,_c.A2,__a,__b);}} // remainder -= divisor
                        }
                        {uint __t0=_c.V1;_c.V1=unchecked((uint)((int)_c.V1>>1)); if (Pgxp.CpuTracking) { PgxpCpu.Sra(3,3,1,_c.V1,__t0);}} // next quotient bit
                        // The loop exits before the remainder shift once bit 0 is done. Example
                        // for 1.0/2.0: the mantissas are both 0x800000, so bit 24 is set on the
                        // first pass, the remainder becomes 0, and a0 ends as 0x01000000.
                        if (_c.V1 == 0) break;
                        {uint __t0=_c.A2;_c.A2=_c.A2<<1;            if (Pgxp.CpuTracking) { PgxpCpu.Sll(6,6,1,_c.A2,__t0);}} // remainder <<= 1
                    }
                    {uint __t0=_c.A2;_c.A2=_c.A2<<1;                if (Pgxp.CpuTracking) { PgxpCpu.Sll(6,6,1,_c.A2,__t0);}}

                    // A negative biased exponent means the result is denormal. The code adds
                    // 1<<(-a3) as a rounding bit, then arithmetic-shifts right by -a3+1. For
                    // example, with a3 = -1 it adds 2 and shifts by 2, producing a mantissa below
                    // bit 23.
                    if ((int)_c.A3 < 0) {
                        {uint __a=0;uint __b=_c.A3;_c.V1=__a-__b;   if (Pgxp.CpuTracking) { PgxpCpu.Sub(3,0,7,_c.V1,__a,__b);}} // v1 = -exponent
                        {uint __t0=0;_c.V0=0x00000001;              if (Pgxp.CpuTracking) { PgxpCpu.Ori(2,0,1,_c.V0,__t0);}}
                        {uint __s=_c.V1;uint __t0=_c.V0;_c.V0=__t0<<((int)__s&31); if (Pgxp.CpuTracking) { PgxpCpu.Sll(2,2,(int)__s&31,_c.V0,__t0);}}
                        {uint __a=_c.A0;uint __b=_c.V0;_c.A0=__a+__b;   if (Pgxp.CpuTracking) { PgxpCpu.Add(4,4,2,_c.A0,__a,__b);}} // round
                        {uint __t0=_c.V1;_c.V1=_c.V1+1;             if (Pgxp.CpuTracking) { PgxpCpu.Addi(3,3,1,_c.V1,__t0);}}
                        {uint __s=_c.V1;uint __t0=_c.A0;_c.A0=unchecked((uint)((int)__t0>>((int)__s&31))); if (Pgxp.CpuTracking) { PgxpCpu.Sra(4,4,(int)__s&31,_c.A0,__t0);}} // denormalise
                        // An exponent field of zero marks the denormal encoding, so the OR below
                        // contributes no exponent bits.
                        _c.A3 =0;                                                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(7,0,_c.A3);}
                    } else {
                        {uint __a=0;uint __b=_c.A3;_c.V1=__a-__b;   if (Pgxp.CpuTracking) { PgxpCpu.Sub(3,0,7,_c.V1,__a,__b);}}
                        {uint __t0=_c.A0;_c.A0=_c.A0+1;             if (Pgxp.CpuTracking) { PgxpCpu.Addi(4,4,1,_c.A0,__t0);}} // round
                        {uint __t0=_c.A3;_c.A3=_c.A3+1;             if (Pgxp.CpuTracking) { PgxpCpu.Addi(7,7,1,_c.A3,__t0);}}
                        {uint __t0=_c.A0;_c.A0=unchecked((uint)((int)_c.A0>>1)); if (Pgxp.CpuTracking) { PgxpCpu.Sra(4,4,1,_c.A0,__t0);}}
                    }
                    // On the normal path above, a0+1 followed by a shift right by 1 rounds on the
                    // extra 25th bit, and a3+1 restores the bias. Continuing 1.0/2.0: a0 goes
                    // 0x01000001 to 0x00800000 and a3 goes 125 to 126. This mask then clears bit
                    // 23 to 0, and the packed result is 0x3F000000, which is 0.5.
                    _c.V0 =0xFF7F0000;                                                               if (Pgxp.CpuTracking) { PgxpCpu.Lui(2,_c.V0);}
                    {uint __t0=_c.V0;_c.V0|=0x0000FFFF;             if (Pgxp.CpuTracking) { PgxpCpu.Ori(2,2,0xFFFF,_c.V0,__t0);}}
                    {uint __a=_c.A0;uint __b=_c.V0;_c.A0=__a&__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(4,4,2,_c.A0,__a,__b);}} // clear the implicit bit
                    {uint __t0=_c.A3;_c.V0=(uint)((int)__t0<255?1:0); if (Pgxp.CpuTracking) { PgxpCpu.Slti(2,7,255,_c.V0,__t0);}} // exponent in range?
                    // Exponent 255 is the all-ones field that encodes infinity and NaN, so any a3
                    // of 255 or more is treated as overflow.
                    if (_c.V0 != 0) {
                        {uint __t0=_c.A3;_c.V0=_c.A3<<23;           if (Pgxp.CpuTracking) { PgxpCpu.Sll(2,7,23,_c.V0,__t0);}} // v0 = exponent field
                        {uint __a=_c.S0;uint __b=_c.V0;_c.V0=__a|__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(2,16,2,_c.V0,__a,__b);}}
                        {uint __a=_c.V0;uint __b=_c.A0;_c.A2=__a|__b;   if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(6,2,4,_c.A2,__a,__b);}} // a2 = sign | exponent | mantissa
                    } else {
                        {uint __t0=_c.A3;_c.V0=_c.A3<<23;           if (Pgxp.CpuTracking) { PgxpCpu.Sll(2,7,23,_c.V0,__t0);}}
                        // The two argument values for _err_math are set in a0 and a1. RA is loaded
                        // with a fixed value before the call, which is why ra was saved on entry
                        // to this branch.
                        _c.A0 =34;                                                                   if (Pgxp.CpuTracking) { PgxpCpu.Ori(4,0,34,_c.A0,0);} // overflow: report math error
                        _c.A1 =14;                                                                   if (Pgxp.CpuTracking) { PgxpCpu.Ori(5,0,14,_c.A1,0);}
                        _c.RA=0x8013273Cu;                                                           if (Pgxp.CpuTracking) { PgxpCpu.Const(31,_c.RA); }
                        _err_math(_c, _m);
                        // s0 holds only the result sign bit, so it alone chooses between the
                        // positive and negative infinity patterns.
                        if (_c.S0 == 0) {
                            _c.A0 =0x7F800000;                                                       if (Pgxp.CpuTracking) { PgxpCpu.Lui(4,_c.A0);} // +Inf
                        } else {
                            _c.A0 =0x7F800000;                                                       if (Pgxp.CpuTracking) { PgxpCpu.Lui(4,_c.A0);}
                            _c.A0 =0xFF800000;                                                       if (Pgxp.CpuTracking) { PgxpCpu.Lui(4,_c.A0);} // -Inf
                        }
                        // The result is moved into a2 so that both the in-range and overflow
                        // branches join at the single copy into v0.
                        _c.A2 =_c.A0;                                                                if (Pgxp.CpuTracking) { PgxpCpu.Move(6,4,_c.A2);}
                    }
                    _c.V0 =_c.A2;                                                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(2,6,_c.V0);} // return quotient
                } else {
                    _c.V0 =0x007F0000;                                                               if (Pgxp.CpuTracking) { PgxpCpu.Lui(2,_c.V0);}
                    // Since s0 contains nothing but the sign bit, v0 receives the bit pattern of
                    // +0 or -0.
                    _c.V0 =_c.S0;                                                                    if (Pgxp.CpuTracking) { PgxpCpu.Move(2,16,_c.V0);} // zero dividend: return signed zero
                }
            } else {
                m.WriteU32(_c.SP+0x14u, _c.RA);                                                      if (Pgxp.CpuTracking) { PgxpCpu.Sw(31,_c.SP+0x14u,_c.RA); }
                // The zero-divisor result is one of two fixed bit patterns chosen by the result
                // sign in s0. This path does not call _err_math.
                _c.V0 =0x4F000000;                                                                   if (Pgxp.CpuTracking) { PgxpCpu.Lui(2,_c.V0);} // zero divisor
                if (_c.S0 != 0) {
                    _c.V0 =0x4F800000;                                                               if (Pgxp.CpuTracking) { PgxpCpu.Lui(2,_c.V0);}
                }
            }

            {uint __t0=_c.SP+0x14u;_c.RA=m.ReadU32(__t0);   if (Pgxp.CpuTracking) { PgxpCpu.Lw(31,__t0,_c.RA);}} // restore ra
            {uint __t0=_c.SP+0x10u;_c.S0=m.ReadU32(__t0);   if (Pgxp.CpuTracking) { PgxpCpu.Lw(16,__t0,_c.S0);}} // restore s0
            {uint __t0=_c.SP;_c.SP+=24; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29,24,_c.SP,__t0);}} // release frame
        }

        // Initialises the two-word header at a0: word 0 = 1, word 1 = 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitListHead(CpuContext _c, IMemory _m) {
            var m = (PSMemory)_m;
            ExecutionTrace.Enter(0x80132770u);

            // v0 is left equal to a0, so the header address is in v0 after the call, and the
            // stores below go through v0.
            _c.V0 = _c.A0;                                  if (Pgxp.CpuTracking) { PgxpCpu.Move(2,4,_c.V0); }
            {uint __t0=0;_c.V1=0x00000001;if (Pgxp.CpuTracking) { PgxpCpu.Ori(3,0,1,_c.V1,__t0);}}
            m.WriteU32(_c.V0+0x00000000, _c.V1);             if (Pgxp.CpuTracking) { PgxpCpu.Sw(3,_c.V0,_c.V1); }  // [a0+0x0] = 1

            m.WriteU32(_c.V0+0x00000004, 0x00000000);      if (Pgxp.CpuTracking) { PgxpCpu.Sw(0,_c.V0+0x4,0x00000000); } // [a0+0x4] = 0
        }

        // Stores the word count a1 at [a0+4], copies that many words from a2 to
        // [a0+8..] and from a3 to [a0+0x30..], then stores the fifth stack
        // argument at [a0].
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyWordBlock(CpuContext _c, IMemory _m) {
            var m = (PSMemory)_m;
            ExecutionTrace.Enter(0x80132788u);

            // The count is stored first and then read back from [a0+4]. The loop re-reads that
            // word on every pass to get its bound, and the copy stores start at a0+8, so they
            // never change it.
            m.WriteU32(_c.A0+0x00000004, _c.A1);         if (Pgxp.CpuTracking) { PgxpCpu.Sw(5, _c.A0+0x4, _c.A1); }  // [a0+0x4] = count
            {uint __t0=_c.A0+0x00000004;_c.V0=m.ReadU32(__t0);                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2,__t0,_c.V0); }}

            {uint __t0=_c.SP;_c.SP=_c.SP-0x00000008;if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29,unchecked((short)-8),_c.SP,__t0);}}  // sp -= 8
            {uint __t0=_c.SP+0x00000018;_c.T0=m.ReadU32(__t0);                             if (Pgxp.CpuTracking) { PgxpCpu.Lw(8,__t0,_c.T0); }} // t0 = fifth argument

            // The word loaded before this test is the first stack argument: after sp -= 8, sp+0x18
            // is the caller's sp+0x10, the slot just past the 16 bytes reserved for a0–a3 under
            // the MIPS o32 convention. A count of zero or less, compared as signed, skips the copy
            // entirely.
            if ((int)_c.V0 <= 0) {
                _c.A1=0;                                   if (Pgxp.CpuTracking) { PgxpCpu.Move(5,0,_c.A1); }
            } else {
                _c.A1=0;                                   if (Pgxp.CpuTracking) { PgxpCpu.Move(5,0,_c.A1); }          // a1 = index
                // v1 is the destination cursor starting at a0, so entry i of the a2 source goes to
                // a0+8+4i and entry i of the a3 source goes to a0+0x30+4i.
                _c.V1=_c.A0;                               if (Pgxp.CpuTracking) { PgxpCpu.Move(3,4,_c.V1); }

                while (true) {
                    ExecutionTrace.Block(0x801327A4u);
                    Interrupts.Poll(_c, _m);
                    {uint __t0=_c.A2;_c.V0=m.ReadU32(__t0);                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __t0, _c.V0); }}
                    m.WriteU32(_c.V1+0x00000008, _c.V0);         if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _c.V1+0x8, _c.V0); }  // copy [a2] -> [v1+0x8]
                    {uint __t0=_c.A3;_c.V0=m.ReadU32(__t0);                                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, __t0, _c.V0); }}
                    {uint __t0=_c.A2;_c.A2=_c.A2+0x00000004;if (Pgxp.CpuTracking) { PgxpCpu.Addi(6,6,4,_c.A2,__t0);} }        // advance first source
                    m.WriteU32(_c.V1+0x00000030, _c.V0);         if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, _c.V1+0x30, _c.V0); } // copy [a3] -> [v1+0x30]
                    {uint __t0=_c.A0+0x00000004;_c.V0=m.ReadU32(__t0);                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2,__t0,_c.V0); }}
                    {uint __t0=_c.A1;_c.A1=_c.A1+1;              if (Pgxp.CpuTracking) { PgxpCpu.Addi(5,5,1,_c.A1,__t0);} }
                    {uint __t0=_c.A3;_c.A3=_c.A3+0x00000004;    if (Pgxp.CpuTracking) { PgxpCpu.Addi(7,7,4,_c.A3,__t0);} }        // advance second source
                    {uint __a=_c.A1;uint __b=_c.V0;_c.V0=(uint)((int)__a<(int)__b?1:0);if (Pgxp.CpuTracking) { PgxpCpu.Slt(2,5,2,_c.V0,__a,__b);} }
                    // Example with count 2: after the first pass a1=1, which is below 2, so
                    // copying continues; after the second pass a1=2, and the loop stops having
                    // copied two words from each source.
                    if (_c.V0 == 0) break;
                    {uint __t0=_c.V1;_c.V1=_c.V1+0x00000004;if (Pgxp.CpuTracking) { PgxpCpu.Addi(3,3,4,_c.V1,__t0);} }    // advance destination
                }
                {uint __t0=_c.V1;_c.V1=_c.V1+0x00000004;if (Pgxp.CpuTracking) { PgxpCpu.Addi(3,3,4,_c.V1,__t0);} }
            }

            // The fifth argument is written last, after the copy, and then the 8-byte stack
            // adjustment is undone.
            m.WriteU32(_c.A0, _c.T0);                     if (Pgxp.CpuTracking) { PgxpCpu.Sw(8, _c.A0, _c.T0); }  // [a0] = fifth argument
            {uint __t0=_c.SP;_c.SP=_c.SP+8;              if (Pgxp.CpuTracking) { PgxpCpu.Addi(29,29,8,_c.SP,__t0);} } // sp += 8
        }

    }
}
