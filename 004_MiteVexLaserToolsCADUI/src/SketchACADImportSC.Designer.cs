namespace MiteVex.LaserTools.CAD.UI
{
    partial class SketchACADImportSC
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
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_CEText = new DevExpress.XtraEditors.CheckEdit();
            m_CEDimensions = new DevExpress.XtraEditors.CheckEdit();
            m_ListboxLayers = new DevExpress.XtraEditors.CheckedListBoxControl();
            m_SBSelectACADFile = new DevExpress.XtraEditors.SimpleButton();
            m_TEInputFile = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIInputFile = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCIInputFileButton = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILayers = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIDimensions = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIText = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_CEText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CEDimensions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ListboxLayers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TEInputFile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIInputFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIInputFileButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIDimensions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIText).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(m_CEText);
            m_LayoutControl.Controls.Add(m_CEDimensions);
            m_LayoutControl.Controls.Add(m_ListboxLayers);
            m_LayoutControl.Controls.Add(m_SBSelectACADFile);
            m_LayoutControl.Controls.Add(m_TEInputFile);
            m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSizeAndMaximumSize;
            m_LayoutControl.Root = Root;
            m_LayoutControl.Size = new System.Drawing.Size(315, 607);
            m_LayoutControl.TabIndex = 1;
            m_LayoutControl.Text = "layoutControl1";
            // 
            // m_CEText
            // 
            m_CEText.Location = new System.Drawing.Point(71, 298);
            m_CEText.Name = "m_CEText";
            m_CEText.Properties.Caption = " ";
            m_CEText.Size = new System.Drawing.Size(242, 20);
            m_CEText.StyleController = m_LayoutControl;
            m_CEText.TabIndex = 9;
            m_CEText.CheckedChanged += m_CEText_CheckedChanged;
            // 
            // m_CEDimensions
            // 
            m_CEDimensions.Location = new System.Drawing.Point(71, 274);
            m_CEDimensions.Name = "m_CEDimensions";
            m_CEDimensions.Properties.Caption = " ";
            m_CEDimensions.Size = new System.Drawing.Size(242, 20);
            m_CEDimensions.StyleController = m_LayoutControl;
            m_CEDimensions.TabIndex = 8;
            m_CEDimensions.CheckedChanged += m_CEDimensions_CheckedChanged;
            // 
            // m_ListboxLayers
            // 
            m_ListboxLayers.Location = new System.Drawing.Point(2, 44);
            m_ListboxLayers.Name = "m_ListboxLayers";
            m_ListboxLayers.Size = new System.Drawing.Size(311, 226);
            m_ListboxLayers.StyleController = m_LayoutControl;
            m_ListboxLayers.TabIndex = 6;
            m_ListboxLayers.ItemCheck += m_ListboxLayers_ItemCheck;
            // 
            // m_SBSelectACADFile
            // 
            m_SBSelectACADFile.Location = new System.Drawing.Point(280, 2);
            m_SBSelectACADFile.Name = "m_SBSelectACADFile";
            m_SBSelectACADFile.Size = new System.Drawing.Size(33, 22);
            m_SBSelectACADFile.StyleController = m_LayoutControl;
            m_SBSelectACADFile.TabIndex = 5;
            m_SBSelectACADFile.Text = "...";
            m_SBSelectACADFile.Click += m_SBSelectACADFile_Click;
            // 
            // m_TEInputFile
            // 
            m_TEInputFile.Location = new System.Drawing.Point(71, 2);
            m_TEInputFile.Name = "m_TEInputFile";
            m_TEInputFile.Properties.ReadOnly = true;
            m_TEInputFile.Size = new System.Drawing.Size(205, 20);
            m_TEInputFile.StyleController = m_LayoutControl;
            m_TEInputFile.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIInputFile, emptySpaceItem1, m_LCIInputFileButton, m_LCILayers, m_LCIDimensions, m_LCIText });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(315, 607);
            Root.TextVisible = false;
            // 
            // m_LCIInputFile
            // 
            m_LCIInputFile.Control = m_TEInputFile;
            m_LCIInputFile.Location = new System.Drawing.Point(0, 0);
            m_LCIInputFile.Name = "m_LCIInputFile";
            m_LCIInputFile.Size = new System.Drawing.Size(278, 26);
            m_LCIInputFile.Text = "File:";
            m_LCIInputFile.TextSize = new System.Drawing.Size(57, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 320);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(315, 287);
            // 
            // m_LCIInputFileButton
            // 
            m_LCIInputFileButton.Control = m_SBSelectACADFile;
            m_LCIInputFileButton.Location = new System.Drawing.Point(278, 0);
            m_LCIInputFileButton.Name = "m_LCIInputFileButton";
            m_LCIInputFileButton.Size = new System.Drawing.Size(37, 26);
            m_LCIInputFileButton.TextVisible = false;
            // 
            // m_LCILayers
            // 
            m_LCILayers.Control = m_ListboxLayers;
            m_LCILayers.Location = new System.Drawing.Point(0, 26);
            m_LCILayers.Name = "m_LCILayers";
            m_LCILayers.Size = new System.Drawing.Size(315, 246);
            m_LCILayers.Text = "Layers:";
            m_LCILayers.TextLocation = DevExpress.Utils.Locations.Top;
            m_LCILayers.TextSize = new System.Drawing.Size(57, 13);
            // 
            // m_LCIDimensions
            // 
            m_LCIDimensions.Control = m_CEDimensions;
            m_LCIDimensions.Location = new System.Drawing.Point(0, 272);
            m_LCIDimensions.Name = "m_LCIDimensions";
            m_LCIDimensions.Size = new System.Drawing.Size(315, 24);
            m_LCIDimensions.Text = "Dimensions:";
            m_LCIDimensions.TextSize = new System.Drawing.Size(57, 13);
            // 
            // m_LCIText
            // 
            m_LCIText.Control = m_CEText;
            m_LCIText.Location = new System.Drawing.Point(0, 296);
            m_LCIText.Name = "m_LCIText";
            m_LCIText.Size = new System.Drawing.Size(315, 24);
            m_LCIText.Text = "Text:";
            m_LCIText.TextSize = new System.Drawing.Size(57, 13);
            // 
            // SketchACADImportSC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LayoutControl);
            Name = "SketchACADImportSC";
            Size = new System.Drawing.Size(315, 637);
            Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_CEText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CEDimensions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ListboxLayers).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TEInputFile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIInputFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIInputFileButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayers).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIDimensions).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIText).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton m_SBSelectACADFile;
        private DevExpress.XtraEditors.TextEdit m_TEInputFile;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInputFile;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInputFileButton;
        private DevExpress.XtraEditors.CheckedListBoxControl m_ListboxLayers;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayers;
        private DevExpress.XtraEditors.CheckEdit m_CEDimensions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDimensions;
        private DevExpress.XtraEditors.CheckEdit m_CEText;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIText;
    }
}
