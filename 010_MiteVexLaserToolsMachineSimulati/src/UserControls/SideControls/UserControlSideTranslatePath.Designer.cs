namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    partial class UserControlSideTranslatePath {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideTranslatePath));
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_UCTranslationXYZ = new Core.UI.Controls.UserControlInputXYZ();
            m_ButtonApply = new DevExpress.XtraEditors.SimpleButton();
            m_UCEditorLineSelection = new UserControlEditorLineSelection();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LayoutGroupEditor = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIEditor = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCIApplyButton = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITranslationXYZ = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LayoutGroupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApplyButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITranslationXYZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_UCTranslationXYZ);
            m_LayoutControl.Controls.Add(m_ButtonApply);
            m_LayoutControl.Controls.Add(m_UCEditorLineSelection);
            resources.ApplyResources(m_LayoutControl, "m_LayoutControl");
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            m_LayoutControl.Root = Root;
            // 
            // m_UCTranslationXYZ
            // 
            m_UCTranslationXYZ.Appearance.Font = (System.Drawing.Font)resources.GetObject("m_UCTranslationXYZ.Appearance.Font");
            m_UCTranslationXYZ.Appearance.Options.UseFont = true;
            m_UCTranslationXYZ.CoordinateX = 0;
            m_UCTranslationXYZ.CoordinateY = 0;
            m_UCTranslationXYZ.CoordinateZ = 0;
            m_UCTranslationXYZ.ImmediateValueChangedEvents = false;
            m_UCTranslationXYZ.Increment = 1;
            m_UCTranslationXYZ.LabelText1 = "X-Coordinate:";
            m_UCTranslationXYZ.LabelText2 = "Y-Coordinate:";
            m_UCTranslationXYZ.LabelText3 = "Z-Coordinate:";
            resources.ApplyResources(m_UCTranslationXYZ, "m_UCTranslationXYZ");
            m_UCTranslationXYZ.Name = "m_UCTranslationXYZ";
            m_UCTranslationXYZ.UsedUnit = Core.UI.UnitTypes.Millimeter;
            // 
            // m_ButtonApply
            // 
            resources.ApplyResources(m_ButtonApply, "m_ButtonApply");
            m_ButtonApply.Name = "m_ButtonApply";
            m_ButtonApply.StyleController = m_LayoutControl;
            m_ButtonApply.Click += m_ButtonApply_Click;
            // 
            // m_UCEditorLineSelection
            // 
            m_UCEditorLineSelection.Command = null;
            m_UCEditorLineSelection.EndLine = 0;
            resources.ApplyResources(m_UCEditorLineSelection, "m_UCEditorLineSelection");
            m_UCEditorLineSelection.Name = "m_UCEditorLineSelection";
            m_UCEditorLineSelection.SelectAllVisible = true;
            m_UCEditorLineSelection.SelectPathVisible = true;
            m_UCEditorLineSelection.StartLine = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LayoutGroupEditor, emptySpaceItem1, m_LCIApplyButton, m_LCITranslationXYZ, emptySpaceItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(392, 612);
            Root.TextVisible = false;
            // 
            // m_LayoutGroupEditor
            // 
            resources.ApplyResources(m_LayoutGroupEditor, "m_LayoutGroupEditor");
            m_LayoutGroupEditor.ExpandButtonVisible = true;
            m_LayoutGroupEditor.ExpandOnDoubleClick = true;
            m_LayoutGroupEditor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIEditor });
            m_LayoutGroupEditor.Location = new System.Drawing.Point(0, 0);
            m_LayoutGroupEditor.Name = "m_LayoutGroupEditor";
            m_LayoutGroupEditor.OptionsItemText.TextToControlDistance = 3;
            m_LayoutGroupEditor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LayoutGroupEditor.Size = new System.Drawing.Size(392, 161);
            // 
            // m_LCIEditor
            // 
            m_LCIEditor.Control = m_UCEditorLineSelection;
            resources.ApplyResources(m_LCIEditor, "m_LCIEditor");
            m_LCIEditor.Location = new System.Drawing.Point(0, 0);
            m_LCIEditor.Name = "m_LCIEditor";
            m_LCIEditor.Size = new System.Drawing.Size(386, 134);
            m_LCIEditor.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(196, 243);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(196, 26);
            // 
            // m_LCIApplyButton
            // 
            m_LCIApplyButton.Control = m_ButtonApply;
            m_LCIApplyButton.Location = new System.Drawing.Point(0, 243);
            m_LCIApplyButton.Name = "m_LCIApplyButton";
            m_LCIApplyButton.Size = new System.Drawing.Size(196, 26);
            m_LCIApplyButton.TextVisible = false;
            // 
            // m_LCITranslationXYZ
            // 
            m_LCITranslationXYZ.Control = m_UCTranslationXYZ;
            m_LCITranslationXYZ.Location = new System.Drawing.Point(0, 161);
            m_LCITranslationXYZ.Name = "m_LCITranslationXYZ";
            m_LCITranslationXYZ.Size = new System.Drawing.Size(392, 82);
            m_LCITranslationXYZ.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 269);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(392, 343);
            // 
            // UserControlSideTranslatePath
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Buttons = Core.UI.CommandSideControlButtons.Close;
            Controls.Add(m_LayoutControl);
            Name = "UserControlSideTranslatePath";
            Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LayoutGroupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApplyButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITranslationXYZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private UserControlEditorLineSelection m_UCEditorLineSelection;
        private DevExpress.XtraLayout.LayoutControlGroup m_LayoutGroupEditor;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEditor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton m_ButtonApply;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApplyButton;
        private Core.UI.Controls.UserControlInputXYZ m_UCTranslationXYZ;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITranslationXYZ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
