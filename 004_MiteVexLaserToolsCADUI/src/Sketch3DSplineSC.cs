/*
 * Side panel for the 3D spline command; it has no controls of its own, so points are picked only
 * through the command's selection sequence in the viewport.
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
    public class Sketch3DSplineSC : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;

        public Sketch3DSplineSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when the assigned command is not a Sketch3DSplineCommand.
        /// </summary>
        public Sketch3DSplineCommand Command => m_Command as Sketch3DSplineCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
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
        /// Sets only DPI scaling, the name and the size; with no child controls, there is nothing
        /// to arrange between SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // Sketch3DSplineSC
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "Sketch3DSplineSC";
            Size = new Size(315, 637);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
