using DevExpress.Utils;
using System.ComponentModel;

namespace MiteVex.LaserTools.Core.UI.CommandUI
{
    partial class UserControlCreateGeometry3DCommand
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGObjectSnap;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapEndpoint;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapMidpoint;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapIntersection;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapCenter;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapQuadrant;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapNearestPoint;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapPoint;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapOrtho;
        private DPIAwareImageCollection dpiAwareImageCollection;
        private DevExpress.XtraBars.BarButtonItem m_BBISnapVertex;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCreateGeometry3DCommand));
            this.m_RPGObjectSnap = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.m_BBISnapEndpoint = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapMidpoint = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapIntersection = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapCenter = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapQuadrant = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapNearestPoint = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapPoint = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapOrtho = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISnapVertex = new DevExpress.XtraBars.BarButtonItem();
            this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RPGeneralCmdControls
            // 
            this.m_RPGeneralCmdControls.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.m_RPGObjectSnap});
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(19);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.m_BBISnapEndpoint,
            this.m_BBISnapMidpoint,
            this.m_BBISnapIntersection,
            this.m_BBISnapCenter,
            this.m_BBISnapQuadrant,
            this.m_BBISnapNearestPoint,
            this.m_BBISnapPoint,
            this.m_BBISnapOrtho,
            this.m_BBISnapVertex});
            this.m_RibbonCtrl.Images = this.dpiAwareImageCollection;
            this.m_RibbonCtrl.LargeImages = this.dpiAwareImageCollection;
            this.m_RibbonCtrl.Size = new System.Drawing.Size(913, 219);
            // 
            // m_RPGObjectSnap
            // 
            this.m_RPGObjectSnap.ItemLinks.Add(this.barButtonGroup1);
            this.m_RPGObjectSnap.ItemLinks.Add(this.barButtonGroup2);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapEndpoint, true);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapMidpoint);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapIntersection);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapCenter, true);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapQuadrant);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapNearestPoint);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapPoint);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapOrtho);
            this.m_RPGObjectSnap.ItemLinks.Add(this.m_BBISnapVertex);
            this.m_RPGObjectSnap.Name = "m_RPGObjectSnap";
            this.m_RPGObjectSnap.Text = "Object snap";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 4;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 5;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // m_BBISnapEndpoint
            // 
            this.m_BBISnapEndpoint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapEndpoint.Caption = "Endpoint";
            this.m_BBISnapEndpoint.Id = 7;
            this.m_BBISnapEndpoint.ImageOptions.ImageIndex = 0;
            this.m_BBISnapEndpoint.ImageOptions.LargeImageIndex = 0;
            this.m_BBISnapEndpoint.Name = "m_BBISnapEndpoint";
            this.m_BBISnapEndpoint.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapEndpoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapEndpoint_ItemClick);
            // 
            // m_BBISnapMidpoint
            // 
            this.m_BBISnapMidpoint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapMidpoint.Caption = "Midpoint";
            this.m_BBISnapMidpoint.Id = 8;
            this.m_BBISnapMidpoint.ImageOptions.ImageIndex = 1;
            this.m_BBISnapMidpoint.ImageOptions.LargeImageIndex = 1;
            this.m_BBISnapMidpoint.Name = "m_BBISnapMidpoint";
            this.m_BBISnapMidpoint.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapMidpoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapMidpoint_ItemClick);
            // 
            // m_BBISnapIntersection
            // 
            this.m_BBISnapIntersection.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapIntersection.Caption = "Intersection";
            this.m_BBISnapIntersection.Id = 9;
            this.m_BBISnapIntersection.ImageOptions.ImageIndex = 2;
            this.m_BBISnapIntersection.ImageOptions.LargeImageIndex = 2;
            this.m_BBISnapIntersection.Name = "m_BBISnapIntersection";
            this.m_BBISnapIntersection.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapIntersection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapIntersection_ItemClick);
            // 
            // m_BBISnapCenter
            // 
            this.m_BBISnapCenter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapCenter.Caption = "Center";
            this.m_BBISnapCenter.Id = 10;
            this.m_BBISnapCenter.ImageOptions.ImageIndex = 3;
            this.m_BBISnapCenter.ImageOptions.LargeImageIndex = 3;
            this.m_BBISnapCenter.Name = "m_BBISnapCenter";
            this.m_BBISnapCenter.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapCenter_ItemClick);
            // 
            // m_BBISnapQuadrant
            // 
            this.m_BBISnapQuadrant.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapQuadrant.Caption = "Quadrant";
            this.m_BBISnapQuadrant.Id = 11;
            this.m_BBISnapQuadrant.ImageOptions.ImageIndex = 4;
            this.m_BBISnapQuadrant.ImageOptions.LargeImageIndex = 4;
            this.m_BBISnapQuadrant.Name = "m_BBISnapQuadrant";
            this.m_BBISnapQuadrant.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapQuadrant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapQuadrant_ItemClick);
            // 
            // m_BBISnapNearestPoint
            // 
            this.m_BBISnapNearestPoint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapNearestPoint.Caption = "Nearest point";
            this.m_BBISnapNearestPoint.Id = 12;
            this.m_BBISnapNearestPoint.ImageOptions.ImageIndex = 5;
            this.m_BBISnapNearestPoint.ImageOptions.LargeImageIndex = 5;
            this.m_BBISnapNearestPoint.Name = "m_BBISnapNearestPoint";
            this.m_BBISnapNearestPoint.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapNearestPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapNearestPoint_ItemClick);
            // 
            // m_BBISnapPoint
            // 
            this.m_BBISnapPoint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapPoint.Caption = "Point";
            this.m_BBISnapPoint.Id = 13;
            this.m_BBISnapPoint.ImageOptions.ImageIndex = 6;
            this.m_BBISnapPoint.ImageOptions.LargeImageIndex = 6;
            this.m_BBISnapPoint.Name = "m_BBISnapPoint";
            this.m_BBISnapPoint.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapPoint_ItemClick);
            // 
            // m_BBISnapOrtho
            // 
            this.m_BBISnapOrtho.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapOrtho.Caption = "Ortho";
            this.m_BBISnapOrtho.Id = 14;
            this.m_BBISnapOrtho.ImageOptions.ImageIndex = 7;
            this.m_BBISnapOrtho.ImageOptions.LargeImageIndex = 7;
            this.m_BBISnapOrtho.Name = "m_BBISnapOrtho";
            this.m_BBISnapOrtho.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapOrtho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapOrtho_ItemClick);
            // 
            // m_BBISnapVertex
            // 
            this.m_BBISnapVertex.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.m_BBISnapVertex.Caption = "Vertex";
            this.m_BBISnapVertex.Id = 15;
            this.m_BBISnapVertex.ImageOptions.ImageIndex = 8;
            this.m_BBISnapVertex.ImageOptions.LargeImageIndex = 8;
            this.m_BBISnapVertex.Name = "m_BBISnapVertex";
            this.m_BBISnapVertex.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.m_BBISnapVertex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISnapVertex_ItemClick);
            // 
            // dpiAwareImageCollection
            // 
            this.dpiAwareImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapEndpoint_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapEndpoint_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapMidpoint_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapMidpoint_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapIntersection_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapIntersection_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapCenter_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapCenter_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapQuadrants_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapQuadrants.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapNearestpoint_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapNearestpoint_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapPoint_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapPoint_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapOrtho_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapOrtho_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapVertex_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SnapVertex_24.png"), 144)})});
            this.dpiAwareImageCollection.Owner = this;
            this.dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));
            // 
            // UserControlCreateGeometry3DCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.Name = "UserControlCreateGeometry3DCommand";
            this.Size = new System.Drawing.Size(913, 574);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
