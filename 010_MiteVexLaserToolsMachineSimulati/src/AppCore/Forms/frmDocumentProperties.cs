using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.AppCore.Forms
{
    // =============================================================================================
    /// <summary>
    /// Shows the properties of the active document in a property grid, where the editable ones
    /// can be changed.
    /// </summary>
    // =============================================================================================
    public class frmDocumentProperties : Form
    {
        private readonly PropertyGrid m_Grid = new PropertyGrid();

        public frmDocumentProperties()
        {
            Text = "Document properties";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 480);

            m_Grid.Dock = DockStyle.Fill;
            m_Grid.SelectedObject = LaserToolsApp.Instance?.ActiveDocument;
            Controls.Add(m_Grid);
        }

        public PropertyGrid Grid => m_Grid;
    }
}
