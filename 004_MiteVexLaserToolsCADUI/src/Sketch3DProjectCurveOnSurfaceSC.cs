/*
 * Side panel for projecting a curve onto a surface in a 3D sketch; it holds only a
 * selection-sequence control and, when a command is set, points that control at the command's
 * selection sequence.
 */
using Point = System.Drawing.Point;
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
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DProjectCurveOnSurfaceSC : CommandSideControlBase
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private UCSelectionSequence m_UCSelectionSequence;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;

        public Sketch3DProjectCurveOnSurfaceSC()
        {
            InitializeComponent();
        }

        public Sketch3DProjectCurveOnSurfaceCommand Command => m_Command as Sketch3DProjectCurveOnSurfaceCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Reads the sequence through the base m_Command field rather than the typed Command
            // property, so this works for any assigned command, not only a
            // Sketch3DProjectCurveOnSurfaceCommand.
            m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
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
        /// The single layout item covers the full 315 by 611 root, so the selection control fills
        /// the whole panel.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            m_UCSelectionSequence = new UCSelectionSequence();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(m_UCSelectionSequence);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Margin = new Padding(2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(315, 611);
            layoutControl1.TabIndex = 3;
            layoutControl1.Text = "layoutControl1";
            // 
            // m_UCSelectionSequence
            // 
            m_UCSelectionSequence.AutoScroll = true;
            m_UCSelectionSequence.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_UCSelectionSequence.Location = new Point(1, 1);
            m_UCSelectionSequence.Margin = new Padding(0);
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.Size = new Size(313, 609);
            m_UCSelectionSequence.TabIndex = 7;
            m_UCSelectionSequence.TextAlignment = StringAlignment.Near;
            
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(315, 611);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_UCSelectionSequence;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(315, 611);
            layoutControlItem1.TextVisible = false;

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Name = "Sketch3DProjectCurveOnSurfaceSC";
            Size = new Size(315, 637);
            Controls.SetChildIndex(layoutControl1, 0);

            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
