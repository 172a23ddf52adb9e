using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.AppCore.Environments
{
    // =============================================================================================
    /// <summary>
    /// Base of the environments: a control holding the ribbon (pages, groups, items) and the context
    /// menu that the main window merges into its own while the environment is active. Ribbon items
    /// of type <see cref="CommandBarItem"/> start the command their CommandClass names; they are
    /// enabled only where the licence holds the command and the environment does not disable it.
    /// </summary>
    // =============================================================================================
    public class Environment : UserControl, IEnvironment
    {
        // -------------------------------------------------------------------------------------
        #region Fields and Properties
        // -------------------------------------------------------------------------------------

        protected System.ComponentModel.IContainer components;
        protected RibbonControl m_RibbonCtrl;
        protected PopupMenu m_ContextMenu;
        protected BarAndDockingController m_BarAndDockingController;

        private bool m_UseContextForm;
        private Type m_ContextFormType;
        private readonly string m_InternalName;

        /// <summary>
        /// The application the environment works in.
        /// </summary>
        public IApplication Application { get; private set; }

        public RibbonControl EnvironmentRibbon => m_RibbonCtrl;

        public PopupMenu EnvironmentContextMenu => m_ContextMenu;

        /// <summary>
        /// The context form shown on a right click while no command runs; a subclass of
        /// <see cref="BorderlessContextMenuForm"/>.
        /// </summary>
        public Type ContextFormType
        {
            get { return m_ContextFormType; }
            set
            {
                if (value != null && !value.IsSubclassOf(typeof(BorderlessContextMenuForm)))
                    throw new ArgumentException("Given type must be a subclass of MiteVex.LaserTools.Core.UI.BorderlessContextMenuForm.");
                m_ContextFormType = value;
            }
        }

        public bool UseContextForm
        {
            get { return m_UseContextForm; }
            set
            {
                m_UseContextForm = value;
                UseContextFormChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The ribbon tab the main window selects when the environment becomes active.
        /// </summary>
        public string DefaultTabName { get; protected set; }

        public string InternalName => m_InternalName;

        public string DisplayName => String.IsNullOrEmpty(Text) ? m_InternalName : Text;

        public List<Type> DisabledCommandTypes { get; } = new List<Type>();

        public virtual bool InheritParentEnvironment => false;

        public event EventHandler UseContextFormChanged;
        #endregion


        // -------------------------------------------------------------------------------------
        #region Constructor / Destructor
        // -------------------------------------------------------------------------------------

        protected Environment()
            : this(null, null)
        {
        }

        /// <param name="app">The application which uses this environment.</param>
        /// <param name="internalName">The name the environment is known by internally.</param>
        public Environment(IApplication app, string internalName)
        {
            Application = app;
            m_InternalName = internalName ?? GetType().FullName;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        // -------------------------------------------------------------------------------------
        #region Licensing
        // -------------------------------------------------------------------------------------

        /// <summary>
        /// Enables each command item of the ribbon and the context menu whose command the licence
        /// holds and the environment does not disable; the others are disabled.
        /// </summary>
        public void UpdateCommandBarItemLicensing()
        {
            IEnumerable<BarItem> items = m_RibbonCtrl.Items.Cast<BarItem>();
            foreach (CommandBarItem item in items.OfType<CommandBarItem>())
            {
                if (String.IsNullOrEmpty(item.CommandClass) || Application?.CmdManager == null) continue;
                Type cmdType = Application.CmdManager.ResolveCommandType(item.CommandClass);
                item.Enabled = cmdType != null
                    && !DisabledCommandTypes.Contains(cmdType)
                    && Application.CmdManager.IsLicensed(cmdType);
            }
        }
        #endregion


        // -------------------------------------------------------------------------------------
        #region Initialization
        // -------------------------------------------------------------------------------------

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_RibbonCtrl = new RibbonControl();
            this.m_ContextMenu = new PopupMenu(this.components);
            this.m_BarAndDockingController = new BarAndDockingController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarAndDockingController)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.Controller = this.m_BarAndDockingController;
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new BarItem[] {
            this.m_RibbonCtrl.ExpandCollapseItem});
            this.m_RibbonCtrl.MaxItemId = 1;
            this.m_RibbonCtrl.Name = "m_RibbonCtrl";
            // 
            // m_ContextMenu
            // 
            this.m_ContextMenu.Name = "m_ContextMenu";
            this.m_ContextMenu.Ribbon = this.m_RibbonCtrl;
            // 
            // Environment
            // 
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.m_RibbonCtrl);
            this.Name = "Environment";
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarAndDockingController)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
