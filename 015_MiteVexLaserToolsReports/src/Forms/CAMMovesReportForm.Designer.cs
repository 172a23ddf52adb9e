using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Size = System.Drawing.Size;
using DevExpress.Utils;

namespace MiteVex.LaserTools.Reports.Forms
{
    partial class CAMMovesReportForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnExportPdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportDocx = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageExport = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_Viewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.EmptyAreaImageOptions.ImagePadding = new Padding(20, 19, 20, 19);
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.btnExportPdf,
            this.btnExportXlsx,
            this.btnExportDocx});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Margin = new Padding(2);
            this.ribbonControl.MaxItemId = 4;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsMenuMinWidth = 220;
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageExport});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl.Size = new Size(1100, 158);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Caption = "Export PDF";
            this.btnExportPdf.Id = 1;
            this.btnExportPdf.ImageOptions.ImageUri.Uri = "Export/ExportToPdf";
            this.btnExportPdf.ImageOptions.SvgImageSize = new Size(32, 32);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportPdf_ItemClick);
            // 
            // btnExportXlsx
            // 
            this.btnExportXlsx.Caption = "Export XLSX";
            this.btnExportXlsx.Id = 2;
            this.btnExportXlsx.ImageOptions.ImageUri.Uri = "Export/ExportToXlsx";
            this.btnExportXlsx.ImageOptions.SvgImageSize = new Size(32, 32);
            this.btnExportXlsx.Name = "btnExportXlsx";
            this.btnExportXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportXlsx_ItemClick);
            // 
            // btnExportDocx
            // 
            this.btnExportDocx.Caption = "Export DOCX";
            this.btnExportDocx.Id = 3;
            this.btnExportDocx.ImageOptions.ImageUri.Uri = "Export/ExportToDocx";
            this.btnExportDocx.ImageOptions.SvgImageSize = new Size(32, 32);
            this.btnExportDocx.Name = "btnExportDocx";
            this.btnExportDocx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportDocx_ItemClick);
            // 
            // ribbonPageExport
            // 
            this.ribbonPageExport.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupExport});
            this.ribbonPageExport.Name = "ribbonPageExport";
            this.ribbonPageExport.Text = "Export";
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.ItemLinks.Add(this.btnExportPdf);
            this.ribbonPageGroupExport.ItemLinks.Add(this.btnExportXlsx);
            this.ribbonPageGroupExport.ItemLinks.Add(this.btnExportDocx);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            this.ribbonPageGroupExport.Text = "Export";
            // 
            // m_Viewer
            // 
            this.m_Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Viewer.IsMetric = true;
            this.m_Viewer.Location = new System.Drawing.Point(0, 158);
            this.m_Viewer.Margin = new Padding(4);
            this.m_Viewer.Name = "m_Viewer";
            this.m_Viewer.Size = new Size(1100, 542);
            this.m_Viewer.TabIndex = 0;
            // 
            // CAMMovesReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new Size( 1100, 700);
            this.Controls.Add(this.m_Viewer);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.ShowIcon = false;
            this.Name = "CAMMovesReportForm";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LaserTools setup sheet";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // Controls
        private DevExpress.XtraPrinting.Preview.DocumentViewer m_Viewer;
        private RibbonControl ribbonControl;
        private RibbonPage ribbonPageExport;
        private RibbonPageGroup ribbonPageGroupExport;
        private BarButtonItem btnExportPdf;
        private BarButtonItem btnExportXlsx;
        private BarButtonItem btnExportDocx;


    }
}
