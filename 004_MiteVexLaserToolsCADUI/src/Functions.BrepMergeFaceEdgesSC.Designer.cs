using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAD.UI
{
    partial class BrepMergeFaceEdgesSC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Komponenten-Designer generierter Code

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

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOptions;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIBlendInfluence;
        private TrackBarControl m_TBCBlend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            m_DIBlendInfluence = new Core.UI.Controls.DoubleInputSpinEdit();
            m_TBCBlend = new DevExpress.XtraEditors.TrackBarControl();
            m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISelection = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCGOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DIBlendInfluence.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TBCBlend).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TBCBlend.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(m_DIBlendInfluence);
            layoutControl1.Controls.Add(m_TBCBlend);
            layoutControl1.Controls.Add(m_UCSelectionSequence);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(472, 912);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // m_DIBlendInfluence
            // 
            m_DIBlendInfluence.AllowFormulaEdit = false;
            m_DIBlendInfluence.AngleDecimals = 3;
            m_DIBlendInfluence.CustomSuffix = "";
            m_DIBlendInfluence.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            m_DIBlendInfluence.LengthDecimals = 4;
            m_DIBlendInfluence.Location = new System.Drawing.Point(390, 727);
            m_DIBlendInfluence.MaxValue = 1D;
            m_DIBlendInfluence.MinValue = 0D;
            m_DIBlendInfluence.Name = "m_DIBlendInfluence";
            m_DIBlendInfluence.NeedSelectAll = false;
            m_DIBlendInfluence.Parameters = null;
            m_DIBlendInfluence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            m_DIBlendInfluence.Properties.DisplayFormat.FormatString = "0.####";
            m_DIBlendInfluence.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIBlendInfluence.Properties.EditFormat.FormatString = "0.####";
            m_DIBlendInfluence.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIBlendInfluence.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            m_DIBlendInfluence.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            m_DIBlendInfluence.Properties.ValidateOnEnterKey = true;
            m_DIBlendInfluence.Size = new System.Drawing.Size(75, 28);
            m_DIBlendInfluence.SpeedInput = false;
            m_DIBlendInfluence.StyleController = layoutControl1;
            m_DIBlendInfluence.TabIndex = 9;
            m_DIBlendInfluence.UsedUnit = Core.UI.UnitTypes.Value;
            m_DIBlendInfluence.Value = 0D;
            m_DIBlendInfluence.EditValueChanged += m_DIBlendInfluence_EditValueChanged;
            // 
            // m_TBCBlend
            // 
            m_TBCBlend.EditValue = null;
            m_TBCBlend.Location = new System.Drawing.Point(7, 727);
            m_TBCBlend.Name = "m_TBCBlend";
            m_TBCBlend.Properties.LabelAppearance.Options.UseTextOptions = true;
            m_TBCBlend.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            m_TBCBlend.Properties.Maximum = 100;
            m_TBCBlend.Properties.TickFrequency = 10;
            m_TBCBlend.Size = new System.Drawing.Size(377, 69);
            m_TBCBlend.StyleController = layoutControl1;
            m_TBCBlend.TabIndex = 8;
            m_TBCBlend.EditValueChanged += m_TBCBlend_EditValueChanged;
            // 
            // m_UCSelectionSequence
            // 
            m_UCSelectionSequence.AutoScroll = true;
            m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
            m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.Size = new System.Drawing.Size(472, 663);
            m_UCSelectionSequence.TabIndex = 7;
            m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISelection, emptySpaceItem1, m_LCGOptions });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(472, 912);
            Root.TextVisible = false;
            // 
            // m_LCISelection
            // 
            m_LCISelection.Control = m_UCSelectionSequence;
            m_LCISelection.Location = new System.Drawing.Point(0, 0);
            m_LCISelection.Name = "m_LCISelection";
            m_LCISelection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCISelection.Size = new System.Drawing.Size(472, 663);
            m_LCISelection.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 859);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(472, 53);
            // 
            // m_LCGOptions
            // 
            m_LCGOptions.ExpandButtonVisible = true;
            m_LCGOptions.ExpandOnDoubleClick = true;
            m_LCGOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem2, layoutControlItem2, simpleLabelItem1 });
            m_LCGOptions.Location = new System.Drawing.Point(0, 663);
            m_LCGOptions.Name = "m_LCGOptions";
            m_LCGOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGOptions.Size = new System.Drawing.Size(472, 196);
            m_LCGOptions.Text = "Options";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_TBCBlend;
            layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(383, 75);
            layoutControlItem1.Text = "Blend influence";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 100);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(464, 56);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = m_DIBlendInfluence;
            layoutControlItem2.Location = new System.Drawing.Point(383, 25);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(81, 75);
            layoutControlItem2.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(464, 25);
            simpleLabelItem1.Text = "Blend influence";
            simpleLabelItem1.TextSize = new System.Drawing.Size(107, 19);
            // 
            // BrepMergeFaceEdgesSC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "BrepMergeFaceEdgesSC";
            Size = new System.Drawing.Size(472, 956);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DIBlendInfluence.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TBCBlend.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TBCBlend).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelection).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion


        #endregion
    }
}
