namespace MiteVex.LaserTools.Core.UI.Controls {
	partial class IntegerInputSpinEdit {
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit fProperties;

		private void InitializeComponent() {
			this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
			this.SuspendLayout();
			// 
			// fProperties
			// 
			this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.fProperties.Name = "fProperties";
			// 
			// IntegerInputSpinEdit
			// 
			this.Size = new System.Drawing.Size(150, 28);
			((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
