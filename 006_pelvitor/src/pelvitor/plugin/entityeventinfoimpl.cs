/*
 * Gives access to the entities behind a plugin event, either all of them or only those of one
 * custom type. Both overloads call BuildEntityList before reading mEntities, so that list is
 * filled on demand rather than up front.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using fs = BriteMex.Internal.Events.IPluginEvents;

using Pelvitor.Platform;
using Pelvitor.Graphics2D;
using BriteMex;

using BriteMex;
using BriteMex.Exceptions;

namespace pelvitor.plugin
{
    internal unsafe partial class EntityEventInfoImpl :
        EntityEventInfo, IDisposable {
        private readonly fs mEvent;
        private List<DbEntity> mEntities;
        public override ReadOnlyCollection<DbEntity> GetEntities(string pCustomType) {
            // A null type is rejected outright instead of being used to match entities whose
            // CustomType is null.
            if (pCustomType == null) {
                 throw new ArgumentNullException();
            }
            BuildEntityList();
            var l_result = new List<DbEntity>();
            foreach (var l_entity in mEntities) {
                // String equality here is ordinal and case-sensitive, so "Door" does not match
                // "door".
                if (l_entity.CustomType == pCustomType) {
                    l_result.Add(l_entity);
                }
            }
            return l_result.AsReadOnly();
        }

        public override ReadOnlyCollection<DbEntity> GetEntities() {
            BuildEntityList();
            // AsReadOnly wraps the stored list itself rather than copying it, unlike the filtered
            // overload, which returns a new list each call.
            return mEntities.AsReadOnly();
        }
    }
}
