using MeldeRix.CNCSim;
using MeldeRix.WrappingClasses.HelperInterfaces;
using System;

namespace MeldeRix.WrappingClasses
{
    public class KinematicInterpolationHelper : IKinematicInterpolationHelper
    {
        private readonly EngineHandle m_engine;
        private readonly KinematicHelperHandle m_native;

        /// <summary>
        /// Takes the kinematic helper of the simulator's engine; the engine stays referenced until
        /// the helper is released.
        /// </summary>
        public unsafe KinematicInterpolationHelper(Simulator simulator)
        {
            m_engine = new EngineHandle();
            m_engine.op_Assign(simulator.Engine);
            m_native = new KinematicHelperHandle();
            misc.AutoPtrBlockUu created = default;
            global::Module1.AttachObject(&created, global::Module1.GetKinematicHelper(m_engine.Reference));
            m_native.op_Assign(&created);
            global::Module1.DeleteUuBlock(&created, 0u);
        }

        /// <summary> Releases the helper before the engine it uses. </summary>
        public void Dispose()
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
}
