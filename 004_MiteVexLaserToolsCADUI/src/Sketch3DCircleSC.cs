/*
 * Side panel that Sketch3DCircleCommand names as its side control. It exposes the running command
 * typed as such and only sets its size and DPI scaling.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Data;

using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DCircleSC : CommandSideControlBase
    {
        private IContainer components;

        public Sketch3DCircleSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The `as` cast gives null when the base holds another command type.
        /// </summary>
        public Sketch3DCircleCommand Command { get => m_Command as Sketch3DCircleCommand; }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose, and only if one
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Sketch3DCircleSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "Sketch3DCircleSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
