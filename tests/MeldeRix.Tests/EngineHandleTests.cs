/*
 * Checks that a fresh EngineHandle can be disposed twice and that module start-up and its unload
 * handlers run. The second test appends a callback to the module's exit list and raises each
 * registered unload handler. It then expects the callback to have run and the load count to drop
 * to zero.
 */
using System;
using MeldeRix;

namespace MeldeRix.Tests
{
    public class EngineHandleTests
    {
        [Fact]
        public void FreshHandleDisposesWithModule1Loaded()
        {
            var handle = new EngineHandle();
            handle.Dispose();
            handle.Dispose();
        }

        private static bool s_exitCallbackRan;

        private static void ExitCallback() => s_exitCallbackRan = true;

        [Fact]
        public unsafe void ModuleStartupRanOnLoadAndItsUnloadHandlerRunsTheExitList()
        {
            // Start-up must have run exactly once before any test body.
            Assert.Equal(1, global::Module1.ModuleLoadCount);

            // One callback in the exit list, stored encoded as the list keeps its entries.
            var end = (delegate*<void>*)global::Module1.DecodePointer(global::Module1.__onexitend_m);
            *end = (delegate*<void>)global::Module1.EncodePointer((delegate*<void>)&ExitCallback);
            // Advances the stored end pointer past the new entry, so the unload walk includes it.
            global::Module1.__onexitend_m = (delegate*<void>*)global::Module1.EncodePointer(end + 1);

            // What the process-exit event does: run every registered unload handler.
            foreach (EventHandler handler in CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer)
            {
                handler(null, EventArgs.Empty);
            }
            Assert.True(s_exitCallbackRan);
            // Unloading undoes the single load, bringing the count back to zero.
            Assert.Equal(0, global::Module1.ModuleLoadCount);
        }
    }
}
