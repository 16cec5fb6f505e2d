namespace BriteMex
{
    /// <summary>
    /// Document event types.
    /// </summary>
    [System.Serializable]
    public enum EventType
    {
        /// <summary>
        /// Document is clearing all data.
        /// </summary>
        DocumentWillClear = 0,

        /// <summary>
        /// Document is opened. This event is fired when opening an saved document.
        /// </summary>
        DocumentOpened = 1,

        /// <summary>
        /// Document is new. This event is fired whith a new opened document.
        /// </summary>
        DocumentNew = 2,

        /// <summary>
        /// Document is going to be saved.
        /// </summary>
        DocumentWillSave = 3,

        /// <summary>
        /// Document has been saved.
        /// </summary>
        DocumentSaved = 4,

        /// <summary>
        /// Document selection has changed.
        /// </summary>
        DocumentSelectionChanged = 5,

        /// <summary>
        /// Document name has changed
        /// </summary>
        DocumentNameChanged = 6,

        /// <summary>
        /// Application is going to be terminated.
        /// </summary>
        ApplicationWillTerminate = 7,

        /// <summary>
        /// Application is ready to go. This event is fired after the application has completed startup.
        /// </summary>
        ApplicationReady = 8,

        /// <summary>
        /// User interaction has finished a task (Modeling, Selection,
        /// Navigation) and has switched back to editing.
        /// </summary>
        InteractionFinished = 9,

        /// <summary>
        /// Entities have been added to the document.
        /// </summary>
        DocumentEntitiesAdded = 10,
    }
}
