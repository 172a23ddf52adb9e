/*
 * Side panel that shows the retract settings of a CynozoConnectionCommand, namely the XY distance,
 * the Z distance and the retract-to-X flag, in two millimetre spin editors and a toggle.
 * OnCommandSet copies the command's values into the editors. OnButtonOKClick copies the edited
 * values back into the command and then runs the base OK handling.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side panel that edits the retract settings of a CynozoConnectionCommand.
    /// </summary>
    public class UserControlSideCynozoConnections : CommandSideControlBase
    {
		/// <summary>
		/// Designer container; it stays null unless components are added to it, which is why
		/// Dispose checks it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private LayoutControl m_LayoutCtrl;
        private LayoutControlGroup Root;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleRetractToX;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem1;
        private DoubleInputSpinEdit m_DoubleInputRetractZ;
        private DoubleInputSpinEdit m_DoubleInputRetractXY;
        private LayoutControlItem m_LCIRetractXY;
        private LayoutControlItem m_LCIRetractZ;
        public UserControlSideCynozoConnections()
        {
			InitializeComponent();
		}

        #region properties
        internal CynozoConnectionCommand Command { get { return m_Command as CynozoConnectionCommand; } }
        #endregion properties

        #region virtual functions
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Command is m_Command cast with "as", so it is null when the set command is not a
            // CynozoConnectionCommand; this method and OnButtonOKClick expect that type.
            m_DoubleInputRetractXY.Value = Command.RetractXY;
            m_DoubleInputRetractZ.Value = Command.RetractZ;
            m_ToggleRetractToX.IsOn = Command.RetractToX;
        }

        protected override void OnButtonOKClick()
        {
            Command.RetractXY = m_DoubleInputRetractXY.Value;
            Command.RetractZ = m_DoubleInputRetractZ.Value;
            Command.RetractToX = m_ToggleRetractToX.IsOn;
            // The values are written into the command first, so the base OK handling sees the
            // edited settings.
            base.OnButtonOKClick();
        }
        #endregion virtual functions

        #region dispose/designer
        /// <summary> 
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The items are stacked vertically: the toggle at 0 with height 22, XY at 22, Z at 46, and
        /// empty space from 70 to 627. The format "0.#### mm" shows 1.5 as "1.5 mm" and rounds
        /// 2.123456 to "2.1235 mm".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideCynozoConnections));
            m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            m_DoubleInputRetractZ = new DoubleInputSpinEdit();
            m_DoubleInputRetractXY = new DoubleInputSpinEdit();
            m_ToggleRetractToX = new DevExpress.XtraEditors.ToggleSwitch();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIRetractXY = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIRetractZ = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).BeginInit();
            m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DoubleInputRetractZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DoubleInputRetractXY.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ToggleRetractToX.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRetractXY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRetractZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            m_LayoutCtrl.Controls.Add(m_DoubleInputRetractZ);
            m_LayoutCtrl.Controls.Add(m_DoubleInputRetractXY);
            m_LayoutCtrl.Controls.Add(m_ToggleRetractToX);
            resources.ApplyResources(m_LayoutCtrl, "m_LayoutCtrl");
            m_LayoutCtrl.Name = "m_LayoutCtrl";
            m_LayoutCtrl.Root = Root;
            // 
            // m_DoubleInputRetractZ
            // 
            m_DoubleInputRetractZ.AllowFormulaEdit = false;
            m_DoubleInputRetractZ.CustomSuffix = "";
            resources.ApplyResources(m_DoubleInputRetractZ, "m_DoubleInputRetractZ");
            m_DoubleInputRetractZ.MaxValue = 0D;
            m_DoubleInputRetractZ.MinValue = 0D;
            m_DoubleInputRetractZ.Name = "m_DoubleInputRetractZ";
            m_DoubleInputRetractZ.NeedSelectAll = false;
            m_DoubleInputRetractZ.Parameters = null;
            m_DoubleInputRetractZ.Properties.Appearance.Options.UseTextOptions = true;
            m_DoubleInputRetractZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DoubleInputRetractZ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(((ButtonPredefines)(resources.GetObject("m_DoubleInputRetractZ.Properties.Buttons")))) });
            m_DoubleInputRetractZ.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DoubleInputRetractZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DoubleInputRetractZ.Properties.EditFormat.FormatString = "0.#### mm";
            m_DoubleInputRetractZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DoubleInputRetractZ.SpeedInput = false;
            m_DoubleInputRetractZ.StyleController = m_LayoutCtrl;
            m_DoubleInputRetractZ.UsedUnit = UnitTypes.Length;
            m_DoubleInputRetractZ.Value = 0D;
            // 
            // m_DoubleInputRetractXY
            // 
            m_DoubleInputRetractXY.AllowFormulaEdit = false;
            m_DoubleInputRetractXY.CustomSuffix = "";
            resources.ApplyResources(m_DoubleInputRetractXY, "m_DoubleInputRetractXY");
            m_DoubleInputRetractXY.MaxValue = 0D;
            m_DoubleInputRetractXY.MinValue = 0D;
            m_DoubleInputRetractXY.Name = "m_DoubleInputRetractXY";
            m_DoubleInputRetractXY.NeedSelectAll = false;
            m_DoubleInputRetractXY.Parameters = null;
            m_DoubleInputRetractXY.Properties.Appearance.Options.UseTextOptions = true;
            m_DoubleInputRetractXY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DoubleInputRetractXY.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(((ButtonPredefines)(resources.GetObject("m_DoubleInputRetractXY.Properties.Buttons")))) });
            m_DoubleInputRetractXY.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DoubleInputRetractXY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DoubleInputRetractXY.Properties.EditFormat.FormatString = "0.#### mm";
            m_DoubleInputRetractXY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DoubleInputRetractXY.SpeedInput = false;
            m_DoubleInputRetractXY.StyleController = m_LayoutCtrl;
            m_DoubleInputRetractXY.UsedUnit = UnitTypes.Length;
            m_DoubleInputRetractXY.Value = 0D;
            // 
            // m_ToggleRetractToX
            // 
            resources.ApplyResources(m_ToggleRetractToX, "m_ToggleRetractToX");
            m_ToggleRetractToX.Name = "m_ToggleRetractToX";
            m_ToggleRetractToX.Properties.OffText = resources.GetString("m_ToggleRetractToX.Properties.OffText");
            m_ToggleRetractToX.Properties.OnText = resources.GetString("m_ToggleRetractToX.Properties.OnText");
            m_ToggleRetractToX.StyleController = m_LayoutCtrl;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, m_LCIRetractXY, m_LCIRetractZ, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(394, 647);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_ToggleRetractToX;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(374, 22);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // m_LCIRetractXY
            // 
            m_LCIRetractXY.Control = m_DoubleInputRetractXY;
            m_LCIRetractXY.Location = new System.Drawing.Point(0, 22);
            m_LCIRetractXY.Name = "m_LCIRetractXY";
            m_LCIRetractXY.Size = new System.Drawing.Size(374, 24);
            resources.ApplyResources(m_LCIRetractXY, "m_LCIRetractXY");
            m_LCIRetractXY.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIRetractZ
            // 
            m_LCIRetractZ.Control = m_DoubleInputRetractZ;
            m_LCIRetractZ.Location = new System.Drawing.Point(0, 46);
            m_LCIRetractZ.Name = "m_LCIRetractZ";
            m_LCIRetractZ.Size = new System.Drawing.Size(374, 24);
            resources.ApplyResources(m_LCIRetractZ, "m_LCIRetractZ");
            m_LCIRetractZ.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 70);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(374, 557);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UserControlSideCynozoConnections
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(m_LayoutCtrl);
            Name = "UserControlSideCynozoConnections";
            Controls.SetChildIndex(m_LayoutCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).EndInit();
            m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DoubleInputRetractZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DoubleInputRetractXY.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ToggleRetractToX.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRetractXY).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRetractZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion dispose/designer
    }
}
