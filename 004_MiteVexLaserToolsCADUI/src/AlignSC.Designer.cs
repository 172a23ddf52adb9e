using DevExpress.XtraLayout;

namespace MiteVex.LaserTools.CAD.UI
{
    partial class AlignSC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlignSC));
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_CheckEntireModel = new DevExpress.XtraEditors.CheckEdit();
            m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCIEntireModel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_CheckEntireModel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEntireModel).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_CheckEntireModel);
            m_LayoutControl.Controls.Add(m_UCSelectionSequence);
            resources.ApplyResources(m_LayoutControl, "m_LayoutControl");
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            m_LayoutControl.Root = Root;
            // 
            // m_CheckEntireModel
            // 
            resources.ApplyResources(m_CheckEntireModel, "m_CheckEntireModel");
            m_CheckEntireModel.Name = "m_CheckEntireModel";
            m_CheckEntireModel.Properties.Caption = resources.GetString("m_CheckEntireModel.Properties.Caption");
            m_CheckEntireModel.StyleController = m_LayoutControl;
            m_CheckEntireModel.CheckedChanged += m_CheckEntireModel_CheckedChanged;
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(m_UCSelectionSequence, "m_UCSelectionSequence");
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISelectionSequence, emptySpaceItem1, m_LCIEntireModel });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(315, 607);
            Root.TextVisible = false;
            // 
            // m_LCISelectionSequence
            // 
            m_LCISelectionSequence.Control = m_UCSelectionSequence;
            m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
            m_LCISelectionSequence.Name = "m_LCISelectionSequence";
            m_LCISelectionSequence.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCISelectionSequence.Size = new System.Drawing.Size(315, 292);
            m_LCISelectionSequence.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 316);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(315, 291);
            // 
            // m_LCIEntireModel
            // 
            m_LCIEntireModel.Control = m_CheckEntireModel;
            m_LCIEntireModel.Location = new System.Drawing.Point(0, 292);
            m_LCIEntireModel.Name = "m_LCIEntireModel";
            m_LCIEntireModel.Size = new System.Drawing.Size(315, 24);
            resources.ApplyResources(m_LCIEntireModel, "m_LCIEntireModel");
            m_LCIEntireModel.TextSize = new System.Drawing.Size(59, 13);
            // 
            // AlignSC
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LayoutControl);
            Name = "AlignSC";
            Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_CheckEntireModel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEntireModel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        private LayoutControl m_LayoutControl;
        private LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private LayoutControlItem m_LCISelectionSequence;
        private DevExpress.XtraEditors.CheckEdit m_CheckEntireModel;
        private LayoutControlItem m_LCIEntireModel;
        private EmptySpaceItem emptySpaceItem1;
    }
}
