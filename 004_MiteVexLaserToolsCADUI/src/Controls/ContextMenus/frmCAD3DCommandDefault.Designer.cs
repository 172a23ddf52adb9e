using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI.Controls.ContextMenus
{
    partial class frmCAD3DCommandDefault
    {
        /// <summary> 
        /// Désigner variable nécessaire.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCAD3DCommandDefault));
            contextMenuButtonOK = new ContextMenuButton();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            contextMenuButtonCancel = new ContextMenuButton();
            Root = new LayoutControlGroup();
            m_LCIButtonOK = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            m_LCIButtonCancel = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonCancel).BeginInit();
            SuspendLayout();
            // 
            // contextMenuButtonOK
            // 
            contextMenuButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(contextMenuButtonOK, "contextMenuButtonOK");
            contextMenuButtonOK.Name = "contextMenuButtonOK";
            contextMenuButtonOK.StyleController = dataLayoutControl1;
            contextMenuButtonOK.Click += contextMenuButtonOK_Click;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(contextMenuButtonOK);
            dataLayoutControl1.Controls.Add(contextMenuButtonCancel);
            resources.ApplyResources(dataLayoutControl1, "dataLayoutControl1");
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsView.AutoSizeInLayoutControl = AutoSizeModes.UseMinAndMaxSize;
            dataLayoutControl1.Root = Root;
            // 
            // contextMenuButtonCancel
            // 
            contextMenuButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            contextMenuButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(contextMenuButtonCancel, "contextMenuButtonCancel");
            contextMenuButtonCancel.Name = "contextMenuButtonCancel";
            contextMenuButtonCancel.StyleController = dataLayoutControl1;
            contextMenuButtonCancel.Click += contextMenuButtonCancel_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { m_LCIButtonOK, emptySpaceItem1, m_LCIButtonCancel });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(199, 125);
            Root.TextVisible = false;
            // 
            // m_LCIButtonOK
            // 
            m_LCIButtonOK.Control = contextMenuButtonOK;
            m_LCIButtonOK.Location = new System.Drawing.Point(0, 0);
            m_LCIButtonOK.Name = "m_LCIButtonOK";
            m_LCIButtonOK.Size = new System.Drawing.Size(89, 26);
            m_LCIButtonOK.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 26);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(179, 79);
            // 
            // m_LCIButtonCancel
            // 
            m_LCIButtonCancel.Control = contextMenuButtonCancel;
            m_LCIButtonCancel.Location = new System.Drawing.Point(89, 0);
            m_LCIButtonCancel.Name = "m_LCIButtonCancel";
            m_LCIButtonCancel.Size = new System.Drawing.Size(90, 26);
            m_LCIButtonCancel.TextVisible = false;
            // 
            // frmCAD3DCommandDefault
            // 
            Appearance.BackColor = System.Drawing.Color.Magenta;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(dataLayoutControl1);
            Name = "frmCAD3DCommandDefault";
            ShowInTaskbar = false;
            TransparencyKey = System.Drawing.Color.Magenta;
            Load += frmMenuSelect3D_Load;
            Controls.SetChildIndex(dataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonCancel).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private ContextMenuButton contextMenuButtonOK;
        private ContextMenuButton contextMenuButtonCancel;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem m_LCIButtonOK;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem m_LCIButtonCancel;
    }
}
