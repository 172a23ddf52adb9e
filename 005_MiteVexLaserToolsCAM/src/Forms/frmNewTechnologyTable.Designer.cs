namespace MiteVex.LaserTools.CAM.Forms
{
    partial class frmNewTechnologyTable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (frmNewTechnologyTable));
            this.m_LCName = new DevExpress.XtraEditors.LabelControl ();
            this.m_TEName = new DevExpress.XtraEditors.TextEdit ();
            this.m_LCType = new DevExpress.XtraEditors.LabelControl ();
            this.m_CBEType = new DevExpress.XtraEditors.ComboBoxEdit ();
            this.m_SBOk = new DevExpress.XtraEditors.SimpleButton ();
            this.m_SBCancel = new DevExpress.XtraEditors.SimpleButton ();
            ((System.ComponentModel.ISupportInitialize)(this.m_TEName.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEType.Properties)).BeginInit ();
            this.SuspendLayout ();
            // 
            // m_LCName
            // 
            resources.ApplyResources (this.m_LCName, "m_LCName");
            this.m_LCName.Name = "m_LCName";
            // 
            // m_TEName
            // 
            resources.ApplyResources (this.m_TEName, "m_TEName");
            this.m_TEName.Name = "m_TEName";
            // 
            // m_LCType
            // 
            resources.ApplyResources (this.m_LCType, "m_LCType");
            this.m_LCType.Name = "m_LCType";
            // 
            // m_CBEType
            // 
            resources.ApplyResources (this.m_CBEType, "m_CBEType");
            this.m_CBEType.Name = "m_CBEType";
            this.m_CBEType.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEType.Properties.Buttons"))))});
            this.m_CBEType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // m_SBOk
            // 
            resources.ApplyResources (this.m_SBOk, "m_SBOk");
            this.m_SBOk.Name = "m_SBOk";
            this.m_SBOk.Click += new System.EventHandler (this.SBOk_Click);
            // 
            // m_SBCancel
            // 
            this.m_SBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources (this.m_SBCancel, "m_SBCancel");
            this.m_SBCancel.Name = "m_SBCancel";
            // 
            // frmNewTechnologyTable
            // 
            this.AcceptButton = this.m_SBOk;
            resources.ApplyResources (this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_SBCancel;
            this.Controls.Add (this.m_SBCancel);
            this.Controls.Add (this.m_SBOk);
            this.Controls.Add (this.m_CBEType);
            this.Controls.Add (this.m_LCType);
            this.Controls.Add (this.m_TEName);
            this.Controls.Add (this.m_LCName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewTechnologyTable";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.m_TEName.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEType.Properties)).EndInit ();
            this.ResumeLayout (false);
            this.PerformLayout ();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl m_LCName;
        private DevExpress.XtraEditors.TextEdit m_TEName;
        private DevExpress.XtraEditors.LabelControl m_LCType;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEType;
        private DevExpress.XtraEditors.SimpleButton m_SBOk;
        private DevExpress.XtraEditors.SimpleButton m_SBCancel;
    }
}
