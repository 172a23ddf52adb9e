/*
 * Builds a ribbon page holding one group with OK and Cancel buttons inside the inherited ribbon
 * control, and forwards their clicks to the attached command: OK calls Accept, Cancel calls
 * Cancel(false). Subclasses can override InitState.
 */
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI.CommandUI
{
    public class UserControlBaseUICommand : CommandUIControl
    {
        #region 成员变量

        protected DevExpress.XtraBars.BarButtonItem m_BBIOK;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup m_RPGGeneral;
        protected DevExpress.XtraBars.Ribbon.RibbonPage m_RPGeneralCmdControls;
        protected DevExpress.XtraBars.BarButtonItem m_BBICancel;

        #endregion


        #region 构造函数

        public UserControlBaseUICommand()
        {
            this.InitializeComponent();
        }
        #endregion

        #region 功能函数

        public Commands.ACommand Command
        {
            get;
            set;
        }

        public bool ShowSnapControls { get; set; }

        public string RibbonPageText
        {
            // Reads and writes the caption of the single ribbon page built in InitializeComponent.
            get { return this.m_RPGeneralCmdControls.Text; }
            set { this.m_RPGeneralCmdControls.Text = value; }
        }

        /// <summary>
        /// The base version does nothing.
        /// </summary>
        public virtual void InitState()
        {
            //需要重载的函数
        }

        #endregion


        #region 消息响应

        private void m_ButtonItemOK_Click(object sender, EventArgs e)
        {
            // With no command attached, the click is ignored.
            if (Command != null) Command.Accept();
        }

        private void m_ButtonItemCancel_Click(object sender, EventArgs e)
        {
            if (Command != null) Command.Cancel(false);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only dispose the container on an explicit dispose, and only if one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxItemId is 3, one above the highest item Id (Cancel is 2), so new items get unused
        /// ids.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_RPGeneralCmdControls = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.m_RPGGeneral = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBIOK = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBICancel = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(20);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBIOK,
            this.m_BBICancel});
            this.m_RibbonCtrl.MaxItemId = 3;
            this.m_RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.m_RPGeneralCmdControls });
            this.m_RibbonCtrl.SearchEditItem.AccessibleName = "Search Item";
            this.m_RibbonCtrl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.m_RibbonCtrl.SearchEditItem.EditWidth = 150;
            this.m_RibbonCtrl.SearchEditItem.Id = -5000;
            this.m_RibbonCtrl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.m_RibbonCtrl.Size = new System.Drawing.Size(1092, 150);
            // 
            // m_RPGeneralCmdControls
            // 
            this.m_RPGeneralCmdControls.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.m_RPGGeneral });
            this.m_RPGeneralCmdControls.Name = "m_RPGeneralCmdControls";
            this.m_RPGeneralCmdControls.Text = "Command";
            // 
            // m_RPGGeneral
            // 
            this.m_RPGGeneral.ItemLinks.Add(this.m_BBIOK);
            this.m_RPGGeneral.ItemLinks.Add(this.m_BBICancel);
            this.m_RPGGeneral.Name = "m_RPGGeneral";
            this.m_RPGGeneral.Text = "Command";
            //
            // m_BBIOK
            // 
            this.m_BBIOK.Caption = "OK";
            this.m_BBIOK.Id = 1;
            this.m_BBIOK.Name = "m_BBIOK";
            this.m_BBIOK.ItemClick += this.m_ButtonItemOK_Click;
            // 
            // m_BBICancel
            // 
            this.m_BBICancel.Caption = "Cancel";
            this.m_BBICancel.Id = 2;
            this.m_BBICancel.Name = "m_BBICancel";
            this.m_BBICancel.ItemClick += this.m_ButtonItemCancel_Click;
            // 
            // UserControlBaseUICommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlBaseUICommand";
            this.Size = new System.Drawing.Size(1092, 931);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components;
        #endregion


    }
}
