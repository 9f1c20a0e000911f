/*
 * Runs registered cleanup handlers when the application domain unloads or the process exits. The
 * static constructor creates the lock and the single instance. The private constructor subscribes
 * SingletonDomainUnload to both events. AddHandler pushes each handler onto the inherited stack
 * under the lock. On either event, the handlers run under that same lock, newest first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
    internal class ModuleUninitializer : System.Collections.Stack
    {
        private static object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time, so it can run in a constrained region during
                // unload without needing preparation then.
                RuntimeHelpers.PrepareDelegate((Delegate)handler);
                Push(handler);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(@lock);
                }
            }
        }
        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is assigned before the instance is created, so AddHandler and
            // SingletonDomainUnload find it already set.
            @lock = new object();
            _ModuleUninitializer = new CrtImplementationDetails.ModuleUninitializer();
        }
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler eventHandler = new EventHandler(
                    SingletonDomainUnload);
            
            AppDomain.CurrentDomain.DomainUnload += eventHandler;
            AppDomain.CurrentDomain.ProcessExit += eventHandler;
        }
        [PrePrepareMethod]
        [SecurityCritical]
        private void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                // Enumerating the stack yields the most recently pushed handler first. If one
                // handler throws, the remaining handlers do not run, but finally still releases
                // the lock.
                foreach (EventHandler current in this) {
                    current(source, arguments);
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}
