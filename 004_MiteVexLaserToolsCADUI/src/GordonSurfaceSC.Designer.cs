namespace MiteVex.LaserTools.CAD.UI
{
    partial class GordonSurfaceSC : Core.UI.CommandSideControlBase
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

        private void InitializeComponent()
        {
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_UCSelection = new Core.UI.Controls.UCSelectionSequence();            
            Root = new DevExpress.XtraLayout.LayoutControlGroup();

            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            
            SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_UCSelection);           
            m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            m_LayoutControl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            m_LayoutControl.Root = Root;
            m_LayoutControl.Size = new System.Drawing.Size(315, 611);
            m_LayoutControl.TabIndex = 1;
            m_LayoutControl.Text = "layoutControl1";
            // 
            // m_UCSelection
            // 
            m_UCSelection.AutoScroll = true;
            m_UCSelection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            m_UCSelection.Location = new System.Drawing.Point(1, 1);
            m_UCSelection.Margin = new System.Windows.Forms.Padding(0);
            m_UCSelection.Name = "m_UCSelection";
            m_UCSelection.Sequence = null;
            m_UCSelection.Size = new System.Drawing.Size(313, 609);
            m_UCSelection.TabIndex = 4;
            m_UCSelection.TextAlignment = System.Drawing.StringAlignment.Near;

            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);            
            Root.Size = new System.Drawing.Size(315, 611);
            Root.TextVisible = false;

            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_UCSelection;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(315, 611);
            layoutControlItem1.TextVisible = false;            
            
            // 
            // GordonSurfaceSC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LayoutControl);
            Name = "GordonSurfaceSC";
            Size = new System.Drawing.Size(315, 637);
            Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
