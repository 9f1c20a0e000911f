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

        public void Initialize()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The interpolator is released before the engine it uses, and the finally block frees
            // the engine even if releasing the interpolator throws.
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
