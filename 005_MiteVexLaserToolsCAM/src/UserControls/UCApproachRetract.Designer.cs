namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UCApproachRetract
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCApproachRetract));
            m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            m_CBRapidMoves = new DevExpress.XtraEditors.CheckEdit();
            m_DIRetractFeed = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIApproachFeed = new Core.UI.Controls.DoubleInputSpinEdit();
            m_CBUseRaycast = new DevExpress.XtraEditors.CheckEdit();
            m_DIRetractDistance = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIApproachDistance = new Core.UI.Controls.DoubleInputSpinEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LIApproachDistance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LIRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIRapidMoves = new DevExpress.XtraLayout.LayoutControlItem();
            m_LIUseRaycast = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIApproachFeed = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).BeginInit();
            m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_CBRapidMoves.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIRetractFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIApproachFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBUseRaycast.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIRetractDistance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIApproachDistance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LIApproachDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LIRetractDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRapidMoves).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LIUseRaycast).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRetractFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApproachFeed).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            m_LayoutCtrl.Controls.Add(m_CBRapidMoves);
            m_LayoutCtrl.Controls.Add(m_DIRetractFeed);
            m_LayoutCtrl.Controls.Add(m_DIApproachFeed);
            m_LayoutCtrl.Controls.Add(m_CBUseRaycast);
            m_LayoutCtrl.Controls.Add(m_DIRetractDistance);
            m_LayoutCtrl.Controls.Add(m_DIApproachDistance);
            resources.ApplyResources(m_LayoutCtrl, "m_LayoutCtrl");
            m_LayoutCtrl.Name = "m_LayoutCtrl";
            m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            m_LayoutCtrl.Root = Root;
            // 
            // m_CBRapidMoves
            // 
            resources.ApplyResources(m_CBRapidMoves, "m_CBRapidMoves");
            m_CBRapidMoves.Name = "m_CBRapidMoves";
            m_CBRapidMoves.Properties.Caption = resources.GetString("m_CBRapidMoves.Properties.Caption");
            m_CBRapidMoves.StyleController = m_LayoutCtrl;
            m_CBRapidMoves.CheckedChanged += m_CBRapidMoves_CheckedChanged;
            // 
            // m_DIRetractFeed
            // 
            m_DIRetractFeed.AllowFormulaEdit = false;
            m_DIRetractFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIRetractFeed, "m_DIRetractFeed");
            m_DIRetractFeed.MaxValue = 0D;
            m_DIRetractFeed.MinValue = 0D;
            m_DIRetractFeed.Name = "m_DIRetractFeed";
            m_DIRetractFeed.NeedSelectAll = false;
            m_DIRetractFeed.Parameters = null;
            m_DIRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DIRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIRetractFeed.Properties.Buttons")) });
            m_DIRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DIRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DIRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIRetractFeed.SpeedInput = true;
            m_DIRetractFeed.StyleController = m_LayoutCtrl;
            m_DIRetractFeed.UsedUnit = Core.UI.UnitTypes.DistanceUnits;
            m_DIRetractFeed.Value = 1000D;
            m_DIRetractFeed.ValueChanged += m_DIRetractFeed_ValueChanged;
            // 
            // m_DIApproachFeed
            // 
            m_DIApproachFeed.AllowFormulaEdit = false;
            m_DIApproachFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIApproachFeed, "m_DIApproachFeed");
            m_DIApproachFeed.MaxValue = 0D;
            m_DIApproachFeed.MinValue = 0D;
            m_DIApproachFeed.Name = "m_DIApproachFeed";
            m_DIApproachFeed.NeedSelectAll = false;
            m_DIApproachFeed.Parameters = null;
            m_DIApproachFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DIApproachFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIApproachFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIApproachFeed.Properties.Buttons")) });
            m_DIApproachFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DIApproachFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIApproachFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DIApproachFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIApproachFeed.SpeedInput = true;
            m_DIApproachFeed.StyleController = m_LayoutCtrl;
            m_DIApproachFeed.UsedUnit = Core.UI.UnitTypes.DistanceUnits;
            m_DIApproachFeed.Value = 1000D;
            m_DIApproachFeed.ValueChanged += m_DIApproachFeed_ValueChanged;
            // 
            // m_CBUseRaycast
            // 
            resources.ApplyResources(m_CBUseRaycast, "m_CBUseRaycast");
            m_CBUseRaycast.Name = "m_CBUseRaycast";
            m_CBUseRaycast.Properties.Caption = resources.GetString("m_CBUseRaycast.Properties.Caption");
            m_CBUseRaycast.StyleController = m_LayoutCtrl;
            m_CBUseRaycast.CheckedChanged += m_CBUseRaycast_CheckedChanged;
            // 
            // m_DIRetractDistance
            // 
            m_DIRetractDistance.AllowFormulaEdit = false;
            m_DIRetractDistance.CustomSuffix = "";
            resources.ApplyResources(m_DIRetractDistance, "m_DIRetractDistance");
            m_DIRetractDistance.MaxValue = 0D;
            m_DIRetractDistance.MinValue = 0D;
            m_DIRetractDistance.Name = "m_DIRetractDistance";
            m_DIRetractDistance.NeedSelectAll = false;
            m_DIRetractDistance.Parameters = null;
            m_DIRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            m_DIRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIRetractDistance.Properties.Buttons")) });
            m_DIRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIRetractDistance.SpeedInput = false;
            m_DIRetractDistance.StyleController = m_LayoutCtrl;
            m_DIRetractDistance.UsedUnit = Core.UI.UnitTypes.DistanceUnits;
            m_DIRetractDistance.Value = 0D;
            m_DIRetractDistance.ValueChanged += m_DIRetractDistance_ValueChanged;
            // 
            // m_DIApproachDistance
            // 
            m_DIApproachDistance.AllowFormulaEdit = false;
            m_DIApproachDistance.CustomSuffix = "";
            resources.ApplyResources(m_DIApproachDistance, "m_DIApproachDistance");
            m_DIApproachDistance.MaxValue = 0D;
            m_DIApproachDistance.MinValue = 0D;
            m_DIApproachDistance.Name = "m_DIApproachDistance";
            m_DIApproachDistance.NeedSelectAll = false;
            m_DIApproachDistance.Parameters = null;
            m_DIApproachDistance.Properties.Appearance.Options.UseTextOptions = true;
            m_DIApproachDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIApproachDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_DIApproachDistance.Properties.Buttons")) });
            m_DIApproachDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIApproachDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIApproachDistance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIApproachDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIApproachDistance.SpeedInput = false;
            m_DIApproachDistance.StyleController = m_LayoutCtrl;
            m_DIApproachDistance.UsedUnit = Core.UI.UnitTypes.DistanceUnits;
            m_DIApproachDistance.Value = 0D;
            m_DIApproachDistance.ValueChanged += m_DIApproachDistance_ValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LIApproachDistance, m_LIRetractDistance, m_LCIRapidMoves, m_LIUseRaycast, m_LCIRetractFeed, m_LCIApproachFeed });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(213, 145);
            Root.TextVisible = false;
            // 
            // m_LIApproachDistance
            // 
            m_LIApproachDistance.Control = m_DIApproachDistance;
            m_LIApproachDistance.Location = new System.Drawing.Point(0, 0);
            m_LIApproachDistance.Name = "m_LIApproachDistance";
            m_LIApproachDistance.Size = new System.Drawing.Size(213, 24);
            resources.ApplyResources(m_LIApproachDistance, "m_LIApproachDistance");
            m_LIApproachDistance.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LIRetractDistance
            // 
            m_LIRetractDistance.Control = m_DIRetractDistance;
            m_LIRetractDistance.Location = new System.Drawing.Point(0, 24);
            m_LIRetractDistance.Name = "m_LIRetractDistance";
            m_LIRetractDistance.Size = new System.Drawing.Size(213, 24);
            resources.ApplyResources(m_LIRetractDistance, "m_LIRetractDistance");
            m_LIRetractDistance.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCIRapidMoves
            // 
            m_LCIRapidMoves.Control = m_CBRapidMoves;
            m_LCIRapidMoves.Location = new System.Drawing.Point(0, 72);
            m_LCIRapidMoves.Name = "m_LCIRapidMoves";
            m_LCIRapidMoves.Size = new System.Drawing.Size(213, 24);
            resources.ApplyResources(m_LCIRapidMoves, "m_LCIRapidMoves");
            m_LCIRapidMoves.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LIUseRaycast
            // 
            m_LIUseRaycast.Control = m_CBUseRaycast;
            m_LIUseRaycast.Location = new System.Drawing.Point(0, 48);
            m_LIUseRaycast.Name = "m_LIUseRaycast";
            m_LIUseRaycast.Size = new System.Drawing.Size(213, 24);
            resources.ApplyResources(m_LIUseRaycast, "m_LIUseRaycast");
            m_LIUseRaycast.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCIRetractFeed
            // 
            m_LCIRetractFeed.Control = m_DIRetractFeed;
            m_LCIRetractFeed.Location = new System.Drawing.Point(0, 120);
            m_LCIRetractFeed.Name = "m_LCIRetractFeed";
            m_LCIRetractFeed.Size = new System.Drawing.Size(213, 25);
            resources.ApplyResources(m_LCIRetractFeed, "m_LCIRetractFeed");
            m_LCIRetractFeed.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCIApproachFeed
            // 
            m_LCIApproachFeed.Control = m_DIApproachFeed;
            m_LCIApproachFeed.Location = new System.Drawing.Point(0, 96);
            m_LCIApproachFeed.Name = "m_LCIApproachFeed";
            m_LCIApproachFeed.Size = new System.Drawing.Size(213, 24);
            resources.ApplyResources(m_LCIApproachFeed, "m_LCIApproachFeed");
            m_LCIApproachFeed.TextSize = new System.Drawing.Size(89, 13);
            // 
            // UCApproachRetract
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LayoutCtrl);
            Name = "UCApproachRetract";
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).EndInit();
            m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_CBRapidMoves.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIRetractFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIApproachFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBUseRaycast.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIRetractDistance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIApproachDistance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LIApproachDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LIRetractDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRapidMoves).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LIUseRaycast).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRetractFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApproachFeed).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit m_CBUseRaycast;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIRetractDistance;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIApproachDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LIApproachDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LIRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LIUseRaycast;
        private DevExpress.XtraEditors.CheckEdit m_CBRapidMoves;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIRetractFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIApproachFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApproachFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRetractFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRapidMoves;
    }
}
