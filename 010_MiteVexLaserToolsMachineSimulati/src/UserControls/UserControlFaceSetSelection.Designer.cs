using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    partial class UserControlFaceSetSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlFaceSetSelection));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_TreeFaces = new DevExpress.XtraTreeList.TreeList();
            this.m_TreeFacesColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_ButtonAddFace = new DevExpress.XtraEditors.SimpleButton();
            this.m_ButtonRemoveFace = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITreeFaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAddFace = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRemoveFace = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveFace)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_TreeFaces);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonAddFace);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonRemoveFace);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_TreeFaces
            // 
            this.m_TreeFaces.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TreeFacesColumn});
            resources.ApplyResources(this.m_TreeFaces, "m_TreeFaces");
            this.m_TreeFaces.Name = "m_TreeFaces";
            this.m_TreeFaces.BeginUnboundLoad();
            this.m_TreeFaces.AppendNode(new object[] {
            "Face 1"}, -1);
            this.m_TreeFaces.EndUnboundLoad();
            this.m_TreeFaces.OptionsBehavior.Editable = false;
            this.m_TreeFaces.OptionsMenu.EnableColumnMenu = false;
            this.m_TreeFaces.OptionsMenu.EnableFooterMenu = false;
            this.m_TreeFaces.OptionsMenu.EnableNodeMenu = false;
            this.m_TreeFaces.OptionsNavigation.AutoFocusNewNode = true;
            this.m_TreeFaces.OptionsSelection.MultiSelect = true;
            this.m_TreeFaces.OptionsView.ShowColumns = false;
            this.m_TreeFaces.OptionsView.ShowIndentAsRowStyle = true;
            this.m_TreeFaces.OptionsView.ShowIndicator = false;
            this.m_TreeFaces.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            this.m_TreeFaces.OptionsView.ShowVertLines = false;
            this.m_TreeFaces.TreeLevelWidth = 12;
            this.m_TreeFaces.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeFaces_FocusedNodeChanged);
            this.m_TreeFaces.SelectionChanged += new System.EventHandler(this.m_TreeFaces_SelectionChanged);
            // 
            // m_TreeFacesColumn
            // 
            resources.ApplyResources(this.m_TreeFacesColumn, "m_TreeFacesColumn");
            this.m_TreeFacesColumn.FieldName = "FaceName";
            this.m_TreeFacesColumn.Name = "m_TreeFacesColumn";
            // 
            // m_ButtonAddFace
            // 
            resources.ApplyResources(this.m_ButtonAddFace, "m_ButtonAddFace");
            this.m_ButtonAddFace.Name = "m_ButtonAddFace";
            this.m_ButtonAddFace.StyleController = this.m_LayoutCtrl;
            this.m_ButtonAddFace.Click += new System.EventHandler(this.m_ButtonAddFace_Click);
            // 
            // m_ButtonRemoveFace
            // 
            resources.ApplyResources(this.m_ButtonRemoveFace, "m_ButtonRemoveFace");
            this.m_ButtonRemoveFace.Name = "m_ButtonRemoveFace";
            this.m_ButtonRemoveFace.StyleController = this.m_LayoutCtrl;
            this.m_ButtonRemoveFace.Click += new System.EventHandler(this.m_ButtonRemoveFace_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITreeFaces,
            this.m_LCIAddFace,
            this.m_LCIRemoveFace});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(218, 88);
            this.Root.TextVisible = false;
            // 
            // m_LCITreeFaces
            // 
            this.m_LCITreeFaces.Control = this.m_TreeFaces;
            this.m_LCITreeFaces.Location = new System.Drawing.Point(0, 26);
            this.m_LCITreeFaces.Name = "m_LCITreeFaces";
            this.m_LCITreeFaces.Size = new System.Drawing.Size(218, 62);
            this.m_LCITreeFaces.TextVisible = false;
            // 
            // m_LCIAddFace
            // 
            this.m_LCIAddFace.Control = this.m_ButtonAddFace;
            this.m_LCIAddFace.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAddFace.Name = "m_LCIAddFace";
            this.m_LCIAddFace.Size = new System.Drawing.Size(109, 26);
            this.m_LCIAddFace.TextVisible = false;
            // 
            // m_LCIRemoveFace
            // 
            this.m_LCIRemoveFace.Control = this.m_ButtonRemoveFace;
            this.m_LCIRemoveFace.Location = new System.Drawing.Point(109, 0);
            this.m_LCIRemoveFace.Name = "m_LCIRemoveFace";
            this.m_LCIRemoveFace.Size = new System.Drawing.Size(109, 26);
            this.m_LCIRemoveFace.TextVisible = false;
            // 
            // UserControlFaceSetSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "UserControlFaceSetSelection";
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveFace)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TreeFacesColumn;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTreeList.TreeList m_TreeFaces;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITreeFaces;
        private DevExpress.XtraEditors.SimpleButton m_ButtonAddFace;
        private DevExpress.XtraEditors.SimpleButton m_ButtonRemoveFace;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAddFace;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRemoveFace;
    }
}
