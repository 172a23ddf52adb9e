namespace MiteVex.LaserTools.Core.UI.CommandUI
{
    partial class UserControlObjectManipulatorCommand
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlObjectManipulatorCommand));
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(20);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Size = new System.Drawing.Size(1127, 219);
            // 
            // UserControlObjectManipulatorCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6, 9, 6, 9);
            this.Name = "UserControlObjectManipulatorCommand";
            this.Size = new System.Drawing.Size(1127, 705);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
