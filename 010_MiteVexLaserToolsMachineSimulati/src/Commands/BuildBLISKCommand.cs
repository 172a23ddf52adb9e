/*
 * Sets up the command that creates or edits a BLISK operation on a face set. Both constructors
 * attach the SCBuildBLISK side control and a default context form. InitializeOperation either
 * builds a fresh operation seeded from the defaults folder or constructs a new operation from the
 * current one. OnAccept refuses to finish until the operation has a reference axis.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary> Define BLISK operation. </summary>
    public class BuildBLISKCommand : FaceSetCommand<BuildBLISKOperation>
    {

        /// <summary>
        /// Parameterless form; the overload below also hands camObject to the base, and both build
        /// the same UI provider.
        /// </summary>
        public BuildBLISKCommand()
          : base(typeof(BuildBLISKCommand).Name, typeof(BuildBLISKCommand).FullName, Resources.Resources.sCAMBuildBliskOperation)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCBuildBLISK),
                UseCommandSideControl = true,
            };
        }

        public BuildBLISKCommand(object camObject)
            : base(camObject, typeof(BuildBLISKCommand).Name, typeof(BuildBLISKCommand).FullName, MiteVex.LaserTools.Resources.Resources.sCAMBuildBliskOperation)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCBuildBLISK),
                UseCommandSideControl = true,
            };
        }

        /// <summary>
        /// Static, so it hides the base member instead of overriding it and is resolved through the
        /// command type.
        /// </summary>
        public new static LicenseModules LicenseModules
        {
            get { return LicenseModules.LaserFiveAxisPremium; }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        protected override void InitializeOperation()
        {
            if (Operation == null)
            {
                Operation = new BuildBLISKOperation(Resources.Resources.sCAMLaserBuildBLISKOperation, m_Project);

                Operation.CommandTypeName = typeof(BuildBLISKCommand).FullName;
                // Any failure reading the defaults file is swallowed, so the command still starts
                // with the operation as its constructor left it.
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
                // Edit path: the current operation is kept in m_OldOp and a new operation is
                // constructed from it, so the command works on that new instance.
                m_OldOp = Operation;
                Operation = new BuildBLISKOperation(m_OldOp);
                Operation.CommandTypeName = typeof(BuildBLISKCommand).FullName;
            }
        }

        protected override void OnAccept(ref bool veto)
        {

            Viewport.TempEntities.Clear();
            // A missing reference axis vetoes the accept and skips base.OnAccept, leaving the
            // command open; temporary viewport entities are cleared before the check either way.
            if (Operation.ReferenceGeometryAxis == null)
            {
                veto = true;
            }
            if (!veto)
            {
                base.OnAccept(ref veto);
            }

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
