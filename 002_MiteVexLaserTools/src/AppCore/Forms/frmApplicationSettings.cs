using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Serilog;

namespace MiteVex.LaserTools.AppCore.Forms
{
    /// <summary>
    /// The Options dialog: the application settings in a property grid, edited on a copy; OK makes
    /// the copy the application's settings and saves them.
    /// </summary>
    public class frmApplicationSettings : XtraForm
    {
        private readonly Settings.Settings m_Copy;

        public frmApplicationSettings()
        {
            Text = "Options";
            ClientSize = new System.Drawing.Size(520, 600);
            m_Copy = new Settings.Settings(LaserToolsApp.Instance.Settings);

            PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = m_Copy };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK" };
            ok.Click += Ok_Click;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.Settings = m_Copy;
                m_Copy.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not save the settings.");
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
