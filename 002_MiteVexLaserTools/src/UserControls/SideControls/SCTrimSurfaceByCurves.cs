/*
 * Shows the trim curves of a TrimSurfaceByCurves command as rows in a tree list, and lets the user
 * add curves, remove them and toggle each curve's side. The command keeps two parallel lists,
 * TrimCurves and TrimSides. RebuildCurveTree copies them into a BindingList of TrimCurveNode rows,
 * and it runs again whenever the command raises TrimCurvesChanged. Edits go back the other way: a
 * row's curve is looked up in TrimCurves, the TrimSides slot at that index is overwritten, and the
 * preview is refreshed. The handlers assume OnCommandSet has already stored a TrimSurfaceByCurves
 * command.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using MiteVex.LaserTools.Commands.Modeling;
using MiteVex.LaserTools.Core.UI;
using System.ComponentModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public class SCTrimSurfaceByCurves : CommandSideControlBase
    {
        /// <summary>
        /// The editor that currently has an EditValueChanged handler attached, kept so the handler
        /// can be removed when the tree shows another editor.
        /// </summary>
        private DevExpress.XtraEditors.BaseEdit m_LastEditor = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence ucSelectionSequence1;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton m_ButtonRemove;
        private SimpleButton m_ButtonAddCurve;
        private TreeList m_TreeListCurves;
        /// <summary>
        /// After a rebuild, row i in this list matches entry i of Command.TrimCurves and
        /// Command.TrimSides.
        /// </summary>
        private BindingList<TrimCurveNode> m_CurveNodes = new BindingList<TrimCurveNode>();

        private LayoutControlGroup m_LCGContours;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private TreeListColumn m_TLCText;
        private TreeListColumn m_TLCSide;

        public SCTrimSurfaceByCurves()
        {
            InitializeComponent();

            // Binding here means every later Clear or Add on m_CurveNodes shows up in the tree.
            m_TreeListCurves.DataSource = m_CurveNodes;
        }

        /// <summary>
        /// Yields null if the command is of any other type, and every handler below would then
        /// throw.
        /// </summary>
        TrimSurfaceByCurves Command => m_Command as TrimSurfaceByCurves;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Fills the rows from the command's current curves before subscribing, so the tree
            // starts in sync with the command.
            RebuildCurveTree();

            ucSelectionSequence1.Sequence = Command.SelectionSequence;

            Command.TrimCurvesChanged += Command_TrimCurvesChanged;
        }

        private void Command_TrimCurvesChanged(object sender, System.EventArgs e)
        {
            RebuildCurveTree();
        }

        /// <summary>
        /// Assumes TrimSides has at least as many entries as TrimCurves. Numbering starts at 1, so
        /// three curves give "Curve 1", "Curve 2" and "Curve 3".
        /// </summary>
        private void RebuildCurveTree()
        {
            // Brackets the clear and refill so the tree redraws once rather than once per row.
            m_TreeListCurves.BeginUpdate();

            m_CurveNodes.Clear();

            for (int i = 0; i < Command.TrimCurves.Count; i++)
            {
                m_CurveNodes.Add(new TrimCurveNode(i + 1, Command.TrimCurves[i], Command.TrimSides[i]));
            }

            m_TreeListCurves.RefreshDataSource();
            m_TreeListCurves.EndUpdate();
        }

        private void m_TreeListCurves_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            var node = m_TreeListCurves.GetDataRecordByNode(e.Node) as TrimCurveNode;

            if (node == null)
                return;

            var idx = Command.TrimCurves.IndexOf(node.Curve);
            Command.TrimSides[idx] = node.Side;
        }

        private void m_ButtonAddCurve_Click(object sender, System.EventArgs e)
        {
            Command.StartAddCurve();
        }

        private void m_ButtonRemove_Click(object sender, System.EventArgs e)
        {
            if (m_TreeListCurves.FocusedNode == null)
                return;
         
            var node = m_TreeListCurves.GetDataRecordByNode(m_TreeListCurves.FocusedNode) as TrimCurveNode;

            // The row is mapped to the command by curve reference, so the row's position in the
            // tree plays no part.
            var idx = Command.TrimCurves.IndexOf(node.Curve);
            Command.RemoveTrimCurve(idx);

            // Redraws the preview without the removed curve.
            Command.UpdatePreview();
        }

        /// <summary>
        /// Runs after the edited cell value has been committed to the bound node, so node.Side
        /// already holds the new value.
        /// </summary>
        private void m_TreeListCurves_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var node = m_TreeListCurves.GetDataRecordByNode(e.Node) as TrimCurveNode;

            if (node == null)
                return;

            var idx = Command.TrimCurves.IndexOf(node.Curve);
            Command.TrimSides[idx] = node.Side;
            Command.UpdatePreview();
        }

        private void m_TreeListCurves_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_TreeListCurves.FocusedNode == null)
                return;

            var node = m_TreeListCurves.GetDataRecordByNode(m_TreeListCurves.FocusedNode) as TrimCurveNode;

            if (node == null)
                return;

            var idx = Command.TrimCurves.IndexOf(node.Curve);

            if (Command.TrimSides[idx] != node.Side)
            {
                Command.TrimSides[idx] = node.Side;
                Command.UpdatePreview();
            }
        }

        /// <summary>
        /// Detaches the previous editor first, so an old editor never keeps sending changes once it
        /// is no longer the active one.
        /// </summary>
        private void m_TreeListCurves_ShownEditor(object sender, System.EventArgs e)
        {
            if (m_LastEditor != null)
            {
                m_LastEditor.EditValueChanged -= ActiveEditor_EditValueChanged;
            }

            m_LastEditor = m_TreeListCurves.ActiveEditor;
            m_TreeListCurves.ActiveEditor.EditValueChanged += ActiveEditor_EditValueChanged;
        }

        /// <summary>
        /// Gives live feedback while the Side check box is toggled, before the cell value is
        /// committed. The cast to CheckEdit relies on the Side column's editor being a check box.
        /// </summary>
        private void ActiveEditor_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_TreeListCurves.FocusedNode == null)
                return;

            var node = m_TreeListCurves.GetDataRecordByNode(m_TreeListCurves.FocusedNode) as TrimCurveNode;

            if (node == null)
                return;

            var editor = m_LastEditor as CheckEdit;

            var idx = Command.TrimCurves.IndexOf(node.Curve);

            // Writes and redraws only when the value really changed. For example, a true-to-false
            // toggle updates TrimSides, rebuilds the preview and invalidates the viewport so it
            // repaints.
            if (Command.TrimSides[idx] != (bool)editor.EditValue)
            {
                Command.TrimSides[idx] = (bool)editor.EditValue;
                Command.UpdatePreview();
                Command.Viewport.Invalidate();
            }
        }

        private void m_TreeListCurves_EditFormHidden(object sender, EditFormHiddenEventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            m_ButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonAddCurve = new DevExpress.XtraEditors.SimpleButton();
            m_TreeListCurves = new DevExpress.XtraTreeList.TreeList();
            m_TLCText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            m_TLCSide = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ucSelectionSequence1 = new Core.UI.Controls.UCSelectionSequence();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContours = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_TreeListCurves).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(m_ButtonRemove);
            layoutControl1.Controls.Add(m_ButtonAddCurve);
            layoutControl1.Controls.Add(m_TreeListCurves);
            layoutControl1.Controls.Add(ucSelectionSequence1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(356, 445);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "m_LayoutControl";
            // 
            // m_ButtonRemove
            // 
            m_ButtonRemove.Location = new System.Drawing.Point(180, 399);
            m_ButtonRemove.Name = "m_ButtonRemove";
            m_ButtonRemove.Size = new System.Drawing.Size(152, 22);
            m_ButtonRemove.StyleController = layoutControl1;
            m_ButtonRemove.TabIndex = 7;
            m_ButtonRemove.Text = "Remove";
            m_ButtonRemove.Click += m_ButtonRemove_Click;
            // 
            // m_ButtonAddCurve
            // 
            m_ButtonAddCurve.Location = new System.Drawing.Point(24, 399);
            m_ButtonAddCurve.Name = "m_ButtonAddCurve";
            m_ButtonAddCurve.Size = new System.Drawing.Size(152, 22);
            m_ButtonAddCurve.StyleController = layoutControl1;
            m_ButtonAddCurve.TabIndex = 6;
            m_ButtonAddCurve.Text = "Add";
            m_ButtonAddCurve.Click += m_ButtonAddCurve_Click;
            // 
            // m_TreeListCurves
            // 
            m_TreeListCurves.Columns.AddRange(new TreeListColumn[] { m_TLCText, m_TLCSide });
            m_TreeListCurves.Location = new System.Drawing.Point(24, 76);
            m_TreeListCurves.Name = "m_TreeListCurves";
            m_TreeListCurves.OptionsBehavior.AutoPopulateColumns = false;
            m_TreeListCurves.OptionsBehavior.ResizeNodes = false;
            m_TreeListCurves.OptionsCustomization.AllowBandMoving = false;
            m_TreeListCurves.OptionsCustomization.AllowBandResizing = false;
            m_TreeListCurves.OptionsCustomization.AllowColumnMoving = false;
            m_TreeListCurves.OptionsCustomization.ShowBandsInCustomizationForm = false;
            m_TreeListCurves.OptionsFilter.AllowFilterEditor = false;
            m_TreeListCurves.OptionsFilter.AllowMRUFilterList = false;
            m_TreeListCurves.OptionsLayout.AddNewColumns = false;
            m_TreeListCurves.OptionsMenu.EnableColumnMenu = false;
            m_TreeListCurves.OptionsMenu.EnableFooterMenu = false;
            m_TreeListCurves.OptionsMenu.EnableNodeMenu = false;
            m_TreeListCurves.OptionsMenu.ShowAutoFilterRowItem = false;
            m_TreeListCurves.OptionsMenu.ShowExpandCollapseItems = false;
            m_TreeListCurves.OptionsView.ShowButtons = false;
            m_TreeListCurves.OptionsView.ShowColumns = false;
            m_TreeListCurves.Size = new System.Drawing.Size(308, 319);
            m_TreeListCurves.TabIndex = 5;
            m_TreeListCurves.EditFormHidden += m_TreeListCurves_EditFormHidden;
            m_TreeListCurves.ShownEditor += m_TreeListCurves_ShownEditor;
            m_TreeListCurves.CellValueChanged += m_TreeListCurves_CellValueChanged;
            // 
            // m_TLCText
            // 
            m_TLCText.Caption = " ";
            m_TLCText.FieldName = "Text";
            m_TLCText.Name = "m_TLCText";
            m_TLCText.OptionsColumn.AllowEdit = false;
            m_TLCText.OptionsColumn.AllowMove = false;
            m_TLCText.OptionsColumn.AllowMoveToCustomizationForm = false;
            m_TLCText.OptionsColumn.AllowSort = false;
            m_TLCText.Visible = true;
            m_TLCText.VisibleIndex = 0;
            // 
            // m_TLCSide
            // 
            m_TLCSide.Caption = "Side";
            m_TLCSide.FieldName = "Side";
            m_TLCSide.Name = "m_TLCSide";
            m_TLCSide.OptionsColumn.AllowMove = false;
            m_TLCSide.OptionsColumn.AllowMoveToCustomizationForm = false;
            m_TLCSide.OptionsColumn.AllowSort = false;
            m_TLCSide.Visible = true;
            m_TLCSide.VisibleIndex = 1;
            // 
            // ucSelectionSequence1
            // 
            ucSelectionSequence1.AutoScroll = true;
            ucSelectionSequence1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ucSelectionSequence1.Location = new System.Drawing.Point(12, 12);
            ucSelectionSequence1.Margin = new System.Windows.Forms.Padding(0);
            ucSelectionSequence1.Name = "ucSelectionSequence1";
            ucSelectionSequence1.Sequence = null;
            ucSelectionSequence1.Size = new System.Drawing.Size(332, 27);
            ucSelectionSequence1.TabIndex = 4;
            ucSelectionSequence1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, m_LCGContours });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(356, 445);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = ucSelectionSequence1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(336, 31);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // m_LCGContours
            // 
            m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem4 });
            m_LCGContours.Location = new System.Drawing.Point(0, 31);
            m_LCGContours.Name = "m_LCGContours";
            m_LCGContours.Size = new System.Drawing.Size(336, 394);
            m_LCGContours.Text = "Contours";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = m_TreeListCurves;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(312, 323);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = m_ButtonAddCurve;
            layoutControlItem3.Location = new System.Drawing.Point(0, 323);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(156, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = m_ButtonRemove;
            layoutControlItem4.Location = new System.Drawing.Point(156, 323);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(156, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // SCTrimSurfaceByCurves
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "SCTrimSurfaceByCurves";
            Size = new System.Drawing.Size(356, 491);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_TreeListCurves).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContours).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }

    /// <summary>
    /// One bound row of the curve list. It raises PropertyChanged so the tree picks up changes to
    /// Text and Side.
    /// </summary>
    class TrimCurveNode : INotifyPropertyChanged
    {
        private string m_Text;
        private bool m_Side;
        private int m_Index;

        public TrimCurveNode(int idx, CompositeCurve cc, bool side)
        {
            Curve = cc;
            Index = idx;
            Side = side;
        }

        public int Index
        {
            get => m_Index;
            // Setting Index also rewrites Text, so Index 2 gives "Curve 2". Because m_Index starts
            // at 0, an index of 0 would leave Text null; RebuildCurveTree always passes i + 1,
            // which is at least 1.
            set
            {
                if (m_Index != value)
                {
                    m_Index = value;
                    Text = $"Curve {value}";
                }
            }
        }

        /// <summary>
        /// The key used to find this row's slot in Command.TrimCurves through IndexOf.
        /// </summary>
        public CompositeCurve Curve { get; }

        public string Text
        {
            get => m_Text;
            set
            {
                if (m_Text != value)
                {
                    m_Text = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
                }
            }
        }

        public bool Side
        {
            get => m_Side;
            // Raises the event only on a real change, so assigning the same value causes no extra
            // tree refresh.
            set
            {
                if (m_Side != value)
                {
                    m_Side = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Side)));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
