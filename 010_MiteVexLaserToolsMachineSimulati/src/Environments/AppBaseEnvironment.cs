using System.ComponentModel;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.Core;
using DevExpress.XtraBars.Ribbon;

namespace MiteVex.LaserTools.MachineSimulation.Environments
{
    // =============================================================================================
    /// <summary>
    /// Provides the AppBaseEnvironment class. 
    /// </summary>
    // =============================================================================================
    public partial class AppBaseEnvironment : Environment
    {
        // -------------------------------------------------------------------------------------
        #region Fields and Properties
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        private IContainer components;
        /// <summary>
        /// These buttons get ids 1 to 4 in the designer and MaxItemId is 5; a new ribbon item needs
        /// the next free id and MaxItemId raised past it.
        /// </summary>
        private RibbonPage _RPFirstSteps;
        private RibbonPageGroup m_RPGFile;
        private DevExpress.XtraBars.BarButtonItem m_BBIFileNew;
        private DevExpress.XtraBars.BarButtonItem m_BBIFileOpen;
        private DevExpress.XtraBars.BarButtonItem m_BBIFileSave;
        /// <summary>
        /// Only the designer creates and places these items; no click handlers are attached in the
        /// shown code, so the buttons do nothing until wired up elsewhere.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_BBIFileSaveAs;
        #endregion


        // -------------------------------------------------------------------------------------
        #region Constructor / Destructor
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="AppBaseEnvironment"/> class. 
        /// </summary>
        // -------------------------------------------------------------------------------------
        protected AppBaseEnvironment()
            : this(null)
        {
        }


        // -------------------------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="AppBaseEnvironment"/> class.
        /// </summary>
        /// <param name="app">The application which uses this window.</param>
        // -------------------------------------------------------------------------------------
        internal AppBaseEnvironment(IApplication app)
            : base(app, "MachineSimulation.Environments.AppBaseEnvironment")
        {
            // Builds the ribbon page, the file group and its four buttons, then pulls texts, icons
            // and layout from the localized resources; the fields below are null until this runs.
            InitializeComponent();
        }


        // -------------------------------------------------------------------------------------
        /// <summary>
        /// Releases all resources used by this <see cref="AppBaseEnvironment"/>.
        /// </summary>
        /// <param name="disposing">
        /// <see langword="true"/>, if managed resources should be disposed; otherwise, 
        /// <see langword="false"/>.
        /// </param>
        // -------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
           // The designer code never assigns components, so it can stay null here; the check
           // avoids a null dereference on dispose.
           if (disposing && components != null)
                components.Dispose();

           // Always called, even when disposing is false, so the base class still releases its own
           // resources on finalization.
           base.Dispose(disposing);
        }
        #endregion
    }
}
