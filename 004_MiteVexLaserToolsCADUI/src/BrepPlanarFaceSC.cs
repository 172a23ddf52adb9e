/*
 * Side panel for a planar-face command. When a command is set, it gives the command's selection
 * sequence to the embedded selection control and copies the definition's auto-close and
 * invert-normal flags into two check boxes. After that, each toggle of a box writes the new value
 * straight back to the definition, so the definition is read once and written on every change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.UI;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepPlanarFaceSC : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private UCSelectionSequence m_UCSelectionSequence;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem m_LCISelection;
        private EmptySpaceItem emptySpaceItem2;
        private CheckEdit m_CEAutoClose;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit m_CEInvertNormal;
        private LayoutControlItem layoutControlItem2;



        public BrepPlanarFaceSC()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Null when the assigned command is not a BrepPlanarFaceCommand. OnCommandSet and both
        /// check-box handlers dereference it, so they require that type.
        /// </summary>
        public BrepPlanarFaceCommand Command => m_Command as BrepPlanarFaceCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
            // Setting Checked raises CheckedChanged when the box state differs, so the handler
            // runs and writes the same value back to the definition.
            m_CEAutoClose.Checked = Command.Definition.AutoCloseProfiles.Value;
            m_CEInvertNormal.Checked = Command.Definition.InvertNormal.Value;
        }

        private void m_CEAutoClose_CheckedChanged(object sender, EventArgs e)
        {
            Command.Definition.AutoCloseProfiles.Value = m_CEAutoClose.Checked;
        }

        private void m_CEInvertNormal_CheckedChanged(object sender, EventArgs e)
        {
            Command.Definition.InvertNormal.Value = m_CEInvertNormal.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items stack from the top: the Geometry group spans y 0 to 130 and the two check-box
        /// items 130 to 163 and 163 to 196. The empty space from 196 fills the remaining 716 pixels
        /// of the 912-pixel root.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            m_UCSelectionSequence = new UCSelectionSequence();
            Root = new LayoutControlGroup();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlGroup5 = new LayoutControlGroup();
            m_LCISelection = new LayoutControlItem();
            m_CEAutoClose = new CheckEdit();
            layoutControlItem1 = new LayoutControlItem();
            m_CEInvertNormal = new CheckEdit();
            layoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CEAutoClose.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CEInvertNormal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            layoutControl1.Controls.Add(m_CEInvertNormal);
            layoutControl1.Controls.Add(m_CEAutoClose);
            layoutControl1.Controls.Add(m_UCSelectionSequence);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(472, 912);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // m_UCSelectionSequence
            // 
            m_UCSelectionSequence.AutoScroll = true;
            m_UCSelectionSequence.Location = new Point(7, 39);
            m_UCSelectionSequence.Margin = new Padding(6, 8, 6, 8);
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.Size = new Size(458, 84);
            m_UCSelectionSequence.TabIndex = 4;
            m_UCSelectionSequence.TextAlignment = StringAlignment.Near;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem2, layoutControlGroup5, layoutControlItem1, layoutControlItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(472, 912);
            Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new Point(0, 196);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(472, 716);
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CustomizationFormText = "Geometry";
            layoutControlGroup5.ExpandButtonVisible = true;
            layoutControlGroup5.ExpandOnDoubleClick = true;
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { m_LCISelection });
            layoutControlGroup5.Location = new Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.OptionsItemText.TextToControlDistance = 3;
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new Size(472, 130);
            layoutControlGroup5.Text = "Geometry";
            // 
            // m_LCISelection
            // 
            m_LCISelection.Control = m_UCSelectionSequence;
            m_LCISelection.ControlAlignment = ContentAlignment.TopLeft;
            m_LCISelection.CustomizationFormText = "m_LCISelection";
            m_LCISelection.Location = new Point(0, 0);
            m_LCISelection.Name = "m_LCISelection";
            m_LCISelection.Size = new Size(464, 90);
            m_LCISelection.TextVisible = false;
            // 
            // m_CEAutoClose
            // 
            m_CEAutoClose.Location = new Point(3, 133);
            m_CEAutoClose.Name = "m_CEAutoClose";
            m_CEAutoClose.Properties.Caption = "Auto close profile";
            m_CEAutoClose.Size = new Size(466, 27);
            m_CEAutoClose.StyleController = layoutControl1;
            m_CEAutoClose.TabIndex = 5;
            m_CEAutoClose.CheckedChanged += m_CEAutoClose_CheckedChanged;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_CEAutoClose;
            layoutControlItem1.Location = new Point(0, 130);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(472, 33);
            layoutControlItem1.TextVisible = false;
            // 
            // m_CEInvertNormal
            // 
            m_CEInvertNormal.Location = new Point(3, 166);
            m_CEInvertNormal.Name = "m_CEInvertNormal";
            m_CEInvertNormal.Properties.Caption = "Invert normal";
            m_CEInvertNormal.Size = new Size(466, 27);
            m_CEInvertNormal.StyleController = layoutControl1;
            m_CEInvertNormal.TabIndex = 6;
            m_CEInvertNormal.CheckedChanged += m_CEInvertNormal_CheckedChanged;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = m_CEInvertNormal;
            layoutControlItem2.Location = new Point(0, 163);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(472, 33);
            layoutControlItem2.TextVisible = false;
            // 
            // BrepPlanarFaceSC
            // 
            AutoScaleDimensions = new SizeF(144F, 144F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Margin = new Padding(9, 9, 9, 9);
            Name = "BrepPlanarFaceSC";
            Size = new Size(472, 956);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelection).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CEAutoClose.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CEInvertNormal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
