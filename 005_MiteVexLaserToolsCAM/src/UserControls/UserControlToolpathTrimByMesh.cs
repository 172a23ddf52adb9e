/*
 * Edits one mesh trim of a toolpath: the user picks a Mesh or Brep body in the viewport and sets
 * the side to keep, a boundary threshold and a pipe diameter, and each change is written straight
 * into the held ToolpathTrimByMesh. The trim object comes in through TrimObject, or Load creates
 * one with defaults, and Load then copies its values into the editors once. A pick runs as an
 * EntityByTypeSelection step whose accept and cancel handlers are attached before it starts and
 * detached when it ends. The threshold spin edit and slider mirror each other, with m_UserInput
 * telling which one started the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAM.Toolpath;
using Serilog;
using ASelectionStep = MiteVex.LaserTools.Core.Selection.ASelectionStep;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// UserControl that configures a (+)=side mesh trim.
    /// </summary>
    public class UserControlToolpathTrimByMesh : UserControl, IUserControlToolpathTrimElmt
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserControlToolpathTrimByMesh()
        {
            // Only builds the controls; the trim object is not read until Load, so TrimObject
            // should be assigned before the control loads.
            this.InitializeComponent();
        }
        #endregion Constructors

        #region Methods
        #region EventHandlers
        /// <summary>
        /// Event called when the mesh selection has finished.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void M_BodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Detaching must come before clearing the field, because UnregisterSelectionEvents
            // returns early when the step is null; clearing it lets the select button start a new
            // pick.
            this.UnregisterSelectionEvents();
            this.m_BodySelectionStep = null;

            ASelectionStep selStep = sender as ASelectionStep;
            // An empty selection leaves the current body, parent and button text unchanged.
            if (selStep.Selection.Count <= 0)
                return;

            // Check for a direct Brep or Mesh pick.
            Entity body = null;
            // Only the first picked item is used; anything other than a Brep or Mesh is ignored.
            if (selStep.Selection[0].Item is global::devDept.Eyeshot.Entities.Brep b)
                body = b;
            else if (selStep.Selection[0].Item is global::devDept.Eyeshot.Entities.Mesh m)
                body = m;

            if (body != null)
            {
                this.m_TrimByMesh.Body = body;
                // The parent feature is looked up from the block reference stack the pick went
                // through, so the body can later be placed in that frame.
                this.m_TrimByMesh.MeshParent = this.Project.Doc.GetFeatureForParentStack(selStep.Selection[0].Parents);
                // True only when the pick went through at least one block reference; a null or
                // empty parent list gives false.
                this.m_TrimByMesh.ApplyParentFrame = selStep.Selection[0].Parents?.Count > 0;
                this.m_SBSelectBody.Text = "Body selected";
            }
        }
        /// <summary>
        /// Event called when the mesh selection has been cancelled.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void M_BodySelectionStep_OnCancel(object sender, EventArgs e)
        {
            this.UnregisterSelectionEvents();
            this.m_BodySelectionStep = null;
        }
        /// <summary>
        /// Event called when the value of the threshold has been changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_DIThreshold_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Event called when someone changes the threshold value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_DIThreshold_KeyUp(object sender, KeyEventArgs e)
        {
            this.m_UserInput = true;
        }
        /// <summary>
        /// Event called when the value of the threshold has been changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_DIThreshold_ValueChanged(object sender, EventArgs e)
        {
            // Only typed edits are pushed to the slider; when the slider itself set this value,
            // m_UserInput is false and nothing happens, which stops the two editors from feeding
            // each other.
            if (this.m_UserInput)
            {
                // Typed values reach the slider only as whole hundredths, for example 0.3749 * 100
                // = 37.49, which rounds to 37. Setting the slider raises its EditValueChanged,
                // when its value changes, while m_UserInput is still true.
                this.m_TrackThreshold.Value = (int)Math.Round(this.m_DIThreshold.Value * 100);
                // Still true only if the slider kept its old value and raised no event, so the
                // typed value has not been stored yet.
                if (this.m_UserInput)
                {
                    this.m_TrimByMesh.BoundaryThreshold = this.m_DIThreshold.Value;
                    this.m_UserInput = false;
                }
            }
        }
        /// <summary>
        /// The trim object may not exist yet before Load creates it, so a change made then is
        /// dropped.
        /// </summary>
        private void m_DIPipe_ValueChanged(object sender, EventArgs e)
        {
            if (this.m_TrimByMesh != null) this.m_TrimByMesh.PipeDiameter = this.m_DIPipe.Value;
        }
        /// <summary>
        /// Event called when someone delete this element.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_SBDelete_Click(object sender, EventArgs e)
        {
            this.DeleteButtonClicked?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Event called when someone click on select trim body button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_SBSelectBody_Click(object sender, EventArgs e)
        {
            // If a mesh selection step exists just return since it is in progress.
            if (this.m_BodySelectionStep != null)
                return;

            // At most one pick runs at a time; the step accepts a single Mesh or Brep entity.
            this.m_BodySelectionStep = new EntityByTypeSelection(new List<Type>() { typeof(Mesh), typeof(Brep) },
                                                                 SelectionModes.Single, selectionFilterType.Entity, "Select trim body",
                                                                 count: 1)
            {
                Viewport = Project.Viewport
            };
            // Handlers are attached before Start so an accept or cancel raised by the step is not
            // missed.
            this.RegisterSelectionEvents();
            this.m_BodySelectionStep.Start();


        }
        /// <summary>
        /// Event called when the mouse is over the select body button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_SBSelectBody_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The highlight set exists only if Project was set at Load, and there is nothing
                // to show before a body has been picked.
                if (this.m_BodyHighlightSet != null && this.m_TrimByMesh.Body != null)
                {
                    // The body is highlighted through the reference stack of its parent feature,
                    // so it appears where it sits in the assembly.
                    this.m_BodyHighlightSet.Add(new SelectedItem(this.m_TrimByMesh.MeshParent.GetReferenceStack((Stack<BlockReference>)null), this.m_TrimByMesh.Body), false, true);

                    // Regen followed by Invalidate redraws the viewport so the highlight shows at
                    // once.
                    this.Project.Viewport.Entities.Regen();
                    this.Project.Viewport.Invalidate();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the viewport is logged as a warning and the
                // hover goes on without a highlight.
                Log.Warning(ex, "Highlighting error occurred.");
            }
        }
        /// <summary>
        /// Event called when the mouse leaves the select body button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_SBSelectBody_MouseLeave(object sender, EventArgs e)
        {
            // Removes the yellow highlight added on mouse enter and redraws the viewport.
            this.m_BodyHighlightSet.Clear(true);
            this.Project.Viewport.Entities.Regen();
            this.Project.Viewport.Invalidate();
        }
        /// <summary>
        /// Event called when the direction trim change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_ToggleSide_Toggled(object sender, EventArgs e)
        {
            // On keeps the positive side of the body, off the other side.
            this.m_TrimByMesh.PositiveSide = this.m_ToggleSide.IsOn;
        }
        /// <summary>
        /// Event called when the threshold value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void m_TrackThreshold_EditValueChanged(object sender, EventArgs e)
        {
            // A drag or programmatic slider change stores the slider value in hundredths, for
            // example 25 becomes 0.25; the slider range of -100 to 100 matches the spin edit range
            // of -1 to 1.
            if (!this.m_UserInput)
            {
                this.m_TrimByMesh.BoundaryThreshold = this.m_TrackThreshold.Value * 0.01;
                // Setting the spin edit here raises its ValueChanged with m_UserInput false, so
                // that handler does not write back to the slider.
                this.m_DIThreshold.Value = this.m_TrimByMesh.BoundaryThreshold;
            }
            else
                this.m_TrimByMesh.BoundaryThreshold = this.m_DIThreshold.Value;
            // Clearing the flag ends the typed change, so the next slider movement is treated as a
            // drag.
            this.m_UserInput = false;
        }
        #endregion EventHandlers

        /// <summary>
        /// Connect the selection steps event handler, to this element.
        /// </summary>
        private void RegisterSelectionEvents()
        {
            // Nothing to attach when no pick is running.
            if (this.m_BodySelectionStep == null)
                return;

            this.m_BodySelectionStep.OnAccept += this.M_BodySelectionStep_OnAccept;
            this.m_BodySelectionStep.OnCancel += this.M_BodySelectionStep_OnCancel;
        }
        /// <summary>
        /// Unregister the event handler, from the selection steps.
        /// </summary>
        private void UnregisterSelectionEvents()
        {
            if (this.m_BodySelectionStep == null)
                return;

            // Detaching stops a finished step from calling back into this control.
            this.m_BodySelectionStep.OnAccept -= this.M_BodySelectionStep_OnAccept;
            this.m_BodySelectionStep.OnCancel -= this.M_BodySelectionStep_OnCancel;
        }
        /// <summary>
        /// Attached in Load only when Project was set, so the yellow highlight does not outlive the
        /// control.
        /// </summary>
        private void UserControlToolpathTrimByMesh_Disposed(object sender, EventArgs e)
        {
            // Make sure that in any case the highlight set are cleared.
            this.m_BodyHighlightSet?.Clear(true);
        }

        private void UserControlToolpathTrimByMesh_Load(object sender, EventArgs e)
        {
            // A default trim is created when none was assigned through TrimObject.
            if (m_TrimByMesh == null) m_TrimByMesh = new ToolpathTrimByMesh(0.01, 0.1);

            double threshold = m_TrimByMesh.BoundaryThreshold;
            // If the slider changes value here, its handler stores the rounded hundredths, for
            // example 0.375 becomes 38 and then 0.38.
            m_TrackThreshold.Value = (int)Math.Round(threshold * 100);
            // Restores the exact value that the slider handler may have overwritten with the
            // rounded one.
            m_TrimByMesh.BoundaryThreshold = threshold;
            // The spin edit shows the exact value; its handler does nothing here because
            // m_UserInput is false.
            m_DIThreshold.Value = threshold;
            // These setters can raise the pipe and toggle handlers, which write the same values
            // back to the trim.
            m_DIPipe.Value = m_TrimByMesh.PipeDiameter;
            m_ToggleSide.IsOn = m_TrimByMesh.PositiveSide;

            // Shows that a body from an existing trim is already chosen.
            if (m_TrimByMesh.Body != null)
                m_SBSelectBody.Text = "Body selected";

            // Without a project there is no viewport, so no highlight set is made and hovering
            // shows nothing.
            if (this.Project != null)
            {
                this.m_BodyHighlightSet = new HighlightSet(this.Project.Viewport)
                {
                    Color = Color.Yellow,
                };
                this.Disposed += this.UserControlToolpathTrimByMesh_Disposed;

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer components are added to it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlToolpathTrimByMesh));
            this.m_SBSelectBody = new SimpleButton();
            this.layoutControl1 = new LayoutControl();
            this.labelControl1 = new LabelControl();
            this.m_DIPipe = new DoubleInputSpinEdit();
            this.m_DIThreshold = new DoubleInputSpinEdit();
            this.m_TrackThreshold = new TrackBarControl();
            this.m_CheckTolerantMode = new CheckEdit();
            this.m_ToggleSide = new ToggleSwitch();
            this.m_SBDelete = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.m_LCITrackbarThreshold = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.m_LCIPipe = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.m_DIPipe.Properties)).BeginInit();
            ((ISupportInitialize)(this.m_DIThreshold.Properties)).BeginInit();
            ((ISupportInitialize)(this.m_TrackThreshold)).BeginInit();
            ((ISupportInitialize)(this.m_TrackThreshold.Properties)).BeginInit();
            ((ISupportInitialize)(this.m_CheckTolerantMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.m_ToggleSide.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.m_LCITrackbarThreshold)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.m_LCIPipe)).BeginInit();
            this.SuspendLayout();
            // 
            // m_SBSelectBody
            // 
            resources.ApplyResources(this.m_SBSelectBody, "m_SBSelectBody");
            this.m_SBSelectBody.Name = "m_SBSelectBody";
            this.m_SBSelectBody.StyleController = this.layoutControl1;
            this.m_SBSelectBody.Click += new EventHandler(this.m_SBSelectBody_Click);
            this.m_SBSelectBody.MouseEnter += new EventHandler(this.m_SBSelectBody_MouseEnter);
            this.m_SBSelectBody.MouseLeave += new EventHandler(this.m_SBSelectBody_MouseLeave);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.m_DIPipe);
            this.layoutControl1.Controls.Add(this.m_DIThreshold);
            this.layoutControl1.Controls.Add(this.m_TrackThreshold);
            this.layoutControl1.Controls.Add(this.m_CheckTolerantMode);
            this.layoutControl1.Controls.Add(this.m_ToggleSide);
            this.layoutControl1.Controls.Add(this.m_SBDelete);
            this.layoutControl1.Controls.Add(this.m_SBSelectBody);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(615, 0, 975, 600);
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = AutoSizeModes.ResizeToMinSize;
            this.layoutControl1.Root = this.Root;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl1;
            // 
            // m_DIPipe
            // 
            this.m_DIPipe.AllowFormulaEdit = false;
            this.m_DIPipe.AngleDecimals = 3;
            this.m_DIPipe.BindingSourceProperty = null;
            this.m_DIPipe.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPipe, "m_DIPipe");
            this.m_DIPipe.Increment = 1D;
            this.m_DIPipe.LengthDecimals = 4;
            this.m_DIPipe.MaxValue = 100D;
            this.m_DIPipe.MinValue = 0D;
            this.m_DIPipe.Name = "m_DIPipe";
            this.m_DIPipe.NeedSelectAll = false;
            this.m_DIPipe.Parameters = null;
            this.m_DIPipe.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPipe.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.m_DIPipe.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPipe.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DIPipe.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPipe.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DIPipe.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.m_DIPipe.SpeedInput = false;
            this.m_DIPipe.StyleController = this.layoutControl1;
            this.m_DIPipe.UsedUnit = UnitTypes.Length;
            this.m_DIPipe.Value = 0.2D;
            this.m_DIPipe.ValueChanged += new EventHandler(this.m_DIPipe_ValueChanged);
            // 
            // m_DIThreshold
            // 
            this.m_DIThreshold.AllowFormulaEdit = false;
            this.m_DIThreshold.AngleDecimals = 3;
            this.m_DIThreshold.BindingSourceProperty = null;
            this.m_DIThreshold.CustomSuffix = "";
            resources.ApplyResources(this.m_DIThreshold, "m_DIThreshold");
            this.m_DIThreshold.Increment = 1D;
            this.m_DIThreshold.LengthDecimals = 4;
            this.m_DIThreshold.MaxValue = 1D;
            this.m_DIThreshold.MinValue = -1D;
            this.m_DIThreshold.Name = "m_DIThreshold";
            this.m_DIThreshold.NeedSelectAll = false;
            this.m_DIThreshold.Parameters = null;
            this.m_DIThreshold.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIThreshold.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.m_DIThreshold.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)(resources.GetObject("m_DIThreshold.Properties.Buttons")))});
            this.m_DIThreshold.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIThreshold.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DIThreshold.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIThreshold.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DIThreshold.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_DIThreshold.Properties.MinValue = new decimal(new int[] { 1, 0, 0, int.MinValue });
            this.m_DIThreshold.SpeedInput = false;
            this.m_DIThreshold.StyleController = this.layoutControl1;
            this.m_DIThreshold.UsedUnit = UnitTypes.Length;
            this.m_DIThreshold.Value = 0D;
            this.m_DIThreshold.ValueChanged += new EventHandler(this.m_DIThreshold_ValueChanged);
            this.m_DIThreshold.EditValueChanged += new EventHandler(this.m_DIThreshold_EditValueChanged);
            this.m_DIThreshold.KeyUp += new KeyEventHandler(this.m_DIThreshold_KeyUp);
            // 
            // m_TrackThreshold
            // 
            resources.ApplyResources(this.m_TrackThreshold, "m_TrackThreshold");
            this.m_TrackThreshold.Name = "m_TrackThreshold";
            this.m_TrackThreshold.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.m_TrackThreshold.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.m_TrackThreshold.Properties.Maximum = 100;
            this.m_TrackThreshold.Properties.Minimum = -100;
            this.m_TrackThreshold.Properties.TickFrequency = 10;
            this.m_TrackThreshold.StyleController = this.layoutControl1;
            this.m_TrackThreshold.Value = 0;
            this.m_TrackThreshold.EditValueChanged += new EventHandler(this.m_TrackThreshold_EditValueChanged);
            // 
            // m_CheckTolerantMode
            // 
            resources.ApplyResources(this.m_CheckTolerantMode, "m_CheckTolerantMode");
            this.m_CheckTolerantMode.Name = "m_CheckTolerantMode";
            this.m_CheckTolerantMode.Properties.Caption = resources.GetString("m_CheckTolerantMode.Properties.Caption");
            this.m_CheckTolerantMode.StyleController = this.layoutControl1;
            // 
            // m_ToggleSide
            // 
            resources.ApplyResources(this.m_ToggleSide, "m_ToggleSide");
            this.m_ToggleSide.Name = "m_ToggleSide";
            this.m_ToggleSide.Properties.OffText = resources.GetString("m_ToggleSide.Properties.OffText");
            this.m_ToggleSide.Properties.OnText = resources.GetString("m_ToggleSide.Properties.OnText");
            this.m_ToggleSide.StyleController = this.layoutControl1;
            this.m_ToggleSide.Toggled += new EventHandler(this.m_ToggleSide_Toggled);
            // 
            // m_SBDelete
            // 
            resources.ApplyResources(this.m_SBDelete, "m_SBDelete");
            this.m_SBDelete.Name = "m_SBDelete";
            this.m_SBDelete.StyleController = this.layoutControl1;
            this.m_SBDelete.Click += new EventHandler(this.m_SBDelete_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.m_LCITrackbarThreshold,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.m_LCIPipe});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(363, 166);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_SBSelectBody;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(312, 27);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBDelete;
            this.layoutControlItem2.Location = new Point(312, 0);
            this.layoutControlItem2.MaxSize = new Size(51, 27);
            this.layoutControlItem2.MinSize = new Size(51, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(51, 27);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_ToggleSide;
            this.layoutControlItem3.Location = new Point(0, 27);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(363, 22);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_CheckTolerantMode;
            this.layoutControlItem4.Location = new Point(0, 49);
            this.layoutControlItem4.MaxSize = new Size(102, 25);
            this.layoutControlItem4.MinSize = new Size(102, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(363, 25);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCITrackbarThreshold
            // 
            this.m_LCITrackbarThreshold.Control = this.m_TrackThreshold;
            this.m_LCITrackbarThreshold.Location = new Point(0, 91);
            this.m_LCITrackbarThreshold.Name = "m_LCITrackbarThreshold";
            this.m_LCITrackbarThreshold.Size = new Size(291, 49);
            resources.ApplyResources(this.m_LCITrackbarThreshold, "m_LCITrackbarThreshold");
            this.m_LCITrackbarThreshold.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_DIThreshold;
            this.layoutControlItem5.Location = new Point(291, 91);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(72, 49);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl1;
            this.layoutControlItem6.Location = new Point(0, 74);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(363, 17);
            this.layoutControlItem6.TextVisible = false;
            // 
            // m_LCIPipe
            // 
            this.m_LCIPipe.Control = this.m_DIPipe;
            this.m_LCIPipe.Location = new Point(0, 140);
            this.m_LCIPipe.Name = "m_LCIPipe";
            this.m_LCIPipe.Size = new Size(363, 26);
            resources.ApplyResources(this.m_LCIPipe, "m_LCIPipe");
            this.m_LCIPipe.TextSize = new Size(81, 13);
            // 
            // UserControlToolpathTrimByMesh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UserControlToolpathTrimByMesh";
            this.Load += new EventHandler(this.UserControlToolpathTrimByMesh_Load);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.m_DIPipe.Properties)).EndInit();
            ((ISupportInitialize)(this.m_DIThreshold.Properties)).EndInit();
            ((ISupportInitialize)(this.m_TrackThreshold.Properties)).EndInit();
            ((ISupportInitialize)(this.m_TrackThreshold)).EndInit();
            ((ISupportInitialize)(this.m_CheckTolerantMode.Properties)).EndInit();
            ((ISupportInitialize)(this.m_ToggleSide.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.m_LCITrackbarThreshold)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.m_LCIPipe)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Gets or sets the project.
        /// </summary>
        /// <value>The project.</value>
        public Project Project { get; set; }
        /// <summary>
        /// Gets or sets the trim object.
        /// </summary>
        /// <value>The trim object.</value>
        public IToolpathTrim TrimObject
        {
            // Returns the same object that the editors write into, so changes show without a
            // separate save step.
            get { return this.m_TrimByMesh; }
            // A trim of another type throws InvalidCastException; a null value makes Load create a
            // default trim.
            set { this.m_TrimByMesh = (ToolpathTrimByMesh)value; }
        }
        #endregion Properties

        #region Events
        /// <summary>
        /// Event raised when the delete element button is clicked.
        /// </summary>
        public event EventHandler DeleteButtonClicked;
        #endregion Events

        #region Fields
        /// <summary>
        /// The trim by mesh object.
        /// </summary>
        private ToolpathTrimByMesh m_TrimByMesh;
        /// <summary>
        /// The mesh selection step.
        /// </summary>
        private EntityByTypeSelection m_BodySelectionStep;

        /// <summary>
        /// The mesh selection highlighter.
        /// </summary>
        private HighlightSet m_BodyHighlightSet;

        /// <summary>
        /// Whether the threshold was typed into the threshold input.
        /// </summary>
        private bool m_UserInput;

        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private IContainer components = null;
        private SimpleButton m_SBSelectBody;
        private SimpleButton m_SBDelete;
        private ToggleSwitch m_ToggleSide;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit m_CheckTolerantMode;
        private LayoutControlItem layoutControlItem4;
        private TrackBarControl m_TrackThreshold;
        private LayoutControlItem m_LCITrackbarThreshold;
        private DoubleInputSpinEdit m_DIThreshold;
        private DoubleInputSpinEdit m_DIPipe;
        private LayoutControlItem m_LCIPipe;
        private LayoutControlItem layoutControlItem5;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem6;
        #endregion Fields
    }
}
