namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    partial class SCDebugSolverCommand {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCMachine = new MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl();
            this.m_TextEditMove = new DevExpress.XtraEditors.TextEdit();
            this.m_TBProgressOnMove = new DevExpress.XtraEditors.TrackBarControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMachine = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBProgressOnMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBProgressOnMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_UCMachine);
            this.m_LayoutControl.Controls.Add(this.m_TextEditMove);
            this.m_LayoutControl.Controls.Add(this.m_TBProgressOnMove);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(298, 735);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_UCMachine
            // 
            this.m_UCMachine.AutoUpdate = true;
            this.m_UCMachine.Location = new System.Drawing.Point(12, 85);
            this.m_UCMachine.Name = "m_UCMachine";
            this.m_UCMachine.Project = null;
            this.m_UCMachine.Size = new System.Drawing.Size(274, 24);
            this.m_UCMachine.TabIndex = 6;
            // 
            // m_TextEditMove
            // 
            this.m_TextEditMove.Location = new System.Drawing.Point(66, 12);
            this.m_TextEditMove.Name = "m_TextEditMove";
            this.m_TextEditMove.Properties.ReadOnly = true;
            this.m_TextEditMove.Size = new System.Drawing.Size(220, 20);
            this.m_TextEditMove.StyleController = this.m_LayoutControl;
            this.m_TextEditMove.TabIndex = 5;
            // 
            // m_TBProgressOnMove
            // 
            this.m_TBProgressOnMove.EditValue = null;
            this.m_TBProgressOnMove.Location = new System.Drawing.Point(66, 36);
            this.m_TBProgressOnMove.Name = "m_TBProgressOnMove";
            this.m_TBProgressOnMove.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.m_TBProgressOnMove.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_TBProgressOnMove.Properties.Maximum = 100;
            this.m_TBProgressOnMove.Size = new System.Drawing.Size(220, 45);
            this.m_TBProgressOnMove.StyleController = this.m_LayoutControl;
            this.m_TBProgressOnMove.TabIndex = 4;
            this.m_TBProgressOnMove.EditValueChanged += new System.EventHandler(this.m_TBProgressOnMove_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIProgress,
            this.m_LCIMove,
            this.m_LCIMachine});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(298, 735);
            this.Root.TextVisible = false;
            // 
            // m_LCIProgress
            // 
            this.m_LCIProgress.Control = this.m_TBProgressOnMove;
            this.m_LCIProgress.Location = new System.Drawing.Point(0, 24);
            this.m_LCIProgress.Name = "m_LCIProgress";
            this.m_LCIProgress.Size = new System.Drawing.Size(278, 49);
            this.m_LCIProgress.Text = "Progress";
            this.m_LCIProgress.TextSize = new System.Drawing.Size(42, 13);
            // 
            // m_LCIMove
            // 
            this.m_LCIMove.Control = this.m_TextEditMove;
            this.m_LCIMove.Location = new System.Drawing.Point(0, 0);
            this.m_LCIMove.Name = "m_LCIMove";
            this.m_LCIMove.Size = new System.Drawing.Size(278, 24);
            this.m_LCIMove.Text = "Move";
            this.m_LCIMove.TextSize = new System.Drawing.Size(42, 13);
            // 
            // m_LCIMachine
            // 
            this.m_LCIMachine.Control = this.m_UCMachine;
            this.m_LCIMachine.Location = new System.Drawing.Point(0, 73);
            this.m_LCIMachine.Name = "m_LCIMachine";
            this.m_LCIMachine.Size = new System.Drawing.Size(278, 642);
            this.m_LCIMachine.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIMachine.TextVisible = false;
            // 
            // SCDebugSolverCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCDebugSolverCommand";
            this.Size = new System.Drawing.Size(298, 781);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBProgressOnMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBProgressOnMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TrackBarControl m_TBProgressOnMove;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIProgress;
        private DevExpress.XtraEditors.TextEdit m_TextEditMove;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMove;
        private CAM.UserControls.UserControlMachineControl m_UCMachine;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMachine;
    }
}
