/*
 * Sets up the command that creates or edits a symmetric spiral operation on a face set, using the
 * SCSymmetricSpiral side control and a default context form. InitializeOperation chooses between a
 * new operation seeded from the defaults folder and a new instance built from the existing one.
 * OnAccept vetoes while the reference axis is missing but still calls the base handler.
 */
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class SymmetricSpiralCommand : FaceSetCommand<SymmetricSpiralOperation>
    {

        /// <summary>
        /// Both constructors build the same UI provider; this one passes no camObject to the base.
        /// </summary>
        public SymmetricSpiralCommand()
          : base(typeof(SymmetricSpiralCommand).Name, typeof(SymmetricSpiralCommand).FullName, Resources.Resources.sCAMLaserSymmetricSpiralOperation)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCSymmetricSpiral),
                UseCommandSideControl = true,
            };
        }

        public SymmetricSpiralCommand(object camObject)
            : base(camObject, typeof(SymmetricSpiralCommand).Name, typeof(SymmetricSpiralCommand).FullName, MiteVex.LaserTools.Resources.Resources.sCAMLaserSymmetricSpiralOperation)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCSymmetricSpiral),
                UseCommandSideControl = true,
            };
        }

        /// <summary>
        /// Hides the base LicenseModules; static, so it is read through the command type.
        /// </summary>
        public new static LicenseModules LicenseModules
        {
            get { return LicenseModules.LaserFiveAxisPremium; }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnAccept(ref bool veto)
        {
            Viewport.TempEntities.Clear();

            // veto is set but base.OnAccept is still called, so the base sees the vetoed state.
            if (Operation.ReferenceGeometryAxis == null)
            {
                veto = true;
            }

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Only forwards to the base; temporary viewport entities are not cleared here, unlike
            // in OnAccept.
            base.OnCancel(ref veto);
        }

        protected override void InitializeOperation()
        {
            // A null Operation means the command starts a new operation; otherwise it edits the
            // existing one.
            if (Operation == null)/// New operation
            {
                Operation = new SymmetricSpiralOperation(MiteVex.LaserTools.Resources.Resources.sCAMLaserSymmetricSpiralOperation, m_Project);
                Operation.CommandTypeName = typeof(SymmetricSpiralCommand).FullName;
                // Exceptions from reading the defaults file are swallowed, so a failed read still
                // leaves a usable operation.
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
                // The existing operation is stored in m_OldOp and a new SymmetricSpiralOperation
                // is constructed from it for editing.
                m_OldOp = Operation;
                Operation = new SymmetricSpiralOperation(m_OldOp);
                Operation.CommandTypeName = typeof(SymmetricSpiralCommand).FullName;
            }
        }
    }
}
