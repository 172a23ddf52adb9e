using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using Serilog;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Shows and selects the reference geometry axis of an operation (or of settings) that is aligned by one.
    /// The side controls hand it the operation through <see cref="AxisOperation"/> and read the
    /// axis back from there. Its button starts a selection step in the project's viewport: the
    /// clicked revolved face, or straight or circular edge, gives the axis.
    /// </summary>
    public class UCSelectOperationAxis : XtraUserControl
    {
        private readonly LabelControl m_LabelAxis;
        private readonly SimpleButton m_ButtonSelectAxis;
        private IGeometryAxisParent m_AxisOperation;
        private AnyEntitySelection m_AxisSelectionStep;

        public UCSelectOperationAxis()
        {
            m_LabelAxis = new LabelControl { Dock = DockStyle.Fill };
            m_ButtonSelectAxis = new SimpleButton { Name = "m_ButtonSelectAxis", Text = Resources.Resources.sCAMSelectAxis, Dock = DockStyle.Right };
            m_ButtonSelectAxis.Click += m_ButtonSelectAxis_Click;
            Controls.Add(m_LabelAxis);
            Controls.Add(m_ButtonSelectAxis);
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
        /// Ends a running axis selection and lets go of the operation when the hosting side control closes.
        /// </summary>
        public void Cleanup()
        {
            m_AxisSelectionStep?.Cancel();
            m_AxisOperation = null;
            UpdateAxisText();
        }

        private void m_ButtonSelectAxis_Click(object sender, EventArgs e)
        {
            // A selection already in progress is left to finish.
            if (m_AxisOperation?.Project == null || m_AxisSelectionStep != null)
                return;

            // One pick of a face or an edge of a part finishes the step.
            m_AxisSelectionStep = new AnyEntitySelection(SelectionModes.Single, SelectionFilterTypes.Face | SelectionFilterTypes.Edge, Resources.Resources.sCAMSelectAxis, 1)
            {
                Viewport = m_AxisOperation.Project.Viewport
            };
            m_AxisSelectionStep.ValidParentTypes.Add(typeof(Part));
            m_AxisSelectionStep.OnAccept += M_AxisSelectionStep_OnAccept;
            m_AxisSelectionStep.OnCancel += M_AxisSelectionStep_OnEnd;
            m_AxisSelectionStep.Start();
        }

        private void M_AxisSelectionStep_OnAccept(object sender, EventArgs e)
        {
            var item = m_AxisSelectionStep.Selection.Count > 0 ? m_AxisSelectionStep.Selection[0] : null;
            M_AxisSelectionStep_OnEnd(sender, e);
            if (item == null || m_AxisOperation == null)
                return;

            try
            {
                var feature = m_AxisOperation.Project.Doc.GetFeatureForParentStack(item.Parents);
                if (item is SelectedFace face)
                    m_AxisOperation.ReferenceGeometryAxis = new CAMGeometryAxis(face, feature);
                else if (item is SelectedEdge edge)
                    m_AxisOperation.ReferenceGeometryAxis = new CAMGeometryAxis(edge, feature);
            }
            catch (Exception ex)
            {
                // A face that is not revolved, or an edge neither straight nor circular, gives no axis; the axis stays as it was.
                Log.Warning(ex, "The selected geometry gives no axis.");
            }
            UpdateAxisText();
        }

        private void M_AxisSelectionStep_OnEnd(object sender, EventArgs e)
        {
            m_AxisSelectionStep.OnAccept -= M_AxisSelectionStep_OnAccept;
            m_AxisSelectionStep.OnCancel -= M_AxisSelectionStep_OnEnd;
            m_AxisSelectionStep = null;
        }

        private void UpdateAxisText()
        {
            var axis = m_AxisOperation?.ReferenceGeometryAxis;
            m_LabelAxis.Text = axis != null ? axis.AxisVector.ToString() : "-";
        }
    }
}
