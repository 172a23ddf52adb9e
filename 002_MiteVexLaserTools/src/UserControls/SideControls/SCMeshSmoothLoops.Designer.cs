namespace MiteVex.LaserTools.UserControls.SideControls
{
    partial class SCMeshSmoothLoops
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCMeshSmoothLoops));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.m_TreeListLoops = new DevExpress.XtraTreeList.TreeList();
            this.m_NodeText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.integerInputInterations = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_SBApply = new DevExpress.XtraEditors.SimpleButton();
            this.userControlSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.numberInputControlAlpha = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListLoops)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInterations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlAlpha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.m_TreeListLoops);
            this.layoutControl2.Controls.Add(this.integerInputInterations);
            this.layoutControl2.Controls.Add(this.m_SBApply);
            this.layoutControl2.Controls.Add(this.userControlSelectionSequence);
            this.layoutControl2.Controls.Add(this.numberInputControlAlpha);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            // 
            // m_TreeListLoops
            // 
            this.m_TreeListLoops.CheckBoxFieldName = "IsNodeChecked";
            this.m_TreeListLoops.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_NodeText});
            this.m_TreeListLoops.CustomizationFormBounds = new System.Drawing.Rectangle(429, 537, 377, 383);
            this.m_TreeListLoops.FixedLineWidth = 1;
            resources.ApplyResources(this.m_TreeListLoops, "m_TreeListLoops");
            this.m_TreeListLoops.MinWidth = 24;
            this.m_TreeListLoops.Name = "m_TreeListLoops";
            this.m_TreeListLoops.BeginUnboundLoad();
            this.m_TreeListLoops.AppendNode(new object[] {
            null}, -1);
            this.m_TreeListLoops.EndUnboundLoad();
            this.m_TreeListLoops.OptionsMenu.ShowAddNodeItems = DevExpress.Utils.DefaultBoolean.False;
            this.m_TreeListLoops.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_TreeListLoops.OptionsMenu.ShowExpandCollapseItems = false;
            this.m_TreeListLoops.OptionsSelection.MultiSelect = true;
            this.m_TreeListLoops.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.m_TreeListLoops.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Radio;
            this.m_TreeListLoops.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.False;
            this.m_TreeListLoops.OptionsView.ShowIndicator = false;
            this.m_TreeListLoops.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeListLoops_FocusedNodeChanged);
            this.m_TreeListLoops.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.m_TreeListLoops_AfterCheckNode);
            // 
            // m_NodeText
            // 
            resources.ApplyResources(this.m_NodeText, "m_NodeText");
            this.m_NodeText.FieldName = "Text";
            this.m_NodeText.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.m_NodeText.Name = "m_NodeText";
            // 
            // integerInputInterations
            // 
            resources.ApplyResources(this.integerInputInterations, "integerInputInterations");
            this.integerInputInterations.MaxValue = 0;
            this.integerInputInterations.MinValue = 0;
            this.integerInputInterations.Name = "integerInputInterations";
            this.integerInputInterations.NeedSelectAll = false;
            this.integerInputInterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.integerInputInterations.StyleController = this.layoutControl2;
            this.integerInputInterations.Value = 10;
            this.integerInputInterations.EditValueChanged += new System.EventHandler(this.integerInputInterations_EditValueChanged);
            // 
            // m_SBApply
            // 
            resources.ApplyResources(this.m_SBApply, "m_SBApply");
            this.m_SBApply.Name = "m_SBApply";
            this.m_SBApply.StyleController = this.layoutControl2;
            this.m_SBApply.Click += new System.EventHandler(this.m_SBApply_Click);
            // 
            // userControlSelectionSequence
            // 
            resources.ApplyResources(this.userControlSelectionSequence, "userControlSelectionSequence");
            this.userControlSelectionSequence.Name = "userControlSelectionSequence";
            this.userControlSelectionSequence.Sequence = null;
            this.userControlSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // numberInputControlAlpha
            // 
            resources.ApplyResources(this.numberInputControlAlpha, "numberInputControlAlpha");
            this.numberInputControlAlpha.MaxValue = 0;
            this.numberInputControlAlpha.MinValue = 0;
            this.numberInputControlAlpha.Name = "numberInputControlAlpha";
            this.numberInputControlAlpha.NeedSelectAll = false;
            this.numberInputControlAlpha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numberInputControlAlpha.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlAlpha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlAlpha.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlAlpha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlAlpha.StyleController = this.layoutControl2;
            this.numberInputControlAlpha.UsedUnit = Core.UI.UnitTypes.mm;
            this.numberInputControlAlpha.Value = 0.2;
            this.numberInputControlAlpha.EditValueChanged += new System.EventHandler(this.numberInputControlAlpha_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(534, 1153);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(514, 548);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.userControlSelectionSequence;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(490, 492);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_SBApply;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 1097);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(514, 36);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.integerInputInterations;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 1035);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(514, 32);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(109, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.numberInputControlAlpha;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 1067);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(514, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(109, 19);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.m_TreeListLoops;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 548);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(514, 487);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // SCMeshSmoothLoops
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("SCMeshSmoothLoops.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "SCMeshSmoothLoops";
            this.Load += new System.EventHandler(this.UserControlSideMeshCloseLoops_Load);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListLoops)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInterations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlAlpha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton m_SBApply;
        private Core.UI.Controls.UCSelectionSequence userControlSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit integerInputInterations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Core.UI.Controls.DoubleInputSpinEdit numberInputControlAlpha;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.TreeList m_TreeListLoops;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_NodeText;
    }
}
