/*
 * Checks the reference counting between a Simulator's native engine and the interpolation helpers
 * and EngineHandle objects that share it. EngineReferences reads the count, which is 1 while only
 * the simulator holds the engine and rises by one per holder. The tests dispose in both orders,
 * simulator first and helper first, and call Dispose twice, expecting no failure.
 */
using System;
using System.Reflection;
using MeldeRix.CNCSim;
using MeldeRix.WrappingClasses;

namespace MeldeRix.Tests
{
    public unsafe class InterpolationTests
    {
        private static int EngineReferences(Simulator simulator)
        {
            // Engine is dereferenced to the shared data block whose count GetRefCount reads.
            return global::Module1.GetRefCount(*(misc.autoPtrData**)simulator.Engine);
        }

        [Fact]
        public void ProviderInterpolatorHoldsTheEngineUntilDisposed()
        {
            using var simulator = new Simulator();
            var interpolator = new InterpolationUtilsProvider().Create(simulator, 0.001);
            interpolator.Initialize();
            // After Initialize, the interpolator holds one reference besides the simulator's.
            Assert.Equal(2, EngineReferences(simulator));
            interpolator.Dispose();
            Assert.Equal(1, EngineReferences(simulator));
        }

        [Fact]
        public void ProviderKinematicHelperHoldsTheEngineUntilDisposed()
        {
            using var simulator = new Simulator();
            var helper = new InterpolationUtilsProvider().Create(simulator);
            Assert.Equal(2, EngineReferences(simulator));
            helper.Dispose();
            Assert.Equal(1, EngineReferences(simulator));
        }

        [Fact]
        public void InterpolatorIsReleasedBeforeTheEngineItUses()
        {
            var simulator = new Simulator();
            var interpolator = new EngineInterpolator(simulator, 0.001);
            // The simulator is disposed first, and the interpolator's own reference must still
            // release the engine afterwards.
            simulator.Dispose();
            interpolator.Dispose();
        }

        [Fact]
        public void HelpersLeftToTheFinalizerMayReleaseTheirEngineFirst()
        {
            var simulator = new Simulator();
            IDisposable[] helpers = { new EngineInterpolator(simulator, 0.001), new KinematicInterpolationHelper(simulator) };
            simulator.Dispose();
            // The finalizers may run each helper's engine handle before its native handle.
            foreach (IDisposable helper in helpers)
            {
                ((EngineHandle)helper.GetType().GetField("m_engine", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(helper)).Dispose();
            }
            // Each helper is then disposed after its engine handle is already gone, which must not
            // fail.
            foreach (IDisposable helper in helpers)
            {
                helper.Dispose();
            }
        }

        [Fact]
        public void OpAssignCountsReferencesAndASecondDisposeDoesNothing()
        {
            using var simulator = new Simulator();
            using var other = new Simulator();
            // Each op_Assign returns its handle and adds a reference: two handles plus the
            // simulator give 3, and both handles point at one shared block.
            EngineHandle first = new EngineHandle().op_Assign(simulator.Engine);
            EngineHandle second = new EngineHandle().op_Assign(simulator.Engine);
            Assert.Equal(3, EngineReferences(simulator));
            Assert.True(first.Reference != null && first.Reference == second.Reference);

            // Reassigning moves one reference from simulator to other, leaving 2 and 2.
            second.op_Assign(other.Engine);
            Assert.Equal(2, EngineReferences(simulator));
            Assert.Equal(2, EngineReferences(other));

            first.Dispose();
            // The repeated Dispose leaves the count at 1 and Reference null.
            first.Dispose();
            Assert.Equal(1, EngineReferences(simulator));
            Assert.True(first.Reference == null);
            second.Dispose();
        }
    }
}
