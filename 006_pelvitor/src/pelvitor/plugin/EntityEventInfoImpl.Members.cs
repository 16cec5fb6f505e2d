using System.Collections.Generic;
using BriteMex;

using fs = BriteMex.Internal.Events.IPluginEvents;

namespace pelvitor.plugin
{
    internal unsafe partial class EntityEventInfoImpl
    {
        public EntityEventInfoImpl(fs pEvent)
        {
            mEvent = pEvent;
        }

        /// <summary>
        /// Wraps the event's entities on first use; entities the document no longer holds are left
        /// out.
        /// </summary>
        private void BuildEntityList()
        {
            if (mEntities != null)
            {
                return;
            }
            mEntities = new List<DbEntity>();
            foreach (ulong l_handle in mEvent.Handles)
            {
                DbEntity l_entity = DbEntity.FromHandle(l_handle);
                if (l_entity != null)
                {
                    mEntities.Add(l_entity);
                }
            }
        }
    }
}
