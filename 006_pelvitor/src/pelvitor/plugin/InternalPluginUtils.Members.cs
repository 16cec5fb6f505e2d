using System;
using BriteMex.Internal;
using PelvitorEngine;

namespace pelvitor.plugin
{
    internal partial class InternalPluginUtils
    {
        /// <summary>
        /// One synchronization context for all plug-ins; the start runs its callbacks between
        /// commands.
        /// </summary>
        private static readonly PelvitorSynchronizationContext sSyncContext = new PelvitorSynchronizationContext();

        private static EngineObject sPluginUtil;

        internal static PelvitorSynchronizationContext SynchronizationContext
        {
            get { return sSyncContext; }
        }

        /// <summary>
        /// The engine's plug-in utility, made on first use and shared by all plug-ins.
        /// </summary>
        public IntPtr GetPluginUtil()
        {
            if (sPluginUtil == null)
            {
                sPluginUtil = Engine.Create("pluginutil", "PluginUtil");
            }
            return sPluginUtil.Impl;
        }

        public PelvitorSynchronizationContext GetSynchronizationContext()
        {
            return sSyncContext;
        }
    }
}
