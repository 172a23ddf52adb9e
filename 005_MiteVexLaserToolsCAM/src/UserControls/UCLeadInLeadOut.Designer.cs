namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UCLeadInLeadOut
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLeadInLeadOut));
            this.m_LCLeadInLeadOut = new DevExpress.XtraLayout.LayoutControl();
            this.m_LCGRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGLeadIn = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGLeadOut = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_UCLeadOut = new UCLeaderSettings();
            this.m_UCLeadIn = new UCLeaderSettings();
            this.m_LCILeadIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILeadOut = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLeadInLeadOut)).BeginInit();
            this.m_LCLeadInLeadOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLeadIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLeadOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOut)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LCLeadInLeadOut
            // 
            this.m_LCLeadInLeadOut.Controls.Add(this.m_UCLeadOut);
            this.m_LCLeadInLeadOut.Controls.Add(this.m_UCLeadIn);
            resources.ApplyResources(this.m_LCLeadInLeadOut, "m_LCLeadInLeadOut");
            this.m_LCLeadInLeadOut.Name = "m_LCLeadInLeadOut";
            this.m_LCLeadInLeadOut.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LCLeadInLeadOut.Root = this.m_LCGRoot;
            // 
            // m_LCGRoot
            // 
            this.m_LCGRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.m_LCGRoot.GroupBordersVisible = false;
            this.m_LCGRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGLeadIn,
            this.m_LCGLeadOut});
            this.m_LCGRoot.Name = "m_LCGRoot";
            this.m_LCGRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGRoot.Size = new System.Drawing.Size(200, 260);
            this.m_LCGRoot.TextVisible = false;
            // 
            // m_LCGLeadIn
            // 
            this.m_LCGLeadIn.ExpandButtonVisible = true;
            this.m_LCGLeadIn.ExpandOnDoubleClick = true;
            this.m_LCGLeadIn.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILeadIn});
            this.m_LCGLeadIn.Location = new System.Drawing.Point(0, 0);
            this.m_LCGLeadIn.Name = "m_LCGLeadIn";
            this.m_LCGLeadIn.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLeadIn.Size = new System.Drawing.Size(200, 128);
            resources.ApplyResources(this.m_LCGLeadIn, "m_LCGLeadIn");
            // 
            // m_LCGLeadOut
            // 
            this.m_LCGLeadOut.ExpandButtonVisible = true;
            this.m_LCGLeadOut.ExpandOnDoubleClick = true;
            this.m_LCGLeadOut.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILeadOut});
            this.m_LCGLeadOut.Location = new System.Drawing.Point(0, 128);
            this.m_LCGLeadOut.Name = "m_LCGLeadOut";
            this.m_LCGLeadOut.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLeadOut.Size = new System.Drawing.Size(200, 132);
            resources.ApplyResources(this.m_LCGLeadOut, "m_LCGLeadOut");
            // 
            // m_UCLeadOut
            // 
            this.m_UCLeadOut.BindingPrefix = "Operation.LeadInOutSettings.LeadOutSettings";
            this.m_UCLeadOut.Command = null;
            this.m_UCLeadOut.LeaderTextDict = null;
            this.m_UCLeadOut.LeadInOutType = MiteVex.LaserTools.CAM.Settings.LeaderType.LeadOut;
            resources.ApplyResources(this.m_UCLeadOut, "m_UCLeadOut");
            this.m_UCLeadOut.Name = "m_UCLeadOut";
            this.m_UCLeadOut.Settings = new MiteVex.LaserTools.CAM.Settings.LeaderSettings() {
                Amount = 0D,
                Angle = 0D,
                Feed = 2000D,
                LeadInOutType = MiteVex.LaserTools.CAM.Settings.LeaderType.LeadIn,
                Mode = MiteVex.LaserTools.CAM.Settings.LeadInOutMode.None,
                Name = null,
                Project = null,
                Ramp = false,
            };
            // 
            // m_UCLeadIn
            // 
            resources.ApplyResources(this.m_UCLeadIn, "m_UCLeadIn");
            this.m_UCLeadIn.BindingPrefix = "Operation.LeadInOutSettings.LeadInSettings";
            this.m_UCLeadIn.Command = null;
            this.m_UCLeadIn.LeaderTextDict = null;
            this.m_UCLeadIn.LeadInOutType = MiteVex.LaserTools.CAM.Settings.LeaderType.LeadIn;
            this.m_UCLeadIn.Name = "m_UCLeadIn";
            this.m_UCLeadIn.Settings = new MiteVex.LaserTools.CAM.Settings.LeaderSettings() {
                Amount = 0D,
                Angle = 0D,
                Feed = 2000D,
                LeadInOutType = MiteVex.LaserTools.CAM.Settings.LeaderType.LeadIn,
                Mode = MiteVex.LaserTools.CAM.Settings.LeadInOutMode.None,
                Name = null,
                Project = null,
                Ramp = false,
            };
            // 
            // m_LCILeadIn
            // 
            this.m_LCILeadIn.Control = this.m_UCLeadIn;
            this.m_LCILeadIn.Location = new System.Drawing.Point(0, 0);
            this.m_LCILeadIn.Name = "m_LCILeadIn";
            this.m_LCILeadIn.Size = new System.Drawing.Size(194, 101);
            this.m_LCILeadIn.TextVisible = false;
            // 
            // m_LCILeadOut
            // 
            this.m_LCILeadOut.Control = this.m_UCLeadOut;
            this.m_LCILeadOut.Location = new System.Drawing.Point(0, 0);
            this.m_LCILeadOut.Name = "m_LCILeadOut";
            this.m_LCILeadOut.Size = new System.Drawing.Size(194, 105);
            this.m_LCILeadOut.TextVisible = false;
            // 
            // UCLeadInLeadOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LCLeadInLeadOut);
            this.Name = "UCLeadInLeadOut";
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLeadInLeadOut)).EndInit();
            this.m_LCLeadInLeadOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLeadIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLeadOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LCLeadInLeadOut;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGRoot;
        private UCLeaderSettings m_UCLeadOut;
        private UCLeaderSettings m_UCLeadIn;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadIn;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOut;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLeadIn;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLeadOut;
    }
}
