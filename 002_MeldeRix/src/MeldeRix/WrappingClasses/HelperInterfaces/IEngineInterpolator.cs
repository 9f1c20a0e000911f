/*
 * A disposable engine interpolator whose only added member is Initialize.
 */
using System;

namespace MeldeRix.WrappingClasses.HelperInterfaces
{
    public interface IEngineInterpolator : IDisposable
    {
        void Initialize();
    }
}
