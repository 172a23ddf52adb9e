namespace MiteVex.LaserTools.UserControls.Dimensioning
{
    // Using
    #region

    using Core.Commands;
    using Core.UI;

    using DevExpress.XtraEditors;

    #endregion

    /// <summary>
    /// The UserControlCreateDimensionCommand class.
    /// </summary>
    public class UserControlCreateDimensionCommand : CommandUIControl
    {
        #region Members

        /// <summary>
        /// Not assigned in InitializeComponent, so Dispose usually skips it because it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlCreateDimensionCommand" /> class.
        /// </summary>
        public UserControlCreateDimensionCommand()
        {
            this.InitializeComponent();
        }


        #endregion
        #region Properties

        /// <summary>
        /// Set by the owner; while null, the OK and Cancel handlers do nothing.
        /// </summary>
        internal ADimensionCommand Command { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The buttonItemEndpoint_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void buttonItemEndpoint_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The buttonItemCenterDimensionText_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void buttonItemCenterDimensionText_Click(object sender, System.EventArgs e)
        {
            if (this.Command != null)
            {
            }
        }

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
                // Accept and Cancel go to the dimension command; this control does not close or
                // hide itself.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCreateDimensionCommand));
            this.SuspendLayout();
            // 
            // UserControlCreateLinearDimensionCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlCreateLinearDimensionCommand";
            this.Size = new System.Drawing.Size(1396, 339);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
