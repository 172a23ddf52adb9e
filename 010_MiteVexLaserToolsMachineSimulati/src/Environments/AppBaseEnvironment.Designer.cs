namespace MiteVex.LaserTools.MachineSimulation.Environments
{
    partial class AppBaseEnvironment
    {
        // -------------------------------------------------------------------------------------
        #region Private Methods
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        // -------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppBaseEnvironment));
            this._RPFirstSteps = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.m_RPGFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBIFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 46, 45, 46);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBIFileNew,
            this.m_BBIFileOpen,
            this.m_BBIFileSave,
            this.m_BBIFileSaveAs});
            resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
            this.m_RibbonCtrl.MaxItemId = 5;
            this.m_RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._RPFirstSteps});
            // 
            // m_RibbonCtrl.SearchEditItem
            // 
            this.m_RibbonCtrl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.m_RibbonCtrl.SearchEditItem.EditWidth = ((int)(resources.GetObject("m_RibbonCtrl.SearchEditItem.EditWidth")));
            this.m_RibbonCtrl.SearchEditItem.Id = -5000;
            this.m_RibbonCtrl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            // 
            // _RPFirstSteps
            // 
            this._RPFirstSteps.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.m_RPGFile});
            this._RPFirstSteps.Name = "_RPFirstSteps";
            resources.ApplyResources(this._RPFirstSteps, "_RPFirstSteps");
            // 
            // m_RPGFile
            // 
            this.m_RPGFile.ItemLinks.Add(this.m_BBIFileNew);
            this.m_RPGFile.ItemLinks.Add(this.m_BBIFileOpen);
            this.m_RPGFile.ItemLinks.Add(this.m_BBIFileSave);
            this.m_RPGFile.ItemLinks.Add(this.m_BBIFileSaveAs);
            this.m_RPGFile.Name = "m_RPGFile";
            resources.ApplyResources(this.m_RPGFile, "m_RPGFile");
            // 
            // m_BBIFileNew
            // 
            resources.ApplyResources(this.m_BBIFileNew, "m_BBIFileNew");
            this.m_BBIFileNew.Id = 1;
            this.m_BBIFileNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileNew.ImageOptions.SvgImage")));
            this.m_BBIFileNew.Name = "m_BBIFileNew";
            // 
            // m_BBIFileOpen
            // 
            resources.ApplyResources(this.m_BBIFileOpen, "m_BBIFileOpen");
            this.m_BBIFileOpen.Id = 2;
            this.m_BBIFileOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileOpen.ImageOptions.SvgImage")));
            this.m_BBIFileOpen.Name = "m_BBIFileOpen";
            // 
            // m_BBIFileSave
            // 
            resources.ApplyResources(this.m_BBIFileSave, "m_BBIFileSave");
            this.m_BBIFileSave.Id = 3;
            this.m_BBIFileSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileSave.ImageOptions.SvgImage")));
            this.m_BBIFileSave.Name = "m_BBIFileSave";
            // 
            // m_BBIFileSaveAs
            // 
            resources.ApplyResources(this.m_BBIFileSaveAs, "m_BBIFileSaveAs");
            this.m_BBIFileSaveAs.Id = 4;
            this.m_BBIFileSaveAs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileSaveAs.ImageOptions.SvgImage")));
            this.m_BBIFileSaveAs.Name = "m_BBIFileSaveAs";
            // 
            // AppBaseEnvironment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AppBaseEnvironment";
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
