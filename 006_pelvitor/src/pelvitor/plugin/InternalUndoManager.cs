/*
 * Transactions nest by depth count: only the outermost Begin opens a list, and only the matching
 * End commits it. Any new recorded step clears the redo history, and an empty transaction leaves
 * it untouched.
 */
using System.Collections.Generic;
using BriteMex;

namespace pelvitor.plugin
{
    /// <summary>
    /// The host's undo history: commands appended inside a transaction form one undo step; a
    /// command appended outside any transaction is a step of its own. Undo and Redo run the steps'
    /// commands in reverse and in order.
    /// </summary>
    internal class InternalUndoManager : IUndoManager
    {
        private readonly Stack<List<ICommand>> mUndoSteps = new Stack<List<ICommand>>();
        private readonly Stack<List<ICommand>> mRedoSteps = new Stack<List<ICommand>>();
        private List<ICommand> mTransaction;
        private int mTransactionDepth;
        /// <summary>
        /// Recording is on by default; while it is off, AppendCommand drops commands, but Undo and
        /// Redo still work.
        /// </summary>
        private bool mRecording = true;

        public void SetUndoRecordingEnabled(bool pEnabled)
        {
            mRecording = pEnabled;
        }

        public void BeginTransaction()
        {
            // For Begin, Begin, Append, End, End, one step with one command is pushed at the
            // second End.
            if (mTransactionDepth++ == 0)
            {
                mTransaction = new List<ICommand>();
            }
        }

        public void EndTransaction()
        {
            // An End without an open transaction is ignored, and an inner End only lowers the
            // depth.
            if (mTransactionDepth == 0 || --mTransactionDepth > 0)
            {
                return;
            }
            if (mTransaction.Count > 0)
            {
                mUndoSteps.Push(mTransaction);
                mRedoSteps.Clear();
            }
            mTransaction = null;
        }

        /// <summary>
        /// Undoes what the open transaction recorded and drops it.
        /// </summary>
        public void AbortTransaction()
        {
            if (mTransactionDepth == 0)
            {
                return;
            }
            // Undoes in reverse order and resets the depth to zero even when nested, so the outer
            // End that follows is ignored.
            for (int i = mTransaction.Count - 1; i >= 0; i--)
            {
                mTransaction[i].Undo();
            }
            mTransaction = null;
            mTransactionDepth = 0;
        }

        public void Undo()
        {
            if (mUndoSteps.Count == 0)
            {
                return;
            }
            List<ICommand> step = mUndoSteps.Pop();
            for (int i = step.Count - 1; i >= 0; i--)
            {
                step[i].Undo();
            }
            // The undone step moves to the redo stack, so Redo restores the same commands in their
            // original order.
            mRedoSteps.Push(step);
        }

        public void Redo()
        {
            if (mRedoSteps.Count == 0)
            {
                return;
            }
            List<ICommand> step = mRedoSteps.Pop();
            foreach (ICommand command in step)
            {
                command.Redo();
            }
            mUndoSteps.Push(step);
        }

        public void AppendCommand(ICommand pCommand)
        {
            if (!mRecording || pCommand == null)
            {
                return;
            }
            if (mTransaction != null)
            {
                mTransaction.Add(pCommand);
            }
            else
            {
                // A command outside any transaction becomes its own step and clears the redo
                // history.
                mUndoSteps.Push(new List<ICommand> { pCommand });
                mRedoSteps.Clear();
            }
        }
    }
}
