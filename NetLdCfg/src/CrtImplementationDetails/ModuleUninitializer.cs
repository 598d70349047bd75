/*
 * Runs registered EventHandler callbacks when the current AppDomain unloads or the process exits.
 * The static constructor creates the lock and the single instance, and the instance constructor
 * subscribes SingletonDomainUnload to both events. AddHandler pushes handlers under the lock, and
 * SingletonDomainUnload walks them under the same lock. A Stack enumerates from its top, so
 * handlers run in reverse order of registration.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
    internal class ModuleUninitializer : Stack
    {
        private static object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;

        /// <summary>
        /// PrepareDelegate prepares the handler's code at registration, so calling it later during
        /// unload needs no compilation. The finally block releases the lock only if Monitor.Enter
        /// actually took it.
        /// </summary>
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            var lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                Monitor.Enter(@lock, ref lockTaken);
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // One delegate serves both events, so each event that fires runs every registered
            // handler.
            EventHandler eventHandler = SingletonDomainUnload;
            AppDomain.CurrentDomain.DomainUnload += eventHandler;
            AppDomain.CurrentDomain.ProcessExit += eventHandler;
        }

        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            var lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                Monitor.Enter(@lock, ref lockTaken);
                // Enumeration goes from the most recently pushed handler to the first. A handler
                // that throws stops the remaining ones, and the finally block still releases the
                // lock.
                foreach (EventHandler handler in this)
                {
                    handler(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}
