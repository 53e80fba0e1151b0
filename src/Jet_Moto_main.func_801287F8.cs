/*
 * Three kinds of wrapper live here, all working on the shared CpuContext registers and emulated
 * memory. func_801287F8 takes an output pointer and eleven 32-bit inputs. Each input goes through
 * ComputeFloatProduct with a constant factor, then through FloatToIntConvert, and the eleven
 * results are written as consecutive words. func_801289AC hands control to the runtime dispatcher
 * with a selector in T1, and the last two methods call SpuSetReverb with A0 set to 1 or 0. Methods
 * that call out push a frame in emulated memory so RA and any saved registers survive the calls,
 * and pop it before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
	public static unsafe partial class Jet_Moto_main
	{
		/// <summary>
		/// Takes the output pointer in A0 and inputs from A1, A2, A3 and eight caller stack slots.
		/// Input k (0-based) is scaled, converted and stored at output+4k, so FP, the eighth input,
		/// lands at output+28.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_801287F8(CpuContext c, IMemory m)
		{
            // The cast gives direct word reads and writes on emulated memory and assumes the
            // runtime always passes a PSMemory.
            PSMemory M = (PSMemory)m;
            // Records entry to this routine for execution tracing only.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801287F8U);
			{ uint _t0 = c.SP; c.SP = c.SP - 56U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -56, c.SP, _t0); }
			// S0 is saved before it is replaced because the caller expects it unchanged on return.
			M.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16U, c.S0);
			// S0 holds the factor passed as the second argument to most ComputeFloatProduct calls.
			// Under the MIPS calling convention callees preserve S registers, so it survives every
			// call below.
			c.S0 = 0x46800000; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
			// S4–S7 and FP are saved, then reloaded from SP+72..+88. After the 56-byte drop these
			// are the caller's stack at +16..+32, the fifth to ninth arguments.
			M.WriteU32(c.SP + 32, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32U, c.S4);
			{ uint _eaddr = c.SP + 72; c.S4 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _eaddr, c.S4); }
			M.WriteU32(c.SP + 36, c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36U, c.S5);
			{ uint _eaddr = c.SP + 76; c.S5 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _eaddr, c.S5); }
			M.WriteU32(c.SP + 40, c.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 40U, c.S6);
			{ uint _eaddr = c.SP + 80; c.S6 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _eaddr, c.S6); }
			M.WriteU32(c.SP + 44, c.S7); if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 44U, c.S7);
			{ uint _eaddr = c.SP + 84; c.S7 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _eaddr, c.S7); }
			M.WriteU32(c.SP + 48, c.FP); if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 48U, c.FP);
			{ uint _eaddr = c.SP + 88; c.FP = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, _eaddr, c.FP); }
			M.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20U, c.S1);
			// S1 keeps the output pointer for all eleven stores, since A0 is reused for each call.
			c.S1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
			// A0 takes the first input now, before A1 is overwritten with the factor.
			c.A0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
			M.WriteU32(c.SP + 24, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24U, c.S2);
			// A2 and A3 move into saved registers because argument registers are not preserved
			// across the calls.
			c.S2 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
			M.WriteU32(c.SP + 28, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28U, c.S3);
			c.S3 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
			// RA must be saved because each call below overwrites it.
			M.WriteU32(c.SP + 52, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 52U, c.RA);
			// The first product call uses the first input as A0 and the S0 constant as A1.
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			// Each call is preceded by loading RA with the address that follows it, so a callee
			// that reads or saves RA sees a consistent value.
			c.RA = 0x80128854; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			// The product result in V0 becomes the sole argument to the conversion.
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x8012885C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			// The converted value is stored before V0 is overwritten by the next call.
			M.WriteU32(c.S1 + 0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 0U, c.V0);
			c.RA = 0x80128870; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x80128878; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			M.WriteU32(c.S1 + 4, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4U, c.V0);
			c.RA = 0x8012888C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x80128894; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			c.A0 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			M.WriteU32(c.S1 + 8, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8U, c.V0);
			c.RA = 0x801288A8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x801288B0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			c.A0 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			M.WriteU32(c.S1 + 12, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 12U, c.V0);
			c.RA = 0x801288C4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x801288CC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			c.A0 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			M.WriteU32(c.S1 + 16, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 16U, c.V0);
			c.RA = 0x801288E0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x801288E8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			// The seventh input alone uses a different constant factor. S0 is untouched, so the
			// eighth and later inputs go back to it.
			c.A1 = 0x42800000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
			c.A0 = c.S7; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
			M.WriteU32(c.S1 + 20, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 20U, c.V0);
			c.RA = 0x801288FC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x80128904; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			c.A0 = c.FP; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			// The FP input's result goes to output+28.
			M.WriteU32(c.S1 + 24, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 24U, c.V0);
			c.RA = 0x80128918; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x80128920; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			{ uint _eaddr = c.SP + 92; c.A0 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _eaddr, c.A0); }
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			M.WriteU32(c.S1 + 28, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 28U, c.V0);
			c.RA = 0x80128934; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x8012893C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			{ uint _eaddr = c.SP + 96; c.A0 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _eaddr, c.A0); }
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			M.WriteU32(c.S1 + 32, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 32U, c.V0);
			c.RA = 0x80128950; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x80128958; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			{ uint _eaddr = c.SP + 100; c.A0 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _eaddr, c.A0); }
			c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
			M.WriteU32(c.S1 + 36, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 36U, c.V0);
			c.RA = 0x8012896C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			ComputeFloatProduct(c, m);
			c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
			c.RA = 0x80128974; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			FloatToIntConvert(c, m);
			// The eleventh and last result fills output+40, so the output block spans 44 bytes.
			M.WriteU32(c.S1 + 40, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 40U, c.V0);
			{ uint _eaddr = c.SP + 52; c.RA = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _eaddr, c.RA); }
			{ uint _eaddr = c.SP + 48; c.FP = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, _eaddr, c.FP); }
			{ uint _eaddr = c.SP + 44; c.S7 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _eaddr, c.S7); }
			{ uint _eaddr = c.SP + 40; c.S6 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _eaddr, c.S6); }
			{ uint _eaddr = c.SP + 36; c.S5 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _eaddr, c.S5); }
			{ uint _eaddr = c.SP + 32; c.S4 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _eaddr, c.S4); }
			{ uint _eaddr = c.SP + 28; c.S3 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _eaddr, c.S3); }
			{ uint _eaddr = c.SP + 24; c.S2 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _eaddr, c.S2); }
			{ uint _eaddr = c.SP + 20; c.S1 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _eaddr, c.S1); }
			{ uint _eaddr = c.SP + 16; c.S0 = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _eaddr, c.S0); }
			{ uint _t0 = c.SP; c.SP = c.SP + 56U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 56, c.SP, _t0); }
			// SP and every saved register are back to their entry values. V0 still holds the last
			// converted value.
			return;
		}

		/// <summary>
		/// Sets no frame and leaves A0–A3 untouched, so whatever arguments the caller loaded reach
		/// the dispatched target unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_801289AC(CpuContext c, IMemory m)
		{
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801289AC);
			// T2 supplies the dispatch target and T1 carries the selector value that the target
			// reads.
			c.T2 = 0xA0; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
			c.T1 = 0x30; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
			// RA is not changed here, so when the target finishes, control goes back to this
			// method's caller. This method then returns straight away.
			RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.T2);
			return;
		}

		/// <summary>
		/// Calls SpuSetReverb with A0 = 1, and nothing else.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_801289BC(CpuContext c, IMemory m)
		{
            PSMemory M = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801289BC);
			{ uint _t0 = c.SP; c.SP = c.SP - 24U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _t0); }
			// RA is saved in a 24-byte frame because the call overwrites it.
			M.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16U, c.RA);
			// ORing the zero register with 1 sets A0 to exactly 1.
			c.A0 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0U);
			c.RA = 0x801289CC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			// Any value SpuSetReverb leaves in V0 is passed back untouched to this method's
			// caller.
			SpuSetReverb(c, m);
			{ uint _eaddr = c.SP + 16; c.RA = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _eaddr, c.RA); }
			{ uint _t0 = c.SP; c.SP = c.SP + 24U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _t0); }
			return;
		}

		/// <summary>
		/// Matches func_801289BC except that it passes A0 = 0 to SpuSetReverb.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_801289DC(CpuContext c, IMemory m)
		{
            PSMemory M = (PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801289DC);
			{ uint _t0 = c.SP; c.SP = c.SP - 24U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _t0); }
			M.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16U, c.RA);
			// A0 is copied from the zero register, giving 0.
			c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
			c.RA = 0x801289EC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
			SpuSetReverb(c, m);
			{ uint _eaddr = c.SP + 16; c.RA = M.ReadU32(_eaddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _eaddr, c.RA); }
			{ uint _t0 = c.SP; c.SP = c.SP + 24U; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _t0); }
			// RA and SP are restored from the frame before returning, so the caller's stack is
			// exactly as it was.
			return;
		}
	}
}
