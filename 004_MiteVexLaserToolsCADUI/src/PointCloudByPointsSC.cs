/*
 * Side panel for the point cloud by points command that keeps the command's points in an editable
 * X/Y/Z grid. When the command is set, the definition's points are copied into a DataTable bound
 * to the grid. Every change, whether a grid row edit, a deleted row or a vertex picked in the
 * viewport via PointAdded, rebuilds the full point list from the table and hands it back to the
 * command, which redraws its preview.
 */
using devDept.Geometry;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace MiteVex.LaserTools.CAD.UI {

    public partial class PointCloudByPointsSC : CommandSideControlBase {
        /// <summary>
        /// Backing store of the grid, one row per point with X, Y and Z double columns; created in
        /// OnCommandSet and null before a command is set.
        /// </summary>
        DataTable m_PointsTable;


        public PointCloudByPointsSC() {
            InitializeComponent();

        }

        public new PointCloudByPointsCommand Command {
            get {
                return m_Command as PointCloudByPointsCommand;
            }
        }

        protected override void OnCommandSet() {
            base.OnCommandSet();

            // Without a typed command there is nothing to bind, so the table stays unset and no
            // events are hooked.
            if (Command == null)
                return;

            // Table to hold points data
            m_PointsTable = new DataTable {
                Locale = CultureInfo.CurrentCulture
            };
            m_PointsTable.Columns.Add("X", typeof(double));
            m_PointsTable.Columns.Add("Y", typeof(double));
            m_PointsTable.Columns.Add("Z", typeof(double));

            RepositoryItemTextEdit rdsppcte;

            // Import points
            //
            foreach (var point in Command.Definition.Points) {
                m_PointsTable.Rows.Add(point.X,
                                       point.Y,
                                       point.Z);
            }

            // Bind table to grid
            m_GCPoints.DataSource = m_PointsTable;

            // Number format
            rdsppcte = new RepositoryItemTextEdit();

            // One numeric editor, rdsppcte, is shared by all columns; the n4 mask shows and edits
            // four decimals in the current culture, so in en-US 1234.5 shows as 1,234.5000.
            rdsppcte.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rdsppcte.Mask.EditMask = "n4";
            rdsppcte.Mask.Culture = CultureInfo.CurrentCulture;
            rdsppcte.Mask.UseMaskAsDisplayFormat = true;

            rdsppcte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rdsppcte.DisplayFormat.FormatString = "n4";

            rdsppcte.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rdsppcte.EditFormat.FormatString = "n4";


            // The editor is registered with the grid before it is set as the editor of each column
            // the view has at this point.
            m_GCPoints.RepositoryItems.Add(rdsppcte);

            foreach (GridColumn col in m_GVPoints.Columns) {
                col.ColumnEdit = rdsppcte;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            // Puts an empty new-item row at the bottom so the user can type a new point.
            m_GVPoints.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            // RowUpdated covers edits and new rows entered in the grid; deletions go through the
            // table's RowDeleted, and points picked in the viewport through PointAdded.
            m_GVPoints.RowUpdated += m_GVPoints_RowUpdated;
            m_PointsTable.RowDeleted += (s, e) => SyncPointsToCommand();

            Command.PointAdded += Command_PointAdded;
        }

        /// <summary>
        /// A picked point is added straight to the table rather than through the grid, so the sync
        /// is called here explicitly.
        /// </summary>
        private void Command_PointAdded(object sender, Point3D pt) {
            // New point added by selection
            m_PointsTable.Rows.Add(pt.X, pt.Y, pt.Z);


            SyncPointsToCommand();

        }

        private void m_GVPoints_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            SyncPointsToCommand();
        }

        private void SyncPointsToCommand() {
            List<Point3D> pts = new List<Point3D>();
            foreach (DataRow row in m_PointsTable.Rows) {
                // Deleted rows and rows with any empty coordinate are skipped, so a new row with
                // only X typed is left out until Y and Z are filled.
                if (row.RowState != DataRowState.Deleted && !row.IsNull("X") && !row.IsNull("Y") && !row.IsNull("Z")) {
                    pts.Add(new Point3D(
                        Convert.ToDouble(row["X"]),
                        Convert.ToDouble(row["Y"]),
                        Convert.ToDouble(row["Z"])));
                }
            }
            // The whole list replaces the definition's points each time; the command then rebuilds
            // its preview from it.
            Command.Definition.SetPoints(pts);
            Command.OnPointsChanged();
        }
    }
}
