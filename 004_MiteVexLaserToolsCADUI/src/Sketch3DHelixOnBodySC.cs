/*
 * Lets the user edit the parameters of a helix sketch command and its control points, feeding each
 * change straight into the command. OnCommandSet loads the definition's values into the editors,
 * hands the selection sequence to its control and subscribes to the feature's VerticesChanged
 * event, which refills the vertex grid. Each editor handler writes its value back to a parameter
 * on Command.Definition. Focusing a grid row sets Command.FocusedPoint and loads that point's
 * offsets into the offset editors. Editing an offset changes the point's position, clears the
 * feature's vertices and refreshes the preview.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;

using devDept.Eyeshot;
using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Features;
using System.ComponentModel;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Geometry;
using DevExpress.XtraGrid.Columns;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class Sketch3DHelixOnBodySC : CommandSideControlBase
    {
        /// <summary>
        /// Rows shown in the vertex grid, one per feature vertex; FillVerticesGrid matches rows to
        /// vertices by comparing Point with ==, so rows survive a refill and keep their place.
        /// </summary>
        private BindingList<HelixVertexGridItem> m_VerticesList = new BindingList<HelixVertexGridItem>();

        public Sketch3DHelixOnBodySC()
        {
            InitializeComponent();

            m_VerticesGrid.DataSource = m_VerticesList;
        }

        /// <summary>
        /// Yields null when m_Command is not a Sketch3DHelixOnBodyCommand, and every handler below
        /// would then throw.
        /// </summary>
        public Sketch3DHelixOnBodyCommand Command
        {
            get
            {
                return this.m_Command as Sketch3DHelixOnBodyCommand;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            try
            {
                // Paired with EndUpdate in finally, so the layout is released even when loading
                // fails; the empty catch leaves any editors not yet reached at their old values.
                m_LayoutControl.BeginUpdate();

                m_DIMaxAngleStep.Value = Command.Definition.MaxAngleStepDeg;
                // Truncated to an integer, which matches the editor's integer mask.
                m_DIRevolutions.Value = (int)Command.Definition.Revolutions;
                m_DIRadiusOffset.Value = Command.Definition.RadiusOffset;
                m_DIHeightOffset.Value = Command.Definition.HeightOffset;
                m_DIEndExtension.Value = Command.Definition.EndExtension;
                m_DIStartExtension.Value = Command.Definition.StartExtension;
                // The toggle holds the negation of Clockwise, and m_ToggleClockwise_Toggled
                // negates it again on the way back.
                m_ToggleCCW.IsOn = !Command.Definition.Clockwise;

                this.m_UCSelectionSequence.Sequence = this.Command.SelectionSequence;
                // Without a target body the alpha slider is disabled.
                this.m_TBCAlpha.Enabled = this.Command.Definition.TargetBody.Body != null;

                FillVerticesGrid();

                Command.Feature.VerticesChanged += Feature_VerticesChanged;

                this.m_LayoutControl.LayoutChanged();
            }
            catch{}
            finally
            {
                m_LayoutControl.EndUpdate();
            }

            // Repeated outside the try so the sequence is set even if loading threw part way.
            this.m_UCSelectionSequence.Sequence = this.Command.SelectionSequence;
        }

        private void Feature_VerticesChanged(object sender, EventArgs e)
        {
            // Events raised off the UI thread are dropped, not marshalled, so such changes reach
            // the grid only on a later refill.
            if (this.InvokeRequired)
            {
                return;
            }
            FillVerticesGrid();
        }
        /// <summary>
        /// Syncs m_VerticesList with Command.Feature.HelixVertices in two passes: first it removes
        /// rows whose point has gone, then it updates matching rows in place and inserts new ones
        /// in sweep order. Each tuple's Item1 carries the angle and Item2 the point.
        /// </summary>
        private void FillVerticesGrid()
        {
            if (Command.Feature.HelixVertices == null)
            {
                return;
            }
            var vertices = this.Command.Feature.HelixVertices.ToList();
            // Entries without a point cannot be matched to a row and are skipped.
            vertices.RemoveAll(vt => vt.Item2 == null);

            // Walks backwards so that RemoveAt does not shift rows that are still to be checked.
            for (int i = m_VerticesList.Count - 1; i >= 0; i--)
            {
                HelixVertexGridItem hvi = m_VerticesList[i];
                if (!vertices.Any(t => t.Item2 == hvi.Point))
                    this.m_VerticesList.RemoveAt(i);
            }

            for (int i = 0; i < vertices.Count; i++)
            {
                var vt = vertices[i];
                var row = this.m_VerticesList.FirstOrDefault(hvi => hvi.Point == vt.Item2);
                if (row != null)
                    row.Update(vt.Item2, vt.Item1);
                else
                {
                    row = new HelixVertexGridItem(vt.Item2, vt.Item1);
                    bool isInserted = false;
                    for(int j = 0; j < m_VerticesList.Count; j++)
                    {
                        // Keeps the list in sweep order: for clockwise helices a new point goes
                        // before the first row with a smaller angle, otherwise before the first row
                        // with a larger one. Example, clockwise with rows 90, 45, 0: a point at 60
                        // lands between 90 and 45.
                        if(m_VerticesList[j].Angle < vt.Item1.AngleDeg == Command.Definition.Clockwise)
                        {
                            this.m_VerticesList.Insert(j, row);
                            isInserted = true;
                            break;
                        }
                    }
                    // Reached when the list is empty or no row qualifies, so the point goes at the
                    // end.
                    if (!isInserted)
                        this.m_VerticesList.Add(row);
                }
            }
            // Makes the grid redraw the values that row.Update changed in place.
            m_VerticesGrid.RefreshDataSource();
        }



        #region Option parameter value changed Events

        /// <summary>
        /// This handler and the six below each copy one editor value into the matching definition
        /// parameter with no checks of their own.
        /// </summary>
        private void m_DIRevolutions_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.Revolutions.Value = (int)m_DIRevolutions.Value;
        }

        private void m_DIMaxAngleStep_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.MaxAngleStepDeg.Value = m_DIMaxAngleStep.Value;
        }

        private void m_ToggleClockwise_Toggled(object sender, EventArgs e)
        {
            Command.Definition.Clockwise.Value = !m_ToggleCCW.IsOn;
        }

        private void m_DIRadiusOffset_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.RadiusOffset.Value = m_DIRadiusOffset.Value;
        }

        private void m_DIHeightOffset_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.HeightOffset.Value = m_DIHeightOffset.Value;
        }

        private void m_DIStartExtension_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.StartExtension.Value = m_DIStartExtension.Value;
        }

        private void m_DIEndExtension_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.EndExtension.Value = m_DIEndExtension.Value;
        }
        #endregion

        #region Control point Events

        private void m_DIVertexRotationOffset_EditValueChanged(object sender, EventArgs e)
        {
            // UpdateVertexOffsetUI disables the group while it loads the editors, so this check
            // keeps that loading from writing the same values back.
            if (Command.FocusedPoint == null || m_LCGVertexOffsets.Enabled == false)
                return;

            // Works on a copy and then assigns the whole value back through the parameter; Y holds
            // the rotation as an integer.
            var np = Command.FocusedPoint.Offsets.Position.Value.Copy();
            np.Y = (int)m_DIVertexRotationOffset.Value;
            Command.FocusedPoint.Offsets.Position.Value = np;

            // Clears the feature's vertices and then refreshes the preview, in that order, after
            // the offset has changed.
            Command.Feature.ClearVertices();
            Command.UpdatePreview();
        }

        private void m_DIVertexHeightOffset_EditValueChanged(object sender, EventArgs e)
        {
            if (Command.FocusedPoint == null || m_LCGVertexOffsets.Enabled == false)
                return;

            var np = Command.FocusedPoint.Offsets.Position.Value.Copy();
            // Z of the offset position holds the height.
            np.Z = m_DIVertexHeightOffset.Value;
            Command.FocusedPoint.Offsets.Position.Value = np;

            Command.Feature.ClearVertices();
            Command.UpdatePreview();
        }

        private void m_DIVertexRadiusOffset_EditValueChanged(object sender, EventArgs e)
        {
            if (Command.FocusedPoint == null || m_LCGVertexOffsets.Enabled == false)
                return;

            var np = Command.FocusedPoint.Offsets.Position.Value.Copy();
            // X of the offset position holds the radius.
            np.X = m_DIVertexRadiusOffset.Value;
            Command.FocusedPoint.Offsets.Position.Value = np;

            Command.Feature.ClearVertices();
            Command.UpdatePreview();
        }


        #endregion

        #region Options

        private void m_TBCAlpha_EditValueChanged(object sender, EventArgs e)
        {
            // The slider runs from 0 to 255; invalidating the viewport makes it redraw with the
            // new alpha.
            Command.DisplayAlpha = m_TBCAlpha.Value;
            Command.Viewport.Invalidate();
        }
        #endregion
        #region Controlpoint Grid

        private HelixVertexGridItem GetCurrentVertex(int rowHandle)
        {
            // Only the sign of rowHandle is checked; the row returned is the one under the grid's
            // focused handle, mapped to its index in m_VerticesList.
            if (rowHandle < 0)
                return null;
            int index = m_VerticesGridView.GetDataSourceRowIndex(m_VerticesGridView.FocusedRowHandle);
            if (index < 0)
                return null;
            return m_VerticesList[index];
        }

        private void UpdateVertexOffsetUI()
        {
            try
            {
                // Stays disabled when no vertex is focused or reading fails, which also stops the
                // offset handlers from writing.
                m_LCGVertexOffsets.Enabled = false;
                var hvi = GetCurrentVertex(m_VerticesGridView.FocusedRowHandle);
                if (hvi == null)
                    return;
                var vp = hvi.Point.Offsets.Position.Value;
                m_DIVertexRadiusOffset.Value = vp.X;
                m_DIVertexRotationOffset.Value = vp.Y;
                m_DIVertexHeightOffset.Value = vp.Z;
                m_LCGVertexOffsets.Enabled = true;
            }
            catch
            {
                return;
            }
        }


        private void m_VerticesGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // FocusedPoint becomes null when no data row is focused; the offset editors are loaded
            // only after the preview update.
            Command.FocusedPoint = GetCurrentVertex(e.FocusedRowHandle)?.Point;
            Command.UpdatePreview();
            UpdateVertexOffsetUI();
        }

        private void m_VerticesGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void m_VerticesGridView_RowDeleting(object sender, RowDeletingEventArgs e)
        {
            try
            {
                var hvi = GetCurrentVertex(e.RowHandle);
                // The control vertex is removed from the definition by its underlying point, and
                // the preview is then rebuilt.
                Command.Definition.RemoveControlVertex(hvi.Point.Point);
                Command.UpdatePreview();
                // The row has left the list (the refill, or here), so the grid must not delete another row.
                m_VerticesList.Remove(hvi);
                e.Cancel = true;
            }
            catch
            {
            }
        }


        private void m_VerticesGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // Each selected row raises RowDeleting, which does the actual removal; the
                    // designer enables row deletion on the view.
                    m_VerticesGridView.DeleteSelectedRows();
                }
            }
            catch { }
        }
        #endregion
    }
}
