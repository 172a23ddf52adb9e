namespace MiteVex.LaserTools.Core.UI
{
	using System.ComponentModel;
	using System.Drawing;


	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	public partial class BorderlessContextMenuForm : XtraForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		private bool m_MouseDown;
		private Rectangle m_ClipArea = Rectangle.Empty;
		protected MiteVex.LaserTools.Core.Commands.ACommand m_Command;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderlessContextMenuForm));
            this.buttonDrag = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuButtonClose = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
            this.SuspendLayout();
            // 
            // buttonDrag
            // 
            resources.ApplyResources(this.buttonDrag, "buttonDrag");
            this.buttonDrag.Name = "buttonDrag";
            this.buttonDrag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDrag_MouseDown);
            this.buttonDrag.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDrag_MouseMove);
            this.buttonDrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelDrag_MouseUp);
            // 
            // contextMenuButtonClose
            // 
            this.contextMenuButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.contextMenuButtonClose, "contextMenuButtonClose");
            this.contextMenuButtonClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuButtonClose.ImageOptions.Image")));
            this.contextMenuButtonClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.contextMenuButtonClose.Name = "contextMenuButtonClose";
            this.contextMenuButtonClose.Click += new System.EventHandler(this.contextMenuButtonClose_Click);
            // 
            // BorderlessContextMenuForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.Silver;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contextMenuButtonClose);
            this.Controls.Add(this.buttonDrag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BorderlessContextMenuForm";
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.Deactivate += new System.EventHandler(this.frmBorderlessContextMenuForm_Deactivate);
            this.Load += new System.EventHandler(this.frmBorderlessContextMenuForm_Load);
            this.ResizeEnd += new System.EventHandler(this.frmBorderlessContextMenuForm_ResizeEnd);
            this.Click += new System.EventHandler(this.frmBorderlessContextMenuForm_Click);
            this.Resize += new System.EventHandler(this.frmBorderlessContextMenuForm_Resize);
            this.ResumeLayout(false);

		}

        #endregion

        private SimpleButton buttonDrag;
        private ContextMenuButton contextMenuButtonClose;
	}
}
