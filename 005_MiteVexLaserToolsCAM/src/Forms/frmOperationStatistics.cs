/*
 * Statistics dialog for one operation. The constructor builds the designer layout, then swaps its
 * placeholder area for a monospaced label. The operation overload computes ToolpathStats at once
 * and shows its Format text, and SetStats can refresh the label later. BuildStatsDisplay must run
 * after InitializeComponent, because it uses layoutControl1, Root and emptySpaceItem1.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAM.Operations;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.Forms {
    /// <summary>
    /// Non-modal dialog showing the <see cref="ToolpathStats"/> of a single <see cref="AOperation"/>.
    /// </summary>
    public partial class frmOperationStatistics : XtraForm {
        private LabelControl m_StatsLabel;

        public frmOperationStatistics () {
            InitializeComponent ();
            BuildStatsDisplay ();
        }

        /// <summary>
        /// Overload that wires an operation and computes stats immediately.
        /// </summary>
        public frmOperationStatistics ( AOperation operation ) : this () {
            Operation = operation;
            // With a null operation the caption falls back to a plain title, and Compute still
            // runs and returns zeros.
            Text = operation != null ? "Statistics – " + operation.Name : "Statistics";
            SetStats ( ToolpathStats.Compute ( operation ) );
        }

        public AOperation Operation { get; private set; }

        public void SetStats ( ToolpathStats stats ) {
            // A null stats object clears the label.
            m_StatsLabel.Text = stats != null ? stats.Format () : string.Empty;
        }

        private void BuildStatsDisplay () {
            // A fixed-width font keeps Format's padded columns aligned, and autosize is off so the
            // layout item controls the label's size.
            m_StatsLabel = new LabelControl {
                Name = "m_StatsLabel",
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None,
                Font = new Font ( "Consolas", 9.0f )
            };
            m_StatsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_StatsLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;

            layoutControl1.Controls.Add ( m_StatsLabel );

            // Replace the placeholder EmptySpaceItem with a layout item that hosts the label.
            LayoutControlItem item = new LayoutControlItem {
                Control = m_StatsLabel,
                Name = "layoutControlItemStats",
                TextVisible = false,
                Location = emptySpaceItem1.Location,
                Size = emptySpaceItem1.Size
            };
            // Clearing Root drops emptySpaceItem1, so the new item takes over the location and
            // size copied from it above.
            Root.Items.Clear ();
            Root.Items.AddRange ( new BaseLayoutItem[] { item } );
        }

        /// <summary>
        /// Wired to m_SBClose in the designer.
        /// </summary>
        private void m_SBClose_Click ( object sender, EventArgs e ) {
            Close ();
        }
    }
}
