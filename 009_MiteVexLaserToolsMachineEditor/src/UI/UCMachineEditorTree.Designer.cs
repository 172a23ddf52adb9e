namespace MiteVex.LaserTools.MachineEditor.UI
{
    partial class UCMachineEditorTree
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
            this.m_TreeList = new MachineEditorTreeList();
            this.m_TLCNodeText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TLCVisible = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_Splitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_PropertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter.Panel1)).BeginInit();
            this.m_Splitter.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter.Panel2)).BeginInit();
            this.m_Splitter.Panel2.SuspendLayout();
            this.m_Splitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TreeList
            // 
            this.m_TreeList.ChildListFieldName = "Children";
            this.m_TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCNodeText,
            this.m_TLCVisible});
            this.m_TreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TreeList.Document = null;
            this.m_TreeList.FixedLineWidth = 3;
            this.m_TreeList.HorzScrollStep = 4;
            this.m_TreeList.Location = new System.Drawing.Point(0, 0);
            this.m_TreeList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_TreeList.MinWidth = 30;
            this.m_TreeList.Name = "m_TreeList";
            this.m_TreeList.OptionsBehavior.AutoPopulateColumns = false;
            this.m_TreeList.OptionsBehavior.EditingMode = DevExpress.XtraTreeList.TreeListEditingMode.Default;
            this.m_TreeList.OptionsEditForm.BindingMode = DevExpress.XtraTreeList.EditFormBindingMode.Default;
            this.m_TreeList.OptionsSelection.MultiSelect = true;
            this.m_TreeList.Size = new System.Drawing.Size(576, 604);
            this.m_TreeList.TabIndex = 0;
            this.m_TreeList.TreeLevelWidth = 27;
            this.m_TreeList.Viewport = null;
            this.m_TreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeList_FocusedNodeChanged);
            this.m_TreeList.SelectionChanged += new System.EventHandler(this.m_TreeList_SelectionChanged);
            this.m_TreeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_TreeList_PopupMenuShowing);
            this.m_TreeList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.m_TreeList_ShowingEditor);
            // 
            // m_TLCNodeText
            // 
            this.m_TLCNodeText.Caption = " ";
            this.m_TLCNodeText.FieldName = "Text";
            this.m_TLCNodeText.MinWidth = 30;
            this.m_TLCNodeText.Name = "m_TLCNodeText";
            this.m_TLCNodeText.Visible = true;
            this.m_TLCNodeText.VisibleIndex = 0;
            this.m_TLCNodeText.Width = 493;
            // 
            // m_TLCVisible
            // 
            this.m_TLCVisible.Caption = "V";
            this.m_TLCVisible.FieldName = "Visible";
            this.m_TLCVisible.MinWidth = 30;
            this.m_TLCVisible.Name = "m_TLCVisible";
            this.m_TLCVisible.Visible = true;
            this.m_TLCVisible.VisibleIndex = 1;
            this.m_TLCVisible.Width = 45;
            // 
            // m_Splitter
            // 
            this.m_Splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Splitter.Horizontal = false;
            this.m_Splitter.Location = new System.Drawing.Point(0, 0);
            this.m_Splitter.Name = "m_Splitter";
            // 
            // m_Splitter.Panel1
            // 
            this.m_Splitter.Panel1.Controls.Add(this.m_TreeList);
            this.m_Splitter.Panel1.Text = "Panel1";
            // 
            // m_Splitter.Panel2
            // 
            this.m_Splitter.Panel2.Controls.Add(this.m_PropertyGrid);
            this.m_Splitter.Panel2.Text = "Panel2";
            this.m_Splitter.Size = new System.Drawing.Size(576, 952);
            this.m_Splitter.SplitterPosition = 604;
            this.m_Splitter.TabIndex = 1;
            // 
            // m_PropertyGrid
            // 
            this.m_PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PropertyGrid.Location = new System.Drawing.Point(0, 0);
            this.m_PropertyGrid.Name = "m_PropertyGrid";
            this.m_PropertyGrid.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.m_PropertyGrid.Size = new System.Drawing.Size(576, 333);
            this.m_PropertyGrid.TabIndex = 0;
            // 
            // UCMachineEditorTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_Splitter);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UCMachineEditorTree";
            this.Size = new System.Drawing.Size(576, 952);
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter.Panel1)).EndInit();
            this.m_Splitter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter.Panel2)).EndInit();
            this.m_Splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter)).EndInit();
            this.m_Splitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_PropertyGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MachineEditorTreeList m_TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCNodeText;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCVisible;
        private DevExpress.XtraEditors.SplitContainerControl m_Splitter;
        private DevExpress.XtraVerticalGrid.PropertyGridControl m_PropertyGrid;
    }
}
