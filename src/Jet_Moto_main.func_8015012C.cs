/*
 * Runs a recompiled MIPS routine that allocates a 584-byte stack frame and passes its first
 * argument plus 4 and its second argument to func_800E1390, with A0 pointing at SP+528. It then
 * makes up to seven attempts, each calling DispatchWithArg50 on that buffer and following up with
 * DispatchWithArg52 (length 512) and DispatchWithArg54 on the value it returns. 64 bytes are
 * copied from offset 4 of the block named by a global pointer into the third argument only when
 * DispatchWithArg50 does not return -1, DispatchWithArg52 returns exactly 512 and
 * DispatchWithArg54 does not return -1. V0 ends as 1 after a copy and 0 after seven failed
 * attempts. RA and S0–S3 are kept in the frame and restored at the end.
 */
using System;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8015012C(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // All loads and stores below go through this PSMemory view, while callees receive m
            // unchanged.
            var mm=(PSMemory)m;
ExecutionTrace.Enter(2148860204);
// The old SP is kept only so the PGXP tracker can record the source operand of the frame
// allocation.
uint variant_copy_temp=c.SP;
c.SP=c.SP-584;
// Each Pgxp.CpuTracking line mirrors the preceding operation into the PGXP tracker using MIPS
// register numbers (29 is SP, 31 is RA, 4–7 are A0–A3), and is skipped when tracking is off.
if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)(-584)),c.SP,variant_copy_temp);}
c.A3=c.A1;
if(Pgxp.CpuTracking){PgxpCpu.Move(7,5,c.A3);}
// S3 is saved before it takes the third argument, the destination of the 64-byte copy.
mm.WriteU32(c.SP+572,c.S3);
if(Pgxp.CpuTracking){PgxpCpu.Sw(19,c.SP+572,c.S3);}
c.S3=c.A2;
if(Pgxp.CpuTracking){PgxpCpu.Move(19,6,c.S3);}
uint variant_copy_temp1;
variant_copy_temp=c.A0;
// func_800E1390 receives A0=SP+528, A1=a fixed address, A2=first argument+4 and A3=second
// argument.
c.A2=c.A0+4;
if(Pgxp.CpuTracking){PgxpCpu.Addi(6,4,unchecked((short)4),c.A2,variant_copy_temp);}
variant_copy_temp1=c.SP;
c.A0=variant_copy_temp1+528;
if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,(short)528,c.A0,variant_copy_temp1);}
c.A1=2149384192;
if(Pgxp.CpuTracking){PgxpCpu.Lui(5,c.A1);}
variant_copy_temp=c.A1;
c.A1=c.A1-17840;
if(Pgxp.CpuTracking){PgxpCpu.Addi(5,5,unchecked((short)(-17840)),c.A1,variant_copy_temp);}
// RA and S0–S2 go to SP+560..576 beside S3 at 572, so the epilogue can restore them.
mm.WriteU32(c.SP+576,c.RA);
if(Pgxp.CpuTracking){PgxpCpu.Sw(31,c.SP+576,c.RA);}
mm.WriteU32(c.SP+568,c.S2);
if(Pgxp.CpuTracking){PgxpCpu.Sw(18,c.SP+568,c.S2);}
mm.WriteU32(c.SP+564,c.S1);
if(Pgxp.CpuTracking){PgxpCpu.Sw(17,c.SP+564,c.S1);}
mm.WriteU32(c.SP+560,c.S0);
if(Pgxp.CpuTracking){PgxpCpu.Sw(16,c.SP+560,c.S0);}
c.RA=2148860256;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
func_800E1390(c,m);
uint variant_copy_temp2;
// S1 is the attempt counter starting at 7, and S2 holds -1 (0xFFFFFFFF), the failure value that
// call results are compared against.
variant_copy_temp=0;c.S1=7;
if(Pgxp.CpuTracking){PgxpCpu.Ori(17,0,unchecked((ushort)7),c.S1,variant_copy_temp);}
c.S2=4294967295;
if(Pgxp.CpuTracking){PgxpCpu.Const(18,c.S2);}
variant_copy_temp1=c.SP;
c.A0=variant_copy_temp1+528;
if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,(short)528,c.A0,variant_copy_temp1);}
uint variant_copy_temp3;
bool copied=false;
// Each pass is one attempt; the loop exits after a successful copy or when the counter reaches 0.
while(true){
ExecutionTrace.Block(2148860268);
Interrupts.Poll(c,m);
variant_copy_temp=0;c.A1=1;
if(Pgxp.CpuTracking){PgxpCpu.Ori(5,0,unchecked((ushort)1),c.A1,variant_copy_temp);}
c.RA=2148860276;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
// Called with A0=buffer and A1=1; its V0 is kept in S0 for the later calls in this attempt.
DispatchWithArg50(c,m);
c.S0=c.V0;
if(Pgxp.CpuTracking){PgxpCpu.Move(16,2,c.S0);}
// A -1 result fails the attempt at once, though DispatchWithArg54 is still called, with A0=-1.
if(c.S0==c.S2){
c.A0=c.S0;
if(Pgxp.CpuTracking){PgxpCpu.Move(4,16,c.A0);}
c.A0=4294967295;
if(Pgxp.CpuTracking){PgxpCpu.Const(4,c.A0);}
c.RA=2148860296;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
DispatchWithArg54(c,m);
variant_copy_temp2=c.S1;
// V0 = S1-1 carries the decremented counter to the shared check after the if/else.
c.V0=c.S1-1;
if(Pgxp.CpuTracking){PgxpCpu.Addi(2,17,unchecked((short)(-1)),c.V0,variant_copy_temp2);}}
else{
c.A0=c.S0;
if(Pgxp.CpuTracking){PgxpCpu.Move(4,16,c.A0);}
c.A1=2149384192;
if(Pgxp.CpuTracking){PgxpCpu.Lui(5,c.A1);}
uint variant_copy_temp4;
variant_copy_temp4=c.A1-19376;
c.A1=mm.ReadU32(variant_copy_temp4);
if(Pgxp.CpuTracking){PgxpCpu.Lw(5,variant_copy_temp4,c.A1);}
// A2=512 is the length passed, and the result is compared to 512 just after.
variant_copy_temp=0;c.A2=512;
if(Pgxp.CpuTracking){PgxpCpu.Ori(6,0,unchecked((ushort)512),c.A2,variant_copy_temp);}
c.RA=2148860320;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
DispatchWithArg52(c,m);
variant_copy_temp2=0;c.V1=512;
if(Pgxp.CpuTracking){PgxpCpu.Ori(3,0,unchecked((ushort)512),c.V1,variant_copy_temp2);}
// Any return other than exactly 512 fails the attempt, after DispatchWithArg54 is called on S0.
if(c.V0!=c.V1){
c.A0=c.S0;
if(Pgxp.CpuTracking){PgxpCpu.Move(4,16,c.A0);}
c.RA=2148860340;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
DispatchWithArg54(c,m);
variant_copy_temp3=c.S1;
c.V0=c.S1-1;
if(Pgxp.CpuTracking){PgxpCpu.Addi(2,17,unchecked((short)(-1)),c.V0,variant_copy_temp3);}}
else{
c.A0=c.S0;
if(Pgxp.CpuTracking){PgxpCpu.Move(4,16,c.A0);}
c.RA=2148860356;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
DispatchWithArg54(c,m);
// A -1 from DispatchWithArg54 also fails the attempt even though 512 came back.
if(c.V0==c.S2){
variant_copy_temp2=c.S1;
c.V0=c.S1-1;
if(Pgxp.CpuTracking){PgxpCpu.Addi(2,17,unchecked((short)(-1)),c.V0,variant_copy_temp2);}}
else{
variant_copy_temp3=c.S1;
// This decrement is overwritten by V0=1 when the copy finishes, so it never reaches the counter
// check.
c.V0=c.S1-1;
if(Pgxp.CpuTracking){PgxpCpu.Addi(2,17,unchecked((short)(-1)),c.V0,variant_copy_temp3);}
c.V1=2149384192;
if(Pgxp.CpuTracking){PgxpCpu.Lui(3,c.V1);}
uint variant_copy_temp5;
variant_copy_temp5=c.V1-19376;
c.V1=mm.ReadU32(variant_copy_temp5);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,variant_copy_temp5,c.V1);}
c.A2=c.S3;
if(Pgxp.CpuTracking){PgxpCpu.Move(6,19,c.A2);}
uint variant_copy_temp6;
variant_copy_temp6=c.V1;
// The source is the word at the global address plus 4; the destination is the third argument held
// in S3.
c.A3=c.V1+4;
if(Pgxp.CpuTracking){PgxpCpu.Addi(7,3,unchecked((short)4),c.A3,variant_copy_temp6);}
uint variant_copy_temp7,variant_copy_temp8;
variant_copy_temp7=c.A3;
variant_copy_temp8=c.A2;
// ORing both pointers and masking with 3 tests that both are 4-byte aligned: source 0x104 with
// destination 0x200 gives 0 and takes the word loop, while destination 0x202 gives 2 and takes the
// partial-word loop.
c.V0=variant_copy_temp7|variant_copy_temp8;
if(Pgxp.CpuTracking){PgxpCpu.Bitwise(2,7,6,c.V0,variant_copy_temp7,variant_copy_temp8);}
variant_copy_temp=c.V0;
c.V0=c.V0&3;
if(Pgxp.CpuTracking){PgxpCpu.Andi(2,2,unchecked((ushort)3),c.V0,variant_copy_temp);}
if(c.V0==0){
variant_copy_temp1=c.V1;
// T0 = base+68 marks the end: the source starts at base+4 and steps by 16, so four passes (4, 20,
// 36, 52, reaching 68) copy 64 bytes.
c.T0=c.V1+68;
if(Pgxp.CpuTracking){PgxpCpu.Addi(8,3,(short)68,c.T0,variant_copy_temp1);}
uint variant_copy_temp9,variant_copy_temp10,variant_copy_temp11,variant_copy_temp12;
while(true){
ExecutionTrace.Block(2148860480);
Interrupts.Poll(c,m);
variant_copy_temp9=c.A3;
c.V0=mm.ReadU32(variant_copy_temp9);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,variant_copy_temp9,c.V0);}
variant_copy_temp10=c.A3+4;
c.V1=mm.ReadU32(variant_copy_temp10);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,variant_copy_temp10,c.V1);}
variant_copy_temp11=c.A3+8;
c.A0=mm.ReadU32(variant_copy_temp11);
if(Pgxp.CpuTracking){PgxpCpu.Lw(4,variant_copy_temp11,c.A0);}
variant_copy_temp12=c.A3+12;
c.A1=mm.ReadU32(variant_copy_temp12);
if(Pgxp.CpuTracking){PgxpCpu.Lw(5,variant_copy_temp12,c.A1);}
mm.WriteU32(c.A2,c.V0);
if(Pgxp.CpuTracking){PgxpCpu.Sw(2,c.A2,c.V0);}
mm.WriteU32(c.A2+4,c.V1);
if(Pgxp.CpuTracking){PgxpCpu.Sw(3,c.A2+4,c.V1);}
mm.WriteU32(c.A2+8,c.A0);
if(Pgxp.CpuTracking){PgxpCpu.Sw(4,c.A2+8,c.A0);}
mm.WriteU32(c.A2+12,c.A1);
if(Pgxp.CpuTracking){PgxpCpu.Sw(5,c.A2+12,c.A1);}
variant_copy_temp=c.A3;
c.A3=c.A3+16;
if(Pgxp.CpuTracking){PgxpCpu.Addi(7,7,unchecked((short)16),c.A3,variant_copy_temp);}
// The destination advances on both branches, and V0=1 marks success once the end is reached.
if(c.A3==c.T0){
variant_copy_temp=c.A2;
c.A2=c.A2+16;
if(Pgxp.CpuTracking){PgxpCpu.Addi(6,6,unchecked((short)16),c.A2,variant_copy_temp);}
variant_copy_temp=0;c.V0=1;
if(Pgxp.CpuTracking){PgxpCpu.Ori(2,0,unchecked((ushort)1),c.V0,variant_copy_temp);}
break;}
else{
variant_copy_temp=c.A2;
c.A2=c.A2+16;
if(Pgxp.CpuTracking){PgxpCpu.Addi(6,6,unchecked((short)16),c.A2,variant_copy_temp);}}}}
else{
variant_copy_temp1=c.V1;
c.T0=c.V1+68;
if(Pgxp.CpuTracking){PgxpCpu.Addi(8,3,(short)68,c.T0,variant_copy_temp1);}
while(true){
ExecutionTrace.Block(2148860396);
Interrupts.Poll(c,m);
// Left/right partial-word pairs read and write each word at any byte alignment, copying the same
// four 16-byte blocks as the aligned loop.
c.V0=mm.ReadWordLeft(c.V0,c.A3+3);
// These partial accesses are not tracked as values, so PGXP only invalidates the register or
// memory address.
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(2);}
c.V0=mm.ReadWordRight(c.V0,c.A3);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(2);}
c.V1=mm.ReadWordLeft(c.V1,c.A3+7);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(3);}
c.V1=mm.ReadWordRight(c.V1,c.A3+4);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(3);}
c.A0=mm.ReadWordLeft(c.A0,c.A3+11);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(4);}
c.A0=mm.ReadWordRight(c.A0,c.A3+8);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(4);}
c.A1=mm.ReadWordLeft(c.A1,c.A3+15);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(5);}
c.A1=mm.ReadWordRight(c.A1,c.A3+12);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(5);}
mm.WriteWordLeft(c.A2+3,c.V0);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2+3,c.V0);}
mm.WriteWordRight(c.A2,c.V0);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2,c.V0);}
mm.WriteWordLeft(c.A2+7,c.V1);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2+7,c.V1);}
mm.WriteWordRight(c.A2+4,c.V1);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2+4,c.V1);}
mm.WriteWordLeft(c.A2+11,c.A0);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2+11,c.A0);}
mm.WriteWordRight(c.A2+8,c.A0);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2+8,c.A0);}
mm.WriteWordLeft(c.A2+15,c.A1);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2+15,c.A1);}
mm.WriteWordRight(c.A2+12,c.A1);
if(Pgxp.CpuTracking){PgxpCpu.InvalidateMem(c.A2+12,c.A1);}
variant_copy_temp=c.A3;
c.A3=c.A3+16;
if(Pgxp.CpuTracking){PgxpCpu.Addi(7,7,unchecked((short)16),c.A3,variant_copy_temp);}
if(c.A3==c.T0){
variant_copy_temp=c.A2;
c.A2=c.A2+16;
if(Pgxp.CpuTracking){PgxpCpu.Addi(6,6,unchecked((short)16),c.A2,variant_copy_temp);}
variant_copy_temp=0;c.V0=1;
if(Pgxp.CpuTracking){PgxpCpu.Ori(2,0,unchecked((ushort)1),c.V0,variant_copy_temp);}
break;}
else{
variant_copy_temp=c.A2;
c.A2=c.A2+16;
if(Pgxp.CpuTracking){PgxpCpu.Addi(6,6,unchecked((short)16),c.A2,variant_copy_temp);}}}}
// A finished copy leaves the outer loop directly with V0=1, skipping the counter check.
copied=true;
break;}}}
// Failed attempts arrive with V0 = counter-1, which becomes the new counter.
c.S1=c.V0;
if(Pgxp.CpuTracking){PgxpCpu.Move(17,2,c.S1);}
uint variant_copy_temp13;
variant_copy_temp13=c.V0;
// Only the low 16 bits are tested, since shifting left by 16 gives 0 exactly when they are 0;
// counts 7 down to 1 give seven attempts in all.
c.V0=c.V0<<16;
if(Pgxp.CpuTracking){PgxpCpu.Sll(2,2,16,c.V0,variant_copy_temp13);}
if(c.V0==0){
break;}
variant_copy_temp1=c.SP;
// A0 was replaced by S0 or -1 during the attempt, so it is pointed back at the SP+528 buffer.
c.A0=c.SP+528;
if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,(short)528,c.A0,variant_copy_temp1);}}
if(!copied){
variant_copy_temp1=c.SP;
c.A0=c.SP+528;
if(Pgxp.CpuTracking){PgxpCpu.Addi(4,29,(short)528,c.A0,variant_copy_temp1);}
// After seven failures V0 is set to 0, so the caller sees 0 for failure and 1 for success.
c.V0=0;
if(Pgxp.CpuTracking){PgxpCpu.Move(2,0,c.V0);}}
uint variant_copy_temp14;
// RA and S0–S3 are reloaded from the slots they were saved in before the 584-byte frame is freed.
variant_copy_temp14=c.SP+576;
c.RA=mm.ReadU32(variant_copy_temp14);
if(Pgxp.CpuTracking){PgxpCpu.Lw(31,variant_copy_temp14,c.RA);}
uint variant_copy_temp15;
variant_copy_temp15=c.SP+572;
c.S3=mm.ReadU32(variant_copy_temp15);
if(Pgxp.CpuTracking){PgxpCpu.Lw(19,variant_copy_temp15,c.S3);}
uint variant_copy_temp16;
variant_copy_temp16=c.SP+568;
c.S2=mm.ReadU32(variant_copy_temp16);
if(Pgxp.CpuTracking){PgxpCpu.Lw(18,variant_copy_temp16,c.S2);}
uint variant_copy_temp17;
variant_copy_temp17=c.SP+564;
c.S1=mm.ReadU32(variant_copy_temp17);
if(Pgxp.CpuTracking){PgxpCpu.Lw(17,variant_copy_temp17,c.S1);}
uint variant_copy_temp18;
variant_copy_temp18=c.SP+560;
c.S0=mm.ReadU32(variant_copy_temp18);
if(Pgxp.CpuTracking){PgxpCpu.Lw(16,variant_copy_temp18,c.S0);}
uint variant_copy_temp19;
variant_copy_temp19=c.SP;
c.SP=c.SP+584;
if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)584),c.SP,variant_copy_temp19);}
        }
    }
}
