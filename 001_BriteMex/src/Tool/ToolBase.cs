/*
 * Base for interactive drawing tools that report their outcome through the ToolUpdated event. A
 * run ends through HandleToolFinished or HandleToolAborted. Both first mark the tool as stopped
 * and release the callback, and only then notify subscribers with a ToolCallbackEventArgs that
 * carries the created entity or the aborted flag. Derived tools in this assembly implement
 * StartInternal.
 */
namespace BriteMex.Tool
{
    using System;
    using System.Runtime.CompilerServices;
    using RemObjects.Hydra;
    using pelvitor.mdl;
    using pelvitor.tool;
    using pelvitor.ugm;


    /// <summary>
    /// Base class for pelvitor tools.
    /// </summary>
    public abstract partial class ToolBase
    {
        EventHandler<ToolCallbackEventArgs> mToolUpdated;
        /// <summary>
        /// Native callback pointer, null after construction. Private protected limits access to
        /// derived classes in this assembly.
        /// </summary>
        private protected unsafe IToolCallback* mCallback;
        bool mIsRunning;
        DbEntity mCreatedEntity;

        public unsafe ToolBase()
        {
            mCallback = null;
            mIsRunning = false;
        }

        internal void HandleToolAborted()
        {
            mIsRunning = false;
            this.ReleaseCallback();

            EventHandler<ToolCallbackEventArgs> tHandler;
            ToolCallbackEventArgs e = new ToolCallbackEventArgs(null, true);

            // Copying the delegate to a local before the null check means that an unsubscribe on
            // another thread between the check and the call cannot leave a null delegate to
            // invoke.
            tHandler = this.mToolUpdated;
            if (tHandler != null)
                tHandler(this, e);
        }

        internal unsafe void HandleToolFinished(IDrawable* pCreatedDrawable)
        {
            // With a null drawable, mCreatedEntity keeps its previous value, and that value is
            // reported.
            if (pCreatedDrawable != null)
                mCreatedEntity = DbEntity.FromDrawable(pCreatedDrawable);
            // State is reset before subscribers run, so handlers already see IsRunning as false.
            mIsRunning = false;
            this.ReleaseCallback();

            EventHandler<ToolCallbackEventArgs> tHandler;
            ToolCallbackEventArgs e = new ToolCallbackEventArgs(mCreatedEntity, false);

            tHandler = this.mToolUpdated;
            if (tHandler != null)
                tHandler(this, e);
        }


        /// <summary>
        /// Returns the created <see cref="DbEntity"/>.
        /// </summary>
        public DbEntity CreatedEntity { get { return mCreatedEntity; } }

        /// <summary>
        /// Returns whether the tool run is running.
        /// </summary>
        public bool IsRunning { get { return mIsRunning; } }

        public event EventHandler<ToolCallbackEventArgs> ToolUpdated
        {
            // The synchronized add and remove accessors lock on this instance, so concurrent
            // subscriptions do not lose each other's handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mToolUpdated = (EventHandler<ToolCallbackEventArgs>)Delegate.Combine(mToolUpdated, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mToolUpdated = (EventHandler<ToolCallbackEventArgs>)Delegate.Remove(mToolUpdated, value);
            }
        }

        [SpecialName]
        protected void raise_ToolUpdated(object value0, ToolCallbackEventArgs value1)
        {
            EventHandler<ToolCallbackEventArgs> eh = mToolUpdated;
            if (eh is object)
                eh(value0, value1);
        }

        abstract private protected bool StartInternal();
    }
}
