using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Curves3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ThreePointCircleOnSurface command: its selection steps, its settings (see
    /// CommandSettingsSideControl) and the buttons that start picking the circles' points on the
    /// chosen surface or choose the surface again, and the list of its circles, from which one is removed.
    /// </summary>
    public class UserControlSideCircleOnSurface : CommandSettingsSideControl
    {
        private SimpleButton buttonSelectSurface;
        private SimpleButton buttonSelectPoints;
        private ListBoxControl listBoxCircles;
        private SimpleButton buttonRemoveCircle;

        public UserControlSideCircleOnSurface()
        {
            buttonSelectSurface = AddButton("buttonSelectSurface", "Select surface", buttonSelectSurface_Click);
            buttonSelectPoints = AddButton("buttonSelectPoints", "Select points", buttonSelectPoints_Click);
            listBoxCircles = new ListBoxControl { Name = "listBoxCircles", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 100 };
            this.Controls.Add(listBoxCircles);
            buttonRemoveCircle = AddButton("buttonRemoveCircle", "Remove circle", buttonRemoveCircle_Click);
        }

        public ThreePointCircleOnSurface Command => m_Command as ThreePointCircleOnSurface;

        private void buttonSelectSurface_Click(object sender, EventArgs e)
        {
            Command.StartSurfaceSelection();
        }

        private void buttonSelectPoints_Click(object sender, EventArgs e)
        {
            Command.StartPointSelection();
        }

        private void buttonRemoveCircle_Click(object sender, EventArgs e)
        {
            if (listBoxCircles.SelectedItem is devDept.Eyeshot.Entities.Circle circle)
            {
                Command.RemoveCircleDef(circle);
            }
        }

        private void Command_CurvesChanged(object sender, EventArgs e)
        {
            // The list shows the command's circles, in the order they were made.
            listBoxCircles.Items.Clear();
            foreach (var circle in Command.Curves)
            {
                listBoxCircles.Items.Add(circle);
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.CurvesChanged += Command_CurvesChanged;
        }
    }
}
