/*
 * Defines the command that creates or edits a multi-axis laser cut contour operation, building on
 * the generic contour command and supplying only its own operation type, UI wiring and license
 * flag. Both constructors attach the same contour UI, with a default context form and the
 * multi-axis side control. InitializeOperation then either builds a new operation from the
 * defaults folder or derives one from the operation being edited. The accept, cancel and start
 * hooks defer to the base class.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using MiteVex.Slicer;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class LaserCutMultiaxisCommand : ContourCommand<LaserCutMultiAxisOperation>
    {
        /// <summary>
        /// The parameterless constructor passes the localized operation name as display text; the
        /// camObject overload passes an empty string instead.
        /// </summary>
        public LaserCutMultiaxisCommand()
            : base(typeof(LaserCutMultiaxisCommand).Name,
                  typeof(LaserCutMultiaxisCommand).FullName, Resources.Resources.sCAMLaserCutMultiAxisOperation)
        {
            this.UIProvider = new UCContourCommandUI()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserCutMultiaxis),
                UseCommandSideControl = true
            };
        }

        public LaserCutMultiaxisCommand(object camObject)
            : base(camObject, typeof(LaserCutMultiaxisCommand).Name,
                  typeof(LaserCutMultiaxisCommand).FullName, String.Empty)
        {
            this.UIProvider = new UCContourCommandUI()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserCutMultiaxis),
                UseCommandSideControl = true
            };
        }

        /// <summary>
        /// Declared static and new, so it hides the base member and is read through this type
        /// rather than through an instance.
        /// </summary>
        public static new LicenseModules LicenseModules
        {
            get
            {
                return LicenseModules.Cap51Ax;
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        protected override void InitializeOperation()
        {
            // With no operation yet, a new one is named, tagged with this command's full type name
            // and loaded from the defaults folder; any exception from that read is ignored and
            // initialization continues.
            if (Operation == null)
            {
                Operation = new LaserCutMultiAxisOperation(Resources.Resources.sCAMLaserCutMultiAxisOperation, Project);
                Operation.CommandTypeName = typeof(LaserCutMultiaxisCommand).FullName;
                try
                {
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch {  }
            }
            else
            {
                // When editing, the existing operation is kept in m_OldOp and Operation becomes a
                // new instance built from it, retagged with this command's type name.
                m_OldOp = Operation;
                Operation = new LaserCutMultiAxisOperation(Operation);
                Operation.CommandTypeName = typeof(LaserCutMultiaxisCommand).FullName;

            }
            // Contour is reset on both paths, so no earlier selection carries into the new
            // operation.
            Contour = null;

        }

        protected override List<OriginSymbol> BuildRequiredOriginSymbols()
        {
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
            base.OnStart();
         
        }
    }
}
