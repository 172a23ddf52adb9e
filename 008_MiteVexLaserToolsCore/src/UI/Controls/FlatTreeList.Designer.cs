namespace MiteVex.LaserTools.Core.UI.Controls {
	partial class FlatTreeList {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
	}
}
