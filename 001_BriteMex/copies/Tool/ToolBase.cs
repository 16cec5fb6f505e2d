// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Tool/ToolBase.cs.

// The built copy: src/Tool/BriteMex.Tool.ToolCallbackEventArgs.cs:6-22
namespace BriteMex.Tool {
    /// <summary>
    /// Immutable result of a tool run; an aborted run always carries a null entity.
    /// </summary>
    public class ToolCallbackEventArgs
        : EventArgs
    {
        private DbEntity mCreatedEntity;
        private bool mAborted;

        internal ToolCallbackEventArgs(DbEntity pCreatedEntity, bool pAborted)
        {
            mCreatedEntity = pCreatedEntity;
            mAborted = pAborted;
        }

        /// <summary>
        /// Returns the created <see cref="DbEntity"/>.
        /// </summary>
        public DbEntity CreatedEntity { get { return mCreatedEntity; } }

        /// <summary>
        /// Returns wether the tool operation has been aborted.
        /// </summary>
        public bool Aborted { get { return mAborted; } }
    }
}
