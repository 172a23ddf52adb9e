/*
 * Defines the command that sets up a 2D laser welding operation on offset slots built from
 * selected contours. Both constructors install the contour command UI with the
 * UserControlSideLaserWeldOffsetSlots2D side control and an empty status-bar text, and store it in
 * the overridden UIProvider. InitializeOperation supplies the operation that selection and the
 * side control work on. Accept, cancel and start only forward to the base command.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.AppCore;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class LaserWeldOffsetSlots2DCommand : ContourCommand<LaserWeldOffsetSlots2DOperation>
    {
        public LaserWeldOffsetSlots2DCommand() 
            : base(typeof(LaserWeldOffsetSlots2DCommand).Name, typeof(LaserWeldOffsetSlots2DCommand).FullName, string.Empty)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserWeldOffsetSlots2D),
                UseCommandSideControl = true
            };
        }
        public LaserWeldOffsetSlots2DCommand(Object camObject) : base(camObject, typeof(LaserWeldOffsetSlots2DCommand).Name, typeof(LaserWeldOffsetSlots2DCommand).FullName, string.Empty)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserWeldOffsetSlots2D),
                UseCommandSideControl = true
            };
        }
        #region Static members and properties
        /// <summary>
        /// Belongs to the CAM license module.
        /// </summary>
        public static LicenseModules LicenseModules => LicenseModules.CAM;
        #endregion

        #region Properties
        /// <summary>
        /// Auto-property override that the constructors fill.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }
        #endregion
        #region Methods

        #region Override operations
        protected override void InitializeOperation()
        {
            // Without an operation, a new one is named from the offset slots resource, created for
            // the project and tagged with this command's type name.
            if (Operation is null)
            {
                Operation = new LaserWeldOffsetSlots2DOperation(Resources.Resources.sCAMLaserWeldOffsetSlotsOperation, Project);
                Operation.CommandTypeName = typeof(LaserWeldOffsetSlots2DCommand).FullName;
                try
                {
                    // Reading defaults is best effort: an exception from the file read is dropped
                    // so the command can still run.
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                    // ignore, don't care if it fails
                }
            }
            else
            {
                // When an operation is already set, it is kept in m_OldOp, and a new operation
                // built from it takes its place as the one being edited.
                m_OldOp = Operation;
                Operation = new LaserWeldOffsetSlots2DOperation(Operation as LaserWeldOffsetSlots2DOperation);
                Operation.CommandTypeName = typeof(LaserWeldOffsetSlots2DCommand).FullName;
            }
            // Clears the contour so selection begins from nothing.
            Contour = null;
        }
        protected override System.Collections.Generic.List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            // No origin symbols are required.
            return null;
        }

        /// <summary>
        /// These overrides only pass through to the base command.
        /// </summary>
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
            base.OnStart();
        }
        #endregion
        #endregion
    }

}
