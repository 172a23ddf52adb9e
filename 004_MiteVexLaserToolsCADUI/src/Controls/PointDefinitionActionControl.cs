/*
 * Keeps a DevExpress panel in sync with a PointDefinitionAction and lets the user drive it: start
 * the selection, choose body or curve mode, and optionally add a fixed point taken from a 3D point
 * editor. Assigning Action moves the action's PointChanged, ActiveChanged and
 * ActiveSelectionModeChanged handlers from the old action to the new one. All three handlers call
 * UpdateUI, so the button state, icon and radio group follow the action. User input flows back
 * through Start, ActiveSelectionMode and AddFixedPoint. ShowFixedPointUI shows or hides the
 * fixed-point part, pins the control's height and raises Changed so a hosting layout measures the
 * control again.
 */
using MiteVex.LaserTools.CAD.Actions;

namespace MiteVex.LaserTools.CAD.UI.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using MiteVex.LaserTools.Core.Geometry;

    /// <summary>
    /// Steuerelement zur Konfiguration und Steuerung von PointDefinitionAction Instanzen.
    /// Benutzer können Aktionen starten und den Selektionsmodus wählen.
    /// </summary>
    public class PointDefinitionActionControl : DevExpress.XtraEditors.XtraUserControl, DevExpress.Utils.Controls.IXtraResizableControl
    {
        #region fields

        /// <summary>
        /// Die aktuell bearbeitete PointDefinitionAction.
        /// </summary>
        private PointDefinitionAction m_Action;
        /// <summary>
        /// Starts as false, yet the designer leaves the fixed-point items visible and the height at
        /// 169 until ShowFixedPointUI is assigned.
        /// </summary>
        private bool m_ShowFixedPointUI;

        #endregion

        #region constructor

        /// <summary>
        /// Initialisiert das Steuerelement.
        /// </summary>
        public PointDefinitionActionControl()
        {
            this.InitializeComponent();
        }

        #endregion

        
        /// <summary>
        /// Gets or sets the PointDefinitionAction to edit/display.
        /// Triggers UI update when changed.
        /// </summary>
        public PointDefinitionAction Action
        {
           
            get => this.m_Action;
            set
            {
                // Assigning the instance already held returns early, so neither the handlers nor
                // the display are touched.
                if (value == this.m_Action) return;

                // Event-Abmeldung vom alten Objekt
                this.UnregisterActionEvents();

                // UnregisterActionEvents reads m_Action, so it must run before this assignment;
                // otherwise the old action would keep its handlers and keep calling UpdateUI on
                // this control.
                this.m_Action = value;

                // Event-Anmeldung am neuen Objekt
                this.RegisterActionEvents();

                // With a null action this disables the button and radio group and resets the icon.
                this.UpdateUI();
            }
        }

        public bool ShowFixedPointUI
        {
            get => this.m_ShowFixedPointUI;
            set
            {
                this.m_ShowFixedPointUI = value;

                // Sichtbarkeit der LayoutControl-Items steuern
                this.m_LCIAddFixedPoint.Visibility = this.m_ShowFixedPointUI ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.m_LCIPointEdit.Visibility = this.m_ShowFixedPointUI ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Höhe des Controls dynamisch anpassen
                var height = 169;
                // The height is the sum of the visible layout items: 169 in total, and hiding the
                // 76-pixel point-editor item and the 26-pixel Add item leaves 169 - 76 - 26 = 67,
                // which is the 26-pixel button item plus the 41-pixel mode item.
                if (value == false)
                {
                    height -= 76;
                    height -= 26;
                }
                // Minimum and maximum get the same height, so the height is fixed; a width of 0
                // places no constraint on the width.
                this.MinimumSize = new Size(0, height);
                this.MaximumSize = new Size(0, height);

                // Raised on every assignment, even when the value is unchanged, so the layout host
                // re-reads MinSize and MaxSize.
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
        #region private methods

        /// <summary>
        /// Aktualisiert die Darstellung der Steuerelemente basierend auf dem aktuellen Action-Zustand.
        /// </summary>
        private void UpdateUI()
        {
            // Without an action, both controls are only disabled; the button's Checked state and
            // the radio selection keep their last values.
            if (this.m_Action == null)
            {
                this.m_ButtonStartSelection.Enabled = false;
                this.m_RadioGroupMode.Enabled = false;
            }
            else
            {
                // Selektionsstatus spiegeln
                this.m_ButtonStartSelection.Checked = this.m_Action.Active;
                // The CheckButton toggles itself on a click, so writing Active here makes the
                // button show the action's state rather than the click.
                this.m_ButtonStartSelection.Enabled = true;

                // Modus spiegeln
                this.m_RadioGroupMode.SelectedIndex = (int)this.m_Action.ActiveSelectionMode;
                // The cast relies on the enum values matching the item order, 0 "On Body" and 1
                // "On Curve". Setting SelectedIndex raises m_RadioGroupMode_SelectedIndexChanged,
                // which writes the mode back to the action.
                this.m_RadioGroupMode.Enabled = true;
            }

            // Icon abhängig davon anpassen, ob ein Punkt definiert ist
            if (this.m_Action?.PointComponent != null)
            {
                // Image 1 of m_ImageList is the OK icon and image 0 the empty one, so the icon
                // marks whether a point component is set.
                this.m_ButtonStartSelection.ImageOptions.ImageIndex = 1;

            }
            else
            {
               this.m_ButtonStartSelection.ImageOptions.ImageIndex = 0;
            }
        }

        /// <summary>
        /// Registriert Event-Handler auf die aktuelle Action.
        /// </summary>
        private void RegisterActionEvents()
        {
            // There is nothing to attach to when the action is null.
            if (this.m_Action == null) return;

            this.m_Action.PointChanged += this.M_Action_PointChanged;
            this.m_Action.ActiveChanged += this.M_Action_ActiveChanged;
            this.m_Action.ActiveSelectionModeChanged += this.M_Action_ActiveSelectionModeChanged;
        }

        /// <summary>
        /// Deregistriert Event-Handler von der aktuellen Action.
        /// </summary>
        private void UnregisterActionEvents()
        {
            // A null action has no handlers attached, so there is nothing to detach.
            if (this.m_Action == null) return;

            this.m_Action.PointChanged -= this.M_Action_PointChanged;
            this.m_Action.ActiveChanged -= this.M_Action_ActiveChanged;
            this.m_Action.ActiveSelectionModeChanged -= this.M_Action_ActiveSelectionModeChanged;
        }

        #endregion

        #region private events

        /// <summary>
        /// Wird aufgerufen, wenn sich der ausgewählte Punkt ändert.
        /// </summary>
        /// <param name="sender">Die auslösende Action.</param>
        /// <param name="e">Event-Parameter.</param>
        private void M_Action_PointChanged(object sender, EventArgs e)
        {
            this.UpdateUI();
        }

        /// <summary>
        /// Wird aufgerufen, wenn sich der Auswahl-Status (Selection) ändert.
        /// </summary>
        /// <param name="sender">Die auslösende Action.</param>
        /// <param name="e">Event-Parameter.</param>
        private void M_Action_ActiveChanged(object sender, EventArgs e)
        {
            // All three action handlers only refresh the display; every one of them rebuilds the
            // full state through UpdateUI.
            this.UpdateUI();
        }

        /// <summary>
        /// Wird aufgerufen, wenn sich der Selektionsmodus ändert.
        /// </summary>
        /// <param name="sender">Die auslösende Action.</param>
        /// <param name="e">Event-Parameter.</param>
        private void M_Action_ActiveSelectionModeChanged(object sender, EventArgs e)
        {
            this.UpdateUI();
        }

        /// <summary>
        /// Startet die Selektions-Action.
        /// </summary>
        /// <param name="sender">Der Button.</param>
        /// <param name="e">Event-Parameter.</param>
        private void m_ButtonStartSelection_Click(object sender, EventArgs e)
        {
            if (this.m_Action != null)
            {
                // Start is called on every click, including a click that unchecks the button; the
                // action's Active state decides the result.
                this.m_Action.Start();
            }
            // Runs even without an action, so the button's own toggle is overwritten by UpdateUI's
            // disabled state.
            this.UpdateUI();
        }

        /// <summary>
        /// Setzt den Selektionsmodus basierend auf der RadioGroup-Auswahl.
        /// </summary>
        /// <param name="sender">Die RadioGroup.</param>
        /// <param name="e">Event-Parameter.</param>
        private void m_RadioGroupMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_Action == null) return;

            // Index 1 maps to Curve; any other index, including -1 for no selection, maps to
            // BodyElement.
            if (this.m_RadioGroupMode.SelectedIndex == 1)
                this.m_Action.ActiveSelectionMode = PointDefinitionAction.SelectionMode.Curve;
            else
                this.m_Action.ActiveSelectionMode = PointDefinitionAction.SelectionMode.BodyElement;
        }

        /// <summary>
        /// Handhabt das Hinzufügen eines Fixpunkts.
        /// </summary>
        /// <param name="sender">Der Button.</param>
        /// <param name="e">Event-Parameter.</param>
        private void m_SBAddFixedPoint_Click(object sender, EventArgs e)
        {
            if (this.Action == null) return;
            // Any exception from reading the point or adding it is caught and dropped, so a failed
            // add gives no feedback.
            try
            {
                // The argument is whatever Copy returns for the editor's current point.
                this.Action.AddFixedPoint(this.m_UCPointEdit.Point.Copy());
            }
            catch
            {
            }
        }

        #endregion


        #region IXtraResizableControl

        /// <summary>
        /// These sizes are the ones ShowFixedPointUI pins, or the designer values (150x169 to
        /// 9999x250) until it has run.
        /// </summary>
        public Size MinSize => this.MinimumSize;
        public Size MaxSize => this.MaximumSize;
        /// <summary>
        /// The host layout shows no caption for this control.
        /// </summary>
        public bool IsCaptionVisible => false;
        /// <summary>
        /// Raised by ShowFixedPointUI to make the host layout query MinSize and MaxSize again.
        /// </summary>
        public event EventHandler Changed;

        #endregion

        #region Designer Generated Code

        /// <summary>
        /// Bereinigt Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen bereinigt werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns m_ImageList.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisiert die Komponenten und Steuerelemente des Forms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointDefinitionActionControl));
            this.m_ButtonStartSelection = new DevExpress.XtraEditors.CheckButton();
            this.m_ImageList = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_SBAddFixedPoint = new DevExpress.XtraEditors.SimpleButton();
            this.m_RadioGroupMode = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIStartSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIGroupMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAddFixedPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_UCPointEdit = new MiteVex.LaserTools.Core.UI.Controls.UCPoint3DEdit();
            this.m_LCIPointEdit = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_RadioGroupMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGroupMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddFixedPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPointEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ButtonStartSelection
            // 
            this.m_ButtonStartSelection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_ButtonStartSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ButtonStartSelection.ImageOptions.ImageIndex = 0;
            this.m_ButtonStartSelection.ImageOptions.ImageList = this.m_ImageList;
            this.m_ButtonStartSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.m_ButtonStartSelection.ImageOptions.ImageToTextIndent = 8;
            this.m_ButtonStartSelection.Location = new System.Drawing.Point(2, 2);
            this.m_ButtonStartSelection.Name = "m_ButtonStartSelection";
            this.m_ButtonStartSelection.Size = new System.Drawing.Size(217, 22);
            this.m_ButtonStartSelection.StyleController = this.m_LayoutCtrl;
            this.m_ButtonStartSelection.TabIndex = 15;
            this.m_ButtonStartSelection.Text = "Selection";
            this.m_ButtonStartSelection.Click += new System.EventHandler(this.m_ButtonStartSelection_Click);
            // 
            // m_ImageList
            // 
            this.m_ImageList.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Empty_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Empty_24.png"), 144F)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_OK_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_OK_24.png"), 144F)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Delete_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Delete_24.png"), 144F)})});
            this.m_ImageList.Owner = this;
            this.m_ImageList.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("m_ImageList.Stream")));
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_UCPointEdit);
            this.m_LayoutCtrl.Controls.Add(this.m_SBAddFixedPoint);
            this.m_LayoutCtrl.Controls.Add(this.m_RadioGroupMode);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonStartSelection);
            this.m_LayoutCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutCtrl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutCtrl.Margin = new System.Windows.Forms.Padding(2);
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.Root = this.Root;
            this.m_LayoutCtrl.Size = new System.Drawing.Size(221, 169);
            this.m_LayoutCtrl.TabIndex = 18;
            this.m_LayoutCtrl.Text = "layoutControl1";
            // 
            // m_SBAddFixedPoint
            // 
            this.m_SBAddFixedPoint.Location = new System.Drawing.Point(2, 145);
            this.m_SBAddFixedPoint.Margin = new System.Windows.Forms.Padding(2);
            this.m_SBAddFixedPoint.Name = "m_SBAddFixedPoint";
            this.m_SBAddFixedPoint.Size = new System.Drawing.Size(217, 22);
            this.m_SBAddFixedPoint.StyleController = this.m_LayoutCtrl;
            this.m_SBAddFixedPoint.TabIndex = 18;
            this.m_SBAddFixedPoint.Text = "Add";
            this.m_SBAddFixedPoint.Click += new System.EventHandler(this.m_SBAddFixedPoint_Click);
            // 
            // m_RadioGroupMode
            // 
            this.m_RadioGroupMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_RadioGroupMode.Location = new System.Drawing.Point(2, 28);
            this.m_RadioGroupMode.Name = "m_RadioGroupMode";
            this.m_RadioGroupMode.Properties.Columns = 2;
            this.m_RadioGroupMode.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Distributed;
            this.m_RadioGroupMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "On Body"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "On Curve")});
            this.m_RadioGroupMode.Size = new System.Drawing.Size(217, 37);
            this.m_RadioGroupMode.StyleController = this.m_LayoutCtrl;
            this.m_RadioGroupMode.TabIndex = 16;
            this.m_RadioGroupMode.SelectedIndexChanged += new System.EventHandler(this.m_RadioGroupMode_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIStartSelection,
            this.m_LCIGroupMode,
            this.m_LCIAddFixedPoint,
            this.m_LCIPointEdit});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(221, 169);
            this.Root.TextVisible = false;
            // 
            // m_LCIStartSelection
            // 
            this.m_LCIStartSelection.Control = this.m_ButtonStartSelection;
            this.m_LCIStartSelection.Location = new System.Drawing.Point(0, 0);
            this.m_LCIStartSelection.Name = "m_LCIStartSelection";
            this.m_LCIStartSelection.Size = new System.Drawing.Size(221, 26);
            this.m_LCIStartSelection.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIStartSelection.TextVisible = false;
            // 
            // m_LCIGroupMode
            // 
            this.m_LCIGroupMode.Control = this.m_RadioGroupMode;
            this.m_LCIGroupMode.Location = new System.Drawing.Point(0, 26);
            this.m_LCIGroupMode.Name = "m_LCIGroupMode";
            this.m_LCIGroupMode.Size = new System.Drawing.Size(221, 41);
            this.m_LCIGroupMode.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIGroupMode.TextVisible = false;
            // 
            // m_LCIAddFixedPoint
            // 
            this.m_LCIAddFixedPoint.Control = this.m_SBAddFixedPoint;
            this.m_LCIAddFixedPoint.Location = new System.Drawing.Point(0, 143);
            this.m_LCIAddFixedPoint.Name = "m_LCIAddFixedPoint";
            this.m_LCIAddFixedPoint.Size = new System.Drawing.Size(221, 26);
            this.m_LCIAddFixedPoint.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIAddFixedPoint.TextVisible = false;
            // 
            // m_UCPointEdit
            // 
            this.m_UCPointEdit.Location = new System.Drawing.Point(2, 69);
            this.m_UCPointEdit.MaximumSize = new System.Drawing.Size(0, 72);
            this.m_UCPointEdit.MinimumSize = new System.Drawing.Size(120, 72);
            this.m_UCPointEdit.Name = "m_UCPointEdit";
            this.m_UCPointEdit.Size = new System.Drawing.Size(217, 72);
            this.m_UCPointEdit.TabIndex = 19;
            this.m_UCPointEdit.Vertical = false;
            // 
            // m_LCIPointEdit
            // 
            this.m_LCIPointEdit.Control = this.m_UCPointEdit;
            this.m_LCIPointEdit.Location = new System.Drawing.Point(0, 67);
            this.m_LCIPointEdit.Name = "m_LCIPointEdit";
            this.m_LCIPointEdit.Size = new System.Drawing.Size(221, 76);
            this.m_LCIPointEdit.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIPointEdit.TextVisible = false;
            // 
            // PointDefinitionActionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutCtrl);
            this.MaximumSize = new System.Drawing.Size(9999, 250);
            this.MinimumSize = new System.Drawing.Size(150, 169);
            this.Name = "PointDefinitionActionControl";
            this.Size = new System.Drawing.Size(221, 169);
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_RadioGroupMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGroupMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddFixedPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPointEdit)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container für die Komponenten.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Button zum Starten der Selektion.
        /// </summary>
        private CheckButton m_ButtonStartSelection;

        /// <summary>
        /// Bildliste für die Button-Symbole.
        /// </summary>
        private DPIAwareImageCollection m_ImageList;

        /// <summary>
        /// Auswahl des Selektionsmodus.
        /// </summary>
        private RadioGroup m_RadioGroupMode;

        /// <summary>
        /// Layout-Controller für verschachtelte Container-Steuerung.
        /// </summary>
        private LayoutControl m_LayoutCtrl;

        /// <summary>
        /// Hauptgruppe des Layout-Controllers.
        /// </summary>
        private LayoutControlGroup Root;

        /// <summary>
        /// Layout-Item für den Selektions-Button.
        /// </summary>
        private LayoutControlItem m_LCIStartSelection;

        /// <summary>
        /// Layout-Item für den Modus-Radio-Group.
        /// </summary>
        private LayoutControlItem m_LCIGroupMode;

        /// <summary>
        /// Button zum Hinzufügen von Fixpunkten.
        /// </summary>
        private SimpleButton m_SBAddFixedPoint;

        /// <summary>
        /// Layout-Item für den Fixpunkt-Button.
        /// </summary>
        private LayoutControlItem m_LCIAddFixedPoint;

        /// <summary>
        /// UserControl zur Bearbeitung von 3D-Punkt-Koordinaten.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.UCPoint3DEdit m_UCPointEdit;

        /// <summary>
        /// Layout-Item für den Punkt-Editor.
        /// </summary>
        private LayoutControlItem m_LCIPointEdit;

        #endregion
    }
}
