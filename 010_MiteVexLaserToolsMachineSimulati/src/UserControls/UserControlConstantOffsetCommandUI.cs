/*
 * A WinForms command panel that adds three ribbon groups to the base command UI: model type,
 * contour selection and face selection. Each group uses DevExpress combo or checked-combo editors
 * whose texts and items come from this class's resources. InitializeComponent builds and links the
 * editors and wires the handlers. On Load, the first selection method is put into the
 * selection-method item. The edit-value handlers cast the base Command to
 * LaserConstantOffsetOperationCommand inside try blocks, so a failed cast is caught and logged
 * through Serilog rather than thrown to the ribbon.
 */
namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using MiteVex.LaserTools.Core.UI.CommandUI;
    using MiteVex.LaserTools.MachineSimulation.Commands;
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public class UserControlConstantOffsetCommandUI : UserControlBaseUICommand
    {
        // Fields
        protected List<string> m_ContourSelectionMethods = new List<string> { "Kontur und Fläche", "Flächenbegrenzung" };
        private IContainer components;
        private RibbonPageGroup m_RPGContourSelection;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarEditItem m_BBISelectionMethod;
        private RepositoryItemComboBox m_RICmbSelectionMethod;
        private RibbonPageGroup m_RPGFaceSelection;
        private RepositoryItemCheckedComboBoxEdit m_BBICbSelectionElementTypes;
        private BarEditItem m_BBIContourTypes;
        private RepositoryItemCheckedComboBoxEdit m_BBICbContourSelectionTypes;
        private RibbonPageGroup m_RPGModelType;
        private BarEditItem m_BBIModelType;
        private RepositoryItemComboBox m_CMBModelType;
        private RepositoryItemComboBox repositoryItemComboBox2;

        // Methods
        public UserControlConstantOffsetCommandUI()
        {
            this.InitializeComponent();
        }

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container's components first, then lets the base class release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit is called on the ribbon, the context menu and each repository item before any
        /// property is set, and EndInit after, so the editors apply their settings as one batch.
        /// Each literal EditValue is assigned after ApplyResources, so it is the value shown until
        /// Load or the user changes it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlConstantOffsetCommandUI));
            this.m_RPGContourSelection = new RibbonPageGroup();
            this.m_BBISelectionMethod = new BarEditItem();
            this.m_RICmbSelectionMethod = new RepositoryItemComboBox();
            this.m_BBIContourTypes = new BarEditItem();
            this.m_BBICbContourSelectionTypes = new RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCalcEdit1 = new RepositoryItemCalcEdit();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.m_RPGFaceSelection = new RibbonPageGroup();
            this.m_BBICbSelectionElementTypes = new RepositoryItemCheckedComboBoxEdit();
            this.m_RPGModelType = new RibbonPageGroup();
            this.m_BBIModelType = new BarEditItem();
            this.m_CMBModelType = new RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RICmbSelectionMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbContourSelectionTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbSelectionElementTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CMBModelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RPGeneralCmdControls
            // 
            this.m_RPGeneralCmdControls.Groups.AddRange(new RibbonPageGroup[] { this.m_RPGModelType, this.m_RPGContourSelection, this.m_RPGFaceSelection });
            resources.ApplyResources(this.m_RPGeneralCmdControls, "m_RPGeneralCmdControls");
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.AutoSizeItems = true;
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 31, 30, 31);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new BarItem[] { this.m_BBISelectionMethod, this.m_BBIContourTypes, this.m_BBIModelType });
            resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
            this.m_RibbonCtrl.MaxItemId = 12;
            this.m_RibbonCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCalcEdit1, this.repositoryItemComboBox1, this.m_RICmbSelectionMethod, this.m_BBICbSelectionElementTypes, this.m_BBICbContourSelectionTypes, this.repositoryItemComboBox2, this.m_CMBModelType });
            this.m_RibbonCtrl.OptionsMenuMinWidth = 495;
            this.m_RibbonCtrl.Click += new System.EventHandler(this.m_RibbonCtrl_Click);
            // 
            // m_RPGContourSelection
            // 
            this.m_RPGContourSelection.ItemLinks.Add(this.m_BBISelectionMethod);
            this.m_RPGContourSelection.ItemLinks.Add(this.m_BBIContourTypes);
            this.m_RPGContourSelection.Name = "m_RPGContourSelection";
            resources.ApplyResources(this.m_RPGContourSelection, "m_RPGContourSelection");
            // 
            // m_BBISelectionMethod
            // 
            this.m_BBISelectionMethod.Alignment = BarItemLinkAlignment.Right;
            resources.ApplyResources(this.m_BBISelectionMethod, "m_BBISelectionMethod");
            this.m_BBISelectionMethod.Edit = this.m_RICmbSelectionMethod;
            this.m_BBISelectionMethod.EditValue = "Flächenrandkurven";
            this.m_BBISelectionMethod.Id = 7;
            this.m_BBISelectionMethod.Name = "m_BBISelectionMethod";
            this.m_BBISelectionMethod.EditValueChanged += new System.EventHandler(this.m_BBISelectionMethod_EditValueChanged);
            this.m_BBISelectionMethod.ShownEditor += new ItemClickEventHandler(this.m_BBISelectionMethod_ShownEditor);
            // 
            // m_RICmbSelectionMethod
            // 
            resources.ApplyResources(this.m_RICmbSelectionMethod, "m_RICmbSelectionMethod");
            this.m_RICmbSelectionMethod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RICmbSelectionMethod.Buttons"))) });
            this.m_RICmbSelectionMethod.Items.AddRange(new object[] { resources.GetString("m_RICmbSelectionMethod.Items"), resources.GetString("m_RICmbSelectionMethod.Items1") });
            this.m_RICmbSelectionMethod.Name = "m_RICmbSelectionMethod";
            // 
            // m_BBIContourTypes
            // 
            this.m_BBIContourTypes.Alignment = BarItemLinkAlignment.Right;
            resources.ApplyResources(this.m_BBIContourTypes, "m_BBIContourTypes");
            this.m_BBIContourTypes.Edit = this.m_BBICbContourSelectionTypes;
            this.m_BBIContourTypes.EditValue = "Innenkonturen";
            this.m_BBIContourTypes.Id = 9;
            this.m_BBIContourTypes.Name = "m_BBIContourTypes";
            this.m_BBIContourTypes.EditValueChanged += new System.EventHandler(this.m_BBIContourTypes_EditValueChanged);
            this.m_BBIContourTypes.ShownEditor += new ItemClickEventHandler(this.m_BBIContourTypes_ShownEditor);
            // 
            // m_BBICbContourSelectionTypes
            // 
            resources.ApplyResources(this.m_BBICbContourSelectionTypes, "m_BBICbContourSelectionTypes");
            this.m_BBICbContourSelectionTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_BBICbContourSelectionTypes.Buttons"))) });
            this.m_BBICbContourSelectionTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("m_BBICbContourSelectionTypes.Items"), resources.GetString("m_BBICbContourSelectionTypes.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("m_BBICbContourSelectionTypes.Items2")))), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("m_BBICbContourSelectionTypes.Items3"), resources.GetString("m_BBICbContourSelectionTypes.Items4")) });
            this.m_BBICbContourSelectionTypes.Name = "m_BBICbContourSelectionTypes";
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))) });
            this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))) });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // m_RPGFaceSelection
            // 
            this.m_RPGFaceSelection.ItemsLayout = RibbonPageGroupItemsLayout.Flow;
            this.m_RPGFaceSelection.Name = "m_RPGFaceSelection";
            resources.ApplyResources(this.m_RPGFaceSelection, "m_RPGFaceSelection");
            // 
            // m_BBICbSelectionElementTypes
            // 
            resources.ApplyResources(this.m_BBICbSelectionElementTypes, "m_BBICbSelectionElementTypes");
            this.m_BBICbSelectionElementTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_BBICbSelectionElementTypes.Buttons"))) });
            this.m_BBICbSelectionElementTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("m_BBICbSelectionElementTypes.Items"), resources.GetString("m_BBICbSelectionElementTypes.Items1")), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("m_BBICbSelectionElementTypes.Items2"), resources.GetString("m_BBICbSelectionElementTypes.Items3")), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("m_BBICbSelectionElementTypes.Items4"), resources.GetString("m_BBICbSelectionElementTypes.Items5")) });
            this.m_BBICbSelectionElementTypes.Name = "m_BBICbSelectionElementTypes";
            // 
            // m_RPGModelType
            // 
            this.m_RPGModelType.ItemLinks.Add(this.m_BBIModelType);
            this.m_RPGModelType.Name = "m_RPGModelType";
            resources.ApplyResources(this.m_RPGModelType, "m_RPGModelType");
            // 
            // m_BBIModelType
            // 
            resources.ApplyResources(this.m_BBIModelType, "m_BBIModelType");
            this.m_BBIModelType.Edit = this.m_CMBModelType;
            this.m_BBIModelType.EditValue = "Brep";
            this.m_BBIModelType.Id = 11;
            this.m_BBIModelType.Name = "m_BBIModelType";
            // 
            // m_CMBModelType
            // 
            resources.ApplyResources(this.m_CMBModelType, "m_CMBModelType");
            this.m_CMBModelType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CMBModelType.Buttons"))) });
            this.m_CMBModelType.Items.AddRange(new object[] { resources.GetString("m_CMBModelType.Items"), resources.GetString("m_CMBModelType.Items1") });
            this.m_CMBModelType.Name = "m_CMBModelType";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))) });
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // UserControlConstantOffsetCommandUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "UserControlConstantOffsetCommandUI";
            this.RibbonPageText = "LaserWeldOperation - Options";
            this.Load += new System.EventHandler(this.UserControlConstantOffsetCommandUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RICmbSelectionMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbContourSelectionTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbSelectionElementTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CMBModelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void m_RibbonCtrl_Click(object sender, EventArgs e)
        {
        }

        private void m_BBISelectionMethod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The `as string` turns a non-string EditValue into null, which never equals the
                // item text, so neither branch runs for such a value.
                if (m_BBISelectionMethod.EditValue as string == m_RICmbSelectionMethod.Items[0].ToString())
                {
                    var cmd = (LaserConstantOffsetOperationCommand)Command;
                }
                else if (m_BBISelectionMethod.EditValue as string == m_RICmbSelectionMethod.Items[0].ToString())
                {
                    var cmd = (LaserConstantOffsetOperationCommand)Command;
                }
            }
            catch (Exception ex)
            {
                // For example, this yields "Error in
                // UserControlConstantOffsetCommandUI.m_BBISelectionMethod_EditValueChanged: "
                // followed by the exception message.
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, msg);
            }
        }

        private void m_BBIContourTypes_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var cmd = (LaserConstantOffsetOperationCommand)Command;
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, msg);
            }
        }

        private void m_BBISelectionElementTypes_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var cmd = (LaserConstantOffsetOperationCommand)Command;
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, msg);
            }
        }
        private void UserControlConstantOffsetCommandUI_Load(object sender, EventArgs e)
        {
            // Selects the first resource-loaded item. Assigning it to EditValue raises
            // EditValueChanged when the value differs from the current one, which runs the handler
            // above.
            var selectedItem = this.m_RICmbSelectionMethod.Items[0];
            m_BBISelectionMethod.EditValue = selectedItem;
        }

        /// <summary>
        /// Each time the dropdown editor opens, its SelectedIndex is reset to 0, so the first
        /// selection method is shown as selected. If the link or its active editor is not of the
        /// cast type, the exception is logged only at debug level.
        /// </summary>
        private void m_BBISelectionMethod_ShownEditor(object sender, ItemClickEventArgs e)
        {
            try
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)((DevExpress.XtraBars.BarEditItemLink)e.Link).ActiveEditor).SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Error while setting SelectedIndex for SelectionMethod Command UI.");
            }
        }

        private void m_BBIContourTypes_ShownEditor(object sender, ItemClickEventArgs e)
        {
        }

        private void m_BBISelectionElementTypes_ShownEditor(object sender, ItemClickEventArgs e)
        {
        }
    }
}
