/*
 * Reads a word from the S2 area, keeps a copy, divides it by 5, and uses the quotient to pick one
 * of four 3-byte patterns, which it writes into two byte triples. Before that it fills two other
 * triples from the incoming V1 and constants. It then clears byte 38 behind a pointer in each of
 * the first two 940-byte records. For each record counted by the word at S2, it builds a fixed
 * three-word vector, runs ApplyTransposeMatrixLV on it, adds a per-record block's words to the
 * result, calls func_800EA0B0 three times and resets record fields. It finishes with word copies,
 * four calls and register restores from a 104-byte stack frame; most register and memory steps are
 * mirrored to PgxpCpu when Pgxp.CpuTracking is set.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Works on the register state in c and memory in m, reading S2 (the base of every address
        /// below), V1 (written as a byte) and SP (the saved-register frame), and leaves its outcome
        /// in memory and in the reloaded S and RA registers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011FE40(CpuContext c, IMemory m) { PSMemory a = (PSMemory)m;
            // Records entry with this routine's numeric id before any state changes; the two loops
            // log their own block ids on every pass as well.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8011FE40u);
            uint b = 0U;
            // Adding 128 to the sign-extended zero of b just yields 128; this value becomes the
            // middle byte of the first two triples.
            c.V0=(uint)((128+(int)(short)b)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)128,c.V0,b);}
            // A 16-bit signed offset cannot reach past S2 + 32767, so each access adds 0x10000
            // first; the field at +3856 thus sits at S2 + 69392.
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var e=c.S2;
            var f=c.At;
            c.At=e+f;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,e,f);}
            // The first triple is the low byte of V1 as the caller left it, then 128, then 0;
            // casting to byte keeps only the low 8 bits of V1.
            a.WriteU8((uint)((ulong)(c.At+3856u)&0xFFFFFFFF),(byte)c.V1);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+3856u)&0xFFFFFFFF),c.V1);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var g=c.S2;
            var h=c.At;
            c.At=g+h;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,g,h);}
            a.WriteU8((uint)((ulong)(c.At+3857u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+3857u)&0xFFFFFFFF),c.V0);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var i=c.S2;
            var o=c.At;
            c.At=i+o;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,i,o);}
            // The third byte of this triple is the constant zero rather than a register, so it is
            // cleared regardless of V1.
            a.WriteU8((uint)((ulong)(c.At+3858u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+3858u)&0xFFFFFFFF),0u);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var p=c.S2;
            var s=c.At;
            c.At=p+s;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,p,s);}
            // A second triple at S2 + 0x10000 + 6076 gets the same three bytes in the same order:
            // V1's low byte, 128, 0.
            a.WriteU8((uint)((ulong)(c.At+6076u)&0xFFFFFFFF),(byte)c.V1);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+6076u)&0xFFFFFFFF),c.V1);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var u=c.S2;
            var v=c.At;
            c.At=u+v;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,u,v);}
            a.WriteU8((uint)((ulong)(c.At+6077u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+6077u)&0xFFFFFFFF),c.V0);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var w=c.S2;
            var x=c.At;
            c.At=w+x;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,w,x);}
            a.WriteU8((uint)((ulong)(c.At+6078u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+6078u)&0xFFFFFFFF),0u);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var y=c.S2;
            var z=c.At;
            c.At=y+z;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,y,z);}
            // The source word for the division is read from S2 + 0x10000 - 3404, that is S2 +
            // 62132.
            var @as=(c.At-3404u);
            c.V0 = a.ReadU32(@as);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,@as,c.V0);}
            // Together with the ori below this forms 0x66666667; multiplying by it and shifting
            // the high half right by one more bit divides a signed 32-bit value by 5.
            c.V1=1717960704u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(3,c.V1);}
            var by=c.V1;
            c.V1=c.V1|26215;
            if (Pgxp.CpuTracking){PgxpCpu.Ori(3,3,(ushort)26215,c.V1,by);}
            var cx=c.V0;
            var cy=c.V1;
            // Both operands are widened to signed 64 bits so the full product fits; LO takes the
            // low 32 bits and HI the high 32 bits.
            long @do=(long)(int)cx*(long)(int)cy;
            c.LO=(uint)@do;
            c.HI=(uint)(@do>>32);
            if (Pgxp.CpuTracking){PgxpCpu.Mult(2,3,c.HI,c.LO,cx,cy,true);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var id=c.S2;
            var @if=c.At;
            c.At=id+@if;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,id,@if);}
            // V0 still holds the loaded word here, not a quotient, so the original value is copied
            // unchanged to S2 + 0x10000 + 16772 before V0 is reused for the sign.
            a.WriteU32((uint)((ulong)(c.At+16772u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.At+16772u)&0xFFFFFFFF),c.V0);}
            var @in=c.V0;
            // The arithmetic shift by 31 gives 0 for a non-negative word and 0xFFFFFFFF, i.e. -1,
            // for a negative one.
            c.V0=(uint)((int)c.V0>>31);
            if (Pgxp.CpuTracking){PgxpCpu.Sra(2,2,31,c.V0,@in);}
            c.T1=c.HI;
            if (Pgxp.CpuTracking){PgxpCpu.Mfhi(9,c.T1,c.HI);}
            var @is=c.T1;
            // HI already holds the product shifted right by 32; one more arithmetic shift
            // completes the divide-by-5 estimate, which floors toward minus infinity.
            c.V1=(uint)((int)c.T1>>1);
            if (Pgxp.CpuTracking){PgxpCpu.Sra(3,9,1,c.V1,@is);}
            var on=c.V1;
            var op=c.V0;
            // Subtracting the sign (adding 1 when negative) turns the floor into truncation toward
            // zero. For 12: HI is 4, shifted gives 2, minus 0 gives 2. For -7: HI is -3, shifted
            // gives -2, minus -1 gives -1, matching -7/5.
            c.V1=(uint)((on-op)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Sub(3,3,2,c.V1,on,op);}
            var @or=0U;
            // V0 becomes 1 for the first equality test; the quotient stays in V1 for all later
            // tests.
            c.V0=(uint)((1+(int)(short)@or)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)1,c.V0,@or);}
            // Quotient 1 covers loaded words 5 through 9.
            if(c.V1==c.V0){
                var sy=c.V1;
                // The less-than-2 result is overwritten on the next step, so in this branch only
                // the 255 below matters.
                c.V0=(uint)((int)c.V1<2?1:0);
                if (Pgxp.CpuTracking){PgxpCpu.Slti(2,3,(short)2,c.V0,sy);}
                var cee=0U;
                c.V0=(uint)((255+(int)(short)cee)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)255,c.V0,cee);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cef=c.S2;
                var ceg=c.At;
                c.At=cef+ceg;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cef,ceg);}
                // Both triples, at S2 + 0x10000 + 11188 and + 13408, get the bytes 0, 0, 255 in
                // that order.
                a.WriteU8((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),0u);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var ceh=c.S2;
                var cei=c.At;
                c.At=ceh+cei;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,ceh,cei);}
                a.WriteU8((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),0u);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cej=c.S2;
                var cek=c.At;
                c.At=cej+cek;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cej,cek);}
                a.WriteU8((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),c.V0);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cel=c.S2;
                var cem=c.At;
                c.At=cel+cem;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cel,cem);}
                a.WriteU8((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),0u);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cen=c.S2;
                var ceo=c.At;
                c.At=cen+ceo;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cen,ceo);}
                a.WriteU8((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),0u);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cep=c.S2;
                var ceq=c.At;
                c.At=cep+ceq;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cep,ceq);}
                a.WriteU8((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),c.V0);}
                // S3 is cleared in every branch, because the loop that follows counts passes in S3
                // starting from zero.
                c.S3=0u;
                if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
            }
            else {
                var @add=c.V1;
                // The signed test separates quotients below 2 (zero or negative here, since 1 was
                // handled above) from 2 and higher.
                c.V0=(uint)((int)c.V1<2?1:0);
                if (Pgxp.CpuTracking){PgxpCpu.Slti(2,3,(short)2,c.V0,@add);}
                if(c.V0!=0){
                    // A non-zero quotient below 2 can only be negative, i.e. a word of -5 or less.
                    // It resets S3 and leaves both triples at 11188 and 13408 untouched.
                    if(c.V1!=0)
                    {
                        c.S3=0u;
                        if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
                    }
                    else
                    {
                        // Quotient 0 comes from any word from -4 to 4, since truncation toward
                        // zero sends -4 through -1 to 0 as well; for -3, HI is -1, shifted stays
                        // -1, minus -1 gives 0.
                        c.S3=0u;
                        if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
                        var @and=0U;
                        c.V1=(uint)((255+(int)(short)@and)&0xFFFFFFFF);
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(3,0,(ushort)255,c.V1,@and);}
                        var cdq=0U;
                        c.V0=(uint)((128+(int)(short)cdq)&0xFFFFFFFF);
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)128,c.V0,cdq);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cdr=c.S2;
                        var cds=c.At;
                        c.At=cdr+cds;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cdr,cds);}
                        // Both triples get 255, 128, 0: V1 supplies the first byte of each and V0
                        // the second.
                        a.WriteU8((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),(byte)c.V1);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),c.V1);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cdt=c.S2;
                        var cdu=c.At;
                        c.At=cdt+cdu;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cdt,cdu);}
                        a.WriteU8((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),c.V0);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cdv=c.S2;
                        var cdw=c.At;
                        c.At=cdv+cdw;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cdv,cdw);}
                        a.WriteU8((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),0u);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cdx=c.S2;
                        var cdy=c.At;
                        c.At=cdx+cdy;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cdx,cdy);}
                        a.WriteU8((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),(byte)c.V1);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),c.V1);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cfn=c.S2;
                        var cfo=c.At;
                        c.At=cfn+cfo;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfn,cfo);}
                        a.WriteU8((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),c.V0);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cfp=c.S2;
                        var cfq=c.At;
                        c.At=cfp+cfq;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfp,cfq);}
                        a.WriteU8((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),0u);}
                        c.S3=0u;
                        if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
                    }
                }
                else {
                    var cdz=0U;
                    // Quotients of 2 and above are tested against 2 and then 3; 2 covers loaded
                    // words 10 through 14.
                    c.V0=(uint)((2+(int)(short)cdz)&0xFFFFFFFF);
                    if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)2,c.V0,cdz);}
                    if(c.V1==c.V0){
                        var cea=0U;
                        // The 3 placed in V0 is replaced at once by 255, so only 255 and the 128
                        // in V1 reach memory.
                        c.V0=(uint)((3+(int)(short)cea)&0xFFFFFFFF);
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)3,c.V0,cea);}
                        var cer=0U;
                        c.V0=(uint)((255+(int)(short)cer)&0xFFFFFFFF);
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)255,c.V0,cer);}
                        var ces=0U;
                        c.V1=(uint)((128+(int)(short)ces)&0xFFFFFFFF);
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(3,0,(ushort)128,c.V1,ces);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cet=c.S2;
                        var ceu=c.At;
                        c.At=cet+ceu;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cet,ceu);}
                        // Both triples get 255, 255, 128.
                        a.WriteU8((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),c.V0);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cev=c.S2;
                        var cew=c.At;
                        c.At=cev+cew;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cev,cew);}
                        a.WriteU8((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),c.V0);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cex=c.S2;
                        var cey=c.At;
                        c.At=cex+cey;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cex,cey);}
                        a.WriteU8((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),(byte)c.V1);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),c.V1);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cez=c.S2;
                        var cfa=c.At;
                        c.At=cez+cfa;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cez,cfa);}
                        a.WriteU8((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),c.V0);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cfb=c.S2;
                        var cfc=c.At;
                        c.At=cfb+cfc;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfb,cfc);}
                        a.WriteU8((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),c.V0);}
                        c.At=65536u;
                        if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                        var cfd=c.S2;
                        var cfe=c.At;
                        c.At=cfd+cfe;
                        if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfd,cfe);}
                        a.WriteU8((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),(byte)c.V1);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),c.V1);}
                        c.S3=0u;
                        if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
                    }
                    else {
                        var ceb=0U;
                        // Quotient 3 covers loaded words 15 through 19.
                        c.V0=(uint)((3+(int)(short)ceb)&0xFFFFFFFF);
                        if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)3,c.V0,ceb);}
                        if(c.V1==c.V0){
                            var cec=0U;
                            c.V0=(uint)((255+(int)(short)cec)&0xFFFFFFFF);
                            if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)255,c.V0,cec);}
                            c.At=65536u;
                            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                            var cff=c.S2;
                            var cfg=c.At;
                            c.At=cff+cfg;
                            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cff,cfg);}
                            // Both triples get 0, 255, 0.
                            a.WriteU8((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11188u)&0xFFFFFFFF),0u);}
                            c.At=65536u;
                            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                            var cfh=c.S2;
                            var cfi=c.At;
                            c.At=cfh+cfi;
                            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfh,cfi);}
                            a.WriteU8((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11189u)&0xFFFFFFFF),c.V0);}
                            c.At=65536u;
                            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                            var cfj=c.S2;
                            var cfk=c.At;
                            c.At=cfj+cfk;
                            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfj,cfk);}
                            a.WriteU8((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+11190u)&0xFFFFFFFF),0u);}
                            c.At=65536u;
                            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                            var cfl=c.S2;
                            var cfm=c.At;
                            c.At=cfl+cfm;
                            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfl,cfm);}
                            a.WriteU8((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13408u)&0xFFFFFFFF),0u);}
                            c.At=65536u;
                            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                            var cfn=c.S2;
                            var cfo=c.At;
                            c.At=cfn+cfo;
                            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfn,cfo);}
                            a.WriteU8((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),(byte)c.V0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13409u)&0xFFFFFFFF),c.V0);}
                            c.At=65536u;
                            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                            var cfp=c.S2;
                            var cfq=c.At;
                            c.At=cfp+cfq;
                            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cfp,cfq);}
                            a.WriteU8((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.At+13410u)&0xFFFFFFFF),0u);}
                            c.S3=0u;
                            if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
                        }
                        else {
                            var ced=0U;
                            // A quotient of 4 or more (word 20 or higher) writes no triple bytes;
                            // only S3 is reset.
                            c.V0=(uint)((255+(int)(short)ced)&0xFFFFFFFF);
                            if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)255,c.V0,ced);}
                            c.S3=0u;
                            if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
                        }
                    }
                }
            }
            // V1 is the cursor for the first loop and starts at the first 940-byte record at S2.
            c.V1=c.S2;
            if (Pgxp.CpuTracking){PgxpCpu.Move(3,18,c.V1);}
            // S3 starts at 0 and the exit test comes after the increment, so the body runs exactly
            // twice: with V1 = S2 (S3 becomes 1) and V1 = S2 + 940 (S3 becomes 2, exit).
            while(true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8012036Cu);
                // Interrupts are polled on every pass so pending events are handled during the
                // loop.
                RecompOne.Runtime.Interrupts.Poll(c,m);
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cfr=c.V1;
                var cfs=c.At;
                c.At=(uint)((cfr+cfs)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,3,1,c.At,cfr,cfs);}
                var cft=c.At-3312u;
                // Each record holds a pointer at +0x10000 - 3312; a zero pointer skips the clear.
                c.V0 = a.ReadU32(cft);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,cft,c.V0);}
                if(c.V0!=0)
                {
                    // For a non-null pointer, the byte 38 bytes into the pointed-to data is set to
                    // zero.
                    a.WriteU8((uint)((ulong)(c.V0+38u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.V0+38u)&0xFFFFFFFF),0u);}
                }
                var cfu=c.S3;
                // The unsigned test S3 < 2 fails once S3 reaches 2, which ends the loop before V1
                // is advanced in that pass.
                c.S3=(uint)((cfu+1)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(19,19,(short)1,c.S3,cfu);}
                var cfv=c.S3;
                c.V0=(uint)(cfv<2u?1:0);
                if (Pgxp.CpuTracking){PgxpCpu.Sltiu(2,19,(ushort)2,c.V0,cfv);}
                if(c.V0==0)
                {
                    break;
                }
                var cfw=c.V1;
                c.V1=(uint)((cfw+940)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(3,3,(short)940,c.V1,cfw);}
            }
            var cfx=c.V1;
            // This last advance leaves V1 at S2 + 1880 as the loop exits.
            c.V1=(uint)((cfx+940)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Addi(3,3,(short)940,c.V1,cfx);}
            // S3 is reused as the record index for the second loop, so it must be reset here.
            c.S3=0u;
            if (Pgxp.CpuTracking){PgxpCpu.Move(19,0,c.S3);}
            // S4 points at a fixed three-word input buffer, and S5, 12 bytes further on, at the
            // three-word output read after each transform call; both are reused on every pass.
            c.S4=2149449728u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(20,c.S4);}
            var cfy=c.S4;
            c.S4=(uint)((cfy-12624)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Addi(20,20,(short)(-12624),c.S4,cfy);}
            c.S5=2149449728u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(21,c.S5);}
            var cfz=c.S5;
            c.S5=(uint)((cfz-12612)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Addi(21,21,(short)(-12612),c.S5,cfz);}
            // S1 walks the records in 940-byte steps, starting at S2, while S2 stays fixed as the
            // base for the count and the table offsets.
            c.S1=c.S2;
            if (Pgxp.CpuTracking){PgxpCpu.Move(17,18,c.S1);}
            while(true)
            {
                // Marks the head of the per-record loop in the execution trace each time it is
                // reached.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x801203B0u);
                RecompOne.Runtime.Interrupts.Poll(c,m);
                var cga=c.S2;
                // The record count is the word at S2. The unsigned test S3 < count ends the loop,
                // so a count of zero runs no passes, and S3 is incremented partway through the
                // body.
                c.V0 = a.ReadU32(cga);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,cga,c.V0);}
                var cgb=c.S3;
                var cgc=c.V0;
                c.V0=(uint)(cgb<cgc?1:0);
                if (Pgxp.CpuTracking){PgxpCpu.Sltu(2,19,2,c.V0,cgb,cgc);}
                if(c.V0==0)
                {
                    break;
                }
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cgd=c.S1;
                var cge=c.At;
                c.At=cgd+cge;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,cgd,cge);}
                var cgf=c.At-3408u;
                // The record's index word is at S1 + 0x10000 - 3408; it selects the block offset
                // here and the two table entries further down.
                c.V0 = a.ReadU32(cgf);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,cgf,c.V0);}
                var cgg=c.V0;
                // The shift-and-subtract steps compute 8*idx - idx = 7*idx, then 32*7*idx - idx =
                // 223*idx, without a multiply instruction.
                c.V1=c.V0<<3;
                if (Pgxp.CpuTracking){PgxpCpu.Sll(3,2,3,c.V1,cgg);}
                var cgh=c.V1;
                var cgi=c.V0;
                c.V1=(uint)((cgh-cgi)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Sub(3,3,2,c.V1,cgh,cgi);}
                var cgj=c.V1;
                c.V1=c.V1<<5;
                if (Pgxp.CpuTracking){PgxpCpu.Sll(3,3,5,c.V1,cgj);}
                var cgk=c.V1;
                var cgl=c.V0;
                c.V1=(uint)((cgk-cgl)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Sub(3,3,2,c.V1,cgk,cgl);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cgm=c.S1;
                var cgn=c.At;
                c.At=cgm+cgn;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,cgm,cgn);}
                var cgo=c.At-3312u;
                c.V0 = a.ReadU32(cgo);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,cgo,c.V0);}
                var cgp=c.V1;
                // Times 4 gives 892*idx, plus 10492; for idx 2 that is 1784 + 10492 = 12276, so S0
                // becomes S2 + 12276.
                c.V1=c.V1<<2;
                if (Pgxp.CpuTracking){PgxpCpu.Sll(3,3,2,c.V1,cgp);}
                var cgq=c.V1;
                c.V1=(uint)((cgq+10492)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(3,3,(short)10492,c.V1,cgq);}
                // Both branches set S0 the same way. A non-null record pointer is reloaded and has
                // its byte 38 cleared, as in the first loop.
                if(c.V0==0){
                    var cgr=c.S2;
                    var cgs=c.V1;
                    c.S0=(uint)((cgr+cgs)&0xFFFFFFFF);
                    if (Pgxp.CpuTracking){PgxpCpu.Add(16,18,3,c.S0,cgr,cgs);}
                }
                else {
                    var cgt=c.S2;
                    var cgu=c.V1;
                    c.S0=(uint)((cgt+cgu)&0xFFFFFFFF);
                    if (Pgxp.CpuTracking){PgxpCpu.Add(16,18,3,c.S0,cgt,cgu);}
                    c.At=65536u;
                    if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                    var cgv=c.S1;
                    var cgw=c.At;
                    c.At=cgv+cgw;
                    if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,cgv,cgw);}
                    var cgx=c.At-3312u;
                    c.V0 = a.ReadU32(cgx);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,cgx,c.V0);}
                    a.WriteU8((uint)((ulong)(c.V0+38u)&0xFFFFFFFF),(byte)0);if (Pgxp.CpuTracking){PgxpCpu.InvalidateMem((uint)((ulong)(c.V0+38u)&0xFFFFFFFF),0u);}
                }
                // 4294959296 is -8000 as a signed word. The input vector at S4 becomes (0, -8000,
                // 960), and all three stores finish before the transform call reads it.
                c.V0=4294959296u;
                if (Pgxp.CpuTracking){PgxpCpu.Const(2,c.V0);}
                a.WriteU32((uint)((ulong)(c.S4+4u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.S4+4u)&0xFFFFFFFF),c.V0);}
                var cgy=0U;
                c.V0=(uint)((960+(int)(short)cgy)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)960,c.V0,cgy);}
                a.WriteU32((uint)((ulong)(c.S4+0u)&0xFFFFFFFF),0u);if (Pgxp.CpuTracking){PgxpCpu.Sw(0,(uint)((ulong)(c.S4+0u)&0xFFFFFFFF),0u);}
                a.WriteU32((uint)((ulong)(c.S4+8u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.S4+8u)&0xFFFFFFFF),c.V0);}
                var cgz=c.S0+632u;
                // The word at S0 + 632 is treated as a pointer; the first call gets that pointer
                // plus 128 in A0.
                c.A0 = a.ReadU32(cgz);if (Pgxp.CpuTracking){PgxpCpu.Lw(4,cgz,c.A0);}
                c.A1=c.S4;
                if (Pgxp.CpuTracking){PgxpCpu.Move(5,20,c.A1);}
                c.A2=c.S5;
                if (Pgxp.CpuTracking){PgxpCpu.Move(6,21,c.A2);}
                var cha=c.A0;
                c.A0=(uint)((cha+128)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(4,4,(short)128,c.A0,cha);}
                c.RA=2148664380u;
                if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                // A1 and A2 pass the input at S4 and the output at S5. The result is then read
                // from S5, S5 + 4 and S5 + 8.
                ApplyTransposeMatrixLV(c,m);
                var chb=c.S0+632u;
                // The pointer at S0 + 632 is loaded again after the call because V and A registers
                // may be changed by a callee, while S0 keeps its value across calls.
                c.V0 = a.ReadU32(chb);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,chb,c.V0);}
                var chc=c.S5;
                c.V1 = a.ReadU32(chc);if (Pgxp.CpuTracking){PgxpCpu.Lw(3,chc,c.V1);}
                // The word at offset 168 of the pointed-to block is added to the first output
                // word; the sum goes to S1 + 0x10000 - 4200.
                var chd=c.V0+168u;
                c.V0 = a.ReadU32(chd);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,chd,c.V0);}
                var che=c.V0;
                var chf=c.V1;
                c.V0=(uint)((che+chf)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,che,chf);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var chg=c.S1;
                var chh=c.At;
                c.At=chg+chh;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,chg,chh);}
                a.WriteU32((uint)((ulong)(c.At-4200u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.At-4200u)&0xFFFFFFFF),c.V0);}
                var chi=c.S0+632u;
                c.V0 = a.ReadU32(chi);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,chi,c.V0);}
                c.V1=2149449728u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(3,c.V1);}
                // 0x801E0000 - 12608 is S5 + 4, the second output word, which is added to the word
                // at offset 172.
                var chj=c.V1-12608u;
                c.V1 = a.ReadU32(chj);if (Pgxp.CpuTracking){PgxpCpu.Lw(3,chj,c.V1);}
                var chk=c.V0+172u;
                c.V0 = a.ReadU32(chk);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,chk,c.V0);}
                var chl=c.V0;
                var chm=c.V1;
                c.V0=(uint)((chl+chm)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,chl,chm);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var chn=c.S1;
                var cho=c.At;
                c.At=chn+cho;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,chn,cho);}
                a.WriteU32((uint)((ulong)(c.At-4196u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.At-4196u)&0xFFFFFFFF),c.V0);}
                var chp=c.S0+632u;
                c.V0 = a.ReadU32(chp);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,chp,c.V0);}
                c.V1=2149449728u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(3,c.V1);}
                // 0x801E0000 - 12604 is S5 + 8, the third output word, which is summed with offset
                // 176 and stored at S1 + 0x10000 - 4192.
                var chq=c.V1-12604u;
                c.V1 = a.ReadU32(chq);if (Pgxp.CpuTracking){PgxpCpu.Lw(3,chq,c.V1);}
                var chr=c.V0+176u;
                c.V0 = a.ReadU32(chr);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,chr,c.V0);}
                var chs=c.S3;
                // S3 advances here, mid-body, so the loop-head test sees the next index; nothing
                // below reads S3.
                c.S3=(uint)((chs+1)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(19,19,(short)1,c.S3,chs);}
                var cht=0U;
                // A2 is set to 8 for the func_800EA0B0 call below; the unrelated add between does
                // not touch A2.
                c.A2=(uint)((8+(int)(short)cht)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Ori(6,0,(ushort)8,c.A2,cht);}
                var chu=c.V0;
                var chv=c.V1;
                c.V0=(uint)((chu+chv)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,chu,chv);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var chw=c.S1;
                var chx=c.At;
                c.At=chw+chx;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,chw,chx);}
                a.WriteU32((uint)((ulong)(c.At-4192u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.At-4192u)&0xFFFFFFFF),c.V0);}
                var chy=c.S0+632u;
                c.A1 = a.ReadU32(chy);if (Pgxp.CpuTracking){PgxpCpu.Lw(5,chy,c.A1);}
                var chz=0U;
                // 61320 equals 0x10000 - 4216, so S0 now addresses the record field at S1 +
                // 0x10000 - 4216 and no longer the block at S2 + 10492 + 892*idx.
                c.S0=(uint)((61320+(int)(short)chz)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Ori(16,0,(ushort)61320,c.S0,chz);}
                var cia=c.S1;
                var cib=c.S0;
                c.S0=(uint)((cia+cib)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Add(16,17,16,c.S0,cia,cib);}
                c.A0=c.S0;
                if (Pgxp.CpuTracking){PgxpCpu.Move(4,16,c.A0);}
                var cic=c.A1;
                c.A1=(uint)((cic+160)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(5,5,(short)160,c.A1,cic);}
                c.RA=2148664512u;
                if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                // First call: A0 is that record field, A1 is the block pointer plus 160 and A2 is
                // 8.
                func_800EA0B0(c,m);
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cid=c.S1;
                var cie=c.At;
                c.At=cid+cie;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,cid,cie);}
                var cif=c.At-3408u;
                // The index is reloaded because the call may change A0. Times 8 plus 0x801E0000 -
                // 12600 picks an 8-byte entry; for idx 2 the entry starts 16 bytes past the base.
                c.A0 = a.ReadU32(cif);if (Pgxp.CpuTracking){PgxpCpu.Lw(4,cif,c.A0);}
                c.A1=c.S0;
                if (Pgxp.CpuTracking){PgxpCpu.Move(5,16,c.A1);}
                var cig=0U;
                c.A2=(uint)((8+(int)(short)cig)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Ori(6,0,(ushort)8,c.A2,cig);}
                c.V0=2149449728u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(2,c.V0);}
                var cih=c.V0;
                c.V0=(uint)((cih-12600)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(2,2,(short)(-12600),c.V0,cih);}
                var cii=c.A0;
                c.A0=c.A0<<3;
                if (Pgxp.CpuTracking){PgxpCpu.Sll(4,4,3,c.A0,cii);}
                var cij=c.A0;
                var cik=c.V0;
                c.A0=(uint)((cij+cik)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Add(4,4,2,c.A0,cij,cik);}
                c.RA=2148664552u;
                if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                // Second call swaps the roles: A0 is the table entry and A1 is the record field at
                // S0, with A2 again 8.
                func_800EA0B0(c,m);
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cil=c.S1;
                var cim=c.At;
                c.At=cil+cim;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,cil,cim);}
                var cin=c.At-3408u;
                c.A0 = a.ReadU32(cin);if (Pgxp.CpuTracking){PgxpCpu.Lw(4,cin,c.A0);}
                c.A1=c.S0;
                if (Pgxp.CpuTracking){PgxpCpu.Move(5,16,c.A1);}
                var cio=0U;
                c.A2=(uint)((8+(int)(short)cio)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Ori(6,0,(ushort)8,c.A2,cio);}
                c.V0=2149449728u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(2,c.V0);}
                var cip=c.V0;
                // The second table base is 0x801E0000 - 12440, 160 bytes past the first, and it is
                // indexed the same way by idx * 8.
                c.V0=(uint)((cip-12440)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(2,2,(short)(-12440),c.V0,cip);}
                var ciq=c.A0;
                c.A0=c.A0<<3;
                if (Pgxp.CpuTracking){PgxpCpu.Sll(4,4,3,c.A0,ciq);}
                var cir=c.A0;
                var cis=c.V0;
                c.A0=(uint)((cir+cis)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Add(4,4,2,c.A0,cir,cis);}
                c.RA=2148664592u;
                if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
                // Third call: A0 is the entry in the second table, A1 the record field and A2 is
                // 8.
                func_800EA0B0(c,m);
                var cit=0U;
                // After the three calls, the halfword at S0's address (S1 + 0x10000 - 4216) is set
                // to 284.
                c.V0=(uint)((284+(int)(short)cit)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)284,c.V0,cit);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var ciu=c.S1;
                var civ=c.At;
                c.At=ciu+civ;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,ciu,civ);}
                a.WriteU16((uint)((ulong)(c.At-4216u)&0xFFFFFFFF),(ushort)c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sh(2,(uint)((ulong)(c.At-4216u)&0xFFFFFFFF),c.V0);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var ciw=c.S1;
                var cix=c.At;
                c.At=ciw+cix;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,ciw,cix);}
                // Halfwords at -4176, -4174 and -4172 and the word at -3308, all relative to S1 +
                // 0x10000, are zeroed for each record visited.
                a.WriteU16((uint)((ulong)(c.At-4176u)&0xFFFFFFFF),(ushort)0);if (Pgxp.CpuTracking){PgxpCpu.Sh(0,(uint)((ulong)(c.At-4176u)&0xFFFFFFFF),0u);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var ciy=c.S1;
                var ciz=c.At;
                c.At=ciy+ciz;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,ciy,ciz);}
                a.WriteU16((uint)((ulong)(c.At-4174u)&0xFFFFFFFF),(ushort)0);if (Pgxp.CpuTracking){PgxpCpu.Sh(0,(uint)((ulong)(c.At-4174u)&0xFFFFFFFF),0u);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cja=c.S1;
                var cjb=c.At;
                c.At=cja+cjb;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,cja,cjb);}
                a.WriteU16((uint)((ulong)(c.At-4172u)&0xFFFFFFFF),(ushort)0);if (Pgxp.CpuTracking){PgxpCpu.Sh(0,(uint)((ulong)(c.At-4172u)&0xFFFFFFFF),0u);}
                c.At=65536u;
                if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
                var cjc=c.S1;
                var cjd=c.At;
                c.At=cjc+cjd;
                if (Pgxp.CpuTracking){PgxpCpu.Add(1,17,1,c.At,cjc,cjd);}
                a.WriteU32((uint)((ulong)(c.At-3308u)&0xFFFFFFFF),0u);if (Pgxp.CpuTracking){PgxpCpu.Sw(0,(uint)((ulong)(c.At-3308u)&0xFFFFFFFF),0u);}
                var cje=c.S1;
                // Advancing S1 by 940 moves to the next record, matching the stride used in the
                // first loop.
                c.S1=(uint)((cje+940)&0xFFFFFFFF);
                if (Pgxp.CpuTracking){PgxpCpu.Addi(17,17,(short)940,c.S1,cje);}
            }
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var cjf=c.S2;
            var cjg=c.At;
            c.At=cjf+cjg;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cjf,cjg);}
            var cjh=c.At+17120u;
            // The word at S2 + 0x10000 + 17120 is stored at + 9164 and, after a second read of the
            // same address, at + 16496.
            c.V0 = a.ReadU32(cjh);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,cjh,c.V0);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var cji=c.S2;
            var cjj=c.At;
            c.At=cji+cjj;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cji,cjj);}
            a.WriteU32((uint)((ulong)(c.At+9164u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.At+9164u)&0xFFFFFFFF),c.V0);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var cjk=c.S2;
            var cjl=c.At;
            c.At=cjk+cjl;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cjk,cjl);}
            var cjm=c.At+17120u;
            c.V0 = a.ReadU32(cjm);if (Pgxp.CpuTracking){PgxpCpu.Lw(2,cjm,c.V0);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var cjn=c.S2;
            var cjo=c.At;
            c.At=cjn+cjo;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cjn,cjo);}
            a.WriteU32((uint)((ulong)(c.At+16496u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.At+16496u)&0xFFFFFFFF),c.V0);}
            var cjp=0U;
            // The constant 20 is written as a full word to S2 + 0x10000 - 2096.
            c.V0=(uint)((20+(int)(short)cjp)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Ori(2,0,(ushort)20,c.V0,cjp);}
            c.At=65536u;
            if (Pgxp.CpuTracking){PgxpCpu.Lui(1,c.At);}
            var cjq=c.S2;
            var cjr=c.At;
            c.At=cjq+cjr;
            if (Pgxp.CpuTracking){PgxpCpu.Add(1,18,1,c.At,cjq,cjr);}
            a.WriteU32((uint)((ulong)(c.At-2096u)&0xFFFFFFFF),c.V0);if (Pgxp.CpuTracking){PgxpCpu.Sw(2,(uint)((ulong)(c.At-2096u)&0xFFFFFFFF),c.V0);}
            // RA is set to a fixed return address before each call, so callees see a defined value
            // there.
            c.RA=2148664736u;
            if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
            // func_8012E35C is called with whatever argument registers the code above left behind.
            func_8012E35C(c,m);
            c.A0=0u;
            if (Pgxp.CpuTracking){PgxpCpu.Move(4,0,c.A0);}
            c.A1=0u;
            if (Pgxp.CpuTracking){PgxpCpu.Move(5,0,c.A1);}
            c.RA=2148664748u;
            if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
            // SsUtSetReverbDepth gets A0 and A1 both cleared to zero.
            SsUtSetReverbDepth(c,m);
            var cjs=0U;
            // A0 is 5 for func_801295C8; func_801289DC follows with no argument set up here.
            c.A0=(uint)((5+(int)(short)cjs)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Ori(4,0,(ushort)5,c.A0,cjs);}
            c.RA=2148664756u;
            if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
            func_801295C8(c,m);
            c.RA=2148664764u;
            if (Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
            func_801289DC(c,m);
            var cjt=c.SP+100u;
            // RA, FP and S7 down to S0 are reloaded from SP + 100 down to SP + 64, so the caller
            // gets back the values stored in those slots, which must be filled before this code
            // runs.
            c.RA = a.ReadU32(cjt);if (Pgxp.CpuTracking){PgxpCpu.Lw(31,cjt,c.RA);}
            var cju=c.SP+96u;
            c.FP = a.ReadU32(cju);if (Pgxp.CpuTracking){PgxpCpu.Lw(30,cju,c.FP);}
            var cjv=c.SP+92u;
            c.S7 = a.ReadU32(cjv);if (Pgxp.CpuTracking){PgxpCpu.Lw(23,cjv,c.S7);}
            var cjw=c.SP+88u;
            c.S6 = a.ReadU32(cjw);if (Pgxp.CpuTracking){PgxpCpu.Lw(22,cjw,c.S6);}
            var cjx=c.SP+84u;
            c.S5 = a.ReadU32(cjx);if (Pgxp.CpuTracking){PgxpCpu.Lw(21,cjx,c.S5);}
            var cjy=c.SP+80u;
            c.S4 = a.ReadU32(cjy);if (Pgxp.CpuTracking){PgxpCpu.Lw(20,cjy,c.S4);}
            var cjz=c.SP+76u;
            c.S3 = a.ReadU32(cjz);if (Pgxp.CpuTracking){PgxpCpu.Lw(19,cjz,c.S3);}
            var cka=c.SP+72u;
            c.S2 = a.ReadU32(cka);if (Pgxp.CpuTracking){PgxpCpu.Lw(18,cka,c.S2);}
            var ckb=c.SP+68u;
            c.S1 = a.ReadU32(ckb);if (Pgxp.CpuTracking){PgxpCpu.Lw(17,ckb,c.S1);}
            var ckc=c.SP+64u;
            c.S0 = a.ReadU32(ckc);if (Pgxp.CpuTracking){PgxpCpu.Lw(16,ckc,c.S0);}
            var ckd=c.SP;
            // SP rises by 104 to release the frame; this comes after the reloads, because they
            // address the slots relative to the old SP.
            c.SP=(uint)((ckd+104)&0xFFFFFFFF);
            if (Pgxp.CpuTracking){PgxpCpu.Addi(29,29,(short)104,c.SP,ckd);}
        }
    }
}
