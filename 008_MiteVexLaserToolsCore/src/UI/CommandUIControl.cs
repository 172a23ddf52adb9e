/*
 * Hosts a DevExpress ribbon and a popup menu and exposes them read-only, together with four
 * settings: which context form type and which side control type to use, and two flags that say
 * whether to use each. The two type setters accept only subclasses of BorderlessContextMenuForm
 * and CommandSideControlBase. Setting either flag raises its matching event. App is a plain holder
 * for an IApplication that the caller assigns. Nothing in this control reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using MiteVex.LaserTools;

namespace MiteVex.LaserTools.Core.UI
{
    public class CommandUIControl : UserControl
    {
        public CommandUIControl()
        {
            InitializeComponent();

            // The fields are assigned directly, not through the properties, so no
            // UseContextFormChanged or UseSideControlChanged event fires during construction.
            m_UseContextForm = false;
            m_UseCommandSideControl = false;
        }
        #region Public events

        public event EventHandler UseContextFormChanged;

		public event EventHandler UseSideControlChanged;

        #endregion

        #region Public properties

        /// <summary>
        /// Returns the ribbon created in InitializeComponent. Callers fill this shared instance
        /// rather than a copy.
        /// </summary>
        public RibbonControl Ribbon
        {
            get
            {
                return m_RibbonCtrl;
            }
        }

        public PopupMenu PopupMenu
        {
            get
            {
                return m_ContextMenu;
            }
        }


		/// <summary>
		/// Get/set context form type.
		/// 
		/// The given type must be subclass of `BorderlessContextMenuForm'
		/// </summary>
		public Type ContextFormType
        {
            get
            {
                return m_ContextFormType;
            }
            set
            {
                // IsSubclassOf is false for the base type itself, so passing
                // typeof(BorderlessContextMenuForm) is rejected and only a derived type is stored.
                if (value.IsSubclassOf(typeof(BorderlessContextMenuForm)))
                {
                    m_ContextFormType = value;
                }
                else
				{
					throw new ArgumentException("Given type must be a subclass of MiteVex.LaserTools.Core.UI.BorderlessContextMenuForm.");
                }
            }
        }

		/// <summary>
		/// Get/set flag to indicate whether to use context form.
		/// </summary>
		public bool UseContextForm
        {
            get
            {
                return m_UseContextForm;
            }
            set
            {
                // The event is raised on every assignment, even when the new value equals the old
                // one, so handlers may run repeatedly for the same state.
                m_UseContextForm = value;
                NotifyUseContextFormChanged();
            }
        }

        /// <summary>
        /// Get/set SideControl type.
        /// 
        /// The given type must be subclass of `CommandSideControlBase'
        /// </summary>
        public Type SideControlType
        {
            get
            {
                return m_SideControlType;
            }
            set
            {
                if (value.IsSubclassOf(typeof(CommandSideControlBase)))
                {
                    m_SideControlType = value;
                }
                else
                {
                    throw new ArgumentException("Given type must be a subclass of MiteVex.LaserTools.Core.UI.UserControlCommandSideControlBase.");
                }
            }
        }

		/// <summary>
		/// Get/set flag to indicate whether to use command side control.
		/// </summary>
		public bool UseCommandSideControl
        {
            get
            {
                return m_UseCommandSideControl;
            }
            set
            {               
                m_UseCommandSideControl = value;
				NotifyUseSideControlChanged();
            }
        }


        public IApplication App { get; set; }

        #endregion


		private void NotifyUseContextFormChanged()
		{
			// Handlers receive null as the EventArgs argument, not EventArgs.Empty, so they must
			// not dereference it.
			UseContextFormChanged?.Invoke(this, null);
		}

		private void NotifyUseSideControlChanged()
        {
            UseSideControlChanged?.Invoke(this, null);
        }


        #region Dispose and initialization code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandUIControl));
            this.m_RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.m_ContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_RibbonCtrl.ExpandCollapseItem});
            resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
            this.m_RibbonCtrl.MaxItemId = 1;
            this.m_RibbonCtrl.Name = "m_RibbonCtrl";
            // 
            // m_ContextMenu
            // 
            this.m_ContextMenu.Name = "m_ContextMenu";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.m_RibbonCtrl);
            this.Name = "CommandUIControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Protected so derived controls can populate or restyle the ribbon and menu directly.
        /// </summary>
        protected RibbonControl m_RibbonCtrl;
        protected PopupMenu m_ContextMenu;

        private bool m_UseContextForm;
        private bool m_UseCommandSideControl;
        /// <summary>
        /// Both type fields stay null until their setters succeed.
        /// </summary>
        private Type m_ContextFormType;
        private Type m_SideControlType;
    }
}
