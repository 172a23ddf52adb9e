/*
 * Sets up the command that creates or edits a rotation-symmetric offsets operation on a face set,
 * with the SCRotationSymmetricOffsetsOnSurface side control and a default context form. A new
 * operation is seeded from the defaults folder, while an existing one is rebuilt into a new
 * instance before editing. Accepting needs a reference axis, and both accept and cancel clear the
 * temporary viewport entities.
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
    public class RotationSymmetricOffsetsOnSurfaceCommand : FaceSetCommand<SymmetricOffsetsOnSurfaceOperation>
    {

        /// <summary>
        /// The command's display label comes from a different resource string than the one later
        /// used to name a new operation.
        /// </summary>
        public RotationSymmetricOffsetsOnSurfaceCommand()
          : base(typeof(RotationSymmetricOffsetsOnSurfaceCommand).Name, typeof(RotationSymmetricOffsetsOnSurfaceCommand).FullName, Resources.Resources.sCAMOperationLaserSymmetricalRotationalOperation)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCRotationSymmetricOffsetsOnSurface),
                UseCommandSideControl = true,
            };
        }

        public RotationSymmetricOffsetsOnSurfaceCommand(object camObject)
            : base(camObject, typeof(RotationSymmetricOffsetsOnSurfaceCommand).Name, typeof(RotationSymmetricOffsetsOnSurfaceCommand).FullName, MiteVex.LaserTools.Resources.Resources.sCAMOperationLaserSymmetricalRotationalOperation)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCRotationSymmetricOffsetsOnSurface),
                UseCommandSideControl = true,
            };
        }

        /// <summary>
        /// Static property that hides the base member; callers read it through the command type.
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

            // Unlike BuildBLISKCommand, base.OnAccept still runs after a missing axis sets veto,
            // so the base receives the vetoed state and decides what follows.
            if (Operation.ReferenceGeometryAxis == null)
            {
                veto = true;
            }

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            // Runs after the base handler whatever veto it returns, so temporary entities are
            // dropped even when the cancel is vetoed.
            Viewport.TempEntities.Clear();
        }

        protected override void InitializeOperation()
        {
            if (Operation == null)/// New operation
            {
                Operation = new SymmetricOffsetsOnSurfaceOperation( MiteVex.LaserTools.Resources.Resources.sCAMLaserSymmetricalOffsetOperation, m_Project);
                // Records this command's full type name on the operation, the same value the edit
                // branch sets.
                Operation.CommandTypeName = typeof(RotationSymmetricOffsetsOnSurfaceCommand).FullName;
                // A failed read of the defaults file is ignored, leaving the operation with its
                // constructor values.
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
                // The old operation goes to m_OldOp and a new operation is constructed from it, so
                // edits are made on the new instance.
                m_OldOp = Operation;
                Operation = new SymmetricOffsetsOnSurfaceOperation(m_OldOp);
                Operation.CommandTypeName = typeof(RotationSymmetricOffsetsOnSurfaceCommand).FullName;
            }
        }

    }
}
