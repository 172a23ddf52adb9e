using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.Forms
{
    /// <summary>
    /// The parameters of the active part: its features listed on the left, the values of the one
    /// chosen on the right. A changed value recomputes the model.
    /// </summary>
    public class frmParameters : XtraForm
    {
        private readonly ListBox m_Features;
        private readonly PropertyGrid m_Grid;

        public frmParameters()
        {
            Text = "Parameters";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 420);

            m_Features = new ListBox { Dock = DockStyle.Left, Width = 220, DisplayMember = nameof(AFeature.Name) };
            m_Grid = new PropertyGrid { Dock = DockStyle.Fill };
            m_Features.SelectedIndexChanged += (sender, e) => m_Grid.SelectedObject = m_Features.SelectedItem;
            m_Grid.PropertyValueChanged += (sender, e) => (LaserToolsApp.Instance.ActiveDocument?.Definition as CAD.Model)?.Update(false);
            Controls.Add(m_Grid);
            Controls.Add(m_Features);

            var features = LaserToolsApp.Instance.ActiveDocument?.Features;
            if (features != null)
            {
                foreach (AFeature feature in features)
                    m_Features.Items.Add(feature);
            }
            if (m_Features.Items.Count > 0)
                m_Features.SelectedIndex = 0;
        }
    }
}
