/*
 * Document and application event kinds; values are implicit, 0 upward in declared order, so
 * reordering members changes every serialized number.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum EventType {
        DocumentWillClear,
        DocumentOpened,
        DocumentNew,
        DocumentWillSave,
        DocumentSaved,
        DocumentSelectionChanged,
        DocumentNameChanged,
        ApplicationWillTerminate,
        ApplicationReady,
        InteractionFinished,
        DocumentEntitiesAdded,
        DocumentAutoSaveVeto,
    }
}
