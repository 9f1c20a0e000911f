using System;

namespace MeldeRix.CNCSim
{
    /// <summary> The machine simulator. </summary>
    public class Simulator : IDisposable
    {
        private unsafe misc.AutoPtrBlockUs* m_engine;

        /// <summary> Creates the simulator with a new engine of its own. </summary>
        public unsafe Simulator()
        {
            m_engine = (misc.AutoPtrBlockUs*)global::Module1.Allocate(16ul);
            global::Module1.CreateEngine(m_engine);
        }

        /// <summary> The engine's auto-pointer; the interpolation helpers share the engine through it. </summary>
        internal unsafe misc.AutoPtrBlockUs* Engine
        {
            get { return m_engine; }
        }

        /// <summary> Drops the simulator's reference to its engine. </summary>
        public unsafe void Dispose()
        {
            if (m_engine != null)
            {
                global::Module1.DeleteUsBlock(m_engine, 1u);
                m_engine = null;
            }
        }
    }
}
