namespace MiteVex.LaserTools.Core.UI
{
	using System.ComponentModel;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraLayout;

	partial class CommandSideControlBase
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandSideControlBase));
			m_LayoutControlButtonsOkCancel = new DevExpress.XtraLayout.LayoutControl();
			m_SBClose = new DevExpress.XtraEditors.SimpleButton();
			m_SBOK = new DevExpress.XtraEditors.SimpleButton();
			m_SBCancel = new DevExpress.XtraEditors.SimpleButton();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			m_LCICancel = new DevExpress.XtraLayout.LayoutControlItem();
			m_LCIOK = new DevExpress.XtraLayout.LayoutControlItem();
			m_LCIClose = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)m_LayoutControlButtonsOkCancel).BeginInit();
			m_LayoutControlButtonsOkCancel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_LCICancel).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_LCIOK).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_LCIClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			// 
			// m_LayoutControlButtonsOkCancel
			// 
			resources.ApplyResources(m_LayoutControlButtonsOkCancel, "m_LayoutControlButtonsOkCancel");
			m_LayoutControlButtonsOkCancel.Controls.Add(m_SBClose);
			m_LayoutControlButtonsOkCancel.Controls.Add(m_SBOK);
			m_LayoutControlButtonsOkCancel.Controls.Add(m_SBCancel);
			m_LayoutControlButtonsOkCancel.Name = "m_LayoutControlButtonsOkCancel";
			m_LayoutControlButtonsOkCancel.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(834, 544, 975, 600);
			m_LayoutControlButtonsOkCancel.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
			m_LayoutControlButtonsOkCancel.Root = Root;
			// 
			// m_SBClose
			// 
			resources.ApplyResources(m_SBClose, "m_SBClose");
			m_SBClose.Name = "m_SBClose";
			m_SBClose.StyleController = m_LayoutControlButtonsOkCancel;
			m_SBClose.Click += m_SBClose_Click;
			// 
			// m_SBOK
			// 
			m_SBOK.DialogResult = DialogResult.OK;
			resources.ApplyResources(m_SBOK, "m_SBOK");
			m_SBOK.Name = "m_SBOK";
			m_SBOK.StyleController = m_LayoutControlButtonsOkCancel;
			m_SBOK.Click += m_SBOK_Click;
			// 
			// m_SBCancel
			// 
			m_SBCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(m_SBCancel, "m_SBCancel");
			m_SBCancel.Name = "m_SBCancel";
			m_SBCancel.StyleController = m_LayoutControlButtonsOkCancel;
			m_SBCancel.Click += m_SBCancel_Click;
			// 
			// Root
			// 
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCICancel, m_LCIOK, m_LCIClose, emptySpaceItem1 });
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			Root.Size = new System.Drawing.Size(550, 30);
			Root.TextVisible = false;
			// 
			// m_LCICancel
			// 
			m_LCICancel.Control = m_SBCancel;
			m_LCICancel.Location = new System.Drawing.Point(409, 0);
			m_LCICancel.Name = "m_LCICancel";
			m_LCICancel.Size = new System.Drawing.Size(137, 26);
			m_LCICancel.TextVisible = false;
			// 
			// m_LCIOK
			// 
			m_LCIOK.Control = m_SBOK;
			m_LCIOK.Location = new System.Drawing.Point(273, 0);
			m_LCIOK.Name = "m_LCIOK";
			m_LCIOK.Size = new System.Drawing.Size(136, 26);
			m_LCIOK.TextVisible = false;
			// 
			// m_LCIClose
			// 
			m_LCIClose.Control = m_SBClose;
			m_LCIClose.Location = new System.Drawing.Point(136, 0);
			m_LCIClose.Name = "m_LCIClose";
			m_LCIClose.Size = new System.Drawing.Size(137, 26);
			m_LCIClose.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(136, 26);
			// 
			// CommandSideControlBase
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			Controls.Add(m_LayoutControlButtonsOkCancel);
			Name = "CommandSideControlBase";
			Load += CommandSideControlBase_Load;
			((System.ComponentModel.ISupportInitialize)m_LayoutControlButtonsOkCancel).EndInit();
			m_LayoutControlButtonsOkCancel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)m_LCICancel).EndInit();
			((System.ComponentModel.ISupportInitialize)m_LCIOK).EndInit();
			((System.ComponentModel.ISupportInitialize)m_LCIClose).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
		private DevExpress.XtraLayout.LayoutControl m_LayoutControlButtonsOkCancel;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.SimpleButton m_SBOK;
		private DevExpress.XtraEditors.SimpleButton m_SBCancel;
		private DevExpress.XtraLayout.LayoutControlItem m_LCICancel;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIOK;
		private SimpleButton m_SBClose;
		private LayoutControlItem m_LCIClose;
		private EmptySpaceItem emptySpaceItem1;
	}
}
