using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.Operations;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Shows the reference geometry axis of an operation (or of settings) that is aligned by one.
    /// The side controls hand it the operation through <see cref="AxisOperation"/> and read the
    /// axis back from there.
    /// </summary>
    public class UCSelectOperationAxis : XtraUserControl
    {
        private readonly LabelControl m_LabelAxis;
        private IGeometryAxisParent m_AxisOperation;

        public UCSelectOperationAxis()
        {
            m_LabelAxis = new LabelControl { Dock = DockStyle.Fill };
            Controls.Add(m_LabelAxis);
            UpdateAxisText();
        }

        /// <summary>
        /// The owner of the axis; null shows no axis.
        /// </summary>
        public IGeometryAxisParent AxisOperation
        {
            get { return m_AxisOperation; }
            set
            {
                m_AxisOperation = value;
                UpdateAxisText();
            }
        }

        /// <summary>
        /// Lets go of the operation when the hosting side control closes.
        /// </summary>
        public void Cleanup()
        {
            m_AxisOperation = null;
            UpdateAxisText();
        }

        private void UpdateAxisText()
        {
            var axis = m_AxisOperation?.ReferenceGeometryAxis;
            m_LabelAxis.Text = axis != null ? axis.AxisVector.ToString() : "-";
        }
    }
}
