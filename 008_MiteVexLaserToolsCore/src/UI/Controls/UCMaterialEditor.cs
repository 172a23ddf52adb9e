/*
 * Edits a Material through a vertical property grid with a 3D preview above it. Assigning Material
 * wraps it in a new MaterialEditorAdapter, binds that adapter to the grid and gives the material
 * to the preview control. Grid edits refresh the preview and raise MaterialPropertiesChanged.
 * Shininess and reflectance share one track bar editor, so its change handler picks the adapter
 * property from the focused row. Image rows load pictures through a file dialog, and the
 * density-unit combo holds enum names that two formatting handlers render as unit symbols.
 */
using devDept.Eyeshot;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// Material editor control. Provides editing of all material properties.
    /// It's a wrapper of a property grid embedded in the control.
    /// </summary>
    public class UCMaterialEditor : XtraUserControl
    {
        /// <summary>
        /// Material being edited
        /// </summary>
        private Material m_Material;

        /// <summary>
        /// Material adapter class which is bound to the property grid control.
        /// </summary>
        private MaterialEditorAdapter m_Adapter;

        /// <summary>
        /// Gets or sets the material being edited by this control.
        /// </summary>
        public Material Material
        {
            get
            {
                return m_Material;
            }

            set
            {
                m_Material = value;
                // A new adapter is built on every assignment, so the grid always edits the adapter
                // of the current material; a null material leaves the grid with no selected object
                // and later shininess or reflectance edits have no adapter to write to.
                m_Adapter = m_Material != null ? new MaterialEditorAdapter(m_Material) : null;
                m_PropertyGrid.SelectedObject = m_Adapter;
                // The preview is given the material itself rather than the adapter.
                m_PreviewControl.PreviewMaterial = m_Material;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating if the control is in read only mode.
        /// </summary>
        public bool ReadOnlyMode
        {
            get
            {
                // Read-only state has no field of its own; it is the inverse of the grid's Enabled
                // flag. The mesh-type combo and the preview stay usable while the grid is
                // disabled.
                return !m_PropertyGrid.Enabled;
            }

            set
            {
                m_PropertyGrid.Enabled = !value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UCMaterialEditor"/> class.
        /// </summary>
        public UCMaterialEditor()
        {
            // Must run first, because it creates the combo repository item that the next lines
            // repopulate.
            InitializeComponent();

            // Load the density unit names from the enum to the combo list
            m_RepItemDensityUnitsComboEdit.Items.Clear();
            // The designer's caption items are discarded and replaced by enum names, because the
            // formatting handlers below parse each item with Enum.Parse.
            m_RepItemDensityUnitsComboEdit.Items.AddRange(Enum.GetNames(typeof(MaterialEditorAdapter.DensityUnitTypes)));
            // Enum.GetNames orders names by underlying value, so this drops the member with the
            // highest value from the pick list. The formatting handlers can still render it if it
            // is the current value.
            m_RepItemDensityUnitsComboEdit.Items.RemoveAt(m_RepItemDensityUnitsComboEdit.Items.Count - 1);
        }

        /// <summary>
        /// Occurs when any of displayed material properties is changed.
        /// </summary>
        public event EventHandler MaterialPropertiesChanged;

        #region Event handlers

        /// <summary>
        /// Called when a property value changes. This event is triggered as soon as the value is changed,
        /// even while editing a celleditor.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_PropertyGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // The preview is refreshed before listeners are told. The event carries no detail of
            // which property changed, so subscribers have to re-read the material.
            m_PreviewControl.UpdatePreview();
            MaterialPropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when the user changes preview mesh type in the combobox.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_CBPreviewMeshType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is cast directly to the enum, so the position of each combo item
            // must match the value of the enum member of the same name; reordering either side
            // changes which mesh is shown.
            m_PreviewControl.PreviewMeshType = (UCMaterialPreview.PreviewMeshTypes)m_CBPreviewMeshType.SelectedIndex;
        }

        /// <summary>
        /// Called when shininess or reflectance value changes.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_RepItemPercentageSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The same editor serves two rows, so the focused row decides which adapter property
            // receives the value; on any other row the change is ignored.
            if (m_PropertyGrid.FocusedRow == m_RowShininess)
            {
                // The spin value is a fraction scaled to a whole percentage and truncated toward
                // zero, e.g. 0.5 becomes 50.
                m_Adapter.Shininess = (int)((float)((SpinEdit)sender).Value * 100);
                m_PreviewControl.UpdatePreview();
            }
            else if (m_PropertyGrid.FocusedRow == m_RowReflectance)
            {
                m_Adapter.Reflectance = (int)((float)((SpinEdit)sender).Value * 100);
                m_PreviewControl.UpdatePreview();
            }
        }

        /// <summary>
        /// Called when clicking on the load/clear buttons when selecting a material image.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_RepItemImageEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The preview is refreshed only when an image was actually loaded or cleared; a
            // cancelled dialog or the Combo button leaves it as it was.
            bool updatePreview = false;
            System.Drawing.Image image = null;

            // The Combo button added in the designer matches neither branch and only opens the
            // editor's own popup.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)            // Load the material image
            {
                var componentEditor = sender as ImageEdit;
                var imageOpenDialog = new OpenFileDialog
                {
                    Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff",
                };
                // Cancelling the dialog leaves the current image untouched.
                if (imageOpenDialog.ShowDialog() == DialogResult.OK)
                {
                    // Image.FromFile throws on a file that is not a readable image; the image is
                    // copied so the file on disk is not kept open.
                    try
                    {
                        using (var loaded = System.Drawing.Image.FromFile(imageOpenDialog.FileName))
                        {
                            image = new System.Drawing.Bitmap(loaded);
                        }
                    }
                    catch (Exception ex) when (ex is OutOfMemoryException || ex is System.IO.IOException || ex is ArgumentException)
                    {
                        XtraMessageBox.Show("The selected file could not be loaded as an image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning here skips both the edit-value assignment and the preview
                        // refresh, so the row keeps its previous image.
                        return;
                    }
                    // One image repository item is the editor of the texture, environment map and
                    // alpha map rows, so the grid stores the new value in whichever of those rows
                    // is being edited.
                    componentEditor.EditValue = image;
                    // Opens the popup so the loaded picture is shown straight away.
                    componentEditor.ShowPopup();
                    updatePreview = true;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Clear)          // Clear the image
            {
                (sender as ImageEdit).EditValue = null;
                image = null;
                updatePreview = true;
            }

            if (updatePreview)
            {
                m_PreviewControl.UpdatePreview();
            }
        }

        /// <summary>
        /// Add preview image to an ImageComboBox repository item.
        /// </summary>
        /// <param name="img">Image to be added.</param>
        /// <param name="editor">Repository item.</param>
        private void AddImage(System.Drawing.Image img, RepositoryItemImageComboBox editor)
        {
            // An existing image collection is reused; a new one is created and attached only when
            // the editor has none yet.
            ImageCollection collection = editor.SmallImages as ImageCollection;
            if (editor.SmallImages is null)
            {
                collection = new ImageCollection();
                editor.SmallImages = collection;
            }

            collection.AddImage(img);
            // The image index is Count - 1 because the image was appended just above, e.g. with
            // two images already present the new item points at index 2. A fresh GUID string gives
            // each item a distinct value.
            editor.Items.Add(new ImageComboBoxItem(Guid.NewGuid().ToString(), img, collection.Images.Count - 1));
        }

        /// <summary>
        /// Show track bar value as percentage.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_RepItemPercentageTrackBarEdit_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            var trackCtrl = sender as TrackBarControl;
            // The track bar runs from 0 to a Maximum of 100, so its raw value is already the
            // percentage, e.g. 35 shows as "35%".
            e.ShowArgs.ToolTip = string.Format("{0}%", trackCtrl.Value);
        }

        /// <summary>
        /// Called to format the combobox text for display purposes only.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_RepItemDensityUnitsComboEdit_FormatEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // A null value, meaning no unit is set, is left for the editor to display unchanged.
            if (e.Value != null)
            {
                // Enum.Parse throws an ArgumentException for text that is not a member name, which
                // is why the constructor loads enum names instead of the designer's unit captions.
                // It accepts both a name string and a boxed enum value, since ToString of either
                // yields the name.
                MaterialEditorAdapter.DensityUnitTypes value = (MaterialEditorAdapter.DensityUnitTypes)Enum.Parse(typeof(MaterialEditorAdapter.DensityUnitTypes), e.Value.ToString());
                switch (value)
                {
                    case MaterialEditorAdapter.DensityUnitTypes.kg_m3:
                        e.Value = "kg/m³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.g_cm3:
                        e.Value = "g/cm³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.oz_in3:
                        e.Value = "oz/in³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.lb_ft3:
                        e.Value = "lb/ft³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.lb_yd3:
                        e.Value = "lb/yd³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.Unsupported:
                        e.Value = "Unsupported";
                        break;
                    default:
                        // Nothing to do. Show item as is.
                        break;
                }
            }
        }

        /// <summary>
        /// Called to format the combobox list item for display purposes only.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_RepItemDensityUnitsComboEdit_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e)
        {
            // Same mapping as FormatEditValue, but for the entries in the drop-down list; the two
            // switches must be kept in step or the list and the edit box will show different text.
            if (e.Value != null)
            {
                MaterialEditorAdapter.DensityUnitTypes value = (MaterialEditorAdapter.DensityUnitTypes)Enum.Parse(typeof(MaterialEditorAdapter.DensityUnitTypes), e.Value.ToString());
                switch (value)
                {
                    case MaterialEditorAdapter.DensityUnitTypes.kg_m3:
                        e.DisplayText = "kg/m³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.g_cm3:
                        e.DisplayText = "g/cm³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.oz_in3:
                        e.DisplayText = "oz/in³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.lb_ft3:
                        e.DisplayText = "lb/ft³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.lb_yd3:
                        e.DisplayText = "lb/yd³";
                        break;
                    case MaterialEditorAdapter.DensityUnitTypes.Unsupported:
                        e.DisplayText = "Unsupported";
                        break;
                    default:
                        // Nothing to do. Show item as is.
                        break;
                }
            }
        }

        /// <summary>
        /// Called when shininess or reflectance value changes.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event info.</param>
        private void m_RepItemPercentageTrackBarEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place track bar the grid creates for the focused cell; any
            // other sender is ignored.
            var trackbar = sender as TrackBarControl;
            if (trackbar is null)
            {
                return;
            }

            // The track bar already yields 0 to 100, so unlike the spin handler the value is
            // passed on without scaling.
            if (m_PropertyGrid.FocusedRow == m_RowShininess)
            {
                m_Adapter.Shininess = trackbar.Value;
                m_PreviewControl.UpdatePreview();
            }
            else if (m_PropertyGrid.FocusedRow == m_RowReflectance)
            {
                m_Adapter.Reflectance = trackbar.Value;
                m_PreviewControl.UpdatePreview();
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraVerticalGrid.PropertyGridControl m_PropertyGrid;
        private DevExpress.XtraEditors.SplitContainerControl m_SplitContainer;
        private UCMaterialPreview m_PreviewControl;
        private DevExpress.XtraLayout.LayoutControl m_PreviewLayoutControl;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBPreviewMeshType;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPreviewMeshType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPreview;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit m_RepItemRGBPickEdit;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow m_CategoryDisplayProps;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowAmbient;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit m_RepItemRGBAPickEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowReflectance;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowShininess;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowDiffuseTexture;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit m_RepItemImageEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowSpecular;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowEnvironmentMap;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowAlphaMap;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow m_CategoryPhysicalProps;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowDensity;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowDensityUnits;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowYieldStrength;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowPoissonsRatio;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowYoung;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowShearModulus;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow m_RowThermalExpCoeff;
        /// <summary>
        /// This single track bar item is the editor of both the shininess and reflectance rows,
        /// hence the focused-row checks in its change handler.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar m_RepItemPercentageTrackBarEdit;
        /// <summary>
        /// Its designer item list is replaced at construction by enum names, so the captions below
        /// are never shown as items.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_RepItemDensityUnitsComboEdit;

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
            // The base call disposes the child controls added to Controls, including the grid and
            // the preview.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_PropertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.m_RepItemRGBPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.m_RepItemRGBAPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.m_RepItemImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.m_RepItemPercentageTrackBarEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.m_RepItemDensityUnitsComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.m_CategoryDisplayProps = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.m_RowDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowDiffuseTexture = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowSpecular = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowShininess = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowReflectance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowEnvironmentMap = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowAlphaMap = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowAmbient = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_CategoryPhysicalProps = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.m_RowDensity = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowDensityUnits = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowThermalExpCoeff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowYieldStrength = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowPoissonsRatio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowYoung = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_RowShearModulus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.m_SplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_PreviewLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_PreviewControl = new UCMaterialPreview();
            this.m_CBPreviewMeshType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIPreviewMeshType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPreview = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropertyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemRGBPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemRGBAPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemImageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemPercentageTrackBarEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemDensityUnitsComboEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel1)).BeginInit();
            this.m_SplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel2)).BeginInit();
            this.m_SplitContainer.Panel2.SuspendLayout();
            this.m_SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PreviewLayoutControl)).BeginInit();
            this.m_PreviewLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBPreviewMeshType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPreviewMeshType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // m_PropertyGrid
            // 
            this.m_PropertyGrid.AutoGenerateRows = false;
            this.m_PropertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PropertyGrid.Location = new System.Drawing.Point(0, 0);
            this.m_PropertyGrid.Name = "m_PropertyGrid";
            this.m_PropertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.m_PropertyGrid.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.m_PropertyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_RepItemRGBPickEdit,
            this.m_RepItemRGBAPickEdit,
            this.m_RepItemImageEdit,
            this.m_RepItemPercentageTrackBarEdit,
            this.m_RepItemDensityUnitsComboEdit});
            this.m_PropertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.m_CategoryDisplayProps,
            this.m_CategoryPhysicalProps});
            this.m_PropertyGrid.Size = new System.Drawing.Size(560, 321);
            this.m_PropertyGrid.TabIndex = 0;
            this.m_PropertyGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.m_PropertyGrid_CellValueChanged);
            // 
            // m_RepItemRGBPickEdit
            // 
            this.m_RepItemRGBPickEdit.AutoHeight = false;
            this.m_RepItemRGBPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.m_RepItemRGBPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_RepItemRGBPickEdit.ColorDialogOptions.AllowTransparency = false;
            this.m_RepItemRGBPickEdit.ColorDialogType = DevExpress.XtraEditors.Popup.ColorDialogType.Advanced;
            this.m_RepItemRGBPickEdit.Name = "m_RepItemRGBPickEdit";
            this.m_RepItemRGBPickEdit.ShowSystemColors = false;
            this.m_RepItemRGBPickEdit.ShowWebColors = false;
            // 
            // m_RepItemRGBAPickEdit
            // 
            this.m_RepItemRGBAPickEdit.AutoHeight = false;
            this.m_RepItemRGBAPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.m_RepItemRGBAPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_RepItemRGBAPickEdit.ColorDialogType = DevExpress.XtraEditors.Popup.ColorDialogType.Advanced;
            this.m_RepItemRGBAPickEdit.Name = "m_RepItemRGBAPickEdit";
            this.m_RepItemRGBAPickEdit.ShowSystemColors = false;
            this.m_RepItemRGBAPickEdit.ShowWebColors = false;
            // 
            // m_RepItemImageEdit
            // 
            this.m_RepItemImageEdit.AutoHeight = false;
            this.m_RepItemImageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.m_RepItemImageEdit.Name = "m_RepItemImageEdit";
            this.m_RepItemImageEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.m_RepItemImageEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.m_RepItemImageEdit_ButtonClick);
            // 
            // m_RepItemPercentageTrackBarEdit
            // 
            this.m_RepItemPercentageTrackBarEdit.LabelAppearance.Options.UseTextOptions = true;
            this.m_RepItemPercentageTrackBarEdit.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_RepItemPercentageTrackBarEdit.LargeChange = 20;
            this.m_RepItemPercentageTrackBarEdit.Maximum = 100;
            this.m_RepItemPercentageTrackBarEdit.Name = "m_RepItemPercentageTrackBarEdit";
            this.m_RepItemPercentageTrackBarEdit.SmallChange = 5;
            this.m_RepItemPercentageTrackBarEdit.TickFrequency = 10;
            this.m_RepItemPercentageTrackBarEdit.BeforeShowValueToolTip += new DevExpress.XtraEditors.TrackBarValueToolTipEventHandler(this.m_RepItemPercentageTrackBarEdit_BeforeShowValueToolTip);
            this.m_RepItemPercentageTrackBarEdit.EditValueChanged += new System.EventHandler(this.m_RepItemPercentageTrackBarEdit_EditValueChanged);
            // 
            // m_RepItemDensityUnitsComboEdit
            // 
            this.m_RepItemDensityUnitsComboEdit.AutoHeight = false;
            this.m_RepItemDensityUnitsComboEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_RepItemDensityUnitsComboEdit.Items.AddRange(new object[] {
            "kg/m³",
            "g/cm³",
            "oz/in³",
            "lp/ft³",
            "lb/yd³",
            "Unknown"});
            this.m_RepItemDensityUnitsComboEdit.Name = "m_RepItemDensityUnitsComboEdit";
            this.m_RepItemDensityUnitsComboEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_RepItemDensityUnitsComboEdit.CustomItemDisplayText += new DevExpress.XtraEditors.CustomItemDisplayTextEventHandler(this.m_RepItemDensityUnitsComboEdit_CustomItemDisplayText);
            this.m_RepItemDensityUnitsComboEdit.FormatEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.m_RepItemDensityUnitsComboEdit_FormatEditValue);
            // 
            // m_CategoryDisplayProps
            // 
            this.m_CategoryDisplayProps.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.m_RowDiffuse,
            this.m_RowDiffuseTexture,
            this.m_RowSpecular,
            this.m_RowShininess,
            this.m_RowReflectance,
            this.m_RowEnvironmentMap,
            this.m_RowAlphaMap,
            this.m_RowAmbient});
            this.m_CategoryDisplayProps.Name = "m_CategoryDisplayProps";
            this.m_CategoryDisplayProps.Properties.Caption = "Display properties";
            // 
            // m_RowDiffuse
            // 
            this.m_RowDiffuse.Name = "m_RowDiffuse";
            this.m_RowDiffuse.Properties.Caption = "Diffuse color";
            this.m_RowDiffuse.Properties.FieldName = "Diffuse";
            this.m_RowDiffuse.Properties.RowEdit = this.m_RepItemRGBAPickEdit;
            // 
            // m_RowDiffuseTexture
            // 
            this.m_RowDiffuseTexture.Name = "m_RowDiffuseTexture";
            this.m_RowDiffuseTexture.Properties.Caption = "Diffuse texture";
            this.m_RowDiffuseTexture.Properties.FieldName = "Texture";
            this.m_RowDiffuseTexture.Properties.RowEdit = this.m_RepItemImageEdit;
            this.m_RowDiffuseTexture.Properties.UnboundDataType = typeof(object);
            // 
            // m_RowSpecular
            // 
            this.m_RowSpecular.Name = "m_RowSpecular";
            this.m_RowSpecular.Properties.Caption = "Specular color";
            this.m_RowSpecular.Properties.FieldName = "Specular";
            this.m_RowSpecular.Properties.RowEdit = this.m_RepItemRGBPickEdit;
            // 
            // m_RowShininess
            // 
            this.m_RowShininess.Name = "m_RowShininess";
            this.m_RowShininess.Properties.Caption = "Shininess";
            this.m_RowShininess.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_RowShininess.Properties.FieldName = "Shininess";
            this.m_RowShininess.Properties.ReadOnly = false;
            this.m_RowShininess.Properties.RowEdit = this.m_RepItemPercentageTrackBarEdit;
            // 
            // m_RowReflectance
            // 
            this.m_RowReflectance.Name = "m_RowReflectance";
            this.m_RowReflectance.Properties.Caption = "Reflectance";
            this.m_RowReflectance.Properties.FieldName = "Reflectance";
            this.m_RowReflectance.Properties.RowEdit = this.m_RepItemPercentageTrackBarEdit;
            // 
            // m_RowEnvironmentMap
            // 
            this.m_RowEnvironmentMap.Name = "m_RowEnvironmentMap";
            this.m_RowEnvironmentMap.Properties.Caption = "Environment map";
            this.m_RowEnvironmentMap.Properties.FieldName = "EnvironmentMap";
            this.m_RowEnvironmentMap.Properties.RowEdit = this.m_RepItemImageEdit;
            // 
            // m_RowAlphaMap
            // 
            this.m_RowAlphaMap.Name = "m_RowAlphaMap";
            this.m_RowAlphaMap.Properties.Caption = "Alpha map";
            this.m_RowAlphaMap.Properties.FieldName = "AlphaMap";
            this.m_RowAlphaMap.Properties.RowEdit = this.m_RepItemImageEdit;
            // 
            // m_RowAmbient
            // 
            this.m_RowAmbient.Name = "m_RowAmbient";
            this.m_RowAmbient.Properties.Caption = "Ambient color";
            this.m_RowAmbient.Properties.FieldName = "Ambient";
            this.m_RowAmbient.Properties.RowEdit = this.m_RepItemRGBPickEdit;
            // 
            // m_CategoryPhysicalProps
            // 
            this.m_CategoryPhysicalProps.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.m_RowDensity,
            this.m_RowDensityUnits,
            this.m_RowThermalExpCoeff,
            this.m_RowYieldStrength,
            this.m_RowPoissonsRatio,
            this.m_RowYoung,
            this.m_RowShearModulus});
            this.m_CategoryPhysicalProps.Name = "m_CategoryPhysicalProps";
            this.m_CategoryPhysicalProps.Properties.Caption = "Physical properties";
            // 
            // m_RowDensity
            // 
            this.m_RowDensity.Name = "m_RowDensity";
            this.m_RowDensity.Properties.Caption = "Density";
            this.m_RowDensity.Properties.FieldName = "Density";
            // 
            // m_RowDensityUnits
            // 
            this.m_RowDensityUnits.Name = "m_RowDensityUnits";
            this.m_RowDensityUnits.Properties.Caption = "Density units";
            this.m_RowDensityUnits.Properties.FieldName = "DensityUnits";
            this.m_RowDensityUnits.Properties.RowEdit = this.m_RepItemDensityUnitsComboEdit;
            // 
            // m_RowThermalExpCoeff
            // 
            this.m_RowThermalExpCoeff.Name = "m_RowThermalExpCoeff";
            this.m_RowThermalExpCoeff.Properties.Caption = "Thermal expansion coefficient";
            this.m_RowThermalExpCoeff.Properties.FieldName = "ThermalExpCoeff";
            // 
            // m_RowYieldStrength
            // 
            this.m_RowYieldStrength.Name = "m_RowYieldStrength";
            this.m_RowYieldStrength.Properties.Caption = "Yield strength";
            this.m_RowYieldStrength.Properties.FieldName = "YieldStrength";
            // 
            // m_RowPoissonsRatio
            // 
            this.m_RowPoissonsRatio.Name = "m_RowPoissonsRatio";
            this.m_RowPoissonsRatio.Properties.Caption = "Poisson's ratio";
            this.m_RowPoissonsRatio.Properties.FieldName = "Poisson";
            // 
            // m_RowYoung
            // 
            this.m_RowYoung.Name = "m_RowYoung";
            this.m_RowYoung.Properties.Caption = "Elastic modulus";
            this.m_RowYoung.Properties.FieldName = "Young";
            // 
            // m_RowShearModulus
            // 
            this.m_RowShearModulus.Name = "m_RowShearModulus";
            this.m_RowShearModulus.Properties.Caption = "Shear modulus";
            this.m_RowShearModulus.Properties.FieldName = "ShearModulus";
            // 
            // m_SplitContainer
            // 
            this.m_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_SplitContainer.Horizontal = false;
            this.m_SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_SplitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.m_SplitContainer.Name = "m_SplitContainer";
            // 
            // m_SplitContainer.Panel1
            // 
            this.m_SplitContainer.Panel1.Controls.Add(this.m_PreviewLayoutControl);
            this.m_SplitContainer.Panel1.Text = "Panel1";
            // 
            // m_SplitContainer.Panel2
            // 
            this.m_SplitContainer.Panel2.Controls.Add(this.m_PropertyGrid);
            this.m_SplitContainer.Panel2.Text = "Panel2";
            this.m_SplitContainer.Size = new System.Drawing.Size(560, 627);
            this.m_SplitContainer.SplitterPosition = 296;
            this.m_SplitContainer.TabIndex = 1;
            // 
            // m_PreviewLayoutControl
            // 
            this.m_PreviewLayoutControl.Controls.Add(this.m_PreviewControl);
            this.m_PreviewLayoutControl.Controls.Add(this.m_CBPreviewMeshType);
            this.m_PreviewLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PreviewLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_PreviewLayoutControl.Margin = new System.Windows.Forms.Padding(0);
            this.m_PreviewLayoutControl.Name = "m_PreviewLayoutControl";
            this.m_PreviewLayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_PreviewLayoutControl.Root = this.Root;
            this.m_PreviewLayoutControl.Size = new System.Drawing.Size(560, 296);
            this.m_PreviewLayoutControl.TabIndex = 1;
            this.m_PreviewLayoutControl.Text = "layoutControl1";
            // 
            // m_PreviewControl
            // 
            this.m_PreviewControl.Location = new System.Drawing.Point(0, 0);
            this.m_PreviewControl.Margin = new System.Windows.Forms.Padding(0);
            this.m_PreviewControl.Name = "m_PreviewControl";
            this.m_PreviewControl.PreviewColor = System.Drawing.Color.Gray;
            this.m_PreviewControl.PreviewMaterial = null;
            this.m_PreviewControl.PreviewMeshType = UCMaterialPreview.PreviewMeshTypes.Box;
            this.m_PreviewControl.Size = new System.Drawing.Size(560, 272);
            this.m_PreviewControl.TabIndex = 0;
            // 
            // m_CBPreviewMeshType
            // 
            this.m_CBPreviewMeshType.EditValue = "Box";
            this.m_CBPreviewMeshType.Location = new System.Drawing.Point(89, 274);
            this.m_CBPreviewMeshType.Name = "m_CBPreviewMeshType";
            this.m_CBPreviewMeshType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_CBPreviewMeshType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_CBPreviewMeshType.Properties.Items.AddRange(new object[] {
            "Box",
            "Sphere",
            "Cylinder",
            "Cone",
            "Torus"});
            this.m_CBPreviewMeshType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBPreviewMeshType.Size = new System.Drawing.Size(469, 20);
            this.m_CBPreviewMeshType.StyleController = this.m_PreviewLayoutControl;
            this.m_CBPreviewMeshType.TabIndex = 4;
            this.m_CBPreviewMeshType.SelectedIndexChanged += new System.EventHandler(this.m_CBPreviewMeshType_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPreviewMeshType,
            this.m_LCIPreview});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(560, 296);
            this.Root.TextVisible = false;
            // 
            // m_LCIPreviewMeshType
            // 
            this.m_LCIPreviewMeshType.Control = this.m_CBPreviewMeshType;
            this.m_LCIPreviewMeshType.Location = new System.Drawing.Point(0, 272);
            this.m_LCIPreviewMeshType.Name = "m_LCIPreviewMeshType";
            this.m_LCIPreviewMeshType.Size = new System.Drawing.Size(560, 24);
            this.m_LCIPreviewMeshType.Text = "Preview object:";
            this.m_LCIPreviewMeshType.TextSize = new System.Drawing.Size(75, 13);
            // 
            // m_LCIPreview
            // 
            this.m_LCIPreview.Control = this.m_PreviewControl;
            this.m_LCIPreview.Location = new System.Drawing.Point(0, 0);
            this.m_LCIPreview.Name = "m_LCIPreview";
            this.m_LCIPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCIPreview.Size = new System.Drawing.Size(560, 272);
            this.m_LCIPreview.TextVisible = false;
            // 
            // UCMaterialEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_SplitContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCMaterialEditor";
            this.Size = new System.Drawing.Size(560, 627);
            ((System.ComponentModel.ISupportInitialize)(this.m_PropertyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemRGBPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemRGBAPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemImageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemPercentageTrackBarEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemDensityUnitsComboEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel1)).EndInit();
            this.m_SplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel2)).EndInit();
            this.m_SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer)).EndInit();
            this.m_SplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_PreviewLayoutControl)).EndInit();
            this.m_PreviewLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBPreviewMeshType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPreviewMeshType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPreview)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
