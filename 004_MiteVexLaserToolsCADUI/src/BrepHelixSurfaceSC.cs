/*
 * Side panel that shows the helix curves of a BrepHelixSurfaceCommand definition in a grid, one
 * row per curve with its name and revolution offset. From the panel the user can reorder, reverse,
 * delete and re-offset those curves. The grid is rebuilt from Command.Definition by FillGrid when
 * the command is set, when the selection sequence changes, and after each reorder button. Offset
 * edits are written straight into Definition.HelixRevolutionOffsets and refresh the preview, while
 * deletion goes through the command's first selection step. m_SelectedFeature remembers the
 * focused row's feature so the selection can be restored after each rebuild.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.Features;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAD.UI
{
    using Features;

    public partial class BrepHelixSurfaceSC : CommandSideControlBase
    {
        /// <summary>
        /// Rows bound to the grid; they are a copy of the definition's state and are replaced
        /// wholesale on every FillGrid.
        /// </summary>
        private BindingList<HelixFeatureGridRow> m_GridContent;
        /// <summary>
        /// Feature of the focused row, or null when no data row is focused or the feature is no
        /// longer in Curves.
        /// </summary>
        private AFeature m_SelectedFeature;

        public BrepHelixSurfaceSC()
        {
            InitializeComponent();
            m_GridContent = new BindingList<HelixFeatureGridRow>();
            m_GridInputFeatures.DataSource = m_GridContent;
        }

        public BrepHelixSurfaceCommand Command
        {
            get
            {
                return this.m_Command as BrepHelixSurfaceCommand;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            FillGrid();
            // The grid is filled before subscribing, so it shows the current curves even if the
            // selection never changes.
            Command.SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
        }

        private void FillGrid()
        {
            m_GridContent.Clear();
            // Both counters start at -1, so sel_row_idx stays -1 when the remembered feature is
            // not found; e.g. with three curves and the selected one second, sel_row_idx ends at
            // 1.
            int row_idx = -1;
            int sel_row_idx = -1;
            foreach(var featureComponent in Command.Definition.Curves)
            {
                row_idx++;
                int revOffset;
                // Curves without an entry in the offsets dictionary are shown with offset 0, and
                // no entry is added for them.
                if (!Command.Definition.HelixRevolutionOffsets.TryGetValue(featureComponent.Feature, out revOffset))
                    revOffset = 0;
                m_GridContent.Add(new HelixFeatureGridRow(featureComponent.Feature, revOffset));

                if (featureComponent.Feature == m_SelectedFeature)
                    sel_row_idx = row_idx;
            }
            if (sel_row_idx != -1)
                m_GridViewInputFeatures.SelectRow(sel_row_idx);
            else
                m_SelectedFeature = null;
        }

        private void SelectionSequence_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FillGrid();
        }

        private void m_GridInputFeatures_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            if (m_SelectedFeature == null)
                return;

            // The curve's position in Curves is also used as its position in the first selection
            // step's Selection list.
            int curve_idx = Command.Definition.Curves.FindIndex(x => x.Feature == m_SelectedFeature);
            // Deleting the last remaining curve is ignored, so the Curves list never becomes empty
            // from this panel.
            if (Command.Definition.Curves.Count <= 1)
                return;

            Command.SelectionSequence[0].Remove(Command.SelectionSequence[0].Selection[curve_idx]);
            // Redraws the viewport so the removed curve disappears from the view.
            Command.Viewport.Invalidate();
        }

        private void m_GridViewInputFeatures_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row handles are converted to data-source indexes because they differ from positions
            // in m_GridContent; a negative index means no data row.
            int grid_row_idx = m_GridViewInputFeatures.GetDataSourceRowIndex(e.FocusedRowHandle);
            if(grid_row_idx>=0)
                m_SelectedFeature = m_GridContent[grid_row_idx].Feature;
            else
                m_SelectedFeature = null;
        }

        private void m_GridViewInputFeatures_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != m_GCInputRevOffset)
                return;
            try
            {
                HelixFeatureGridRow gridRow = m_GridContent[m_GridViewInputFeatures.GetDataSourceRowIndex(e.RowHandle)];
                int newOffset = (int)e.Value;
                // Assigning through the indexer adds the feature's entry if it is missing and
                // overwrites it otherwise.
                Command.Definition.HelixRevolutionOffsets[gridRow.Feature] = newOffset;

                Command.UpdatePreview();
            }
            catch { }
        }

        private void m_SBDown_Click(object sender, System.EventArgs e)
        {
            if (m_SelectedFeature == null)
                return;

            // Kept in a local copy because FillGrid can clear m_SelectedFeature, and the rebuilt
            // grid has to be searched for this same feature to focus it again.
            var selFeature = m_SelectedFeature;
            Command.MoveCurveDown(m_SelectedFeature as Sketch3DHelixOnBodyFeature);
            FillGrid();
            int row_handle = m_GridViewInputFeatures.GetRowHandle(m_GridContent.FindIndex(hfgr => hfgr.Feature == selFeature));
            m_GridViewInputFeatures.SelectRow(row_handle);
            m_GridViewInputFeatures.FocusedRowHandle = row_handle;
        }

        private void m_SBUp_Click(object sender, System.EventArgs e)
        {
            if (m_SelectedFeature == null)
                return;

            var selFeature = m_SelectedFeature;
            Command.MoveCurveUp(m_SelectedFeature as Sketch3DHelixOnBodyFeature);
            FillGrid();
            int row_handle = m_GridViewInputFeatures.GetRowHandle(m_GridContent.FindIndex(hfgr => hfgr.Feature == selFeature));
            m_GridViewInputFeatures.SelectRow(row_handle);
            m_GridViewInputFeatures.FocusedRowHandle = row_handle;
        }

        /// <summary>
        /// Unlike Up and Down, this runs with no row selected and only restores the focus when a
        /// feature was selected before.
        /// </summary>
        private void m_SBReverse_Click(object sender, System.EventArgs e)
        {
            var selFeature = m_SelectedFeature;
            Command.ReverseCurvesOrder();
            FillGrid();
            if (selFeature != null)
            {
                int row_handle = m_GridViewInputFeatures.GetRowHandle(m_GridContent.FindIndex(hfgr => hfgr.Feature == selFeature));
                m_GridViewInputFeatures.SelectRow(row_handle);
                m_GridViewInputFeatures.FocusedRowHandle = row_handle;
            }
        }
    }
    /// <summary>
    /// One grid row; Name and RevolutionOffset back the Name and Offset columns through their
    /// FieldName bindings.
    /// </summary>
    public class HelixFeatureGridRow
    {
        public HelixFeatureGridRow(Sketch3DHelixOnBodyFeature f, int revOffset)
        {
            Feature = f;
            // The name is copied once, so a later rename shows only after the next FillGrid.
            Name = f.Name;
            RevolutionOffset = revOffset;
        }

        public Sketch3DHelixOnBodyFeature Feature { get; }
        public string Name { get; }
        /// <summary>
        /// Settable so the Offset column can be edited; CellValueChanged copies the new value into
        /// the definition.
        /// </summary>
        public int RevolutionOffset { get; set; }
    }
}
