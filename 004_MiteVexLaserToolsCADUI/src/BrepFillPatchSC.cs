/*
 * Shows a fill-patch command's Definition settings in editors and writes the user's edits back.
 * When a command is set, OnCommandSet copies each Definition value into its spin or check editor.
 * Each editor's change handler then pushes the new value into the matching Definition property.
 * Every handler shares the m_Updating flag, which is raised around each write and checked first,
 * so a change made inside one handler does not run another. The Blend Influence editor is enabled
 * only while Tangent blend is checked.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepFillPatchSC : CommandSideControlBase
    {
        /// <summary>
        /// True while a handler is writing to the Definition; every handler returns at once when it
        /// is set, which stops nested change events from re-entering.
        /// </summary>
        private bool m_Updating;

        /// <summary>
        /// Gets the BrepFillPatchCommand from the set Command.
        /// </summary>
        public BrepFillPatchCommand Command
        {
            // Null when the set command is not a BrepFillPatchCommand, so each handler checks for
            // null before writing.
            get { return m_Command as BrepFillPatchCommand; }
        }

        /// <summary>
        /// m_Updating is not raised here, so each editor assignment may raise that editor's change
        /// event, and its handler then writes the same value back to the Definition.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
            // The Definition values are cast to decimal because the spin editors hold decimals;
            // the handlers do the reverse casts.
            m_SEGridSize.Value = (decimal)Command.Definition.GridSize.Value;
            m_SEDegree.Value = (decimal)Command.Definition.Degree.Value;
            m_CEMergeWithBody.Checked = Command.Definition.MergeWithBody.Value;
            m_CETangentBlend.Checked = Command.Definition.TangentBlend.Value;
            m_SEBlendInfluence.Value = (decimal)Command.Definition.BlendInfluence.Value;
            // Blend influence only applies while tangent blending is on, so its editor's Enabled
            // state follows that flag.
            m_SEBlendInfluence.Enabled = Command.Definition.TangentBlend.Value;
            m_CESinglePatchBlend.Checked = Command.Definition.TrimmedSinglePatch.Value;
        }

        /// <summary>
        /// The editor has IsFloatValue false and a range of 4 to 100, so the cast to int loses no
        /// fraction; the default of 20 is written as 20.
        /// </summary>
        private void m_SEGridSize_EditValueChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            m_Updating = true;
            try
            {
                if (Command != null && Command.Definition != null)
                    Command.Definition.GridSize.Value = (int)m_SEGridSize.Value;
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>
        /// Same pattern as the grid size handler, with an integer range of 2 to 7 and a default of
        /// 3.
        /// </summary>
        private void m_SEDegree_EditValueChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            m_Updating = true;
            try
            {
                if (Command != null && Command.Definition != null)
                    Command.Definition.Degree.Value = (int)m_SEDegree.Value;
            }
            finally
            {
                m_Updating = false;
            }
        }

        private void m_CEMergeWithBody_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            m_Updating = true;
            try
            {
                if (Command != null && Command.Definition != null)
                    Command.Definition.MergeWithBody.Value = m_CEMergeWithBody.Checked;
            }
            finally
            {
                m_Updating = false;
            }
        }

        private void m_CETangentBlend_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            m_Updating = true;
            try
            {
                if (Command != null && Command.Definition != null)
                {
                    Command.Definition.TangentBlend.Value = m_CETangentBlend.Checked;
                    // Keeps the editor in step with the checkbox so Blend Influence is editable
                    // only with tangent blend on, matching OnCommandSet.
                    m_SEBlendInfluence.Enabled = m_CETangentBlend.Checked;
                }
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>
        /// The editor starts at 1.0 and steps by 0.1 up to 2.0; the decimal is converted to double
        /// for the Definition, so 1.5 is stored as 1.5.
        /// </summary>
        private void m_SEBlendInfluence_EditValueChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            m_Updating = true;
            try
            {
                if (Command != null && Command.Definition != null)
                    Command.Definition.BlendInfluence.Value = (double)m_SEBlendInfluence.Value;
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>
        /// The checkbox named for single patch blend feeds TrimmedSinglePatch, which is shown with
        /// the caption Trimmed single patch.
        /// </summary>
        private void m_CESinglePatchBlend_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            m_Updating = true;
            try
            {
                if (Command != null && Command.Definition != null)
                    Command.Definition.TrimmedSinglePatch.Value = m_CESinglePatchBlend.Checked;
            }
            finally
            {
                m_Updating = false;
            }
        }

        public BrepFillPatchSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class release the
        /// rest.
        /// </summary>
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CESinglePatchBlend = new DevExpress.XtraEditors.CheckEdit();
            this.m_SEGridSize = new DevExpress.XtraEditors.SpinEdit();
            this.m_SEDegree = new DevExpress.XtraEditors.SpinEdit();
            this.m_CEMergeWithBody = new DevExpress.XtraEditors.CheckEdit();
            this.m_CETangentBlend = new DevExpress.XtraEditors.CheckEdit();
            this.m_SEBlendInfluence = new DevExpress.XtraEditors.SpinEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESinglePatchBlend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEGridSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEMergeWithBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CETangentBlend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEBlendInfluence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_CESinglePatchBlend);
            this.layoutControl1.Controls.Add(this.m_SEGridSize);
            this.layoutControl1.Controls.Add(this.m_SEDegree);
            this.layoutControl1.Controls.Add(this.m_CEMergeWithBody);
            this.layoutControl1.Controls.Add(this.m_CETangentBlend);
            this.layoutControl1.Controls.Add(this.m_SEBlendInfluence);
            this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(472, 868);
            this.layoutControl1.TabIndex = 1;
            // 
            // m_CESinglePatchBlend
            // 
            this.m_CESinglePatchBlend.Location = new System.Drawing.Point(7, 623);
            this.m_CESinglePatchBlend.Name = "m_CESinglePatchBlend";
            this.m_CESinglePatchBlend.Properties.Caption = "Trimmed single patch";
            this.m_CESinglePatchBlend.Size = new System.Drawing.Size(458, 27);
            this.m_CESinglePatchBlend.StyleController = this.layoutControl1;
            this.m_CESinglePatchBlend.TabIndex = 11;
            this.m_CESinglePatchBlend.CheckedChanged += new System.EventHandler(this.m_CESinglePatchBlend_CheckedChanged);
            // 
            // m_SEGridSize
            // 
            this.m_SEGridSize.EditValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.m_SEGridSize.Location = new System.Drawing.Point(134, 656);
            this.m_SEGridSize.Name = "m_SEGridSize";
            this.m_SEGridSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_SEGridSize.Properties.IsFloatValue = false;
            this.m_SEGridSize.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.m_SEGridSize.Properties.MinValue = new decimal(new int[] { 4, 0, 0, 0 });
            this.m_SEGridSize.Size = new System.Drawing.Size(331, 28);
            this.m_SEGridSize.StyleController = this.layoutControl1;
            this.m_SEGridSize.TabIndex = 4;
            this.m_SEGridSize.EditValueChanged += new System.EventHandler(this.m_SEGridSize_EditValueChanged);
            // 
            // m_SEDegree
            // 
            this.m_SEDegree.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            this.m_SEDegree.Location = new System.Drawing.Point(134, 690);
            this.m_SEDegree.Name = "m_SEDegree";
            this.m_SEDegree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_SEDegree.Properties.IsFloatValue = false;
            this.m_SEDegree.Properties.MaxValue = new decimal(new int[] { 7, 0, 0, 0 });
            this.m_SEDegree.Properties.MinValue = new decimal(new int[] { 2, 0, 0, 0 });
            this.m_SEDegree.Size = new System.Drawing.Size(331, 28);
            this.m_SEDegree.StyleController = this.layoutControl1;
            this.m_SEDegree.TabIndex = 5;
            this.m_SEDegree.EditValueChanged += new System.EventHandler(this.m_SEDegree_EditValueChanged);
            // 
            // m_CEMergeWithBody
            // 
            this.m_CEMergeWithBody.Location = new System.Drawing.Point(7, 724);
            this.m_CEMergeWithBody.Name = "m_CEMergeWithBody";
            this.m_CEMergeWithBody.Properties.Caption = "Merge with body";
            this.m_CEMergeWithBody.Size = new System.Drawing.Size(458, 27);
            this.m_CEMergeWithBody.StyleController = this.layoutControl1;
            this.m_CEMergeWithBody.TabIndex = 7;
            this.m_CEMergeWithBody.CheckedChanged += new System.EventHandler(this.m_CEMergeWithBody_CheckedChanged);
            // 
            // m_CETangentBlend
            // 
            this.m_CETangentBlend.Enabled = true;
            this.m_CETangentBlend.Location = new System.Drawing.Point(7, 757);
            this.m_CETangentBlend.Name = "m_CETangentBlend";
            this.m_CETangentBlend.Properties.Caption = "Tangent blend";
            this.m_CETangentBlend.Size = new System.Drawing.Size(458, 27);
            this.m_CETangentBlend.StyleController = this.layoutControl1;
            this.m_CETangentBlend.TabIndex = 8;
            this.m_CETangentBlend.CheckedChanged += new System.EventHandler(this.m_CETangentBlend_CheckedChanged);
            // 
            // m_SEBlendInfluence
            // 
            this.m_SEBlendInfluence.EditValue = new decimal(new int[] { 10, 0, 0, 65536 });
            this.m_SEBlendInfluence.Location = new System.Drawing.Point(134, 790);
            this.m_SEBlendInfluence.Name = "m_SEBlendInfluence";
            this.m_SEBlendInfluence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_SEBlendInfluence.Properties.DisplayFormat.FormatString = "0.0";
            this.m_SEBlendInfluence.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEBlendInfluence.Properties.EditFormat.FormatString = "0.0";
            this.m_SEBlendInfluence.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEBlendInfluence.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.m_SEBlendInfluence.Properties.MaxValue = new decimal(new int[] { 20, 0, 0, 65536 });
            this.m_SEBlendInfluence.Size = new System.Drawing.Size(331, 28);
            this.m_SEBlendInfluence.StyleController = this.layoutControl1;
            this.m_SEBlendInfluence.TabIndex = 9;
            this.m_SEBlendInfluence.EditValueChanged += new System.EventHandler(this.m_SEBlendInfluence_EditValueChanged);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(3, 3);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(4);
            this.m_UCSelectionSequence.MaximumSize = new System.Drawing.Size(0, 650);
            this.m_UCSelectionSequence.MinimumSize = new System.Drawing.Size(200, 100);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(466, 578);
            this.m_UCSelectionSequence.TabIndex = 6;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelection,
            this.emptySpaceItem1,
            this.m_LCGOptions});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(472, 868);
            this.Root.TextVisible = false;
            // 
            // m_LCISelection
            // 
            this.m_LCISelection.Control = this.m_UCSelectionSequence;
            this.m_LCISelection.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelection.MaxSize = new System.Drawing.Size(0, 1507);
            this.m_LCISelection.MinSize = new System.Drawing.Size(459, 270);
            this.m_LCISelection.Name = "m_LCISelection";
            this.m_LCISelection.Size = new System.Drawing.Size(472, 584);
            this.m_LCISelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCISelection.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 825);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(472, 43);
            // 
            // m_LCGOptions
            // 
            this.m_LCGOptions.ExpandButtonVisible = true;
            this.m_LCGOptions.ExpandOnDoubleClick = true;
            this.m_LCGOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7});
            this.m_LCGOptions.Location = new System.Drawing.Point(0, 584);
            this.m_LCGOptions.Name = "m_LCGOptions";
            this.m_LCGOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGOptions.Size = new System.Drawing.Size(472, 241);
            this.m_LCGOptions.Text = "Options";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_SEGridSize;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(464, 34);
            this.layoutControlItem1.Text = "Grid Size";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(109, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SEDegree;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(464, 34);
            this.layoutControlItem2.Text = "Degree";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(109, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_CEMergeWithBody;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(464, 33);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_CETangentBlend;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(464, 33);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_SEBlendInfluence;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(464, 34);
            this.layoutControlItem5.Text = "Blend Influence";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(109, 19);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.m_CESinglePatchBlend;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(464, 33);
            this.layoutControlItem7.TextVisible = false;
            // 
            // BrepFillPatchSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BrepFillPatchSC";
            this.Size = new System.Drawing.Size(472, 912);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CESinglePatchBlend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEGridSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEMergeWithBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CETangentBlend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEBlendInfluence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Auto generated components

        /// <summary>
        /// Null unless the designer adds components; Dispose checks for this before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit m_SEGridSize;
        private DevExpress.XtraEditors.SpinEdit m_SEDegree;
        private DevExpress.XtraEditors.CheckEdit m_CEMergeWithBody;
        private DevExpress.XtraEditors.CheckEdit m_CETangentBlend;
        private DevExpress.XtraEditors.SpinEdit m_SEBlendInfluence;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit m_CESinglePatchBlend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        #endregion
    }
}
