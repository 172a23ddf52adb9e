/*
 * Defines the command that sets up a 2D laser cutting operation on contours picked from face
 * loops. Both constructors install the same contour command UI with the SCLaserCut2D side control,
 * and the second passes an existing CAM object on to the base. On start the command switches
 * selection to face loops. InitializeOperation then either creates a fresh operation loaded with
 * the stored defaults, or builds one from the operation already held and keeps that one in
 * m_OldOp. Accept and cancel are left to the base command.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.AppCore;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class LaserCut2DCommand : ContourCommand<LaserCut2DOperation>
    {
        public LaserCut2DCommand() 
            : base(typeof(LaserCut2DCommand).Name, typeof(LaserCut2DCommand).FullName, Resources.Resources.sCAMLaserCuttingOperation2D)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaserCut2D),
                UseCommandSideControl = true
            };
            SelectionSequenceChanged += LaserCut2DCommand_SelectionSequenceChanged;
        }

        private void LaserCut2DCommand_SelectionSequenceChanged(object sender, EventArgs e)
        {
        }

        public LaserCut2DCommand(Object camObject) : base(camObject, typeof(LaserCut2DCommand).Name, typeof(LaserCut2DCommand).FullName, Resources.Resources.sCAMLaserCuttingOperation2D)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaserCut2D),
                UseCommandSideControl = true
            };
        }
        #region Static members and properties
        /// <summary>
        /// Reports the MachineSimulation module for this command, while the welding commands report
        /// CAM.
        /// </summary>
        public static LicenseModules LicenseModules => LicenseModules.MachineSimulation;
        #endregion
        #region Properties
        public bool FlipSide { get; set; }
        public double ToolRadius { get; set; }
        #endregion
        #region Methods
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnStart()
        {
            // Set before base.OnStart so the selection method is already face loops when the base
            // start logic runs.
            SelectionMethod = ContourSelectionMethod.FaceLoops;
            base.OnStart();
        }

        #region Override operations
        protected override void InitializeOperation()
        {
            // A null operation means nothing is being edited, so a new operation is named from the
            // resources and bound to the project.
            if (Operation is null)
            {
                Operation = new LaserCut2DOperation(Resources.Resources.sCAMLaserCuttingOperation2D, Project);
                // Records the full type name of this command on the operation.
                Operation.CommandTypeName = typeof(LaserCut2DCommand).FullName;
                try
                {
                    // Any failure while reading the file from the defaults folder is swallowed, so
                    // the command still starts with the new operation.
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                    // ignore, don't care if it fails
                }
            }
            else
            {
                // Editing path: the current operation is kept in m_OldOp and a new operation is
                // built from it. Later steps can tell an edit from a new operation by m_OldOp.
                m_OldOp = Operation;
                Operation = new LaserCut2DOperation(Operation);
                Operation.CommandTypeName = typeof(LaserCut2DCommand).FullName;
            }
            // Clears any earlier contour so selection starts empty.
            Contour = null;
        }
        protected override System.Collections.Generic.List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            // No origin symbols are needed, so null is returned.
            return null;
        }
        #endregion
        #endregion
    }
}
