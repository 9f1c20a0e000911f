/*
 * Wraps a native engine interpolator built on a simulator's engine, and ties the lifetimes of its
 * two handles together. The constructor first takes a share of the simulator's engine and then
 * builds the interpolator, so the engine is already held when the interpolator is created.
 * Dispose(true) releases the interpolator before the engine. The finally block releases the engine
 * even when releasing the interpolator throws. Initialize does nothing.
 */
using MeldeRix.WrappingClasses.HelperInterfaces;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.WrappingClasses
{
    public class EngineInterpolator : IEngineInterpolator
    {
        private readonly EngineHandle m_engine;
        private readonly InterpolatorHandle m_native;

        /// <summary>
        /// Builds the native interpolator on the simulator's engine, which m_engine shares. m_native
        /// takes the interpolator over from a temporary auto-pointer, which is then released.
        /// </summary>
        public unsafe EngineInterpolator(CNCSim.Simulator simulator, double comparisonTolerance)
        {
            m_engine = new EngineHandle();
            m_engine.op_Assign(simulator.Engine);
            m_native = new InterpolatorHandle();
            // The interpolator object takes eight bytes of native memory and is constructed in
            // place there.
            var native = (mwmel.EngineInterpolator*)global::Module1.Allocate(8ul);
            global::Module1.ConstructEngineInterpolator(native, simulator.Engine, comparisonTolerance);
            misc.AutoPtrBlockUt created = default;
            global::Module1.AttachObject(&created, native);
            m_native.op_Assign(&created);
            global::Module1.DeleteUtBlock(&created, 0u);
        }

        public void Initialize()
        {
        }

        /// <summary>
        /// Nothing is released when disposing is false, because each handle has its own finalizer
        /// that frees its sixteen-byte block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    m_native.Dispose();
                }
                finally
                {
                    m_engine.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
