/*
 * Carries an entity and a ComponentUpdate flag for GeometryUpdated notifications. Both are fixed
 * at construction, which only this assembly can call, and are exposed read-only.
 */
using System.Runtime.InteropServices;

namespace BriteMex
{
    public class GeometryUpdateEventArgs : System.EventArgs
    {
        internal GeometryUpdateEventArgs(DbEntity pEntity, [MarshalAs(UnmanagedType.U1)] bool pComponentUpdate)
        {
            this.mEntity = pEntity;
            this.mComponentUpdate = pComponentUpdate;
        }

        private DbEntity mEntity;

        private bool mComponentUpdate;

        /// <summary>
        /// The constructor stores pEntity without checking it, so this returns whatever was passed,
        /// null included.
        /// </summary>
        public DbEntity Entity
        {
            get { return this.mEntity; }
        }
        public bool ComponentUpdate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.mComponentUpdate; }
        }
    }
}
