/*
 * Two routines that work on guest memory through the CPU context and the stack. func_801514E4
 * loads a record pointer from the first word of its A0 object. It walks that record's list of
 * sub-record pointers, asking func_801515F0 whether each one passes a chain of signed sum tests,
 * and stops at the first pass. Depending on the outcome it picks one of two words in the record
 * and, if that word is nonzero, forwards it to AppendTableEntry. All callee-saved registers and RA
 * are spilled on entry and restored on exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled{
public static partial class Jet_Moto_main{

/// <summary>
/// Takes A0 as the object, A1 and A2 as two values forwarded to AppendTableEntry as sign-extended
/// 16-bit numbers.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801514E4(CpuContext c, IMemory m){
PSMemory s=(PSMemory)m;
ExecutionTrace.Enter(0x801514e4);
uint v;
v=c.SP;
// 56-byte frame: saved registers sit at 0x18 to 0x34, and 0x10 is left for the outgoing fifth
// argument.
c.SP=c.SP-0x38;
// Every Pgxp.CpuTracking line mirrors the preceding register or memory operation into the PGXP
// tracker, passing register numbers and old and new values.
if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)-56),c.SP,v);}
s.WriteU32(c.SP+0x1c,c.S1);
if(Pgxp.CpuTracking){PgxpCpu.Sw(17,c.SP+0x1c,c.S1);}
c.S1=c.A0;
if(Pgxp.CpuTracking){PgxpCpu.Move(17,4,c.S1);}
s.WriteU32(c.SP+0x2c,c.S5);
if(Pgxp.CpuTracking){PgxpCpu.Sw(21,c.SP+0x2c,c.S5);}
c.S5=c.A1;
if(Pgxp.CpuTracking){PgxpCpu.Move(21,5,c.S5);}
s.WriteU32(c.SP+0x34,c.RA);
if(Pgxp.CpuTracking){PgxpCpu.Sw(31,c.SP+0x34,c.RA);}
s.WriteU32(c.SP+0x30,c.S6);
if(Pgxp.CpuTracking){PgxpCpu.Sw(22,c.SP+0x30,c.S6);}
s.WriteU32(c.SP+0x28,c.S4);
if(Pgxp.CpuTracking){PgxpCpu.Sw(20,c.SP+0x28,c.S4);}
s.WriteU32(c.SP+0x24,c.S3);
if(Pgxp.CpuTracking){PgxpCpu.Sw(19,c.SP+0x24,c.S3);}
s.WriteU32(c.SP+0x20,c.S2);
if(Pgxp.CpuTracking){PgxpCpu.Sw(18,c.SP+0x20,c.S2);}
s.WriteU32(c.SP+0x18,c.S0);
if(Pgxp.CpuTracking){PgxpCpu.Sw(16,c.SP+0x18,c.S0);}
v=c.S1;
c.S3=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(19,v,c.S3);}
c.S6=c.A2;
if(Pgxp.CpuTracking){PgxpCpu.Move(22,6,c.S6);}
c.S2=0;
if(Pgxp.CpuTracking){PgxpCpu.Move(18,0,c.S2);}
v=0;
// S4 stays 1 while no sub-record has passed; S2 is the index and S0 the cursor into the pointer
// list.
c.S4=1;
if(Pgxp.CpuTracking){PgxpCpu.Ori(20,0,1,c.S4,v);}
c.S0=c.S3;
if(Pgxp.CpuTracking){PgxpCpu.Move(16,19,c.S0);}
while(true){
ExecutionTrace.Block(0x80151524);
// Interrupts are polled at the top of every pass, including the pass that exits the loop.
Interrupts.Poll(c,m);
c.V0=s.ReadU8(c.S3+6);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(2);}
v=c.S2;
uint w;
w=c.V0;
// Signed compare of the index against the count byte at S3+6; a count of 0 exits at once with S4
// still 1.
c.V0=(uint)((int)v<(int)w?1:0);
if(Pgxp.CpuTracking){PgxpCpu.Slt(2,18,2,c.V0,v,w);}
if(c.V0==0){
break;}
v=c.S0+16;
// Sub-record pointer i is read from S3+16+4*i, and every call gets the same A1 = S1+4.
c.A0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(4,v,c.A0);}
v=c.S1;
c.A1=c.S1+4;
if(Pgxp.CpuTracking){PgxpCpu.Addi(5,17,unchecked((short)4),c.A1,v);}
c.RA=0x80151544;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
func_801515F0(c,m);
// A nonzero result clears S4, so the loop stops after advancing once more.
if(c.V0!=0){
c.S4=0;
if(Pgxp.CpuTracking){PgxpCpu.Move(20,0,c.S4);}
}
v=c.S0;
c.S0=c.S0+4;
if(Pgxp.CpuTracking){PgxpCpu.Addi(16,16,unchecked((short)4),c.S0,v);}
v=c.S2;
c.S2=c.S2+1;
if(Pgxp.CpuTracking){PgxpCpu.Addi(18,18,unchecked((short)1),c.S2,v);}
if(c.S4==0){
break;}
}
uint entry;
// The word at S3+8 is used when nothing passed, including a count of 0, and the word at S3+12 is
// used when some sub-record passed.
if(c.S4!=0){
entry=c.S3+8;
}
else{
entry=c.S3+12;
}
v=entry;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
// A zero word skips the AppendTableEntry call entirely.
if(c.V0!=0){
v=c.S1+20;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
v=c.S1;
c.A1=c.S1+4;
if(Pgxp.CpuTracking){PgxpCpu.Addi(5,17,unchecked((short)4),c.A1,v);}
v=c.S5;
c.A2=c.S5<<16;
if(Pgxp.CpuTracking){PgxpCpu.Sll(6,21,16,c.A2,v);}
// The word at S1+20 goes to the stack slot at SP+0x10 as the fifth argument.
s.WriteU32(c.SP+0x10,c.V0);
if(Pgxp.CpuTracking){PgxpCpu.Sw(2,c.SP+0x10,c.V0);}
v=entry;
c.A0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(4,v,c.A0);}
v=c.A2;
// Shifting left 16 and then arithmetic right 16 sign-extends the low half, so 0x0001FFFF becomes
// 0xFFFFFFFF, which is -1.
c.A2=(uint)((int)c.A2>>16);
if(Pgxp.CpuTracking){PgxpCpu.Sra(6,6,16,c.A2,v);}
v=c.S6;
c.A3=c.S6<<16;
if(Pgxp.CpuTracking){PgxpCpu.Sll(7,22,16,c.A3,v);}
v=c.A3;
c.A3=(uint)((int)c.A3>>16);
if(Pgxp.CpuTracking){PgxpCpu.Sra(7,7,16,c.A3,v);}
c.RA=0x801515c4;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
AppendTableEntry(c,m);
}
v=c.SP+0x34;
c.RA=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(31,v,c.RA);}
v=c.SP+0x30;
c.S6=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(22,v,c.S6);}
v=c.SP+0x2c;
c.S5=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(21,v,c.S5);}
v=c.SP+0x28;
c.S4=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(20,v,c.S4);}
v=c.SP+0x24;
c.S3=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(19,v,c.S3);}
v=c.SP+0x20;
c.S2=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(18,v,c.S2);}
v=c.SP+0x1c;
c.S1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(17,v,c.S1);}
v=c.SP+0x18;
c.S0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(16,v,c.S0);}
v=c.SP;
c.SP=c.SP+0x38;
if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)56),c.SP,v);}
}

/// <summary>
/// Returns 1 in V0 only if every test selected by the byte at S0 passes, and 0 otherwise. Each test
/// adds a stored word to a word produced by ApplyMatrixLV and requires a signed sum above zero. The
/// sums wrap in 32 bits.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801515F0(CpuContext c, IMemory m){
PSMemory s=(PSMemory)m;
ExecutionTrace.Enter(0x801515f0);
uint v;
v=c.SP;
c.SP=c.SP-0x40;
if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)-64),c.SP,v);}
s.WriteU32(c.SP+0x30,c.S0);
if(Pgxp.CpuTracking){PgxpCpu.Sw(16,c.SP+0x30,c.S0);}
c.S0=c.A0;
if(Pgxp.CpuTracking){PgxpCpu.Move(16,4,c.S0);}
s.WriteU32(c.SP+0x38,c.S2);
if(Pgxp.CpuTracking){PgxpCpu.Sw(18,c.SP+0x38,c.S2);}
c.S2=c.A1;
if(Pgxp.CpuTracking){PgxpCpu.Move(18,5,c.S2);}
v=c.S0;
c.A0=c.S0+4;
if(Pgxp.CpuTracking){PgxpCpu.Addi(4,16,unchecked((short)4),c.A0,v);}
v=c.SP;
// The first call uses A0 = S0+4, A1 passed through unchanged, and output at SP+16. The words at
// SP+16, SP+20 and SP+24 are then added to the words at S0+24, S0+28 and S0+32.
c.A2=c.SP+16;
if(Pgxp.CpuTracking){PgxpCpu.Addi(6,29,unchecked((short)16),c.A2,v);}
s.WriteU32(c.SP+0x3c,c.RA);
if(Pgxp.CpuTracking){PgxpCpu.Sw(31,c.SP+0x3c,c.RA);}
s.WriteU32(c.SP+0x34,c.S1);
if(Pgxp.CpuTracking){PgxpCpu.Sw(17,c.SP+0x34,c.S1);}
c.RA=0x80151618;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
ApplyMatrixLV(c,m);
v=c.S0+24;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
v=c.SP+16;
c.V1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,v,c.V1);}
uint w;
v=c.V0;
w=c.V1;
c.V0=v+w;
if(Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,v,w);}
c.S1=0;
if(Pgxp.CpuTracking){PgxpCpu.Move(17,0,c.S1);}
if((int)c.V0>0){
v=c.S0+28;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
v=c.SP+20;
c.V1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,v,c.V1);}
v=c.V0;
w=c.V1;
c.V0=v+w;
if(Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,v,w);}
if((int)c.V0>0){
c.V0=c.S1;
if(Pgxp.CpuTracking){PgxpCpu.Move(2,17,c.V0);}
v=c.S0+32;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
v=c.SP+24;
c.V1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,v,c.V1);}
v=c.V0;
w=c.V1;
c.V0=v+w;
if(Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,v,w);}
if((int)c.V0>0){
c.V0=c.S1;
if(Pgxp.CpuTracking){PgxpCpu.Move(2,17,c.V0);}
c.V0=s.ReadU8(c.S0);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(2);}
v=c.V0;
// A count byte of 0 to 3 means only these three tests are needed.
c.V0=(uint)(c.V0<4?1:0);
if(Pgxp.CpuTracking){PgxpCpu.Sltiu(2,2,4,c.V0,v);}
if(c.V0!=0){
v=c.S0;
c.A0=c.S0+36;
if(Pgxp.CpuTracking){PgxpCpu.Addi(4,16,unchecked((short)36),c.A0,v);}
v=0;
c.S1=1;
if(Pgxp.CpuTracking){PgxpCpu.Ori(17,0,1,c.S1,v);}
}
else{
v=c.S0;
c.A0=c.S0+36;
if(Pgxp.CpuTracking){PgxpCpu.Addi(4,16,unchecked((short)36),c.A0,v);}
c.A1=c.S2;
if(Pgxp.CpuTracking){PgxpCpu.Move(5,18,c.A1);}
v=c.SP;
c.A2=c.SP+32;
if(Pgxp.CpuTracking){PgxpCpu.Addi(6,29,unchecked((short)32),c.A2,v);}
c.RA=0x80151680;
if(Pgxp.CpuTracking){PgxpCpu.Const(31,c.RA);}
// The second call uses the block at S0+36 with the same A1 and writes to SP+32. Its words at
// SP+32, SP+36 and SP+40 pair with S0+56, S0+60 and S0+64.
ApplyMatrixLV(c,m);
v=c.S0+56;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
v=c.SP+32;
c.V1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,v,c.V1);}
v=c.V0;
w=c.V1;
c.V0=v+w;
if(Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,v,w);}
if((int)c.V0>0){
c.V0=c.S1;
if(Pgxp.CpuTracking){PgxpCpu.Move(2,17,c.V0);}
c.V0=s.ReadU8(c.S0);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(2);}
v=c.V0;
// With a count of 4, the fourth test decides the result. With 5 or more, testing continues.
c.V0=(uint)(c.V0<5?1:0);
if(Pgxp.CpuTracking){PgxpCpu.Sltiu(2,2,5,c.V0,v);}
if(c.V0!=0){
v=0;
c.S1=1;
if(Pgxp.CpuTracking){PgxpCpu.Ori(17,0,1,c.S1,v);}
}
else{
v=c.S0+60;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
v=c.SP+36;
c.V1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,v,c.V1);}
v=c.V0;
w=c.V1;
c.V0=v+w;
if(Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,v,w);}
if((int)c.V0>0){
c.V0=c.S1;
if(Pgxp.CpuTracking){PgxpCpu.Move(2,17,c.V0);}
c.V0=s.ReadU8(c.S0);
if(Pgxp.CpuTracking){PgxpCpu.Invalidate(2);}
v=c.V0;
// S1 is set to 1 before the branch. For a count of 6 or more it is overwritten by the sixth test,
// so higher counts still use only six tests.
c.V0=(uint)(c.V0<6?1:0);
if(Pgxp.CpuTracking){PgxpCpu.Sltiu(2,2,6,c.V0,v);}
v=0;
c.S1=1;
if(Pgxp.CpuTracking){PgxpCpu.Ori(17,0,1,c.S1,v);}
if(c.V0==0){
v=c.S0+64;
c.V0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(2,v,c.V0);}
v=c.SP+40;
c.V1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(3,v,c.V1);}
v=c.V0;
w=c.V1;
c.V0=v+w;
if(Pgxp.CpuTracking){PgxpCpu.Add(2,2,3,c.V0,v,w);}
v=0;
w=c.V0;
c.S1=(uint)((int)v<(int)w?1:0);
if(Pgxp.CpuTracking){PgxpCpu.Slt(17,0,2,c.S1,v,w);}
}
}
}
}
}
}
}
}
// Result goes to V0 before the saved registers are reloaded, so restoring S1 does not disturb it.
c.V0=c.S1;
if(Pgxp.CpuTracking){PgxpCpu.Move(2,17,c.V0);}
v=c.SP+0x3c;
c.RA=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(31,v,c.RA);}
v=c.SP+0x38;
c.S2=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(18,v,c.S2);}
v=c.SP+0x34;
c.S1=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(17,v,c.S1);}
v=c.SP+0x30;
c.S0=s.ReadU32(v);
if(Pgxp.CpuTracking){PgxpCpu.Lw(16,v,c.S0);}
v=c.SP;
c.SP=c.SP+0x40;
if(Pgxp.CpuTracking){PgxpCpu.Addi(29,29,unchecked((short)64),c.SP,v);}
}
}
}
