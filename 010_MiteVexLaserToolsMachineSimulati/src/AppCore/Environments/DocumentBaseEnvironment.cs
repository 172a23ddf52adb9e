using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.AppCore.Environments
{
    // =============================================================================================
    /// <summary>
    /// Base of the environments of a document (model, machine simulation project, machine editor):
    /// an environment with a document page and a view page on its ribbon, which the derived
    /// environments fill with their groups.
    /// </summary>
    // =============================================================================================
    public class DocumentBaseEnvironment : Environment
    {
        protected RibbonPage m_RibbonPageDocument;
        protected RibbonPage m_RibbonPageView;
        protected RibbonPageGroup m_RPGDisplay;
        /// <summary>
        /// The document page's group of the commands that modify the document's objects; a derived
        /// environment fills it.
        /// </summary>
        protected RibbonPageGroup m_RPGModify;
        /// <summary>
        /// The view page's vertex display item; a derived environment wires or hides it.
        /// </summary>
        protected BarButtonItem m_BBIDisplayVertices;

        protected DocumentBaseEnvironment()
            : this(null, null)
        {
        }

        /// <param name="app">The application which uses this environment.</param>
        /// <param name="internalName">The name the environment is known by internally.</param>
        public DocumentBaseEnvironment(IApplication app, string internalName)
            : base(app, internalName)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows or hides the modify group on the document page.
        /// </summary>
        public void ToggleModifyVisibilityInDocumentTab(bool visible)
        {
            m_RPGModify.Visible = visible;
        }

        private void InitializeComponent()
        {
            this.m_RibbonPageDocument = new RibbonPage();
            this.m_RPGModify = new RibbonPageGroup();
            this.m_RibbonPageView = new RibbonPage();
            this.m_RPGDisplay = new RibbonPageGroup();
            this.m_BBIDisplayVertices = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // m_BBIDisplayVertices
            // 
            this.m_BBIDisplayVertices.Caption = "Display vertices";
            this.m_BBIDisplayVertices.Id = this.m_RibbonCtrl.MaxItemId;
            this.m_BBIDisplayVertices.Name = "m_BBIDisplayVertices";
            this.m_RibbonCtrl.Items.Add(this.m_BBIDisplayVertices);
            this.m_RibbonCtrl.MaxItemId = this.m_RibbonCtrl.MaxItemId + 1;
            // 
            // m_RPGDisplay
            // 
            this.m_RPGDisplay.ItemLinks.Add(this.m_BBIDisplayVertices);
            this.m_RPGDisplay.Name = "m_RPGDisplay";
            this.m_RPGDisplay.Text = "Display";
            // 
            // m_RPGModify
            // 
            this.m_RPGModify.Name = "m_RPGModify";
            this.m_RPGModify.Text = "Modify";
            // 
            // m_RibbonPageDocument
            // 
            this.m_RibbonPageDocument.Groups.Add(this.m_RPGModify);
            this.m_RibbonPageDocument.Name = "m_RibbonPageDocument";
            this.m_RibbonPageDocument.Text = "Document";
            // 
            // m_RibbonPageView
            // 
            this.m_RibbonPageView.Groups.Add(this.m_RPGDisplay);
            this.m_RibbonPageView.Name = "m_RibbonPageView";
            this.m_RibbonPageView.Text = "View";
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.Pages.AddRange(new RibbonPage[] {
            this.m_RibbonPageDocument,
            this.m_RibbonPageView});
            // 
            // DocumentBaseEnvironment
            // 
            this.Name = "DocumentBaseEnvironment";
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
