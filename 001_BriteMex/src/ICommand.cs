/*
 * One undoable action with Undo and Redo, in the form IUndoManager.AppendCommand accepts.
 */
namespace BriteMex {
    public interface ICommand {
        void Undo();
        void Redo();
    }
}
