/*
 * Sets up a command that creates or edits a 2D laser centerline operation from contours and faces.
 * Both constructors install the same contour-command UI, with a context form and the
 * SCLaser2DCenterline side control. OnStart chooses contour-and-face selection before the base
 * start runs. InitializeOperation either builds a new operation and loads stored defaults, or
 * keeps the existing operation in m_OldOp and carries on with a new operation built from it.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Custom command to create custom laser cut operations.
    /// </summary>
    public class Laser2DCenterlineCommand : ContourCommand<Laser2DCenterlineOperation>
    {
        #region Constructor

        /// <summary>
        /// Constructor for a new operation. It also subscribes to SelectionSequenceChanged, whose
        /// handler has an empty body.
        /// </summary>
        public Laser2DCenterlineCommand() : base(typeof(Laser2DCenterlineCommand).FullName, typeof(Laser2DCenterlineCommand).Name, Resources.Resources.sCAMLaserCuttingOperation2D)
        {
            UIProvider = new UCContourCommandUI()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaser2DCenterline),
                UseCommandSideControl = true
            };
            SelectionSequenceChanged += Laser2DCenterlineCommand_SelectionSequenceChanged;
        }
        private void Laser2DCenterlineCommand_SelectionSequenceChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Constructor when reading an existing milling project.
        /// </summary>
        public Laser2DCenterlineCommand(object camObject) : base(camObject, typeof(Laser2DCenterlineCommand).Name, typeof(Laser2DCenterlineCommand).FullName, Resources.Resources.sCAMLaserCuttingOperation2D)

        {
            // Same UI as the parameterless constructor. camObject goes to the base, and this path
            // adds no SelectionSequenceChanged subscription.
            UIProvider = new UCContourCommandUI()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaser2DCenterline),
                UseCommandSideControl = true
            };
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Static, so the license module can be read without creating a command.
        /// </summary>
        public static LicenseModules LicenseModules
        {
            get { return LicenseModules.Laser_Cutting; }
        }

        public bool FlipSide { get; set; }

        public double ToolRadius { get; set; }

        #endregion
        #region Private Methods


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
            // The selection method is set ahead of base.OnStart, so that the start runs with
            // contour-and-face selection already chosen.
            SelectionMethod = ContourSelectionMethod.ContourAndFace;
            base.OnStart();
        }

        protected override void InitializeOperation()
        {
            if (Operation == null)
            {
                Operation = new CAM.Operations.Laser2DCenterlineOperation("Centerline fill", base.Project);

                Operation.CommandTypeName = typeof(Laser2DCenterlineCommand).FullName;

                // Errors while reading the defaults file are swallowed, so a missing or unreadable
                // file leaves the values the operation was constructed with.
                try
                {
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                }
            }
            else
            {
                // The existing operation is kept in m_OldOp, and work carries on with a new
                // operation constructed from it.
                m_OldOp = Operation;

                Operation = new CAM.Operations.Laser2DCenterlineOperation(Operation);
                Operation.CommandTypeName = typeof(Laser2DCenterlineCommand).FullName;
            }

            // Cleared on both paths, so no contour from an earlier run carries over.
            Contour = null;
        }

        /// <summary>
        /// This operation needs no origin symbols, so null is returned.
        /// </summary>
        protected override List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            return null;
        }





        #endregion Private methods

    }
}
