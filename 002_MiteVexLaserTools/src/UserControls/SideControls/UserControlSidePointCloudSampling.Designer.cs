namespace MiteVex.LaserTools.UserControls.SideControls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class UserControlSidePointCloudSampling
    {
        private IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelection;
        private DevExpress.XtraLayout.EmptySpaceItem m_EmptySpaceItem;
        private Core.UI.Controls.DoubleInputSpinEdit m_DITolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITolerance;
        private DevExpress.XtraEditors.SimpleButton m_SBApply;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApply;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSidePointCloudSampling));
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_SBApply = new DevExpress.XtraEditors.SimpleButton();
            m_DITolerance = new Core.UI.Controls.DoubleInputSpinEdit();
            m_UCSelection = new Core.UI.Controls.UCSelectionSequence();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISelection = new DevExpress.XtraLayout.LayoutControlItem();
            m_EmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIApply = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DITolerance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_EmptySpaceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITolerance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApply).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_SBApply);
            m_LayoutControl.Controls.Add(m_DITolerance);
            m_LayoutControl.Controls.Add(m_UCSelection);
            resources.ApplyResources(m_LayoutControl, "m_LayoutControl");
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.Root = Root;
            // 
            // m_SBApply
            // 
            resources.ApplyResources(m_SBApply, "m_SBApply");
            m_SBApply.Name = "m_SBApply";
            m_SBApply.StyleController = m_LayoutControl;
            m_SBApply.Click += m_SBApply_Click;
            // 
            // m_DITolerance
            // 
            resources.ApplyResources(m_DITolerance, "m_DITolerance");
            m_DITolerance.MaxValue = 0D;
            m_DITolerance.MinValue = 0D;
            m_DITolerance.Name = "m_DITolerance";
            m_DITolerance.NeedSelectAll = false;
            m_DITolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITolerance.Properties.Buttons")))) });
            m_DITolerance.Properties.DisplayFormat.FormatString = "{0:F4} mm";
            m_DITolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DITolerance.Properties.EditFormat.FormatString = "{0:F4} mm";
            m_DITolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DITolerance.StyleController = m_LayoutControl;
            m_DITolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            m_DITolerance.Value = 0.1D;
            m_DITolerance.EditValueChanged += new System.EventHandler(this.m_DITolerance_EditValueChanged);
            // 
            // m_UCSelection
            // 
            resources.ApplyResources(m_UCSelection, "m_UCSelection");
            m_UCSelection.Name = "m_UCSelection";
            m_UCSelection.Sequence = null;
            m_UCSelection.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISelection, m_EmptySpaceItem, m_LCITolerance, m_LCIApply });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(247, 617);
            Root.TextVisible = false;
            // 
            // m_LCISelection
            // 
            m_LCISelection.Control = m_UCSelection;
            m_LCISelection.Location = new System.Drawing.Point(0, 0);
            m_LCISelection.Name = "m_LCISelection";
            m_LCISelection.Size = new System.Drawing.Size(227, 298);
            m_LCISelection.TextSize = new System.Drawing.Size(0, 0);
            m_LCISelection.TextVisible = false;
            // 
            // m_EmptySpaceItem
            // 
            m_EmptySpaceItem.AllowHotTrack = false;
            m_EmptySpaceItem.Location = new System.Drawing.Point(0, 366);
            m_EmptySpaceItem.Name = "m_EmptySpaceItem";
            m_EmptySpaceItem.Size = new System.Drawing.Size(227, 231);
            m_EmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_LCITolerance
            // 
            m_LCITolerance.Control = m_DITolerance;
            m_LCITolerance.Location = new System.Drawing.Point(0, 298);
            m_LCITolerance.Name = "m_LCITolerance";
            m_LCITolerance.Size = new System.Drawing.Size(227, 32);
            resources.ApplyResources(m_LCITolerance, "m_LCITolerance");
            m_LCITolerance.TextSize = new System.Drawing.Size(69, 19);
            // 
            // m_LCIApply
            // 
            m_LCIApply.Control = m_SBApply;
            m_LCIApply.Location = new System.Drawing.Point(0, 330);
            m_LCIApply.Name = "m_LCIApply";
            m_LCIApply.Size = new System.Drawing.Size(227, 36);
            m_LCIApply.TextSize = new System.Drawing.Size(0, 0);
            m_LCIApply.TextVisible = false;
            // 
            // UserControlSidePointCloudSampling
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(m_LayoutControl);
            Name = "UserControlSidePointCloudSampling";
            Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DITolerance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelection).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_EmptySpaceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITolerance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApply).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
