/*
 * Displays the five B-rep/mesh conversion tolerances of a BrepMeshConversionSettings object in
 * spin editors, with UpdateUI copying Settings into the editors and UpdateSettings copying editor
 * values back, so Settings must be assigned before either call.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Geometry;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    public partial class UserControlBrepMeshConversionTolerances : XtraUserControl
    {
        private int m_BaseHeight = 120;

        public UserControlBrepMeshConversionTolerances()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to the parameterless constructor builds the editors first; the settings are not
        /// shown until UpdateUI runs, so the designer defaults appear until then.
        /// </summary>
        public UserControlBrepMeshConversionTolerances(BrepMeshConversionSettings settings) : this()
        {
            Settings = settings;
        }

        public BrepMeshConversionSettings Settings { get; set; }

        public void UpdateUI()
        {
            m_DIBrepStitchTol.Value = Settings.BrepStitchingTolerance;
            m_DIMaxEdgeLen.Value = Settings.MaxEdgeLength;
            m_DIMeshTessellationTol.Value = Settings.MeshTesselationTolerance;
            m_DIMeshStitchTolerance.Value = Settings.MeshStitchingTolerance;
            m_DIWeldTolerance.Value = Settings.VertexWeldTolerance;

            m_LCMeshConversionTolerances.LayoutChanged();
        }

        /// <summary>
        /// Writes into the same Settings instance, so every holder of that object sees the edited
        /// values.
        /// </summary>
        public void UpdateSettings()
        {
            Settings.BrepStitchingTolerance = m_DIBrepStitchTol.Value;
            Settings.MaxEdgeLength = m_DIMaxEdgeLen.Value;
            Settings.MeshTesselationTolerance = m_DIMeshTessellationTol.Value;
            Settings.MeshStitchingTolerance = m_DIMeshStitchTolerance.Value;
            Settings.VertexWeldTolerance = m_DIWeldTolerance.Value;
        }
    }
}
