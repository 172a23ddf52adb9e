using System;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.CAD.UI.Controls
{
    /// <summary>
    /// Edits a <see cref="MeshBoundaryCurveDefinition"/> (tolerances, best-fit plane, plane filter,
    /// offset, bump filter) in a property grid and reports each change through PreviewUpdate so the
    /// side control can refresh the command's preview.
    /// </summary>
    public class UCMeshBoundaryCurveDefinition : XtraUserControl
    {
        private PropertyGridControl m_PropGridDefinition;
        private MeshBoundaryCurveDefinition m_Definition;

        public UCMeshBoundaryCurveDefinition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised after a value of the definition was edited.
        /// </summary>
        public event EventHandler PreviewUpdate;

        /// <summary>
        /// Whether the work plane of the definition may be chosen here; when false the plane comes
        /// from the command (best-fit).
        /// </summary>
        public bool AllowPlaneDefinition { get; set; }

        /// <summary>
        /// The command the definition belongs to, when the side control hands it on.
        /// </summary>
        public ACommand Command { get; set; }

        public MeshBoundaryCurveDefinition Definition
        {
            get { return m_Definition; }
            set
            {
                m_Definition = value;
                RefreshBindingsFromCommand();
            }
        }

        /// <summary>
        /// Turns the work-plane filter on for the mesh's range along the plane normal; a filter range
        /// not yet set (min = max) starts as the whole range.
        /// </summary>
        public void EnablePlaneFilter(double min, double max)
        {
            if (m_Definition == null)
                return;

            m_Definition.UseWorkPlaneFilter.Value = true;
            if (m_Definition.MinPlaneDistance.Value == m_Definition.MaxPlaneDistance.Value)
            {
                m_Definition.MinPlaneDistance.Value = min;
                m_Definition.MaxPlaneDistance.Value = max;
            }
            RefreshBindingsFromCommand();
        }

        /// <summary>
        /// Shows the definition's current values again, e.g. after the command changed them.
        /// </summary>
        public void RefreshBindingsFromCommand()
        {
            m_PropGridDefinition.SelectedObject = m_Definition;
            m_PropGridDefinition.Enabled = m_Definition != null;
        }

        private void m_PropGridDefinition_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            PreviewUpdate?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.m_PropGridDefinition = new PropertyGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropGridDefinition)).BeginInit();
            this.SuspendLayout();
            this.m_PropGridDefinition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PropGridDefinition.Name = "m_PropGridDefinition";
            this.m_PropGridDefinition.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.m_PropGridDefinition_CellValueChanged);
            this.Controls.Add(this.m_PropGridDefinition);
            this.Name = "UCMeshBoundaryCurveDefinition";
            this.Size = new System.Drawing.Size(311, 300);
            ((System.ComponentModel.ISupportInitialize)(this.m_PropGridDefinition)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
