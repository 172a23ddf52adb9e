/*
 * Defines the command that creates or edits a spot-weld contour operation, shown through a contour
 * command UI with the SCLaserWelding side control. InitializeOperation either builds a new
 * operation against the base Project and tries to load default parameters, or keeps the existing
 * operation in m_OldOp and puts a new one built from it in its place. On both paths the contour is
 * cleared. OnStart sets contour-and-face selection before the base start runs.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using CAM = MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using _CommandUI = MiteVex.LaserTools.Core.UI.CommandUI;
using _Resources = MiteVex.LaserTools.Resources.Resources;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using ContourOperation = MiteVex.LaserTools.CAM.Operations.ContourOperation;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class SpotWeldOperationCommand : ContourCommand<SpotWeldOperation>
    {
        #region Constructors
        /// <summary>
        /// Passes the type's short and full names and an empty third string to the base; the
        /// camObject overload below differs only in forwarding that object first.
        /// </summary>
        public SpotWeldOperationCommand() : base(
            typeof(SpotWeldOperationCommand).Name,
            typeof(SpotWeldOperationCommand).FullName,
            string.Empty)
        {
            // The UI provider is assigned after the base constructor has run, with both the
            // context form and the SCLaserWelding side control switched on.
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(Core.UI.DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaserWelding),
                UseCommandSideControl = true,
            };
        }

        public SpotWeldOperationCommand(object camObject) : base(
            camObject,
            typeof(SpotWeldOperationCommand).Name,
            typeof(SpotWeldOperationCommand).FullName,
            string.Empty)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(Core.UI.DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaserWelding),
                UseCommandSideControl = true,
            };
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Static, so it can be read from the type without an instance; it reports Welding, while
        /// the UV iso-curves command reports MachineSimulation.
        /// </summary>
        public static LicenseModules LicenseModules { get { return LicenseModules.Welding; } }

        public override CommandUIControl UIProvider { get; protected set; }
        #endregion Properties

        protected override void InitializeOperation()
        {
            // With no operation yet, a new one is built against the base Project.
            if (Operation == null)
            {
                Operation = new SpotWeldOperation(_Resources.sCAMLaserWeldOperation, base.Project);
                Operation.CommandTypeName = typeof(SpotWeldOperationCommand).FullName;
                
                // Any exception from reading the defaults folder is swallowed, so the new
                // operation keeps the values its constructor gave it.
                try
                {
                    Operation.ReadDefaultParametersFile(
                        CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                }
            }
            else
            {
                // With an existing operation, it is kept in m_OldOp and a new SpotWeldOperation
                // built from it takes its place as Operation.
                m_OldOp = Operation;
                Operation = new SpotWeldOperation(Operation);
                Operation.CommandTypeName = typeof(SpotWeldOperationCommand).FullName;
            }

            // Cleared on both paths, so no contour is chosen when the command starts.
            Contour = null;
        }

        protected override List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            // Builds no origin symbols and returns null rather than an empty list.
            return null;
        }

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
            // Set before base.OnStart so the selection mode is already in place when the base
            // start logic runs.
            SelectionMethod = ContourSelectionMethod.ContourAndFace;

            base.OnStart();
        }
    }
}
