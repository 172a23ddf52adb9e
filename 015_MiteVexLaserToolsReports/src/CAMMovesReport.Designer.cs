namespace MiteVex.LaserTools.Reports
{
    partial class CAMMovesReport
    {
        /// <summary> Required designer variable. </summary>




        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAMMovesReport));
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBoxViewport = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelProjectName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFileName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelSetupName = new DevExpress.XtraReports.UI.XRLabel();
            this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrHeaderOperation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderLinear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderArc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderRapid = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderFeed = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderLength = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderRapidLen = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderFeedLen = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderDuration = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderAvgFeed = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.xrDetailOperation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailLinear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailArc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailRapid = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailFeed = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailLength = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailRapidLen = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailFeedLen = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailDuration = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailAvgFeed = new DevExpress.XtraReports.UI.XRLabel();
            this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelFooterSummary = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooterLengths = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooterTimes = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // reportHeaderBand
            // 
            this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelTitle,
            this.xrPictureBoxLogo,
            this.xrPictureBoxViewport,
            this.xrLabelProjectName,
            this.xrLabelFileName,
            this.xrLabelDateTime});
            this.reportHeaderBand.HeightF = 350F;
            this.reportHeaderBand.Name = "reportHeaderBand";
            // 
            // xrLabelTitle
            // 
            this.xrLabelTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 18F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLabelTitle.Name = "xrLabelTitle";
            this.xrLabelTitle.SizeF = new System.Drawing.SizeF(800F, 40F);
            this.xrLabelTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelTitle.Text = "LaserTools setup sheet";
            this.xrLabelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBoxLogo
            // 
            this.xrPictureBoxLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBoxLogo.ImageSource"));
            this.xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(865.0001F, 1.000002F);
            this.xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            this.xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(130F, 44F);
            this.xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBoxViewport
            // 
            this.xrPictureBoxViewport.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBoxViewport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrPictureBoxViewport.Name = "xrPictureBoxViewport";
            this.xrPictureBoxViewport.SizeF = new System.Drawing.SizeF(480F, 300F);
            this.xrPictureBoxViewport.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBoxViewport.Visible = false;
            // 
            // xrLabelProjectName
            // 
            this.xrLabelProjectName.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelProjectName.LocationFloat = new DevExpress.Utils.PointFloat(490F, 50F);
            this.xrLabelProjectName.Name = "xrLabelProjectName";
            this.xrLabelProjectName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 100F);
            this.xrLabelProjectName.SizeF = new System.Drawing.SizeF(340F, 25F);
            this.xrLabelProjectName.Text = "Project:";
            this.xrLabelProjectName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelProjectName.Visible = false;
            // 
            // xrLabelFileName
            // 
            this.xrLabelFileName.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelFileName.LocationFloat = new DevExpress.Utils.PointFloat(490F, 78F);
            this.xrLabelFileName.Name = "xrLabelFileName";
            this.xrLabelFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 100F);
            this.xrLabelFileName.SizeF = new System.Drawing.SizeF(340F, 20F);
            this.xrLabelFileName.Text = "File:";
            this.xrLabelFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelFileName.Visible = false;
            // 
            // xrLabelDateTime
            // 
            this.xrLabelDateTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelDateTime.LocationFloat = new DevExpress.Utils.PointFloat(490F, 101F);
            this.xrLabelDateTime.Name = "xrLabelDateTime";
            this.xrLabelDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 100F);
            this.xrLabelDateTime.SizeF = new System.Drawing.SizeF(340F, 20F);
            this.xrLabelDateTime.Text = "Date:";
            this.xrLabelDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelDateTime.Visible = false;
            // 
            // groupHeaderBand
            // 
            this.groupHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelSetupName});
            this.groupHeaderBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SetupName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand.HeightF = 30F;
            this.groupHeaderBand.Name = "groupHeaderBand";
            // 
            // xrLabelSetupName
            // 
            this.xrLabelSetupName.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xrLabelSetupName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "'Setup: ' + [SetupName]")});
            this.xrLabelSetupName.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelSetupName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.000003F);
            this.xrLabelSetupName.Name = "xrLabelSetupName";
            this.xrLabelSetupName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 100F);
            this.xrLabelSetupName.SizeF = new System.Drawing.SizeF(994.9999F, 25F);
            this.xrLabelSetupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageHeaderBand
            // 
            this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrHeaderOperation,
            this.xrHeaderType,
            this.xrHeaderTotal,
            this.xrHeaderLinear,
            this.xrHeaderArc,
            this.xrHeaderRapid,
            this.xrHeaderFeed,
            this.xrHeaderLength,
            this.xrHeaderRapidLen,
            this.xrHeaderFeedLen,
            this.xrHeaderDuration,
            this.xrHeaderAvgFeed});
            this.pageHeaderBand.HeightF = 25F;
            this.pageHeaderBand.Name = "pageHeaderBand";
            // 
            // xrHeaderOperation
            // 
            this.xrHeaderOperation.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderOperation.BorderWidth = 1F;
            this.xrHeaderOperation.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderOperation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrHeaderOperation.Name = "xrHeaderOperation";
            this.xrHeaderOperation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderOperation.SizeF = new System.Drawing.SizeF(140F, 20F);
            this.xrHeaderOperation.Text = "Operation";
            this.xrHeaderOperation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrHeaderType
            // 
            this.xrHeaderType.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderType.BorderWidth = 1F;
            this.xrHeaderType.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderType.LocationFloat = new DevExpress.Utils.PointFloat(140F, 2F);
            this.xrHeaderType.Name = "xrHeaderType";
            this.xrHeaderType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderType.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrHeaderType.Text = "Type";
            this.xrHeaderType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrHeaderTotal
            // 
            this.xrHeaderTotal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderTotal.BorderWidth = 1F;
            this.xrHeaderTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderTotal.LocationFloat = new DevExpress.Utils.PointFloat(250F, 2F);
            this.xrHeaderTotal.Name = "xrHeaderTotal";
            this.xrHeaderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderTotal.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrHeaderTotal.Text = "Total";
            this.xrHeaderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderLinear
            // 
            this.xrHeaderLinear.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderLinear.BorderWidth = 1F;
            this.xrHeaderLinear.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderLinear.LocationFloat = new DevExpress.Utils.PointFloat(300F, 2F);
            this.xrHeaderLinear.Name = "xrHeaderLinear";
            this.xrHeaderLinear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderLinear.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrHeaderLinear.Text = "Linear";
            this.xrHeaderLinear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderArc
            // 
            this.xrHeaderArc.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderArc.BorderWidth = 1F;
            this.xrHeaderArc.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderArc.LocationFloat = new DevExpress.Utils.PointFloat(350F, 2F);
            this.xrHeaderArc.Name = "xrHeaderArc";
            this.xrHeaderArc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderArc.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrHeaderArc.Text = "Arc";
            this.xrHeaderArc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderRapid
            // 
            this.xrHeaderRapid.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderRapid.BorderWidth = 1F;
            this.xrHeaderRapid.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderRapid.LocationFloat = new DevExpress.Utils.PointFloat(400F, 2F);
            this.xrHeaderRapid.Name = "xrHeaderRapid";
            this.xrHeaderRapid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderRapid.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrHeaderRapid.Text = "Rapid";
            this.xrHeaderRapid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderFeed
            // 
            this.xrHeaderFeed.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderFeed.BorderWidth = 1F;
            this.xrHeaderFeed.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderFeed.LocationFloat = new DevExpress.Utils.PointFloat(450F, 2F);
            this.xrHeaderFeed.Name = "xrHeaderFeed";
            this.xrHeaderFeed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderFeed.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrHeaderFeed.Text = "Feed";
            this.xrHeaderFeed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderLength
            // 
            this.xrHeaderLength.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderLength.BorderWidth = 1F;
            this.xrHeaderLength.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderLength.LocationFloat = new DevExpress.Utils.PointFloat(500F, 2F);
            this.xrHeaderLength.Name = "xrHeaderLength";
            this.xrHeaderLength.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderLength.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.xrHeaderLength.Text = "Length (mm)";
            this.xrHeaderLength.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderRapidLen
            // 
            this.xrHeaderRapidLen.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderRapidLen.BorderWidth = 1F;
            this.xrHeaderRapidLen.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderRapidLen.LocationFloat = new DevExpress.Utils.PointFloat(590F, 2F);
            this.xrHeaderRapidLen.Name = "xrHeaderRapidLen";
            this.xrHeaderRapidLen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderRapidLen.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrHeaderRapidLen.Text = "Rapid Len (mm)";
            this.xrHeaderRapidLen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderFeedLen
            // 
            this.xrHeaderFeedLen.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderFeedLen.BorderWidth = 1F;
            this.xrHeaderFeedLen.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderFeedLen.LocationFloat = new DevExpress.Utils.PointFloat(690F, 2F);
            this.xrHeaderFeedLen.Name = "xrHeaderFeedLen";
            this.xrHeaderFeedLen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderFeedLen.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrHeaderFeedLen.Text = "Feed Len (mm)";
            this.xrHeaderFeedLen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderDuration
            // 
            this.xrHeaderDuration.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderDuration.BorderWidth = 1F;
            this.xrHeaderDuration.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderDuration.LocationFloat = new DevExpress.Utils.PointFloat(790F, 2F);
            this.xrHeaderDuration.Name = "xrHeaderDuration";
            this.xrHeaderDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderDuration.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrHeaderDuration.Text = "Duration (s)";
            this.xrHeaderDuration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrHeaderAvgFeed
            // 
            this.xrHeaderAvgFeed.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderAvgFeed.BorderWidth = 1F;
            this.xrHeaderAvgFeed.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderAvgFeed.LocationFloat = new DevExpress.Utils.PointFloat(875F, 2F);
            this.xrHeaderAvgFeed.Name = "xrHeaderAvgFeed";
            this.xrHeaderAvgFeed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrHeaderAvgFeed.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrHeaderAvgFeed.Text = "Avg Feed (mm/min)";
            this.xrHeaderAvgFeed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDetailOperation,
            this.xrDetailType,
            this.xrDetailTotal,
            this.xrDetailLinear,
            this.xrDetailArc,
            this.xrDetailRapid,
            this.xrDetailFeed,
            this.xrDetailLength,
            this.xrDetailRapidLen,
            this.xrDetailFeedLen,
            this.xrDetailDuration,
            this.xrDetailAvgFeed});
            this.detailBand.HeightF = 22F;
            this.detailBand.Name = "detailBand";
            // 
            // xrDetailOperation
            // 
            this.xrDetailOperation.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OperationName]")});
            this.xrDetailOperation.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailOperation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1F);
            this.xrDetailOperation.Name = "xrDetailOperation";
            this.xrDetailOperation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailOperation.SizeF = new System.Drawing.SizeF(140F, 20F);
            this.xrDetailOperation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDetailType
            // 
            this.xrDetailType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OperationType]")});
            this.xrDetailType.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailType.LocationFloat = new DevExpress.Utils.PointFloat(140F, 1F);
            this.xrDetailType.Name = "xrDetailType";
            this.xrDetailType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailType.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrDetailType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDetailTotal
            // 
            this.xrDetailTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalMoveCount]")});
            this.xrDetailTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(250F, 1F);
            this.xrDetailTotal.Name = "xrDetailTotal";
            this.xrDetailTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailTotal.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrDetailTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailLinear
            // 
            this.xrDetailLinear.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LinearMoveCount]")});
            this.xrDetailLinear.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailLinear.LocationFloat = new DevExpress.Utils.PointFloat(300F, 1F);
            this.xrDetailLinear.Name = "xrDetailLinear";
            this.xrDetailLinear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailLinear.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrDetailLinear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailArc
            // 
            this.xrDetailArc.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ArcMoveCount]")});
            this.xrDetailArc.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailArc.LocationFloat = new DevExpress.Utils.PointFloat(350F, 1F);
            this.xrDetailArc.Name = "xrDetailArc";
            this.xrDetailArc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailArc.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrDetailArc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailRapid
            // 
            this.xrDetailRapid.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RapidMoveCount]")});
            this.xrDetailRapid.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailRapid.LocationFloat = new DevExpress.Utils.PointFloat(400F, 1F);
            this.xrDetailRapid.Name = "xrDetailRapid";
            this.xrDetailRapid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailRapid.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrDetailRapid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailFeed
            // 
            this.xrDetailFeed.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FeedMoveCount]")});
            this.xrDetailFeed.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailFeed.LocationFloat = new DevExpress.Utils.PointFloat(450F, 1F);
            this.xrDetailFeed.Name = "xrDetailFeed";
            this.xrDetailFeed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailFeed.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrDetailFeed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailLength
            // 
            this.xrDetailLength.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalPathLength]")});
            this.xrDetailLength.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailLength.LocationFloat = new DevExpress.Utils.PointFloat(500F, 1F);
            this.xrDetailLength.Name = "xrDetailLength";
            this.xrDetailLength.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailLength.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.xrDetailLength.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailLength.TextFormatString = "{0:F2}";
            // 
            // xrDetailRapidLen
            // 
            this.xrDetailRapidLen.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RapidPathLength]")});
            this.xrDetailRapidLen.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailRapidLen.LocationFloat = new DevExpress.Utils.PointFloat(590F, 1F);
            this.xrDetailRapidLen.Name = "xrDetailRapidLen";
            this.xrDetailRapidLen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailRapidLen.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrDetailRapidLen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailRapidLen.TextFormatString = "{0:F2}";
            // 
            // xrDetailFeedLen
            // 
            this.xrDetailFeedLen.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FeedPathLength]")});
            this.xrDetailFeedLen.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailFeedLen.LocationFloat = new DevExpress.Utils.PointFloat(690F, 1F);
            this.xrDetailFeedLen.Name = "xrDetailFeedLen";
            this.xrDetailFeedLen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailFeedLen.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrDetailFeedLen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailFeedLen.TextFormatString = "{0:F2}";
            // 
            // xrDetailDuration
            // 
            this.xrDetailDuration.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalDuration]")});
            this.xrDetailDuration.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailDuration.LocationFloat = new DevExpress.Utils.PointFloat(790F, 1F);
            this.xrDetailDuration.Name = "xrDetailDuration";
            this.xrDetailDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailDuration.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrDetailDuration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailDuration.TextFormatString = "{0:F2}";
            // 
            // xrDetailAvgFeed
            // 
            this.xrDetailAvgFeed.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AverageFeedRate]")});
            this.xrDetailAvgFeed.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrDetailAvgFeed.LocationFloat = new DevExpress.Utils.PointFloat(875F, 1F);
            this.xrDetailAvgFeed.Name = "xrDetailAvgFeed";
            this.xrDetailAvgFeed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.xrDetailAvgFeed.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrDetailAvgFeed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailAvgFeed.TextFormatString = "{0:F1}";
            // 
            // reportFooterBand
            // 
            this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineFooter,
            this.xrLabelFooterSummary,
            this.xrLabelFooterLengths,
            this.xrLabelFooterTimes});
            this.reportFooterBand.HeightF = 110F;
            this.reportFooterBand.Name = "reportFooterBand";
            // 
            // xrLineFooter
            // 
            this.xrLineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLineFooter.Name = "xrLineFooter";
            this.xrLineFooter.SizeF = new System.Drawing.SizeF(994.9999F, 2F);
            // 
            // xrLabelFooterSummary
            // 
            this.xrLabelFooterSummary.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelFooterSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000051F);
            this.xrLabelFooterSummary.Name = "xrLabelFooterSummary";
            this.xrLabelFooterSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 100F);
            this.xrLabelFooterSummary.SizeF = new System.Drawing.SizeF(994.9999F, 25F);
            this.xrLabelFooterSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelFooterLengths
            // 
            this.xrLabelFooterLengths.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelFooterLengths.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.00005F);
            this.xrLabelFooterLengths.Name = "xrLabelFooterLengths";
            this.xrLabelFooterLengths.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 100F);
            this.xrLabelFooterLengths.SizeF = new System.Drawing.SizeF(994.9999F, 25F);
            this.xrLabelFooterLengths.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelFooterTimes
            // 
            this.xrLabelFooterTimes.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelFooterTimes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.00005F);
            this.xrLabelFooterTimes.Name = "xrLabelFooterTimes";
            this.xrLabelFooterTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 100F);
            this.xrLabelFooterTimes.SizeF = new System.Drawing.SizeF(994.9999F, 25F);
            this.xrLabelFooterTimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo});
            this.pageFooterBand.HeightF = 25F;
            this.pageFooterBand.Name = "pageFooterBand";
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(794.9999F, 0F);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo.TextFormatString = "Page {0} of {1}";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // CAMMovesReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.reportHeaderBand,
            this.groupHeaderBand,
            this.pageHeaderBand,
            this.detailBand,
            this.reportFooterBand,
            this.pageFooterBand,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 40F, 40F);
            this.PageHeightF = 826.7717F;
            this.PageWidthF = 1169.291F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "25.2";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Ordinary Members

        #region DataMembers




        DevExpress.XtraReports.UI.XRLabel xrHeaderOperation;

        DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;

        DevExpress.XtraReports.UI.XRLabel xrLabelTitle;

        DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;

        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxViewport;

        internal DevExpress.XtraReports.UI.XRLabel xrLabelProjectName;

        internal DevExpress.XtraReports.UI.XRLabel xrLabelFileName;

        internal DevExpress.XtraReports.UI.XRLabel xrLabelDateTime;

        DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand;

        DevExpress.XtraReports.UI.XRLabel xrLabelSetupName;

        DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
        DevExpress.XtraReports.UI.XRLabel xrHeaderType;
        DevExpress.XtraReports.UI.XRLabel xrHeaderTotal;
        DevExpress.XtraReports.UI.XRLabel xrHeaderLinear;
        DevExpress.XtraReports.UI.XRLabel xrHeaderArc;
        DevExpress.XtraReports.UI.XRLabel xrHeaderRapid;
        DevExpress.XtraReports.UI.XRLabel xrHeaderFeed;
        DevExpress.XtraReports.UI.XRLabel xrHeaderLength;
        DevExpress.XtraReports.UI.XRLabel xrHeaderRapidLen;
        DevExpress.XtraReports.UI.XRLabel xrHeaderFeedLen;
        DevExpress.XtraReports.UI.XRLabel xrHeaderDuration;
        DevExpress.XtraReports.UI.XRLabel xrHeaderAvgFeed;

        DevExpress.XtraReports.UI.DetailBand detailBand;

        DevExpress.XtraReports.UI.XRLabel xrDetailOperation;

        DevExpress.XtraReports.UI.XRLabel xrDetailType;

        DevExpress.XtraReports.UI.XRLabel xrDetailTotal;

        DevExpress.XtraReports.UI.XRLabel xrDetailLinear;

        DevExpress.XtraReports.UI.XRLabel xrDetailArc;

        DevExpress.XtraReports.UI.XRLabel xrDetailRapid;

        DevExpress.XtraReports.UI.XRLabel xrDetailFeed;

        DevExpress.XtraReports.UI.XRLabel xrDetailLength;

        DevExpress.XtraReports.UI.XRLabel xrDetailRapidLen;

        DevExpress.XtraReports.UI.XRLabel xrDetailFeedLen;

        DevExpress.XtraReports.UI.XRLabel xrDetailDuration;

        DevExpress.XtraReports.UI.XRLabel xrDetailAvgFeed;

        DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;

        DevExpress.XtraReports.UI.XRLine xrLineFooter;

        internal DevExpress.XtraReports.UI.XRLabel xrLabelFooterSummary;

        internal DevExpress.XtraReports.UI.XRLabel xrLabelFooterLengths;

        internal DevExpress.XtraReports.UI.XRLabel xrLabelFooterTimes;

        DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;

        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;


        
        DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        
        #endregion



        #endregion
    }
}
