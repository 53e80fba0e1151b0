/*
 * Dispatches on a command code held in an emulated CPU context, running one of many handlers that
 * set up argument registers and call further routines against a block of memory whose base arrives
 * in A0. func_801209F4 builds a 40-byte stack frame and copies A0–A3 into S2, S0, S1 and S3 so the
 * base, code, object and extra value survive nested calls. It then walks a tree of MatchCode and
 * CodeBelow tests, split across DispatchLowCode, DispatchMidCode and DispatchHighCode, and
 * restores the saved registers at the end. Many handlers either call a routine twice through
 * CallForBothTables, once on S2+0x10978 and once on S2+0x1261C, or pass the object alone through
 * CallWithObject. Others update counters and slot tables at fixed offsets from S2. When
 * Pgxp.CpuTracking is set, each register or memory write is followed by a matching PgxpCpu call
 * that names registers by their MIPS numbers (29 SP, 31 RA, 16–19 S0–S3, 4–7 A0–A3, 2 V0, 3 V1, 1
 * At).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Entry point taking the base address in A0, the code in A1, the object in A2 and an extra
        /// value in A3. Codes are compared as signed values, so negative codes fall into
        /// DispatchLowCode and reach no handler. Only S0–S3, RA and SP are put back on return. V0,
        /// V1, A0–A3 and At keep whatever the chosen handler left, so any result reaches the caller
        /// through V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801209F4(CpuContext c, IMemory m)
        {
            // The IMemory must be a PSMemory; the cast throws InvalidCastException otherwise,
            // before any register is touched.
            var a = (PSMemory)m;
            ExecutionTrace.Enter(0x801209F4u);
            // Reserves 40 bytes: S0 goes at SP+16, S1 at +20, S2 at +24, S3 at +28 and RA at +32.
            // The lowest 16 bytes of the frame are not written by this method.
            uint oldSp = c.SP;
            c.SP = c.SP - 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, oldSp);
            // Each S register is stored before it is overwritten with its argument, so the
            // caller's value can be reloaded at exit.
            a.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            // S2 keeps the base address that every table offset below is added to.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            a.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // S0 holds the code, and MatchCode and CodeBelow read only S0.
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            a.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            // S1 holds the object that most handlers pass on or read fields from.
            c.S1 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 6, c.S1);
            a.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            // S3 is forwarded as an extra argument by the handlers that take one.
            c.S3 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
            // The 505 test runs before RA is saved and leaves 505 in V0; the order doesn't change
            // the result, because MatchCode writes only V0.
            bool isCode505 = MatchCode(c, 0x1F9u);
            a.WriteU32(c.SP + 32u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32u, c.RA);
            if (isCode505)
            {
                // Code 505 runs BuildDisplayPrimitives on both tables with S1 and S3.
                CallForBothTables(c, m, BuildDisplayPrimitives, true, 0x80120EE4u, 0x80120EFCu);
            }
            else if (!CodeBelow(c, 0x1FAu))
            {
                // Reached for codes of 506 and above, since 0x1FA is 506.
                CodeBelow(c, 0xDCu);
                DispatchHighCode(c, m, a);
            }
            else if (!CodeBelow(c, 0xDCu))
            {
                // Reached for codes 220 to 504 (0xDC is 220), because 505 was already taken.
                CodeBelow(c, 0xC8u);
                DispatchMidCode(c, m, a);
            }
            else
            {
                // Everything below 220, including negative codes.
                DispatchLowCode(c, m, a);
            }
            // Restores registers in the reverse of the save order. Handlers overwrite c.RA before
            // each of their calls, and this reload puts back the caller's value from the frame.
            uint raSlot = c.SP + 32u;
            c.RA = a.ReadU32(raSlot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
            uint s3Slot = c.SP + 28u;
            c.S3 = a.ReadU32(s3Slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, s3Slot, c.S3);
            uint s2Slot = c.SP + 24u;
            c.S2 = a.ReadU32(s2Slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2Slot, c.S2);
            uint s1Slot = c.SP + 20u;
            c.S1 = a.ReadU32(s1Slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s1Slot, c.S1);
            uint s0Slot = c.SP + 16u;
            c.S0 = a.ReadU32(s0Slot);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0Slot, c.S0);
            // Releases the 40-byte frame. SP must equal its value from just after the frame was
            // built, so each callee has to leave SP balanced.
            uint frameSp = c.SP;
            c.SP = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(40)), c.SP, frameSp);
        }

        /// <summary>
        /// Loads the constant into V0 and compares it with the code in S0, returning true on
        /// equality. V0 keeps the constant whether or not it matched, so V0 from before a test is
        /// lost. The tracker receives the constant as a ushort; every constant used here is at most
        /// 4000.
        /// </summary>
        private static bool MatchCode(CpuContext c, uint code)
        {
            c.V0 = code;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)code), c.V0, 0u);
            return c.S0 == c.V0;
        }

        /// <summary>
        /// Sets V0 to 1 when the code is below the limit as signed 32-bit integers, otherwise 0,
        /// and returns that flag. For example, code 0xFFFFFFFF counts as -1 and so is below 200.
        /// The tracker receives the limit as a short, and every limit used here is under 32768.
        /// </summary>
        private static bool CodeBelow(CpuContext c, uint limit)
        {
            uint code = c.S0;
            c.V0 = ((int)code < (int)limit) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, unchecked((short)limit), c.V0, code);
            return c.V0 != 0u;
        }

        /// <summary>
        /// Leaves A0 = 0x10000. It is called alone on paths that match no code, and as the upper
        /// half of the address built in LoadTableAddress.
        /// </summary>
        private static void LoadUpperA0(CpuContext c)
        {
            c.A0 = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        }

        /// <summary>
        /// Sets A0 to 0xF874, which AddBaseToA0 turns into the slot table at S2+0xF874 used by
        /// codes 300, 310, 400, 401 and 4000.
        /// </summary>
        private static void LoadSlotOffset(CpuContext c)
        {
            c.A0 = 0xF874u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0xF874, c.A0, 0u);
        }

        /// <summary>
        /// Computes A0 = S2 + A0 with 32-bit wraparound; callers must have placed the offset in A0
        /// first.
        /// </summary>
        private static void AddBaseToA0(CpuContext c)
        {
            uint baseAddress = c.S2;
            uint offset = c.A0;
            c.A0 = baseAddress + offset;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, baseAddress, offset);
        }

        /// <summary>
        /// Sets At = S2 + 0x10000. The counters at S2+0x10678 and S2+0x10518, and the linked-object
        /// slots, are reached as offsets from this value.
        /// </summary>
        private static void LoadBaseIntoAt(CpuContext c)
        {
            c.At = 0x10000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint baseAddress = c.S2;
            uint upper = c.At;
            c.At = baseAddress + upper;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 18, 1, c.At, baseAddress, upper);
        }

        /// <summary>
        /// Builds A0 = S2 + (0x10000 | lowPart). With lowPart 0x978 the result is S2+0x10978, and
        /// with 0x261C it is S2+0x1261C. lowPart must fit in 16 bits for the OR to act as an add.
        /// </summary>
        private static void LoadTableAddress(CpuContext c, uint lowPart)
        {
            LoadUpperA0(c);
            uint upper = c.A0;
            c.A0 = c.A0 | lowPart;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, unchecked((ushort)lowPart), c.A0, upper);
            AddBaseToA0(c);
        }

        /// <summary>
        /// A1 always receives S1. A2 receives S3 only when passS3 is true; otherwise A2 keeps
        /// whatever it last held.
        /// </summary>
        private static void PassObjectArguments(CpuContext c, bool passS3)
        {
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            if (passS3)
            {
                c.A2 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
            }
        }

        /// <summary>
        /// Calls routine twice, first on the table at S2+0x10978 and then on the one at S2+0x1261C,
        /// with the same S1 (and S3) arguments. RA is set to the given constant before each call,
        /// so any code inside routine that reads RA sees that value. The second call rebuilds its
        /// arguments from S1, S2 and S3, so routine must leave those registers unchanged. V0
        /// afterwards comes from the second call.
        /// </summary>
        private static void CallForBothTables(CpuContext c, IMemory m, Action<CpuContext, IMemory> routine, bool passS3, uint firstReturn, uint secondReturn)
        {
            LoadTableAddress(c, 0x978u);
            PassObjectArguments(c, passS3);
            c.RA = firstReturn;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            routine(c, m);
            LoadTableAddress(c, 0x261Cu);
            PassObjectArguments(c, passS3);
            c.RA = secondReturn;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            routine(c, m);
        }

        /// <summary>
        /// Passes S1 as the only argument, in A0, with RA set to returnAddress; A1–A3 keep their
        /// current values.
        /// </summary>
        private static void CallWithObject(CpuContext c, IMemory m, Action<CpuContext, IMemory> routine, uint returnAddress)
        {
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = returnAddress;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            routine(c, m);
        }

        /// <summary>
        /// Handles codes below 220. Codes 200–219 go to HandleIndexedCode. Below 200 the tree
        /// checks 5, then 1–3 under the split at 6, then 100, 7, 150 and 151. Example: code 4
        /// passes CodeBelow(6), fails MatchCode(2) and CodeBelow(3), then fails MatchCode(3) and
        /// returns with no call. Unlisted codes, including 0 and negatives, change only V0.
        /// </summary>
        private static void DispatchLowCode(CpuContext c, IMemory m, PSMemory a)
        {
            if (!CodeBelow(c, 200u))
            {
                MatchCode(c, 5u);
                // Codes 200–219 share one handler that derives an address from the code value
                // itself.
                HandleIndexedCode(c, m);
            }
            else if (MatchCode(c, 5u))
            {
                CodeBelow(c, 6u);
                // Code 5 runs func_8011744C on both tables and then decrements a byte counter in
                // the object.
                HandleCode5(c, m, a);
            }
            else if (CodeBelow(c, 6u))
            {
                if (MatchCode(c, 2u))
                {
                    CodeBelow(c, 3u);
                    HandleCode2(c, m, a);
                }
                else if (CodeBelow(c, 3u))
                {
                    // Code 1 is the only value below 2 that does anything; 0 and negative codes
                    // end here with no call.
                    if (MatchCode(c, 1u)) HandleCode1(c, m);
                }
                else
                {
                    MatchCode(c, 1u);
                    if (MatchCode(c, 3u)) HandleCode3(c, m, a);
                }
            }
            else
            {
                MatchCode(c, 2u);
                if (MatchCode(c, 100u))
                {
                    CodeBelow(c, 101u);
                    HandleCode100(c, a);
                }
                else if (CodeBelow(c, 101u))
                {
                    if (MatchCode(c, 7u)) HandleCode7(c, m, a);
                }
                else
                {
                    MatchCode(c, 7u);
                    if (MatchCode(c, 150u))
                    {
                        MatchCode(c, 151u);
                        // Code 150 stores the object in the slot at S2+0x10000-3312, and code 151
                        // in the slot at S2+0x10000-2372.
                        HandleLinkedObject(c, m, a, 3312u);
                    }
                    else if (MatchCode(c, 151u))
                    {
                        HandleLinkedObject(c, m, a, 2372u);
                    }
                }
            }
        }

        /// <summary>
        /// Handles codes 220–504. The first split is at 400. Codes below it go through 310, then
        /// 300 (which uses the slot table), then 350 and 355. Codes above it split at 502 and
        /// dispatch 401, 500, 502, 503 and 504. Codes 500 and 502–504 each run their own routine on
        /// both tables, and 500 is the only one of them that omits S3.
        /// </summary>
        private static void DispatchMidCode(CpuContext c, IMemory m, PSMemory a)
        {
            if (MatchCode(c, 400u))
            {
                CodeBelow(c, 401u);
                HandleCode400(c, m, a);
            }
            else if (CodeBelow(c, 401u))
            {
                if (MatchCode(c, 310u))
                {
                    CodeBelow(c, 311u);
                    HandleCode310(c, m);
                }
                else if (CodeBelow(c, 311u))
                {
                    // LoadSlotOffset runs whether or not the code is 300, so every other code from
                    // 220 to 309 also returns with A0 = 0xF874. HandleCode300 depends on this
                    // preset.
                    bool isCode300 = MatchCode(c, 300u);
                    LoadSlotOffset(c);
                    if (isCode300) HandleCode300(c, m);
                }
                else
                {
                    MatchCode(c, 300u);
                    if (MatchCode(c, 350u))
                    {
                        MatchCode(c, 355u);
                        HandleCode350(c, m, a);
                    }
                    else if (MatchCode(c, 355u))
                    {
                        // Code 355 passes only the object to func_801568B4.
                        CallWithObject(c, m, func_801568B4, 0x80121330u);
                    }
                }
            }
            else
            {
                MatchCode(c, 310u);
                if (MatchCode(c, 502u))
                {
                    CodeBelow(c, 503u);
                    CallForBothTables(c, m, func_8011754C, true, 0x80120E40u, 0x80120E58u);
                }
                else if (CodeBelow(c, 503u))
                {
                    if (MatchCode(c, 401u))
                    {
                        MatchCode(c, 500u);
                        HandleCode401(c, m, a);
                    }
                    else if (MatchCode(c, 500u))
                    {
                        CallForBothTables(c, m, func_801174B0, false, 0x80120E0Cu, 0x80120E20u);
                    }
                    else
                    {
                        // Codes 402–499 and 501 set A0 to 0x10000 and call nothing.
                        LoadUpperA0(c);
                    }
                }
                else
                {
                    MatchCode(c, 401u);
                    if (MatchCode(c, 503u))
                    {
                        MatchCode(c, 504u);
                        CallForBothTables(c, m, func_80117DB4, true, 0x80120E78u, 0x80120E90u);
                    }
                    else if (MatchCode(c, 504u))
                    {
                        CallForBothTables(c, m, func_801181F8, true, 0x80120EACu, 0x80120EC4u);
                    }
                    else
                    {
                        LoadUpperA0(c);
                    }
                }
            }
        }

        /// <summary>
        /// Handles codes of 506 and above, with splits at 560, 511, 514, 1234 and 1237. Codes
        /// 506–508, 510–514, 520, 550, 560, 570, 580, 590 and 595 use CallForBothTables; 506–508
        /// and 560 omit S3. Codes 1234–1238 pass only the object through CallWithObject, and 4000
        /// fills a slot through HandleCode4000. Other codes, such as 509, 530 or 600, change at
        /// most A0 and V0.
        /// </summary>
        private static void DispatchHighCode(CpuContext c, IMemory m, PSMemory a)
        {
            if (MatchCode(c, 560u))
            {
                CodeBelow(c, 561u);
                CallForBothTables(c, m, func_801182E4, false, 0x8012111Cu, 0x80121130u);
            }
            else if (CodeBelow(c, 561u))
            {
                if (MatchCode(c, 511u))
                {
                    CodeBelow(c, 512u);
                    CallForBothTables(c, m, func_801190AC, true, 0x80120FA4u, 0x80120FBCu);
                }
                else if (CodeBelow(c, 512u))
                {
                    if (CodeBelow(c, 509u))
                    {
                        // Below 509, code 506 calls func_80118E28, while 507 and 508 both call
                        // func_80118E54.
                        if (CodeBelow(c, 507u))
                            CallForBothTables(c, m, func_80118E28, false, 0x80120F10u, 0x80120F24u);
                        else
                            CallForBothTables(c, m, func_80118E54, false, 0x80120F3Cu, 0x80120F50u);
                    }
                    else
                    {
                        CodeBelow(c, 507u);
                        // Code 510 runs func_801192F8 with S3; 509 only loads A0.
                        if (MatchCode(c, 510u))
                            CallForBothTables(c, m, func_801192F8, true, 0x80120F6Cu, 0x80120F84u);
                        else
                            LoadUpperA0(c);
                    }
                }
                else
                {
                    CodeBelow(c, 509u);
                    if (MatchCode(c, 514u))
                    {
                        CodeBelow(c, 515u);
                        // Code 514 runs BuildDrawList on both tables.
                        CallForBothTables(c, m, BuildDrawList, true, 0x80121048u, 0x80121060u);
                    }
                    else if (CodeBelow(c, 515u))
                    {
                        if (MatchCode(c, 512u))
                        {
                            MatchCode(c, 513u);
                            CallForBothTables(c, m, func_80118EC4, true, 0x80120FDCu, 0x80120FF4u);
                        }
                        else if (MatchCode(c, 513u))
                        {
                            CallForBothTables(c, m, func_801193EC, true, 0x80121010u, 0x80121028u);
                        }
                        else
                        {
                            LoadUpperA0(c);
                        }
                    }
                    else
                    {
                        MatchCode(c, 512u);
                        if (MatchCode(c, 520u))
                        {
                            MatchCode(c, 550u);
                            // Code 520 uses BuildDrawPrimitives and code 550 uses func_8011960C,
                            // both with S3.
                            CallForBothTables(c, m, BuildDrawPrimitives, true, 0x801210E8u, 0x80121100u);
                        }
                        else if (MatchCode(c, 550u))
                        {
                            CallForBothTables(c, m, func_8011960C, true, 0x8012107Cu, 0x80121094u);
                        }
                        else
                        {
                            LoadUpperA0(c);
                        }
                    }
                }
            }
            else
            {
                MatchCode(c, 511u);
                if (MatchCode(c, 1234u))
                {
                    CodeBelow(c, 1235u);
                    // Each of the codes 1234 to 1238 passes only the object, each to its own
                    // routine.
                    CallWithObject(c, m, func_8012F53C, 0x801211E4u);
                }
                else if (CodeBelow(c, 1235u))
                {
                    if (MatchCode(c, 580u))
                    {
                        CodeBelow(c, 581u);
                        CallForBothTables(c, m, func_801180D0, true, 0x80121150u, 0x80121168u);
                    }
                    else if (CodeBelow(c, 581u))
                    {
                        if (MatchCode(c, 570u))
                            CallForBothTables(c, m, func_801184AC, true, 0x801210B0u, 0x801210C8u);
                        else
                            LoadUpperA0(c);
                    }
                    else
                    {
                        MatchCode(c, 570u);
                        if (MatchCode(c, 590u))
                        {
                            MatchCode(c, 595u);
                            CallForBothTables(c, m, func_80118AF8, true, 0x80121188u, 0x801211A0u);
                        }
                        else if (MatchCode(c, 595u))
                        {
                            CallForBothTables(c, m, func_80118C14, true, 0x801211BCu, 0x801211D4u);
                        }
                        else
                        {
                            LoadUpperA0(c);
                        }
                    }
                }
                else
                {
                    MatchCode(c, 580u);
                    if (MatchCode(c, 1237u))
                    {
                        CodeBelow(c, 1238u);
                        CallWithObject(c, m, func_8012FA98, 0x80121224u);
                    }
                    else if (CodeBelow(c, 1238u))
                    {
                        if (MatchCode(c, 1235u))
                        {
                            MatchCode(c, 1236u);
                            CallWithObject(c, m, func_8012F654, 0x801211F4u);
                        }
                        else if (MatchCode(c, 1236u))
                        {
                            CallWithObject(c, m, func_8012F980, 0x80121214u);
                        }
                    }
                    else
                    {
                        MatchCode(c, 1235u);
                        if (MatchCode(c, 1238u))
                        {
                            MatchCode(c, 4000u);
                            CallWithObject(c, m, func_8012F76C, 0x80121204u);
                        }
                        else if (MatchCode(c, 4000u))
                        {
                            // Code 4000 appends the object to the slot table at S2+0xF874.
                            HandleCode4000(c, a);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks GetStatusFlag for a value and returns early when it equals S0, which holds 1 on
        /// this path. Otherwise the V0 from func_800FB298 becomes A0, with the object in A1, for
        /// func_800FB248, and SetStatusFlag runs last. Example: GetStatusFlag returning 1 ends the
        /// method after one call, while returning 0 runs all four calls.
        /// </summary>
        private static void HandleCode1(CpuContext c, IMemory m)
        {
            c.RA = 0x80120CB4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            GetStatusFlag(c, m);
            if (c.V0 == c.S0) return;
            c.RA = 0x80120CC4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB298(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x80120CD0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB248(c, m);
            c.RA = 0x80120CD8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetStatusFlag(c, m);
        }

        /// <summary>
        /// Stores a value from func_800FB1CC in S0 and keeps it across the next calls.
        /// func_800FB248 receives it with the object, then the result of func_8014D174 goes with it
        /// to func_800F9B90, and finally the word at S0+12 is zeroed. Overwriting S0 ends its use
        /// as the code; dispatch is already over, and the caller's S0 comes back from the frame.
        /// </summary>
        private static void HandleCode2(CpuContext c, IMemory m, PSMemory a)
        {
            c.RA = 0x80120CE8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB1CC(c, m);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x80120CF8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB248(c, m);
            c.RA = 0x80120D00u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014D174(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            c.RA = 0x80120D0Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F9B90(c, m);
            a.WriteU32(c.S0 + 12u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 12u, 0u);
        }

        /// <summary>
        /// Gets a value for the object from func_801330B8, then writes 0xFFE (4094) to the word at
        /// that address and 0 to the word 12 bytes past it. The returned V0 must be a writable
        /// address.
        /// </summary>
        private static void HandleCode3(CpuContext c, IMemory m, PSMemory a)
        {
            CallWithObject(c, m, func_801330B8, 0x80120C94u);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            c.V0 = 0xFFEu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4094, c.V0, 0u);
            a.WriteU32(c.S0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
            a.WriteU32(c.S0 + 12u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 12u, 0u);
        }

        /// <summary>
        /// Runs func_8011744C on both tables with the object only, then decrements the byte at
        /// S1+20. The store keeps only the low 8 bits, so 0 wraps to 255. The reread leaves the
        /// stored byte, zero-extended, in V0. Example: 3 becomes 2 with V0 = 2; 0 becomes 255 with
        /// V0 = 255.
        /// </summary>
        private static void HandleCode5(CpuContext c, IMemory m, PSMemory a)
        {
            CallForBothTables(c, m, func_8011744C, false, 0x80120DCCu, 0x80120DE0u);
            c.V0 = a.ReadU8(c.S1 + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint count = c.V0;
            c.V0 = c.V0 - 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, count);
            a.WriteU8(c.S1 + 20u, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 20u, c.V0);
            c.V0 = a.ReadU8(c.S1 + 20u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        }

        /// <summary>
        /// Like code 2, stores a value from func_800FB1CC in S0 and pairs it with the object in
        /// func_800FB248. It then hands that value to StoreA0ToGlobal and zeroes the word at S0+12.
        /// </summary>
        private static void HandleCode7(CpuContext c, IMemory m, PSMemory a)
        {
            c.RA = 0x80120D20u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB1CC(c, m);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x80120D30u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB248(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80120D38u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreA0ToGlobal(c, m);
            a.WriteU32(c.S0 + 12u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 12u, 0u);
        }

        /// <summary>
        /// Appends the object to a word array at S2+0xF874+3508, using the count at S2+0x10678 as
        /// the index, then increments that count. The count is reread from memory before each step,
        /// so the value written back is the count from before this call plus one. Example: a count
        /// of 2 puts S1 at S2+0xF874+8+3508 and leaves 3 both in memory and in V0.
        /// </summary>
        private static void HandleCode100(CpuContext c, PSMemory a)
        {
            LoadBaseIntoAt(c);
            uint countAddress = c.At + 1656u;
            c.V1 = a.ReadU32(countAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, countAddress, c.V1);
            c.V0 = 0xF874u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0xF874, c.V0, 0u);
            uint baseAddress = c.S2;
            uint offset = c.V0;
            c.V0 = baseAddress + offset;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 18, 2, c.V0, baseAddress, offset);
            uint index = c.V1;
            // Shifting left by 2 scales the index to 4-byte entries.
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, index);
            uint scaled = c.V1;
            uint table = c.V0;
            c.V1 = scaled + table;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, scaled, table);
            a.WriteU32(c.V1 + 3508u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V1 + 3508u, c.S1);
            LoadBaseIntoAt(c);
            uint readAddress = c.At + 1656u;
            c.V0 = a.ReadU32(readAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, readAddress, c.V0);
            uint count = c.V0;
            c.V0 = c.V0 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1)), c.V0, count);
            LoadBaseIntoAt(c);
            a.WriteU32(c.At + 1656u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 1656u, c.V0);
            // The final reload leaves the new count in V0 for the caller.
            LoadBaseIntoAt(c);
            uint finalAddress = c.At + 1656u;
            c.V0 = a.ReadU32(finalAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, finalAddress, c.V0);
        }

        /// <summary>
        /// Stores the object at S2+0x10000 minus slotOffset, which is S2+0xF310 for 3312 or
        /// S2+0xF6BC for 2372. It then passes the object to func_8010BDC0 and then to
        /// func_8010BD80.
        /// </summary>
        private static void HandleLinkedObject(CpuContext c, IMemory m, PSMemory a, uint slotOffset)
        {
            LoadBaseIntoAt(c);
            a.WriteU32(c.At - slotOffset, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.At - slotOffset, c.S1);
            CallWithObject(c, m, func_8010BDC0, 0x80121360u);
            CallWithObject(c, m, func_8010BD80, 0x80121368u);
        }

        /// <summary>
        /// Computes A0 = S2 + 892*code + 0xFFFD701C + 272 with 32-bit wraparound, and calls
        /// func_8013029C with that address and the object. 0xFFFD701C is -167908, so code 200 gives
        /// 178400 - 167908 + 272 = S2+10764. Each later code lies 892 bytes further on, up to
        /// S2+27712 for code 219.
        /// </summary>
        private static void HandleIndexedCode(CpuContext c, IMemory m)
        {
            c.V0 = 0xFFFD0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint upper = c.V0;
            c.V0 = c.V0 | 0x701Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x701C, c.V0, upper);
            uint code = c.S0;
            // The shift-and-subtract chain forms 892*code: 8c-c = 7c, then 7c*32 = 224c, then
            // 224c-c = 223c, then 223c*4 = 892c.
            c.A0 = code << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 3, c.A0, code);
            uint times8 = c.A0;
            c.A0 = times8 - c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 16, c.A0, times8, c.S0);
            uint times7 = c.A0;
            c.A0 = c.A0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, times7);
            uint times224 = c.A0;
            c.A0 = times224 - c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 16, c.A0, times224, c.S0);
            uint times223 = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, times223);
            uint entryOffset = c.A0;
            uint tableOffset = c.V0;
            c.A0 = entryOffset + tableOffset;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, entryOffset, tableOffset);
            AddBaseToA0(c);
            uint entry = c.A0;
            c.A0 = c.A0 + 272u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(272)), c.A0, entry);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x80120D74u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8013029C(c, m);
        }

        /// <summary>
        /// Relies on A0 already holding 0xF874 from the dispatcher and adds S2 to it. It then calls
        /// func_80155E74 with the table, S1, S3 and a final argument of 1; code 310 differs only in
        /// passing 0.
        /// </summary>
        private static void HandleCode300(CpuContext c, IMemory m)
        {
            AddBaseToA0(c);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.A2 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
            c.A3 = 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, 0u);
            c.RA = 0x80120D90u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80155E74(c, m);
        }

        /// <summary>
        /// Builds the same S2+0xF874 table address itself, passes S1 and S3 like code 300, and
        /// gives 0 as the fourth argument to func_80155E74.
        /// </summary>
        private static void HandleCode310(CpuContext c, IMemory m)
        {
            LoadSlotOffset(c);
            AddBaseToA0(c);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.A2 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
            c.A3 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.RA = 0x80120DB0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80155E74(c, m);
        }

        /// <summary>
        /// Calls func_801330B8 for the object, then calls SetupSlotEntry with the signed halfword
        /// at S1+36, the returned V0 and the object. The halfword read leaves V0 alone, so the
        /// result survives until it is copied to A1.
        /// </summary>
        private static void HandleCode350(CpuContext c, IMemory m, PSMemory a)
        {
            CallWithObject(c, m, func_801330B8, 0x80121310u);
            uint idAddress = c.S1 + 36u;
            // The halfword is sign-extended, so 0xFFFF becomes 0xFFFFFFFF.
            c.A0 = unchecked((uint)(short)a.ReadU16(idAddress));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, idAddress, c.A0);
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            c.A2 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            c.RA = 0x80121320u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetupSlotEntry(c, m);
        }

        /// <summary>
        /// Calls UpdateDigits on the S2+0xF874 table with S1 and S3. It then uses the byte at S1+5
        /// to pick a 12-byte entry at 0x8017608C + 12*byte and passes it to func_800EA0B0, with S3
        /// and 12 as the other arguments. Finally it raises the word at 0x801CB728 to byte+1 when
        /// that is larger as a signed value. Example: with 3 stored, byte 4 stores 5, while byte 1
        /// gives 2 and leaves 3.
        /// </summary>
        private static void HandleCode400(CpuContext c, IMemory m, PSMemory a)
        {
            LoadSlotOffset(c);
            AddBaseToA0(c);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.A2 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
            c.RA = 0x80121294u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            UpdateDigits(c, m);
            // S0 keeps the byte across the call to func_800EA0B0, for the comparison that follows.
            c.S0 = a.ReadU8(c.S1 + 5u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(16);
            c.A1 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            c.A2 = 0xCu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, 0u);
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint upper = c.V0;
            c.V0 = c.V0 + 24716u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(24716)), c.V0, upper);
            uint rawIndex = c.S0;
            c.S0 = c.S0 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 16, unchecked((ushort)(255)), c.S0, rawIndex);
            uint index = c.S0;
            // 12*byte is built as (2b + b) << 2; byte 2 gives 24 and the entry at 0x801760A4.
            c.A0 = index << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 16, 1, c.A0, index);
            uint doubled = c.A0;
            c.A0 = doubled + c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 16, c.A0, doubled, c.S0);
            uint tripled = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, tripled);
            uint entryOffset = c.A0;
            uint table = c.V0;
            c.A0 = entryOffset + table;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, entryOffset, table);
            c.RA = 0x801212C0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            c.V0 = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint highestAddress = c.V0 - 18648u;
            c.V0 = a.ReadU32(highestAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, highestAddress, c.V0);
            uint previousIndex = c.S0;
            c.S0 = c.S0 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(1)), c.S0, previousIndex);
            uint highest = c.V0;
            uint next = c.S0;
            c.V0 = ((int)highest < (int)next) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 16, c.V0, highest, next);
            // Returns without storing when the stored value is already at least byte+1.
            if (c.V0 == 0u) return;
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            a.WriteU32(c.At - 18648u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.At - 18648u, c.S0);
        }

        /// <summary>
        /// Calls func_801561A4 with the S2+0xF874 table in A0, S3 in A1 (not S1), the byte at S1+5
        /// in A2 and 200 in A3.
        /// </summary>
        private static void HandleCode401(CpuContext c, IMemory m, PSMemory a)
        {
            LoadSlotOffset(c);
            c.A2 = a.ReadU8(c.S1 + 5u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
            AddBaseToA0(c);
            c.A1 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            c.A3 = 0xC8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 200, c.A3, 0u);
            c.RA = 0x80121300u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801561A4(c, m);
        }

        /// <summary>
        /// Appends to a table of 8-byte entries at S2+0xF874+3220, indexed by the count at
        /// S2+0x10518. The entry's second word gets the object, its first word gets the byte at
        /// S1+7, and the count grows by one. Example: a count of 1 writes S1 at S2+0xF874+8+3224
        /// and the byte at +3220, then stores 2. On return V0 is count*8 and A0 is the entry's base
        /// before the 3220 offset.
        /// </summary>
        private static void HandleCode4000(CpuContext c, PSMemory a)
        {
            LoadBaseIntoAt(c);
            uint countAddress = c.At + 1304u;
            c.V0 = a.ReadU32(countAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, countAddress, c.V0);
            LoadSlotOffset(c);
            AddBaseToA0(c);
            uint index = c.V0;
            c.V0 = c.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, index);
            uint table = c.A0;
            uint entryOffset = c.V0;
            c.V0 = table + entryOffset;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, table, entryOffset);
            a.WriteU32(c.V0 + 3224u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0 + 3224u, c.S1);
            // The count is reread but only V1 is incremented, so V0 keeps the old index and the
            // byte below lands in the same entry as the object.
            LoadBaseIntoAt(c);
            uint readAddress = c.At + 1304u;
            c.V0 = a.ReadU32(readAddress);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, readAddress, c.V0);
            uint count = c.V0;
            c.V1 = c.V0 + 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, unchecked((short)(1)), c.V1, count);
            LoadBaseIntoAt(c);
            a.WriteU32(c.At + 1304u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At + 1304u, c.V1);
            // The byte is read after the new count is written back, while V0 still holds the
            // pre-increment index.
            c.V1 = a.ReadU8(c.S1 + 7u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            uint slot = c.V0;
            c.V0 = c.V0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, slot);
            uint slotTable = c.A0;
            uint slotOffset = c.V0;
            c.A0 = slotTable + slotOffset;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, slotTable, slotOffset);
            uint rawValue = c.V1;
            c.V1 = c.V1 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, unchecked((ushort)(255)), c.V1, rawValue);
            a.WriteU32(c.A0 + 3220u, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 3220u, c.V1);
        }
    }
}
