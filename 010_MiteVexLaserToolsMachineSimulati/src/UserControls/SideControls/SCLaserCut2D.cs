/*
 * Side panel for a 2D laser-cut command. It loads the command's operation settings into its
 * editors and lets the user pick contours and inspect their edges and faces. Focus changes in the
 * two contour controls rebuild the viewport highlight. The OK button follows the command's contour
 * count, and pressing it writes every editor value back into the operation before accepting.
 * OnCommandSet must run before any handler fires, because each handler dereferences Command.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
	public class SCLaserCut2D: CommandSideControlBase
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SpinEditRadius;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIToolRadius;
		private DevExpress.XtraEditors.CheckEdit m_CBFlipSide;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipSide;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGLeads;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGFeeds;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private MiteVex.LaserTools.CAM.UserControls.UCLeadInLeadOut m_UCLeadInLeadOut;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private UCContourDetails m_UCContourDetails;
		private UCContourSelection m_UCContourSelection;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIContours;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourDetails;
        private FileDialogControls.Controls.WinForms.EnumButton m_BTOrderBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public SCLaserCut2D()
		{			InitializeComponent();
		}
		/// <summary>
		/// Uses an "as" cast, so this is null when the base command is not a LaserCut2DCommand;
		/// every handler below dereferences it without a check.
		/// </summary>
		public LaserCut2DCommand Command
		{
			get { return m_Command as LaserCut2DCommand; }
		}

		/// <summary>
		/// Subscribes to contour changes and shares the command with both child controls before
		/// UpdateUI copies the operation into the editors.
		/// </summary>
		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			Command.ContoursAdded += Command_ContoursAdded;
			Command.ContoursRemoved += Command_ContoursRemoved;
			m_UCContourSelection.Command = Command;
			m_UCContourDetails.Command = Command;
			UpdateUI();
		}

		private void Command_ContoursRemoved(object sender, EventArgs e)
		{
			UpdateOKEnabled();
		}

		private void Command_ContoursAdded(object sender, EventArgs e)
		{
			UpdateOKEnabled();
		}


		/// <summary>
		/// The details control is pointed at the newly focused contour first, so its selected edges
		/// and faces belong to that contour. The old highlight is cleared before the new one is
		/// drawn, so highlights do not pile up. Start and end points are then recomputed.
		/// </summary>
		private void m_UCContourSelection_FocusedContourChanged(object sender, EventArgs e)
		{
            m_UCContourDetails.Contour = Command.Contour;
			Command.ClearHighlight();
			Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
			Command.UpdateContourStartEndPoints(true);
		}

		/// <summary>
		/// Reversing a contour changes its direction, so the details view is reloaded and the start
		/// and end markers are recomputed.
		/// </summary>
		private void m_UCContourSelection_FocusedContourReversed(object sender, EventArgs e)
		{
			m_UCContourDetails.RefreshContourData();
			Command.UpdateContourStartEndPoints(true);
		}

		/// <summary>
		/// Rebuilds the highlight the same way as a contour change, then regenerates the viewport
		/// entities and invalidates the viewport so the new highlight is redrawn at once.
		/// </summary>
		private void m_UCContourDetails_FocusedFaceChanged(object sender, EventArgs e)
		{
			Command.ClearHighlight();
			Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
			Command.Viewport.Entities.Regen();
			Command.Viewport.Invalidate();
		}

		/// <summary>
		/// Same highlight rebuild as a face change, run when the focused edge moves.
		/// </summary>
		private void m_UCContourDetails_FocusedEdgeChanged(object sender, EventArgs e)
		{
			Command.ClearHighlight();
			Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
			Command.Viewport.Entities.Regen();
			Command.Viewport.Invalidate();
		}
        /// <summary>
        /// OK is enabled only while the command holds at least one contour; removing the last
        /// contour disables it.
        /// </summary>
        private void UpdateOKEnabled()
		{
			ButtonOKEnabled = Command.Contours.Count > 0;
		}

		/// <summary>
		/// UpdateSettings runs first so the lead-in/lead-out control's Settings reflect its
		/// editors. That settings object is then assigned to the operation, and its two lead feeds
		/// are overwritten from the separate feed editors, so those spin edits take precedence. A
		/// checked flip box maps to Inside, an unchecked one to Outside.
		/// </summary>
		private void UpdateOperation()
		{
			m_UCLeadInLeadOut.UpdateSettings();
			Command.Operation.ToolRadius = m_SpinEditRadius.Value;
			Command.Operation.ClosedContourSide = m_CBFlipSide.Checked ? ClosedContourSide.Inside : ClosedContourSide.Outside;
			Command.Operation.LeadInOutSettings = m_UCLeadInLeadOut.Settings;
			Command.Operation.LeadInOutSettings.LeadInSettings.Feed = m_DILeadInFeed.Value;
			Command.Operation.LeadInOutSettings.LeadOutSettings.Feed = m_DILeadOutFeed.Value;
			Command.Operation.ContourFeed = m_DIContourFeed.Value;
			Command.Operation.OrderBy = (CuttingOrder)m_BTOrderBy.Value;

		}

		/// <summary>
		/// Mirror of UpdateOperation. Settings is assigned before m_UCLeadInLeadOut.UpdateUI, so
		/// the control shows the operation's own lead settings.
		/// </summary>
		private void UpdateUI()
		{
			m_SpinEditRadius.Value = Command.Operation.ToolRadius;
			m_CBFlipSide.Checked = Command.Operation.ClosedContourSide == ClosedContourSide.Inside;
			m_DIContourFeed.Value = Command.Operation.ContourFeed;
			m_DILeadInFeed.Value = Command.Operation.LeadInOutSettings.LeadInSettings.Feed;
			m_DILeadOutFeed.Value = Command.Operation.LeadInOutSettings.LeadOutSettings.Feed;
			m_UCLeadInLeadOut.Settings = Command.Operation.LeadInOutSettings;
			m_UCLeadInLeadOut.UpdateUI();

			m_BTOrderBy.Set(Command.Operation.OrderBy);
		}

		/// <summary>
		/// Editor values are written into the operation before Accept, so the command acts on what
		/// the panel currently shows.
		/// </summary>
		protected override void OnButtonOKClick()
		{
			UpdateOperation();
			Command.Accept();
		}

		/// <summary>
		/// The designer container is disposed only on an explicit dispose, not during finalization.
		/// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.SCLaserCut2D));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_BTOrderBy = new MiteVex.LaserTools.FileDialogControls.Controls.WinForms.EnumButton();
            this.m_UCContourSelection = new MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.UCContourSelection();
            this.m_UCContourDetails = new MiteVex.LaserTools.MachineSimulation.UserControls.UCContourDetails();
            this.m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBFlipSide = new DevExpress.XtraEditors.CheckEdit();
            this.m_SpinEditRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIFlipSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLeads = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGFeeds = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContours = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIToolRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGContourDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_UCLeadInLeadOut = new MiteVex.LaserTools.CAM.UserControls.UCLeadInLeadOut();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBFlipSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_BTOrderBy);
            this.m_LayoutCtrl.Controls.Add(this.m_UCContourSelection);
            this.m_LayoutCtrl.Controls.Add(this.m_UCContourDetails);
            this.m_LayoutCtrl.Controls.Add(this.m_UCLeadInLeadOut);
            this.m_LayoutCtrl.Controls.Add(this.m_DILeadOutFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_DILeadInFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_DIContourFeed);
            this.m_LayoutCtrl.Controls.Add(this.m_CBFlipSide);
            this.m_LayoutCtrl.Controls.Add(this.m_SpinEditRadius);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(708, 199, 650, 400);
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UniformSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_BTOrderBy
            // 
            resources.ApplyResources(this.m_BTOrderBy, "m_BTOrderBy");
            this.m_BTOrderBy.Name = "m_BTOrderBy";
            this.m_BTOrderBy.UseVisualStyleBackColor = true;
            // 
            // m_UCContourSelection
            // 
            resources.ApplyResources(this.m_UCContourSelection, "m_UCContourSelection");
            this.m_UCContourSelection.Name = "m_UCContourSelection";
            this.m_UCContourSelection.ShowContourPoints = false;
            this.m_UCContourSelection.ShowGlobalContourOverlap = true;
            this.m_UCContourSelection.FocusedContourChanged += new System.EventHandler(this.m_UCContourSelection_FocusedContourChanged);
            this.m_UCContourSelection.FocusedContourReversed += new System.EventHandler(this.m_UCContourSelection_FocusedContourReversed);
            // 
            // m_UCContourDetails
            // 
            this.m_UCContourDetails.Command = null;
            this.m_UCContourDetails.Contour = null;
            this.m_UCContourDetails.EdgesTreeVisible = true;
            this.m_UCContourDetails.FacesTreeVisible = true;
            this.m_UCContourDetails.FocusedEdge = null;
            this.m_UCContourDetails.FocusedFace = null;
            this.m_UCContourDetails.GeometryExpanded = false;
            resources.ApplyResources(this.m_UCContourDetails, "m_UCContourDetails");
            this.m_UCContourDetails.Name = "m_UCContourDetails";
            this.m_UCContourDetails.RampingEnabled = false;
            this.m_UCContourDetails.RampingExpanded = false;
            this.m_UCContourDetails.RampingSettings = null;
            this.m_UCContourDetails.SelectButtonsVisible = true;
            this.m_UCContourDetails.FocusedEdgeChanged += new System.EventHandler(this.m_UCContourDetails_FocusedEdgeChanged);
            this.m_UCContourDetails.FocusedFaceChanged += new System.EventHandler(this.m_UCContourDetails_FocusedFaceChanged);
            // 
            // m_DILeadOutFeed
            // 
            this.m_DILeadOutFeed.AllowFormulaEdit = false;
            this.m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
            this.m_DILeadOutFeed.MaxValue = 0D;
            this.m_DILeadOutFeed.MinValue = 0D;
            this.m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            this.m_DILeadOutFeed.NeedSelectAll = false;
            this.m_DILeadOutFeed.Parameters = null;
            this.m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons"))))}
            );
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.SpeedInput = true;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutCtrl;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MillimetersPerMinute;
            this.m_DILeadOutFeed.Value = 200F;
            // 
            // m_DILeadInFeed
            // 
            this.m_DILeadInFeed.AllowFormulaEdit = false;
            this.m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
            this.m_DILeadInFeed.MaxValue = 0D;
            this.m_DILeadInFeed.MinValue = 0D;
            this.m_DILeadInFeed.Name = "m_DILeadInFeed";
            this.m_DILeadInFeed.NeedSelectAll = false;
            this.m_DILeadInFeed.Parameters = null;
            this.m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons"))))}
            );
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.SpeedInput = true;
            this.m_DILeadInFeed.StyleController = this.m_LayoutCtrl;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MillimetersPerMinute;
            this.m_DILeadInFeed.Value = 200F;
            // 
            // m_DIContourFeed
            // 
            this.m_DIContourFeed.AllowFormulaEdit = false;
            this.m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
            this.m_DIContourFeed.MaxValue = 0D;
            this.m_DIContourFeed.MinValue = 0D;
            this.m_DIContourFeed.Name = "m_DIContourFeed";
            this.m_DIContourFeed.NeedSelectAll = false;
            this.m_DIContourFeed.Parameters = null;
            this.m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons"))))}
            );
            this.m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.SpeedInput = true;
            this.m_DIContourFeed.StyleController = this.m_LayoutCtrl;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MillimetersPerMinute;
            this.m_DIContourFeed.Value = 200F;
            // 
            // m_CBFlipSide
            // 
            resources.ApplyResources(this.m_CBFlipSide, "m_CBFlipSide");
            this.m_CBFlipSide.Name = "m_CBFlipSide";
            this.m_CBFlipSide.Properties.Caption = resources.GetString("m_CBFlipSide.Properties.Caption");
            this.m_CBFlipSide.StyleController = this.m_LayoutCtrl;
            // 
            // m_SpinEditRadius
            // 
            this.m_SpinEditRadius.AllowFormulaEdit = false;
            this.m_SpinEditRadius.CustomSuffix = "";
            resources.ApplyResources(this.m_SpinEditRadius, "m_SpinEditRadius");
            this.m_SpinEditRadius.MaxValue = 0D;
            this.m_SpinEditRadius.MinValue = 0D;
            this.m_SpinEditRadius.Name = "m_SpinEditRadius";
            this.m_SpinEditRadius.NeedSelectAll = false;
            this.m_SpinEditRadius.Parameters = null;
            this.m_SpinEditRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinEditRadius.Properties.Buttons"))))}
            );
            this.m_SpinEditRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SpinEditRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SpinEditRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SpinEditRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SpinEditRadius.SpeedInput = false;
            this.m_SpinEditRadius.StyleController = this.m_LayoutCtrl;
            this.m_SpinEditRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MillimetersPerMinute;
            this.m_SpinEditRadius.Value = 0F;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIFlipSide,
            this.m_LCGContours,
            this.m_LCIToolRadius,
            this.m_LCGContourDetails,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.m_LCGFeeds,
            this.m_LCGLeads});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(397, 826);
            this.Root.TextVisible = false;
            // 
            // m_LCIFlipSide
            // 
            this.m_LCIFlipSide.Control = this.m_CBFlipSide;
            this.m_LCIFlipSide.Location = new System.Drawing.Point(0, 428);
            this.m_LCIFlipSide.Name = "m_LCIFlipSide";
            this.m_LCIFlipSide.Size = new System.Drawing.Size(397, 24);
            resources.ApplyResources(this.m_LCIFlipSide, "m_LCIFlipSide");
            this.m_LCIFlipSide.TextSize = new System.Drawing.Size(88, 13);
            // 
            // m_LCGLeads
            // 
            this.m_LCGLeads.ExpandButtonVisible = true;
            this.m_LCGLeads.Expanded = false;
            this.m_LCGLeads.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.m_LCGLeads.Location = new System.Drawing.Point(0, 551);
            this.m_LCGLeads.Name = "m_LCGLeads";
            this.m_LCGLeads.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLeads.Size = new System.Drawing.Size(397, 30);
            resources.ApplyResources(this.m_LCGLeads, "m_LCGLeads");
            // 
            // m_LCGFeeds
            // 
            this.m_LCGFeeds.ExpandButtonVisible = true;
            this.m_LCGFeeds.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.m_LCGFeeds.Location = new System.Drawing.Point(0, 452);
            this.m_LCGFeeds.Name = "m_LCGFeeds";
            this.m_LCGFeeds.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGFeeds.Size = new System.Drawing.Size(397, 99);
            resources.ApplyResources(this.m_LCGFeeds, "m_LCGFeeds");
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.m_DIContourFeed;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(391, 24);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.m_DILeadInFeed;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(391, 24);
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.m_DILeadOutFeed;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(391, 24);
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.TextSize = new System.Drawing.Size(88, 13);
            // 
            // m_LCGContours
            // 
            resources.ApplyResources(this.m_LCGContours, "m_LCGContours");
            this.m_LCGContours.ExpandButtonVisible = true;
            this.m_LCGContours.ExpandOnDoubleClick = true;
            this.m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContours});
            this.m_LCGContours.Location = new System.Drawing.Point(0, 0);
            this.m_LCGContours.Name = "m_LCGContours";
            this.m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContours.Size = new System.Drawing.Size(397, 173);
            // 
            // m_LCIContours
            // 
            this.m_LCIContours.Control = this.m_UCContourSelection;
            this.m_LCIContours.Location = new System.Drawing.Point(0, 0);
            this.m_LCIContours.Name = "m_LCIContours";
            this.m_LCIContours.Size = new System.Drawing.Size(391, 146);
            resources.ApplyResources(this.m_LCIContours, "m_LCIContours");
            this.m_LCIContours.TextVisible = false;
            // 
            // m_LCIToolRadius
            // 
            this.m_LCIToolRadius.Control = this.m_SpinEditRadius;
            this.m_LCIToolRadius.Location = new System.Drawing.Point(0, 404);
            this.m_LCIToolRadius.Name = "m_LCIToolRadius";
            this.m_LCIToolRadius.Size = new System.Drawing.Size(397, 24);
            resources.ApplyResources(this.m_LCIToolRadius, "m_LCIToolRadius");
            this.m_LCIToolRadius.TextSize = new System.Drawing.Size(88, 13);
            // 
            // m_LCGContourDetails
            // 
            resources.ApplyResources(this.m_LCGContourDetails, "m_LCGContourDetails");
            this.m_LCGContourDetails.ExpandButtonVisible = true;
            this.m_LCGContourDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.m_LCGContourDetails.Location = new System.Drawing.Point(0, 197);
            this.m_LCGContourDetails.Name = "m_LCGContourDetails";
            this.m_LCGContourDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourDetails.Size = new System.Drawing.Size(397, 207);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_UCContourDetails;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(391, 180);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_BTOrderBy;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(397, 24);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_UCLeadInLeadOut
            // 
            resources.ApplyResources(this.m_UCLeadInLeadOut, "m_UCLeadInLeadOut");
            this.m_UCLeadInLeadOut.Name = "m_UCLeadInLeadOut";
            this.m_UCLeadInLeadOut.Settings = null;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCLeadInLeadOut;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(374, 260);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 581);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(397, 245);
            // 
            // SCLaserCut2D
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "SCLaserCut2D";
            this.Controls.SetChildIndex(this.m_LayoutCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBFlipSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
