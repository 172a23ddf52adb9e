/*
 * Side panel that edits a surface-projection command's settings: a selection sequence and two
 * integer sample counts, each written straight back to the command. Editing either count disables
 * OK; only Update preview rebuilds the command's preview and enables OK when the command reports
 * Ready. OnCommandSet must run after a command is assigned, because every handler goes through
 * Command.
 */
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Commands.Modeling;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using System;


namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    ///    Project Region onto Surface
    /// </summary>
    public class SCRegionProjectionSurface : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components = null;

        public SCRegionProjectionSurface()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when the assigned command is not a RegionProjectionSurface.
        /// </summary>
        internal RegionProjectionSurface Command { get => m_Command as RegionProjectionSurface; }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCSelectionSequence.Sequence = Command.SelectionSequence;

            m_DISamplesX.Value = Command.SamplesX;
            m_DISamplesY.Value = Command.SamplesY;

            // A freshly loaded command has no preview yet, so OK waits for one.
            ButtonOKEnabled = false;
        }

        private void m_DISamplesX_EditValueChanged(object sender, EventArgs e)
        {
            // The editor holds a double limited to 3 to 99999 with an integer mask, so the cast
            // loses nothing, e.g. 8.0 gives 8.
            Command.SamplesX = (int)m_DISamplesX.Value;
            // Any earlier preview no longer matches the new count.
            ButtonOKEnabled = false;
        }

        private void m_DISamplesY_EditValueChanged(object sender, EventArgs e)
        {
            Command.SamplesY = (int)m_DISamplesY.Value;
            ButtonOKEnabled = false;
        }

        private void m_ButtonUpdatePreview_Click(object sender, EventArgs e)
        {
            Command.UpdatePreview();

            // OK follows the command's own readiness after the preview, so a failed preview keeps
            // it disabled.
            ButtonOKEnabled = Command.Ready;
        }

        protected override void Dispose( bool disposing )
        {
            // Nothing in InitializeComponent assigns components, so it stays null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            m_LayoutControl = new LayoutControl();
            Root = new LayoutControlGroup();
            m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            m_LCISelectionSequence = new LayoutControlItem();
            m_DISamplesX = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_LCISamplesX = new LayoutControlItem();
            m_DISamplesY = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_LCISamplesY = new LayoutControlItem();
            m_ButtonUpdatePreview = new DevExpress.XtraEditors.SimpleButton();
            m_LCIUpdatePreview = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISamplesX.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISamplesX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISamplesY.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISamplesY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIUpdatePreview).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_ButtonUpdatePreview);
            m_LayoutControl.Controls.Add(m_DISamplesY);
            m_LayoutControl.Controls.Add(m_DISamplesX);
            m_LayoutControl.Controls.Add(m_UCSelectionSequence);
            m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.Root = Root;
            m_LayoutControl.Size = new System.Drawing.Size(550, 1054);
            m_LayoutControl.TabIndex = 1;
            m_LayoutControl.Text = "m_LayoutControl";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { m_LCISelectionSequence, m_LCISamplesX, m_LCISamplesY, m_LCIUpdatePreview });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(550, 1054);
            Root.TextVisible = false;
            // 
            // m_UCSelectionSequence
            // 
            m_UCSelectionSequence.AutoScroll = true;
            m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            m_UCSelectionSequence.Location = new System.Drawing.Point(12, 12);
            m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.Size = new System.Drawing.Size(526, 956);
            m_UCSelectionSequence.TabIndex = 4;
            m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_LCISelectionSequence
            // 
            m_LCISelectionSequence.Control = m_UCSelectionSequence;
            m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
            m_LCISelectionSequence.Name = "m_LCISelectionSequence";
            m_LCISelectionSequence.Size = new System.Drawing.Size(530, 960);
            m_LCISelectionSequence.TextSize = new System.Drawing.Size(0, 0);
            m_LCISelectionSequence.TextVisible = false;
            // 
            // m_DISamplesX
            // 
            m_DISamplesX.EditValue = new decimal(new int[] { 8, 0, 0, 0 });
            m_DISamplesX.Location = new System.Drawing.Point(97, 972);
            m_DISamplesX.MaxValue = 99999D;
            m_DISamplesX.MinValue = 3D;
            m_DISamplesX.Name = "m_DISamplesX";
            m_DISamplesX.NeedSelectAll = false;
            m_DISamplesX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            m_DISamplesX.Properties.IsFloatValue = false;
            m_DISamplesX.Properties.MaskSettings.Set("mask", "N00");
            m_DISamplesX.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            m_DISamplesX.Properties.MinValue = new decimal(new int[] { 3, 0, 0, 0 });
            m_DISamplesX.Size = new System.Drawing.Size(441, 20);
            m_DISamplesX.StyleController = m_LayoutControl;
            m_DISamplesX.TabIndex = 5;
            m_DISamplesX.UsedUnit = UnitTypes.Value;
            m_DISamplesX.Value = 8D;
            m_DISamplesX.EditValueChanged += m_DISamplesX_EditValueChanged;
            // 
            // m_LCISamplesX
            // 
            m_LCISamplesX.Control = m_DISamplesX;
            m_LCISamplesX.Location = new System.Drawing.Point(0, 960);
            m_LCISamplesX.Name = "m_LCISamplesX";
            m_LCISamplesX.Size = new System.Drawing.Size(530, 24);
            m_LCISamplesX.Text = "Sample count X";
            m_LCISamplesX.TextSize = new System.Drawing.Size(73, 13);
            // 
            // m_DISamplesY
            // 
            m_DISamplesY.EditValue = new decimal(new int[] { 8, 0, 0, 0 });
            m_DISamplesY.Location = new System.Drawing.Point(97, 996);
            m_DISamplesY.MaxValue = 99999D;
            m_DISamplesY.MinValue = 3D;
            m_DISamplesY.Name = "m_DISamplesY";
            m_DISamplesY.NeedSelectAll = false;
            m_DISamplesY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            m_DISamplesY.Properties.IsFloatValue = false;
            m_DISamplesY.Properties.MaskSettings.Set("mask", "N00");
            m_DISamplesY.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            m_DISamplesY.Properties.MinValue = new decimal(new int[] { 3, 0, 0, 0 });
            m_DISamplesY.Size = new System.Drawing.Size(441, 20);
            m_DISamplesY.StyleController = m_LayoutControl;
            m_DISamplesY.TabIndex = 6;
            m_DISamplesY.UsedUnit = UnitTypes.Value;
            m_DISamplesY.Value = 8D;
            m_DISamplesY.EditValueChanged += m_DISamplesY_EditValueChanged;
            // 
            // m_LCISamplesY
            // 
            m_LCISamplesY.Control = m_DISamplesY;
            m_LCISamplesY.Location = new System.Drawing.Point(0, 984);
            m_LCISamplesY.Name = "m_LCISamplesY";
            m_LCISamplesY.Size = new System.Drawing.Size(530, 24);
            m_LCISamplesY.Text = "Sample count Y";
            m_LCISamplesY.TextSize = new System.Drawing.Size(73, 13);
            // 
            // m_ButtonUpdatePreview
            // 
            m_ButtonUpdatePreview.Location = new System.Drawing.Point(12, 1020);
            m_ButtonUpdatePreview.Name = "m_ButtonUpdatePreview";
            m_ButtonUpdatePreview.Size = new System.Drawing.Size(526, 22);
            m_ButtonUpdatePreview.StyleController = m_LayoutControl;
            m_ButtonUpdatePreview.TabIndex = 7;
            m_ButtonUpdatePreview.Text = "Update preview";
            m_ButtonUpdatePreview.Click += m_ButtonUpdatePreview_Click;
            // 
            // m_LCIUpdatePreview
            // 
            m_LCIUpdatePreview.Control = m_ButtonUpdatePreview;
            m_LCIUpdatePreview.Location = new System.Drawing.Point(0, 1008);
            m_LCIUpdatePreview.Name = "m_LCIUpdatePreview";
            m_LCIUpdatePreview.Size = new System.Drawing.Size(530, 26);
            m_LCIUpdatePreview.TextSize = new System.Drawing.Size(0, 0);
            m_LCIUpdatePreview.TextVisible = false;
            // 
            // SCRegionProjectionSurface
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(m_LayoutControl);
            Name = "SCRegionProjectionSurface";
            Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectionSequence).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISamplesX.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISamplesX).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISamplesY.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISamplesY).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIUpdatePreview).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private LayoutControl m_LayoutControl;
        private LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private LayoutControlItem m_LCISelectionSequence;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISamplesX;
        private LayoutControlItem m_LCISamplesX;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISamplesY;
        private LayoutControlItem m_LCISamplesY;
        private DevExpress.XtraEditors.SimpleButton m_ButtonUpdatePreview;
        private LayoutControlItem m_LCIUpdatePreview;
        #endregion
    }
}
