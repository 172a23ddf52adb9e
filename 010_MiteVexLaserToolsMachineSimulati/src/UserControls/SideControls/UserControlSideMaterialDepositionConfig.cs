using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands.Simulation;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the material deposition config command: its OK and Cancel buttons accept or
    /// cancel the command; the profile's shape, width and height rebuild the deposition (not while
    /// a rebuild runs), the progress shows the deposition up to a move and the result mesh is added
    /// to the viewport.
    /// </summary>
    public class UserControlSideMaterialDepositionConfig : CommandSideControlBase
    {
        private ComboBoxEdit m_CBProfileType;
        private SpinEdit m_SEWidth;
        private SpinEdit m_SEHeight;
        private SimpleButton m_SBUpdateProfile;
        private SpinEdit m_SEProgress;
        private SimpleButton m_SBBuildResultMesh;

        public UserControlSideMaterialDepositionConfig()
        {
            m_CBProfileType = new ComboBoxEdit { Name = "m_CBProfileType" };
            m_CBProfileType.Properties.Items.AddRange(Enum.GetValues(typeof(ProfileType)));
            m_CBProfileType.SelectedIndex = 0;
            m_SEWidth = new SpinEdit { Name = "m_SEWidth" };
            m_SEHeight = new SpinEdit { Name = "m_SEHeight" };
            m_SBUpdateProfile = new SimpleButton { Name = "m_SBUpdateProfile", Text = "Update profile" };
            m_SBUpdateProfile.Click += m_SBUpdateProfile_Click;
            m_SEProgress = new SpinEdit { Name = "m_SEProgress" };
            m_SEProgress.ValueChanged += m_SEProgress_ValueChanged;
            m_SBBuildResultMesh = new SimpleButton { Name = "m_SBBuildResultMesh", Text = "Build result mesh" };
            m_SBBuildResultMesh.Click += m_SBBuildResultMesh_Click;

            // Docked to the top: the one added last is the topmost, so they go in from the bottom up.
            Control[] rows =
            {
                new LabelControl { Text = "Profile" }, m_CBProfileType,
                new LabelControl { Text = "Width" }, m_SEWidth,
                new LabelControl { Text = "Height" }, m_SEHeight,
                m_SBUpdateProfile,
                new LabelControl { Text = "Progress (move)" }, m_SEProgress,
                m_SBBuildResultMesh
            };
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                rows[i].Dock = DockStyle.Top;
                this.Controls.Add(rows[i]);
            }
        }

        public MaterialDepositionConfig Command => m_Command as MaterialDepositionConfig;

        private void m_SBUpdateProfile_Click(object sender, EventArgs e)
        {
            Command.UpdateProfileCurve((ProfileType)m_CBProfileType.SelectedItem, (double)m_SEWidth.Value, (double)m_SEHeight.Value);
        }

        private void m_SEProgress_ValueChanged(object sender, EventArgs e)
        {
            Command.SetProgress((double)m_SEProgress.Value);
        }

        private void m_SBBuildResultMesh_Click(object sender, EventArgs e)
        {
            Command.BuildResultMesh();
        }

        private void Command_WorkingChanged(object sender, EventArgs e)
        {
            m_SBUpdateProfile.Enabled = !Command.Working;
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // The boxes start at the profile's present type and size.
            if (Command.Feature?.Profile != null)
            {
                m_CBProfileType.SelectedItem = (ProfileType)Command.Feature.ProfileType;
                m_SEWidth.Value = (decimal)Command.Feature.ProfileWidth;
                m_SEHeight.Value = (decimal)Command.Feature.ProfileHeight;
            }
            Command.WorkingChanged += Command_WorkingChanged;
        }
    }
}
