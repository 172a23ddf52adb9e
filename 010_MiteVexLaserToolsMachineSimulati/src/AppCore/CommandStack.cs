using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// The running commands, the last started on top. A command leaves the stack when it finishes
    /// or is cancelled; ActiveCommandChanged is raised whenever the top changes.
    /// </summary>
    // =============================================================================================
    public class CommandStack : ICommandStack
    {
        private readonly List<ACommand> m_Stack = new List<ACommand>();

        public event EventHandler ActiveCommandChanged;

        public ACommand ActiveCommand => m_Stack.Count == 0 ? null : m_Stack[m_Stack.Count - 1];

        public List<ACommand> CurrentStack => m_Stack.ToList();

        internal void Push(ACommand cmd)
        {
            cmd.CommandFinish += Command_Ended;
            cmd.CommandCancel += Command_Ended;
            m_Stack.Add(cmd);
            ActiveCommandChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void Remove(ACommand cmd)
        {
            cmd.CommandFinish -= Command_Ended;
            cmd.CommandCancel -= Command_Ended;
            bool wasActive = ActiveCommand == cmd;
            if (m_Stack.Remove(cmd) && wasActive)
                ActiveCommandChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cancels the running commands, top first, as far as they let themselves be cancelled.
        /// </summary>
        internal void CancelAll()
        {
            foreach (ACommand cmd in Enumerable.Reverse(m_Stack.ToList()))
            {
                if (!cmd.AllowsCancel) break;
                cmd.Cancel();
                if (m_Stack.Contains(cmd)) break;
            }
        }

        /// <summary>
        /// Cancels the active command (Escape); false when there is none or it may not be cancelled.
        /// </summary>
        public bool HandleCancel()
        {
            ACommand cmd = ActiveCommand;
            if (cmd == null || !cmd.AllowsCancel) return false;
            cmd.Cancel();
            return true;
        }

        /// <summary>
        /// Accepts the active command (Enter); false when there is none or it needs no accept.
        /// </summary>
        public bool HandleAccept()
        {
            ACommand cmd = ActiveCommand;
            if (cmd == null || !cmd.RequiresAccept) return false;
            cmd.Accept();
            return true;
        }

        private void Command_Ended(object sender, EventArgs e)
        {
            ACommand cmd = sender as ACommand;
            if (cmd != null) Remove(cmd);
        }
    }
}
