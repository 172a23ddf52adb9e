/*
 * Contour-based command for creating or editing a WeldOperation. Both constructors attach the same
 * contour UI, with the default context form and the laser-welding side control.
 * InitializeOperation either creates a new weld operation, filling it from the defaults folder, or
 * keeps the current operation in m_OldOp and works on a new one built from it. In both cases the
 * selected contour is reset. OnStart sets contour-and-face selection before the base start logic
 * runs.
 */
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.MachineSimulation.UserControls;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class LaserWeldOperationCommand : ContourCommand<WeldOperation>
    {
        #region Constructors

        /// <summary>
        /// Used when no CAM object is supplied. Its UI setup is identical to that of the other
        /// constructor.
        /// </summary>
        public LaserWeldOperationCommand()
            : 
            base( 
            typeof(LaserWeldOperationCommand).Name, typeof(LaserWeldOperationCommand).FullName, 
            string.Empty)
        {
            UIProvider = new UCContourCommandUI()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaserWelding),
                UseCommandSideControl = true,
            }; 
        }
        /// <summary>
        /// Passes camObject on to the base command; the UI setup matches the parameterless
        /// constructor.
        /// </summary>
        public LaserWeldOperationCommand(object camObject)
                : base(camObject,
                typeof(LaserWeldOperationCommand).Name, typeof(LaserWeldOperationCommand).FullName,
                string.Empty)
        {
            UIProvider = new UCContourCommandUI()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaserWelding),
                UseCommandSideControl = true,
            };
        }
        #endregion

        #region Properties

        /// <summary>
        /// The static new modifier hides the base member of the same name and reports the
        /// laser-cutting module.
        /// </summary>
        public static new LicenseModules LicenseModules
        {
            get { return LicenseModules.LasercuttingModule; }
        }
        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Methods

        protected override void InitializeOperation()
        {
            if (Operation == null)
            {
                Operation = new WeldOperation(Resources.Resources.sCAMLaserWeldOperation, Project);
                Operation.CommandTypeName = typeof(LaserWeldOperationCommand).FullName;
                try
                {
                    // If reading the defaults fails, the exception is discarded and the operation
                    // keeps the parameters its constructor gave it.
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                // suppress exceptions
                #pragma warning disable CA1031            
                catch
                {
                }
                #pragma warning restore CA1031
            }
            else
            {
                // Keeps a reference to the operation being edited before Operation is replaced
                // below.
                m_OldOp = Operation;
                // The working Operation becomes a new WeldOperation constructed from the current
                // one. Edits then go to the new object rather than to the one held in m_OldOp.
                Operation = new WeldOperation(Operation);
                // Set again because the new object is built separately from the first branch.
                Operation.CommandTypeName = typeof(LaserWeldOperationCommand).FullName;
            }
            // Cleared in both branches, so a contour must be picked again for the operation.
            Contour = null;
        }
        protected override List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            // Returns null rather than an empty list.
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
        #endregion
    }
}
