/*
 * Creates or edits a UV iso-curves operation over a face set, shown through a user-control command
 * UI with the SCUVIsoCurvesOperation side control. Start, accept and cancel pass straight to the
 * FaceSetCommand base. InitializeOperation builds a new operation against m_Project and tries to
 * load defaults when none exists. Otherwise it keeps the existing operation in m_OldOp and
 * replaces it with a new one built from it.
 */
using CAM = MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using _CommandUI = MiteVex.LaserTools.Core.UI.CommandUI;
using _Resources = MiteVex.LaserTools.Resources.Resources;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.Core.Features;
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class UVIsoCurvesCommand : FaceSetCommand<UVIsoCurvesOperation>
    {
        #region Constructors
        /// <summary>
        /// Unlike the spot-weld command, the operation's resource name is passed as the third base
        /// argument instead of an empty string.
        /// </summary>
        public UVIsoCurvesCommand() : base(
          typeof(UVIsoCurvesCommand).Name,
          typeof(UVIsoCurvesCommand).FullName,
          _Resources.sCAMLaserUVIsoCurvesOperation)
        {
            // Uses the generic UserControlBaseUICommand rather than a contour UI, with the context
            // form and side control both enabled.
            UIProvider = new _CommandUI.UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(Core.UI.DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCUVIsoCurvesOperation),
                UseCommandSideControl = true,
            };
        }

        public UVIsoCurvesCommand(object camObject) : base(
          camObject,
          typeof(UVIsoCurvesCommand).Name,
          typeof(UVIsoCurvesCommand).FullName,
          _Resources.sCAMLaserUVIsoCurvesOperation)
        {
            UIProvider = new _CommandUI.UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(Core.UI.DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCUVIsoCurvesOperation),
                UseCommandSideControl = true,
            };
        }
        #endregion Constructors

        #region Events

        #region Implementations

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        #endregion Implementations

        #endregion Events

        #region Properties

        /// <summary>
        /// Read statically; this command reports the MachineSimulation module.
        /// </summary>
        public static LicenseModules LicenseModules { get { return LicenseModules.MachineSimulation; } }

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion Properties


        protected override void InitializeOperation()
        {
            if (Operation == null)
            {
                // Built against m_Project, where the spot-weld command uses base.Project.
                Operation = new UVIsoCurvesOperation(
                  _Resources.sCAMLaserUVIsoCurvesOperation, m_Project);
                Operation.CommandTypeName = typeof(UVIsoCurvesCommand).FullName;
                // A failure reading the defaults folder is swallowed, leaving the parameters set
                // by the constructor.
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
                // The existing operation goes to m_OldOp, and the replacement is built from
                // m_OldOp, which at this point is that same object.
                m_OldOp = Operation;
                Operation = new UVIsoCurvesOperation(m_OldOp);
                // Both branches set the command type name; unlike the spot-weld command, no
                // contour is reset in this method.
                Operation.CommandTypeName = typeof(UVIsoCurvesCommand).FullName;
            }
        }
    }
}
