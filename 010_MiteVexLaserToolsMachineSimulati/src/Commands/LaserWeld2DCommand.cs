/*
 * Defines the command that sets up a 2D laser welding operation on selected contours. Each
 * constructor installs the contour command UI with the UserControlSideLaserWeld2D side control and
 * stores it in the overridden UIProvider property. The constructor that takes a CAM object hands
 * it to the base. InitializeOperation prepares the operation the rest of the command works on, and
 * start, accept and cancel come from the base command.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Selection;
using geometrythree = devDept.Geometry;
using Serilog;
using MiteVex.LaserTools.MachineSimulation.UserControls;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class LaserWeld2DCommand : ContourCommand<LaserWeld2DOperation>
    {
        public LaserWeld2DCommand() 
            : base(typeof(LaserWeld2DCommand).Name, typeof(LaserWeld2DCommand).FullName, Resources.Resources.sCAMLaserWeldingOperation2D)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserWeld2D),
                UseCommandSideControl = true
            };
        }
        public LaserWeld2DCommand(Object camObject) : base(camObject, typeof(LaserWeld2DCommand).Name, typeof(LaserWeld2DCommand).FullName, Resources.Resources.sCAMLaserWeldingOperation2D)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserWeld2D),
                UseCommandSideControl = true
            };
        }
        #region Static members and properties
        /// <summary>
        /// Puts the command under the CAM license module.
        /// </summary>
        public static LicenseModules LicenseModules => LicenseModules.CAM;
        #endregion

        #region Properties
        /// <summary>
        /// Overridden as an auto-property so the constructors can set the UI provider here.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }
        #endregion
        #region Methods

        #region Override operations
        protected override void InitializeOperation()
        {
            // With no current operation, a new one is named from the weld resource, tagged with
            // this command's type name, and loaded with defaults if possible.
            if (Operation is null)
            {
                Operation = new LaserWeld2DOperation(Resources.Resources.sCAMLaserWeldOperation, Project);
                Operation.CommandTypeName = typeof(LaserWeld2DCommand).FullName;
                try
                {
                    // A missing or unreadable defaults file is ignored, and the command goes on
                    // with the operation as constructed.
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                    // ignore, don't care if it fails
                }
            }
            else
            {
                // When an operation is present, the original is kept in m_OldOp and a new
                // LaserWeld2DOperation is built from it to work on.
                m_OldOp = Operation;
                Operation = new LaserWeld2DOperation(Operation as LaserWeld2DOperation);
                Operation.CommandTypeName = typeof(LaserWeld2DCommand).FullName;
            }
            // Resets the selected contour before selection starts.
            Contour = null;
        }
        protected override System.Collections.Generic.List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            // Returns null because this command asks for no origin symbols.
            return null;
        }

        #endregion
        #endregion
    }
}
