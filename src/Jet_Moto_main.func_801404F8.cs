/*
 * Routines that build up and read a record whose address arrives in A0, with all arguments and
 * results passed through CpuContext registers. Three of them call func_801407DC on the record,
 * store a fixed word at +8 and the caller's A1 (and A2) at +12 (and +16), then return the record
 * address in V0. The rest load the word at record+12 into A0 and hand it to another routine;
 * ProcessFieldAndRelay chains three calls, each feeding its V0 result into the next A0. Each
 * routine saves RA and any S registers it uses in a stack frame and restores them before
 * returning. When Pgxp.CpuTracking is on, each register or memory step is mirrored to PgxpCpu.
 */
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801404F8(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                // The trace id is this routine's own address, 0x801404F8. The other routines pass
                // their own addresses the same way.
                ExecutionTrace.Enter(2148795640U);
                // Opens a 32-byte frame. Saves go to SP+16..SP+28, and offsets 0–15 are not
                // touched here. The matching +32 at the end must stay equal or the caller's SP is
                // corrupted.
                var _gp_tmp_1_19 = c.SP; c.SP = unchecked(c.SP - 32U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, _gp_tmp_1_19);
                p.WriteU32(unchecked(c.SP + 16U), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 16U), c.S0);
                // The record address is moved into S0 because the call below may overwrite A0, and
                // S0 is saved and restored around this routine.
                c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                p.WriteU32(unchecked(c.SP + 20U), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 20U), c.S1);
                // A1 and A2 are copied into S1 and S2 so they survive the call. They are written
                // into the record only afterwards.
                c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
                p.WriteU32(unchecked(c.SP + 24U), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.SP + 24U), c.S2);
                p.WriteU32(unchecked(c.SP + 28U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 28U), c.RA);
                c.S2 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
                // RA is set to entry+36, the point after the call, so the callee's return lands
                // back here. The value pushed above still holds this routine's own caller.
                c.RA = 2148795676U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // A0, A1 and A2 still hold the caller's arguments here, so func_801407DC sees the
                // same record and values.
                func_801407DC(c, m);
                // V0 is overwritten with the record address, so whatever func_801407DC returned is
                // discarded. The caller gets the record pointer back.
                c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                // These two lines build 0x800E0000 − 2428 in V1. The sibling setup routines use
                // −2412 and −2396, so the three constants sit 16 bytes apart.
                c.V1 = unchecked(2148401152U); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                var _gp_tmp_2_14 = c.V1; c.V1 = unchecked(c.V1 - 2428U); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-2428)), c.V1, _gp_tmp_2_14);
                // The word at +8 is written after func_801407DC returns, so this value replaces
                // anything that call stored at the same offset.
                p.WriteU32(unchecked(c.V0 + 8U), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, unchecked(c.V0 + 8U), c.V1);
                p.WriteU32(unchecked(c.V0 + 12U), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.V0 + 12U), c.S1);
                p.WriteU32(unchecked(c.V0 + 16U), c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.V0 + 16U), c.S2);
                // Restores run in the reverse of the save layout. S registers must come back
                // unchanged for callers that keep values in them across this call.
                unchecked { var _gf_addr = (uint)(c.SP + 28U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                unchecked { var _gf_addr = (uint)(c.SP + 24U); c.S2 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _gf_addr, c.S2); }
                unchecked { var _gf_addr = (uint)(c.SP + 20U); c.S1 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _gf_addr, c.S1); }
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.S0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _gf_addr, c.S0); }
                var _gp_tmp_3_29 = c.SP; c.SP = unchecked(c.SP + 32U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, _gp_tmp_3_29);
                return;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ProcessFieldPrimary(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                // A 24-byte frame holds only RA at SP+16, since no S register is used.
                ExecutionTrace.Enter(2148795728U);
                var _gp_tmp_5_43 = c.SP; c.SP = unchecked(c.SP - 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _gp_tmp_5_43);
                p.WriteU32(unchecked(c.SP + 16U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 16U), c.RA);
                // A0 is replaced by the word stored at record+12, the slot the setup routines fill
                // from their A1. The record address itself is not kept.
                unchecked { var _gf_addr = (uint)(c.A0 + 12U); c.A0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _gf_addr, c.A0); }
                c.RA = 2148795748U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Whatever func_801408D0 leaves in V0 passes straight through as this routine's
                // result, because nothing after the call touches V0.
                func_801408D0(c, m);
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                var _gp_tmp_6_38 = c.SP; c.SP = unchecked(c.SP + 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _gp_tmp_6_38);
                return;
            }
        }
        
        /// <summary>
        /// Same sequence as func_801404F8 but with two arguments. It uses only S0 and S1, so it
        /// saves three words (S0, S1, RA) in the 32-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitObjectFieldsSaveS1(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                ExecutionTrace.Enter(2148795764U);
                var _gp_tmp_8_17 = c.SP; c.SP = unchecked(c.SP - 32U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, _gp_tmp_8_17);
                p.WriteU32(unchecked(c.SP + 16U), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 16U), c.S0);
                c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                p.WriteU32(unchecked(c.SP + 20U), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 20U), c.S1);
                p.WriteU32(unchecked(c.SP + 24U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 24U), c.RA);
                c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
                c.RA = 2148795792U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_801407DC receives the record in A0 and the caller's A1 unchanged.
                func_801407DC(c, m);
                c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                c.V1 = unchecked(2148401152U); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // V1 = 0x800E0000 − 2412, which is 16 bytes above the constant used by
                // func_801404F8.
                var _gp_tmp_9_14 = c.V1; c.V1 = unchecked(c.V1 - 2412U); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-2412)), c.V1, _gp_tmp_9_14);
                p.WriteU32(unchecked(c.V0 + 8U), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, unchecked(c.V0 + 8U), c.V1);
                // Only +12 is filled here. Offset +16 is left as func_801407DC left it.
                p.WriteU32(unchecked(c.V0 + 12U), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.V0 + 12U), c.S1);
                unchecked { var _gf_addr = (uint)(c.SP + 24U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                unchecked { var _gf_addr = (uint)(c.SP + 20U); c.S1 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _gf_addr, c.S1); }
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.S0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _gf_addr, c.S0); }
                var _gp_tmp_10_29 = c.SP; c.SP = unchecked(c.SP + 32U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, _gp_tmp_10_29);
                return;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801405BC(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                ExecutionTrace.Enter(2148795836U);
                var _gp_tmp_12_43 = c.SP; c.SP = unchecked(c.SP - 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _gp_tmp_12_43);
                p.WriteU32(unchecked(c.SP + 16U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 16U), c.RA);
                // Dereferences record+12 before the call, so IncrementAndWrap works on the stored
                // value, not on the record.
                unchecked { var _gf_addr = (uint)(c.A0 + 12U); c.A0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _gf_addr, c.A0); }
                c.RA = 2148795856U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // V0 from IncrementAndWrap is returned unchanged to the caller.
                IncrementAndWrap(c, m);
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                var _gp_tmp_13_38 = c.SP; c.SP = unchecked(c.SP + 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _gp_tmp_13_38);
                return;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801405E0(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                ExecutionTrace.Enter(2148795872U);
                var _gp_tmp_15_17 = c.SP; c.SP = unchecked(c.SP - 32U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, _gp_tmp_15_17);
                p.WriteU32(unchecked(c.SP + 16U), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 16U), c.S0);
                c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                p.WriteU32(unchecked(c.SP + 20U), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 20U), c.S1);
                p.WriteU32(unchecked(c.SP + 24U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 24U), c.RA);
                c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
                c.RA = 2148795900U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The call is followed by the same two stores as InitObjectFieldsSaveS1. Only the
                // +8 constant differs.
                func_801407DC(c, m);
                c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
                c.V1 = unchecked(2148401152U); if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // V1 = 0x800E0000 − 2396, the third of the 16-byte-spaced constants.
                var _gp_tmp_16_14 = c.V1; c.V1 = unchecked(c.V1 - 2396U); if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-2396)), c.V1, _gp_tmp_16_14);
                p.WriteU32(unchecked(c.V0 + 8U), c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, unchecked(c.V0 + 8U), c.V1);
                p.WriteU32(unchecked(c.V0 + 12U), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.V0 + 12U), c.S1);
                unchecked { var _gf_addr = (uint)(c.SP + 24U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                unchecked { var _gf_addr = (uint)(c.SP + 20U); c.S1 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _gf_addr, c.S1); }
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.S0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _gf_addr, c.S0); }
                var _gp_tmp_17_29 = c.SP; c.SP = unchecked(c.SP + 32U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, _gp_tmp_17_29);
                return;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ProcessFieldAndRelay(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                ExecutionTrace.Enter(2148795944U);
                // S0 is saved so the record address can be kept across three calls. RA sits at
                // SP+20 in this 24-byte frame.
                var _gp_tmp_19_17 = c.SP; c.SP = unchecked(c.SP - 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _gp_tmp_19_17);
                p.WriteU32(unchecked(c.SP + 16U), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 16U), c.S0);
                c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
                p.WriteU32(unchecked(c.SP + 20U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 20U), c.RA);
                // The first call gets the word at record+12. S0 still holds the record itself for
                // the third call.
                unchecked { var _gf_addr = (uint)(c.S0 + 12U); c.A0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _gf_addr, c.A0); }
                c.RA = 2148795972U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014089C(c, m);
                // The result of func_8014089C becomes the only argument to func_80140AA8.
                // Reordering these calls changes which value each one receives.
                c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                c.RA = 2148795980U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80140AA8(c, m);
                // Output of func_80140AA8 is passed on as A0 for the final call.
                c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                // A1 is the address record+16, not the value stored there, so func_800EDF28 can
                // read or write that slot in place. For a record at 0x80100000 this gives
                // 0x80100010.
                var _gp_tmp_20_12 = c.S0; c.A1 = unchecked(c.S0 + 16U); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, (short)16, c.A1, _gp_tmp_20_12);
                c.RA = 2148795992U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // No register is changed after this call, so its V0 becomes this routine's return
                // value.
                func_800EDF28(c, m);
                unchecked { var _gf_addr = (uint)(c.SP + 20U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.S0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _gf_addr, c.S0); }
                var _gp_tmp_21_29 = c.SP; c.SP = unchecked(c.SP + 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _gp_tmp_21_29);
                return;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014066C(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                ExecutionTrace.Enter(2148796012U);
                var _gp_tmp_23_17 = c.SP; c.SP = unchecked(c.SP - 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _gp_tmp_23_17);
                p.WriteU32(unchecked(c.SP + 16U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 16U), c.RA);
                // Like SetFlagOneCall, it forwards record+12 to func_8014F288. This routine passes
                // A1 = 0, and that is the only difference between the two.
                unchecked { var _gf_addr = (uint)(c.A0 + 12U); c.A0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _gf_addr, c.A0); }
                c.A1 = 0U; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 2148796032U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Any V0 from func_8014F288 is returned as is.
                func_8014F288(c, m);
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                var _gp_tmp_24_15 = c.SP; c.SP = unchecked(c.SP + 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _gp_tmp_24_15);
                return;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetFlagOneCall(CpuContext c, IMemory m)
        {
            {
                PSMemory p = ((PSMemory)m);
                ExecutionTrace.Enter(2148796048U);
                var _gp_tmp_26_17 = c.SP; c.SP = unchecked(c.SP - 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _gp_tmp_26_17);
                p.WriteU32(unchecked(c.SP + 16U), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 16U), c.RA);
                unchecked { var _gf_addr = (uint)(c.A0 + 12U); c.A0 = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _gf_addr, c.A0); }
                // A1 is built as 0 OR 1, giving 1. This is the value that sets this routine apart
                // from func_8014066C.
                var _gp_tmp_27_10 = 0U; c.A1 = 1U; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, _gp_tmp_27_10);
                c.RA = 2148796068U; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014F288(c, m);
                unchecked { var _gf_addr = (uint)(c.SP + 16U); c.RA = p.ReadU32(_gf_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _gf_addr, c.RA); }
                // Restoring RA before popping the frame is what returns control to this routine's
                // caller rather than to the call site above.
                var _gp_tmp_27_15 = c.SP; c.SP = unchecked(c.SP + 24U); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, _gp_tmp_27_15);
                return;
            }
        }
        
    }
}
