/*
 * Records executed commands on an undo stack and moves them between the undo and redo stacks. Each
 * move calls ExecutionData.Undo or Redo on the command. Pushing a new command clears the redo
 * history. CanUndoChanged and CanRedoChanged fire only when a stack goes between empty and
 * non-empty, so listeners can refresh enabled states. PurgeUndoRedoStack fires both events
 * regardless.
 */
using MiteVex.LaserTools.Core.Commands;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core
{
    public class TransactionManager
    {
        private Stack<ACommand> UndoStack { get; set; }
        private Stack<ACommand> RedoStack { get; set; }

        public event EventHandler CanUndoChanged;
        public event EventHandler CanRedoChanged;

        public TransactionManager()
        {
            UndoStack = new Stack<ACommand>();
            RedoStack = new Stack<ACommand>();
        }

        public bool CanUndo
        {
            get { return UndoStack.Count > 0; }
        }
        public bool CanRedo
        {
            get { return RedoStack.Count > 0; }
        }

        public void PushCommand(ACommand cmd)
        {
            Serilog.Log.Debug("Push " + ExecutionDataToString(cmd));
            UndoStack.Push(cmd);
            RedoStack.Clear();
            // A count of 1 after pushing means the stack was empty before, the only case where
            // CanUndo changes.
            if (UndoStack.Count == 1)
                CanUndoChanged?.Invoke(this, new EventArgs());
        }

        public void PurgeUndoRedoStack()
        {
            if (UndoStack!=null)
                UndoStack.Clear();
            if (RedoStack != null)
                RedoStack.Clear();
            CanUndoChanged?.Invoke(this, new EventArgs());
            CanRedoChanged?.Invoke(this, new EventArgs());
        }

        public void Undo()
        {
            // Undo on an empty stack does nothing.
            if (UndoStack.Count > 0)
            {

                var command = UndoStack.Pop();
                Serilog.Log.Debug("Undo " + ExecutionDataToString(command));

                // A command without execution data still moves to the redo stack; nothing is
                // reverted.
                if (command.ExecutionData != null)
                    command.ExecutionData.Undo();
                RedoStack.Push(command);

                // Starting with an empty redo stack, one undo gives count 1 and fires
                // CanRedoChanged; a second undo gives 2 and fires nothing.
                if (RedoStack.Count == 1)
                    CanRedoChanged?.Invoke(this, new EventArgs());

                if (UndoStack.Count == 0)
                    CanUndoChanged?.Invoke(this, new EventArgs());
            }
        }

        public void Redo()
        {
            if (RedoStack.Count > 0)
            {
                var command = RedoStack.Pop();
                Serilog.Log.Debug("Redo " + ExecutionDataToString(command));
                if (command.ExecutionData != null)
                    command.ExecutionData.Redo();
                UndoStack.Push(command);

                if (RedoStack.Count == 0)
                    CanRedoChanged?.Invoke(this, new EventArgs());
                if (UndoStack.Count == 1)
                    CanUndoChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Used only for log text; null execution data gives a placeholder message instead of an
        /// exception.
        /// </summary>
        private string ExecutionDataToString(ACommand cmd)
        {
            if (cmd.ExecutionData != null)
                return cmd.ExecutionData.ToString();
            else
                return "Command Execution data is NULL";
        }
    }

  
}
