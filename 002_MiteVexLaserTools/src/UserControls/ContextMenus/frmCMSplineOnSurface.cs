/*
 * Context menu for the spline-on-surface command, with Join, Split, OK and Cancel buttons. On load
 * it reads the command's state to pick which buttons are visible, and it relabels OK while points
 * are being selected. It also reads the current point to decide which buttons are enabled. Every
 * button hands off to the command and then closes the menu through CloseForm, which returns focus
 * to the main window.
 */
using System;

using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Commands.Curves3D;
using MiteVex.LaserTools.AppCore;

using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.UserControls.ContextMenus
{
    public class frmCMSplineOnSurface : BorderlessContextMenuForm
    {
        public frmCMSplineOnSurface() => InitializeComponent();

        /// <summary>
        /// Casts the base form's m_Command with as, so this is null when that command is not a
        /// SplineOnSurface; OK and Cancel allow for that with ?.
        /// </summary>
        SplineOnSurface Command => m_Command as SplineOnSurface;

        void frmCMSplineOnSurface_Load(object sender, EventArgs e)
        {
            // The label is reset before the switch so that only the PointSelection branch can
            // change it.
            this.m_ButtonOK.Text = "OK";
            // Cancel is visible in every state. OK is hidden in SurfaceSelection and
            // JoinTargetSelection. Join and Split are shown only in EditMode.
            switch (Command.CommandState)
            {
                case SplineOnSurfaceCmdState.SurfaceSelection:
                    this.m_LCIButtonJoin.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonSplit.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonOK.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonCancel.Visibility = LayoutVisibility.Always;
                    break;
                case SplineOnSurfaceCmdState.PointSelection:
                    this.m_LCIButtonJoin.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonSplit.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonOK.Visibility = LayoutVisibility.Always;
                    this.m_LCIButtonCancel.Visibility = LayoutVisibility.Always;
                    // With exactly one point, OK reads "Clear snap"; with zero, two or more points
                    // it reads "New curve". The click still runs Accept either way.
                    if (Command.CurrentPointCount == 1)
                    {
                        this.m_ButtonOK.Text = "Clear snap";
                    }
                    else
                    {
                        this.m_ButtonOK.Text = "New curve";
                    }
                    break;
                case SplineOnSurfaceCmdState.EditMode:
                    this.m_LCIButtonJoin.Visibility = LayoutVisibility.Always;
                    this.m_LCIButtonSplit.Visibility = LayoutVisibility.Always;
                    this.m_LCIButtonOK.Visibility = LayoutVisibility.Always;
                    this.m_LCIButtonCancel.Visibility = LayoutVisibility.Always;
                    break;
                case SplineOnSurfaceCmdState.JoinTargetSelection:
                    this.m_LCIButtonJoin.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonSplit.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonOK.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonCancel.Visibility = LayoutVisibility.Always;
                    break;
                // Idle and any state not listed share the OK-plus-Cancel layout.
                case SplineOnSurfaceCmdState.Idle:
                default:
                    this.m_LCIButtonJoin.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonSplit.Visibility = LayoutVisibility.Never;
                    this.m_LCIButtonOK.Visibility = LayoutVisibility.Always;
                    this.m_LCIButtonCancel.Visibility = LayoutVisibility.Always;
                    break;
            }
            // Enabling is separate from visibility. With no current point, both Join and Split are
            // disabled. With a point, Join is enabled, and Split is enabled only when the point's
            // SnappedTo holds at least one entry.
            if (Command.CurrentPoint == null)
            {
                this.m_ButtonJoin.Enabled = false;
                this.m_ButtonSplit.Enabled = false;
            }
            else
            {
                this.m_ButtonJoin.Enabled = true;
                this.m_ButtonSplit.Enabled = Command.CurrentPoint.SnappedTo.Count > 0;
            }
        }

        void m_ButtonOK_Click(object sender, EventArgs e)
        {
            Command?.Accept();
            CloseForm();
        }

        void m_ButtonCancel_Click(object sender, EventArgs e)
        {
            Command?.Cancel(false);
            CloseForm();
        }

        void m_ButtonJoin_Click(object sender, EventArgs e)
        {
		    Command.StartJoinTargetSelection();
	        CloseForm();
        }

        void m_ButtonSplit_Click(object sender, EventArgs e)
        {
            try
            {
                // Finds the point by current curve index, then by current point index, removes all
                // of its snaps and invalidates the viewport to redraw it. Any exception here is
                // swallowed, and the menu still closes.
                Command.CurvePoints[Command.CurrentCurveIdx][Command.CurrentPointIdx].UnsnapFromAll();
                Command.Viewport.Invalidate();
            }
            catch
            {
            }
            CloseForm();
        }

        /// <summary>
        /// Focus goes back to the main window only when it is a WinForms Control; failures in
        /// closing or focusing are swallowed.
        /// </summary>
        void CloseForm()
        {
            try
            {
                Close();
                (LaserToolsApp.Instance.MainWindow as System.Windows.Forms.Control)?.Focus();
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Inicializácia komponentov formu
        /// <summary>
        /// Visibility is switched on the LayoutControlItems rather than on the buttons, so a hidden
        /// item leaves the layout. Join sits on the top row and Split below it, with OK and Cancel
        /// side by side at the bottom.
        /// </summary>
        DevExpress.XtraLayout.LayoutControl m_LayoutControl;
		DevExpress.XtraLayout.LayoutControlGroup Root;
        SimpleButton m_ButtonCancel;
        SimpleButton m_ButtonOK;
        LayoutControlItem m_LCIButtonOK;
        LayoutControlItem m_LCIButtonCancel;
		SimpleButton m_ButtonJoin;
		LayoutControlItem m_LCIButtonJoin;
		SimpleButton m_ButtonSplit;
		LayoutControlItem m_LCIButtonSplit;

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.m_ButtonSplit = new DevExpress.XtraEditors.SimpleButton();
			this.m_ButtonJoin = new DevExpress.XtraEditors.SimpleButton();
            this.m_ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_ButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIButtonOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIButtonCancel = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIButtonJoin = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIButtonSplit = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonJoin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_ButtonSplit);
            this.m_LayoutControl.Controls.Add(this.m_ButtonJoin);
            this.m_LayoutControl.Controls.Add(this.m_ButtonCancel);
            this.m_LayoutControl.Controls.Add(this.m_ButtonOK);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseWidthAsMaximum;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(325, 99);
            this.m_LayoutControl.TabIndex = 17;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_ButtonSplit
            // 
			this.m_ButtonSplit.Location = new System.Drawing.Point(12, 38);
			this.m_ButtonSplit.Name = "m_ButtonSplit";
            this.m_ButtonSplit.Size = new System.Drawing.Size(301, 22);
            this.m_ButtonSplit.StyleController = this.m_LayoutControl;
            this.m_ButtonSplit.TabIndex = 7;
			this.m_ButtonSplit.Text = "Split";
			this.m_ButtonSplit.Click += this.m_ButtonSplit_Click;
            // 
            // m_ButtonJoin
            // 
			this.m_ButtonJoin.Location = new System.Drawing.Point(12, 12);
			this.m_ButtonJoin.Name = "m_ButtonJoin";
            this.m_ButtonJoin.Size = new System.Drawing.Size(301, 22);
            this.m_ButtonJoin.StyleController = this.m_LayoutControl;
            this.m_ButtonJoin.TabIndex = 6;
			this.m_ButtonJoin.Text = "Join";
			this.m_ButtonJoin.Click += this.m_ButtonJoin_Click;
            // 
            // m_ButtonCancel
            // 
            this.m_ButtonCancel.Location = new System.Drawing.Point(164, 64);
            this.m_ButtonCancel.Name = "m_ButtonCancel";
            this.m_ButtonCancel.Size = new System.Drawing.Size(149, 22);
            this.m_ButtonCancel.StyleController = this.m_LayoutControl;
            this.m_ButtonCancel.TabIndex = 5;
            this.m_ButtonCancel.Text = "Cancel";
            this.m_ButtonCancel.Click += this.m_ButtonCancel_Click;
            // 
            // m_ButtonOK
            // 
            this.m_ButtonOK.Location = new System.Drawing.Point(12, 64);
            this.m_ButtonOK.Name = "m_ButtonOK";
            this.m_ButtonOK.Size = new System.Drawing.Size(148, 22);
            this.m_ButtonOK.StyleController = this.m_LayoutControl;
            this.m_ButtonOK.TabIndex = 4;
            this.m_ButtonOK.Text = "OK";
            this.m_ButtonOK.Click += this.m_ButtonOK_Click;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIButtonOK,
            this.m_LCIButtonCancel,
			this.m_LCIButtonJoin,
			this.m_LCIButtonSplit});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(325, 99);
            this.Root.TextVisible = false;
            // 
            // m_LCIButtonOK
            // 
            this.m_LCIButtonOK.Control = this.m_ButtonOK;
            this.m_LCIButtonOK.Location = new System.Drawing.Point(0, 52);
            this.m_LCIButtonOK.Name = "m_LCIButtonOK";
            this.m_LCIButtonOK.Size = new System.Drawing.Size(152, 27);
            this.m_LCIButtonOK.TextVisible = false;
            // 
            // m_LCIButtonCancel
            // 
            this.m_LCIButtonCancel.Control = this.m_ButtonCancel;
            this.m_LCIButtonCancel.Location = new System.Drawing.Point(152, 52);
            this.m_LCIButtonCancel.Name = "m_LCIButtonCancel";
            this.m_LCIButtonCancel.Size = new System.Drawing.Size(153, 27);
            this.m_LCIButtonCancel.TextVisible = false;
            // 
            // m_LCIButtonJoin
            // 
			this.m_LCIButtonJoin.Control = this.m_ButtonJoin;
			this.m_LCIButtonJoin.Location = new System.Drawing.Point(0, 0);
			this.m_LCIButtonJoin.Name = "m_LCIButtonJoin";
            this.m_LCIButtonJoin.Size = new System.Drawing.Size(305, 26);
			this.m_LCIButtonJoin.TextVisible = false;
            // 
            // m_LCIButtonSplit
            // 
			this.m_LCIButtonSplit.Control = this.m_ButtonSplit;
			this.m_LCIButtonSplit.Location = new System.Drawing.Point(0, 26);
			this.m_LCIButtonSplit.Name = "m_LCIButtonSplit";
            this.m_LCIButtonSplit.Size = new System.Drawing.Size(305, 26);
			this.m_LCIButtonSplit.TextVisible = false;
            // 
            // frmCMSplineOnSurface
            // 
            this.Appearance.BackColor = System.Drawing.Color.Silver;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(325, 99);
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "frmCMSplineOnSurface";
            this.Text = "frmCMSplineOnSurface";
            this.Load += this.frmCMSplineOnSurface_Load;
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonJoin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonSplit)).EndInit();
            this.ResumeLayout(false);
        }
#endregion
    }
}
