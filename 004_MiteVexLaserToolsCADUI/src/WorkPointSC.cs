/*
 * Side panel for the work point command. A radio group picks fixed point, on body or on curve, and
 * indices 0, 1 and 2 map to the action's None, BodyElement and Curve modes in both directions. A
 * disabled property grid shows the action's current point component and refreshes on PointChanged.
 * The coordinate input is shown only for the fixed point and passes typed X, Y, Z to
 * AddFixedPoint.
 */
using System;

using DevExpress.XtraLayout;

using IContainer = System.ComponentModel.IContainer;

using MiteVex.LaserTools.CAD.Actions;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAD.UI
{
    public class WorkPointSC : CommandSideControlBase
    {
        private IContainer components;

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;

        private DevExpress.XtraLayout.LayoutControlGroup Root;

        private UserControlInputXYZ m_UCFixedPointCoords;

        private DevExpress.XtraLayout.LayoutControlItem m_LCIFixedPointCoords;

        private PropertyGridControl m_PropGridPointDefinition;

        private DevExpress.XtraLayout.LayoutControlItem m_LCIBodyElmtPropGrid;

        private DevExpress.XtraEditors.RadioGroup m_RadioGroupSelectionMode;

        private DevExpress.XtraLayout.LayoutControlItem m_LCIPointDefinition;

        public WorkPointCommand Command => m_Command as WorkPointCommand;

        public WorkPointSC()
        {
            InitializeComponent();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Mirrors the action's mode into the radio group; modes without a case leave the index
            // as it is. When the index changes, the change handler runs and writes the same mode
            // back.
            switch (Command.PointDefinitionAction.ActiveSelectionMode)
            {
                case PointDefinitionAction.SelectionMode.None:
                    m_RadioGroupSelectionMode.SelectedIndex = 0;
                    break;
                case PointDefinitionAction.SelectionMode.BodyElement:
                    m_RadioGroupSelectionMode.SelectedIndex = 1;
                    break;
                case PointDefinitionAction.SelectionMode.Curve:
                    m_RadioGroupSelectionMode.SelectedIndex = 2;
                    break;               
            }

            m_PropGridPointDefinition.SelectedObject = Command.PointDefinitionAction.PointComponent;

            // Keeps the grid on the action's current component whenever the action reports a new
            // point.
            Command.PointDefinitionAction.PointChanged += PointDefinitionAction_PointChanged;
        }

        private void PointDefinitionAction_PointChanged(object sender, EventArgs e)
        {
            m_PropGridPointDefinition.SelectedObject = Command.PointDefinitionAction.PointComponent;
        }

        private void m_RadioGroupSelectionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of 0, or none selected, means None: the point comes from typed coordinates.
            switch (m_RadioGroupSelectionMode.SelectedIndex)
            {
                case 1:
                    Command.PointDefinitionAction.ActiveSelectionMode = PointDefinitionAction.SelectionMode.BodyElement;
                    break;
                case 2:
                    Command.PointDefinitionAction.ActiveSelectionMode = PointDefinitionAction.SelectionMode.Curve;
                    break;
                default:
                    Command.PointDefinitionAction.ActiveSelectionMode = PointDefinitionAction.SelectionMode.None;
                    break;
            }

            // The coordinate input is shown only for index 0 and hidden for the body and curve
            // modes.
            m_LCIFixedPointCoords.Visibility = m_RadioGroupSelectionMode.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void m_UCFixedPointCoords_ValueChanged(object sender, EventArgs e)
        {
            // The typed coordinates become the action's fixed point.
            Command.PointDefinitionAction.AddFixedPoint(m_UCFixedPointCoords.GetValueX(), m_UCFixedPointCoords.GetValueY(), m_UCFixedPointCoords.GetValueZ());
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, never from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the radio group, coordinate input and property grid top to bottom. The grid is
        /// disabled, so it only displays the point. The coordinate input uses meters.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_RadioGroupSelectionMode = new DevExpress.XtraEditors.RadioGroup();
            this.m_PropGridPointDefinition = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.m_UCFixedPointCoords = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIBodyElmtPropGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFixedPointCoords = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPointDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_RadioGroupSelectionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropGridPointDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBodyElmtPropGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFixedPointCoords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPointDefinition)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_RadioGroupSelectionMode);
            this.m_LayoutControl.Controls.Add(this.m_PropGridPointDefinition);
            this.m_LayoutControl.Controls.Add(this.m_UCFixedPointCoords);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_RadioGroupSelectionMode
            // 
            this.m_RadioGroupSelectionMode.Location = new System.Drawing.Point(63, 2);
            this.m_RadioGroupSelectionMode.Name = "m_RadioGroupSelectionMode";
            this.m_RadioGroupSelectionMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fixed point"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "On body"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "On curve")});
            this.m_RadioGroupSelectionMode.Size = new System.Drawing.Size(250, 102);
            this.m_RadioGroupSelectionMode.StyleController = this.m_LayoutControl;
            this.m_RadioGroupSelectionMode.TabIndex = 7;
            this.m_RadioGroupSelectionMode.SelectedIndexChanged += new System.EventHandler(this.m_RadioGroupSelectionMode_SelectedIndexChanged);
            // 
            // m_PropGridPointDefinition
            // 
            this.m_PropGridPointDefinition.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_PropGridPointDefinition.Enabled = false;
            this.m_PropGridPointDefinition.Location = new System.Drawing.Point(2, 190);
            this.m_PropGridPointDefinition.Name = "m_PropGridPointDefinition";
            this.m_PropGridPointDefinition.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.m_PropGridPointDefinition.Size = new System.Drawing.Size(311, 415);
            this.m_PropGridPointDefinition.TabIndex = 6;
            // 
            // m_UCFixedPointCoords
            // 
            this.m_UCFixedPointCoords.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
            this.m_UCFixedPointCoords.Appearance.Options.UseFont = true;
            this.m_UCFixedPointCoords.CoordinateX = 0D;
            this.m_UCFixedPointCoords.CoordinateY = 0D;
            this.m_UCFixedPointCoords.CoordinateZ = 0D;
            this.m_UCFixedPointCoords.ImmediateValueChangedEvents = false;
            this.m_UCFixedPointCoords.Increment = 1D;
            this.m_UCFixedPointCoords.LabelText1 = "X-Coordinate:";
            this.m_UCFixedPointCoords.LabelText2 = "Y-Coordinate:";
            this.m_UCFixedPointCoords.LabelText3 = "Z-Coordinate:";
            this.m_UCFixedPointCoords.Location = new System.Drawing.Point(2, 108);
            this.m_UCFixedPointCoords.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCFixedPointCoords.Name = "m_UCFixedPointCoords";
            this.m_UCFixedPointCoords.Size = new System.Drawing.Size(311, 78);
            this.m_UCFixedPointCoords.TabIndex = 5;
            this.m_UCFixedPointCoords.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Meter;
            this.m_UCFixedPointCoords.ValueChanged += new System.EventHandler(this.m_UCFixedPointCoords_ValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIBodyElmtPropGrid,
            this.m_LCIFixedPointCoords,
            this.m_LCIPointDefinition});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // m_LCIBodyElmtPropGrid
            // 
            this.m_LCIBodyElmtPropGrid.Control = this.m_PropGridPointDefinition;
            this.m_LCIBodyElmtPropGrid.Location = new System.Drawing.Point(0, 188);
            this.m_LCIBodyElmtPropGrid.Name = "m_LCIBodyElmtPropGrid";
            this.m_LCIBodyElmtPropGrid.Size = new System.Drawing.Size(315, 419);
            this.m_LCIBodyElmtPropGrid.TextVisible = false;
            // 
            // m_LCIFixedPointCoords
            // 
            this.m_LCIFixedPointCoords.Control = this.m_UCFixedPointCoords;
            this.m_LCIFixedPointCoords.Location = new System.Drawing.Point(0, 106);
            this.m_LCIFixedPointCoords.Name = "m_LCIFixedPointCoords";
            this.m_LCIFixedPointCoords.Size = new System.Drawing.Size(315, 82);
            this.m_LCIFixedPointCoords.Text = "Coordinates";
            this.m_LCIFixedPointCoords.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCIFixedPointCoords.TextVisible = false;
            // 
            // m_LCIPointDefinition
            // 
            this.m_LCIPointDefinition.Control = this.m_RadioGroupSelectionMode;
            this.m_LCIPointDefinition.Location = new System.Drawing.Point(0, 0);
            this.m_LCIPointDefinition.Name = "m_LCIPointDefinition";
            this.m_LCIPointDefinition.Size = new System.Drawing.Size(315, 106);
            this.m_LCIPointDefinition.Text = "Point type";
            this.m_LCIPointDefinition.TextSize = new System.Drawing.Size(49, 13);
            // 
            // WorkPointSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "WorkPointSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_RadioGroupSelectionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropGridPointDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBodyElmtPropGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFixedPointCoords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPointDefinition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
