namespace MiteVex.LaserTools.UserControls.ContextMenus
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.UI;

    /// <summary>
    /// The context menu of the 2D geometry commands (draw, modify, transform in the sketch plane): OK accepts the running command, Cancel cancels it; both
    /// close the menu.
    /// </summary>
    public class frmContextMenuGeometry2D : BorderlessContextMenuForm
    {
        public frmContextMenuGeometry2D()
        {
            this.InitializeComponent();
        }

        public frmContextMenuGeometry2D(Rectangle r)
            : base(r)
        {
            this.InitializeComponent();
            this.ClipArea = r;
        }

        private void contextMenuButtonOK_Click(object sender, EventArgs e)
        {
            this.m_Command?.Accept();
            this.Close();
        }

        private void contextMenuButtonCancel_Click(object sender, EventArgs e)
        {
            this.m_Command?.Cancel();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.contextMenuButtonOK = new ContextMenuButton();
            this.contextMenuButtonCancel = new ContextMenuButton();
            this.SuspendLayout();
            // 
            // contextMenuButtonOK
            // 
            this.contextMenuButtonOK.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonOK.Name = "contextMenuButtonOK";
            this.contextMenuButtonOK.Text = "OK";
            this.contextMenuButtonOK.Location = new Point(4, 4);
            this.contextMenuButtonOK.Size = new Size(80, 24);
            this.contextMenuButtonOK.Click += new EventHandler(this.contextMenuButtonOK_Click);
            // 
            // contextMenuButtonCancel
            // 
            this.contextMenuButtonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonCancel.DialogResult = DialogResult.Cancel;
            this.contextMenuButtonCancel.Name = "contextMenuButtonCancel";
            this.contextMenuButtonCancel.Text = "Cancel";
            this.contextMenuButtonCancel.Location = new Point(4, 32);
            this.contextMenuButtonCancel.Size = new Size(80, 24);
            this.contextMenuButtonCancel.Click += new EventHandler(this.contextMenuButtonCancel_Click);
            // 
            // frmContextMenuGeometry2D
            // 
            this.Appearance.BackColor = Color.Silver;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(88, 60);
            this.Controls.Add(this.contextMenuButtonOK);
            this.Controls.Add(this.contextMenuButtonCancel);
            this.Name = "frmContextMenuGeometry2D";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private ContextMenuButton contextMenuButtonOK;
        private ContextMenuButton contextMenuButtonCancel;
    }
}
