/*
 * Context menu with OK and Cancel buttons that finish or abandon the current geometry command and
 * then close. The Command property reads the inherited m_Command with an "as" cast to
 * AGeometry2DCommand. When no command is set, or it is of another type, Command is null, and both
 * buttons only close the menu. The Cancel button also carries DialogResult.Cancel.
 */
namespace MiteVex.LaserTools.UserControls.ContextMenus
{
    // Using
    #region

    using AppCore;

    using Commands;

    using Core.Commands;
    using Core.UI;

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// The frmContextMenuSelect class.
    /// </summary>
    public class frmContextMenuSelect : BorderlessContextMenuForm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmContextMenuSelect" /> class.
        /// </summary>
        public frmContextMenuSelect()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmContextMenuSelect" /> class.
        /// </summary>
        /// <param name="r">
        /// The r.
        /// </param>
        public frmContextMenuSelect(Rectangle r)
            : base(r)
        {
            this.InitializeComponent();

            // Set after InitializeComponent so the rectangle given to the constructor is the final
            // clip area.
            this.ClipArea = r;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the command.
        /// </summary>
        public AGeometry2DCommand Command
        {
            get
            {
                // The "as" cast gives null instead of throwing when m_Command is missing or is not
                // an AGeometry2DCommand.
                return this.m_Command as AGeometry2DCommand;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The contextMenuButtonOK_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonOK_Click(object sender, EventArgs e)
        {
            // Accept is called before Close. With no geometry command, the null-conditional skips
            // it and the menu simply closes.
            this.Command?.Accept();

            this.Close();
        }

        /// <summary>
        /// The contextMenuButtonCancel_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonCancel_Click(object sender, EventArgs e)
        {
            // Same order as OK, with the command cancelled instead of accepted.
            this.Command?.Cancel();

            this.Close();
        }

        #endregion
        #region Methods

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is not assigned in InitializeComponent, so this guard prevents a null
            // dereference.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContextMenuSelect));
            this.contextMenuButtonOK = new ContextMenuButton();
            this.contextMenuButtonCancel = new ContextMenuButton();
            this.SuspendLayout();
            // 
            // contextMenuButtonOK
            // 
            this.contextMenuButtonOK.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.contextMenuButtonOK, "contextMenuButtonOK");
            this.contextMenuButtonOK.Name = "contextMenuButtonOK";
            this.contextMenuButtonOK.Click += new EventHandler(this.contextMenuButtonOK_Click);
            // 
            // contextMenuButtonCancel
            // 
            this.contextMenuButtonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.contextMenuButtonCancel, "contextMenuButtonCancel");
            this.contextMenuButtonCancel.Name = "contextMenuButtonCancel";
            this.contextMenuButtonCancel.Click += new EventHandler(this.contextMenuButtonCancel_Click);
            // 
            // frmContextMenuSelect
            // 
            this.Appearance.BackColor = Color.Silver;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.contextMenuButtonOK);
            this.Controls.Add(this.contextMenuButtonCancel);
            this.Name = "frmContextMenuSelect";
            this.Controls.SetChildIndex(this.contextMenuButtonCancel, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonOK, 0);
            this.ResumeLayout(false);
        }

        #endregion

        #region Members

        private System.ComponentModel.IContainer components;
        private ContextMenuButton contextMenuButtonOK;
        /// <summary>
        /// Has DialogResult.Cancel set besides its click handler, which cancels the command.
        /// </summary>
        private ContextMenuButton contextMenuButtonCancel;
        #endregion
    }
}
