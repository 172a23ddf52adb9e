namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    partial class UserControlWinFormsDiffHost
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiteVex.LaserTools.MachineSimulation.UserControls.UserControlWinFormsDiffHost));
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.userControlDiffEditor = new MiteVex.LaserTools.MachineSimulation.UserControls.UserControlDiffEditor();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            resources.ApplyResources(this.elementHost, "elementHost");
            this.elementHost.Name = "elementHost";
            this.elementHost.Child = this.userControlDiffEditor;
            // 
            // UserControlWinFormsDiffHost
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.elementHost);
            this.Name = "UserControlWinFormsDiffHost";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost elementHost;
        private MiteVex.LaserTools.MachineSimulation.UserControls.UserControlDiffEditor userControlDiffEditor;
    }
}
