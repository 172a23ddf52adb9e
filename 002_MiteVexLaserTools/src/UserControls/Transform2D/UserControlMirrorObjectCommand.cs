namespace MiteVex.LaserTools.UserControls.Transform2D
{
    // Using
    #region

    using Core.Commands;
    using Core.UI;

    using DevExpress.XtraEditors;

    #endregion

    /// <summary>
    /// The UserControlMirrorObjectCommand class.
    /// </summary>
    public class UserControlMirrorObjectCommand : CommandUIControl
    {
        #region Members

        /// <summary>
        /// Not assigned in InitializeComponent, so Dispose usually skips it because it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlMirrorObjectCommand" /> class.
        /// </summary>
        public UserControlMirrorObjectCommand()
        {
            this.InitializeComponent();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Set by the owner; while null, the OK and Cancel clicks are ignored.
        /// </summary>
        internal MiteVex.LaserTools.Commands.Transform2D.Mirror2D Command { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The m_ButtonItemOK_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_ButtonItemOK_Click(object sender, System.EventArgs e)
        {
            if (this.Command != null)
            {
                // Forwards acceptance to the mirror command; the control itself stays visible.
                this.Command.Accept();
            }
        }

        /// <summary>
        /// The m_ButtonItemCancel_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_ButtonItemCancel_Click(object sender, System.EventArgs e)
        {
            if (this.Command != null)
            {
                // Cancel is forwarded only when a command is attached.
                this.Command.Cancel();
            }
        }

        /// <summary>
        /// The buttonItemKeepOriginal_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void buttonItemKeepOriginal_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The buttonItemKeepOriginal_checkedchanged.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void buttonItemKeepOriginal_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The UserControlMirrorObjectCommand_load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void UserControlMirrorObjectCommand_Load(object sender, System.EventArgs e)
        {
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
            this.SuspendLayout();
            // 
            // UserControlMirrorObjectCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlMirrorObjectCommand";
            this.Size = new System.Drawing.Size(1331, 684);
            this.Load += new System.EventHandler(this.UserControlMirrorObjectCommand_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
