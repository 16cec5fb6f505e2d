/*
 * Undo history control: a recording switch, transactions that can end or abort, undo, redo and
 * appending ICommand entries.
 */
namespace BriteMex {
    public interface IUndoManager {
        void SetUndoRecordingEnabled(bool pEnabled);
        void BeginTransaction();
        void EndTransaction();
        void AbortTransaction();
        void Undo();
        void Redo();
        void AppendCommand(BriteMex.ICommand pCommand);
    }
}
