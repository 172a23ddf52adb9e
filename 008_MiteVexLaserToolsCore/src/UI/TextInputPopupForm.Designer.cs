namespace MiteVex.LaserTools.Core.UI
{
	partial class TextInputPopupForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextInputPopupForm));
			this.m_TextBox = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.m_TextBox.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// m_TextBox
			// 
			resources.ApplyResources(this.m_TextBox, "m_TextBox");
			this.m_TextBox.Name = "m_TextBox";
			this.m_TextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.m_TextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.m_TextBox.Properties.Appearance.Options.UseBackColor = true;
			this.m_TextBox.Properties.Appearance.Options.UseForeColor = true;
			this.m_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_TextBox_KeyDown);
			// 
			// TextInputPopupForm
			// 
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.m_TextBox);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TextInputPopupForm";
			this.ShowInTaskbar = false;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextInputPopupForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.m_TextBox.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.TextEdit m_TextBox;
	}
}
