/*
 * Lays out the tool creator's buttons and hands each click to the ToolCreatorCommand the panel was
 * given; that command does the loading, picking and saving. Once the command is set, the panel
 * listens to the command's root and target frame change events and redraws its settings through
 * ShowCommand, so a newly picked frame appears in the panel. Apart from its buttons, the panel
 * keeps no state of its own. Every action reads the command through the Command cast, so m_Command
 * must hold a ToolCreatorCommand by the time any button is clicked.
 */
using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ToolCreatorCommand: its settings (see CommandSettingsSideControl) and the
    /// buttons that load a tool or tool holder, pick the root and target frames' origins and axes
    /// and save the result as a tool or tool holder.
    /// </summary>
    public class UserControlSideToolCreator : CommandSettingsSideControl
    {
        /// <summary>
        /// There are two load buttons, eight frame-picking buttons (origin plus X, Y and Z axis,
        /// for both root and target) and two save buttons, and each one is wired to its own click
        /// handler.
        /// </summary>
        private SimpleButton buttonLoadTool;
        private SimpleButton buttonLoadToolHolder;
        private SimpleButton buttonSelectRoot;
        private SimpleButton buttonSelectRootXAxis;
        private SimpleButton buttonSelectRootYAxis;
        private SimpleButton buttonSelectRootZAxis;
        private SimpleButton buttonSelectTarget;
        private SimpleButton buttonSelectTargetXAxis;
        private SimpleButton buttonSelectTargetYAxis;
        private SimpleButton buttonSelectTargetZAxis;
        private SimpleButton buttonSaveAsTool;
        private SimpleButton buttonSaveAsToolHolder;

        public UserControlSideToolCreator()
        {
            // The twelve buttons are created through the base AddButton helper in this order: the
            // loads first, then the root frame, the target frame and the saves.
            buttonLoadTool = AddButton("buttonLoadTool", "Load tool", buttonLoadTool_Click);
            buttonLoadToolHolder = AddButton("buttonLoadToolHolder", "Load tool holder", buttonLoadToolHolder_Click);
            buttonSelectRoot = AddButton("buttonSelectRoot", "Root origin", buttonSelectRoot_Click);
            buttonSelectRootXAxis = AddButton("buttonSelectRootXAxis", "Root X axis", buttonSelectRootXAxis_Click);
            buttonSelectRootYAxis = AddButton("buttonSelectRootYAxis", "Root Y axis", buttonSelectRootYAxis_Click);
            buttonSelectRootZAxis = AddButton("buttonSelectRootZAxis", "Root Z axis", buttonSelectRootZAxis_Click);
            buttonSelectTarget = AddButton("buttonSelectTarget", "Target origin", buttonSelectTarget_Click);
            buttonSelectTargetXAxis = AddButton("buttonSelectTargetXAxis", "Target X axis", buttonSelectTargetXAxis_Click);
            buttonSelectTargetYAxis = AddButton("buttonSelectTargetYAxis", "Target Y axis", buttonSelectTargetYAxis_Click);
            buttonSelectTargetZAxis = AddButton("buttonSelectTargetZAxis", "Target Z axis", buttonSelectTargetZAxis_Click);
            buttonSaveAsTool = AddButton("buttonSaveAsTool", "Save as tool", buttonSaveAsTool_Click);
            buttonSaveAsToolHolder = AddButton("buttonSaveAsToolHolder", "Save as tool holder", buttonSaveAsToolHolder_Click);
        }

        /// <summary>
        /// The as cast gives null when m_Command is unset or of another type, so every handler
        /// below relies on OnCommandSet having received a ToolCreatorCommand.
        /// </summary>
        private ToolCreatorCommand Command => m_Command as ToolCreatorCommand;

        /// <summary>
        /// Both frame events share this handler, because a root change and a target change are
        /// redrawn the same way.
        /// </summary>
        private void Command_FrameChanged(object sender, EventArgs e)
        {
            // The picked frames are shown in the settings.
            ShowCommand();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Each OnCommandSet call adds one subscription per event, and both events lead here to
            // ShowCommand.
            Command.RootFrameChanged += Command_FrameChanged;
            Command.TargetFrameChanged += Command_FrameChanged;
        }

        private void buttonLoadTool_Click(object sender, EventArgs e)
        {
            Command.LoadTool();
        }

        private void buttonLoadToolHolder_Click(object sender, EventArgs e)
        {
            Command.LoadToolHolder();
        }

        /// <summary>
        /// The origin and each axis of a frame have their own button, so each part of the frame can
        /// be picked on its own.
        /// </summary>
        private void buttonSelectRoot_Click(object sender, EventArgs e)
        {
            Command.SelectRoot();
        }

        private void buttonSelectRootXAxis_Click(object sender, EventArgs e)
        {
            Command.SelectRootXAxis();
        }

        private void buttonSelectRootYAxis_Click(object sender, EventArgs e)
        {
            Command.SelectRootYAxis();
        }

        private void buttonSelectRootZAxis_Click(object sender, EventArgs e)
        {
            Command.SelectRootZAxis();
        }

        /// <summary>
        /// The target frame buttons mirror the root ones and call the target variants of the same
        /// picks.
        /// </summary>
        private void buttonSelectTarget_Click(object sender, EventArgs e)
        {
            Command.SelectTarget();
        }

        private void buttonSelectTargetXAxis_Click(object sender, EventArgs e)
        {
            Command.SelectTargetXAxis();
        }

        private void buttonSelectTargetYAxis_Click(object sender, EventArgs e)
        {
            Command.SelectTargetYAxis();
        }

        private void buttonSelectTargetZAxis_Click(object sender, EventArgs e)
        {
            Command.SelectTargetZAxis();
        }

        /// <summary>
        /// Saving is left wholly to the command, and the panel passes it no data of its own.
        /// </summary>
        private void buttonSaveAsTool_Click(object sender, EventArgs e)
        {
            Command.SaveAsTool();
        }

        private void buttonSaveAsToolHolder_Click(object sender, EventArgs e)
        {
            Command.SaveAsToolHolder();
        }
    }
}
