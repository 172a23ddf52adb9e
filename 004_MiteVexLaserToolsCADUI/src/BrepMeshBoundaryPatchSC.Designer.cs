using MiteVex.LaserTools.CAD.UI.Controls;

namespace MiteVex.LaserTools.CAD.UI
{
    partial class BrepMeshBoundaryPatchSC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_CEFlipNormal = new DevExpress.XtraEditors.CheckEdit();
            m_UCCurveDef = new UCMeshBoundaryCurveDefinition();
            m_TreeListLoops = new DevExpress.XtraTreeList.TreeList();
            m_TLCText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            m_SBBestFitPlane = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGPlaneDefinition = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIBuildBestFitPlane = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGCurveDefinition = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCICurveDef = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGEdgeLoops = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIEdgeLoopSelection = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_CEFlipNormal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeListLoops).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPlaneDefinition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIBuildBestFitPlane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGCurveDefinition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveDef).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGEdgeLoops).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEdgeLoopSelection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_CEFlipNormal);
            m_LayoutControl.Controls.Add(m_UCCurveDef);
            m_LayoutControl.Controls.Add(m_TreeListLoops);
            m_LayoutControl.Controls.Add(m_UCSelectionSequence);
            m_LayoutControl.Controls.Add(m_SBBestFitPlane);
            m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            m_LayoutControl.Margin = new System.Windows.Forms.Padding(0);
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            m_LayoutControl.Root = Root;
            m_LayoutControl.Size = new System.Drawing.Size(372, 605);
            m_LayoutControl.TabIndex = 1;
            m_LayoutControl.Text = "layoutControl1";
            // 
            // m_CEFlipNormal
            // 
            m_CEFlipNormal.Location = new System.Drawing.Point(5, 397);
            m_CEFlipNormal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            m_CEFlipNormal.Name = "m_CEFlipNormal";
            m_CEFlipNormal.Properties.Caption = "Flip normal";
            m_CEFlipNormal.Size = new System.Drawing.Size(362, 20);
            m_CEFlipNormal.StyleController = m_LayoutControl;
            m_CEFlipNormal.TabIndex = 15;
            m_CEFlipNormal.CheckedChanged += m_CEFlipNormal_CheckedChanged;
            // 
            // m_UCCurveDef
            // 
            m_UCCurveDef.AllowPlaneDefinition = false;
            m_UCCurveDef.Definition = null;
            m_UCCurveDef.Location = new System.Drawing.Point(5, 421);
            m_UCCurveDef.Margin = new System.Windows.Forms.Padding(0);
            m_UCCurveDef.Name = "m_UCCurveDef";
            m_UCCurveDef.Size = new System.Drawing.Size(362, 169);
            m_UCCurveDef.TabIndex = 14;
            m_UCCurveDef.PreviewUpdate += m_UCCurveDef_PreviewUpdate;
            // 
            // m_TreeListLoops
            // 
            m_TreeListLoops.CheckBoxFieldName = "Checked";
            m_TreeListLoops.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { m_TLCText });
            m_TreeListLoops.CustomizationFormBounds = new System.Drawing.Rectangle(429, 154, 377, 383);
            m_TreeListLoops.FixedLineWidth = 1;
            m_TreeListLoops.HorzScrollStep = 2;
            m_TreeListLoops.Location = new System.Drawing.Point(5, 80);
            m_TreeListLoops.Margin = new System.Windows.Forms.Padding(0);
            m_TreeListLoops.MinWidth = 16;
            m_TreeListLoops.Name = "m_TreeListLoops";
            m_TreeListLoops.BeginUnboundLoad();
            m_TreeListLoops.AppendNode(new object[] { null }, -1);
            m_TreeListLoops.EndUnboundLoad();
            m_TreeListLoops.OptionsMenu.ShowAddNodeItems = DevExpress.Utils.DefaultBoolean.False;
            m_TreeListLoops.OptionsMenu.ShowAutoFilterRowItem = false;
            m_TreeListLoops.OptionsMenu.ShowExpandCollapseItems = false;
            m_TreeListLoops.OptionsSelection.MultiSelect = true;
            m_TreeListLoops.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            m_TreeListLoops.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            m_TreeListLoops.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.False;
            m_TreeListLoops.OptionsView.ShowIndicator = false;
            m_TreeListLoops.Size = new System.Drawing.Size(362, 286);
            m_TreeListLoops.TabIndex = 13;
            m_TreeListLoops.TreeLevelWidth = 12;
            m_TreeListLoops.AfterCheckNode += m_TreeListLoops_AfterCheckNode;
            m_TreeListLoops.FocusedNodeChanged += m_TreeListLoops_FocusedNodeChanged;
            m_TreeListLoops.MouseLeave += m_TreeListLoops_MouseLeave;
            m_TreeListLoops.MouseMove += m_TreeListLoops_MouseMove;
            // 
            // m_TLCText
            // 
            m_TLCText.Caption = "Loop";
            m_TLCText.FieldName = "Text";
            m_TLCText.MinWidth = 16;
            m_TLCText.Name = "m_TLCText";
            m_TLCText.Visible = true;
            m_TLCText.VisibleIndex = 0;
            m_TLCText.Width = 50;
            // 
            // m_UCSelectionSequence
            // 
            m_UCSelectionSequence.AutoScroll = true;
            m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
            m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.Size = new System.Drawing.Size(372, 1);
            m_UCSelectionSequence.TabIndex = 4;
            m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_SBBestFitPlane
            // 
            m_SBBestFitPlane.Location = new System.Drawing.Point(5, 27);
            m_SBBestFitPlane.Name = "m_SBBestFitPlane";
            m_SBBestFitPlane.Size = new System.Drawing.Size(362, 22);
            m_SBBestFitPlane.StyleController = m_LayoutControl;
            m_SBBestFitPlane.TabIndex = 10;
            m_SBBestFitPlane.Text = "Build best fit plane";
            m_SBBestFitPlane.Click += m_SBBestFitPlane_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISelectionSequence, m_LCGPlaneDefinition, m_LCGCurveDefinition, m_LCGEdgeLoops, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(372, 605);
            Root.TextVisible = false;
            // 
            // m_LCISelectionSequence
            // 
            m_LCISelectionSequence.Control = m_UCSelectionSequence;
            m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
            m_LCISelectionSequence.Name = "m_LCISelectionSequence";
            m_LCISelectionSequence.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCISelectionSequence.Size = new System.Drawing.Size(372, 1);
            m_LCISelectionSequence.TextVisible = false;
            // 
            // m_LCGPlaneDefinition
            // 
            m_LCGPlaneDefinition.CustomizationFormText = "Plane";
            m_LCGPlaneDefinition.ExpandButtonVisible = true;
            m_LCGPlaneDefinition.ExpandOnDoubleClick = true;
            m_LCGPlaneDefinition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIBuildBestFitPlane });
            m_LCGPlaneDefinition.Location = new System.Drawing.Point(0, 1);
            m_LCGPlaneDefinition.Name = "m_LCGPlaneDefinition";
            m_LCGPlaneDefinition.OptionsItemText.TextToControlDistance = 3;
            m_LCGPlaneDefinition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPlaneDefinition.Size = new System.Drawing.Size(372, 53);
            m_LCGPlaneDefinition.Text = "Plane";
            // 
            // m_LCIBuildBestFitPlane
            // 
            m_LCIBuildBestFitPlane.Control = m_SBBestFitPlane;
            m_LCIBuildBestFitPlane.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            m_LCIBuildBestFitPlane.CustomizationFormText = "m_LCIBuildBestFitPlane";
            m_LCIBuildBestFitPlane.Location = new System.Drawing.Point(0, 0);
            m_LCIBuildBestFitPlane.Name = "m_LCIBuildBestFitPlane";
            m_LCIBuildBestFitPlane.Size = new System.Drawing.Size(366, 26);
            m_LCIBuildBestFitPlane.TextVisible = false;
            // 
            // m_LCGCurveDefinition
            // 
            m_LCGCurveDefinition.ExpandButtonVisible = true;
            m_LCGCurveDefinition.ExpandOnDoubleClick = true;
            m_LCGCurveDefinition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCICurveDef, layoutControlItem1 });
            m_LCGCurveDefinition.Location = new System.Drawing.Point(0, 371);
            m_LCGCurveDefinition.Name = "m_LCGCurveDefinition";
            m_LCGCurveDefinition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGCurveDefinition.Size = new System.Drawing.Size(372, 224);
            m_LCGCurveDefinition.Text = "Curve Definition";
            // 
            // m_LCICurveDef
            // 
            m_LCICurveDef.Control = m_UCCurveDef;
            m_LCICurveDef.Location = new System.Drawing.Point(0, 24);
            m_LCICurveDef.Name = "m_LCICurveDef";
            m_LCICurveDef.Size = new System.Drawing.Size(366, 173);
            m_LCICurveDef.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_CEFlipNormal;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(366, 24);
            layoutControlItem1.TextVisible = false;
            // 
            // m_LCGEdgeLoops
            // 
            m_LCGEdgeLoops.ExpandButtonVisible = true;
            m_LCGEdgeLoops.ExpandOnDoubleClick = true;
            m_LCGEdgeLoops.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIEdgeLoopSelection });
            m_LCGEdgeLoops.Location = new System.Drawing.Point(0, 54);
            m_LCGEdgeLoops.Name = "m_LCGEdgeLoops";
            m_LCGEdgeLoops.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGEdgeLoops.Size = new System.Drawing.Size(372, 317);
            m_LCGEdgeLoops.Text = "Edge Loops";
            // 
            // m_LCIEdgeLoopSelection
            // 
            m_LCIEdgeLoopSelection.Control = m_TreeListLoops;
            m_LCIEdgeLoopSelection.Location = new System.Drawing.Point(0, 0);
            m_LCIEdgeLoopSelection.Name = "m_LCIEdgeLoopSelection";
            m_LCIEdgeLoopSelection.Size = new System.Drawing.Size(366, 290);
            m_LCIEdgeLoopSelection.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 595);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(372, 10);
            // 
            // BrepMeshBoundaryPatchSC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LayoutControl);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "BrepMeshBoundaryPatchSC";
            Size = new System.Drawing.Size(372, 635);
            Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_CEFlipNormal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeListLoops).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPlaneDefinition).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIBuildBestFitPlane).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGCurveDefinition).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveDef).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGEdgeLoops).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEdgeLoopSelection).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
        private DevExpress.XtraEditors.SimpleButton m_SBBestFitPlane;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPlaneDefinition;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBuildBestFitPlane;
        private DevExpress.XtraTreeList.TreeList m_TreeListLoops;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCText;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEdgeLoopSelection;
        private UCMeshBoundaryCurveDefinition m_UCCurveDef;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICurveDef;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGCurveDefinition;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGEdgeLoops;
        private DevExpress.XtraEditors.CheckEdit m_CEFlipNormal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
