/*
 * Each method logs its own hex address with ExecutionTrace.Enter, then either returns or hands the
 * shared CpuContext and IMemory to Dispatcher.Call. The first two methods pass the address held in
 * c.At as the target, and two methods end right after tracing. The other methods pass the literal
 * target 0u; func_8018A9A0 does so twice. func_8018B810 calls Bios.Syscall before it dispatches.
 * The methods share no state of their own, so anything one leaves behind for the next lives in the
 * context or memory passed in.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Dispatch;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        
        /// <summary>
        /// NoInlining keeps this method a separate call frame, so the JIT never merges it into its
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8016A9C4(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8016A9C4);
            // The target is read from c.At at the moment of the call, so whatever last wrote that
            // field decides where control goes.
            Dispatcher.Call(c, m, c.At);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8016A9CC(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8016A9CC);
            Dispatcher.Call(c, m, c.At);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8016A9D4(CpuContext c, IMemory m) {
            // There is no dispatch after the trace entry, so control goes straight back to the
            // caller with the context untouched.
            ExecutionTrace.Enter(0x8016A9D4);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8016A9DC(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8016A9DC);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8016D9A4(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8016D9A4);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018A9A0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018A9A0);
            Dispatcher.Call(c, m, 0u);
            // The second dispatch runs only after the first returns. Any changes the first call
            // makes to the context or memory are visible to the second.
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018AA44(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018AA44);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018AAA0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018AAA0);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018AAF0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018AAF0);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018B77C(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018B77C);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018B790(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018B790);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018B798(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018B798);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018B810(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018B810);
            // The syscall runs before the dispatch, so the dispatched code sees any registers or
            // memory it changes.
            Bios.Syscall(c, m);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018B884(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018B884);
            Dispatcher.Call(c, m, 0u);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8018B894(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x8018B894);
            Dispatcher.Call(c, m, 0u);
        }
    }
}
